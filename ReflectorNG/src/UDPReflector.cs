/*
 * Echoes each UDP datagram back to its sender on a fixed port. The constructor binds the port and
 * posts one asynchronous receive, and each completed receive replies and posts the next. Any
 * failure closes the client and raises ReflectorClosed, which the owner answers with a new
 * receiver.
 */
using System;
using System.Net;
using System.Net.Sockets;


namespace Reflector_NG
{
    public class UDPReflector
    {
        private readonly int port;
        private readonly UdpClient udpClient;

        public UDPReflector(int port)
        {
            try
            {
                this.port = port;
                // If binding throws, udpClient stays null and no receive starts, so this object
                // never raises its event.
                udpClient = new UdpClient(this.port);
                Receive();
            }
            catch (SocketException)
            {
                Printer.WriteLine("Not possible to Create UDP receiver, port {0} is already open", port);
            }
        }

        private void Receive()
        {
            try
            {
                udpClient.BeginReceive(ReadCallback, null);
            }
            catch (Exception)
            {
                Close();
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


        private void ReadCallback(IAsyncResult ar)
        {
            try
            {
                byte[] data;
                // EndReceive overwrites this endpoint with the datagram's source, so its starting
                // value is never used for the reply.
                var sender = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 666);
                data = udpClient.EndReceive(ar, ref sender);
                // Replies to the sender's address and source port.
                udpClient.Send(data, data.Length, sender);

                // Re-armed only after the reply, so datagrams are handled one at a time.
                Receive();
            }
            catch (Exception)
            {
                Close();
            }
        }

        public void Close()
        {
            try
            {
                Printer.WriteLine("Closing UDP receiver");
                udpClient.Close();
                onReflectorClosed();
            }
            catch (Exception)
            {
            }
        }
    }
}
