/*
 * Drives a throughput test over a serial stream to a module that reports peer connections and
 * carries data for them in EdmPacket frames. A chain of asynchronous reads, each started from the
 * previous one's callback, assembles frames in edmPacketRx and updates a fixed table of per-peer
 * Data records. A separate chain of asynchronous writes sends data frames round-robin to connected
 * peers and slips in queued AT commands. A WinForms timer turns byte counts into bit rates on each
 * tick, and updateDataSet copies the table into a DataSet for display. start sets the stream that
 * the send methods use, and the runRx, runTx and runAt flags decide whether each callback starts
 * the next operation.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace DataTxTest
{
    class EdmThroughput
    {
        /// <summary>
        /// One peer's slot in the table. A slot is in use while bdAddress is non-empty, and
        /// connected says whether data can be sent to it.
        /// </summary>
        private struct Data
        {
            public String bdAddress;
            public int channel;
            public Boolean connected;
            public int frameSize;
            public int profile;

            // Throughput Data.
            public int nBytesRx;
            public int nBytesTotalRx;
            public int nErrorsRx;
            /// <summary>
            /// Holds formatted text from FormatBitRate, not a number.
            /// </summary>
            public String bitRateCurrentRx;
            public int bitRateAverageRx;                //Bytes/Interval.
            public int bitRateMaxRx;                     //Bytes/Interval.
            public int bitRateMinRx;                     //Bytes/Interval.
            public int nPacketErrsRx;
            /// <summary>
            /// Next packet counter expected from the peer. It is a byte, so it wraps 255 to 0 like
            /// the sender's counter.
            /// </summary>
            public byte packetCntRx;
            public int totalPacketsRx;
            public int nBytesTotalTx;
            public int nBytesTx;
            public String bitRateCurrentTx;
            public int bitRateAverageTx;                //Bytes/Interval.
            public int bitRateMaxTx;                     //Bytes/Interval.
            public int bitRateMinTx;                     //Bytes/Interval.
            /// <summary>
            /// Counter to put in the next frame sent to this peer.
            /// </summary>
            public byte packetCntTx;

            /// <summary>
            /// Resets counters and rates but keeps the peer's address, channel and connected state,
            /// so the slot stays in use.
            /// </summary>
            public void clear()
            {
                // Throughput Data
                nBytesTotalRx = 0;
                nBytesRx = 0;
                nErrorsRx = 0;
                nPacketErrsRx = 0;
                packetCntRx = 0;
                bitRateCurrentRx = "0";
                bitRateAverageRx = 0;
                bitRateMaxRx = 0;
                bitRateMinRx = 0;
                totalPacketsRx = 0;

                nBytesTotalTx = 0;
                nBytesTx = 0;
                packetCntTx = 0;
                bitRateCurrentTx = "0";
                bitRateAverageTx = 0;
                bitRateMaxTx = 0;
                bitRateMinTx = 0;

                packetCntTx = 0;
            }

            /// <summary>
            /// Also drops the address, which frees the slot for getDataIndex(string), and sets
            /// channel to -1.
            /// </summary>
            public void clearAll()
            {
                clear();

                bdAddress = null;
                channel = -1;
                connected = false;
                frameSize = 0;
            }
        };

        /// <summary>
        /// Fixed number of peer slots, set by the constructor; peers beyond this count are not
        /// tracked.
        /// </summary>
        private Data[] data;

        private System.Data.DataSet dataSet;

        private Stream serialStream = null;
        private Timer timer = null;


        private AsyncCallback rxCallback = null;
        private AsyncCallback txCallback = null;

        /// <summary>
        /// Three separate frame buffers: reads assemble into edmPacketRx, edmPacketTx holds the
        /// data frame being written, and edmPacketAt holds a queued AT command, so a queued command
        /// does not overwrite a data frame.
        /// </summary>
        EdmPacket edmPacketRx = null;
        EdmPacket edmPacketTx = null;
        EdmPacket edmPacketAt = null;

        /// <summary>
        /// Callbacks test these before starting the next operation. Clearing runRx or runTx ends
        /// that chain after the operation in progress, and runAt marks an AT command waiting in
        /// edmPacketAt.
        /// </summary>
        bool runRx;
        bool runTx;
        bool txOnce;
        bool runAt;
        enum Tx
        {
            DATA,
            AT
        };
        /// <summary>
        /// What the write in progress carries, so OnCompleteTx knows whether to credit data bytes
        /// or release the AT queue. Its default is DATA.
        /// </summary>
        Tx tx;
        bool packetCheck;

        /// <summary>
        /// Time of the last bit-rate update; intervalTimeout divides by the time elapsed since it.
        /// </summary>
        DateTime dateTime = DateTime.Now;

        IAsyncResult txAsyncRes;
        IAsyncResult rxAsyncRes;

        /// <summary>
        /// Raised from the read callback with the decoded text of each AT_CMD_EVT or AT_CMD_CNF.
        /// </summary>
        public delegate void AtCmdRspEvent(String atCmdRsp);
        public AtCmdRspEvent atCmdRspEvent;

        /// <summary>
        /// Upper limit on payload size per data frame, set by startTx; the constructor's parameter
        /// of the same name only sizes the buffers.
        /// </summary>
        int maxPacketSize = 100000;

        /// <summary>
        /// nEntries is the number of peer slots; maxPacketSize is the buffer size of each frame,
        /// and so the largest frame that can be received.
        /// </summary>
        public EdmThroughput(int nEntries, int maxPacketSize)
        {
            this.data = new Data[nEntries];
            this.rxCallback = new AsyncCallback(OnCompleteRx);
            this.txCallback = new AsyncCallback(OnCompleteTx);

            edmPacketRx = new EdmPacket(maxPacketSize);
            edmPacketTx = new EdmPacket(maxPacketSize);
            edmPacketAt = new EdmPacket(maxPacketSize);
        }

        /// <summary>
        /// Turns the bytes counted since the last tick into a bit rate and restarts the counts.
        /// elapsedTime.TotalSeconds includes fractions of a second, so ticks shorter than a
        /// second update too. For example, 250000 bytes over 2 s gives 1000000 bit/s, shown as
        /// "1.00 Mbps".
        /// </summary>
        private void intervalTimeout(Object o, EventArgs args)
        {
            // Update bit rate.
            DateTime currentTime = DateTime.Now;
            TimeSpan elapsedTime = currentTime.Subtract(dateTime);
            for (int i = 0; i < data.Length; i++)
            {
                // Skips free slots, and a zero interval, which would divide by zero.
                if ((String.IsNullOrEmpty(data[i].bdAddress) == false) && (elapsedTime.TotalSeconds > 0))
                {
                    data[i].bitRateCurrentRx = FormatBitRate((data[i].nBytesRx * 8)/ elapsedTime.TotalSeconds);
                    data[i].nBytesRx = 0;
                    data[i].bitRateCurrentTx = FormatBitRate((data[i].nBytesTx * 8) / elapsedTime.TotalSeconds);
                    data[i].nBytesTx = 0;
                }
            }

            dateTime = currentTime;
        }

        /// <summary>
        /// Keeps the stream, sends a SEND_CONNECT_EVTS_CMD frame, starts the timer and issues the
        /// first header read; OnCompleteRx then keeps the read chain going until stop. period is
        /// the timer interval in milliseconds.
        /// </summary>
        public void start(Stream serial, int period)
        {
            serialStream = serial;

            this.timer = new Timer();
            this.timer.Tick += new EventHandler(this.intervalTimeout);
            this.timer.Interval = period;

            // Start Receive Thread.
            runRx = true;
            // Every peer is marked disconnected until a CONNECT_EVT arrives for it again.
            for (int i = 0; i < data.Length; i++)
            {
                data[i].connected = false;
            }

            edmPacketTx.configureSendConnectEventsCmd();

            // Write failures are swallowed, and reception starts anyway.
            try
            {
                edmPacketRx.channel = 0;
                this.serialStream.Write(edmPacketTx.buf, 0, edmPacketTx.length + EdmPacket.HEADER_SIZE + EdmPacket.TAIL_SIZE);

                this.serialStream.Flush();
            }
            catch
            {

            }

            dateTime = DateTime.Now;
            this.timer.Enabled = true;

            // Asks for just the three header bytes; OnCompleteRx learns the length from them
            // before reading the rest.
            this.rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, 0, EdmPacket.HEADER_SIZE, rxCallback, null);
        }

        /// <summary>
        /// Only clears the flags and stops the timer. A read or write already in progress still
        /// completes, and its callback then starts no further one.
        /// </summary>
        public void stop()
        {
            runRx = false;
            runTx = false;

            this.timer.Enabled = false;
        }

        /// <summary>
        /// Sends the first data frame and lets OnCompleteTx chain the rest. Without txOnce it
        /// starts at the first connected slot; with txOnce the slot given by selectedIndex is sent
        /// one frame, whatever its connected state. Throws when no slot is chosen.
        /// </summary>
        public void startTx(Boolean txOnce, int maxPacketSize, bool packetCheck, int selectedIndex = -1)
        {
            int index = -1;
            int i = 0;

            for (i = 0; (i < data.Length) && (index == -1); i++)
            {
                // If we did not have 1st connection event. Wait till CONNECT_EVT_CMD is respone.
                if (String.IsNullOrEmpty(data[i].bdAddress) == false && data[i].connected == true)
                {
                    index = i;
                }
            }

            if (txOnce == true)
            {
                index = selectedIndex;
            }

            if (index < 0)
            {
                throw new Exception("No Connection");
            }

            // The packetCheck field takes the parameter; receive checks and later packets use it.
            this.packetCheck = packetCheck;
            // The peer's frame size is capped by maxPacketSize; for example a 1460-byte frame with
            // a cap of 1000 sends 1000 payload bytes.
            int frameSize = data[index].frameSize;
            if (frameSize > maxPacketSize)
            {
                frameSize = maxPacketSize;
            }

            edmPacketTx.configureDataCmd(data[index].profile, frameSize, (byte)data[index].channel, data[index].packetCntTx, packetCheck);
            // A byte counter, so it wraps 255 to 0, as the receiver's gap count expects.
            data[index].packetCntTx++;

            this.runTx = true;
            this.txOnce = txOnce;
            this.maxPacketSize = maxPacketSize;
            this.txAsyncRes = this.serialStream.BeginWrite(edmPacketTx.buf, 0, edmPacketTx.length + EdmPacket.HEADER_SIZE + EdmPacket.TAIL_SIZE, txCallback, null);
        }

        /// <summary>
        /// The write in progress completes, and OnCompleteTx then starts no more data frames,
        /// though a queued AT command is still sent.
        /// </summary>
        public void stopTx()
        {
            this.runTx = false;
        }

        /// <summary>
        /// Zeroes the counters of all slots without forgetting any peer.
        /// </summary>
        public void clear()
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i].clear();
            }
        }

        /// <summary>
        /// Forgets every peer and resets edmPacketRx: its byte count goes to 0, and its per-channel
        /// receive sequences restart from 0.
        /// </summary>
        public void clearAll()
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i].clearAll();
            }

            edmPacketRx.clear();
            edmPacketRx.reset();
        }

        /// <summary>
        /// Frames atCmd plus a carriage return as an AT_CMD_REQ. While no data is being sent it is
        /// written at once, synchronously; otherwise it waits in edmPacketAt for OnCompleteTx.
        /// Returns false, sending nothing, while an earlier command is still queued.
        /// </summary>
        public bool sendEdmAtCmd(String atCmd)
        {
            bool bPass = false;

            if (runAt == false)
            {
                edmPacketAt.configureAtCmdReq(atCmd + "\r");

                if (runTx == false)
                {
                    serialStream.Write(edmPacketAt.buf, 0, edmPacketAt.totalPacketLength);
                    bPass = true;
                }
                else
                {
                    runAt = true;
                    bPass = true;
                }
            }

            return bPass;
        }

        /// <summary>
        /// Writes raw UTF-8 text without packet framing. While data is being sent, the text is
        /// framed in edmPacketAt and runAt makes the write loop send it.
        /// </summary>
        public bool sendAtCmd(String command)
        {
            bool bPass = false;
            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();

            // A queued command blocks new ones until OnCompleteTx has sent it.
            if (runAt == false)
            {
                if (runTx == false)
                {
                    byte[] utf8Data = new byte[utf8.GetByteCount(command)];
                    utf8.GetBytes(command, 0, command.Length, utf8Data, 0);

                    // Returns false before start has set a stream.
                    if (serialStream != null)
                    {
                        serialStream.Write(utf8Data, 0, utf8Data.Length);
                        serialStream.Flush();
                        bPass = true;
                    }
                }
                else
                {
                    edmPacketAt.configureAtCmdReq(command);
                    runAt = true;
                    bPass = true;
                }
            }

            return bPass;
        }

        /// <summary>
        /// Finds the slot whose address matches bdAddr, ignoring case, otherwise the first free
        /// slot, otherwise -1. For slots [A, free, B], address C gives 1 and address B gives 2.
        /// </summary>
        private int getDataIndex(String bdAddr)
        {
            int index = -1;
            int free = -1;
            for (int i = 0; ((i < data.Length) && (index == -1)); i++)
            {
                if (String.Compare(bdAddr, data[i].bdAddress, true) == 0)
                {
                    index = i;
                }
                else
                {
                    if ((String.IsNullOrEmpty(data[i].bdAddress) == true) && (free == -1))
                    {
                        free = i;
                    }
                }
            }

            if (index == -1)
            {
                index = free;
            }

            return index;
        }

        /// <summary>
        /// Returns the first in-use slot with this channel, connected or not, or -1 when there is
        /// none.
        /// </summary>
        private int getDataIndex(int channel)
        {
            int index = -1;

            for (int i = 0; ((i < data.Length) && (index == -1)); i++)
            {
                if (String.IsNullOrEmpty(data[i].bdAddress) == false)
                {
                    if (data[i].channel == channel)
                    {
                        index = i;
                    }
                }
            }

            return index;
        }

        /// <summary>
        /// Picks the next connected slot after the one that owns the packet's channel, going round
        /// the table. The current slot is checked last, so a single connected peer gets every
        /// frame; with 3 slots and only slot 1 connected, the steps visit 2, 0, 1. If no slot holds
        /// the channel, the search starts at slot 0.
        /// </summary>
        private int getNextLink(EdmPacket packet)
        {
            // Advance Channel
            int channel = getDataIndex(packet.channel);
            int nIterations = 0;
            do
            {
                channel = ((channel + 1) % data.Length);
                nIterations++;
            }
            while ((nIterations <= data.Length) && ((String.IsNullOrEmpty(data[channel].bdAddress) == true) || (data[channel].connected == false)));

            // nIterations passes data.Length only when every slot, the starting one included, was
            // unusable.
            if (nIterations > data.Length)
            {
                channel = -1;
            }

            return channel;
        }

        /// <summary>
        /// Reads one frame in stages: first the header, then whatever the declared length still
        /// needs, each read appended at nBytes. A complete valid frame is handled by its type,
        /// after which nBytes is reset and a new header read begins. A failed EndRead counts as
        /// zero bytes, so the next request is made from the same state.
        /// </summary>
        private void OnCompleteRx(IAsyncResult ar)
        {
            // Any exception, including the one the default case throws, is swallowed here. If it
            // arose before a new BeginRead was issued, no read is pending and reception stops.
            try
            {
                int index = 0;
                int nBytes = 0;

                try
                {
                    nBytes = serialStream.EndRead(ar);
                }
                catch
                {

                }
                edmPacketRx.nBytes += nBytes;
                if (edmPacketRx.headerValid() == true)
                {
                    if (edmPacketRx.valid() == true)
                    {
                        switch (edmPacketRx.type)
                        {
                            case EdmPacket.CONNECT_EVT:
                                // Multipoint.
                                index = getDataIndex(edmPacketRx.bdAddress);

                                // When the table is full, index is -1 and the event is ignored.
                                if (index >= 0)
                                {
                                    // A new or different address resets the slot. The same address
                                    // reconnecting keeps its counters, so totals carry on across
                                    // reconnects.
                                    if (data[index].bdAddress != edmPacketRx.bdAddress)
                                    {
                                        data[index].clearAll();
                                        data[index].bdAddress = edmPacketRx.bdAddress;
                                    }
                                    data[index].channel = edmPacketRx.channel;
                                    data[index].connected = true;
                                    if (edmPacketRx.frameSize == 0)
                                    {
                                        // Android, Windows, iOS are all 1460 byte MTU.
                                        data[index].frameSize = 1460;
                                    }
                                    else
                                    {
                                        data[index].frameSize = edmPacketRx.frameSize;
                                    }
                                    data[index].profile = edmPacketRx.profile;
                                }

                                if (runRx == false)
                                {
                                    break;
                                }

                                edmPacketRx.clear();
                                rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, 0, EdmPacket.HEADER_SIZE, rxCallback, null);

                                break;
                            
                            case EdmPacket.DISCONNECT_EVT:
                                // Marks the peer disconnected but keeps its address and counters,
                                // so it stays in the table and getNextLink skips it.
                                index = getDataIndex(edmPacketRx.channel);
                                if (index >= 0)
                                {
                                    data[index].connected = false;
                                }

                                if (runRx == false)
                                {
                                    break;
                                }

                                edmPacketRx.clear();
                                rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, 0, EdmPacket.HEADER_SIZE, rxCallback, null);

                                break;

                            case EdmPacket.DATA_EVT:
                                index = getDataIndex(edmPacketRx.channel);
                                if (index >= 0)
                                {
                                    data[index].nBytesRx += edmPacketRx.dataLen;
                                    data[index].nBytesTotalRx += edmPacketRx.dataLen;
                                    // Errors are checked against the profile saved from the
                                    // connect event, not against a field of this frame.
                                    data[index].nErrorsRx += edmPacketRx.getDataErrs(data[index].profile, packetCheck);
                                    data[index].totalPacketsRx++;

                                    if (packetCheck == true)
                                    {
                                        byte packetCnt =  edmPacketRx.getPacketCnt(data[index].profile);

                                        // A counter other than the expected one counts the gap as
                                        // lost packets, modulo 256: expected 250 and received 3
                                        // counts (256 - 250) + 3 = 9. The expected value then
                                        // follows the received one.
                                        if (data[index].packetCntRx != packetCnt)
                                        {
                                            if (packetCnt > data[index].packetCntRx)
                                            {
                                                data[index].nPacketErrsRx += (packetCnt - data[index].packetCntRx);
                                            }
                                            else
                                            {
                                                data[index].nPacketErrsRx += (256 - data[index].packetCntRx) + packetCnt;
                                            }
                                            data[index].packetCntRx = packetCnt;
                                        }
                                        data[index].packetCntRx++;
                                    }
                                }

                                if (runRx == false)
                                {
                                    break;
                                }

                                edmPacketRx.clear();
                                rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, 0, EdmPacket.HEADER_SIZE, rxCallback, null);

                                break;

                            case EdmPacket.AT_CMD_EVT:
                            case EdmPacket.AT_CMD_CNF:
                                String atCmd = edmPacketRx.atCmd;

                                // The handler runs on the read callback's thread, before the next
                                // read is issued.
                                if (atCmdRspEvent != null)
                                {
                                    atCmdRspEvent(atCmd);
                                }

                                if (runRx == false)
                                {
                                    break;
                                }

                                edmPacketRx.clear();
                                rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, 0, EdmPacket.HEADER_SIZE, rxCallback, null);

                                break;

                            case EdmPacket.SEND_CONNECT_EVTS_CMD:
                            case EdmPacket.START_EVT:
                                // These known types carry nothing to record, so they only restart
                                // the read.
                                if (runRx == false)
                                {
                                    break;
                                }
                                edmPacketRx.clear();
                                rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, 0, EdmPacket.HEADER_SIZE, rxCallback, null);
                                break;
                            default:
                                // An unknown type lands in the outer catch; the next read is
                                // issued first, so reception goes on.
                                if (runRx == true)
                                {
                                    edmPacketRx.clear();
                                    rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, 0, EdmPacket.HEADER_SIZE, rxCallback, null);
                                }
                                throw new Exception("Unknown Packet Type");
                        }
                    }
                    else
                    {
                        if (runRx == true)
                        {
                            // The header is good but the frame is incomplete, so read exactly the
                            // bytes still missing: length 23 gives a 27-byte frame, and with 3
                            // bytes held, 24 more are requested.
                            rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, edmPacketRx.nBytes, (edmPacketRx.length + EdmPacket.HEADER_SIZE + EdmPacket.TAIL_SIZE) - edmPacketRx.nBytes, rxCallback, null);
                        }
                    }
                }
                else
                {
                    if (runRx == true)
                    {
                        // Fewer than three bytes survived resynchronisation, so read only what
                        // completes the header.
                        rxAsyncRes = this.serialStream.BeginRead(edmPacketRx.buf, edmPacketRx.nBytes, (EdmPacket.HEADER_SIZE) - edmPacketRx.nBytes, rxCallback, null);
                    }
                }


            }
            catch
            {

            }
        }

        /// <summary>
        /// Counts the payload of the write just finished, then starts the next write. A pending AT
        /// command goes first; otherwise it moves round-robin to the next connected peer. When no
        /// peer is connected, the chain stops and runTx is cleared.
        /// </summary>
        private void OnCompleteTx(IAsyncResult ar)
        {
            int index = 0;
            try
            {
                try
                {
                    // Write errors are swallowed, and the steps below run as if the write had
                    // succeeded.
                    serialStream.EndWrite(ar);
                }
                catch
                {

                }

                switch(tx)
                {
                    case Tx.DATA:
                        // The frame's channel byte finds the slot to credit, and the payload
                        // length, not the frame length, is counted.
                        index = getDataIndex(edmPacketTx.channel);

                        if (index != -1)
                        {
                            data[index].nBytesTx += edmPacketTx.dataLen;
                            data[index].nBytesTotalTx += edmPacketTx.dataLen;
                        }
                        break;

                    case Tx.AT:
                        // Frees the queue so sendEdmAtCmd or sendAtCmd can accept another command.
                        runAt = false;
                        break;
                }

                if(runAt == true)
                {
                    // edmPacketAt holds the command that sendEdmAtCmd or sendAtCmd framed.
                    txAsyncRes = this.serialStream.BeginWrite(edmPacketAt.buf, 0, edmPacketAt.length + EdmPacket.HEADER_SIZE + EdmPacket.TAIL_SIZE, txCallback, null);
                    tx = Tx.AT;             
                }
                else if ((runTx == true) && (txOnce == false))
                {
                    // Round-robin from the slot just sent to. An AT write leaves edmPacketTx
                    // unchanged, so the rotation resumes where it left off.
                    index = getNextLink(edmPacketTx);
                    if (index != -1)
                    {
                        int frameSize = data[index].frameSize;
                        if (frameSize > maxPacketSize)
                        {
                            frameSize = maxPacketSize;
                        }

                        edmPacketTx.configureDataCmd(data[index].profile, frameSize, (byte)data[index].channel, data[index].packetCntTx, packetCheck);
                        data[index].packetCntTx++;

                        this.txAsyncRes = this.serialStream.BeginWrite(edmPacketTx.buf, 0, edmPacketTx.length + EdmPacket.HEADER_SIZE + EdmPacket.TAIL_SIZE, txCallback, null);
                        tx = Tx.DATA;
                    }
                    else
                    {
                        // No connected peer remains, so the chain ends and startTx must be called
                        // again.
                        runTx = false;
                    }
                }
                else if ((runTx == true) && (txOnce == true))
                {
                    // One-frame mode ends after the first data frame, or after any AT command
                    // queued behind it.
                    runTx = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a "Runtime" table whose column order must match the values array in updateDataSet.
        /// BD Addr is the primary key, so LoadDataRow updates a peer's existing row instead of
        /// adding one. Must be called before updateDataSet, which reads the dataSet kept here.
        /// </summary>
        public Object configureDataSet(DataSet ds)
        {
            dataSet = ds;
            DataTable dataTable = ds.Tables.Add("Runtime");
            
            dataTable.Columns.Add("Connected", typeof(Boolean));
            dataTable.Columns.Add("BD Addr", typeof(String));
            dataTable.Columns.Add("Channel", typeof(int));
            dataTable.Columns.Add("Rx Bits/s", typeof(String));
            dataTable.Columns.Add("Rx Bytes", typeof(int));
            dataTable.Columns.Add("Byte Errs", typeof(int));
            dataTable.Columns.Add("Pkts", typeof(int));
            dataTable.Columns.Add("Pkt Errs", typeof(int));
            dataTable.Columns.Add("Tx Bits/s", typeof(String));
            dataTable.Columns.Add("Tx Bytes", typeof(int));
            dataTable.Columns.Add("Frame Size", typeof(int));
            dataTable.Columns.Add("Profile", typeof(int));

            DataColumn[] key = new DataColumn[1] { dataTable.Columns["BD Addr"] };
            dataTable.PrimaryKey = key;

            ds.AcceptChanges();
            return dataTable;
        }

        /// <summary>
        /// Copies every in-use slot into its row, matched by address; rows of slots freed by
        /// clearAll are left in the table.
        /// </summary>
        public void updateDataSet()
        {
            DataTable dataTable = dataSet.Tables["Runtime"];

            for (int i = 0; i < data.Length; i++)
            {
                if (String.IsNullOrEmpty(data[i].bdAddress) == false)
                {
                    Object[] values = { data[i].connected, data[i].bdAddress, data[i].channel, data[i].bitRateCurrentRx, data[i].nBytesTotalRx
                        , data[i].nErrorsRx, data[i].totalPacketsRx, data[i].nPacketErrsRx
                        , data[i].bitRateCurrentTx, data[i].nBytesTotalTx
                        , data[i].frameSize, data[i].profile};
                    // OverwriteChanges replaces the values of the row with the same address, and
                    // adds a row when none matches.
                    dataTable.LoadDataRow(values, LoadOption.OverwriteChanges);
                }
            }
            dataSet.AcceptChanges();
        }

        /// <summary>
        /// Scales to Gbps, Mbps or kbps with two decimals: 1500000 gives "1.50 Mbps", and 999999
        /// rounds to "1000.00 kbps". Below 1000 the value is printed unrounded, and 0 or less gives
        /// "0 bps".
        /// </summary>
        private String FormatBitRate(double bitCount)
        {
            String sReturnValue = "0 bps";
            if (bitCount >= 1000000000)
            {
                sReturnValue = String.Format("{0:##.00}", bitCount / 1000000000) + " Gbps";
            }
            else if (bitCount >= 1000000)
            {
                sReturnValue = String.Format("{0:##.00}", bitCount / 1000000) + " Mbps";
            }
            else if (bitCount >= 1000)
            {
                sReturnValue = String.Format("{0:##.00}", bitCount / 1000) + " kbps";
            }
            else if (bitCount > 0 && bitCount < 1000)
            {
                sReturnValue = bitCount.ToString() + " bps";
            }
            return sReturnValue;
        }

        /// <summary>
        /// Sends the same SEND_CONNECT_EVTS_CMD as start, synchronously, building it in
        /// edmPacketTx, the buffer the data write chain also uses. Write errors are swallowed, and
        /// replies arrive through the read chain.
        /// </summary>
        public void resendConnectEvent()
        {
            edmPacketTx.configureSendConnectEventsCmd();

            try
            {
                this.serialStream.Write(edmPacketTx.buf, 0, edmPacketTx.length + EdmPacket.HEADER_SIZE + EdmPacket.TAIL_SIZE);
                this.serialStream.Flush();
            }
            catch
            {

            }
        }
    }
}
