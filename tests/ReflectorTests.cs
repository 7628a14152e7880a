using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace welranix.Tests
{
    public class ReflectorTests
    {
        [Fact]
        public void TcpClientGetsItsBytesBack()
        {
            int port = Programs.FreePort();
            // The reflector binds the port found free, and ConnectTcp waits until it listens.
            using (var reflector = Programs.Start("ReflectorNG.exe", "-p " + port))
            using (var client = Programs.ConnectTcp(port))
            {
                var stream = client.GetStream();
                byte[] sent = Encoding.ASCII.GetBytes("hello reflector\r\n");
                stream.Write(sent, 0, sent.Length);

                // TCP may split the echo, so ReadExactly gathers all its bytes.
                Assert.Equal(sent, Programs.ReadExactly(stream, sent.Length));
            }
        }

        [Fact]
        public void UdpClientGetsItsDatagramBackOnItsOwnPort()
        {
            int port = Programs.FreePort();
            using (var reflector = Programs.Start("ReflectorNG.exe", "-p " + port))
            using (var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // The TCP listener opens after the UDP one, so a connect means both are up.
                Programs.ConnectTcp(port).Close();
                // Receive gives up after five seconds rather than blocking if nothing returns.
                client.Client.ReceiveTimeout = 5000;
                byte[] sent = Encoding.ASCII.GetBytes("hello udp reflector");
                client.Send(sent, sent.Length, new IPEndPoint(IPAddress.Loopback, port));

                // Receive fills in the sender, and any address is accepted.
                var from = new IPEndPoint(IPAddress.Any, 0);
                Assert.Equal(sent, client.Receive(ref from));
            }
        }
    }
}
