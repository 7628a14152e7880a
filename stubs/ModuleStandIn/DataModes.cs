// Stand-in for the radio module (a device): data mode, extended data mode (EDM) and PPP mode.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ModuleStandIn
{
    internal partial class Module
    {
        /// <summary>
        /// ATO1 and ATO3 enter data mode (PPP passes its bytes the same way here), ATO2 enters EDM.
        /// The start-up mode (AT+UMSM) that leaving EDM reads is command mode until one is set.
        /// </summary>
        partial void RegisterData()
        {
            Handle("+UMSM", (s, c) =>
            {
                if (c.IsQuery && Stored("+UMSM").Count == 0)
                {
                    s.Info("+UMSM:0");
                    return true;
                }
                return Settings(s, c);
            });
            Handle("O1", (s, c) => { s.Mode = new DataMode(s, this); return true; });
            Handle("O3", (s, c) => { s.Mode = new DataMode(s, this); return true; });
            Handle("O2", (s, c) =>
            {
                s.Mode = new EdmMode(s, this);
                s.AfterReply(session =>
                {
                    Thread.Sleep(100);
                    session.Send(EdmMode.Frame(EdmMode.StartEvent, new byte[0]));
                });
                return true;
            });
        }
    }

    /// <summary>
    /// Every byte goes to the connected peers, or straight back when there is none, and what the
    /// peers send comes back; one second of silence, "+++" and one second of silence bring back
    /// command mode with OK.
    /// </summary>
    internal class DataMode : IMode
    {
        private const int GuardTime = 1000;
        private const byte EscapeChar = (byte)'+';

        private readonly Module module;
        private readonly object sync = new object();
        private DateTime last = DateTime.Now;
        private int escapes;
        private int escapeMark;

        public DataMode(Session session, Module module)
        {
            this.module = module;
            session.PeerData = (peer, data) => session.Send(data);
        }

        public void Receive(Session session, byte[] data, int count)
        {
            byte[] received = new byte[count];
            Array.Copy(data, received, count);
            lock (sync)
            {
                DateTime now = DateTime.Now;
                bool silentBefore = now.Subtract(last).TotalMilliseconds >= GuardTime;
                last = now;
                if (received.All(b => b == EscapeChar) && (escapes > 0 || silentBefore) && escapes + count <= 3)
                {
                    escapes += count;
                    if (escapes == 3)
                    {
                        int mark = ++escapeMark;
                        new Thread(() => AwaitSilence(session, mark)) { IsBackground = true }.Start();
                    }
                    return;
                }

                byte[] held = Enumerable.Repeat(EscapeChar, escapes).ToArray();
                escapes = 0;
                escapeMark++;
                Forward(session, held.Concat(received).ToArray());
            }
        }

        /// <summary>
        /// The escape counts only when nothing follows it within the guard time.
        /// </summary>
        private void AwaitSilence(Session session, int mark)
        {
            Thread.Sleep(GuardTime);
            lock (sync)
            {
                if (mark != escapeMark || escapes != 3)
                {
                    return;
                }
                session.Mode = null;
                session.PeerData = null;
                session.Send("\r\nOK\r\n");
            }
        }

        private void Forward(Session session, byte[] data)
        {
            var connected = module.Peers;
            var peers = session.Peers.Where(connected.Contains).ToList();
            if (peers.Count == 0)
            {
                session.Send(data);
                return;
            }
            foreach (Peer peer in peers)
            {
                peer.Send(data);
            }
        }
    }

    /// <summary>
    /// EDM frames: 0xAA, a 12-bit length of identifier, type and payload, the identifier with the
    /// type in its low nibble, the payload, 0x55. A peer's channel is its handle.
    /// </summary>
    internal class EdmMode : IMode
    {
        public const byte ConnectEvent = 0x11;
        public const byte DisconnectEvent = 0x21;
        public const byte DataEvent = 0x31;
        public const byte DataCommand = 0x36;
        public const byte AtEvent = 0x41;
        public const byte AtRequest = 0x44;
        public const byte AtConfirmation = 0x45;
        public const byte ResendConnectEventsCommand = 0x56;
        public const byte StartEvent = 0x71;
        private const int MaxData = 4092;

        private readonly Session outer;
        private readonly Session inner;
        private readonly Module module;
        private readonly List<byte> buffer = new List<byte>();
        private readonly HashSet<Peer> announced = new HashSet<Peer>();
        private Thread replyThread;

        /// <summary>
        /// AT requests run in a session of their own whose replies go out framed; the peers that
        /// the link has move to it, and were announced before.
        /// </summary>
        public EdmMode(Session session, Module module)
        {
            outer = session;
            this.module = module;
            inner = new Session(module, (data, count) =>
            {
                byte type = Thread.CurrentThread == replyThread ? AtConfirmation : AtEvent;
                outer.Send(Frame(type, data.Take(count).ToArray()));
            });
            inner.Echo = false;
            inner.PeerData = (peer, data) => SendData((byte)peer.Handle, data);
            var connected = module.Peers;
            foreach (Peer peer in outer.Peers.Where(connected.Contains).ToList())
            {
                inner.Attach(peer);
                announced.Add(peer);
            }
        }

        public static byte[] Frame(byte identifierAndType, byte[] payload)
        {
            int length = payload.Length + 2;
            var frame = new List<byte> { 0xAA, (byte)((length >> 8) & 0x0F), (byte)(length & 0xFF), 0x00, identifierAndType };
            frame.AddRange(payload);
            frame.Add(0x55);
            return frame.ToArray();
        }

        public void Receive(Session session, byte[] data, int count)
        {
            buffer.AddRange(data.Take(count));
            while (true)
            {
                int start = buffer.IndexOf(0xAA);
                if (start < 0)
                {
                    buffer.Clear();
                    return;
                }
                buffer.RemoveRange(0, start);
                if (buffer.Count < 5)
                {
                    return;
                }
                int length = ((buffer[1] & 0x0F) << 8) | buffer[2];
                if (length < 2)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                if (buffer.Count < length + 4)
                {
                    return;
                }
                if (buffer[length + 3] != 0x55)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                byte identifierAndType = buffer[4];
                byte[] payload = buffer.Skip(5).Take(length - 2).ToArray();
                buffer.RemoveRange(0, length + 4);
                Handle(identifierAndType, payload);
            }
        }

        private void Handle(byte identifierAndType, byte[] payload)
        {
            switch (identifierAndType)
            {
                case AtRequest:
                    Execute(Encoding.UTF8.GetString(payload).Trim());
                    break;
                case DataCommand:
                    if (payload.Length > 0)
                    {
                        byte channel = payload[0];
                        byte[] data = payload.Skip(1).ToArray();
                        Peer peer = Connected().FirstOrDefault(p => p.Handle == channel);
                        if (peer != null)
                        {
                            peer.Send(data);
                        }
                        else
                        {
                            SendData(channel, data);
                        }
                    }
                    break;
                case ResendConnectEventsCommand:
                    foreach (Peer peer in Connected())
                    {
                        outer.Send(Frame(ConnectEvent, ConnectPayload(peer)));
                    }
                    break;
            }
        }

        /// <summary>
        /// A restart leaves EDM, as the module starts in command mode; any other command is
        /// answered framed, followed by the connect and disconnect events of the peers it changed.
        /// </summary>
        private void Execute(string text)
        {
            var command = new Command(text);
            if (command.Name == "+CPWROFF" || command.Name == "Z")
            {
                outer.Send(Frame(AtConfirmation, Encoding.UTF8.GetBytes("\r\nOK\r\n")));
                foreach (Peer peer in inner.Peers)
                {
                    outer.Peers.Remove(peer);
                    outer.Attach(peer);
                }
                new Thread(() => module.Restart(outer)) { IsBackground = true }.Start();
                return;
            }

            replyThread = Thread.CurrentThread;
            inner.Execute(text);
            replyThread = null;

            var connected = module.Peers;
            foreach (Peer peer in inner.Peers.Where(p => !connected.Contains(p)).ToList())
            {
                inner.Peers.Remove(peer);
                announced.Remove(peer);
                outer.Send(Frame(DisconnectEvent, new[] { (byte)peer.Handle }));
            }
            foreach (Peer peer in Connected().Where(p => !announced.Contains(p)))
            {
                announced.Add(peer);
                outer.Send(Frame(ConnectEvent, ConnectPayload(peer)));
            }
        }

        private List<Peer> Connected()
        {
            var connected = module.Peers;
            return inner.Peers.Where(connected.Contains).ToList();
        }

        private void SendData(byte channel, byte[] data)
        {
            for (int offset = 0; offset < data.Length; offset += MaxData)
            {
                var payload = new List<byte> { channel };
                payload.AddRange(data.Skip(offset).Take(MaxData));
                outer.Send(Frame(DataEvent, payload.ToArray()));
            }
        }

        /// <summary>
        /// IPv4: channel, 2, protocol (0 TCP, 1 UDP), remote address and port, local address and
        /// port. Bluetooth: channel, 1, profile (0 SPP, 1 DUN, 14 SPS), address, frame size.
        /// </summary>
        private static byte[] ConnectPayload(Peer peer)
        {
            var payload = new List<byte> { (byte)peer.Handle };
            if (peer.Scheme == "tcp" || peer.Scheme == "udp")
            {
                string[] hostPort = peer.Address.Split(':');
                IPAddress address;
                if (!IPAddress.TryParse(hostPort[0], out address))
                {
                    address = IPAddress.Any;
                }
                int port = hostPort.Length > 1 ? int.Parse(hostPort[1]) : 0;
                payload.AddRange(new byte[] { 0x02, (byte)(peer.Scheme == "tcp" ? 0 : 1) });
                payload.AddRange(address.GetAddressBytes());
                payload.AddRange(new[] { (byte)(port >> 8), (byte)port });
                payload.AddRange(IPAddress.Loopback.GetAddressBytes());
                payload.AddRange(new byte[] { 0, 0 });
                return payload.ToArray();
            }

            const int frameSize = 1000;
            payload.AddRange(new byte[] { 0x01, (byte)(peer.Scheme == "sps" ? 14 : peer.Scheme == "dun" ? 1 : 0) });
            string hex = new string(peer.Address.Where(Uri.IsHexDigit).Take(12).ToArray()).PadRight(12, '0');
            for (int i = 0; i < 6; i++)
            {
                payload.Add(Convert.ToByte(hex.Substring(i * 2, 2), 16));
            }
            payload.AddRange(new[] { (byte)(frameSize >> 8), (byte)(frameSize & 0xFF) });
            return payload.ToArray();
        }
    }
}
