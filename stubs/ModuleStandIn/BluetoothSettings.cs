// Stand-in for the radio module (a device): Bluetooth configuration reads, bonded devices, the
// link role and the GATT server's handles.
using System.Collections.Generic;
using System.Linq;

namespace ModuleStandIn
{
    internal partial class Module
    {
        /// <summary>
        /// Bonded devices: address and kind (0 Classic, 1 Low Energy).
        /// </summary>
        private readonly List<string[]> bonded = new List<string[]>();

        /// <summary>
        /// The next free attribute handle of the GATT server.
        /// </summary>
        private int gattHandle = 32;

        partial void RegisterBluetoothSettings()
        {
            KeyLengths["+UBTLEDIS"] = 1;
            KeyLengths["+UBTPANC"] = 1;
            // Each configuration lists a parameter before anything is set, as a module lists its defaults.
            Defaults("+UBTCFG", "1,0");
            Defaults("+UBTLECFG", "1,1600");

            // Before anything is set: Classic and Low Energy on a model with both, Low Energy only
            // on the others, as a connectable, discoverable and pairable peripheral named after
            // the model and the end of its address; no security, fixed pin 0000 off; advertising
            // the serial port service and the name in the scan response; the identity in the
            // device information; NFC off; a PAN user of an access point over DHCP.
            string localName = Model + "-" + Identity["bluetooth"].Substring(8);
            Defaults("+UBTMODE", Model.StartsWith("NINA-B2") || Model.StartsWith("NINA-W15") ? "3" : "2");
            Defaults("+UBTLE", "2");
            Defaults("+UBTLC", "000000");
            Defaults("+UBTLN", "\"" + localName + "\"");
            Defaults("+UBTCM", "2");
            Defaults("+UBTDM", "3");
            Defaults("+UBTPM", "2");
            Defaults("+UBTMSP", "1");
            Defaults("+UBTSM", "1,0,\"0000\"");
            Defaults("+UBTST", "1");
            Defaults("+UBTAD", "110701D7E9014FF344E7838FE226B9E15624");
            Defaults("+UBTSD", (localName.Length + 1).ToString("X2") + "09" + string.Concat(localName.Select(letter => ((int)letter).ToString("X2"))));
            Defaults("+UBTLEDIS", "1,\"" + Identity["manufacturer"] + "\"", "2,\"" + Model + "\"", "3,\"" + Identity["firmware"] + "\"",
                "4,\"" + Identity["firmware"] + "\"", "5,\"" + Identity["serial"] + "\"", "6,\"\"", "7,\"\"", "8,\"\"");
            Defaults("+UNFCEN", "0");
            Defaults("+UNFCURI", "0");
            Defaults("+UBTPANC", "0,0", "1,0", "2,1", "3,", "4,", "100,2", "101,0.0.0.0", "102,0.0.0.0", "103,0.0.0.0", "104,0.0.0.0",
                "105,0.0.0.0", "106,0", "107,0");

            Handle("+UBTB", (s, c) =>
            {
                if (c.Values.Length < 2)
                {
                    return false;
                }
                lock (Sync)
                {
                    bonded.RemoveAll(b => b[0] == c.Values[0]);
                    bonded.Add(new[] { c.Values[0], c.Values[1] });
                }
                return true;
            });
            Handle("+UBTBD", (s, c) =>
            {
                string kind = c.IsSet ? c.Values[0] : "2";
                lock (Sync)
                {
                    foreach (var device in bonded.Where(b => kind == "2" || b[1] == kind))
                    {
                        s.Info("+UBTBD:" + device[0]);
                    }
                }
                return true;
            });
            Handle("+UBTUB", (s, c) =>
            {
                if (!c.IsSet)
                {
                    return false;
                }
                lock (Sync)
                {
                    if (c.Values[0] == "FFFFFFFFFFFF")
                    {
                        bonded.Clear();
                        return true;
                    }
                    return bonded.RemoveAll(b => b[0] == c.Values[0]) > 0;
                }
            });

            // The stand-in is master on every link.
            Handle("+UBTMSR", (s, c) =>
            {
                if (!c.IsSet || c.Values[0].Length == 0)
                {
                    return false;
                }
                s.Info("+UBTMSR:0");
                return true;
            });

            Handle("+UBTGSER", (s, c) =>
            {
                if (!c.IsSet)
                {
                    return false;
                }
                lock (Sync)
                {
                    s.Info("+UBTGSER:" + gattHandle++);
                }
                return true;
            });
            // A characteristic answers its value handle and its client configuration handle.
            Handle("+UBTGCHA", (s, c) =>
            {
                if (!c.IsSet)
                {
                    return false;
                }
                lock (Sync)
                {
                    s.Info("+UBTGCHA:" + gattHandle + "," + (gattHandle + 1));
                    gattHandle += 2;
                }
                return true;
            });
        }
    }
}
