/*
 * Exchanges AT commands and data with a module over a stream, a UDP client or both, optionally
 * wrapping traffic in EDM packets. Outbound EDM data is cut into per-channel frames sized from
 * connect events, while inbound bytes collect in preEdmBuffer until EdmDecode parses a packet.
 * postEdmBuffer holds bytes ready for callers: packet overshoot, reply leftovers, or everything
 * left when EDM is abandoned; the chunk readers drain it before touching the stream. The private
 * Read gathers reply text until an end marker or timeout, trims it to the command's echo, and
 * pushes the rest back for later reads. CommandTerminator and ResponseFormatter stand in for CR
 * and LF on the wire, in both directions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace welranix.s_center
{
    public class Spa
    {
        /// <summary>
        /// End markers the private Read searches for; the OK and ERROR markers need CR LF on both
        /// sides, and BootResponse is matched case-insensitively anywhere in the text.
        /// </summary>
        private const string ErrorResponse = "\r\nERROR\r\n";
        private const string OkResponse = "\r\nOK\r\n";
        private const string StartupResponse = "\r\n+STARTUP\r\n";
        private const string BootResponse = "boot";

        /// <summary>
        /// Used only when the udp flag is set, and must be assigned before any write or read; Send
        /// is called without an endpoint, so the client has to be connected.
        /// </summary>
        public UdpClient UdpClient;
        /// <summary>
        /// Passed by ref to Receive, so after each datagram it holds that datagram's sender.
        /// </summary>
        public IPEndPoint UdpSender;
        /// <summary>
        /// In UDP mode the private Write sends a datagram and then still writes to the stream if
        /// one is given, and ReadRaw takes whole datagrams instead of stream reads.
        /// </summary>
        private readonly bool udp;

        /// <summary>
        /// Gets reply bytes from the private Read: each raw chunk in advanced mode, otherwise the
        /// trimmed reply once.
        /// </summary>
        public OnReadHandler OnRead;
        public event DataChannelChangedHandler DataChannelChanged;

        private readonly UTF8Encoding utf8;
        private bool extendedDataMode;
        /// <summary>
        /// preEdmBuffer keeps raw inbound bytes until a full packet parses; postEdmBuffer keeps
        /// bytes already unpacked or pushed back, and reads serve those first.
        /// </summary>
        private ArrayBuffer<byte> preEdmBuffer;
        private ArrayBuffer<byte> postEdmBuffer;

        public bool ExtendedDataMode
        {
            get
            {
                return extendedDataMode;
            }
            set
            {
                // Every toggle drops all channel frame sizes, and the bytes that waited for a
                // frame, such as a plain reply to a probe in EDM. The sizes only come back from
                // connect events decoded in EdmDecode, so call RefreshFrameSizes after switching
                // EDM on.
                extendedDataMode = value;
                FrameSizes.Clear();
                preEdmBuffer.Clear();
            }
        }

        /// <summary>
        /// Maps a channel byte to the largest payload one data packet may carry; Repackage turns
        /// writes to a channel with no entry into an empty byte array.
        /// </summary>
        public Dictionary<byte, int> FrameSizes { get; private set; }

        public delegate void DataChannelChangedHandler();

        /// <summary>
        /// Init Spa object with a TCP connection to UCI server
        /// </summary>
        public Spa()
            : this(false)
        {
        }

        /// <summary>
        /// Init Spa object with a UDP connection to UCI server
        /// </summary>
        /// <param name="udp"></param>
        public Spa(bool udp)
        {
            utf8 = new UTF8Encoding();
            this.udp = udp;
            // Both buffers hold 65536 bytes; if preEdmBuffer fills up without yielding a packet,
            // the readers give up on EDM.
            preEdmBuffer = new ArrayBuffer<byte>(65536);
            postEdmBuffer = new ArrayBuffer<byte>(65536);

            CommandTerminator = '\r';
            ResponseFormatter = '\n';

            FrameSizes = new Dictionary<byte, int>();
            // Set through the property so its setter runs, which is why FrameSizes and both
            // buffers must already exist at this point.
            ExtendedDataMode = false;
        }

        /// <summary>
        /// Set char used by S*centre to send commands to DUT/module
        /// </summary>
        /// <param name="cr"></param>
        public void SetCommandTerminator(string cr)
        {
            // The argument is a decimal character code, so "13" gives '\r'; text that is not a
            // number makes int.Parse throw, and codes outside 0 to 255 are refused.
            int cha = int.Parse(cr);

            if (cha < 0 || cha > 255)
                throw new Exception("Invalid CR character");

            CommandTerminator = (char)cha;
        }

        /// <summary>
        /// Set char used by S*centre to read responses from DUT/module
        /// </summary>
        /// <param name="lf"></param>
        public void SetResponseFormatter(string lf)
        {
            // Parsed the same way as the terminator; "10" gives '\n'.
            int cha = int.Parse(lf);

            if (cha < 0 || cha > 255)
                throw new Exception("Invalid LF character");

            ResponseFormatter = (char)cha;
        }

        private void Write(System.IO.Stream stream, byte[] buffer, int length)
        {
            // UDP and stream writes are not exclusive: the datagram goes first, and the stream is
            // still written and flushed when non-null.
            if (udp)
                UdpClient.Send(buffer, length);

            if (stream == null)
                return;

            stream.Write(buffer, 0, length);
            stream.Flush();
        }

		/// <summary>
		/// Write data asynchronously, calling a callback on completion.
		/// </summary>
		public void WriteDataAsync(System.IO.Stream stream, byte channel, byte[] buffer, int length, Action<byte> callback)
		{
			// In EDM the buffer is replaced by its framed packets, and a channel with no frame
			// size yields a zero-length write. The callback gets the channel on completion even
			// when EndWrite throws, since errors are swallowed.
			if (ExtendedDataMode)
			{
				buffer = Repackage(channel, buffer, length);
				length = buffer.Length;
			}

			stream.BeginWrite(buffer, 0, length, result =>
			{
				try
				{
					stream.EndWrite(result);
				}
				catch
				{
				}

				callback(channel);
			}, null);
		}

		private byte[] Repackage(byte channel, byte[] buffer, int length)
		{
			// Worked case: frameSize 1000 and length 2500 give two full packets plus a 500-byte
			// one, so bufferLength is 2 * 1007 + 507 = 2521, with the last packet at offset 2014.
			// The sizing assumes each packet adds 7 bytes around its payload.
			var frameSize = FrameSizes.ContainsKey(channel) ? FrameSizes[channel] : 0;

			if (frameSize == 0)
				return new byte[0];

			// A payload that fits in one frame skips the splitting; the length overload takes just
			// the first length bytes of buffer.
			if (length <= frameSize)
				return EdmPacket.DataCommand(channel, buffer, length).ToBytes();

			var fullPayloadsCount = length / frameSize;
			var lastPayloadLength = length % frameSize;
			var lastPayload = lastPayloadLength > 0;

			var bufferLength = fullPayloadsCount * (frameSize + 7);

			if (lastPayload)
				bufferLength += lastPayloadLength + 7;

			var fullPayloads = new byte[bufferLength];

			for (var i = 0; i < fullPayloadsCount; i++)
			{
				var fullPayload = new byte[frameSize];

				Buffer.BlockCopy(buffer, frameSize*i, fullPayload, 0, frameSize);

				fullPayload = EdmPacket.DataCommand(channel, fullPayload).ToBytes();

				// Packet i lands at i times the packet length, which matches the frameSize + 7
				// stride used to size the array.
				Buffer.BlockCopy(fullPayload, 0, fullPayloads, i*fullPayload.Length, fullPayload.Length);
			}

			if (!lastPayload)
				return fullPayloads;

			var lastPayloadBytes = new byte[lastPayloadLength];

			Buffer.BlockCopy(buffer, frameSize*fullPayloadsCount, lastPayloadBytes, 0, lastPayloadLength);

			lastPayloadBytes = EdmPacket.DataCommand(channel, lastPayloadBytes).ToBytes();

			Buffer.BlockCopy(lastPayloadBytes, 0, fullPayloads, (frameSize + 7)*fullPayloadsCount,
				lastPayloadBytes.Length);

			return fullPayloads;
		}

        public void Write(System.IO.Stream stream, string command, byte channel = 0)
		{
			// The two replacements run in sequence, so with ResponseFormatter '\r' and
			// CommandTerminator '\n', "AT\r\n" becomes "AT\r\r" and then "AT\n\n".
			if (CommandTerminator != '\r' || ResponseFormatter != '\n')
			{
				command = command.Replace('\n', ResponseFormatter);
				command = command.Replace('\r', CommandTerminator);
			}

		    // A file target gets the command as a trimmed text line with the writer's newline,
		    // bypassing UDP and EDM framing.
		    if (stream is System.IO.FileStream)
		    {
                var writer = new System.IO.StreamWriter(stream, System.Text.Encoding.UTF8);
		        writer.WriteLine(command.Trim());
		        writer.Flush();
		        return;
		    }

		    var bytes = utf8.GetBytes(command);
            // Over UDP the plain UTF-8 bytes go out as a datagram, with no EDM encoding even when
            // EDM is on.
            if (udp)
                Write(null, bytes, bytes.Length);
            else if (stream != null)
			{
				if (ExtendedDataMode)
				{
					// Text starting with "at" becomes an AT request packet, and any other text is
					// framed as data on the channel.
					bytes = EdmEncode(command, channel);
				}
				Write(stream, bytes, bytes.Length);
			}
		}

        public void Write(System.IO.Stream stream, byte[] data, byte channel = 0)
        {
            // Unlike the string overload, this one does not check the udp flag itself, so in UDP
            // mode the private Write sends the datagram and also writes the stream.
            if (ExtendedDataMode) 
            {
               
                data = Repackage(channel, data, data.Length);
            }

            Write(stream, data, data.Length);
        }

        public bool Write(System.IO.Stream stream, byte[] rawCommand, out string response)
        {
            // The reply is read with an empty command string, so no echo is cut off, and the
            // timeout is 5 seconds.
            var raw = ExtendedDataMode ? EdmPacket.AtRequest(rawCommand).ToBytes() : rawCommand;

            Write(stream, raw, raw.Length);

            response = "";

            return Read(stream, "", ref response, 5);
        }

        public virtual bool Write(System.IO.Stream stream, string command, out string response)
        {
            response = "";

            // Returns false before writing only when there is neither UDP nor a stream. Write
            // errors are swallowed, so a failed send surfaces as the "Timeout" exception from
            // Read.
            if (!udp && stream == null)
                return false;

            try
            {
                Write(stream, command);
            }

            catch
            {
            }

            if (stream is System.IO.FileStream)
                return true;

            // Timeouts are in seconds. The default is 2, commands containing UBTG or AT+UBTACLC
            // get 10, and AT+UBTND, AT+UBTI or AT+UWSCAN get 20. The checks upper-case the command
            // first, so lower-case commands match too.
            var timeout = 2;

            if (command.ToUpper().Contains("+++"))
                timeout = 2;

            if (command.ToUpper().Contains("UBTG"))
                timeout = 10;

            if (command.ToUpper().Contains("AT+UBTACLC"))
                timeout = 10;

            if (command.ToUpper().Contains("AT+UBTND"))
                timeout = 20;
            else if (command.ToUpper().Contains("AT+UBTI"))
                timeout = 20;
            else if (command.ToUpper().Contains("AT+UWSCAN"))
                timeout = 20;

            return Read(stream, command, ref response, timeout);
		}

		/// <summary>Read some inbound bytes.</summary>
        public int Read(System.IO.Stream stream, byte[] buffer, int offset)
        {
            // Pending bytes are served first and end the call, up to the space left after offset;
            // the stream is not touched in that call.
            if (postEdmBuffer.Count > 0)
            {
                var length = Math.Min(buffer.Length - offset, postEdmBuffer.Count);
                for (var i = 0; i < length; i++)
                    buffer[offset + i] = postEdmBuffer.Poll();
                return length;
            }

			if (!ExtendedDataMode)
				return ReadRaw(stream, buffer, offset);

			// If got, return here
			byte dummy;
			// EdmDecode returns -1 when no packet parses, the copied length for data or AT
			// packets, and 0 when it consumed a control packet, so a 0 here means "call again".
			var gotLength = EdmDecode(buffer, offset, out dummy);
			if (gotLength > -1)
				return gotLength;

			// Gone too far, EDM unpacking messed up.
			// Give up and go raw
			if (preEdmBuffer.Count == preEdmBuffer.Capacity)
			{
				// A full preEdmBuffer that still yields no packet is moved whole into
				// postEdmBuffer and EDM is switched off. The next calls then hand those bytes out
				// raw.
				postEdmBuffer.OfferAll(preEdmBuffer.PollAll(preEdmBuffer.Count));
				ExtendedDataMode = false;
				return 0;
			}

			// Read some more EDM data
			var readBytes = new byte[Math.Min(preEdmBuffer.Capacity - preEdmBuffer.Count, preEdmBuffer.Capacity)];

            try
            {
                // Reads from the stream, even in UDP mode, up to the free space in preEdmBuffer;
                // the Min always picks its first term. Read errors are swallowed and 0 is
                // returned, so the caller must call again to decode.
                var extraBytes = stream.Read(readBytes, 0, readBytes.Length);
                for (var i = 0; i < extraBytes; i++)
                    preEdmBuffer.Offer(readBytes[i]);
            }
            catch
            {
            }

			return 0;
		}

        /// <summary>
        /// Will try to read count bytes in under the timeout.
        /// </summary>
        /// <exception cref="TimeoutException">Count bytes not obtained in time</exception>
        public byte[] Read(System.IO.Stream stream, int count, int timeout = 2000)
        {
            var output = new byte[count];
            var offset = 0;
            var lastRead = DateTime.Now; // start time
            // The timeout in milliseconds counts from the last successful read, not from the
            // start. With 2000, bytes arriving every 1500 ms never time out. Zero-byte reads and
            // exceptions just loop again.
            while (offset < count && DateTime.Now.Subtract(lastRead).TotalMilliseconds < timeout)
            {
                try
                {
                    var read = Read(stream, output, offset);

                    if (read <= 0)
                        continue;
                    offset += read;
                    lastRead = DateTime.Now;
                }
                catch
                {
                }
            }
            if (offset < count)
                throw new TimeoutException();
            return output;
        }

        /// <summary>
        /// Read until specified bytes (in order) are seen, returning the bytes including the 'until' bytes.
        /// </summary>
        public byte[] ReadUntil(System.IO.Stream stream, params byte[] until)
        {
            var buffer = new List<byte>();
            // Reads enough bytes to compare, then one byte at a time, each with its own 2000 ms
            // limit, so a TimeoutException escapes. An empty until returns an empty array at once.
            buffer.AddRange(Read(stream, until.Length, 2000));

            while (!EndsWith(buffer, until))
                buffer.Add(Read(stream, 1, 2000)[0]);

            return buffer.ToArray();
        }

        private bool EndsWith(List<byte> bytes, byte[] sequence)
        {
            // Needs bytes.Count >= sequence.Length, which ReadUntil's first read guarantees.
            var skip = bytes.Count - sequence.Length;

            for (var i = 0; i < sequence.Length; i++)
                if (sequence[i] != bytes[skip + i])
                    return false;

            return true;
        }

        private int ReadRaw(System.IO.Stream stream, byte[] buffer, int offset)
        {
            if (udp)
            {
                // Takes one whole datagram, blocking until it arrives; BlockCopy throws if the
                // datagram is longer than the space left after offset.
                var inBuffer = UdpClient.Receive(ref UdpSender);
                Buffer.BlockCopy(inBuffer, 0, buffer, offset, inBuffer.Length);
                return inBuffer.Length;
            }

            // A stream read may fill everything from offset to the end of buffer.
            if (stream != null)
                return stream.Read(buffer, offset, buffer.Length - offset);

            return 0;
        }

		/// <summary>
		/// Read inbound bytes asynchronously, calling a callback on completion.
		/// </summary>
		public void ReadDataAsync(System.IO.Stream stream, byte[] buffer, Action<byte, int> callback)
		{
			// Follows the same order as the synchronous chunk read, and the callback gets
			// (channel, length). It runs before this method returns in the drain, decode and
			// fallback paths, and on completion in the others.
			if (postEdmBuffer.Count > 0)
			{
				var length = Math.Min(buffer.Length, postEdmBuffer.Count);
				for (var i = 0; i < length; i++)
					buffer[i] = postEdmBuffer.Poll();
				callback(0, length);
				return;
			}

			if (!ExtendedDataMode)
			{
				stream.BeginRead(buffer, 0, buffer.Length, 
					result =>
					{
						var length = 0;
						try
						{
							// A failed EndRead reports length 0 on channel 0.
							length = stream.EndRead(result);
						}
						catch { }
						callback(0, length);
					}, null);
				return;
			}

			// If got, return here
			byte channel;
			// channel stays 0xFF unless a data packet was decoded, so AT payloads and consumed
			// control packets report 0xFF.
			var gotLength = EdmDecode(buffer, 0, out channel);
			if (gotLength > -1)
			{
				callback(channel, gotLength);
				return;
			}

			// Gone too far, EDM unpacking messed up.
			// Give up and go raw
			if (preEdmBuffer.Count == preEdmBuffer.Capacity)
			{
				postEdmBuffer.OfferAll(preEdmBuffer.PollAll(preEdmBuffer.Count));
				ExtendedDataMode = false;
				// Reports (0, 0) so the caller reads again and gets the moved bytes raw.
				callback(0, 0);
				return;
			}

			// Read some more EDM data
			var readBytes = new byte[Math.Min(preEdmBuffer.Capacity - preEdmBuffer.Count, preEdmBuffer.Capacity)];

			stream.BeginRead(readBytes, 0, readBytes.Length,
				result =>
				{
                    try
                    {
                        var extraBytes = stream.EndRead(result);

                        for (var i = 0; i < extraBytes; i++)
                            preEdmBuffer.Offer(readBytes[i]);
                    }
                    catch
                    {
                    }

					// Reports (0, 0) after buffering more bytes, so the caller must call again for
					// EdmDecode to find a packet.
					callback(0, 0);
				}, null);
		}

		/// <summary>
		/// Wait for, and collect response to command.
		/// </summary>
		private bool Read(System.IO.Stream stream, string command, ref string response, int timeout, bool advanced = false)
		{
			// The timeout is in seconds. advanced mode sends each chunk to OnRead as it arrives,
			// ignores the boot and "# " markers, and makes ERROR a failure. Otherwise OnRead gets
			// the trimmed reply once at the end.
			var totalRead = 0;
			var done = false;
			var result = false;

			// Chunks are appended at totalRead, so readBytes holds the whole reply received so
			// far.
			var readBytes = new byte[65536];
			var start = DateTime.Now;
			TimeSpan elapsed;

			var length = -1;

			do
			{
                int read;

                try
                {
                    read = Read(stream, readBytes, totalRead);
                }
                catch
                {
                    read = 0;
                }

			    // The loop condition compares the whole-second component of elapsed, so timeout 2
			    // ends the loop once two full seconds have passed.
			    elapsed = DateTime.Now.Subtract(start);
                
                if (read > 0)
                {
                    if (advanced)
                    {
                        var bytes = new byte[read];

                        Buffer.BlockCopy(readBytes, totalRead, bytes, 0, read);
                        DoOnRead(bytes);
                    }

                    totalRead += read;
                    // The text is decoded again from all bytes so far, so a marker split across
                    // two chunks is still found.
                    response = utf8.GetString(readBytes, 0, totalRead);

                    if (!string.IsNullOrEmpty(response))
                    {
                        // Wire characters are mapped back to CR and LF so the markers, which use
                        // CR LF, can match.
                        if (CommandTerminator != '\r' || ResponseFormatter != '\n')
                        {
                            response = response.Replace(ResponseFormatter, '\n');
                            response = response.Replace(CommandTerminator, '\r');
                        }
                    }

                    // Check order sets precedence: OK wins over STARTUP, boot, ERROR and "# ".
                    // length ends just past the marker; in "AT\r\r\nOK\r\n" the marker starts at
                    // 3, so length is 9.
                    if (response.IndexOf(OkResponse) != -1)
                    {
                        result = true;
                        done = true;
                        length = response.IndexOf(OkResponse) + OkResponse.Length;
					}
					else if (response.IndexOf("\nOK\r\n") != -1)
					{
						result = true;
						done = true;
						length = response.IndexOf("\nOK\r\n") + "\nOK\r\n".Length;
					}
					else if (response.IndexOf(StartupResponse) != -1)
                    {
                        result = false;
                        done = true;
						length = response.IndexOf(StartupResponse) + StartupResponse.Length;
					}
                    else if (!advanced && response.ToLower().IndexOf(BootResponse) != -1)
					{
						result = true;
						done = true;
						length = response.ToLower().IndexOf(BootResponse) + BootResponse.Length;
					}
					else if (response.IndexOf(ErrorResponse) != -1)
					{
						// ERROR still counts as success unless advanced is set.
						result = !advanced;
						done = true;
						length = response.IndexOf(ErrorResponse) + ErrorResponse.Length;
					}
					else if (!advanced && response.IndexOf("# ") != -1)
					{
						result = true;
						done = true;
						length = response.IndexOf("# ") + "# ".Length;
					}
                }
            }
			while (!done && elapsed.Seconds < timeout);

			// The echo's position marks where the reply starts; 0 is used when the command text is
			// not found.
			var commandIndex = response.IndexOf(command);
			if (commandIndex == -1)
				commandIndex = 0;

			// With no marker, as after a timeout, the whole text is kept.
			if (length == -1)
				length = response.Length;

			// Trace: "xyAT\r\r\nOK\r\nzz" with command "AT\r" has its marker at 5, so length is
			// 11. postStuff is "zz", before is "xy", and the response becomes "AT\r\r\nOK\r\n".
			var split = response.SafeSplitAt(length);
			var postStuff = split[1];
			split = split[0].SafeSplitAt(commandIndex);
			var before = split[0];
			response = split[1];

			// Leftover text goes back to the front of postEdmBuffer, before then after, ahead of
			// any older bytes, so the next chunk read returns it first.
			if (before.Length > 0 || postStuff.Length > 0)
			{
				var oldBytes = new List<byte>(postEdmBuffer.PollAll(postEdmBuffer.Count)); 
				postEdmBuffer.OfferAll(utf8.GetBytes(before));
				postEdmBuffer.OfferAll(utf8.GetBytes(postStuff));
				postEdmBuffer.OfferAll(oldBytes);
			}

            if (!advanced)
                DoOnRead(utf8.GetBytes(response));

            // A timeout throws instead of returning false, so callers such as Inquiry get an
            // exception rather than a false result.
            if (done)
				return result;

			throw new Exception("Timeout");
		}

		/// <summary>Notifies listeners of bytes received from module.</summary>
		protected void DoOnRead(byte[] bytes) { if (OnRead != null) OnRead(this, bytes); }

		public delegate void OnReadHandler(Object o, byte[] bytes);

        public enum InquiryType { InquiryTypeNormal, InquiryTypeExtended, InquiryTypeLowEnergy, InquiryTypeLowEnergyPassive }

        /// <summary>
        /// Sends the inquiry, reads it in advanced mode with 20 seconds, and splits the reply on
        /// the result prefix, dropping the echo piece before the first prefix.
        /// "AT+UBTD=4,1\r\r\n+UBTD:x\r\n+UBTD:y\r\n\r\nOK\r\n" gives rsp ["x\r\n", "y\r\n"] once OK
        /// is removed from the last piece. With no prefix in the reply, rsp is left as it was and
        /// true is returned.
        /// </summary>
        public bool Inquiry(System.IO.Stream stream, InquiryType inquiryType, ref string[] rsp)
        {
            var mRsp = "";

            string command;

            switch (inquiryType)
            {
                case InquiryType.InquiryTypeNormal:
                    command = "AT+UBTI=2,4,0\r";
                    break;

                case InquiryType.InquiryTypeExtended:
                    command = "AT+UBTI\r";
                    break;

                case InquiryType.InquiryTypeLowEnergy:
                    command = "AT+UBTD=4,1\r";
                    break;

                case InquiryType.InquiryTypeLowEnergyPassive:
                    command = "AT+UBTD=4,2\r";
                    break;

                default:

                    command = "AT+UBTD\r";
                    break;
            }

            Write(stream, command);

            var timeout = 20;

            var result = Read(stream, command, ref mRsp, timeout, true);

            if(!result)
                return false;
            

            var splitString = new[] {"+UBTD:"};

            // The echoed command has "=" or CR after the name, not ":", so only result lines
            // split.
            if (command.Contains("UBTI"))
                splitString[0] = "+UBTI:";
            else if (command.Contains("UBTD"))
                splitString[0] = "+UBTD:";
            else
                splitString[0] = "+UBTI:";
            

            var rspLines = mRsp.Split(splitString, StringSplitOptions.None);

            if (rspLines.Length <= 1)
                return true;

            rspLines[rspLines.Length - 1] = rspLines[rspLines.Length - 1].Replace(OkResponse, "");
            
            rsp = new string[rspLines.Length - 1];
            
            for (var i = 0; i < rsp.Length; i++)
            {
                rsp[i] = rspLines[i + 1];
            }

            return true;
        }

        /// <summary>
        /// Strips CR and LF from the SSID so that only the appended CR ends the command. Reads in
        /// advanced mode for 30 seconds and splits on "+UWSCAN:" like Inquiry, leaving rsp
        /// untouched when there are no result lines.
        /// </summary>
        public bool WlanScan(System.IO.Stream  stream,  string ssid, ref string[] rsp)
        {
            var mRsp = "";

            var command = string.IsNullOrEmpty(ssid) ? "AT+UWSCAN\r" : "AT+UWSCAN=" + ssid.Replace("\r", "").Replace("\n", "") + "\r";

            Write(stream, command);

            var timeout = 30;

            var result = Read(stream, command, ref mRsp, timeout, true);

            if (!result)
                return false;

            var splitString = new[] { "+UWSCAN:" };
                        
            var rspLines = mRsp.Split(splitString, StringSplitOptions.None);

            if (rspLines.Length <= 1)
                return true;

            rspLines[rspLines.Length - 1] = rspLines[rspLines.Length - 1].Replace(OkResponse, "");

            rsp = new string[rspLines.Length - 1];

            for (var i = 0; i < rsp.Length; i++)
            {
                rsp[i] = rspLines[i + 1];
            }

            return true;
        }

        /// <summary>
        /// Asks for the list and, after removing the OK marker, splits the reply on CR LF. The
        /// first piece is dropped, so rsp holds the following lines, which can include an empty one
        /// after a final CR LF.
        /// </summary>
        public bool WlanListFile(System.IO.Stream stream, ref string[] rsp)
        {
            var mRsp = "";

            string command = "AT+USECMNG=3\r\n";

            Write(stream, command);

            var timeout = 30;

            var result = Read(stream, command, ref mRsp, timeout, true);

            if (!result)
                return false;

            var splitString = new[] { "\r\n" };

            var rspLines = mRsp.Replace(OkResponse, "").Split(splitString, StringSplitOptions.None);

            if (rspLines.Length <= 1)
                return true;

            rsp = new string[rspLines.Length - 1];

            for (var i = 0; i < rsp.Length; i++)
            {
                rsp[i] = rspLines[i + 1];
                rsp[i] = rsp[i].Replace("\r\n", "");
            }

            return true;
        }

        public bool WaitForChar(System.IO.Stream stream, char myChar, int timeout)
        {
            // timeout becomes the stream's read timeout in milliseconds, and the finally block
            // restores the old value whatever happens. Bytes are read straight from the stream,
            // bypassing both buffers.
            var originalTimeout = stream.ReadTimeout;
            stream.ReadTimeout = timeout;

            try
            {
                int response;

                do
                {
                    response = stream.ReadByte();

                    if (response == myChar)
                    {
                        if (ExtendedDataMode) // Pop the ^Z too
                            stream.ReadByte();

                        return true;
                    }
                }
                while (response != -1);

                // Reached when ReadByte returns -1 at end of stream before the character appears.
                return false;
            }
            finally
            {
                stream.ReadTimeout = originalTimeout;
            }
        }

		private byte[] EdmEncode(string command, byte channel)
		{
			// Any text starting with "at", in any case, goes out as one AT request packet without
			// frame splitting.
			if (command.ToLower().StartsWith("at"))
				return EdmPacket.AtRequest(AtCommand.Raw(command)).ToBytes();

			var buffer = utf8.GetBytes(command);

			// Other text is split into data packets for the channel, or becomes empty if the
			// channel has no frame size.
			return Repackage(channel, buffer, buffer.Length);
		}

		public void RefreshFrameSizes(System.IO.Stream stream)
		{
			// Outside EDM this does nothing, since the sizes only come from EDM connect events.
			if(!ExtendedDataMode)
				return;

			FrameSizes.Clear();

			var command = EdmPacket.ResendConnectEventsCommand().ToBytes();

            // Sent through the private Write as a finished packet, so it is not framed again.
            Write(stream, command, command.Length);

			// Listeners are told right away, while FrameSizes is still empty. New sizes appear
			// only as later reads decode connect events, and each one raises the event again.
			OnDataChannelChanged();
		}

		/// <summary>
		/// Both default to CR and LF; other values replace those characters in outgoing commands
		/// and are mapped back in replies.
		/// </summary>
		public char CommandTerminator { get; private set; }
		public char ResponseFormatter { get; private set; }

		private int EdmDecode(byte[] buffer, int offset, out byte channel, bool ignoreAt = false)
		{
			// Parsing is attempted on preEdmBuffer; any exception, such as an incomplete packet,
			// turns into -1.
			channel = 0xFF;

			try
			{
				var packet = EdmPacket.Parse(preEdmBuffer);

				// Data packets
				if (packet.Identifier == 0x30 && packet.Type == 1)
				{
					// Pull out the data
					channel = packet.Payload[0];
					// Payload byte 0 is the channel and the rest is data. With a 10-byte payload
					// and 4 free bytes, 4 are copied and the last 5 are queued in postEdmBuffer
					// without their channel.
					var thisLength = Math.Min(packet.Payload.Length - 1, buffer.Length - offset);

					Buffer.BlockCopy(packet.Payload, 1, buffer, offset, thisLength);

					// Load overshoot back into buffer
					for (var i = thisLength + 1; i < packet.Payload.Length; i++)
						postEdmBuffer.Offer(packet.Payload[i]);

					return thisLength;
				}

				// Non-EDM At response
				if (!ignoreAt && packet.Identifier == 0x40)
				{
					if (packet.Type == 5 || packet.Type == 1)
					{
						// AT packets of type 5 or 1 copy their whole payload, with any overflow
						// queued the same way.
						var thisLength = Math.Min(packet.Payload.Length, buffer.Length - offset);

						Buffer.BlockCopy(packet.Payload, 0, buffer, offset, thisLength);

						// Load overshoot back into buffer
						for (var i = thisLength; i < packet.Payload.Length; i++)
							postEdmBuffer.Offer(packet.Payload[i]);

						return thisLength;
					}
				}

				if (packet.Identifier == 0x10 && packet.Type == 1)
				{
					// A connect event for a channel already in FrameSizes makes Add throw, and the
					// catch turns that into -1.
					FrameSizes.Add(packet.Payload[0], FramesizeFor(packet.Payload));
					OnDataChannelChanged();
				}

				if (packet.Identifier == 0x20 && packet.Type == 1)
				{
					FrameSizes.Remove(packet.Payload[0]);
					OnDataChannelChanged();
				}
			}
			catch (Exception)
			{
				return -1;
			}

			// Any other packet is consumed with nothing to return.
			return 0;
		}

		private int FramesizeFor(byte[] connectPayload)
		{
			// Any type but 1 gets the 0x0FFC cap, which is 4092.
			var payloadType = connectPayload[1];

			if (payloadType != 1)
				return 0x0FFC; // EDM Maximum

			// Bytes 9 and 10 form a big-endian size: 0x01, 0x2C gives 300, while 0x10, 0x00 gives
			// 4096, capped to 4092.
			var framesizeMsb = connectPayload[9];
			var framesizeLsb = connectPayload[10];
			var framesize = framesizeMsb << 8 | framesizeLsb;

			return Math.Min(framesize, 0x0FFC);
		}

		protected virtual void OnDataChannelChanged()
		{
			// Copying the delegate first means an unsubscribe between the null check and the call
			// cannot leave a null handler to invoke.
			var handler = DataChannelChanged;
			if (handler != null) handler();
		}
	}
}
