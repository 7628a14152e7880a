// Stand-in for nrfutil.exe, an outside program that these machines cannot have. It checks the
// arguments that s-center's Flash form gives it (either option style), takes the application .bin
// that the package's manifest.json names, sends it to the module stand-in's boot loader and
// restarts the module, on the port and at the rate given (BootLoaderLink.cs), and ends with exit
// code 0, or 1 when something is wrong.
using System;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using Stubs;

namespace Nrfutil
{
    internal static class Program
    {
        /// <summary>
        /// Usage: nrfutil dfu serial -pkg FILE -p PORT -fc 1 -b RATE, or
        /// nrfutil dfu serial --package FILE --port PORT --flowcontrol --baudrate RATE
        /// </summary>
        private static int Main(string[] args)
        {
            string joined = string.Join(" ", args);
            bool shortForm = args.Length == 10 && joined.StartsWith("dfu serial -pkg ") && args[4] == "-p"
                && args[6] == "-fc" && args[7] == "1" && args[8] == "-b";
            bool longForm = args.Length == 9 && joined.StartsWith("dfu serial --package ") && args[4] == "--port"
                && args[6] == "--flowcontrol" && args[7] == "--baudrate";
            int baud;
            byte[] image;
            if ((shortForm || longForm) && int.TryParse(args[args.Length - 1], out baud) && (image = Application(args[3])) != null)
            {
                return BootLoaderLink.Run(args[5], baud, image, true);
            }
            Console.WriteLine("Failed: arguments or package not as expected");
            return 1;
        }

        /// <summary>
        /// The bytes of the application's bin_file named in the zip's manifest.json, or null.
        /// </summary>
        private static byte[] Application(string file)
        {
            try
            {
                using (var zip = ZipFile.OpenRead(file))
                using (var manifest = new StreamReader(zip.GetEntry("manifest.json").Open()))
                using (var bin = new MemoryStream())
                {
                    Match name = Regex.Match(manifest.ReadToEnd(), "\"application\"[^}]*\"bin_file\"\\s*:\\s*\"([^\"]+)\"");
                    zip.GetEntry(name.Groups[1].Value).Open().CopyTo(bin);
                    return bin.ToArray();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
