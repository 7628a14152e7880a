/*
 * Drives FormMain end to end through ModuleHarness and reads the results from the status bar,
 * console, log window and init file. Buttons are clicked by field name. Start-up, settings and
 * error dialogs are answered by Windows Forms timers that poll Application.OpenForms. A timer
 * ticks on the UI thread only while messages are pumped, so it reaches a dialog while the click
 * that opened it is still running, and it is disposed once the click returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class StartTests
    {
        [Fact]
        public void TcpLinkReadsTheModuleAndTheConsoleAnswersAt()
        {
            using (var harness = new ModuleHarness("NINA-W15", "TCP"))
            {
                Assert.Equal("TCP", harness.InitFile.serial);
                Assert.Equal(harness.Port.ToString(), harness.InitFile.ipPort);

                // AT Mode fills status bar panel 4 with the model and panel 6 with text containing
                // the version.
                harness.Click("buttonAtMode");
                var statusBar = harness.Control<StatusBar>("statusBarMain");
                Assert.Equal("NINA-W15", statusBar.Panels[4].Text);
                Assert.Contains("3.1.0-017", statusBar.Panels[6].Text);

                var console = harness.Type("AT\r");
                // Passing the console text as the message shows what did arrive when the
                // ten-second wait runs out.
                Assert.True(ModuleHarness.WaitFor(() => console.Text.Contains("OK")), console.Text);
            }
        }

        [Fact]
        public void UdpLinkAnswersCommands()
        {
            using (var harness = new ModuleHarness("NINA-B3", "COM"))
            {
                // A UDP link after a COM link takes AT Mode over UDP.
                StatusBarPanel model = harness.Control<StatusBar>("statusBarMain").Panels[4];
                // The harness opened a COM link, so this click closes it before the UDP link is
                // opened.
                harness.Click("buttonConnect");
                harness.Connect("UDP CLIENT");
                harness.Click("buttonAtMode");
                Assert.Equal("NINA-B3", model.Text);

                // Close Port ends the link: AT Mode reaches nothing until Open Port.
                harness.Click("buttonConnect");
                // Blanking the panel means the next check fails unless AT Mode writes the model
                // again.
                model.Text = "";
                harness.Click("buttonAtMode");
                Assert.NotEqual("NINA-B3", model.Text);
                harness.Connect("UDP CLIENT");

                harness.Click("buttonAtMode");
                Assert.Equal("NINA-B3", model.Text);
            }
        }

        [Fact]
        public void TcpServerListensAgainAfterClosePort()
        {
            using (var harness = new ModuleHarness())
            {
                int port = Programs.FreePort();
                harness.InitFile.ipAddrServer = "127.0.0.1";
                harness.InitFile.ipPortServer = port.ToString();
                // The first round closes the harness's own TCP link; the second closes the server
                // link from the first round, so it checks that the server listens again.
                for (int open = 0; open < 2; open++)
                {
                    // Close Port leaves the address free.
                    harness.Click("buttonConnect");
                    // Start throws if anything still holds the port, so the probe proves the
                    // address is free before the form is asked to listen on it.
                    var probe = new TcpListener(IPAddress.Loopback, port);
                    probe.Start();
                    probe.Stop();

                    TcpClient peer = null;
                    // The peer connects from another thread because Connect keeps the UI thread
                    // busy answering the dialog until the form has a link.
                    var connecting = new Thread(() => peer = Programs.ConnectTcp(port));
                    connecting.Start();
                    harness.Connect("TCP SERVER");
                    connecting.Join();
                    Assert.NotNull(harness.Control<Stream>("serial"));
                    peer.Close();
                }
            }
        }

        [Fact]
        public void UdpServerLinkSendsFromItsPortToTheModuleAddress()
        {
            using (var harness = new ModuleHarness())
            {
                harness.Click("buttonConnect");
                int port = Programs.FreePort();
                // The module address is the server's own port here, so what goes out comes back.
                Assert.Equal(0, AnswerDialogs(() => harness.Click("buttonConnect"), dialog => ModuleHarness.Answer(dialog, "UDP SERVER", port)));

                var console = harness.Type("AT\r");
                Assert.True(ModuleHarness.WaitFor(() => console.Text.Contains("AT")), console.Text);
            }
        }

        [Fact]
        public void OpenPortCancelledShowsNoErrorAndARetriedConnectWatchesTheChannelsOnce()
        {
            // A null link leaves the form without a link, so the first click here opens the
            // dialog.
            using (var harness = new ModuleHarness("NINA-W15", null))
            {
                // Only a retry after an error would take the second answer.
                Assert.Equal(0, AnswerDialogs(() => harness.Click("buttonConnect"),
                    dialog => dialog.Close(), dialog => ModuleHarness.Answer(dialog, "TCP", harness.Port)));

                // The non-numeric port makes the first attempt fail with one error box, after
                // which the retry takes the real port; a handler left from the failed attempt
                // would give a second entry in the invocation list below.
                Assert.Equal(1, AnswerDialogs(() => harness.Click("buttonConnect"),
                    dialog => ModuleHarness.Answer(dialog, "TCP", "port"), dialog => ModuleHarness.Answer(dialog, "TCP", harness.Port)));
                var handlers = ModuleHarness.Field<Delegate>(harness.Form.Spa, "DataChannelChanged");
                Assert.Single(handlers.GetInvocationList());
            }
        }

        /// <summary>
        /// Runs the press, answers each start-up dialog that it shows with the next answer, and
        /// closes and counts the error messages.
        /// </summary>
        private static int AnswerDialogs(Action press, params Action<SerialSettings>[] answers)
        {
            int dialogs = 0, errors = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Error boxes are found by their title; one is handled before any dialog beneath
                // it, so the press can go on to show the next dialog.
                var dialog = Application.OpenForms.OfType<SerialSettings>().FirstOrDefault(f => f.Visible);
                var message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "ERROR");
                if (message != null)
                {
                    errors++;
                    message.Close();
                }
                else if (dialog != null && dialogs < answers.Length)
                {
                    answers[dialogs++](dialog);
                }
                else if (dialog != null)
                {
                    // Once the answers are used up, further dialogs are closed so the press can
                    // return instead of waiting on a dialog.
                    dialog.Close();
                }
            };
            timer.Start();
            press();
            timer.Dispose();
            return errors;
        }

        [Fact]
        public void LogWindowShowsWhatArrivesOnTheDebugPort()
        {
            string debugPort = Path.Combine(Path.GetTempPath(), "tty" + Guid.NewGuid().ToString("N"));
            // socat joins two pseudo-terminals, so text written to the peer link arrives on the
            // port that the form is given as its debug port.
            var socat = Process.Start("socat", "pty,link=" + debugPort + ",raw,echo=0 pty,link=" + debugPort + "peer,raw,echo=0");
            try
            {
                using (var harness = new ModuleHarness())
                {
                    // The links appear only after socat starts, so the test waits for them before
                    // pointing the form at one.
                    Assert.True(ModuleHarness.WaitFor(() => File.Exists(debugPort + "peer")));
                    harness.InitFile.comPortDebug = debugPort;
                    harness.InitFile.baudRateDebug = "115200";
                    harness.Click("buttonConnect");
                    // The debug settings are made before this reconnect and the write below comes
                    // after it, so the log shows what the connect opened.
                    harness.Connect("TCP");
                    harness.InitFile.comPortDebug = "Not in use";

                    File.WriteAllText(debugPort + "peer", "from the debug port\n");
                    var log = harness.Control<RichTextBox>("richTextBoxDebug");
                    Assert.True(ModuleHarness.WaitFor(() => log.Text.Contains("from the debug port")), log.Text);
                }
            }
            finally
            {
                socat.Kill();
            }
        }

        [Fact]
        public void InvalidLineTerminationShowsItsMessageAndTheProgramGoesOn()
        {
            using (var harness = new ModuleHarness())
            {
                int shown = 0;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The settings dialog is answered with a line termination of 300 and OK; error
                    // boxes that follow are counted and closed.
                    var settings = Application.OpenForms.OfType<Settings>().FirstOrDefault(f => f.Visible);
                    var message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "ERROR");
                    if (settings != null)
                    {
                        ModuleHarness.Field<TextBox>(settings, "textBoxCR").Text = "300";
                        ModuleHarness.Field<Button>(settings, "buttonSettingsOk").PerformClick();
                    }
                    else if (message != null)
                    {
                        shown++;
                        message.Close();
                    }
                };
                timer.Start();
                try
                {
                    harness.Call("menuItemFileSettings_Click", null, EventArgs.Empty);
                    // The value is kept, and AT Mode shows the same message.
                    harness.Click("buttonAtMode");
                }
                finally
                {
                    timer.Dispose();
                    // The valid value goes back in finally, whatever the calls above did, so the
                    // form is not left holding the bad one.
                    harness.InitFile.cR = "13";
                }
                // One error comes from the settings dialog and one from AT Mode.
                Assert.Equal(2, shown);
            }
        }

        [Fact]
        public void UserDefinedCommandsRunAndSurviveSaveAndLoad()
        {
            using (var harness = new ModuleHarness())
            {
                var first = harness.Control<TextBox>("textBoxAtCmd1");
                var last = harness.Control<TextBox>("textBoxAtCmd16");
                first.Text = "AT+UBTLN=\"stand-in\"";
                last.Text = "AT+UBTLN?";
                var console = harness.Control<TextBox>("textBoxConsole");

                harness.Click("buttonAtCmd1");
                harness.Click("buttonAtCmd16");
                Assert.True(ModuleHarness.WaitFor(() => console.Text.Contains("+UBTLN:\"stand-in\"")), console.Text);

                string path = Path.GetTempFileName();
                harness.Call("ExportUserDefined", path);
                // Blanking the boxes before import means the assertions can pass only from the
                // saved file.
                first.Text = "";
                last.Text = "";
                harness.Call("ImportUserDefined", path);
                File.Delete(path);

                Assert.Equal("AT+UBTLN=\"stand-in\"", first.Text);
                Assert.Equal("AT+UBTLN?", last.Text);
                // Importing also writes the command into the init file.
                Assert.Equal("AT+UBTLN?", harness.InitFile.userDefinedAtCmd16);
            }
        }

        [Fact]
        public void BaudRateButtonMovesModuleAndComPortToTheModelsRate()
        {
            using (var harness = new ModuleHarness("NINA-B3", "COM"))
            {
                harness.Click("buttonAtMode");
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                // Every error box shown during the baud change is closed unread so the click can
                // return.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "ERROR").ToList().ForEach(f => f.Close());
                timer.Start();
                harness.Click("buttonChangeBaud");
                timer.Dispose();

                Assert.Equal(1000000, harness.Control<System.IO.Ports.SerialPort>("serialPort").BaudRate);
                var console = harness.Type("AT+UMRS?\r");
                // The module's own rate report, read over the moved port, shows both sides
                // changed.
                Assert.True(ModuleHarness.WaitFor(() => console.Text.Contains("+UMRS:1000000,")), console.Text);
            }
        }
    }
}
