// Part of the stand-ins for newtmgr.exe and nrfutil.exe, outside programs that these machines
// cannot have; both projects compile this file. It carries an image to the module stand-in's boot
// loader (stubs/ModuleStandIn/Boot.cs) over the serial port by the boot loader's own "x ADDRESS"
// and XMODEM-CRC, and restarts the module with "q", as the real programs do with their protocols.
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using FlashTool;

namespace Stubs
{
    internal static class BootLoaderLink
    {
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
        /// "x 0", then the image by XMODEM-CRC through the Flash form's own Xmodem (FlashTool's
        /// Xmodem.cs, compiled in here too).
        /// </summary>
        private static bool Send(SerialPort port, byte[] image)
        {
            return Answers(port, "x 0\r", "C") && new Xmodem().transfer(port.BaseStream, new MemoryStream(image), null);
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
