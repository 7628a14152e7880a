/*
 * Holds one link's settings as plain mutable data, identified by a handle and address fixed at
 * construction; AclConnectionControl reads every property to fill its labels.
 */
namespace welranix.s_center
{
    public class AclConnection
    {
        public enum Role
        {
            Central = 1,
            Peripheral = 2
        }

        public AclConnection(int handle, string address)
        {
            Handle = handle;
            Address = address;
            // Counted in 1.25 ms units: AclConnectionControl shows 6 as 6 × 1.25 = 7.50 ms.
            ConnectionInterval = 6; // 7.5 ms default
            ConnectionEvents = 0;
            // AclConnectionControl shows this number unchanged with a ms suffix.
            SupervisionTimeout = 100;
            Mtu = 23; // default
            Pdu = 27; // default
            DataLengthExtension = false;
            LocalRole = Role.Peripheral;
        }

        public int Handle { get; private set; }

        public string Address { get; private set; }

        public int ConnectionInterval { get; set; }

        public int ConnectionEvents { get; set; }

        public int SupervisionTimeout { get; set; }

        public int Mtu { get; set; }

        public int Pdu { get; set; }

        public bool DataLengthExtension { get; set; }

        public Role LocalRole { get; set; }
    }
}
