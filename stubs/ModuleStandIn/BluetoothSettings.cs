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
            foreach (string name in new[] { "+UBTCFG", "+UBTLECFG", "+UBTLEDIS", "+UBTPANC" })
            {
                Handle(name, Configuration);
            }
            // Each configuration lists a parameter before anything is set, as a module lists its defaults.
            Store("+UBTCFG", "1", "0");
            Store("+UBTLECFG", "1", "1600");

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
