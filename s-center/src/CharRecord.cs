/*
 * Holds one characteristic found on a device: its attribute and value handles, its UUID, its
 * property bits kept as text, and an optional CharValue. GetStr joins the UUID description, the
 * property letters from GattProperties and both handles into one line.
 */
using System;
using System.Globalization;

namespace welranix.s_center
{
    public class CharRecord
    {
        public int attrHandle;
        public int valueHandle;
        public Uuid uuid;
        public GattProperties properties;

        public CharValue value;

        public bool moreDataToRead;

        public CharRecord()
        { }

        public CharRecord(string attrHandle, string properties, string valueHandle, string uuid)
        {
            this.attrHandle = UInt16.Parse(attrHandle);
            this.valueHandle = UInt16.Parse(valueHandle);
            this.uuid = new Uuid(uuid);
            // Properties stay as raw decimal text here and are only parsed when GetDesc is called,
            // so bad text surfaces later, in GetStr.
            this.properties = new GattProperties(properties);
        }

        public CharRecord(string attrHandle, string properties, string valueHandle, string uuid, bool uuidAsHex)
        {
            this.attrHandle = UInt16.Parse(attrHandle);
            this.valueHandle = UInt16.Parse(valueHandle);
            this.properties = new GattProperties(properties);

            // The same short-hex rule as the descriptor record: up to four hex digits become
            // decimal text, e.g. "2a04" becomes "10756".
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
            return value.GetValueAsString();
        }

        /// <summary>
        /// Callers can test this before GetValueAsString, which dereferences value without a check.
        /// </summary>
        public bool HasValue()
        {
            return value != null;
        }

        public string GetStr()
        {
            // Produces "uuid:props:valueHandle(attrHandle)"; for example properties "18" (0x12,
            // bits 1 and 4) appear as "RN".
            return string.Format("{0}:{1}:{2}({3})", this.uuid.GetDesc(), properties.GetDesc(), valueHandle, attrHandle);
        }
    }
}
