/*
 * Runs a serial-port chat and shared-whiteboard window. Strokes drawn on the sender panel and keys
 * typed in the sender box become colon-separated, newline-terminated text messages written to
 * serialPortPaint, and lines read back are decoded by drawPaint onto the receiver panel and text
 * box. Incoming data goes from serialPortDebug_DataReceived through the shared RxString field into
 * DisplayText, which either decodes it (paintMode) or appends it to the debug box and an optional
 * log. The first field picks the message kind (255 add text, 63 backspace, 127 clear text, 15
 * clear all, 31 heartbeat, any other value such as 0 a line segment), and each message the form
 * sends ends with the sender's DateTime ticks, from which printLatency shows the delay. timer1
 * sends a numbered heartbeat every second, while a separate TCP client path connects, pings and
 * chains asynchronous reads, reporting through Logg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class Paint : Form
    {
        /// <summary>
        /// Position in comboBoxHistory.Items used by Up/Down recall; Up reads the entry and then
        /// moves toward older entries, Down moves back first and then reads.
        /// </summary>
        private int commandIndex;
        /// <summary>
        /// Set by MouseDown for the left button and cleared by MouseUp; MouseMove strokes in the
        /// pen color only while it is set.
        /// </summary>
        private bool draw;
        /// <summary>
        /// Off-screen bitmaps holding everything drawn on the receiver (Rx) and sender (Tx) panels;
        /// the panels' Paint handlers copy them back, so a repaint keeps the strokes.
        /// </summary>
        private Bitmap drawingRx;
        private Bitmap drawingTx;


        /// <summary>
        /// Set by MouseDown for the right button, never together with draw, and cleared by MouseUp;
        /// MouseMove then strokes in the background color.
        /// </summary>
        private bool erase;
        /// <summary>
        /// Opened by buttonLogfile_Click; while it is non-null, DisplayText writes each displayed
        /// chunk with a timestamp, and closing the port or the form closes it.
        /// </summary>
        private StreamWriter log;
        /// <summary>
        /// Chooses how DisplayText treats incoming data: true decodes lines as drawing and chat
        /// messages, false shows raw text or hex in richTextBoxDebug.
        /// </summary>
        private bool paintMode = true;

        /// <summary>
        /// Empty, so GetTextAtPrompt and ReplaceTextAtPrompt work on the whole last line.
        /// </summary>
        private readonly string prompt = "";
        /// <summary>
        /// Last mouse position seen over the sender panel, -1 until the mouse first reports one; it
        /// becomes the start point of the next segment.
        /// </summary>
        private int pX = -1;
        private int pY = -1;
        /// <summary>
        /// Number of heartbeats that passed the type-31 check; its value mod 255 is the index the
        /// next heartbeat must carry.
        /// </summary>
        private int rxIndex;
        /// <summary>
        /// Result of the latest check: drawPaint sets it per heartbeat, ReadCallback sets it when
        /// the TCP ping text comes back, and each timer1 tick resets it to false.
        /// </summary>
        private bool rxOK;
        /// <summary>
        /// Hand-off from whichever reader produced the data to DisplayText, which reads this field
        /// instead of taking the text as an argument.
        /// </summary>
        private string RxString;
        public Stream serial;
        /// <summary>
        /// Replaced with a new client on each ConnectToClient call.
        /// </summary>
        private TcpClient tcpClient;
        /// <summary>
        /// Counts heartbeats built by timer1_Tick; it grows on every tick, even while the port is
        /// closed.
        /// </summary>
        private int txIndex;

        /// <summary>
        /// Mono's SerialPort never raises DataReceived, so there the port is polled instead.
        /// </summary>
        private readonly System.Windows.Forms.Timer pollTimer;

        public Paint()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs the components container and
            // serialPortPaint created there.
            pollTimer = Utils.PollUnderMono(components, () => serialPortPaint, serialPortDebug_DataReceived);

            // Close stays disabled until a port has been opened.
            buttonCloseDebug.Enabled = false;

            // Insert empty string to make dropdown happy.
            comboBoxHistory.Items.Add("");
        }

        /* --------------------------------------------
Open com port and handle exceptions
-------------------------------------------- */
        private void buttonOpenDebug_Click(object sender, EventArgs e)
        {
            // Any flow text containing "None" turns handshaking off; every other choice, including
            // "CTS/RTS", selects RTS/CTS hardware flow control.
            if (comboBoxDebugFlow.Text.Contains("None"))
            {
                serialPortPaint.Handshake = Handshake.None;
            }
            else
            {
                serialPortPaint.Handshake = Handshake.RequestToSend;
            }

            serialPortPaint.BaudRate = Convert.ToInt32(comboBoxDebugBaudrate.Text);

            // Open port if user has entered one
            if (!string.IsNullOrEmpty(comboBoxDebugComport.Text))
            {
                serialPortPaint.PortName = comboBoxDebugComport.Text;

                try
                {
                    // With a 100 ms write timeout, a write that cannot go out, for example while
                    // hardware flow control holds it back, throws instead of blocking; the write
                    // calls elsewhere catch such exceptions.
                    serialPortPaint.WriteTimeout = 100;

                    serialPortPaint.Open();
                    // DTR is raised only once Open has succeeded.
                    serialPortPaint.DtrEnable = true;

                    if (serialPortPaint.IsOpen)
                    {
                        // Port settings are locked while the port is open, so the shown values
                        // match the open port; buttonCloseDebug_Click unlocks them.
                        buttonOpenDebug.Enabled = false;
                        buttonCloseDebug.Enabled = true;
                        comboBoxDebugComport.Enabled = false;
                        comboBoxDebugBaudrate.Enabled = false;
                        comboBoxDebugFlow.Enabled = false;

                        Text = "Debug Window - " + serialPortPaint.PortName + " is open";
                        saveSettings();
                    }
                }
                catch (Exception /*err*/)
                {
                    // Open throws for a missing or busy port; the error goes into the debug box
                    // and the title instead, and the controls stay unlocked for another try.
                    richTextBoxDebug.AppendText("----ComPort ERROR: " + serialPortPaint.PortName +
                                                " Not open!-----r\n");
                    Text = "Debug Window - " + serialPortPaint.PortName + " is NOT open, please try again!";
                }
            }
        }

        /* --------------------------------------------
Close com port and handle exceptions
-------------------------------------------- */
        private void buttonCloseDebug_Click(object sender, EventArgs e)
        {
            // The controls are reset before closing, so the UI returns to the closed state even if
            // Close throws, whose exceptions are swallowed.
            buttonOpenDebug.Enabled = true;
            buttonCloseDebug.Enabled = false;
            comboBoxDebugComport.Enabled = true;
            comboBoxDebugBaudrate.Enabled = true;
            comboBoxDebugFlow.Enabled = true;

            Text = "Debug Window - " + serialPortPaint.PortName + " is closed";

            try
            {
                if ((serialPortPaint != null) && serialPortPaint.IsOpen)
                {
                    serialPortPaint.Close();
                }
            }
            catch (Exception /*err*/)
            {
            }

            if (log != null)
            {
                log.Close();
            }
        }

        /* --------------------------------------------
Event: Port data has been received.
-------------------------------------------- */
        private void serialPortDebug_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread; the handler re-queues itself with
            // BeginInvoke, so all reading and control updates below run on the UI thread.
            if (InvokeRequired)
            {
                AsyncInvoke(() => serialPortDebug_DataReceived(sender, e));
            }
            else
            {
                // In paint mode each message is one line: ReadLine waits for the port's NewLine,
                // which matches the "\n" every message sender appends, and the loop decodes every
                // complete line already buffered.
                if (paintMode)
                {
                    try
                    {
                        var sp = (SerialPort) sender;
                        // An earlier event may already have drained the lines this one was raised for.
                        if (sp.BytesToRead == 0)
                        {
                            return;
                        }
                        RxString = sp.ReadLine();
                        // Invoke is called from the UI thread here, so DisplayText runs
                        // synchronously before the next line overwrites RxString.
                        Invoke(new EventHandler(DisplayText));
                        while (sp.BytesToRead > 0)
                        {
                            RxString = sp.ReadLine();
                            Invoke(new EventHandler(DisplayText));
                        }
                    }
                    catch (Exception /*err*/)
                    {
                    }
                }
                else
                {
                    // Binary mode shows the bytes as hex: bytes 0x0A 0xFF become "0A-FF" from
                    // BitConverter and "0AFF" once the dashes are removed.
                    if (checkBoxBinary.Checked)
                    {
                        var sp = (SerialPort) sender;
                        var inByte = new byte[sp.BytesToRead];

                        if (sp.BytesToRead > 0)
                        {
                            sp.Read(inByte, 0, inByte.Length);
                            RxString = BitConverter.ToString(inByte);
                            RxString = RxString.Replace("-", "");
                        }

                        Invoke(new EventHandler(DisplayText));
                    }
                    else
                    {
                        // Text is read even while paused, so data arriving while the button reads
                        // "Resume" is dropped, not shown later.
                        RxString = serialPortPaint.ReadExisting();
                        if (buttonPause.Text == "Pause")
                        {
                            Invoke(new EventHandler(DisplayText));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues the action on the UI thread and returns at once, unlike Invoke, which waits for
        /// it to finish.
        /// </summary>
        private void AsyncInvoke(Action action)
        {
            BeginInvoke(action);
        }

        /* --------------------------------------------
Event: Display Text in Debug window
-------------------------------------------- */
        private void DisplayText(object sender, EventArgs e)
        {
            // Must run on the UI thread; it reads RxString, so callers set that field just before
            // invoking it.
            if (paintMode)
            {
                drawPaint(RxString);
            }
            else
            {
                // Replace rx string with replace text
                RxString.Replace(comboBoxNewLineFrom.Text, comboBoxNewLineTo.Text);

                // Append to rich text debug box
                richTextBoxDebug.AppendText(RxString);

                if (log != null)
                {
                    // Each logged chunk is prefixed with the local date and time and ": ".
                    log.Write(DateTime.Now.ToString() + ": " + RxString);
                }

                Utils.ScrollToBottom(richTextBoxDebug);
            }
        }

        /* --------------------------------------------
Event: Data to Send
-------------------------------------------- */
        private void richTextBoxDebug_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key typed in the debug box goes to the port as one character and is marked
            // handled, so it is not inserted locally.
            if (!serialPortPaint.IsOpen)
            {
                return;
            }

            var c = new[] {e.KeyChar};
            serialPortPaint.Write(c, 0, 1);
            e.Handled = true;
        }

        /* --------------------------------------------
Event: Window Shown 
-------------------------------------------- */
        private void DebugWindow_Shown(object sender, EventArgs e)
        {
        }

        private void buttonAT_Click(object sender, EventArgs e)
        {
            if (!serialPortPaint.IsOpen)
            {
                return;
            }

            // Sleeps on the UI thread, freezing the window for about 2.2 s; the pauses put more
            // than a second of silence before and after "///", ahead of the "AT" line.
            Thread.Sleep(1100);
            serialPortPaint.Write("///");
            Thread.Sleep(1100);
            serialPortPaint.Write("AT" + "\r\n");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Back buffers are sized to the panels at load time and filled with the debug box's
            // background color, the same color the eraser paints with.
            drawingTx = new Bitmap(panelPaintTx.Width, panelPaintTx.Height, panelPaintTx.CreateGraphics());
            Graphics.FromImage(drawingTx).Clear(richTextBoxDebug.BackColor);

            drawingRx = new Bitmap(panelPaintRx.Width, panelPaintRx.Height, panelPaintRx.CreateGraphics());
            Graphics.FromImage(drawingRx).Clear(richTextBoxDebug.BackColor);

            if (serialPortPaint != null)
            {
                serialPortPaint.DataReceived += serialPortDebug_DataReceived;
                pollTimer.Enabled = Utils.Mono;
            }
            timer1.Enabled = false;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooks the data handler and stops polling before the log closes, so no further read
            // is handled for the closing form.
            serialPortPaint.DataReceived -= serialPortDebug_DataReceived;
            pollTimer.Enabled = false;

            if (log != null)
            {
                log.Close();
            }
        }

        private void saveSettings()
        {
        }

        /* --------------------------------------------
Menu Event: Forecolor selected, change forecolor becomes visible
-------------------------------------------- */
        private void changeForecolorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The debug box's foreground color doubles as the pen color for sender strokes and for
            // the color fields in sent segments; buttonPaintColor_Click edits the same value.
            colorDialogForeColor.Color = richTextBoxDebug.ForeColor;

            if (colorDialogForeColor.ShowDialog() == DialogResult.OK)
            {
                richTextBoxDebug.ForeColor = colorDialogForeColor.Color;
                comboBoxHistory.ForeColor = colorDialogForeColor.Color;
            }
        }

        /* --------------------------------------------
Menu Event: Backcolor selected, change backcolor becomes visible
-------------------------------------------- */
        private void changeBackcolorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The background color is also the eraser color and the fill for new bitmaps.
            colorDialogBackColor.Color = richTextBoxDebug.BackColor;
            if (colorDialogBackColor.ShowDialog() == DialogResult.OK)
            {
                richTextBoxDebug.BackColor = colorDialogBackColor.Color;
                comboBoxHistory.BackColor = colorDialogBackColor.Color;
            }
        }

        /* --------------------------------------------
Menu Event: Font selected, change font becomes visible
-------------------------------------------- */
        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fontDialog.Font = richTextBoxDebug.Font;
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                richTextBoxDebug.Font = fontDialog.Font;
                comboBoxHistory.Font = fontDialog.Font;
            }
        }

        /* --------------------------------------------
Menu Event: Log to file selected, opens save dialog
-------------------------------------------- */
        private void buttonLogfile_Click(object sender, EventArgs e)
        {
            saveFileDialogLogfile.Filter = "Log files (*.log)|*.log|All files (*.*)|*.*";
            // The default name joins the short date and hours-minutes; ToShortDateString follows
            // the current culture, so its separators depend on the machine.
            saveFileDialogLogfile.FileName = DateTime.Now.ToShortDateString() + "--" +
                                             DateTime.Now.ToString("HH-mm");

            if (saveFileDialogLogfile.ShowDialog() == DialogResult.OK)
            {
                toolStripStatusLabel1.Text = saveFileDialogLogfile.FileName;

                // A new file is created and an existing one is appended to, so picking an earlier
                // log keeps its contents.
                if (!File.Exists(saveFileDialogLogfile.FileName))
                {
                    log = new StreamWriter(saveFileDialogLogfile.FileName);
                }
                else
                {
                    log = File.AppendText(saveFileDialogLogfile.FileName);
                }
            }
        }

        private void toolStripStatusLabel1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            richTextBoxDebug.Clear();
            textBoxBinary.Clear();
            // Clears the bitmaps to white, not to the debug box background, and copies them
            // straight onto the panels.
            if (paintMode)
            {
                Graphics.FromImage(drawingTx).Clear(Color.White);
                panelPaintTx.CreateGraphics().DrawImageUnscaled(drawingTx, new Point(0, 0));
                Graphics.FromImage(drawingRx).Clear(Color.White);
                panelPaintRx.CreateGraphics().DrawImageUnscaled(drawingRx, new Point(0, 0));
            }
        }


        private void serialPortDebug_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // The error reaches DisplayText asynchronously; in paint mode it goes through
            // drawPaint like any other line.
            RxString = "---------------------ComPort ERROR: " + e + "--------------------";
            AsyncInvoke(() => DisplayText(sender, e));
        }

        /* --------------------------------------------
Event: Up Arrow & Down Arrow Press Event in richTextBoxDebug
-------------------------------------------- */
        private void richTextBoxDebug_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private string GetCurrentLine()
        {
            // Returns the last line of the debug box, or "" when it has none.
            if (richTextBoxDebug.Lines.Length > 0)
            {
                return (string) richTextBoxDebug.Lines.GetValue(richTextBoxDebug.Lines.GetLength(0) - 1);
            }
            return "";
        }

        private string GetTextAtPrompt()
        {
            return GetCurrentLine().Substring(prompt.Length);
        }

        private void ReplaceTextAtPrompt(string text)
        {
            var currentText = GetCurrentLine();

            // Length of the last line past the prompt; with the empty prompt this is the whole
            // line length.
            var lengthToPrompt = currentText.Length - prompt.Length;

            // An empty last line is extended by appending; otherwise its trailing characters are
            // selected and replaced, e.g. last line "ab" with text "xyz" becomes "xyz".
            if (lengthToPrompt == 0)
            {
                AddText(text);
            }
            else
            {
                richTextBoxDebug.Select(richTextBoxDebug.TextLength - lengthToPrompt, lengthToPrompt);
                richTextBoxDebug.SelectedText = text;
            }
        }

        private void AddText(string text)
        {
            // Assigning Text moves the caret, hence the move back to the end.
            richTextBoxDebug.Text += text;
            MoveCaretToEndOfText();
        }

        private void MoveCaretToEndOfText()
        {
            richTextBoxDebug.SelectionStart = richTextBoxDebug.TextLength;
            richTextBoxDebug.ScrollToCaret();
        }

        private void comboBoxHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Check for return key
            if (e.KeyCode == Keys.Return)
            {
                if (!serialPortPaint.IsOpen)
                {
                    return;
                }

                // Send the line feed
                serialPortPaint.Write(comboBoxHistory.Text + "\r\n");

                // Only new commands are stored, newest at index 0; re-sending a stored command
                // leaves the list and the typed text unchanged.
                if (!comboBoxHistory.Items.Contains(comboBoxHistory.Text))
                {
                    comboBoxHistory.Items.Insert(0, comboBoxHistory.Text);
                    comboBoxHistory.Text = "";
                }

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Example with items "b","a","" and commandIndex 0: Up shows "b" and moves to 1,
                // Up shows "a" and moves to 2, further Ups keep showing "" at 2. The constructor's
                // empty entry means Items[0] exists from the start.
                comboBoxHistory.Text = comboBoxHistory.Items[commandIndex].ToString();

                if (commandIndex < comboBoxHistory.Items.Count - 1)
                {
                    commandIndex += 1;
                }

                comboBoxHistory.Select(0, 0);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down steps back before reading, so from index 2 it shows "a", then "b", and
                // stops at index 0.
                if ((commandIndex > 0) && (commandIndex <= comboBoxHistory.Items.Count - 1))
                {
                    commandIndex -= 1;
                    comboBoxHistory.Text = comboBoxHistory.Items[commandIndex].ToString();
                    comboBoxHistory.Select(0, 0);
                }

                e.Handled = true;
            }
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            // The caption itself is the pause state that serialPortDebug_DataReceived checks.
            if (buttonPause.Text == "Pause")
            {
                buttonPause.Text = "Resume";
            }
            else
            {
                buttonPause.Text = "Pause";
            }
        }

        private void buttonSendBin_Click(object sender, EventArgs e)
        {
            if (!serialPortPaint.IsOpen)
            {
                return;
            }

            var bytes = HexToBytes(textBoxBinary.Text);
            // Empty text gives an empty array, so nothing is written.
            if (bytes.Length > 0)
            {
                serialPortPaint.Write(bytes, 0, bytes.Length);
            }
        }

        public static byte[] HexToBytes(string hexString)
        {
            if (hexString == null)
            {
                return null;
            }

            // Make sure that we add a leading zero to pairs such as AFC
            // so that we do not create a bogus byte with the value 0xFF
            if (hexString.Length % 2 == 1)
            {
                hexString = "0" + hexString;
            }

            // Example: "AFC" becomes "0AFC", giving bytes 0x0A and 0xFC.
            var bytes = new byte[hexString.Length / 2];
            // A pair that is not hex ends the loop; that byte and all following stay 0 and the
            // array keeps its full length, e.g. "01ZZ02" gives 0x01, 0x00, 0x00.
            try
            {
                for (var i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                }
            }
            catch (Exception /*exception*/)
            {
            }

            return bytes;
        }

        private void buttonDataMode_Click(object sender, EventArgs e)
        {
        }

        private void paintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            paintMode = true;
            panelPaintTx.Visible = true;
            panelPaintRx.Visible = true;
            // Recreates both bitmaps at the panels' current size, which discards earlier drawings.
            drawingTx = new Bitmap(panelPaintTx.Width, panelPaintTx.Height, panelPaintTx.CreateGraphics());
            Graphics.FromImage(drawingTx).Clear(richTextBoxDebug.BackColor);

            drawingRx = new Bitmap(panelPaintRx.Width, panelPaintRx.Height, panelPaintRx.CreateGraphics());
            Graphics.FromImage(drawingRx).Clear(richTextBoxDebug.BackColor);
        }

        private void panelPaint_MouseMove(object sender, MouseEventArgs e)
        {
            if (draw)
            {
                // Strokes are neither drawn nor sent while the port is closed, so the local canvas
                // shows only what was also transmitted.
                if (!serialPortPaint.IsOpen)
                {
                    return;
                }

                var graphics = Graphics.FromImage(drawingTx);
                var penWidth = 14;
                var pen = new Pen(richTextBoxDebug.ForeColor, penWidth);
                pen.EndCap = LineCap.Round;
                pen.StartCap = LineCap.Round;
                // Identical start and end points are nudged by one pixel so the segment has
                // non-zero length; drawPaint applies the same rule to received segments.
                if (pX == e.X && pY == e.Y)
                {
                    graphics.DrawLine(pen, pX + 1, pY + 1, e.X, e.Y);
                }
                else
                {
                    graphics.DrawLine(pen, pX, pY, e.X, e.Y);
                }

                panelPaintTx.CreateGraphics().DrawImageUnscaled(drawingTx, new Point(0, 0));

                var time = DateTime.Now;
                string s = null;

                // Segment format is type:x1:y1:x2:y2:width:A:R:G:B:ticks, e.g.
                // "0:10:20:12:25:14:255:0:0:0:<ticks>\n" for an opaque black 14-pixel stroke;
                // drawPaint reads the fields by these positions.
                s = "0:" //m type
                    + pX.ToString() + ":" //X1
                    + pY.ToString() + ":" //Y1
                    + e.X.ToString() + ":" //X2
                    + e.Y.ToString() + ":" // Y2
                    + penWidth.ToString() + ":" //Size
                    + richTextBoxDebug.ForeColor.A.ToString() + ":"
                    + richTextBoxDebug.ForeColor.R.ToString() + ":"
                    + richTextBoxDebug.ForeColor.G.ToString() + ":"
                    + richTextBoxDebug.ForeColor.B.ToString() + ":"
                    + time.Ticks.ToString() + "\n";

                if (!serialPortPaint.IsOpen)
                {
                    return;
                }

                try
                {
                    serialPortPaint.Write(s);
                }
                catch (Exception /*err*/)
                {
                }
            }
            else if (erase)
            {
                if (!serialPortPaint.IsOpen)
                {
                    return;
                }

                var graphics = Graphics.FromImage(drawingTx);
                // The eraser is a 28-pixel stroke in the background color, sent as an ordinary
                // type-0 segment so the receiver erases the same way.
                var penWidth = 28;
                var pen = new Pen(richTextBoxDebug.BackColor, penWidth);
                pen.EndCap = LineCap.Round;
                pen.StartCap = LineCap.Round;
                if (pX == e.X && pY == e.Y)
                {
                    graphics.DrawLine(pen, pX + 1, pY + 1, e.X, e.Y);
                }
                else
                {
                    graphics.DrawLine(pen, pX, pY, e.X, e.Y);
                }

                panelPaintTx.CreateGraphics().DrawImageUnscaled(drawingTx, new Point(0, 0));

                var time = DateTime.Now;
                string s = null;

                s = "0:" //m type
                    + pX.ToString() + ":" //X1
                    + pY.ToString() + ":" //Y1
                    + e.X.ToString() + ":" //X2
                    + e.Y.ToString() + ":" // Y2
                    + penWidth.ToString() + ":" //Size
                    + richTextBoxDebug.BackColor.A.ToString() + ":"
                    + richTextBoxDebug.BackColor.R.ToString() + ":"
                    + richTextBoxDebug.BackColor.G.ToString() + ":"
                    + richTextBoxDebug.BackColor.B.ToString() + ":"
                    + time.Ticks.ToString() + "\n";

                if (!serialPortPaint.IsOpen)
                {
                    return;
                }

                try
                {
                    serialPortPaint.Write(s);
                }
                catch (Exception /*err*/)
                {
                }
            }

            // Updated on every move, drawing or not, so the next segment starts where the mouse
            // last was.
            pX = e.X;
            pY = e.Y;
        }

        private void panelPaint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                draw = true;
                erase = false;
                // Calling MouseMove straight away marks the press point before any movement.
                panelPaint_MouseMove(this, e);
            }
            else if (e.Button == MouseButtons.Right)
            {
                draw = false;
                erase = true;
                panelPaint_MouseMove(this, e);
            }

            pX = e.X;
            pY = e.Y;
        }

        private void panelPaint_MouseUp(object sender, MouseEventArgs e)
        {
            draw = false;
            erase = false;
        }

        private void panelPaint_Paint(object sender, PaintEventArgs e)
        {
            // Restores the sender panel from its bitmap whenever Windows repaints it; strokes
            // drawn only through CreateGraphics would otherwise be lost.
            e.Graphics.DrawImageUnscaled(drawingTx, new Point(0, 0));
        }

        private void drawPaint(string paintString)
        {
            var graphics = Graphics.FromImage(drawingRx);

            var d_X1 = -1;
            var d_Y1 = -1;
            var d_X2 = -1;
            var d_Y2 = -1;
            var penColor = Color.White;
            var penWidth = 0;
            var type = 0;

            try
            {
                // Fields are split on ':', so a text field holding a colon shifts every later
                // field, and paint[1] keeps only the text before that colon.
                var paint = paintString.Split(':');
                // A non-numeric first field, such as a log line, throws and is dropped by the
                // catch below, as is any line with too few fields.
                type = Convert.ToInt32(paint[0]);

                // Add
                if (type == 255)
                {
                    // For add-text messages paint[1] is the text and paint[2] the sender's ticks.
                    textBoxRx.Text += paint[1];
                    printLatency(paint[2]);
                }
                // Clear
                else if (type == 127)
                {
                    textBoxRx.Text = "";
                }
                // Backspace
                else if (type == 63)
                {
                    if (textBoxRx.Text.Length > 0)
                    {
                        textBoxRx.Text = textBoxRx.Text.Substring(0, textBoxRx.Text.Length - 1);
                    }
                }
                else if (type == 31)
                {
                    printLatency(paint[3]);

                    rxOK = true;

                    // Indices wrap at 255, so valid values run 0 to 254; rxIndex 256 expects "1".
                    // The check is a substring test, so a received "12" also passes for 1.
                    var localIndex = rxIndex % 255;
                    if (!paint[1].Contains(localIndex.ToString()))
                    {
                        rxOK = false;
                    }

                    // The payload must be exactly 32 characters and contain the expected
                    // 32-character text, so only that exact text passes.
                    if (paint[2].Length != 32)
                    {
                        rxOK = false;
                    }

                    if (!paint[2].Contains("abcdefghijklmnopqrstuvxyzabcdefg"))
                    {
                        rxOK = false;
                    }

                    printLatency(paint[3]);

                    // rxIndex advances only on a fully matching heartbeat, so after a mismatch it
                    // keeps expecting the same index.
                    if (rxOK)
                    {
                        rxIndex++;
                    }
                }
                // Clear All
                else if (type == 15)
                {
                    // Replaces the receiver bitmap with a fresh one in the background color and
                    // empties the received text; the panel shows it at its next repaint.
                    drawingRx = new Bitmap(panelPaintRx.Width, panelPaintRx.Height, panelPaintRx.CreateGraphics());
                    Graphics.FromImage(drawingRx).Clear(richTextBoxDebug.BackColor);
                    textBoxRx.Text = "";
                }
                else
                {
                    // Every other type is read as a segment in the layout built by
                    // panelPaint_MouseMove.
                    d_X1 = Convert.ToInt32(paint[1]);
                    d_Y1 = Convert.ToInt32(paint[2]);
                    d_X2 = Convert.ToInt32(paint[3]);
                    d_Y2 = Convert.ToInt32(paint[4]);
                    penWidth = Convert.ToInt32(paint[5]);
                    penColor = Color.FromArgb(Convert.ToInt32(paint[6]), Convert.ToInt32(paint[7]),
                        Convert.ToInt32(paint[8]), Convert.ToInt32(paint[9]));
                    printLatency(paint[10]);
                    var pen = new Pen(penColor, penWidth);
                    pen.EndCap = LineCap.Round;
                    pen.StartCap = LineCap.Round;

                    if (d_X1 == d_X2 && d_Y1 == d_Y2)
                    {
                        graphics.DrawLine(pen, d_X1 + 1, d_Y1 + 1, d_X2, d_Y2);
                    }
                    else
                    {
                        graphics.DrawLine(pen, d_X1, d_Y1, d_X2, d_Y2);
                    }

                    panelPaintRx.CreateGraphics().DrawImageUnscaled(drawingRx, new Point(0, 0));
                }
            }
            catch (Exception /*err*/)
            {
            }
        }

        private void printLatency(string sentTicks)
        {
            // Latency is now minus the sender's ticks, meaningful only when both clocks agree; a
            // negative difference throws in the DateTime constructor and drawPaint's catch drops
            // the message.
            var oldTicks = (long) Convert.ToUInt64(sentTicks);
            var tempDate = DateTime.Now;
            var latencyTicks = tempDate.Ticks - oldTicks;
            // Only the Second and Millisecond parts are shown: 1.5 s (15,000,000 ticks) gives
            // "1.500", 0.25 s gives "250", and 61.2 s gives "1.200" because whole minutes are
            // dropped.
            var latencyDate = new DateTime(latencyTicks);

            if (latencyDate.Second > 0)
            {
                toolStripStatusLabel1.Text = "Latency: " + latencyDate.Second.ToString() + "." +
                                             latencyDate.Millisecond.ToString("000") + " ms";
            }
            else
            {
                toolStripStatusLabel1.Text = "Latency: " + latencyDate.Millisecond + " ms";
            }
        }

        private void textBoxBinary_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void consoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void buttonTCPClient_Click(object sender, EventArgs e)
        {
            ConnectToClient();
        }

        private void buttonTCPCheck_Click(object sender, EventArgs e)
        {
            if (IsTcpConnected())
            {
                richTextBoxDebug.AppendText("Connected to " + textBoxTCPAddress.Text + "\n");
            }
            else
            {
                richTextBoxDebug.AppendText("Connection lost\n");
            }
        }

        public bool IsTcpConnected()
        {
            try
            {
                // A null client or socket, or any exception while probing, counts as disconnected.
                if ((tcpClient != null) && (tcpClient.Client != null) && tcpClient.Client.Connected)
                {
                    /* pear to the documentation on Poll:
                     * When passing SelectMode.SelectRead as a parameter to the Poll method it will return 
                     * -either- true if Socket.Listen(Int32) has been called and a connection is pending;
                     * -or- true if data is available for reading; 
                     * -or- true if the connection has been closed, reset, or terminated; 
                     * otherwise, returns false
                     */

                    // Detect if client disconnected
                    if (tcpClient.Client.Poll(0, SelectMode.SelectRead))
                    {
                        var buff = new byte[1];
                        // Peek reads without consuming, so real data stays for ReadCallback; zero
                        // bytes after a readable poll means the peer closed the connection.
                        if (tcpClient.Client.Receive(buff, SocketFlags.Peek) == 0)
                        {
                            // Client disconnected
                            return false;
                        }
                        return true;
                    }

                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        private void Logg(string rx)
        {
            // Logg is called from socket callback threads too; Invoke marshals to the UI thread
            // and waits. In paint mode DisplayText hands the text to drawPaint.
            RxString = rx + "\n";
            Invoke(new EventHandler(DisplayText));
        }

        private void buttonTCPPing_Click(object sender, EventArgs e)
        {
            var txString = "abcdefghijklmnopqrstuvxy";
            if (tcpClient != null && tcpClient.Connected)
            {
                var networkStream = tcpClient.GetStream();
                // A new writer wraps the network stream on each ping; WriteLine ends the text with
                // Environment.NewLine.
                var streamWriter = new StreamWriter(networkStream);

                if (IsTcpConnected())
                {
                    Logg("TX: " + txString);
                    streamWriter.WriteLine(txString);
                    streamWriter.Flush();
                }
                else
                {
                    // Reached when the client still reports Connected but the probe finds the peer
                    // gone.
                    Logg("Reconnecting...");
                    ConnectToClient();
                }
            }
        }

        public void ConnectToClient()
        {

            try
            {
                // A new IPv4 client per attempt; the connect finishes in ConnectCallback, and a
                // bad port text or address error is logged by the catch.
                tcpClient = new TcpClient(AddressFamily.InterNetwork); //InterNetwork indicates that an IPv4 address is expected when a Socket connects to the endpoint

                tcpClient.BeginConnect(textBoxTCPAddress.Text, Convert.ToInt32(textBoxTCPPort.Text), ConnectCallback,
                    tcpClient);
            }
            catch (Exception ex)
            {
                Logg(ex.Message);
            }
        }


        private void ConnectCallback(IAsyncResult result)
        {
            IAsyncResult ar = null;
            Boolean success = false;

            try
            {
                // Runs on a callback thread once the connect attempt ends; if it failed, GetStream
                // throws and the exception message is logged.
                Logg("Connected to " + textBoxTCPAddress.Text);

                var stream = tcpClient.GetStream();

                // Send data out
                buttonTCPPing_Click(this, null);

                // timer1 is a WinForms timer, so enabling it is posted to the UI thread.
                AsyncInvoke(() =>
                {
                    timer1.Interval = 1000;
                    timer1.Enabled = true;
                });

                // Read data from the server
                var buffer = new byte[tcpClient.ReceiveBufferSize];

                // Polls every millisecond until data is waiting, keeping this thread busy until
                // the peer sends something.
                var moreReceive = false;
                while (!moreReceive)
                {
                    if (stream.CanRead && stream.DataAvailable)
                    {
                        moreReceive = true;
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }

                ar = stream.BeginRead(buffer, 0, buffer.Length, ReadCallback,
                    buffer); //EndRead for this read is called when ReadCallback runs for it.

                // Blocks this thread with no timeout until the first read completes.
                success = ar.AsyncWaitHandle.WaitOne(); // check if there is data to read
                if (!success)
                {
                    Logg("Could not read in the specfied timeout.");
                }
            }
            catch (Exception ex)
            {
                Logg(ex.Message);
            }
        }

        private void ReadCallback(IAsyncResult result)
        {
            NetworkStream ns;
            IAsyncResult ar = null;
            var success = false;
            int bytesRead;

            try
            {
                ns = tcpClient.GetStream();
                bytesRead = ns.EndRead(result);
            }
            catch (Exception ex)
            {
                Logg(ex.Message);
                return;
            }

            // Get the received data
            var buffer = (byte[]) result.AsyncState;
            // Zero bytes from EndRead means the peer closed the stream; the read chain stops here.
            if (bytesRead == 0)
            {
                Logg("Connection lost");
                return;
            }

            // Only the bytes of this read are decoded.
            var receivedData = Encoding.ASCII.GetString(buffer, 0, bytesRead);

            // Clear the received data buffer for the next read callback call
            Array.Clear(buffer, 0, buffer.Length);


            // The ping text in the reply marks the round trip as good.
            if (receivedData.Contains("abcdefghijklmnopqrstuvxy"))
            {
                rxOK = true;
            }

            // Invoke received data
            Logg(receivedData);

            try
            {
                var moreReceive = false;
                while (!moreReceive)
                {
                    if (ns.CanRead && ns.DataAvailable)
                    {
                        moreReceive = true;
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }

                // Starts the next read on the same buffer, so each callback chains the next one;
                // the wait below keeps this callback's thread blocked until that read finishes.
                ar = ns.BeginRead(buffer, 0, buffer.Length, ReadCallback,
                    buffer); //EndRead for this read is called when ReadCallback runs for it.
            }
            catch (Exception ex)
            {
                Logg(ex.Message);
            }

            if (ar != null)
            {
                success = ar.AsyncWaitHandle.WaitOne();
                if (!success)
                {
                    Logg("Could not read in the specfied timeout.");
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The heartbeat goes over the serial port, not TCP; rxOK stays false until the next
            // check sets it.
            rxOK = false;
            // Send Commands
            string s;

            var time = DateTime.Now;
            // Builds "31:index:text:ticks"; txIndex 300 sends index 45.
            var localIndex = txIndex % 255;

            s = "31:" //Commands
                + localIndex.ToString() + ":" // Index
                + "abcdefghijklmnopqrstuvxyzabcdefg" + ":" // Text
                + time.Ticks.ToString() + "\n"; // TimeStamp

            txIndex++;

            if (!serialPortPaint.IsOpen)
            {
                return;
            }

            try
            {
                serialPortPaint.Write(s);
            }
            catch (Exception /*err*/)
            {
            }
        }

        private void panelPaintRx_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImageUnscaled(drawingRx, new Point(0, 0));
        }

        private void textBoxTx_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Paint_Resize(object sender, EventArgs e)
        {
            // Fits both panels to their halves of the split container.
            panelPaintTx.Height = splitContainerPaint.Panel1.Height;
            panelPaintTx.Width = splitContainerPaint.Panel1.Width;
            panelPaintRx.Height = splitContainerPaint.Panel2.Height;
            panelPaintRx.Width = splitContainerPaint.Panel2.Width;
        }

        private void textBoxTx_KeyPress(object sender, KeyPressEventArgs e)
        {
            var key = e.KeyChar.ToString();
            string s;
            var time = DateTime.Now;

            // Each key becomes one message: backspace as type 63, Enter as 127, which empties both
            // this box and the receiver's text, any other character as 255 appending it. The key
            // is not marked handled, so the box still edits even when nothing is sent.
            if (e.KeyChar == 8) //\b backspace
            {
                s = "63:" //m type
                    + key + ":" //Char
                    + time.Ticks.ToString() + "\n"; // TimeStamp
            }
            else if (e.KeyChar == 13) //\r carriage return
            {
                s = "127:" //m type
                    + key + ":" //Char
                    + time.Ticks.ToString() + "\n"; // TimeStamp

                textBoxTx.Text = "";
            }
            else
            {
                s = "255:" //m type
                    + key + ":" //Char
                    + time.Ticks.ToString() + "\n"; // TimeStamp
            }

            if (!serialPortPaint.IsOpen)
            {
                return;
            }

            try
            {
                serialPortPaint.Write(s);
            }
            catch (Exception /*err*/)
            {
            }
        }

        private void statusStrip1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the status bar starts or stops the serial heartbeat.
            if (timer1.Enabled == false)
            {
                timer1.Enabled = true;
            }
            else
            {
                timer1.Enabled = false;
            }
        }

        private void buttonPaintSend_Click(object sender, EventArgs e)
        {
            // Send Commands
            var cmd = textBoxTx.Text;
            string s;
            var time = DateTime.Now;

            // Sends the whole box as one add-text message; the receiver appends it to what it
            // already shows.
            s = "255:" //Commands
                + cmd + ":" // Index
                + time.Ticks.ToString() + "\n"; // TimeStamp

            if (!serialPortPaint.IsOpen)
            {
                return;
            }

            try
            {
                serialPortPaint.Write(s);
            }
            catch (Exception /*err*/)
            {
            }
        }

        private void buttonPaintClear_Click(object sender, EventArgs e)
        {
            //Send Clear something	
            var cmd = "";
            string s;
            var time = DateTime.Now;

            // "15::<ticks>" tells the receiver to wipe its canvas and its text.
            s = "15:" //Commands
                + cmd + ":" // Index
                + time.Ticks.ToString() + "\n"; // TimeStamp

            textBoxTx.Text = "";
            if (!serialPortPaint.IsOpen)
            {
                return;
            }

            try
            {
                serialPortPaint.Write(s);
            }
            catch (Exception /*err*/)
            {
            }

            // Reached only when the port is open; the sender bitmap is replaced and shows as
            // cleared at the panel's next repaint.
            drawingTx = new Bitmap(panelPaintTx.Width, panelPaintTx.Height, panelPaintTx.CreateGraphics());
            Graphics.FromImage(drawingTx).Clear(richTextBoxDebug.BackColor);
        }

        private void buttonPaintColor_Click(object sender, EventArgs e)
        {
            // Sets the same pen color as the Forecolor menu entry.
            colorDialogForeColor.Color = richTextBoxDebug.ForeColor;

            if (colorDialogForeColor.ShowDialog() == DialogResult.OK)
            {
                richTextBoxDebug.ForeColor = colorDialogForeColor.Color;
                comboBoxHistory.ForeColor = colorDialogForeColor.Color;
            }
        }
    }
}
