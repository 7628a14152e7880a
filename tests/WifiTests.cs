/*
 * Drives the Wi-Fi, scan, Ethernet and TCP peer controls through a ModuleHarness built by Start.
 * Each control is found by name, and buttons are pressed through Press so their enclosing tabs are
 * selected first. Several tests write settings, clear the form, read them back and compare, so
 * matching values must have made the round trip through the harness. Two peer tests use real
 * loopback TCP endpoints. The last three tests parse scan lines and AT replies directly, without a
 * harness.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    /// <summary>
    /// Wi-Fi station, scan, Ethernet and TCP peers through FormMain against the module stand-in.
    /// </summary>
    public class WifiTests
    {
        /// <summary>
        /// Builds a harness for "NINA-W15" and clicks buttonAtMode once, the starting point of
        /// every harness test here; callers own and dispose the result.
        /// </summary>
        private static ModuleHarness Start()
        {
            var harness = new ModuleHarness("NINA-W15");
            harness.Click("buttonAtMode");
            return harness;
        }

        /// <summary>
        /// Brings the button's pages to the front, as a user does, and clicks it.
        /// </summary>
        private static void Press(ModuleHarness harness, string button)
        {
            // Walks from the button up its Parent chain to the top, selecting each enclosing
            // TabPage in its parent TabControl, so a button in tabs nested inside tabs is brought
            // forward at every level; the cast assumes a TabPage's parent is a TabControl.
            for (Control c = harness.Control<Button>(button); c != null; c = c.Parent)
            {
                var page = c as TabPage;
                if (page != null)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            // Pumps pending window messages so the tab changes take effect before the click.
            Application.DoEvents();
            harness.Click(button);
        }

        [Fact]
        public void StationSettingsSurviveSetClearGet()
        {
            using (var h = Start())
            {
                h.Control<PlaceholderTextBox>("textBoxWlanSsid").Text = "stand-in office";
                h.Control<ComboBox>("comboBoxWlanAuthentication").SelectedIndex = 1;
                h.Control<CheckBox>("checkBoxWiFiActiveStartup").Checked = true;
                h.Control<TextBox>("textBoxListenInterval").Text = "3";
                Press(h, "buttonWlanLinkWrite");
                Press(h, "buttonWlanLinkClear");
                // Checking that Clear empties the SSID shows that the matches below come from
                // Read, not from controls left untouched.
                Assert.True(string.IsNullOrEmpty(h.Control<PlaceholderTextBox>("textBoxWlanSsid").Text));

                Press(h, "buttonWlanLinkRead");

                Assert.Equal("stand-in office", h.Control<PlaceholderTextBox>("textBoxWlanSsid").Text);
                Assert.Equal(1, h.Control<ComboBox>("comboBoxWlanAuthentication").SelectedIndex);
                Assert.True(h.Control<CheckBox>("checkBoxWiFiActiveStartup").Checked);
                Assert.Equal("3", h.Control<TextBox>("textBoxListenInterval").Text);
            }
        }

        [Fact]
        public void Wpa3TakesAPassphrase()
        {
            using (var h = Start())
            {
                h.Control<ComboBox>("comboBoxWlanAuthentication").SelectedIndex = 6;

                Assert.True(h.Control<PlaceholderTextBox>("textBoxWlanPassphrase").Enabled);
            }
        }

        [Fact]
        public void VsieGetReadsWhatItsOwnIdLastSet()
        {
            using (var h = Start())
            {
                var id = h.Control<ComboBox>("comboBoxVsieId");
                // Sets id 0 to OUI D4CA6E and id 1 to 0012F3, both with 80 in textBoxVout, so a
                // Get on id 0 returning D4CA6E shows it did not take the value set last, which
                // belonged to id 1.
                foreach (var oui in new[] { "D4CA6E", "0012F3" })
                {
                    id.SelectedIndex = oui == "D4CA6E" ? 0 : 1;
                    h.Control<TextBox>("textBoxVoui").Text = oui;
                    h.Control<TextBox>("textBoxVout").Text = "80";
                    Press(h, "buttonVsieSet");
                }
                id.SelectedIndex = 0;
                Press(h, "buttonVsieClear");

                // Clear ran just before, so D4CA6E can only be put back in the box by Get.
                Press(h, "buttonVsieGet");
                Assert.Equal("D4CA6E", h.Control<TextBox>("textBoxVoui").Text);

                // Set with all three boxes cleared empties the element.
                Press(h, "buttonVsieClear");
                Press(h, "buttonVsieSet");
                // The OUI is typed again before Get, so the empty result below comes from the read
                // rather than from the box Clear left blank.
                h.Control<TextBox>("textBoxVoui").Text = "D4CA6E";
                Press(h, "buttonVsieGet");

                Assert.Equal("", h.Control<TextBox>("textBoxVoui").Text);
            }
        }

        [Fact]
        public void GetOfAPeerAndAVsieNeverSetShowsThemEmpty()
        {
            using (var h = Start())
            {
                // Peer id 4 and VSIE id 1 are read without any earlier set in this harness.
                h.Control<ComboBox>("comboBoxClientPeerId").Text = "4";
                Press(h, "buttonGetPeer");
                h.Control<ComboBox>("comboBoxVsieId").SelectedIndex = 1;
                h.Control<TextBox>("textBoxVoui").Text = "D4CA6E";
                Press(h, "buttonVsieGet");

                // The test reads row 4 for peer id 4 and expects it to show an empty quoted string
                // and 0.
                Assert.Equal("4 - \"\", 0", h.Control<ListBox>("listBoxDefaultRemotePeer").Items[4]);
                Assert.Equal("", h.Control<TextBox>("textBoxVoui").Text);
            }
        }

        [Fact]
        public void BridgeSetsThePcMacAsTheWiFiMac()
        {
            using (var h = Start())
            {
                // Only 0012F3ABCDEF, the part before the colon, is expected back as the Wi-Fi
                // address.
                h.Control<ComboBox>("comboBoxBasicBridgeMac").Text = "0012F3ABCDEF: eth9";
                Press(h, "buttonBasicBridgeSetMac");

                // localAddresses is read only after this second buttonAtMode click, so the
                // expected Wi-Fi entry must be present in the state that click leaves.
                h.Click("buttonAtMode");

                Assert.Contains(h.Control<List<LocalAddress>>("localAddresses"), a => a.Type == LocalAddress.AddressType.WiFi && a.RawAddress == "0012F3ABCDEF");
            }
        }

        [Fact]
        public void ScanListsNetworksAndChoosingOneFillsTheSsid()
        {
            using (var h = Start())
            {
                Press(h, "buttonSimpleFindWiFi");
                var list = h.Control<ComboBox>("comboBoxSimpleFindWifi");
                var networks = list.Items.Cast<WifiScanResult>().ToList();
                // Sorting the SSIDs makes the check independent of the order the scan returns
                // them, and the quoted name containing a comma must arrive whole.
                Assert.Equal(new[] { "guest, open", "LORRORAWifi", "stand-in office" }, networks.Select(n => n.Ssid).OrderBy(n => n));

                // RSSI -78 picks out one network; Single throws if none or several match, and
                // selecting it must copy "guest, open" into the SSID box.
                list.SelectedItem = networks.Single(n => n.Rssi == -78);

                Assert.Equal("guest, open", h.Control<TextBox>("textBoxSimpleWiFissid").Text);
            }
        }

        [Fact]
        public void ActivatedStationShowsItsLink()
        {
            using (var h = Start())
            {
                h.Control<TextBox>("textBoxSimpleWiFissid").Text = "stand-in office";
                Press(h, "buttonSimpleConnectWiFi");

                // All three labels are checked after a single connect press, so link state, SSID
                // and the RSSI text with its rating must all be refreshed by that press.
                Assert.Equal("Wi-Fi Connected", h.Control<Label>("labelSimpleWiFiState").Text);
                Assert.Equal("stand-in office", h.Control<Label>("labelWiFiSSID").Text);
                Assert.Equal("-62 dBm (Very Good)", h.Control<Label>("labelBasicWiFiRssi").Text);
            }
        }

        [Fact]
        public void TcpPeerToReflectorConnectsAndIsListed()
        {
            // FreePort supplies the port the external reflector is started on; the nested usings
            // dispose the harness before the reflector process.
            int port = Programs.FreePort();
            using (Programs.Start("ReflectorNG.exe", "-p " + port))
            using (var h = Start())
            {
                // One connect-and-close reaches the reflector before the harness is used, so the
                // peer connect below targets a port that has already accepted a connection.
                Programs.ConnectTcp(port).Close();
                h.Control<ComboBox>("comboBoxSimpleWiFiProtocol").SelectedItem = "tcp";
                h.Control<TextBox>("textBoxSimpleWiFiUrl").Text = "127.0.0.1";
                h.Control<TextBox>("textBoxWifiPeerPort").Text = port.ToString();
                Press(h, "buttonSimpleConnectPeerWiFi");
                var peers = h.Control<BindingList<DevicePeer>>("currentPeers");
                // Emptying the bound peer list before listing means Single sees only what the list
                // reply adds, and it fails unless exactly one peer is reported.
                peers.Clear();

                Press(h, "buttonBasicListPeers");

                Assert.Equal("127.0.0.1:" + port, peers.Single().RemoteAddress);
                // The console line may arrive later, so WaitFor waits for it instead of checking
                // once.
                Assert.True(ModuleHarness.WaitFor(() => h.Control<TextBox>("textBoxConsole").Text.Contains("+UUDPC:")));
            }
        }

        [Fact]
        public void TcpPeerWithEnterDataEntersDataMode()
        {
            // Port 0 lets the OS pick a free loopback port; the test never calls Accept and only
            // inspects the console.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var h = Start())
            {
                h.Control<TextBox>("textBoxSimpleWiFiUrl").Text = "127.0.0.1";
                h.Control<TextBox>("textBoxWifiPeerPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                h.Control<CheckBox>("checkBoxEnterDataMode").Checked = true;
                Press(h, "buttonSimpleConnectPeerWiFi");

                // With checkBoxEnterDataMode set, the connect press must also put ATO1 into the
                // console.
                Assert.Contains("ATO1", h.Control<TextBox>("textBoxConsole").Text);
            }
            // The listener is stopped only after the harness has been disposed.
            listener.Stop();
        }

        [Fact]
        public void EthernetSettingsSurviveSetClearGet()
        {
            using (var h = Start())
            {
                h.Control<RadioButton>("radioButtonEthernetStatic").Checked = true;
                h.Control<IpAddressList>("networkEthernet").Address = "127.0.0.9";
                h.Control<ComboBox>("comboBoxBasicEthernetSpeed").SelectedIndex = 1;
                h.Control<CheckBox>("checkBoxEthernetConflict").Checked = true;
                Press(h, "buttonBasicEthernetSet");
                Press(h, "buttonEthernetClear");

                Press(h, "buttonEthernetGet");

                Assert.Equal("127.0.0.9", h.Control<IpAddressList>("networkEthernet").Address);
                Assert.Equal(1, h.Control<ComboBox>("comboBoxBasicEthernetSpeed").SelectedIndex);
                Assert.True(h.Control<CheckBox>("checkBoxEthernetConflict").Checked);
            }
        }

        [Fact]
        public void ScanLineKeepsAQuotedSsidWithACommaWhole()
        {
            // The assertions expect fields split on commas outside double quotes: BSSID first,
            // SSID third, channel fourth, RSSI fifth and country code tenth, with quotes stripped
            // and the trailing CR LF ignored.
            var network = new WifiScanResult("D4CA6E1000C3,1,\"guest, open\",1,-78,0,0,0,0,\"SE\",0\r\n");

            Assert.Equal("D4CA6E1000C3", network.Bssid);
            Assert.Equal("guest, open", network.Ssid);
            Assert.Equal(1, network.Channel);
            Assert.Equal(-78, network.Rssi);
            Assert.Equal("SE", network.CountryCode);
        }

        [Fact]
        public void ScanLineOfAHiddenNetworkKeepsTheFieldsAfterItsEmptySsid()
        {
            // An empty third field must not shift channel 6, RSSI -80 or the country code out of
            // place.
            var network = new WifiScanResult("D4CA6E1000C4,1,,6,-80,0,0,0,0,\"SE\",0\r\n");

            Assert.Equal("", network.Ssid);
            Assert.Equal(6, network.Channel);
            Assert.Equal(-80, network.Rssi);
            Assert.Equal("SE", network.CountryCode);
        }

        [Fact]
        public void StationReplyRowsCarryIdParameterAndQuotedValue()
        {
            // The reply holds the command echo, two +UWSC rows between blank lines, and OK; Values
            // gets one row per +UWSC line with the prefix removed and fields split on commas
            // outside quotes, keeping the quotes, unlike WifiScanResult.
            var response = AtResponse.From("AT+UWSC=0\r\r\n+UWSC:0,2,\"a,b\"\r\n\r\n+UWSC:0,5,2\r\n\r\nOK\r\n", '\r', '\n');

            Assert.Equal(new[] { "0", "2", "\"a,b\"" }, response.Values[0]);
            Assert.Equal(new[] { "0", "5", "2" }, response.Values[1]);
        }
    }
}
