using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain : Form, ICommandable
    {
        /// <summary>
        /// Write a command to the device and return the response
        /// </summary>
        /// <param name="command">The command</param>
        /// <returns>The response, or null if no response is received</returns>
        public string Command(AtCommand command)
        {
            // One-element array holds the reply written inside the lambda; it stays null if the
            // write fails or throws.
            string[] result = new string[] { null };
            Transaction(() =>
            {
                try
                {
                    string response;
                    // A false return from Write gives null rather than a partial reply, and any
                    // exception is swallowed, so callers only see null.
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
                    // The message is read in two parts, each up to the terminator and formatter
                    // bytes. The parts are joined before UTF-8 decoding, so a character split
                    // between them still decodes whole.
                    received.AddRange(Spa.ReadUntil(serial, new byte[] { (byte)Spa.CommandTerminator, (byte)Spa.ResponseFormatter }));
                    received.AddRange(Spa.ReadUntil(serial, new byte[] { (byte)Spa.CommandTerminator, (byte)Spa.ResponseFormatter }));
                    string s = UTF8Encoding.UTF8.GetString(received.ToArray());
                    // The console is paused here, so the received text is echoed into it by hand.
                    textBoxConsole.AppendText(s);
                    response[0] = UnsolicitedResponse.From(s, Spa.CommandTerminator, Spa.ResponseFormatter);
                }
                catch { }
            });

            return response[0];
        }

        private void Transaction(Action action)
        {
            // Only a console that was active beforehand is resumed, so one already paused by the
            // caller stays paused.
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
