/*
 * Echoes bytes back on one accepted TCP socket. The constructor records both endpoints and starts
 * an asynchronous receive. Each completed read sends the same bytes back, stamps the receive time
 * and posts the next receive, so one read is pending at a time. A zero-byte read or an error calls
 * Close, which closes the socket and raises ReflectorClosed so the owner can drop the object.
 * LastReceiveTime is also read from the owner's timer thread, hence its lock.
 */
using System;
using System.Net;
using System.Net.Sockets;


namespace Reflector_NG
{
    public class TCPReflector
    {
        public const int buffersize = 1000;

        /// <summary>
        /// Static, so every instance shares this one lock; it guards only the receive timestamp.
        /// </summary>
        private static readonly object propertylock = new object();
        /// <summary>
        /// Kept from construction so ToString still works in Close after the socket is closed.
        /// </summary>
        private readonly IPEndPoint localEndPoint;

        private readonly IPEndPoint remoteEndPoint;
        private readonly Socket socket;
        /// <summary>
        /// Starts at the connect, so a connection that has sent nothing yet gets the whole timeout.
        /// </summary>
        private DateTime lastReceiveTime = DateTime.Now;

        private readonly byte[] receiveData = new byte[buffersize];

        public TCPReflector(Socket s)
        {
            if (s != null)
            {
                socket = s;
                remoteEndPoint = (IPEndPoint)s.RemoteEndPoint;
                localEndPoint = (IPEndPoint)s.LocalEndPoint;
                Printer.WriteLine("Opened TCP connection: " + ToString());
                Receive();
            }
        }

        public DateTime LastReceiveTime
        {
            get
            {
                lock (propertylock)
                    return lastReceiveTime;
            }
            set
            {
                lock (propertylock)
                    lastReceiveTime = value;
            }
        }

        public bool IsConnected
        {
            get
            {
                bool result = false;
                try
                {
                    result = socket.Connected;
                }
                catch (Exception)
                {
                    result = false;
                }
                return result;
            }
        }

        public event EventHandler ReflectorClosed;

        protected virtual void onReflectorClosed(EventArgs e)
        {
            if (ReflectorClosed != null)
                ReflectorClosed(this, e);
        }

        protected virtual void onReflectorClosed()
        {
            onReflectorClosed(null);
        }

        private void Receive()
        {
            try
            {
                socket.BeginReceive(receiveData, 0,
                    buffersize,
                    SocketFlags.None,
                    ReadCallback, null);
            }
            catch (Exception)
            {
                Close();
            }
        }


        private void ReadCallback(IAsyncResult ar)
        {
            try
            {
                // A result of 0 means the peer shut down its side, which ends this reflector.
                int bytes = socket.EndReceive(ar);
                if (bytes > 0)
                {
                    // Only the first bytes entries are echoed; a 12-byte read sends back exactly
                    // 12 bytes.
                    var data = new byte[buffersize];
                    Array.Copy(receiveData, data, bytes);
                    socket.Send(data, bytes, SocketFlags.None);
                    LastReceiveTime = DateTime.Now;
                }
                else
                {
                    Close();
                    return;
                }

                // Posted only after the echo, so receiveData is not overwritten while it is
                // copied.
                Receive();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception)
            {
                Close();
            }
        }//readCallback

        /// <summary>
        /// The log line and event follow socket.Close, so they are skipped if closing throws; every
        /// exception is swallowed.
        /// </summary>
        public void Close()
        {
            try
            {
                socket.Close();
                Printer.WriteLine("Closing TCP connection: " + ToString());
                onReflectorClosed();
            }
            catch (Exception)
            {
            }
        }

        public override string ToString()
        {
            var local = localEndPoint.Address + ":" + localEndPoint.Port;
            var remote = remoteEndPoint.Address + ":" + remoteEndPoint.Port;
            return local + "<-->" + remote;
        }
    }
} //Reflector_NG
