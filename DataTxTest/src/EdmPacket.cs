/*
 * Builds and parses the framed packets exchanged with the module over the serial stream: a 0xAA
 * start byte, a two-byte big-endian length, a two-byte type, the body, and a 0x55 stop byte, where
 * length counts the type plus the body. A receiver appends bytes to buf and raises nBytes, then
 * calls headerValid to drop bytes until a usable start byte is found, and valid once nBytes covers
 * the whole frame. The property getters read fields at fixed offsets in buf, and the configure
 * methods write a whole outgoing frame in place. Per-channel dictionaries keep a running byte
 * sequence, so successive data packets on a channel continue where the last one ended, both when
 * sending and when checking.
 */
using System;

namespace DataTxTest
{
    class EdmPacket
    {
        /// <summary>
        /// Shared UTF-8 encoder for atCmd and configureAtCmdReq.
        /// </summary>
        private System.Text.UTF8Encoding utf8 = null;

        /// <summary>
        /// Holds one frame starting at index 0; nBytes says how many of its bytes have arrived so
        /// far.
        /// </summary>
        public byte[] buf;
        public int nBytes;

        private int nErrors;
        /// <summary>
        /// Next sequence value to send on each channel, keyed by channel number; used only when
        /// packet check is off.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> nDataIndexTx;
        /// <summary>
        /// Next value expected on each channel when receiving; the receive-side counterpart of
        /// nDataIndexTx.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> nDataIndexRx;
        private bool bPktCheck;

        public const int CONNECT_EVT = 0x11;
        public const int DISCONNECT_EVT = 0x21;
        public const int DATA_EVT = 0x31;
        public const int DATA_CMD = 0x36;
        public const int AT_CMD_REQ = 0x44;
        public const int AT_CMD_CNF = 0x45;
        public const int AT_CMD_EVT = 0x41;
        public const int SEND_CONNECT_EVTS_CMD = 0x56;
        public const int START_EVT = 0x71;

        /// <summary>
        /// Start byte plus two length bytes. The frame's total size is always length + HEADER_SIZE
        /// + TAIL_SIZE.
        /// </summary>
        public const int HEADER_SIZE = 3;
        public const int TAIL_SIZE = 1;

        // Packet Info
        private const byte START_BYTE = 0xaa;
        private const byte STOP_BYTE = 0x55;
        private const int TYPE_SIZE = 2;
        private const int CHANNEL_SIZE = 1;
        private const int BD_ADDR_SIZE = 6;
        /// <summary>
        /// Offsets are counted from buf[0] and match a CONNECT_EVT: channel at 5, profile at 7, six
        /// address bytes at 8..13, frame size at 14..15.
        /// </summary>
        private const int CHANNEL_OFFSET = 5;
        private const int PROFILE_SIZE_OFFSET = 7;
        private const int BD_ADDR_OFFSET = 8;
        private const int FRAME_SIZE_OFFSET = 14;

        // Data Info
        private const int DATA_HEADER_SIZE = 0x3;
        private const int DATA_TAIL_SIZE = 0x0;
        private const int DATA_OFFSET = 0x6;

        // AT Command Info
        private const int AT_CMD_HEADER_SIZE = 0x2;
        private const int AT_CMD_TAIL_SIZE = 0x0;
        private const int AT_CMD_OFFSET = 0x5;

        /// <summary>
        /// maxSize is the largest frame the buffer can hold, and headerValid rejects any declared
        /// length whose frame would not fit. The byte cast fills the buffer with 0, 1, 2 and so on,
        /// modulo 256.
        /// </summary>
        public EdmPacket(int maxSize)
        {
            nErrors = 0;
            nBytes = 0;

            buf = new byte[maxSize];

            nDataIndexTx = new System.Collections.Generic.Dictionary<int, int>();
            nDataIndexRx = new System.Collections.Generic.Dictionary<int, int>();
            for (int i = 0; i < maxSize; i++)
            {
                buf[i] = (byte)i;
            }

            utf8 = new System.Text.UTF8Encoding();
        }

        /// <summary>
        /// Sets nBytes to 0 so the next read lands at buf[0]; the sequence state in the
        /// dictionaries is kept.
        /// </summary>
        public void clear()
        {
            nBytes = 0;
            buf.Initialize();
        }

