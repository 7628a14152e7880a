// Part of the stand-ins for newtmgr.exe and nrfutil.exe, outside programs that these machines
// cannot have; both projects compile this file. It carries an image to the module stand-in's boot
// loader (stubs/ModuleStandIn/Boot.cs) over the serial port by the boot loader's own "x ADDRESS"
// and XMODEM-CRC, and restarts the module with "q", as the real programs do with their protocols.
using System;
using System.IO.Ports;
using System.Text;

namespace Stubs
{
    internal static class BootLoaderLink
    {
        private const byte SOH = 0x01;
        private const byte EOT = 0x04;
        private const byte ACK = 0x06;

        /// <summary>
        /// Opens the port at the rate, sends the image (when not null) into received-0.bin and then
        /// restarts the module (when asked). Prints "Device programmed." after an image that the
        /// boot loader took whole and returns 0; otherwise prints a "Failed" line and returns 1.
        /// </summary>
        public static int Run(string portName, int rate, byte[] image, bool restart)
        {
            try
            {
                using (var port = new SerialPort(portName, rate) { ReadTimeout = 3000, WriteTimeout = 3000 })
                {
                    port.Open();
                    port.DiscardInBuffer();
                    if ((image == null || Send(port, image)) && (!restart || Answers(port, "q\r", "+STARTUP")))
                    {
                        if (image != null)
                        {
                            Console.WriteLine("Device programmed.");
                        }
                        return 0;
                    }
                }
                Console.WriteLine("Failed: the boot loader on " + portName + " did not answer");
            }
            catch (Exception e)
            {
                Console.WriteLine("Failed: " + e.Message);
            }
            return 1;
        }

        /// <summary>
        /// "x 0", then 128-byte blocks (the last padded with zeros), each with its number, the
        /// number's complement and a CRC-16 (polynomial 0x1021), and EOT; each one must be ACKed.
        /// </summary>
        private static bool Send(SerialPort port, byte[] image)
        {
            if (!Answers(port, "x 0\r", "C"))
            {
                return false;
            }
            for (int n = 0; n * 128 < image.Length; n++)
            {
                var block = new byte[133];
                block[0] = SOH;
                block[1] = (byte)(n + 1);
                block[2] = (byte)~(n + 1);
                Array.Copy(image, n * 128, block, 3, Math.Min(128, image.Length - n * 128));
                int crc = 0;
                for (int i = 3; i < 131; i++)
                {
                    crc ^= block[i] << 8;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        crc = (crc & 0x8000) != 0 ? (crc << 1) ^ 0x1021 : crc << 1;
                    }
                }
                block[131] = (byte)(crc >> 8);
                block[132] = (byte)crc;
                port.Write(block, 0, block.Length);
                if (port.ReadByte() != ACK)
                {
                    return false;
                }
            }
            port.Write(new[] { EOT }, 0, 1);
            return port.ReadByte() == ACK;
        }

        /// <summary>
        /// Writes the text and reads until the answer ends with the expected text; false when the
        /// read times out first.
        /// </summary>
        private static bool Answers(SerialPort port, string text, string expected)
        {
            port.Write(text);
            var answer = new StringBuilder();
            try
            {
                while (!answer.ToString().EndsWith(expected))
                {
                    answer.Append((char)port.ReadByte());
                }
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }
    }
}
