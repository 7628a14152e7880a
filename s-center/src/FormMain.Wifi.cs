/*
 * Reads and writes the module's Wi-Fi station, Wi-Fi access point, Ethernet and PPP settings with
 * AT commands, and runs Wi-Fi scans and TCP/UDP peer connects from the Basic Connection and Wi-Fi
 * Settings pages. Write handlers first collect numbered parameters from the page's controls, then
 * send them one at a time through WriteParameter, mostly inside Transaction. Read handlers turn
 * the reply rows, in the form id, parameter, value, into cached configurations: the station
 * entries reached through GetStationConfiguration, wlanLinkKey and the accessPoint object. The
 * pages are then redrawn from those caches. On the Wi-Fi Settings pages, the write paths copy a
 * value into the cache only when the module answers OK, so the cache and the page match what the
 * module took.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// Wi-Fi station and access point, Ethernet, PPP and TCP/UDP peers.
    /// </summary>
    public partial class FormMain
    {
        #region Basic Connection / Find Devices

        /// <summary>
        /// A null SSID makes ScanWiFi run the undirected scan, so every network in range is listed.
        /// </summary>
        private void buttonSimpleFindWiFi_Click(object sender, EventArgs e)
        {
            ScanWiFi(null, comboBoxSimpleFindWifi);
        }

        /// <summary>
        /// Right click scans for the SSID of the Wi-Fi Station page only (directed scan).
        /// </summary>
        private void buttonSimpleFindWiFi_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click on an enabled button scans here; left clicks go to the Click
            // handler.
            if (e.Button != MouseButtons.Right || !buttonSimpleFindWiFi.Enabled)
            {
                return;
            }
            // The SSID is sent inside quotes, as an AT string parameter: MyNet becomes "MyNet".
            ScanWiFi("\"" + textBoxSimpleWiFissid.Text + "\"", comboBoxSimpleFindWifi);
        }

        private void comboBoxSimpleFindWifi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "as" cast gives null when the box holds typed text or nothing is selected, and
            // then the SSID field is left alone.
            var network = comboBoxSimpleFindWifi.SelectedItem as WifiScanResult;
            if (network != null)
            {
                textBoxSimpleWiFissid.Text = network.Ssid;
            }
        }

        /// <summary>
        /// Scans (AT+UWSCAN, or AT+UWSCAN=ssid when ssid is given) and lists the networks found in
        /// the combo box.
        /// </summary>
        private void ScanWiFi(string ssid, ComboBox list)
        {
            // The ref argument needs an assigned array. It also keeps the array empty when the
            // scan throws before filling it.
            string[] lines = new string[0];
            // ok and lines are captured by the lambda, so the code after Transaction reads
            // whatever the scan left in them.
            bool ok = false;
            // The wait cursor shows during the scan. The lambda catches every exception, so the
            // reset below is always reached.
            Cursor = Cursors.WaitCursor;
            Transaction(() =>
            {
                try
                {
                    ok = Spa.WlanScan(serial, ssid, ref lines);
                }
                catch
                {
                    // Any exception from the scan counts as a failed scan, and the list then stays
                    // empty.
                    ok = false;
                }
            });
            Cursor = Cursors.Default;

            // BeginUpdate and EndUpdate hold back repainting while the list is rebuilt.
            list.BeginUpdate();
            list.Items.Clear();
            // The old networks and any typed text are cleared even when the scan fails, so stale
            // results never stay on screen.
            list.Text = "";
            if (ok)
            {
                foreach (WifiScanResult network in ParseScanLines(lines))
                {
                    list.Items.Add(network);
                }
            }
            list.EndUpdate();
            // An empty string removes the error icon; a failed scan puts the message beside the
            // list.
            errorProvider.SetError(list, ok ? "" : "Wi-Fi scan failed");
        }

        /// <summary>
        /// One network for each scan line that has a BSSID; empty lines are skipped.
        /// </summary>
        private static List<WifiScanResult> ParseScanLines(IEnumerable<string> lines)
        {
            var networks = new List<WifiScanResult>();
            foreach (string line in lines)
            {
                // Lines are trimmed first, so a line that holds only blanks or a trailing CR
                // counts as empty.
                string text = line.Trim();
                if (text.Length == 0)
                {
                    continue;
                }
                var network = new WifiScanResult(text);
                // A line that yields no BSSID is dropped, whatever else it holds.
                if (!string.IsNullOrEmpty(network.Bssid))
                {
                    networks.Add(network);
                }
            }
            return networks;
        }

        #endregion

        #region Basic Connection / Wi-Fi Station

        /// <summary>
        /// The match is a case-insensitive substring test, so any entry whose text contains "open"
        /// disables the password box.
        /// </summary>
        private void comboBoxSimpleWiFiAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An open network takes no password.
            textBoxSimpleWiFiPassword.Enabled = !comboBoxSimpleWiFiAuthentication.Text.ToLower().Contains("open");
        }

        /// <summary>
        /// Enter in the password activates the station.
        /// </summary>
        private void textBoxSimpleWiFiPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // SuppressKeyPress keeps the Enter key from reaching the text box after it has started
            // the connect.
            e.SuppressKeyPress = true;
            // The KeyEventArgs is passed on as the EventArgs of the click handler, which reads
            // neither argument.
            buttonSimpleConnectWiFi_Click(sender, e);
        }

        /// <summary>
        /// Writes station configuration 0 (AT+UWSC) from the page, stores it when asked, activates
        /// it (AT+UWSCA=0,3) and shows the station status.
        /// </summary>
        private void buttonSimpleConnectWiFi_Click(object sender, EventArgs e)
        {
            // The old error is cleared first, so the icon reflects only this attempt.
            errorProvider.SetError(buttonSimpleConnectWiFi, "");
            // The list is "Open", "WPA/WPA2/WPA3", "LEAP", "PEAP", ... in the order of the module's
            // authentication values 1, 2, 3, 4, ...
            int authentication = Math.Max(comboBoxSimpleWiFiAuthentication.SelectedIndex, 0) + 1;
            // The parameter list is built from the controls before the transaction, which only
            // sends it. Parameter 0 is active on startup, 2 is the SSID and 5 is the
            // authentication.
            var parameters = new List<KeyValuePair<int, string>>
            {
                Parameter(0, checkBoxBasicWiFiActivateStartup.Checked ? "1" : "0"),
                Parameter(2, Quote(textBoxSimpleWiFissid.Text)),
                Parameter(5, authentication.ToString())
            };
            // The secret depends on the authentication value. 3 and 4 send the password as
            // parameter 9. 1 and 5 send no secret. Every other value sends the passphrase as
            // parameter 8. Example: list index 1 gives authentication 2, which sends parameter 8.
            if (authentication == 3 || authentication == 4)
            {
                parameters.Add(Parameter(9, Quote(textBoxSimpleWiFiPassword.Text)));
            }
            else if (authentication != 1 && authentication != 5)
            {
                parameters.Add(Parameter(8, Quote(textBoxSimpleWiFiPassword.Text)));
            }
            // Parameter 100 is 2 for DHCP and 1 for a static address; ApplyStationParameters reads
            // "1" back as static.
            parameters.Add(Parameter(100, checkBoxWiFiDhcp.Checked ? "2" : "1"));
            // 301 is the listen interval and 302 turns DTIM on or off, as in the Wi-Fi Settings
            // station parameters.
            parameters.Add(Parameter(301, ParseIntOr(textBoxBasicWiFiListenInterval.Text).ToString()));
            parameters.Add(Parameter(302, checkBoxBasicWiFiDtim.Checked ? "1" : "0"));

            Transaction(() =>
            {
                foreach (var parameter in parameters)
                {
                    // The loop stops at the first parameter the module rejects and names its
                    // number. Storing and activation are then skipped.
                    if (!WriteParameter("AT+UWSC=0", parameter.Key, parameter.Value))
                    {
                        errorProvider.SetError(buttonSimpleConnectWiFi, "Could not set Wi-Fi Station parameter " + parameter.Key);
                        return;
                    }
                }
                if (checkBoxBasicStoreWiFi.Checked)
                {
                    // The store action runs before activation, and its reply is not checked.
                    CommandAndResponse(AtCommand.Raw("AT+UWSCA=0,1\r"));
                }
                // Only the reply to activation (action 3) decides the error; the station status is
                // read either way.
                if (CommandAndResponse(AtCommand.Raw("AT+UWSCA=0,3\r")).Type != AtResponse.ResponseType.Ok)
                {
                    errorProvider.SetError(buttonSimpleConnectWiFi, "Could not activate Wi-Fi Station");
                }
                ReadWiFiStationStats();
            });
        }

        private void buttonSimpleDisconnectWiFi_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                // Action 4 deactivates station configuration 0. The status is read afterwards so
                // the page shows the new state.
                CommandAndResponse(AtCommand.Raw("AT+UWSCA=0,4\r"));
                ReadWiFiStationStats();
            });
        }

        private void buttonSimpleListWiFi_Click(object sender, EventArgs e)
        {
            Transaction(ReadWiFiStationStats);
        }

        /// <summary>
        /// Click reads the RSSI every second (or stops it), right click turns its tone on or off.
        /// </summary>
        private void labelBasicWiFiRssi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The label only flips the two check boxes; reading and the tone are driven by
                // whatever those check boxes drive.
                checkBoxRSSISound.Checked = !checkBoxRSSISound.Checked;
                return;
            }
            checkBoxRSSI.Checked = !checkBoxRSSI.Checked;
        }

        #endregion

        #region Basic Connection / Wi-Fi AP

        /// <summary>
        /// Writes access point configuration 0 (AT+UWAPC) from the page, stores it when asked and
        /// activates it (AT+UWAPCA=0,3).
        /// </summary>
        private void buttonBasicWiFiActivateAP_Click(object sender, EventArgs e)
        {
            // The old error is cleared, so the icon reflects only this attempt.
            errorProvider.SetError(buttonBasicWiFiActivateAP, "");
            // "Open", "WPA2", "WPA/WPA2", "WPA" are security modes 1 to 4; all but open use a PSK.
            int security = Math.Max(comboBoxBasicWiFiAPAuthentication.SelectedIndex, 0) + 1;
            var parameters = new List<KeyValuePair<int, string>>
            {
                Parameter(0, checkBoxBasicWiFiAccessPointActivateStartup.Checked ? "1" : "0"),
                Parameter(2, Quote(textBoxBasicWiFiAccessPointSSID.Text)),
                Parameter(4, comboBoxBasicWiFiAccessPointChannel.Text),
                Parameter(5, security + "," + (security == 1 ? "1" : "2"))
            };
            if (security != 1)
            {
                // Only the secured modes send the PSK as parameter 8; an open access point sends
                // none.
                parameters.Add(Parameter(8, Quote(textBoxBasicWiFiApPassword.Text)));
            }
            // The PMF list index is one below the module's value; index 0 sends 1.
            parameters.Add(Parameter(9, (Math.Max(comboBoxBasicWiFiAccessPointPmf.SelectedIndex, 0) + 1).ToString()));
            parameters.Add(Parameter(13, checkBoxBasicApHiddenSsid.Checked ? "1" : "0"));
            // Here the check box is for a static address, so checked sends 1 and unchecked sends 2
            // (DHCP). The station page maps its DHCP box the other way round.
            parameters.Add(Parameter(100, checkBoxWiFiAccessPointStatic.Checked ? "1" : "2"));
            parameters.Add(Parameter(106, checkBoxWiFiAccessPointDhcpServer.Checked ? "1" : "0"));

            Transaction(() =>
            {
                foreach (var parameter in parameters)
                {
                    // As for the station, the first rejected parameter stops the loop, skipping
                    // the store and the activation.
                    if (!WriteParameter("AT+UWAPC=0", parameter.Key, parameter.Value))
                    {
                        errorProvider.SetError(buttonBasicWiFiActivateAP, "Could not set Wi-Fi Access Point parameter " + parameter.Key);
                        return;
                    }
                }
                if (checkBoxBasicStoreWiFiAccessPoint.Checked)
                {
                    CommandAndResponse(AtCommand.Raw("AT+UWAPCA=0,1\r"));
                }
                // No status read follows; the right click on this button shows the status.
                if (CommandAndResponse(AtCommand.Raw("AT+UWAPCA=0,3\r")).Type != AtResponse.ResponseType.Ok)
                {
                    errorProvider.SetError(buttonBasicWiFiActivateAP, "Could not activate Wi-Fi Access Point");
                }
            });
        }

        /// <summary>
        /// Right click shows the access point status (AT+UWAPSTAT) in the console.
        /// </summary>
        private void buttonBasicWiFiActivateAP_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click on an enabled button asks for the status; the left click is
            // handled by the Click handler.
            if (e.Button != MouseButtons.Right || !buttonBasicWiFiActivateAP.Enabled)
            {
                return;
            }
            // Command shows the reply in the console. The other handlers here use
            // CommandAndResponse, which returns the reply for the code to check.
            Command(AtCommand.AccessPointStatus());
        }

        private void buttonBasicWiFiApDeactivate_Click(object sender, EventArgs e)
        {
            Command(AtCommand.Raw("AT+UWAPCA=0,4\r"));
        }

        /// <summary>
        /// Lists the stations connected to the access point (AT+UWAPSTALIST?) in the console.
        /// </summary>
        private void buttonBasicListActiveAp_Click(object sender, EventArgs e)
        {
            Command(AtCommand.Raw("AT+UWAPSTALIST?\r"));
        }

        #endregion

        #region Basic Connection / TCP/UDP and PPP

        private void comboBoxSimpleWiFiProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // wifiPeer follows the page as the user edits it; the connect click copies the fields
            // again anyway.
            wifiPeer.Protocol = comboBoxSimpleWiFiProtocol.Text;
        }

        private void textBoxSimpleWiFiUrl_TextChanged(object sender, EventArgs e)
        {
            // This also runs when the gateway click fills the URL box, so the peer address follows
            // the gateway.
            wifiPeer.Address = textBoxSimpleWiFiUrl.Text.Trim();
        }

        /// <summary>
        /// Connects the peer of the page (AT+UDCP); with "Default Peer" the URL is also set as
        /// default remote peer 0, always connected; with "Enter Data" data mode follows.
        /// </summary>
        private void buttonSimpleConnectPeerWiFi_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(buttonSimpleConnectPeerWiFi, "");
            wifiPeer.Protocol = comboBoxSimpleWiFiProtocol.Text;
            wifiPeer.Address = textBoxSimpleWiFiUrl.Text.Trim();
            wifiPeer.Port = textBoxWifiPeerPort.Text.Trim();
            // No encryption (index 0) leaves the TLS settings out of the URL.
            int encryption = tcpTlsControl.SelectedEncryption;
            // Encryption index 0 means no TLS, so all four TLS fields become null. Any other
            // index, e.g. 1, is sent as its number with the chosen certificates and key.
            wifiPeer.Encryption = encryption > 0 ? encryption.ToString() : null;
            wifiPeer.TrustedRoot = encryption > 0 ? tcpTlsControl.SelectedTrustedCaRootCertificate : null;
            wifiPeer.ClientCert = encryption > 0 ? tcpTlsControl.SelectedClientCertificate : null;
            wifiPeer.ClientPrivateKey = encryption > 0 ? tcpTlsControl.SelectedClientPrivateKey : null;
            Url url = wifiPeer.BuildUrl();

            // peer is captured by the lambda and read after Transaction to decide on data mode.
            DevicePeer peer = null;
            Transaction(() =>
            {
                if (checkBoxAlwaysConnectedWiFi.Checked)
                {
                    // The default remote peer is written before the connect, and its reply is not
                    // checked. The URL goes in quotes, followed by ",2".
                    CommandAndResponse(AtCommand.Raw(string.Format("AT+UDDRP=0,\"{0}\",2\r", url)));
                }
                peer = ConnectPeer(url);
                // ConnectPeer returning null is taken as a failed connect, and the URL is shown in
                // the error.
                if (peer == null)
                {
                    errorProvider.SetError(buttonSimpleConnectPeerWiFi, "Could not connect " + url);
                }
            });
            // Data mode is entered only after a connect that gave a peer, and outside the
            // transaction.
            if (peer != null && checkBoxEnterDataMode.Checked)
            {
                buttonDataMode_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Click on the gateway of the network status uses it as the TCP/UDP peer address.
        /// </summary>
        private void networkStatusControl_GatewayClick(object sender, MouseEventArgs e)
        {
            // Only left clicks act, and only when a network status is shown to take the gateway
            // from.
            if (e.Button != MouseButtons.Left || networkStatusControl.NetworkStatus == null)
            {
                return;
            }
            textBoxSimpleWiFiUrl.Text = networkStatusControl.NetworkStatus.Addresses.DefaultGateway;
        }

        /// <summary>
        /// PPP settings (AT+UPPPC): 101 address, 102 subnet mask, 104 and 105 DNS servers, 106 DHCP
        /// relay disabled.
        /// </summary>
        private void buttonPppGet_Click(object sender, EventArgs e)
        {
            // A disabled PPP page makes the button do nothing, and no command is sent.
            if (!tabPageBasicPpp.Enabled)
            {
                return;
            }
            // This read is sent with CommandAndResponse directly, not inside Transaction.
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UPPPC\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }
            // AT+UPPPC rows carry no configuration id, so the parameter number is the first field
            // and the value the second. Rows with fewer than two fields, and unknown numbers, are
            // skipped. Values are used as they come, quotes included.
            foreach (string[] values in response.Values.Where(v => v.Length > 1))
            {
                switch (values[0])
                {
                    case "101":
                        textBoxPppAddress.Text = values[1];
                        break;
                    case "102":
                        textBoxPppSubNetMask.Text = values[1];
                        break;
                    case "104":
                        textBoxPppPrimaryDNS.Text = values[1];
                        break;
                    case "105":
                        textBoxPppSecondaryDNS.Text = values[1];
                        break;
                    case "106":
                        // "1" checks the box; any other value clears it.
                        checkBoxPppDisableDhcp.Checked = "1".Equals(values[1]);
                        break;
                }
            }
        }

        private void buttonPppSet_Click(object sender, EventArgs e)
        {
            if (!tabPageBasicPpp.Enabled)
            {
                return;
            }
            // The old error is cleared before the writes.
            errorProvider.SetError(buttonPppSet, "");
            var parameters = new[]
            {
                Parameter(101, textBoxPppAddress.Text),
                Parameter(102, textBoxPppSubNetMask.Text),
                Parameter(104, textBoxPppPrimaryDNS.Text),
                Parameter(105, textBoxPppSecondaryDNS.Text),
                Parameter(106, checkBoxPppDisableDhcp.Checked ? "1" : "0")
            };
            Transaction(() =>
            {
                foreach (var parameter in parameters)
                {
                    // "AT+UPPPC" has no '=', so WriteParameter sends AT+UPPPC=101,value and so on.
                    // Every parameter is tried even after a rejection, and the error names the
                    // last one rejected.
                    if (!WriteParameter("AT+UPPPC", parameter.Key, parameter.Value))
                    {
                        errorProvider.SetError(buttonPppSet, "Could not set PPP parameter " + parameter.Key);
                    }
                }
            });
        }

        #endregion

        #region Advanced Connections / Ethernet

        /// <summary>
        /// Writes the Ethernet page (AT+UETHC) in the parameters that ReadEthernet reads.
        /// </summary>
        private void buttonEthernetSet_Click(object sender, EventArgs e)
        {
            if (!tabPageEthernet.Enabled)
            {
                return;
            }
            // The old error is cleared before the writes.
            errorProvider.SetError(buttonBasicEthernetSet, "");
            // The three list indexes are sent zero-based, as they stand; no selection (-1) is sent
            // as 0. Parameter 106 is not written from this page.
            var parameters = new[]
            {
                Parameter(0, checkBoxBasicEthernetActiveStartup.Checked ? "1" : "0"),
                Parameter(1, Math.Max(comboBoxBasicEthernetRMII.SelectedIndex, 0).ToString()),
                Parameter(2, Math.Max(comboBoxBasicEthernetSpeed.SelectedIndex, 0).ToString()),
                Parameter(3, Math.Max(comboBoxBasicEthernetDuplexMode.SelectedIndex, 0).ToString()),
                Parameter(4, checkBoxEthernetAutoNegotiate.Checked ? "1" : "0"),
                Parameter(5, textBoxEthernetPhyAddress.Text),
                Parameter(100, radioButtonEthernetDhcp.Checked ? "2" : "1"),
                Parameter(101, networkEthernet.Address),
                Parameter(102, networkEthernet.SubNetMask),
                Parameter(103, networkEthernet.DefaultGateway),
                Parameter(104, networkEthernet.PrimaryDns),
                Parameter(105, networkEthernet.SecondaryDns),
                Parameter(107, checkBoxEthernetConflict.Checked ? "1" : "0")
            };
            Transaction(() =>
            {
                foreach (var parameter in parameters)
                {
                    // "AT+UETHC" has no '=', so the first write is AT+UETHC=0,value. Every
                    // parameter is tried, and the error names the last one rejected.
                    if (!WriteParameter("AT+UETHC", parameter.Key, parameter.Value))
                    {
                        errorProvider.SetError(buttonBasicEthernetSet, "Could not set Ethernet parameter " + parameter.Key);
                    }
                }
            });
        }

        #endregion

        #region Wi-Fi Settings / Wi-Fi Station

        /// <summary>
        /// Lists the networks of a scan on the Wi-Fi Station page.
        /// </summary>
        private void buttonWlanScan_Click(object sender, EventArgs e)
        {
            // The same scan as on the Basic Connection page, listed in this page's combo box.
            ScanWiFi(null, comboBoxWlanScan);
        }

        private void comboBoxWlanScan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a scanned network copies its SSID into the page; text typed into the box
            // gives null and changes nothing.
            var network = comboBoxWlanScan.SelectedItem as WifiScanResult;
            if (network != null)
            {
                textBoxWlanSsid.Text = network.Ssid;
            }
        }

        /// <summary>
        /// Runs the chosen configuration action (AT+UWSCA) on the chosen station configuration;
        /// only the number before the colon of the action is sent.
        /// </summary>
        private void buttonWiFiStationConfiguration_Click(object sender, EventArgs e)
        {
            int id = Math.Max(comboBoxWifiConfigurationId.SelectedIndex, 0);
            // Only the text before the first colon is sent, trimmed: an entry "3: something" sends
            // 3. Text without a colon is sent whole.
            string action = comboBoxWiFiActiveDeactivateStore.Text.Split(':')[0].Trim();
            // No selection (-1) is treated as configuration 0.
            Command(AtCommand.Raw(string.Format("AT+UWSCA={0},{1}\r", id, action)));
        }

        /// <summary>
        /// Forgets every station configuration read or written, and clears the page.
        /// </summary>
        private void ClearWlanLink()
        {
            // The key array is cleared in place, so it keeps its length for ReadWlanLink and
            // WriteWlanLink.
            wifiStations.Clear();
            for (int i = 0; i < wlanLinkKey.Length; i++)
            {
                wlanLinkKey[i] = null;
            }
            comboBoxWlanScan.Items.Clear();
            comboBoxWlanScan.Text = "";
            ClearWlanLinkSecrets();
            // The selection handler is run directly, with null sender and arguments, to redraw the
            // page from the cleared state.
            comboBoxWifiConfigurationId_SelectedIndexChanged(null, null);
        }

        private void ClearWlanLinkSecrets()
        {
            // These fields hold secrets the module never returns (8 and 9 are write only) and the
            // WEP keys. They are blanked here so no old secret stays on screen.
            textBoxWlanPassphrase.Text = "";
            textBoxWiFiEAPPassword.Text = "";
            textBoxWlanKey1.Text = "";
            textBoxWlanKey2.Text = "";
            textBoxWlanKey3.Text = "";
            textBoxWlanKey4.Text = "";
        }

        /// <summary>
        /// Puts the chosen station configuration back to its defaults.
        /// </summary>
        private void buttonWlanLinkClear_Click(object sender, EventArgs e)
        {
            int id = Math.Max(comboBoxWifiConfigurationId.SelectedIndex, 0);
            // Only the cache and the page change; nothing is sent to the module.
            WiFiStationConfiguration old = GetStationConfiguration(id);
            // The new entry keeps the old network settings: address data, static flag, conflict
            // detection and IPv6. Those belong to the Additional Wi-Fi Settings page and survive
            // this clear.
            var cleared = new WiFiStationConfiguration(id) { NetConfiguration = old.NetConfiguration, UseStaticIp = old.UseStaticIp, DetectIpConflict = old.DetectIpConflict, LinkLocalIpv6 = old.LinkLocalIpv6 };
            // IndexOf finds the slot of the entry GetStationConfiguration returned, so that entry
            // has to be in wifiStations.
            wifiStations[wifiStations.IndexOf(old)] = cleared;
            ClearWlanLinkSecrets();
            comboBoxWifiConfigurationId_SelectedIndexChanged(null, null);
        }

        private void buttonWlanLinkRead_Click(object sender, EventArgs e)
        {
            Transaction(ReadWlanLink);
        }

        /// <summary>
        /// Reads the chosen station configuration (AT+UWSC=id) into its cache and shows it.
        /// Station parameters: 0 active on startup, 2 SSID, 3 BSSID, 5 authentication, 6 WEP keys,
        /// 7 active WEP key, 8 passphrase and 9 password (write only), 10 user name, 11 domain,
        /// 12 client certificate, 13 client private key, 14 CA certificate, 15 validate CA,
        /// 100 to 107 IPv4 (as for Ethernet), 201 IPv6 link local address, 301 listen interval and
        /// 302 DTIM.
        /// </summary>
        private void ReadWlanLink()
        {
            // A disabled page returns before any command, leaving the cache and the error icon as
            // they were.
            if (!tabPageWLAN.Enabled)
            {
                return;
            }
            // No selection (-1) reads configuration 0.
            int id = Math.Max(comboBoxWifiConfigurationId.SelectedIndex, 0);
            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UWSC={0}\r", id)));
            // A failed read sets the error and leaves the cache untouched.
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                errorProvider.SetError(buttonWlanLinkRead, "Could not read Wi-Fi Station configuration");
                return;
            }
            errorProvider.SetError(buttonWlanLinkRead, "");
            WiFiStationConfiguration configuration = GetStationConfiguration(id);
            ApplyStationParameters(configuration, response.Values);
            // WEP keys come in one row, id, 6, key1, key2, ..., which ApplyStationParameters
            // skips. Example: {"0","6","\"a\"","\"b\""} sets key 1 to a and key 2 to b, and keys 3
            // and 4 to empty. Each key also goes into wlanLinkKey.
            foreach (string[] values in response.Values.Where(v => v.Length > 2 && v[1] == "6"))
            {
                PlaceholderTextBox[] keys = { textBoxWlanKey1, textBoxWlanKey2, textBoxWlanKey3, textBoxWlanKey4 };
                for (int i = 0; i < keys.Length; i++)
                {
                    wlanLinkKey[i] = values.Length > i + 2 ? StripQuotes(values[i + 2]) : "";
                    keys[i].Text = wlanLinkKey[i];
                }
            }
            // The page is redrawn for the chosen configuration from the updated cache.
            comboBoxWifiConfigurationId_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Takes the rows of an AT+UWSC reply, each id, parameter, value, into the configuration.
        /// Rows of other parameters, and the network rows, are left to their own readers.
        /// </summary>
        private void ApplyStationParameters(WiFiStationConfiguration configuration, IEnumerable<string[]> rows)
        {
            // Only rows with at least id, parameter and value are taken. Parameter 6 is left to
            // ReadWlanLink, and 8 and 9 never come back, so none of them has a case.
            foreach (string[] values in rows.Where(v => v.Length > 2))
            {
                string value = StripQuotes(values[2]);
                switch (values[1])
                {
                    case "0":
                        configuration.ActiveOnStartUp = "1".Equals(value);
                        break;
                    case "2":
                        configuration.Ssid = value;
                        break;
                    case "3":
                        configuration.Bssid = value;
                        break;
                    case "5":
                        // The module counts from 1, the authentication list from 0.
                        configuration.Authentication = (WiFiAuthentication)Math.Max(ParseIntOr(value, 1) - 1, 0);
                        break;
                    case "7":
                        configuration.ActiveWepKey = ParseIntOr(value);
                        break;
                    case "10":
                        configuration.UserName = value;
                        break;
                    case "11":
                        configuration.DomainName = value;
                        break;
                    case "12":
                        configuration.ClientCertificateName = value;
                        break;
                    case "13":
                        configuration.ClientPrivateKeyName = value;
                        break;
                    case "14":
                        configuration.CaCertificateName = value;
                        break;
                    case "15":
                        configuration.ValidateCa = "1".Equals(value);
                        break;
                    case "100":
                        // Only "1" means static; "2" (DHCP), like any other value, clears the
                        // flag.
                        configuration.UseStaticIp = "1".Equals(value);
                        break;
                    case "101":
                        // The address fields go into NetConfiguration, which
                        // buttonWlanLinkClear_Click carries over when it resets an entry.
                        configuration.NetConfiguration.Address = value;
                        break;
                    case "102":
                        configuration.NetConfiguration.SubnetMask = value;
                        break;
                    case "103":
                        configuration.NetConfiguration.DefaultGateway = value;
                        break;
                    case "104":
                        configuration.NetConfiguration.PrimaryDns = value;
                        break;
                    case "105":
                        configuration.NetConfiguration.SecondaryDns = value;
                        break;
                    case "107":
                        configuration.DetectIpConflict = "1".Equals(value);
                        break;
                    case "201":
                        configuration.LinkLocalIpv6 = value;
                        break;
                    case "301":
                        configuration.BeaconListenInterval = ParseIntOr(value);
                        break;
                    case "302":
                        configuration.EnableDtim = "1".Equals(value);
                        break;
                }
            }
        }

        private void buttonWlanLinkWrite_Click(object sender, EventArgs e)
        {
            Transaction(WriteWlanLink);
        }

        /// <summary>
        /// Writes the page into the chosen station configuration (AT+UWSC=id,param,value) in the
        /// parameters that ReadWlanLink reads, the ones of the chosen authentication only. The
        /// cache takes each value the module accepts; the page then shows the cache.
        /// </summary>
        private void WriteWlanLink()
        {
            if (!tabPageWLAN.Enabled)
            {
                return;
            }
            // No selection (-1) writes configuration 0. The command already has '=', so
            // WriteParameter joins the parameter with a comma: AT+UWSC=0,2,"ssid".
            int id = Math.Max(comboBoxWifiConfigurationId.SelectedIndex, 0);
            string command = "AT+UWSC=" + id;
            WiFiStationConfiguration configuration = GetStationConfiguration(id);
            int authentication = Math.Max(comboBoxWlanAuthentication.SelectedIndex, 0);
            bool ok = true;
            // write records any rejection in ok but returns each result, so a value reaches the
            // cache only when the module accepted it, and writing goes on after a failure.
            Func<int, string, bool> write = (parameter, value) =>
            {
                bool accepted = WriteParameter(command, parameter, value);
                ok &= accepted;
                return accepted;
            };

            if (write(0, checkBoxWiFiActiveStartup.Checked ? "1" : "0"))
            { configuration.ActiveOnStartUp = checkBoxWiFiActiveStartup.Checked; }
            if (write(2, Quote(textBoxWlanSsid.Text)))
            { configuration.Ssid = textBoxWlanSsid.Text; }
            if (write(3, textBoxWlanBssid.Text))
            { configuration.Bssid = textBoxWlanBssid.Text; }
            // The page's zero-based index is sent one higher, the reverse of
            // ApplyStationParameters.
            if (write(5, (authentication + 1).ToString()))
            { configuration.Authentication = (WiFiAuthentication)authentication; }

            // The switch follows the cached authentication. If parameter 5 was rejected, the
            // secrets of the previously cached kind are written, not those of the page's kind.
            switch (configuration.Authentication)
            {
                case WiFiAuthentication.Open:
                    // The active WEP key index is sent zero-based, as the list shows it.
                    int activeKey = Math.Max(comboBoxWlanActiveKey.SelectedIndex, 0);
                    if (write(7, activeKey.ToString()))
                    { configuration.ActiveWepKey = activeKey; }
                    // Null key texts become empty, so the join and the quoting below never meet
                    // null.
                    string[] keys = new[] { textBoxWlanKey1.Text, textBoxWlanKey2.Text, textBoxWlanKey3.Text, textBoxWlanKey4.Text }.Select(k => k ?? "").ToArray();
                    // The keys are sent only when at least one is filled, all four quoted in one
                    // parameter, e.g. "a","","","". When accepted they are copied into
                    // wlanLinkKey, which must hold at least four entries.
                    if (keys.Any(k => k.Length > 0) && (write(6, string.Join(",", keys.Select(Quote)))))
                    { keys.CopyTo(wlanLinkKey, 0); }
                    break;
                case WiFiAuthentication.Leap:
                case WiFiAuthentication.Peap:
                    if (write(10, Quote(textBoxWiFiUserName.Text)))
                    { configuration.UserName = textBoxWiFiUserName.Text; }
                    if (write(11, Quote(textBoxWiFiDomain.Text)))
                    { configuration.DomainName = textBoxWiFiDomain.Text; }
                    // The EAP password is sent only when typed, and is not cached, as the module
                    // never returns it.
                    if (!string.IsNullOrEmpty(textBoxWiFiEAPPassword.Text))
                    { write(9, Quote(textBoxWiFiEAPPassword.Text)); }
                    break;
                case WiFiAuthentication.EapTls:
                    // Certificate and key names are sent quoted, as chosen in the lists.
                    if (write(12, Quote(comboBoxWlanEapTlsClientCertificate.Text)))
                    { configuration.ClientCertificateName = comboBoxWlanEapTlsClientCertificate.Text; }
                    if (write(13, Quote(comboBoxWlanEapTlsClientPrivateKey.Text)))
                    { configuration.ClientPrivateKeyName = comboBoxWlanEapTlsClientPrivateKey.Text; }
                    if (write(14, Quote(comboBoxWlanCaCertificate.Text)))
                    { configuration.CaCertificateName = comboBoxWlanCaCertificate.Text; }
                    if (write(15, checkBoxWlanServerValidation.Checked ? "1" : "0"))
                    { configuration.ValidateCa = checkBoxWlanServerValidation.Checked; }
                    break;
                default:
                    // WPA kinds: the passphrase or PSK.
                    if (!string.IsNullOrEmpty(textBoxWlanPassphrase.Text))
                    { write(8, Quote(textBoxWlanPassphrase.Text)); }
                    break;
            }

            // Listen interval and DTIM are written for every authentication kind.
            int interval = ParseIntOr(textBoxListenInterval.Text);
            if (write(301, interval.ToString()))
            { configuration.BeaconListenInterval = interval; }
            if (write(302, checkBoxDtim.Checked ? "1" : "0"))
            { configuration.EnableDtim = checkBoxDtim.Checked; }

            // The error shows when any parameter was rejected, even though the accepted ones are
            // already in the cache.
            errorProvider.SetError(buttonWlanLinkWrite, ok ? "" : "Some Wi-Fi Station parameters were not accepted");
            comboBoxWifiConfigurationId_SelectedIndexChanged(null, null);
        }

        #endregion

        #region Wi-Fi Settings / Additional Wi-Fi Settings

        /// <summary>
        /// Clears the IP settings and the host name of the page.
        /// </summary>
        private void ClearWlanNetwork()
        {
            // Only the page is reset: the cache and the module keep their settings until a write.
            radioButtonWiFiDhcp.Checked = true;
            networkWiFi.Clear();
            textBoxIpv6.Text = "";
            checkBoxWiFiConflicts.Checked = false;
            textBoxWlanHostName.Text = "";
        }

        private void buttonWlanNetworkClear_Click(object sender, EventArgs e)
        {
            ClearWlanNetwork();
        }

        /// <summary>
        /// The network settings of a station (AT+UWSC=id,...) or, for the last entry of the list,
        /// of the access point (AT+UWAPC=0,...).
        /// </summary>
        private string NetworkConfigurationCommand(out int id)
        {
            // Index 10, or no selection (-1), picks the access point. Example: index 2 gives
            // "AT+UWSC=2", and -1 gives "AT+UWAPC=0".
            id = comboBoxNetworkConfigurationId.SelectedIndex;
            if (id == -1)
            {
                id = 10;
            }
            return id == 10 ? "AT+UWAPC=0" : "AT+UWSC=" + id;
        }

        private void buttonWlanNetworkRead_Click(object sender, EventArgs e)
        {
            Transaction(ReadWlanNetwork);
        }

        /// <summary>
        /// Reads the network settings of the chosen configuration into its cache, the host name
        /// (AT+UNHN?) and the channel list (AT+UWCL?), and shows them.
        /// </summary>
        private void ReadWlanNetwork()
        {
            if (!tabPageWLAN.Enabled)
            {
                return;
            }
            int id;
            // The helper's command has no terminator, so one is added here. WriteWlanNetwork uses
            // it bare with WriteParameter.
            AtResponse response = CommandAndResponse(AtCommand.Raw(NetworkConfigurationCommand(out id) + "\r"));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                // Access point rows go to the accessPoint cache and station rows to that station's
                // entry. Both happen only on OK, and the page is then redrawn.
                if (id == 10)
                {
                    ApplyAccessPointParameters(response.Values);
                }
                else
                {
                    ApplyStationParameters(GetStationConfiguration(id), response.Values);
                }
                comboBoxNetworkConfigurationId_SelectedIndexChanged(null, null);
            }

            // The host name and channel list are read even when the configuration read failed.
            response = CommandAndResponse(AtCommand.Raw("AT+UNHN?\r"));
            if (response.Type == AtResponse.ResponseType.Ok && response.Values.Length > 0)
            {
                // The host name is the first field of the first row, with its quotes removed.
                textBoxWlanHostName.Text = StripQuotes(response.Values[0][0]);
            }

            response = CommandAndResponse(AtCommand.Raw("AT+UWCL?\r"));
            if (response.Type == AtResponse.ResponseType.Ok && response.Values.Length > 0)
            {
                // Every field of the first row is joined: a row {"1","6","11"} shows as 1,6,11.
                textBoxChannelList.Text = string.Join(",", response.Values[0]);
            }
        }

        private void buttonWlanNetworkWrite_Click(object sender, EventArgs e)
        {
            Transaction(WriteWlanNetwork);
        }

        /// <summary>
        /// Writes the network settings of the chosen configuration (100 to 105, 107, 201), the
        /// host name (AT+UNHN) and the channel list (AT+UWCL) when given.
        /// </summary>
        private void WriteWlanNetwork()
        {
            if (!tabPageWLAN.Enabled)
            {
                return;
            }
            int id;
            string command = NetworkConfigurationCommand(out id);
            // values and parameters are parallel arrays of eight: values[i] goes to parameters[i].
            // Example: a static address sends 100 as 1. The IPv6 address goes unquoted, and 106 is
            // not written here.
            var values = new[]
            {
                radioButtonWiFiStatic.Checked ? "1" : "2", networkWiFi.Address, networkWiFi.SubNetMask,
                networkWiFi.DefaultGateway, networkWiFi.PrimaryDns, networkWiFi.SecondaryDns,
                checkBoxWiFiConflicts.Checked ? "1" : "0", textBoxIpv6.Text
            };
            int[] parameters = { 100, 101, 102, 103, 104, 105, 107, 201 };
            var accepted = new List<string[]>();
            for (int i = 0; i < parameters.Length; i++)
            {
                if (WriteParameter(command, parameters[i], values[i]))
                {
                    // Accepted writes are kept in the same id, parameter, value shape as a reply
                    // row, so the Apply methods below put just those values into the cache.
                    accepted.Add(new[] { id.ToString(), parameters[i].ToString(), values[i] });
                }
            }
            if (id == 10)
            {
                ApplyAccessPointParameters(accepted);
            }
            else
            {
                ApplyStationParameters(GetStationConfiguration(id), accepted);
            }

            // ok holds only when all eight parameters were accepted. Host name and channel list
            // are sent only when filled, and either rejection also clears ok.
            bool ok = accepted.Count == parameters.Length;
            if (textBoxWlanHostName.Text.Length > 0)
            {
                // The host name is quoted; the channel list below is sent as typed, trimmed.
                ok &= CommandAndResponse(AtCommand.Raw(string.Format("AT+UNHN={0}\r", Quote(textBoxWlanHostName.Text)))).Type == AtResponse.ResponseType.Ok;
            }
            if (textBoxChannelList.Text.Trim().Length > 0)
            {
                ok &= CommandAndResponse(AtCommand.Raw(string.Format("AT+UWCL={0}\r", textBoxChannelList.Text.Trim()))).Type == AtResponse.ResponseType.Ok;
            }
            errorProvider.SetError(buttonWlanNetworkWrite, ok ? "" : "Some network settings were not accepted");
            comboBoxNetworkConfigurationId_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Clears the Wi-Fi Configuration (AT+UWCFG) list.
        /// </summary>
        private void ClearWlanSecurity()
        {
            wifiConfiguration.Clear();
        }

        #endregion

        #region Wi-Fi Settings / Wi-Fi Access Point

        /// <summary>
        /// Puts the access point configuration back to its defaults and shows it.
        /// </summary>
        private void ClearWiFiAccessPoint()
        {
            // A fresh object holds the defaults. The PSK box is cleared separately, as the PSK is
            // write only and never cached.
            accessPoint = new WiFiAccessPointConfiguration();
            textBoxWiFiAPPassword.Text = "";
            ShowWiFiAccessPoint();
        }

        /// <summary>
        /// Reads access point configuration 0 (AT+UWAPC=0) into its cache and shows it. Access point
        /// parameters: 0 active on startup, 2 SSID, 4 channel, 5 security mode and suite, 8 PSK or
        /// passphrase (write only), 9 PMF, 10 802.11b rates, 11 802.11ag rates, 12 supported rates,
        /// 13 hidden SSID, 14 allow list, 15 block list, 100 to 107 IPv4 (106 DHCP server),
        /// 201 IPv6 link local address, 300 DTIM interval, 301 beacon interval.
        /// </summary>
        private void ReadWiFiAccessPoint()
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UWAPC=0\r"));
            // A failed read throws instead of setting an error icon, leaving the cache as it was;
            // the caller has to handle the exception.
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                throw new InvalidOperationException("Could not read the Wi-Fi Access Point configuration");
            }
            ApplyAccessPointParameters(response.Values);
            ShowWiFiAccessPoint();
        }

        /// <summary>
        /// Takes the rows of an AT+UWAPC reply, each id, parameter, value..., into the cache.
        /// </summary>
        private void ApplyAccessPointParameters(IEnumerable<string[]> rows)
        {
            // Rows with fewer than three fields are skipped, and the first value is taken without
            // its quotes.
            foreach (string[] values in rows.Where(v => v.Length > 2))
            {
                string value = StripQuotes(values[2]);
                switch (values[1])
                {
                    case "0":
                        accessPoint.ActiveOnStartup = "1".Equals(value);
                        break;
                    case "2":
                        accessPoint.Ssid = value;
                        break;
                    case "4":
                        // The cached value is passed as the fallback of the parse, for the channel
                        // here and for the method and PMF below.
                        accessPoint.Channel = ParseIntOr(value, accessPoint.Channel);
                        break;
                    case "5":
                        accessPoint.AuthenticationMethod = ParseIntOr(value, accessPoint.AuthenticationMethod);
                        // The row is id, 5, method, suite. The mode counts as PSK unless the
                        // fourth field is "1": {"0","5","2","2"} gives PSK, {"0","5","1","1"} does
                        // not, and a row with no suite counts as PSK.
                        accessPoint.SecurityMode = values.Length < 4 || values[3] != "1";
                        break;
                    case "9":
                        accessPoint.ProtectedManagementFrames = ParseIntOr(value, accessPoint.ProtectedManagementFrames);
                        break;
                    case "10":
                        accessPoint.Mandatory80211bRates = ParseIntOr(value);
                        break;
                    case "11":
                        accessPoint.Mandatory80211agRates = ParseIntOr(value);
                        break;
                    case "12":
                        accessPoint.SupportedRates = ParseIntOr(value);
                        break;
                    case "13":
                        accessPoint.HiddenSsid = "1".Equals(value);
                        break;
                    case "14":
                        // Every field from the third on is unquoted and joined, so
                        // {"0","14","a","b"} stores "a,b".
                        accessPoint.AllowList = string.Join(",", values.Skip(2).Select(StripQuotes));
                        break;
                    case "15":
                        accessPoint.BlockList = string.Join(",", values.Skip(2).Select(StripQuotes));
                        break;
                    case "100":
                        // Anything but "2" counts as static, unlike the station reader, where only
                        // "1" does.
                        accessPoint.UseStaticIp = !"2".Equals(value);
                        break;
                    case "101":
                        accessPoint.Address = value;
                        break;
                    case "102":
                        accessPoint.SubNetMask = value;
                        break;
                    case "103":
                        accessPoint.DefaultGateway = value;
                        break;
                    case "104":
                        accessPoint.PrimaryDns = value;
                        break;
                    case "105":
                        accessPoint.SecondaryDns = value;
                        break;
                    case "106":
                        accessPoint.EnableDhcServer = "1".Equals(value);
                        break;
                    case "107":
                        accessPoint.DetectAddressConflicts = "1".Equals(value);
                        break;
                    case "201":
                        accessPoint.LinkLocalIpv6 = value;
                        break;
                    case "300":
                        accessPoint.DtimInterval = ParseIntOr(value);
                        break;
                    case "301":
                        accessPoint.BeaconBroadcastInterval = ParseIntOr(value);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the Wi-Fi Access Point page into access point configuration 0 (AT+UWAPC=0,...);
        /// the cache takes each value the module accepts and the page then shows the cache.
        /// </summary>
        private void WriteWiFiAccessPoint()
        {
            // The command has '=', so each write goes out as AT+UWAPC=0,parameter,value.
            const string command = "AT+UWAPC=0";
            bool ok = true;
            // As in WriteWlanLink, each value is cached only when accepted, and any rejection
            // clears ok while the writes go on.
            Func<int, string, bool> write = (parameter, value) =>
            {
                bool accepted = WriteParameter(command, parameter, value);
                ok &= accepted;
                return accepted;
            };

            if (write(0, checkBoxWiFiApActiveStartup.Checked ? "1" : "0"))
            { accessPoint.ActiveOnStartup = checkBoxWiFiApActiveStartup.Checked; }
            if (write(2, Quote(textBoxWiFiAPSSID.Text)))
            { accessPoint.Ssid = textBoxWiFiAPSSID.Text; }
            // An unreadable channel falls back to the cached one.
            int channel = ParseIntOr(comboBoxWiFiAPChannel.Text, accessPoint.Channel);
            if (write(4, channel.ToString()))
            { accessPoint.Channel = channel; }
            // The lists show "1 - Open", "2 - WPA2", ... and "1 - Open", "2 - PSK".
            int method = FirstNumber(comboBoxWiFiAPAuthentication1.Text, accessPoint.AuthenticationMethod);
            // With no leading number the suite defaults to 2, i.e. PSK. Example: "2 - WPA2" and "2
            // - PSK" send "2,2".
            bool psk = FirstNumber(comboBoxWiFiAPAuthentication2.Text, 2) == 2;
            if (write(5, method + "," + (psk ? "2" : "1")))
            {
                accessPoint.AuthenticationMethod = method;
                accessPoint.SecurityMode = psk;
            }
            // The password is sent only for PSK and only when typed; it is never cached.
            if (psk && !string.IsNullOrEmpty(textBoxWiFiAPPassword.Text))
            { write(8, Quote(textBoxWiFiAPPassword.Text)); }
            int pmf = FirstNumber(comboBoxPmf.Text, accessPoint.ProtectedManagementFrames);
            if (write(9, pmf.ToString()))
            { accessPoint.ProtectedManagementFrames = pmf; }
            // The three rate masks are sent as decimal numbers parsed from their boxes.
            int rates = ParseIntOr(textBoxAp11bMask.Text);
            if (write(10, rates.ToString()))
            { accessPoint.Mandatory80211bRates = rates; }
            rates = ParseIntOr(textBoxAp11agMask.Text);
            if (write(11, rates.ToString()))
            { accessPoint.Mandatory80211agRates = rates; }
            rates = ParseIntOr(textBoxApRatesMask.Text);
            if (write(12, rates.ToString()))
            { accessPoint.SupportedRates = rates; }
            if (write(13, checkBoxWiFiApHidden.Checked ? "1" : "0"))
            { accessPoint.HiddenSsid = checkBoxWiFiApHidden.Checked; }
            string list = (textBoxApMacList.Text ?? "").Trim();
            // A non-empty list goes to 15 when block is chosen and to 14 otherwise, unquoted, as
            // typed. Only the written list is updated in the cache; the other keeps its value.
            if (list.Length > 0 && (write(radioButtonApBlock.Checked ? 15 : 14, list)))
            {
                accessPoint.AllowList = radioButtonApBlock.Checked ? accessPoint.AllowList : list;
                accessPoint.BlockList = radioButtonApBlock.Checked ? list : accessPoint.BlockList;
            }
            // Addresses 100 to 105 are not written here; the network page writes them for entry
            // 10.
            if (write(106, checkBoxWiFiAPDhcpServer.Checked ? "1" : "0"))
            { accessPoint.EnableDhcServer = checkBoxWiFiAPDhcpServer.Checked; }
            int interval = ParseIntOr(textBoxDtimInterval.Text);
            if (write(300, interval.ToString()))
            { accessPoint.DtimInterval = interval; }
            interval = ParseIntOr(textBoxBeaconInterval.Text);
            if (write(301, interval.ToString()))
            { accessPoint.BeaconBroadcastInterval = interval; }

            // The page is redrawn before the throw, so it shows the accepted values even when some
            // failed.
            ShowWiFiAccessPoint();
            if (!ok)
            {
                throw new InvalidOperationException("Some Wi-Fi Access Point parameters were not accepted");
            }
        }

        /// <summary>
        /// Shows the cached access point configuration on the Wi-Fi Access Point page.
        /// </summary>
        private void ShowWiFiAccessPoint()
        {
            checkBoxWiFiApActiveStartup.Checked = accessPoint.ActiveOnStartup;
            textBoxWiFiAPSSID.Text = accessPoint.Ssid;
            comboBoxWiFiAPChannel.Text = accessPoint.Channel.ToString();
            SelectByNumber(comboBoxWiFiAPAuthentication1, accessPoint.AuthenticationMethod);
            // A PSK cache selects the entry numbered 2, else the one numbered 1.
            SelectByNumber(comboBoxWiFiAPAuthentication2, accessPoint.SecurityMode ? 2 : 1);
            SelectByNumber(comboBoxPmf, accessPoint.ProtectedManagementFrames);
            textBoxAp11bMask.Text = accessPoint.Mandatory80211bRates.ToString();
            textBoxAp11agMask.Text = accessPoint.Mandatory80211agRates.ToString();
            textBoxApRatesMask.Text = accessPoint.SupportedRates.ToString();
            checkBoxWiFiApHidden.Checked = accessPoint.HiddenSsid;
            // Block is shown only when the allow list is empty and the block list is not. When
            // both hold entries, the allow list is shown.
            bool block = string.IsNullOrEmpty(accessPoint.AllowList) && !string.IsNullOrEmpty(accessPoint.BlockList);
            radioButtonApBlock.Checked = block;
            radioButtonApAllow.Checked = !block;
            textBoxApMacList.Text = block ? accessPoint.BlockList : accessPoint.AllowList;
            checkBoxWiFiAPDhcpServer.Checked = accessPoint.EnableDhcServer;
            textBoxDtimInterval.Text = accessPoint.DtimInterval.ToString();
            textBoxBeaconInterval.Text = accessPoint.BeaconBroadcastInterval.ToString();
        }

        #endregion

        #region Helpers

        private static KeyValuePair<int, string> Parameter(int parameter, string value)
        {
            return new KeyValuePair<int, string>(parameter, value);
        }

        /// <summary>
        /// Sends "command,parameter,value", e.g. "AT+UWSC=0" with 2 and "\"net\"" gives
        /// AT+UWSC=0,2,"net"; a command without '=' takes it, e.g. AT+UETHC=101,... True on OK.
        /// </summary>
        private bool WriteParameter(string command, int parameter, string value)
        {
            // The separator depends on any '=' in the command. Each command ends in a carriage
            // return, and any reply type other than Ok gives false.
            string separator = command.Contains("=") ? "," : "=";
            string text = string.Format("{0}{1}{2},{3}\r", command, separator, parameter, value);
            return CommandAndResponse(AtCommand.Raw(text)).Type == AtResponse.ResponseType.Ok;
        }

        private static string Quote(string text)
        {
            // A null text is sent as an empty quoted string.
            return "\"" + (text ?? "") + "\"";
        }

        /// <summary>
        /// The number that a list entry such as "2 - WPA2" starts with, or the default.
        /// </summary>
        private int FirstNumber(string text, int defaultValue)
        {
            string number;
            // The text is trimmed before GetFirstInt looks for the number. When no number is
            // found, or it does not parse, the default comes back.
            return GetFirstInt((text ?? "").Trim(), out number) ? ParseIntOr(number, defaultValue) : defaultValue;
        }

        private void SelectByNumber(ComboBox comboBox, int number)
        {
            foreach (object item in comboBox.Items)
            {
                // Items without a number give -1, so they never match a module value of 0 or
                // above. If nothing matches, the current selection stays as it is.
                if (FirstNumber(item.ToString(), -1) == number)
                {
                    comboBox.SelectedItem = item;
                    return;
                }
            }
        }

        #endregion
    }
}
