namespace welranix.s_center
{
    partial class Performance
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Performance));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxCont = new System.Windows.Forms.GroupBox();
            this.buttonContDefault = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxTXContSize = new System.Windows.Forms.ComboBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.buttonConnectDisconnectTest = new System.Windows.Forms.Button();
            this.buttonSerialBreak = new System.Windows.Forms.Button();
            this.buttonSerialRTS = new System.Windows.Forms.Button();
            this.comboBoxSerialRTS = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialDTR = new System.Windows.Forms.ComboBox();
            this.buttonSerialDTR = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelSerialCtsLevel = new System.Windows.Forms.Label();
            this.labelSerialDsrLevel = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxStopOnError = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorCheck = new System.Windows.Forms.CheckBox();
            this.groupBoxPacketMode = new System.Windows.Forms.GroupBox();
            this.textBoxMinPktSize = new System.Windows.Forms.TextBox();
            this.textBoxMinRandDelay = new System.Windows.Forms.TextBox();
            this.labelPing = new System.Windows.Forms.Label();
            this.textBoxPingCount = new System.Windows.Forms.TextBox();
            this.textBoxPacketTimeout = new System.Windows.Forms.TextBox();
            this.checkBoxPacketTimeout = new System.Windows.Forms.CheckBox();
            this.checkBoxDtrSignal = new System.Windows.Forms.CheckBox();
            this.checkBoxRandPktSize = new System.Windows.Forms.CheckBox();
            this.checkBoxRandomDelay = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMaxPktSize = new System.Windows.Forms.TextBox();
            this.textBoxMaxRandDelay = new System.Windows.Forms.TextBox();
            this.labelTimeout = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonPing = new System.Windows.Forms.RadioButton();
            this.radioButtonEcho = new System.Windows.Forms.RadioButton();
            this.radioButtonPacketMode = new System.Windows.Forms.RadioButton();
            this.radioButtonContMode = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxNoTimeout = new System.Windows.Forms.CheckBox();
            this.labelBitrateRxMean = new System.Windows.Forms.Label();
            this.textBoxReadtimeout = new System.Windows.Forms.TextBox();
            this.textBoxWriteTimeout = new System.Windows.Forms.TextBox();
            this.labelByteErrors = new System.Windows.Forms.Label();
            this.labelPacketErrors = new System.Windows.Forms.Label();
            this.labelBitrateRx = new System.Windows.Forms.Label();
            this.labelRxBytes = new System.Windows.Forms.Label();
            this.labelBitrateTx = new System.Windows.Forms.Label();
            this.labelTxBytes = new System.Windows.Forms.Label();
            this.buttonTx = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelBitrateTxMean = new System.Windows.Forms.Label();
            this.labelStopAfter = new System.Windows.Forms.Label();
            this.comboBoxStopAfter = new System.Windows.Forms.ComboBox();
            this.labelElapsedTime = new System.Windows.Forms.Label();
            this.buttonSingleTx = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxErrorLog = new System.Windows.Forms.TextBox();
            this.toolTipFlash = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxEdmChannel = new System.Windows.Forms.GroupBox();
            this.labelChannel = new System.Windows.Forms.Label();
            this.checkBoxMultiCast = new System.Windows.Forms.CheckBox();
            this.comboBoxChannels = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxCont.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxPacketMode.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBoxEdmChannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxCont);
            this.groupBox1.Controls.Add(this.groupBox33);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBoxPacketMode);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 223);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configuration";
            // 
            // groupBoxCont
            // 
            this.groupBoxCont.Controls.Add(this.buttonContDefault);
            this.groupBoxCont.Controls.Add(this.label5);
            this.groupBoxCont.Controls.Add(this.comboBoxTXContSize);
            this.groupBoxCont.Location = new System.Drawing.Point(445, 31);
            this.groupBoxCont.Name = "groupBoxCont";
            this.groupBoxCont.Size = new System.Drawing.Size(89, 115);
            this.groupBoxCont.TabIndex = 16;
            this.groupBoxCont.TabStop = false;
            this.groupBoxCont.Text = "Continiuous";
            // 
            // buttonContDefault
            // 
            this.buttonContDefault.Location = new System.Drawing.Point(15, 70);
            this.buttonContDefault.Name = "buttonContDefault";
            this.buttonContDefault.Size = new System.Drawing.Size(61, 23);
            this.buttonContDefault.TabIndex = 11;
            this.buttonContDefault.Text = "Default";
            this.buttonContDefault.UseVisualStyleBackColor = true;
            this.buttonContDefault.Click += new System.EventHandler(this.buttonContDefault_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Tx Size";
            // 
            // comboBoxTXContSize
            // 
            this.comboBoxTXContSize.FormattingEnabled = true;
            this.comboBoxTXContSize.Items.AddRange(new object[] {
            "8",
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2024",
            "4096",
            "8192"});
            this.comboBoxTXContSize.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTXContSize.Name = "comboBoxTXContSize";
            this.comboBoxTXContSize.Size = new System.Drawing.Size(61, 21);
            this.comboBoxTXContSize.TabIndex = 9;
            this.comboBoxTXContSize.Text = "1024";
            this.toolTipFlash.SetToolTip(this.comboBoxTXContSize, "Continius Buffer Size");
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.buttonConnectDisconnectTest);
            this.groupBox33.Controls.Add(this.buttonSerialBreak);
            this.groupBox33.Controls.Add(this.buttonSerialRTS);
            this.groupBox33.Controls.Add(this.comboBoxSerialRTS);
            this.groupBox33.Controls.Add(this.comboBoxSerialDTR);
            this.groupBox33.Controls.Add(this.buttonSerialDTR);
            this.groupBox33.Location = new System.Drawing.Point(300, 152);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(223, 65);
            this.groupBox33.TabIndex = 15;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Levels (output)";
            // 
            // buttonConnectDisconnectTest
            // 
            this.buttonConnectDisconnectTest.Location = new System.Drawing.Point(161, 40);
            this.buttonConnectDisconnectTest.Name = "buttonConnectDisconnectTest";
            this.buttonConnectDisconnectTest.Size = new System.Drawing.Size(52, 23);
            this.buttonConnectDisconnectTest.TabIndex = 6;
            this.buttonConnectDisconnectTest.Text = "Test";
            this.buttonConnectDisconnectTest.UseVisualStyleBackColor = true;
            this.buttonConnectDisconnectTest.Visible = false;
            this.buttonConnectDisconnectTest.Click += new System.EventHandler(this.buttonConnectDisconnectTest_Click);
            // 
            // buttonSerialBreak
            // 
            this.buttonSerialBreak.Location = new System.Drawing.Point(161, 16);
            this.buttonSerialBreak.Name = "buttonSerialBreak";
            this.buttonSerialBreak.Size = new System.Drawing.Size(52, 23);
            this.buttonSerialBreak.TabIndex = 5;
            this.buttonSerialBreak.Text = "Break";
            this.buttonSerialBreak.UseVisualStyleBackColor = true;
            this.buttonSerialBreak.Click += new System.EventHandler(this.buttonSerialBreak_Click);
            // 
            // buttonSerialRTS
            // 
            this.buttonSerialRTS.Location = new System.Drawing.Point(98, 38);
            this.buttonSerialRTS.Name = "buttonSerialRTS";
            this.buttonSerialRTS.Size = new System.Drawing.Size(57, 23);
            this.buttonSerialRTS.TabIndex = 3;
            this.buttonSerialRTS.Text = "Set";
            this.buttonSerialRTS.UseVisualStyleBackColor = true;
            this.buttonSerialRTS.Click += new System.EventHandler(this.buttonSerialRTS_Click);
            // 
            // comboBoxSerialRTS
            // 
            this.comboBoxSerialRTS.FormattingEnabled = true;
            this.comboBoxSerialRTS.Items.AddRange(new object[] {
            "RTS Low",
            "RTS High"});
            this.comboBoxSerialRTS.Location = new System.Drawing.Point(9, 40);
            this.comboBoxSerialRTS.Name = "comboBoxSerialRTS";
            this.comboBoxSerialRTS.Size = new System.Drawing.Size(83, 21);
            this.comboBoxSerialRTS.TabIndex = 2;
            // 
            // comboBoxSerialDTR
            // 
            this.comboBoxSerialDTR.FormattingEnabled = true;
            this.comboBoxSerialDTR.Items.AddRange(new object[] {
            "DTR Low",
            "DTR High"});
            this.comboBoxSerialDTR.Location = new System.Drawing.Point(9, 16);
            this.comboBoxSerialDTR.Name = "comboBoxSerialDTR";
            this.comboBoxSerialDTR.Size = new System.Drawing.Size(83, 21);
            this.comboBoxSerialDTR.TabIndex = 0;
            // 
            // buttonSerialDTR
            // 
            this.buttonSerialDTR.Location = new System.Drawing.Point(98, 16);
            this.buttonSerialDTR.Name = "buttonSerialDTR";
            this.buttonSerialDTR.Size = new System.Drawing.Size(57, 23);
            this.buttonSerialDTR.TabIndex = 1;
            this.buttonSerialDTR.Text = "Set";
            this.buttonSerialDTR.UseVisualStyleBackColor = true;
            this.buttonSerialDTR.Click += new System.EventHandler(this.buttonSerialDTR_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelSerialCtsLevel);
            this.groupBox7.Controls.Add(this.labelSerialDsrLevel);
            this.groupBox7.Location = new System.Drawing.Point(142, 152);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(143, 65);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Levels (input)";
            // 
            // labelSerialCtsLevel
            // 
            this.labelSerialCtsLevel.AutoSize = true;
            this.labelSerialCtsLevel.Location = new System.Drawing.Point(6, 40);
            this.labelSerialCtsLevel.Name = "labelSerialCtsLevel";
            this.labelSerialCtsLevel.Size = new System.Drawing.Size(59, 13);
            this.labelSerialCtsLevel.TabIndex = 9;
            this.labelSerialCtsLevel.Text = "CTS is N/A";
            // 
            // labelSerialDsrLevel
            // 
            this.labelSerialDsrLevel.AutoSize = true;
            this.labelSerialDsrLevel.Location = new System.Drawing.Point(6, 19);
            this.labelSerialDsrLevel.Name = "labelSerialDsrLevel";
            this.labelSerialDsrLevel.Size = new System.Drawing.Size(61, 13);
            this.labelSerialDsrLevel.TabIndex = 8;
            this.labelSerialDsrLevel.Text = "DSR is N/A";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxStopOnError);
            this.groupBox5.Controls.Add(this.checkBoxErrorCheck);
            this.groupBox5.Location = new System.Drawing.Point(16, 136);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(111, 81);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "General";
            // 
            // checkBoxStopOnError
            // 
            this.checkBoxStopOnError.AutoSize = true;
            this.checkBoxStopOnError.Location = new System.Drawing.Point(7, 50);
            this.checkBoxStopOnError.Name = "checkBoxStopOnError";
            this.checkBoxStopOnError.Size = new System.Drawing.Size(95, 17);
            this.checkBoxStopOnError.TabIndex = 1;
            this.checkBoxStopOnError.Text = "Stop on Error";
            this.checkBoxStopOnError.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorCheck
            // 
            this.checkBoxErrorCheck.AutoSize = true;
            this.checkBoxErrorCheck.Checked = true;
            this.checkBoxErrorCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxErrorCheck.Location = new System.Drawing.Point(7, 27);
            this.checkBoxErrorCheck.Name = "checkBoxErrorCheck";
            this.checkBoxErrorCheck.Size = new System.Drawing.Size(85, 17);
            this.checkBoxErrorCheck.TabIndex = 0;
            this.checkBoxErrorCheck.Text = "Error Check";
            this.checkBoxErrorCheck.UseVisualStyleBackColor = true;
            // 
            // groupBoxPacketMode
            // 
            this.groupBoxPacketMode.Controls.Add(this.textBoxMinPktSize);
            this.groupBoxPacketMode.Controls.Add(this.textBoxMinRandDelay);
            this.groupBoxPacketMode.Controls.Add(this.labelPing);
            this.groupBoxPacketMode.Controls.Add(this.textBoxPingCount);
            this.groupBoxPacketMode.Controls.Add(this.textBoxPacketTimeout);
            this.groupBoxPacketMode.Controls.Add(this.checkBoxPacketTimeout);
            this.groupBoxPacketMode.Controls.Add(this.checkBoxDtrSignal);
            this.groupBoxPacketMode.Controls.Add(this.checkBoxRandPktSize);
            this.groupBoxPacketMode.Controls.Add(this.checkBoxRandomDelay);
            this.groupBoxPacketMode.Controls.Add(this.label1);
            this.groupBoxPacketMode.Controls.Add(this.label2);
            this.groupBoxPacketMode.Controls.Add(this.textBoxMaxPktSize);
            this.groupBoxPacketMode.Controls.Add(this.textBoxMaxRandDelay);
            this.groupBoxPacketMode.Controls.Add(this.labelTimeout);
            this.groupBoxPacketMode.Enabled = false;
            this.groupBoxPacketMode.Location = new System.Drawing.Point(133, 31);
            this.groupBoxPacketMode.Name = "groupBoxPacketMode";
            this.groupBoxPacketMode.Size = new System.Drawing.Size(306, 115);
            this.groupBoxPacketMode.TabIndex = 7;
            this.groupBoxPacketMode.TabStop = false;
            this.groupBoxPacketMode.Text = "Packet Mode";
            // 
            // textBoxMinPktSize
            // 
            this.textBoxMinPktSize.Enabled = false;
            this.textBoxMinPktSize.Location = new System.Drawing.Point(261, 39);
            this.textBoxMinPktSize.MaxLength = 5;
            this.textBoxMinPktSize.Name = "textBoxMinPktSize";
            this.textBoxMinPktSize.Size = new System.Drawing.Size(39, 22);
            this.textBoxMinPktSize.TabIndex = 15;
            this.textBoxMinPktSize.Text = "32";
            this.toolTipFlash.SetToolTip(this.textBoxMinPktSize, "Min Packet Size( <= 32768 )");
            // 
            // textBoxMinRandDelay
            // 
            this.textBoxMinRandDelay.Enabled = false;
            this.textBoxMinRandDelay.Location = new System.Drawing.Point(261, 17);
            this.textBoxMinRandDelay.MaxLength = 5;
            this.textBoxMinRandDelay.Name = "textBoxMinRandDelay";
            this.textBoxMinRandDelay.Size = new System.Drawing.Size(39, 22);
            this.textBoxMinRandDelay.TabIndex = 14;
            this.textBoxMinRandDelay.Text = "10";
            this.toolTipFlash.SetToolTip(this.textBoxMinRandDelay, "Min Delay");
            // 
            // labelPing
            // 
            this.labelPing.AutoSize = true;
            this.labelPing.Location = new System.Drawing.Point(133, 86);
            this.labelPing.Name = "labelPing";
            this.labelPing.Size = new System.Drawing.Size(72, 13);
            this.labelPing.TabIndex = 13;
            this.labelPing.Text = "Ping packets";
            this.labelPing.Visible = false;
            // 
            // textBoxPingCount
            // 
            this.textBoxPingCount.Location = new System.Drawing.Point(207, 83);
            this.textBoxPingCount.Name = "textBoxPingCount";
            this.textBoxPingCount.Size = new System.Drawing.Size(48, 22);
            this.textBoxPingCount.TabIndex = 7;
            this.textBoxPingCount.Text = "10";
            this.textBoxPingCount.Visible = false;
            // 
            // textBoxPacketTimeout
            // 
            this.textBoxPacketTimeout.Enabled = false;
            this.textBoxPacketTimeout.Location = new System.Drawing.Point(207, 61);
            this.textBoxPacketTimeout.Name = "textBoxPacketTimeout";
            this.textBoxPacketTimeout.Size = new System.Drawing.Size(48, 22);
            this.textBoxPacketTimeout.TabIndex = 6;
            this.textBoxPacketTimeout.Text = "10";
            // 
            // checkBoxPacketTimeout
            // 
            this.checkBoxPacketTimeout.AutoSize = true;
            this.checkBoxPacketTimeout.Location = new System.Drawing.Point(6, 66);
            this.checkBoxPacketTimeout.Name = "checkBoxPacketTimeout";
            this.checkBoxPacketTimeout.Size = new System.Drawing.Size(104, 17);
            this.checkBoxPacketTimeout.TabIndex = 2;
            this.checkBoxPacketTimeout.Text = "Packet Timeout";
            this.toolTipFlash.SetToolTip(this.checkBoxPacketTimeout, "Note that the Packet MUST be echoed on remote device when using this timeout");
            this.checkBoxPacketTimeout.UseVisualStyleBackColor = true;
            this.checkBoxPacketTimeout.CheckedChanged += new System.EventHandler(this.checkBoxPacketTimeout_CheckedChanged);
            // 
            // checkBoxDtrSignal
            // 
            this.checkBoxDtrSignal.AutoSize = true;
            this.checkBoxDtrSignal.Location = new System.Drawing.Point(6, 89);
            this.checkBoxDtrSignal.Name = "checkBoxDtrSignal";
            this.checkBoxDtrSignal.Size = new System.Drawing.Size(105, 17);
            this.checkBoxDtrSignal.TabIndex = 3;
            this.checkBoxDtrSignal.Text = "DTR/DSR Mode";
            this.checkBoxDtrSignal.UseVisualStyleBackColor = true;
            this.checkBoxDtrSignal.Visible = false;
            // 
            // checkBoxRandPktSize
            // 
            this.checkBoxRandPktSize.AutoSize = true;
            this.checkBoxRandPktSize.Location = new System.Drawing.Point(6, 42);
            this.checkBoxRandPktSize.Name = "checkBoxRandPktSize";
            this.checkBoxRandPktSize.Size = new System.Drawing.Size(128, 17);
            this.checkBoxRandPktSize.TabIndex = 1;
            this.checkBoxRandPktSize.Text = "Random Packet Size";
            this.checkBoxRandPktSize.UseVisualStyleBackColor = true;
            this.checkBoxRandPktSize.CheckedChanged += new System.EventHandler(this.checkBoxRandPktSize_CheckedChanged);
            // 
            // checkBoxRandomDelay
            // 
            this.checkBoxRandomDelay.AutoSize = true;
            this.checkBoxRandomDelay.Location = new System.Drawing.Point(6, 19);
            this.checkBoxRandomDelay.Name = "checkBoxRandomDelay";
            this.checkBoxRandomDelay.Size = new System.Drawing.Size(100, 17);
            this.checkBoxRandomDelay.TabIndex = 0;
            this.checkBoxRandomDelay.Text = "Random Delay";
            this.checkBoxRandomDelay.UseVisualStyleBackColor = true;
            this.checkBoxRandomDelay.CheckedChanged += new System.EventHandler(this.checkBoxRandomDelay_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Packet Size";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Delay [ms]";
            // 
            // textBoxMaxPktSize
            // 
            this.textBoxMaxPktSize.Location = new System.Drawing.Point(207, 39);
            this.textBoxMaxPktSize.MaxLength = 4;
            this.textBoxMaxPktSize.Name = "textBoxMaxPktSize";
            this.textBoxMaxPktSize.Size = new System.Drawing.Size(48, 22);
            this.textBoxMaxPktSize.TabIndex = 5;
            this.textBoxMaxPktSize.Text = "128";
            this.toolTipFlash.SetToolTip(this.textBoxMaxPktSize, "Max Packet Size( <= 32768 )");
            // 
            // textBoxMaxRandDelay
            // 
            this.textBoxMaxRandDelay.Location = new System.Drawing.Point(207, 17);
            this.textBoxMaxRandDelay.MaxLength = 5;
            this.textBoxMaxRandDelay.Name = "textBoxMaxRandDelay";
            this.textBoxMaxRandDelay.Size = new System.Drawing.Size(48, 22);
            this.textBoxMaxRandDelay.TabIndex = 4;
            this.textBoxMaxRandDelay.Text = "100";
            this.toolTipFlash.SetToolTip(this.textBoxMaxRandDelay, "Max Delay");
            // 
            // labelTimeout
            // 
            this.labelTimeout.AutoSize = true;
            this.labelTimeout.Enabled = false;
            this.labelTimeout.Location = new System.Drawing.Point(144, 65);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(63, 13);
            this.labelTimeout.TabIndex = 11;
            this.labelTimeout.Text = "Timeout [s]";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonPing);
            this.groupBox4.Controls.Add(this.radioButtonEcho);
            this.groupBox4.Controls.Add(this.radioButtonPacketMode);
            this.groupBox4.Controls.Add(this.radioButtonContMode);
            this.groupBox4.Location = new System.Drawing.Point(16, 28);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(111, 102);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Test Mode";
            // 
            // radioButtonPing
            // 
            this.radioButtonPing.AutoSize = true;
            this.radioButtonPing.Location = new System.Drawing.Point(7, 79);
            this.radioButtonPing.Name = "radioButtonPing";
            this.radioButtonPing.Size = new System.Drawing.Size(77, 17);
            this.radioButtonPing.TabIndex = 3;
            this.radioButtonPing.TabStop = true;
            this.radioButtonPing.Text = "ICMP Ping";
            this.radioButtonPing.UseVisualStyleBackColor = true;
            this.radioButtonPing.CheckedChanged += new System.EventHandler(this.radioButtonPing_CheckedChanged);
            // 
            // radioButtonEcho
            // 
            this.radioButtonEcho.AutoSize = true;
            this.radioButtonEcho.Location = new System.Drawing.Point(7, 58);
            this.radioButtonEcho.Name = "radioButtonEcho";
            this.radioButtonEcho.Size = new System.Drawing.Size(50, 17);
            this.radioButtonEcho.TabIndex = 2;
            this.radioButtonEcho.TabStop = true;
            this.radioButtonEcho.Text = "Echo";
            this.radioButtonEcho.UseVisualStyleBackColor = true;
            this.radioButtonEcho.CheckedChanged += new System.EventHandler(this.radioButtonEcho_CheckedChanged);
            // 
            // radioButtonPacketMode
            // 
            this.radioButtonPacketMode.AutoSize = true;
            this.radioButtonPacketMode.Location = new System.Drawing.Point(7, 38);
            this.radioButtonPacketMode.Name = "radioButtonPacketMode";
            this.radioButtonPacketMode.Size = new System.Drawing.Size(58, 17);
            this.radioButtonPacketMode.TabIndex = 1;
            this.radioButtonPacketMode.Text = "Packet";
            this.radioButtonPacketMode.UseVisualStyleBackColor = true;
            this.radioButtonPacketMode.CheckedChanged += new System.EventHandler(this.radioButtonPacketMode_CheckedChanged);
            // 
            // radioButtonContMode
            // 
            this.radioButtonContMode.AutoSize = true;
            this.radioButtonContMode.Checked = true;
            this.radioButtonContMode.Location = new System.Drawing.Point(7, 19);
            this.radioButtonContMode.Name = "radioButtonContMode";
            this.radioButtonContMode.Size = new System.Drawing.Size(86, 17);
            this.radioButtonContMode.TabIndex = 0;
            this.radioButtonContMode.TabStop = true;
            this.radioButtonContMode.Text = "Continuous";
            this.radioButtonContMode.UseVisualStyleBackColor = true;
            this.radioButtonContMode.CheckedChanged += new System.EventHandler(this.radioButtonContMode_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxNoTimeout);
            this.groupBox2.Controls.Add(this.labelBitrateRxMean);
            this.groupBox2.Controls.Add(this.textBoxReadtimeout);
            this.groupBox2.Controls.Add(this.textBoxWriteTimeout);
            this.groupBox2.Controls.Add(this.labelByteErrors);
            this.groupBox2.Controls.Add(this.labelPacketErrors);
            this.groupBox2.Controls.Add(this.labelBitrateRx);
            this.groupBox2.Controls.Add(this.labelRxBytes);
            this.groupBox2.Location = new System.Drawing.Point(305, 241);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(247, 162);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rx";
            // 
            // checkBoxNoTimeout
            // 
            this.checkBoxNoTimeout.AutoSize = true;
            this.checkBoxNoTimeout.Location = new System.Drawing.Point(126, 139);
            this.checkBoxNoTimeout.Name = "checkBoxNoTimeout";
            this.checkBoxNoTimeout.Size = new System.Drawing.Size(116, 17);
            this.checkBoxNoTimeout.TabIndex = 43;
            this.checkBoxNoTimeout.Text = "No serial Timeout";
            this.checkBoxNoTimeout.UseVisualStyleBackColor = true;
            this.checkBoxNoTimeout.CheckedChanged += new System.EventHandler(this.checkBoxNoTimeout_CheckedChanged);
            // 
            // labelBitrateRxMean
            // 
            this.labelBitrateRxMean.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateRxMean.Location = new System.Drawing.Point(14, 80);
            this.labelBitrateRxMean.Name = "labelBitrateRxMean";
            this.labelBitrateRxMean.Size = new System.Drawing.Size(156, 21);
            this.labelBitrateRxMean.TabIndex = 41;
            this.labelBitrateRxMean.Text = "Rx Mean 0 Bits/s";
            // 
            // textBoxReadtimeout
            // 
            this.textBoxReadtimeout.Location = new System.Drawing.Point(197, 111);
            this.textBoxReadtimeout.Name = "textBoxReadtimeout";
            this.textBoxReadtimeout.Size = new System.Drawing.Size(44, 22);
            this.textBoxReadtimeout.TabIndex = 42;
            this.textBoxReadtimeout.Text = "15000";
            // 
            // textBoxWriteTimeout
            // 
            this.textBoxWriteTimeout.Location = new System.Drawing.Point(197, 83);
            this.textBoxWriteTimeout.Name = "textBoxWriteTimeout";
            this.textBoxWriteTimeout.Size = new System.Drawing.Size(44, 22);
            this.textBoxWriteTimeout.TabIndex = 41;
            this.textBoxWriteTimeout.Text = "500";
            // 
            // labelByteErrors
            // 
            this.labelByteErrors.AutoSize = true;
            this.labelByteErrors.Location = new System.Drawing.Point(13, 133);
            this.labelByteErrors.Name = "labelByteErrors";
            this.labelByteErrors.Size = new System.Drawing.Size(86, 13);
            this.labelByteErrors.TabIndex = 0;
            this.labelByteErrors.Text = "Rx 0 byte errors";
            // 
            // labelPacketErrors
            // 
            this.labelPacketErrors.AutoSize = true;
            this.labelPacketErrors.Location = new System.Drawing.Point(13, 108);
            this.labelPacketErrors.Name = "labelPacketErrors";
            this.labelPacketErrors.Size = new System.Drawing.Size(98, 13);
            this.labelPacketErrors.TabIndex = 0;
            this.labelPacketErrors.Text = "Rx 0 packet errors";
            // 
            // labelBitrateRx
            // 
            this.labelBitrateRx.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateRx.Location = new System.Drawing.Point(13, 50);
            this.labelBitrateRx.Name = "labelBitrateRx";
            this.labelBitrateRx.Size = new System.Drawing.Size(149, 21);
            this.labelBitrateRx.TabIndex = 0;
            this.labelBitrateRx.Text = "Rx 0 Bits/s";
            // 
            // labelRxBytes
            // 
            this.labelRxBytes.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRxBytes.Location = new System.Drawing.Point(13, 25);
            this.labelRxBytes.Name = "labelRxBytes";
            this.labelRxBytes.Size = new System.Drawing.Size(157, 21);
            this.labelRxBytes.TabIndex = 0;
            this.labelRxBytes.Text = "Rx 0 Bytes";
            // 
            // labelBitrateTx
            // 
            this.labelBitrateTx.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateTx.Location = new System.Drawing.Point(13, 50);
            this.labelBitrateTx.Name = "labelBitrateTx";
            this.labelBitrateTx.Size = new System.Drawing.Size(166, 21);
            this.labelBitrateTx.TabIndex = 0;
            this.labelBitrateTx.Text = "Tx 0 Bits/s";
            // 
            // labelTxBytes
            // 
            this.labelTxBytes.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTxBytes.Location = new System.Drawing.Point(13, 25);
            this.labelTxBytes.Name = "labelTxBytes";
            this.labelTxBytes.Size = new System.Drawing.Size(159, 21);
            this.labelTxBytes.TabIndex = 0;
            this.labelTxBytes.Text = "Tx 0 Bytes";
            // 
            // buttonTx
            // 
            this.buttonTx.Location = new System.Drawing.Point(97, 133);
            this.buttonTx.Name = "buttonTx";
            this.buttonTx.Size = new System.Drawing.Size(75, 23);
            this.buttonTx.TabIndex = 1;
            this.buttonTx.Text = "Start";
            this.buttonTx.UseVisualStyleBackColor = true;
            this.buttonTx.Click += new System.EventHandler(this.buttonTx_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonReset.Location = new System.Drawing.Point(10, 560);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 0;
            this.buttonReset.Text = "Clear";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelBitrateTxMean);
            this.groupBox3.Controls.Add(this.labelStopAfter);
            this.groupBox3.Controls.Add(this.comboBoxStopAfter);
            this.groupBox3.Controls.Add(this.labelElapsedTime);
            this.groupBox3.Controls.Add(this.buttonSingleTx);
            this.groupBox3.Controls.Add(this.labelTxBytes);
            this.groupBox3.Controls.Add(this.labelBitrateTx);
            this.groupBox3.Controls.Add(this.buttonTx);
            this.groupBox3.Location = new System.Drawing.Point(12, 241);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(287, 162);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tx";
            // 
            // labelBitrateTxMean
            // 
            this.labelBitrateTxMean.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateTxMean.Location = new System.Drawing.Point(14, 80);
            this.labelBitrateTxMean.Name = "labelBitrateTxMean";
            this.labelBitrateTxMean.Size = new System.Drawing.Size(158, 21);
            this.labelBitrateTxMean.TabIndex = 40;
            this.labelBitrateTxMean.Text = "Tx Mean 0 Bits/s";
            // 
            // labelStopAfter
            // 
            this.labelStopAfter.AutoSize = true;
            this.labelStopAfter.Location = new System.Drawing.Point(198, 112);
            this.labelStopAfter.Name = "labelStopAfter";
            this.labelStopAfter.Size = new System.Drawing.Size(58, 13);
            this.labelStopAfter.TabIndex = 8;
            this.labelStopAfter.Text = "Stop after";
            // 
            // comboBoxStopAfter
            // 
            this.comboBoxStopAfter.FormattingEnabled = true;
            this.comboBoxStopAfter.Items.AddRange(new object[] {
            "Never",
            "1 min",
            "5 min",
            "1 h",
            "24 h"});
            this.comboBoxStopAfter.Location = new System.Drawing.Point(201, 133);
            this.comboBoxStopAfter.Name = "comboBoxStopAfter";
            this.comboBoxStopAfter.Size = new System.Drawing.Size(75, 21);
            this.comboBoxStopAfter.TabIndex = 7;
            this.comboBoxStopAfter.Text = "Never";
            // 
            // labelElapsedTime
            // 
            this.labelElapsedTime.AutoSize = true;
            this.labelElapsedTime.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelElapsedTime.Location = new System.Drawing.Point(13, 108);
            this.labelElapsedTime.Name = "labelElapsedTime";
            this.labelElapsedTime.Size = new System.Drawing.Size(104, 17);
            this.labelElapsedTime.TabIndex = 6;
            this.labelElapsedTime.Text = "Elapsed time 0 s";
            // 
            // buttonSingleTx
            // 
            this.buttonSingleTx.Location = new System.Drawing.Point(16, 133);
            this.buttonSingleTx.Name = "buttonSingleTx";
            this.buttonSingleTx.Size = new System.Drawing.Size(75, 23);
            this.buttonSingleTx.TabIndex = 0;
            this.buttonSingleTx.Text = "Send One";
            this.buttonSingleTx.UseVisualStyleBackColor = true;
            this.buttonSingleTx.Click += new System.EventHandler(this.buttonSingleTx_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(474, 560);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.textBoxErrorLog);
            this.groupBox6.Location = new System.Drawing.Point(12, 469);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(539, 85);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Information";
            // 
            // textBoxErrorLog
            // 
            this.textBoxErrorLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxErrorLog.Location = new System.Drawing.Point(16, 21);
            this.textBoxErrorLog.Multiline = true;
            this.textBoxErrorLog.Name = "textBoxErrorLog";
            this.textBoxErrorLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxErrorLog.Size = new System.Drawing.Size(508, 58);
            this.textBoxErrorLog.TabIndex = 0;
            // 
            // groupBoxEdmChannel
            // 
            this.groupBoxEdmChannel.Controls.Add(this.labelChannel);
            this.groupBoxEdmChannel.Controls.Add(this.checkBoxMultiCast);
            this.groupBoxEdmChannel.Controls.Add(this.comboBoxChannels);
            this.groupBoxEdmChannel.Location = new System.Drawing.Point(12, 409);
            this.groupBoxEdmChannel.Name = "groupBoxEdmChannel";
            this.groupBoxEdmChannel.Size = new System.Drawing.Size(287, 54);
            this.groupBoxEdmChannel.TabIndex = 14;
            this.groupBoxEdmChannel.TabStop = false;
            this.groupBoxEdmChannel.Text = "EDM Channel";
            this.groupBoxEdmChannel.Visible = false;
            // 
            // labelChannel
            // 
            this.labelChannel.AutoSize = true;
            this.labelChannel.Location = new System.Drawing.Point(14, 24);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(53, 13);
            this.labelChannel.TabIndex = 2;
            this.labelChannel.Text = "Channel:";
            // 
            // checkBoxMultiCast
            // 
            this.checkBoxMultiCast.AutoSize = true;
            this.checkBoxMultiCast.Location = new System.Drawing.Point(201, 23);
            this.checkBoxMultiCast.Name = "checkBoxMultiCast";
            this.checkBoxMultiCast.Size = new System.Drawing.Size(73, 17);
            this.checkBoxMultiCast.TabIndex = 1;
            this.checkBoxMultiCast.Text = "Multicast";
            this.checkBoxMultiCast.UseVisualStyleBackColor = true;
            // 
            // comboBoxChannels
            // 
            this.comboBoxChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannels.FormattingEnabled = true;
            this.comboBoxChannels.Location = new System.Drawing.Point(97, 21);
            this.comboBoxChannels.Name = "comboBoxChannels";
            this.comboBoxChannels.Size = new System.Drawing.Size(75, 21);
            this.comboBoxChannels.TabIndex = 0;
            this.comboBoxChannels.SelectedIndexChanged += new System.EventHandler(this.comboBoxChannels_SelectedIndexChanged);
            // 
            // Performance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(564, 592);
            this.Controls.Add(this.groupBoxEdmChannel);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Performance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Performance";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Performance_FormClosing);
            this.Load += new System.EventHandler(this.Performance_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxCont.ResumeLayout(false);
            this.groupBoxCont.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxPacketMode.ResumeLayout(false);
            this.groupBoxPacketMode.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBoxEdmChannel.ResumeLayout(false);
            this.groupBoxEdmChannel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonTx;
        private System.Windows.Forms.CheckBox checkBoxErrorCheck;
        private System.Windows.Forms.TextBox textBoxMaxRandDelay;
        private System.Windows.Forms.TextBox textBoxMaxPktSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelByteErrors;
        private System.Windows.Forms.Label labelPacketErrors;
        private System.Windows.Forms.Label labelBitrateTx;
        private System.Windows.Forms.Label labelTxBytes;
        private System.Windows.Forms.Label labelBitrateRx;
        private System.Windows.Forms.Label labelRxBytes;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.CheckBox checkBoxStopOnError;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBoxPacketMode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonPacketMode;
        private System.Windows.Forms.RadioButton radioButtonContMode;
        private System.Windows.Forms.CheckBox checkBoxRandPktSize;
        private System.Windows.Forms.CheckBox checkBoxRandomDelay;
        private System.Windows.Forms.RadioButton radioButtonEcho;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonSingleTx;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxErrorLog;
        private System.Windows.Forms.CheckBox checkBoxDtrSignal;
        private System.Windows.Forms.Label labelElapsedTime;
        private System.Windows.Forms.ComboBox comboBoxStopAfter;
        private System.Windows.Forms.Label labelStopAfter;
        private System.Windows.Forms.Label labelTimeout;
        private System.Windows.Forms.TextBox textBoxPacketTimeout;
        private System.Windows.Forms.CheckBox checkBoxPacketTimeout;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.ComboBox comboBoxSerialDTR;
        private System.Windows.Forms.Button buttonSerialDTR;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelSerialDsrLevel;
        private System.Windows.Forms.Label labelSerialCtsLevel;
        private System.Windows.Forms.Button buttonSerialRTS;
        private System.Windows.Forms.ComboBox comboBoxSerialRTS;
        private System.Windows.Forms.Button buttonSerialBreak;
        private System.Windows.Forms.RadioButton radioButtonPing;
        private System.Windows.Forms.TextBox textBoxPingCount;
        private System.Windows.Forms.Label labelPing;
        private System.Windows.Forms.Button buttonConnectDisconnectTest;
        private System.Windows.Forms.ToolTip toolTipFlash;
        private System.Windows.Forms.ComboBox comboBoxTXContSize;
        private System.Windows.Forms.GroupBox groupBoxCont;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonContDefault;
        private System.Windows.Forms.Label labelBitrateTxMean;
        private System.Windows.Forms.Label labelBitrateRxMean;
        private System.Windows.Forms.CheckBox checkBoxNoTimeout;
        private System.Windows.Forms.TextBox textBoxReadtimeout;
        private System.Windows.Forms.TextBox textBoxWriteTimeout;
        private System.Windows.Forms.TextBox textBoxMinRandDelay;
        private System.Windows.Forms.TextBox textBoxMinPktSize;
        private System.Windows.Forms.GroupBox groupBoxEdmChannel;
        private System.Windows.Forms.CheckBox checkBoxMultiCast;
        private System.Windows.Forms.ComboBox comboBoxChannels;
        private System.Windows.Forms.Label labelChannel;
    }
}
