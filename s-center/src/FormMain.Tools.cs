using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// Data mode, extended data mode (EDM) and PPP mode, the data pump, the reflector, file
    /// transfer and the baud rate change.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// The ReflectorNG process that s-center started, while it runs.
        /// </summary>
        private Process reflector;

        #region Modes

        /// <summary>
        /// ATO1: the module passes every byte on to its peers until the escape sequence.
        /// </summary>
        private void buttonDataMode_Click(object sender, EventArgs e)
        {
            DataMode(true);
        }

        /// <summary>
        /// ATO2, or, when the module is in EDM already, s-center follows it. Either way the module
        /// resends its connect events, which fill the channel list.
        /// </summary>
        private void buttonEDM_Click(object sender, EventArgs e)
        {
            if (serial == null)
            {
                return;
            }

            Transaction(() =>
            {
                try
                {
                    if (!Spa.ExtendedDataMode)
                    {
                        string response;
                        if (!Spa.Write(serial, "ATO2\r", out response) || !response.Contains("OK"))
                        {
                            return;
                        }
                        Spa.ExtendedDataMode = true;
                    }
                    Spa.RefreshFrameSizes(serial);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "ERROR");
                }
            });
            ShowEdmControls(Spa.ExtendedDataMode);
        }

        /// <summary>
        /// ATO3: the module speaks PPP on the link until the escape sequence.
        /// </summary>
        private void buttonPPPMode_Click(object sender, EventArgs e)
        {
            if (ExitsFromEdm() || serial == null)
            {
                return;
            }

            Transaction(() =>
            {
                try
                {
                    string response;
                    Spa.Write(serial, "ATO3\r", out response);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "ERROR");
                }
            });
        }

        /// <summary>
        /// The EDM channel list stands left of the command box, which narrows to make room.
        /// </summary>
        private void ShowEdmControls(bool show)
        {
            // A hidden control may miss the anchoring of the page's resizes, so it takes the
            // command box's line.
            comboBoxChannelEdm.Top = comboBoxAtCommands.Top;
            comboBoxChannelEdm.Visible = show;
            int left = show ? comboBoxChannelEdm.Right + comboBoxAtCommands.Margin.Left : comboBoxChannelEdm.Left;
            comboBoxAtCommands.Width += comboBoxAtCommands.Left - left;
            comboBoxAtCommands.Left = left;
        }

        /// <summary>
        /// Silence, the escape sequence and the module's OK, which it sends after its own silence;
        /// then AT until OK, as a read that the data pump left waiting on the link takes one reply.
        /// </summary>
        private void EscapeToCommandMode()
        {
            Thread.Sleep(initFile.EscapePreTime);
            string response;
            try
            {
                Spa.Write(serial, initFile.EscapeSequence, out response);
            }
            catch (Exception)
            {
            }

            for (int i = 0; i < 2; i++)
            {
                try
                {
                    if (Spa.Write(serial, "AT\r", out response) && response.Contains("OK"))
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion

        #region Data pump

        /// <summary>
        /// The data pump runs in data mode, or on the EDM channels in EDM. Unless "Stay in Data
        /// Mode after Data Pump" is checked, the module goes back to command mode afterwards.
        /// </summary>
        private void menuItemPerformance_Click(object sender, EventArgs e)
        {
            if (serial == null)
            {
                return;
            }

            bool edm = Spa.ExtendedDataMode;
            string pingTarget = serialType == SerialTypes.Com ? ModuleIpAddress() : initFile.ipAddr;
            if (!edm)
            {
                DataMode(true);
            }

            ShowPerformance(pingTarget);

            if (!edm && !menuItemDataMode.Checked)
            {
                if (serialType == SerialTypes.Com)
                {
                    Thread.Sleep(initFile.EscapePreTime);
                    AtMode();
                }
                else
                {
                    Transaction(EscapeToCommandMode);
                }
            }
        }

        private void buttonDataPump_Click(object sender, EventArgs e)
        {
            menuItemPerformance_Click(sender, e);
        }

        /// <summary>
        /// Joins the Data Pump form to the open link while the console rests, and gives the link
        /// its timeouts back afterwards.
        /// </summary>
        private void ShowPerformance(string pingTarget)
        {
            ConsoleDeactivate();
            try
            {
                performance.spa = Spa;
                performance.serial = serial;
                performance.serialPort = serialPort;
                performance.serialTcp = serialTcp;
                performance.serialTcpListener = serialTcpListener;
                performance.serialType = (Performance.SerialTypes)serialType;
                performance.name = serialType == SerialTypes.Com ? initFile.comPort : initFile.ipAddr + ":" + initFile.ipPort;
                performance.PingTarget = pingTarget;
                performance.ShowDialog(this);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "ERROR");
            }
            finally
            {
                if (serial != null)
                {
                    serial.ReadTimeout = SerialReadTimeout;
                    serial.WriteTimeout = 2000;
                }
                ConsoleActivate();
            }
        }

        /// <summary>
        /// The first IPv4 address that the module reports for its networks (AT+UNSTAT), or null.
        /// </summary>
        private string ModuleIpAddress()
        {
            if (serial == null || Spa.ExtendedDataMode)
            {
                return null;
            }
            Transaction(() => ReadBasicNetworkStatus(-1));
            foreach (NetworkStatus status in networkStatuses)
            {
                string address = status.Addresses.Address;
                if (!string.IsNullOrEmpty(address) && address != "0.0.0.0")
                {
                    return address;
                }
            }
            return null;
        }

        #endregion

        #region Reflector

        private void menuItemReflector_Click(object sender, EventArgs e)
        {
            StartReflector();
        }

        private void buttonTCPReflector_Click(object sender, EventArgs e)
        {
            StartReflector();
        }

        /// <summary>
        /// A right click opens the Data Pump on ping, aimed at the module's IP address; the PC
        /// reaches it only on the same network.
        /// </summary>
        private void buttonTCPReflector_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || serial == null)
            {
                return;
            }

            string address = ModuleIpAddress();
            if (address == null)
            {
                MessageBox.Show("The module has no IP address to ping", "Ping");
                return;
            }
            ((RadioButton)performance.Controls.Find("radioButtonPing", true)[0]).Checked = true;
            ShowPerformance(address);

            // The Data Pump leaves a read waiting on the link. While the console rests, the reply
            // to an AT goes to that read rather than to the user's next command.
            Transaction(() =>
            {
                Spa.Write(serial, "AT\r", 0);
                Thread.Sleep(500);
            });
        }

        /// <summary>
        /// ReflectorNG.exe, which the build puts beside s-center.
        /// </summary>
        private static string ReflectorPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReflectorNG.exe"); }
        }

        /// <summary>
        /// The reflector's menu item and button show where ReflectorNG stands beside s-center.
        /// </summary>
        private void ShowReflectorTools()
        {
            bool found = File.Exists(ReflectorPath);
            menuItemReflector.Visible = found;
            buttonTCPReflector.Visible = found;
        }

        /// <summary>
        /// Starts ReflectorNG on the port of the TCP/UDP peer; one runs at a time.
        /// </summary>
        private void StartReflector()
        {
            if (reflector != null && !reflector.HasExited)
            {
                return;
            }

            string path = ReflectorPath;
            int port = ParseIntOr(textBoxWifiPeerPort.Text, 5003);
            try
            {
                reflector = Process.Start(path, "-p " + port);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + "\r\n" + path, "ERROR");
            }
        }

        #endregion

        #region File transfer and baud rate

        /// <summary>
        /// Sends the chosen file's bytes as data: on the selected channel in EDM, else as they are.
        /// </summary>
        private void menuItemFileTransfer_Click(object sender, EventArgs e)
        {
            if (!Linked)
            {
                return;
            }

            var dialog = new OpenFileDialog { Filter = "All files (*.*)|*.*" };
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            SendFile(dialog.FileName);
        }

        private void SendFile(string path)
        {
            try
            {
                SendData(File.ReadAllBytes(path));
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "ERROR");
            }
        }

        /// <summary>
        /// Moves the module and the COM port to the rate the button shows, e.g. "3 Mbps".
        /// </summary>
        private void buttonChangeBaud_Click(object sender, EventArgs e)
        {
            int mbps = ParseIntOr(buttonChangeBaud.Text.Split(' ')[0]);
            if (serialType != SerialTypes.Com || serialPort == null || !serialPort.IsOpen || mbps <= 0)
            {
                return;
            }
            ChangeBaudrate(mbps * 1000000, true);
        }

        #endregion
    }
}
