/*
 * Holds the settings of one Wi-Fi station profile as mutable properties, identified by an Id fixed
 * at construction.
 */
namespace welranix.s_center
{
    public class WiFiStationConfiguration
    {
        /// <summary>
        /// New profiles start with CA validation and DTIM enabled and a new IpConfiguration, so
        /// NetConfiguration is not null unless a caller replaces it; every other member keeps its
        /// type's default, such as null, false or 0.
        /// </summary>
        public WiFiStationConfiguration(int id)
        {
            Id = id;
            ValidateCa = true;
            EnableDtim = true;
            NetConfiguration = new IpConfiguration();
        }
        public int Id
        {
            get;
            private set;
        }
        public bool ActiveOnStartUp { get; set; }
        public string Ssid { get; set; }
        public string Bssid { get; set; }
        public WiFiAuthentication Authentication { get; set; }
        public int ActiveWepKey { get; set; }
        public string UserName { get; set; }
        public string DomainName { get; set; }
        public string ClientCertificateName { get; set; }
        public string ClientPrivateKeyName { get; set; }
        public string CaCertificateName { get; set; }
        public bool ValidateCa { get; set; }
        public bool UseStaticIp { get; set; }
        public IpConfiguration NetConfiguration { get; set; }
        public bool DetectIpConflict { get; set; }
        public string LinkLocalIpv6 { get; set; }
        public int BeaconListenInterval { get; set; }
        public bool EnableDtim { get; set; }

    }
}
