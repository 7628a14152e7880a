/*
 * Holds the settings for a Wi-Fi access point. The constructor gives a few fields defaults, and
 * the rest start at their type defaults, which are false, 0 or null.
 */
namespace welranix.s_center
{
    public class WiFiAccessPointConfiguration
    {
        public WiFiAccessPointConfiguration()
        {
            // These defaults are channel 6, authentication method 2, security on, both
            // mandatory-rate settings and protected management frames set to 1, and a static IP.
            this.Channel = 6;
            this.AuthenticationMethod = 2;
            this.SecurityMode = true;
            this.Mandatory80211bRates = 1;
            this.Mandatory80211agRates = 1;
            this.ProtectedManagementFrames = 1;
            this.UseStaticIp = true;
        }

        /// <summary>
        /// Starts false, because the constructor does not set it.
        /// </summary>
        public bool ActiveOnStartup { get; set; }

        public string Ssid { get; set; }
        public int Channel { get; set; }
        public int AuthenticationMethod { get; set; }
        public bool SecurityMode { get; set; }
        public int Mandatory80211bRates { get; set; }
        public int Mandatory80211agRates { get; set; }
        public int ProtectedManagementFrames { get; set; }
        /// <summary>
        /// Left at 0 by the constructor.
        /// </summary>
        public int SupportedRates { get; set; }
        public bool HiddenSsid { get; set; }
        public string AllowList { get; set; }
        public string BlockList { get; set; }

        //Configure IP Interface
        public bool UseStaticIp { get; set; }

        /// <summary>
        /// These address fields start null and must be filled by the caller.
        /// </summary>
        public string Address { get; set; }
        public string SubNetMask { get; set; }
        public string DefaultGateway { get; set; }
        public string PrimaryDns { get; set; }
        public string SecondaryDns { get; set; }

        //Common
        public bool EnableDhcServer { get; set; }

        public bool DetectAddressConflicts { get; set; }
        public string LinkLocalIpv6 { get; set; }
        public int DtimInterval { get; set; }
        public int BeaconBroadcastInterval { get; set; }
    }
}
