// Stand-in for nrfutil.exe, an outside program that these machines cannot have. It checks the
// arguments that s-center's Flash form gives it (either option style) and that the package is a
// zip with a manifest.json, prints the line that the form looks for, and ends with exit code 0,
// or 1 when something is wrong.
using System;
using System.IO.Compression;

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
            if ((shortForm || longForm) && int.TryParse(args[args.Length - 1], out baud) && HasManifest(args[3]))
            {
                Console.WriteLine("Device programmed.");
                return 0;
            }
            Console.WriteLine("Failed: arguments or package not as expected");
            return 1;
        }

        private static bool HasManifest(string file)
        {
            try
            {
                using (var zip = ZipFile.OpenRead(file))
                {
                    return zip.GetEntry("manifest.json") != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
