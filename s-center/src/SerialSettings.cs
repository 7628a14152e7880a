/*
 * Loads the connection choices from the init file each time the dialog is shown, lets the user
 * pick a link type and its parameters, and writes them back on OK. Showing the dialog fills both
 * port lists from the detector and copies the init-file values into the controls. Choosing a link
 * type enables only the group box that applies to it. After the dialog closes, the caller reads
 * SettingsOk to learn which button ended it, and DtrEnabled for the DTR box, which is not written
 * to the init file here.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// The start-up dialog: how s-center reaches the module (COM port, TCP client, TCP server or
    /// UDP) and the log window's debug port. OK writes the choices to the init file.
    /// </summary>
    public partial class SerialSettings : Form
    {
        /// <summary>
        /// Marks an unused debug port or debug baud rate. It is the first entry of the debug port
        /// list and is what OK saves when either debug box is empty.
        /// </summary>
        private const string NotInUse = "Not in use";

        private readonly ToolboxInitFile initFile;
        private readonly SerialPortDetector detector;

        public SerialSettings(ToolboxInitFile initFile, SerialPortDetector detector)
        {
            InitializeComponent();

            this.initFile = initFile;
            this.detector = detector;
        }

        /// <summary>
        /// 0 when cancelled, 1 to connect, 2 when the module's baud rate does not fit and the
        /// software update is to be opened instead.
        /// </summary>
        public int SettingsOk { get; private set; }

        public bool DtrEnabled
        {
            get { return checkBoxDtr.Checked; }
        }

        private void SerialSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            // Shown, the dialog counts as cancelled until OK or Software Update is pressed.
            SettingsOk = 0;
            // Both port lists come from the same detector entries, and the debug list gets
            // NotInUse first so the user can turn the debug port off.
            var ports = detector.Entries.Select(entry => entry.PortName).ToArray();
            comboBoxComPort.Items.Clear();
            comboBoxComPort.Items.AddRange(ports);
            comboBoxDebugPort.Items.Clear();
            comboBoxDebugPort.Items.Add(NotInUse);
            comboBoxDebugPort.Items.AddRange(ports);

            // A value missing from the list, such as an empty or unknown serial entry, leaves
            // SelectedIndex at -1, so the first type, COM, is chosen instead.
            comboBoxLinkType.SelectedItem = initFile.serial;
            if (comboBoxLinkType.SelectedIndex < 0)
            {
                comboBoxLinkType.SelectedIndex = 0;
            }
            // Text is set even for values not among the list items, so these editable boxes also
            // show hand-entered values, such as an unlisted baud rate.
            comboBoxComPort.Text = initFile.comPort;
            comboBoxBaudRate.Text = initFile.baudRate;
            comboBoxDataBits.Text = initFile.dataBits;
            comboBoxParity.Text = initFile.parity;
            comboBoxStopBits.Text = initFile.stopBits;
            comboBoxFlowControl.Text = initFile.flowControl;
            textBoxIpAddress.Text = initFile.ipAddr;
            textBoxIpPort.Text = initFile.ipPort;
            textBoxServerAddress.Text = initFile.ipAddrServer;
            textBoxServerPort.Text = initFile.ipPortServer;
            comboBoxDebugPort.Text = initFile.comPortDebug;
            comboBoxDebugBaudRate.Text = initFile.baudRateDebug;
        }

        private void comboBoxLinkType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string link = comboBoxLinkType.Text;
            // For example, "UDP SERVER" starts with "UDP", so it uses the client address box; the
            // debug group stays enabled for every link type.
            groupBoxComPort.Enabled = link == "COM";
            groupBoxClient.Enabled = link == "TCP" || link.StartsWith("UDP");
            groupBoxServer.Enabled = link == "TCP SERVER";
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            initFile.serial = comboBoxLinkType.Text;
            // Port, rate and addresses are trimmed because they may be typed by hand; the other
            // fields are copied untrimmed.
            initFile.comPort = comboBoxComPort.Text.Trim();
            initFile.baudRate = comboBoxBaudRate.Text.Trim();
            initFile.dataBits = comboBoxDataBits.Text;
            initFile.parity = comboBoxParity.Text;
            initFile.stopBits = comboBoxStopBits.Text;
            initFile.flowControl = comboBoxFlowControl.Text;
            initFile.ipAddr = textBoxIpAddress.Text.Trim();
            initFile.ipPort = textBoxIpPort.Text.Trim();
            initFile.ipAddrServer = textBoxServerAddress.Text.Trim();
            initFile.ipPortServer = textBoxServerPort.Text.Trim();
            initFile.comPortDebug = string.IsNullOrEmpty(comboBoxDebugPort.Text) ? NotInUse : comboBoxDebugPort.Text;
            initFile.baudRateDebug = string.IsNullOrEmpty(comboBoxDebugBaudRate.Text) ? NotInUse : comboBoxDebugBaudRate.Text;
            // Only OK writes the file; Cancel and Software Update leave it as it was.
            initFile.Write();

            SettingsOk = 1;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SettingsOk = 0;
            Close();
        }

        private void buttonSoftwareUpdate_Click(object sender, EventArgs e)
        {
            SettingsOk = 2;
            Close();
        }
    }
}
