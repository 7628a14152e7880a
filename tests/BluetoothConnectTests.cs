/*
 * Drives FormMain through ModuleHarness, built for a given module model, to check Bluetooth
 * discovery, peer connections, RSSI reading, GATT client reads and writes, network status, AoA
 * angle events and the PHY request dialog. It also calls three private static parsers of FormMain
 * directly through reflection. Most tests first click buttonAtMode and then work named controls,
 * reading results back from other controls or from a raw AT command sent with CommandAndResponse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class BluetoothConnectTests
    {
        /// <summary>
        /// Finds a non-public static method of FormMain by name and invokes it with the given
        /// arguments. GetMethod gives null for a name it cannot find, so Invoke then throws
        /// NullReferenceException. A name with overloads makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        private static object Static(string method, params object[] arguments)
        {
            return typeof(FormMain).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, arguments);
        }

        [Fact]
        public void LowEnergyDiscoveryListsTheDevicesAndChoosingOneFillsThePeer()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonAtMode");
                harness.Click("buttonSimpleFindBluetoothLE");

                var found = harness.Control<ComboBox>("comboBoxSimpleFindBluetoothLE");
                // Each item is expected as the address, the name and the RSSI in dBm. Choosing the
                // second item must copy its address into both the LE URL box and the GATT address
                // box.
                Assert.Equal(new[] { "CCF957000B01p Stand-in Sensor (-55 dBm)", "CCF957000B02r Stand-in Tag (-80 dBm)" }, found.Items.Cast<string>());
                found.SelectedIndex = 1;
                Assert.Equal("CCF957000B02r", harness.Control<TextBox>("textBoxSimpleBluetoothLEUrl").Text);
                Assert.Equal("CCF957000B02r", harness.Control<TextBox>("textBoxGattAddress").Text);
            }
        }

        [Fact]
        public void ConnectionsListTheConnectedPeerAndDisconnectRemovesIt()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonAtMode");
                harness.Control<TextBox>("textBoxSimpleBluetoothUrl").Text = "spp://0012F3000A01";
                harness.Click("buttonSimpleConnectPeer");
                harness.Click("buttonBasicStatus");

                // The same BindingList instance is checked after connect and after disconnect;
                // each time the list is read only after buttonBasicStatus is clicked.
                var peers = harness.Control<BindingList<DevicePeer>>("currentPeers");
                Assert.Equal("0012F3000A01", peers.Single().RemoteAddress);
                Assert.Equal("0012F3000A01", harness.Control<Label>("labelSimpleBTAddress").Text);

                harness.Click("buttonSimpleDisconnectPeer");
                harness.Click("buttonBasicStatus");
                Assert.Empty(peers);
            }
        }

        [Fact]
        public void RssiOfTheBluetoothPeerIsReadEverySecond()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonAtMode");
                harness.Control<TextBox>("textBoxSimpleBluetoothUrl").Text = "spp://0012F3000A01";
                harness.Click("buttonSimpleConnectPeer");

                harness.Control<CheckBox>("checkBoxRSSI").Checked = true;
                var rssi = harness.Control<Label>("labelBasicWiFiRssi");
                // The reading comes later, so the test waits for the label to start with -48 (100
                // and shows the label's text if it never does. The box is then unchecked again.
                Assert.True(ModuleHarness.WaitFor(() => rssi.Text.StartsWith("-48 (100")), rssi.Text);
                harness.Control<CheckBox>("checkBoxRSSI").Checked = false;
            }
        }

        [Fact]
        public void GattWriteIsReadBack()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonAtMode");
                var page = harness.Control<TabPage>("tabPageGATTClient");
                // Both tab levels are selected, the outer Bluetooth tab first, as a user would
                // pick them.
                harness.Control<TabControl>("tabControlProduct").SelectedTab = harness.Control<TabPage>("tabPageBluetooth");
                ((TabControl)page.Parent).SelectedTab = page;

                harness.Control<TextBox>("textBoxGattAddress").Text = "CCF957000B01p";
                harness.Control<CheckBox>("checkBoxGATTdiscoverOnConnect").Checked = true;
                harness.Click("buttonConnectGatt2");
                var services = harness.Control<ListBox>("listBoxGattServices");
                // With discovery on connect, three services are expected. The first characteristic
                // of the third service is expected to have notify handle 13.
                Assert.Equal(3, services.Items.Count);
                services.SelectedIndex = 2;
                harness.Control<ListBox>("listBoxGattChar").SelectedIndex = 0;
                Assert.Equal("13", harness.Control<TextBox>("textBoxGattNotifyHandle").Text);

                var value = harness.Control<TextBox>("textBoxGattReadWriteValue");
                value.Text = "4142";
                harness.Click("buttonGattWrite");
                value.Text = "";
                harness.Click("buttonGattRead");
                // The box is emptied before the read, so the assertion shows that 4142 came back
                // from the module and was not left over from the write.
                Assert.Equal("4142", value.Text);
            }
        }

        [Fact]
        public void NetworkStatusShowsTheAclLink()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonAtMode");
                harness.Control<TextBox>("textBoxSimpleBluetoothLEUrl").Text = "CCF957000B02r";
                // The LE connect handler is called directly with a null sender, not through a
                // button click.
                harness.Call("buttonGattConnect_Click", null, EventArgs.Empty);
                harness.Click("buttonBasicNetworkStatus");

                var status = harness.Control<ComboBox>("comboBoxNetworkStatus");
                // Selecting the ACL 1 entry is expected to fill aclConnectionControl with that
                // link: the LE peer's address, an MTU of 247 and the central role.
                status.SelectedItem = "ACL 1";
                AclConnection link = harness.Control<AclConnectionControl>("aclConnectionControl").AclConnection;
                Assert.Equal("CCF957000B02r", link.Address);
                Assert.Equal(247, link.Mtu);
                Assert.Equal(AclConnection.Role.Central, link.LocalRole);
            }
        }

        [Fact]
        public void AngleEventsFillTheTagsAndMoveTheDialsUntilPause()
        {
            using (var harness = new ModuleHarness("NINA-B406-DF"))
            {
                harness.Click("buttonAtMode");
                harness.Click("buttonAoAResume");
                var tags = harness.Control<ComboBox>("comboBoxAoATagId");
                var azimuth = harness.Control<DialControl>("dialControlAzimuth");
                var elevation = harness.Control<DialControl>("dialControlElevation");
                var console = harness.Control<TextBox>("textBoxConsole");

                // After resume, two tags are expected to appear in the combo box.
                Assert.True(ModuleHarness.WaitFor(() => tags.Items.Count == 2));
                tags.SelectedIndex = 1;
                // The second tag is expected at azimuth -60 and elevation 45 degrees. The dials
                // hold radians, compared to six decimal places, and the events are not printed to
                // the console while checkBoxPrintUudf is off.
                Assert.Equal(-60 * Math.PI / 180, azimuth.NeedleAngle, 6);
                Assert.Equal(45 * Math.PI / 180, elevation.NeedleAngle, 6);
                Assert.DoesNotContain("+UUDF", console.Text);

                // Paused, no more events come; one that the link splits is taken whole.
                harness.Click("buttonAoAPause");
                // A condition that is never true makes WaitFor serve only as a pause.
                ModuleHarness.WaitFor(() => false, 1);
                harness.Control<CheckBox>("checkBoxPrintUudf").Checked = true;
                ModuleHarness.WaitFor(() => false, 2);
                Assert.DoesNotContain("+UUDF", console.Text);
                foreach (string part in new[] { "\r\n+UUDF:CCF957000B02r,1", "2,-3\r\n" })
                {
                    // Each part is copied into the form's buf and ReadComplete is called with its
                    // length, as if the link delivered the event in two reads. The assertions
                    // expect the halves joined into one event with azimuth 12, printed to the
                    // console whole.
                    System.Text.Encoding.ASCII.GetBytes(part).CopyTo(harness.Control<byte[]>("buf"), 0);
                    harness.Call("ReadComplete", part.Length);
                }
                Assert.Equal(12 * Math.PI / 180, azimuth.NeedleAngle, 6);
                Assert.EndsWith("\r\n+UUDF:CCF957000B02r,12,-3\r\n", console.Text);
            }
        }

        [Fact]
        public void ProfileReplacesOnlyTheSchemeOfThePeerUrl()
        {
            // WithScheme swaps only the part before :// and keeps the path and query. A bare
            // address gets the scheme and :// put in front of it.
            Assert.Equal("at-spp://0012F3000A01/?qos=1", Static("WithScheme", "spp://0012F3000A01/?qos=1", "at-spp"));
            Assert.Equal("dun://0012F3000A01", Static("WithScheme", "0012F3000A01", "dun"));
        }

        [Fact]
        public void DeviceReportedTwiceIsOneEntryThatKeepsItsName()
        {
            var lines = new[] { "CCF957000B01p,-55,\"Sensor, outdoor\"\r\n\r\n", "CCF957000B01p,-60,\"\"\r\n" };
            // The same address is reported twice. The later report supplies the RSSI -60, but its
            // empty name does not replace the earlier one. The quoted name keeps its comma and
            // loses its quotes, and trailing line ends are ignored.
            var devices = (List<string[]>)Static("ParseFoundDevices", "+UBTD", lines, 2);

            Assert.Equal(new[] { "CCF957000B01p", "-60", "Sensor, outdoor" }, devices.Single());
        }

        [Fact]
        public void CharacteristicPropertiesAndUuidAreHex()
        {
            // The array is cast to object so it is passed as one argument instead of being spread
            // into the params array. Properties 12 is hex 0x12, the read bit 0x02 plus the notify
            // bit 0x10, shown as RN. UUID 2A19 is the standard Battery Level characteristic.
            var characteristic = (CharRecord)Static("ParseCharacteristic", (object)new[] { "1", "7", "12", "8", "2A19" });

            Assert.Equal("RN", characteristic.properties.GetDesc());
            Assert.Equal(8, characteristic.valueHandle);
            Assert.Equal("Battery Level", characteristic.uuid.GetDesc());
        }

        [Fact]
        public void PhyRequestSendsTheTypedLinkHandle()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonAtMode");
                // The dialog's actions are handed to WhenShown together with the click that opens
                // it. The test then reads AT+UBTLEPHYR? and expects the first value of the first
                // row to be 2.
                ModuleHarness.WhenShown(() => Application.OpenForms.OfType<FormPhyRequest>().FirstOrDefault(f => f.Visible), dialog =>
                {
                    ModuleHarness.Field<NumericUpDown>(dialog, "numericUpDownAclLink").Text = "2";
                    ModuleHarness.Field<Button>(dialog, "buttonRequest").PerformClick();
                }, () => harness.Click("buttonPhyRequest"));

                Assert.Equal("2", harness.Form.CommandAndResponse(AtCommand.Raw("AT+UBTLEPHYR?")).Values[0][0]);
            }
        }
    }
}