        /// <summary>
        /// Forgets every channel's receive and transmit sequence, so both ends begin again from 0.
        /// </summary>
        public void reset()
        {
            nDataIndexRx.Clear();
            nDataIndexTx.Clear();
        }

        /// <summary>
        /// Returns true once buf starts with a start byte, at least HEADER_SIZE bytes are present
        /// and the declared frame fits in buf. It returns false only when fewer than HEADER_SIZE
        /// bytes remain, so the caller reads more. Example: [0x00, 0xAA, 0x00, 0x05] with nBytes 4
        /// shifts out one byte (nErrors becomes 1), leaving length 5 and a 9-byte frame.
        /// </summary>
        public bool headerValid()
        {
            bool bPass = false;

            while (nBytes >= HEADER_SIZE && !bPass)
            {
                // Drops leading bytes one at a time, shifting the rest down, until buf[0] is a
                // start byte or nothing is left. Each dropped byte counts in nErrors.
                while (buf[0] != START_BYTE && nBytes > 0)
                {
                    for (int i = 0; i < (nBytes - 1); i++)
                    {
                        buf[i] = buf[i + 1];
                    }
                    nBytes--;
                    nErrors++;
                }

                if (nBytes >= HEADER_SIZE)
                {
                    if ((length + HEADER_SIZE + TAIL_SIZE) <= buf.Length)
                    {
                        bPass = true;
                    }
                    else
                    {
                        // Spoils the start byte so the next pass discards it and looks for a later
                        // start byte.
                        buf[0] = (byte)(START_BYTE + 1);
                    }
                }
            }

            return bPass;
        }

        /// <summary>
        /// True only when nBytes equals the declared frame size and the last byte is STOP_BYTE.
        /// Holding fewer bytes gives false with buf untouched, so the caller can read the rest.
        /// </summary>
        public bool valid()
        {
            bool bPass = false;

            bPass = headerValid();

            if (bPass)
            {
                if ((length + HEADER_SIZE + TAIL_SIZE) == nBytes)
                {
                    if (buf[nBytes - 1] == STOP_BYTE)
                    {
                        bPass = true;
                    }
                    else
                    {
                        // A wrong stop byte means the frame was misaligned. Spoiling buf[0] makes
                        // headerValid shift to the next start byte, and the result is false either
                        // way, so the caller reads again from the new nBytes.
                        buf[0] = (byte)(START_BYTE + 1);

                        bPass = headerValid();
                        bPass = false;
                    }
                }
                else
                {
                    bPass = false;
                }
            }

            return bPass;
        }

        public int totalPacketLength
        {
            get
            {
                return length + HEADER_SIZE + TAIL_SIZE;
            }
        }

        /// <summary>
        /// The getter reads 12 bits because the high nibble of buf[1] is masked off, so it returns
        /// at most 4095; for example buf[1] 0x01 and buf[2] 0x2C give 300. The setter writes all 16
        /// bits of value.
        /// </summary>
        public int length
        {
            get
            {
                return ((buf[1] << 8) & 0x0f00) + (buf[2] & 0xff);
            }
            set
            {
                buf[1] = (byte)(((value) & 0xff00) >> 8);
                buf[2] = (byte)((value) & 0xff);
            }
        }

        public int type
        {
            get
            {
                // Big-endian: buf[3] 0x00 and buf[4] 0x31 give DATA_EVT.
                return ((buf[3] << 8) & 0xff00) + buf[4];
            }
            set
            {
                buf[3] = (byte)(((value) & 0xff00) >> 8);
                buf[4] = (byte)((value) & 0xff);
            }
        }

        public int channel
        {
            get
            {
                return buf[CHANNEL_OFFSET];
            }
            set
            {
                buf[CHANNEL_OFFSET] = (byte)value;
            }
        }

        /// <summary>
        /// Returns the six bytes from buf[8] as twelve uppercase hex digits in buffer order;
        /// concatenating onto null yields just the first pair.
        /// </summary>
        public string bdAddress
        {
            get
            {
                 string bda = null;

                 for (int i = 0; i < BD_ADDR_SIZE; i++)
                 {
                    bda += buf[BD_ADDR_OFFSET + i].ToString("X2");
                 }

                 return bda;
            }
        }

