// Stand-in for the short-range radio module, which is a device and is not rebuilt here.
// It answers the AT commands that s-center sends, over TCP and UDP on 127.0.0.1, or over one
// outgoing TCP connection to a loopback address for s-center's "TCP server" link type.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModuleStandIn
{
    internal static class Program
    {
        /// <summary>
        /// Usage: ModuleStandIn [--port N] [--model NAME] [--connect 127.0.0.1:PORT]
        /// </summary>
        private static int Main(string[] args)
        {
            int port = 5000;
            string model = "NINA-W15";
            string connect = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[i + 1]);
                        break;
                    case "--model":
                        model = args[i + 1];
                        break;
                    case "--connect":
                        connect = args[i + 1];
                        break;
                    default:
                        Console.Error.WriteLine("Usage: ModuleStandIn [--port N] [--model NAME] [--connect 127.0.0.1:PORT]");
                        return 2;
                }
            }

            var module = new Module(model, AppDomain.CurrentDomain.BaseDirectory);
            if (connect != null)
            {
                string[] hostAndPort = connect.Split(':');
                IPAddress address = IPAddress.Parse(hostAndPort[0]);
                if (!IPAddress.IsLoopback(address))
                {
                    Console.Error.WriteLine("Only a loopback address can be given to --connect");
                    return 2;
                }
                var client = new TcpClient();
                client.Connect(address, int.Parse(hostAndPort[1]));
                Console.WriteLine("Module stand-in {0} connected to {1}", model, connect);
                new Session(module, client.GetStream()).Run();
                return 0;
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => ServeUdp(module, port)) { IsBackground = true }.Start();
            Console.WriteLine("Module stand-in {0} on 127.0.0.1:{1} (TCP and UDP)", model, port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new Session(module, client.GetStream()).Run()) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// One session answers all datagrams; its replies go to the last sender.
        /// </summary>
        private static void ServeUdp(Module module, int port)
        {
            var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
            var session = new Session(module, (data, count) =>
            {
                if (sender.Port != 0)
                {
                    udp.Send(data, count, sender);
                }
            });
            while (true)
            {
                byte[] datagram = udp.Receive(ref sender);
                session.Receive(datagram, datagram.Length);
            }
        }
    }
}
