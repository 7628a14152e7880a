/*
 * Drives FormMain through ModuleHarness to check that settings survive a round trip to the module.
 * Most tests switch to AT mode, fill named controls, write them, clear the controls and read them
 * back. Clearing between write and read is what proves the final values came from the module and
 * not from text left in the controls. The last four tests skip the form and call FormMain's
 * private static parsers and builders through Static<T>. Servers builds the seven-entry server
 * lists that the connection tests assign.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    /// <summary>
    /// The Settings tab, the connection setup and the whole configuration against the stand-in.
    /// </summary>
    public class ConfigTests
    {
        /// <summary>
        /// Shared UDP server entry that the connection tests put at index 1 and expect back,
        /// through Assert.Equal, after a read or a configuration load.
        /// </summary>
        private static readonly ServerConfiguration Udp = new ServerConfiguration(ServerConfiguration.Type.Udp, ServerConfiguration.Flags.AtOverAir, "5005", "1");

        [Fact]
        public void SerialSettingsAreReadBackAfterClear()
        {
            using (var h = new ModuleHarness())
            {
                h.Click("buttonAtMode");
                h.Control<CheckBox>("checkBoxSerialChangeNow").Checked = false;
                h.Control<ComboBox>("comboBoxSerialBaudRate").Text = "921600";
                h.Control<ComboBox>("comboBoxSerialFlowCtrl").Text = "None";
                h.Control<ComboBox>("comboBoxSerialParity").Text = "Even";
                h.Control<TextBox>("textBoxSerialEscapeChar").Text = "43";
                h.Click("buttonSerialWrite");
                h.Click("buttonSerialClear");
                // The clear must empty the baud box, or the asserts after Read could pass on the
                // text typed above.
                Assert.Equal("", h.Control<ComboBox>("comboBoxSerialBaudRate").Text);
                h.Click("buttonSerialRead");

                Assert.Equal("921600", h.Control<ComboBox>("comboBoxSerialBaudRate").Text);
                Assert.Equal("None", h.Control<ComboBox>("comboBoxSerialFlowCtrl").Text);
                Assert.Equal("Even", h.Control<ComboBox>("comboBoxSerialParity").Text);
                Assert.Equal("43", h.Control<TextBox>("textBoxSerialEscapeChar").Text);
            }
        }

        [Fact]
        public void DataModeAndMiscellaneousAreReadBackAfterClear()
        {
            using (var h = new ModuleHarness())
            {
                h.Click("buttonAtMode");
                h.Control<RadioButton>("radioButtonStartModeExtended").Checked = true;
                h.Control<ComboBox>("comboBoxMaxCpu").SelectedItem = "160";
                h.Control<ComboBox>("comboBoxMinCpu").SelectedItem = "40";
                h.Control<ComboBox>("comboBoxUrlValueId").SelectedIndex = 3;
                h.Control<TextBox>("textBoxUrlValue").Text = "stand-in";
                h.Click("buttonMiscWrite");
                h.Click("buttonMiscClear");
                Assert.False(h.Control<RadioButton>("radioButtonStartModeExtended").Checked);
                h.Click("buttonMiscRead");
                // The Opt group is written only after the Misc group has been read back, so each
                // group's write, clear and read runs on its own before the final asserts cover
                // both.
                h.Click("buttonOptWrite");
                h.Click("buttonOptClear");
                Assert.Equal("", h.Control<TextBox>("textBoxUrlValue").Text);
                h.Click("buttonOptRead");

                Assert.True(h.Control<RadioButton>("radioButtonStartModeExtended").Checked);
                // SelectedItem was set to "40" but Text is checked, so the read-back value is
                // compared as the combo shows it.
                Assert.Equal("40", h.Control<ComboBox>("comboBoxMinCpu").Text);
                Assert.Equal("stand-in", h.Control<TextBox>("textBoxUrlValue").Text);
            }
        }

        [Fact]
        public void ConnectionSetupIsReadBackAfterClear()
        {
            using (var h = new ModuleHarness())
            {
                h.Click("buttonAtMode");
                h.Control<ComboBox>("comboBoxClientPeerId").Text = "2";
                h.Control<TextBox>("textBoxClientBdAddr").Text = "0012F3112234";
                h.Control<ComboBox>("comboBoxPeerProtocol").SelectedItem = "sps";
                h.Control<CheckBox>("checkBoxClientExternalConnect").Checked = true;
                h.Control<ServerConfigurationControl>("serverConfigurationControl").Configurations = Servers(Udp);
                h.Click("buttonClientWrite");
                h.Click("buttonClientClear");
                // After the clear, the list entry at index 2 holds only the id and separator, so
                // the full text asserted after Read must come from the module.
                Assert.Equal("2 -", h.Control<ListBox>("listBoxDefaultRemotePeer").Items[2]);
                h.Click("buttonClientRead");

                // The address was written bare, but it reads back with the scheme chosen in
                // comboBoxPeerProtocol.
                Assert.Equal("2 - \"sps://0012F3112234\", 4", h.Control<ListBox>("listBoxDefaultRemotePeer").Items[2]);
                Assert.Equal("sps://0012F3112234", h.Control<TextBox>("textBoxClientBdAddr").Text);
                Assert.Equal(Udp, h.Control<ServerConfigurationControl>("serverConfigurationControl").Configurations[1]);
                // Only serverConfigurationControl was written, yet after the read the basic page's
                // control shows the same entry at index 1.
                Assert.Equal(Udp, h.Control<ServerConfigurationControl>("serverConfigurationControlBasic").Configurations[1]);
            }
        }

        [Fact]
        public void SetAllThenGetAllKeepsThePages()
        {
            // A model without Bluetooth and Wi-Fi pages: Set All and Get All cover the rest.
            using (var h = new ModuleHarness("NINA-B4-DF"))
            {
                h.Click("buttonAtMode");
                h.Control<CheckBox>("checkBoxSerialChangeNow").Checked = false;
                h.Control<ComboBox>("comboBoxSerialStopBits").Text = "2";
                h.Control<RadioButton>("radioButtonStartModeData").Checked = true;
                h.Control<TextBox>("textBoxClientBdAddr").Text = "sps://0012F3112233";
                h.Click("buttonWriteAll");
                // The private Clear methods are called directly, because the form's Clear buttons
                // are not used in this test.
                h.Call("ClearSerial");
                h.Call("ClearMisc");
                h.Call("ClearClient");
                Assert.Equal("", h.Control<TextBox>("textBoxClientBdAddr").Text);
                h.Click("buttonReadAll");

                Assert.Equal("2", h.Control<ComboBox>("comboBoxSerialStopBits").Text);
                Assert.True(h.Control<RadioButton>("radioButtonStartModeData").Checked);
                Assert.Equal("sps://0012F3112233", h.Control<TextBox>("textBoxClientBdAddr").Text);
            }
        }

        [Fact]
        public void SavedConfigurationRestoresTheModuleAfterFactoryReset()
        {
            using (var h = new ModuleHarness())
            {
                h.Click("buttonAtMode");
                h.Control<ServerConfigurationControl>("serverConfigurationControlBasic").Configurations = Servers(Udp);
                h.Click("buttonBasicServer");
                string path = Path.GetTempFileName();
                h.Call("SaveConfiguration", path);
                // The factory reset goes through Form.Command as a raw AT command, bypassing the
                // form's controls, and the list button then shows that entry 1 was disabled.
                h.Form.Command(AtCommand.Raw("AT+UFACTORY"));
                h.Click("buttonBasicServerList");
                Assert.Equal(ServerConfiguration.Disabled, h.Control<ServerConfigurationControl>("serverConfigurationControlBasic").Configurations[1]);

                // LoadConfiguration is expected to return 0. The saved file is plain AT command
                // lines, and the written UDP entry appears as an AT+UDSC line for server id 1.
                Assert.Equal(0, h.Call("LoadConfiguration", path));
                Assert.Contains("AT+UDSC=1,2,5005,1,1", File.ReadAllLines(path));
                File.Delete(path);
                h.Click("buttonBasicServerList");
                Assert.Equal(Udp, h.Control<ServerConfigurationControl>("serverConfigurationControlBasic").Configurations[1]);
            }
        }

        [Fact]
        public void TimeGpioAndRegistryPagesReadTheStandIn()
        {
            using (var h = new ModuleHarness("NINA-B3"))
            {
                h.Click("buttonAtMode");
                h.Click("buttonTimeGet");
                h.Click("buttonGpioGet");
                // The registry handlers are invoked directly with a null sender. Parameter 7 is
                // set to 1, the form's values are cleared, and Get has to refill them.
                h.Call("registryFormConfiguration_Set", null, new SetParameterEventArgs("7", "1"));
                h.Control<RegistryForm>("registryFormConfiguration").Clear();
                h.Call("registryFormConfiguration_Get", null, new GetParameterEventArgs(null));

                Assert.Contains(h.Control<RegistryForm>("registryFormConfiguration").Values, v => v[0] == "7" && v[1] == "1");
            }
        }

        [Fact]
        public void DtrSetOnATcpLinkLeavesTheLevelsAlone()
        {
            using (var h = new ModuleHarness())
            {
                h.Click("buttonSerialDTR");

                // No AT mode is entered here, and the DTR click must leave the DSR level label
                // empty.
                Assert.Equal("", h.Control<Label>("labelSerialDsrLevel").Text);
            }
        }

        [Fact]
        public void GetPeerShowsThatPeerAndRemovePeerMarksNoError()
        {
            using (var h = new ModuleHarness())
            {
                h.Click("buttonAtMode");
                var peerId = h.Control<ComboBox>("comboBoxClientPeerId");
                var address = h.Control<TextBox>("textBoxClientBdAddr");
                // An id that the list does not hold shows entry 0, even before any peer was read.
                peerId.Text = "9";
                h.Click("buttonGetPeer");
                Assert.Equal("0", peerId.Text);
                h.Click("buttonClientRead");
                peerId.Text = "2";
                address.Text = "spp://0012F3112234";
                h.Control<CheckBox>("checkBoxClientExternalConnect").Checked = true;
                h.Click("buttonUpdatePeer");
                // The address is emptied, so the values asserted after Get can only come from the
                // peer list that Update wrote.
                address.Text = "";
                h.Click("buttonGetPeer");
                Assert.Equal("2", peerId.Text);
                Assert.Equal("spp://0012F3112234", address.Text);
                Assert.True(h.Control<CheckBox>("checkBoxClientExternalConnect").Checked);

                h.Click("buttonRemovePeer");
                // Removing a known peer leaves no error on the peer id box.
                Assert.Equal("", h.Control<ErrorProvider>("errorProvider").GetError(peerId));

                // Ids outside the peers, and a reply without a scheme, change no slot.
                h.Call("CommandAndResponse", AtCommand.Raw("AT+UDDRP=9,\"spp://0012F3000009\",0\r"));
                h.Call("CommandAndResponse", AtCommand.Raw("AT+UDDRP=3,\"spp://0012F3000003\"\r"));
                // Each id is typed again before every click, because Get may replace the box's
                // text with 0. Only "3" keeps its own id, and the address stays empty for every
                // id.
                foreach (string id in new[] { "9", "-1", "x", "3" })
                {
                    peerId.Text = id;
                    h.Click("buttonGetPeer");
                    Assert.Equal(id == "3" ? "3" : "0", peerId.Text);
                    Assert.Equal("", address.Text);
                    peerId.Text = id;
                    h.Click("buttonUpdatePeer");
                    peerId.Text = id;
                    h.Click("buttonRemovePeer");
                }
                // The private consoleActive field must still be true after all these commands and
                // clicks.
                Assert.True(ModuleHarness.Field<bool>(h.Form, "consoleActive"));
            }
        }

        [Fact]
        public void ErasedClientCertificateLeavesTheList()
        {
            using (var h = new ModuleHarness())
            {
                h.Click("buttonAtMode");
                var serial = h.Control<Stream>("serial");
                string reply;
                // Transaction wraps the raw exchange. The command announces a two-byte file, the
                // code waits for the '>' prompt, and then sends exactly those two bytes.
                h.Call("Transaction", (System.Action)(() =>
                {
                    h.Form.Spa.Write(serial, "AT+USECMNG=0,1,client.crt,2\r");
                    h.Form.Spa.WaitForChar(serial, '>', 5000);
                    h.Form.Spa.Write(serial, new byte[] { 1, 2 }, out reply);
                }));
                h.Click("buttonWlanFileSystemList");
                var tree = h.Control<TreeView>("treeViewWlanFileStorage");
                // Single fails the test unless exactly one node under the first root has this
                // text, so the upload must appear as one entry.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "CC,client.crt");
                h.Click("buttonWlanFileSystemErase");
                h.Click("buttonWlanFileSystemList");

                Assert.Empty(tree.Nodes[0].Nodes);
            }
        }

        [Fact]
        public void SerialReplyOutOfRangeOrNotOkFillsNothing()
        {
            // In a well-formed reply, second field 2 maps to "None" and fifth field 2 maps to
            // "Odd". The sixth field is not part of the result.
            Assert.Equal(new[] { "115200", "None", "8", "2", "Odd" }, Serial("\r\n+UMRS:115200,2,8,2,2,1\r\n\r\nOK\r\n"));
            // Changing only the second field from 2 to 3 makes the whole result null, not a
            // partial array.
            Assert.Null(Serial("\r\n+UMRS:115200,3,8,1,1,1\r\n\r\nOK\r\n"));
            Assert.Null(Serial("\r\nERROR\r\n"));
        }

        [Fact]
        public void ServerLinesReadBackWhatIsWritten()
        {
            var url = new ServerConfiguration("tcp://0.0.0.0:5003", ServerConfiguration.Flags.DataOverAt);
            foreach (var server in new[] { Udp, url, ServerConfiguration.Disabled })
            {
                string command = Static<string>("ServerConfigurationCommand", 4, server);
                // Substring(8) drops the eight characters of "AT+UDSC=", and TrimEnd drops the
                // carriage return. The remaining parameters are wrapped as a +UDSC reply line, so
                // building the command and parsing it back must give the same entry.
                string[] values = AtResponse.From("\r\n+UDSC:" + command.Substring(8).TrimEnd('\r') + "\r\n\r\nOK\r\n", '\r', '\n').Values[0];
                Assert.Equal(server, Static<ServerConfiguration>("ServerConfigurationFrom", new object[] { values }));
            }
            // A type field of 7 gives null instead of a configuration.
            Assert.Null(Static<ServerConfiguration>("ServerConfigurationFrom", new object[] { new[] { "0", "7", "0" } }));
        }

        [Fact]
        public void OnlyWellFormedPeerLinesFillASlot()
        {
            // With a bound of 7, id 7 gives -1 even on a full three-field line. A two-field line
            // with id 1 also gives -1.
            Assert.Equal(-1, Static<int>("DefaultRemotePeerId", new[] { "7", "\"spp://0012F3112233\"", "2" }, 7));
            Assert.Equal(-1, Static<int>("DefaultRemotePeerId", new[] { "1", "\"spp://0012F3112233\"" }, 7));
        }

        private static List<ServerConfiguration> Servers(ServerConfiguration second)
        {
            // Seven disabled entries, with only index 1 replaced by the given configuration.
            var servers = Enumerable.Repeat(ServerConfiguration.Disabled, 7).ToList();
            servers[1] = second;
            return servers;
        }

        private static string[] Serial(string reply)
        {
            return Static<string[]>("SerialSettingsFrom", AtResponse.From(reply, '\r', '\n'));
        }

        /// <summary>
        /// Looks up a non-public static method of FormMain by name and invokes it with a null
        /// target. Because arguments is params object[], a single string[] would be taken as the
        /// argument array itself. That is why callers wrap such an array in new object[] { … }.
        /// </summary>
        private static T Static<T>(string method, params object[] arguments)
        {
            return (T)typeof(FormMain).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, arguments);
        }
    }
}
