/*
 * Runs the reflector as a separate process on a free port, or once inside the test process through
 * reflection so that its connection list and cleanup handler can be reached. Each test checks that
 * bytes sent over TCP or UDP arrive back unchanged. Each process is disposed at the end of its
 * using block.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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
            using (var reflector = Programs.Start("ReflectorNG.exe", "-p " + port))
            using (var client = Programs.ConnectTcp(port))
            {
                var stream = client.GetStream();
                byte[] sent = Encoding.ASCII.GetBytes("hello reflector\r\n");
                stream.Write(sent, 0, sent.Length);

                Assert.Equal(sent, Programs.ReadExactly(stream, sent.Length));
            }
        }

        [Fact]
        public void CleanupKeepsATcpClientThatHasNotSentYet()
        {
            int port = Programs.FreePort();
            Type type = typeof(Reflector_NG.TCPReflector).Assembly.GetType("Reflector_NG.Program");
            // The binding flags let a non-public constructor be found, and the string array is
            // wrapped in an object array so that it is passed as the single argument rather than
            // spread into several.
            object program = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new[] { "-p", port.ToString() } }, null);
            // Start runs on a background thread, so the test thread stays free to connect and the
            // thread does not keep the test process alive.
            new Thread(() => type.GetMethod("Start").Invoke(program, null)) { IsBackground = true }.Start();
            using (var client = Programs.ConnectTcp(port))
            {
                var connections = (ArrayList)type.GetField("connections", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program);
                // The tick below only tests anything once this client is in the list, so the count
                // is polled, under a lock on the list, until it is exactly one.
                Assert.True(ModuleHarness.WaitFor(() => { lock (connections) return connections.Count == 1; }));
                // A cleanup tick right after the connect, as the timer gives it.
                type.GetMethod("OnTimedEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(program, new object[] { null, null });

                var stream = client.GetStream();
                byte[] sent = Encoding.ASCII.GetBytes("still open");
                stream.Write(sent, 0, sent.Length);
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
                // A five-second timeout makes Receive throw rather than block the test for good
                // when no reply comes.
                client.Client.ReceiveTimeout = 5000;
                byte[] sent = Encoding.ASCII.GetBytes("hello udp reflector");
                client.Send(sent, sent.Length, new IPEndPoint(IPAddress.Loopback, port));

                var from = new IPEndPoint(IPAddress.Any, 0);
                Assert.Equal(sent, client.Receive(ref from));
            }
        }
    }
}