        public int frameSize
        {
            get
            {
                // Read the same 12-bit way as length.
                return ((buf[FRAME_SIZE_OFFSET] <<8) & 0x0f00) + (buf[FRAME_SIZE_OFFSET+1] & 0xff);
            }
        }

        public int profile
        {
            get
            {
                return buf[PROFILE_SIZE_OFFSET];
            }
        }

        /// <summary>
        /// Payload bytes of a data frame, which is length less the type and channel; for example
        /// length 23 gives 20.
        /// </summary>
        public int dataLen
        {
            get
            {
                return (length - DATA_HEADER_SIZE);
            }
        }

        public string atCmd
        {
            get
            {
                // The text byte count is length less the two type bytes.
                int dataLen = length - (AT_CMD_HEADER_SIZE);

                return utf8.GetString(buf, AT_CMD_OFFSET, dataLen);
            }
        }

        /// <summary>
        /// Counts bad payload bytes of a DATA_EVT; any other type returns 0. Profiles 8 and 9 carry
        /// six 0xAB bytes, six 0xCD bytes, a packet count at 12, and a ramp from 13. Other profiles
        /// with packet check carry a count at 0 and a ramp from 1. Without packet check the whole
        /// payload is a running 0..255 sequence that continues across the channel's packets.
        /// </summary>
        public int getDataErrs(int profile, bool pktCheck)
        {

            int numErrs = 0;
            byte expectedVal = 0;
            int iStart = 0;

            if (type == DATA_EVT)
            {
                // The first 12 payload bytes are checked against the fixed markers whatever
                // pktCheck is; the ramp from byte 13 is checked only when pktCheck is set.
                if ((profile == 0x8) || (profile == 0x9))
                {
                    // expectedVal starts from the received byte itself, so the first ramp byte can
                    // never count as an error.
                    expectedVal = buf[DATA_OFFSET + 13];
                    iStart = 13;

                    for (int i = 0; i < 6; i++)
                    {
                        if (buf[(DATA_OFFSET + i)] != 0xAB)
                        {
                            numErrs++;
                        }
                    }

                    for (int i = 0; i < 6; i++)
                    {
                        if (buf[(DATA_OFFSET + 6 + i)] != 0xCD)
                        {
                            numErrs++;
                        }
                    }
                }
                else
                {
                    if (pktCheck == true)
                    {
                        expectedVal = buf[DATA_OFFSET + 1];
                        iStart = 0x1;
                    }
                }

                if (pktCheck == true)
                {
                    for (int i = iStart; i < dataLen; i++)
                    {
                        // On a mismatch expectedVal jumps to the received value, so one altered
                        // run costs one error: a ramp 1,2,3,9,10 counts one error at 9 and then
                        // expects 10. Being a byte, expectedVal wraps from 255 to 0 just as the
                        // sent ramp does.
                        if (expectedVal != buf[(DATA_OFFSET + i)])
                        {
                            numErrs++;
                            expectedVal = buf[(DATA_OFFSET + i)];   // Move need to catch up
                        }

                        expectedVal++; // Expecting sequence number.
                    }
                }
                else
                {

                    int val = 0;

                    // Each channel's sequence carries over between its packets and wraps 255 to 0
                    // in step with the transmit side.
                    if (nDataIndexRx.ContainsKey(channel) == true)
                    {
                        val = nDataIndexRx[channel];
                    }

                    // Example: with no saved value, a 300-byte payload must read 0..255 then
                    // 0..43, and 44 is saved as the first value expected on this channel's next
                    // packet.
                    for (int i = 0; i < dataLen; i++)
                    {
                        if (val != buf[(DATA_OFFSET + i)])
                        {
                            numErrs++;
                        }

                        val++;
                        if (val > 255)
                        {
                            val = 0;
                        }
                    }
                    nDataIndexRx[channel] = val;
                }
            }

            return numErrs;
        }

