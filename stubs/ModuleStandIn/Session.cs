// Stand-in for the radio module (a device): one link to s-center, in command mode or in a mode
// that another area sets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace ModuleStandIn
{
    /// <summary>
    /// A mode other than command mode takes every byte that arrives, e.g. data mode or EDM.
    /// </summary>
    internal interface IMode
    {
        void Receive(Session session, byte[] data, int count);
    }

    internal class Session
    {
        private readonly Module module;
        private readonly Stream stream;
        private readonly Action<byte[], int> write;
        private readonly StringBuilder line = new StringBuilder();
        private readonly List<string> info = new List<string>();
        private readonly object writeLock = new object();
        private Action<Session> afterReply;

        public Session(Module module, Stream stream)
            : this(module, (data, count) => stream.Write(data, 0, count))
        {
            this.stream = stream;
        }

        public Session(Module module, Action<byte[], int> write)
        {
            this.module = module;
            this.write = write;
            Echo = true;
            Peers = new List<Peer>();
        }

        public Module Module
        {
            get { return module; }
        }

        public bool Echo { get; set; }

        /// <summary>
        /// Null while in command mode.
        /// </summary>
        public IMode Mode { get; set; }

        /// <summary>
        /// The peers connected through this link; what they send comes to PeerData.
        /// </summary>
        public List<Peer> Peers { get; private set; }

        /// <summary>
        /// Handles data from a peer; a mode sets it, and in command mode the data is dropped.
        /// </summary>
        public Action<Peer, byte[]> PeerData { get; set; }

        /// <summary>
        /// Set by a handler that writes its own reply, so that no OK or ERROR follows.
        /// </summary>
        public bool SkipStatus { get; set; }

        /// <summary>
        /// Reads the TCP stream until the peer closes it.
        /// </summary>
        public void Run()
        {
            var buffer = new byte[4096];
            try
            {
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    Receive(buffer, count);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Receive(byte[] data, int count)
        {
            if (Mode != null)
            {
                Mode.Receive(this, data, count);
                return;
            }
            for (int i = 0; i < count; i++)
            {
                if (Mode != null)
                {
                    var rest = new byte[count - i];
                    Array.Copy(data, i, rest, 0, rest.Length);
                    Mode.Receive(this, rest, rest.Length);
                    return;
                }
                char c = (char)data[i];
                if (c == '\n')
                {
                    continue;
                }
                if (c != '\r')
                {
                    line.Append(c);
                    continue;
                }
                string text = line.ToString().Trim();
                line.Clear();
                if (text.Length > 0)
                {
                    Execute(text);
                }
            }
        }

        /// <summary>
        /// Answers one command line: its echo, each info line after "\r\n", then "\r\nOK\r\n" or
        /// "\r\nERROR\r\n", with no empty line before it.
        /// </summary>
        public void Execute(string text)
        {
            var reply = new StringBuilder();
            if (Echo)
            {
                reply.Append(text).Append('\r');
            }
            info.Clear();
            SkipStatus = false;
            bool ok = text.StartsWith("AT", StringComparison.OrdinalIgnoreCase)
                && module.Execute(this, new Command(text));
            foreach (string infoLine in info)
            {
                reply.Append("\r\n").Append(infoLine);
            }
            if (!SkipStatus)
            {
                reply.Append(ok ? "\r\nOK\r\n" : "\r\nERROR\r\n");
            }
            Send(reply.ToString());

            Action<Session> after = afterReply;
            afterReply = null;
            if (after != null)
            {
                new Thread(() => after(this)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Adds an info line to the reply of the command being answered.
        /// </summary>
        public void Info(string infoLine)
        {
            info.Add(infoLine);
        }

        /// <summary>
        /// Runs once the reply of the command being answered has been sent, e.g. an event.
        /// </summary>
        public void AfterReply(Action<Session> action)
        {
            afterReply = action;
        }

        public void Send(string text)
        {
            Send(Encoding.UTF8.GetBytes(text));
        }

        public void Send(byte[] data)
        {
            lock (writeLock)
            {
                try
                {
                    write(data, data.Length);
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        public void Attach(Peer peer)
        {
            Peers.Add(peer);
            peer.Received = (p, data) =>
            {
                var handler = PeerData;
                if (handler != null)
                {
                    handler(p, data);
                }
            };
        }

        /// <summary>
        /// Back to command mode with echo on, as after power-up.
        /// </summary>
        public void Restart()
        {
            Mode = null;
            Echo = true;
            line.Clear();
        }
    }
}
