/*
 * Maps a module model string to a fixed set of capability flags, a short model name and a maximum
 * baud rate value. All three are chosen once in the constructor by matching the start of the
 * string. Callers then ask about capabilities through SupportsFeature, which tests the stored flag
 * mask; nothing changes the mask after construction. A model that matches none of the known
 * prefixes falls back to the Unknown feature value and the name "UNKNOWN".
 */
using System;

namespace welranix.s_center
{
    public class Device
    {
        private const DeviceFeature NordicCommon = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.Nfc | DeviceFeature.PowerRegulator | DeviceFeature.DataInAt;
        private const DeviceFeature EspressifCommon = DeviceFeature.Time | DeviceFeature.PowerManagement | DeviceFeature.DataInAt | DeviceFeature.SecureBoot;

        private const DeviceFeature OdinFeatures = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothClassic | DeviceFeature.BluetoothPan | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothStaticLinkKey | DeviceFeature.WiFiStation | DeviceFeature.WiFiAccessPoint | DeviceFeature.Bridge | DeviceFeature.PeerToPeer | DeviceFeature.Ethernet | DeviceFeature.TcpBase | DeviceFeature.Mqtt | DeviceFeature.LayerTwoRouting | DeviceFeature.Certificates | DeviceFeature.LowPowerOscillator;

        /// <summary>
        /// NINA-B1 and ANNA-B1 get identical flag sets, so code that branches on features cannot
        /// tell them apart; only ModelName differs.
        /// </summary>
        private const DeviceFeature NinaB1Features = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.Nfc | DeviceFeature.PowerRegulator | DeviceFeature.DataInAt;
        private const DeviceFeature AnnaB1Features = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.Nfc | DeviceFeature.PowerRegulator | DeviceFeature.DataInAt;
        /// <summary>
        /// NINA-B4 and ANNA-B4 share one set, which is the B1 set plus SecondaryUart and
        /// SecureBoot.
        /// </summary>
        private const DeviceFeature NinaB4Features = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.Nfc | DeviceFeature.SecondaryUart | DeviceFeature.PowerRegulator | DeviceFeature.DataInAt | DeviceFeature.SecureBoot;
        private const DeviceFeature AnnaB4Features = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.Nfc | DeviceFeature.SecondaryUart | DeviceFeature.PowerRegulator | DeviceFeature.DataInAt | DeviceFeature.SecureBoot;
        /// <summary>
        /// NINA-B3 is the NINA-B4 set plus BluetoothMesh and RadioToGpio.
        /// </summary>
        private const DeviceFeature NinaB3Features = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothMesh | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.Nfc | DeviceFeature.SecondaryUart | DeviceFeature.PowerRegulator | DeviceFeature.RadioToGpio | DeviceFeature.DataInAt | DeviceFeature.SecureBoot;
        private const DeviceFeature NinaB2Features = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothClassic | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.Time | DeviceFeature.PowerManagement | DeviceFeature.DataInAt | DeviceFeature.SecureBoot;
        private const DeviceFeature NinaW13Features = DeviceFeature.WiFiStation | DeviceFeature.WiFiAccessPoint | DeviceFeature.WiFiVsie | DeviceFeature.Bridge | DeviceFeature.PeerToPeer | DeviceFeature.Ethernet | DeviceFeature.TcpBase | DeviceFeature.Mqtt | DeviceFeature.Http | DeviceFeature.Certificates | DeviceFeature.Time | DeviceFeature.UrlValues | DeviceFeature.PowerManagement | DeviceFeature.DataInAt | DeviceFeature.SecureBoot;
        /// <summary>
        /// NINA-W15 is the NINA-W13 set plus the Bluetooth Low Energy, Classic, GATT, DIS, OOB key
        /// and mode select flags.
        /// </summary>
        private const DeviceFeature NinaW15Features = DeviceFeature.BluetoothLowEnergy | DeviceFeature.BluetoothClassic | DeviceFeature.BluetoothGatt | DeviceFeature.BluetoothLowEnergyDis | DeviceFeature.BluetoothOobKey | DeviceFeature.BluetoothModeSelect | DeviceFeature.WiFiStation | DeviceFeature.WiFiAccessPoint | DeviceFeature.WiFiVsie | DeviceFeature.Bridge | DeviceFeature.PeerToPeer | DeviceFeature.Ethernet | DeviceFeature.TcpBase | DeviceFeature.Mqtt | DeviceFeature.Http | DeviceFeature.Certificates | DeviceFeature.Time | DeviceFeature.UrlValues | DeviceFeature.PowerManagement | DeviceFeature.DataInAt | DeviceFeature.SecureBoot;
        /// <summary>
        /// Direction-finding variants get only this flag, so SupportsFeature returns false for
        /// every other single feature on those models, GATT included.
        /// </summary>
        private const DeviceFeature NinaB4DfFeature = DeviceFeature.BluetoothAngle;

