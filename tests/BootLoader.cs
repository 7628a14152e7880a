/*
 * A scripted XMODEM boot loader and a pseudo-terminal, used to drive a flashing tool over a real
 * serial device in tests. Serve reads CR-terminated ASCII commands and logs each one. On "x
 * address" it sends 'C' and passes the stream to ReceiveImage, which reads whole blocks until EOT
 * and keeps only the payloads it ACKs. PseudoTerminal starts socat, which links a pty path to a
 * TCP connection that the test accepts on a loopback port. The test serves the BootLoader on that
 * connection's Stream while the tool under test opens PortName.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using FlashTool;

namespace welranix.Tests
{
    /// <summary>
    /// The far end of an XMODEM sender: a boot loader that answers AT+UFWUPD with OK, takes
    /// "x address" and then blocks until EOT, and ends at "q". It answers the n-th block it
    /// receives (from 1, resends counted) with Reply(n), keeps the payloads that it ACKs and
    /// stops after a CAN.
    /// </summary>
    internal sealed class BootLoader
    {
        /// <summary>
        /// Every line in arrival order without its CR; any other byte, LF included, stays in the
        /// text.
        /// </summary>
        public readonly List<string> Commands = new List<string>();
        /// <summary>
        /// Every block received, resends included, so Blocks.Count is the n given to Reply.
        /// </summary>
        public readonly List<byte[]> Blocks = new List<byte[]>();
        /// <summary>
        /// Keyed by the text after "x "; a second upload to the same address replaces the first.
        /// </summary>
        public readonly Dictionary<string, byte[]> Images = new Dictionary<string, byte[]>();
        /// <summary>
        /// The default ACKs every block; tests swap it to answer a chosen block with CAN or another
        /// byte.
        /// </summary>
        public Func<int, byte> Reply = n => Xmodem.ACK;
        public int Eots;

        public void Serve(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            // ReadByte gives -1 at end of stream, which ends serving; a trailing line with no CR
            // is never handled.
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b != '\r')
                {
                    line.Append((char)b);
                    continue;
                }
                string command = line.ToString();
                line.Clear();
                Commands.Add(command);
                if (command.StartsWith("AT+UFWUPD="))
                {
                    // Six bytes: CR, LF, 'O', 'K', CR, LF.
                    stream.Write(Encoding.ASCII.GetBytes("\r\nOK\r\n"), 0, 6);
                }
                else if (command.StartsWith("x "))
                {
                    // 'C' asks the sender for CRC-mode XMODEM, so it must go out before any block
                    // is read.
                    stream.WriteByte((byte)'C');
                    var image = ReceiveImage(stream);
                    if (image == null)
                    {
                        // Null means the upload was cancelled, so serving stops without waiting
                        // for "q".
                        return;
                    }
                    Images[command.Substring(2)] = image;
                }
                else if (command == "q")
                {
                    return;
                }
            }
        }

        public byte[] ReceiveImage(Stream stream)
        {
            var image = new MemoryStream();
            while (true)
            {
                int first = stream.ReadByte();
                if (first == Xmodem.EOT)
                {
                    Eots++;
                    stream.WriteByte(Xmodem.ACK);
                    return image.ToArray();
                }
                var block = new byte[Xmodem.BLOCK_LEN];
                block[0] = (byte)first;
                // The first byte is already consumed, so only the rest of the block is read.
                Programs.ReadExactly(stream, Xmodem.BLOCK_LEN - 1).CopyTo(block, 1);
                Blocks.Add(block);
                // For example, with Reply = n => n == 2 ? CAN : ACK, the second block read gets
                // CAN and the method returns null.
                byte reply = Reply(Blocks.Count);
                stream.WriteByte(reply);
                if (reply == Xmodem.ACK)
                {
                    // Skips the start byte, the block number and its complement; a block that is
                    // not ACKed is dropped, so its resend is appended once.
                    image.Write(block, 3, Xmodem.MAX_DATA_LEN);
                }
                if (reply == Xmodem.CAN)
                {
                    return null;
                }
            }
        }
    }

    /// <summary>
    /// A serial port for the code under test: socat joins a pseudo-terminal (PortName) to a TCP
    /// connection whose stream is Stream.
    /// </summary>
    internal sealed class PseudoTerminal : IDisposable
    {
        public readonly string PortName = Path.Combine(Path.GetTempPath(), "tty" + Guid.NewGuid().ToString("N"));
        public readonly Stream Stream;
        private readonly Process socat;
        private readonly TcpClient client;

        public PseudoTerminal()
        {
            // Port 0 lets the OS pick a free port, read back on the next line.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // raw and echo=0 keep bytes unchanged and stop the pty echoing them back.
            socat = Process.Start("socat", "pty,link=" + PortName + ",raw,echo=0 tcp:127.0.0.1:" + port);
            var accept = listener.AcceptTcpClientAsync();
            if (!accept.Wait(10000))
            {
                throw new TimeoutException("socat did not connect");
            }
            client = accept.Result;
            listener.Stop();
            // A read in Serve that blocks longer than ten seconds throws instead of hanging the
            // test.
            client.ReceiveTimeout = 10000;
            Stream = client.GetStream();
        }

        public void Dispose()
        {
            // Closing the TCP side first lets socat end; it is killed only if it is still running.
            client.Close();
            if (!socat.HasExited)
            {
                socat.Kill();
            }
            socat.WaitForExit(5000);
        }
    }
}
