/*
 * Checks the Bluetooth settings pages of FormMain through ModuleHarness for several module models.
 * Values are written, the page is cleared, and reading back must restore them; this covers
 * connection settings, security and bonds, the static link key, advertise and scan data, low
 * energy configuration, the GATT server example and NFC. The class of device box and its three
 * lists must follow each other in both directions, and wrong input must raise an error on the
 * errorProvider. Show selects each tab page before its buttons are clicked.
 */
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class BluetoothSettingsTests
    {
        [Fact]
        public void ConnectionSettingsSetAreReadBackAfterClear()
        {
            using (var h = new ModuleHarness("NINA-W15"))
            {
                h.Click("buttonAtMode");
                Show(h, "tabPageBluetooth", "tabPageBasicSettings");
                // Each of these radio buttons is checked, written, and must be checked again after
                // the clear and the read.
                string[] radios = { "radioButtonBasicSettingsLeCentral", "radioButtonLimitedDiscoverability", "radioButtonNotConnectable", "radioButtonMasterSlavePolicyMaster" };
                foreach (string radio in radios)
                {
                    h.Control<RadioButton>(radio).Checked = true;
                }
                h.Control<TextBox>("textBoxBluetoothName").Text = "stand-in";
                var cod = h.Control<TextBox>("textBoxClassOfDevice");
                cod.Text = "042101";

                // The clear empties the class of device box, so the values seen after the read
                // come from the module.
                h.Click("buttonWriteBasicSettings");
                h.Click("buttonClearBasicSettings");
                Assert.Equal("", cod.Text);
                h.Click("buttonReadBasicSettings");

                Assert.Equal("stand-in", h.Control<TextBox>("textBoxBluetoothName").Text);
                Assert.All(radios, radio => Assert.True(h.Control<RadioButton>(radio).Checked, radio));
                // 0x012104: Positioning, Computer, Desktop workstation.
                Assert.Equal("042101", cod.Text);
                // For 0x012104 the major class is (0x21 & 0x1F) = 1 and the minor class is 0x04 >>
                // 2 = 1, which matches the selected indexes of 1. The checked service item is
                // index 1.
                Assert.True(h.Control<CheckedListBox>("checkedListBoxClassOfDeviceServiceClass").GetItemChecked(1));
                Assert.Equal(1, h.Control<ListBox>("listBoxClassOfDeviceMajor").SelectedIndex);
                Assert.Equal(1, h.Control<ListBox>("listBoxClassOfDeviceMinor").SelectedIndex);
            }
        }

        [Fact]
        public void ClassOfDeviceFromTheListsIsTheValueCheckAccepts()
        {
            using (var h = new ModuleHarness("NINA-W15"))
            {
                Show(h, "tabPageBluetooth", "tabPageBasicSettings");
                var cod = h.Control<TextBox>("textBoxClassOfDevice");
                var services = h.Control<CheckedListBox>("checkedListBoxClassOfDeviceServiceClass");
                var major = h.Control<ListBox>("listBoxClassOfDeviceMajor");
                var minor = h.Control<ListBox>("listBoxClassOfDeviceMinor");
                var errors = h.Control<ErrorProvider>("errorProvider");

                // Audio, Audio / Video, Wearable headset: 0x200404, lowest byte first.
                services.SetItemChecked(6, true);
                major.SelectedIndex = 4;
                minor.SelectedIndex = 1;
                // For 0x200404 the major class is (0x200404 >> 8) & 0x1F = 4 and the minor class
                // is (0x04 >> 2) = 1, which matches indexes 4 and 1. Audio is service bit 21,
                // 0x200000.
                Assert.Equal("040420", cod.Text);

                // This is the reverse direction: after a clear, the typed value must pass the
                // check and select the same three list entries.
                h.Click("buttonClearBasicSettings");
                cod.Text = "040420";
                h.Click("buttonCodCheck");
                Assert.Equal("", errors.GetError(cod));
                Assert.True(services.GetItemChecked(6));
                Assert.Equal(4, major.SelectedIndex);
                Assert.Equal(1, minor.SelectedIndex);

                // Imaging numbers its minor classes one bit each: Printer is bit 7.
                cod.Text = "800600";
                h.Click("buttonCodCheck");
                Assert.Equal("", errors.GetError(cod));
                // For 0x060080 the major class is 6, and the minor field 0x80 has bit 7 set.
                Assert.Equal("Printer", minor.SelectedItem);

                // Five digits, major class 0A, and format bits that no list holds.
                foreach (string wrong in new[] { "04042", "000A00", "010100" })
                {
                    cod.Text = wrong;
                    h.Click("buttonCodCheck");
                    // The box keeps the wrong text as typed. Read lowest byte first, 000A00 has
                    // major class 0x0A, and 010100 is 0x000101, whose low two format bits are 01.
                    Assert.NotEqual("", errors.GetError(cod));
                    Assert.Equal(wrong, cod.Text);
                }

                // Ticking Audio on a Computer / Laptop keeps the major and minor classes.
                cod.Text = "0C0112";
                h.Click("buttonCodCheck");
                // 0C0112 is 0x12010C: major 0x01 and minor 0x0C >> 2 = 3. Adding the Audio bit
                // 0x200000 gives 0x32010C, written 0C0132, with the major and minor classes
                // untouched. The item is both ticked and selected.
                services.SetItemChecked(6, true);
                services.SelectedIndex = 6;
                Assert.Equal("0C0132", cod.Text);
            }
        }

        [Fact]
        public void SecurityIsReadBackAndUnbondRemovesABondedDevice()
        {
            using (var h = new ModuleHarness("NINA-W15"))
            {
                h.Click("buttonAtMode");
                Show(h, "tabPageBluetooth", "tabPageSecurity");
                var mode = h.Control<RadioButton>("radioButtonSecurityDisplayYesNo");
                var pin = h.Control<TextBox>("textBoxPinCode");
                mode.Checked = true;
                h.Control<CheckBox>("checkBoxSecurityMode").Checked = true;
                pin.Text = "1234abcd";
                h.Control<ComboBox>("comboBoxBtSecurityType").SelectedIndex = 1;
                h.Click("buttonSecurityWrite");
                // After the clear the mode radio button is unchecked, so the read is what checks
                // it again. The PIN and the security type are expected back as well.
                h.Click("buttonSecurityClear");
                Assert.False(mode.Checked);
                h.Click("buttonSecurityRead");
                Assert.True(mode.Checked);
                Assert.True(h.Control<CheckBox>("checkBoxSecurityMode").Checked);
                Assert.Equal("1234abcd", pin.Text);
                Assert.Equal(1, h.Control<ComboBox>("comboBoxBtSecurityType").SelectedIndex);

                // The PIN here has seventeen characters, and the write must put an error on the
                // PIN box.
                pin.Text = "12345678901234567";
                h.Click("buttonSecurityWrite");
                Assert.NotEqual("", h.Control<ErrorProvider>("errorProvider").GetError(pin));

                var bond = h.Control<TextBox>("textBoxBond");
                var unbond = h.Control<TextBox>("textBoxUnbond");
                bond.Text = "0012F3000001";
                h.Click("buttonBond");
                bond.Text = "0012F3000002";
                h.Click("buttonBondLe");
                // With one classic and one LE bond, textBoxUnbond is expected to hold the first
                // bonded address. Unbond removes that address, so the next read shows the other,
                // and unbond all leaves the box empty.
                h.Click("buttonReadBondedDevices");
                Assert.Equal("0012F3000001", unbond.Text);
                h.Click("buttonUnbond");
                h.Click("buttonReadBondedDevices");
                Assert.Equal("0012F3000002", unbond.Text);
                h.Click("buttonUnbondAll");
                h.Click("buttonReadBondedDevices");
                Assert.Equal("", unbond.Text);
            }
        }

        [Fact]
        public void StaticLinkKeyIsSetWithTheSecurity()
        {
            using (var h = new ModuleHarness("ODIN-W2"))
            {
                h.Click("buttonAtMode");
                Show(h, "tabPageBluetooth", "tabPageSecurity");
                // The key is 32 hex digits, which is 16 bytes. AT+UBTLK? is expected to return it
                // quoted as its first value.
                h.Control<TextBox>("textBoxBluetoothSecurityStaticLinkKey").Text = "00112233445566778899AABBCCDDEEFF";
                h.Click("buttonSecurityWrite");

                Assert.Equal("\"00112233445566778899AABBCCDDEEFF\"", h.Form.CommandAndResponse(AtCommand.Raw("AT+UBTLK?")).Values[0][0]);
            }
        }

        [Fact]
        public void AdvertiseDataIsReadBackAndChecked()
        {
            using (var h = new ModuleHarness("NINA-W15"))
            {
                h.Click("buttonAtMode");
                Show(h, "tabPageBluetooth", "tabPageBLE");
                var advertise = h.Control<TextBox>("textBoxLEAdvertiseData");
                var scan = h.Control<TextBox>("textBoxLEScanData");
                var errors = h.Control<ErrorProvider>("errorProvider");
                // The texts the beacon button leaves in both boxes are kept, to compare after
                // write, clear and read.
                h.Click("buttonAdviBeacon");
                string beacon = advertise.Text;
                string name = scan.Text;
                h.Click("buttonBLEWrite");
                h.Click("buttonBLEClear");
                Assert.Equal("", advertise.Text);
                h.Click("buttonBLERead");
                Assert.Equal(beacon, advertise.Text);
                Assert.Equal(name, scan.Text);

                // The name is set on the module with AT+UBTLN, and buttonAdvName is expected to
                // bring it into textBoxBLEAdvName.
                h.Form.CommandAndResponse(AtCommand.Raw("AT+UBTLN=\"stand-in\""));
                h.Click("buttonAdvName");
                Assert.Equal("stand-in", h.Control<TextBox>("textBoxBLEAdvName").Text);

                // The ANCS preset is expected to give advertise data that the check accepts.
                h.Click("buttonBtLeAdvANCS");
                h.Click("buttonBluetoothLowEnergyAdvertiseData");
                Assert.Equal("", errors.GetError(advertise));
                // Flags, a structure longer than the data, an odd digit.
                foreach (string wrong in new[] { "020106", "0303AAFE05", "0303AAF" })
                {
                    advertise.Text = wrong;
                    h.Click("buttonBluetoothLowEnergyAdvertiseData");
                    Assert.NotEqual("", errors.GetError(advertise));
                }
                // 29 bytes: too long to advertise, short enough for scan data.
                string long29 = "1CFF" + new string('A', 54);
                advertise.Text = long29;
                scan.Text = long29;
                h.Click("buttonBluetoothLowEnergyAdvertiseData");
                h.Click("buttonBluetoothLowEnergyScanData");
                Assert.NotEqual("", errors.GetError(advertise));
                Assert.Equal("", errors.GetError(scan));

                Show(h, "tabPageCommon", "tabPageOptimization");
                h.Control<TextBox>("textBoxBluetoothMasterSlaveRole").Text = "0012F3000001";
                // The role read for this peer address is expected to show Master.
                h.Click("buttonBluetoothMasterSlaveRole");
                Assert.Equal("Role: Master", h.Control<Label>("labelBluetoothMasterSlaveRole").Text);
            }
        }

        [Fact]
        public void LowEnergyConfigurationHeartRateServerAndNfcReachTheModule()
        {
            using (var h = new ModuleHarness("NINA-B1"))
            {
                h.Click("buttonAtMode");
                Show(h, "tabPageBluetooth", "tabPageSreg");
                var registry = h.Control<RegistryForm>("lowEnergyConfiguration");
                // The Set handler is called directly for two parameters. After Clear, getAll must
                // read both back as pairs in order.
                h.Call("lowEnergyConfiguration_Set", registry, new SetParameterEventArgs("1", "24"));
                h.Call("lowEnergyConfiguration_Set", registry, new SetParameterEventArgs("2", "40"));
                registry.Clear();
                ModuleHarness.Field<Button>(registry, "getAll").PerformClick();
                Assert.Equal(new[] { new[] { "1", "24" }, new[] { "2", "40" } }, registry.Values);

                Show(h, "tabPageGATTServer");
                h.Click("buttonGattServerExample");
                h.Control<CheckBox>("checkBoxGattServerTimer").Checked = false;
                var services = h.Control<ListBox>("listBoxGattActiveServices");
                var characteristics = h.Control<ListBox>("listBoxGattActiveCharacteristic");
                // 180D and 2A37 are the standard Heart Rate service and Heart Rate Measurement
                // characteristic UUIDs; the characteristic line must end with two numbers.
                Assert.StartsWith("180D, ", (string)services.Items[services.Items.Count - 1]);
                Assert.Matches(@"^2A37, \d+,\d+$", (string)characteristics.Items[characteristics.Items.Count - 1]);

                Show(h, "tabPageAdvancedConnections", "tabPageNFC");
                h.Control<RadioButton>("radioButtonNfcOOB").Checked = true;
                // Set, clear, get: the OOB mode must come back from the module.
                h.Click("buttonNFGSet");
                h.Click("buttonNFCClear");
                h.Click("buttonNFCGet");
                Assert.True(h.Control<RadioButton>("radioButtonNfcOOB").Checked);

                // The URI mode comes with its URI.
                h.Form.CommandAndResponse(AtCommand.Raw("AT+UNFCURI=2,\"com.example.app\""));
                // Mode 2, set on the module with its URI, is expected to show as the app-link
                // radio button.
                h.Click("buttonNFCGet");
                Assert.True(h.Control<RadioButton>("radioButtonNfcUriApplink").Checked);
            }
        }

        /// <summary>
        /// Brings each page to the front of its tab control, as a user picks the tabs; a hidden
        /// button does not click.
        /// </summary>
        private static void Show(ModuleHarness h, params string[] pages)
        {
            foreach (string page in pages)
            {
                // The page is found by name, and its Parent is cast to TabControl, so a page with
                // any other parent throws InvalidCastException.
                var tabPage = h.Control<TabPage>(page);
                ((TabControl)tabPage.Parent).SelectedTab = tabPage;
            }
        }
    }
}
