/*
 * Starts the project's executables as child processes and talks to them over loopback TCP. A free
 * port is picked, the program is started, a client connects with retries and fixed-size replies
 * are read back. RunningProgram owns a started process and ends it on disposal. The assembly
 * attribute below turns off parallel test runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace welranix.Tests
{
    /// <summary>
    /// Starts the project's own programs, built beside the tests, and reaches them on loopback.
    /// </summary>
    internal static class Programs
    {
        public static int FreePort()
        {
            // Port 0 lets the system choose a free port, and the listener is stopped before
            // returning so the started program can bind the same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Runs an .exe that the build copied next to the tests, through mono where the tests run on Mono.
        /// </summary>
        public static RunningProgram Start(string exe, string arguments)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
            // Mono defines the Mono.Runtime type, and there the exe becomes an argument to mono,
            // with its path quoted so that spaces survive.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(mono ? "mono" : path, mono ? "\"" + path + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
                CreateNoWindow = true
            };
            var process = Process.Start(info);
            // Reading the redirected output asynchronously into an empty handler keeps the pipe
            // drained, so a child that writes a lot is not blocked on a full buffer.
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            return new RunningProgram(process);
        }

        /// <summary>
        /// Connects once the program listens; it is given ten seconds to start.
        /// </summary>
        public static TcpClient ConnectTcp(int port)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (true)
            {
                try
                {
                    var client = new TcpClient();
                    client.Connect(IPAddress.Loopback, port);
                    client.ReceiveTimeout = 5000;
                    return client;
                }
                catch (SocketException)
                {
                    // Retries every 100 ms while the program is still starting; after ten seconds
                    // the last SocketException is rethrown.
                    if (DateTime.Now > end)
                    {
                        throw;
                    }
                    Thread.Sleep(100);
                }
            }
        }

        public static byte[] ReadExactly(Stream stream, int count)
        {
            var data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n == 0)
                {
                    break;
                }
                read += n;
            }
            // A stream that ends early yields a shorter array (6 of 10 requested bytes gives 6),
            // so an equality assertion fails on length instead of on zero padding.
            Array.Resize(ref data, read);
            return data;
        }
    }

    internal sealed class RunningProgram : IDisposable
    {
        private readonly Process process;

        public RunningProgram(Process process)
        {
            this.process = process;
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                }
                // An InvalidOperationException, raised when no process is attached any more, is
                // ignored so that the handle is still disposed.
                process.WaitForExit(5000);
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
        }
    }
}
