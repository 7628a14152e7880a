/*
 * Event handlers of the main form that drive a serial-attached module with AT commands, covering
 * the BLE role and advertised name, GATT server services and characteristics, default remote
 * peers, network status and a few WLAN and URL options. Most handlers put their device I/O between
 * ConsoleDeactivate and ConsoleActivate, send with Spa.Write(serial, ...) and take values out of
 * the reply with GetSubstring, using the text before the value and the text after it as
 * delimiters. State shared between handlers lives in form fields: the remotePeer array, the
 * networkStatuses and aclConnections lists, and heartRate and heartRateExample, which the GATT
 * timer reads. Exceptions are mostly caught and dropped, which leaves the controls as they were.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// Main Window for S-Center2
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Queries the BLE role and shows it in both the info text box and comboBoxSimpleLE.
        /// Setting SelectedIndex here raises comboBoxSimpleLE_SelectedIndexChanged, so the SPS
        /// connection role combo is enabled or disabled along with it.
        /// </summary>
        private void buttonBasicGattRole_Click(object sender, EventArgs e)
        {
            /// Transaction start 
            ConsoleDeactivate();
            /// Check BLE Power ON/OFF  or  Central/Peripheral Setting
            try
            {
                string cmd = "AT+UBTLE?" + "\r";
                string AT_Resp;
                bool Done = Spa.Write(serial, cmd, out AT_Resp);
                if (Done == true)
                {
                    string leRole;
                    // The role is the text between the "+UBTLE:" prefix and the trailing OK. For
                    // the reply "\r\n+UBTLE:2\r\nOK\r\n" this gives "2", which selects the
                    // peripheral text and combo index 2. Any value other than "0" to "3" leaves
                    // both controls unchanged.
                    leRole = GetSubstring(AT_Resp, "\r\n+UBTLE:", "\r\nOK\r\n");
                    leRole = leRole.Trim();
                    if (leRole.Equals("0"))
                    {
                        textBoxBtLeInfo.Text = "Bluetooth Low Energy is Disabled";
                        comboBoxSimpleLE.SelectedIndex = 0;
                    }
                    else if (leRole.Equals("1"))
                    {
                        textBoxBtLeInfo.Text = "Bluetooth Low Energy Central is Enabled";
                        comboBoxSimpleLE.SelectedIndex = 1;
                    }
                    else if (leRole.Equals("2"))
                    {
                        textBoxBtLeInfo.Text = "Bluetooth Low Energy Peripheral is Enabled";
                        comboBoxSimpleLE.SelectedIndex = 2;
                    }
                    else if (leRole.Equals("3"))
                    {
                        textBoxBtLeInfo.Text = "Low Energy Central + Peripheral is Enabled";
                        comboBoxSimpleLE.SelectedIndex = 3;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Runs after the catch, so the console is reactivated even when the write or the parse
            // throws.
            ConsoleActivate();
        }

        /// <summary>
        /// Reads the advertised name from the device, shows it, and builds the scan-data hex string
        /// from it in the same way as buttonBLEAdvName_Click.
        /// </summary>
        private void buttonAdvName_Click(object sender, EventArgs e)
        {
            string AdvName = null;
            /// Transaction start 
            ConsoleDeactivate();
            try
            {
                string cmd = "AT+UBTLN?" + "\r";
                string AT_Resp;
                bool Done = Spa.Write(serial, cmd, out AT_Resp);
                if (Done == true)
                {
                    // The closing quote is part of both delimiters, so AdvName holds the bare name
                    // without its quotes.
                    AdvName = GetSubstring(AT_Resp, "\r\n+UBTLN:\"", "\"\r\nOK\r\n");
                }
            }
            catch
            {
                // A failed parse leaves AdvName null, and the IsNullOrWhiteSpace check below then
                // skips every UI update.
                AdvName = null;
            }
            if (!string.IsNullOrWhiteSpace(AdvName))
            {
                textBoxBLEAdvName.Text = AdvName;
                string AdvNameInHex = StringToHex(AdvName, false, false);
                if (!string.IsNullOrWhiteSpace(AdvNameInHex))
                {
                    // The length byte counts the data bytes plus one more for the "09" type byte
                    // written after it. If the hex string has 6 digits (3 bytes), Len is 3 + 1 =
                    // 4, and the text becomes "04" + "09" + the hex.
                    int Len = (AdvNameInHex.Length / 2) + 1;
                    textBoxLEScanData.Text = Len.ToString("X2") + "09" + AdvNameInHex;
                }
            }
            ConsoleActivate();
        }

        /// <summary>
        /// Turns a dashed 128-bit UUID typed by the user into the same bytes in reverse order,
        /// written as uppercase hex.
        /// </summary>
        private void buttonUUIDtoHex_Click(object sender, EventArgs e)
        {
            // Dashes are removed before the emptiness check, so an input made only of dashes
            // returns without changing anything.
            string UUID128Text = textBoxUUID128.Text.Replace("-", "");
            UUID128Text = UUID128Text.Trim();
            if (string.IsNullOrWhiteSpace(UUID128Text))
            {
                return;
            }
            byte[] UUID128 = HexToData(UUID128Text);
            // The reversal works on whole bytes, so each pair of hex digits stays intact and only
            // the order of the pairs changes: bytes 12 34 56 become 56 34 12.
            Array.Reverse(UUID128, 0, UUID128.Length);
            UUID128Text = ByteArrayToString(UUID128);
            // ByteArrayToString writes lowercase digits, so the result is converted to uppercase
            // here.
            UUID128Text = UUID128Text.ToUpper();
            textBoxHexBytes.Text = UUID128Text;
        }
        /// <summary>
        /// Writes each byte as two lowercase hex digits with no separator. For example {0x0A, 0xFF}
        /// becomes "0aff". The builder starts with room for exactly two characters per byte.
        /// </summary>
        public string ByteArrayToString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
        /// <summary>
        /// Reverses the string one character at a time, so "abc" becomes "cba". Null and empty
        /// input are returned unchanged.
        /// </summary>
        public string Reverse(string text)
        {
            if (string.IsNullOrEmpty(text)) { return text; }
            StringBuilder reversed = new StringBuilder(text.Length);
            for (int i = text.Length - 1; i >= 0; i--)
            {
                reversed.Append(text[i]);
            }
            return reversed.ToString();
        }
        private void buttonEddystoneExample_Click(object sender, EventArgs e)
        {
            // Puts a fixed example advertising-data hex string into the text box. Nothing is sent
            // to the device.
            textBoxLEAdvertiseData.Text = "0303AAFE1316AAFE10F803676F6F2E676C2f417131387A46";
        }

        /// <summary>
        /// Builds the scan-data hex string from the name typed in the text box, using the same
        /// length and "09" layout as buttonAdvName_Click, but without reading anything from the
        /// device.
        /// </summary>
        private void buttonBLEAdvName_Click(object sender, EventArgs e)
        {
            string AdvName = textBoxBLEAdvName.Text;
            if (!string.IsNullOrWhiteSpace(AdvName))
            {
                string AdvNameInHex = StringToHex(AdvName, false, false);
                if (!string.IsNullOrWhiteSpace(AdvNameInHex))
                {
                    int Len = (AdvNameInHex.Length / 2) + 1;
                    textBoxLEScanData.Text = Len.ToString("X2") + "09" + AdvNameInHex;
                }
            }
            ConsoleActivate();
        }
        /// <summary>
        /// Lists the host's Ethernet adapters in comboBoxBasicBridgeMac as "MAC: description" and
        /// writes details of every adapter to the console.
        /// </summary>
        private void buttonBasicBridgeMac_Click(object sender, EventArgs e)
        {
            try
            {
                IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                Console.WriteLine("Interface information for {0}.{1}     ", computerProperties.HostName, computerProperties.DomainName);
                // When no interfaces are found, the method returns before the combo is cleared, so
                // the previous entries remain.
                if (nics == null || nics.Length < 1)
                {
                    return;
                }
                comboBoxBasicBridgeMac.Items.Clear();
                Console.WriteLine("  Number of interfaces .................... : {0}", nics.Length);
                foreach (NetworkInterface adapter in nics)
                {
                    IPInterfaceProperties properties = adapter.GetIPProperties();
                    Console.WriteLine();
                    Console.WriteLine(adapter.Description);
                    Console.WriteLine(string.Empty.PadLeft(adapter.Description.Length, '='));
                    Console.WriteLine("  Interface type .......................... : {0}", adapter.NetworkInterfaceType);
                    Console.Write("  Physical address ........................ : ");
                    PhysicalAddress address = adapter.GetPhysicalAddress();
                    byte[] bytes = address.GetAddressBytes();
                    // Only Ethernet adapters are added to the combo. Adapters of other types are
                    // written to the console and then skipped.
                    if (adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                    {
                        string MacId = null;
                        foreach (byte b in bytes)
                        {
                            // Each byte becomes two uppercase hex digits with no separator. For
                            // example 00 1A 2B 3C 4D 5E becomes "001A2B3C4D5E", which contains no
                            // ':' that could confuse the split in buttonBasicBridgeSetMac_Click.
                            MacId += b.ToString("X2");
                        }
                        if (!string.IsNullOrWhiteSpace(MacId))
                        {
                            string Text = MacId + ": " + adapter.Description;
                            comboBoxBasicBridgeMac.Items.Add(Text);
                            // This is set for every adapter that is added, so the combo text and
                            // tooltip end up showing the last Ethernet adapter in enumeration
                            // order.
                            comboBoxBasicBridgeMac.Text = Text;
                            toolTipToolbox.SetToolTip(comboBoxBasicBridgeMac, comboBoxBasicBridgeMac.Text);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the MAC shown in the bridge combo to the device and, if the write succeeds,
        /// reloads the configuration view.
        /// </summary>
        private void buttonBasicBridgeSetMac_Click(object sender, EventArgs e)
        {
            /// Transaction start 
            ConsoleDeactivate();
            try
            {
                // The combo text has the form "MAC: description", so the first field of the split
                // on ':' is the hex MAC alone.
                string[] Element = comboBoxBasicBridgeMac.Text.Split(':');

                string cmd = string.Format("AT+UMLA=2," + Element[0].Trim() + "\r");

                string AT_Resp;
                bool Done = Spa.Write(serial, cmd, out AT_Resp);
                if (Done == true)
                {
                    // Reloading the configuration happens only after a successful write, so a
                    // failed write leaves the view showing its old values.
                    buttonConfiguration_Click(this, null);
                }
            }
            catch
            {
            }
            ConsoleActivate();
        }

        private void comboBoxSimpleLE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The SPS connection role combo is enabled only for index 3, the choice the role query
            // labels as central plus peripheral.
            comboBoxBasicSpsConnectionRole.Enabled = comboBoxSimpleLE.SelectedIndex == 3;
        }

        /// <summary>
        /// Sends AT+UWSCA=0,3 and ignores the reply text and the success flag. Exceptions are
        /// dropped, and the console is reactivated in either case.
        /// </summary>
        private void buttonWiFiStationEnable_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                string cmd = "AT+UWSCA=0,3" + "\r";
                string str;
                Spa.Write(serial, cmd, out str);
            }
            catch
            {
            }
            ConsoleActivate();
        }

        /// <summary>
        /// Sends AT+UWSCA=0,4. Like the enable handler, it ignores the reply and drops any
        /// exception.
        /// </summary>
        private void buttonWiFiStationDisable_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                string cmd = "AT+UWSCA=0,4" + "\r";
                string str;
                Spa.Write(serial, cmd, out str);
            }
            catch
            {
            }
            ConsoleActivate();
        }
        private void ReadWiFiSRegisters()
        {
            // Runs the wifiConfiguration Get handler directly, passing a null parameter.
            wifiConfiguration_Get(wifiConfiguration, new GetParameterEventArgs(null));
        }
        /// <summary>
        /// Sends AT+UWCFG on its own when param is null, or "AT+UWCFG=" plus param otherwise. For
        /// example, param "1" gives "AT+UWCFG=1\r". The reply is parsed by AtResponse.From, with
        /// "\r" and "\n" passed as separators, and its Values rows are returned.
        /// </summary>
        private string[][] GetWiFiConfiguration(string param)
        {
            string command = "AT+UWCFG";
            if (param != null)
            {
                command += "=" + param;
            }
            string response = Command(AtCommand.Raw(command + "\r"));
            return AtResponse.From(response, "\r", "\n").Values;
        }

        private void networkStatusControl_AddressClick(object sender, MouseEventArgs e)
        {
            // Right click copies IP address to clipboard
            try
            {
                // Only a right click with a status present copies anything. Exceptions from the
                // clipboard call are caught and dropped.
                if (e.Button == MouseButtons.Right && networkStatusControl.NetworkStatus != null)
                {
                    string ipAdress = networkStatusControl.NetworkStatus.Addresses.Address;
                    Clipboard.SetDataObject(ipAdress);
                }
            }
            catch
            {
            };
        }

        /// <summary>
        /// ClearNetworks runs before either read, and the combo is rebuilt last, from the lists as
        /// the reads leave them. Each read runs only when the module reports support for the
        /// matching feature.
        /// </summary>
        private void buttonBasicNetworkStatus_Click(object sender, EventArgs e)
        {
            // get all network (and ACL connection) status
            ClearNetworks();
            if (module.SupportsFeature(DeviceFeature.WiFiStation))
            {
                ReadBasicNetworkStatus(-1);
            }
            if (module.SupportsFeature(DeviceFeature.BluetoothLowEnergy))
            {
                Transaction(ReadAclConnections);
            }

            // select the connection
            UpdateNetworkComboList();
        }

        // update the combo list
        private void UpdateNetworkComboList()
        {
            // Items are ordered with all networks first and ACL connections after them. For
            // example, networks 0 and 1 with ACL handle 3 give "Network 0", "Network 1", "ACL 3".
            List<string> items = new List<string>();

            foreach (NetworkStatus status in networkStatuses)
            {
                items.Add(string.Format("Network {0}", status.Handle));
            }
            foreach (AclConnection conn in aclConnections)
            {
                items.Add(string.Format("ACL {0}", conn.Handle));
            }

            comboBoxNetworkStatus.ReplaceItems(items);
            // The first entry is selected only when nothing is selected yet, so an existing
            // selection is kept after a refresh.
            if (comboBoxNetworkStatus.SelectedIndex == -1 && items.Count > 0)
            {
                comboBoxNetworkStatus.SelectedIndex = 0;
            }
        }

        // send command
        public void ReadBasicNetworkStatus(int networkId)
        {
            // A networkId of -1 sends the bare query. Any other value is added as "=id", so 2
            // gives "AT+UNSTAT=2\r".
            string command = networkId == -1 ? "AT+UNSTAT" + "\r" : string.Format("AT+UNSTAT={0}", networkId) + "\r";
            AtResponse atResponse = CommandAndResponse(AtCommand.Raw(command));
            // process response
            for (int i = 0; i < atResponse.Values.Length; i++)
            {
                // Each row is read as handle, status id, value, so it must have at least three
                // fields. A handle that does not parse falls back to 0.
                int handle = ParseIntOr(atResponse.Values[i][0], 0, NumberStyles.Any);
                // get the network
                NetworkStatus status = networkStatuses.Find(nw => nw.Handle == handle);
                // create one if we don't have one yet
                if (status == null)
                {
                    // A status object is created the first time a handle appears in a row, and
                    // later rows for the same handle update that object.
                    status = new NetworkStatus(handle);
                    networkStatuses.Add(status);
                }
                // see what we have
                switch (atResponse.Values[i][1])
                {
                    case "0":
                        status.Address = atResponse.Values[i][2];
                        break;
                    case "1":
                        // Up is true only when the value is exactly "1". Any other text sets it to
                        // false.
                        status.Up = "1".Equals(atResponse.Values[i][2]);
                        break;
                    case "2":
                        int type = ParseIntOr(atResponse.Values[i][2], 0, NumberStyles.Any);
                        // The parsed number is cast directly to the enum with no range check. An
                        // unparsable value becomes 0.
                        status.Type = (NetworkStatus.InterfaceType)type;
                        break;
                    case "101":
                        status.Addresses.Address = atResponse.Values[i][2];
                        break;
                    case "102":
                        status.Addresses.SubnetMask = atResponse.Values[i][2];
                        break;
                    case "103":
                        status.Addresses.DefaultGateway = atResponse.Values[i][2];
                        break;
                    case "104":
                        status.Addresses.PrimaryDns = atResponse.Values[i][2];
                        break;
                    case "105":
                        status.Addresses.SecondaryDns = atResponse.Values[i][2];
                        break;
                    case "201":
                        status.LinkLocalIpv6 = atResponse.Values[i][2];
                        break;
                    // These ids are matched and ignored. Ids that are not listed fall through the
                    // switch and change nothing.
                    case "210":
                        // reserved for interface specific extended status
                        break;
                    case "211":
                        // reserved for interface specific extended status
                        break;
                    case "212":
                        // reserved for interface specific extended status
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the selected default remote peer into the client fields. The scheme is stored as a
        /// decimal bit mask: bit 2 means always connected and bit 4 means external connect.
        /// </summary>
        private void listBoxDefaultRemotePeer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // check the parameter
            int index = listBoxDefaultRemotePeer.SelectedIndex;
            int scheme = 0;
            // The index must be a valid slot in remotePeer. This also covers -1, which the list
            // box reports when nothing is selected.
            if (index < 0 || index >= remotePeer.Length)
            {
                return;
            }
            // change peer id display
            comboBoxClientPeerId.Text = index.ToString();
            // Clear Connect Scheme data
            checkBoxClientAlwaysConnected.Checked = false;
            checkBoxClientExternalConnect.Checked = false;
            // A null address leaves the text box as it was. Otherwise the quotes added by
            // buttonUpdatePeer_Click are removed before display.
            if (remotePeer[index].BdAddress != null)
            {
                textBoxClientBdAddr.Text = remotePeer[index].BdAddress.Replace("\"", "");
            }
            try
            {
                if (!string.IsNullOrWhiteSpace(remotePeer[index].ConnectScheme))
                {
                    // A scheme that does not parse throws, and the catch leaves scheme at 0, so
                    // both checkboxes stay cleared.
                    scheme = int.Parse(remotePeer[index].ConnectScheme);
                }
            }
            catch
            {
            }
            // Scheme "6" sets both boxes. Scheme "2" sets only always connected, and "4" only
            // external connect.
            if ((scheme & 2) != 0)
            {
                checkBoxClientAlwaysConnected.Checked = true;
            }
            if ((scheme & 4) != 0)
            {
                checkBoxClientExternalConnect.Checked = true;
            }
        }

        //update the selsected peer item in side the client peer structure
        public void buttonUpdatePeer_Click(object sender, EventArgs e)
        {
            // Stores the typed peer in remotePeer and then writes it to the device with AT+UDDRP.
            ConsoleDeactivate();                    // Transaction start
            string id = comboBoxClientPeerId.Text;
            // check id
            if (string.IsNullOrWhiteSpace(id))
            {
                id = "0";
            }
            int peerId;
            try
            {
                // Text that is not a number falls back to peer 0, so "abc" updates slot 0.
                peerId = int.Parse(id);
            }
            catch
            {
                peerId = 0;
            }
            if (peerId >= 0 && peerId < remotePeer.Length)
            {
                int scheme = 0;
                // check for scheme
                if (checkBoxClientAlwaysConnected.Checked)
                {
                    // Both checked gives 2 | 4 = 6, which is sent as the decimal text "6".
                    scheme |= 2;
                }
                if (checkBoxClientExternalConnect.Checked)
                {
                    scheme |= 4;
                }
                //remote bluetooth address cannot be empty
                if (textBoxClientBdAddr.Text == null)
                {
                    textBoxClientBdAddr.Text = "";
                }
                // set remote peer addr
                remotePeer[peerId].BdAddress = "\"" + textBoxClientBdAddr.Text + "\"";
                // The address is stored with surrounding quotes, so an empty text box is stored as
                // two quote characters and the trimmed string is never empty.
                remotePeer[peerId].ConnectScheme = scheme.ToString();
            }
            // set BT address; an id outside the peers sends nothing
            if (peerId >= 0 && peerId < remotePeer.Length && (remotePeer[peerId].BdAddress != null) && (remotePeer[peerId].BdAddress.Trim() != "") && (remotePeer[peerId].BdAddress.Trim() != " ") && (!string.IsNullOrEmpty(remotePeer[peerId].ConnectScheme)))
            {
                // For id 1 with both boxes checked this sends AT+UDDRP=1,"<text>",6.
                string cmd = string.Format("AT+UDDRP={0},{1},{2}"+ "\r", peerId, remotePeer[peerId].BdAddress, remotePeer[peerId].ConnectScheme);
                string str;
                bool ok = Spa.Write(serial, cmd, out str);
                if (!ok)
                {
                    // A failed write clears the local slot and all the client fields, so the UI no
                    // longer shows a peer the device did not accept. A successful write leaves any
                    // earlier error indicator as it was.
                    remotePeer[peerId].BdAddress = null;
                    remotePeer[peerId].ConnectScheme = null;
                    comboBoxClientPeerId.Text = null;
                    checkBoxClientAlwaysConnected.Checked = false;
                    checkBoxClientExternalConnect.Checked = false;
                    textBoxClientBdAddr.Text = null;
                    errorProvider.SetError(comboBoxClientPeerId, "Could not set Default Remote Peer");
                }
            }
            ConsoleActivate();                                         // Transaction end
        }


        //read and refresh the selsected peer item in side the client peer structure
        public void buttonGetPeer_Click(object sender, EventArgs e)
        {
            // Reads one default remote peer from the device, stores it in remotePeer and the list
            // box, and shows it in the client fields.
            ConsoleDeactivate();                    // Transaction start
            string AT_Resp;
            int peerId;
            try
            {
                // peerId falls back to 0 when the text does not parse, but the command below uses
                // the raw text. For "x" it sends "AT+UDDRP=x", while the display logic uses slot
                // 0.
                peerId = int.Parse(comboBoxClientPeerId.Text);
            }
            catch
            {
                peerId = 0;
            }
            string cmd = string.Format("AT+UDDRP=" + comboBoxClientPeerId.Text.Trim() + "\r");
            bool Done = Spa.Write(serial, cmd, out AT_Resp);
            if (Done == true)
            {
                if (!string.IsNullOrWhiteSpace(AT_Resp))
                {
                    string DefaultRemoteReturn;
                    try
                    {
                        // The id is part of the prefix, so only the reply line for the requested
                        // id matches. The value ends at the next "\r\n".
                        DefaultRemoteReturn = GetSubstring(AT_Resp, "\r\n+UDDRP:" + comboBoxClientPeerId.Text.Trim() + ",", "\r\n").Trim();
                    }
                    catch
                    {
                        DefaultRemoteReturn = null;
                    }
                    // A reply for an id outside the peers, or without a scheme, is not taken.
                    if (!string.IsNullOrWhiteSpace(DefaultRemoteReturn) && DefaultRemoteReturn.Contains(",") && peerId >= 0 && peerId < remotePeer.Length)
                    {
                        // For the reply value "<addr>,2", the address becomes Element[0] and the
                        // scheme "2", and the list entry reads "0 - <addr>, 2" for peer 0.
                        string[] Element = DefaultRemoteReturn.Split(',');
                        remotePeer[peerId].Id = peerId.ToString().Trim();
                        remotePeer[peerId].BdAddress = Element[0].Trim();
                        remotePeer[peerId].ConnectScheme = Element[1].Trim();
                        listBoxDefaultRemotePeer.Items[peerId] = remotePeer[peerId].Id + " - " + remotePeer[peerId].BdAddress + ", " + remotePeer[peerId].ConnectScheme;
                    }
                }
            }

            // Setting -1 and then the peer's entry makes the selection change even when that
            // entry was already selected. An id that the list does not hold shows entry 0.
            comboBoxClientPeerId.SelectedIndex = -1;
            if (peerId < 0 || peerId >= comboBoxClientPeerId.Items.Count)
            {
                peerId = 0;
            }
            // Setting the index a second time, after the -1 above, forces a selection change, as
            // the comment above explains. Writing Text afterwards keeps the shown id in step with
            // peerId even after it was reset to 0.
            comboBoxClientPeerId.SelectedIndex = peerId;
            comboBoxClientPeerId.Text = peerId.ToString();
            // set remote peer addr; a peer never read has none, as it has no scheme
            textBoxClientBdAddr.Text = (remotePeer[peerId].BdAddress ?? "").Replace("\"", "");

            // int.Parse is not caught here, so a stored scheme that is not a number throws out of
            // the handler before ConsoleActivate.
            int scheme = (remotePeer[peerId].ConnectScheme != null) ? int.Parse(remotePeer[peerId].ConnectScheme) : 0;
            // These lines only set the boxes. A box that was already checked stays checked when
            // the peer's scheme lacks that bit.
            if ((scheme & 2) != 0)
            {
                checkBoxClientAlwaysConnected.Checked = true;
            }

            if ((scheme & 4) != 0)
            {
                checkBoxClientExternalConnect.Checked = true;
            }
            ConsoleActivate();                    // Transaction end
        }

        /// <summary>
        /// Clears every default remote peer slot on the device by writing an empty quoted address
        /// with scheme 0, then reloads the client view with ReadClient.
        /// </summary>
        private void buttonRemoveAllPeers_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();                    // Transaction start
            for (int peerId = 0; peerId < remotePeer.Length; peerId++)
            {
                //remote bluetooth address cannot be empty
                if (textBoxClientBdAddr.Text == null)
                {
                    textBoxClientBdAddr.Text = "";
                }
                // set remote peer addr
                remotePeer[peerId].BdAddress = "\"\"";
                remotePeer[peerId].ConnectScheme = "0";
                // set BT address
                if ((remotePeer[peerId].BdAddress != null) && (remotePeer[peerId].BdAddress.Trim() != "") && (remotePeer[peerId].BdAddress.Trim() != " ") && (!string.IsNullOrEmpty(remotePeer[peerId].ConnectScheme)))
                {
                    string cmd = string.Format("AT+UDDRP={0},{1},{2}"+"\r", peerId, remotePeer[peerId].BdAddress, remotePeer[peerId].ConnectScheme);
                    string str;
                    bool ok = Spa.Write(serial, cmd, out str);
                    // A failed write clears only that slot and the client fields, and the loop
                    // goes on to the next slot.
                    if (!ok)
                    {
                        remotePeer[peerId].BdAddress = null;
                        remotePeer[peerId].ConnectScheme = null;
                        comboBoxClientPeerId.Text = null;
                        checkBoxClientAlwaysConnected.Checked = false;
                        checkBoxClientExternalConnect.Checked = false;
                        textBoxClientBdAddr.Text = null;
                        errorProvider.SetError(comboBoxClientPeerId, "Could not set Default Remote Peer");
                    }
                }
            }
            // ReadClient runs once, after all the writes, whatever their results.
            ReadClient();
            ConsoleActivate();                                         // Transaction end
        }

        private void checkBoxKeepalive_CheckedChanged(object sender, EventArgs e)
        {
            // The keepalive text box is shown only while the box is checked.
            textBoxKeepalive.Visible = checkBoxKeepalive.Checked;
            if (checkBoxKeepalive.Checked)
            {
                // Running the text-change handler on check applies the text already in the box
                // without the user having to edit it. Unchecking sets wifiPeer.Keepalive to an
                // empty string instead.
                textBoxKeepalive_TextChanged(sender, e);
            }
            else
            {
                wifiPeer.Keepalive = "";
            }
        }

        private void showDialogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item toggles its own check mark each time it is clicked.
            showDialogToolStripMenuItem.Checked = !showDialogToolStripMenuItem.Checked;
        }

        private void buttonRemovePeer_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();                    // Transaction start
            string id = comboBoxClientPeerId.Text;
            // check id
            if (string.IsNullOrWhiteSpace(id))
            {
                id = "0";
            }
            // An id that is not a number, or is outside the peers, removes nothing.
            int peerId = ParseIntOr(id, -1);
            if (peerId < 0 || peerId >= remotePeer.Length)
            {
                // The early return reactivates the console itself, so each ConsoleDeactivate at
                // the top still has a matching ConsoleActivate.
                ConsoleActivate();                                         // Transaction end
                return;
            }
            //remote bluetooth address cannot be empty
            if (textBoxClientBdAddr.Text == null)
            {
                textBoxClientBdAddr.Text = "";
            }
            // set remote peer addr
            remotePeer[peerId].BdAddress = "\"\"";
            // The slot is cleared with an empty quoted address and scheme 0, and the local entry
            // and fields are reset whatever the write returns; the error only when it fails.
            remotePeer[peerId].ConnectScheme = "0";
            // set BT address
            string cmd = string.Format("AT+UDDRP={0},{1},{2}"+"\r", peerId, remotePeer[peerId].BdAddress, remotePeer[peerId].ConnectScheme);
            string str;
            bool ok = this.Spa.Write(serial, cmd, out str);
            remotePeer[peerId].BdAddress = null;
            remotePeer[peerId].ConnectScheme = null;
            comboBoxClientPeerId.Text = null;
            checkBoxClientAlwaysConnected.Checked = false;
            checkBoxClientExternalConnect.Checked = false;
            textBoxClientBdAddr.Text = null;
            if (!ok)
            {
                errorProvider.SetError(comboBoxClientPeerId, "Could not set Default Remote Peer");
            }
            // ReadClient reloads the client view after the slot has been cleared, whether or not
            // the write succeeded.
            ReadClient();
            ConsoleActivate();                                         // Transaction end
        }

        private void buttonClearWiFiAccessPoint_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler does not call ConsoleDeactivate. Any exception is shown in a
                // message box with the title "ERROR".
                ClearWiFiAccessPoint();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "ERROR");
            }
        }

        private void buttonGetWiFiAccessPoint_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();                                         // Transaction start
            try
            {
                // The exception message is shown to the user, and the console is reactivated after
                // the catch in either case.
                ReadWiFiAccessPoint();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "ERROR");
            }
            ConsoleActivate();
        }

        private void buttonSetWiFiAccessPoint_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();                                         // Transaction start
            try
            {
                // Handles errors in the same way as the get handler: the console is deactivated
                // around the write, and failures appear in a message box.
                WriteWiFiAccessPoint();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "ERROR");
            }
            ConsoleActivate();
        }

        /// <summary>
        /// Copies a file name from the selected storage node into the certificate or private key
        /// combo. The node text is split on commas into a kind and a name.
        /// </summary>
        private void treeViewWlanFileStorage_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeViewWlanFileStorage.SelectedNode == null)
            {
                return;
            }
            string[] Element = treeViewWlanFileStorage.SelectedNode.Text.Split(',');
            try
            {
                // A node text with no comma gives a single element and changes nothing.
                if (Element.Length > 1)
                {
                    // The checks are separate ifs, not an else-if chain, so a kind containing both
                    // "CC" and "PK" fills both combos. For example, "CC, name" puts "name" in the
                    // certificate combo.
                    if (Element[0].Contains("CC"))
                    {
                        comboBoxWlanClientCertification.Text = Element[1].Trim();
                    }
                    if (Element[0].Contains("PK"))
                    {
                        comboBoxWlanClientPrivateKey.Text = Element[1].Trim();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the selected service definition to the device and adds the reply to the active
        /// services list.
        /// </summary>
        private void buttonGattServerWriteService_Click(object sender, EventArgs e)
        {
            if (listBoxGattServerServices.SelectedIndex < 0)
            {
                return;
            }
            string Service = listBoxGattServerServices.Items[listBoxGattServerServices.SelectedIndex].ToString();
            if (!string.IsNullOrWhiteSpace(Service))
            {
                string[] Element = Service.Split(',');
                // The service index is the text before the first comma of the selected entry. For
                // the entry "12, ..." the command becomes AT+UBTGSER=12.
                string ServiceIndex = Element[0].Trim();
                if (!string.IsNullOrWhiteSpace(ServiceIndex))
                {
                    ConsoleDeactivate();
                    try
                    {
                        string Cmd = string.Format("AT+UBTGSER=" + ServiceIndex + "\r");
                        string AT_Resp;
                        bool Done = Spa.Write(serial, Cmd, out AT_Resp);
                        if (Done == true)
                        {
                            // Any reply containing "ERROR" adds nothing to the active list.
                            if (!AT_Resp.Contains("ERROR"))
                            {
                                string Active;
                                Active = GetSubstring(AT_Resp, "\r\n+UBTGSER:", "\r\nOK\r\n").Trim();
                                Active = Active.Trim();
                                try
                                {
                                    // Each active entry has the form "index, value", with the text
                                    // taken from between "+UBTGSER:" and the trailing OK.
                                    listBoxGattActiveServices.Items.Add(ServiceIndex + ", " + Active);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    ConsoleActivate();
                }
            }
        }

        /// <summary>
        /// Builds the characteristic property byte from the checkboxes, sends it with the read and
        /// write security levels, and adds the value handle from the reply to the active
        /// characteristics list.
        /// </summary>
        private void ButtonGattServerWriteCharacteristic_Click(object sender, EventArgs e)
        {
            if (listBoxGattServerCharacteristic.SelectedIndex < 0)
            {
                return;
            }
            string CharacteristicDef = listBoxGattServerCharacteristic.Items[listBoxGattServerCharacteristic.SelectedIndex].ToString();
            if (string.IsNullOrWhiteSpace(CharacteristicDef))
            {
                return;
            }
            string[] Element = CharacteristicDef.Split(',');
            string ChaIndex = Element[0].Trim();
            if (string.IsNullOrWhiteSpace(ChaIndex))
            {
                return;
            }
            ConsoleDeactivate();
            try
            {
                // Each flag is a distinct bit and is added at most once, so the sum equals a
                // bitwise OR and stays at or below 127. Read plus Notify gives 2 + 16 = 18, which
                // X2 formats as "12".
                Byte CharacteristicProperties = 0;
                if (checkBoxGattServerCharacteristicBroadcast.Checked)
                {
                    CharacteristicProperties += 1;
                }
                if (checkBoxGattServerCharacteristicRead.Checked)
                {
                    CharacteristicProperties += 2;
                }
                if (checkBoxGattServerCharacteristicWriteWithout.Checked)
                {
                    CharacteristicProperties += 4;
                }
                if (checkBoxGattServerCharacteristicWrite.Checked)
                {
                    CharacteristicProperties += 8;
                }
                if (checkBoxGattServerCharacteristicNotify.Checked)
                {
                    CharacteristicProperties += 16;
                }
                if (checkBoxGattServerCharacteristicIndication.Checked)
                {
                    CharacteristicProperties += 32;
                }
                if (checkBoxGattServerCharacteristicAuthWrite.Checked)
                {
                    CharacteristicProperties += 64;
                }
                // The security combos are zero-based, but the command uses values starting at 1,
                // so the first entry is sent as 1. With no selection, -1 + 1 sends 0.
                string Cmd = string.Format("AT+UBTGCHA={0},{1:X2},{2},{3}" + "\r", ChaIndex, CharacteristicProperties, comboBoxGattServerReadSecurity.SelectedIndex + 1, comboBoxGattServerWriteSecurity.SelectedIndex + 1);
                string AT_Resp;
                bool Done = Spa.Write(serial, Cmd, out AT_Resp);
                if (Done == true)
                {
                    if (!AT_Resp.Contains("ERROR"))
                    {
                        string ValHandle;
                        ValHandle = GetSubstring(AT_Resp, "\r\n+UBTGCHA:", "\r\nOK\r\n").Trim();
                        try
                        {
                            // Active entries have the form "index, value handle". The send
                            // handlers read the handle back from the second field.
                            listBoxGattActiveCharacteristic.Items.Add(ChaIndex + ", " + ValHandle);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            ConsoleActivate();
        }

        /// <summary>
        /// Sends a GATT notification with the value box text to the value handle of the selected
        /// active characteristic, on the connection handle typed in its text box.
        /// </summary>
        private void buttonGattServerSendNotification_Click(object sender, EventArgs e)
        {
            if (listBoxGattActiveCharacteristic.SelectedIndex < 0)
            {
                return;
            }
            string CharacteristicDef = listBoxGattActiveCharacteristic.Items[listBoxGattActiveCharacteristic.SelectedIndex].ToString();
            if (string.IsNullOrWhiteSpace(CharacteristicDef))
            {
                return;
            }
            string[] Element = CharacteristicDef.Split(',');
            // The value handle is the second comma field of the active entry that
            // ButtonGattServerWriteCharacteristic_Click added.
            string ValHandle = Element[1].Trim();
            if (!string.IsNullOrWhiteSpace(ValHandle))
            {
                ConsoleDeactivate();
                try
                {
                    if (heartRateExample)
                    {
                        // In example mode, the value box is set before the counter is incremented,
                        // so the values sent are 70, 71, ..., 99. After 99 the counter reaches 100
                        // and is reset to 70.
                        textBoxGattServerValue.Text = heartRate.ToString();
                        heartRate++;
                        if (heartRate > 99)
                        {
                            heartRate = 70;
                        }
                    }
                    // The connection handle, value handle and value are joined with commas exactly
                    // as typed, for example AT+UBTGSN=0,<handle>,72.
                    string Cmd = string.Format("AT+UBTGSN=" + textBoxGattServerConHandle.Text + "," + ValHandle + "," + textBoxGattServerValue.Text + "\r");
                    string AT_Resp;
                    Spa.Write(serial, Cmd, out AT_Resp);
                }
                catch
                {
                }
                ConsoleActivate();
            }
        }

        private void checkBoxGattServerTimer_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box only starts the timer. Unchecking it also ends example mode, so
            // later sends use the value box text unchanged.
            if (checkBoxGattServerTimer.Checked)
            {
                timerGattServerTimer.Enabled = true;
            }
            else
            {
                timerGattServerTimer.Enabled = false;
                heartRateExample = false;
            }
        }

        private void timerGattServerTimer_Tick(object sender, EventArgs e)
        {
            // The two checks are independent, so each tick sends a notification, an indication,
            // both or neither, depending on the characteristic checkboxes.
            if (checkBoxGattServerCharacteristicNotify.Checked)
            {
                buttonGattServerSendNotification_Click(this, null);
            }
            if (checkBoxGattServerCharacteristicIndication.Checked)
            {
                buttonGattServerSendIndication_Click(this, null);
            }
        }

        /// <summary>
        /// Works like buttonGattServerSendNotification_Click but sends AT+UBTGSI and never steps
        /// the example counter.
        /// </summary>
        private void buttonGattServerSendIndication_Click(object sender, EventArgs e)
        {
            if (listBoxGattActiveCharacteristic.SelectedIndex < 0)
            {
                return;
            }
            string CharacteristicDef = listBoxGattActiveCharacteristic.Items[listBoxGattActiveCharacteristic.SelectedIndex].ToString();
            if (string.IsNullOrWhiteSpace(CharacteristicDef))
            {
                return;
            }
            string[] Element = CharacteristicDef.Split(',');
            string ValHandle = Element[1].Trim();
            if (!string.IsNullOrWhiteSpace(ValHandle))
            {
                ConsoleDeactivate();

                try
                {
                    string Cmd = string.Format("AT+UBTGSI=" + textBoxGattServerConHandle.Text + "," + ValHandle + "," + textBoxGattServerValue.Text + "\r");
                    string AT_Resp;
                    Spa.Write(serial, Cmd, out AT_Resp);
                }
                catch
                {
                }

                ConsoleActivate();
            }
        }

        /// <summary>
        /// Acts as a toggle. While the timer runs, a click unchecks it, which stops the timer and
        /// example mode through checkBoxGattServerTimer_CheckedChanged. Otherwise the click sets up
        /// the example, adding first the service and then the characteristic.
        /// </summary>
        private void buttonGattServerExample_Click(object sender, EventArgs e)
        {
            if (checkBoxGattServerTimer.Checked)
            {
                checkBoxGattServerTimer.Checked = false;
                return;
            }
            heartRateExample = true;
            heartRate = 70;
            listBoxGattServerServices.SetSelected(11, true);
            buttonGattServerWriteService_Click(this, null);
            // The service added by the call above is the last active entry, so selecting Count - 1
            // selects it.
            listBoxGattActiveServices.SelectedIndex = listBoxGattActiveServices.Items.Count - 1;
            listBoxGattServerCharacteristic.SetSelected(44, true);
            checkBoxGattServerCharacteristicRead.Checked = false;
            checkBoxGattServerCharacteristicWrite.Checked = false;
            checkBoxGattServerCharacteristicIndication.Checked = false;
            // Read, write and indication are cleared and notify is set. The broadcast,
            // write-without-response and authenticated-write boxes keep whatever state they had.
            checkBoxGattServerCharacteristicNotify.Checked = true;
            ButtonGattServerWriteCharacteristic_Click(this, null);
            // The new characteristic is the last active entry. Selecting it gives the send
            // handlers its value handle.
            listBoxGattActiveCharacteristic.SelectedIndex = listBoxGattActiveCharacteristic.Items.Count - 1;
            // Checking the box starts the timer through its CheckedChanged handler, and from then
            // on each tick sends the next example value.
            checkBoxGattServerTimer.Checked = true;
        }

        private void comboBoxWlanAuthentication_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // No selection is treated as index 0. Index 0 enables the active key group, 1, 5 and 6
            // (the WPA kinds) the passphrase, 2 and 3 EAP, and 4 the EAP-TLS certificates. At most
            // one of them is enabled.
            int WlanAuthentication = comboBoxWlanAuthentication.SelectedIndex;
            if (WlanAuthentication == -1)
            {
                WlanAuthentication = 0;
            }
            groupBoxWlanActiveKey.Enabled = WlanAuthentication == 0;
            textBoxWlanPassphrase.Enabled = WlanAuthentication == 1 || WlanAuthentication > 4;
            groupBoxWlanEap.Enabled = (WlanAuthentication == 2) | (WlanAuthentication == 3);
            groupBoxWlanEapTlsCertificate.Enabled = WlanAuthentication == 4;
        }

        private void buttonUploadCert_Click(object sender, EventArgs e)
        {
            // Switches to the file storage tab of the common tab page.
            tabControlProduct.SelectedTab = tabPageCommon;
            tabControlCommon.SelectedTab = tabPageWlanFileStorage;
        }

        /// <summary>
        /// Copies the certificate and key names chosen in file storage into the EAP-TLS fields,
        /// then switches to the WLAN link tab.
        /// </summary>
        private void buttonUseCert_Click(object sender, EventArgs e)
        {

            comboBoxWlanCaCertificate.Text = comboBoxWlanTrustedRootCA.Text;
            comboBoxWlanEapTlsClientPrivateKey.Text = comboBoxWlanClientPrivateKey.Text;
            comboBoxWlanEapTlsClientCertificate.Text = comboBoxWlanClientCertification.Text;
            tabControlProduct.SelectedTab = tabPageWLAN;
            tabControlCmdWLAN.SelectedTab = tabPageWlanLink;
        }

        private void checkBoxBluetoothQoS_CheckedChanged(object sender, EventArgs e)
        {
            // Texts shorter than three characters are left alone. The first condition is covered
            // by the length check.
            if (textBoxSimpleBluetoothUrl.Text == "" || textBoxSimpleBluetoothUrl.Text.Length < 3)
            {
                return;
            }
            if (textBoxSimpleBluetoothUrl.Text.Contains("qos"))
            {
                if (checkBoxBluetoothCOA.Checked)
                {
                    // Setting Checked to a different value raises the checkbox's CheckedChanged
                    // event before the cut below runs.
                    checkBoxBluetoothCOA.Checked = false;
                    int Index = textBoxSimpleBluetoothUrl.Text.LastIndexOf("/?");
                    if (Index > 0)
                    {
                        // Remove(Index) cuts from the last "/?" to the end, dropping the whole
                        // option part. The Index > 0 test means a match at position 0 is not cut.
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text.Remove(Index);
                    }
                }
                else
                {
                    // Each removal cuts from the match to the end of the text. Unchecking QoS on
                    // "abc/?qos=1&esqseq=1" therefore leaves "abc", and the esqseq option is
                    // dropped along with it.
                    int Index = textBoxSimpleBluetoothUrl.Text.LastIndexOf("/?qos=1");
                    if (Index > 0)
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text.Remove(Index);
                    }
                    Index = textBoxSimpleBluetoothUrl.Text.LastIndexOf("&qos=1");
                    if (Index > 0)
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text.Remove(Index);
                    }
                }
            }
            else
            {
                if (checkBoxBluetoothQoS.Checked)
                {
                    // The first option is added with "/?" and any later one with "&". For example,
                    // "abc" becomes "abc/?qos=1", and then "abc/?qos=1&esqseq=1" if COA is also
                    // checked.
                    if (textBoxSimpleBluetoothUrl.Text.Contains("/?"))
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text + "&qos=1";
                    }
                    else
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text + "/?qos=1";
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors checkBoxBluetoothQoS_CheckedChanged for the esqseq option, with the roles of the
        /// two checkboxes swapped.
        /// </summary>
        private void checkBoxBluetoothCOA_CheckedChanged(object sender, EventArgs e)
        {
            if (textBoxSimpleBluetoothUrl.Text == "" || textBoxSimpleBluetoothUrl.Text.Length < 3)
            {
                return;
            }
            if (textBoxSimpleBluetoothUrl.Text.Contains("esqseq"))
            {
                if (checkBoxBluetoothQoS.Checked)
                {
                    // Setting Checked to a different value raises the QoS checkbox's
                    // CheckedChanged event before the cut below runs.
                    checkBoxBluetoothQoS.Checked = false;
                    int Index = textBoxSimpleBluetoothUrl.Text.LastIndexOf("/?");
                    if (Index > 0)
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text.Remove(Index);
                    }
                }
                else
                {
                    // As in the QoS handler, each cut removes everything from the match to the end
                    // of the text.
                    int Index = textBoxSimpleBluetoothUrl.Text.LastIndexOf("/?esqseq=1");
                    if (Index > 0)
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text.Remove(Index);
                    }
                    Index = textBoxSimpleBluetoothUrl.Text.LastIndexOf("&esqseq=1");
                    if (Index > 0)
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text.Remove(Index);
                    }
                }
            }
            else
            {
                if (checkBoxBluetoothCOA.Checked)
                {
                    if (textBoxSimpleBluetoothUrl.Text.Contains("/?"))
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text + "&esqseq=1";
                    }
                    else
                    {
                        textBoxSimpleBluetoothUrl.Text = textBoxSimpleBluetoothUrl.Text + "/?esqseq=1";
                    }
                }
            }
        }


        /// <summary>
        /// Sends AT+UBTLK="" to the device, then empties the link key box whether the write
        /// succeeds, fails or throws.
        /// </summary>
        private void buttonBluetoothSecurityClearStaticLinkkey_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                string AT_Resp;
                // The value between the quotes is empty, and Trim leaves the command unchanged
                // because it has no surrounding spaces.
                string cmd = "AT+UBTLK=" + "\"" + "" + "\"";
                string Cmd = string.Format(cmd.Trim() + "\r");
                Spa.Write(serial, Cmd, out AT_Resp);
            }
            catch
            {
            }
            textBoxBluetoothSecurityStaticLinkKey.Text = "";
            ConsoleActivate();
        }

        private void buttonBluetoothSecurityClearStaticLinkkey_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click fills the box with a fixed 32-digit hex value, which is 16 bytes.
            // Nothing is sent to the device.
            if (e.Button == MouseButtons.Right)
            {
                textBoxBluetoothSecurityStaticLinkKey.Text = "00112233445566778899AABBCCDDEEFF";
            }
        }
    }
}
