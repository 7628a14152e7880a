/*
 * Holds one discovered service: its start and end attribute handles, parsed from decimal text, and
 * its UUID, which may arrive as short hex. GetStr formats the service for display.
 */
using System;
using System.Globalization;

namespace welranix.s_center
{
    public class ServiceRecord
    {
        public int startHandle;
        public int endHandle;
        public Uuid uuid;

        public ServiceRecord()
        { }

        public ServiceRecord(string startHandle, string endHandle, string uuid)
        {
            // Each handle must be decimal text in 0..65535, or UInt16.Parse throws.
            this.startHandle = UInt16.Parse(startHandle);
            this.endHandle = UInt16.Parse(endHandle);
            this.uuid = new Uuid(uuid);
        }

        public ServiceRecord(string startHandle, string endHandle, string uuid, bool uuidAsHex)
        {
            this.startHandle = UInt16.Parse(startHandle);
            this.endHandle = UInt16.Parse(endHandle);

            // Up to four hex digits are converted to decimal text, e.g. "1800" becomes "6144".
            // Longer UUID strings pass through as given.
            if ((uuidAsHex) && (uuid.Length < 5))
            {
                this.uuid = new Uuid((Int32.Parse(uuid, System.Globalization.NumberStyles.HexNumber)).ToString());
            }
            else
            {
                this.uuid = new Uuid(uuid);
            }
        }


        public string GetStr()
        {
            // Produces "uuidDesc(start - end)".
            return string.Format("{0}({1} - {2})", this.uuid.GetDesc(), startHandle, endHandle);
        }
    }
}
