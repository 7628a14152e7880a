using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// The Production tab: production mode, the addresses written in production (AT+UPRODPW) and
    /// the radio tests of its Bluetooth and Wi-Fi pages.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// The address types of AT+UPRODPW and AT+UPRODPR: 1 Bluetooth, 2 Wi-Fi, 3 Ethernet.
        /// </summary>
        private TextBox[] ProductionAddressBoxes
        {
            get { return new[] { textBoxProductionBdAddress, textBoxProductionWiFiAddress, textBoxProductionEthernetAddress }; }
        }

        private void buttonProductionEnter_Click(object sender, EventArgs e)
        {
            if (CommandAndResponse(AtCommand.Raw("AT+UPROD=1\r")).Type != AtResponse.ResponseType.Ok)
            {
                return;
            }
            SetProductionMode(true);
            buttonProductionRead_Click(sender, e);
        }

        /// <summary>
        /// Leaving production mode restarts the module into normal operation.
        /// </summary>
        private void buttonProductionExit_Click(object sender, EventArgs e)
        {
            checkBoxProductionWiFiTimer.Checked = false;
            if (CommandAndResponse(AtCommand.Raw("AT+UPROD=0\r")).Type != AtResponse.ResponseType.Ok)
            {
                return;
            }
            ClearProduction();
            SetProductionMode(false);
        }

        private void SetProductionMode(bool enabled)
        {
            productionEnabled = enabled;
            tabControl1.Enabled = enabled;
            buttonProductionRead.Enabled = enabled;
            buttonProductionWrite.Enabled = enabled;
            buttonProductionClear.Enabled = enabled;
            buttonProductionExit.Enabled = enabled;
            buttonProductionEnter.Enabled = !enabled;
        }

        private void buttonProductionRead_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                for (int type = 1; type <= ProductionAddressBoxes.Length; type++)
                {
                    AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UPRODPR={0}\r", type)));
                    if (response.Type == AtResponse.ResponseType.Ok && response.Values.Length > 0)
                    {
                        ProductionAddressBoxes[type - 1].Text = StripQuotes(response.Values[0][0]);
                    }
                }
            });
        }

        /// <summary>
        /// Writes each address that is filled in; an address the module refuses is marked.
        /// </summary>
        private void buttonProductionWrite_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                for (int type = 1; type <= ProductionAddressBoxes.Length; type++)
                {
                    TextBox box = ProductionAddressBoxes[type - 1];
                    errorProvider.SetError(box, string.Empty);
                    if (string.IsNullOrWhiteSpace(box.Text))
                    {
                        continue;
                    }
                    AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UPRODPW={0},{1}\r", type, box.Text.Trim())));
                    if (response.Type != AtResponse.ResponseType.Ok)
                    {
                        errorProvider.SetError(box, "Could not write the address");
                    }
                }
            });
        }

        private void buttonProductionClear_Click(object sender, EventArgs e)
        {
            ClearProduction();
        }

        private void ClearProduction()
        {
            foreach (TextBox box in ProductionAddressBoxes)
            {
                box.Text = "";
                errorProvider.SetError(box, string.Empty);
            }
            labelProductionWiFiRxFrames.Text = "Rx Frames: 0";
            labelProductionWiFiCrcErrors.Text = "CRC Errors: 0";
        }

        /// <summary>
        /// Puts the Bluetooth radio in test mode (device under test) on the chosen channel.
        /// </summary>
        private void buttonProductionEnableDUT_Click(object sender, EventArgs e)
        {
            Command(AtCommand.Raw(string.Format("AT+UPRODBTDUT={0}\r", ChannelNumber(comboBoxProductionBluetoothChannel.Text))));
        }

        private void buttonProductionStartTX_Click(object sender, EventArgs e)
        {
            Command(AtCommand.Raw("AT+UPRODWTX=" + textBoxProductionWiFiTxCommand.Text.Trim() + "\r"));
        }

        private void buttonProductionStopTX_Click(object sender, EventArgs e)
        {
            Command(AtCommand.Raw("AT+UPRODWTXSTOP\r"));
        }

        private void buttonProductionStartRX_Click(object sender, EventArgs e)
        {
            Command(AtCommand.Raw("AT+UPRODWRX=" + textBoxProductionWiFiRxCommand.Text.Trim() + "\r"));
        }

        /// <summary>
        /// The statistics reply is "+UPRODWRXS:frames,crc errors".
        /// </summary>
        private void buttonProductionWiFiReceiveStats_Click(object sender, EventArgs e)
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UPRODWRXS?\r"));
            if (response.Type != AtResponse.ResponseType.Ok || response.Values.Length == 0 || response.Values[0].Length < 2)
            {
                return;
            }
            labelProductionWiFiRxFrames.Text = "Rx Frames: " + ParseIntOr(response.Values[0][0]);
            labelProductionWiFiCrcErrors.Text = "CRC Errors: " + ParseIntOr(response.Values[0][1]);
        }

        private void buttonProductionWiFiResetStats_Click(object sender, EventArgs e)
        {
            if (CommandAndResponse(AtCommand.Raw("AT+UPRODWRXS=0\r")).Type == AtResponse.ResponseType.Ok)
            {
                labelProductionWiFiRxFrames.Text = "Rx Frames: 0";
                labelProductionWiFiCrcErrors.Text = "CRC Errors: 0";
            }
        }

        private void checkBoxProductionWiFiTimer_CheckedChanged(object sender, EventArgs e)
        {
            timerProductionWiFiStats.Enabled = checkBoxProductionWiFiTimer.Checked;
        }

        private void timerProductionWiFiStats_Tick(object sender, EventArgs e)
        {
            if (!Linked)
            {
                return;
            }
            buttonProductionWiFiReceiveStats_Click(sender, e);
        }

        /// <summary>
        /// Builds the TX and RX parameters from the choices: channel, data rate, TX mode, the
        /// extended channel and rate information, power in mdBm and packet size for TX; channel,
        /// data rate and extended information for RX. A 5 GHz channel has no DSSS rates, so one
        /// of those moves to the first OFDM rate; the extended information is for the MCS rates.
        /// </summary>
        private void comboBoxProductionWiFiChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int channel = ChannelNumber(comboBoxProductionWiFiChannel.Text);
            int rate = comboBoxProductionWiFiDatarate.Items.IndexOf(comboBoxProductionWiFiDatarate.Text);
            if (channel > 14 && rate >= 0 && rate < 4)
            {
                rate = 4;
                comboBoxProductionWiFiDatarate.SelectedIndex = rate;
                return;
            }

            bool ht = comboBoxProductionWiFiDatarate.Text.StartsWith("MCS");
            comboBoxProductionGuardInterval.Enabled = ht;
            comboBoxProductionChannelWidth.Enabled = ht;
            comboBoxProductionChannelAllocation.Enabled = ht;
            comboBoxProductionPrimaryChannel.Enabled = ht;
            comboBoxProductionAntennaChain.Enabled = ht;

            int extended = !ht ? 0 :
                ItemIndex(comboBoxProductionGuardInterval)
                | ItemIndex(comboBoxProductionChannelWidth) << 1
                | ItemIndex(comboBoxProductionChannelAllocation) << 2
                | ItemIndex(comboBoxProductionPrimaryChannel) << 3
                | ItemIndex(comboBoxProductionAntennaChain) << 4;
            int mode = comboBoxProductionWiFiTxMode.Items.IndexOf(comboBoxProductionWiFiTxMode.Text) + 1;
            int power = ParseIntOr(comboBoxProductionWiFiPower.Text.Replace("dBm", "").Trim()) * 1000;

            textBoxProductionWiFiTxCommand.Text = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5}",
                channel, rate + 1, mode, extended, power, ParseIntOr(comboBoxProductionWiFiPacketSize.Text));
            textBoxProductionWiFiRxCommand.Text = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", channel, rate + 1, extended);
        }

        /// <summary>
        /// The position of the combo box's text in its list, 0 where it is not there.
        /// </summary>
        private static int ItemIndex(ComboBox comboBox)
        {
            return Math.Max(0, comboBox.Items.IndexOf(comboBox.Text));
        }

        /// <summary>
        /// "Channel 36 - 5180 MHz (U-NII-1)" gives 36.
        /// </summary>
        private static int ChannelNumber(string text)
        {
            Match match = Regex.Match(text ?? "", @"Channel\s+(\d+)");
            return match.Success ? int.Parse(match.Groups[1].Value) : 0;
        }
    }
}