        /// <summary>
        /// Bit mask written only by the constructor and read only by SupportsFeature.
        /// </summary>
        private DeviceFeature features;

        /// <summary>
        /// "UNKNOWN" matches none of the prefixes tested below, so this constructor always ends in
        /// the fallback branch.
        /// </summary>
        public Device() : this("UNKNOWN")
        {
        }

        /// <summary>
        /// model must not be null, because StartsWith is called on it directly. The branches are
        /// tested top to bottom and the first prefix that matches wins: "NINA-B112" fails the ODIN
        /// and ANNA tests, then matches "NINA-B1" and becomes ModelName "NINA-B1".
        /// </summary>
        public Device(string model)
        {
            if (model.StartsWith("ODIN-W2"))
            {
                features = OdinFeatures;
                ModelName = "ODIN-W2";
                MaxBaudRate = 3;
            }
            else if (model.StartsWith("ANNA-B1"))
            {
                features = AnnaB1Features;
                ModelName = "ANNA-B1";
                MaxBaudRate = 1;
            }
            else if (model.StartsWith("ANNA-B4"))
            {
                features = AnnaB4Features;
                ModelName = "ANNA-B4";
                MaxBaudRate = 1;
            }
            else if (model.StartsWith("NINA-B1"))
            {
                features = NinaB1Features;
                ModelName = "NINA-B1";
                MaxBaudRate = 1;
            }
            else if (model.StartsWith("NINA-B2"))
            {
                features = NinaB2Features;
                ModelName = "NINA-B2";
                MaxBaudRate = 3;
            }
            else if (model.StartsWith("NINA-B3"))
            {
                features = NinaB3Features;
                ModelName = "NINA-B3";
                MaxBaudRate = 1;
            }
            else if (model.StartsWith("NINA-B4") && (model.EndsWith("-DF") || model.EndsWith("-40B") || model.EndsWith("-90B")))
            {
                features = NinaB4DfFeature; // no other features
                ModelName = model;
                MaxBaudRate = 1;
            }
            else if (model.StartsWith("NINA-B4"))
            {
                features = NinaB4Features;
                ModelName = "NINA-B4";
                MaxBaudRate = 1;
            }
            else if (model.StartsWith("NINA-W13"))
            {
                features = NinaW13Features;
                ModelName = "NINA-W13";
                MaxBaudRate = 3;
            }
            else if (model.StartsWith("NINA-W15"))
            {
                features = NinaW15Features;
                ModelName = "NINA-W15";
                MaxBaudRate = 3;
            }
            else
            {
                // The fallback still gets MaxBaudRate 3, the same value as ODIN-W2, NINA-B2 and
                // both NINA-W parts.
                features = DeviceFeature.Unknown;
                ModelName = "UNKNOWN";
                MaxBaudRate = 3;
            }
        }

        public virtual string ModelName { get; private set; }

        public int MaxBaudRate { get; private set; }

        /// <summary>
        /// True only when every bit of supported is present in the mask, so a combined argument
        /// asks for all of its flags at once. On NINA-B1, BluetoothGatt alone gives true, but
        /// BluetoothGatt | Mqtt gives false because Mqtt is missing.
        /// </summary>
        public bool SupportsFeature(DeviceFeature supported)
        {
            return (this.features & supported) == supported;
        }

    }

}
