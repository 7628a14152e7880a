// Stand-in for the radio module (a device): settings whose replies are not plain stored lines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ModuleStandIn
{
    internal partial class Module
    {
        private static readonly string[] CertificateTypes = { "CA", "CC", "PK" };

        private static readonly string[] GpioPins = { "18", "23", "24", "25" };

        /// <summary>
        /// A query or the bare command answers each default line, or the stored entry with its key
        /// in its place, then the other stored entries; "=key" answers those with that key;
        /// anything else goes to the settings store.
        /// </summary>
        private void Defaults(string name, params string[] lines)
        {
            Handle(name, (s, c) =>
            {
                int keyLength;
                KeyLengths.TryGetValue(name, out keyLength);
                bool readOne = c.IsSet && c.Values.Length <= keyLength;
                if (c.IsSet && !readOne)
                {
                    return Settings(s, c);
                }
                List<string[]> stored = Stored(name);
                var answer = new List<string[]>();
                foreach (string[] line in lines.Select(l => l.Split(',')))
                {
                    string[] set = stored.FirstOrDefault(v => v.Take(keyLength).SequenceEqual(line.Take(keyLength)));
                    stored.Remove(set);
                    answer.Add(set ?? line);
                }
                answer.AddRange(stored);
                foreach (string[] line in answer.Where(v => !readOne || v.Take(c.Values.Length).SequenceEqual(c.Values)))
                {
                    s.Info(name + ":" + string.Join(",", line));
                }
                return true;
            });
        }

        /// <summary>
        /// DTR and DSR behaviour, time, GPIO, certificates and the defaults the module answers
        /// before anything is set.
        /// </summary>
        partial void RegisterConfiguration()
        {
            KeyLengths["+UDWS"] = 1;
            KeyLengths["+UNACDT"] = 1;
            KeyLengths["+UPWRMNG"] = 1;
            KeyLengths["+UDURL"] = 1;
            KeyLengths["+UNNTS"] = 1;
            KeyLengths["+UGPIOC"] = 1;
            KeyLengths["+UMRSCFG"] = 1;
            KeyLengths["+USECMNG"] = 2;

            // AT&D0 to AT&D4 and AT&S0 to AT&S2 store the digit; AT&D? and AT&S? answer it, 1
            // until set.
            for (int value = 0; value <= 4; value++)
            {
                string digit = value.ToString();
                Handle("&D" + digit, (s, c) => { Store("&D", digit); return true; });
                if (value <= 2)
                {
                    Handle("&S" + digit, (s, c) => { Store("&S", digit); return true; });
                }
            }
            Defaults("&D", "1");
            Defaults("&S", "1");

            // The serial settings and the escape, line termination, response formatting and
            // command line editing characters.
            Defaults("+UMRS", "115200,1,8,1,1,1");
            Defaults("S2", "43");
            Defaults("S3", "13");
            Defaults("S4", "10");
            Defaults("S5", "8");

            // Address conflict detection and the configuration registry: keyed values, each with
            // its default until set.
            Defaults("+UNACDT", "0,1000", "1,3", "2,1000", "3,2000", "4,2", "5,2000");
            Defaults("+UDCFG", "0,0", "1,0", "2,0", "4,0", "7,0");

            // Time: AT+UMSTS sets the clock in hex seconds, AT+UMST=0 answers it.
            Handle("+UMST", (s, c) =>
            {
                string[] set = Stored("+UMSTS").LastOrDefault();
                s.Info("+UMST:" + (set != null ? set[0] : ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString("X")));
                return true;
            });
            Defaults("+UNNT", "0,0");
            Handle("+UNNTS", (s, c) =>
            {
                if (!c.IsQuery)
                {
                    return Settings(s, c);
                }
                foreach (string[] server in Stored("+UNNTS").Where(v => v.Length >= 2))
                {
                    s.Info("+UNNTS:" + server[0] + "," + server[1] + ",\"0.0.0.0\",2");
                }
                return true;
            });

            // GPIO: a few pins, off (255) until configured; a pin reads low unless it is an output
            // set or written high. The radio signal routing and the secondary UART are off.
            Defaults("+UGPIOC", GpioPins.Select(pin => pin + ",255").ToArray());
            Handle("+UGPIOW", (s, c) =>
            {
                if (c.Values.Length < 2 || !Stored("+UGPIOC").Any(v => v[0] == c.Values[0] && v.Length > 1 && v[1] == "0"))
                {
                    return false;
                }
                Store("+UGPIOC", c.Values[0], "0", c.Values[1]);
                return true;
            });
            Handle("+UGPIOR", (s, c) =>
            {
                string pin = c.Values.Length > 0 ? c.Values[0] : "0";
                string[] output = Stored("+UGPIOC").FirstOrDefault(v => v[0] == pin && v.Length > 2 && v[1] == "0");
                s.Info("+UGPIOR:" + pin + "," + (output != null ? output[2] : "0"));
                return true;
            });
            Defaults("+UMRSIG", "0");
            Defaults("+UMRSCFG", "1,0,0,0,0,0");

            Handle("+USECMNG", Certificates);
        }

        /// <summary>
        /// AT+USECMNG=0,type,name,size answers '>' and takes that many bytes; =2,type,name erases;
        /// =3 lists "CA,"name"" lines.
        /// </summary>
        private bool Certificates(Session session, Command command)
        {
            string operation = command.Values.Length > 0 ? command.Values[0] : "";
            int type = command.Values.Length > 1 ? ParseType(command.Values[1]) : -1;
            string name = command.Values.Length > 2 ? command.Values[2].Trim('"') : "";

            if (operation == "3")
            {
                foreach (string[] certificate in Stored("+USECMNG"))
                {
                    session.Info(CertificateTypes[int.Parse(certificate[0])] + ",\"" + certificate[1] + "\"");
                }
                return true;
            }
            if (operation == "2" && type >= 0)
            {
                Remove("+USECMNG", v => v[0] == type.ToString() && v[1] == name);
                return true;
            }
            int size;
            if (operation != "0" || type < 0 || name.Length == 0 || command.Values.Length < 4 || !int.TryParse(command.Values[3], out size))
            {
                return false;
            }

            session.SkipStatus = true;
            session.Info(">");
            session.Mode = new Upload(size, () => Store("+USECMNG", type.ToString(), name));
            return true;
        }

        private static int ParseType(string value)
        {
            int type;
            return int.TryParse(value, out type) && type >= 0 && type < CertificateTypes.Length ? type : -1;
        }

        /// <summary>
        /// Takes the announced number of bytes, then answers OK and returns to command mode.
        /// </summary>
        private class Upload : IMode
        {
            private readonly Action done;
            private int left;

            public Upload(int size, Action done)
            {
                left = size;
                this.done = done;
            }

            public void Receive(Session session, byte[] data, int count)
            {
                left -= count;
                if (left > 0)
                {
                    return;
                }
                session.Mode = null;
                done();
                session.Send(Encoding.ASCII.GetBytes("\r\nOK\r\n"));
            }
        }
    }
}
