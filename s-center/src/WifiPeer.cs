/*
 * Holds the settings for a Wi-Fi peer connection and converts them to and from a Url. BuildUrl
 * writes scheme, host, port and query keys, and Parse reads a subset of them back.
 */
namespace welranix.s_center
{
    public class WifiPeer
    {
        public const string DefaultProtocol = "tcp";
        public const string DefaultAddress = "192.168.0.1";
        public const string DefaultPort = "5003";

        public WifiPeer()
        {
            Protocol = DefaultProtocol;
            Address = DefaultAddress;
            Port = DefaultPort;
        }

        public string Protocol { get; set; }
        public string Address { get; set; }
        public string Port { get; set; }
        public bool FlushTx { get; set; }
        public string Keepalive { get; set; }
        public bool Unicast { get; set; }
        public string Encryption { get; set; }
        public string TrustedRoot { get; set; }
        public string ClientCert { get; set; }
        public string ClientPrivateKey { get; set; }

        public Url BuildUrl()
        {
            var url = new Url(Protocol, Address);
            url.Port = this.Port;

            if (FlushTx)
            {
                // The flush_tx key is added only when FlushTx is true. Parse treats any non-empty
                // value as true, so "1" survives a round trip.
                url["flush_tx"] = "1";
            }

            // Keepalive, encr, ca, cert and privKey are assigned on every call, even when their
            // properties are null.
            url["keepalive"] = Keepalive;

            if (Unicast)
            {
                // The flags key carries only the unicast bit here.
                url["flags"] = "1";
            }

            url["encr"] = Encryption;
            url["ca"] = TrustedRoot;
            url["cert"] = ClientCert;
            url["privKey"] = ClientPrivateKey;
            return url;
        }

        /// <summary>
        /// Only scheme, host, port, flush_tx, keepalive and flags are read. A non-empty flags value
        /// of any kind sets Unicast, so "flags=0" still gives true.
        /// </summary>
        public static WifiPeer Parse(string url)
        {
            var peerUrl = Url.ParseFrom(url);
            return new WifiPeer
            {
                Protocol = peerUrl.Scheme,
                Address = peerUrl.Host,
                Port = peerUrl.Port,
                FlushTx = string.IsNullOrEmpty(peerUrl["flush_tx"]) == false,
                Keepalive = peerUrl["keepalive"],
                Unicast = string.IsNullOrEmpty(peerUrl["flags"]) == false,
            };
        }
    }
}
