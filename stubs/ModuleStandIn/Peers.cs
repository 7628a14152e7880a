// Stand-in for the radio module (a device): the remote peers it connects to.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ModuleStandIn
{
    /// <summary>
    /// A connected remote peer. This one reflects what it is sent, as the peer that a radio link
    /// reaches would in a test; a peer of another kind overrides Send.
    /// </summary>
    internal class Peer
    {
        public Peer(int handle, string url)
        {
            Handle = handle;
            Url = url;
            int schemeEnd = url.IndexOf("://", StringComparison.Ordinal);
            Scheme = schemeEnd < 0 ? "" : url.Substring(0, schemeEnd).ToLowerInvariant();
            string rest = schemeEnd < 0 ? url : url.Substring(schemeEnd + 3);
            int end = rest.IndexOfAny(new[] { '/', '?' });
            Address = end < 0 ? rest : rest.Substring(0, end);
        }

        public int Handle { get; private set; }

        public string Url { get; private set; }

        public string Scheme { get; private set; }

        /// <summary>
        /// Host, with ":port" where the URL has one.
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// Whatever comes from the peer; the session that owns the link routes it.
        /// </summary>
        public Action<Peer, byte[]> Received { get; set; }

        public virtual void Send(byte[] data)
        {
            var received = Received;
            if (received != null)
            {
                received(this, data);
            }
        }

        public virtual void Close()
        {
        }

        /// <summary>
        /// The peer-connected event: a Bluetooth peer with its address, an IP peer with its host
        /// and port.
        /// </summary>
        public virtual string ConnectedEvent()
        {
            if (Scheme == "tcp" || Scheme == "udp")
            {
                string[] hostPort = Address.Split(':');
                return string.Format("+UUDPC:{0},2,{1},127.0.0.1,0,{2},{3}", Handle, Scheme == "tcp" ? 0 : 1, hostPort[0], hostPort.Length > 1 ? hostPort[1] : "0");
            }
            return string.Format("+UUDPC:{0},1,{1},{2},{3}", Handle, Scheme == "spp" ? 1 : 2, Address, 1000);
        }
    }

    internal partial class Module
    {
        private readonly List<Peer> peers = new List<Peer>();
        private int lastHandle;

        /// <summary>
        /// Makes the peer for a URL; another area may give a scheme a peer of its own.
        /// </summary>
        public Func<int, string, Peer> PeerFactory { get; set; }

        public List<Peer> Peers
        {
            get
            {
                lock (Sync)
                {
                    return peers.ToList();
                }
            }
        }

        /// <summary>
        /// Connects a peer (AT+UDCP), closes one (AT+UDCPC) and lists them (AT+UDLP); the default
        /// remote peers (AT+UDDRP) are ids 0 to 6, each empty until set, and a read of another id
        /// answers ERROR.
        /// </summary>
        private void RegisterPeers()
        {
            Defaults("+UDDRP", Enumerable.Range(0, 7).Select(id => id + ",\"\",0").ToArray());
            Func<Session, Command, bool> remotePeers = handlers["+UDDRP"];
            Handle("+UDDRP", (s, c) => (c.Values.Length != 1 || (Number(c, 0) >= 0 && Number(c, 0) <= 6)) && remotePeers(s, c));

            PeerFactory = (handle, url) => new Peer(handle, url);
            Handle("+UDCP", (s, c) =>
            {
                if (!c.IsSet || c.Values[0].Trim('"').Length == 0)
                {
                    return false;
                }
                Peer peer;
                try
                {
                    peer = PeerFactory(Interlocked.Increment(ref lastHandle), c.Values[0].Trim('"'));
                }
                catch (Exception)
                {
                    return false;
                }
                lock (Sync)
                {
                    peers.Add(peer);
                }
                s.Attach(peer);
                s.Info("+UDCP:" + peer.Handle);
                s.AfterReply(session => session.Send("\r\n" + peer.ConnectedEvent() + "\r\n"));
                return true;
            });
            Handle("+UDCPC", (s, c) =>
            {
                int handle;
                Peer peer = c.IsSet && int.TryParse(c.Values[0], out handle) ? Peers.FirstOrDefault(p => p.Handle == handle) : null;
                if (peer == null)
                {
                    return false;
                }
                Disconnect(peer);
                s.AfterReply(session => session.Send("\r\n+UUDPD:" + peer.Handle + "\r\n"));
                return true;
            });
            Handle("+UDLP", (s, c) =>
            {
                foreach (Peer peer in Peers)
                {
                    s.Info(string.Format("+UDLP:{0},\"{1}\",0,\"{2}\"", peer.Handle, peer.Scheme, peer.Address));
                }
                return true;
            });
        }

        public void Disconnect(Peer peer)
        {
            lock (Sync)
            {
                peers.Remove(peer);
            }
            peer.Close();
        }
    }
}
