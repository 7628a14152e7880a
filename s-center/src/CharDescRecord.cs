/*
 * Holds a descriptor record built from text fields: an attribute handle parsed from decimal text,
 * a UUID that may arrive as short hex, and an optional CharValue that supplies the readable value.
 */
using System;
using System.Globalization;

namespace welranix.s_center
{
    public class CharDescRecord
    {
        public Uuid uuid;
        public int attrHandle;
        public CharValue value;

        public CharDescRecord()
        { }

        public CharDescRecord(string attrHandle, string uuid)
        {
            // UInt16.Parse accepts only decimal text in 0..65535 and throws otherwise, so the int
            // field always holds a 16-bit handle.
            this.attrHandle = UInt16.Parse(attrHandle);
            this.uuid = new Uuid(uuid);
        }

        public CharDescRecord(string attrHandle, string uuid, bool uuidAsHex)
        {
            this.attrHandle = UInt16.Parse(attrHandle);

            // A hex UUID of up to four digits is turned into decimal text before Uuid sees it,
            // e.g. "2a00" becomes "10752"; longer strings pass through unchanged.
            if ((uuidAsHex) && (uuid.Length < 5))
            {
                this.uuid = new Uuid((Int32.Parse(uuid, System.Globalization.NumberStyles.HexNumber)).ToString());
            }
            else
            {
                this.uuid = new Uuid(uuid);
            }
        }


        public string GetValueAsString()
        {
            // The value field must be set first, since a null value throws here.
            return value.GetValueAsString();
        }


        public string GetStr()
        {
            return string.Format("{0}({1})", this.uuid.GetDesc(), attrHandle);
        }
    }
}
