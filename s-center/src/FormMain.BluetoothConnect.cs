using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// Finding Bluetooth and Low Energy devices, connecting and listing peers, ACL links and the
    /// GATT client.
    /// </summary>
    public partial class FormMain
    {
        private readonly List<ServiceRecord> gattServices = new List<ServiceRecord>();
        private readonly List<CharRecord> gattCharacteristics = new List<CharRecord>();

        #region Find devices

        private void buttonSimpleFindBluetooth_Click(object sender, EventArgs e)
        {
            FindBluetoothDevices(nameRequestToolStripMenuItem.Checked);
        }

        /// <summary>
        /// A right click also asks every device found for its name (AT+UBTND).
        /// </summary>
        private void buttonSimpleFindBluetooth_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                FindBluetoothDevices(true);
            }
        }

        private void buttonSimpleFindBluetoothLE_Click(object sender, EventArgs e)
        {
            FindLowEnergyDevices(Spa.InquiryType.InquiryTypeLowEnergy);
        }

        /// <summary>
        /// A right click discovers passively, without scan requests.
        /// </summary>
        private void buttonSimpleFindBluetoothLE_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                FindLowEnergyDevices(Spa.InquiryType.InquiryTypeLowEnergyPassive);
            }
        }

        /// <summary>
        /// Inquiry lines are "address,rssi,class of device"; names come only from name discovery.
        /// </summary>
        private void FindBluetoothDevices(bool nameRequest)
        {
            List<string[]> devices = ParseFoundDevices("+UBTI", Inquire(Spa.InquiryType.InquiryTypeNormal), -1);
            if (nameRequest)
            {
                Transaction(() =>
                {
                    foreach (string[] device in devices)
                    {
                        AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTND=" + device[0] + "\r"));
                        if (response.Type == AtResponse.ResponseType.Ok && response.Values.Length > 0)
                        {
                            device[2] = StripQuotes(response.Values[0][0]);
                        }
                    }
                });
            }
            ShowFoundDevices(comboBoxSimpleFindBluetooth, devices);
        }

        /// <summary>
        /// Discovery lines are "address,rssi,name".
        /// </summary>
        private void FindLowEnergyDevices(Spa.InquiryType inquiryType)
        {
            ShowFoundDevices(comboBoxSimpleFindBluetoothLE, ParseFoundDevices("+UBTD", Inquire(inquiryType), 2));
        }

        /// <summary>
        /// The result lines of an inquiry or discovery, each without its prefix; none when it fails.
        /// </summary>
        private string[] Inquire(Spa.InquiryType inquiryType)
        {
            string[] lines = new string[0];
            if (!Linked)
            {
                return lines;
            }

            Cursor = Cursors.WaitCursor;
            Transaction(() =>
            {
                try
                {
                    Spa.Inquiry(serial, inquiryType, ref lines);
                }
                catch (Exception)
                {
                    // No answer in time: nothing found.
                }
            });
            Cursor = Cursors.Default;
            return lines;
        }

        /// <summary>
        /// One entry (address, rssi, name) a device. A device reported more than once, e.g. by its
        /// advertisement and then by its scan response, keeps one entry with the latest rssi and
        /// the name that one of the reports carried. nameIndex is the position of the name in a
        /// line, or -1 where the lines carry none.
        /// </summary>
        private static List<string[]> ParseFoundDevices(string prefix, string[] lines, int nameIndex)
        {
            var devices = new List<string[]>();
            foreach (string line in lines)
            {
                UnsolicitedResponse found = UnsolicitedResponse.From(prefix + ":" + line.Trim(), '\r', '\n');
                if (found == null || found.Values.Length < 2 || found.Values[0].Trim().Length == 0)
                {
                    continue;
                }

                string address = found.Values[0].Trim();
                string name = nameIndex >= 0 && found.Values.Length > nameIndex ? found.Values[nameIndex].Trim().Trim('"') : "";
                string[] device = devices.Find(d => d[0] == address);
                if (device == null)
                {
                    devices.Add(new[] { address, found.Values[1].Trim(), name });
                    continue;
                }
                device[1] = found.Values[1].Trim();
                if (name.Length > 0)
                {
                    device[2] = name;
                }
            }
            return devices;
        }

        /// <summary>
        /// Items read "address name (rssi dBm)"; the address is the first word.
        /// </summary>
        private static void ShowFoundDevices(ComboBox comboBox, List<string[]> devices)
        {
            comboBox.Items.Clear();
            foreach (string[] device in devices)
            {
                string name = device[2].Length > 0 ? " " + device[2] : "";
                comboBox.Items.Add(string.Format("{0}{1} ({2} dBm)", device[0], name, device[1]));
            }
            comboBox.Text = string.Format("{0} device{1} found", devices.Count, devices.Count == 1 ? "" : "s");
        }

        private static string SelectedFoundAddress(ComboBox comboBox)
        {
            if (comboBox.SelectedIndex < 0)
            {
                return null;
            }
            return comboBox.Items[comboBox.SelectedIndex].ToString().Split(' ')[0];
        }

        /// <summary>
        /// The chosen device becomes the Bluetooth peer, with the chosen profile.
        /// </summary>
        private void comboBoxSimpleFindBluetooth_SelectedIndexChanged(object sender, EventArgs e)
        {
            string address = SelectedFoundAddress(comboBoxSimpleFindBluetooth);
            if (address == null)
            {
                return;
            }
            textBoxSimpleBluetoothUrl.Text = comboBoxSimplePeerUrl.Text.Trim() + "://" + address;
            tabControlBasicConnect.SelectedTab = tabPageSimpleBluetooth;
        }

        /// <summary>
        /// The chosen device becomes the Low Energy peer and the GATT client's device.
        /// </summary>
        private void comboBoxSimpleFindBluetoothLE_SelectedIndexChanged(object sender, EventArgs e)
        {
            string address = SelectedFoundAddress(comboBoxSimpleFindBluetoothLE);
            if (address == null)
            {
                return;
            }
            textBoxSimpleBluetoothLEUrl.Text = address;
            textBoxGattAddress.Text = address;
            tabControlBasicConnect.SelectedTab = tabPageSimpleBluetoothLE;
        }

        /// <summary>
        /// Choosing the device that is already chosen raises no SelectedIndexChanged, so the peer
        /// fields are filled again here.
        /// </summary>
        private void comboBoxSimpleFindBluetoothLE_DropDownClosed(object sender, EventArgs e)
        {
            comboBoxSimpleFindBluetoothLE_SelectedIndexChanged(sender, e);
        }

        #endregion

        #region Bluetooth peer

        /// <summary>
        /// The URL with its scheme replaced, or given where it has none: "spp://0012F3000001/?qos=1"
        /// with "dun" gives "dun://0012F3000001/?qos=1", "0012F3000001" gives "dun://0012F3000001".
        /// </summary>
        private static string WithScheme(string url, string scheme)
        {
            int index = url.IndexOf("://", StringComparison.Ordinal);
            return scheme + "://" + (index < 0 ? url : url.Substring(index + 3));
        }

        private void comboBoxSimpleBluetoothProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxSimpleBluetoothUrl.Text = WithScheme(textBoxSimpleBluetoothUrl.Text.Trim(), comboBoxSimplePeerUrl.Text.Trim());
        }

        private void comboBoxSimpleBluetoothProfile_TextChanged(object sender, EventArgs e)
        {
            textBoxSimpleBluetoothUrl.Text = WithScheme(textBoxSimpleBluetoothUrl.Text.Trim(), comboBoxSimplePeerUrl.Text.Trim());
        }

        /// <summary>
        /// A profile typed into the URL shows in the profile choice.
        /// </summary>
        private void textBoxSimpleBluetoothUrl_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxSimpleBluetoothUrl, "");
            string scheme = Url.ParseFrom(textBoxSimpleBluetoothUrl.Text.Trim()).Scheme;
            if (comboBoxSimplePeerUrl.Items.Contains(scheme) && comboBoxSimplePeerUrl.Text != scheme)
            {
                comboBoxSimplePeerUrl.Text = scheme;
            }
        }

        /// <summary>
        /// The address of the Bluetooth peer URL, or null with an error mark where there is none.
        /// </summary>
        private string BluetoothPeerAddress()
        {
            string address = Url.ParseFrom(textBoxSimpleBluetoothUrl.Text.Trim()).Host;
            if (string.IsNullOrEmpty(address))
            {
                errorProvider.SetError(textBoxSimpleBluetoothUrl, "Find a device or type its address");
                return null;
            }
            return address;
        }

        private void buttonSimpleConnectBluetooth_Click(object sender, EventArgs e)
        {
            if (BluetoothPeerAddress() == null)
            {
                return;
            }
            ConnectBluetoothPeer(Url.ParseFrom(textBoxSimpleBluetoothUrl.Text.Trim()), checkBoxAlwaysConnectedBT.Checked, textBoxSimpleBluetoothUrl, textBoxBluetoothInfo);
        }

        /// <summary>
        /// Connects the peer now (AT+UDCP), or with Default Peer makes it default remote peer 0,
        /// always connected (AT+UDDRP), for the module to connect itself.
        /// </summary>
        private void ConnectBluetoothPeer(Url url, bool defaultPeer, Control field, TextBox info)
        {
            errorProvider.SetError(field, "");
            if (defaultPeer)
            {
                AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UDDRP=0,\"{0}\",2\r", url)));
                if (response.Type != AtResponse.ResponseType.Ok)
                {
                    errorProvider.SetError(field, "Could not set Default Remote Peer");
                    return;
                }
                info.Text = "Default remote peer 0: " + url;
                return;
            }

            DevicePeer peer = ConnectPeer(url);
            if (peer == null)
            {
                errorProvider.SetError(field, "Could not connect peer");
                return;
            }
            info.Text = string.Format("Peer {0} connected: {1}", peer.Handle, url);
            if (checkBoxEnterDataMode.Checked)
            {
                buttonDataMode_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The uuid box shows only for a search by UUID.
        /// </summary>
        private void comboBoxBasicServiceSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxBasicServiceSearchUUID.Visible = comboBoxBasicServiceSearch.Text.Trim() == "uuid";
        }

        /// <summary>
        /// Service search (AT+UBTSS=address,type[,uuid]) on the peer's address; the type is the
        /// choice's position: 0 all, 1 spp, 2 dun, 3 iphone, 4 uuid, 5 device id. Each service
        /// found is a line "address,type,channel,name".
        /// </summary>
        private void buttonBasicServiceSearch_Click(object sender, EventArgs e)
        {
            string address = BluetoothPeerAddress();
            int type = comboBoxBasicServiceSearch.FindStringExact(comboBoxBasicServiceSearch.Text);
            if (address == null || type < 0)
            {
                return;
            }

            string command = string.Format("AT+UBTSS={0},{1}", address, type);
            if (comboBoxBasicServiceSearch.Text.Trim() == "uuid")
            {
                command += "," + textBoxBasicServiceSearchUUID.Text.Trim();
            }
            AtResponse response = CommandAndResponse(AtCommand.Raw(command + "\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                textBoxBluetoothInfo.Text = "Service search failed";
                return;
            }

            var services = response.Values
                .Where(service => service.Length >= 4)
                .Select(service => string.Format("{0}, channel {1}", StripQuotes(service[3]), service[2]))
                .ToArray();
            textBoxBluetoothInfo.Lines = services.Length > 0 ? services : new[] { "No services found" };
        }

        /// <summary>
        /// Starts bonding with the peer over Bluetooth classic (AT+UBTB=address,0); the module
        /// reports the result as an event in the console.
        /// </summary>
        private void buttonSimpleBond_Click(object sender, EventArgs e)
        {
            string address = BluetoothPeerAddress();
            if (address == null)
            {
                return;
            }

            bool started = CommandAndResponse(AtCommand.Raw("AT+UBTB=" + address + ",0\r")).Type == AtResponse.ResponseType.Ok;
            textBoxBluetoothInfo.Text = (started ? "Bonding with " : "Could not bond with ") + address;
        }

        /// <summary>
        /// The devices bonded over Bluetooth classic (AT+UBTBD=0), a line "+UBTBD:address" each.
        /// </summary>
        private void buttonSimpleReadBonded_Click(object sender, EventArgs e)
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTBD=0\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }
            var bonded = response.Values.Select(device => "Bonded: " + StripQuotes(device[0])).ToArray();
            textBoxBluetoothInfo.Lines = bonded.Length > 0 ? bonded : new[] { "No bonded devices" };
        }

        #endregion

        #region Peers

        /// <summary>
        /// Lists the connected peers (AT+UDLP?) in the peer handles and the Bluetooth ones in the
        /// connection status.
        /// </summary>
        private void buttonStatus_Click(object sender, EventArgs e)
        {
            buttonBasicListPeers_Click(sender, e);

            var bluetooth = currentPeers.Where(peer => peer.Scheme != null && (peer.Scheme.Contains("spp") || peer.Scheme.Contains("sps") || peer.Scheme.Contains("dun"))).ToList();
            labelSimpleBTState.Text = bluetooth.Count == 0 ? "Not Connected" : string.Format("Connected ({0})", bluetooth.Count);
            labelSimpleBTAddress.Text = bluetooth.Count == 0 ? "-" : string.Join(", ", bluetooth.Select(peer => peer.RemoteAddress));
        }

        /// <summary>
        /// Disconnects the peer whose handle is chosen (AT+UDCPC).
        /// </summary>
        private void buttonSimpleDisconnectPeer_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(comboBoxSimplePeerHandle, "");
            var peer = comboBoxSimplePeerHandle.SelectedItem as DevicePeer;
            if (peer == null)
            {
                return;
            }
            if (!DisconnectPeer(peer.Handle.ToString(CultureInfo.InvariantCulture)))
            {
                errorProvider.SetError(comboBoxSimplePeerHandle, "Could not disconnect peer");
            }
        }

        #endregion

        #region Low Energy

        /// <summary>
        /// Sets the Low Energy role (AT+UBTLE), with an SPS server and the model and address as name
        /// where asked, then stores the settings and restarts the module, as the role needs.
        /// </summary>
        private void buttonSimpleEnableLE_Click(object sender, EventArgs e)
        {
            int role = comboBoxSimpleLE.FindStringExact(comboBoxSimpleLE.Text);
            if (role < 0 || !Linked)
            {
                return;
            }

            if (CommandAndResponse(AtCommand.Raw(string.Format("AT+UBTLE={0}\r", role))).Type != AtResponse.ResponseType.Ok)
            {
                textBoxBtLeInfo.Text = "Could not set the Low Energy role";
                return;
            }
            if (checkBoxSps.Checked && role != 0)
            {
                Transaction(AddSpsServer);
                buttonBTName_Click(sender, e);
            }

            Cursor = Cursors.WaitCursor;
            Transaction(() =>
            {
                string response;
                Spa.Write(serial, "AT&W\r", out response);
                Spa.Write(serial, "AT+CPWROFF\r", out response);
                AwaitStartup();
            });
            Cursor = Cursors.Default;
            buttonBasicGattRole_Click(sender, e);
        }

        /// <summary>
        /// Adds an SPS server (type 6) in the first free server id, unless there is one.
        /// </summary>
        private void AddSpsServer()
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UDSC?\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            var used = response.Values.Where(server => server.Length > 1 && server[1] != "0").ToList();
            if (used.Any(server => server[1] == "6"))
            {
                return;
            }
            int id = Enumerable.Range(0, ServerConfiguration.DefaultModuleCapacity)
                .Where(i => !used.Any(server => server[0] == i.ToString(CultureInfo.InvariantCulture)))
                .DefaultIfEmpty(-1)
                .First();
            if (id >= 0)
            {
                Command(AtCommand.Raw(string.Format("AT+UDSC={0},6\r", id)));
            }
        }

        private void buttonSimpleConnectPeerLE_Click(object sender, EventArgs e)
        {
            string address = textBoxSimpleBluetoothLEUrl.Text.Trim();
            if (address.Length == 0)
            {
                errorProvider.SetError(textBoxSimpleBluetoothLEUrl, "Find a device or type its address");
                return;
            }

            var url = new Url(comboBoxSimplePeerLEUrl.Text.Trim(), address);
            if (checkBoxBLECOA.Checked)
            {
                url["esqseq"] = "1";
            }
            ConnectBluetoothPeer(url, checkBoxAlwaysConnectedBTLE.Checked, textBoxSimpleBluetoothLEUrl, textBoxBtLeInfo);
        }

        /// <summary>
        /// Connects an ACL link to the Low Energy peer, for the GATT client.
        /// </summary>
        private void buttonGattConnect_Click(object sender, EventArgs e)
        {
            string address = textBoxSimpleBluetoothLEUrl.Text.Trim();
            int handle = ConnectAcl(address);
            textBoxBtLeInfo.Text = handle < 0 ? "Could not connect ACL to " + address : string.Format("ACL {0} connected to {1}", handle, address);
        }

        /// <summary>
        /// Connects an ACL link (AT+UBTACLC=address) and waits for its event
        /// "+UUBTACLC:handle,type,address". The handle, or -1, goes to the GATT client.
        /// </summary>
        private int ConnectAcl(string address)
        {
            int handle = -1;
            if (address.Length == 0)
            {
                return handle;
            }

            Transaction(() =>
            {
                if (CommandAndResponse(AtCommand.Raw("AT+UBTACLC=" + address + "\r")).Type != AtResponse.ResponseType.Ok)
                {
                    return;
                }
                UnsolicitedResponse connected = AwaitUnsolicitedResponse();
                if (connected != null && connected.ResponseLine == "+UUBTACLC" && connected.Values.Length > 0)
                {
                    handle = ParseIntOr(connected.Values[0].Trim(), -1);
                }
            });

            if (handle >= 0)
            {
                textBoxGattConHandle.Text = handle.ToString(CultureInfo.InvariantCulture);
                textBoxGattAddress.Text = address;
            }
            return handle;
        }

        /// <summary>
        /// Reads the ACL links (AT+UBTACLS?, a line "handle,type,address" each) and the status of
        /// each (AT+UBTCST=handle, a line "tag,value" each: 0 connection interval in 1.25 ms,
        /// 1 failed connection events, 2 supervision timeout in ms, 3 MTU, 4 PDU, 5 data length
        /// extension, 6 local role).
        /// </summary>
        private void ReadAclConnections()
        {
            aclConnections.Clear();
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTACLS?\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            foreach (string[] link in response.Values)
            {
                int handle = ParseIntOr(link[0], -1);
                if (link.Length < 3 || handle < 0)
                {
                    continue;
                }

                var connection = new AclConnection(handle, link[2].Trim());
                AtResponse status = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBTCST={0}\r", handle)));
                foreach (string[] parameter in status.Values.Where(p => p.Length > 1))
                {
                    int value = ParseIntOr(parameter[1]);
                    switch (parameter[0])
                    {
                        case "0":
                            connection.ConnectionInterval = value;
                            break;
                        case "1":
                            connection.ConnectionEvents = value;
                            break;
                        case "2":
                            connection.SupervisionTimeout = value;
                            break;
                        case "3":
                            connection.Mtu = value;
                            break;
                        case "4":
                            connection.Pdu = value;
                            break;
                        case "5":
                            connection.DataLengthExtension = value == 1;
                            break;
                        case "6":
                            connection.LocalRole = (AclConnection.Role)value;
                            break;
                    }
                }
                aclConnections.Add(connection);
            }
        }

        #endregion

        #region GATT client

        private void buttonConnectGatt2_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxGattAddress, "");
            ClearGattClient();
            if (ConnectAcl(textBoxGattAddress.Text.Trim()) < 0)
            {
                errorProvider.SetError(textBoxGattAddress, "Could not connect");
                return;
            }
            if (checkBoxGATTdiscoverOnConnect.Checked)
            {
                buttonGattDiscoverServices_Click(sender, e);
            }
        }

        /// <summary>
        /// Closes the ACL link (AT+UBTACLD); its event "+UUBTACLD:handle" shows in the console.
        /// </summary>
        private void buttonGattDisconnect_Click(object sender, EventArgs e)
        {
            Command(AtCommand.Raw("AT+UBTACLD=" + textBoxGattConHandle.Text.Trim() + "\r"));
            ClearGattClient();
        }

        private void ClearGattClient()
        {
            gattServices.Clear();
            gattCharacteristics.Clear();
            listBoxGattServices.Items.Clear();
            listBoxGattChar.Items.Clear();
            ClearGattCharacteristic();
        }

        private void ClearGattCharacteristic()
        {
            textBoxGattAttr.Text = "";
            textBoxGattNotifyHandle.Text = "";
            labelGattProperties.Text = "N/A";
            errorProvider.SetError(textBoxGattReadWriteValue, "");
            errorProvider.SetError(comboBoxGattClientNotification, "");
        }

        /// <summary>
        /// Primary services (AT+UBTGDP=handle), a line "handle,start,end,uuid" each, the uuid in hex.
        /// </summary>
        private void buttonGattDiscoverServices_Click(object sender, EventArgs e)
        {
            ClearGattClient();
            errorProvider.SetError(textBoxGattConHandle, "");
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTGDP=" + textBoxGattConHandle.Text.Trim() + "\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                errorProvider.SetError(textBoxGattConHandle, "Could not discover services");
                return;
            }

            foreach (string[] service in response.Values.Where(s => s.Length >= 4))
            {
                try
                {
                    gattServices.Add(new ServiceRecord(service[1], service[2], service[3], true));
                }
                catch (FormatException)
                {
                }
                catch (OverflowException)
                {
                }
            }
            listBoxGattServices.Items.AddRange(gattServices.Select(service => (object)service.GetStr()).ToArray());
        }

        /// <summary>
        /// The characteristics of the chosen service (AT+UBTGDCS=handle,start,end).
        /// </summary>
        private void listBoxGattServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = listBoxGattServices.SelectedIndex;
            if (index < 0 || index >= gattServices.Count)
            {
                return;
            }

            ServiceRecord service = gattServices[index];
            textBoxGattStartHandle.Text = service.startHandle.ToString(CultureInfo.InvariantCulture);
            textBoxGattEndHandle.Text = service.endHandle.ToString(CultureInfo.InvariantCulture);
            gattCharacteristics.Clear();
            listBoxGattChar.Items.Clear();
            ClearGattCharacteristic();

            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBTGDCS={0},{1},{2}\r", textBoxGattConHandle.Text.Trim(), service.startHandle, service.endHandle)));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }
            gattCharacteristics.AddRange(response.Values.Select(ParseCharacteristic).Where(characteristic => characteristic != null));
            // "attribute handle, properties, value handle, name": the value handle is the third field.
            listBoxGattChar.Items.AddRange(gattCharacteristics
                .Select(c => (object)string.Format("{0}, {1}, {2}, {3}", c.attrHandle, c.properties.GetDesc(), c.valueHandle, c.uuid.GetDesc().Trim()))
                .ToArray());
        }

        /// <summary>
        /// A characteristic line "handle,attribute handle,properties,value handle,uuid", the
        /// properties and uuid in hex, e.g. "0,2,12,3,2A19" is Battery Level with Read and Notify;
        /// null for a line of another form.
        /// </summary>
        private static CharRecord ParseCharacteristic(string[] values)
        {
            if (values.Length < 5)
            {
                return null;
            }
            try
            {
                string properties = Convert.ToByte(values[2].Trim(), 16).ToString(CultureInfo.InvariantCulture);
                return new CharRecord(values[1].Trim(), properties, values[3].Trim(), values[4].Trim(), true);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }

        /// <summary>
        /// Shows the chosen characteristic and finds its client configuration descriptor
        /// (AT+UBTGDCD=handle,value handle,end), which notifications are set through.
        /// </summary>
        private void listBoxGattChar_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = listBoxGattChar.SelectedIndex;
            if (index < 0 || index >= gattCharacteristics.Count)
            {
                return;
            }

            ClearGattCharacteristic();
            CharRecord characteristic = gattCharacteristics[index];
            int properties = ParseIntOr(characteristic.properties.properties);
            string uuid = characteristic.uuid.uuid.Length <= 5 ? ParseIntOr(characteristic.uuid.uuid).ToString("X4") : characteristic.uuid.uuid;
            textBoxGattAttrHandle.Text = characteristic.attrHandle.ToString(CultureInfo.InvariantCulture);
            textBoxGattValueHandle.Text = characteristic.valueHandle.ToString(CultureInfo.InvariantCulture);
            textBoxGattValue.Text = textBoxGattValueHandle.Text;
            textBoxGattUuid.Text = uuid;
            textBoxGattPropert.Text = properties.ToString("X2");
            labelGattProperties.Text = characteristic.properties.GetDesc();
            textBoxGattAttr.Lines = new[]
            {
                characteristic.uuid.GetDesc().Trim(),
                "UUID: " + uuid,
                string.Format("Handles: {0}, value {1}", characteristic.attrHandle, characteristic.valueHandle),
                "Properties: " + characteristic.properties.GetDesc()
            };

            // Notify (0x10) or Indicate (0x20): the descriptors lie between the value and the next
            // characteristic, or the end of the service.
            if ((properties & 0x30) == 0)
            {
                return;
            }
            int end = index + 1 < gattCharacteristics.Count ? gattCharacteristics[index + 1].attrHandle - 1 : ParseIntOr(textBoxGattEndHandle.Text, characteristic.valueHandle);
            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBTGDCD={0},{1},{2}\r", textBoxGattConHandle.Text.Trim(), characteristic.valueHandle, end)));
            foreach (string[] descriptor in response.Values.Where(d => d.Length >= 4))
            {
                try
                {
                    var record = new CharDescRecord(descriptor[2].Trim(), descriptor[3].Trim(), true);
                    if (record.uuid.uuid == ((int)Uuid.Uuids.CLIENT_CHAR_CONFIG).ToString(CultureInfo.InvariantCulture))
                    {
                        textBoxGattNotifyHandle.Text = record.attrHandle.ToString(CultureInfo.InvariantCulture);
                    }
                }
                catch (FormatException)
                {
                }
                catch (OverflowException)
                {
                }
            }
        }

        /// <summary>
        /// Reads the value (AT+UBTGR=handle,value handle), answered "handle,value handle,hex".
        /// </summary>
        private void buttonGattRead_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxGattReadWriteValue, "");
            string valueHandle = textBoxGattValueHandle.Text.Trim();
            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBTGR={0},{1}\r", textBoxGattConHandle.Text.Trim(), valueHandle)));
            if (response.Type != AtResponse.ResponseType.Ok || response.Values.Length == 0 || response.Values[0].Length < 3)
            {
                errorProvider.SetError(textBoxGattReadWriteValue, "Could not read");
                return;
            }

            string hex = response.Values[0][2].Trim();
            textBoxGattReadWriteValue.Text = hex;
            CharRecord characteristic = gattCharacteristics.Find(c => c.valueHandle.ToString(CultureInfo.InvariantCulture) == valueHandle);
            if (characteristic != null)
            {
                characteristic.value = new CharValue(characteristic.uuid, hex);
                textBoxGattAttr.AppendText("\r\nValue: " + characteristic.GetValueAsString());
            }
        }

        private void buttonGattWrite_Click(object sender, EventArgs e)
        {
            GattWrite("AT+UBTGW");
        }

        private void buttonGattWriteNoResponse_Click(object sender, EventArgs e)
        {
            GattWrite("AT+UBTGWN");
        }

        /// <summary>
        /// Writes the hex value to the value handle: command=handle,value handle,hex.
        /// </summary>
        private void GattWrite(string command)
        {
            errorProvider.SetError(textBoxGattReadWriteValue, "");
            string hex = textBoxGattReadWriteValue.Text.Trim();
            if (!IsHex(hex))
            {
                errorProvider.SetError(textBoxGattReadWriteValue, "Hex digits, two a byte");
                return;
            }
            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("{0}={1},{2},{3}\r", command, textBoxGattConHandle.Text.Trim(), textBoxGattValueHandle.Text.Trim(), hex)));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                errorProvider.SetError(textBoxGattReadWriteValue, "Could not write");
            }
        }

        /// <summary>
        /// Writes the client configuration (AT+UBTGWC=handle,descriptor handle,configuration):
        /// 0 none, 1 notifications, 2 indications, 3 both. They arrive as events in the console.
        /// </summary>
        private void buttonGattClientNotification_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(comboBoxGattClientNotification, "");
            string descriptor = textBoxGattNotifyHandle.Text.Trim();
            if (descriptor.Length == 0 || comboBoxGattClientNotification.SelectedIndex < 0)
            {
                errorProvider.SetError(comboBoxGattClientNotification, "Choose a characteristic that notifies or indicates");
                return;
            }
            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBTGWC={0},{1},{2}\r", textBoxGattConHandle.Text.Trim(), descriptor, comboBoxGattClientNotification.SelectedIndex)));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                errorProvider.SetError(comboBoxGattClientNotification, "Could not set");
            }
        }

        #endregion
    }
}
