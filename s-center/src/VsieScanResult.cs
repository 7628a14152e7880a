using System;

namespace welranix.s_center
{
    /// <summary>
    /// Represents a single result from a Vendor Specific Information Element (VSIE) scan.
    /// </summary>
    public class VsieScanResult
    {
        /// <summary>
        /// Values are stored as given: the address is not normalized and vsie may be null.
        /// </summary>
        public VsieScanResult(string address, int channel, VendorSpecificInformationElement vsie)
        {
            Address = address;
            Channel = channel;
            Vsie = vsie;
        }

        /// <summary>
        /// The MAC address of the received VSIE, exactly as sent by the module.
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// The Nina-W10 Wi-Fi channel where the VSIE was received.
        /// </summary>
        public int Channel { get; private set; }

        /// <summary>
        /// The VSIE received, containing the Vendor Organization Unique Id, Vendor Type, and the VSIE Payload.
        /// Note that because the VSIE represents information sent by an arbitrary device,
        /// this data MIGHT NOT be intended as a VSIE.  However, typical data in other EIDs can easily appear as a valid VSIE.
        /// </summary>
        public VendorSpecificInformationElement Vsie { get; private set; }

        /// <summary>
        /// Comma-separated: address, channel, then the VSIE as one hex run; a null Vsie prints as
        /// empty. Fields are not quoted, so a comma inside Address would add a field.
        /// </summary>
        public override string ToString()
        {
            return $"{Address},{Channel},{Vsie}";
        }
    }
}
