/*
 * Checks the Xmodem sender against a BootLoader receiver over a real loopback TCP connection. Sent
 * runs the receiving side on a worker task while transfer pushes data from a MemoryStream, and the
 * tests then inspect the blocks and EOTs the receiver recorded. The CRC test checks calCrc on its
 * own.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using FlashTool;
using Xunit;

namespace welranix.Tests
{
    public class XmodemTests
    {
        /// <summary>
        /// Sends data with Xmodem.transfer over a loopback connection to a BootLoader's
        /// ReceiveImage and asserts that the transfer succeeded.
        /// </summary>
        private static BootLoader Sent(byte[] data, Func<int, byte> reply = null)
        {
            var receiver = new BootLoader();
            // A null reply keeps the receiver's own Reply.
            receiver.Reply = reply ?? receiver.Reply;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var sender = new TcpClient())
            {
                sender.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                using (var far = listener.AcceptTcpClient())
                {
                    // One connection is enough, so the listener stops once it has been accepted.
                    listener.Stop();
                    // Ten-second timeouts on both ends make a stalled exchange fail instead of
                    // hanging.
                    far.ReceiveTimeout = sender.ReceiveTimeout = 10000;
                    // The receiver runs on another task because transfer occupies this thread
                    // until it returns.
                    var received = Task.Run(() => receiver.ReceiveImage(far.GetStream()));
                    Assert.True(new Xmodem().transfer(sender.GetStream(), new MemoryStream(data), null));
                    received.Wait(10000);
                }
            }
            return receiver;
        }

        [Fact]
        public void CrcIsCrc16Xmodem()
        {
            // 0x31C3 is the standard CRC-16/XMODEM check value for the ASCII digits 123456789.
            Assert.Equal(0x31C3, new Xmodem().calCrc(Encoding.ASCII.GetBytes("123456789"), 0, 9));
        }

        [Fact]
        public void BlocksAreNumberedFromOneAndWrapWithComplementCrcAndZeroPadding()
        {
            // 256*128+44 = 32812 bytes gives 256 full blocks plus 44 bytes, so 257 blocks, the
            // last padded with 84 zero bytes. Block numbers are single bytes, so block 256 carries
            // 0 and block 257 carries 1.
            var data = new byte[256 * 128 + 44];
            new Random(1).NextBytes(data);
            var blocks = Sent(data).Blocks;

            Assert.Equal(257, blocks.Count);
            for (int i = 0; i < blocks.Count; i++)
            {
                Assert.Equal(Xmodem.SOH, blocks[i][0]);
                Assert.Equal((byte)(i + 1), blocks[i][1]);
                Assert.Equal((byte)~(i + 1), blocks[i][2]);
                ushort crc = new Xmodem().calCrc(blocks[i], 3, 128);
                Assert.Equal(crc, blocks[i][131] << 8 | blocks[i][132]);
            }
            var payload = blocks.SelectMany(b => b.Skip(3).Take(128)).ToArray();
            Assert.Equal(data.Concat(new byte[84]), payload);
        }

        [Fact]
        public void NakResendsTheSameBlock()
        {
            var data = Enumerable.Range(0, 200).Select(i => (byte)i).ToArray();
            // 200 bytes make two blocks; a NAK when Reply is given 1 yields three received blocks,
            // the first two identical.
            var blocks = Sent(data, n => n == 1 ? (byte)Xmodem.NAK : (byte)Xmodem.ACK).Blocks;

            Assert.Equal(3, blocks.Count);
            Assert.Equal(blocks[0], blocks[1]);
            Assert.Equal(2, blocks[2][1]);
        }

        [Fact]
        public void EotFollowsALastFullBlock()
        {
            // 256 bytes fill exactly two blocks, so no padded block follows and one EOT ends the
            // transfer.
            var receiver = Sent(new byte[256]);

            Assert.Equal(2, receiver.Blocks.Count);
            Assert.Equal(1, receiver.Eots);
        }
    }
}
