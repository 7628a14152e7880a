using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// The Bluetooth Settings tab: connection settings with the class of device, security and
    /// bonding, advertising data, and the registry pages' reads.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Class of device service class bits, in the order of the service class check list.
        /// </summary>
        private static readonly uint[] CodServiceClasses =
        {
            0x002000u, 0x010000u, 0x020000u, 0x040000u, 0x080000u, 0x100000u, 0x200000u, 0x400000u, 0x800000u
        };

        /// <summary>
        /// Class of device major classes (bits 8 to 12), in the order of the major list.
        /// </summary>
        private static readonly int[] CodMajorClasses = { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x1F };

        /// <summary>
        /// The address that un-bonds every bonded device.
        /// </summary>
        private const string UnbondAllAddress = "FFFFFFFFFFFF";

        /// <summary>
        /// Advertising data holds at most 28 bytes, as the module adds the flags.
        /// </summary>
        private const int MaxAdvertiseData = 28;

        /// <summary>
        /// Scan response data holds at most 31 bytes.
        /// </summary>
        private const int MaxScanData = 31;

        #region Bluetooth Connection

        private void buttonReadBasicSettings_Click(object sender, EventArgs e)
        {
            Transaction(ReadBasicSettings);
        }

        private void buttonWriteBasicSettings_Click(object sender, EventArgs e)
        {
            Transaction(WriteBasicSettings);
        }

        private void buttonClearBasicSettings_Click(object sender, EventArgs e)
        {
            ClearBasicSettings();
        }

        /// <summary>
        /// Takes the hex text as the class of device and shows it in the lists, or marks what is
        /// wrong with it.
        /// </summary>
        private void buttonCodCheck_Click(object sender, EventArgs e)
        {
            CheckClassOfDevice();
        }

        /// <summary>
        /// The controls of the Bluetooth Connection page that Get, Set and Check mark.
        /// </summary>
        private Control[] BasicSettingsMarked
        {
            get
            {
                return new Control[] { comboBoxBluetoothMode, groupBoxBasicSettingsLe, textBoxClassOfDevice, textBoxBluetoothName, groupBoxBasicSettingsConnectable, groupBoxBasicSettingsDiscoverable, groupBoxBasicSettingsPairable, groupBoxMSPolicy };
            }
        }

        private RadioButton[] LowEnergyRadios
        {
            get
            {
                return new[] { radioButtonBasicSettingsLeDisabled, radioButtonBasicSettingsLeCentral, radioButtonBasicSettingsLePeripheral, radioButtonBasicSettingsLeCentralAndPeripheral };
            }
        }

        /// <summary>
        /// Values 1 and 2, as the module numbers these modes.
        /// </summary>
        private RadioButton[] ConnectableRadios
        {
            get { return new[] { null, radioButtonNotConnectable, radioButtonConnectable }; }
        }

        /// <summary>
        /// Values 1 to 3.
        /// </summary>
        private RadioButton[] DiscoverableRadios
        {
            get { return new[] { null, radioButtonNotDiscoverable, radioButtonLimitedDiscoverability, radioButtonGeneralDiscoverability }; }
        }

        /// <summary>
        /// Values 1 and 2.
        /// </summary>
        private RadioButton[] PairableRadios
        {
            get { return new[] { null, radioButtonNotPairable, radioButtonPairable }; }
        }

        private RadioButton[] MasterSlavePolicyRadios
        {
            get { return new[] { radioButtonMasterSlavePolicyMaster, radioButtonMasterSlavePolicyNone }; }
        }

        private void ReadBasicSettings()
        {
            ClearErrorMarks(BasicSettingsMarked);
            if (comboBoxBluetoothMode.Enabled)
            {
                SelectIndex(comboBoxBluetoothMode, ReadBluetoothValue("AT+UBTMODE?"));
            }
            CheckRadio(LowEnergyRadios, ReadBluetoothValue("AT+UBTLE?"));
            if (groupBoxBasicSettingsCod.Enabled)
            {
                string cod = ReadBluetoothValue("AT+UBTLC?");
                if (cod != null)
                {
                    textBoxClassOfDevice.Text = cod;
                    CheckClassOfDevice();
                }
            }
            textBoxBluetoothName.Text = ReadBluetoothValue("AT+UBTLN?") ?? "";
            CheckRadio(ConnectableRadios, ReadBluetoothValue("AT+UBTCM?"));
            CheckRadio(DiscoverableRadios, ReadBluetoothValue("AT+UBTDM?"));
            CheckRadio(PairableRadios, ReadBluetoothValue("AT+UBTPM?"));
            if (groupBoxMSPolicy.Enabled)
            {
                CheckRadio(MasterSlavePolicyRadios, ReadBluetoothValue("AT+UBTMSP?"));
            }
        }

        /// <summary>
        /// Writes each setting that has a value on the page; one the module refuses is marked.
        /// </summary>
        private void WriteBasicSettings()
        {
            ClearErrorMarks(BasicSettingsMarked);
            if (comboBoxBluetoothMode.Enabled && comboBoxBluetoothMode.SelectedIndex >= 0)
            {
                WriteBluetoothValue("AT+UBTMODE=" + comboBoxBluetoothMode.SelectedIndex, comboBoxBluetoothMode, "Could not set the Bluetooth mode");
            }
            WriteCheckedRadio("AT+UBTLE=", LowEnergyRadios, groupBoxBasicSettingsLe, "Could not set Low Energy");
            if (groupBoxBasicSettingsCod.Enabled && textBoxClassOfDevice.Text.Length > 0)
            {
                if (textBoxClassOfDevice.Text.Length != 6 || !IsHex(textBoxClassOfDevice.Text))
                {
                    errorProvider.SetError(textBoxClassOfDevice, "The class of device is 6 hex digits");
                }
                else
                {
                    WriteBluetoothValue("AT+UBTLC=" + textBoxClassOfDevice.Text, textBoxClassOfDevice, "Could not set the class of device");
                }
            }
            if (textBoxBluetoothName.Text.Length > 0)
            {
                WriteBluetoothValue("AT+UBTLN=\"" + textBoxBluetoothName.Text + "\"", textBoxBluetoothName, "Could not set the local name");
            }
            WriteCheckedRadio("AT+UBTCM=", ConnectableRadios, groupBoxBasicSettingsConnectable, "Could not set connectable");
            WriteCheckedRadio("AT+UBTDM=", DiscoverableRadios, groupBoxBasicSettingsDiscoverable, "Could not set discoverable");
            WriteCheckedRadio("AT+UBTPM=", PairableRadios, groupBoxBasicSettingsPairable, "Could not set pairable");
            if (groupBoxMSPolicy.Enabled)
            {
                WriteCheckedRadio("AT+UBTMSP=", MasterSlavePolicyRadios, groupBoxMSPolicy, "Could not set the master/slave switch policy");
            }
        }

        /// <summary>
        /// Empties the Bluetooth Connection page; nothing is sent.
        /// </summary>
        private void ClearBasicSettings()
        {
            comboBoxBluetoothMode.SelectedIndex = -1;
            comboBoxBluetoothMode.Text = "";
            CheckRadio(LowEnergyRadios, null);
            for (int i = 0; i < checkedListBoxClassOfDeviceServiceClass.Items.Count; i++)
            {
                checkedListBoxClassOfDeviceServiceClass.SetItemChecked(i, false);
            }
            listBoxClassOfDeviceMajor.ClearSelected();
            listBoxClassOfDeviceMinor.ClearSelected();
            textBoxClassOfDevice.Text = "";
            textBoxBluetoothName.Text = "";
            CheckRadio(ConnectableRadios, null);
            CheckRadio(DiscoverableRadios, null);
            CheckRadio(PairableRadios, null);
            CheckRadio(MasterSlavePolicyRadios, null);
            ClearErrorMarks(BasicSettingsMarked);
        }

        /// <summary>
        /// Builds the class of device from the service class checks and the major and minor
        /// lists, and shows it lowest byte first as the text box holds it.
        /// </summary>
        private void SetCodFromGui()
        {
            uint cod = 0;
            for (int i = 0; i < CodServiceClasses.Length && i < checkedListBoxClassOfDeviceServiceClass.Items.Count; i++)
            {
                if (checkedListBoxClassOfDeviceServiceClass.GetItemChecked(i))
                {
                    cod |= CodServiceClasses[i];
                }
            }

            int majorIndex = listBoxClassOfDeviceMajor.SelectedIndex;
            if (majorIndex >= 0 && majorIndex < CodMajorClasses.Length)
            {
                int major = CodMajorClasses[majorIndex];
                cod |= (uint)major << 8;
                cod |= CodMinorBits(major, listBoxClassOfDeviceMinor.SelectedIndex);
            }

            textBoxClassOfDevice.Text = CodToText(cod);
        }

        /// <summary>
        /// Shows the class of device of the text box in the check list and the major and minor
        /// lists. It is accepted when it is 6 hex digits and the lists give back the same value;
        /// otherwise the text stays as it was and the error says why.
        /// </summary>
        private void CheckClassOfDevice()
        {
            string text = textBoxClassOfDevice.Text.Trim();
            errorProvider.SetError(textBoxClassOfDevice, "");
            if (text.Length != 6 || !IsHex(text))
            {
                errorProvider.SetError(textBoxClassOfDevice, "The class of device is 6 hex digits");
                return;
            }

            uint cod = CodFromText(text);
            int major = (int)((cod >> 8) & 0x1F);
            int majorIndex = Array.IndexOf(CodMajorClasses, major);
            if (majorIndex < 0)
            {
                errorProvider.SetError(textBoxClassOfDevice, string.Format("Unknown major device class {0:X2}", major));
                return;
            }

            for (int i = 0; i < CodServiceClasses.Length && i < checkedListBoxClassOfDeviceServiceClass.Items.Count; i++)
            {
                checkedListBoxClassOfDeviceServiceClass.SetItemChecked(i, (cod & CodServiceClasses[i]) != 0);
            }
            // Choosing the major class fills the minor list for it.
            listBoxClassOfDeviceMajor.SelectedIndex = majorIndex;
            int minorIndex = CodMinorIndex(major, cod);
            listBoxClassOfDeviceMinor.SelectedIndex = minorIndex < listBoxClassOfDeviceMinor.Items.Count ? minorIndex : -1;

            SetCodFromGui();
            if (CodFromText(textBoxClassOfDevice.Text) != cod)
            {
                textBoxClassOfDevice.Text = text;
                errorProvider.SetError(textBoxClassOfDevice, "The minor device class or other bits are not in the lists");
            }
        }

        /// <summary>
        /// The minor class bits of a list position: most major classes number the minor class in
        /// bits 2 to 7, LAN in bits 5 to 7, peripherals in bits 6 and 7, and imaging has one bit
        /// each from bit 4.
        /// </summary>
        private static uint CodMinorBits(int major, int minorIndex)
        {
            if (minorIndex < 0)
            {
                return 0;
            }
            switch (major)
            {
                case 0x00:
                case 0x1F:
                    return 0;
                case 0x03:
                    return (uint)minorIndex << 5;
                case 0x05:
                    return (uint)minorIndex << 6;
                case 0x06:
                    return 1u << (minorIndex + 4);
                default:
                    return (uint)minorIndex << 2;
            }
        }

        /// <summary>
        /// The minor list position of a class of device, or -1 where the major class has no
        /// minor list or imaging has no single bit set.
        /// </summary>
        private static int CodMinorIndex(int major, uint cod)
        {
            switch (major)
            {
                case 0x00:
                case 0x1F:
                    return -1;
                case 0x03:
                    return (int)((cod >> 5) & 0x07);
                case 0x05:
                    return (int)((cod >> 6) & 0x03);
                case 0x06:
                    uint bits = (cod >> 4) & 0x0F;
                    for (int i = 0; i < 4; i++)
                    {
                        if (bits == 1u << i)
                        {
                            return i;
                        }
                    }
                    return -1;
                default:
                    return (int)((cod >> 2) & 0x3F);
            }
        }

        /// <summary>
        /// The text box holds the three bytes lowest first, e.g. 0x012104 as "042101".
        /// </summary>
        private static string CodToText(uint cod)
        {
            uint swapped = ((cod & 0xFF) << 16) | (cod & 0xFF00) | ((cod >> 16) & 0xFF);
            return swapped.ToString("X6");
        }

        private uint CodFromText(string text)
        {
            byte[] bytes = HexToData(text);
            return ((uint)bytes[2] << 16) | ((uint)bytes[1] << 8) | bytes[0];
        }

        /// <summary>
        /// Asks the module for the role on the link to the address: 0 master, 1 slave.
        /// </summary>
        private void buttonBluetoothMasterSlaveRole_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxBluetoothMasterSlaveRole, "");
            labelBluetoothMasterSlaveRole.Text = "Role N/A";
            string address = textBoxBluetoothMasterSlaveRole.Text.Trim();
            if (address.Length == 0)
            {
                errorProvider.SetError(textBoxBluetoothMasterSlaveRole, "Enter the address of the remote device");
                return;
            }

            Transaction(() =>
            {
                string role = ReadBluetoothValue("AT+UBTMSR=" + address);
                if ("0".Equals(role))
                {
                    labelBluetoothMasterSlaveRole.Text = "Role: Master";
                }
                else if ("1".Equals(role))
                {
                    labelBluetoothMasterSlaveRole.Text = "Role: Slave";
                }
                else
                {
                    errorProvider.SetError(textBoxBluetoothMasterSlaveRole, "No link to this address");
                }
            });
        }

        #endregion

        #region Bluetooth Security

        /// <summary>
        /// Security modes 1 to 6, as the radio buttons name them.
        /// </summary>
        private RadioButton[] SecurityModeRadios
        {
            get
            {
                return new[] { null, radioButtonSecurityNone, radioButtonSecurityJustWorks, radioButtonSecurityDisplayOnly, radioButtonSecurityDisplayYesNo, radioButtonSecurityKeyboardOnly, radioButtonSecurityOutOfBand };
            }
        }

        /// <summary>
        /// The controls of the Bluetooth Security page that its handlers mark.
        /// </summary>
        private Control[] SecurityMarked
        {
            get
            {
                return new Control[] { groupBox8, textBoxPinCode, comboBoxBtSecurityType, buttonBluetoothPairing, textBoxBond, textBoxUnbond, comboBoxBluetoothSecurityReadBondedDevices, textBoxBluetoothSecurityStaticLinkKey };
            }
        }

        private void buttonSecurityRead_Click(object sender, EventArgs e)
        {
            Transaction(ReadSecurity);
        }

        private void buttonSecurityWrite_Click(object sender, EventArgs e)
        {
            Transaction(WriteSecurity);
        }

        private void buttonSecurityClear_Click(object sender, EventArgs e)
        {
            ClearSecurity();
        }

        /// <summary>
        /// The fixed pin is typed only while the fixed pin mode is on.
        /// </summary>
        private void checkBoxSecurityMode_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPinCode.Enabled = checkBoxSecurityMode.Checked;
        }

        /// <summary>
        /// The security mode reply is the mode, the fixed pin mode (1 on) and the pin.
        /// </summary>
        private void ReadSecurity()
        {
            ClearErrorMarks(SecurityMarked);
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTSM?\r"));
            if (response.Type == AtResponse.ResponseType.Ok && response.Values.Length > 0)
            {
                string[] values = response.Values[0];
                CheckRadio(SecurityModeRadios, values[0]);
                checkBoxSecurityMode.Checked = values.Length > 1 && "1".Equals(values[1]);
                textBoxPinCode.Text = values.Length > 2 ? StripQuotes(values[2]) : "";
            }
            if (groupBoxSecurityType.Enabled)
            {
                SelectIndex(comboBoxBtSecurityType, ReadBluetoothValue("AT+UBTST?"));
            }
        }

        private void WriteSecurity()
        {
            ClearErrorMarks(SecurityMarked);
            int mode = CheckedRadio(SecurityModeRadios);
            if (mode > 0)
            {
                if (checkBoxSecurityMode.Checked && !IsFixedPin(textBoxPinCode.Text))
                {
                    errorProvider.SetError(textBoxPinCode, "The pin is 1 to 16 letters or digits");
                }
                else
                {
                    string command = string.Format("AT+UBTSM={0},{1},\"{2}\"", mode, checkBoxSecurityMode.Checked ? 1 : 0, textBoxPinCode.Text);
                    WriteBluetoothValue(command, groupBox8, "Could not set the security mode");
                }
            }
            if (groupBoxSecurityType.Enabled && comboBoxBtSecurityType.SelectedIndex >= 0)
            {
                WriteBluetoothValue("AT+UBTST=" + comboBoxBtSecurityType.SelectedIndex, comboBoxBtSecurityType, "Could not set the security type");
            }
            if (groupBoxBTLK.Enabled && textBoxBluetoothSecurityStaticLinkKey.Text.Length > 0)
            {
                WriteBluetoothValue("AT+UBTLK=\"" + textBoxBluetoothSecurityStaticLinkKey.Text + "\"", textBoxBluetoothSecurityStaticLinkKey, "Could not set the static link key");
            }
        }

        /// <summary>
        /// Empties the Bluetooth Security page; nothing is sent.
        /// </summary>
        private void ClearSecurity()
        {
            CheckRadio(SecurityModeRadios, null);
            checkBoxSecurityMode.Checked = false;
            textBoxPinCode.Text = "";
            comboBoxBtSecurityType.SelectedIndex = -1;
            comboBoxBtSecurityType.Text = "";
            labelBluetoothPairingMode.Text = "";
            textBoxUnbond.Text = "";
            toolTipToolbox.SetToolTip(textBoxUnbond, "");
            ClearErrorMarks(SecurityMarked);
        }

        /// <summary>
        /// A fixed pin is 1 to 16 letters or digits.
        /// </summary>
        private static bool IsFixedPin(string pin)
        {
            return pin.Length >= 1 && pin.Length <= 16 && pin.All(c => c < 128 && char.IsLetterOrDigit(c));
        }

        /// <summary>
        /// Makes the module pairable, as Pairable on the Bluetooth Connection page does.
        /// </summary>
        private void buttonBluetoothPairing_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(buttonBluetoothPairing, "");
            labelBluetoothPairingMode.Text = "";
            Transaction(() =>
            {
                if (WriteBluetoothValue("AT+UBTPM=2", buttonBluetoothPairing, "Could not make the module pairable"))
                {
                    labelBluetoothPairingMode.Text = "Pairable";
                    radioButtonPairable.Checked = true;
                }
            });
        }

        private void buttonBond_Click(object sender, EventArgs e)
        {
            Bond(0);
        }

        private void buttonBondLe_Click(object sender, EventArgs e)
        {
            Bond(1);
        }

        /// <summary>
        /// Starts bonding with the address: type 0 over Bluetooth Classic, 1 over Low Energy. The
        /// module reports the result as an event in the console.
        /// </summary>
        private void Bond(int type)
        {
            errorProvider.SetError(textBoxBond, "");
            string address = textBoxBond.Text.Trim();
            if (address.Length == 0)
            {
                errorProvider.SetError(textBoxBond, "Enter the address of the remote device");
                return;
            }

            Transaction(() => WriteBluetoothValue(string.Format("AT+UBTB={0},{1}", address, type), textBoxBond, "Could not start bonding"));
        }

        /// <summary>
        /// Reads the bonded devices of the chosen kind (0 Classic, 1 Low Energy, 2 both). The
        /// first one goes to Un-bond, and its tooltip lists them all.
        /// </summary>
        private void buttonReadBondedDevices_Click(object sender, EventArgs e)
        {
            ComboBox kind = comboBoxBluetoothSecurityReadBondedDevices;
            errorProvider.SetError(kind, "");
            int type = kind.FindStringExact(kind.Text);
            if (type < 0)
            {
                errorProvider.SetError(kind, "Choose the kind of bonded devices");
                return;
            }

            Transaction(() =>
            {
                AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTBD=" + type + "\r"));
                if (response.Type != AtResponse.ResponseType.Ok)
                {
                    errorProvider.SetError(kind, "Could not read the bonded devices");
                    return;
                }

                List<string> addresses = response.Values.Where(values => values.Length > 0).Select(values => StripQuotes(values[0])).ToList();
                textBoxUnbond.Text = addresses.FirstOrDefault() ?? "";
                toolTipToolbox.SetToolTip(textBoxUnbond, string.Join("\r\n", addresses));
            });
        }

        private void buttonUnbond_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxUnbond, "");
            string address = textBoxUnbond.Text.Trim();
            if (address.Length == 0)
            {
                errorProvider.SetError(textBoxUnbond, "Enter the address of a bonded device");
                return;
            }

            Unbond(address);
        }

        private void buttonUnbondAll_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxUnbond, "");
            Unbond(UnbondAllAddress);
        }

        private void Unbond(string address)
        {
            Transaction(() =>
            {
                if (WriteBluetoothValue("AT+UBTUB=" + address, textBoxUnbond, "Could not un-bond"))
                {
                    textBoxUnbond.Text = "";
                    toolTipToolbox.SetToolTip(textBoxUnbond, "");
                }
            });
        }

        #endregion

        #region Advertise Config

        private void buttonBLERead_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                ClearErrorMarks(textBoxLEAdvertiseData, textBoxLEScanData);
                string advertise = ReadBluetoothValue("AT+UBTAD?");
                if (advertise != null)
                {
                    textBoxLEAdvertiseData.Text = advertise;
                }
                string scan = ReadBluetoothValue("AT+UBTSD?");
                if (scan != null)
                {
                    textBoxLEScanData.Text = scan;
                }
            });
        }

        /// <summary>
        /// Sends both data as typed; Check tells whether they keep the rules.
        /// </summary>
        private void buttonBLEWrite_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                ClearErrorMarks(textBoxLEAdvertiseData, textBoxLEScanData);
                WriteBluetoothValue("AT+UBTAD=" + textBoxLEAdvertiseData.Text.Trim(), textBoxLEAdvertiseData, "Could not set the advertise data");
                WriteBluetoothValue("AT+UBTSD=" + textBoxLEScanData.Text.Trim(), textBoxLEScanData, "Could not set the scan data");
            });
        }

        private void buttonBLEClear_Click(object sender, EventArgs e)
        {
            ClearBle();
        }

        /// <summary>
        /// Empties the Advertise Config page's data; nothing is sent.
        /// </summary>
        private void ClearBle()
        {
            textBoxLEAdvertiseData.Text = "";
            textBoxLEScanData.Text = "";
            ClearErrorMarks(textBoxLEAdvertiseData, textBoxLEScanData);
        }

        private void buttonBluetoothLowEnergyAdvertiseData_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxLEAdvertiseData, CheckAdvertisingData(textBoxLEAdvertiseData.Text.Trim(), MaxAdvertiseData) ?? "");
        }

        private void buttonBluetoothLowEnergyScanData_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxLEScanData, CheckAdvertisingData(textBoxLEScanData.Text.Trim(), MaxScanData) ?? "");
        }

        /// <summary>
        /// A changed scan data text is not checked yet.
        /// </summary>
        private void textBoxLEScanData_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxLEScanData, "");
        }

        /// <summary>
        /// A changed advertise data text is not checked yet.
        /// </summary>
        private void textBoxLEAdvertiseData_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxLEAdvertiseData, "");
        }

        /// <summary>
        /// What is wrong with advertise or scan data, or null when nothing is: the data is hex
        /// digits, two a byte, at most maxBytes bytes, made of structures that each are a length
        /// byte and that many bytes (type and content) and that fill the data exactly, and it
        /// holds no Flags structure (type 01), as the module adds the flags. Empty data is fine.
        /// </summary>
        private string CheckAdvertisingData(string hex, int maxBytes)
        {
            if (hex.Length == 0)
            {
                return null;
            }
            if (!IsHex(hex))
            {
                return "Use hex digits, two for each byte";
            }

            byte[] data = HexToData(hex);
            if (data.Length > maxBytes)
            {
                return string.Format("{0} bytes, at most {1} fit", data.Length, maxBytes);
            }

            int i = 0;
            while (i < data.Length)
            {
                int length = data[i];
                if (length == 0)
                {
                    return string.Format("The structure at byte {0} has length 0", i);
                }
                if (i + 1 + length > data.Length)
                {
                    return string.Format("The structure at byte {0} needs {1} bytes, {2} are left", i, length, data.Length - i - 1);
                }
                if (data[i + 1] == 0x01)
                {
                    return "No Flags: the module adds them";
                }
                i += 1 + length;
            }
            return null;
        }

        /// <summary>
        /// Advertises the Apple Notification Center Service UUID
        /// 7905F431-B5CE-4E99-A40F-4B1E122D00D0, lowest byte first, as a 128-bit service
        /// solicitation (type 15).
        /// </summary>
        private void buttonBtLeAdvANCS_Click(object sender, EventArgs e)
        {
            textBoxLEAdvertiseData.Text = "1115D0002D121E4B0FA4994ECEB531F40579";
        }

        #endregion

        #region Registry pages

        private IEnumerable<string[]> GetLowEnergyConfiguration(string parameter)
        {
            return GetBluetoothRegistry("AT+UBTLECFG", parameter);
        }

        private IEnumerable<string[]> GetBluetoothConfiguration(string parameter)
        {
            return GetBluetoothRegistry("AT+UBTCFG", parameter);
        }

        /// <summary>
        /// Parameter and value rows of a configuration command: all of them for a null parameter,
        /// else that one. A row without a value is left out.
        /// </summary>
        private string[][] GetBluetoothRegistry(string command, string parameter)
        {
            if (parameter != null)
            {
                command += "=" + parameter;
            }
            AtResponse response = CommandAndResponse(AtCommand.Raw(command + "\r"));
            return response.Values.Where(values => values.Length > 1).ToArray();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The first value of the reply to a read, without quotes, or null where the module gives
        /// none.
        /// </summary>
        private string ReadBluetoothValue(string command)
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw(command + "\r"));
            if (response.Type != AtResponse.ResponseType.Ok || response.Values.Length == 0 || response.Values[0].Length == 0)
            {
                return null;
            }
            return StripQuotes(response.Values[0][0]);
        }

        /// <summary>
        /// Sends a setting, and marks the control with the error where the module refuses it.
        /// </summary>
        private bool WriteBluetoothValue(string command, Control control, string error)
        {
            bool ok = CommandAndResponse(AtCommand.Raw(command + "\r")).Type == AtResponse.ResponseType.Ok;
            if (!ok)
            {
                errorProvider.SetError(control, error);
            }
            return ok;
        }

        /// <summary>
        /// Sends the position of the checked radio button as the value, if one is checked.
        /// </summary>
        private void WriteCheckedRadio(string command, RadioButton[] radios, Control control, string error)
        {
            int value = CheckedRadio(radios);
            if (value >= 0)
            {
                WriteBluetoothValue(command + value, control, error);
            }
        }

        /// <summary>
        /// Checks the radio button at the value's position; a value with no button checks none.
        /// </summary>
        private void CheckRadio(RadioButton[] radios, string value)
        {
            int index = ParseIntOr(value, -1);
            for (int i = 0; i < radios.Length; i++)
            {
                if (radios[i] != null)
                {
                    radios[i].Checked = i == index;
                }
            }
        }

        /// <summary>
        /// The position of the checked radio button, or -1.
        /// </summary>
        private static int CheckedRadio(RadioButton[] radios)
        {
            return Array.FindIndex(radios, radio => radio != null && radio.Checked);
        }

        /// <summary>
        /// Clears the error marks of the controls. Only the controls that the handlers mark are
        /// cleared: under Mono each control given a mark gets a window added to its parent.
        /// </summary>
        private void ClearErrorMarks(params Control[] controls)
        {
            foreach (Control control in controls)
            {
                errorProvider.SetError(control, "");
            }
        }

        /// <summary>
        /// Selects the item at the value's position; a value with no item selects none.
        /// </summary>
        private void SelectIndex(ComboBox comboBox, string value)
        {
            int index = ParseIntOr(value, -1);
            comboBox.SelectedIndex = index < comboBox.Items.Count ? index : -1;
        }

        #endregion
    }
}
