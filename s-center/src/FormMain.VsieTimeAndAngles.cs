/*
 * Reads and writes module settings over AT commands from form controls: Bluetooth LE device
 * information, Wi‑Fi vendor-specific information elements (VSIEs), time and NTP, CPU and stop
 * modes, address-conflict-detection timings and angle-of-arrival configuration. It also sends data
 * to a peer in chunks and takes angle events out of console text. The read methods send a query
 * through CommandAndResponse and stop without touching any control if the first reply is not OK;
 * otherwise they copy reply fields into controls by key or position. Shared state ties the
 * handlers together: vsieList caches one element per combo index, and anglesOfArrival must stay in
 * the same order as the items of comboBoxAoATagId. angleEventLine carries a partial line from one
 * TakeAngleEvents call to the next, so blocks must be passed in the order they arrive.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain : Form, ICommandable
    {
        #region BLE-Specific Fields

        private TabPage tabPageLeDis;
        private TextBox textBoxDisPnPId;
        private TextBox textBoxDisHwRevision;
        private TextBox textBoxDisSystemId;
        private TextBox textBoxDisSerialNumber;
        private TextBox textBoxDisSwRevision;
        private TextBox textBoxDisFwRevision;
        private TextBox textBoxDisModelNumber;
        private TextBox textBoxDisManufacturer;

        #endregion

        #region WiFi-Specific Fields

        private TabPage tabPageVsie;
        private ComboBox comboBoxVsieId;
        private TextBox textBoxVout;
        private TextBox textBoxVoui;
        private TextBox textBoxVsiePayload;
        private PlaceholderTextBox textBoxVsieScanFilter2;
        private PlaceholderTextBox textBoxVsieScanFilter1;
        private PlaceholderTextBox textBoxVsieScanFilter0;
        private ComboBox comboBoxVsieScanResults;

        private TabPage tabPageTime;
        private TimeManagementControl timeManagementControl;

        private ComboBox comboBoxMinCpu;
        private ComboBox comboBoxMaxCpu;
        private ComboBox comboBoxUrlValueId;
        private TextBox textBoxUrlValue;
        private ComboBox comboBoxStopMode;
        private PlaceholderTextBox textBoxStopTimeout;
        private ComboBox comboBoxStopPin;
        private ComboBox comboBoxStopLowHigh;

        private GroupBox groupBoxAddressConflictDetection;
        private PlaceholderTextBox textBoxAcdProbeInterval;
        private PlaceholderTextBox textBoxAcdProbeNumber;
        private PlaceholderTextBox textBoxAcdProbeDelay;
        private PlaceholderTextBox textBoxAcdAnnounceInterval;
        private PlaceholderTextBox textBoxAcdAnnounceNumber;
        private PlaceholderTextBox textBoxAcdAnnounceDelay;

        private ServerConfigurationControl serverConfigurationControlBasic;

        #endregion

        #region Azimuth/Elevation-Specific Fields

        private DialControl dialControlElevation;
        private DialControl dialControlAzimuth;
        private CheckBox checkBoxAoAMedianBuffer;
        private CheckBox checkBoxAoAOnlyAzimuth;
        private CheckBox checkBoxAoAEnabled;
        private PlaceholderTextBox textBoxAoAAnchorId;
        private PlaceholderTextBox textBoxAoAUserString;
        private PlaceholderTextBox textBoxAoAInterval;
        private ComboBox comboBoxAoATagId;

        #endregion

        private NetworkStatusControl networkStatusControl;
        private AclConnectionControl aclConnectionControl;
        private ComboBox comboBoxNetworkStatus;

        public delegate void AddDataDelegate(string debugString);

        private Stream serial;
        public Spa Spa;

        private string[] urlValues;
        /// <summary>
        /// Cache of elements keyed by the selected index of comboBoxVsieId; GetVsie fills it
        /// lazily, so a key exists only once that index has been viewed, read or written.
        /// </summary>
        private Dictionary<int, VendorSpecificInformationElement> vsieList; 
        /// <summary>
        /// Kept in the same order as the items of comboBoxAoATagId, because selection handlers
        /// index this list with the combo's SelectedIndex.
        /// </summary>
        private List<AngleOfArrival> anglesOfArrival;
        /// <summary>
        /// What has arrived of a line that may be an angle event, held back until its end; null in
        /// the middle of any other line.
        /// </summary>
        private string angleEventLine = "";
        private List<NetworkStatus> networkStatuses;
        private List<AclConnection> aclConnections;

        private delegate void OnReadCompleteDelegate(int nBytes);

        private struct RemotePeer
        {
            public string Id;
            public string BdAddress;
            public string ConnectScheme;
        }

        private enum SerialTypes { Com = 1, Tcp = 2, Udp = 3 };

        private delegate void SetStatusCallback(string text, int index);
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Fills the eight device-information boxes from one AT+UBTLEDIS query; each reply line is
        /// key then value, keys 1 to 8 pick the box, quotes are stripped and unknown keys are
        /// ignored.
        /// </summary>
        private void ReadBluetoothDis()
        {
            if (!tabPageLeDis.Enabled)
            {
                return;
            }

            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTLEDIS\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            foreach (string[] line in response.Values)
            {
                switch (line[0])
                {
                    case "1":
                        textBoxDisManufacturer.Text = StripQuotes(line[1]);
                        break;
                    case "2":
                        textBoxDisModelNumber.Text = StripQuotes(line[1]);
                        break;
                    case "3":
                        textBoxDisFwRevision.Text = StripQuotes(line[1]);
                        break;
                    case "4":
                        textBoxDisSwRevision.Text = StripQuotes(line[1]);
                        break;
                    case "5":
                        textBoxDisSerialNumber.Text = StripQuotes(line[1]);
                        break;
                    case "6":
                        textBoxDisSystemId.Text = StripQuotes(line[1]);
                        break;
                    case "7":
                        textBoxDisHwRevision.Text = StripQuotes(line[1]);
                        break;
                    case "8":
                        textBoxDisPnPId.Text = StripQuotes(line[1]);
                        break;
                }
            }
        }

        private void buttonDisSet_Click(object sender, EventArgs e)
        {
            if (!tabPageLeDis.Enabled)
            {
                return;
            }

            // All eight writes run in one Transaction, one command per key in the same 1 to 8
            // order the read uses; each box's text goes between quotes as typed.
            Transaction(() =>
            {
                Command(AtCommand.Raw("AT+UBTLEDIS=1,\"" + textBoxDisManufacturer.Text + "\"\r"));
                Command(AtCommand.Raw("AT+UBTLEDIS=2,\"" + textBoxDisModelNumber.Text + "\"\r"));
                Command(AtCommand.Raw("AT+UBTLEDIS=3,\"" + textBoxDisFwRevision.Text + "\"\r"));
                Command(AtCommand.Raw("AT+UBTLEDIS=4,\"" + textBoxDisSwRevision.Text + "\"\r"));
                Command(AtCommand.Raw("AT+UBTLEDIS=5,\"" + textBoxDisSerialNumber.Text + "\"\r"));
                Command(AtCommand.Raw("AT+UBTLEDIS=6,\"" + textBoxDisSystemId.Text + "\"\r"));
                Command(AtCommand.Raw("AT+UBTLEDIS=7,\"" + textBoxDisHwRevision.Text + "\"\r"));
                Command(AtCommand.Raw("AT+UBTLEDIS=8,\"" + textBoxDisPnPId.Text + "\"\r"));
            });
        }

        private void buttonVsieClear_Click(object sender, EventArgs e)
        {
            ClearMultilineTextBox(textBoxVsiePayload);

            textBoxVoui.Text = "";
            textBoxVout.Text = "";
        }

        /// <summary>
        /// Shows the cached element for the selected index; the read and write methods also call
        /// this with null arguments to refresh the boxes from the cache.
        /// </summary>
        private void comboBoxVsieId_SelectedIndexChanged(object sender, EventArgs e)
        {
            VendorSpecificInformationElement vsie = GetVsie();

            textBoxVoui.Text = vsie.VendorOrganizationUniqueId;
            textBoxVout.Text = vsie.VendorType;
            textBoxVsiePayload.Text = vsie.Payload;
        }

        /// <summary>
        /// A selected index of -1 (nothing chosen) is treated as index 0, the same default the read
        /// and write methods use, so all three work on the same cache entry.
        /// </summary>
        private VendorSpecificInformationElement GetVsie()
        {
            int id = comboBoxVsieId.SelectedIndex;
            if (id == -1)
            {
                id = 0;
            }

            if (vsieList.ContainsKey(id))
            {
                return vsieList[id];
            }

            // First access for an index stores an empty element, so the caller always gets an
            // object it can fill in place.
            VendorSpecificInformationElement vsie = new VendorSpecificInformationElement();
            vsieList[id] = vsie;
            return vsie;
        }

        private void buttonVsieGet_Click(object obj, EventArgs ev)
        {
            Transaction(ReadWiFiVsie);
        }

        private void ReadWiFiVsie()
        {
            if (!tabPageVsie.Enabled)
            {
                return;
            }

            int id = comboBoxVsieId.SelectedIndex;
            if (id == -1)
            {
                id = 0;
            }

            // The reply's first line is expected to hold the vendor OUI in field 2, the vendor
            // type in field 3 and, only when present, the payload in field 4; a missing payload
            // becomes an empty string.
            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UWVSIE={0},1\r", id)));

            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            VendorSpecificInformationElement vsie = GetVsie();
            vsie.VendorOrganizationUniqueId = response.Values[0][2];
            vsie.VendorType = response.Values[0][3];
            vsie.Payload = response.Values[0].Length >= 5 ? response.Values[0][4] : "";

            comboBoxVsieId_SelectedIndexChanged(null, null);
        }

        private void buttonVsieSet_Click(object sender, EventArgs e)
        {
            Transaction(WriteVsie);
        }

        private void WriteVsie()
        {
            if (!tabPageVsie.Enabled)
            {
                return;
            }

            int id = comboBoxVsieId.SelectedIndex;
            if (id == -1)
            {
                id = 0;
            }

            string voui = textBoxVoui.Text;
            string vout = textBoxVout.Text;
            string payload = textBoxVsiePayload.Text;
            // Text that is not already hex is converted to hex before sending, so the cache and
            // the boxes end up holding the hex form.
            if (!IsHex(payload))
            {
                payload = StringToHex(payload, false, false);
            }

            AtResponse response;
            // When all three boxes are empty the shorter "id,1,0" form is sent instead of empty
            // fields.
            if (voui.Length == 0 && vout.Length == 0 && payload.Length == 0)
            {
                response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UWVSIE={0},1,0\r", id)));
            }
            else
            {
                response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UWVSIE={0},1,{1},{2},{3}\r", id, voui, vout, payload)));
            }

            // The cache changes only on an OK reply, but the boxes are refreshed in every case, so
            // after a failed write they go back to the last cached values.
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                VendorSpecificInformationElement vsie = GetVsie();
                vsie.VendorOrganizationUniqueId = voui;
                vsie.VendorType = vout;
                vsie.Payload = payload;
            }
            
            comboBoxVsieId_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Appends each non-blank filter after an empty quoted first argument; a blank filter is
        /// skipped, so with only filters 0 and 2 filled the command becomes AT+UWSCANIE="",A,C and
        /// filter 2's text takes the second position.
        /// </summary>
        private void buttonVsieScan_Click(object sender, EventArgs e)
        {
            string command = "AT+UWSCANIE=\"\"";
            if (!string.IsNullOrEmpty(textBoxVsieScanFilter0.Text))
            {
                command += "," + textBoxVsieScanFilter0.Text;
            }

            if (!string.IsNullOrEmpty(textBoxVsieScanFilter1.Text))
            {
                command += "," + textBoxVsieScanFilter1.Text;
            }

            if (!string.IsNullOrEmpty(textBoxVsieScanFilter2.Text))
            {
                command += "," + textBoxVsieScanFilter2.Text;
            }

            command += "\r";

            AtResponse response = CommandAndResponse(AtCommand.Raw(command));

            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            comboBoxVsieScanResults.BeginUpdate();
            comboBoxVsieScanResults.Items.Clear();
            foreach (string[] line in response.Values)
            {
                // Each reply line gives an identifier, a number (6 when it does not parse) and an
                // element that VendorSpecificInformationElement.Parse decodes; BeginUpdate and
                // EndUpdate hold back redrawing while the list is rebuilt.
                comboBoxVsieScanResults.Items.Add(
                    new VsieScanResult(
                        line[0], 
                        ParseIntOr(line[1], 6, NumberStyles.Any),
                        VendorSpecificInformationElement.Parse(line[2])));
            }

            comboBoxVsieScanResults.EndUpdate();
            if (comboBoxVsieScanResults.Items.Count > 0)
            {
                comboBoxVsieScanResults.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the selected scan result's fields into the edit boxes only; nothing is cached or
        /// sent until a set is done.
        /// </summary>
        private void buttonVsieCopy_Click(object sender, EventArgs e)
        {
            VsieScanResult result = comboBoxVsieScanResults.SelectedItem as VsieScanResult;
            if (result == null)
            {
                return;
            }

            VendorSpecificInformationElement vsie = result.Vsie;
            textBoxVoui.Text = vsie.VendorOrganizationUniqueId;
            textBoxVout.Text = vsie.VendorType;
            textBoxVsiePayload.Text = vsie.Payload;
        }

        private void buttonTimeClear_Click(object sender, EventArgs e)
        {
            timeManagementControl.ModuleTime = new ModuleTime();
        }

        private void buttonTimeGet_Click(object sender, EventArgs e)
        {
            Transaction(ReadTimeSettings);
        }

        private void ReadTimeSettings()
        {
            if (!tabPageTime.Enabled)
            {
                return;
            }

            // The current time comes back as a hex string, possibly quoted; it is parsed as hex,
            // and 0 is used when it does not parse.
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UMST=0\r"));

            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            ModuleTime moduleTime = new ModuleTime();

            moduleTime.CurrentTime = ParseIntOr(StripQuotes(response.Values[0][0]), 0, NumberStyles.HexNumber);

            response = CommandAndResponse(AtCommand.Raw("AT+UNNT?\r"));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                // First field "0" means the client is off; otherwise the second field decides, "1"
                // giving Listening and anything else Polling, the same mapping WriteTimeSettings
                // uses in reverse.
                if ("0".Equals(response.Values[0][0]))
                {
                    moduleTime.NtpClient = ModuleTime.NtpClientSettings.Disabled;
                }
                else if ("1".Equals(response.Values[0][1]))
                {
                    moduleTime.NtpClient = ModuleTime.NtpClientSettings.Listening;
                }
                else
                {
                    moduleTime.NtpClient = ModuleTime.NtpClientSettings.Polling;
                }
            }

            // The server list reply is not checked for OK; each line is index, host, resolved
            // address and a status of "0" or "1", and any other status counts as Unknown. An index
            // that does not parse falls back to slot 0.
            response = CommandAndResponse(AtCommand.Raw("AT+UNNTS?\r"));
            foreach (string[] line in response.Values)
            {
                int index = ParseIntOr(line[0], 0, NumberStyles.Any);
                moduleTime.NtpServers[index].Host = StripQuotes(line[1]);
                moduleTime.NtpServers[index].ResolvedAddress = StripQuotes(line[2]);
                switch (line[3]) {
                    case "0":
                        moduleTime.NtpServers[index].Status = ModuleTime.NtpServerStatus.Unreachable;
                        break;
                    case "1":
                        moduleTime.NtpServers[index].Status = ModuleTime.NtpServerStatus.Reachable;
                        break;
                    default:
                        moduleTime.NtpServers[index].Status = ModuleTime.NtpServerStatus.Unknown;
                        break;
                }
            }

            timeManagementControl.ModuleTime = moduleTime;
        }

        private void buttonTimeSet_Click(object sender, EventArgs e)
        {
            Transaction(WriteTimeSettings);
        }

        /// <summary>
        /// Writes back whatever TimeManagementControl holds. With NTP disabled, the clock is set
        /// and NTP turned off; otherwise NTP is enabled in the chosen mode and every server slot's
        /// host is written, and the clock value is not sent.
        /// </summary>
        private void WriteTimeSettings()
        {
            if (!tabPageTime.Enabled)
            {
                return;
            }

            ModuleTime moduleTime = timeManagementControl.ModuleTime;
            if (moduleTime.NtpClient == ModuleTime.NtpClientSettings.Disabled)
            {
                // The time is sent as uppercase hex, the inverse of the hex parse in
                // ReadTimeSettings; for example 255 becomes "FF".
                string time = moduleTime.CurrentTime.ToString("X");
                Command(AtCommand.Raw("AT+UMSTS=" + time + "\r"));
                Command(AtCommand.Raw("AT+UNNT=0,0\r"));
            }
            else
            {
                string mode = moduleTime.NtpClient == ModuleTime.NtpClientSettings.Listening ? "1" : "0";
                Command(AtCommand.Raw("AT+UNNT=1," + mode + "\r"));

                for (int i = 0; i < moduleTime.NtpServers.Length; i++)
                {
                    Command(AtCommand.Raw(string.Format("AT+UNNTS={0},\"{1}\"\r", i, moduleTime.NtpServers[i].Host)));
                }
            }
        }

        /// <summary>
        /// Keeps the two CPU combos consistent: min index 3 needs max index at least 1, and min
        /// index 4 needs max index at least 2. Setting the other combo's index fires its handler,
        /// which finds the pair valid and stops; for example min 4 with max 0 raises max to 2, and
        /// the max handler then changes nothing.
        /// </summary>
        private void comboBoxMinCpu_SelectedIndexChanged(object sender, EventArgs e)
        {
            int minCpu = comboBoxMinCpu.SelectedIndex;
            int maxCpu = comboBoxMaxCpu.SelectedIndex;
            if (minCpu == -1)
            {
                return;
            }

            if (minCpu == 3 && maxCpu == 0)
            {
                comboBoxMaxCpu.SelectedIndex = 1;
            }
            else if (minCpu == 4 && maxCpu < 2)
            {
                comboBoxMaxCpu.SelectedIndex = 2;
            }
            else if (maxCpu == -1)
            {
                comboBoxMaxCpu.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Mirror of the minimum handler: max index 1 lowers min 4 to 3, and max index 0 lowers any
        /// min above 2 to 2. An unset minimum defaults to index 0.
        /// </summary>
        private void comboBoxMaxCpu_SelectedIndexChanged(object sender, EventArgs e)
        {
            int minCpu = comboBoxMinCpu.SelectedIndex;
            int maxCpu = comboBoxMaxCpu.SelectedIndex;
            if (maxCpu == -1)
            {
                return;
            }

            if (maxCpu == 1 && minCpu == 4)
            {
                comboBoxMinCpu.SelectedIndex = 3;
            }
            else if (maxCpu == 0 && minCpu > 2)
            {
                comboBoxMinCpu.SelectedIndex = 2;
            }
            else if (minCpu == -1)
            {
                comboBoxMinCpu.SelectedIndex = 0;
            }
        }

        private void comboBoxUrlValueId_SelectedIndexChanged(object sender, EventArgs e)
        {
            int urlId = comboBoxUrlValueId.SelectedIndex;
            if (urlId == -1)
            {
                urlId = 0;
            }

            // urlValues is indexed by the combo's position, with -1 treated as 0, so it needs at
            // least as many entries as the combo has items.
            textBoxUrlValue.Text = urlValues[urlId];
        }
        
        private void comboBoxStopMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the pin-wake mode and shows the pin and level combos; every other index
            // shows the timeout box instead.
            bool enableTimeout = (comboBoxStopMode.SelectedIndex != 1);

            textBoxStopTimeout.Visible = enableTimeout;
            comboBoxStopPin.Visible = !enableTimeout;
            comboBoxStopLowHigh.Visible = !enableTimeout;
        }
        
        private void buttonEnterStop_Click(object sender, EventArgs e)
        {
            if (comboBoxStopMode.SelectedIndex != 1)
            {
                // A timeout that does not parse, or is zero or negative, sends nothing.
                int timeout = ParseIntOr(textBoxStopTimeout.Text, 0, NumberStyles.Any);
                if (timeout <= 0)
                {
                    return;
                }

                Command(AtCommand.Raw(string.Format("AT+USTOP=1,{0}\r", timeout)));
            }
            else
            {
                if (comboBoxStopPin.SelectedIndex == -1)
                {
                    return;
                }

                // The level is sent as the combo's index, 0 when unset; the pin is sent as the
                // combo's text rather than its index.
                int lowHigh = comboBoxStopLowHigh.SelectedIndex;
                if (lowHigh == -1)
                {
                    lowHigh = 0;
                }

                Command(AtCommand.Raw(string.Format("AT+USTOP=2,{0},{1}\r", comboBoxStopPin.Text, lowHigh)));
            }
        }

        /// <summary>
        /// All six timing boxes must be non-empty or no command is sent at all, so the module never
        /// receives a partial set; parameters 0 to 5 go out in that fixed order.
        /// </summary>
        private void SetAddressConflictDetectionParameters()
        {
            if (!groupBoxAddressConflictDetection.Enabled)
            {
                return;
            }

            if (string.IsNullOrEmpty(textBoxAcdProbeDelay.Text))
            {
                return;
            }

            if (string.IsNullOrEmpty(textBoxAcdProbeNumber.Text))
            {
                return;
            }

            if (string.IsNullOrEmpty(textBoxAcdProbeInterval.Text))
            {
                return;
            }

            if (string.IsNullOrEmpty(textBoxAcdAnnounceDelay.Text))
            {
                return;
            }

            if (string.IsNullOrEmpty(textBoxAcdAnnounceNumber.Text))
            {
                return;
            }

            if (string.IsNullOrEmpty(textBoxAcdAnnounceInterval.Text))
            {
                return;
            }

            Command(AtCommand.Raw("AT+UNACDT=0," + textBoxAcdProbeDelay.Text + "\r"));
            Command(AtCommand.Raw("AT+UNACDT=1," + textBoxAcdProbeNumber.Text + "\r"));
            Command(AtCommand.Raw("AT+UNACDT=2," + textBoxAcdProbeInterval.Text + "\r"));
            Command(AtCommand.Raw("AT+UNACDT=3," + textBoxAcdAnnounceDelay.Text + "\r"));
            Command(AtCommand.Raw("AT+UNACDT=4," + textBoxAcdAnnounceNumber.Text + "\r"));
            Command(AtCommand.Raw("AT+UNACDT=5," + textBoxAcdAnnounceInterval.Text + "\r"));
        }

        private void GetAddressConflictDetectionParameters()
        {
            if (!groupBoxAddressConflictDetection.Enabled)
            {
                return;
            }

            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UNACDT?\r"));

            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            textBoxAcdProbeDelay.Text = response.Values[0][1];
            textBoxAcdProbeNumber.Text = response.Values[1][1];
            textBoxAcdProbeInterval.Text = response.Values[2][1];
            textBoxAcdAnnounceDelay.Text = response.Values[3][1];
            textBoxAcdAnnounceNumber.Text = response.Values[4][1];
            textBoxAcdAnnounceInterval.Text = response.Values[5][1];
        }

        private void ClearAddressConflictDetectionParameters()
        {
            textBoxAcdProbeDelay.Text = "";
            textBoxAcdProbeNumber.Text = "";
            textBoxAcdProbeInterval.Text = "";
            textBoxAcdAnnounceDelay.Text = "";
            textBoxAcdAnnounceNumber.Text = "";
            textBoxAcdAnnounceInterval.Text = "";
        }

        /// <summary>
        /// Sends data as one or more chunks of at most 2000 bytes. For each chunk, a binary-write
        /// command announcing its length is sent, the code waits up to 5000 for the '&gt;' prompt
        /// and then writes the raw bytes. Any exception ends the loop and is swallowed, so the
        /// remaining chunks are not sent.
        /// </summary>
        private void SendDataOverAt(int peer, byte[] data)
        {
            if (data == null || data.Length < 1)
            {
                return;
            }

            Transaction(() =>
            {
                try
                {
                    byte[][] parts = RepackageBytes(data, 2000);
                    foreach(byte[] part in parts)
                    {
                        this.Spa.Write(serial, string.Format("AT+UDATW={0},2,{1}\r", peer, part.Length), (byte)0);
                        this.Spa.WaitForChar(serial, '>', 5000);

                        string raw;
                        this.Spa.Write(serial, part, out raw);
                    }
                }
                catch { }
            });
        }

        /// <summary>
        /// The do-while loop yields at least one package; for example 4500 bytes with maxLength
        /// 2000 give 2000, 2000 and 500, and every package but the last is exactly maxLength.
        /// </summary>
        private byte[][] RepackageBytes(byte[] data, int maxLength)
        {
            List<byte[]> packages = new List<byte[]>();

            int offset = 0;
            do
            {
                int length = Math.Min(data.Length - offset, maxLength);
                byte[] package = new byte[length];

                Buffer.BlockCopy(data, offset, package, 0, length);
                packages.Add(package);

                offset += length;
            }
            while (offset < data.Length);

            return packages.ToArray();
        }

        private void buttonDisableAllServers_Click(object sender, EventArgs e)
        {
            // Clearing the control's configurations and then writing back what it reports pushes
            // the cleared set to the module; the fresh read afterwards shows the module's actual
            // state.
            this.serverConfigurationControlBasic.Configurations = null;
            SetServerConfigurations(this.serverConfigurationControlBasic.Configurations, false);
            GetServerConfigurations();
        }

        private void buttonAoAGet_Click(object sender, EventArgs e)
        {
            Transaction(GetAngleConfiguration);
        }

        private void buttonAoASet_Click(object sender, EventArgs e)
        {
            Transaction(SetAngleConfiguration);
        }

        /// <summary>
        /// Clears anglesOfArrival and the tag combo together so the two stay in step for index
        /// lookups.
        /// </summary>
        private void buttonAoAClear_Click(object sender, EventArgs e)
        {
            dialControlAzimuth.NeedleAngle = 0;
            dialControlElevation.NeedleAngle = 0;
            textBoxAoAInterval.Text = "";
            textBoxAoAUserString.Text = "";
            textBoxAoAAnchorId.Text = "";
            checkBoxAoAEnabled.Checked = false;
            checkBoxAoAOnlyAzimuth.Checked = false;
            checkBoxAoAMedianBuffer.Checked = false;

            anglesOfArrival.Clear();
            comboBoxAoATagId.ReplaceItems(new string[0]);
        }

        private void buttonAoAPause_Click(object sender, EventArgs e)
        {
            SetAngleCalculationsEnabled(false);
        }

        private void buttonAoAResume_Click(object sender, EventArgs e)
        {
            SetAngleCalculationsEnabled(true);
        }

        private void comboBoxAoATagId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxAoATagId.SelectedIndex == -1)
            {
                return;
            }

            // Relies on the combo items and anglesOfArrival sharing order, so the selected
            // position picks the matching tag.
            UpdateAngleOfArrival(anglesOfArrival[comboBoxAoATagId.SelectedIndex]);
        }

        private void SetAngleCalculationsEnabled(bool enabled)
        {
            Command(AtCommand.Raw("AT+UDFENABLE=" + (enabled ? "1" : "0") + "\r"));
        }

        private void GetAngleConfiguration()
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UDFCFG?\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            foreach (string[] line in response.Values)
            {
                switch(line[0])
                {
                    case "1":
                        textBoxAoAInterval.Text = line[1];
                        break;
                    case "2":
                        textBoxAoAUserString.Text = StripQuotes(line[1]);
                        break;
                    case "3":
                        // Key 5 is inverted: "0" ticks only-azimuth and SetAngleConfiguration
                        // writes "0" when it is ticked. Keys other than 1, 2, 3, 4, 5 and 8 are
                        // ignored.
                        checkBoxAoAEnabled.Checked = "1".Equals(line[1]);
                        break;
                    case "4":
                        textBoxAoAAnchorId.Text = StripQuotes(line[1]);
                        break;
                    case "5":
                        checkBoxAoAOnlyAzimuth.Checked = "0".Equals(line[1]);
                        break;
                    case "8":
                        checkBoxAoAMedianBuffer.Checked = "1".Equals(line[1]);
                        break;
                }
            }
        }

        private void SetAngleConfiguration()
        {
            Command(AtCommand.Raw("AT+UDFCFG=1," + textBoxAoAInterval.Text + "\r"));
            Command(AtCommand.Raw("AT+UDFCFG=2,\"" + textBoxAoAUserString.Text + "\"\r"));
            Command(AtCommand.Raw("AT+UDFCFG=3," + (checkBoxAoAEnabled.Checked ? "1" : "0") + "\r"));
            Command(AtCommand.Raw("AT+UDFCFG=4,\"" + textBoxAoAAnchorId.Text + "\"\r"));
            Command(AtCommand.Raw("AT+UDFCFG=5," + (checkBoxAoAOnlyAzimuth.Checked ? "0" : "1") + "\r"));
            Command(AtCommand.Raw("AT+UDFCFG=8," + (checkBoxAoAMedianBuffer.Checked ? "1" : "0") + "\r"));
        }

        /// <summary>
        /// Linear search by tag id. An unknown id is appended to both the list and the combo so
        /// their order matches. The first tag ever added becomes selected, which fires the
        /// selection handler and moves the dials to the new entry's current angles.
        /// </summary>
        private AngleOfArrival GetAngleOfArrival(string id)
        {
            foreach (AngleOfArrival aoa in anglesOfArrival)
            {
                if (aoa.AnchorId.Equals(id))
                {
                    return aoa;
                }
            }

            AngleOfArrival newAoa = new AngleOfArrival(id);
            anglesOfArrival.Add(newAoa);

            comboBoxAoATagId.Items.Add(id);
            if (comboBoxAoATagId.SelectedIndex == -1)
            {
                comboBoxAoATagId.SelectedIndex = 0;
            }

            return newAoa;
        }

        private void UpdateAngleOfArrival(AngleOfArrival aoa)
        {
            // Only the selected tag moves the dials, or any tag when nothing is selected. Degrees
            // are converted to radians for the dial; for example an azimuth of 90 becomes π/2,
            // about 1.571.
            if (comboBoxAoATagId.SelectedIndex == -1 || anglesOfArrival[comboBoxAoATagId.SelectedIndex].AnchorId.Equals(aoa.AnchorId))
            {
                dialControlAzimuth.NeedleAngle = aoa.Azimuth * Math.PI / 180d;
                dialControlElevation.NeedleAngle = aoa.Elevation * Math.PI / 180d;
            }
        }

        /// <summary>
        /// Takes the angle events out of a block that the console shows and moves the dials with
        /// them. An event is the line "+UUDF:tag id,azimuth,elevation", the angles in whole degrees.
        /// It stays in the block only while checkBoxPrintUudf is ticked.
        /// </summary>
        private string TakeAngleEvents(string block)
        {
            // crlf is the command terminator followed by the response formatter, the pair that
            // ends an empty line before an event.
            string crlf = Spa.CommandTerminator.ToString() + Spa.ResponseFormatter;
            StringBuilder shown = new StringBuilder();
            for (int start = 0, end; start < block.Length; start = end)
            {
                // end points just past the next formatter; when none is left, IndexOf gives -1, so
                // end is 0 and is moved to the block's end, and the last part is an unfinished
                // line.
                end = block.IndexOf(Spa.ResponseFormatter, start) + 1;
                end = end == 0 ? block.Length : end;
                string part = block.Substring(start, end - start);
                // When angleEventLine is null the concatenation is just part. A line counts as a
                // possible event if it begins with "+UUDF:" or is still a prefix of it; for
                // example "+UU" is held back.
                string line = angleEventLine + part;
                bool otherLine = angleEventLine == null || !(line.StartsWith("+UUDF:") || "+UUDF:".StartsWith(line));
                // The state for the next part is "" when this part finished its line and null when
                // the line runs on into the next block, which marks the rest of that line as
                // ordinary text.
                angleEventLine = part.EndsWith(Spa.ResponseFormatter.ToString()) ? "" : null;
                if (otherLine)
                {
                    // Ordinary text is shown as is. This also releases held characters that turn
                    // out not to be an event; for example a held "+UU" followed by "X..." is shown
                    // whole.
                    shown.Append(line);
                    continue;
                }
                if (angleEventLine == null)
                {
                    // An unfinished possible event is kept back and shown nothing of until its end
                    // arrives. For example, "+UU" at the end of one block and "DF:A1,30,-5" with
                    // the formatter in the next give one event: tag A1, azimuth 30, elevation -5.
                    angleEventLine = line;
                    continue;
                }

                UnsolicitedResponse angleEvent = UnsolicitedResponse.From(line, Spa.CommandTerminator, Spa.ResponseFormatter);
                int azimuth, elevation;
                // Events with fewer than three values, or with angles that are not whole numbers,
                // change no dial but are still shown or dropped like any other event.
                if (angleEvent.Values.Length >= 3 && int.TryParse(angleEvent.Values[1], out azimuth) && int.TryParse(angleEvent.Values[2], out elevation))
                {
                    AngleOfArrival aoa = GetAngleOfArrival(angleEvent.Values[0]);
                    aoa.Azimuth = azimuth;
                    aoa.Elevation = elevation;
                    UpdateAngleOfArrival(aoa);
                }
                if (checkBoxPrintUudf.Checked)
                {
                    shown.Append(line);
                }
                else if (shown.ToString().EndsWith(crlf))
                {
                    // The empty line before the event goes with it.
                    shown.Length -= crlf.Length;
                }
            }
            return shown.ToString();
        }

        /// <summary>
        /// Opens the manual in the default browser and shows a message with the link if starting
        /// the process throws.
        /// </summary>
        private void menuItemAtManual_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://docs.vendor.example/at-manual");
            }
            catch (Exception) { MessageBox.Show("Could not launch browser to view AT manual.\r\nAT manual link is: https://docs.vendor.example/at-manual", "ERROR"); }
        }

        private void comboBoxNetworkStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            string type = comboBoxNetworkStatus.SelectedItem as string;
            if (type == null)
            {
                return;
            }

            // Items read as a type word and a handle; for example "ACL 3" shows the ACL control
            // for handle 3, and any other first word shows the network status for that handle. A
            // handle that does not parse becomes -1, and when no entry matches, Find gives null to
            // the control.
            string[] split = type.Split(" ", StringSplitOptions.RemoveEmptyEntries);
            bool alc = "ACL".Equals(split[0]);
            int handle = ParseIntOr(split[1], -1, NumberStyles.Any);

            networkStatusControl.Visible = !alc;
            aclConnectionControl.Visible = alc;

            if (alc)
            {
                aclConnectionControl.AclConnection = aclConnections.Find(acl => acl.Handle == handle);
            }
            else 
            {
                networkStatusControl.NetworkStatus = networkStatuses.Find(n => n.Handle == handle);
            }
        }
    }
}
