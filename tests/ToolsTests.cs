/*
 * Exercises the console tools of the main form through ModuleHarness: data mode and its escape, AT
 * mode over TCP, extended data mode (EDM) channels, the Data Pump form, the reflector program,
 * file sending and EDM framing. Most tests reach private handlers and fields by name, click
 * buttons, then wait on console text or control state before asserting. After a mode change
 * several tests send AT+GMM and expect the model name back, which shows that command mode works
 * again. The last test uses Spa alone on a MemoryStream, without a harness.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// Enters what is typed into the command box, as the Enter key does.
        /// </summary>
        private static void Type(ModuleHarness harness, string text)
        {
            var box = harness.Control<ComboBox>("comboBoxAtCommands");
            box.Text = text;
            harness.Call("comboBoxAtCommand_KeyPress", box, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void DataModeReflectsAndTheEscapeBringsBackOk()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                var console = harness.Control<TextBox>("textBoxConsole");
                harness.Click("buttonDataMode");
                // The console is cleared after entering data mode, so the checks below only see
                // text produced from here on.
                console.Clear();

                Type(harness, "round trip");
                // The typed text must come back on the console, which shows that data mode passes
                // it out and back.
                Assert.True(ModuleHarness.WaitFor(() => console.Text.Contains("round trip")), console.Text);

                // The pause before +++ gives the silent guard time that an escape sequence needs;
                // without it the three characters would be sent as data.
                Thread.Sleep(1200);
                Type(harness, "+++");
                Assert.True(ModuleHarness.WaitFor(() => console.Text.Contains("OK")), console.Text);
                // AT+GMM returning the model proves that the module is back in command mode.
                var reply = (AtResponse)harness.Call("CommandAndResponse", AtCommand.Raw("AT+GMM\r"));
                Assert.Equal("NINA-W15", reply.Values[0][0]);
            }
        }

        [Fact]
        public void AtModeOverTcpEscapesFromDataMode()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                harness.Click("buttonDataMode");
                // AT Mode is pressed while the link is still in data mode, so the OK below shows
                // that the button performs the escape itself.
                harness.Click("buttonAtMode");

                var reply = (AtResponse)harness.Call("CommandAndResponse", AtCommand.Raw("AT+GMM\r"));
                Assert.Equal(AtResponse.ResponseType.Ok, reply.Type);
            }
        }

        [Fact]
        public void EdmAnswersAtAndReturnsDataOnItsChannel()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                // A connected SPP peer is set up first so that EDM has a channel to list; the wait
                // then expects exactly one.
                harness.Call("CommandAndResponse", AtCommand.Raw("AT+UDCP=\"spp://0012F3000001p\"\r"));
                harness.Click("buttonEDM");
                var channels = harness.Control<ComboBox>("comboBoxChannelEdm");
                Assert.True(ModuleHarness.WaitFor(() => channels.Items.Count == 1));
                Assert.True(channels.Visible);

                // Even in EDM, an AT command still gets a parsed reply carrying the model.
                var reply = (AtResponse)harness.Call("CommandAndResponse", AtCommand.Raw("AT+GMM\r"));
                Assert.Equal("NINA-W15", reply.Values[0][0]);

                // With the console deactivated, the test writes and reads the serial stream itself
                // through the form's Spa.
                harness.Call("ConsoleDeactivate");
                var spa = ModuleHarness.Field<Spa>(harness.Form, "Spa");
                var serial = ModuleHarness.Field<Stream>(harness.Form, "serial");
                byte channel = (byte)channels.Items[0];
                spa.Write(serial, Encoding.ASCII.GetBytes("on a channel"), channel);

                var buffer = new byte[256];
                byte gotChannel = 0;
                int got = 0;
                DateTime end = DateTime.Now.AddSeconds(5);
                // Each pass starts one asynchronous read and waits up to 2 s for its callback.
                // Passes repeat until bytes arrive or 5 s pass, and the channel reported by the
                // callback must be the one written to.
                while (got == 0 && DateTime.Now < end)
                {
                    var done = new ManualResetEvent(false);
                    spa.ReadDataAsync(serial, buffer, (c, n) => { gotChannel = c; got = n; done.Set(); });
                    done.WaitOne(2000);
                }
                Assert.Equal("on a channel", Encoding.ASCII.GetString(buffer, 0, got));
                Assert.Equal(channel, gotChannel);
            }
        }

        /// <summary>
        /// A COM link probes for EDM on opening, which the module in command mode answers in plain
        /// text; ED Mode afterwards still reads the module's frames.
        /// </summary>
        [Fact]
        public void EdmOverComListsTheConnectedPeer()
        {
            using (var harness = new ModuleHarness("NINA-W15", "COM"))
            {
                harness.Call("CommandAndResponse", AtCommand.Raw("AT+UDCP=\"spp://0012F3000001p\"\r"));
                harness.Click("buttonEDM");
                var channels = harness.Control<ComboBox>("comboBoxChannelEdm");

                Assert.True(ModuleHarness.WaitFor(() => channels.Items.Count == 1, 3));
            }
        }

        [Fact]
        public void DataPumpOverComCountsBothWaysStopsAfterAndGivesTheConsoleBack()
        {
            using (var harness = new ModuleHarness("NINA-W15", "COM"))
            {
                harness.Call("CommandAndResponse", AtCommand.Raw("AT+UDCP=\"spp://0012F3000001p\"\r"));
                var console = harness.Control<TextBox>("textBoxConsole");
                // The pump is opened only after +UUDPC shows on the console, that is, after the
                // peer connection is reported.
                Assert.True(ModuleHarness.WaitFor(() => console.Text.Contains("+UUDPC")), console.Text);
                string[] counts = null;
                WithPump(harness, pump =>
                {
                    // Stopping after 2 sec makes the run end on its own; the Start text returning
                    // on the button marks that end.
                    ModuleHarness.Field<ComboBox>(pump, "comboBoxStopAfter").Text = "2 sec";
                    var start = ModuleHarness.Field<Button>(pump, "buttonTx");
                    start.PerformClick();
                    ModuleHarness.WaitFor(() => start.Text == "Start");
                    // The labels are read inside the action because the form is closed right after
                    // it.
                    counts = new[] { "labelTxBytes", "labelRxBytes", "labelPacketErrors", "labelByteErrors" }
                        .Select(label => ModuleHarness.Field<Label>(pump, label).Text).ToArray();
                });

                Assert.NotEqual("Tx 0 Bytes", counts[0]);
                Assert.NotEqual("Rx 0 Bytes", counts[1]);
                // Traffic must flow both ways with zero packet and byte errors, and AT+GMM
                // afterwards checks that the console got the link back.
                Assert.Equal(new[] { "Rx 0 packet errors", "Rx 0 byte errors" }, counts.Skip(2));
                var reply = (AtResponse)harness.Call("CommandAndResponse", AtCommand.Raw("AT+GMM\r"));
                Assert.Equal("NINA-W15", reply.Values[0][0]);
            }
        }

        /// <summary>
        /// Presses Data Pump and runs the action on its form once it shows, then closes it.
        /// </summary>
        private static void WithPump(ModuleHarness harness, Action<Performance> action)
        {
            // The Data Pump click is passed last as the trigger, the finder picks the visible
            // Performance form, and the action closes that form once it is done.
            ModuleHarness.WhenShown(() => Application.OpenForms.OfType<Performance>().FirstOrDefault(f => f.Visible), pump =>
            {
                action(pump);
                pump.Close();
            }, () => harness.Click("buttonDataPump"));
        }

        [Fact]
        public void DataPumpPingReportsTheShareOfLostPackets()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                string log = null;
                WithPump(harness, pump =>
                {
                    // With a single ping, the summary must report 1 sent, 1 received and 0% lost.
                    ModuleHarness.Field<RadioButton>(pump, "radioButtonPing").Checked = true;
                    ModuleHarness.Field<TextBox>(pump, "textBoxPingCount").Text = "1";
                    ModuleHarness.Field<Button>(pump, "buttonTx").PerformClick();
                    log = ModuleHarness.Field<TextBox>(pump, "textBoxErrorLog").Text;
                });

                Assert.Contains("Packets: Sent = 1, Received = 1, Lost = 0 (0%)", log);
            }
        }

        [Fact]
        public void DataPumpSetsTheDtrLevelThatItsListShows()
        {
            using (var harness = new ModuleHarness("NINA-W15", "COM"))
            {
                var port = harness.Control<System.IO.Ports.SerialPort>("serialPort");
                // The current DTR level is read first so that the test can ask for the opposite
                // one.
                bool dtr = port.DtrEnable;
                WithPump(harness, pump =>
                {
                    // Index 0 is chosen when DTR is on and index 1 when it is off. Because the
                    // final assertion expects the level flipped, item 0 clears DTR and item 1 sets
                    // it.
                    ModuleHarness.Field<ComboBox>(pump, "comboBoxSerialDTR").SelectedIndex = dtr ? 0 : 1;
                    ModuleHarness.Field<Button>(pump, "buttonSerialDTR").PerformClick();
                });

                Assert.Equal(!dtr, port.DtrEnable);
            }
        }

        [Fact]
        public void DataPumpWithoutSerialTimeoutCountsOnlyWhatComesBack()
        {
            using (var harness = new ModuleHarness("NINA-W15", "COM"))
            {
                string[] counts = null;
                ModuleHarness.Field<CheckBox>(harness.Control<Performance>("performance"), "checkBoxNoTimeout").Checked = true;
                WithPump(harness, pump =>
                {
                    ModuleHarness.Field<ComboBox>(pump, "comboBoxStopAfter").Text = "2 sec";
                    var start = ModuleHarness.Field<Button>(pump, "buttonTx");
                    start.PerformClick();
                    ModuleHarness.WaitFor(() => start.Text == "Start");
                    var tx = ModuleHarness.Field<Label>(pump, "labelTxBytes");
                    var rx = ModuleHarness.Field<Label>(pump, "labelRxBytes");
                    // Substring(2) drops the Tx or Rx prefix, so "Tx 0 Bytes" becomes " 0 Bytes"
                    // and only the count and unit are compared; the wait lets late bytes arrive.
                    ModuleHarness.WaitFor(() => tx.Text.Substring(2) == rx.Text.Substring(2), 3);
                    counts = new[] { tx.Text, rx.Text };
                });

                Assert.Equal(counts[0].Substring(2), counts[1].Substring(2));
            }
        }

        [Fact]
        public void ReflectorMenuStartsReflectorThatAnswersOnThePeerPort()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                int port = Programs.FreePort();
                // A free port goes into the peer port box, and the reflector is expected to answer
                // on that port.
                harness.Control<TextBox>("textBoxWifiPeerPort").Text = port.ToString();
                harness.Call("menuItemReflector_Click", null, EventArgs.Empty);
                var reflector = ModuleHarness.Field<Process>(harness.Form, "reflector");
                try
                {
                    using (var client = Programs.ConnectTcp(port))
                    {
                        byte[] sent = Encoding.ASCII.GetBytes("reflected");
                        client.GetStream().Write(sent, 0, sent.Length);
                        // The reflector must return exactly the bytes that were sent; ConnectTcp
                        // retries while the program starts.
                        Assert.Equal(sent, Programs.ReadExactly(client.GetStream(), sent.Length));
                    }
                }
                finally
                {
                    // Killing it in finally ends the reflector even when an assertion fails.
                    reflector.Kill();
                }
            }
        }

        [Fact]
        public void SentFileArrivesWholeAtThePeer()
        {
            string path = Path.GetTempFileName();
            // i * 7 cast to byte wraps around (i = 37 gives 259, stored as 3), so the 20000 bytes
            // form a varied pattern rather than zeros.
            byte[] content = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(path, content);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                using (var harness = new ModuleHarness("NINA-W15"))
                {
                    int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                    // AT+UDCP makes the module connect to the listener, and AcceptTcpClient waits
                    // until it does.
                    harness.Call("CommandAndResponse", AtCommand.Raw("AT+UDCP=\"tcp://127.0.0.1:" + port + "/\"\r"));
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        peer.ReceiveTimeout = 5000;
                        harness.Click("buttonDataMode");
                        harness.Call("SendFile", path);
                        // ReadExactly returns fewer bytes if the peer closes early, which makes
                        // the comparison fail.
                        Assert.Equal(content, Programs.ReadExactly(peer.GetStream(), content.Length));
                    }
                }
            }
            finally
            {
                listener.Stop();
                File.Delete(path);
            }
        }

        [Fact]
        public void EdmDataLongerThanTheFrameSizeGoesOutInFrames()
        {
            var spa = new Spa();
            spa.ExtendedDataMode = true;
            // A frame size of 1000 for channel 3 splits the 2500 bytes into 1000, 1000 and 500.
            spa.FrameSizes[3] = 1000;
            var stream = new MemoryStream();
            byte[] data = Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray();

            spa.Write(stream, data, 3);

            byte[] raw = stream.ToArray();
            // Each frame costs 7 bytes beyond its data, one of them the channel byte, giving 1007
            // + 1007 + 507 bytes with the last frame starting at offset 2014.
            Assert.Equal(2 * 1007 + 507, raw.Length);
            var last = EdmPacket.Parse(raw, 2 * 1007);
            Assert.Equal(EdmPacket.DataIdentifier, last.Identifier);
            Assert.Equal(3, last.Payload[0]);
            // Payload holds the channel byte and then the data, so the last frame carries bytes
            // 2000 to 2499.
            Assert.Equal(data.Skip(2000), last.Payload.Skip(1));
        }
    }
}
