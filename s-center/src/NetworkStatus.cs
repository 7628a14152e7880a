/*
 * Records the state of one network interface, identified by a handle that cannot change after
 * construction. A new instance starts down, with type Unknown and a new IpConfiguration; callers
 * set the other values afterwards.
 */
using System;

namespace welranix.s_center
{
    public class NetworkStatus
    {
        public NetworkStatus(int handle)
        {
            Handle = handle;
            Addresses = new IpConfiguration();
            Up = false;
            Type = InterfaceType.Unknown;
        }

        public int Handle { get; private set; }

        public string Address { get; set; }

        public bool Up { get; set; }

        public InterfaceType Type { get; set; }

        public IpConfiguration Addresses { get; private set; }

        public string LinkLocalIpv6 { get; set; }

        public enum InterfaceType
        {
            Unknown,
            WiFiStation,
            WiFiAp,
            Ethernet,
            Ppp,
            Bridge,
            BluetoothPan
        }
    }
}
