using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using welranix.s_center;

namespace welranix.Tests
{
    /// <summary>
    /// The module stand-in on a free loopback port and s-center's FormMain joined to it, as a user
    /// joins them through the start-up dialog.
    /// </summary>
    internal sealed class ModuleHarness : IDisposable
    {
        private readonly RunningProgram standIn;
        private readonly Process socat;

        public ModuleHarness(string model = "NINA-W15", string link = "TCP")
        {
            Port = Programs.FreePort();
            standIn = Programs.Start("ModuleStandIn.exe", "--port " + Port + " --model " + model);
            Programs.ConnectTcp(Port).Close();
            if (link == "COM")
            {
                // A pseudo-terminal joined to the stand-in is the COM link's serial port.
                ComPort = Path.Combine(Path.GetTempPath(), "tty" + Guid.NewGuid().ToString("N"));
                socat = Process.Start("socat", "pty,link=" + ComPort + ",raw,echo=0 tcp:127.0.0.1:" + Port);
                WaitFor(() => File.Exists(ComPort));
            }

            InitFile = new ToolboxInitFile();
            Form = new FormMain(InitFile, false);
            InitFile.showProduct = "false";
            Form.Show();
            if (link != null)
            {
                Connect(link);
            }
        }

        public int Port { get; private set; }

        public string ComPort { get; private set; }

        public ToolboxInitFile InitFile { get; private set; }

        public FormMain Form { get; private set; }

        /// <summary>
        /// Clicks "Open Port" and answers the start-up dialog with the link to the stand-in.
        /// </summary>
        public void Connect(string link)
        {
            WhenShown(() => Application.OpenForms.OfType<SerialSettings>().FirstOrDefault(f => f.Visible),
                dialog => Answer(dialog, link, Port, ComPort), () => Click("buttonConnect"));
            WaitFor(() => Field<object>(Form, "serial") != null || link == "UDP CLIENT");
        }

        /// <summary>
        /// Answers the start-up dialog with the link type, 127.0.0.1 and the port (and the COM port
        /// where one is given), and presses OK.
        /// </summary>
        public static void Answer(SerialSettings dialog, string link, object port, string comPort = null)
        {
            Field<ComboBox>(dialog, "comboBoxLinkType").SelectedItem = link;
            Field<TextBox>(dialog, "textBoxIpAddress").Text = "127.0.0.1";
            Field<TextBox>(dialog, "textBoxIpPort").Text = port.ToString();
            if (comPort != null)
            {
                Field<ComboBox>(dialog, "comboBoxComPort").Text = comPort;
            }
            Field<Button>(dialog, "buttonOk").PerformClick();
        }

        /// <summary>
        /// Runs the press and, while it waits on the form that it opens, runs the action once on
        /// the first form that find gives.
        /// </summary>
        public static void WhenShown<T>(Func<T> find, Action<T> action, Action press) where T : class
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = find();
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                action(form);
            };
            timer.Start();
            press();
            timer.Dispose();
        }

        /// <summary>
        /// Pumps the form's messages until the condition holds, for at most ten seconds.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public T Control<T>(string name)
        {
            return Field<T>(Form, name);
        }

        /// <summary>
        /// Raises the button's Click as a user's click does, on whichever tab page it stands.
        /// </summary>
        public void Click(string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control<Button>(button), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Clears the console and types the text into it as a user's keys do; gives the console.
        /// </summary>
        public TextBox Type(string text)
        {
            var console = Control<TextBox>("textBoxConsole");
            console.Clear();
            foreach (char c in text)
            {
                Call("textBoxConsole_KeyPress", console, new KeyPressEventArgs(c));
            }
            return console;
        }

        public object Call(string method, params object[] arguments)
        {
            return typeof(FormMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, arguments);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            if (socat != null && !socat.HasExited)
            {
                socat.Kill();
            }
            standIn.Dispose();
        }
    }
}
