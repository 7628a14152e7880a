/*
 * Runs an echo service on one port for both TCP and UDP, with settings taken from the command
 * line. The constructor parses arguments, starts the cleanup timer and prints the settings. Start
 * then binds the TCP listener and loops forever, wrapping each accepted socket in a TCPReflector
 * kept in a shared list. The timer's handler runs on another thread and closes idle connections,
 * while each reflector's close event removes it from the list, so every access to the list takes a
 * lock. A closed UDP receiver is replaced by a new one on the same port.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Timers;
using System.Diagnostics;
using System.Threading;


namespace Reflector_NG
{
    internal class Program
    {
        /// <summary>
        /// Minutes between cleanup passes; the timer interval is 60000 ms times this, so -c 5 gives
        /// 300000 ms.
        /// </summary>
        private int cleanup = 1;
        private readonly ArrayList connections;
        private int port = 5003;
        private Arguments CommandLine;
        private readonly TimeSpan timeoutSpan;
        /// <summary>
        /// Idle limit in minutes, turned into timeoutSpan after parsing; with -t 2 a connection
        /// with no data for over two minutes is closed at the next pass.
        /// </summary>
        private int timeout = 1;
        private readonly System.Timers.Timer timer;
        private TcpListener listener;
        private bool verbose = false;

        public Program(string[] args)
        {
            // Must run before the timer and timeoutSpan are built, since both read values it may
            // change; -h ends the process here.
            parseCommandLine(args);
            timer = new System.Timers.Timer(60000*cleanup);
            timer.Elapsed += OnTimedEvent;
            timer.Enabled = true;

            connections = new ArrayList();
            timeoutSpan = new TimeSpan(0, timeout, 0);

            Printer.Instance.PrintTime = false;
            string title = Process.GetCurrentProcess().ProcessName.Replace(".vshost", "");
            Printer.WriteLine(title);
            Console.Title = title;
            Printer.WriteLine("Usage: Type [-h] for help");
            Printer.WriteLine("Port: {0}", port);
            Printer.WriteLine("Cleanup every: {0} minute(s)", cleanup);
            Printer.WriteLine("TCP Timeout: {0} minute(s)", timeout);
            Printer.Instance.PrintTime = true;
        }

        private static void Main(string[] args)
        {
            var p = new Program(args);
            p.Start();
        }

        private void usage()
        {
            Printer.Instance.PrintTime = false;
            Printer.WriteLine("Usage: [-p] [-c] [-t]");
            Printer.WriteLine("-p\t\tportnumber");
            Printer.WriteLine("-c\t\tcleanup timed-out tcp connections this often (in minutes)");
            Printer.WriteLine("-t\t\ttime-out for tcp connections (in minutes)");
            Printer.WriteLine("-v\t\tverbose output");
            Printer.WriteLine("-h\t\tthis help");
            Printer.Instance.PrintTime = true;
        }

        private void parseCommandLine(string[] args)
        {
            CommandLine = new Arguments(args);
            if (CommandLine["h"] != null)
            {
                usage();
                Environment.Exit(0);
            }

            int res;
            // A value that is not an int, such as -p abc, is ignored and the default stays.
            if (CommandLine["p"] != null)
                if (int.TryParse(CommandLine["p"], out res))
                    port = res;

            if (CommandLine["c"] != null)
                if (int.TryParse(CommandLine["c"], out res))
                    cleanup = res;

            if (CommandLine["t"] != null)
                if (int.TryParse(CommandLine["t"], out res))
                    timeout = res;

            // Only presence matters; any value turns verbose output on.
            if (CommandLine["v"] != null)
                verbose = true;
        }

        public void Start()
        {
            Printer.WriteLine("Listening on TCP-port: " + port);
            Printer.WriteLine("Listening on UDP-port: " + port);

            var udpReflector = new UDPReflector(port);
            udpReflector.ReflectorClosed += udpReflector_ReflectorClosed;//recreate the UDP receiver in case of close

            try
            {
                listener = new TcpListener(IPAddress.Any, port);
                listener.Start();
            }

            catch (SocketException e)
            {
                Printer.WriteLine(e.Message);
                Printer.WriteLine("");
                Printer.WriteLine("Unable to open TCP-port: " + port);
                Printer.WriteLine("");

                Printer.WriteLine("Will close in 10 seconds");
                Thread.Sleep(10000);
                Environment.Exit(0);
            }

            // Never returns; AcceptSocket blocks, and each reflector starts echoing in its
            // constructor.
            while (true)
            {
                var reflector = new TCPReflector(listener.AcceptSocket());
                lock (connections)
                    connections.Add(reflector);
                reflector.ReflectorClosed += TCPReflectorClosedHandler;
            }
        }

        /// <summary>
        /// Drops the dead receiver's subscription and binds a new one; if that bind fails, the new
        /// object logs and never raises the event, so the chain ends.
        /// </summary>
        private void udpReflector_ReflectorClosed(object sender, EventArgs e)
        {
            ((UDPReflector)sender).ReflectorClosed -= udpReflector_ReflectorClosed;
            var udpReflector = new UDPReflector(port);
            udpReflector.ReflectorClosed += udpReflector_ReflectorClosed;//recreate the UDP receiver in case of close
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            object[] snapshot;
            // Copies the list under the lock so the loop can call TCPReflectorClosedHandler, which
            // removes entries, without changing what it iterates.
            lock (connections)
                snapshot = connections.ToArray();
            if (snapshot.Length > 0)
            {
                Printer.WriteLine("Running cleanup...({0})", snapshot.Length);

                foreach (TCPReflector conn in snapshot)
                {
                    // A connection that has never received data counts from its connect.
                    if (conn.LastReceiveTime + timeoutSpan < DateTime.Now)
                        conn.Close();

                    // Also catches sockets that dropped without raising the event; a second call
                    // for one connection is harmless.
                    if (!conn.IsConnected)
                        TCPReflectorClosedHandler(conn, null);

                    if (verbose)
                        Printer.WriteLine("\nConn:{0}\n\tisConnected:{1}\n\tlastReceiveTime:{2}", conn, conn.IsConnected,
                            conn.LastReceiveTime);
                }
            }
        }

        /// <summary>
        /// Only the call that still finds the sender in the list unsubscribes and logs, so the
        /// close event and the cleanup pass may both call this for the same connection.
        /// </summary>
        private void TCPReflectorClosedHandler(object sender, EventArgs e)
        {
            var tcp = (TCPReflector)sender;

            bool removed;
            lock (connections)
            {
                removed = connections.Contains(tcp);
                if (removed)
                    connections.Remove(tcp);
            }
            if (removed)
            {
                tcp.ReflectorClosed -= TCPReflectorClosedHandler;

                try
                {
                    Printer.WriteLine("Removed TCP connection: " + tcp);
                }
                catch (Exception ex)
                {
                    Printer.WriteLine(ex.ToString());
                }
            }
        }
    }
}
