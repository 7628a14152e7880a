namespace welranix.s_center
{
    partial class Paint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Paint));
            this.comboBoxDebugComport = new System.Windows.Forms.ComboBox();
            this.comboBoxDebugBaudrate = new System.Windows.Forms.ComboBox();
            this.comboBoxDebugFlow = new System.Windows.Forms.ComboBox();
            this.buttonOpenDebug = new System.Windows.Forms.Button();
            this.buttonCloseDebug = new System.Windows.Forms.Button();
            this.serialPortPaint = new System.IO.Ports.SerialPort(this.components);
            this.buttonAT = new System.Windows.Forms.Button();
            this.richTextBoxDebug = new System.Windows.Forms.RichTextBox();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialogForeColor = new System.Windows.Forms.ColorDialog();
            this.colorDialogBackColor = new System.Windows.Forms.ColorDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeForecolorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeBackcolorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.consoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonLogfile = new System.Windows.Forms.Button();
            this.saveFileDialogLogfile = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.checkBoxOpen = new System.Windows.Forms.CheckBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.comboBoxHistory = new System.Windows.Forms.ComboBox();
            this.buttonPause = new System.Windows.Forms.Button();
            this.comboBoxNewLineFrom = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxNewLineTo = new System.Windows.Forms.ComboBox();
            this.textBoxBinary = new System.Windows.Forms.TextBox();
            this.buttonSendBin = new System.Windows.Forms.Button();
            this.checkBoxBinary = new System.Windows.Forms.CheckBox();
            this.buttonDataMode = new System.Windows.Forms.Button();
            this.panelPaintTx = new System.Windows.Forms.Panel();
            this.buttonTCPServer = new System.Windows.Forms.Button();
            this.buttonTCPClient = new System.Windows.Forms.Button();
            this.textBoxTCPPort = new System.Windows.Forms.TextBox();
            this.textBoxTCPAddress = new System.Windows.Forms.TextBox();
            this.buttonTCPCheck = new System.Windows.Forms.Button();
            this.buttonTCPPing = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelPaintRx = new System.Windows.Forms.Panel();
            this.textBoxTx = new System.Windows.Forms.TextBox();
            this.groupBoxRx = new System.Windows.Forms.GroupBox();
            this.textBoxRx = new System.Windows.Forms.TextBox();
            this.splitContainerPaint = new System.Windows.Forms.SplitContainer();
            this.buttonPaintColor = new System.Windows.Forms.Button();
            this.buttonPaintClear = new System.Windows.Forms.Button();
            this.buttonPaintSend = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPaint)).BeginInit();
            this.splitContainerPaint.Panel1.SuspendLayout();
            this.splitContainerPaint.Panel2.SuspendLayout();
            this.splitContainerPaint.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxDebugComport
            // 
            this.comboBoxDebugComport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxDebugComport.FormattingEnabled = true;
            this.comboBoxDebugComport.Location = new System.Drawing.Point(439, 483);
            this.comboBoxDebugComport.Name = "comboBoxDebugComport";
            this.comboBoxDebugComport.Size = new System.Drawing.Size(67, 23);
            this.comboBoxDebugComport.TabIndex = 2;
            this.comboBoxDebugComport.Text = "COM1";
            // 
            // comboBoxDebugBaudrate
            // 
            this.comboBoxDebugBaudrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxDebugBaudrate.FormattingEnabled = true;
            this.comboBoxDebugBaudrate.Items.AddRange(new object[] {
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxDebugBaudrate.Location = new System.Drawing.Point(512, 483);
            this.comboBoxDebugBaudrate.Name = "comboBoxDebugBaudrate";
            this.comboBoxDebugBaudrate.Size = new System.Drawing.Size(64, 23);
            this.comboBoxDebugBaudrate.TabIndex = 3;
            this.comboBoxDebugBaudrate.Text = "115200";
            // 
            // comboBoxDebugFlow
            // 
            this.comboBoxDebugFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxDebugFlow.FormattingEnabled = true;
            this.comboBoxDebugFlow.Items.AddRange(new object[] {
            "CTS/RTS",
            "None"});
            this.comboBoxDebugFlow.Location = new System.Drawing.Point(582, 483);
            this.comboBoxDebugFlow.Name = "comboBoxDebugFlow";
            this.comboBoxDebugFlow.Size = new System.Drawing.Size(75, 23);
            this.comboBoxDebugFlow.TabIndex = 4;
            this.comboBoxDebugFlow.Text = "None";
            // 
            // buttonOpenDebug
            // 
            this.buttonOpenDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpenDebug.Location = new System.Drawing.Point(16, 482);
            this.buttonOpenDebug.Name = "buttonOpenDebug";
            this.buttonOpenDebug.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenDebug.TabIndex = 5;
            this.buttonOpenDebug.Text = "Open Port";
            this.buttonOpenDebug.UseVisualStyleBackColor = true;
            this.buttonOpenDebug.Click += new System.EventHandler(this.buttonOpenDebug_Click);
            // 
            // buttonCloseDebug
            // 
            this.buttonCloseDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCloseDebug.Location = new System.Drawing.Point(97, 482);
            this.buttonCloseDebug.Name = "buttonCloseDebug";
            this.buttonCloseDebug.Size = new System.Drawing.Size(75, 23);
            this.buttonCloseDebug.TabIndex = 6;
            this.buttonCloseDebug.Text = "Close";
            this.buttonCloseDebug.UseVisualStyleBackColor = true;
            this.buttonCloseDebug.Click += new System.EventHandler(this.buttonCloseDebug_Click);
            // 
            // serialPortPaint
            // 
            this.serialPortPaint.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPortDebug_ErrorReceived);
            this.serialPortPaint.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortDebug_DataReceived);
            // 
            // buttonAT
            // 
            this.buttonAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAT.Location = new System.Drawing.Point(353, 482);
            this.buttonAT.Name = "buttonAT";
            this.buttonAT.Size = new System.Drawing.Size(75, 23);
            this.buttonAT.TabIndex = 7;
            this.buttonAT.Text = "AT Mode";
            this.buttonAT.UseVisualStyleBackColor = true;
            this.buttonAT.Click += new System.EventHandler(this.buttonAT_Click);
            // 
            // richTextBoxDebug
            // 
            this.richTextBoxDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDebug.Location = new System.Drawing.Point(46, 22);
            this.richTextBoxDebug.Name = "richTextBoxDebug";
            this.richTextBoxDebug.Size = new System.Drawing.Size(611, 217);
            this.richTextBoxDebug.TabIndex = 0;
            this.richTextBoxDebug.Text = "";
            this.richTextBoxDebug.Visible = false;
            this.richTextBoxDebug.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBoxDebug_KeyDown);
            this.richTextBoxDebug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBoxDebug_KeyPress);
            // 
            // fontDialog
            // 
            this.fontDialog.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeForecolorToolStripMenuItem,
            this.changeBackcolorToolStripMenuItem,
            this.fontToolStripMenuItem,
            this.toolStripMenuItem1,
            this.consoleToolStripMenuItem,
            this.paintToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem.Text = "File";
            // 
            // changeForecolorToolStripMenuItem
            // 
            this.changeForecolorToolStripMenuItem.Name = "changeForecolorToolStripMenuItem";
            this.changeForecolorToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.changeForecolorToolStripMenuItem.Text = "Forecolor";
            this.changeForecolorToolStripMenuItem.Click += new System.EventHandler(this.changeForecolorToolStripMenuItem_Click);
            // 
            // changeBackcolorToolStripMenuItem
            // 
            this.changeBackcolorToolStripMenuItem.Name = "changeBackcolorToolStripMenuItem";
            this.changeBackcolorToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.changeBackcolorToolStripMenuItem.Text = "Backcolor";
            this.changeBackcolorToolStripMenuItem.Visible = false;
            this.changeBackcolorToolStripMenuItem.Click += new System.EventHandler(this.changeBackcolorToolStripMenuItem_Click);
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.fontToolStripMenuItem.Text = "Font";
            this.fontToolStripMenuItem.Visible = false;
            this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(123, 6);
            // 
            // consoleToolStripMenuItem
            // 
            this.consoleToolStripMenuItem.Name = "consoleToolStripMenuItem";
            this.consoleToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.consoleToolStripMenuItem.Text = "Console";
            this.consoleToolStripMenuItem.Visible = false;
            this.consoleToolStripMenuItem.Click += new System.EventHandler(this.consoleToolStripMenuItem_Click);
            // 
            // paintToolStripMenuItem
            // 
            this.paintToolStripMenuItem.Name = "paintToolStripMenuItem";
            this.paintToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.paintToolStripMenuItem.Text = "Paint";
            this.paintToolStripMenuItem.Visible = false;
            this.paintToolStripMenuItem.Click += new System.EventHandler(this.paintToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            // 
            // buttonLogfile
            // 
            this.buttonLogfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonLogfile.Location = new System.Drawing.Point(272, 482);
            this.buttonLogfile.Name = "buttonLogfile";
            this.buttonLogfile.Size = new System.Drawing.Size(75, 23);
            this.buttonLogfile.TabIndex = 9;
            this.buttonLogfile.Text = "Logfile";
            this.buttonLogfile.UseVisualStyleBackColor = true;
            this.buttonLogfile.Click += new System.EventHandler(this.buttonLogfile_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Tag = "test";
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.DoubleClick += new System.EventHandler(this.statusStrip1_DoubleClick);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(111, 17);
            this.toolStripStatusLabel1.Text = "No Log file selected";
            // 
            // checkBoxOpen
            // 
            this.checkBoxOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxOpen.AutoSize = true;
            this.checkBoxOpen.Checked = true;
            this.checkBoxOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOpen.Location = new System.Drawing.Point(662, 485);
            this.checkBoxOpen.Name = "checkBoxOpen";
            this.checkBoxOpen.Size = new System.Drawing.Size(82, 19);
            this.checkBoxOpen.TabIndex = 12;
            this.checkBoxOpen.Text = "Auto open";
            this.checkBoxOpen.UseVisualStyleBackColor = true;
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClear.Location = new System.Drawing.Point(191, 482);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 13;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // comboBoxHistory
            // 
            this.comboBoxHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxHistory.FormattingEnabled = true;
            this.comboBoxHistory.Location = new System.Drawing.Point(17, 425);
            this.comboBoxHistory.Name = "comboBoxHistory";
            this.comboBoxHistory.Size = new System.Drawing.Size(753, 23);
            this.comboBoxHistory.TabIndex = 14;
            this.comboBoxHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxHistory_KeyDown);
            // 
            // buttonPause
            // 
            this.buttonPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPause.Location = new System.Drawing.Point(17, 512);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(75, 23);
            this.buttonPause.TabIndex = 15;
            this.buttonPause.Text = "Pause";
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // comboBoxNewLineFrom
            // 
            this.comboBoxNewLineFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxNewLineFrom.FormattingEnabled = true;
            this.comboBoxNewLineFrom.Items.AddRange(new object[] {
            "\\r",
            "\\n",
            "\\r\\n"});
            this.comboBoxNewLineFrom.Location = new System.Drawing.Point(512, 510);
            this.comboBoxNewLineFrom.Name = "comboBoxNewLineFrom";
            this.comboBoxNewLineFrom.Size = new System.Drawing.Size(45, 23);
            this.comboBoxNewLineFrom.TabIndex = 16;
            this.comboBoxNewLineFrom.Text = "\\r";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(458, 515);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 15);
            this.label1.TabIndex = 17;
            this.label1.Text = "Replace";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(571, 515);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 15);
            this.label2.TabIndex = 18;
            this.label2.Text = "with";
            // 
            // comboBoxNewLineTo
            // 
            this.comboBoxNewLineTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxNewLineTo.FormattingEnabled = true;
            this.comboBoxNewLineTo.Items.AddRange(new object[] {
            "\\r",
            "\\n",
            "\\r\\n"});
            this.comboBoxNewLineTo.Location = new System.Drawing.Point(607, 513);
            this.comboBoxNewLineTo.Name = "comboBoxNewLineTo";
            this.comboBoxNewLineTo.Size = new System.Drawing.Size(49, 23);
            this.comboBoxNewLineTo.TabIndex = 19;
            this.comboBoxNewLineTo.Text = "\\r\\n";
            // 
            // textBoxBinary
            // 
            this.textBoxBinary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxBinary.Location = new System.Drawing.Point(98, 511);
            this.textBoxBinary.Name = "textBoxBinary";
            this.textBoxBinary.Size = new System.Drawing.Size(168, 23);
            this.textBoxBinary.TabIndex = 20;
            this.textBoxBinary.Text = "FFFF0102";
            this.textBoxBinary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxBinary_KeyDown);
            // 
            // buttonSendBin
            // 
            this.buttonSendBin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSendBin.Location = new System.Drawing.Point(272, 512);
            this.buttonSendBin.Name = "buttonSendBin";
            this.buttonSendBin.Size = new System.Drawing.Size(75, 23);
            this.buttonSendBin.TabIndex = 21;
            this.buttonSendBin.Text = "Binary";
            this.buttonSendBin.UseVisualStyleBackColor = true;
            this.buttonSendBin.Click += new System.EventHandler(this.buttonSendBin_Click);
            // 
            // checkBoxBinary
            // 
            this.checkBoxBinary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxBinary.AutoSize = true;
            this.checkBoxBinary.Location = new System.Drawing.Point(662, 514);
            this.checkBoxBinary.Name = "checkBoxBinary";
            this.checkBoxBinary.Size = new System.Drawing.Size(120, 19);
            this.checkBoxBinary.TabIndex = 22;
            this.checkBoxBinary.Text = "Binary Data Mode";
            this.checkBoxBinary.UseVisualStyleBackColor = true;
            // 
            // buttonDataMode
            // 
            this.buttonDataMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDataMode.Location = new System.Drawing.Point(353, 511);
            this.buttonDataMode.Name = "buttonDataMode";
            this.buttonDataMode.Size = new System.Drawing.Size(75, 23);
            this.buttonDataMode.TabIndex = 23;
            this.buttonDataMode.Text = "Data Mode";
            this.buttonDataMode.UseVisualStyleBackColor = true;
            this.buttonDataMode.Click += new System.EventHandler(this.buttonDataMode_Click);
            // 
            // panelPaintTx
            // 
            this.panelPaintTx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPaintTx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPaintTx.Location = new System.Drawing.Point(12, 19);
            this.panelPaintTx.Name = "panelPaintTx";
            this.panelPaintTx.Size = new System.Drawing.Size(760, 211);
            this.panelPaintTx.TabIndex = 24;
            this.panelPaintTx.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPaint_Paint);
            this.panelPaintTx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPaint_MouseDown);
            this.panelPaintTx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPaint_MouseMove);
            this.panelPaintTx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPaint_MouseUp);
            // 
            // buttonTCPServer
            // 
            this.buttonTCPServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTCPServer.Location = new System.Drawing.Point(98, 454);
            this.buttonTCPServer.Name = "buttonTCPServer";
            this.buttonTCPServer.Size = new System.Drawing.Size(75, 23);
            this.buttonTCPServer.TabIndex = 18;
            this.buttonTCPServer.Text = "TCP Server";
            this.buttonTCPServer.UseVisualStyleBackColor = true;
            // 
            // buttonTCPClient
            // 
            this.buttonTCPClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTCPClient.Location = new System.Drawing.Point(17, 454);
            this.buttonTCPClient.Name = "buttonTCPClient";
            this.buttonTCPClient.Size = new System.Drawing.Size(75, 23);
            this.buttonTCPClient.TabIndex = 17;
            this.buttonTCPClient.Text = "TCP Client";
            this.buttonTCPClient.UseVisualStyleBackColor = true;
            this.buttonTCPClient.Click += new System.EventHandler(this.buttonTCPClient_Click);
            // 
            // textBoxTCPPort
            // 
            this.textBoxTCPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxTCPPort.Location = new System.Drawing.Point(545, 454);
            this.textBoxTCPPort.Name = "textBoxTCPPort";
            this.textBoxTCPPort.Size = new System.Drawing.Size(100, 23);
            this.textBoxTCPPort.TabIndex = 16;
            this.textBoxTCPPort.Text = "5000";
            // 
            // textBoxTCPAddress
            // 
            this.textBoxTCPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxTCPAddress.Location = new System.Drawing.Point(439, 454);
            this.textBoxTCPAddress.Name = "textBoxTCPAddress";
            this.textBoxTCPAddress.Size = new System.Drawing.Size(100, 23);
            this.textBoxTCPAddress.TabIndex = 15;
            this.textBoxTCPAddress.Text = "192.168.0.99";
            // 
            // buttonTCPCheck
            // 
            this.buttonTCPCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTCPCheck.Location = new System.Drawing.Point(191, 453);
            this.buttonTCPCheck.Name = "buttonTCPCheck";
            this.buttonTCPCheck.Size = new System.Drawing.Size(75, 23);
            this.buttonTCPCheck.TabIndex = 25;
            this.buttonTCPCheck.Text = "Check TCP";
            this.buttonTCPCheck.UseVisualStyleBackColor = true;
            this.buttonTCPCheck.Click += new System.EventHandler(this.buttonTCPCheck_Click);
            // 
            // buttonTCPPing
            // 
            this.buttonTCPPing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTCPPing.Location = new System.Drawing.Point(272, 454);
            this.buttonTCPPing.Name = "buttonTCPPing";
            this.buttonTCPPing.Size = new System.Drawing.Size(75, 23);
            this.buttonTCPPing.TabIndex = 26;
            this.buttonTCPPing.Text = "Ping";
            this.buttonTCPPing.UseVisualStyleBackColor = true;
            this.buttonTCPPing.Click += new System.EventHandler(this.buttonTCPPing_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelPaintRx
            // 
            this.panelPaintRx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPaintRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPaintRx.Location = new System.Drawing.Point(12, 20);
            this.panelPaintRx.Name = "panelPaintRx";
            this.panelPaintRx.Size = new System.Drawing.Size(760, 192);
            this.panelPaintRx.TabIndex = 25;
            this.panelPaintRx.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPaintRx_Paint);
            // 
            // textBoxTx
            // 
            this.textBoxTx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTx.Location = new System.Drawing.Point(14, 235);
            this.textBoxTx.Name = "textBoxTx";
            this.textBoxTx.Size = new System.Drawing.Size(513, 23);
            this.textBoxTx.TabIndex = 25;
            this.textBoxTx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTx_KeyDown);
            this.textBoxTx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTx_KeyPress);
            // 
            // groupBoxRx
            // 
            this.groupBoxRx.Location = new System.Drawing.Point(122, 260);
            this.groupBoxRx.Name = "groupBoxRx";
            this.groupBoxRx.Size = new System.Drawing.Size(782, 252);
            this.groupBoxRx.TabIndex = 26;
            this.groupBoxRx.TabStop = false;
            this.groupBoxRx.Text = "Receiver";
            // 
            // textBoxRx
            // 
            this.textBoxRx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRx.Location = new System.Drawing.Point(12, 218);
            this.textBoxRx.Name = "textBoxRx";
            this.textBoxRx.Size = new System.Drawing.Size(758, 23);
            this.textBoxRx.TabIndex = 26;
            // 
            // splitContainerPaint
            // 
            this.splitContainerPaint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerPaint.Location = new System.Drawing.Point(0, 24);
            this.splitContainerPaint.Name = "splitContainerPaint";
            this.splitContainerPaint.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerPaint.Panel1
            // 
            this.splitContainerPaint.Panel1.Controls.Add(this.buttonPaintColor);
            this.splitContainerPaint.Panel1.Controls.Add(this.buttonPaintClear);
            this.splitContainerPaint.Panel1.Controls.Add(this.buttonPaintSend);
            this.splitContainerPaint.Panel1.Controls.Add(this.panelPaintTx);
            this.splitContainerPaint.Panel1.Controls.Add(this.label3);
            this.splitContainerPaint.Panel1.Controls.Add(this.textBoxTx);
            // 
            // splitContainerPaint.Panel2
            // 
            this.splitContainerPaint.Panel2.Controls.Add(this.panelPaintRx);
            this.splitContainerPaint.Panel2.Controls.Add(this.textBoxRx);
            this.splitContainerPaint.Panel2.Controls.Add(this.label4);
            this.splitContainerPaint.Size = new System.Drawing.Size(784, 516);
            this.splitContainerPaint.SplitterDistance = 261;
            this.splitContainerPaint.TabIndex = 27;
            // 
            // buttonPaintColor
            // 
            this.buttonPaintColor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPaintColor.Location = new System.Drawing.Point(614, 234);
            this.buttonPaintColor.Name = "buttonPaintColor";
            this.buttonPaintColor.Size = new System.Drawing.Size(75, 23);
            this.buttonPaintColor.TabIndex = 29;
            this.buttonPaintColor.Text = "Color";
            this.buttonPaintColor.UseVisualStyleBackColor = true;
            this.buttonPaintColor.Click += new System.EventHandler(this.buttonPaintColor_Click);
            // 
            // buttonPaintClear
            // 
            this.buttonPaintClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPaintClear.Location = new System.Drawing.Point(695, 234);
            this.buttonPaintClear.Name = "buttonPaintClear";
            this.buttonPaintClear.Size = new System.Drawing.Size(75, 23);
            this.buttonPaintClear.TabIndex = 28;
            this.buttonPaintClear.Text = "Clear";
            this.buttonPaintClear.UseVisualStyleBackColor = true;
            this.buttonPaintClear.Click += new System.EventHandler(this.buttonPaintClear_Click);
            // 
            // buttonPaintSend
            // 
            this.buttonPaintSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPaintSend.Location = new System.Drawing.Point(533, 234);
            this.buttonPaintSend.Name = "buttonPaintSend";
            this.buttonPaintSend.Size = new System.Drawing.Size(75, 23);
            this.buttonPaintSend.TabIndex = 27;
            this.buttonPaintSend.Text = "Send";
            this.buttonPaintSend.UseVisualStyleBackColor = true;
            this.buttonPaintSend.Click += new System.EventHandler(this.buttonPaintSend_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 15);
            this.label3.TabIndex = 26;
            this.label3.Text = "Sender";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = "Receiver";
            // 
            // Paint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainerPaint);
            this.Controls.Add(this.groupBoxRx);
            this.Controls.Add(this.buttonTCPPing);
            this.Controls.Add(this.buttonTCPCheck);
            this.Controls.Add(this.buttonTCPServer);
            this.Controls.Add(this.buttonDataMode);
            this.Controls.Add(this.buttonTCPClient);
            this.Controls.Add(this.checkBoxBinary);
            this.Controls.Add(this.textBoxTCPPort);
            this.Controls.Add(this.buttonSendBin);
            this.Controls.Add(this.textBoxTCPAddress);
            this.Controls.Add(this.textBoxBinary);
            this.Controls.Add(this.comboBoxHistory);
            this.Controls.Add(this.comboBoxNewLineTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxNewLineFrom);
            this.Controls.Add(this.buttonPause);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.checkBoxOpen);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonLogfile);
            this.Controls.Add(this.buttonAT);
            this.Controls.Add(this.buttonCloseDebug);
            this.Controls.Add(this.buttonOpenDebug);
            this.Controls.Add(this.comboBoxDebugFlow);
            this.Controls.Add(this.comboBoxDebugBaudrate);
            this.Controls.Add(this.comboBoxDebugComport);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.richTextBoxDebug);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Paint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chat Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.DebugWindow_Shown);
            this.Resize += new System.EventHandler(this.Paint_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainerPaint.Panel1.ResumeLayout(false);
            this.splitContainerPaint.Panel1.PerformLayout();
            this.splitContainerPaint.Panel2.ResumeLayout(false);
            this.splitContainerPaint.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPaint)).EndInit();
            this.splitContainerPaint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxDebugComport;
        private System.Windows.Forms.ComboBox comboBoxDebugBaudrate;
        private System.Windows.Forms.ComboBox comboBoxDebugFlow;
        private System.Windows.Forms.Button buttonOpenDebug;
        private System.Windows.Forms.Button buttonCloseDebug;
        public System.IO.Ports.SerialPort serialPortPaint;
        private System.Windows.Forms.Button buttonAT;
        private System.Windows.Forms.RichTextBox richTextBoxDebug;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialogForeColor;
        private System.Windows.Forms.ColorDialog colorDialogBackColor;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeForecolorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeBackcolorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.Button buttonLogfile;
        private System.Windows.Forms.SaveFileDialog saveFileDialogLogfile;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.CheckBox checkBoxOpen;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.ComboBox comboBoxHistory;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.ComboBox comboBoxNewLineFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxNewLineTo;
        private System.Windows.Forms.TextBox textBoxBinary;
        private System.Windows.Forms.Button buttonSendBin;
        private System.Windows.Forms.CheckBox checkBoxBinary;
        private System.Windows.Forms.Button buttonDataMode;
        private System.Windows.Forms.ToolStripMenuItem paintToolStripMenuItem;
        private System.Windows.Forms.Panel panelPaintTx;
        private System.Windows.Forms.ToolStripMenuItem consoleToolStripMenuItem;
        private System.Windows.Forms.Button buttonTCPServer;
        private System.Windows.Forms.Button buttonTCPClient;
        private System.Windows.Forms.TextBox textBoxTCPPort;
        private System.Windows.Forms.TextBox textBoxTCPAddress;
        private System.Windows.Forms.Button buttonTCPCheck;
        private System.Windows.Forms.Button buttonTCPPing;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panelPaintRx;
        private System.Windows.Forms.GroupBox groupBoxRx;
        private System.Windows.Forms.TextBox textBoxTx;
        private System.Windows.Forms.TextBox textBoxRx;
        private System.Windows.Forms.SplitContainer splitContainerPaint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonPaintClear;
        private System.Windows.Forms.Button buttonPaintSend;
        private System.Windows.Forms.Button buttonPaintColor;
    }
}
