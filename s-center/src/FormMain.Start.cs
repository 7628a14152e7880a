using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// Start-up, the console and its read thread, the status bar and the user defined AT commands.
    /// </summary>
    public partial class FormMain
    {
        private const int UserDefinedAtCommands = 16;

        /// <summary>
        /// True while a stream, or the UDP client, reaches the module.
        /// </summary>
        private bool Linked
        {
            get { return serial != null || (Spa != null && Spa.UdpClient != null); }
        }

        #region Start and close

        private void FormMain_Load(object sender, EventArgs e)
        {
            DebugDelegate = new AddDataDelegate(AddDataMethod);
            productTitle = Text;
            LoadUserDefinedAtCommands();
            ShowReflectorTools();

            if (initFile.showProduct.Contains("true"))
            {
                productSelection.ShowDialog(this);
            }
            selectedProduct = productSelection.Selected;

            // Only the settings accepted in the start-up dialog connect at once; its Software Update
            // opens the update dialog instead.
            if (serialSettings.SettingsOk == 1)
            {
                Connect(false);
                UartStatus();
                if (serialType == SerialTypes.Com)
                {
                    CheckOrForceAtMode();
                }
            }
            else if (serialSettings.SettingsOk == 2)
            {
                buttonFlashDevice_Click(this, EventArgs.Empty);
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            StoreUserDefinedAtCommands();
            initFile.Write();
            serialPortDetector.Enabled = false;
            Disconnect();
        }

        /// <summary>
        /// F1 opens the About box, F5 enters AT mode.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    ShowAboutBox();
                    e.Handled = true;
                    break;
                case Keys.F5:
                    buttonAtMode_Click(this, EventArgs.Empty);
                    e.Handled = true;
                    break;
            }
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItemStartApp_Click(object sender, EventArgs e)
        {
            Process.Start(Application.ExecutablePath);
        }

        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            ShowAboutBox();
        }

        /// <summary>
        /// The control characters take effect on the open link at once; an invalid one shows its
        /// message, as at connect.
        /// </summary>
        private void menuItemFileSettings_Click(object sender, EventArgs e)
        {
            settings.ShowDialog(this);
            if (settings.ok && Spa != null)
            {
                try
                {
                    SetCtrlChars();
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// Turns every page on, e.g. when data mode left them off.
        /// </summary>
        private void buttonEnableGUI_Click(object sender, EventArgs e)
        {
            EnableGui(true);
        }

        #endregion

        #region Console and read thread

        /// <summary>
        /// Lets the read thread show what arrives.
        /// </summary>
        private void ConsoleActivate()
        {
            consoleActive = true;
        }

        /// <summary>
        /// Stops the read thread from reading, and waits for a read in progress, so that a command
        /// gets its whole reply.
        /// </summary>
        private void ConsoleDeactivate()
        {
            consoleActive = false;
            DateTime end = DateTime.Now.AddMilliseconds(SerialReadTimeout * 10);
            while (consoleReading && DateTime.Now < end)
            {
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Reads the link while the console is active and hands each block to ReadComplete on the
        /// UI thread.
        /// </summary>
        private void ThreadConsoleFcn()
        {
            while (readThreadRunning)
            {
                // A UDP datagram is read only once it is there, as its read blocks for seconds.
                bool udp = Spa != null && Spa.UdpClient != null;
                if (!consoleActive || !Linked || (udp && Spa.UdpClient.Available == 0))
                {
                    Thread.Sleep(10);
                    continue;
                }

                int nBytes = 0;
                consoleReading = true;
                try
                {
                    if (consoleActive)
                    {
                        nBytes = Spa.Read(serial, buf, 0);
                    }
                }
                catch (Exception)
                {
                    nBytes = 0;
                }
                finally
                {
                    consoleReading = false;
                }

                if (nBytes <= 0)
                {
                    Thread.Sleep(1);
                    continue;
                }

                try
                {
                    Invoke(readCompleteInvoke, nBytes);
                }
                catch (Exception)
                {
                    // The form is closing.
                    return;
                }
            }
        }

        /// <summary>
        /// Shows a block that the read thread got: as hex, or as UTF-8 where a character split
        /// between blocks is kept until its last byte arrives; angle events go to the dials.
        /// </summary>
        private void ReadComplete(int nBytes)
        {
            if (comboBoxConsoleEncoding.Text == "Hex")
            {
                textBoxConsole.AppendText(BitConverter.ToString(buf, 0, nBytes).Replace("-", " ") + " ");
                return;
            }

            byte[] bytes = new byte[nBytesBufUtf8 + nBytes];
            Array.Copy(bufUtf8, bytes, nBytesBufUtf8);
            Array.Copy(buf, 0, bytes, nBytesBufUtf8, nBytes);

            // Up to three trailing bytes may be the start of a character that is still coming.
            int complete = bytes.Length;
            for (int back = 1; back <= Math.Min(3, bytes.Length); back++)
            {
                byte b = bytes[bytes.Length - back];
                if ((b & 0xC0) == 0xC0)
                {
                    int length = (b & 0xF0) == 0xF0 ? 4 : (b & 0xE0) == 0xE0 ? 3 : 2;
                    if (back < length)
                    {
                        complete = bytes.Length - back;
                    }
                    break;
                }
                if ((b & 0xC0) != 0x80)
                {
                    break;
                }
            }

            nBytesBufUtf8 = bytes.Length - complete;
            Array.Copy(bytes, complete, bufUtf8, 0, nBytesBufUtf8);

            string text;
            try
            {
                text = strictUtf8.GetString(bytes, 0, complete);
            }
            catch (DecoderFallbackException)
            {
                // Bytes that are no UTF-8 are shown one character each.
                text = Encoding.GetEncoding(28591).GetString(bytes, 0, complete);
            }
            ShowRead(text);
        }

        /// <summary>
        /// Spa hands each reply it read for a command here, so that the console shows it too; an
        /// angle event that came with it goes to the dials.
        /// </summary>
        private void OnRead(object o, byte[] bytes)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => OnRead(o, bytes)));
                return;
            }
            ShowRead(Encoding.UTF8.GetString(bytes));
        }

        /// <summary>
        /// Appends read text to the console; angle events go to the dials. Mono's TextBox draws
        /// the line after a "\r\r\n" (an echo's CR, then the reply's line break) over the next
        /// one, so that pair shows as one line break.
        /// </summary>
        private void ShowRead(string text)
        {
            textBoxConsole.AppendText(TakeAngleEvents(text).Replace("\r\r\n", "\r\n"));
        }

        /// <summary>
        /// Sends what is typed; Backspace goes out as the backspace character of the settings.
        /// </summary>
        private void textBoxConsole_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (!Linked || textBoxConsole.ReadOnly)
            {
                return;
            }

            string text = e.KeyChar == '\b' ? ((char)int.Parse(bS)).ToString() : e.KeyChar.ToString();
            try
            {
                Spa.Write(serial, text, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
        }

        private void ClearConsole()
        {
            textBoxConsole.Clear();
            nBytesBufUtf8 = 0;
        }

        private void menuItemConsoleClear_Click(object sender, EventArgs e)
        {
            ClearConsole();
        }

        private void menuItemConsoleCopy_Click(object sender, EventArgs e)
        {
            string text = textBoxConsole.SelectionLength > 0 ? textBoxConsole.SelectedText : textBoxConsole.Text;
            if (!string.IsNullOrEmpty(text))
            {
                Clipboard.SetDataObject(text, true);
            }
        }

        /// <summary>
        /// The clipboard's text goes to the module as if typed.
        /// </summary>
        private void menuItemConsolePaste_Click(object sender, EventArgs e)
        {
            IDataObject data = Clipboard.GetDataObject();
            if (data == null || !data.GetDataPresent(DataFormats.Text) || !Linked)
            {
                return;
            }
            Spa.Write(serial, (string)data.GetData(DataFormats.Text), 0);
        }

        #endregion

        #region AT mode, DTR and reset

        /// <summary>
        /// Over a COM port AT mode is entered as the right-click options say; over the network an
        /// unanswered AT is followed by the escape sequence when that option is chosen, and the
        /// module is then asked for its identity.
        /// </summary>
        private void buttonAtMode_Click(object sender, EventArgs e)
        {
            if (serialType == SerialTypes.Com)
            {
                AtMode();
                return;
            }

            if (!Linked)
            {
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                Spa.ExtendedDataMode = false;
                SetCtrlChars();
                AtResponse.ResponseType reply = CommandAndResponse(AtCommand.Raw("AT\r")).Type;
                if (reply != AtResponse.ResponseType.Ok && escapeMenuItem.Checked)
                {
                    // A module in data mode took the AT as data.
                    Transaction(EscapeToCommandMode);
                    reply = CommandAndResponse(AtCommand.Raw("AT\r")).Type;
                }
                if (reply == AtResponse.ResponseType.Ok && getBasicMenuItem.Checked)
                {
                    Transaction(ReadDeviceInfo);
                }
                UpdateModuleGui();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "ERROR");
            }
            finally
            {
                Cursor = Cursors.Default;
                ConsoleActivate();
            }
        }

        private void escapeMenuItem_Click(object sender, EventArgs e)
        {
            escapeMenuItem.Checked = true;
            dtrMenuItem.Checked = false;
        }

        private void dtrMenuItem_Click(object sender, EventArgs e)
        {
            dtrMenuItem.Checked = true;
            escapeMenuItem.Checked = false;
        }

        /// <summary>
        /// A low pulse on DTR brings the module back to command mode.
        /// </summary>
        private void AtModeDtr()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                return;
            }
            serialPort.DtrEnable = false;
            Thread.Sleep(SerialReadTimeout);
            serialPort.DtrEnable = true;
            Thread.Sleep(SerialReadTimeout);
            UartStatus();
        }

        /// <summary>
        /// DSR in and DTR out on the status bar, for a COM port only.
        /// </summary>
        private void UartStatus()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(UartStatus));
                return;
            }
            if (serialPort == null || !serialPort.IsOpen || serialType != SerialTypes.Com)
            {
                statusBarPanelConnection.Text = "";
                return;
            }
            statusBarPanelConnection.Text = string.Format("DSR {0}, DTR {1}", serialPort.DsrHolding ? "On" : "Off", serialPort.DtrEnable ? "On" : "Off");
        }

        /// <summary>
        /// Restarts the module (AT+CPWROFF) and waits for its start-up.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (!Linked)
            {
                return;
            }
            Transaction(() =>
            {
                string response;
                Spa.Write(serial, "AT+CPWROFF\r", out response);
                AwaitStartup();
            });
            ClearAll();
        }

        /// <summary>
        /// A right click restarts the module with a low pulse on DTR instead.
        /// </summary>
        private void buttonReset_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || serialPort == null || !serialPort.IsOpen)
            {
                return;
            }
            Transaction(() =>
            {
                serialPort.DtrEnable = false;
                Thread.Sleep(SerialReadTimeout * 10);
                serialPort.DtrEnable = true;
                AwaitStartup();
            });
            UartStatus();
        }

        /// <summary>
        /// Waits up to five seconds for the module's start-up event and shows what came.
        /// </summary>
        private void AwaitStartup()
        {
            var received = new StringBuilder();
            DateTime end = DateTime.Now.AddSeconds(5);
            var block = new byte[256];
            while (DateTime.Now < end && !received.ToString().Contains("+STARTUP"))
            {
                try
                {
                    int n = Spa.Read(serial, block, 0);
                    received.Append(Encoding.UTF8.GetString(block, 0, n));
                }
                catch (Exception)
                {
                }
            }
            textBoxConsole.AppendText(received.ToString());
        }

        /// <summary>
        /// Ends the pause after an address click on the status bar.
        /// </summary>
        private void timerStatusbar_Tick(object sender, EventArgs e)
        {
            timerStatusbar.Enabled = false;
        }

        #endregion

        #region User defined AT commands

        private TextBox UserDefinedTextBox(int number)
        {
            return (TextBox)GetType().GetField("textBoxAtCmd" + number, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
        }

        private string[] UserDefinedInitFileValues()
        {
            return Enumerable.Range(1, UserDefinedAtCommands)
                .Select(i => (string)typeof(ToolboxInitFile).GetField("userDefinedAtCmd" + i).GetValue(initFile))
                .ToArray();
        }

        private void LoadUserDefinedAtCommands()
        {
            string[] values = UserDefinedInitFileValues();
            for (int i = 1; i <= UserDefinedAtCommands; i++)
            {
                UserDefinedTextBox(i).Text = values[i - 1] ?? "";
            }
        }

        private void StoreUserDefinedAtCommands()
        {
            for (int i = 1; i <= UserDefinedAtCommands; i++)
            {
                typeof(ToolboxInitFile).GetField("userDefinedAtCmd" + i).SetValue(initFile, UserDefinedTextBox(i).Text);
            }
        }

        /// <summary>
        /// Button buttonAtCmdN sends the text of textBoxAtCmdN.
        /// </summary>
        private void buttonAtCmd_Click(object sender, EventArgs e)
        {
            int number = int.Parse(((Control)sender).Name.Substring("buttonAtCmd".Length));
            string command = UserDefinedTextBox(number).Text.Trim();
            if (command.Length == 0 || !Linked)
            {
                return;
            }
            AddToCommandHistory(command);
            Command(AtCommand.Raw(command + "\r"));
        }

        private void textBoxAtCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            e.SuppressKeyPress = true;
            string number = ((Control)sender).Name.Substring("textBoxAtCmd".Length);
            ((Button)Controls.Find("buttonAtCmd" + number, true)[0]).PerformClick();
        }

        /// <summary>
        /// One command a line, in the order of the text boxes.
        /// </summary>
        private void ExportUserDefined(string path)
        {
            File.WriteAllLines(path, Enumerable.Range(1, UserDefinedAtCommands).Select(i => UserDefinedTextBox(i).Text));
        }

        private void ImportUserDefined(string path)
        {
            string[] lines = File.ReadAllLines(path);
            for (int i = 1; i <= UserDefinedAtCommands; i++)
            {
                UserDefinedTextBox(i).Text = i <= lines.Length ? lines[i - 1] : "";
            }
            StoreUserDefinedAtCommands();
        }

        private void buttonExportUserDefined_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog { Filter = "User defined AT commands (*.txt)|*.txt|All files (*.*)|*.*", FileName = "UserDefinedAtCommands.txt" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                ExportUserDefined(dialog.FileName);
            }
        }

        private void buttonImportUserDefined_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "User defined AT commands (*.txt)|*.txt|All files (*.*)|*.*" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                ImportUserDefined(dialog.FileName);
            }
        }

        private void menuItemImportUser_Click(object sender, EventArgs e)
        {
            buttonImportUserDefined_Click(sender, e);
        }

        private void menuItemExportUser_Click(object sender, EventArgs e)
        {
            buttonExportUserDefined_Click(sender, e);
        }

        #endregion

        #region Text helpers

        /// <summary>
        /// The number in the text, or the default where there is none.
        /// </summary>
        private int ParseIntOr(string text, int defaultValue = 0, NumberStyles style = NumberStyles.Integer)
        {
            int value;
            return int.TryParse(text, style, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>
        /// True for a non-empty, even count of hex digits.
        /// </summary>
        private bool IsHex(string text)
        {
            return !string.IsNullOrEmpty(text) && text.Length % 2 == 0 && text.All(Uri.IsHexDigit);
        }

        /// <summary>
        /// The UTF-8 bytes of the text as upper case hex digits, e.g. "AB" gives "4142", or
        /// "41 42" spaced, or "0x41 0x42" with the prefix.
        /// </summary>
        private string StringToHex(string text, bool withSpaces, bool withPrefix)
        {
            var hex = Encoding.UTF8.GetBytes(text ?? "").Select(b => (withPrefix ? "0x" : "") + b.ToString("X2"));
            return string.Join(withSpaces ? " " : "", hex);
        }

        /// <summary>
        /// Two hex digits a byte; a last odd digit is dropped.
        /// </summary>
        private byte[] HexToData(string hex)
        {
            var data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber);
            }
            return data;
        }

        private void ClearMultilineTextBox(TextBox textBox)
        {
            textBox.Lines = new string[0];
        }

        #endregion
    }
}
