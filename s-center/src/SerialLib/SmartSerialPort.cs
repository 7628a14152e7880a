/*
 * Extends SerialPort with a receive mode that decides which DataReceived handler runs. In text
 * mode, arriving characters are appended to a buffer; in data mode, bytes are only counted.
 * WaitForString and WaitForBytes block on a static lock until a handler's PulseAll shows the text
 * or count they want, or a timeout passes. XModemSend switches the mode off, then pushes a stream
 * as 128-byte CRC blocks. GetMaxBaudRate probes which rate the port will open at. The lock is
 * shared by all instances, while each instance keeps its own buffer and count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;
using System.IO.Ports;

namespace SerialLib
{
    /// <summary>
    /// Reports the number of stream bytes in one acknowledged block: 128, or fewer for the last
    /// block.
    /// </summary>
    public class XModemSendEventArgs : EventArgs
    {
        public int sentBytes;

        public XModemSendEventArgs(int sentBytes)
        {
            this.sentBytes = sentBytes;
        }
    }

    public class SmartSerialPort : SerialPort
    {
        private const int XMODEM_ACK = 0x06;
        private const int XMODEM_NAK = 0x15;
        private const int XMODEM_EOT = 0x04;
        /// <summary>
        /// Static, so the waiters and handlers of every port instance serialize on one lock, and a
        /// PulseAll from any port wakes waiters on all of them.
        /// </summary>
        private static readonly object lockobj = new object();

        /// <summary>
        /// Mono's SerialPort never raises DataReceived and throws on setting DiscardNull.
        /// </summary>
        private static readonly bool mono = welranix.s_center.Utils.Mono;

        public delegate void XModemSendEventHandler(object sender, XModemSendEventArgs args);

        public event XModemSendEventHandler XModemSendEvent;

        protected virtual void OnXModemSend(XModemSendEventArgs args)
        {
            if (XModemSendEvent != null)
            {
                XModemSendEvent(this, args);
            }
        }

        /// <summary>
        /// Used by the WaitForString overloads that take no timeout; WaitForBytes has its own
        /// one-minute default.
        /// </summary>
        public TimeSpan DefaultWaitTime = new TimeSpan(0, 0, 30);

        /// <summary>
        /// Text collected by TextReceivedHandler. Each successful WaitForString removes everything
        /// through the end of its match, so text before a match is dropped with it.
        /// </summary>
        private readonly StringBuilder received = new StringBuilder(2 * 1024 * 1024);
        private Mode mode = Mode.NO_MODE;
        /// <summary>
        /// Bytes counted by ByteReceivedHandler; WaitForBytes resets it to 0 whenever it returns.
        /// </summary>
        private int readBytes;

        public SmartSerialPort() : base() { }
        public SmartSerialPort(System.ComponentModel.IContainer container) : base(container) { }
        public SmartSerialPort(string comport) : base(comport) {}
        public SmartSerialPort(string comport, int baudrate): base(comport, baudrate) { }
        public SmartSerialPort(string comport, int baudrate, Parity parity): base(comport, baudrate, parity) { }
        public SmartSerialPort(string comport, int baudrate, Parity parity, int databits): base(comport, baudrate, parity,
            databits) { }
        public SmartSerialPort(string comport, int baudrate, Parity parity, int databits, StopBits stopbits): base(comport,
            baudrate, parity, databits, stopbits) { }

        public SerialLib.Mode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                switchMode(value);
            }
        }

        /// <summary>
        /// Moves the DataReceived subscription from the current mode's handler to the new mode's
        /// handler, so at most one handler is attached. A request for the current mode changes
        /// nothing, so repeated calls never attach a handler twice.
        /// </summary>
        private SerialLib.Mode switchMode(SerialLib.Mode newMode)
        {
            switch (this.mode)
            {

                case Mode.NO_MODE:
                    switch (newMode)
                    {
                        case Mode.NO_MODE:
                            break;
                        case Mode.DATA_MODE:
                            // Removal later works with a fresh delegate, because delegates compare
                            // equal by target and method.
                            DataReceived += new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            break;
                        case Mode.TEXT_MODE:
                            DataReceived += new SerialDataReceivedEventHandler(TextReceivedHandler);
                            break;
                    }
                    break;

                case Mode.DATA_MODE:
                    switch (newMode)
                    {
                        case Mode.NO_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            break;
                        case Mode.TEXT_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            DataReceived += new SerialDataReceivedEventHandler(TextReceivedHandler);
                            break;
                    }
                    break;

                case Mode.TEXT_MODE:
                    switch (newMode)
                    {
                        case Mode.TEXT_MODE:
                            break;
                        case Mode.NO_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(TextReceivedHandler);
                            break;
                        case Mode.DATA_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(TextReceivedHandler);
                            DataReceived += new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            break;
                    }
                    break;
            }
            this.mode = newMode;
            return newMode;
        }

        public void TextMode(bool on)
        {
            if (on)
            {
                switchMode(Mode.TEXT_MODE);
            }
            else
            {
                switchMode(Mode.NO_MODE);
            }
        }

        public void CountDataMode(bool on)
        {
            if (on)
            {
                switchMode(Mode.DATA_MODE);
            }
            else
            {
                switchMode(Mode.NO_MODE);
            }
        }

        /// <summary>
        /// Declared with new, not override, so a call through a SerialPort reference skips this
        /// setup. Stale bytes in both directions are dropped. Zero bytes are kept, which binary
        /// XModem replies need; Mono keeps them anyway and throws on setting DiscardNull.
        /// </summary>
        new public void Open()
        {
            base.Open();

            this.DiscardInBuffer();
            this.DiscardOutBuffer();

            if (!mono)
            {
                this.DiscardNull = false;
            }
            this.DtrEnable = true;
        }

        new public void Close()
        {
            // Detaches the receive handler before closing, so the mode is always NO_MODE after
            // Close.
            this.Mode = Mode.NO_MODE;
            base.Close();
        }

        /// <summary>
        /// Tries 460800, 230400, 115200 and 57600 in that order and returns the first rate at which
        /// Open succeeds, or 57600 if none does. Example: if 460800 throws and 230400 opens, it
        /// returns 230400. A port that was open is reopened at its old rate, one that was closed
        /// stays closed, and either way the mode ends up NO_MODE.
        /// </summary>
        public int GetMaxBaudRate()
        {
            int origBaud = 0;
            int[] baudrates = { 460800, 230400, 115200, 57600 };
            int baudrate = 57600;

            if (base.IsOpen)
            {
                origBaud = base.BaudRate;
            }

            this.Close();

            foreach (int i in baudrates)
            {
                bool opened = true;

                try
                {
                    base.BaudRate = i;
                    this.Open();
                }
                catch (Exception)
                {
                    opened = false;
                }
                if (opened == true)
                {
                    this.Close();
                    baudrate = i;
                    break;
                }
            }

            if (origBaud > 0)
            {
                base.BaudRate = origBaud;
                this.Open();
            }
            return baudrate;
        }

        public bool WaitForString(string str)
        {
            string matchedString;
            return WaitForString(str, this.DefaultWaitTime, false, out matchedString);
        }

        public bool WaitForString(string str, bool regexp)
        {
            string matchedString;
            return WaitForString(str, this.DefaultWaitTime, regexp, out matchedString);
        }

        public bool WaitForString(string str, TimeSpan timeout, bool regexp)
        {
            string matchedString;
            return WaitForString(str, timeout, regexp, out matchedString);
        }

        public bool WaitForString(string str, TimeSpan timeout, bool regexp, out string stringmatch)
        {
            return WaitForString(str, timeout, regexp, RegexOptions.None, out stringmatch);
        }

        /// <summary>
        /// Plain strings are escaped, so "a.b" matches only literally. Matching ignores case and
        /// uses Multiline plus any extra options. On a match, the matched text goes to stringmatch;
        /// on timeout the method returns false and stringmatch stays null.
        /// </summary>
        public bool WaitForString(string str, TimeSpan timeout, bool regexp, RegexOptions opt, out string stringmatch)
        {
            bool retValue = false;
            DateTime time = System.DateTime.Now.Add(timeout);
            stringmatch = null;
            Regex r;
            if (regexp)
            {
                r = new Regex(str, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | opt);
            }
            else
            {
                r = new Regex(Regex.Escape(str), RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | opt);
            }

            lock (lockobj)
            {
                // The loop runs until 100 ms past the deadline. In that window Wait is no longer
                // called, so the buffer is re-tested repeatedly until the margin ends.
                while (!retValue && System.DateTime.Now < time + new TimeSpan(0, 0, 0, 0, 100))
                {
                    Match match = r.Match(received.ToString());
                    if (match.Success)
                    {
                        retValue = true;
                        // Example: buffer "xxOK\r\nyy" with "ok" found at index 2 removes 4 chars
                        // and leaves "\r\nyy".
                        received.Remove(0, match.Index + match.Length);
                        stringmatch = match.Value;
                    }
                    else if (mono && this.BytesToRead > 0)
                    {
                        // No handler appends under Mono, so the waiter reads what has arrived.
                        received.Append(this.ReadExisting());
                    }
                    else
                    {
                        TimeSpan remainingTime = time.Subtract(System.DateTime.Now);
                        if (remainingTime > System.TimeSpan.Zero)
                        {
                            // Wait releases lockobj so the handler can append, and each append's
                            // PulseAll retests the pattern. Under Mono it only paces the polling.
                            System.Threading.Monitor.Wait(lockobj, mono ? new TimeSpan(0, 0, 0, 0, 50) : remainingTime);
                        }
                    }
                }
            }
            return retValue;
        }

        public bool WaitForBytes(int numOfBytes)
        {
            return WaitForBytes(numOfBytes, new TimeSpan(0, 1, 0));
        }

        /// <summary>
        /// Succeeds only when the running count equals numOfBytes exactly at a check. If one read
        /// overshoots, for example 2048 bytes arriving while waiting for 100, the count never
        /// matches and the call times out.
        /// </summary>
        public bool WaitForBytes(int numOfBytes, TimeSpan timeout)
        {
            DateTime time = System.DateTime.Now.Add(timeout);
            bool retValue = false;

            while (!retValue && System.DateTime.Now < time + new TimeSpan(0, 0, 0, 0, 100))
            {
                lock (lockobj)
                {
                    if (readBytes == numOfBytes)
                    {
                        retValue = true;
                        readBytes = 0;
                    }
                    else
                    {
                        TimeSpan remainingTime = time.Subtract(System.DateTime.Now);
                        if (remainingTime > System.TimeSpan.Zero)
                        {
                            System.Threading.Monitor.Wait(lockobj, remainingTime);
                        }
                    }
                }
            }
            readBytes = 0;
            return retValue;
        }

        /// <summary>
        /// Reads up to 2048 bytes per event and keeps only their count, discarding the content.
        /// Exceptions are swallowed, so a failed read does not reach the event thread.
        /// </summary>
        private void ByteReceivedHandler(object o, SerialDataReceivedEventArgs args)
        {
            try
            {
                lock (lockobj)
                {
                    int bytes;
                    const int size = 2048;
                    byte[] buffer = new byte[size];
                    bytes = this.Read(buffer, 0, buffer.Length);
                    this.readBytes += bytes;
                    System.Threading.Monitor.PulseAll(lockobj);
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Reads the available characters outside the lock, then appends them and pulses under it;
        /// Eof and other event types add nothing.
        /// </summary>
        private void TextReceivedHandler(object o, SerialDataReceivedEventArgs args)
        {
            try
            {
                switch (args.EventType)
                {
                    case SerialData.Chars:
                        int size = this.BytesToRead;
                        if (size > 0)
                        {
                            int bytes;
                            char[] buffer = new char[size];
                            try
                            {
                                bytes = this.Read(buffer, 0, size);
                                // Trims to the count actually read, which can be smaller than
                                // BytesToRead when a character takes more than one byte.
                                char[] sPortData = new char[bytes];
                                Array.Copy(buffer, sPortData, bytes);
                                lock (lockobj)
                                {
                                    received.Append(sPortData);
                                    System.Threading.Monitor.PulseAll(lockobj);
                                }
                            }
                            catch (Exception)
                            {}
                        }
                        break;

                    case SerialData.Eof:
                        break;
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Sends the stream as XModem-CRC blocks: SOH, sequence number, its complement, 128 data
        /// bytes, then the CRC high byte and low byte. After skipping any 'C' bytes, a reply other
        /// than ACK ends the send with false. After the last block, EOT must be ACKed. The input
        /// stream is closed in every case through the BufferedStream wrapper.
        /// </summary>
        public bool XModemSend(Stream inputStream)
        {
            BufferedStream stream = new BufferedStream(inputStream);
            try
            {
                // Switches to NO_MODE, detaching either handler, so neither consumes the reply
                // bytes that ReadAsByte must see.
                this.TextMode(false);

                byte sequenceNumber = 1;
                byte[] buffer = new byte[128 + 5];

                int count = stream.Read(buffer, 3, 128);
                while (count > 0)
                {
                    buffer[0] = 0x01; // SOH
                    buffer[1] = sequenceNumber;
                    // Block 1 sends 0x01 then 0xFE. The byte wraps from 255 to 0, giving 0x00 then
                    // 0xFF.
                    buffer[2] = (byte)(0xff - sequenceNumber);

                    ushort crc = xmodemCalcrc(buffer, 3, 128);

                    buffer[buffer.Length - 2] = (byte)((crc >> 8) & 0xFF);
                    buffer[buffer.Length - 1] = (byte)(crc & 0xFF);

                    Write(buffer);

                    byte response = this.ReadAsByte();
                    // 'C' is the receiver's request for CRC mode; extra ones can arrive before the
                    // ACK and are skipped.
                    while (response == 'C')
                    {
                        response = this.ReadAsByte();
                    }

                    if (response != XMODEM_ACK)
                    {
                        return false;
                    }

                    OnXModemSend(new XModemSendEventArgs(count));

                    sequenceNumber++;
                    // Clearing the whole buffer zero-pads a short final block, so the CRC and the
                    // length still cover 128 bytes.
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        buffer[i] = 0x00;
                    }
                    count = stream.Read(buffer, 3, 128);
                }

                buffer = new byte[] { XMODEM_EOT };
                this.Write(buffer);
                return this.ReadAsByte() == XMODEM_ACK;
            }
            catch
            {
                return false;
            }
            finally
            {
                stream.Close();
            }
        }

        protected virtual void Write(byte[] buffer)
        {
            Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Blocks up to ReadTimeout; a TimeoutException reaches XModemSend's catch and makes it
        /// return false.
        /// </summary>
        protected virtual byte ReadAsByte()
        {
            return (byte)ReadByte();
        }

        /// <summary>
        /// CRC-16 with polynomial 0x1021 (4129), initial value 0, most significant bit first, as
        /// XModem-CRC uses. Each byte is XORed into the high byte, then eight shift steps XOR in
        /// the polynomial whenever the top bit (32768) was set. The standard check input
        /// "123456789" gives 0x31C3.
        /// </summary>
        private ushort xmodemCalcrc(byte[] buffer, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < count + offset; ++i)
            {
                crc = (ushort)(crc ^ (ushort)((ushort)buffer[i] << 8));
                for (ushort j = 0; j < 8; ++j)
                {
                    if ((crc & 32768) > 0)
                    {
                        crc = (ushort)((crc << 1) ^ 4129);
                    }
                    else
                    {
                        crc = (ushort)(crc << 1);
                    }
                }
            }
            return (ushort)(crc & 65535);
        }
    }
}
