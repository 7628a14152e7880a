using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace FlashTool
{
    /// <summary>
    /// Flashes a module over its serial port: AT+UFWUPD starts the module's boot loader at the
    /// flash baud rate, then each image goes by XMODEM-CRC after the boot loader's "x address"
    /// command, and "q" leaves the boot loader. Progress and errors are written as lines to the
    /// writer.
    /// </summary>
    public class FlashTool
    {
        /// <summary>
        /// The rate at which the module takes the AT command before its boot loader starts.
        /// </summary>
        private const int AtBaudRate = 115200;

        /// <summary>
        /// Where a plain binary goes, the address that Flash.StartXModem also sends.
        /// </summary>
        private const string BinaryAddress = "8010000";

        private readonly TextWriter writer;
        private long flashedBytes;
        private long totalBytes;
        private long reportedKb;

        public FlashTool(TextWriter writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// Takes --port=NAME, --baud=RATE and the .bin or .json file last; the device options that
        /// come with a .json are accepted and every image of the package is sent. Progress lines
        /// read "sent/total KB". The last line is "Successfully flashed device", or "Error when
        /// flashing device: " and the reason.
        /// </summary>
        public void Run(string[] args)
        {
            try
            {
                var options = new Dictionary<string, string>();
                foreach (var arg in args)
                {
                    int equals = arg.IndexOf('=');
                    if (arg.StartsWith("--") && equals > 0)
                        options[arg.Substring(2, equals - 2)] = arg.Substring(equals + 1);
                }
                var images = ReadImages(args[args.Length - 1]);
                flashedBytes = 0;
                totalBytes = 0;
                reportedKb = -1;
                foreach (var image in images)
                    totalBytes += new FileInfo(image.File).Length;

                using (var port = new SerialPort(options["port"], AtBaudRate))
                {
                    port.ReadTimeout = 5000;
                    port.WriteTimeout = 5000;
                    port.Open();
                    port.RtsEnable = true;
                    var stream = port.BaseStream;

                    writer.WriteLine("Entering boot loader...");
                    Send(stream, "AT+UFWUPD=0," + options["baud"] + "\r");
                    ReadUntil(stream, "OK\r\n");
                    port.BaudRate = int.Parse(options["baud"]);

                    var xmodem = new Xmodem();
                    foreach (var image in images)
                    {
                        writer.WriteLine("Sending " + Path.GetFileName(image.File) + " to " + image.Address);
                        Send(stream, "x " + image.Address + "\r");
                        // The boot loader asks for XMODEM-CRC with "C".
                        ReadUntil(stream, "C");
                        var length = new FileInfo(image.File).Length;
                        if (!xmodem.transfer(stream, File.OpenRead(image.File), Progress))
                        {
                            writer.WriteLine("Error when flashing device: " + Path.GetFileName(image.File) + " was not received");
                            return;
                        }
                        flashedBytes += length;
                    }
                    Send(stream, "q\r");
                }
                writer.WriteLine("Successfully flashed device");
            }
            catch (Exception ex)
            {
                writer.WriteLine("Error when flashing device: " + ex.Message);
            }
        }

        /// <summary>
        /// A .bin is one image at BinaryAddress. A .json package is an object whose "Files" array
        /// holds one FileInformation per image; each File is relative to the package's folder.
        /// </summary>
        private static FileInformation[] ReadImages(string file)
        {
            if (!file.EndsWith(".json"))
                return new[] { new FileInformation { File = file, Address = BinaryAddress } };

            Package package;
            using (var stream = File.OpenRead(file))
                package = (Package)new DataContractJsonSerializer(typeof(Package)).ReadObject(stream);
            var folder = Path.GetDirectoryName(Path.GetFullPath(file));
            for (int i = 0; i < package.Files.Length; i++)
                package.Files[i].File = Path.Combine(folder, package.Files[i].File);
            return package.Files;
        }

        /// <summary>
        /// Reports the bytes of every image so far, once per KB. Example: 300 of 2048 bytes in all
        /// gives "1/2 KB".
        /// </summary>
        private void Progress(long length, long position)
        {
            long sentKb = (flashedBytes + position + 1023) / 1024;
            if (sentKb == reportedKb)
                return;
            reportedKb = sentKb;
            writer.WriteLine(sentKb + "/" + Math.Max(1, (totalBytes + 1023) / 1024) + " KB");
        }

        private static void Send(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Reads byte by byte until the text has arrived; each read waits at most the port's
        /// ReadTimeout.
        /// </summary>
        private static void ReadUntil(Stream stream, string text)
        {
            var received = new StringBuilder();
            while (!received.ToString().EndsWith(text))
            {
                int b = stream.ReadByte();
                if (b < 0)
                    throw new IOException("The port closed before \"" + text.Trim() + "\" arrived");
                received.Append((char)b);
            }
        }

        [DataContract]
        private class Package
        {
            [DataMember]
            public FileInformation[] Files;
        }
    }
}
