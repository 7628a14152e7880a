/*
 * A flag set of device capabilities held in a 64-bit unsigned mask, so features combine with
 * bitwise OR and are tested with AND or HasFlag. Unknown is the empty mask. Members use scattered
 * bit positions: 0 to 5, 12 to 18, 21 to 26, 31, 32 to 36 and 58 to 63.
 */
using System;

namespace welranix.s_center
{
    [Flags]
    public enum DeviceFeature : ulong
    {
        Unknown = 0,
        Certificates = 1L << 32,
        Nfc = 1L << 33,
        Time = 1L << 34,
        UrlValues = 1L << 35,
        SecondaryUart = 1L << 36,
        PowerManagement = 1L << 58,
        PowerRegulator = 1L << 59,
        LowPowerOscillator = 1L << 60,
        RadioToGpio = 1L << 61,
        DataInAt = 1L << 62,
        /// <summary>
        /// The shift must start from 1UL because 1L &lt;&lt; 63 is a negative long constant, which
        /// cannot convert to the ulong underlying type. Every other member's 1L shift stays
        /// non-negative.
        /// </summary>
        SecureBoot = 1UL << 63,

        Bridge = 1L << 21,
        PeerToPeer = 1L << 22,
        Ethernet = 1L << 23,
        TcpBase = 1L << 24,
        Mqtt = 1L << 25,
        Http = 1L << 26,

        LayerTwoRouting = 1L << 31,

        BluetoothLowEnergy = 1L << 0,
        BluetoothClassic = 1L << 1,
        BluetoothMesh = 1L << 2,
        BluetoothPan = 1L << 3,
        BluetoothGatt = 1L << 4,
        BluetoothAngle = 1L << 5,
        BluetoothLowEnergyDis = 1L << 12,
        BluetoothStaticLinkKey = 1L << 13,
        BluetoothOobKey = 1L << 14,
        BluetoothModeSelect = 1L << 15,

        WiFiStation = 1L << 16,
        WiFiAccessPoint = 1L << 17,
        WiFiVsie = 1L << 18,
    }
}
