// Stand-in for newtmgr.exe, an outside program that these machines cannot have. It checks the
// arguments that s-center's Flash form gives it, then uploads the file to the module stand-in's
// boot loader or restarts the module, on the port and at the rate given (BootLoaderLink.cs), and
// ends with exit code 0, or 1 when something is wrong.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Stubs;

namespace Newtmgr
{
    internal static class Program
    {
        /// <summary>
        /// Usage: newtmgr --conntype=serial --connstring="PORT,baud=RATE,mtu=N" (image upload FILE | reset)
        /// </summary>
        private static int Main(string[] args)
        {
            Match connection = Regex.Match(args.Length >= 3 && args[0] == "--conntype=serial" ? args[1] : "",
                @"^--connstring=([^,]+),baud=(\d+),mtu=\d+$");
            string port = connection.Groups[1].Value;
            int rate = connection.Success ? int.Parse(connection.Groups[2].Value) : 0;
            if (connection.Success && args.Length == 3 && args[2] == "reset")
            {
                return BootLoaderLink.Run(port, rate, null, true);
            }
            if (connection.Success && args.Length == 5 && args[2] == "image" && args[3] == "upload" && File.Exists(args[4]))
            {
                return BootLoaderLink.Run(port, rate, File.ReadAllBytes(args[4]), false);
            }
            Console.WriteLine("Failed: arguments or file not as expected");
            return 1;
        }
    }
}
