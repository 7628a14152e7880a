// Stand-in for the radio module (a device): Wi-Fi station and access point, network settings,
// ping, and TCP/UDP peers that are real sockets on loopback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModuleStandIn
{
    internal partial class Module
    {
        /// <summary>
        /// The network the station joined: bssid, ssid, channel, rssi; null while not connected.
        /// </summary>
        private string[] stationLink;

        private bool stationActive;

        private bool accessPointActive;

        partial void RegisterWifi()
        {
            foreach (string name in new[] { "+UWSC", "+UWAPC", "+UBRGC", "+UWVSIE" })
            {
                KeyLengths[name] = 2;
            }
            foreach (string name in new[] { "+UETHC", "+UPPPC", "+UWCFG" })
            {
                KeyLengths[name] = 1;
            }
            Defaults("+UWCFG", "0,1");

            // Before anything is set: an open access point named after the model on channel 1,
            // with its own address and a DHCP server; PPP with no addresses; vendor specific IEs
            // with empty values; station 0, Ethernet and bridge 0 off at start-up with no addresses,
            // the station with no network named and the station and Ethernet over DHCP.
            string accessPointName = "\"" + Model + "-" + Identity["accesspoint"].Substring(8) + "\"";
            Defaults("+UWAPC", "0,0,0", "0,2," + accessPointName, "0,4,1", "0,5,1,1", "0,9,1", "0,10,0", "0,11,0", "0,12,0", "0,13,0",
                "0,100,1", "0,101,192.168.2.1", "0,102,255.255.255.0", "0,103,192.168.2.1", "0,104,0.0.0.0", "0,105,0.0.0.0",
                "0,106,1", "0,107,0", "0,300,1", "0,301,100");
            Defaults("+UPPPC", "101,0.0.0.0", "102,0.0.0.0", "104,0.0.0.0", "105,0.0.0.0", "106,0");
            Defaults("+UWVSIE", "0,1,,,", "1,1,,,");
            Defaults("+UWSC", "0,0,0", "0,2,\"\"", "0,5,1", "0,100,2", "0,101,0.0.0.0", "0,102,0.0.0.0", "0,103,0.0.0.0",
                "0,104,0.0.0.0", "0,105,0.0.0.0", "0,107,0", "0,301,0", "0,302,0");
            Defaults("+UETHC", "0,0", "1,0", "2,0", "3,0", "4,1", "5,0", "100,2", "101,0.0.0.0", "102,0.0.0.0", "103,0.0.0.0",
                "104,0.0.0.0", "105,0.0.0.0", "107,0");
            Defaults("+UBRGC", "0,0,0", "0,1,0", "0,2,0", "0,100,0", "0,101,0.0.0.0", "0,102,0.0.0.0", "0,103,0.0.0.0",
                "0,104,0.0.0.0", "0,105,0.0.0.0", "0,106,0", "0,107,0");

            // The short form id,1,0 empties that id's element.
            Func<Session, Command, bool> vendorElements = handlers["+UWVSIE"];
            Handle("+UWVSIE", (s, c) =>
            {
                if (c.IsSet && c.Values.Length == 3)
                {
                    Store(c.Name, c.Values[0], c.Values[1], "", "", "");
                    return true;
                }
                return vendorElements(s, c);
            });

            // A channel list is stored whole, whatever its length.
            Handle("+UWCL", (s, c) =>
            {
                if (c.IsSet)
                {
                    Store(c.Name, c.Values);
                    return true;
                }
                return Settings(s, c);
            });

            Handle("+UWSCAN", (s, c) =>
            {
                string ssid = c.IsSet ? c.Values[0].Trim('"') : null;
                foreach (string[] network in Networks().Where(n => ssid == null || n[2].Trim('"') == ssid))
                {
                    s.Info("+UWSCAN:" + string.Join(",", network));
                }
                return true;
            });

            Handle("+UWSCA", (s, c) =>
            {
                if (!c.IsSet || c.Values.Length < 2)
                {
                    return false;
                }
                string id = c.Values[0];
                if (c.Values[1] == "3")
                {
                    ActivateStation(s, id);
                }
                else if (c.Values[1] == "4")
                {
                    bool wasUp = stationLink != null;
                    stationActive = false;
                    stationLink = null;
                    s.AfterReply(session => session.Send("\r\n+UUWLD:" + id + ",3\r\n" + (wasUp ? "\r\n+UUND:0\r\n" : "")));
                }
                return true;
            });

            Handle("+UWSSTAT", (s, c) =>
            {
                string[] link = stationLink;
                s.Info("+UWSSTAT:0," + (link != null ? link[2] : "\"\""));
                s.Info("+UWSSTAT:1," + (link != null ? link[0] : "000000000000"));
                s.Info("+UWSSTAT:2," + (link != null ? link[3] : "0"));
                s.Info("+UWSSTAT:3," + (link != null ? "2" : stationActive ? "1" : "0"));
                s.Info("+UWSSTAT:4," + (link != null ? link[4] : "-32768"));
                return true;
            });

            Handle("+UWAPCA", (s, c) =>
            {
                if (!c.IsSet || c.Values.Length < 2)
                {
                    return false;
                }
                if (c.Values[1] == "3")
                {
                    accessPointActive = true;
                    s.AfterReply(session => session.Send("\r\n+UUWAPU:0\r\n\r\n+UUNU:1\r\n"));
                }
                else if (c.Values[1] == "4" && accessPointActive)
                {
                    accessPointActive = false;
                    s.AfterReply(session => session.Send("\r\n+UUWAPD:0\r\n\r\n+UUND:1\r\n"));
                }
                return true;
            });

            Handle("+UWAPSTAT", (s, c) =>
            {
                string ssid = Stored("+UWAPC").Where(v => v.Length > 2 && v[1] == "2").Select(v => v[2]).FirstOrDefault() ?? "\"\"";
                s.Info("+UWAPSTAT:0," + ssid);
                s.Info("+UWAPSTAT:1," + Identity["accesspoint"]);
                s.Info("+UWAPSTAT:4," + (accessPointActive ? "1" : "0"));
                return true;
            });

            Handle("+UWAPSTALIST", (s, c) =>
            {
                if (accessPointActive)
                {
                    int id = 0;
                    foreach (string station in Nearby("wifi-station="))
                    {
                        s.Info("+UWAPSTALIST:" + id++ + "," + station);
                    }
                }
                return true;
            });

            Handle("+UNSTAT", (s, c) =>
            {
                if (stationLink != null)
                {
                    NetworkStatus(s, 0, 1, Identity["wifi"], "127.0.0.2");
                }
                if (accessPointActive)
                {
                    NetworkStatus(s, 1, 2, Identity["accesspoint"], "127.0.0.1");
                }
                return true;
            });

            Handle("+UPING", (s, c) =>
            {
                if (!c.IsSet || Loopback(c.Values[0].Trim('"')) == null)
                {
                    return false;
                }
                string host = c.Values[0].Trim('"');
                string[] options = c.Values.Skip(1).Concat(new[] { "4", "32", "5000", "32" }.Skip(c.Values.Length - 1)).ToArray();
                int count;
                int.TryParse(options[0], out count);
                count = Math.Min(Math.Max(count, 1), 10);
                // These replies are made up, one every 50 ms, instead of coming from pings
                // actually sent to the host.
                s.AfterReply(session =>
                {
                    for (int i = 1; i <= count; i++)
                    {
                        Thread.Sleep(50);
                        session.Send(string.Format("\r\n+UUPING:{0},{1},\"{2}\",\"127.0.0.1\",{3},1\r\n", i, options[1], host, options[3]));
                    }
                });
                return true;
            });

            var plain = PeerFactory;
            PeerFactory = (handle, url) => url.StartsWith("tcp://") || url.StartsWith("udp://") ? new SocketPeer(handle, url) : plain(handle, url);
        }

        /// <summary>
        /// Joins the network of the stored SSID if a scan finds it: link established and network
        /// up events; otherwise the link is lost at once.
        /// </summary>
        private void ActivateStation(Session session, string id)
        {
            string ssid = Stored("+UWSC").Where(v => v.Length > 2 && v[0] == id && v[1] == "2").Select(v => v[2].Trim('"')).FirstOrDefault();
            string[] network = Networks().FirstOrDefault(n => n[2].Trim('"') == ssid);
            stationActive = true;
            stationLink = network;
            if (network == null)
            {
                session.AfterReply(s => s.Send("\r\n+UUWLD:" + id + ",1\r\n"));
                return;
            }
            session.AfterReply(s => s.Send("\r\n+UUWLE:" + id + "," + network[0] + "," + network[3] + "\r\n\r\n+UUNU:0\r\n"));
        }

        private void NetworkStatus(Session session, int handle, int type, string mac, string address)
        {
            foreach (string status in new[] { "0," + mac, "1,1", "2," + type, "101," + address, "102,255.0.0.0", "103,127.0.0.1", "104,127.0.0.1", "105,0.0.0.0" })
            {
                session.Info("+UNSTAT:" + handle + "," + status);
            }
        }

        /// <summary>
        /// The scan lines of nearby.txt, each split in its fields: bssid, mode, "ssid", channel,
        /// rssi, authentication suites, ciphers...
        /// </summary>
        private IEnumerable<string[]> Networks()
        {
            return Nearby("wifi-network=").Select(line => new Command("AT+X=" + line).Values).ToList();
        }

        private IEnumerable<string> Nearby(string prefix)
        {
            return File.ReadAllLines(Path.Combine(Folder, "nearby.txt"))
                .Where(line => line.StartsWith(prefix)).Select(line => line.Substring(prefix.Length)).ToList();
        }

        /// <summary>
        /// The address of a loopback host, or null for any other host.
        /// </summary>
        public static IPAddress Loopback(string host)
        {
            IPAddress address;
            if (host == "localhost")
            {
                return IPAddress.Loopback;
            }
            return IPAddress.TryParse(host, out address) && IPAddress.IsLoopback(address) ? address : null;
        }
    }

    /// <summary>
    /// A tcp:// or udp:// peer: a real socket to a loopback address; any other address, or a port
    /// that nothing listens on, throws so that the connect command answers ERROR.
    /// </summary>
    internal class SocketPeer : Peer
    {
        private readonly TcpClient tcp;
        private readonly UdpClient udp;

        public SocketPeer(int handle, string url)
            : base(handle, url)
        {
            string[] hostPort = Address.Split(':');
            IPAddress address = Module.Loopback(hostPort[0]);
            int port;
            if (address == null || hostPort.Length != 2 || !int.TryParse(hostPort[1], out port))
            {
                throw new ArgumentException("not a loopback address: " + Address);
            }
            if (Scheme == "tcp")
            {
                tcp = new TcpClient();
                tcp.Connect(address, port);
            }
            else
            {
                udp = new UdpClient();
                udp.Connect(address, port);
            }
            new Thread(Read) { IsBackground = true }.Start();
        }

        public override void Send(byte[] data)
        {
            try
            {
                if (tcp != null)
                {
                    tcp.GetStream().Write(data, 0, data.Length);
                }
                else
                {
                    udp.Send(data, data.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        public override void Close()
        {
            if (tcp != null)
            {
                tcp.Close();
            }
            else
            {
                udp.Close();
            }
        }

        private void Read()
        {
            try
            {
                while (true)
                {
                    byte[] data;
                    if (tcp != null)
                    {
                        var buffer = new byte[4096];
                        int count = tcp.GetStream().Read(buffer, 0, buffer.Length);
                        if (count <= 0)
                        {
                            return;
                        }
                        data = buffer.Take(count).ToArray();
                    }
                    else
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        data = udp.Receive(ref from);
                    }
                    var received = Received;
                    if (received != null)
                    {
                        received(this, data);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
