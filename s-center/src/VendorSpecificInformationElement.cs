using System;
using System.Management.Instrumentation;

namespace welranix.s_center
{
    /// <summary>
    /// Represents a Vendor Specific Information Element (VSIE).
    /// </summary>
    public class VendorSpecificInformationElement
    {
        /// <summary> 3-byte (6 hex characters) organizationally unique identifier. </summary>
        public string VendorOrganizationUniqueId { get; set; }

        /// <summary>
        /// Vendor-defined type.  Treat this as a 1-byte (2 chars) unsigned integer. Examples:
        ///   00: Broadcast, other vendor-defined
        ///   80: Broadcast, this vendor-defined
        ///   01: Unicast, other vendor-defined
        ///   81: Unicast, this vendor-defined
        /// </summary>
        public string VendorType { get; set; }

        /// <summary>
        /// The remaining data of the VSIE, after the Vendor-Defined OUI and Type.
        /// </summary>
        public string Payload { get; set; }

        /// <summary>
        /// Splits at character 6 and then 2 more, the OUI and type widths given on the properties;
        /// the remainder is the payload. Both results are indexed at [1], so SafeSplitAt must
        /// return at least two parts.
        /// </summary>
        public static VendorSpecificInformationElement Parse(string vsie)
        {
            string[] parse1 = vsie.SafeSplitAt(6);
            string[] parse2 = parse1[1].SafeSplitAt(2);

            return new VendorSpecificInformationElement
            {
                VendorOrganizationUniqueId = parse1[0],
                VendorType = parse2[0],
                Payload = parse2[1]
            };
        }

        /// <summary>
        /// Joins the three parts without separators, so it reproduces the parsed string when the
        /// split keeps every character.
        /// </summary>
        public override string ToString()
        {
            return VendorOrganizationUniqueId + VendorType + Payload;
        }
    }
}
