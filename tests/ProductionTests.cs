/*
 * Drives the production-mode controls of a NINA-W15 harness. Entering production mode enables the
 * tab control, TX and RX settings chosen in the combo boxes reach the module, and leaving the mode
 * disables the tabs and makes the module answer production queries with an error. The second test
 * checks how channel, rate and width choices rewrite the TX and RX command text boxes.
 */
using System.Threading;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class ProductionTests
    {
        [Fact]
        public void TransmitReceiveAndStatisticsInProductionMode()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonProductionEnter");
                Assert.True(harness.Control<TabControl>("tabControl1").Enabled);

                harness.Control<ComboBox>("comboBoxProductionWiFiChannel").SelectedIndex = 5;
                harness.Control<ComboBox>("comboBoxProductionWiFiPower").SelectedItem = "12 dBm";
                harness.Click("buttonProductionStartTX");
                // The query reads back what Start TX stored in the module, so the assertion checks
                // that the settings arrived there, not only in the form.
                var stored = harness.Form.CommandAndResponse(AtCommand.Raw("AT+UPRODWTX?\r"));
                Assert.Equal(new[] { "6", "1", "1", "0", "12000", "1024" }, stored.Values[0]);

                harness.Click("buttonProductionStartRX");
                // Gives the receiver time to count frames before the statistics are requested.
                Thread.Sleep(300);
                harness.Click("buttonProductionWiFiReceiveStats");
                Assert.NotEqual("Rx Frames: 0", harness.Control<Label>("labelProductionWiFiRxFrames").Text);

                harness.Click("buttonProductionExit");
                Assert.False(harness.Control<TabControl>("tabControl1").Enabled);
                // An error reply to the RX statistics query shows that production mode has also
                // ended on the module.
                Assert.Equal(AtResponse.ResponseType.Error, harness.Form.CommandAndResponse(AtCommand.Raw("AT+UPRODWRXS?\r")).Type);
            }
        }

        [Fact]
        public void A5GHzChannelLeavesTheDsssRatesAndMcsRatesCarryTheExtendedInformation()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                var rate = harness.Control<ComboBox>("comboBoxProductionWiFiDatarate");
                // Picking a 5 GHz channel moves the rate to an OFDM one and rebuilds the TX
                // command text.
                harness.Control<ComboBox>("comboBoxProductionWiFiChannel").SelectedItem = "Channel 36 - 5180 MHz (U-NII-1)";
                Assert.Equal("6 Mbit/s (OFDM)", rate.Text);
                Assert.Equal("36,5,1,0,17000,1024", harness.Control<TextBox>("textBoxProductionWiFiTxCommand").Text);

                rate.SelectedItem = "MCS7 Mbit/s (64-QAM)";
                harness.Control<ComboBox>("comboBoxProductionChannelWidth").SelectedItem = "40 MHz";
                Assert.Equal("36,20,2", harness.Control<TextBox>("textBoxProductionWiFiRxCommand").Text);
            }
        }
    }
}
