/*
 * Sends an input stream over a link stream using XMODEM with a CRC-16 check. transfer reads
 * 128-byte chunks, buildBlock frames each with its sequence number and that number's complement,
 * and calCrc supplies the checksum. Each framed block is written and then the code waits for a
 * reply: ACK moves on to the next chunk, NAK resends the same block, and any other reply aborts.
 * EOT is sent after the final chunk, and the result is true only if that EOT is acknowledged.
 */
using System;
using System.IO.Ports;
using System.IO;

namespace FlashTool
{
    public delegate void progressDelegate(long length, long position);

    public class Xmodem
    {
        public const int SOH = 0x01;
        public const int EOT = 0x04;
        public const int ACK = 0x06;
        public const int NAK = 0x15;
        public const int CAN = 0x18;
        public const int MAX_DATA_LEN = 128;
        public const int BLOCK_LEN = 133; //SOH + ID + Seq + Payload + CRC

        public Xmodem()
        {
        }

        /// <summary>
        /// The block array starts zeroed, so a payload shorter than 128 bytes leaves zeros in the
        /// rest of the payload area, and the CRC always covers all 128 bytes.
        /// </summary>
        public byte[] buildBlock(byte[] payload, byte blockCount)
        {
            if (payload.Length > MAX_DATA_LEN)
                throw new Exception("Payload max size is 128 bytes");

            byte[] block = new byte[BLOCK_LEN];
            block[0] = SOH;
            block[1] = blockCount;
            // The complement lets the receiver check the sequence byte, for example blockCount 5
            // gives 0xFA.
            block[2] = (byte)(0xFF - blockCount);
            ushort crc;

            int i;
            for (i = 0; i < payload.Length; i++)
            {
                block[3 + i] = payload[i];
            }

            // The CRC is stored high byte first in the last two bytes, after the payload at bytes
            // 3 to 130.
            crc = calCrc(block, 3, MAX_DATA_LEN);
            block[131] = (byte)((crc >> 8) & 0xFF);
            block[132] = (byte)(crc & 0xFF);
            return block;
        }

        /// <summary>
        /// blockCount starts at 0 and is incremented before the first send, so blocks are numbered
        /// from 1 and wrap from 255 to 0 through byte overflow.
        /// </summary>
        public bool transfer(Stream stream, Stream inputStream, progressDelegate progress)
        {
            int read = 0;
            byte blockCount = 0;
            bool retry = false;
            bool success = false;
            // Every break leads to the Close below, and closing the BufferedStream also closes
            // inputStream.
            BufferedStream bufferedStream = new BufferedStream(inputStream);

            byte[] block;
            byte[] data = new byte[MAX_DATA_LEN];
            do
            {
                // On a retry the same data and blockCount are sent again without reading more
                // input.
                if (!retry)
                {
                    // Cleared first, so a short final read is padded with zeros.
                    Array.Clear(data, 0, MAX_DATA_LEN);
                    read = bufferedStream.Read(data, 0, MAX_DATA_LEN);
                    if (progress != null)
                    {
                        progress(bufferedStream.Length, bufferedStream.Position);
                    }
                    blockCount++;
                }

                // An empty read sends no block: EOT follows the last full block directly.
                if (read == 0)
                {
                    try
                    {
                        stream.Write(new byte[] { EOT }, 0, 1);
                        success = stream.ReadByte() == ACK;
                    }
                    catch (TimeoutException)
                    {
                        success = false;
                    }
                    break;
                }

                block = this.buildBlock(data, blockCount);

                try
                {
                    stream.Write(block, 0, block.Length);
                }
                catch (Exception)
                {
                    success = false;
                    break;
                }

                try
                {
                    byte resp = (byte)stream.ReadByte();
                    // Skips any 'C' bytes, which an XMODEM-CRC receiver sends to request a
                    // transfer, so they are not taken as a reply.
                    while (resp == 0x43) // 'C'
                    {
                        resp = (byte)stream.ReadByte();
                    }
                    if (resp == ACK)
                    {
                        retry = false;
                        // A short read marks the last chunk, so EOT is sent right after its ACK,
                        // and the loop condition then ends the loop.
                        if (read < MAX_DATA_LEN)
                        {
                            stream.Write(new byte[] { EOT }, 0, 1);
                            resp = (byte)stream.ReadByte();
                            if (resp == ACK)
                            {
                                success = true;
                            }
                            else
                            {
                                success = false;
                            }
                        }
                    }
                    else if (resp == NAK)
                    {
                        retry = true;
                    }
                    else
                    {
                        // Any other reply, such as CAN, ends the transfer.
                        success = false;
                        break;
                    }
                }
                catch (TimeoutException)
                {
                    success = false;
                    break;
                }
            } while (retry || read == MAX_DATA_LEN);

            bufferedStream.Close();

            return success;
        }

        /// <summary>
        /// Computes the MSB-first CRC-16 with polynomial 0x1021 and initial value 0, the variant
        /// XMODEM-CRC uses.
        /// </summary>
        public ushort calCrc(byte[] buffer, int offset, int count)
        {
            ushort crc = 0;
            ushort i;

            for (int j = offset; j < count + offset; j++)
            {
                // The shift binds tighter than the XOR, so each byte is moved into the high half
                // before being combined.
                crc = (ushort)(crc ^ buffer[j] << 8);
                for (i = 0; i < 8; i++)
                {
                    if ((crc & 0x8000) > 0)
                    {
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    }
                    else
                    {
                        crc = (ushort)(crc << 1);
                    }
                }
            }

            return crc;
        }
    }
}
