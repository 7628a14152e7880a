// Stand-in for newtmgr.exe, an outside program that these machines cannot have. It checks the
// arguments that s-center's Flash form gives it and the file to upload, prints the line that the
// form looks for, and ends with exit code 0, or 1 when something is wrong.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Newtmgr
{
    internal static class Program
    {
        /// <summary>
        /// Usage: newtmgr --conntype=serial --connstring="PORT,baud=RATE,mtu=N" (image upload FILE | reset)
        /// </summary>
        private static int Main(string[] args)
        {
            bool connection = args.Length >= 3 && args[0] == "--conntype=serial"
                && Regex.IsMatch(args[1], @"^--connstring=[^,]+,baud=\d+,mtu=\d+$");
            if (connection && args.Length == 3 && args[2] == "reset")
            {
                return 0;
            }
            if (connection && args.Length == 5 && args[2] == "image" && args[3] == "upload" && File.Exists(args[4]))
            {
                Console.WriteLine("Device programmed.");
                return 0;
            }
            Console.WriteLine("Failed: arguments or file not as expected");
            return 1;
        }
    }
}
