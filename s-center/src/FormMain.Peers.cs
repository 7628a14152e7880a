/*
 * These are the main form's handlers for many module features: NFC, Bluetooth out-of-band keys,
 * PAN, factory reset, the peer list, Wi-Fi access point actions, certificate MD5 hashes, parameter
 * registries, leaving extended data mode (EDM) and HTTP requests sent through the module. Handlers
 * that call Spa.Write on serial directly wrap those calls in ConsoleDeactivate and
 * ConsoleActivate. Others go through Command, CommandAndResponse or Transaction. The shared peer
 * list currentPeers is rebuilt by the list handler, grown by ConnectPeer and shrunk by
 * DisconnectPeer. An HTTP request goes from httpForm_HttpEvent to PerformHttpRequest, which finds
 * or connects a peer, picks a channel, prepares the transfer, runs it and then disconnects any
 * peer it opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using welranix.IO.Protocols;
using FlashTool;

namespace welranix.s_center
{
    public partial class FormMain : Form, ICommandable
    {
        /// <summary>
        /// On focus, any text that contains "Static" is wiped, so the user starts typing into an
        /// empty box rather than appending to that text.
        /// </summary>
        private void textBoxBluetoothSecurityStaticLinkKey_Enter(object sender, EventArgs e)
        {
            if (textBoxBluetoothSecurityStaticLinkKey.Text.Contains("Static"))
            {
                textBoxBluetoothSecurityStaticLinkKey.Text = "";
            }
        }

        /// <summary>
        /// The OOB temp key is fetched in two steps. AT+UBTOTK=0 is sent and its result and any
        /// exception are ignored, then AT+UBTOTK? is queried for the value. Both try blocks catch
        /// everything, so ConsoleActivate at the end runs in every case.
        /// </summary>
        private void buttonBluetoothOOBGenerate_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                string response;
                string atString = "AT+UBTOTK=0";
                // string.Format receives no arguments here, so the result is just the trimmed
                // command followed by a carriage return.
                string stringToWrite = string.Format(atString.Trim() + "\r");
                Spa.Write(serial, stringToWrite, out response);
            }
            catch
            {
            }
            try
            {
                string response;
                string stringToWrite = "AT+UBTOTK?\r";
                bool result = Spa.Write(serial, stringToWrite, out response);
                if (result)
                {
                    // With an OK reply, the text between "+UBTOTK:" and the closing OK goes into
                    // the box. A reply without OK shows "No Supported". A false result from
                    // Spa.Write leaves the box as it was, and an exception clears it.
                    textBoxOOBTempKey.Text = response.Contains("OK") ? GetSubstring(response, "\r\n+UBTOTK:", "\r\nOK\r\n") : "No Supported";
                }
            }
            catch
            {
                textBoxOOBTempKey.Text = "";
            }
            ConsoleActivate();
        }
        
        /// <summary>
        /// Errors from GetNfc are shown in a message box, and the console is reactivated after
        /// either outcome.
        /// </summary>
        private void buttonNFCGet_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                GetNfc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"ERROR");
            }
            ConsoleActivate();
        }

        private void buttonNFGSet_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                SetNfc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"ERROR");
            }
            ConsoleActivate();
        }
        
        /// <summary>
        /// Only resets the form through ClearNfc. No command is sent to the module.
        /// </summary>
        private void buttonNFCClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearNfc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"ERROR");
            }
        }
        /// <summary>
        /// Reads the NFC mode and the NFC URI type from the module into the radio buttons, and does
        /// nothing while the NFC tab is disabled.
        /// </summary>
        private void GetNfc()
        {
            if (!tabPageNFC.Enabled)
            {
                return;
            }

            // ClearNfc unchecks the three mode buttons first. If the query fails or returns a
            // value other than 0, 1 or 2, no mode button stays checked.
            ClearNfc();
            string response;
            string stringToWrite = "AT+UNFCEN?\r";
            bool result = Spa.Write(serial, stringToWrite, out response);
            if (result)
            {
                // Reply values map as 0 to disabled, 1 to OOB and 2 to URI.
                string value = GetSubstring(response, "\r\n+UNFCEN:", "\r\nOK\r\n").Trim();
                if (value.Equals("0"))
                {
                    radioButtonNfcDisabled.Checked = true;
                }
                else if (value.Equals("1"))
                {
                    radioButtonNfcOOB.Checked = true;
                }
                else if (value.Equals("2"))
                {
                    radioButtonNfcUri.Checked = true;
                }

            }
            stringToWrite = "AT+UNFCURI?\r";
            result = Spa.Write(serial, stringToWrite, out response);
            if (result)
            {
                // Only the first comma-separated field is used, so a reply such as 1,"text"
                // selects the URL button from the "1".
                string value = GetSubstring(response, "\r\n+UNFCURI:", "\r\nOK\r\n").Split(',')[0].Trim();
                if (value.Equals("0"))
                {
                    radioButtonNfcUriDisabled.Checked = true;
                }
                else if (value.Equals("1"))
                {
                    radioButtonNfcUriUrl.Checked = true;
                }
                else if (value.Equals("2"))
                {
                    radioButtonNfcUriApplink.Checked = true;
                }

            }
        }

        /// <summary>
        /// Writes the checked NFC mode and then the checked URI type to the module. If no button in
        /// a group is checked, that group sends nothing. A failed write unchecks the button and
        /// marks it through errorProvider.
        /// </summary>
        private void SetNfc()
        {
            if (!tabPageNFC.Enabled)
            {
                return;
            }

            // The loop walks an ArrayList copy of the tab's controls, so ClearErrors does not
            // iterate the live collection.
            foreach (Control control in new System.Collections.ArrayList(tabPageNFC.Controls))
            {
                ClearErrors(control);
            }
            string response;
            string stringToWrite;

            if (radioButtonNfcDisabled.Checked)
            {
                stringToWrite = "AT+UNFCEN=0\r";
                bool result = Spa.Write(serial, stringToWrite, out response);
                if (!result)
                {
                    radioButtonNfcDisabled.Checked = false;
                    errorProvider.SetError(radioButtonNfcDisabled, "Could not set NFC enabled");
                }
            }
            else if (radioButtonNfcOOB.Checked)
            {
                stringToWrite = "AT+UNFCEN=1\r";
                bool result = Spa.Write(serial, stringToWrite, out response);
                if (!result)
                {
                    radioButtonNfcOOB.Checked = false;
                    errorProvider.SetError(radioButtonNfcOOB, "Could not set NFC enabled");
                }
            }
            else if (radioButtonNfcUri.Checked)
            {
                stringToWrite = "AT+UNFCEN=2\r";
                bool result = Spa.Write(serial, stringToWrite, out response);
                if (!result)
                {
                    radioButtonNfcUri.Checked = false;
                    errorProvider.SetError(radioButtonNfcUri, "Could not set NFC enabled");
                }
            }

            if (radioButtonNfcUriDisabled.Checked)
            {
                stringToWrite = "AT+UNFCURI=0\r";
                bool result = Spa.Write(serial, stringToWrite, out response);
                if (!result)
                {
                    radioButtonNfcUriDisabled.Checked = false;
                    errorProvider.SetError(radioButtonNfcUriDisabled, "Could not set NFC enabled");
                }
            }
            else if (radioButtonNfcUriUrl.Checked)
            {
                // The URL text is sent as typed, wrapped in quotes after type 1. Type 2 below does
                // the same with the applink text.
                stringToWrite = string.Format("AT+UNFCURI=1,\"" + textBoxNfcUrl.Text + "\"\r");
                bool result = Spa.Write(serial, stringToWrite, out response);
                if (!result)
                {
                    radioButtonNfcUriUrl.Checked = false;
                    errorProvider.SetError(radioButtonNfcUriUrl, "Could not set NFC enabled");
                }
            }
            else if (radioButtonNfcUriApplink.Checked)
            {
                stringToWrite = string.Format("AT+UNFCURI=2,\"" + textBoxNfcApplink.Text + "\"\r");
                bool result = Spa.Write(serial, stringToWrite, out response);
                if (!result)
                {
                    radioButtonNfcUriApplink.Checked = false;
                    errorProvider.SetError(radioButtonNfcUriApplink, "Could not set NFC enabled");
                }
            }
        }
        /// <summary>
        /// Unchecks only the three mode buttons and clears error marks on every control on the NFC
        /// tab.
        /// </summary>
        private void ClearNfc()
        {
            radioButtonNfcDisabled.Checked = false;
            radioButtonNfcOOB.Checked = false;
            radioButtonNfcUri.Checked = false;
            foreach (Control control in new System.Collections.ArrayList(tabPageNFC.Controls))
            {
                ClearErrors(control);
            }
        }
        /// <summary>
        /// Sends the PAN settings as AT+UBTPANC parameters 0 to 4 and 100 to 107, all inside one
        /// Transaction. Nothing is sent while the PAN tab is disabled.
        /// </summary>
        private void buttonPanSet_Click(object sender, EventArgs e)
        {
            if (!tabPageBasicPan.Enabled)
            {
                return;
            }

            Transaction(() =>
            {
                Command(AtCommand.Raw("AT+UBTPANC=0," + (checkBoxBasicPanStartup.Checked ? "1" : "0") + "\r"));
                // The local and remote roles are sent as the raw combo box indexes.
                Command(AtCommand.Raw(string.Format("AT+UBTPANC=1,{0}\r", comboBoxBluetoothPanLocal.SelectedIndex)));
                Command(AtCommand.Raw(string.Format("AT+UBTPANC=2,{0}\r", comboBoxBluetoothPanRemote.SelectedIndex)));
                Command(AtCommand.Raw("AT+UBTPANC=3," + textBoxPanName.Text + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=4," + textBoxBasicPanAddress.Text + "\r"));
                // Parameter 100 gets 2 when DHCP is chosen and 1 for a static address.
                Command(AtCommand.Raw("AT+UBTPANC=100," + (radioButtonPanDhcp.Checked ? "2" : "1") + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=101," + networkPan.Address + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=102," + networkPan.SubNetMask + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=103," + networkPan.DefaultGateway + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=104," + networkPan.PrimaryDns + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=105," + networkPan.SecondaryDns + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=106," + (checkBoxBasicPanDhcpServer.Checked ? "1" : "0") + "\r"));
                Command(AtCommand.Raw("AT+UBTPANC=107," + (checkBoxBasicPanAddressConflict.Checked ? "1" : "0") + "\r"));
            });
        }

        /// <summary>
        /// Local index 1 forces the remote combo to 0, allows the DHCP server box, disables DHCP,
        /// selects a static IP, and clears and disables the name and address boxes. Any other index
        /// forces the remote to 1, clears and disables the DHCP server box, and enables the rest.
        /// </summary>
        private void comboBoxBluetoothPanLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool enable = comboBoxBluetoothPanLocal.SelectedIndex == 1;
            comboBoxBluetoothPanRemote.SelectedIndex = enable ? 0 : 1;

            checkBoxBasicPanDhcpServer.Enabled = enable;
            if (!enable)
            {
                checkBoxBasicPanDhcpServer.Checked = false;
            }

            radioButtonPanDhcp.Enabled = !enable;
            if (enable)
            {
                radioButtonPanStaticIp.Checked = true;
            }
            
            textBoxPanName.Enabled = !enable;
            if (enable)
            {
                textBoxPanName.Text = "";
            }
            
            textBoxBasicPanAddress.Enabled = !enable;
            if (enable)
            {
                textBoxBasicPanAddress.Text = "";
            }
        }
        /// <summary>
        /// A left click does a confirmed factory reset and restart. A right click drives a timed
        /// DTR pattern on the open port.
        /// </summary>
        private void buttonFactoryConfiguration_MouseUp(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // This returns before ConsoleDeactivate, so there is nothing to reactivate.
                    if (serial == null)
                    {
                        return;
                    }

                    ConsoleDeactivate();
                    if (MessageBox.Show("This will erase all the configuration on the module, are you sure?", "Warning!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        try
                        {
                            string response;
                            string atString = "AT+UFACTORY\r";
                            bool result = Spa.Write(serial, atString, out response);
                            // The module is powered off only if the factory command succeeded, and
                            // the reconnect below needs both writes to succeed.
                            if (result)
                            {
                                atString = "AT+CPWROFF\r";
                                result = Spa.Write(serial, atString, out response);
                            }
                            if (result)
                            {
                                // A reconnect happens only when the port differs from 115200 baud,
                                // 8 data bits, 1 stop bit, no parity and RTS handshake. The init
                                // file values are rewritten to those settings before
                                // Connect(false) reopens the port.
                                if (serialPort.BaudRate != 115200 || serialPort.Handshake != Handshake.RequestToSend || serialPort.DataBits != 8 || serialPort.StopBits != StopBits.One || serialPort.Parity != Parity.None)
                                {
                                    // Disconnect as we will change the baudrate
                                    Disconnect();
                                    // Update the UI
                                    buttonChangeBaud.Text = "3 Mbps";
                                    initFile.baudRate = "115200";
                                    initFile.flowControl = "CTS/RTS";
                                    initFile.dataBits = "8";
                                    initFile.stopBits = "1";
                                    initFile.parity = "None";
                                    Connect(false);
                                }
                            }
                        }
                        catch
                        {
                            // ignore
                        }
                    }
                    ConsoleActivate();
                    return;

                case MouseButtons.Right:
                    try
                    {
                        if (serialPort != null)
                        {
                            if (serialPort.IsOpen)
                            {
                                // DTR is held low for 1.5 s, pulsed high and low five times at 80
                                // ms each (0.8 s), then left for 5 s before its original state
                                // comes back. These sleeps block the calling thread for about 7.3
                                // s.
                                bool originalDtr = serialPort.DtrEnable;
                                serialPort.DtrEnable = false;
                                Thread.Sleep(1500);
                                for (int i = 0; i < 5; i++)
                                {
                                    serialPort.DtrEnable = true;
                                    Thread.Sleep(80);
                                    serialPort.DtrEnable = false;
                                    Thread.Sleep(80);
                                }
                                Thread.Sleep(5000);
                                serialPort.DtrEnable = originalDtr;
                            }
                        }
                    }
                    catch
                    {
                        // ignore
                    }
                    // Any other mouse button does nothing.
                    break;
            }
        }

        private void checkBoxPingSettings_CheckedChanged(object sender, EventArgs e)
        {
            var show = checkBoxPingSettings.Checked;
            textBoxBasicPingRetries.Visible = show;
            textBoxBasicPingSize.Visible = show;
            textBoxBasicPingTimeout.Visible = show;
            textBoxBasicPingTtl.Visible = show;
            textBoxBasicPingDelay.Visible = show;
        }

        /// <summary>
        /// Rebuilds currentPeers from the AT+UDLP? reply. The reply is parsed with the command
        /// terminator and response formatter characters as strings. A non-OK reply returns before
        /// the list is cleared, so the old peers stay.
        /// </summary>
        private void buttonBasicListPeers_Click(object sender, EventArgs e)
        {
            var lineEnding = Spa.CommandTerminator.ToString();
            var encoding = Spa.ResponseFormatter.ToString();
            var response = AtResponse.From(Command(AtCommand.Raw("AT+UDLP?\r")), lineEnding, encoding);
            if (!response.Type.Equals(AtResponse.ResponseType.Ok))
            {
                return;
            }
            currentPeers.Clear();
            foreach (var row in response.Values)
            {
                // Rows whose handle column is "0" are skipped.
                if ("0".Equals(row[0]))
                {
                    continue;
                }

                try
                {
                    // A handle that is not an integer throws here, and that row is dropped by the
                    // catch below.
                    int handle = int.Parse(row[0]);
                    DevicePeer peer = new DevicePeer(handle);

                    // The returned values are padded with quotes, so we need to strip 'em.
                    peer.Scheme = StripQuotes(row[1]);
                    // Column 1 holds the scheme and column 3 the remote address. Column 2 is not
                    // used.
                    peer.RemoteAddress = StripQuotes(row[3]);
                    // RegisterPeer also moves the handle combo box selection to the newest peer.
                    RegisterPeer(peer);
                }
                catch
                {
                    // Handle conversion to int fails, or the .ctor fails.
                    // Ignore and keep parsing
                }
            }
        }

        /// <summary>
        /// Removes one pair of surrounding double quotes. "\"abc\"" becomes "abc", "abc" comes back
        /// unchanged, and null or empty input gives "".
        /// </summary>
        private string StripQuotes(string maybeQuoted)
        {
            if (String.IsNullOrEmpty(maybeQuoted))
            {
                return "";
            }

            if (!maybeQuoted.StartsWith("\"") || !maybeQuoted.EndsWith("\""))
            {
                return maybeQuoted;
            }

            // A length of 2 means the text is just the two quotes, so the result is empty.
            if (maybeQuoted.Length == 2)
            {
                return "";
            }

            return maybeQuoted.Substring(1, maybeQuoted.Length - 2);
        }

        /// <summary>
        /// Sends access point action 3 for id 0 and ignores both the result and any exception. The
        /// Deactivate handler below does the same with action 4.
        /// </summary>
        private void buttonWiFiAccessPointActivate_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                string stringToWrite = "AT+UWAPCA=0,3\r";
                string response;
                Spa.Write(serial, stringToWrite, out response);
            }
            catch
            {
                // ignore
            }
            ConsoleActivate();
        }

        private void buttonWiFiAccessPointDeactivate_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            try
            {
                string stringToWrite = "AT+UWAPCA=0,4\r";
                string response;
                Spa.Write(serial, stringToWrite, out response);
            }
            catch
            {
                // ignore
            }
            ConsoleActivate();
        }

        /// <summary>
        /// Only the text before the first ':' in the combo box is sent as the action, so a combo
        /// text of "4:x" sends AT+UWAPCA=0,4.
        /// </summary>
        private void buttonWiFiAccessPointSetAction_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            string response;
            var dataToAP = comboBoxWiFiAccessPointAction.Text.Split(':');
            string stringToWrite = string.Format("AT+UWAPCA=0," + dataToAP[0] + "\r");
            Spa.Write(serial, stringToWrite, out response);
            ConsoleActivate();
        }

        private void buttonWiFiChannels_Click(object sender, EventArgs e)
        {
            // Fills the box with a fixed comma-separated list of 37 channel numbers.
            textBoxChannelList.Text = "1,2,3,4,5,6,7,8,9,10,11,12,13,36,40,44,48,52,56,60,64,100,104,108,112,116,120,124,128,132,136,140,149,153,157,161,165";
        }

        /// <summary>
        /// Lists PAN entries one per line as the first column followed by the second column in dB,
        /// for example "name (-40 dB)". A non-OK reply leaves the box untouched.
        /// </summary>
        private void buttonBasicPanList_Click(object sender, EventArgs e)
        {
            var response = CommandAndResponse(AtCommand.Raw("AT+UBTPANLIST?\r"));
            if (!(response.Type == AtResponse.ResponseType.Ok))
            {
                return;
            }

            ClearMultilineTextBox(textBoxPanList);
            var value = new StringBuilder();
            foreach (var row in response.Values)
            {
                value.Append(row[0] + " (" + row[1] + " dB)\r\n");
            }
            textBoxPanList.Text = value.ToString();
        }

        private void nameRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only flips the menu item's check mark. Other code reads the state from Checked.
            nameRequestToolStripMenuItem.Checked = !nameRequestToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Hashes a chosen .der file with MD5 and prints the lowercase hex digest to the console.
        /// The buffer is sized from the file length reported by FileInfo. Any error goes to a
        /// message box, and the stream is closed in the finally block with close errors ignored.
        /// </summary>
        private void buttonCertificateMd5_Click(object sender, EventArgs e)
        {
            Stream filestream = null;
            OpenFileDialog openFileDialog = new OpenFileDialog {Filter = @"Certificates (*.der)|*.der"};
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    filestream = openFileDialog.OpenFile();
                    // Open file for reading 
                    BufferedStream readStream = new BufferedStream(filestream);

                    // Get file length   
                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    long size = fileInfo.Length;

                    // Copy to byte array    
                    byte[] content = new byte[size];
                    // Read initial chunk of file    
                    int bytesRead = readStream.Read(content, 0, (int)size);

                    // Create a new MD5 hash generator object.   
                    using (MD5 md5Hash = MD5.Create())
                    {
                        // Convert byte array into a string using an overloaded version of the method.
                        string hash = GetMd5Hash(md5Hash, content);

                        textBoxConsole.AppendText("\r\n");
                        textBoxConsole.AppendText(@"The MD5 hash of " + Path.GetFileName(openFileDialog.FileName) + @" is: " + hash);
                        textBoxConsole.AppendText("\n\n");
                    }
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, @"ERROR");
                }
                finally
                {
                    try
                    {
                        if (filestream != null)
                        {
                            filestream.Close();
                        }
                    }
                    catch
                    {
                        // Ignore
                    }
                }
            }
        }

        // Hash an input string and return the hash as a 32 character hexadecimal string. 
        private static string GetMd5Hash(MD5 md5Hash, byte[] input)
        {

            // Convert the input byte array to a MD5 hash data   
            byte[] data = md5Hash.ComputeHash(input);

            // Create a new Stringbuilder to collect the bytes    
            // and create a string.    
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data     
            // and format each one as a hexadecimal string.   
            foreach (byte element in data)
            {
                // "x2" writes each byte as two lowercase hex digits, so 10 becomes "0a" and 255
                // becomes "ff".
                sBuilder.Append(element.ToString("x2"));
            }

            // Return the hexadecimal string.    
            return sBuilder.ToString();
        }

        /// <summary>
        /// Opens the product resources page in the default handler, adding the module's model name
        /// as a query unless the name is "UNKNOWN". Any failure to start it is reported in a
        /// message box.
        /// </summary>
        private void VisitProductWeb()
        {
            try
            {
                string searchTarget = module.ModelName == "UNKNOWN" ? "https://www.products.example/en/product-resources" : "https://www.products.example/en/product-resources?query=" + module.ModelName;
                Process.Start(searchTarget);
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to launch browser");
            }
        }

        private void textBoxKeepalive_TextChanged(object sender, EventArgs e)
        {
            // The three handlers here copy each edit straight into wifiPeer as the user types,
            // with no validation.
            wifiPeer.Keepalive = textBoxKeepalive.Text;
        }

        private void textBoxWifiPeerPort_TextChanged(object sender, EventArgs e)
        {
            wifiPeer.Port = textBoxWifiPeerPort.Text;
        }

        private void checkBoxUnicast_CheckedChanged(object sender, EventArgs e)
        {
            wifiPeer.Unicast = checkBoxUnicast.Checked;
        }

        /// <summary>
        /// Connects to the peer URL and registers it. A non-OK reply returns null. Otherwise the
        /// first field of the first reply row is parsed as the handle, and a non-numeric value
        /// throws to the caller.
        /// </summary>
        private DevicePeer ConnectPeer(Url url)
        {
            var response = CommandAndResponse(AtCommand.ConnectPeer(url.ToString()));
            if (!(response.Type == AtResponse.ResponseType.Ok))
            {
                // Something went wrong.
                return null;
            }
            DevicePeer peer = new DevicePeer(int.Parse(response.Values[0][0]));
            peer.Scheme = url.Scheme;
            string addr = url.Host;
            // The stored address is "host:port" when a port exists, for example "h" and "80" give
            // "h:80". PerformHttpRequest compares against this same form when it looks for a peer
            // to reuse.
            if (!string.IsNullOrEmpty(url.Port))
            {
                addr = addr + ":" + url.Port;
            }
            peer.RemoteAddress = addr;

            RegisterPeer(peer);
            return peer;
        }

        /// <summary>
        /// The peer leaves currentPeers only after the module answers OK. Otherwise it stays listed
        /// and false is returned.
        /// </summary>
        private bool DisconnectPeer(string handle)
        {
            var response = CommandAndResponse(AtCommand.DisconnectPeer(handle));
            if (!response.Type.Equals(AtResponse.ResponseType.Ok))
            {
                return false;
            }

            UnregisterPeer(handle);
            return true;
        }

        /// <summary>
        /// Duplicates are ignored through Contains, which uses DevicePeer equality. UnregisterPeer
        /// removes peers with a fresh DevicePeer built from the handle, so it also depends on that
        /// equality.
        /// </summary>
        private void RegisterPeer(DevicePeer peer)
        {
            if (currentPeers.Contains(peer))
            {
                return;
            }
            currentPeers.Add(peer);
            // Count - 1 is the position of the peer just added.
            comboBoxSimplePeerHandle.SelectedIndex = currentPeers.Count - 1;
        }

        /// <summary>
        /// A handle that does not parse as an integer is ignored, and the list stays unchanged.
        /// </summary>
        private void UnregisterPeer(string handle)
        {
            try
            {
                var converted = int.Parse(handle);
                DevicePeer temporaryPeer = new DevicePeer(converted);
                currentPeers.Remove(temporaryPeer);
            }
            catch
            {
                // ignore
            }
        }

        private void bindForm_BindChannel(object sender, BindingEventArgs args)
        {
            // The bind form's requests are handed to bindingManager with this form as the command
            // target. UpdateBindings later copies the manager's channels and pairs back into the
            // bind form.
            bindingManager.ChannelBind(args.FirstSource, args.SecondSource, this);
        }

        private void bindForm_BindStreams(object sender, BindingEventArgs args)
        {
            bindingManager.StreamBind(args.FirstSource, args.SecondSource, this);
        }

        private void bindForm_ReadBinds(object sender, EventArgs args)
        {
            bindingManager.GetBindings(this);
        }

        private void UpdateBindings(object sender, EventArgs args)
        {
            bindForm.Channels = bindingManager.Channnels;
            bindForm.Binds = bindingManager.BindsAsPairs;
        }

        /// <summary>
        /// Runs TryExitEdm and hides the EDM controls whenever Spa.ExtendedDataMode is now off.
        /// That includes the case where EDM was never on and TryExitEdm returned false.
        /// </summary>
        private bool ExitsFromEdm(bool toDataMode = false)
        {
            var result = TryExitEdm(toDataMode);
            if (!Spa.ExtendedDataMode)
            {
                ShowEdmControls(false);
            }

            return result;
        }

        /// <summary>
        /// Returns false only when EDM is not active. Cancelling, a failed query, an exception or a
        /// completed exit all return true, so callers cannot tell an exit from a cancel by the
        /// result.
        /// </summary>
        private bool TryExitEdm(bool toDataMode) 
        {
            if (!Spa.ExtendedDataMode)
            {
                return false;
            }
            DialogResult result = MessageBox.Show(
                "To exit EDM s-center needs to restart the module.\r\ns-center may or may not need to save current configuration\r\nContinue?",
                "Exit EDM",
                MessageBoxButtons.OKCancel);

            if (result != DialogResult.OK)
            {
                return true;
            }
            
            ConsoleDeactivate();
            try
            {
                string response;
                if (!Spa.Write(serial, "AT+UMSM?\r", out response)
                    || !response.Contains("OK"))
                {
                    return true;
                }
                
                // The mode is the single character after the first ':' in the reply, so "+UMSM:2"
                // gives 2. A missing or non-digit character throws and lands in the catch.
                int index = response.IndexOf(":")+1;
                int currentMode = int.Parse(response.Substring(index, 1));

                // When the stored mode already matches the target (0 to stay in command mode, 1
                // for data mode), AT+UMSTAT=1 is queried. Settings are saved with AT&W only when
                // the reply contains ":1,0", and then the module is powered off.
                if ((currentMode == 0 && !toDataMode) || (currentMode == 1 & toDataMode)) // No need to change mode
                {
                    if (Spa.Write(serial, "AT+UMSTAT=1\r", out response)
                        && response.Contains(":1,0"))
                    {
                        Spa.Write(serial, "AT&W\r", out response);
                    }

                    Spa.Write(serial, "AT+CPWROFF\r", out response);
                    Spa.ExtendedDataMode = false;
                    return true; // Early exit
                }
                
                // Otherwise startup mode 0 is stored and saved, and the module restarts. After a 2
                // s wait with the console active, the earlier mode value is written again without
                // AT&W.
                Spa.Write(serial, "AT+UMSM=0\r", out response);
                Spa.Write(serial, "AT&W\r", out response);
                Spa.Write(serial, "AT+CPWROFF\r", out response);
                Spa.ExtendedDataMode = false;
                ConsoleActivate();
                Thread.Sleep(2000); // Give the module some time
                ConsoleDeactivate();
                Spa.Write(serial, string.Format("AT+UMSM={0}\r", currentMode), out response);

                if (toDataMode) // When going to Data Mode also change SPP peers to Data Mode
                {
                    // ATO1 is also sent when going to data mode.
                    Spa.Write(serial, "ATO1\r", out response);
                }
                return true;
            }
            catch
            {
                return true;
            }
            finally
            {
                ConsoleActivate();
            }
        }

        /// <summary>
        /// Finds the station with this id or creates, stores and returns a new one, so repeated
        /// calls with the same id give the same object.
        /// </summary>
        private WiFiStationConfiguration GetStationConfiguration(int id)
        {
            foreach (var station in wifiStations)
            {
                if (station.Id == id)
                {
                    return station;
                }
            }

            var newStation = new WiFiStationConfiguration(id);
            wifiStations.Add(newStation);
            return newStation;
        }

        private void mqttForm_ConnectEvent(object sender, EventArgs e)
        {
            // The returned peer is dropped here. On success it is already in currentPeers through
            // RegisterPeer.
            ConnectPeer(mqttForm.MqttUrl);
        }
        
        private void wifiConfiguration_Get(object sender, GetParameterEventArgs e)
        {
            if (!tabPageWlanSecurity.Enabled)
            {
                return;
            }

            // Each returned entry is a pair of parameter id and value, and each pair is pushed
            // into the form. Nothing happens while the WLAN security tab is disabled.
            foreach (var parameter in GetWiFiConfiguration(e.Parameter))
            {
                wifiConfiguration.SetValue(parameter[0], parameter[1]);
            }
        }

        private void wifiConfiguration_Set(object sender, SetParameterEventArgs e)
        {
            // The reply is parsed with "\r" and "\n". The form value is updated only on OK, so it
            // only shows values the module accepted.
            var response = AtResponse.From(Command(AtCommand.Raw(string.Format("AT+UWCFG={0},{1}\r", e.Parameter, e.Value))), "\r", "\n");
            if (!response.Type.Equals(AtResponse.ResponseType.Ok))
            {
                return;
            }

            wifiConfiguration.SetValue(e.Parameter, e.Value);
        }

        private void lowEnergyConfiguration_Get(object sender, GetParameterEventArgs e)
        {
            if (!tabPageSreg.Enabled)
            {
                return;
            }

            // The same pattern as the Wi-Fi handler, gated on the S-register tab.
            foreach (var parameter in GetLowEnergyConfiguration(e.Parameter))
            {
                lowEnergyConfiguration.SetValue(parameter[0], parameter[1]);
            }
        }

        private void lowEnergyConfiguration_Set(object sender, SetParameterEventArgs e)
        {
            var response = AtResponse.From(Command(AtCommand.Raw(string.Format("AT+UBTLECFG={0},{1}\r", e.Parameter, e.Value))), "\r", "\n");
            if (!response.Type.Equals(AtResponse.ResponseType.Ok))
            {
                return;
            }

            lowEnergyConfiguration.SetValue(e.Parameter, e.Value);
        }

        private void bluetoothConfiguration_Get(object sender, GetParameterEventArgs e)
        {
            if (!tabPageBluetoothClassicConfig.Enabled)
            {
                return;
            }

            // The same pattern, gated on the Bluetooth classic configuration tab.
            foreach (var parameter in GetBluetoothConfiguration(e.Parameter))
            {
                bluetoothConfiguration.SetValue(parameter[0], parameter[1]);
            }
        }

        private void bluetoothConfiguration_Set(object sender, SetParameterEventArgs e)
        {
            var response = AtResponse.From(Command(AtCommand.Raw(string.Format("AT+UBTCFG={0},{1}\r", e.Parameter, e.Value))), "\r", "\n");
            if (!response.Type.Equals(AtResponse.ResponseType.Ok))
            {
                return;
            }

            bluetoothConfiguration.SetValue(e.Parameter, e.Value);
        }

        private void registryFormConfiguration_Get(object sender, GetParameterEventArgs e)
        {
            // This reader runs inside a Transaction and has no tab check, unlike the Wi-Fi, low
            // energy and Bluetooth readers.
            Transaction(() =>
            {
                foreach (var parameter in GetConfiguration(e.Parameter))
                {
                    registryFormConfiguration.SetValue(parameter[0], parameter[1]);
                }
            });
            
        }

        private void registryFormConfiguration_Set(object sender, SetParameterEventArgs e)
        {
            // The same accept-then-store pattern, using AT+UDCFG and CommandAndResponse.
            var response = CommandAndResponse(AtCommand.Raw("AT+UDCFG=" + e.Parameter + "," + e.Value + "\r"));
            if (!(response.Type == AtResponse.ResponseType.Ok))
            {
                return;
            }

            registryFormConfiguration.SetValue(e.Parameter, e.Value);
        }

        private void UpdateDataChannels()
        {
            // Rebuilds the EDM channel combo box through AsyncInvoke from a sorted copy of the
            // Spa.FrameSizes keys. The first channel is selected when any exist.
            AsyncInvoke(() =>
            {
                List<object> channels = new List<object>();
                foreach (byte channel in Spa.FrameSizes.Keys)
                {
                    channels.Add(channel);
                }

                channels.Sort();
                object[] itemsToAdd = channels.ToArray();

                // BeginUpdate and EndUpdate hold off repainting while the items are replaced.
                comboBoxChannelEdm.BeginUpdate();
                comboBoxChannelEdm.Items.Clear();
                comboBoxChannelEdm.Items.AddRange(itemsToAdd);
                if (comboBoxChannelEdm.Items.Count > 0)
                {
                    comboBoxChannelEdm.SelectedIndex = 0;
                }

                comboBoxChannelEdm.EndUpdate();
            });
        }

        private void buttonAdvancedConsoleToggle_Click(object sender, EventArgs e)
        {
            // The button text holds the state. "Advanced" shows the extra controls and shrinks the
            // console by the encoding combo's height plus its top margin, for example 21 + 3 = 24
            // px. "Basic" hides them and grows the console back by the same amount.
            bool makeVisisble = buttonAdvancedConsoleToggle.Text == "Advanced";
            int biggerBy = comboBoxConsoleEncoding.Height + comboBoxConsoleEncoding.Margin.Top;
            if (makeVisisble)
            {
                biggerBy = -biggerBy;
            }

            labelSelectedEncoding.Visible = makeVisisble;
            comboBoxConsoleEncoding.Visible = makeVisisble;
            labelSelectedLineEnding.Visible = makeVisisble;
            comboBoxDataLineEnding.Visible = makeVisisble;
            checkBoxDataOverAt.Visible = makeVisisble;

            textBoxConsole.Height += biggerBy;
            buttonAdvancedConsoleToggle.Text = makeVisisble ? "Basic" : "Advanced";
        }
        
        /// <summary>
        /// Builds an HTTP request from httpForm, sends it over AT or EDM depending on
        /// radioButtonDoHttpAt, follows redirects unless they are ignored, reports the status and
        /// timing, and opens a viewer for replies of 200 or above.
        /// </summary>
        private void httpForm_HttpEvent(object sender, HttpEventArgs e)
        {
            var overAt = radioButtonDoHttpAt.Checked;

            var request = new HttpRequest((HttpRequest.Methods) httpForm.Method, SimpleHttpProtocol.CleanUrl(httpForm.Url));
            request["Connection"] = "keep-alive";
            request["Accept-Encoding"] = "identity";
            request["TE"] = "identity";

            try
            {
                // The body comes from the file or the UTF-8 text. A read error returns before
                // ConsoleDeactivate, so the console never needs reactivating on that path.
                request.Content = httpForm.UseFileContent?File.ReadAllBytes(httpForm.ContentPath):Encoding.UTF8.GetBytes(httpForm.Content);
            }
            catch 
            {
                httpForm.Message = string.Format("Could not open file {0}", httpForm.ContentPath);
                return;
            }

            // Transfer-Encoding and Content-Type are set only when there is a body. An empty
            // content type defaults to application/octet-stream.
            if (request.Content.Length > 0)
            {
                request["Transfer-Encoding"] = "identity";
                request["Content-Type"] = string.IsNullOrEmpty(httpForm.ContentType) ? "application/octet-stream" : httpForm.ContentType;
            }

            ConsoleDeactivate();

            var beginTime = DateTime.Now;

            httpForm.Message = string.Format("Waiting for {0}", request.Uri);
            HttpResponse response = PerformHttpRequest(request, overAt);

            // Redirects are followed only for statuses 301 to 399 that carry a Location header. A
            // plain 300 is excluded by the greater-than test.
            while (!httpForm.IgnoreRedirects && (response.StatusCode > 300 && response.StatusCode/100 == 3 && !string.IsNullOrEmpty(response["Location"])))
            {
                request.Uri = SimpleHttpProtocol.CleanUrl(response["Location"]);
                if (response.StatusCode == 303) // POST STYLE REDIRECT
                {
                    // RFC 2616 Section 10.3.10
                    // All HTTP 303 requests are redirected to GET request of the location URI in the header field.
                    request.Content = null;
                    request["Content-Type"] = null;
                    request["Content-Length"] = null;
                }

                httpForm.Message = string.Format("Waiting for {0}", request.Uri);
                response = PerformHttpRequest(request, overAt);
            } 
            var endTime = DateTime.Now;
            // Half a second is added to the measured time, so 1.23 s is shown as 1.73.
            var roundtripTime = endTime.Subtract(beginTime).TotalSeconds+0.5;

            ConsoleActivate();

            // Below 200, a server that was not reached (-1) or no final reply, only the reason
            // phrase is shown and no viewer is opened.
            if (response.StatusCode < 200)
            {
                httpForm.Message = response.ReasonPhrase;
                return;
            }

            var responseText = response.ResponseLine;
            if (response.Content != null && response.Content.Length != 0)
            {
                responseText += string.Format(": {0} bytes received in {1:F2} seconds.", response.Content.Length, roundtripTime);
            }
            httpForm.Message = responseText;

            // The SaveAs handler captures request and response, so the suggested file name comes
            // from the URI after the last redirect.
            var respView = new HttpResponseViewer(httpForm.Url, response);
            respView.SaveAs += (currentViewer, args) =>
                                   {
                                       var saveFileDialog = new SaveFileDialog
                                                                {
                                                                    InitialDirectory = httpForm.WorkingFolder,
                                                                    FileName = GetHttpFileName(request.Uri, response["Content-Type"])
                                                                   };
                                       if (saveFileDialog.ShowDialog() != DialogResult.OK)
                                       {
                                           return;
                                       }
                                       try
                                       {
                                           File.WriteAllBytes(saveFileDialog.FileName, response.Content);
                                           // The working folder changes only after a successful
                                           // write, so the next dialog opens where the last file
                                           // was saved.
                                           httpForm.WorkingFolder = Path.GetDirectoryName(saveFileDialog.FileName);
                                       }
                                       catch
                                       {
                                           var msg =
                                               string.Format("Could not save the file: {0}\r\nPerhaps try another location",
                                                             saveFileDialog.FileName);
                                           MessageBox.Show(msg, "Save File Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                       }
                                   };
            respView.Show();
        }

        /// <summary>
        /// Performs one request: it reuses or connects a matching peer, drains pending serial
        /// input, picks a channel, runs the transfer and disconnects the peer if it was opened
        /// here. Without a peer, the -1 "Unable to contact" response is returned.
        /// </summary>
        private HttpResponse PerformHttpRequest(HttpRequest request, bool overAt) {
            // In EDM the existing channel numbers are recorded before connecting, so
            // GetHttpEdmChannel can find the channel the new connection added.
            var oldChannels = new List<byte>();
            if (Spa.ExtendedDataMode) {
                oldChannels.AddRange(Spa.FrameSizes.Keys);
            }

            // The peer scheme is "http-tcp" for requests over AT and "tcp" otherwise. An https URI
            // adds encr=1.
            var url = new Url(overAt ? "http-tcp" : "tcp", request.Uri.Host);
            url.Port = request.Uri.Port;
            if ("https".Equals(request.Uri.Scheme, StringComparison.InvariantCultureIgnoreCase)) {
                url["encr"] = "1";
            }
            var needToDisconnect = true;
            var hostAndPort = url.Host+":"+url.Port;
            DevicePeer activePeer = null;
            // A peer whose "host:port" and scheme both match is reused and left connected
            // afterwards.
            foreach (var peer in currentPeers) {
                if (!hostAndPort.Equals(peer.RemoteAddress) || !url.Scheme.Equals(peer.Scheme)) {
                    continue;
                }

                activePeer = peer;
                needToDisconnect = false;
                break;
            }

            if (activePeer == null) {
                activePeer = ConnectPeer(url);
            }
            
            
            HttpResponse response = new HttpResponse("-1 Unable to contact");
            if(activePeer == null) return response;
            // Clear target buffer.
            try {
                byte[] readData;
                do {
                    // ReadUntil is called repeatedly until it returns no bytes, which discards
                    // anything still pending before the transfer starts. Read errors end the
                    // draining.
                    readData = Spa.ReadUntil(serial, new[] {(byte)Spa.CommandTerminator, (byte)Spa.ResponseFormatter});
                } while (readData.Length != 0);
            } catch {
                // Ignore errors.
            }

            // Determine channel to transfer on
            var activeChannel = GetHttpEdmChannel(oldChannels, overAt);
            // -1 means no new EDM channel was found. The transfer is skipped, but the peer is
            // still disconnected below.
            if(activeChannel != -1) {
                var edmChannel = (byte) activeChannel;

            // Perform actual transfer
                if(PrepareHttpTransfer(overAt)) {
                    // Over AT the peer handle is used. Otherwise SimpleHttpProtocol runs on the
                    // chosen EDM channel, which is 0 outside EDM. FinalizeHttpTransfer runs only
                    // after a prepared transfer.
                    response = overAt ? DoHttpOverAt(request, activePeer.Handle) : SimpleHttpProtocol.Execute(request, Spa, serial, edmChannel);
                    FinalizeHttpTransfer(overAt);
                }
            }

            // Cleanup
            if (needToDisconnect) {
                DisconnectPeer(activePeer.Handle.ToString());
            }
            return response;
        }

        /// <summary>
        /// Derives a save name from the URI path. "/" on host "h" gives "h." plus an ending chosen
        /// from the content type. "/a/b/" gives "b" plus an ending. "/a/file.txt" stays "file.txt".
        /// </summary>
        private string GetHttpFileName(Url url, string contentType) 
        {
            // Generate a filename
            string filename = url.Path;
            if (filename.Equals("/")) {
                filename = url.Host;
                filename = filename + "." + SimpleHttpProtocol.DetermineFileEnding(contentType);
            } else {
                if (filename.EndsWith("/")) {
                    filename = filename.Remove(filename.Length - 1);
                }

                filename = Path.GetFileName(filename);
                if (!Path.HasExtension(filename)) {
                    filename = filename + "." + SimpleHttpProtocol.DetermineFileEnding(contentType);
                }
            }

            return filename;
        }

        /// <summary>
        /// Returns 0 outside EDM or when sending over AT. Otherwise it returns the first FrameSizes
        /// key missing from oldChannels, or -1 if every key was already there.
        /// </summary>
        private int GetHttpEdmChannel(ICollection<byte> oldChannels, bool overAt) 
        {
            if (!Spa.ExtendedDataMode || overAt) 
            {
                return 0;
            }

            foreach (byte newChannel in Spa.FrameSizes.Keys) {
                if (!oldChannels.Contains(newChannel)) {
                    return newChannel;
                }
            }

            return -1; // indication of error
        }

        private bool PrepareHttpTransfer(bool overAt)
        {
            // Nothing needs preparing in EDM or over AT.
            if (Spa.ExtendedDataMode || overAt) 
            {
                return true;
            }

            // Outside EDM, ATO1 switches to data mode, and the reply must contain "OK". The 50 ms
            // pause comes before returning either way.
            var result = Command(AtCommand.Raw("ATO1\r")).Contains("OK");
            Thread.Sleep(50);  // Let the module make the jump
            return result;
        }
    }
}
