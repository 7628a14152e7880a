// Stand-in for the radio module (a device): its identity, its settings store and its commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace ModuleStandIn
{
    /// <summary>
    /// What one module holds, shared by every session. Each area of commands registers its
    /// handlers in its own file through the partial Register methods.
    /// </summary>
    internal partial class Module
    {
        /// <summary>
        /// Commands whose entries are told apart by their first values: how many values form the
        /// key. Any other command holds one entry.
        /// </summary>
        public static readonly Dictionary<string, int> KeyLengths = new Dictionary<string, int>
        {
            { "+UDDRP", 1 }, { "+UDSC", 1 }, { "+UDCFG", 1 }, { "+UBTCFG", 1 }, { "+UBTLECFG", 1 },
            { "+UWSC", 2 }, { "+UWAPC", 2 }, { "+UBRGC", 2 }, { "+UETHC", 1 }, { "+UMGP", 1 }
        };

        private readonly Dictionary<string, Func<Session, Command, bool>> handlers = new Dictionary<string, Func<Session, Command, bool>>();
        private readonly List<KeyValuePair<string, string[]>> store = new List<KeyValuePair<string, string[]>>();
        private readonly DateTime started = DateTime.Now;

        public Module(string model, string folder)
        {
            Model = model;
            Folder = folder;
            Identity = File.ReadAllLines(Path.Combine(folder, "identity.txt"))
                .Where(line => line.Contains("=") && !line.StartsWith("#"))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));

            RegisterBasic();
            RegisterPeers();
            RegisterBluetoothSettings();
            RegisterBluetoothPeers();
            RegisterWifi();
            RegisterData();
            RegisterProduction();
            RegisterConfiguration();
            RegisterHttp();
            RegisterBoot();
        }

        public string Model { get; private set; }

        public string Folder { get; private set; }

        public Dictionary<string, string> Identity { get; private set; }

        /// <summary>
        /// Lock for the store and every list that sessions share.
        /// </summary>
        public object Sync
        {
            get { return store; }
        }

        partial void RegisterBluetoothSettings();

        partial void RegisterBluetoothPeers();

        partial void RegisterWifi();

        partial void RegisterData();

        partial void RegisterProduction();

        partial void RegisterConfiguration();

        partial void RegisterHttp();

        partial void RegisterBoot();

        /// <summary>
        /// A handler answers with the session's Info lines and returns true for OK, false for ERROR.
        /// The name is the command as written after AT, e.g. "+GMM", "E1" or "&amp;W".
        /// </summary>
        public void Handle(string name, Func<Session, Command, bool> handler)
        {
            handlers[name] = handler;
        }

        public bool Execute(Session session, Command command)
        {
            Func<Session, Command, bool> handler;
            if (handlers.TryGetValue(command.Name, out handler))
            {
                return handler(session, command);
            }
            return Settings(session, command);
        }

        /// <summary>
        /// The settings store: "=values" stores them, "?" answers every stored entry, and "=" with
        /// fewer values than a stored entry that starts with them answers those entries. Anything
        /// else is accepted.
        /// </summary>
        public bool Settings(Session session, Command command)
        {
            lock (Sync)
            {
                if (command.IsQuery)
                {
                    foreach (var entry in store.Where(e => e.Key == command.Name))
                    {
                        session.Info(command.Name + ":" + string.Join(",", entry.Value));
                    }
                    return true;
                }
                if (!command.IsSet)
                {
                    return true;
                }

                var matches = store.Where(e => e.Key == command.Name && e.Value.Length > command.Values.Length
                    && command.Values.Select((v, i) => v == e.Value[i]).All(same => same)).ToList();
                if (matches.Count > 0)
                {
                    foreach (var entry in matches)
                    {
                        session.Info(command.Name + ":" + string.Join(",", entry.Value));
                    }
                    return true;
                }

                Store(command.Name, command.Values);
                return true;
            }
        }

        /// <summary>
        /// Replaces the entry with the same key, or adds the values as a new entry.
        /// </summary>
        public void Store(string name, params string[] values)
        {
            lock (Sync)
            {
                int keyLength;
                KeyLengths.TryGetValue(name, out keyLength);
                store.RemoveAll(e => e.Key == name && e.Value.Length >= keyLength && values.Length >= keyLength
                    && Enumerable.Range(0, keyLength).All(i => e.Value[i] == values[i]));
                store.Add(new KeyValuePair<string, string[]>(name, values));
            }
        }

        /// <summary>
        /// The stored entries of one command.
        /// </summary>
        public List<string[]> Stored(string name)
        {
            lock (Sync)
            {
                return store.Where(e => e.Key == name).Select(e => e.Value).ToList();
            }
        }

        public void Remove(string name, Func<string[], bool> which)
        {
            lock (Sync)
            {
                store.RemoveAll(e => e.Key == name && which(e.Value));
            }
        }

        /// <summary>
        /// Identity, echo, factory reset, store and restart.
        /// </summary>
        private void RegisterBasic()
        {
            Handle("", (s, c) => true);
            Handle("E0", (s, c) => { s.Echo = false; return true; });
            Handle("E1", (s, c) => { s.Echo = true; return true; });
            Handle("+GMI", (s, c) => { s.Info(Identity["manufacturer"]); return true; });
            Handle("+GMM", (s, c) => { s.Info(Model); return true; });
            Handle("+GMR", (s, c) => { s.Info("\"" + Identity["firmware"] + "\""); return true; });
            Handle("+GSN", (s, c) => { s.Info(Identity["serial"]); return true; });
            Handle("I9", (s, c) => { s.Info("\"" + Identity["firmware"] + "\",\"" + Identity["application"] + "\""); return true; });
            Handle("+UMLA", (s, c) =>
            {
                string[] names = { null, "bluetooth", "wifi", "ethernet", "accesspoint" };
                int index;
                if (!c.IsSet || !int.TryParse(c.Values[0], out index) || index < 1 || index > 4 || !HasAddress(index))
                {
                    return false;
                }
                if (c.Values.Length > 1)
                {
                    Identity[names[index]] = c.Values[1];
                    return true;
                }
                s.Info("+UMLA:" + Identity[names[index]]);
                return true;
            });
            Handle("+UMSTAT", (s, c) =>
            {
                s.Info("+UMSTAT:0," + (int)DateTime.Now.Subtract(started).TotalSeconds);
                return true;
            });
            Handle("+UFACTORY", (s, c) => { lock (Sync) { store.Clear(); } return true; });
            Handle("&W", (s, c) => true);
            Handle("+CPWROFF", (s, c) => { s.AfterReply(Restart); return true; });
            Handle("Z", (s, c) => { s.AfterReply(Restart); return true; });
        }

        /// <summary>
        /// A restart leaves data mode and sends the start-up event after a short while.
        /// </summary>
        public void Restart(Session session)
        {
            Thread.Sleep(300);
            session.Restart();
            session.Send("\r\n+STARTUP\r\n");
        }

        /// <summary>
        /// Bluetooth on the Bluetooth and ODIN models, Wi-Fi and Ethernet on the Wi-Fi models.
        /// </summary>
        private bool HasAddress(int index)
        {
            bool wifi = Model.StartsWith("NINA-W") || Model.StartsWith("ODIN-W");
            bool bluetooth = Model.StartsWith("NINA-B") || Model.StartsWith("ANNA-B") || Model.StartsWith("ODIN-W") || Model.StartsWith("NINA-W15");
            switch (index)
            {
                case 1:
                    return bluetooth;
                case 3:
                    return Model.StartsWith("ODIN-W");
                default:
                    return wifi;
            }
        }
    }
}
