/*
 * Writes lines to the console through one shared instance whose PrintTime flag adds a "[yy-MM-dd :
 * HH:mm:ss] " prefix; callers turn it off around banners.
 */
using System;


namespace Reflector_NG
{
    public sealed class Printer
    {
        private static readonly Printer instance = new Printer();
        private static readonly string timeformat = "yy-MM-dd : HH:mm:ss";

        public bool PrintTime = true;

        private Printer()
        {
        }

        public static Printer Instance
        {
            get { return instance; }
        }

        public static void WriteLine<T>(T t)
        {
            if (Instance.PrintTime)
                Console.WriteLine("[" + DateTime.Now.ToString(timeformat) + "] " + t);
            else
                Console.WriteLine(t);
        }

        public static void WriteLine(string s, params object[] data)
        {
            // Formats first, then uses the generic overload so the timestamp rule lives in one
            // place.
            WriteLine<string>(string.Format(s, data));
        }
    }
}
