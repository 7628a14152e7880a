/*
 * Opens and closes the link to a module over a COM port, a TCP client, a TCP server or UDP, then
 * probes the module with AT commands and shapes the form to what it reports. Connect reads the
 * transport from initFile, restarts the console read thread, builds a new Spa and sets the shared
 * serial stream. For TCP that stream is set later, in ConnectCallback or
 * DoAcceptTcpClientCallback. Disconnect undoes this for whichever transport serialType names.
 * AtMode and CheckOrForceAtMode query the module; ReadDeviceInfo picks the module object from its
 * model string, and UpdateModuleGui then enables tabs and controls per supported feature.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Net.Sockets;
using System.Net;
using System.Management;
using System.Drawing.Imaging;

namespace welranix.s_center
{
    public partial class FormMain : Form, ICommandable
    {

        #region Construction
        /// <summary>
        /// Builds the compact line-settings text for status panel 0. Example: "COM3", "115200",
        /// "8", "none", "1", "CTS/RTS" gives "COM3 115200 8-N-1 HW Flow". Parity compares trimmed
        /// and lower-cased, so "Odd" or " odd " gives O, and anything that is neither odd nor even
        /// gives N. Stop bits show 2 only for the trimmed text "2", otherwise 1. The port name is
        /// used untrimmed.
        /// </summary>
        private void UpdateComPortPanelText(string port, string baudRate, string dataBits, string parity, string stopBits, string flowCtrl)
        {
            string comText = port +
                " " + baudRate.Trim() +
                " " + dataBits.Trim() +
                "-" + 
                ((parity.ToLower().Trim() == "odd")? "O" : (parity.ToLower().Trim() == "even") ? "E" : "N") +
                "-" +
                ((stopBits.Trim() == "2") ? "2" : "1") +
                ((flowCtrl.ToLower().Trim() == "cts/rts") ? " HW Flow" : " No Flow");

            // Panel 0 is also where Disconnect writes its "Not Open" or "TCP not Connected" text.
            this.statusBarMain.Panels[0].Text = comText;
        }

        /// <summary>
        /// Copies the control characters from initFile into the backspace field and the current
        /// Spa. Connect replaces Spa on every call, so this must run after a Spa exists. Connect
        /// calls it once the transport is set up, and AtMode calls it again before sending
        /// anything.
        /// </summary>
        private void SetCtrlChars()
        {
            bS = initFile.bS;
            Spa.SetCommandTerminator(initFile.cR);
            Spa.SetResponseFormatter(initFile.lF);
        }
        #endregion //Construction

        #region Transactions

        #region Queries

        #endregion //Queries

        #region Parsers
        /// <summary>
        /// Resets the console, the debug log and every settings panel to an empty state. It is used
        /// by the Clear All button and touches no link state. The production panel is cleared only
        /// when productionEnabled is set.
        /// </summary>
        private void ClearAll()
        {
            // Console
            this.ClearConsole();
            this.comboBoxAtCommands.Text = "";
            this.richTextBoxDebug.Clear();

            // GUI
            this.currentPeers.Clear();
            this.ClearConnectionStatus();
            this.ClearNetworks();
            this.checkBoxUptime.Checked = false;
            this.checkBoxRSSI.Checked = false;
            this.ClearBasicSettings();
            this.ClearSecurity();
            this.ClearServer();
            this.ClearClient();
            this.ClearSerial();
            this.ClearOptimization();
            this.ClearMisc();
            // Wi-Fi
            this.ClearWlanLink();
            this.ClearWlanNetwork();
            this.ClearWlanSecurity();
            // Bluetooth
            this.ClearBle();
            // Production
            if (productionEnabled)
                ClearProduction();
        }

        /// <summary>
        /// Empties both status lists and their controls. The network status control stays visible
        /// with no status, while the ACL control is hidden. The combo box is emptied so that no
        /// entry points into the cleared lists.
        /// </summary>
        private void ClearNetworks()
        {
            this.networkStatuses.Clear();
            this.networkStatusControl.NetworkStatus = null;
            this.networkStatusControl.Visible = true;

            this.aclConnections.Clear();
            this.aclConnectionControl.AclConnection = null;
            this.aclConnectionControl.Visible = false;

            this.comboBoxNetworkStatus.Items.Clear();
        }

        /// <summary>
        /// Puts the "-" placeholder into every connection status label.
        /// </summary>
        private void ClearConnectionStatus()
        {
            this.labelSimpleBTState.Text = "-";
            this.labelSimpleBTAddress.Text = "-";
            this.labelSimpleWiFiState.Text = "-";
            this.labelSimpleChannel.Text = "-";
            this.labelWiFiSSID.Text = "-";
            this.labelWiFiBSSID.Text = "-";
            this.labelBasicWiFiRssi.Text = "-";
        }

        #endregion //Parsers
        #endregion //Transactions

        #region Private
        // Help methods
        public void Connect(bool showComportSettings)
        {
            // With showComportSettings the settings dialog runs modally first. A disposed dialog,
            // or any exception while showing it, ends Connect at once with nothing opened or
            // changed. Without it, the values already held in serialSettings decide.
            if (showComportSettings)
            {
                // Show comport settings if selected
                try
                {
                    if (!serialSettings.IsDisposed)
                        serialSettings.ShowDialog(this);
                    else
                        return;
                }
                catch
                {
                    return;
                }
            }

            // Only SettingsOk of 1 goes on to open a link; buttonConnect_Click reads 2 as an
            // incompatible baud rate. For any other value the whole block is skipped, but the
            // DataChannelChanged hookup at the end still runs when a Spa exists.
            if (serialSettings.SettingsOk == 1)
            {
                // Initialize console
                if (this.threadConsole != null)
                {
                    // Clearing readThreadRunning and waiting 500 ms gives the old console thread
                    // time to see the flag before Abort is called. Any exception from Abort is
                    // swallowed, and the reference is dropped either way.
                    try
                    {
                        // Disable read thread
                        readThreadRunning = false;
                        Thread.Sleep(500);

                        // Abort thread
                        threadConsole.Abort();
                        threadConsole = null;
                    }
                    catch
                    {
                        threadConsole = null;
                    }
                }
                // The flag must be true before Start so the new thread keeps running. The thread
                // starts before the link below is built, so it begins with whatever stream serial
                // holds at that moment.
                readThreadRunning = true;
                
                // Initialize read thread
                this.threadConsole = new Thread(new ThreadStart(ThreadConsoleFcn));
                this.threadConsole.Start();

                // Connect
                try
                {

                    // The transport is chosen by exact text: "TCP", "TCP SERVER", "UDP SERVER" and
                    // "UDP CLIENT". Any other value, including "COM", takes the serial-port branch
                    // at the end.
                    if (this.initFile.serial == "TCP")
                    {
                        this.serialType = SerialTypes.Tcp;
                        // Create a TCP connection
                        this.serialTcp = new TcpClient();

                        // Every connect builds a fresh Spa and subscribes OnRead. TCP and COM
                        // links pass false to the constructor, and both UDP branches pass true.
                        this.Spa = new Spa(false);
                        this.Spa.OnRead += new Spa.OnReadHandler(this.OnRead);

                        // Poll the connection
                        try
                        {
                            // IPAddress.Parse throws for a host name, so the catch retries with
                            // the BeginConnect overload that takes a host string and resolves it.
                            // A bad port throws again inside the catch and reaches the outer
                            // catch, which shows the error and reopens the dialog.
                            this.serialTcp.BeginConnect(IPAddress.Parse(initFile.ipAddr), Int32.Parse(initFile.ipPort), new AsyncCallback(ConnectCallback), this.serialTcp);
                        }
                        catch
                        {
                            this.serialTcp.BeginConnect(this.initFile.ipAddr, Int32.Parse(this.initFile.ipPort), new AsyncCallback(ConnectCallback), this.serialTcp);
                        }

                        // Connect does not wait for the TCP handshake. These placeholder texts
                        // stay until ConnectCallback replaces slots 0 and 2.
                        this.SetStatus("TCP Client Connecting...", 0);
                        this.SetStatus("Address", 2);
                        this.SetStatus("", 1);
                    }
                    else if (this.initFile.serial == "TCP SERVER")
                    {
                        // The server also sets serialType to Tcp, so Disconnect closes both
                        // serialTcp and serialTcpListener through the same branch.
                        this.serialType = SerialTypes.Tcp;
                        this.serialTcpListener = new TcpListener(IPAddress.Parse(initFile.ipAddrServer), Int32.Parse(initFile.ipPortServer));

                        this.Spa = new Spa(false);
                        this.Spa.OnRead += new Spa.OnReadHandler(this.OnRead);

                        this.serialTcpListener.Start();

                        // Poll the connection
                        this.SetStatus("TCP waiting for connection...", 0);
                        this.SetStatus("Address", 2);
                        this.SetStatus("", 1);

                        // Accepting is asynchronous, so Connect returns with no stream assigned
                        // here. serial is set only when DoAcceptTcpClientCallback runs.
                        this.serialTcpListener.BeginAcceptTcpClient(new AsyncCallback(this.DoAcceptTcpClientCallback), this.serialTcpListener);

                    }
                    else if (this.initFile.serial == "UDP SERVER")
                    {
                        // The UDP server binds ipPort on all local interfaces. Unlike the TCP
                        // server it uses ipPort, not ipPortServer, both for that bind and for the
                        // remote end set below.
                        this.serialType = SerialTypes.Udp;
                        IPEndPoint groupEP = new IPEndPoint(IPAddress.Any, int.Parse(initFile.ipPort));
                        UdpClient listener = new UdpClient(groupEP); 
                        
                        // This goes to standard output, not to the form's console.
                        Console.WriteLine("Waiting for a client...");

                        // Poll the connection
                        this.SetStatus("UDP waiting for connection...", 0);
                        this.SetStatus("Address", 2);
                        this.SetStatus("", 1);
                        
                        // An any-address endpoint with port 0, handed to Spa as UdpSender.
                        IPEndPoint groupSender = new IPEndPoint(IPAddress.Any, 0);

                        // The socket on the server port is the Spa's UDP link, with the module's
                        // address as its remote end, as the UDP client's is.
                        this.Spa = new Spa(true);
                        this.Spa.OnRead += new Spa.OnReadHandler(this.OnRead);
                        this.Spa.UdpClient = listener;
                        this.Spa.UdpSender = groupSender;
                        // UdpClient.Connect only fixes the default remote end and exchanges no
                        // packets. "UDP Connected" is therefore shown whether or not the module at
                        // ipAddr answers.
                        listener.Connect(initFile.ipAddr, int.Parse(initFile.ipPort));
                        SetStatus("UDP Connected", 0);
                        SetStatus("Address", 2);
                        SetStatus("", 1);

                    }

                    else if (this.initFile.serial == "UDP CLIENT")
                    {
                        this.serialType = SerialTypes.Udp;
                        this.Spa = new Spa(true);
                        this.Spa.OnRead += new Spa.OnReadHandler(this.OnRead);

                        // A port that is not a number from 0 to 65535 throws outside the inner try
                        // and is handled by the outer catch, which shows the error and reopens the
                        // settings dialog.
                        int port = System.Convert.ToUInt16(this.initFile.ipPort);
                        // The UdpClient(host, port) constructor resolves the host and fixes the
                        // default remote end. If it throws, only the status text changes: the code
                        // below still enables the Performance menu, and the rest of Connect still
                        // switches the form to "Close Port".
                        try
                        {
                            this.Spa.UdpClient = new UdpClient(this.initFile.ipAddr, port);
                            
                            // Prevent client from stalling on read/write operations
                            this.Spa.UdpClient.Client.SendTimeout = 5000;
                            this.Spa.UdpClient.Client.ReceiveTimeout = 5000;
                            
                            // Same any-address, port-0 sender endpoint as the UDP server branch.
                            this.Spa.UdpSender = new IPEndPoint(IPAddress.Any, 0);
                            
                            
                            this.SetStatus("UDP Connected", 0);
                            this.SetStatus(initFile.ipAddr + ":" + initFile.ipPort, 2);
                        }
                        catch
                        {
                            this.SetStatus("UDP not connected", 0);
                        }

                        // buttonConnect_Click disables this menu item again for every non-COM link
                        // when SettingsOk is 1. For TCP, the connect and accept callbacks enable
                        // it once the stream exists.
                        this.menuItemPerformance.Enabled = true;
                    }

                    // Com port
                    else
                    {
                        serialType = SerialTypes.Com;
                        reconnect = false;

                        this.Spa = new Spa(false);
                        this.Spa.OnRead += new Spa.OnReadHandler(this.OnRead);

                        // Close port is still open
                        if ( (serialPort != null) && serialPort.IsOpen)
                        {
                            // Discards repeat until the driver reports both buffers empty. The
                            // port is then closed, followed by a wait of SerialReadTimeout ms
                            // before it is reconfigured.
                            while ((serialPort.BytesToRead != 0) || serialPort.BytesToWrite != 0)
                            {
                                serialPort.DiscardInBuffer();
                                serialPort.DiscardOutBuffer();
                            }
                            serialPort.Close();
                            Thread.Sleep(SerialReadTimeout);
                        }

                        // Create port if not created
                        if (serialPort == null)
                        {
                            // An existing SerialPort object is reused. Disconnect sets serialPort
                            // to null, so a fresh one is made after a normal close.
                            serialPort = new SerialPort();
                        }

                        // Set settings
                        string     portName    = this.initFile.comPort;
                        // int.Parse throws FormatException on text that is not a number. That
                        // exception reaches the outer catch, which shows the message and reopens
                        // the settings dialog.
                        int        baudRate    = int.Parse(this.initFile.baudRate);
                        int        dataBits    = int.Parse(this.initFile.dataBits);
                        // These checks are case-sensitive, so only "Odd", "Even", "2" and
                        // "CTS/RTS" select the non-default values. UpdateComPortPanelText compares
                        // parity and flow control ignoring case.
                        Parity     parity      = (this.initFile.parity == "Odd")  ? Parity.Odd : (this.initFile.parity == "Even") ? Parity.Even : Parity.None;
                        StopBits   stopBits    = (this.initFile.stopBits == "2")  ? StopBits.Two : StopBits.One;
                        Handshake  handshake   = (this.initFile.flowControl == "CTS/RTS") ? Handshake.RequestToSend : Handshake.None;

                        serialPort.PortName    = portName;
                        serialPort.BaudRate    = baudRate;
                        serialPort.StopBits    = stopBits;
                        serialPort.DataBits    = dataBits;
                        serialPort.Parity      = parity;
                        serialPort.Handshake   = handshake;

                        // Open port if not open
                        if (!serialPort.IsOpen)
                        {
                            // Open throws if the port name does not exist or is already in use.
                            // That exception is handled by the outer catch.
                            serialPort.Open();
                        }

                        if (serialPort != null)
                        {
                            serialPort.DiscardInBuffer();
                            serialPort.DiscardOutBuffer();
                        }
                        // Processes pending window messages before DTR and the UART status are
                        // applied.
                        Application.DoEvents();

                        // Enable DTR if selected
                        serialPort.DtrEnable = this.serialSettings.DtrEnabled;


                        // Read Uart status
                        this.UartStatus();

                        // Enable RTS if software flow
                        if (handshake == Handshake.None)
                        {
                            // RTS is raised by hand only when there is no handshake. With
                            // Handshake.RequestToSend the driver owns the RTS line, and setting
                            // RtsEnable throws InvalidOperationException.
                            serialPort.RtsEnable = true;
                        }

                        // Add Comport extended events
                        this.serialPort.PinChanged   += new SerialPinChangedEventHandler(this.ChangedPin);
                        // Disconnect removes these same two handlers before it closes the port.
                        this.serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(this.SerialComportError);
                        Application.DoEvents();

                        // Set Stream 
                        if (this.serial != null)
                        {
                            // Any previous stream is closed before serial is replaced.
                            this.serial.Close();
                        }
                        // For COM links all reads and writes go through the port's BaseStream, in a
                        // DuplexStream so that a pending read does not hold a write. TCP links get
                        // their stream only later, in ConnectCallback or DoAcceptTcpClientCallback.
                        this.serial = new DataTxTest.DuplexStream(serialPort.BaseStream);
                        if (this.serial != null)
                        {
                            serial.Flush();
                        }

                        // The title shows the product title and the COM port. Disconnect restores
                        // the same pattern.
                        this.Text = this.productTitle + " - " + this.initFile.comPort;

                        UpdateComPortPanelText(this.initFile.comPort, this.initFile.baudRate, this.initFile.dataBits, this.initFile.parity, this.initFile.stopBits, this.initFile.flowControl);

                        // Reads wait SerialReadTimeout ms and writes wait 2000 ms. Both TCP
                        // callbacks set the same pair on the network stream.
                        this.serial.ReadTimeout = SerialReadTimeout;
                        this.serial.WriteTimeout = 2000;
                    }

                    // Reached for every transport once no exception was thrown. "Close Port" is
                    // the text buttonConnect_Click checks, so the next click disconnects.
                    this.textBoxConsole.ReadOnly = false;
                    this.menuItemLoadCfg.Enabled = true;
                    this.menuItemSaveCfg.Enabled = true;
                    this.buttonConnect.Text = "Close Port";
                    // Enabled only when initFile.serial is exactly "COM", while Disconnect picks
                    // its status text with Contains("COM").
                    this.menuItemPaintChat.Enabled = initFile.serial == "COM";
                    SetCtrlChars();
                    
                    this.buttonAtMode.Focus();
                }
                catch (Exception exp)
                {
                    // On any failure the stream is closed and dropped, the message is shown, and
                    // Connect(true) reopens the dialog. A cancelled dialog ends that nested call.
                    // Each repeated failure nests one level deeper, and every level then goes on
                    // to the settings write and the debug-port code below.
                    try
                    {
                        if (this.serial != null) this.serial.Close();
                        serial = null;
                    }
                    catch { };

                    MessageBox.Show(exp.Message, "ERROR");
                    Connect(true);
                }

                // Saves the settings after both the success and the failure path.
                initFile.Write();

                // Debug window
                if ((!string.IsNullOrEmpty(initFile.comPortDebug)) && (!string.IsNullOrEmpty(initFile.baudRateDebug))
                    && (!initFile.comPortDebug.Contains("Not in use")) && (!initFile.baudRateDebug.Contains("Not in use")))
                {
                    try
                    {
                        // An index of 0 counts as absent here, while the else branch removes the
                        // tab only at a positive index.
                        if (this.tabControlView.TabPages.IndexOf(this.tabPageDebug) <= 0)
                        {
                            this.tabControlView.TabPages.Add(this.tabPageDebug);
                        }

                        // An already-open debug port makes Connect return here, which skips the
                        // DataChannelChanged hookup at the end.
                        if (this.serialPortDebug.IsOpen)
                        {
                            return;
                        }

                        this.serialPortDebug.PortName = this.initFile.comPortDebug;
                        // Convert.ToInt32 throws on non-numeric text. Like a failed Open, that
                        // lands in the catch below, which logs to the debug text box instead of
                        // showing a dialog.
                        this.serialPortDebug.BaudRate = Convert.ToInt32(this.initFile.baudRateDebug);
                        this.serialPortDebug.WriteTimeout = SerialReadTimeout;
                        this.serialPortDebug.Handshake = Handshake.None;
                        this.serialPortDebug.Open();
                        this.serialPortDebug.DtrEnable = true;
                        this.serialPortDebug.RtsEnable = true;

                        if (this.serialPortDebug.IsOpen)
                        {
                            this.tabPageDebug.Text = "Log Window - " + this.serialPortDebug.PortName + " is open";
                        }
                    }
                    catch (Exception)
                    {
                        this.richTextBoxDebug.AppendText("ComPort ERROR: " + this.serialPortDebug.PortName + " Not open\r\n");
                    }
                }
                else
                {
                    if (this.tabControlView.TabPages.IndexOf(this.tabPageDebug) > 0)
                    {
                        this.tabControlView.TabPages.Remove(this.tabPageDebug);
                    }
                }
            }

            // A cancelled dialog may leave no Spa yet, and a retried connect comes here twice for
            // the same Spa, which keeps one handler.
            if (this.Spa != null)
            {
                this.Spa.DataChannelChanged -= new Spa.DataChannelChangedHandler(UpdateDataChannels);
                this.Spa.DataChannelChanged += new Spa.DataChannelChangedHandler(UpdateDataChannels);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread when BeginConnect finishes. It receives the TcpClient that
        /// Connect passed as state and judges success from Client and Connected without calling
        /// EndConnect. On success it publishes the network stream as serial, the stream every read
        /// and write uses, just as the COM branch publishes its DuplexStream.
        /// </summary>
        public void ConnectCallback(IAsyncResult ar)
        {
            // client stream holds the TCP connection
            this.serialTcp = (TcpClient)ar.AsyncState;

            // ar.IsCompleted returns false??, thus another approach to determine if tcp connection was successfully established. 
            // Null pointer if timeout
            if (this.serialTcp == null)
            {
                this.SetStatus("TCP Timeout", 0);
                return;
            }

            // Null pointer if connection failed
            if (this.serialTcp.Client == null)
            {
                this.SetStatus("TCP Connection Closed", 0);
            }
            else
            {
                if (this.serialTcp.Connected)
                {
                    this.SetStatus("TCP Connected", 0);
                    this.SetStatus(this.initFile.ipAddr + ":" + this.initFile.ipPort, 2);
                    // The stream is kept in both serialNetworkStream and serial, and the timeouts
                    // match the COM link: SerialReadTimeout for reads and 2000 ms for writes.
                    this.serialNetworkStream = this.serialTcp.GetStream();
                    this.serial = serialNetworkStream;
                    this.menuItemPerformance.Enabled = true;

                    this.serial.ReadTimeout = SerialReadTimeout;
                    this.serial.WriteTimeout = 2000;
                }
                else
                {
                    this.SetStatus("TCP Connection Error", 0);
                }
            }
        }

        /// <summary>
        /// Accept is started only once per Connect, so only the first client that connects to the
        /// listener gets served. Close Port stops the listener, which ends a wait that no client
        /// answered.
        /// </summary>
        public void DoAcceptTcpClientCallback(IAsyncResult ar)
        {
            // Get the listener that handles the client request
            TcpListener listener = (TcpListener)ar.AsyncState;

            // End the operation and display the received data on  
            // the console
            try
            {
                // When Disconnect stops the listener before any client arrives, EndAcceptTcpClient
                // throws ObjectDisposedException. The callback then returns without touching the
                // form.
                this.serialTcp = listener.EndAcceptTcpClient(ar);
            }
            catch (ObjectDisposedException)
            {
                return;
            }

            
            this.SetStatus("TCP Connection Accepted", 0);
            // Shows the server's own listening address, not the client's.
            this.SetStatus(initFile.ipAddrServer + ":" + initFile.ipPortServer, 2);
            this.serialNetworkStream = this.serialTcp.GetStream();
            this.serial = serialNetworkStream;
            this.menuItemPerformance.Enabled = true;

            this.serial.ReadTimeout = SerialReadTimeout;
            this.serial.WriteTimeout = 2000;
        }

        private void Disconnect()
        {
            // Runs in a fixed order. It stops the console thread, resets the product selection,
            // flushes and drops serial, then closes UDP, then either TCP or the serial port
            // according to serialType. Last it closes the debug port and puts the form back into
            // its "Open Port" state.
            localAddresses.Clear();
            this.selectedLocalAddress = 0;
            
            // Close Console
            try
            {
                // The console thread is only signalled through readThreadRunning and given two
                // SerialReadTimeout waits. It is not aborted here; finally just drops the
                // reference.
                this.ConsoleActivate();
                consoleReading = false;

                // Disable and abort read thread
                this.readThreadRunning = false;
                Thread.Sleep(SerialReadTimeout);
                this.ConsoleDeactivate();
                Thread.Sleep(SerialReadTimeout);
            }
            catch
            {
            }
            finally
            {
                this.threadConsole = null;
            }

            // Clears the product choice so nothing from the closed link stays selected.
            productSelection.Selected = ProductSelection.Product.NONE;

            // Close global stream
            try
            {
                // Errors while discarding or flushing are ignored so the close can go on.
                if ((this.serialPort != null) && this.serialPort.IsOpen)
                {
                    this.serialPort.DiscardInBuffer();
                    this.serialPort.DiscardOutBuffer();
                }

                if (this.serial != null)
                {
                    this.serial.Flush();
                }

            }
            catch
            {
            }

            // serial is dropped whether or not the flush worked. AtMode and DataMode check serial
            // for null before writing.
            this.serial = null;

            // Close UDP
            if ((this.Spa != null) && (this.Spa.UdpClient != null))
            {
                this.Spa.UdpClient.Close();
                this.Spa.UdpClient = null;
            }

            if (this.serialType == SerialTypes.Tcp)
            {
                // Close TCP
                try
                {
                    // Stopping the listener ends a pending accept. DoAcceptTcpClientCallback then
                    // gets ObjectDisposedException and returns.
                    if (this.serialTcp != null)
                    {
                        this.serialTcp.Close();
                    }
                    if (this.serialTcpListener != null)
                    {
                        this.serialTcpListener.Stop();
                    }
                }
                catch{}
                this.serialTcp = null;
                this.serialTcpListener = null;
            }

            // Close sserial port
            else
            {
                // Close stream
                try
                {
                    // COM and UDP links both come here. For UDP this closes a port left from an
                    // earlier COM session, if there is one, and clears serialPort either way.
                    if (this.serialPort != null)
                    {
                        // Remove eventhandlers
                        this.serialPort.PinChanged   -= new SerialPinChangedEventHandler(this.ChangedPin);
                        this.serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(this.SerialComportError);

                        // Close port
                        if ((this.serialPort != null) && this.serialPort.IsOpen)
                        {
                            // Discards repeat until both buffers are empty, leaving early if the
                            // port closes during the loop.
                            while ((this.serialPort.BytesToRead != 0) || this.serialPort.BytesToWrite != 0)
                            {
                                if (! this.serialPort.IsOpen)
                                {
                                    break;
                                }
                                this.serialPort.DiscardInBuffer();
                                this.serialPort.DiscardOutBuffer();
                            }

                            if ((this.serialPort != null) && this.serialPort.IsOpen)
                            {
                                // RTS is raised only without a handshake, the same rule Connect
                                // uses, since the driver owns RTS under RequestToSend.
                                if (this.serialPort.Handshake == Handshake.None)
                                {
                                    this.serialPort.RtsEnable = true;
                                }
                                Application.DoEvents();
                                // The port is closed between two waits of SerialReadTimeout ms.
                                Thread.Sleep(SerialReadTimeout);
                                this.serialPort.Close();
                                Thread.Sleep(SerialReadTimeout);
                                
                            }
                        }
                    }
                }
                catch
                {
                }
                // A null serialPort makes the next Connect create a new SerialPort object.
                this.serialPort = null;
            }

            // Close serial debug port
            try
            {
                // Only the debug port is closed and its title reset; the tab itself stays until
                // Connect finds the debug port unused.
                if ((this.serialPortDebug != null) && this.serialPortDebug.IsOpen)
                {
                    this.serialPortDebug.DiscardInBuffer();
                    this.serialPortDebug.DiscardOutBuffer();
                    this.serialPortDebug.Close();
                }

                this.tabPageDebug.Text = "Log Window";
            }
            catch
            {
            }

            this.textBoxConsole.ReadOnly = true;
            this.buttonConnect.Text = "Open Port";
            // Any initFile.serial without "COM", including the UDP modes, shows "TCP not
            // Connected".
            this.statusBarMain.Panels[0].Text = initFile.serial.Contains("COM")? (this.initFile.comPort + " Not Open"): "TCP not Connected";
            this.Text = productTitle + " - " + this.initFile.comPort;
            this.buttonConnect.Focus();
        }

        /// <summary>
        /// Walks the control tree depth first and clears each control's errorProvider mark before
        /// visiting its children. A null control ends that branch.
        /// </summary>
        private void ClearErrors(Control control)
        {
            if (control == null)
            {
                return;
            }

            this.errorProvider.SetError(control, string.Empty);
            // A copy of the list: under Mono a control's first mark adds a window to its parent.
            foreach (Control control2 in new System.Collections.ArrayList(control.Controls))
            {
                this.ClearErrors(control2);
            }
        }

        private void AtMode()
        {
            // Stops console reading, then needs both a stream and an open serialPort, so TCP and
            // UDP links return early. It drains the port, then confirms AT mode with the escape
            // sequence or DTR, and then plain AT. After confirmation it reads device info if asked
            // and refreshes the GUI. Every exit goes through finally, which restores the cursor
            // and reactivates the console.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Disable console
                consoleReading = false;
                this.ConsoleDeactivate();
                Thread.Sleep(SerialReadTimeout);
                // Clears previousString before the new exchange.
                previousString = null;

                // Close stream
                if (serial == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Close port
                if (serialPort == null || serialPort.IsOpen == false)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Clear buffers
                if (this.serialPort != null)
                {
                    // timeout counts loop passes, not milliseconds. The check stops the loop after
                    // at most SerialReadTimeout + 1 passes; for example, with 100 it breaks on the
                    // 101st pass.
                    int timeout = 0;

                    try
                    {
                        while ((this.serialPort.BytesToRead != 0) || this.serialPort.BytesToWrite != 0)
                        {
                            this.serialPort.DiscardInBuffer();
                            this.serialPort.DiscardOutBuffer();
                            if (timeout++ >= SerialReadTimeout)
                            {
                                break;
                            }
                        }
                    }
                    catch
                    { }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                bool atModeConfirmed = false;
                
                // Refreshes the Spa's terminator and formatter before the first write, since
                // Connect may have built a new Spa.
                SetCtrlChars();

                // AT mode wiith Escape sequence if selected
                if (escapeMenuItem.Checked == true)
                {
                    try
                    {
                        string receiveString;
                        // The escape sequence is sent through Spa.Write, whose result confirms AT
                        // mode. A failed first try gets one retry, and any exception counts as
                        // unconfirmed.
                        atModeConfirmed = Spa.Write(this.serial, this.initFile.EscapeSequence, out receiveString);

                        if (!atModeConfirmed)
                        {
                            atModeConfirmed = Spa.Write(this.serial, this.initFile.EscapeSequence, out receiveString);
                        }
                    }
                    catch 
                    {
                        atModeConfirmed = false;
                    }
                }

                // Enable AT mode via dtr
                else if (this.dtrMenuItem.Checked == true)
                {
                    // The DTR path does not set atModeConfirmed, so the plain AT probe below
                    // always follows it.
                    AtModeDtr();
                }

                if (!atModeConfirmed) // No escape sequence, then try regular AT command
                {
                    // Both ATs are sent, and only the second reply decides atModeConfirmed.
                    atModeConfirmed = (CommandAndResponse(AtCommand.Raw("AT\r")).Type == AtResponse.ResponseType.Ok);
                   
                    // Additional AT if host assist AT has been enabled in module
                    atModeConfirmed = (CommandAndResponse(AtCommand.Raw("AT\r")).Type == AtResponse.ResponseType.Ok);
                }


                if (!atModeConfirmed)
                {
                    // Without confirmation the GUI is left as it was; finally still restores the
                    // cursor and the console.
                    return;
                }

                // Check if basic setting is selected
                if (getBasicMenuItem.Checked)
                { 
                    // ReadDeviceInfo sets module from the model reply. When it is skipped,
                    // UpdateModuleGui uses whatever module was set before.
                    ReadDeviceInfo();
                }
                
                UpdateModuleGui();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.ConsoleActivate();
            }
        }

        /// <summary>
        /// The model is read first because ReadAddresses checks features on the module object that
        /// ReadDeviceModel sets. The rest fills panel 3 from AT+GMI and panel 6 and its tooltip
        /// from AT+GMR and ATI9. A reply that is not OK leaves its panel unchanged.
        /// </summary>
        private void ReadDeviceInfo()
        {
            ReadDeviceModel();
            ReadAddresses();

            // Manufacturer id
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+GMI\r"));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                // Takes the first value of the first reply line and passes it through StripQuotes.
                this.statusBarMain.Panels[3].Text = StripQuotes(response.Values[0][0]);
            }

            // Software version
            response = CommandAndResponse(AtCommand.Raw("AT+GMR\r"));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                this.statusBarMain.Panels[6].Text = "Software Version: " + StripQuotes(response.Values[0][0]); ;
            }

            // Software version
            response = CommandAndResponse(AtCommand.Raw("ATI9\r"));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                // The ATI9 tooltip joins the first two values of the first reply line with ", ".
                this.statusBarMain.Panels[6].ToolTipText = StripQuotes(response.Values[0][0]) + ", " + StripQuotes(response.Values[0][1]);
            }
            
            this.statusBarMain.Panels[2].ToolTipText = "";
            this.statusBarMain.Panels[2].ToolTipText += "Click to change address, Right Click to copy";
        }

        /// <summary>
        /// Each supported feature adds one address kind, in the order Bluetooth, Wi-Fi, Ethernet,
        /// then access point. The first one found is the one the address panel shows.
        /// </summary>
        private void ReadAddresses()
        {
            if (module.SupportsFeature(DeviceFeature.BluetoothLowEnergy) || module.SupportsFeature(DeviceFeature.BluetoothAngle))
            {
                ReadBluetoothAddress();
            }
            
            if(module.SupportsFeature(DeviceFeature.WiFiStation))
            {
                ReadWiFiAddress();
            }

            if(module.SupportsFeature(DeviceFeature.Ethernet))
            {
                ReadEthernetAddress();
            }

            if(module.SupportsFeature(DeviceFeature.WiFiVsie))
            {
                ReadAccessPointAddress();
            }
        }

        public void ReadBluetoothAddress()
        {
            // Index 1 sends "AT+UMLA=1\r". An empty result, whether from a failed reply or an
            // empty value, adds nothing.
            string bdaddr = ReadAddress(0x1);
            if (string.IsNullOrEmpty(bdaddr))
            {
                return;
            }

            AddLocalAddress(new LocalAddress(bdaddr, LocalAddress.AddressType.Bluetooth), "Bluetooth");
        }

        public void ReadWiFiAddress()
        {
            // Index 2 is read for Wi-Fi station modules; empty results are skipped.
            string wlanMac = ReadAddress(0x2);
            if (string.IsNullOrEmpty(wlanMac))
            {
                return;
            }

            AddLocalAddress(new LocalAddress(wlanMac, LocalAddress.AddressType.WiFi), "Wi-Fi");
        }

        public void ReadEthernetAddress()
        {
            // Index 3 is read for Ethernet modules; empty results are skipped.
            string ethermac = ReadAddress(0x3);
            if (string.IsNullOrEmpty(ethermac))
            {
                return;
            }

            AddLocalAddress(new LocalAddress(ethermac, LocalAddress.AddressType.Ethernet), "Ethernet");
        }

        public void ReadAccessPointAddress()
        {
            // Index 4 is read when the module supports the WiFiVsie feature, and the result is
            // labelled as the access point address.
            string accessPointMac = ReadAddress(0x4);
            if (string.IsNullOrEmpty(accessPointMac))
            {
                return;
            }

            AddLocalAddress(new LocalAddress(accessPointMac, LocalAddress.AddressType.WiFiAccessPoint), "Access Point");
        }

        private void ReadDeviceModel()
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+GMM\r"));
            if (response.Type != AtResponse.ResponseType.Ok)
            {
                return;
            }

            string deviceModel = StripQuotes(response.Values[0][0]);
            this.statusBarMain.Panels[4].Text = deviceModel;

            // module is replaced by the DeviceFactory result for this model string;
            // UpdateModuleGui treats a ModelName of "UNKNOWN" as show-all. When AT+GMM fails, the
            // earlier module stays.
            this.module = DeviceFactory.GetDevice(deviceModel);
        }

        /// <summary>
        /// Appends the address and a "label: raw" tooltip line. Disconnect clears localAddresses,
        /// so a count of 1 means this is the first address since the link opened, and only that one
        /// goes into the address panel.
        /// </summary>
        private void AddLocalAddress(LocalAddress address, string label)
        {
            this.localAddresses.Add(address);
            this.statusBarMain.Panels[2].ToolTipText +=
                    string.Format("{0}: {1}\n", label, address.RawAddress);
            
            if (this.localAddresses.Count == 1) // Display the first one by default.
            {
                this.statusBarPanelBdAddr.Text = address.Display;
            }
        }

        /// <summary>
        /// Sends AT+UMLA with the index, e.g. 2 gives "AT+UMLA=2\r". It returns the first value of
        /// the reply, or "" when the reply is not OK, which the callers' IsNullOrEmpty check skips.
        /// </summary>
        public string ReadAddress(int addressIndex)
        {
            AtResponse addressResponse = CommandAndResponse(AtCommand.Raw(string.Format("AT+UMLA={0}\r", addressIndex)));
            if (addressResponse.Type != AtResponse.ResponseType.Ok)
            {
                return "";
            }

            return addressResponse.Values[0][0];
        }

        private void UpdateModuleGui()
        {
            SetMaxBaudRate(module.MaxBaudRate);
            SetDeviceSeries(module.ModelName);

            // Only the exact ModelName "UNKNOWN" forces every control on.
            bool forceEnable = module.ModelName.Equals("UNKNOWN"); //Display all if unknown module.

            EnableGui(forceEnable);
        }

        /// <summary>
        /// Each control is set both ways from forceEnable or its feature, so switching to a module
        /// with fewer features also disables what the previous one turned on. TcpBase alone drives
        /// the basic connection tab, address conflict detection and the HTTP tab.
        /// </summary>
        private void EnableGui(bool forceEnable)
        {
            this.BluetoothEnabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothLowEnergy);

            this.BluetoothClassicEnabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothClassic);
            this.tabPageBasicPan.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothPan);

            this.BluetoothGattEnabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothGatt);
            this.tabPageLeDis.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothLowEnergyDis);

            // BT Sec
            this.comboBoxBluetoothMode.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothModeSelect);
            this.groupBoxSecurityType.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothModeSelect);
            this.groupBox4.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothOobKey);
            this.groupBoxBTLK.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothStaticLinkKey);

            //Wi-Fi
            this.WiFiEnabled = forceEnable || module.SupportsFeature(DeviceFeature.WiFiStation);
            this.tabPageVsie.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.WiFiVsie);

            // IP
            this.tabPageBasicConnection.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.TcpBase);
            this.groupBoxAddressConflictDetection.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.TcpBase);

            // PPP
            this.tabPageBasicPpp.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.PeerToPeer);

            // IoT
            this.tabPageIoTMqtt.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.Mqtt);
            this.tabPageIoTHttp.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.TcpBase);
            this.HttpAtEnabled = forceEnable || module.SupportsFeature(DeviceFeature.Http);

            // Ethernet
            this.tabPageEthernet.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.Ethernet);
            
            // WEA
            this.tabPageBasicWEA.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.Bridge);

            // FFS 
            this.tabPageWlanFileStorage.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.Certificates);

            // Time
            this.tabPageTime.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.Time);

            // Nfc
            this.tabPageNFC.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.Nfc);

            // Misc
            this.groupBoxUrlValues.Enabled  = forceEnable || module.SupportsFeature(DeviceFeature.UrlValues);
            this.checkBoxPowerRegulator.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.PowerRegulator);
            this.comboBoxMinCpu.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.PowerManagement);
            this.comboBoxMaxCpu.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.PowerManagement);
            this.groupBoxSecondUart.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.SecondaryUart);
            this.checkBoxRouteRadioGpio.Enabled = forceEnable || module.SupportsFeature(DeviceFeature.RadioToGpio);
            
            // Bluetooth AoA
            this.AngleOfArrivalVisible = forceEnable || module.SupportsFeature(DeviceFeature.BluetoothAngle);
        }

        // ------------------------
        // Per HW enalbe functions
        // ------------------------
        private bool BluetoothEnabled
        {
            set
            {
                // Enables or disables the Bluetooth LE tab and the LE search controls together.
                this.tabPageBluetooth.Enabled = value;
                this.buttonSimpleFindBluetoothLE.Enabled = value;
                this.comboBoxSimpleFindBluetoothLE.Enabled = value;
                this.tabPageSimpleBluetoothLE.Enabled = value;
            }
        }

        private bool BluetoothClassicEnabled
        {
            set
            {
                // Enables or disables every classic-Bluetooth control together.
                this.groupBoxBasicSettingsCod.Enabled = value;
                this.groupBoxMSPolicy.Enabled = value;
                this.groupBoxBluetoothMasterSlaveRole.Enabled = value;
                this.buttonSimpleFindBluetooth.Enabled = value;
                this.comboBoxSimpleFindBluetooth.Enabled = value;
                this.tabPageSimpleBluetooth.Enabled = value;
                this.groupBoxServerDeviceId.Enabled = value;
            }
        }

        private bool BluetoothGattEnabled
        {
            set
            {
                this.tabPageGATTClient.Enabled = value;
                this.tabPageGATTServer.Enabled = value;
            }
        }

        private bool WiFiEnabled
        {
            set
            {
                this.tabPageWLAN.Enabled = value;
                this.buttonSimpleFindWiFi.Enabled = value;
                this.comboBoxSimpleFindWifi.Enabled = value;
                this.tabPageSimpleWiFiStation.Enabled = value;
                this.tabPageBasicWiFiAccessPoint.Enabled = value;
            }
        }

        private bool HttpAtEnabled
        {
            set
            {
                // When false, the S-Center radio button is checked before both are disabled, so
                // the disabled AT choice is not left checked.
                if (! value)
                {
                    radioButtonDoHttpScenter.Checked = true;
                }

                this.radioButtonDoHttpScenter.Enabled = value;
                this.radioButtonDoHttpAt.Enabled = value;
            }
        }

        private bool AngleOfArrivalVisible
        {
            set
            {
                // Removes the tab from the control rather than disabling it; the Contains checks
                // keep repeated calls from adding or removing twice.
                if (value == false && this.tabControlIoT.Contains(this.tabPageAoA))
                {
                    this.tabControlIoT.Controls.Remove(this.tabPageAoA);
                }
                else if (value == true && !this.tabControlIoT.Contains(this.tabPageAoA))
                {
                    this.tabControlIoT.Controls.Add(this.tabPageAoA);
                }
            }
        }

        public void SetMaxBaudRate(int mbps)
        {
            // The value is shown as given, e.g. 3 gives "3 Mbps".
            this.buttonChangeBaud.Text = string.Format("{0} Mbps", mbps);
        }

        public void SetDeviceSeries(string series)
        {
            this.buttonBTName.Text = string.Format("Use {0} + Address", series);
            this.linkLabel.Text = string.Format("{0} series at welranix.com", series);
            // Known series names select a footprint image, and two case labels share one image.
            // Any other name gets the default logo and generic link text.
            switch (series)
            {
                case "ANNA-B1":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.AnnaB1;
                    break;
                case "ANNA-B4":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.AnnaB4;
                    break;
                case "NINA-B1":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.NinaB1;
                    break;
                case "NINA-B2":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.NinaB2;
                    break;
                case "NINA-B3":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.NinaB3;
                    break;
                case "NINA-B4":
                case "NINA-B4-DF":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.NinaB4;
                    break;
                case "NINA-W13":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.NinaW13;
                    break;
                case "NINA-W15":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.NinaW15;
                    break;
                case "ODIN-W2":
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.OdinW2;
                    break;
                default:
                    this.pictureBoxModuleFootprint.Image = Properties.Resources.WelranixLogo;
                    this.linkLabel.Text = "Visit welranix.com";
                    break;
            }
        }
        private void DataMode(bool setModuleToDataMode)
        {
            // Nothing is done, not even touching the console, when ExitsFromEdm(true) returns
            // true.
            if (this.ExitsFromEdm(true))
            {
                return;
            }
            this.ConsoleDeactivate();

            try
            {
                if (setModuleToDataMode)
                {
                    // With setModuleToDataMode false, or with no stream, nothing is sent. The
                    // console is still reactivated in finally.
                    if (serial != null) // stream is null if tcp client inactive
                    {
                        string receiveString;

                        if (menuItemDataMode.Checked) // disable "exit on DTR low"
                        {
                            const string dtrString = "AT&D0\r";
                            // Sent only when menuItemDataMode is checked, before ATO1.
                            Spa.Write(this.serial, dtrString, out receiveString);
                        }

                        Spa.Write(this.serial, "ATO1\r", out receiveString);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "ERROR");
            }
            finally
            {
                ConsoleActivate();
            }
        }
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The button text alone decides between opening and closing. The console is stopped
            // first and reactivated at the end in both cases.
            this.consoleReading = false;
            this.ConsoleDeactivate();
            if (this.buttonConnect.Text == "Open Port")
            {
                try
                {
                    this.Connect(this.showDialogToolStripMenuItem.Checked);
                    this.UartStatus();

                    // A SettingsOk of 2 starts the flash-device handler instead of the AT checks.
                    if (serialSettings.SettingsOk == 2) // Baudrate not compatible
                    {
                        this.buttonFlashDevice_Click(this, null);
                    }

                    if (serialSettings.SettingsOk == 1)
                    {
                        // Only COM links get the Performance menu and the AT-mode check. Every
                        // other link has the menu disabled here, which overrides the UDP client
                        // branch; the TCP callbacks may enable it again later.
                        if (this.serialType == SerialTypes.Com)
                        {
                            menuItemPerformance.Enabled = true;
                            this.CheckOrForceAtMode();
                        }
                        else
                        {
                            menuItemPerformance.Enabled = false;
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not open COM port", "ERROR");
                    // The retry click opens again if the button still reads "Open Port". If
                    // Connect had already switched it to "Close Port", it disconnects instead.
                    this.buttonConnect_Click(this, null);
                }
            }
            else
            {
                try
                {
                    this.Disconnect();
                    this.menuItemPerformance.Enabled = false;
                }
                catch
                {
                }
            }

            this.ConsoleActivate();
        }

        private void CheckOrForceAtMode()
        {
            // Runs only when initFile.DoAtMode contains "true".
            if (!initFile.DoAtMode.Contains("true"))
            {
                return;
            }
            // Check if module in AT mode, if not set it in AT mode
            this.Spa.ExtendedDataMode = true;
            // First probes with ExtendedDataMode on. An OK reply runs the EDM button handler and
            // reads the device info through Transaction. Otherwise the mode is turned off, a bare
            // carriage return is written, and the AT-mode button handler takes over.
            if (CommandAndResponse(AtCommand.Raw("AT\r")).Type == AtResponse.ResponseType.Ok)
            {
                buttonEDM_Click(null, null);
                Transaction(this.ReadDeviceInfo);
            }
            else
            {
                this.Spa.ExtendedDataMode = false;
                this.Spa.Write(this.serial, "\r", 0);
                buttonAtMode_Click(this, null);
            }

        }

        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            // The console is activated before everything is cleared.
            this.ConsoleActivate();
            ClearAll();

        }
    }
        #endregion //Private
}
