/*
 * Runs a throughput and integrity test over the stream in serial (a COM port, TCP or UDP link),
 * with separate counters for each channel when spa is in extended data mode. Start fills a
 * repeating byte pattern and sends it. The read and write completion callbacks then decide whether
 * to write again at once, after a delay timer, or only after the peer has echoed the whole packet
 * back. A UI timer that fires every ten seconds turns the byte counters into bit rates and runs
 * the packet watchdog, and UpdateStats shows the selected channel's counters. Performance_Load
 * must run first, because it creates the counters and queues the first read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class Performance : Form
    {
        /// <summary>
        /// Counters for one channel, written by the read and write completion callbacks and by the
        /// timer, and read by UpdateStats. The Count fields hold bytes seen since the last timer
        /// tick, and the Total fields hold bytes seen since the last Clear.
        /// </summary>
        private class PumpData
        {
            /// <summary>
            /// Bytes received since the last tick; TickForChannel turns this into RxBitRate and
            /// then sets it back to zero.
            /// </summary>
            public ulong    RxByteCount;
            public ulong    RxBytesTotal;
            public ulong    RxBitRate;
            /// <summary>
            /// Running mean: each tick averages the new rate with the previous mean.
            /// </summary>
            public ulong    RxBitRateMean;
            public ulong    RxBitRatePrevious;
            public int      RxPacketError;
            /// <summary>
            /// Bytes received since the last packet-mode write. A packet counts as complete when
            /// this equals txSize, and the watchdog logs it as RxPacketError when it does not.
            /// </summary>
            public ulong    RxBytesSincePreviousWrite;
            /// <summary>
            /// The byte value expected next in the check pattern. It is incremented after every
            /// received byte and wraps from 255 to 0.
            /// </summary>
            public byte     RxPreviousByte = 0;
            /// <summary>
            /// Packet watchdog age in seconds. Each tick adds PKT_MODE_TIMEOUT while a packet is
            /// outstanding, and the count is reset when the packet completes or times out.
            /// </summary>
            public int      RxWdPktMode = 0;
	    
            public ulong    TxByteCount;
            public ulong    TxBytesTotal;
            public ulong    TxBitRate;
            public ulong    TxBitRateMean;
            public ulong    TxBitRatePrevious;
            /// <summary>
            /// Size of the packet that timed out. UpdateStats logs it once and then sets it to
            /// zero, so each timeout is written to the log only once.
            /// </summary>
            public int      TxPacketError;

            public ulong    ErrorByteCount;
            public ulong    ErrorPacketCount;
            /// <summary>
            /// Number of valid entries in ErrorBuffer. UpdateStats prints those entries and sets
            /// this to zero.
            /// </summary>
            public ulong    ErrorsLogged;
            /// <summary>
            /// True while received bytes keep mismatching, so one run of bad bytes counts as a
            /// single packet error.
            /// </summary>
            public bool     ErrorOngoing = false;
            /// <summary>
            /// Holds copies of received chunks that contained errors, capped at the buffer length,
            /// for UpdateStats to print.
            /// </summary>
            public readonly byte[] ErrorBuffer;

            public PumpData(int bufferSize)
            {
                ErrorBuffer = new byte[bufferSize];
            }

            /// <summary>
            /// Resets the counters and the error log. RxPacketError, TxPacketError,
            /// RxBytesSincePreviousWrite, RxPreviousByte, RxWdPktMode and ErrorOngoing are not
            /// touched.
            /// </summary>
            public void Clear()
            {
                RxByteCount = 0;
                RxBitRate = 0;
                RxBitRateMean = 0;
                RxBitRatePrevious = 0;
                RxBytesTotal = 0;
                ErrorPacketCount = 0;
                ErrorByteCount = 0;
                TxByteCount = 0;
                TxBitRate = 0;
                TxBitRateMean = 0;
                TxBitRatePrevious = 0;
                TxBytesTotal = 0;

                ErrorsLogged = 0;
                // Clears BUF_SIZE bytes. Every PumpData in this form is created with BUF_SIZE, so
                // this covers the whole buffer.
                Array.Clear(ErrorBuffer, 0, BUF_SIZE);
            }
        }

        /// <summary>
        /// Selects the behaviour of Transmit, OnCompleteRx and OnCompleteTx. The radio button
        /// handlers set it.
        /// </summary>
        private enum TxMode
        {
            /// <summary>
            /// Writes txSize bytes back to back, and each completed write starts the next.
            /// </summary>
            TX_M_CONT = 0,
            /// <summary>
            /// Writes one packet of fixed or random size, then waits for completion, a delay, or
            /// the full echo before sending the next.
            /// </summary>
            TX_M_PKT = 1,
            /// <summary>
            /// Sends ICMP echo requests to PingTarget instead of using the stream.
            /// </summary>
            TX_M_PING = 2,
            /// <summary>
            /// Writes back every chunk that is read.
            /// </summary>
            TX_M_ECHO = 3
        }

        /// <summary>
        /// Shown in the window title by Performance_Load.
        /// </summary>
        public string name;

        public enum SerialTypes
        {
            COM = 1,
            TCP = 2,
            UDP = 3
        }

        /// <summary>
        /// COM enables the DTR/DSR checks and the signal controls; the other types switch to
        /// infinite stream timeouts and enable ping.
        /// </summary>
        public SerialTypes serialType;

        public Spa spa;
        /// <summary>
        /// The stream used for every read and write through spa. Performance_Load assumes it is
        /// set, because it assigns its timeouts.
        /// </summary>
        public Stream serial;

        // COM PORT
        public SerialPort serialPort;

        // TCP
        public TcpListener serialTcpListener;
        /// <summary>
        /// Checked by IsTcpConnected before each packet-mode write on non-COM links.
        /// </summary>
        public TcpClient serialTcp;

        /// <summary>
        /// Parsed as an IP address by Ping and by RemoveArp.
        /// </summary>
        public string PingTarget;

        /// <summary>
        /// Signature used to re-post SetControlPropertyValue onto the control's own thread.
        /// </summary>
        private delegate void SetControlValueCallback(System.Windows.Forms.Control oControl,
            string propName, object propValue);

        /// <summary>
        /// Statistics timer interval in ms. The bit rate formula divides by PERIOD / 1000, so with
        /// 10000 each rate is bytes over 10 s times 8.
        /// </summary>
        private const int PERIOD = 10000;
        /// <summary>
        /// Size of the receive, transmit and error buffers, and the upper limit for maxTxSize.
        /// </summary>
        private const int BUF_SIZE = 8192;
        /// <summary>
        /// Used in three ways: seconds added to the watchdog on each 10 s tick, the ms delay before
        /// rechecking DSR, and the number of 100 ms pauses between pings.
        /// </summary>
        private const int PKT_MODE_TIMEOUT = 10;
        /// <summary>
        /// Upper bound for random packet sizes and the fallback fixed size. ConfigureTransmission
        /// clamps it to 0..BUF_SIZE.
        /// </summary>
        private int maxTxSize = BUF_SIZE;
        /// <summary>
        /// Watchdog limit in seconds; 0 turns the watchdog off, which ConfigureTransmission does
        /// when Packet Timeout is unchecked.
        /// </summary>
        private int packetTimeout = PKT_MODE_TIMEOUT; // sec

        private readonly System.Random rand;
        private readonly System.Diagnostics.Stopwatch stopWatch;
        /// <summary>
        /// UI-thread timer that drives timer_Tick every PERIOD ms.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer;
        /// <summary>
        /// One-shot timer shared by all channels for delayed packet writes. DelayWrite arms it and
        /// timerDelayWrite_Tick disarms it.
        /// </summary>
        private readonly System.Windows.Forms.Timer timerDelayWrite;

        private readonly byte[] bufRx;
        /// <summary>
        /// Filled with the repeating pattern 0,1,...,255 by ConfigureTransmission, which is what
        /// the receive error check expects. In echo mode it is overwritten with the received data.
        /// </summary>
        private byte[] bufTx;
        /// <summary>
        /// Passed to Invoke so that DelayWrite, which touches a Forms timer, runs on the UI thread
        /// even when called from an I/O callback.
        /// </summary>
        private readonly DelayWriteDelegate DelayWriteInvoke;

        private bool connectDisconnectTest;

        private bool formClosing;

        /// <summary>
        /// Fixed delay between packets, or the top of the random delay range. 0 means the next
        /// packet is sent at once.
        /// </summary>
        private int maxDelay;         // ms
        private int minDelay;         // ms
        /// <summary>
        /// Channels waiting for timerDelayWrite. Each channel appears at most once.
        /// </summary>
        private List<byte> delayedChannels = new List<byte>();

        /// <summary>
        /// True from Performance_Load until FormClosing. Callbacks stop queuing new work once it is
        /// false.
        /// </summary>
        private bool open; // Pump active
        /// <summary>
        /// Seconds after which UpdateStats stops the run; 0 means never.
        /// </summary>
        private int stopAfter;
        private TxMode txMode;
        /// <summary>
        /// Bytes in the current write, shared by all channels. In packet mode, 0 means no packet is
        /// outstanding.
        /// </summary>
        private int txSize;

        //// MULTIPLEXING SUPPORT
        private Dictionary<byte, PumpData> channelData = new Dictionary<byte, PumpData>();
        //// END

        private bool updateGuiInProgress;

        /// <summary>
        /// The channel whose counters are shown. It is 0 when extended data mode is off and 0xFF
        /// when nothing is selected, and 0xFF is treated elsewhere as "no channel".
        /// </summary>
        private byte SelectedChannel
        {
            get
            {
                if (!spa.ExtendedDataMode)
                    return 0;

                try
                {
                    // Unboxing a null SelectedItem to byte throws, and the catch turns that into
                    // the 0xFF marker.
                    return (byte) comboBoxChannels.SelectedItem;
                }
                catch
                {
                    return 0xFF;
                }
            }
        }

        /// <summary>
        /// Builds the controls first, then the timers and buffers. The statistics timer is enabled
        /// only in Performance_Load.
        /// </summary>
        public Performance()
        {
            InitializeComponent();

            formClosing = false;
            
            timer = new System.Windows.Forms.Timer();
            timer.Interval = PERIOD;
            timer.Tick += timer_Tick;
            
            timerDelayWrite = new System.Windows.Forms.Timer();
            timerDelayWrite.Tick += timerDelayWrite_Tick;

            bufRx = new byte[BUF_SIZE];
            bufTx = new byte[BUF_SIZE];

            DelayWriteInvoke = DelayWrite;
            rand = new Random();
            stopWatch = new Stopwatch();
        }

        /// <summary>
        /// Copies the selected channel's counters to the labels, appends pending byte or packet
        /// errors to the log, and stops the run once the Stop after time is reached. Calls from
        /// other threads are re-posted with BeginInvoke.
        /// </summary>
        private void UpdateStats()
        {
            // updateGuiInProgress drops nested calls, such as the one from buttonTx_Click further
            // down.
            if (formClosing || updateGuiInProgress)
                return;

            if (InvokeRequired)
            {
                AsyncInvoke(UpdateStats);
                return;
            }

            // No channel is selected, so there is nothing to show.
            if (spa.ExtendedDataMode && SelectedChannel == 0xFF)
                return;

            try
            {
                // Set before any label work and cleared in finally, so an exception cannot leave
                // updates blocked.
                updateGuiInProgress = true;

                // Serial stuff...
                if (serialPort != null)
                    SetControlPropertyValue(labelSerialCtsLevel, "Text", serialPort.CtsHolding ? "CTS is High" : "CTS is Low");
                
                PumpData data = PumpDataForChannel(SelectedChannel);

                labelRxBytes.Text = "Rx " + Converter.FileSize(data.RxBytesTotal);
                toolTipFlash.SetToolTip(labelRxBytes, data.RxBytesTotal.ToString("N0") + " bytes");

                labelBitrateRx.Text = "Rx " + Converter.TransferRate(data.RxBitRate);
                toolTipFlash.SetToolTip(labelBitrateRx, data.RxBitRate.ToString("N0") + " bps");

                labelBitrateRxMean.Text = "Rx Mean " + Converter.TransferRate(data.RxBitRateMean);
                toolTipFlash.SetToolTip(labelBitrateRxMean, data.RxBitRateMean.ToString("N0") + " bps");

                labelPacketErrors.Text = String.Format("Rx {0} packet errors", data.ErrorPacketCount);
                labelByteErrors.Text = String.Format("Rx {0} byte errors", data.ErrorByteCount);

                labelTxBytes.Text = "Tx " + Converter.FileSize(data.TxBytesTotal);
                toolTipFlash.SetToolTip(labelTxBytes, data.TxBytesTotal.ToString("N0") + " bytes");

                labelBitrateTx.Text = "Tx " + Converter.TransferRate(data.TxBitRate);
                toolTipFlash.SetToolTip(labelBitrateTx, data.TxBitRate.ToString("N0") + " bps");

                labelBitrateTxMean.Text = "Tx Mean " + Converter.TransferRate(data.TxBitRateMean);
                toolTipFlash.SetToolTip(labelBitrateTxMean, data.TxBitRateMean.ToString("N0") + " bps");

                // The day count is added only past 24 hours; for example, 1 day 2 h 3 min 4 s
                // gives "1 days 02:03:04", and 5 min 7 s gives "00:05:07".
                String elapsedTime = stopWatch.Elapsed.Days > 0 ? 
                    String.Format("{0} days {1:00}:{2:00}:{3:00}", stopWatch.Elapsed.Days, stopWatch.Elapsed.Hours, stopWatch.Elapsed.Minutes, stopWatch.Elapsed.Seconds) :
                    String.Format("{0:00}:{1:00}:{2:00}", stopWatch.Elapsed.Hours, stopWatch.Elapsed.Minutes, stopWatch.Elapsed.Seconds);

                labelElapsedTime.Text = "Elapsed time " + elapsedTime;

                // Byte errors take priority, so a packet error is logged on a later call if both
                // are pending.
                if (data.ErrorsLogged > 0)
                {
                    // Byte error logging
                    var dt = DateTime.Now;
                    textBoxErrorLog.AppendText(string.Format("BYTE ERROR {0}: ", dt.ToString()));
                    // Prints every buffered byte as a decimal value followed by a space.
                    for (ulong i = 0; i < data.ErrorsLogged; i++)
                        textBoxErrorLog.AppendText(string.Format("{0} ", data.ErrorBuffer[i]));
                    data.ErrorsLogged = 0;
                }
                else if (data.ErrorPacketCount > 0 && data.TxPacketError > 0)
                {
                    // Packet error logging
                    var dt = DateTime.Now;
                    textBoxErrorLog.AppendText(string.Format("PKT ERROR {0}: Tx {1}, Rx {2} ", dt.ToString(), data.TxPacketError, data.RxPacketError));
                    data.TxPacketError = 0;
                }

                // The button text serves as the running flag. Calling buttonTx_Click while it
                // reads "Stop" goes to StopPump.
                if (stopWatch.Elapsed.TotalSeconds >= stopAfter && stopAfter != 0 && buttonTx.Text == "Stop")
                {
                    buttonTx_Click(null, null);
                }
            }
            catch
            {

            }
            finally
            {
                updateGuiInProgress = false;
            }
        }

        /// <summary>
        /// Every PERIOD ms, computes the rates and runs the watchdog for each known channel.
        /// </summary>
        private void timer_Tick(object o, EventArgs args)
        {
            foreach (byte channel in channelData.Keys)
                TickForChannel(channel);
        }

        /// <summary>
        /// Turns one channel's byte counts into bit rates, shows them if the channel is selected,
        /// and, while running in packet mode, ages the outstanding packet. When the packet is too
        /// old it is logged as an error and the next packet is sent.
        /// </summary>
        private void TickForChannel(byte channel)
        {
            PumpData data = PumpDataForChannel(channel);

            // STATUS BIT RATES, RX
            data.RxBitRate = 8 * data.RxByteCount / (PERIOD / 1000);
            data.RxByteCount = 0;

            // Mean of the new rate and the previous mean; for example, previous 8,000 and current
            // 10,000 give 9,000. With no previous mean, the current rate is used.
            data.RxBitRateMean = data.RxBitRatePrevious > 0?(data.RxBitRate + data.RxBitRatePrevious) / 2:data.RxBitRate;
            data.RxBitRatePrevious = data.RxBitRateMean;

            // STATUS BIT RATES, TX
            data.TxBitRate = 8 * data.TxByteCount / (PERIOD / 1000);
            data.TxByteCount = 0;

            data.TxBitRateMean = data.TxBitRatePrevious > 0 ? (data.TxBitRate + data.TxBitRatePrevious) / 2 : data.TxBitRate;
            data.TxBitRatePrevious = data.TxBitRateMean;

            if (channel == SelectedChannel)
                UpdateStats();

            // The watchdog runs only while a run is active.
            if (buttonTx.Text == "Start")
                return;

            // txSize greater than 0 means a packet is still waiting for its echo.
            if (txMode == TxMode.TX_M_PKT && txSize > 0)
            {
                // Adds 10 s per tick, so with packetTimeout 10 the packet times out on the second
                // tick, when the age reaches 20 and 20 > 10.
                data.RxWdPktMode = data.RxWdPktMode + PKT_MODE_TIMEOUT;
                if (packetTimeout > 0 && data.RxWdPktMode > packetTimeout)
                {
                    // Records how much of the packet came back against how much was sent, for the
                    // error log.
                    data.RxPacketError = (int)data.RxBytesSincePreviousWrite;
                    data.TxPacketError = txSize;
                    data.ErrorPacketCount++;
                    data.RxBytesSincePreviousWrite = 0;
                    // Setting txSize and the watchdog age back to zero releases the packet before
                    // the next one is sent.
                    txSize = 0;
                    data.RxWdPktMode = 0;
                    if (buttonTx.Text == "Stop")
                    {
                        Transmit(channel, -1);
                    }
                }
            }
            else
            {
                data.RxWdPktMode = 0;
            }
        }

        /// <summary>
        /// Sends the postponed packets. The list is swapped out before the running check, so a
        /// stopped run still drops its queued channels.
        /// </summary>
        private void timerDelayWrite_Tick(object o, EventArgs args)
        {
            timerDelayWrite.Enabled = false;

            List<byte> retries = delayedChannels;
            delayedChannels = new List<byte>();

            if (!open || buttonTx.Text != "Stop")
                return;

            foreach (byte channel in retries)
                Transmit(channel, -1);
        }

        private delegate void DelayWriteDelegate(byte channel, int timeout);

        /// <summary>
        /// Queues a channel for a delayed write. Only the first caller sets the delay, and later
        /// channels share the pending tick; for example, channels 1 and 2 queued at 50 ms and 80 ms
        /// both go after 50 ms.
        /// </summary>
        private void DelayWrite(byte channel, int timeout)
        {
            if (delayedChannels.Contains(channel))
                return;

            delayedChannels.Add(channel);

            if (timerDelayWrite.Enabled)
                return;

            timerDelayWrite.Interval = timeout;
            timerDelayWrite.Enabled = true;
        }

        /// <summary>
        /// Handles each completed read: updates the counters, checks the bytes against the
        /// incrementing pattern, refreshes the display, then queues the next read and, depending on
        /// the mode, the next write.
        /// </summary>
        private void OnCompleteRx(byte channel, int read)
        {
            if (formClosing)
                return;

            // An empty read, or data for no channel, only re-arms the read.
            if (read == 0 || (spa.ExtendedDataMode && channel == 0xFF))
            {
                spa.ReadDataAsync(serial, bufRx, OnCompleteRx);
        		return;
            }

            var bErrorDetected = false;

            PumpData data = PumpDataForChannel(channel);

            try
            {
                // Update rx info
                ulong rxBytes = (ulong) read;
                data.RxByteCount += rxBytes;
                data.RxBytesTotal += rxBytes;
                data.RxBytesSincePreviousWrite += rxBytes;

                // ERROR CHECKING
                if (checkBoxErrorCheck.Checked)
                {
                    // Each byte must equal the previous byte plus one, wrapping at 255. For
                    // example, after 5 the bytes 6, 9 leave 6 accepted, while 9 counts as one byte
                    // error, starts a packet error, and sets the expected value to 10.
                    for (ulong rxIndex = 0; rxIndex < rxBytes; ++rxIndex)
                    {
                        // A 0x00 byte restarts the pattern, so a gap that ends at a wrap point is
                        // not counted.
                        if (bufRx[rxIndex] == 0x00)
                            data.RxPreviousByte = bufRx[rxIndex]; // Don't check 0x00 as there are always lost packets...

                        if (data.RxPreviousByte != bufRx[rxIndex])
                        {
                            bErrorDetected = true;
                            data.ErrorByteCount++;
                            data.RxPreviousByte = bufRx[rxIndex];

                            if (!data.ErrorOngoing)
                                data.ErrorPacketCount++;

                            data.ErrorOngoing = true;
                        }
                        else if (data.ErrorOngoing)
                        {
                            // Reset the status
                            data.ErrorOngoing = false;
                        }

                        data.RxPreviousByte++;
                    }

                    if (bErrorDetected)
                    {
                        // Appends the whole chunk that held the error, stopping when ErrorBuffer
                        // is full.
                        ulong j = 0;
                        for (; j < rxBytes && data.ErrorsLogged + j < BUF_SIZE; j++)
                            data.ErrorBuffer[data.ErrorsLogged + j] = bufRx[j];
                        data.ErrorsLogged += j;
                    }
                }

                if (formClosing)
                    return;

                UpdateStats();

                // After FormClosing clears open, no further read or write is queued.
                if (!open)
                    return;

                switch (txMode)
                {
                    case TxMode.TX_M_CONT:
                        spa.ReadDataAsync(serial, bufRx, OnCompleteRx);
                        break;
                    case TxMode.TX_M_PKT:
                        // Wait until all bytes so far have been received
                        spa.ReadDataAsync(serial, bufRx, OnCompleteRx);
                        // The packet is complete once exactly txSize bytes have come back since
                        // the write.
                        if (data.RxBytesSincePreviousWrite == (ulong) txSize)
                        {
                            // All pending data is received
                            data.RxWdPktMode = 0;
                            txSize = 0;
                            if (buttonTx.Text == "Stop")
                            {
                                if (checkBoxRandomDelay.Checked && maxDelay > 0)
                                {
                                    // Random delay from minDelay + 1 to maxDelay; for example, 10
                                    // and 100 give 11..100 ms.
                                    Invoke(DelayWriteInvoke, channel, rand.Next(minDelay, maxDelay) + 1);
                                }
                                else if (maxDelay > 0)
                                {
                                    Invoke(DelayWriteInvoke, channel, maxDelay);
                                }
                                else
                                {
                                    Transmit(channel, -1);
                                }
                            }
                        }
                        break;
                    case TxMode.TX_M_ECHO:
                        // Copies the data into bufTx so Transmit can send back the first read
                        // bytes.
                        bufRx.CopyTo(bufTx, 0);
                        Transmit(channel, read);
                        spa.ReadDataAsync(serial, bufRx, OnCompleteRx);
                        break;
                    default:
                        break;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starts one write for a channel according to txMode; nBytes is used only in echo mode.
        /// When Stop on Error is checked and the channel has any error, the run stops instead.
        /// </summary>
        private void Transmit(byte channel, int nBytes)
        {
            PumpData data = PumpDataForChannel(channel);

            if (checkBoxStopOnError.Checked && (data.ErrorByteCount > 0 || data.ErrorPacketCount > 0))
            {
                StopPump();
                return;
            }

            try
            {
                switch (txMode)
                {
                    case TxMode.TX_M_CONT:
                        // Sends the first txSize bytes of the pattern; OnCompleteTx counts them
                        // once the write completes.
                        spa.WriteDataAsync(serial, channel, bufTx, txSize, OnCompleteTx);
                        break;
                    case TxMode.TX_M_PKT:
                    {
                        if (serialType == SerialTypes.COM)
                        {
                            if (serialPort == null)
                                return;

                            // In DTR/DSR mode with DTR off and DSR high, no packet is sent and
                            // nothing is rescheduled.
                            if (checkBoxDtrSignal.Checked && !serialPort.DtrEnable && serialPort.DsrHolding)
                            {
                                break;
                            }

                            // With DSR low, the write is retried after PKT_MODE_TIMEOUT ms instead
                            // of being sent.
                            if (checkBoxDtrSignal.Checked && !serialPort.DsrHolding)
                            {
                                // Wait for the flow-control line to be active
                                Invoke(DelayWriteInvoke, channel, PKT_MODE_TIMEOUT);
                                break;
                            }
                        }
                        else if (!IsTcpConnected())
                        {
                            // Wait for the TCP link to stand
                            Invoke(DelayWriteInvoke, channel, 100);
                            break;
                        }

                        if (checkBoxRandPktSize.Checked)
                            txSize = rand.Next(maxTxSize) + 1;
                        else
                        {
                            try
                            {
                                txSize = Int32.Parse(textBoxMaxPktSize.Text);
                            }
                            catch
                            {
                                // If the text box does not parse, the configured maximum is used.
                                txSize = maxTxSize;
                            }
                        }

                        // Resetting the echo count just before the write is what lets OnCompleteRx
                        // compare it with txSize.
                        data.RxBytesSincePreviousWrite = 0;

                        if (serial != null)
                            spa.WriteDataAsync(serial, channel, bufTx, txSize, OnCompleteTx);
                        // Packet mode counts bytes when the write is issued, unlike continuous
                        // mode, which counts them in OnCompleteTx.
                        data.TxByteCount += (ulong) txSize;
                        data.TxBytesTotal += (ulong) txSize;

                        UpdateStats();

                        break;
                    }
                    case TxMode.TX_M_ECHO:
                    {
                        txSize = nBytes;
                        // A copy is sent, because the next read overwrites bufTx while this write
                        // may still be pending.
                        byte[] temp = new byte[txSize];
						Buffer.BlockCopy(bufTx, 0, temp, 0, txSize);
                        spa.WriteDataAsync(serial, channel, temp, txSize, OnCompleteTx);
                        data.TxByteCount += (ulong) txSize;
                        data.TxBytesTotal += (ulong) txSize;

                        UpdateStats();

                        break;
                    }
                    case TxMode.TX_M_PING:
                    {
                        // Runs the whole ping loop on the calling thread.
                        Ping(null);
                        break;
                    }
                }
            }
            catch
            {
                // Any failure while starting a write ends the run.
                StopPump();
            }
        }

        /// <summary>
        /// Runs after each write. In continuous mode it counts the bytes and sends again; in packet
        /// mode without Packet Timeout it schedules the next packet, either delayed or at once.
        /// </summary>
        private void OnCompleteTx(byte channel)
        {
            try
            {
                try
                {
                    if (txMode == TxMode.TX_M_CONT)
                    {
                        // Indexer access is used, because the channel must already exist; a
                        // missing key throws and the inner catch skips the counting.
                        PumpData data = channelData[channel];
                        data.TxByteCount += (ulong) txSize;
                        data.TxBytesTotal += (ulong) txSize;
                    }

                    if (!formClosing)
                        UpdateStats();
                }
                catch { }

                // Nothing more is sent once the run is stopped or the form is closing.
                if (!open || buttonTx.Text != "Stop")
                    return;

                if (txMode == TxMode.TX_M_CONT)
                    Transmit(channel, -1);
                else if (!checkBoxPacketTimeout.Checked && txMode == TxMode.TX_M_PKT)
                {
                    if (checkBoxRandomDelay.Checked && maxDelay > 0)
                    {
                        Invoke(DelayWriteInvoke, channel, rand.Next(minDelay, maxDelay) + 1);
                    }
                    else if (maxDelay > 0)
                    {
                        Invoke(DelayWriteInvoke, channel, maxDelay);
                    }
                    else
                    {
                        Transmit(channel, -1);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Reads the size, delay and timeout settings from the text boxes, fills bufTx with the
        /// check pattern, and sets the watchdog limit. It runs before every Send One and every
        /// Start.
        /// </summary>
        private void ConfigureTransmission()
        {
            maxTxSize = Int32.Parse(textBoxMaxPktSize.Text);
            // Values outside 0..BUF_SIZE become BUF_SIZE; for example, 20000 becomes 8192.
            if (maxTxSize < 0 || maxTxSize > BUF_SIZE)
                maxTxSize = BUF_SIZE;
            maxDelay = Int32.Parse(textBoxMaxRandDelay.Text);
            if (maxDelay < 0)
                maxDelay = 0;
            minDelay = Int32.Parse(textBoxMinRandDelay.Text);
            if (minDelay < 0)
                minDelay = 0;
            try
            {
                if (txMode == TxMode.TX_M_PKT)
                {
                    txSize = Int32.Parse(textBoxMaxPktSize.Text);
                }
                else
                {
                    // Continuous mode takes its size from the Tx Size combo box; parse failures
                    // fall back to 1024.
                    txSize = Convert.ToInt32(comboBoxTXContSize.Text);
                }
            }
            catch
            {
                txSize = 1024;
            }

            for (int i = 0; i < BUF_SIZE; i++)
                bufTx[i] = (byte) i;

            if (!checkBoxPacketTimeout.Checked)
            {
                packetTimeout = 0;
            }
            else
            {
                packetTimeout = Int32.Parse(textBoxPacketTimeout.Text);
            }
        }

        /// <summary>
        /// Toggles the run. Start relabels the button before calling buttonSingleTx_Click, so the
        /// first write's completion sees "Stop" and keeps going. It then starts the stopwatch and
        /// reads the Stop after limit.
        /// </summary>
        private void buttonTx_Click(object sender, EventArgs e)
        {
            if (buttonTx.Text == "Start")
            {
                if (open)
                {
                    buttonTx.Text = "Stop";
                    buttonSingleTx_Click(sender, e);

                    // In extended data mode with no known frame sizes, the stopwatch is not
                    // started, but the button still reads "Stop".
                    if (spa.ExtendedDataMode && spa.FrameSizes.Count == 0)
                        return;
                    
                    stopWatch.Reset();
                    stopWatch.Start();

                    String stopAfterStr = comboBoxStopAfter.Text;
                    stopAfter = 0;
                    try
                    {
                        // Each list entry is reduced to a number of seconds: "5 min" loses "min"
                        // and gives 5 × 60 = 300, and "24 h" gives 24 × 3600 = 86400. "Never"
                        // contains none of the checked letters and leaves 0.
                        if(stopAfterStr.Contains("s"))
                        {
                            stopAfterStr = stopAfterStr.Replace("sec", "");
                            stopAfterStr = stopAfterStr.Replace("s", "");
                            stopAfter = Int32.Parse(stopAfterStr);
                        }
                        else if(stopAfterStr.Contains("m"))
                        {
                            stopAfterStr = stopAfterStr.Replace("min", "");
                            stopAfterStr = stopAfterStr.Replace("m", "");
                            stopAfter = Int32.Parse(stopAfterStr) * 60;
                        }
                        else if(stopAfterStr.Contains("h"))
                        {
                            stopAfterStr = stopAfterStr.Replace("h", "");
                            stopAfter = Int32.Parse(stopAfterStr) * 60 * 60;
                        }
                    }
                    catch (Exception)
                    {
                        textBoxErrorLog.AppendText("'Stop After' time invalid!");
                    }                    
                }
            }
            else
            {
               StopPump();
            }
        }

        /// <summary>
        /// Stops the timing and relabels the button. The callbacks check that label and stop
        /// queuing writes.
        /// </summary>
        private void StopPump()
        {
            stopWatch.Stop();
            buttonTx.Text = "Start";
        }

        /// <summary>
        /// Configures and sends one write: on channel 0 outside extended data mode, on every known
        /// channel when Multicast is checked, or else on the selected channel.
        /// </summary>
        private void buttonSingleTx_Click(object sender, EventArgs e)
        {
            if (!open)
                return;

            ConfigureTransmission();

            if (!spa.ExtendedDataMode)
            {
                Transmit(0, -1);
            }
            else
            {
                if(checkBoxMultiCast.Checked)
                {
                    foreach (byte val in spa.FrameSizes.Keys)
                        Transmit(val, -1);
                }
                else
                {
                    Transmit(SelectedChannel, -1);
                }
            }
        }

        /// <summary>
        /// Zeroes the counters, buffers and log. In extended data mode it also drops the data of
        /// channels that are no longer in spa.FrameSizes and refreshes the channel list. A running
        /// stopwatch restarts from zero.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (spa.ExtendedDataMode)
            {
                byte[] keys = new byte[channelData.Count];
                // The keys are copied first, because removing entries while enumerating the
                // dictionary would throw.
                channelData.Keys.CopyTo(keys, 0);

                foreach (byte channel in keys)
                    if (spa.FrameSizes.ContainsKey(channel))
                        channelData[channel].Clear();
                    else
                        channelData.Remove(channel);
                UpdateChannels();
            }
            else
                channelData[0].Clear();

            Array.Clear(bufRx, 0, BUF_SIZE);
            Array.Clear(bufTx, 0, BUF_SIZE);

            textBoxErrorLog.Clear();
            if (stopWatch.IsRunning)
            {
                stopWatch.Reset();
                stopWatch.Start();
            }
            else
            {
                stopWatch.Reset();
            }
            UpdateStats();
        }

        /// <summary>
        /// Creates the channel data, sets the stream timeouts and the signal controls for a COM
        /// port, then starts the statistics timer and queues the first read. Until this runs, no
        /// callback has counters to update.
        /// </summary>
        private void Performance_Load(object sender, EventArgs e)
        {
            Text = String.Format("Data Pump - {0}", name);

            formClosing = false;
            updateGuiInProgress = false;

            ResetChannelList();
            UpdateStats();

            // Set before the first read is queued, so OnCompleteRx keeps re-arming it.
            open = true;

            try
            {
                if (serial != null)
                {
                    serial.ReadTimeout = 1000; // 1 second
                    Array.Clear(bufRx, 0, BUF_SIZE);
                    Array.Clear(bufTx, 0, BUF_SIZE);
                }
            }
            catch
            {
            }

            if (serialType == SerialTypes.COM)
            {
                // A COM link without a SerialPort returns early, so neither the timer nor the
                // first read is started.
                if(serialPort == null)
                    return;

                if (serialPort.DtrEnable)
                    comboBoxSerialDTR.SelectedIndex = 1;
                else
                    comboBoxSerialDTR.SelectedIndex = 0;
                
                // With RTS handshaking the driver controls RTS, so the manual RTS controls are
                // hidden.
                if(serialPort.Handshake == Handshake.RequestToSend)
                {
                    buttonSerialRTS.Visible = false;
                    comboBoxSerialRTS.Visible = false;
                }
                else
                {
                    buttonSerialRTS.Visible = true;
                    comboBoxSerialRTS.Visible = true;
                    comboBoxSerialRTS.SelectedIndex = Convert.ToInt32(serialPort.RtsEnable);
                }

                if (serialPort.DsrHolding)
                    SetControlPropertyValue(labelSerialDsrLevel, "Text", "DSR is High");
                else
                    SetControlPropertyValue(labelSerialDsrLevel, "Text", "DSR is Low");

                if (serialPort.CtsHolding)
                    SetControlPropertyValue(labelSerialCtsLevel, "Text", "CTS is High");
                else
                    SetControlPropertyValue(labelSerialCtsLevel, "Text", "CTS is Low");

                // Assign handler of serial port
                serialPort.PinChanged += ChangedPin;

                if (checkBoxNoTimeout.Checked)
                {
                    serial.ReadTimeout = Timeout.Infinite;
                    serial.WriteTimeout = Timeout.Infinite;
                }
                else
                {
                    try
                    {
                        // Convert.ToInt16 accepts values up to 32767; anything larger or not
                        // numeric falls to the fixed values in the catch.
                        serial.ReadTimeout = Convert.ToInt16(textBoxReadtimeout.Text);
                        serial.WriteTimeout = Convert.ToInt16(textBoxWriteTimeout.Text);
                    }
                    catch
                    {
                        serial.ReadTimeout = 500;    // default 500 ms
                        serial.WriteTimeout = 15000; // default 15 s
                    }
                }
                radioButtonPing.Enabled = false;
            }
            else
            {
                // Network links use infinite timeouts.
                serial.ReadTimeout = Timeout.Infinite; // infinite
                serial.WriteTimeout = Timeout.Infinite; // infinite

                radioButtonPing.Enabled = true;
            }

            timer.Enabled = true;
            spa.ReadDataAsync(serial, bufRx, OnCompleteRx);
        }

        /// <summary>
        /// Stops the timer and clears open, and sets formClosing so that later callbacks return.
        /// For an open COM port it discards buffered data and detaches the pin handler.
        /// </summary>
        private void Performance_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(spa.ExtendedDataMode)
                spa.DataChannelChanged -= ChannelChanged;

            timer.Enabled = false;

            open = false;

            formClosing = true;

            if (serialPort != null && serialPort.IsOpen && serialType == SerialTypes.COM)
            {
                // Discard data
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                // Mono's ReadExisting waits for a byte and throws when none comes.
                if (serialPort.BytesToRead > 0)
                {
                    serialPort.ReadExisting();
                }

                // De-assign handler
                serialPort.PinChanged -= ChangedPin;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            StopPump();
            Close();
        }

        /// <summary>
        /// This handler and the two after it enable the controls for the chosen mode and set
        /// txMode. Echo mode also disables the start buttons and clears Stop on Error.
        /// </summary>
        private void radioButtonContMode_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonContMode.Checked)
            {
                groupBoxCont.Enabled = true;
                groupBoxPacketMode.Enabled = false;
                buttonTx.Enabled = true;
                buttonSingleTx.Enabled = true;
                checkBoxStopOnError.Enabled = true;
                txMode = TxMode.TX_M_CONT;
            }
        }

        private void radioButtonPacketMode_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPacketMode.Checked)
            {
                groupBoxCont.Enabled = false;
                groupBoxPacketMode.Enabled = true;
                buttonTx.Enabled = true;
                buttonSingleTx.Enabled = true;
                checkBoxStopOnError.Enabled = true;
                txMode = TxMode.TX_M_PKT;
            }
        }

        private void radioButtonEcho_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEcho.Checked)
            {
                groupBoxCont.Enabled = false;
                groupBoxPacketMode.Enabled = false;
                buttonTx.Enabled = false;
                buttonSingleTx.Enabled = false;
                checkBoxStopOnError.Enabled = false;
                checkBoxStopOnError.Checked = false;
                txMode = TxMode.TX_M_ECHO;
            }
        }

        /// <summary>
        /// Parses hex text into bytes, padding odd lengths with a leading zero; for example, "ABC"
        /// becomes "0ABC", giving 0x0A, 0xBC. Null returns null, and a non-hex pair makes
        /// Convert.ToByte throw.
        /// </summary>
        public static byte[] HexToBytes(string hexString)
        {
            if (hexString == null)
            {
                return null;
            }
            if ((hexString.Length % 2) == 1)
            {
                hexString = '0' + hexString;
            }

            byte[] b = new byte[hexString.Length / 2];

            for (int i = 0; i < b.Length; i++)
            {
                b[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return b;
        }

        /// <summary>
        /// Reports whether serialTcp still has a live peer; any socket exception counts as not
        /// connected.
        /// </summary>
        public bool IsTcpConnected()
        {
            try
            {
                if (serialTcp != null && serialTcp.Client != null && serialTcp.Client.Connected)
                {
                    /* pear to the documentation on Poll:
                        * When passing SelectMode.SelectRead as a parameter to the Poll method it will return
                        * -either- true if Socket.Listen(Int32) has been called and a connection is pending;
                        * -or- true if data is available for reading;
                        * -or- true if the connection has been closed, reset, or terminated;
                        * otherwise, returns false
                        */

                    // Detect if client disconnected
                    if (serialTcp.Client.Poll(0, SelectMode.SelectRead))
                    {
                        byte[] buff = new byte[1];
                        // A readable socket whose peek returns 0 bytes has been closed by the
                        // peer.
                        if (serialTcp.Client.Receive(buff, SocketFlags.Peek) == 0)
                        {
                            // Client disconnected
                            return false;
                        }
                        return true;
                    }
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Updates the DSR label on a pin change, first re-posting itself to the UI thread with
        /// BeginInvoke. The other pin events are ignored here.
        /// </summary>
        private void ChangedPin(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Action action = () => { ChangedPin(sender, e); };
                AsyncInvoke(action);
            }
            else
            {
                try
                {
                    switch (e.EventType)
                    {
                        case SerialPinChange.DsrChanged:
                        {
                            if (serialPort != null)
                            {
                                if (!serialPort.DsrHolding)
                                    SetControlPropertyValue(labelSerialDsrLevel, "Text", "DSR is Low");
                                else
                                    SetControlPropertyValue(labelSerialDsrLevel, "Text", "DSR is High");
                            }

                            break;
                        }
                        case SerialPinChange.CtsChanged:
                            break;
                        case SerialPinChange.CDChanged:
                            break;
                        case SerialPinChange.Break:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// Sets a property on a control, looked up by name without regard to case, re-posting
        /// itself to the control's thread if needed. Every property whose name matches is set.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.BeginInvoke(d, new object[] {oControl, propName, propValue});
            }
            else
            {
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// Drives RTS from the combo box; any text without "Low" sets it high.
        /// </summary>
        private void buttonSerialRTS_Click(object sender, EventArgs e)
        {
            if (serialPort != null)
            {
                if (comboBoxSerialRTS.Text.Contains("Low"))
                {
                    serialPort.RtsEnable = false;
                }
                else
                {
                    serialPort.RtsEnable = true;
                }
            }
        }

        private void buttonSerialDTR_Click(object sender, EventArgs e)
        {
            if (serialPort != null)
            {
                serialPort.DtrEnable = !comboBoxSerialDTR.Text.Contains("Low");
            }
        }

        /// <summary>
        /// Holds a break condition for 100 ms; the UI thread is blocked for that time.
        /// </summary>
        private void buttonSerialBreak_Click(object sender, EventArgs e)
        {
            if (serialPort != null)
            {
                serialPort.BreakState = true;
                Thread.Sleep(100);
                serialPort.BreakState = false;
            }
        }

        /// <summary>
        /// Sends count ICMP echo requests to PingTarget, writes each reply to the log, and writes
        /// summary statistics at the end. A count text of "0" repeats until Stop is pressed. The
        /// argument is not used.
        /// </summary>
        public void Ping(String comport)
        {
            Ping pingObj = new Ping();
            PingOptions packetOptions = new PingOptions();

            IPAddress ipaddress = System.Net.IPAddress.Parse(PingTarget);

            packetOptions.DontFragment = true;
            packetOptions.Ttl = 255;

            string data = "abcdefghijklmnopqrstuvxyzabcdefg";
            byte[] packetBuffer = System.Text.Encoding.ASCII.GetBytes(data);

            int timeout = 1000;//Used to define a reply timeout value (In Milliseconds)

            //Retrieve user input parameters.
            int count = Convert.ToInt32(textBoxPingCount.Text);
            // Count 0 still sends one request, and the index-- further down keeps the loop going
            // for as long as the text reads "0".
            if(count == 0)
                count = 1;
       
            int lossPercent = 0;

            int packetsSent = 0;
            int packetsReceived = 0;
            int timeRoundtrip = 0;
            int roundTrip = 0;

            int maxRoundTrip = 0;
            int minRoundTrip = 0;

            //Send and Increment PING Request/PACKET LOSS Calculation
            ConsoleOutput(String.Format("Pinging " + PingTarget + " with " + packetBuffer.Length.ToString() + " bytes of data:"));
            for (int index = 0; index < count; index++)
            {
                PingReply reply = pingObj.Send(ipaddress, timeout, packetBuffer, packetOptions);

                packetsSent++;
                //Evaluating reply status for 'Success'
                if (reply.Status == IPStatus.Success)
                {
                    // Checks that the reply carries the same payload that was sent.
                    if(!ArraysEqual(packetBuffer, reply.Buffer))
                    {
                        ConsoleOutput("Reply data is wrong!");
                    }

                    ConsoleOutput(String.Format("Reply from " + reply.Address + ": bytes=" + reply.Buffer.Length.ToString() + " time=" + reply.RoundtripTime.ToString() + " TTL=" + packetOptions.Ttl.ToString()));
                    packetsReceived = packetsReceived + 1;

                    // maxRoundTrip ends up holding the largest time and minRoundTrip the smallest.
                    // For example, 5, 3, 9 gives Minimum 3 and Maximum 9.
                    if (maxRoundTrip < (int)reply.RoundtripTime)
                    {
                        maxRoundTrip = (int)reply.RoundtripTime;
                        // The first reply sets both extremes; for example, 5, 3, 9 give minimum 3
                        // and maximum 9.
                        if (minRoundTrip == 0)
                            minRoundTrip = maxRoundTrip;
                    }

                    if (minRoundTrip > (int)reply.RoundtripTime)
                    {
                        minRoundTrip = (int)reply.RoundtripTime;
                    }

                    timeRoundtrip = timeRoundtrip + (int)reply.RoundtripTime;

                    // The stop request is checked after each reply and after each timeout.
                    if (buttonTx.Text == "Start")
                        break;

                    // Waits about 1 s (10 × 100 ms) between successful pings while pumping
                    // messages, so the Stop click is processed.
                    for(int delay = 0; delay < PKT_MODE_TIMEOUT; delay++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                        Application.DoEvents();
                    }

                }
                else
                {
                    //Request Timed Out
                    ConsoleOutput("Request timed out.");
                    // After a timeout the ARP entry for the target is deleted.
                    RemoveArp(PingTarget);

                    Application.DoEvents();
                    if (buttonTx.Text == "Start")
                        break;
                }

                //Logic to reset the count to zero, thereby, creating a never-ending process

                if (textBoxPingCount.Text == "0")
                    index--;
            }

            //Calculations
            double totalRoundTrip = timeRoundtrip;
            double replyCount = packetsReceived;
            // Average over the received replies only; for example, 12 + 18 over 2 replies gives
            // 15.
            double averageRoundTrip = totalRoundTrip / replyCount;

            roundTrip = (int)(Math.Round(averageRoundTrip, MidpointRounding.AwayFromZero));

            double lostCount = packetsSent - packetsReceived;
            double sentCount = packetsSent;
            // For example, 10 sent and 8 received give 2 / 10 × 100 = 20%.
            double lossRatio = lostCount / sentCount;

            lossRatio = lossRatio * 100;
            lossPercent = Convert.ToInt16(lossRatio);

            ConsoleOutput("");
            ConsoleOutput(String.Format("Ping statistics for " + PingTarget));
            ConsoleOutput(String.Format("Packets: Sent = " + packetsSent.ToString() + ", Received = " + packetsReceived.ToString() + ", Lost = " + Convert.ToString(packetsSent - packetsReceived) + " (" + lossPercent.ToString() + "%)"));
            ConsoleOutput("Approximate round trip times in milli-seconds:");
            ConsoleOutput(String.Format("Minimum = " + minRoundTrip.ToString() + "ms, Maximum = " + maxRoundTrip.ToString() + "ms, Average = " + roundTrip.ToString() + "ms"));

            // The run ends when the loop finishes, so buttonTx returns to Start.
            buttonTx.Text = "Start";
        }

        /// <summary>
        /// Compares two arrays byte by byte. The same instance, or two nulls, compare equal; a
        /// single null or different lengths do not.
        /// </summary>
        public bool ArraysEqual(byte[] a1, byte[] a2)
        {
            if (a1 == a2)
                return true;
            if (a1 == null || a2 == null)
                return false;
            if (a1.Length != a2.Length)
                return false;
            for (int i = 0; i < a1.Length; i++)
                if (a1[i] != a2[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Starts a hidden "arp -d address" process without waiting for it to finish; text that is
        /// not an IP address does nothing.
        /// </summary>
        public void RemoveArp(string args)
        {
            IPAddress address;
            if (!IPAddress.TryParse(args, out address))
                return;

            Process process = new Process();

            string serial = "-d " + address;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.FileName = "arp";
            process.StartInfo.Arguments = serial;
            process.Start();
        }

        public void ConsoleOutput(string info)
		{
			textBoxErrorLog.AppendText(string.Format(info + "\r\n"));
		}

        /// <summary>
        /// Ping mode uses the packet group's controls for the ping count, allows only Start, and
        /// shows the ping fields, which are hidden again when another mode is chosen.
        /// </summary>
        private void radioButtonPing_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPing.Checked)
            {
                groupBoxPacketMode.Enabled = true;
                buttonTx.Enabled = true;
                buttonSingleTx.Enabled = false;
                checkBoxStopOnError.Enabled = false;
                checkBoxStopOnError.Checked = false;
                txMode = TxMode.TX_M_PING;
                labelPing.Visible = true;
                textBoxPingCount.Visible = true;
            }
            else
            {
                labelPing.Visible = false;
                textBoxPingCount.Visible = false;
            }
        }

        /// <summary>
        /// The first click drops DTR for one second, blocking the UI thread, and raises it again;
        /// the next click only clears the flag.
        /// </summary>
        private void buttonConnectDisconnectTest_Click(object sender, EventArgs e)
        {
            if (!connectDisconnectTest)
            {
                connectDisconnectTest = true;
                if (serialPort != null)
                {
                    serialPort.DtrEnable = false;
                    Thread.Sleep(1000);
                    serialPort.DtrEnable = true;
                }
            }
            else
            {
                connectDisconnectTest = false;
            }
        }

        private void buttonContDefault_Click(object sender, EventArgs e)
        {
            comboBoxTXContSize.Text = "1024";
        }

        private void checkBoxNoTimeout_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBoxNoTimeout.Checked)
            {
                textBoxWriteTimeout.Enabled = false;
                textBoxReadtimeout.Enabled = false;
            }
            else
            {
                textBoxWriteTimeout.Enabled = true;
                textBoxReadtimeout.Enabled = true;
            }
        }

        private void checkBoxPacketTimeout_CheckedChanged(object sender, EventArgs e)
        {
            if(!checkBoxPacketTimeout.Checked)
            {
                textBoxPacketTimeout.Enabled = false;
                labelTimeout.Enabled = false;
            }
            else
            {
                textBoxPacketTimeout.Enabled = true;
                labelTimeout.Enabled = true;
            }
        }

        private void checkBoxRandomDelay_CheckedChanged(object sender, EventArgs e)
        {
            if(!checkBoxRandomDelay.Checked)
            {
                textBoxMinRandDelay.Enabled = false;
            }
            else
            {
                textBoxMinRandDelay.Enabled = true;
            }
        }

        private void checkBoxRandPktSize_CheckedChanged(object sender, EventArgs e)
        {
            if(!checkBoxRandPktSize.Checked)
            {
                textBoxMinPktSize.Enabled = false;
            }
            else
            {
                textBoxMinPktSize.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the channel map. Without extended data mode, channel 0 is created at once; with
        /// it, channels arrive through ChannelChanged after the frame sizes are refreshed from the
        /// stream.
        /// </summary>
        private void ResetChannelList()
        {
            channelData.Clear();

            if (!spa.ExtendedDataMode)
                PumpDataForChannel(0);
            else
            {
                spa.DataChannelChanged += ChannelChanged;
                spa.RefreshFrameSizes(serial);
            }

            groupBoxEdmChannel.Visible = spa.ExtendedDataMode;
        }

        private void comboBoxChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateStats();
        }

        /// <summary>
        /// Returns the data for a channel, creating it on first use, so any channel reported by a
        /// callback gets counters.
        /// </summary>
        private PumpData PumpDataForChannel(byte channel)
        {
            if (!channelData.ContainsKey(channel))
                channelData.Add(channel, new PumpData(BUF_SIZE));
            return channelData[channel];
        }

        /// <summary>
        /// Creates counters for every channel in spa.FrameSizes, on the UI thread, and refreshes
        /// the channel combo box. Channels that have disappeared keep their data until
        /// buttonReset_Click removes them.
        /// </summary>
        private void ChannelChanged()
        {
            if (InvokeRequired)
            {
                AsyncInvoke(ChannelChanged);
                return;
            }
            
            foreach (byte channel in spa.FrameSizes.Keys)
                PumpDataForChannel(channel);

            UpdateChannels();
        }

        /// <summary>
        /// Fills the channel combo box from the keys of channelData, so it lists every channel that
        /// has counters.
        /// </summary>
        private void UpdateChannels()
        {
            List<object> c = new List<object>();

            foreach (byte channel in channelData.Keys)
                c.Add(channel);
            comboBoxChannels.ReplaceItems(c);
        }

        /// <summary>
        /// Posts the action to the form's UI thread without waiting for it to run.
        /// </summary>
        private void AsyncInvoke(Action action)
        {
            BeginInvoke(action);
        }
    }
}
