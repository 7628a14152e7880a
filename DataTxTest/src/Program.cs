using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Tests")]

namespace DataTxTest
{
    /// <summary>
    /// Opens the link to a module in Extended Data Mode and shows its throughput per peer.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Baud rate of a serial link.
        /// </summary>
        private const int BAUD_RATE = 115200;

        /// <summary>
        /// Takes the link from the command line: a serial port name, or host:port over TCP.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: DataTxTest <serial port | host:port>");
                return 1;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormDataTx(openLink(args[0])));
            return 0;
        }

        /// <summary>
        /// A name that ends in a colon and a port number is a TCP host; any other name is a serial
        /// port. Returns the stream that EdmThroughput reads and writes, with the module asked into
        /// Extended Data Mode: a module in command mode enters it (ATO2), one already in it drops
        /// this unframed text.
        /// </summary>
        internal static Stream openLink(String link)
        {
            Stream stream;
            int colon = link.LastIndexOf(':');
            int port;

            if ((colon > 0) && int.TryParse(link.Substring(colon + 1), out port))
            {
                stream = new TcpClient(link.Substring(0, colon), port).GetStream();
            }
            else
            {
                SerialPort serialPort = new SerialPort(link, BAUD_RATE);
                serialPort.Open();
                stream = new DuplexStream(serialPort.BaseStream);
            }

            byte[] edmMode = Encoding.ASCII.GetBytes("ATO2\r");
            stream.Write(edmMode, 0, edmMode.Length);
            return stream;
        }
    }
}
