/*
 * Core of the main window. The constructor reads the init file, builds the helper dialogs and the
 * empty per-connection state, and can end the process if the serial settings dialog is not
 * confirmed. Main either performs a one-off latency write from the command line or starts this
 * window. Serial error, pin and debug-data events arrive off the UI thread and are re-posted to it
 * through AsyncInvoke before they touch any control. Button and timer handlers exchange AT command
 * strings with the module over the shared serial stream, several of them between ConsoleDeactivate
 * and ConsoleActivate, and put the results into status panels, labels, combo boxes and the file
 * tree.
 */
namespace welranix.s_center
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Text;
    using System.IO;
    using System.IO.Ports;
    using System.Reflection;
    using System.Threading;

    public partial class FormMain : Form, ICommandable
    {
        private readonly byte[] buf = new byte[512];

        #region Constructor

        // constructor
        public FormMain(ToolboxInitFile toolboxInitFile, bool showSettingsDialogOnStart = true)
        {
            
            InitializeComponent();
            Application.EnableVisualStyles();

            // Created before SerialSettings and Flash, which both receive this same detector
            // instance.
            serialPortDetector = new SerialPortDetector { Enabled = true };

            selectedProduct = ProductSelection.Product.BT_SPA;

            initFile = toolboxInitFile;
            // Must run before the settings objects below are built from initFile, and before
            // initFile.comPort and LastUsedHttpFolder are read further down.
            initFile.Read();

            // set form attributes
            productSelection = new ProductSelection(initFile);
            serialSettings = new SerialSettings(initFile, serialPortDetector);
            settings = new Settings(initFile);
            performance = new Performance();
            paint = new Paint();
            flash = new Flash(initFile, serialPortDetector);
            // The log window's debug port, polled where DataReceived is never raised.
            Utils.PollUnderMono(components, () => serialPortDebug, serialPortDebug_DataReceived);
          
            comboBoxGattClientNotification.SelectedIndex = 0;

            // serial port init
            if (showSettingsDialogOnStart)
            {
                // Modal dialog. If SettingsOk comes back 0, the process exits with code 0 before
                // any of the state below is built.
                serialSettings.ShowDialog();
                if (0 == serialSettings.SettingsOk)
                {
                    Environment.Exit(0);
                }
            }
            // allow FTDI Virtual Port driver to find its driver and port instance in the Windows Registry. This is needed to get the latency time
            Application.DoEvents();
            Application.DoEvents();
            Application.DoEvents();

            // Built once and kept in a field, so every later use goes to ReadComplete through the
            // same delegate instance.
            readCompleteInvoke = new OnReadCompleteDelegate(ReadComplete);

            // Only shows the configured port name with "Not Open"; no port is opened at this
            // point.
            statusBarMain.Panels[(int)StatusPanel.COM_OPTIONS].Text = initFile.comPort + " Not Open";

            comboBoxSerialDTR.SelectedIndex = 1;

            // No byte-order mark, and invalid byte sequences make decoding throw instead of being
            // replaced. The four-byte buffer matches the longest UTF-8 sequence, and its fill
            // count starts at zero.
            strictUtf8 = new UTF8Encoding(false, true);
            bufUtf8 = new byte[4];
            nBytesBufUtf8 = 0;

            // Seven peer slots, and the loop below clears the address and scheme of each one.
            remotePeer = new RemotePeer[7];

            for (int i = 0; i < remotePeer.Length; i++)
            {
                remotePeer[i].BdAddress = null;
                remotePeer[i].ConnectScheme = null;
            }
            module = new Device();

            wlanLinkKey = new string[4];
            for (int i = 0; i < wlanLinkKey.Length; i++)
            {
                wlanLinkKey[i] = null;
            }

            // Only the authentication backup receives a copy of its combo's items here; the
            // channel and data-rate backups start empty.
            comboBoxWlanChannelBackup = new ComboBox();
            comboBoxWlanDataRateBackup = new ComboBox();
            comboBoxWlanAuthenticationBackup = new ComboBox();
            for (int i = 0; i < comboBoxWlanAuthentication.Items.Count; i++)
            {
                comboBoxWlanAuthenticationBackup.Items.Add(comboBoxWlanAuthentication.Items[i]);
            }

            wifiPeer = new WifiPeer();
            // The same BindingList is the data source of both the peer-handle combo and bindForm,
            // so adding or removing a peer shows up in both.
            currentPeers = new BindingList<DevicePeer>();
            comboBoxSimplePeerHandle.DataSource = currentPeers;
            
            bindForm.DataSorce = currentPeers;
            bindingManager = new BindingManager();
            // UpdateBindings runs each time the binding manager raises Updated.
            bindingManager.Updated += UpdateBindings;

            localAddresses = new List<LocalAddress>();
            selectedLocalAddress = 0;
            wifiStations = new List<WiFiStationConfiguration>();
            accessPoint = new WiFiAccessPointConfiguration();
            comboBoxConsoleEncoding.SelectedIndex = 0;
            comboBoxDataLineEnding.SelectedIndex = 0; //LF
            // Two bridge configurations, built with indexes 0 and 1.
            bridgeConfigurations = new[]
                {
                    new BridgeConfiguration(0),
                    new BridgeConfiguration(1)
                };

            httpForm.WorkingFolder = initFile.LastUsedHttpFolder;

            gpioPins = new List<GpioPin>();
            vsieList = new Dictionary<int, VendorSpecificInformationElement>();

            urlValues = new string[10];

            serverConfigurations = new List<ServerConfiguration>();
            // Seven disabled entries are added so that positions 0 to 6 exist before any server is
            // configured.
            for (int i = 0; i < 7; i++)
            {
                serverConfigurations.Add(ServerConfiguration.Disabled);
            }

            anglesOfArrival = new List<AngleOfArrival>();

            networkStatuses = new List<NetworkStatus>();

            aclConnections = new List<AclConnection>();
        }

        // called asynchronous when ERROR Interrupt on the Com port (Framing, Overrun, Receive Buffer Full)
        private void SerialComportError(object sender, SerialErrorReceivedEventArgs e)
        {
            // The handler re-posts itself to the UI thread. In the re-posted call InvokeRequired
            // is false, so control reaches the switch.
            if (InvokeRequired) // raised from other thread than main thread. Pass event to the main thread through Invoke command.
            {
                AsyncInvoke(() => { SerialComportError(sender, e); });
                return;
            }

            try
            {
                // Error types outside these five leave the status text unchanged, but both buffers
                // are still discarded below.
                switch (e.EventType)
                {
                    case SerialError.RXOver:
                        SetStatus("RX Overrun", (int)StatusPanel.STATUS);
                        break;
                    case SerialError.Frame:
                        SetStatus("Frame Error", (int)StatusPanel.STATUS);
                        break;
                    case SerialError.Overrun:
                        SetStatus("Overrun Error", (int)StatusPanel.STATUS);
                        break;
                    case SerialError.RXParity:
                        SetStatus("RXParity Error", (int)StatusPanel.STATUS);
                        break;
                    case SerialError.TXFull:
                        SetStatus("Tx Full Error", (int)StatusPanel.STATUS);
                        break;
                }

                // With no port, only the status text is updated. Otherwise both buffers are
                // discarded after any error, and any exception on the way is swallowed.
                if (serialPort == null)
                {
                    return;
                }
                serialPort.DiscardOutBuffer();
                serialPort.DiscardInBuffer();
            }
            catch
            {
                return;
            }
        }

        // called when Pin changes on the Com port 
        private void ChangedPin(object sender, SerialPinChangedEventArgs e)
        {
            if (InvokeRequired) // raised from other thread than main thread. Pass event to the main thread through Invoke command.
            {
                AsyncInvoke(() => { ChangedPin(sender, e); });
                return;
            }

            try
            {
                switch (e.EventType)
                {
                    case SerialPinChange.Break:
                        // A Break change puts the break state into the DSR label, and a DSR change
                        // hands over to UartStatus. CTS and CD changes are ignored. Exceptions are
                        // shown in a message box.
                        if ((serialPort.IsOpen) && (serialPort != null))
                        {
                            SetControlPropertyValue(labelSerialDsrLevel, "Text", !serialPort.BreakState ? "Break is Low" : "Break is High");
                        }
                        break;
                    case SerialPinChange.DsrChanged:
                        UartStatus();
                        break;
                    case SerialPinChange.CtsChanged:
                        break;
                    case SerialPinChange.CDChanged:
                        break;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "ERROR");
            }
        }

        /// <summary>
        /// BeginInvoke queues the action on the UI thread and returns without waiting, so the
        /// serial event thread is not held while the UI updates.
        /// </summary>
        private void AsyncInvoke(Action action)
        {
            BeginInvoke(action);
        }

        //Status bar panel (bottom of screen) settings
        private void SetStatus(string text, int index)
        {
            // because we are using threads, we need to invoke the control. 
            if (statusBarMain.InvokeRequired)
            {
                // Unlike AsyncInvoke, this uses Invoke, so a background caller waits until the
                // panel text is set. On the UI thread, an out-of-range panel index is swallowed by
                // the empty catch.
                var set = new SetStatusCallback(SetStatus);
                statusBarMain.Invoke(set, text, index);
            }
            else
            {
                try
                {
                    // set the Text property of the StatusBarPanel
                    statusBarMain.Panels[index].Text = text;
                }
                catch { }
            }
        }

        //Use Reflection for setting conhtrol propertyies in thread safe (required when updating label.text field in DSR event)
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                var d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                // Walks every public property of the control's runtime type instead of looking up
                // one name, because matching is done case-insensitively.
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    // Every property whose name matches is set. A name with no match does nothing,
                    // and a value of the wrong type makes SetValue throw.
                    if (string.Equals(p.Name, propName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        [STAThread]
        private static void Main(string[] args)
        {
            // With at least two arguments and "--optimise" or "-o" first, WriteLatency is called
            // with the second argument and the program ends without opening any window.
            if (args.Length >= 2)
            {
                if (args[0].Equals("--optimise") || args[0].Equals("-o"))
                {
                    FtdiManager.WriteLatency(args[1], 1);
                    return;
                }
            }
            // Uses the default showSettingsDialogOnStart of true, so the settings dialog always
            // appears on a normal start.
            Application.Run(new FormMain(new ToolboxInitFile()));
        }
        #endregion

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            ShowAboutBox();
        }

        private void ShowAboutBox()
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog(this);
        }

        #region Wlan

        #region File System

        private void buttonFileSystemUpload_Click(object sender, EventArgs e)
        {
            Stream fs = null;
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Certificates (*.der, *.pem, *.cer, *.crt)|*.der;*.pem;*.cer;*.crt"
            };

            // Show the Dialog.  
            // If the user clicked OK in the dialog, open the selected file.  
            DialogResult dialogResult = openFileDialog.ShowDialog();

            // Cancelling returns before the try block, so the finally below does not run and the
            // file list is not refreshed.
            if (dialogResult != DialogResult.OK) { return; }

            try
            {
                fs = openFileDialog.OpenFile();
                BufferedStream bs = new BufferedStream(fs);
                FileInfo f = new FileInfo(openFileDialog.FileName);
                long size = f.Length;

                ConsoleDeactivate();

                String extAtcmd = "AT+USECMNG=0";

                string certType;
                // GetFirstInt takes the leading integer of the combo text, for example "2 x" gives
                // "2". If the text does not start with a digit, the method returns here, but the
                // finally block still reactivates the console and refreshes the list.
                bool goValue = GetFirstInt(comboBoxCertType.Text.Trim(), out certType);

                if (!goValue)
                {
                    return;
                }

                //file system description
                String param4 = System.IO.Path.GetFileName(openFileDialog.FileName);
                // The name sent with the command is cut to its first 32 characters.
                if (param4.Length > 32)
                {
                    param4 = param4.Remove(32);
                }

                // The password is added as a fifth comma-separated field only when it is not
                // blank; otherwise the command ends after the size.
                if (!String.IsNullOrWhiteSpace(textBoxCertPassword.Text))
                {
                    Spa.Write(serial, extAtcmd + "," + certType + "," + param4 + "," +
                           Convert.ToString(size) + "," + textBoxCertPassword.Text + "\r");
                }
                else
                {
                    Spa.Write(serial, extAtcmd + "," + certType + "," + param4 + "," +
                           Convert.ToString(size) + "\r");
                }
                string atresponse = "";

                buttonReadAll.Focus();

                // The raw bytes are sent only after the module answers with a '>' prompt within
                // the 5000 wait. Without it the method returns and the finally block still runs.
                if (!Spa.WaitForChar(serial, '>', 5000))
                {
                    return;
                }

                // The whole file is buffered in memory, sized from FileInfo.Length and cast to int
                // for the read.
                var readableFileStream = new byte[size];
                bs.Read(readableFileStream, 0, (int)size);

                string atresponse1;
                if (!Spa.Write(serial, readableFileStream, out atresponse1))
                {
                    return;
                }

                if (atresponse != "")
                {
                    throw new Exception(atresponse);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
            finally
            {
                // Every path that entered the try block ends here: the stream is closed, the
                // console is reactivated, about a second passes while events are pumped, and then
                // the list is read again so the tree and combos show the new state.
                try { if (fs != null) { fs.Close(); } }
                catch { }
                ConsoleActivate();
                Application.DoEvents();
                Thread.Sleep(1000);
                Application.DoEvents();
                buttonFileSystemList_Click(this, null);
            }
        }

        private void buttonFileSystemList_Click(object sender, EventArgs e)
        {
            var result = new string[0];

            //stop updating status bar
            ConsoleDeactivate();
            try
            {
                // The three combos are cleared before the query, so if it fails they stay empty
                // rather than keep stale names.
                comboBoxWlanTrustedRootCA.Text = "";
                comboBoxWlanTrustedRootCA.Items.Clear();
                comboBoxWlanTrustedRootCA.Refresh();

                comboBoxWlanClientCertification.Text = "";
                comboBoxWlanClientCertification.Items.Clear();
                comboBoxWlanClientCertification.Refresh();

                comboBoxWlanClientPrivateKey.Text = "";
                comboBoxWlanClientPrivateKey.Items.Clear();
                comboBoxWlanClientPrivateKey.Refresh();

                Cursor = Cursors.WaitCursor;

                // The listing lines come back through the ref array, which starts out as an empty
                // array.
                Spa.WlanListFile(serial, ref result);

                comboBoxWlanTrustedRootCA.BeginUpdate();
                comboBoxWlanClientCertification.BeginUpdate();
                comboBoxWlanClientPrivateKey.BeginUpdate();

                // clear all nodes
                treeViewWlanFileStorage.Nodes.Clear();

                // declare a node variable so that multiple methods can use it with loops
                var topNode = treeViewWlanFileStorage.Nodes.Add("/");

                List<string> trustedRootCAList = new List<string>();
                List<string> clientCertificationList = new List<string>();
                List<string> clientPrivateKeyList = new List<string>();

                foreach (var fileName in result)
                {
                    // Blank lines and any line that contains OK or ERROR are treated as status
                    // lines and skipped.
                    if (string.IsNullOrWhiteSpace(fileName) || fileName.Contains("OK") || fileName.Contains("ERROR")) continue;
                    // Quotes are removed before splitting, so a line like "CA","root.pem" becomes
                    // type "CA" and name "root.pem".
                    string filteredFileName = fileName.Replace("\"", "").Trim();

                    var filenames = filteredFileName.Split(',');

                    // The type is found with Contains, tested in the order CA, CC, PK. A line
                    // matching none of them still appears in the tree but in no combo or list.
                    if (filenames[0].Contains("CA"))
                    {
                        comboBoxWlanTrustedRootCA.Items.Add(filenames[1]);
                        trustedRootCAList.Add(filenames[1]);
                    }
                    else if (filenames[0].Contains("CC"))
                    {
                        clientCertificationList.Add(filenames[1]);
                        comboBoxWlanClientCertification.Items.Add(filenames[1]);
                    }
                    else if (filenames[0].Contains("PK"))
                    {
                        comboBoxWlanClientPrivateKey.Items.Add(filenames[1]);
                        clientPrivateKeyList.Add(filenames[1]);
                    }

                    // add each file name as a child node
                    topNode.Nodes.Add(filteredFileName);
                }

                // The same List instance for each category is given to both the MQTT and the TCP
                // TLS controls, so the two share it.
                mqttForm.TlsControl.TrustedCaRootCertificates = trustedRootCAList;
                tcpTlsControl.TrustedCaRootCertificates = trustedRootCAList;

                mqttForm.TlsControl.ClientCertificates = clientCertificationList;
                tcpTlsControl.ClientCertificates = clientCertificationList;

                mqttForm.TlsControl.ClientPrivateKeys = clientPrivateKeyList;
                tcpTlsControl.ClientPrivateKeys = clientPrivateKeyList;

                // The first listed name becomes the shown selection. An empty category keeps the
                // empty text set above.
                if (comboBoxWlanTrustedRootCA.Items.Count > 0)
                {
                    comboBoxWlanTrustedRootCA.Text = comboBoxWlanTrustedRootCA.Items[0].ToString();
                }
                comboBoxWlanTrustedRootCA.EndUpdate();

                if (comboBoxWlanClientCertification.Items.Count > 0)
                {
                    comboBoxWlanClientCertification.Text = comboBoxWlanClientCertification.Items[0].ToString();
                }
                comboBoxWlanClientCertification.EndUpdate();

                if (comboBoxWlanClientPrivateKey.Items.Count > 0)
                {
                    comboBoxWlanClientPrivateKey.Text = comboBoxWlanClientPrivateKey.Items[0].ToString();
                }
                comboBoxWlanClientPrivateKey.EndUpdate();

                // expand all "root" nodes
                treeViewWlanFileStorage.ExpandAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
            finally
            {
                Cursor = Cursors.Default;

                // This runs even when the listing failed: the EAP-TLS combos copy whatever the
                // client certificate and private key combos now hold, including their current
                // text.
                comboBoxWlanEapTlsClientCertificate.Items.Clear();
                for (int i = 0; i < comboBoxWlanClientCertification.Items.Count; i++)
                {
                    comboBoxWlanEapTlsClientCertificate.Items.Add(comboBoxWlanClientCertification.Items[i]);
                }
                comboBoxWlanEapTlsClientCertificate.Text = comboBoxWlanClientCertification.Text;

                comboBoxWlanEapTlsClientPrivateKey.Items.Clear();
                for (int i = 0; i < comboBoxWlanClientPrivateKey.Items.Count; i++)
                {
                    comboBoxWlanEapTlsClientPrivateKey.Items.Add(comboBoxWlanClientPrivateKey.Items[i]);
                }
                comboBoxWlanEapTlsClientPrivateKey.Text = comboBoxWlanClientPrivateKey.Text;
            }
            ConsoleActivate();
        }

        private void buttonWlanFileSystemErase_Click(object sender, EventArgs e)
        {
            ConsoleDeactivate();
            if (treeViewWlanFileStorage.SelectedNode != null)
            {
                // A file node's text splits into type and name, for example "CC,client.pem". The
                // root node "/" gives one part, so reading the name throws, the empty catch
                // swallows it, and nothing is erased.
                var arrayName = treeViewWlanFileStorage.SelectedNode.Text.Split(',');
                try
                {
                    string atCommandResponse;

                    // The node's own type (CA 0, CC 1, PK 2) is sent, and the node is removed only
                    // when the write reports success.
                    var goValue = Spa.Write(serial, "AT+USECMNG=2," + Array.IndexOf(new[] { "CA", "CC", "PK" }, arrayName[0].Trim()) + ",\"" + arrayName[1].Trim() + "\"\r\n", out atCommandResponse);
                    if (!goValue)
                    {
                        MessageBox.Show("Could not erase file \"" + treeViewWlanFileStorage.SelectedNode.Text.Trim() + "\"", "ERROR");
                    }
                    else { treeViewWlanFileStorage.SelectedNode.Remove(); }
                }
                catch { }
            }
            ConsoleActivate();
        }

        private void menuItemWlanFlashLoader_Click(object sender, EventArgs e)
        {
            try
            {
                buttonFlashDevice_Click(this, null);
            }
            catch { }
        }
        #endregion File System
        #endregion

        #region Serial Communication Callback Functions

        private void buttonSerialDTR_Click_1(object sender, EventArgs e)
        {
            // Only an open COM port has a DTR line; a TCP or UDP link, or no link, has none.
            if (serialPort == null || !serialPort.IsOpen)
            {
                return;
            }

            // Any combo text that does not contain "Off" turns DTR on.
            serialPort.DtrEnable = (!comboBoxSerialDTR.Text.Contains("Off"));
            // The status panel and the DSR label both show the same one of four DSR/DTR
            // combinations, read back from the port after DTR is set.
            if (serialPort.DtrEnable)
            {
                if (serialPort.DsrHolding)
                {
                    statusBarPanelConnection.Text = "DSR On, DTR On";
                    labelSerialDsrLevel.Text = "DSR On, DTR On";
                }
                else
                {
                    statusBarPanelConnection.Text = "DSR Off, DTR On";
                    labelSerialDsrLevel.Text = "DSR Off, DTR On";
                }
            }
            else
            {
                if (serialPort.DsrHolding)
                {
                    statusBarPanelConnection.Text = "DSR On, DTR Off";
                    labelSerialDsrLevel.Text = "DSR On, DTR Off";
                }
                else
                {
                    statusBarPanelConnection.Text = "DSR Off, DTR Off";
                    labelSerialDsrLevel.Text = "DSR Off, DTR Off";
                }
            }
        }

        private void serialPortDebug_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // called when Data is received on Debug Com Port

            if (InvokeRequired) // raised from other thread than main thread. Pass event to the main thread through Invoke command.
            {
                AsyncInvoke(() => { serialPortDebug_DataReceived(sender, e); });
                return;
            }

            // The sender is the port that raised the event, and both it and the debug port field
            // must be open.
            SerialPort sp = (SerialPort)sender;

            if (!serialPortDebug.IsOpen || !sp.IsOpen)
            {
                return;
            }

            try
            {
                // Show all the incoming data in the port's buffer
                string Buffer;
                // ReadLine waits for a newline or for the read timeout. Any exception, a timeout
                // among them, is swallowed and nothing is shown.
                Buffer = sp.ReadLine();
                if (!string.IsNullOrEmpty(Buffer))
                {
                    // Empty lines are not passed to DebugDelegate.
                    richTextBoxDebug.Invoke(DebugDelegate, Buffer);
                }
            }
            catch (Exception)
            {
            }
        }

        public void AddDataMethod(string debugString)
        {
            // When receiving is unchecked, the line is dropped and nothing is appended.
            if (!checkBoxDebugReceive.Checked) return;

            string time = null, date = null, bracketL = null, bracketR = null;

            DateTime dateTime = DateTime.Now;
            string lineEnding = checkBoxDebugLineFeed.Checked ? "\r\n" : "\n";

            if (checkBoxDebugTime.Checked)
            {
                // Milliseconds are padded to three digits, so 7 ms gives ".007" after the long
                // time string.
                time = dateTime.ToLongTimeString() + "." + dateTime.Millisecond.ToString("000");
            }
            if (checkBoxDebugDate.Checked)
            {
                date = dateTime.ToShortDateString();
                if (checkBoxDebugTime.Checked)
                {
                    date = date + " ";
                }
            }
            // The brackets appear only when date or time is on. With both on, the prefix is "[",
            // the short date, a space, the time with milliseconds, then "]  ".
            if (checkBoxDebugTime.Checked || checkBoxDebugDate.Checked)
            {
                bracketL = "[";
                bracketR = "]  ";
            }

            if (Utils.Mono)
            {
                // ReadLine leaves the line's "\r", and Mono's box draws the line after "\r\r\n" over the next one.
                debugString = debugString.TrimEnd('\r');
            }
            richTextBoxDebug.AppendText(bracketL + date + time + bracketR + debugString + lineEnding);

            if (checkBoxDebugAutoScroll.Checked)
            {
                Utils.ScrollToBottom(richTextBoxDebug);
            }
            else
            {
                ActiveControl = null;
            }

        }

        private void tabControlView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The log options and the clear button are shown only on the Debug tab, and the data
            // pump button only on the Console tab. Other tabs leave visibility as it was.
            if (tabControlView.SelectedTab == tabPageConsole)
            {
                checkBoxDebugLineFeed.Visible = false;
                checkBoxDebugTime.Visible = false;
                checkBoxDebugDate.Visible = false;
                checkBoxDebugReceive.Visible = false;
                buttonClearLog.Visible = false;
                buttonDataPump.Visible = true;
            }
            else if (tabControlView.SelectedTab == tabPageDebug)
            {
                checkBoxDebugLineFeed.Visible = true;
                checkBoxDebugTime.Visible = true;
                checkBoxDebugDate.Visible = true;
                checkBoxDebugReceive.Visible = true;
                buttonClearLog.Visible = true;
                buttonDataPump.Visible = false;
            }
        }

        private void richTextBoxDebug_VScroll(object sender, EventArgs e)
        {
            if (!checkBoxDebugAutoScroll.Checked)
            {
                ActiveControl = null;
            }
        }

        private bool ChangeBaudrate(int newbaud, bool sendAt)
        {
            bool gotOk = false, attResult = false;
            // The module is always asked for 8 data bits, 1 stop bit and RTS/CTS at the requested
            // rate, and the local side is set to match.
            int remoteBaud = newbaud, remoteDataBits = 8, remoteStopBits = 1, remoteRtsCts = 1, subRate = 1;
            int localBaud = newbaud, localDataBits = 8;
            StopBits localStopBits = StopBits.One;
            Parity localParity = Parity.None;
            Handshake localHandshake = Handshake.RequestToSend;
            ConsoleDeactivate();

            // With sendAt false, attResult stays false and the reconfiguration below is skipped,
            // so the method returns false without touching the port.
            if (sendAt)
            {
                var writeCommand = string.Format("AT+UMRS={0},{1},{2},{3},{4},1\r", remoteBaud, subRate, remoteDataBits,
                                                 remoteStopBits, remoteRtsCts);

                try
                {
                    string atResponse;
                    attResult = Spa.Write(serial, writeCommand, out atResponse);
                    Thread.Sleep(200);
                }
                catch (Exception)
                {
                    attResult = false;
                    localBaud = 115200;
                }
            }

            // Only a COM link is reopened. After a successful write over any other link type, the
            // method still returns false.
            if (attResult && serialType == SerialTypes.Com)
            {
                try
                {
                    // discard possible "trail" after data, only when some is there, as Mono's ReadExisting throws otherwise
                    if (serialPort.BytesToRead > 0)
                    {
                        serialPort.ReadExisting(); // discard input buffer
                    }
                    Thread.Sleep(200);
                    // Repeats until both driver buffers report empty, so no bytes at the old rate
                    // remain when the port closes.
                    while (serialPort.BytesToRead != 0 || serialPort.BytesToWrite != 0)
                    {
                        serialPort.DiscardInBuffer();
                        serialPort.DiscardOutBuffer();
                    }

                    // DTR is saved before Close and put back after Open, so the new port keeps the
                    // line level the user had.
                    bool dtrEnable = serialPort.DtrEnable;
                    serialPort.Close();

                    // Waits one read timeout between closing and reopening, and again after
                    // opening before the buffers are cleared.
                    Thread.Sleep(SerialReadTimeout);

                    serialPort.BaudRate = localBaud;
                    serialPort.StopBits = localStopBits;
                    serialPort.DataBits = localDataBits;
                    serialPort.Parity = localParity;
                    serialPort.Handshake = localHandshake;
                    serialPort.ReadTimeout = SerialReadTimeout;
                    serialPort.WriteTimeout = 2000;
                    serialPort.Open();
                    serialPort.DtrEnable = dtrEnable;

                    // The old DuplexStream wrapped the stream of the closed port, so a new wrapper
                    // over the reopened port's BaseStream replaces it, with the same timeouts as
                    // the port.
                    serial = new DataTxTest.DuplexStream(serialPort.BaseStream);
                    serial.ReadTimeout = SerialReadTimeout;
                    serial.WriteTimeout = 2000;

                    //this can help when switching back and forth s-center and other similarily serial communication purpose program
                    Thread.Sleep(SerialReadTimeout);
                    serialPort.DiscardInBuffer(); // discard input buffer
                    serialPort.DiscardOutBuffer();

                    gotOk = true;
                }
                catch
                {
                    MessageBox.Show("Host COM Port could not be opened with the new settings.\nContact is lost with the serial port adapter.\nPlease disconnect s-center", "ERROR");
                }
                // The panel shows the new rate even if reopening failed, so it can disagree with
                // the port in that case.
                UpdateComPortPanelText(serialPort.PortName, newbaud.ToString().Trim(),
                                       remoteDataBits.ToString().Trim(), "none",
                                       remoteStopBits.ToString().Trim(), "cts/rts");
            }
            ConsoleActivate();
            return gotOk;
        }

        private void statusBarMain_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {
            if (e.StatusBarPanel.Name == statusBarPanelBdAddr.Name)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (!timerStatusbar.Enabled)
                    {
                        timerStatusbar.Enabled = true;
                        if (localAddresses.Count > 0)
                        {
                            // The index runs over two entries per address: even shows Display, odd
                            // shows DisplayInterleaved, and dividing by two picks the address.
                            // With two addresses, clicks go 0, 1, 2, 3, 0. Clicks are ignored
                            // while timerStatusbar is running, and each accepted click starts it.
                            selectedLocalAddress = (selectedLocalAddress + 1)%(localAddresses.Count*2);
                            var localAddress = localAddresses[selectedLocalAddress/2];
                            statusBarPanelBdAddr.Text = (0 == (selectedLocalAddress%2))
                                                            ? localAddress.Display
                                                            : localAddress.DisplayInterleaved;
                        }
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // Nothing is copied while the panel shows "Address" or "Address Copied".
                    // Otherwise the raw or interleaved form matching the current display goes to
                    // the clipboard, the notice shows for about a second while events are pumped,
                    // and the old text comes back.
                    if (statusBarPanelBdAddr.Text != "Address Copied" && statusBarPanelBdAddr.Text != "Address" &&
                        localAddresses.Count > 0)
                    {
                        var localAddress = localAddresses[selectedLocalAddress/2];
                        Clipboard.SetDataObject((0 == (selectedLocalAddress%2))
                                                    ? localAddress.RawAddress
                                                    : localAddress.Interleaved);
                        var backup = statusBarPanelBdAddr.Text;
                        statusBarPanelBdAddr.Text = "Address Copied";
                        Thread.Sleep(500);
                        Application.DoEvents();
                        Thread.Sleep(500);
                        Application.DoEvents();
                        statusBarPanelBdAddr.Text = backup;
                    }
                }
            }
            else if (e.StatusBarPanel.Name == statusBarPanelConnection.Name)
            {
                // Clicking the connection panel toggles DTR and shows the new DSR/DTR pair. IsOpen
                // is not checked here.
                if (serialPort != null)
                {
                    if (serialPort.DtrEnable)
                    {
                        serialPort.DtrEnable = false;
                        statusBarPanelConnection.Text = serialPort.DsrHolding ? "DSR On, DTR Off" : "DSR Off, DTR Off";
                    }
                    else
                    {
                        serialPort.DtrEnable = true;
                        statusBarPanelConnection.Text = serialPort.DsrHolding ? "DSR On, DTR On" : "DSR Off, DTR On";
                    }
                }
            }
        }


        #endregion

        private void menuItemPaintChat_Click(object sender, EventArgs e)
        {
            try
            {
                ConsoleDeactivate();
                // The dialog gets the shared stream and port. Flushing and discarding both before
                // and after it keep bytes meant for one side out of the other.
                paint.serial = serial;
                if (serial != null)
                {
                    serial.Flush();
                }
                if (serialPort != null)
                {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                }
                paint.serialPortPaint = serialPort;
                paint.ShowDialog(this);
                if (serial != null)
                {
                    serial.Flush();
                }
                if (serialPort != null)
                {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                }
                ConsoleActivate();
            }
            catch
            {
                MessageBox.Show("Connection to Serial Port was lost");
                return;
            }
        }

        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            richTextBoxDebug.Clear();
        }

        private void textBoxClientBdAddr_TextChanged(object sender, EventArgs e)
        {
            // A peer id of "0" is filled in when an address is typed and no id is set.
            if (textBoxClientBdAddr.Text.Length > 0 && comboBoxClientPeerId.Text == "")
            {
                comboBoxClientPeerId.Text = "0";
            }
            // The branches test the whole text with Contains, in the order spp, sps, tcp, udp, and
            // the first match wins. For example, a tcp URL that contains "spp" anywhere takes the
            // first branch.
            if (textBoxClientBdAddr.Text.Contains("spp"))
            {
                textBoxSimpleBluetoothUrl.Text = textBoxClientBdAddr.Text;
            }
            else if (textBoxClientBdAddr.Text.Contains("sps"))
            {
                // Only the host part of the parsed URL goes into the Bluetooth LE field.
                var url = Url.ParseFrom(textBoxClientBdAddr.Text);
                textBoxSimpleBluetoothLEUrl.Text = url.Host;
            }
            else if (textBoxClientBdAddr.Text.Contains("tcp"))
            {
                SetWifiSimplePeer(textBoxClientBdAddr.Text);
            }
            else if (textBoxClientBdAddr.Text.Contains("udp"))
            {
                SetWifiSimplePeer(textBoxClientBdAddr.Text);
            }
        }

        public void SetWifiSimplePeer(string url)
        {
            // wifiPeer is replaced by the parsed object, and its fields are copied into the
            // simple-mode controls.
            wifiPeer = WifiPeer.Parse(url);

            comboBoxSimpleWiFiProtocol.Text = wifiPeer.Protocol;
            textBoxSimpleWiFiUrl.Text = wifiPeer.Address;
            textBoxWifiPeerPort.Text = wifiPeer.Port;
            checkBoxBasicTCPFlush.Checked = wifiPeer.FlushTx;
            // The keepalive box is checked only when the parsed value is not empty. An empty value
            // unchecks it and leaves the old text in the field.
            if (!String.IsNullOrEmpty(wifiPeer.Keepalive))
            {
                textBoxKeepalive.Text = wifiPeer.Keepalive;
                checkBoxKeepalive.Checked = true;
            }
            else
            {
                checkBoxKeepalive.Checked = false;
            }
            checkBoxUnicast.Checked = wifiPeer.Unicast;
        }

        private void buttonRSSI_Click(object sender, EventArgs e)
        {
            // Unchecking the box also disables timerRSSI through checkBoxRSSI_CheckedChanged.
            if (!buttonDataMode.Enabled)
            {
                checkBoxRSSI.Checked = false;
                return;
            }
            if (!consoleActive)
            {
                return;
            }

            var handle = comboBoxSimplePeerHandle.SelectedItem as DevicePeer;
            // The scheme is looked for as a substring of the combined text. With no selected peer,
            // or any other scheme, the Wi-Fi station stats are read instead.
            if (handle != null && "sps|spp|dun".Contains(handle.Scheme.ToLower()))
            {
                ReadBluetoothLinkQuality(handle);
                return;
            }

            ReadWiFiStationStats();
        }

        private void ReadWiFiStationStats()
        {
            // A response other than Ok leaves every label as it was. Otherwise the first five
            // response rows are read by position, taking the second field of each.
            var response = CommandAndResponse(AtCommand.Raw("AT+UWSSTAT\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            labelWiFiSSID.Text = response.Values[0][1].Replace("\"", "");
            labelWiFiBSSID.Text = response.Values[1][1];
            labelSimpleChannel.Text = response.Values[2][1];

            // "1" and "2" map to disconnected and connected. Any other value, not only "0", shows
            // Disabled.
            switch (response.Values[3][1])
            {
                case "1":
                    labelSimpleWiFiState.Text = "Wi-Fi Disconnected";
                    break;
                case "2":
                    labelSimpleWiFiState.Text = "Wi-Fi Connected";
                    break;
                default: // case "0":
                    labelSimpleWiFiState.Text = "Disabled";
                    break;
            }

            int rssi;
            try
            {
                rssi = int.Parse(response.Values[4][1]);
            }
            catch
            {
                // A value that does not parse becomes -256. That is below -128, so it shows "-"
                // and gives no beep.
                rssi = -256;
            }

            if (rssi > -128 && checkBoxRSSISound.Checked)
            {
                // convert a range from -128..-1 to 0..2047Hz
                int f = (rssi + 128) * 16;
                // For example, an RSSI of -60 gives (68)*16 = 1088 Hz for 300 ms.
                Console.Beep(f, 300);
            }

            labelBasicWiFiRssi.Text = response.Values[4][1];
            // Bands are checked from the top: -50 is Excellent, -70 is Good, -90 is Very Poor.
            // Each band adds " dBm" and its label to the raw text.
            if (rssi < -128)
            {
                labelBasicWiFiRssi.Text = "-";
            }
            else if (rssi >= -55)
            {
                labelBasicWiFiRssi.Text = labelBasicWiFiRssi.Text + " dBm (Excellent)";
            }
            else if (rssi >= -65)
            {
                labelBasicWiFiRssi.Text = labelBasicWiFiRssi.Text + " dBm (Very Good)";
            }
            else if (rssi >= -75)
            {
                labelBasicWiFiRssi.Text = labelBasicWiFiRssi.Text + " dBm (Good)";
            }
            else if (rssi >= -85)
            {
                labelBasicWiFiRssi.Text = labelBasicWiFiRssi.Text + " dBm (Poor)";
            }
            else if (rssi >= -127)
            {
                labelBasicWiFiRssi.Text = labelBasicWiFiRssi.Text + " dBm (Very Poor)";
            }
        }

        private void ReadBluetoothLinkQuality(DevicePeer peer)
        {
            var rssi = "-";
            var response = CommandAndResponse(AtCommand.Raw("AT+UBTRSS=" + peer.RemoteAddress + "\r"));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                // Without an Ok reply the text stays "-". Otherwise it is the first field of the
                // first row.
                rssi = response.Values[0][0];
            }

            // An sps peer shows only the RSSI. Other schemes also ask for link quality, shown as a
            // percentage.
            if (!"sps".Equals(peer.Scheme, StringComparison.InvariantCultureIgnoreCase))
            {
                response = CommandAndResponse(AtCommand.Raw("AT+UBTLQ=" + peer.RemoteAddress + "\r"));
                if (response.Type == AtResponse.ResponseType.Ok)
                {
                    // Dividing by 2.55 maps 255 to 100. 128 gives about 50.2, formatted with the
                    // default double format, so the fraction digits appear.
                    var quality = double.Parse(response.Values[0][0])/2.55;
                    rssi += string.Format(" ({0}%)", quality);
                }
            }

            labelBasicWiFiRssi.Text = rssi;
        }

        private void checkBoxRSSI_CheckedChanged(object sender, EventArgs e)
        {
            timerRSSI.Enabled = checkBoxRSSI.Checked;
        }

        private void timerRSSI_Tick(object sender, EventArgs e)
        {
            buttonRSSI_Click(this, null);
        }

        private void labelAddress_DoubleClick(object sender, EventArgs e)
        {
            // Setting this text raises TextChanged, which takes the tcp branch and fills the
            // simple Wi-Fi fields through SetWifiSimplePeer.
            textBoxClientBdAddr.Text = "tcp://192.168.0.1:5003";
            checkBoxClientAlwaysConnected.Checked = true;
        }

        private void buttonUptime_Click(object sender, EventArgs e)
        {
            if (!consoleActive)
            {
                return;
            }

            try
            {
                // With no serial stream, the method returns before ConsoleDeactivate, so no
                // activate call is needed.
                if (serial == null)
                {
                    return;
                }

                ConsoleDeactivate();
                string writeString = "AT+UMSTAT=0\r";
                string atCommandResponse;
                var goValue = Spa.Write(serial, writeString, out atCommandResponse);
                if (goValue)
                {
                    var uptimeSeconds = GetSubstring(atCommandResponse, "\r\n+UMSTAT:0,", "\r");
                    uptimeSeconds = uptimeSeconds.Trim();
                    var uptimeSecondsCount = Convert.ToDouble(uptimeSeconds);

                    DateTime time = DateTime.MinValue;
                    // DateTime.MinValue is day 1, so Day - 1 counts whole days. For example, 3725
                    // s gives "0 day 01:02:05" and 90061 s gives "1 day 01:01:01". "days" is used
                    // only above one.
                    time = time.AddSeconds(uptimeSecondsCount);

                    string uptime =
                        String.Format(time.Day - 1 > 1 ? "{0} days {1:00}:{2:00}:{3:00}" : "{0} day {1:00}:{2:00}:{3:00}", time.Day - 1, time.Hour, time.Minute,
                                     time.Second);

                    SetStatus("Uptime: " + uptime, (int)StatusPanel.UP_TIME);
                }
                ConsoleActivate();
            }
            catch
            {
                ConsoleActivate();
            }
        }

        private void checkBoxUptime_CheckedChanged(object sender, EventArgs e)
        {
            timerUptime.Enabled = checkBoxUptime.Checked;
        }

        private void timerUptime_Tick(object sender, EventArgs e)
        {
            buttonUptime_Click(this, null);
        }

        public static string GetSubstring(string str, string pre, string post)
        {
            string result = null;
            // Ordinal search for the prefix, then for the suffix starting right after it. For
            // example, "x+U:42\rOK" with pre "+U:" and post "\r" gives "42". A missing part, or a
            // suffix right after the prefix, gives "".
            var s = str.IndexOf(pre, StringComparison.Ordinal);
            if (s >= 0)
            {
                s += pre.Length;
                var e = str.IndexOf(post, s, StringComparison.Ordinal);
                if (e >= 0 && e > s)
                {
                    result = str.Substring(s, e - s);
                }
            }
            return result ?? "";
        }

        private bool GetFirstInt(string str, out string val)
        {
            var num = 1;
            bool success;
            var foundInt = false;
            string value = null;
            val = null;

            // Grows a prefix of str one character at a time while it still parses as an int, and
            // keeps the last prefix that parsed. For example, "12ab" tries "1", "12", "12a" and
            // returns true with "12". Because int.TryParse accepts trailing spaces, "3 x" gives "3
            // ", trimmed to "3".
            do
            {
                try
                {
                    value = str.Substring(0, num);
                    num++;
                    int result;
                    success = int.TryParse(value, out result);
                }
                catch
                {
                    // Running past the end of str makes Substring throw, which ends the loop. An
                    // empty string or one starting with a sign or a letter returns false with val
                    // null.
                    success = false;
                }

                if (success)
                {
                    foundInt = true;
                    val = value.Trim();
                }

            } while (success);
            return foundInt;
        }
    }
}
