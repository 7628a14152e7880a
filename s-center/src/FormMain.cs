/*
 * Part of the main form that sends AT commands to the connected device and reads its replies over
 * the link. Command writes a command through Spa.Write and returns the raw reply text, and
 * CommandAndResponse parses that text into an AtResponse. AwaitUnsolicitedResponse reads and
 * parses a reply that the device sends without being asked. Each of these does its serial work
 * inside Transaction, which pauses the console while the work runs and resumes it only if it had
 * been active. Exceptions inside a transaction are swallowed, so callers get null instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain : Form, ICommandable
    {
        /// <summary>
        /// Positions of the panels in statusBarMain, in the order the designer adds them.
        /// </summary>
        private enum StatusPanel
        {
            STATUS = 0,
            COM_OPTIONS = 0,
            BD_ADDRESS = 2,
            UP_TIME = 5
        }

        /// <summary>
        /// Read timeout of the link in milliseconds, and the pause around port changes.
        /// </summary>
        private const int SerialReadTimeout = 100;

        private ToolboxInitFile initFile;
        private SerialPortDetector serialPortDetector;
        private ProductSelection productSelection;
        private ProductSelection.Product selectedProduct;
        private SerialSettings serialSettings;
        private Settings settings;
        private Performance performance;
        private Paint paint;
        private Flash flash;
        private string productTitle;
        private string bS;

        private SerialPort serialPort;
        private TcpClient serialTcp;
        private TcpListener serialTcpListener;
        private NetworkStream serialNetworkStream;
        private SerialTypes serialType;
        private bool reconnect;

        private Thread threadConsole;
        /// <summary>
        /// These flags are volatile because more than one thread reads and writes them. Transaction
        /// checks consoleActive to decide whether to resume the console afterwards.
        /// </summary>
        private volatile bool readThreadRunning;
        private volatile bool consoleActive;
        private volatile bool consoleReading;
        private OnReadCompleteDelegate readCompleteInvoke;
        private AddDataDelegate DebugDelegate;
        private string previousString;
        private Encoding strictUtf8;
        private byte[] bufUtf8;
        private int nBytesBufUtf8;

        private Device module;
        private RemotePeer[] remotePeer;
        private WifiPeer wifiPeer;
        private BindingList<DevicePeer> currentPeers;
        private BindingManager bindingManager;
        private List<LocalAddress> localAddresses;
        private int selectedLocalAddress;
        private string[] wlanLinkKey;
        private ComboBox comboBoxWlanChannelBackup;
        private ComboBox comboBoxWlanDataRateBackup;
        private ComboBox comboBoxWlanAuthenticationBackup;
        private List<WiFiStationConfiguration> wifiStations;
        private WiFiAccessPointConfiguration accessPoint;
        private BridgeConfiguration[] bridgeConfigurations;
        private List<GpioPin> gpioPins;
        private List<ServerConfiguration> serverConfigurations;
        private bool productionEnabled;
        private bool heartRateExample;
        private int heartRate;

        /// <summary>
        /// Write a command to the device and return the response
        /// </summary>
        /// <param name="command">The command</param>
        /// <returns>The response, or null if no response is received</returns>
        public string Command(AtCommand command)
        {
            // The one-element array lets the lambda hand its result back. It stays null when
            // Spa.Write reports failure or throws, because the catch below drops every exception.
            string[] result = new string[] { null };
            Transaction(() =>
            {
                try
                {
                    string response;
                    result[0] = Spa.Write(serial, command.ToString(), out response) ? response : null;
                }
                catch { }
            });

            return result[0];
        }

        /// <summary>
        /// Write a command to the device, wait for a response, and return the response as an object
        /// </summary>
        /// <param name="command">The command</param>
        /// <returns>The response as an object</returns>
        public AtResponse CommandAndResponse(AtCommand command)
        {
            // A null from Command, meaning no reply or a failed write, is passed unchanged to
            // AtResponse.From, along with the terminator and formatter characters as strings.
            return AtResponse.From(
                Command(command),
                Spa.CommandTerminator.ToString(),
                Spa.ResponseFormatter.ToString()
            );
        }

        private UnsolicitedResponse AwaitUnsolicitedResponse()
        {
            UnsolicitedResponse[] response = new UnsolicitedResponse[] { null };
            Transaction(() =>
            {
                try
                {
                    List<byte> received = new List<byte>();
                    // Two ReadUntil calls, each given the terminator and formatter bytes, are
                    // joined so the text covers two such segments. The bytes are collected first
                    // and decoded once, so a UTF-8 character split between the two reads still
                    // decodes whole.
                    received.AddRange(Spa.ReadUntil(serial, new byte[] { (byte)Spa.CommandTerminator, (byte)Spa.ResponseFormatter }));
                    received.AddRange(Spa.ReadUntil(serial, new byte[] { (byte)Spa.CommandTerminator, (byte)Spa.ResponseFormatter }));
                    string s = UTF8Encoding.UTF8.GetString(received.ToArray());
                    // The raw text is echoed to the console box before parsing, so it appears even
                    // if UnsolicitedResponse.From fails on it.
                    textBoxConsole.AppendText(s);
                    response[0] = UnsolicitedResponse.From(s, Spa.CommandTerminator, Spa.ResponseFormatter);
                }
                catch { }
            });

            return response[0];
        }

        /// <summary>
        /// Runs the action with the console paused. The console state is captured before
        /// deactivating, so a console that was already inactive stays inactive, and one that was
        /// active is resumed after the action returns.
        /// </summary>
        private void Transaction(Action action)
        {
            bool wasActive = consoleActive;

            if (wasActive)
            {
                ConsoleDeactivate();
            }

            action.Invoke();

            if (wasActive)
            {
                ConsoleActivate();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This is the standard designer pattern: components are released only on explicit
            // disposal, not from a finalizer, and the base Form then disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