        /// <summary>
        /// Reads the sender's packet counter from where configureDataCmd writes it: payload byte 12
        /// for profiles 8 and 9, byte 0 otherwise. Any type but DATA_EVT gives 0.
        /// </summary>
        public byte getPacketCnt(int profile)
        {
            byte count = 0;
            if (type == DATA_EVT)
            {
                if ((profile == 0x8) || (profile == 0x9))
                {
                    count = buf[DATA_OFFSET + 12];
                }
                else
                {
                    count = buf[DATA_OFFSET];
                }
            }

            return count;
        }

        /// <summary>
        /// Fills buf with a whole DATA_CMD frame for the channel with dataLen payload bytes, laid
        /// out the way getDataErrs and getPacketCnt read a DATA_EVT on the other side. length
        /// becomes dataLen + 3, and the stop byte lands at buf[dataLen + 6].
        /// </summary>
        public void configureDataCmd(int profile, int dataLen, byte channel, byte packetCnt, bool packetCheck)
        {
            if ((profile != 0x8 ) && (profile != 0x9))
            {
                buf[0] = START_BYTE;
                this.length = dataLen + DATA_HEADER_SIZE;
                this.type = DATA_CMD;
                this.channel = channel;

                if (packetCheck == true)
                {
                    // The same byte is set again two lines down.
                    buf[DATA_OFFSET] = packetCnt;

                    for (int i = 1; i < dataLen; i++)
                    {
                        // The ramp is the low byte of the index, so it runs 1..255, 0, 1 and so
                        // on, matching the receive check that each byte is one more than the last.
                        buf[DATA_OFFSET + i] = (byte)(i);
                    }
                    buf[DATA_OFFSET] = packetCnt;
                }
                else
                {
                    // Without packet check the payload continues this channel's running sequence,
                    // wrapping 255 to 0, and saves where it ended for the next packet; getDataErrs
                    // keeps the same count on receive.
                    int val = 0;

                    // Use Channel Number
                    if (nDataIndexTx.ContainsKey(channel) == true)
                    {
                        val = nDataIndexTx[channel];
                    }

                    for (int i = 0; i < dataLen; i++)
                    {
                        buf[DATA_OFFSET + i] = (byte)val;
                        val++;

                        if (val > 255)
                        {
                            val = 0;
                        }
                    }
                    nDataIndexTx[channel] = val;
                }
                buf[length + HEADER_SIZE] = STOP_BYTE;
            }
            else
            {
                buf[0] = START_BYTE;
                this.length = dataLen + DATA_HEADER_SIZE;
                this.type = DATA_CMD;
                this.channel = channel;

                // Profiles 8 and 9 always carry the markers, the counter and the ramp, whatever
                // packetCheck is.
                for (int i = 0; i < 6; i++)
                {
                    buf[DATA_OFFSET + i] = 0xAB;
                }

                for (int i = 0; i < 6; i++)
                {
                    buf[DATA_OFFSET + 6 + i] = 0xCD;
                }

                buf[DATA_OFFSET + 12] = packetCnt;

                for (int i = 13; i < dataLen; i++)
                {
                    buf[DATA_OFFSET + i] = (byte)(i);
                }

                buf[length + HEADER_SIZE] = STOP_BYTE;
            }
        }

        public void configureSendConnectEventsCmd()
        {
            // Frame with a type and no body: AA 00 02 00 56 55, six bytes.
            this.buf[0] = START_BYTE;
            this.length = TYPE_SIZE;
            this.type = SEND_CONNECT_EVTS_CMD;

            buf[length + HEADER_SIZE] = STOP_BYTE;
        }

        public void configureAtCmdReq(String atCmd)
        {
            // Frames the text as an AT_CMD_REQ, and length uses the UTF-8 byte count rather than
            // the character count. For example "AT\r" is 3 bytes, so length is 5 and the 9-byte
            // frame has its stop byte at buf[8].
            int dataLen = utf8.GetByteCount(atCmd);
            byte[] utf8Data = new byte[dataLen];
            utf8.GetBytes(atCmd, 0, atCmd.Length, utf8Data, 0);

            this.buf[0] = START_BYTE;
            this.length = dataLen + AT_CMD_HEADER_SIZE;
            this.type = AT_CMD_REQ;

            for (int i = 0; i < dataLen; i++)
            {
                buf[AT_CMD_OFFSET + i] = utf8Data[i];
            }

            buf[length + HEADER_SIZE] = STOP_BYTE;
        }
    }
}
