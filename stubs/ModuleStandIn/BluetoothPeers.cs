// Stand-in for the radio module (a device): nearby Bluetooth devices, bonds, ACL links, a small
// GATT server of its own that the GATT client reaches over any link, binds of peers, and angle
// events while angle calculation is on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ModuleStandIn
{
    /// <summary>
    /// One attribute of the stand-in's GATT table: a service, a characteristic (its declaration
    /// handle, properties and value handle) or a descriptor, with the value in hex.
    /// </summary>
    internal class GattAttribute
    {
        public string Kind;
        public int Handle;
        public int End;
        public int ValueHandle;
        public string Properties;
        public string Uuid;
        public string Value;
    }

    internal partial class Module
    {
        private readonly List<string[]> aclLinks = new List<string[]>();
        private readonly List<GattAttribute> gatt = new List<GattAttribute>
        {
            new GattAttribute { Kind = "service", Handle = 1, End = 5, Uuid = "1800" },
            new GattAttribute { Kind = "characteristic", Handle = 2, Properties = "02", ValueHandle = 3, Uuid = "2A00", Value = "7374616E642D696E" },
            new GattAttribute { Kind = "characteristic", Handle = 4, Properties = "02", ValueHandle = 5, Uuid = "2A01", Value = "0000" },
            new GattAttribute { Kind = "service", Handle = 6, End = 9, Uuid = "180F" },
            new GattAttribute { Kind = "characteristic", Handle = 7, Properties = "12", ValueHandle = 8, Uuid = "2A19", Value = "64" },
            new GattAttribute { Kind = "descriptor", Handle = 9, Uuid = "2902", Value = "0000" },
            new GattAttribute { Kind = "service", Handle = 10, End = 13, Uuid = "2456E1B926E28F83E744F34F01E9D701" },
            new GattAttribute { Kind = "characteristic", Handle = 11, Properties = "1E", ValueHandle = 12, Uuid = "2456E1B926E28F83E744F34F01E9D703", Value = "" },
            new GattAttribute { Kind = "descriptor", Handle = 13, Uuid = "2902", Value = "0000" }
        };
        private int lastAclHandle;
        private int angleEvents;

        /// <summary>
        /// The lines of nearby.txt whose key is given, e.g. "bt-device", split in their fields.
        /// </summary>
        private List<string[]> NearbyDevices(string key)
        {
            return Nearby(key + "=").Select(line => new Command("AT+X=" + line).Values).ToList();
        }

        private bool IsNearby(string address)
        {
            return NearbyDevices("bt-device").Concat(NearbyDevices("le-device")).Any(device => device[0] == address);
        }

        private static int Number(Command command, int index)
        {
            int value;
            return command.Values.Length > index && int.TryParse(command.Values[index], out value) ? value : -1;
        }

        private bool IsAclLink(int handle)
        {
            lock (Sync)
            {
                return aclLinks.Any(link => link[0] == handle.ToString());
            }
        }

        /// <summary>
        /// The angle events of one AT+UDFENABLE=1, until the next AT+UDFENABLE: about once a second
        /// "+UUDF:tag id,azimuth,elevation" for each Low Energy device, with its address as the tag
        /// id and its angles in whole degrees.
        /// </summary>
        private void SendAngleEvents(Session session, int run)
        {
            while (run == Volatile.Read(ref angleEvents))
            {
                foreach (string[] device in NearbyDevices("le-device"))
                {
                    session.Send(string.Format("\r\n+UUDF:{0},{1},{2}\r\n", device[0], device[3], device[4]));
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Answers "+CMD:value" for the nearby device whose address is given, while a peer is
        /// connected to it.
        /// </summary>
        private bool LinkReading(Session session, Command command, Func<string[], string> value)
        {
            string[] device = NearbyDevices("bt-device").Concat(NearbyDevices("le-device")).FirstOrDefault(d => command.IsSet && d[0] == command.Values[0]);
            if (device == null || !Peers.Any(p => p.Address == device[0]))
            {
                return false;
            }
            session.Info(command.Name + ":" + value(device));
            return true;
        }

        private GattAttribute ValueAttribute(int handle)
        {
            return gatt.FirstOrDefault(a => (a.Kind == "characteristic" && a.ValueHandle == handle) || (a.Kind == "descriptor" && a.Handle == handle));
        }

        partial void RegisterBluetoothPeers()
        {
            KeyLengths["+UDFCFG"] = 1;
            KeyLengths["+UDBIND"] = 1;

            // Direction finding before anything is set: an update interval of a second, no user
            // string, off at start-up, the module's address as the anchor id, both angles and no
            // median buffering.
            Defaults("+UDFCFG", "1,1000", "2,\"\"", "3,0", "4,\"" + Identity["bluetooth"] + "\"", "5,1", "8,0");

            // Inquiry and Low Energy discovery: the nearby devices; an active discovery reports each
            // device by its advertisement and then by its scan response, which carries the name.
            Handle("+UBTI", (s, c) =>
            {
                foreach (string[] device in NearbyDevices("bt-device"))
                {
                    s.Info(string.Format("+UBTI:{0},{1},{2}", device[0], device[1], device[2]));
                }
                return true;
            });
            Handle("+UBTD", (s, c) =>
            {
                bool passive = c.Values.Length > 1 && c.Values[1] == "2";
                foreach (string[] device in NearbyDevices("le-device"))
                {
                    s.Info(string.Format("+UBTD:{0},{1},\"\"", device[0], device[1]));
                    if (!passive)
                    {
                        s.Info(string.Format("+UBTD:{0},{1},{2}", device[0], device[1], device[2]));
                    }
                }
                return true;
            });
            Handle("+UBTND", (s, c) =>
            {
                string[] device = NearbyDevices("bt-device").FirstOrDefault(d => c.IsSet && d[0] == c.Values[0]);
                if (device == null)
                {
                    return false;
                }
                s.Info("+UBTND:" + device[3]);
                return true;
            });
            Handle("+UBTSS", (s, c) =>
            {
                int type = Number(c, 1);
                if (!c.IsSet || !IsNearby(c.Values[0]) || type < 0)
                {
                    return false;
                }
                foreach (string[] service in NearbyDevices("bt-service").Where(v => v[0] == c.Values[0] && (type == 0 || v[1] == type.ToString())))
                {
                    s.Info("+UBTSS:" + string.Join(",", service));
                }
                return true;
            });

            // Bonding, where the Bluetooth settings have not answered it already: a nearby device
            // bonds, and its bond is listed by type (0 classic, 1 Low Energy, 2 both).
            if (!handlers.ContainsKey("+UBTB"))
            {
                Handle("+UBTB", (s, c) =>
                {
                    if (!c.IsSet || c.Values.Length < 2)
                    {
                        return false;
                    }
                    bool bonded = IsNearby(c.Values[0]);
                    if (bonded)
                    {
                        Store("+UBTBD", c.Values[0], c.Values[1]);
                    }
                    s.AfterReply(session => session.Send(string.Format("\r\n+UUBTB:{0},{1}\r\n", c.Values[0], bonded ? 0 : 1)));
                    return true;
                });
                KeyLengths["+UBTBD"] = 1;
            }
            if (!handlers.ContainsKey("+UBTBD"))
            {
                Handle("+UBTBD", (s, c) =>
                {
                    int type = c.IsSet ? Number(c, 0) : 2;
                    foreach (string[] bond in Stored("+UBTBD").Where(b => type == 2 || b[1] == type.ToString()))
                    {
                        s.Info("+UBTBD:" + bond[0]);
                    }
                    return true;
                });
            }

            // Signal strength and link quality of a connected nearby device: its rssi from
            // nearby.txt, and the best quality (255), as the loopback link loses nothing.
            Handle("+UBTRSS", (s, c) => LinkReading(s, c, device => device[1]));
            Handle("+UBTLQ", (s, c) => LinkReading(s, c, device => "255"));

            // ACL links to nearby Low Energy devices, with their events and status.
            Handle("+UBTACLC", (s, c) =>
            {
                if (!c.IsSet || !NearbyDevices("le-device").Any(d => d[0] == c.Values[0]))
                {
                    return false;
                }
                string handle = Interlocked.Increment(ref lastAclHandle).ToString();
                lock (Sync)
                {
                    aclLinks.Add(new[] { handle, "0", c.Values[0] });
                }
                s.AfterReply(session => session.Send(string.Format("\r\n+UUBTACLC:{0},0,{1}\r\n", handle, c.Values[0])));
                return true;
            });
            Handle("+UBTACLD", (s, c) =>
            {
                int handle = Number(c, 0);
                if (!IsAclLink(handle))
                {
                    return false;
                }
                lock (Sync)
                {
                    aclLinks.RemoveAll(link => link[0] == handle.ToString());
                }
                s.AfterReply(session => session.Send("\r\n+UUBTACLD:" + handle + "\r\n"));
                return true;
            });
            Handle("+UBTACLS", (s, c) =>
            {
                lock (Sync)
                {
                    foreach (string[] link in aclLinks)
                    {
                        s.Info("+UBTACLS:" + string.Join(",", link));
                    }
                }
                return true;
            });
            Handle("+UBTCST", (s, c) =>
            {
                if (!IsAclLink(Number(c, 0)))
                {
                    return false;
                }
                // Interval 24 (30 ms), no failed events, 2000 ms timeout, MTU 247, PDU 251, data
                // length extension on, local role central.
                string[] values = { "24", "0", "2000", "247", "251", "1", "1" };
                for (int tag = 0; tag < values.Length; tag++)
                {
                    s.Info(string.Format("+UBTCST:{0},{1}", tag, values[tag]));
                }
                return true;
            });

            // The GATT client on an ACL link: discovery, read, write and client configuration.
            Handle("+UBTGDP", (s, c) =>
            {
                int link = Number(c, 0);
                if (!IsAclLink(link))
                {
                    return false;
                }
                foreach (GattAttribute service in gatt.Where(a => a.Kind == "service"))
                {
                    s.Info(string.Format("+UBTGDP:{0},{1},{2},{3}", link, service.Handle, service.End, service.Uuid));
                }
                return true;
            });
            Handle("+UBTGDCS", (s, c) =>
            {
                int link = Number(c, 0);
                int start = Number(c, 1);
                int end = Number(c, 2);
                if (!IsAclLink(link))
                {
                    return false;
                }
                foreach (GattAttribute characteristic in gatt.Where(a => a.Kind == "characteristic" && a.Handle >= start && a.Handle <= end))
                {
                    s.Info(string.Format("+UBTGDCS:{0},{1},{2},{3},{4}", link, characteristic.Handle, characteristic.Properties, characteristic.ValueHandle, characteristic.Uuid));
                }
                return true;
            });
            Handle("+UBTGDCD", (s, c) =>
            {
                int link = Number(c, 0);
                int valueHandle = Number(c, 1);
                int end = Number(c, 2);
                if (!IsAclLink(link))
                {
                    return false;
                }
                foreach (GattAttribute descriptor in gatt.Where(a => a.Kind == "descriptor" && a.Handle > valueHandle && a.Handle <= end))
                {
                    s.Info(string.Format("+UBTGDCD:{0},{1},{2},{3}", link, valueHandle, descriptor.Handle, descriptor.Uuid));
                }
                return true;
            });
            Handle("+UBTGR", (s, c) =>
            {
                int link = Number(c, 0);
                GattAttribute attribute = ValueAttribute(Number(c, 1));
                if (!IsAclLink(link) || attribute == null)
                {
                    return false;
                }
                lock (Sync)
                {
                    s.Info(string.Format("+UBTGR:{0},{1},{2}", link, c.Values[1], attribute.Value));
                }
                return true;
            });
            Func<Session, Command, bool> write = (s, c) =>
            {
                GattAttribute attribute = ValueAttribute(Number(c, 1));
                if (!IsAclLink(Number(c, 0)) || attribute == null || c.Values.Length < 3)
                {
                    return false;
                }
                lock (Sync)
                {
                    attribute.Value = c.Values[2];
                }
                return true;
            };
            Handle("+UBTGW", write);
            Handle("+UBTGWN", write);

            // Notifications on: the characteristic before the descriptor notifies its value once.
            Handle("+UBTGWC", (s, c) =>
            {
                int link = Number(c, 0);
                GattAttribute descriptor = gatt.FirstOrDefault(a => a.Kind == "descriptor" && a.Handle == Number(c, 1));
                int configuration = Number(c, 2);
                if (!IsAclLink(link) || descriptor == null || configuration < 0 || configuration > 3)
                {
                    return false;
                }
                GattAttribute characteristic = gatt.Last(a => a.Kind == "characteristic" && a.Handle < descriptor.Handle);
                lock (Sync)
                {
                    descriptor.Value = configuration.ToString("X2") + "00";
                }
                if ((configuration & 1) != 0)
                {
                    s.AfterReply(session => session.Send(string.Format("\r\n+UUBTGN:{0},{1},{2}\r\n", link, characteristic.ValueHandle, characteristic.Value)));
                }
                return true;
            });

            // Angle calculation: on (1) starts the angle events, off (0) stops them.
            Handle("+UDFENABLE", (s, c) =>
            {
                int run = c.IsSet ? Interlocked.Increment(ref angleEvents) : 0;
                if (Number(c, 0) == 1)
                {
                    s.AfterReply(session => SendAngleEvents(session, run));
                }
                return Settings(s, c);
            });

            // Binds of connected peers: each peer's channel is its handle.
            Handle("+UDBIND", (s, c) =>
            {
                if (c.IsQuery)
                {
                    foreach (string[] bind in Stored("+UDBIND"))
                    {
                        s.Info("+UDBIND:" + string.Join(",", bind));
                    }
                    return true;
                }
                string first = c.Values.Length > 1 ? c.Values[0] : null;
                string second = c.Values.Length > 1 ? c.Values[1] : null;
                if (!c.IsSet || !Peers.Any(p => p.Handle.ToString() == first) || !Peers.Any(p => p.Handle.ToString() == second))
                {
                    return false;
                }
                Store("+UDBIND", first, first, second);
                Store("+UDBIND", second, second, first);
                s.Info(string.Format("+UDBIND:{0},{1}", first, second));
                return true;
            });
            Handle("+UDBINDC", (s, c) =>
            {
                if (!c.IsSet || c.Values.Length < 2 || !Peers.Any(p => p.Handle.ToString() == c.Values[0]))
                {
                    return false;
                }
                Store("+UDBIND", c.Values[0], c.Values[0], c.Values[1]);
                return true;
            });
        }
    }
}
