using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace welranix.s_center
{
    // Utility functions
    public class Utils
    {
        /// <summary>
        /// True under Mono, whose SerialPort differs from .NET's in the ways that the callers go round.
        /// </summary>
        public static readonly bool Mono = Type.GetType("Mono.Runtime") != null;

        // Variables for auto-scroll to bottom of textbox upon change
        // https://stackoverflow.com/questions/174349/turning-off-automatic-scroll-in-rich-textbox/177003#177003
        private const int WM_VSCROLL = 277;
        private const int SB_BOTTOM = 7;
        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        // Auto-scroll to bottom of rich text box; Mono ignores the message, so there the caret goes to the end
        public static void ScrollToBottom(RichTextBox rtb)
        {
            if (Mono)
            {
                rtb.SelectionStart = rtb.TextLength;
                rtb.ScrollToCaret();
                return;
            }
            // Sends WM_VSCROLL with SB_BOTTOM to move the vertical scroll to the end. Reading
            // Handle creates the window if it does not exist yet.
            SendMessage(rtb.Handle, WM_VSCROLL, (IntPtr)SB_BOTTOM, IntPtr.Zero);
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived, so there a timer polls the port instead
        /// and calls the handler while bytes wait. The port is asked for on each tick, as a form
        /// may be given another one; the timer runs under Mono only.
        /// </summary>
        public static Timer PollUnderMono(IContainer container, Func<SerialPort> port, SerialDataReceivedEventHandler handler)
        {
            var timer = new Timer(container) { Interval = 50, Enabled = Mono };
            timer.Tick += (sender, e) =>
            {
                SerialPort serialPort = port();
                if (serialPort != null && serialPort.IsOpen && serialPort.BytesToRead > 0)
                {
                    handler(serialPort, null);
                }
            };
            return timer;
        }
    }
}
