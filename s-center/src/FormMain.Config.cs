/*
 * Reads and writes a module's configuration over AT commands and shows it on the main form's
 * pages: serial settings, data mode, miscellaneous options, default remote peers and servers. Each
 * page has read, write and clear handlers. Reads send a query through CommandAndResponse and parse
 * the AtResponse into controls; writes rebuild set commands from the controls; clears only empty
 * the controls. Read All and Write All run the page routines inside Transaction calls, and call
 * the Bluetooth and Wi-Fi handlers only where those tabs are enabled. Save and load turn the
 * ConfigurationQueries replies into a text file of set commands and replay it line by line. The
 * remotePeer slots, urlValues and serverConfigurations hold state that reads, writes and the
 * showing controls share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        #region Whole configuration

        /// <summary>
        /// The queries whose replies make up the module's configuration, each with the start of the
        /// command that writes one reply line back, and how many of its values that command takes
        /// where the reply holds more: "+UDDRP:0,"spp://0012F3112233",2" becomes
        /// "AT+UDDRP=0,"spp://0012F3112233",2". Serial settings come last, as they may change the link.
        /// </summary>
        private static readonly string[][] ConfigurationQueries =
        {
            new[] { "ATS2?", "ATS2=" },
            new[] { "ATS3?", "ATS3=" },
            new[] { "ATS4?", "ATS4=" },
            new[] { "ATS5?", "ATS5=" },
            new[] { "AT+UMSM?", "AT+UMSM=" },
            new[] { "AT&D?", "AT&D" },
            new[] { "AT&S?", "AT&S" },
            new[] { "AT+UDWS?", "AT+UDWS=" },
            new[] { "AT+UDDRP?", "AT+UDDRP=" },
            new[] { "AT+UDSC?", "AT+UDSC=" },
            new[] { "AT+UNACDT?", "AT+UNACDT=" },
            new[] { "AT+UDCFG?", "AT+UDCFG=" },
            new[] { "AT+UBTDIR?", "AT+UBTDIR=" },
            new[] { "AT+UPWRMNG?", "AT+UPWRMNG=" },
            new[] { "AT+UDURL?", "AT+UDURL=" },
            new[] { "AT+UBTLN?", "AT+UBTLN=" },
            new[] { "AT+UBTDM?", "AT+UBTDM=" },
            new[] { "AT+UBTCM?", "AT+UBTCM=" },
            new[] { "AT+UBTPM?", "AT+UBTPM=" },
            new[] { "AT+UBTLE?", "AT+UBTLE=" },
            new[] { "AT+UBTSM?", "AT+UBTSM=" },
            new[] { "AT+UBTCFG?", "AT+UBTCFG=" },
            new[] { "AT+UBTLECFG?", "AT+UBTLECFG=" },
            new[] { "AT+UWSC?", "AT+UWSC=" },
            new[] { "AT+UWCFG?", "AT+UWCFG=" },
            new[] { "AT+UWAPC?", "AT+UWAPC=" },
            new[] { "AT+UNNT?", "AT+UNNT=" },
            new[] { "AT+UNNTS?", "AT+UNNTS=", "2" },
            new[] { "AT+UMRS?", "AT+UMRS=" }
        };

        /// <summary>
        /// Reads every page of the Settings tab and the connection setup, and the Bluetooth and
        /// Wi-Fi pages where the module has them.
        /// </summary>
        private void buttonReadAll_Click(object sender, EventArgs e)
        {
            // The finally block restores the default cursor even when a read throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The page reads share one Transaction; the GPIO, Bluetooth and Wi-Fi handlers
                // below run outside it.
                Transaction(() =>
                {
                    ReadSerial();
                    ReadMisc();
                    ReadOptimization();
                    ReadClient();
                    GetServerConfigurations();
                    GetAddressConflictDetectionParameters();
                    // Reads the registry form by calling its get handler directly, with a
                    // GetParameterEventArgs built from null.
                    registryFormConfiguration_Get(registryFormConfiguration, new GetParameterEventArgs(null));
                    ReadTimeSettings();
                });
                buttonGpioGet_Click(sender, e);

                // A disabled tab sends none of its queries.
                if (tabPageBluetooth.Enabled)
                {
                    buttonReadBasicSettings_Click(sender, e);
                    buttonSecurityRead_Click(sender, e);
                    buttonBLERead_Click(sender, e);
                }

                if (tabPageWLAN.Enabled)
                {
                    buttonWlanLinkRead_Click(sender, e);
                    buttonWlanNetworkRead_Click(sender, e);
                    // The Wi-Fi S registers are read in a Transaction of their own, after the two
                    // Wi-Fi handlers.
                    Transaction(ReadWiFiSRegisters);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes what the same pages show. Serial settings go last, since they may change the link.
        /// </summary>
        private void buttonWriteAll_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Unlike in Read All, the serial routine is not part of this transaction;
                // WriteSerial runs at the very end, since it may call Disconnect and Connect.
                Transaction(() =>
                {
                    WriteMisc();
                    WriteOptimization();
                    WriteClient();
                    SetServerConfigurations(serverConfigurationControl.Configurations, false);
                    SetAddressConflictDetectionParameters();
                    WriteTimeSettings();
                });
                buttonGpioSet_Click(sender, e);

                if (tabPageBluetooth.Enabled)
                {
                    buttonWriteBasicSettings_Click(sender, e);
                    buttonSecurityWrite_Click(sender, e);
                    buttonBLEWrite_Click(sender, e);
                }

                if (tabPageWLAN.Enabled)
                {
                    buttonWlanLinkWrite_Click(sender, e);
                    buttonWlanNetworkWrite_Click(sender, e);
                }

                // The S-register characters and AT+UMRS go out after every other page, so nothing
                // else is written over a port that WriteSerial has just reopened.
                WriteSerial();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Store Config and Reset (AT&amp;W and AT+CPWROFF).
        /// </summary>
        private void buttonConfiguration_Click(object sender, EventArgs e)
        {
            // Without a link nothing is sent and ClearAll is not called.
            if (!Linked)
            {
                return;
            }

            Transaction(() =>
            {
                // AT+CPWROFF is sent only once AT&W is answered OK; any other reply ends the
                // transaction with nothing more sent.
                if (CommandAndResponse(AtCommand.Raw("AT&W\r")).Type != AtResponse.ResponseType.Ok)
                {
                    return;
                }

                string response;
                // The reply to AT+CPWROFF is not checked; AwaitStartup is called next, inside the
                // same transaction.
                Spa.Write(serial, "AT+CPWROFF\r", out response);
                AwaitStartup();
            });
            // ClearAll runs after the transaction whether or not AT&W was answered OK.
            ClearAll();
        }

        /// <summary>
        /// Set to default configuration (ATZ): the module restarts with its stored settings.
        /// </summary>
        private void buttonDefaultConfiguration_Click(object sender, EventArgs e)
        {
            if (!Linked)
            {
                return;
            }

            Transaction(() =>
            {
                string response;
                // The ATZ reply is not checked; AwaitStartup follows at once, and ClearAll runs
                // after the transaction.
                Spa.Write(serial, "ATZ\r", out response);
                AwaitStartup();
            });
            ClearAll();
        }

        /// <summary>
        /// Restores the module to its factory settings (AT+UFACTORY), stores them and restarts it.
        /// </summary>
        private void buttonStoreFactorySettings_Click(object sender, EventArgs e)
        {
            if (!Linked)
            {
                return;
            }

            // Only OK goes on; Cancel or closing the box leaves the module untouched.
            if (MessageBox.Show("This will erase all the configuration on the module, are you sure?", "Warning!", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            Transaction(() =>
            {
                // As with Store Config, the power-off is sent only after AT+UFACTORY is answered
                // OK.
                if (CommandAndResponse(AtCommand.Raw("AT+UFACTORY\r")).Type != AtResponse.ResponseType.Ok)
                {
                    return;
                }

                string response;
                Spa.Write(serial, "AT+CPWROFF\r", out response);
                AwaitStartup();
            });
            ClearAll();
        }

        /// <summary>
        /// Writes back every setting the pages show, e.g. after production tests, and stores them.
        /// </summary>
        private void buttonRestoreAll_Click(object sender, EventArgs e)
        {
            if (!Linked)
            {
                return;
            }

            // Write All runs first, including WriteSerial, which may reopen the port with new
            // settings; AT&W then goes over that link, outside any Transaction here.
            buttonWriteAll_Click(sender, e);
            // The AT&W reply is not checked.
            Command(AtCommand.Raw("AT&W\r"));
        }

        private void getBasicMenuItem_Click(object sender, EventArgs e)
        {
            // Only flips the item's check mark.
            getBasicMenuItem.Checked = !getBasicMenuItem.Checked;
        }

        private void menuItemSaveCfg_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog { Filter = "Configuration (*.txt)|*.txt|All files (*.*)|*.*", FileName = "Configuration.txt" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                SaveConfiguration(dialog.FileName);
            }
        }

        private void menuItemLoadCfg_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Configuration (*.txt)|*.txt|All files (*.*)|*.*" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                int failed = LoadConfiguration(dialog.FileName);
                // The failure count is shown only when at least one command was not answered OK.
                if (failed > 0)
                {
                    MessageBox.Show(string.Format("{0} command(s) of the configuration failed.", failed), "ERROR");
                }
            }
        }

        /// <summary>
        /// Writes the commands that restore the module's configuration, one a line.
        /// </summary>
        private void SaveConfiguration(string path)
        {
            // The commands are gathered in memory during the transaction. File.WriteAllLines then
            // replaces any file at the path, one command per line.
            var commands = new List<string>();
            Transaction(() =>
            {
                // The queries go out in ConfigurationQueries order. That becomes the line order of
                // the file, and so the order in which LoadConfiguration sends them back.
                foreach (string[] query in ConfigurationQueries)
                {
                    // Only an entry with a third value caps the values each reply line keeps;
                    // otherwise int.MaxValue lets Take keep them all.
                    int count = query.Length > 2 ? int.Parse(query[2]) : int.MaxValue;
                    // Command returns the raw reply string that ConfigurationCommands parses; a
                    // query not answered OK adds no lines.
                    commands.AddRange(ConfigurationCommands(Command(AtCommand.Raw(query[0] + "\r")), query[1], count));
                }
            });
            File.WriteAllLines(path, commands);
        }

        /// <summary>
        /// Sends each command line of the file; returns how many were not answered OK.
        /// </summary>
        private int LoadConfiguration(string path)
        {
            int failed = 0;
            Transaction(() =>
            {
                // Lines go out in file order, so the serial settings saved last are also loaded
                // last.
                foreach (string line in File.ReadAllLines(path))
                {
                    // Lines that do not start with AT after trimming, in any letter case, are
                    // skipped and not counted, such as blank lines. For example, "  at&d1" is
                    // trimmed to "at&d1" and sent.
                    if (!line.Trim().StartsWith("AT", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    // Any reply type other than Ok counts as one failure; the rest of the file is
                    // still sent.
                    if (CommandAndResponse(AtCommand.Raw(line.Trim() + "\r")).Type != AtResponse.ResponseType.Ok)
                    {
                        failed++;
                    }
                }
            });
            return failed;
        }

        /// <summary>
        /// Each value line of an OK reply as the command that writes its first count values, e.g.
        /// "+UNNTS:0,"pool.ntp.org","0.0.0.0",2" with "AT+UNNTS=" and 2 gives
        /// "AT+UNNTS=0,"pool.ntp.org"". A reply that is not OK gives none.
        /// </summary>
        private static IEnumerable<string> ConfigurationCommands(string reply, string set, int count)
        {
            // The raw reply is parsed with carriage return and line feed passed as separators.
            AtResponse response = AtResponse.From(reply, "\r", "\n");
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return new string[0];
            }

            // Each value line becomes one command, with its values joined by commas as parsed. The
            // Select is lazy; SaveConfiguration enumerates it at once through AddRange inside the
            // transaction.
            return response.Values.Select(values => set + string.Join(",", values.Take(count)));
        }

        /// <summary>
        /// The configuration registry (AT+UDCFG): every parameter, or the one asked for.
        /// </summary>
        private IEnumerable<string[]> GetConfiguration(string parameter)
        {
            // A null parameter sends the query form; otherwise the parameter follows the equals
            // sign, e.g. "2" gives "AT+UDCFG=2\r".
            string command = parameter == null ? "AT+UDCFG?\r" : "AT+UDCFG=" + parameter + "\r";
            // The reply type is not checked here; lines with fewer than two values are dropped.
            return CommandAndResponse(AtCommand.Raw(command)).Values.Where(values => values.Length >= 2);
        }

        #endregion

        #region Serial settings

        /// <summary>
        /// Each array position is the module's code minus one, so code 1 is index 0.
        /// SerialSettingsFrom and WriteSerial both rely on this order.
        /// </summary>
        private static readonly string[] SerialFlowControls = { "CTS/RTS", "None" };
        private static readonly string[] SerialParities = { "None", "Odd", "Even" };

        private void buttonSerialRead_Click(object sender, EventArgs e)
        {
            Transaction(ReadSerial);
        }

        private void buttonSerialWrite_Click(object sender, EventArgs e)
        {
            Transaction(WriteSerial);
        }

        private void buttonSerialClear_Click(object sender, EventArgs e)
        {
            ClearSerial();
        }

        /// <summary>
        /// AT+UMRS? answers baud rate, flow control (1 CTS/RTS, 2 none), data bits, stop bits,
        /// parity (1 none, 2 odd, 3 even) and change after confirm; ATS2 to ATS5 the characters.
        /// </summary>
        private void ReadSerial()
        {
            // A null result, from a reply that is not OK or is out of range, leaves the five combo
            // boxes as they were.
            string[] values = SerialSettingsFrom(CommandAndResponse(AtCommand.Raw("AT+UMRS?\r")));
            if (values != null)
            {
                comboBoxSerialBaudRate.Text = values[0];
                comboBoxSerialFlowCtrl.Text = values[1];
                comboBoxSerialDataBits.Text = values[2];
                comboBoxSerialStopBits.Text = values[3];
                comboBoxSerialParity.Text = values[4];
            }

            // The four S-register characters are read even when AT+UMRS gave nothing usable.
            ReadCharacter("ATS2?\r", textBoxSerialEscapeChar);
            ReadCharacter("ATS3?\r", textBoxLineTermChar);
            ReadCharacter("ATS4?\r", textBoxRspFormChar);
            ReadCharacter("ATS5?\r", textBoxCmdEditChar);
        }

        /// <summary>
        /// The texts of the serial combo boxes for an AT+UMRS reply, or null when the reply is not
        /// OK or its values are out of range.
        /// </summary>
        private static string[] SerialSettingsFrom(AtResponse response)
        {
            // At least five values are required on the first line; a sixth value, change after
            // confirm, is ignored.
            if (response.Type != AtResponse.ResponseType.Ok || response.Values.Length == 0 || response.Values[0].Length < 5)
            {
                return null;
            }

            string[] values = response.Values[0];
            int baud, flow, dataBits, stopBits, parity;
            // Example: values "115200,1,8,1,1" give "115200", "CTS/RTS", "8", "1" and "None". A
            // flow of 3 or a parity of 0 returns null. Data bits only have to parse.
            if (!int.TryParse(values[0], out baud) || baud <= 0
                || !int.TryParse(values[1], out flow) || flow < 1 || flow > SerialFlowControls.Length
                || !int.TryParse(values[2], out dataBits)
                || !int.TryParse(values[3], out stopBits) || stopBits < 1 || stopBits > 2
                || !int.TryParse(values[4], out parity) || parity < 1 || parity > SerialParities.Length)
            {
                return null;
            }

            return new[] { baud.ToString(), SerialFlowControls[flow - 1], dataBits.ToString(), stopBits.ToString(), SerialParities[parity - 1] };
        }

        private void ReadCharacter(string query, TextBox textBox)
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw(query));
            if (response.Type != AtResponse.ResponseType.Ok || response.Values.Length == 0)
            {
                return;
            }

            // The code is the last value of the first value line, with -1 as the fallback. The
            // range check rejects that fallback and anything above 255, leaving the box unchanged.
            int code = ParseIntOr(response.Values[0][response.Values[0].Length - 1], -1);
            if (code >= 0 && code <= 255)
            {
                textBox.Text = code.ToString();
            }
        }

        /// <summary>
        /// Sends the characters first: new serial settings that take effect at once may cut the
        /// link, and s-center then reopens its port with them.
        /// </summary>
        private void WriteSerial()
        {
            // The characters are written before the serial fields are checked, so they go out even
            // when the combo boxes are incomplete.
            WriteCharacter("ATS2=", textBoxSerialEscapeChar);
            WriteCharacter("ATS3=", textBoxLineTermChar);
            WriteCharacter("ATS4=", textBoxRspFormChar);
            WriteCharacter("ATS5=", textBoxCmdEditChar);

            // IndexOf gives -1 for text not in the list, so adding 1 turns an unknown entry into
            // 0, which the check below rejects. "None" flow gives 2 and "Even" parity gives 3.
            int flow = Array.IndexOf(SerialFlowControls, comboBoxSerialFlowCtrl.Text) + 1;
            int parity = Array.IndexOf(SerialParities, comboBoxSerialParity.Text) + 1;
            int baud = ParseIntOr(comboBoxSerialBaudRate.Text);
            int dataBits = ParseIntOr(comboBoxSerialDataBits.Text);
            int stopBits = ParseIntOr(comboBoxSerialStopBits.Text);
            // All five fields must be valid; otherwise the error shows on the baud rate box and
            // AT+UMRS is not sent.
            if (flow == 0 || parity == 0 || baud <= 0 || dataBits <= 0 || stopBits <= 0)
            {
                errorProvider.SetError(comboBoxSerialBaudRate, "Serial settings are not complete");
                return;
            }
            errorProvider.SetError(comboBoxSerialBaudRate, "");

            bool changeNow = checkBoxSerialChangeNow.Checked;
            // Example: 115200, CTS/RTS, 8, 1, None with change now checked gives
            // "AT+UMRS=115200,1,8,1,1,1\r".
            string command = string.Format("AT+UMRS={0},{1},{2},{3},{4},{5}\r", baud, flow, dataBits, stopBits, parity, changeNow ? 1 : 0);
            // On a reply that is not OK, the error stays set and the port is left as it is.
            if (CommandAndResponse(AtCommand.Raw(command)).Type != AtResponse.ResponseType.Ok)
            {
                errorProvider.SetError(comboBoxSerialBaudRate, "Could not set Serial Settings");
                return;
            }

            // Only a serial port follows the module; a TCP or UDP link keeps its settings.
            if (changeNow && serialType == SerialTypes.Com)
            {
                // The sent values are copied into initFile before Disconnect and Connect(false)
                // are called.
                initFile.baudRate = baud.ToString();
                initFile.flowControl = comboBoxSerialFlowCtrl.Text;
                initFile.dataBits = dataBits.ToString();
                initFile.stopBits = stopBits.ToString();
                initFile.parity = comboBoxSerialParity.Text;
                Disconnect();
                Connect(false);
            }
        }

        private void WriteCharacter(string command, TextBox textBox)
        {
            // An empty box sends nothing and leaves any earlier error on that box as it was.
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                return;
            }

            // Only a whole decimal code from 0 to 255 is sent: "13" in the line terminator box
            // sends "ATS3=13\r". "300" or "x" shows the error and sends nothing.
            int code = ParseIntOr(textBox.Text.Trim(), -1);
            if (code < 0 || code > 255)
            {
                errorProvider.SetError(textBox, "A decimal code 0 to 255");
                return;
            }
            errorProvider.SetError(textBox, "");

            Command(AtCommand.Raw(command + code + "\r"));
        }

        private void ClearSerial()
        {
            // Only the page is emptied; nothing is sent to the module.
            comboBoxSerialBaudRate.Text = "";
            comboBoxSerialFlowCtrl.Text = "";
            comboBoxSerialDataBits.Text = "";
            comboBoxSerialStopBits.Text = "";
            comboBoxSerialParity.Text = "";
            textBoxSerialEscapeChar.Text = "";
            textBoxLineTermChar.Text = "";
            textBoxRspFormChar.Text = "";
            textBoxCmdEditChar.Text = "";
        }

        #endregion

        #region Data mode

        private void buttonMiscRead_Click(object sender, EventArgs e)
        {
            Transaction(ReadMisc);
        }

        private void buttonMiscWrite_Click(object sender, EventArgs e)
        {
            Transaction(WriteMisc);
        }

        private void buttonMiscClear_Click(object sender, EventArgs e)
        {
            ClearMisc();
        }

        /// <summary>
        /// The radio buttons of start mode (AT+UMSM), DTR (AT&amp;D) and DSR (AT&amp;S) in the
        /// order of their values.
        /// </summary>
        private RadioButton[] StartModeButtons
        {
            // Each getter builds a new array. A button's position is the value it stands for, in
            // both ReadMisc and WriteMisc, so the order must match the module's numbering.
            get { return new[] { radioButtonStartModeCommand, radioButtonStartModeData, radioButtonStartModeExtended, radioButtonStartModePPP }; }
        }

        private RadioButton[] DtrButtons
        {
            get { return new[] { radioButtonMiscDtrIgnore, radioButtonMiscDtrToggle, radioButtonDtrPeers, radioButtonDtrDisableUart, radioButtonDtrShutOff }; }
        }

        private RadioButton[] DsrButtons
        {
            get { return new[] { radioButtonMiscDsrDefault, radioButtonMiscDsrMode, radioButtonDrsConnect }; }
        }

        private void ReadMisc()
        {
            // Each query checks the button at the value returned; an unusable reply leaves that
            // group as it was.
            CheckValue(StartModeButtons, CommandAndResponse(AtCommand.Raw("AT+UMSM?\r")));
            CheckValue(DtrButtons, CommandAndResponse(AtCommand.Raw("AT&D?\r")));
            CheckValue(DsrButtons, CommandAndResponse(AtCommand.Raw("AT&S?\r")));

            // The module echoes a command only while echo is on.
            AtResponse echo = CommandAndResponse(AtCommand.Raw("AT\r"));
            if (echo.Type == AtResponse.ResponseType.Ok)
            {
                // Both echo buttons are set from the same reply; a reply that is not OK leaves
                // them as they were.
                radioButtonEchoON.Checked = echo.Echo.Length > 0;
                radioButtonEchoOFF.Checked = echo.Echo.Length == 0;
            }

            // AT+UDWS? answers "+UDWS:0,<write timeout>" and "+UDWS:1,<inactivity timeout>".
            AtResponse watchdog = CommandAndResponse(AtCommand.Raw("AT+UDWS?\r"));
            if (watchdog.Type == AtResponse.ResponseType.Ok)
            {
                // Lines with fewer than two values, or with a first value other than 0 or 1, are
                // ignored.
                foreach (string[] values in watchdog.Values.Where(v => v.Length >= 2))
                {
                    if (values[0] == "0")
                    {
                        textBoxWdWriteTimeout.Text = values[1];
                    }
                    else if (values[0] == "1")
                    {
                        textBoxWdInactivityTimeout.Text = values[1];
                    }
                }
            }
        }

        /// <summary>
        /// Checks the button at the reply's first value; a reply that is not OK, or whose value has
        /// no button, leaves the buttons as they are.
        /// </summary>
        private static void CheckValue(RadioButton[] buttons, AtResponse response)
        {
            // Example: a first value of 1 checks buttons[1], the data mode button for start mode;
            // a value of 7 gives -1 and changes nothing.
            int value = ValueIndex(response, buttons.Length);
            if (value >= 0)
            {
                buttons[value].Checked = true;
            }
        }

        /// <summary>
        /// The first value of an OK reply when it is a number from 0 to count - 1, else -1.
        /// </summary>
        private static int ValueIndex(AtResponse response, int count)
        {
            // Values[0][0] is the first value of the first line. Invariant-culture parsing gives
            // the same result on every system locale.
            int value;
            if (response.Type != AtResponse.ResponseType.Ok || response.Values.Length == 0
                || !int.TryParse(response.Values[0][0], NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                || value < 0 || value >= count)
            {
                return -1;
            }
            return value;
        }

        private void WriteMisc()
        {
            // The index of the checked button is the value sent. With none checked the command is
            // skipped, so a cleared group writes nothing.
            int startMode = Array.FindIndex(StartModeButtons, b => b.Checked);
            if (startMode >= 0)
            {
                Command(AtCommand.Raw(string.Format("AT+UMSM={0}\r", startMode)));
            }

            int dtr = Array.FindIndex(DtrButtons, b => b.Checked);
            if (dtr >= 0)
            {
                // AT&D and AT&S take their value directly after the command, with no equals sign:
                // DTR index 2 sends "AT&D2\r".
                Command(AtCommand.Raw(string.Format("AT&D{0}\r", dtr)));
            }

            int dsr = Array.FindIndex(DsrButtons, b => b.Checked);
            if (dsr >= 0)
            {
                Command(AtCommand.Raw(string.Format("AT&S{0}\r", dsr)));
            }

            // Echo is written only when one of its two buttons is checked.
            if (radioButtonEchoON.Checked || radioButtonEchoOFF.Checked)
            {
                Command(AtCommand.Raw(radioButtonEchoON.Checked ? "ATE1\r" : "ATE0\r"));
            }

            if (!string.IsNullOrWhiteSpace(textBoxWdWriteTimeout.Text))
            {
                // The trimmed box text goes through ParseIntOr before it is sent as the value of
                // watchdog setting 0.
                Command(AtCommand.Raw("AT+UDWS=0," + ParseIntOr(textBoxWdWriteTimeout.Text.Trim()) + "\r"));
            }

            if (!string.IsNullOrWhiteSpace(textBoxWdInactivityTimeout.Text))
            {
                Command(AtCommand.Raw("AT+UDWS=1," + ParseIntOr(textBoxWdInactivityTimeout.Text.Trim()) + "\r"));
            }
        }

        private void ClearMisc()
        {
            // With every button unchecked, WriteMisc skips these three commands until a button is
            // chosen again.
            foreach (RadioButton button in StartModeButtons.Concat(DtrButtons).Concat(DsrButtons))
            {
                button.Checked = false;
            }
            radioButtonEchoON.Checked = false;
            radioButtonEchoOFF.Checked = false;
            textBoxWdWriteTimeout.Text = "";
            textBoxWdInactivityTimeout.Text = "";
        }

        /// <summary>
        /// Startup Data: data mode (AT+UMSM=1) or command mode (AT+UMSM=0) as start mode.
        /// </summary>
        private void checkBoxBasicDataStartupMode_CheckedChanged(object sender, EventArgs e)
        {
            // Without a link the check box still changes, but nothing is sent.
            if (!Linked)
            {
                return;
            }

            bool data = checkBoxBasicDataStartupMode.Checked;
            if (CommandAndResponse(AtCommand.Raw(data ? "AT+UMSM=1\r" : "AT+UMSM=0\r")).Type == AtResponse.ResponseType.Ok)
            {
                // Only an OK reply moves the start mode buttons: index 1 for data, index 0 for
                // command.
                StartModeButtons[data ? 1 : 0].Checked = true;
            }
        }

        #endregion

        #region Miscellaneous

        private void buttonOptRead_Click(object sender, EventArgs e)
        {
            Transaction(ReadOptimization);
        }

        private void buttonOptWrite_Click(object sender, EventArgs e)
        {
            Transaction(WriteOptimization);
        }

        private void buttonOptClear_Click(object sender, EventArgs e)
        {
            ClearOptimization();
        }

        /// <summary>
        /// Device identification record (AT+UBTDIR: source 1 Bluetooth SIG or 2 USB, vendor,
        /// product, version), power management (AT+UPWRMNG: 0 DC/DC regulator, 1 CPU min, 2 CPU
        /// max in MHz) and URL values (AT+UDURL: id, value).
        /// </summary>
        private void ReadOptimization()
        {
            // Each block queries only when its controls are enabled, so disabled features send
            // nothing.
            if (groupBoxServerDeviceId.Enabled)
            {
                AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTDIR?\r"));
                // Four values are needed; a source other than 1 or 2 leaves both type buttons
                // unchecked.
                if (response.Type == AtResponse.ResponseType.Ok && response.Values.Length > 0 && response.Values[0].Length >= 4)
                {
                    string[] values = response.Values[0];
                    radioButtonDeviceIdTypeBt.Checked = values[0] == "1";
                    radioButtonDeviceIdTypeUsb.Checked = values[0] == "2";
                    textBoxDeviceIdVendor.Text = values[1];
                    textBoxDeviceIdProduct.Text = values[2];
                    textBoxDeviceIdVersion.Text = values[3];
                }
            }

            if (checkBoxPowerRegulator.Enabled || comboBoxMinCpu.Enabled)
            {
                AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UPWRMNG?\r"));
                // Unlike the other reads here, this reply's type is not tested. Each line's first
                // value picks the setting and the second gives its value.
                foreach (string[] values in response.Values.Where(v => v.Length >= 2))
                {
                    if (values[0] == "0" && checkBoxPowerRegulator.Enabled)
                    {
                        checkBoxPowerRegulator.Checked = values[1] == "1";
                    }
                    else if (values[0] == "1" && comboBoxMinCpu.Enabled && comboBoxMinCpu.Items.Contains(values[1]))
                    {
                        // A CPU value is selected only when it matches an item of the combo box
                        // exactly; otherwise the selection stays.
                        comboBoxMinCpu.SelectedItem = values[1];
                    }
                    else if (values[0] == "2" && comboBoxMaxCpu.Enabled && comboBoxMaxCpu.Items.Contains(values[1]))
                    {
                        comboBoxMaxCpu.SelectedItem = values[1];
                    }
                }
            }

            if (groupBoxUrlValues.Enabled)
            {
                AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UDURL?\r"));
                foreach (string[] values in response.Values.Where(v => v.Length >= 2))
                {
                    // Ids outside urlValues are ignored. A line with id 3 fills urlValues[3] with
                    // its value as StripQuotes returns it.
                    int id = ParseIntOr(values[0], -1);
                    if (id >= 0 && id < urlValues.Length)
                    {
                        urlValues[id] = StripQuotes(values[1]);
                    }
                }
                // Calls the id combo's handler so that the text box is refreshed for the chosen
                // id.
                comboBoxUrlValueId_SelectedIndexChanged(comboBoxUrlValueId, EventArgs.Empty);
            }
        }

        private void WriteOptimization()
        {
            // The device id is sent only with a type chosen and all three fields non-blank;
            // Bluetooth sends source 1 and USB source 2.
            if (groupBoxServerDeviceId.Enabled && (radioButtonDeviceIdTypeBt.Checked || radioButtonDeviceIdTypeUsb.Checked)
                && new[] { textBoxDeviceIdVendor, textBoxDeviceIdProduct, textBoxDeviceIdVersion }.All(t => t.Text.Trim().Length > 0))
            {
                Command(AtCommand.Raw(string.Format("AT+UBTDIR={0},{1},{2},{3}\r", radioButtonDeviceIdTypeBt.Checked ? 1 : 2,
                    textBoxDeviceIdVendor.Text.Trim(), textBoxDeviceIdProduct.Text.Trim(), textBoxDeviceIdVersion.Text.Trim())));
            }

            if (checkBoxPowerRegulator.Enabled)
            {
                // The regulator check box is sent as 1 or 0 for setting 0.
                Command(AtCommand.Raw("AT+UPWRMNG=0," + (checkBoxPowerRegulator.Checked ? "1" : "0") + "\r"));
            }

            // Minimum and maximum CPU go out together, and only when both have a selection; their
            // combo texts are sent as they are.
            if (comboBoxMinCpu.Enabled && comboBoxMinCpu.SelectedIndex >= 0 && comboBoxMaxCpu.SelectedIndex >= 0)
            {
                Command(AtCommand.Raw("AT+UPWRMNG=1," + comboBoxMinCpu.Text + "\r"));
                Command(AtCommand.Raw("AT+UPWRMNG=2," + comboBoxMaxCpu.Text + "\r"));
            }

            if (groupBoxUrlValues.Enabled)
            {
                // The text box shows the chosen id's value; what it holds now is that id's value.
                urlValues[Math.Max(comboBoxUrlValueId.SelectedIndex, 0)] = textBoxUrlValue.Text;
                // With no id chosen, the text box value was stored at id 0. Null entries are
                // skipped, but an empty string is still sent, as AT+UDURL=id,"".
                for (int id = 0; id < urlValues.Length; id++)
                {
                    if (urlValues[id] != null)
                    {
                        Command(AtCommand.Raw(string.Format("AT+UDURL={0},\"{1}\"\r", id, urlValues[id])));
                    }
                }
            }
        }

        private void ClearOptimization()
        {
            radioButtonDeviceIdTypeBt.Checked = false;
            radioButtonDeviceIdTypeUsb.Checked = false;
            textBoxDeviceIdVendor.Text = "";
            textBoxDeviceIdProduct.Text = "";
            textBoxDeviceIdVersion.Text = "";
            checkBoxPowerRegulator.Checked = false;
            comboBoxMinCpu.SelectedIndex = -1;
            comboBoxMaxCpu.SelectedIndex = -1;
            // Null marks an id as unset, so WriteOptimization skips it.
            for (int id = 0; id < urlValues.Length; id++)
            {
                urlValues[id] = null;
            }
            textBoxUrlValue.Text = "";
        }

        #endregion

        #region Connection setup

        private void buttonClientRead_Click(object sender, EventArgs e)
        {
            // The client read, the servers and the address conflict parameters share one
            // transaction.
            Transaction(() =>
            {
                ReadClient();
                GetServerConfigurations();
                GetAddressConflictDetectionParameters();
            });
        }

        private void buttonClientWrite_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                WriteClient();
                SetServerConfigurations(serverConfigurationControl.Configurations, false);
                SetAddressConflictDetectionParameters();
            });
        }

        private void buttonClientClear_Click(object sender, EventArgs e)
        {
            ClearClient();
            ClearServer();
        }

        /// <summary>
        /// Reads the default remote peers (AT+UDDRP?, "+UDDRP:id,url,scheme") into their slots and
        /// the list, and shows the chosen peer. Slots the module does not list are emptied.
        /// </summary>
        private void ReadClient()
        {
            // A reply that is not OK returns before the slots are cleared, so they keep what they
            // held.
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UDDRP?\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            // On OK every slot is emptied first, so slots the reply does not list end up empty.
            ClearRemotePeers();
            foreach (string[] values in response.Values)
            {
                int peerId = DefaultRemotePeerId(values, remotePeer.Length);
                if (peerId < 0)
                {
                    continue;
                }

                // BdAddress keeps the value as the reply gives it. WriteClient sends it back
                // unchanged, and ShowRemotePeer removes quotes only for display.
                remotePeer[peerId].Id = peerId.ToString();
                remotePeer[peerId].BdAddress = values[1];
                remotePeer[peerId].ConnectScheme = values[2];
                // Items are assigned by index, which does not add entries, so the list must
                // already hold one entry per slot; ClearRemotePeers relies on the same.
                listBoxDefaultRemotePeer.Items[peerId] = peerId + " - " + values[1] + ", " + values[2];
            }

            // A peer id text that is out of range shows nothing.
            ShowRemotePeer(ParseIntOr(comboBoxClientPeerId.Text));
        }

        /// <summary>
        /// The peer id of a "+UDDRP" line of id, address and numeric scheme, or -1 when the line is
        /// not one.
        /// </summary>
        private static int DefaultRemotePeerId(string[] values, int peers)
        {
            int peerId, scheme;
            // The scheme must parse as an integer, but its value is not checked. "1,x,abc" gives
            // -1, while "1,x,2" gives 1 when there are at least two slots.
            if (values.Length < 3 || !int.TryParse(values[0], out peerId) || peerId < 0 || peerId >= peers
                || !int.TryParse(values[2], out scheme))
            {
                return -1;
            }
            return peerId;
        }

        /// <summary>
        /// Writes every slot that holds a peer, with the fields shown taken into the chosen slot
        /// first when they hold an address.
        /// </summary>
        private void WriteClient()
        {
            int peerId = ParseIntOr(comboBoxClientPeerId.Text, -1);
            string address = textBoxClientBdAddr.Text.Trim();
            if (peerId >= 0 && peerId < remotePeer.Length && address.Length > 0 && !address.EndsWith("://"))
            {
                // Scheme bits: always connected adds 2 and external connect adds 4, so both
                // checked give 6 and neither gives 0.
                int scheme = (checkBoxClientAlwaysConnected.Checked ? 2 : 0) | (checkBoxClientExternalConnect.Checked ? 4 : 0);
                remotePeer[peerId].Id = peerId.ToString();
                remotePeer[peerId].BdAddress = "\"" + address + "\"";
                remotePeer[peerId].ConnectScheme = scheme.ToString();
            }

            // Every slot holding both an address and a scheme is written, not only the chosen one.
            // A failed write sets the error, but the loop goes on.
            for (int id = 0; id < remotePeer.Length; id++)
            {
                if (string.IsNullOrEmpty(remotePeer[id].BdAddress) || string.IsNullOrEmpty(remotePeer[id].ConnectScheme))
                {
                    continue;
                }

                string command = string.Format("AT+UDDRP={0},{1},{2}\r", id, remotePeer[id].BdAddress, remotePeer[id].ConnectScheme);
                if (CommandAndResponse(AtCommand.Raw(command)).Type != AtResponse.ResponseType.Ok)
                {
                    errorProvider.SetError(comboBoxClientPeerId, "Could not set Default Remote Peer");
                }
            }
        }

        private void ClearClient()
        {
            ClearRemotePeers();
            textBoxClientBdAddr.Text = "";
            checkBoxClientAlwaysConnected.Checked = false;
            checkBoxClientExternalConnect.Checked = false;
            // The peer id error is cleared here; a successful WriteClient does not clear it.
            errorProvider.SetError(comboBoxClientPeerId, "");
            ClearAddressConflictDetectionParameters();
        }

        private void ClearRemotePeers()
        {
            for (int id = 0; id < remotePeer.Length; id++)
            {
                // Null fields make WriteClient skip the slot.
                remotePeer[id].Id = null;
                remotePeer[id].BdAddress = null;
                remotePeer[id].ConnectScheme = null;
                listBoxDefaultRemotePeer.Items[id] = id + " -";
            }
        }

        /// <summary>
        /// Shows the slot's address and scheme, as choosing it in the list does.
        /// </summary>
        private void ShowRemotePeer(int peerId)
        {
            if (peerId < 0 || peerId >= remotePeer.Length)
            {
                return;
            }

            // Quotes are removed for display; WriteClient adds them back when it takes the fields
            // in.
            textBoxClientBdAddr.Text = remotePeer[peerId].BdAddress == null ? "" : remotePeer[peerId].BdAddress.Replace("\"", "");
            // Bits 2 and 4 drive the two check boxes, so a scheme of "6" checks both.
            int scheme = ParseIntOr(remotePeer[peerId].ConnectScheme);
            checkBoxClientAlwaysConnected.Checked = (scheme & 2) != 0;
            checkBoxClientExternalConnect.Checked = (scheme & 4) != 0;
        }

        private void comboBoxClientPeerId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowRemotePeer(comboBoxClientPeerId.SelectedIndex);
        }

        /// <summary>
        /// Puts the chosen protocol in front of the address, e.g. "spp://0012F3112233" with tcp
        /// gives "tcp://0012F3112233".
        /// </summary>
        private void comboBoxPeerProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            string address = textBoxClientBdAddr.Text;
            int scheme = address.IndexOf("://", StringComparison.Ordinal);
            textBoxClientBdAddr.Text = comboBoxPeerProtocol.Text + "://" + (scheme >= 0 ? address.Substring(scheme + 3) : address);
        }

        #endregion

        #region Server configuration

        private void buttonBasicServerList_Click(object sender, EventArgs e)
        {
            Transaction(GetServerConfigurations);
        }

        private void buttonBasicServer_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                SetServerConfigurations(serverConfigurationControlBasic.Configurations, false);
                // The servers are read back after writing, so both controls show the module's
                // reply rather than what was sent.
                GetServerConfigurations();
            });
        }

        /// <summary>
        /// Reads the servers (AT+UDSC?) into both server controls.
        /// </summary>
        private void GetServerConfigurations()
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UDSC?\r"));
            // A reply that is not OK leaves serverConfigurations and both controls as they were.
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            // On OK every id is reset to Disabled, so ids the reply does not list show as
            // disabled.
            for (int id = 0; id < serverConfigurations.Count; id++)
            {
                serverConfigurations[id] = ServerConfiguration.Disabled;
            }

            foreach (string[] values in response.Values)
            {
                int id = ParseIntOr(values[0], -1);
                ServerConfiguration configuration = ServerConfigurationFrom(values);
                // Lines whose id is out of range, or that ServerConfigurationFrom rejects, are
                // skipped.
                if (id >= 0 && id < serverConfigurations.Count && configuration != null)
                {
                    serverConfigurations[id] = configuration;
                }
            }

            ShowServerConfigurations();
        }

        /// <summary>
        /// A "+UDSC" line: id, type, the type's options and the server flags last, e.g.
        /// "0,1,5003,0,1" is a TCP server on 5003 that allows AT over air. A URL server (type 255)
        /// has its quoted URL as the one option. Null when the line is not one.
        /// </summary>
        private static ServerConfiguration ServerConfigurationFrom(string[] values)
        {
            int type;
            // The type must be a defined ServerConfiguration.Type value; an undefined one gives
            // null.
            if (values.Length < 2 || !int.TryParse(values[1], out type) || !Enum.IsDefined(typeof(ServerConfiguration.Type), type))
            {
                return null;
            }

            if (type == (int)ServerConfiguration.Type.Disabled)
            {
                return ServerConfiguration.Disabled;
            }

            int flags;
            // The flags are the last value, and only 0 to 2 are accepted: "0,1,5003,0,3" gives
            // null.
            if (values.Length < 3 || !int.TryParse(values[values.Length - 1], out flags) || flags < 0 || flags > 2)
            {
                return null;
            }

            // The options are every value between the type and the flags: for "0,1,5003,0,1" they
            // are "5003" and "0".
            string[] options = values.Skip(2).Take(values.Length - 3).ToArray();
            if (type == (int)ServerConfiguration.Type.Url)
            {
                // A URL server needs exactly one option. Its quotes are trimmed here, and
                // ServerConfigurationCommand puts them back.
                return options.Length == 1 ? new ServerConfiguration(options[0].Trim('"'), (ServerConfiguration.Flags)flags) : null;
            }

            // A UDP server writes "0" for IPv4 where the control keeps no third option.
            if (type == (int)ServerConfiguration.Type.Udp && options.Length == 3 && options[2] == "0")
            {
                options = options.Take(2).ToArray();
            }

            return new ServerConfiguration((ServerConfiguration.Type)type, (ServerConfiguration.Flags)flags, options);
        }

        /// <summary>
        /// Writes one AT+UDSC a server, then AT&amp;W when they are to be stored.
        /// </summary>
        private void SetServerConfigurations(List<ServerConfiguration> configurations, bool store)
        {
            // A null list writes nothing and leaves the controls unchanged.
            if (configurations == null)
            {
                return;
            }

            for (int id = 0; id < configurations.Count; id++)
            {
                // Ids follow list positions, and replies are not checked. serverConfigurations
                // takes each entry either way, so it must hold at least as many entries as the
                // list being written.
                Command(AtCommand.Raw(ServerConfigurationCommand(id, configurations[id])));
                serverConfigurations[id] = configurations[id];
            }

            if (store)
            {
                Command(AtCommand.Raw("AT&W\r"));
            }

            ShowServerConfigurations();
        }

        private static string ServerConfigurationCommand(int id, ServerConfiguration configuration)
        {
            if (configuration.ServerType == ServerConfiguration.Type.Disabled)
            {
                // A disabled server is sent with only its id and type 0.
                return string.Format("AT+UDSC={0},0\r", id);
            }

            var values = new List<string> { id.ToString(), ((int)configuration.ServerType).ToString() };
            // Example: at id 0, a TCP server with options "5003" and "0" and flags 1 gives
            // "AT+UDSC=0,1,5003,0,1\r", the same line ServerConfigurationFrom reads. URL options
            // are wrapped in quotes.
            for (int i = 0; i < configuration.Options; i++)
            {
                values.Add(configuration.ServerType == ServerConfiguration.Type.Url ? "\"" + configuration[i] + "\"" : configuration[i]);
            }
            values.Add(((int)configuration.ServerFlags).ToString());

            return "AT+UDSC=" + string.Join(",", values) + "\r";
        }

        private void ShowServerConfigurations()
        {
            // Both controls are given the same list instance.
            serverConfigurationControl.Configurations = serverConfigurations;
            serverConfigurationControlBasic.Configurations = serverConfigurations;
        }

        private void ClearServer()
        {
            // Only the shared list and the controls change; nothing is sent.
            for (int id = 0; id < serverConfigurations.Count; id++)
            {
                serverConfigurations[id] = ServerConfiguration.Disabled;
            }
            ShowServerConfigurations();
        }

        #endregion
    }
}
