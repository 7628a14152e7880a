/*
 * Event handlers on the main form that turn control input into module settings and AT commands.
 * The Class of Device text box holds a 24-bit code as six hex digits, written low byte first. The
 * service-class setters write that text from the checked list. The major-list handler reads it
 * back, keeps the service bits, replaces the device bits and refills the minor list. The GATT,
 * pairing, name, UART and console handlers build AT command strings from text boxes and send them
 * with Spa.Write between ConsoleDeactivate and ConsoleActivate, while console input is classified
 * by IsAtCommand, kept in a capped history the arrow keys browse, and plain data is routed by
 * SendData; the beacon handlers only assemble hex advertising data into textBoxLEAdvertiseData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Timers;
using System.IO.Ports;
using System.Threading;
using System.Data;
using System.Diagnostics;
using Microsoft.Win32;

namespace welranix.s_center
{
    public partial class FormMain : Form, ICommandable
    {
        /// <summary>
        /// Initalize Class of Device Service Class flags based on gui
        /// </summary>
        private void SetMajorFromGui()
        {
            // Builds the service-class part of a Class of Device from the nine checked-list items.
            // Item 0 sets bit 13 (0x002000) and items 1 to 8 set bits 16 to 23. All other bits,
            // including any major and minor device bits, come out zero, so the text box is
            // overwritten with service bits only.
            uint cod = 0;

            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(0))
                cod |= 0x002000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(1))
                cod |= 0x010000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(2))
                cod |= 0x020000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(3))
                cod |= 0x040000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(4))
                cod |= 0x080000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(5))
                cod |= 0x100000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(6))
                cod |= 0x200000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(7))
                cod |= 0x400000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(8))
                cod |= 0x800000u;
            // The three bytes are written in reverse order, low byte first. Example: with items 0
            // and 8 checked, cod is 0x802000, so b is 0x00, a is 0x20 and m is 0x80, and the text
            // becomes "002080". The major-list handler undoes this order when it reads the text
            // back.
            byte b = (byte)(cod & 0xFF);
            byte a = (byte)((cod >> 8) & 0xFF);
            byte m = (byte)((cod >> 16) & 0xFF);
            //Swap
            uint cod2 = ((((uint)b) << 16) | (((uint)a) << 8) | ((uint)m));
            // X6 keeps leading zeros, so the text is always six hex digits, and "000000" when
            // nothing is checked.
            this.textBoxClassOfDevice.Text = cod2.ToString("X6");
        }

        /// <summary>
        /// Initalize Class of Device Service Class flags based on gui
        /// </summary>
        private void SetMinorFromGui()
        {
            // Same steps as SetMajorFromGui with the same result: only the checked service classes
            // reach the text, and the device class bits are left at zero.
            uint cod = 0;

            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(0))
                cod |= 0x002000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(1))
                cod |= 0x010000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(2))
                cod |= 0x020000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(3))
                cod |= 0x040000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(4))
                cod |= 0x080000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(5))
                cod |= 0x100000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(6))
                cod |= 0x200000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(7))
                cod |= 0x400000u;
            if (this.checkedListBoxClassOfDeviceServiceClass.GetItemChecked(8))
                cod |= 0x800000u;
            // Example with only item 1 checked: cod is 0x010000, so m is 0x01 and the text is
            // "000001".
            byte b = (byte)(cod & 0xFF);
            byte a = (byte)((cod >> 8) & 0xFF);
            byte m = (byte)((cod >> 16) & 0xFF);
            //Swap
            uint cod2 = ((((uint)b) << 16) | (((uint)a) << 8) | ((uint)m));
            this.textBoxClassOfDevice.Text = cod2.ToString("X6");
        }

        /// <summary>
        /// Class of device check list
        /// </summary>
        private void checkedListBoxClassOfDeviceServiceClass_SelectedValueChanged(object sender, EventArgs e)
        {
            // The service class checks, major and minor lists together make the text.
            SetCodFromGui();
        }

        /// <summary>
        /// Class of device major list
        /// </summary>
        private void listBoxClassOfDeviceMajor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection (-1) or a blank entry leaves both the text and the minor list
            // untouched.
            if (this.listBoxClassOfDeviceMajor.SelectedIndex < 0)
                return;

            if (String.IsNullOrWhiteSpace(this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString()))
                return;

            // An empty text box is treated as a code of zero, so the steps below always start from
            // six hex digits.
            if (String.IsNullOrWhiteSpace(this.textBoxClassOfDevice.Text))
                this.textBoxClassOfDevice.Text = "000000";

            byte[] bytes = HexToData(this.textBoxClassOfDevice.Text);

            // bytes[2] becomes the high byte and bytes[0] the low byte. This reverses the order in
            // which the setters and the end of this method write the text.
            byte zero = (byte)bytes[0];
            byte one = (byte)bytes[1];
            byte two = (byte)bytes[2];

            uint code = (((uint)two) << 16) | (((uint)one) << 8) | ((uint)zero);
            // Bits 13 to 23 are the service classes and are carried over unchanged. Bits 0 to 12
            // hold the major and minor device class and are replaced below.
            uint codeServiceClass = code & 0xFFE000;
            uint codeDeviceClass = code & 0x001FFF;

            // Entries are matched by substring in this order, so an entry containing several of
            // the keywords takes the first matching branch. If no keyword matches, the old device
            // bits stay and the minor list keeps its items.
            if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Miscellaneous"))
            {
                // Miscellaneous and Uncategorized offer no minor choices, so for them the minor
                // list is only emptied.
                codeDeviceClass = 0x0000;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Computer"))
            {
                // Each major value sits in bits 8 to 12 with bits 0 to 7 zero, so picking a major
                // also clears any minor bits and the lowest bits. The minor list is then refilled
                // with the entries for that major, in list order.
                codeDeviceClass = 0x0100;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Uncategorized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Desktop workstation");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Server-class computer");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Laptop");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Handheld PC / PDA (Clam Shell)");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Palm sized PC / PDA");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Wearable computer (watch sized)");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Phone"))
            {
                codeDeviceClass = 0x0200;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Uncategorized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Cellular");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Cordless");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Smart phone");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Wired modem or voice gateway");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Common ISDN Access");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"LAN"))
            {
                codeDeviceClass = 0x0300;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                // For this major the eight entries are load levels rather than device kinds.
                this.listBoxClassOfDeviceMinor.Items.Add(@"Fully Available");
                this.listBoxClassOfDeviceMinor.Items.Add(@"1 - 17% utilized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"17 - 33% utilized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"33 - 50% utilized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"50 - 67% utilized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"67 - 83% utilized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"83 - 99% utilized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"No service available");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Audio"))
            {
                codeDeviceClass = 0x0400;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Uncategorized");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Wearable headset device");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Hands-free device");
                this.listBoxClassOfDeviceMinor.Items.Add(@"(Reserved)");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Microphone");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Loudspeaker");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Headphones");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Portable audio");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Car audio");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Set-top box");
                this.listBoxClassOfDeviceMinor.Items.Add(@"HiFi Audio Device");
                this.listBoxClassOfDeviceMinor.Items.Add(@"VCR");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Video Camera");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Camcorder");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Video Monitor");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Video Display and Loudspeaker");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Video Conferencing");
                this.listBoxClassOfDeviceMinor.Items.Add(@"(Reserved)");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Gaming / Toy");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Peripheral"))
            {
                codeDeviceClass = 0x0500;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Not Keyboard / Not Pointing Device");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Keyboard");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Pointing device");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Combo Keyboard / Pointing device");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Imaging"))
            {
                codeDeviceClass = 0x0600;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Display");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Camera");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Scanner");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Printer");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Wearable"))
            {
                codeDeviceClass = 0x0700;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Undefined");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Wrist Watch");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Jacket");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Helmet");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Glasses");
                
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Toy"))
            {
                codeDeviceClass = 0x0800;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Undefined");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Vehicle");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Doll / Action Figure");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Controller");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Game");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Health"))
            {
                codeDeviceClass = 0x0900;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();

                this.listBoxClassOfDeviceMinor.Items.Add(@"Undefined");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Blood Pressure Monitor");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Thermometer");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Weighing Scale");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Glucose Monitor");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Pulse Oximeter");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Heart / Pulse Rate Monitor");
                this.listBoxClassOfDeviceMinor.Items.Add(@"Health Data Display");
            }
            else if (this.listBoxClassOfDeviceMajor.Items[this.listBoxClassOfDeviceMajor.SelectedIndex].ToString().Contains(@"Uncategorized"))
            {
                // 0x1F00 sets all five major bits.
                codeDeviceClass = 0x1F00;

                if (this.listBoxClassOfDeviceMinor.Items.Count > 0)
                    this.listBoxClassOfDeviceMinor.Items.Clear();
            }

            // Example: with service bits 0x802000 kept and Computer picked, code becomes 0x802000
            // | 0x0100 = 0x802100.
            code = codeServiceClass | codeDeviceClass;

            // code is split and written low byte first, the same order the setters use, so
            // 0x802100 is shown as "002180".
            zero = (byte)(code & 0xFF);
            one = (byte)((code >> 8) & 0xFF);
            two = (byte)((code >> 16) & 0xFF);

            //Swap
            code = ((((uint)zero) << 16) | (((uint)one) << 8) | ((uint)two));
            this.textBoxClassOfDevice.Text = code.ToString("X6");
        }

        /// <summary>
        /// Start led toggle script
        /// </summary>
        private void buttonGattOn_Click(object sender, EventArgs e)
        {
            // Shared by the LED ON and LED OFF buttons. A Button's ToString includes its caption,
            // so the caption picks the value 01 or 00. That value is sent in AT+UBTGW after the
            // connection handle and the textBoxGattValue text.
            string response = null;
            string atCommand = null;

            // The console is deactivated for the write and reactivated after it, the same bracket
            // used around Spa.Write calls elsewhere in this file.
            ConsoleDeactivate();

            if (sender.ToString().Contains("LED ON"))
            {
                atCommand = string.Format(@"AT+UBTGW=" + this.textBoxGattConHandle.Text + "," + this.textBoxGattValue.Text + ",01" + "\r");
            }
            else if (sender.ToString().Contains("LED OFF"))
            {
                atCommand = string.Format(@"AT+UBTGW=" + this.textBoxGattConHandle.Text + "," + this.textBoxGattValue.Text + ",00" + "\r");
            }

            // The response text is not used.
            this.Spa.Write(this.serial, atCommand, out response);
            ConsoleActivate();
        }

        /// <summary>
        /// Advanced selected, toggle visibility of gatt elements
        /// </summary>
        private void checkBoxGattAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            // Each listed control follows the check box state, so the advanced handle, UUID,
            // property and notify fields show only while it is checked.
            this.textBoxGattStartHandle.Visible = this.checkBoxGattAdvanced.Checked;
            this.textBoxGattEndHandle.Visible = this.checkBoxGattAdvanced.Checked;
            this.listBoxGattNotifyList.Visible = this.checkBoxGattAdvanced.Checked;
            this.labelGattNotifyList.Visible = this.checkBoxGattAdvanced.Checked;
            this.textBoxGattValueHandle.Visible = this.checkBoxGattAdvanced.Checked;
            this.textBoxGattAttrHandle.Visible = this.checkBoxGattAdvanced.Checked;
            this.textBoxGattUuid.Visible = this.checkBoxGattAdvanced.Checked;
            this.textBoxGattPropert.Visible = this.checkBoxGattAdvanced.Checked;
            this.textBoxGattValue.Visible = this.checkBoxGattAdvanced.Checked;
            this.textBoxGattNotifyHandle.Visible = this.checkBoxGattAdvanced.Checked;
            this.listBoxGattNotifyPosition.Visible = this.checkBoxGattAdvanced.Checked;
        }

        /// <summary>
        /// Get initial notify position
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            // Reads the start handle from the selected characteristic entry and sends AT+UBTGDCD
            // for the range from it to the end-handle box. Each returned descriptor line is then
            // listed in listBoxGattNotifyPosition.
            if (this.listBoxGattChar.SelectedIndex < 0)
                return;

            string selectedItem = this.listBoxGattChar.Items[this.listBoxGattChar.SelectedIndex].ToString();

            if (!string.IsNullOrWhiteSpace(selectedItem))
            {
                // The entry is expected to hold at least three comma-separated fields, and the
                // third is the start handle. An entry with fewer fields makes tokens[2] throw.
                string[] tokens = selectedItem.Split(',');
                string endHandle = this.textBoxGattEndHandle.Text;
                string startValue = tokens[2].Trim();
                // The value-handle box is filled before the blank check, so a blank field still
                // clears it.
                this.textBoxGattValueHandle.Text = startValue;

                if (string.IsNullOrWhiteSpace(startValue))
                    return;

                // Deactivation comes after the early returns, so every path that deactivates the
                // console also reaches ConsoleActivate.
                ConsoleDeactivate();

                string response;
                string atCommand = string.Format(@"AT+UBTGDCD=" + this.textBoxGattConHandle.Text + "," + startValue + "," + endHandle + "\r");
                bool waitOK = this.Spa.Write(this.serial, atCommand, out response);

                if (waitOK)
                {
                    // GetSubstring is given the first line break and the closing OK line as the
                    // bounds of the payload.
                    string data = GetSubstring(response, "\r\n", "\r\nOK\r\n").Trim();
                    data = data.Trim();
                    // Splitting on the response prefix leaves an empty first piece and one piece
                    // per descriptor line. For example, "+UBTGDCD:A\r\n+UBTGDCD:B" gives "",
                    // "A\r\n" and "B", and the blank piece is dropped after trimming.
                    string[] outputTokens = data.Split(new string[] { @"+UBTGDCD:" }, StringSplitOptions.None);

                    // Split always returns at least one element, so the old list is cleared on
                    // every successful write. A failed write leaves the list as it was.
                    if (outputTokens.Length > 0)
                    {
                        this.listBoxGattNotifyPosition.Items.Clear();
                        foreach (string ot in outputTokens)
                        {
                            string cleanOt = ot.Trim();

                            if (!string.IsNullOrWhiteSpace(cleanOt))
                            {
                                this.listBoxGattNotifyPosition.Items.Add(cleanOt);
                            }
                        }
                    }
                }

                ConsoleActivate();
            }
        }

        /// <summary>
        /// disable password entry in open security mode
        /// </summary>
        private void comboBoxBasicWiFiAPAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ToLower makes the match case-insensitive, so any mode whose text contains "open"
            // disables the password box.
            this.textBoxBasicWiFiApPassword.Enabled = !this.comboBoxBasicWiFiAPAuthentication.Text.ToLower().Contains("open");
        }

        /// <summary>
        /// Accept paring command
        /// </summary>
        private void buttonSimplePairingAccept_Click(object sender, EventArgs e)
        {
            // User confirmation answers AT+UBTUC with 1 for the address in textBoxPairAddress.
            // Passkey entry answers AT+UBTUPE with 1 followed by the typed passkey.
            string response = null;
            string AtCommand = null;

            ConsoleDeactivate();

            if (this.radioButtonBluetoothSimplePairingUserConfirmation.Checked)
            {
                AtCommand = @"AT+UBTUC=" + this.textBoxPairAddress.Text + ",1" + "\r";
            }
            else if (this.radioButtonBluetoothSimplePairingPasskeyEntry.Checked)
            {
                AtCommand = @"AT+UBTUPE=" + this.textBoxPairAddress.Text + ",1," + this.textBoxBluetoothSimplePairingPasskey.Text + "\r";
            }

            this.Spa.Write(this.serial, AtCommand, out response);
            ConsoleActivate();
        }

        /// <summary>
        /// Reject paring command
        /// </summary>
        private void buttonBluetoothSimplePairingReject_Click(object sender, EventArgs e)
        {
            // Rejection sends the same commands with 0, and the passkey-entry form then carries no
            // passkey.
            string response = null;
            string AtCommand = null;

            ConsoleDeactivate();

            if (this.radioButtonBluetoothSimplePairingUserConfirmation.Checked)
            {
                AtCommand = @"AT+UBTUC=" + this.textBoxPairAddress.Text + ",0" + "\r";
            }
            else if (this.radioButtonBluetoothSimplePairingPasskeyEntry.Checked)
            {
                AtCommand = @"AT+UBTUPE=" + this.textBoxPairAddress.Text + ",0" + "\r";
            }

            this.Spa.Write(this.serial, AtCommand, out response);
            ConsoleActivate();
        }

        /// <summary>
        /// change button for passkey entry (user confirmation on radio 'passkeyentry' checked changed
        /// </summary>
        private void radioButtonBluetoothSimplePairingUserConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this radio button is checked and when it is cleared,
            // so this one handler covers both modes. User confirmation gets Yes/No with the
            // passkey box disabled; the other mode gets OK/Cancel with the box enabled.
            if (this.radioButtonBluetoothSimplePairingUserConfirmation.Checked)
            {
                this.buttonSimplePairingAccept.Text = @"Yes";
                this.buttonBluetoothSimplePairingReject.Text = @"No";
                this.textBoxBluetoothSimplePairingPasskey.Enabled = false;
                return;
            }

            this.buttonSimplePairingAccept.Text = @"OK";
            this.buttonBluetoothSimplePairingReject.Text = @"Cancel";
            this.textBoxBluetoothSimplePairingPasskey.Enabled = true;
        }

        /// <summary>
        /// Update Ibeacon
        /// </summary>
        private void buttonBtLeAdviBeacon_Click(object sender, EventArgs e)
        {
            // The five hex fields are joined in the order header, UUID, major, minor, Tx power,
            // with nothing checked or added. Each field must therefore already hold the right
            // number of hex digits.
            this.textBoxLEAdvertiseData.Text = this.textBoxiBeaconHeader.Text + this.textBoxiBeaconUUID.Text + this.textBoxiBeaconMajor.Text + this.textBoxiBeaconMinor.Text + this.textBoxiBeaconTx.Text;
        }

        /// <summary>
        /// Split string into exactly 2 substrings based on first delimiter
        /// </summary>
        public static string[] SplitOnFirst(string toSplit, string delimiter)
        {
            // Always returns two strings. Example: "abc.com/x/y" split on ".com/" gives "abc" and
            // "x/y". Without the delimiter, the whole string and an empty string come back, and a
            // delimiter at the very end gives an empty second part.
            string[] toReturn = new string[2];

            int index = toSplit.IndexOf(delimiter);
            if (index < 0)
            {
                toReturn[0] = toSplit;
                toReturn[1] = string.Empty;
            }
            else
            {
                toReturn[0] = toSplit.Remove(index);
                // Only the first occurrence counts; later copies of the delimiter stay inside the
                // second part.
                index = index + delimiter.Length;
                toReturn[1] = index < toSplit.Length ? toSplit.Substring(index) : string.Empty;
            }

            return toReturn;
        }

        /// <summary>
        /// Update eddystone beacon
        /// </summary>
        private void buttonBtLeAdvGoodleEddystone_Click(object sender, EventArgs e)
        {
            // Compress URL if necessary following Google Eddystone scheme
            // 00: http://www.
            // 01: https://www.
            // 02: http://
            // 03: https://
            // Then check the http
            // 00: .com/
            // 01: .org/
            // 02: .edu/
            // 03: .net/
            // 04: .info/
            // 05: .biz/
            // 06: .gov/
            // 07: .com
            // 08: .org
            // 09: .edu
            // 0A: .net
            // 0B: .info
            // 0C: .biz
            // 0D: .gov

            string eddystoneType;
            // Named frame types map to their one-byte codes. Any other text is inserted into the
            // frame exactly as typed.
            switch (this.comboBoxGoogleEddystoneType.Text)
            {
                case @"UID":
                    eddystoneType = @"00";
                    break;
                case @"URL":
                    eddystoneType = @"10";
                    break;
                case @"TLM":
                    eddystoneType = @"20";
                    break;
                default:
                    eddystoneType = this.comboBoxGoogleEddystoneType.Text;
                    break;
            }

            string prefix = null;
            string ext = null;
            string text = this.textBoxGoogleEddystoneData.Text;

            // Check for prefixes
            if (this.textBoxGoogleEddystoneData.Text.Contains(@"http://www."))
            {
                text = text.Replace(@"http://www.", @"");
                prefix = @"00";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@"https://www."))
            {
                text = text.Replace(@"https://www.", @"");
                prefix = @"01";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@"http://"))
            {
                text = text.Replace(@"http://", @"");
                prefix = @"02";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@"https://"))
            {
                text = text.Replace(@"https://", @"");
                prefix = @"03";
            }

            // Check for suffixes and build the URL
            string[] urlPieces = new string[] { text, string.Empty };

            // Slash forms are tested before the bare ones for the same reason, and only the first
            // matching suffix is used. The text after that suffix becomes the second piece and is
            // appended after the suffix code.
            if (this.textBoxGoogleEddystoneData.Text.Contains(@".com/"))
            {
                urlPieces = SplitOnFirst(text, @".com/");
                ext = @"00";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".org/"))
            {
                urlPieces = SplitOnFirst(text, @".org/");
                ext = @"01";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".edu/"))
            {
                urlPieces = SplitOnFirst(text, @".edu/");
                ext = @"02";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".net/"))
            {
                urlPieces = SplitOnFirst(text, @".net/");
                ext = @"03";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".info/"))
            {
                urlPieces = SplitOnFirst(text, @".info/");
                ext = @"04";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".biz/"))
            {
                urlPieces = SplitOnFirst(text, @".biz/");
                ext = @"05";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".gov/"))
            {
                urlPieces = SplitOnFirst(text, @".gov/");
                ext = @"06";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".com"))
            {
                urlPieces = SplitOnFirst(text, @".com");
                ext = @"07";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".org"))
            {
                urlPieces = SplitOnFirst(text, @".org");
                ext = @"08";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".edu"))
            {
                urlPieces = SplitOnFirst(text, @".edu");
                ext = @"09";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".net"))
            {
                urlPieces = SplitOnFirst(text, @".net");
                ext = @"0A";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".info"))
            {
                urlPieces = SplitOnFirst(text, @".info");
                ext = @"0B";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".biz"))
            {
                urlPieces = SplitOnFirst(text, @".biz");
                ext = @"0C";
            }
            else if (this.textBoxGoogleEddystoneData.Text.Contains(@".gov"))
            {
                urlPieces = SplitOnFirst(text, @".gov");
                ext = @"0D";
            }

            if (eddystoneType == null)
                return;

            // The host part before the suffix is hex-encoded, then framed by the prefix code in
            // front and the suffix code and remaining path behind. The same encoding is applied
            // whatever frame type is selected.
            string eddyStoneUrl = StringToHex(urlPieces[0], false, false);

            if (!string.IsNullOrWhiteSpace(prefix))
                eddyStoneUrl = eddyStoneUrl.Insert(0, prefix);

            if (!string.IsNullOrWhiteSpace(ext))
                eddyStoneUrl += ext;

            if (!string.IsNullOrWhiteSpace(urlPieces[1]))
                eddyStoneUrl += StringToHex(urlPieces[1], false, false);

            int overallLength = eddyStoneUrl.Length / 2 + 5;

            // The first structure lists the 16-bit service UUID 0xFEAA, written low byte first as
            // AAFE. The second is service data (type 0x16) for that UUID, carrying the frame type,
            // the Tx power text and the encoded URL.
            this.textBoxLEAdvertiseData.Text = @"0303AAFE" + overallLength.ToString(@"X2") + @"16AAFE" + eddystoneType + this.textBoxEddystoneTxPower.Text + eddyStoneUrl;
            return;
        }

        /// <summary>
        /// send at command
        /// </summary>
        private void comboBoxAtCommand_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter sends. It is marked handled so the combo box does not process the key
            // itself.
            if (e.KeyChar != '\r')
                return;

            e.Handled = true;
            string possibleCommand = this.comboBoxAtCommands.Text;

            // AT commands are trimmed and stored in the history without a line ending. They always
            // end in a single CR, whatever the line-ending setting.
            if (IsAtCommand(possibleCommand))
            {
                possibleCommand = possibleCommand.Trim();
                AddToCommandHistory(possibleCommand);
                possibleCommand += "\r";
            }
            else if (!possibleCommand.Equals(@"+++") && !possibleCommand.Equals(@"///"))
            {
                // Other text gets the chosen line ending, except the escape strings "+++" and
                // "///", which go out bare. With no recognised ending, the text is left unchanged.
                switch (this.comboBoxDataLineEnding.Text)
                {
                    case "CRLF":
                        possibleCommand += "\r\n";
                        break;
                    case "LF":
                        possibleCommand += "\n";
                        break;
                    case "CR":
                        possibleCommand += "\r";
                        break;
                    default:
                        possibleCommand = possibleCommand ?? string.Empty;
                        break;
                }
            }

            // This return is reached only when the box was empty and no line ending applies. With
            // CRLF, LF or CR, an empty line still sends the ending alone.
            if (string.IsNullOrEmpty(possibleCommand))
                return;

            ConsoleDeactivate();
            Thread.Sleep(10);

            try
            {
                // IsAtCommand trims its argument, so the CR added above does not change its
                // answer. Non-AT text goes out as UTF-8 bytes through SendData.
                if (!IsAtCommand(possibleCommand))
                {
                    SendData(Encoding.UTF8.GetBytes(possibleCommand));
                }
                else if (this.Spa.ExtendedDataMode && possibleCommand.ToLower().Equals("ato1\r"))
                {
                    // In extended data mode, ATO1 and ATO0 are handled locally instead of being
                    // written. The trimmed command plus CR is compared in lower case, so "ATO1"
                    // and " ato1 " both match.
                    DataMode(false);
                }
                else if (this.Spa.ExtendedDataMode && possibleCommand.ToLower().Equals("ato0\r"))
                {
                    buttonAtMode_Click(null, null);
                }
                else
                {
                    // Every other AT command is written as text, with 0 as the last argument.
                    this.Spa.Write(this.serial, possibleCommand, 0);
                }
            }
            catch (Exception ex)
            {
                // An error from any branch is shown in a box, and the console is still reactivated
                // below.
                MessageBox.Show(ex.Message, @"ERROR");
            }

            // Focus returns to the box with its text selected, so the next typing replaces the
            // last command.
            this.comboBoxAtCommands.Select();
            this.comboBoxAtCommands.Select(0, this.comboBoxAtCommands.Text.Length);
            Thread.Sleep(10);
            ConsoleActivate();
        }

        /// <summary>
        /// Picks the route in priority order. First an extended data mode channel, if one is
        /// selected; then the selected peer, when data over AT is enabled and checked; otherwise a
        /// plain write with channel 0.
        /// </summary>
        private void SendData(byte[] data)
        {
            if (this.Spa.ExtendedDataMode && this.comboBoxChannelEdm.SelectedIndex != -1 )
            {
                // The selected item is unboxed to byte, so the channel list must hold byte values;
                // any other item type throws here.
                byte channel = (byte)this.comboBoxChannelEdm.Items[this.comboBoxChannelEdm.SelectedIndex];
                this.Spa.Write(this.serial, data, channel);
                return;
            }
            else if (this.checkBoxDataOverAt.Enabled && this.checkBoxDataOverAt.Checked && this.comboBoxSimplePeerHandle.SelectedIndex != -1)
            {
                // The combo box index is used directly as an index into currentPeers, so the two
                // must stay in the same order.
                DevicePeer peer = currentPeers[this.comboBoxSimplePeerHandle.SelectedIndex];
                this.SendDataOverAt(peer.Handle, data);
                return;
            }

            this.Spa.Write(this.serial, data, 0);
        }

        /// <summary>
        /// Only new commands are inserted, at the top, so the newest is always index 0 and a
        /// repeated command keeps its old place. IndexOf compares with string equality, so commands
        /// that differ only in case are both kept.
        /// </summary>
        private void AddToCommandHistory(string atCommand)
        {
            if (this.comboBoxAtCommands.Items.IndexOf(atCommand) == -1)
            {
                this.comboBoxAtCommands.Items.Insert(0, atCommand);
            }

            // Removing index 24 while 25 or more entries exist caps the history at 24. With 25
            // items, one removal leaves 24.
            while (this.comboBoxAtCommands.Items.Count >= 25)
                this.comboBoxAtCommands.Items.RemoveAt(24);
        }

        /// <summary>
        /// Requires "at" at the start (case-insensitive, after trimming), followed by either
        /// nothing or a third character from the list below. Examples: "ATI9" and "at+gmi" pass,
        /// "attach" fails on 't', and " at " passes as bare "at".
        /// </summary>
        private bool IsAtCommand(string possibleCommand)
        {
            if (possibleCommand == null)
                return false;

            possibleCommand = possibleCommand.Trim();
            possibleCommand = possibleCommand.ToLower();

            // Check existance of at
            if (!possibleCommand.StartsWith(@"at"))
                return false;

            // Only at
            if (possibleCommand.Length == 2)
                return true;

            // AtE0
            // ATI9
            // AT&F
            // ATS3=
            // ATV3
            // ATZ
            // AT+GMI
            // ATO
            char[] commandLetters = {'e', 'i', 'o', 's', 'z', '+', '&'};
            // Length is at least 3 here, since shorter strings starting with "at" were handled
            // above.
            char thirdChar = possibleCommand[2];

            foreach (char letter in commandLetters)
            {
                if (thirdChar == letter)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Up and Down browse the history, where index 0 is the newest entry. Nothing happens when
        /// the history has fewer than two entries.
        /// </summary>
        private void comboBoxAtCommand_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Up: //up arrow
                        e.Handled = true;

                        if (this.comboBoxAtCommands.Items.Count > 1)
                        {
                            // With no selection, Up clears the text. Otherwise the index drops by
                            // one; from the top entry it becomes -1, so the box is cleared. The
                            // range check holds for any valid index.
                            if (this.comboBoxAtCommands.SelectedIndex == -1)
                                this.comboBoxAtCommands.Text = @"";
                            else if ((this.comboBoxAtCommands.Items.Count - 1) >= this.comboBoxAtCommands.SelectedIndex)
                                this.comboBoxAtCommands.SelectedIndex = this.comboBoxAtCommands.SelectedIndex - 1;

                            if (this.comboBoxAtCommands.SelectedIndex > -1)
                            {
                                this.comboBoxAtCommands.Text = this.comboBoxAtCommands.Items[this.comboBoxAtCommands.SelectedIndex].ToString();

                                this.comboBoxAtCommands.Select();
                                this.comboBoxAtCommands.Select(0, this.comboBoxAtCommands.Text.Length);
                            }
                            else
                                this.comboBoxAtCommands.Text = @"";
                        }
                        break;

                    case Keys.Down: //Down arrow
                        e.Handled = true;

                        if (this.comboBoxAtCommands.Items.Count > 1)
                        {
                            // Down from no selection goes to the newest entry. From the last entry
                            // the index stays put, so the oldest entry is shown again.
                            if (this.comboBoxAtCommands.SelectedIndex == -1)
                                this.comboBoxAtCommands.SelectedIndex = 0;
                            else if ((this.comboBoxAtCommands.Items.Count - 1) > this.comboBoxAtCommands.SelectedIndex)
                                this.comboBoxAtCommands.SelectedIndex = this.comboBoxAtCommands.SelectedIndex + 1;

                            this.comboBoxAtCommands.Text = this.comboBoxAtCommands.Items[this.comboBoxAtCommands.SelectedIndex].ToString();

                            this.comboBoxAtCommands.Select();
                            this.comboBoxAtCommands.Select(0, this.comboBoxAtCommands.Text.Length);
                        }

                        break;
                }
            }
            catch // ignore any errors
            {
                // Any exception while moving through the history just clears the box.
                this.comboBoxAtCommands.Text = @"";
            }
        }

        /// <summary>
        /// Save current settings (UART)
        /// </summary>
        private void buttonDisableFlowStore_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no serial port object.
            if (this.serialPort == null)
                return;

            ConsoleDeactivate();

            // With RTS/CTS handshaking, the saved flow-control setting is changed to None before
            // reconnecting. The reconnect finishes before any command is sent.
            if (this.serialPort.Handshake == Handshake.RequestToSend)
            {
                this.initFile.flowControl = "None";
                Disconnect();
                Thread.Sleep(500);
                Connect(false);
                Thread.Sleep(500);
            }

            try
            {
                // The commands go out in order with 500 ms between them: UART settings, then AT&W,
                // then AT+CPWROFF last so it follows the store. Write exceptions are ignored, and
                // the console is reactivated either way.
                string atCommand = @"AT+UMRS=115200,2,8,1,1,0" + "\r";
                this.Spa.Write(this.serial, atCommand, 0);
                Thread.Sleep(500);

                atCommand = @"AT&W" + "\r";
                this.Spa.Write(this.serial, atCommand, 0);
                Thread.Sleep(500);
    
                atCommand = @"AT+CPWROFF" + "\r";
                this.Spa.Write(this.serial, atCommand, 0);

            }
            catch (Exception)
            {
            }

            ConsoleActivate();
        }

        /// <summary>
        /// ST-Link drivers
        /// </summary>
        private void buttonDisableFlowStore_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks act here; any other mouse button returns at once.
            if (e.Button != MouseButtons.Right)
                return;

            try
            {
                // The zip next to the executable is unpacked to a fixed temp folder only when the
                // batch file is missing there. If that folder already holds some of the files,
                // ExtractToDirectory throws and control lands in the catch.
                string driversOverridePath = Path.Combine(Info.ExecutableFolder, "en.stsw-link009.zip");
                string driverFolder = Path.Combine(Path.GetTempPath(), "welranix", "s-center", "en.stsw-link009");
                string stLinkInstall = Path.Combine(driverFolder, "stlink_winusb_install.bat");

                if (!File.Exists(stLinkInstall))
                {
                    System.IO.Compression.ZipFile.ExtractToDirectory(driversOverridePath, driverFolder);
                }

                // WaitForExit blocks the UI thread until the batch file ends.
                Process driverInstall = new Process();
                driverInstall.StartInfo.FileName = stLinkInstall;
                driverInstall.Start();
                driverInstall.WaitForExit();
            }
            catch
            {
                // Any failure, including a missing zip, shows this one message.
                MessageBox.Show(@"Could not install ST-Link Drivers!", @"Error", MessageBoxButtons.OK);
            }

            return;
        }

        private void checkBoxBasicTCPFlush_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the check state to the Wi-Fi peer each time it changes.
            this.wifiPeer.FlushTx = this.checkBoxBasicTCPFlush.Checked;
        }

        /// <summary>
        /// Toggle data mode
        /// </summary>
        private void menuItemDataMode_Click(object sender, EventArgs e)
        {
            // Only the check mark flips here; no command is sent.
            this.menuItemDataMode.Checked = !this.menuItemDataMode.Checked;
        }

        /// <summary>
        /// Disconnect to cancel the gatt operation
        /// </summary>
        private void buttonBasicGattDisconnect_Click(object sender, EventArgs e)
        {
            // Forwards to the GATT disconnect handler, passing the form as sender and null event
            // args.
            buttonGattDisconnect_Click(this, null);
        }

        /// <summary>
        /// Update name
        /// </summary>
        private void buttonBTName_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();

            try
            {
                // If no Bluetooth address is known yet, the model and addresses are read from the
                // module and the search is repeated.
                LocalAddress address = this.localAddresses.Find(la => la.Type == LocalAddress.AddressType.Bluetooth);

                if (address == null)
                {
                    ReadDeviceModel();
                    ReadAddresses();
                }

                address = this.localAddresses.Find(la => la.Type == LocalAddress.AddressType.Bluetooth);

                if (address != null)
                {
                    // The name is the model name, a dash, and characters 6 to 11 of the raw
                    // address. A raw address shorter than 12 characters makes Substring throw, and
                    // the empty catch then ends the method with no command sent.
                    string name = this.module.ModelName + @"-" + address.RawAddress.Substring(6, 6);
                    this.textBoxBluetoothName.Text = name;
                    // The name is sent in quotes in AT+UBTLN, and the response is not used.
                    string atCommand = string.Format(@"AT+UBTLN=""{0}""{1}", name, "\r");
                    string response;
                    this.Spa.Write(this.serial, atCommand, out response);
                }
            }
            catch
            {
            }

            ConsoleActivate();
            return;
        }

        /// <summary>
        /// Ping
        /// </summary>
        public void buttonBasicPing_Click(object sender, System.EventArgs e)
        {
            // With the settings box checked, the retries, size, timeout, TTL and delay text are
            // sent along with the host; otherwise only the host is sent. The command goes through
            // Command rather than a direct serial write.
            AtCommand command = this.checkBoxPingSettings.Checked ?
                AtCommand.Ping(this.textBoxSimpleWiFiUrl.Text, this.textBoxBasicPingRetries.Text, this.textBoxBasicPingSize.Text, this.textBoxBasicPingTimeout.Text, this.textBoxBasicPingTtl.Text, this.textBoxBasicPingDelay.Text) :
                AtCommand.Ping(this.textBoxSimpleWiFiUrl.Text);

            this.Command(command);

        }

        /// <summary>
        /// Link to welranix website
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This link and the footprint picture both open the product page through
            // VisitProductWeb.
            VisitProductWeb();
        }

        /// <summary>
        /// Link to welranix website
        /// </summary>
        private void pictureBoxModuleFootprint_Click(object sender, EventArgs e)
        {
            VisitProductWeb();
        }
    }
}
