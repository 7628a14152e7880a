namespace welranix.s_center
{
    /// <summary>
    /// Pairs an address string with its kind. The formatted forms are recomputed from RawAddress on
    /// every access.
    /// </summary>
    public class LocalAddress
    {
        /// <summary>
        /// The type of address
        /// </summary>
        public enum AddressType
        {
            /// <summary>
            /// The default unknown type of address
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// A bluetooth address
            /// </summary>
            Bluetooth = 1,
            /// <summary>
            /// A wifi address
            /// </summary>
            WiFi = 2,
            /// <summary>
            /// An ethernet address
            /// </summary>
            Ethernet = 3,
            /// <summary>
            /// A wifi access point address
            /// </summary>
            WiFiAccessPoint = 4
        }

        /// <summary>
        /// Constructs the address with the provided type.
        /// </summary>
        /// <param name="address">The raw address string without seperators</param>
        /// <param name="type">The type of address.</param>
        public LocalAddress(string address, AddressType type)
        {
            RawAddress = address;
            Type = type;
        }

        /// <summary>
        /// Constructs this address with the Unknown address type.
        /// </summary>
        /// <param name="address">The raw address without seperators.</param>
        public LocalAddress(string address) : this(address, AddressType.Unknown)
        {
        }

        /// <summary>
        /// The raw address text without any additional formatting.
        /// </summary>
        public string RawAddress { get; private set; }

        /// <summary>
        /// The type of address
        /// </summary>
        public AddressType Type { get; private set; }

        /// <summary>
        /// The address with colons interleaved.
        /// </summary>
        public string Interleaved
        {
            get
            {
                // Colons go in from index 10 down to 2 so each insert leaves the earlier positions
                // unshifted. For example, "0012F3456789" becomes "00:12:F3:45:67:89".
                string interleaved = RawAddress;
                // RawAddress must be at least 10 characters long or Insert throws. Twelve
                // characters give six colon-separated pairs.
                for(int i = 10; i > 0; i -= 2)
                {
                    interleaved = interleaved.Insert(i, ":");
                }
                return interleaved;
            }
        }

        /// <summary>
        /// The address with the prefixed type letter and without addition formatting.
        /// </summary>
        public string Display
        {
            get
            {
                return TypeLetterPrefix + ":" + RawAddress;
            }
        }

        /// <summary>
        /// The address with the prefixed type letter and colon interleaved.
        /// </summary>
        public string DisplayInterleaved
        {
            get
            {
                return TypeLetterPrefix + ":" + Interleaved;
            }
        }

        /// <summary>
        /// "AP" is the only two-letter prefix. Unknown and any undefined enum value both map to
        /// "U", so Display gives e.g. "W:0012F3456789" or "U:...".
        /// </summary>
        private string TypeLetterPrefix
        {
            get
            {
                switch(Type)
                {
                    case AddressType.Bluetooth:
                        return "B";
                    case AddressType.WiFi:
                        return "W";
                    case AddressType.Ethernet:
                        return "E";
                    case AddressType.WiFiAccessPoint:
                        return "AP";
                    default:
                        return "U";
                }
            }
        }
    }
}
