using System;
using DataTxTest;
using Xunit;

namespace welranix.Tests
{
    /// <summary>
    /// DataTxTest's EdmPacket frames what EdmThroughput sends and checks what comes back; its TX, RX
    /// and error counters rest on these rules.
    /// </summary>
    public class EdmPacketTests
    {
        /// <summary>
        /// The packet as it comes back from a reflecting peer: the same bytes as a data event.
        /// </summary>
        private static EdmPacket Reflected(EdmPacket tx)
        {
            var rx = new EdmPacket(tx.buf.Length);
            Array.Copy(tx.buf, rx.buf, tx.totalPacketLength);
            rx.nBytes = tx.totalPacketLength;
            rx.type = EdmPacket.DATA_EVT;
            return rx;
        }

        [Fact]
        public void DataPacketHasHeaderLengthAndStopByte()
        {
            var tx = new EdmPacket(1000);
            tx.configureDataCmd(1, 300, 2, 0, false);

            Assert.Equal(new byte[] { 0xaa, 0x01, 0x2f, 0x00, 0x36, 0x02, 0x00, 0x01 }, new ArraySegment<byte>(tx.buf, 0, 8));
            Assert.Equal(0x55, tx.buf[306]);
            Assert.Equal(307, tx.totalPacketLength);

            var rx = Reflected(tx);
            Assert.True(rx.valid());
            Assert.Equal(300, rx.dataLen);

            rx.nBytes--;
            Assert.False(rx.valid());

            rx = Reflected(tx);
            rx.buf[306] = 0;
            Assert.False(rx.valid());
        }

        [Fact]
        public void ReflectedSequenceRunsAcrossPacketsAndABadByteCountsOnce()
        {
            var tx = new EdmPacket(1000);
            var rx = new EdmPacket(1000);

            tx.configureDataCmd(1, 300, 2, 0, false);
            Array.Copy(Reflected(tx).buf, rx.buf, 1000);
            Assert.Equal(0, rx.getDataErrs(1, false));

            tx.configureDataCmd(1, 300, 2, 1, false);
            Assert.Equal(44, tx.buf[6]);
            Array.Copy(Reflected(tx).buf, rx.buf, 1000);
            rx.buf[100] ^= 0xff;
            Assert.Equal(1, rx.getDataErrs(1, false));
        }

        [Fact]
        public void PacketCheckCountsAGapInTheRampOnce()
        {
            var tx = new EdmPacket(1000);
            tx.configureDataCmd(1, 200, 2, 7, true);
            var rx = Reflected(tx);
            Assert.Equal(0, rx.getDataErrs(1, true));
            Assert.Equal(7, rx.getPacketCnt(1));

            // Ten payload bytes lost from offset 44: the ramp jumps once.
            Array.Copy(rx.buf, 60, rx.buf, 50, rx.totalPacketLength - 60);
            rx.length -= 10;
            Assert.Equal(1, rx.getDataErrs(1, true));
        }
    }
}
