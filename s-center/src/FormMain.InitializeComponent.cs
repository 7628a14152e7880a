/*
 * Sets up controls, timers and event handlers for part of the main form, then calls EndInit and
 * ResumeLayout on its containers.
 */
namespace welranix.s_center
{
    partial class FormMain
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tabPageProductionBluetooth.Controls.Add(this.button15);
            this.tabPageProductionBluetooth.Controls.Add(this.button16);
            this.tabPageProductionBluetooth.Controls.Add(this.label105);
            this.tabPageProductionBluetooth.Controls.Add(this.comboBoxProductionBluetoothChannel);
            this.tabPageProductionBluetooth.Controls.Add(this.buttonProductionEnableDUT);
            this.tabPageProductionBluetooth.Location = new System.Drawing.Point(4, 22);
            this.tabPageProductionBluetooth.Name = "tabPageProductionBluetooth";
            this.tabPageProductionBluetooth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProductionBluetooth.Size = new System.Drawing.Size(421, 242);
            this.tabPageProductionBluetooth.TabIndex = 0;
            this.tabPageProductionBluetooth.Text = "Bluetooth";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(302, 93);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(69, 22);
            this.textBox5.TabIndex = 36;
            this.textBox5.Text = "0";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(63, 99);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(66, 13);
            this.label110.TabIndex = 35;
            this.label110.Text = "Packet Type";
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "0x00: Enable whitening",
            "0x01: Disable whitening"});
            this.comboBox11.Location = new System.Drawing.Point(135, 148);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(161, 21);
            this.comboBox11.TabIndex = 34;
            this.comboBox11.Text = "0x00: Enable whitening";
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "0x07: Max output power (about 10 dBm)",
            "0x06: Output power decreased with one step (about 5 dBm)",
            "0x05: Output power decreased with two steps (about 0 dBm)",
            "0x04: Output power decreased with three steps (about -5 dBm)",
            "0x03: Output power decreased with four steps (about -10 dBm)",
            "0x02: Output power decreased with five steps (about -15 dBm)",
            "0x01: Output power decreased with six steps (about -20 dBm)",
            "0x00: Reserved"});
            this.comboBox9.Location = new System.Drawing.Point(135, 121);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(161, 21);
            this.comboBox9.TabIndex = 33;
            this.comboBox9.Text = "0x07: Max output power (about 10 dBm)";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "0x00: All 0",
            "0x01: All 1",
            "0x02: ZOZO (101010101010101010)",
            "0x03: FOFO (1111000011110000)",
            "0x04: Ordered (1, 2, 3, 4..)",
            "0x05: PRBS9 (Pseudo random bit sequence)"});
            this.comboBox8.Location = new System.Drawing.Point(135, 94);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(161, 21);
            this.comboBox8.TabIndex = 32;
            this.comboBox8.Text = "0x05: PRBS9 (Pseudo random bit sequence)";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(63, 69);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(66, 13);
            this.label109.TabIndex = 31;
            this.label109.Text = "Packet Type";
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "0x00: DM1",
            "0x01: DH1",
            "0x02: DM3",
            "0x03: DH3",
            "0x04: DM5",
            "0x05: DH5",
            "0x06: 2-DH1",
            "0x07: 2-DH3",
            "0x08: 2-DH5",
            "0x09: 3-DH1",
            "0x0A: 3-DH3",
            "0x0B: 3-DH5"});
            this.comboBox7.Location = new System.Drawing.Point(135, 67);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(161, 21);
            this.comboBox7.TabIndex = 30;
            this.comboBox7.Text = "0x00: DM1";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(302, 16);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(112, 17);
            this.checkBox3.TabIndex = 29;
            this.checkBox3.Text = "Single frequency";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(180, 211);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(110, 23);
            this.button18.TabIndex = 26;
            this.button18.Text = "Bluetooth TX RX";
            this.button18.UseVisualStyleBackColor = true;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(55, 211);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(110, 23);
            this.button17.TabIndex = 25;
            this.button17.Text = "Continous Rx";
            this.button17.UseVisualStyleBackColor = true;
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "3 = Bluetooth (BR, EDR 2, EDR 3)",
            "4 = Bluetooth LE (BLE, GMSK)",
            "5 = ANT (GFSK)"});
            this.comboBox5.Location = new System.Drawing.Point(55, 184);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(210, 21);
            this.comboBox5.TabIndex = 24;
            this.comboBox5.Text = "3 = Bluetooth (BR, EDR 2, EDR 3)";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(-1, 160);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(52, 13);
            this.label107.TabIndex = 23;
            this.label107.Text = "Rx Mode";
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "0 = Connection mode",
            "1 = Best RF mode (ADPL closed loop) – For expert use only!",
            "2 = Low current mode (ADPLL open loop) – For expert use only!",
            "3 = Scan mode"});
            this.comboBox4.Location = new System.Drawing.Point(55, 157);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(210, 21);
            this.comboBox4.TabIndex = 22;
            this.comboBox4.Text = "0 = Connection mode";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(296, 209);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(75, 23);
            this.button14.TabIndex = 21;
            this.button14.Text = "Stop TX";
            this.button14.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(296, 180);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 20;
            this.button15.Text = "Start RX";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(296, 151);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(75, 23);
            this.button16.TabIndex = 19;
            this.button16.Text = "Start TX";
            this.button16.UseVisualStyleBackColor = true;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(79, 16);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(50, 13);
            this.label105.TabIndex = 18;
            this.label105.Text = "Channel";
            // 
            // comboBoxProductionBluetoothChannel
            // 
            this.comboBoxProductionBluetoothChannel.FormattingEnabled = true;
            this.comboBoxProductionBluetoothChannel.Items.AddRange(new object[] {
            "Channel 0 - 2402 MHz",
            "Channel 1 - 2403 MHz",
            "Channel 2 - 2404 MHz",
            "Channel 3 - 2405 MHz",
            "Channel 4 - 2406 MHz",
            "Channel 5 - 2407 MHz",
            "Channel 6 - 2408 MHz",
            "Channel 7 - 2409 MHz",
            "Channel 8 - 2410 MHz",
            "Channel 9 - 2411 MHz",
            "Channel 10 - 2412 MHz",
            "Channel 11 - 2413 MHz",
            "Channel 12 - 2414 MHz",
            "Channel 13 - 2415 MHz",
            "Channel 14 - 2416 MHz",
            "Channel 15 - 2417 MHz",
            "Channel 16 - 2418 MHz",
            "Channel 17 - 2419 MHz",
            "Channel 18 - 2420 MHz",
            "Channel 19 - 2421 MHz",
            "Channel 20 - 2422 MHz",
            "Channel 21 - 2423 MHz",
            "Channel 22 - 2424 MHz",
            "Channel 23 - 2425 MHz",
            "Channel 24 - 2426 MHz",
            "Channel 25 - 2427 MHz",
            "Channel 26 - 2428 MHz",
            "Channel 27 - 2429 MHz",
            "Channel 28 - 2430 MHz",
            "Channel 29 - 2431 MHz",
            "Channel 30 - 2432 MHz",
            "Channel 31 - 2433 MHz",
            "Channel 32 - 2434 MHz",
            "Channel 33 - 2435 MHz",
            "Channel 34 - 2436 MHz",
            "Channel 35 - 2437 MHz",
            "Channel 36 - 2438 MHz",
            "Channel 37 - 2439 MHz",
            "Channel 38 - 2440 MHz",
            "Channel 39 - 2441 MHz",
            "Channel 40 - 2442 MHz",
            "Channel 41 - 2443 MHz",
            "Channel 42 - 2444 MHz",
            "Channel 43 - 2445 MHz",
            "Channel 44 - 2446 MHz",
            "Channel 45 - 2447 MHz",
            "Channel 46 - 2448 MHz",
            "Channel 47 - 2449 MHz",
            "Channel 48 - 2450 MHz",
            "Channel 49 - 2451 MHz",
            "Channel 50 - 2452 MHz",
            "Channel 51 - 2453 MHz",
            "Channel 52 - 2454 MHz",
            "Channel 53 - 2455 MHz",
            "Channel 54 - 2456 MHz",
            "Channel 55 - 2457 MHz",
            "Channel 56 - 2458 MHz",
            "Channel 57 - 2459 MHz",
            "Channel 58 - 2460 MHz",
            "Channel 59 - 2461 MHz",
            "Channel 60 - 2462 MHz",
            "Channel 61 - 2463 MHz",
            "Channel 62 - 2464 MHz",
            "Channel 63 - 2465 MHz",
            "Channel 64 - 2466 MHz",
            "Channel 65 - 2467 MHz",
            "Channel 66 - 2468 MHz",
            "Channel 67 - 2469 MHz",
            "Channel 68 - 2470 MHz",
            "Channel 69 - 2471 MHz",
            "Channel 70 - 2472 MHz",
            "Channel 71 - 2473 MHz",
            "Channel 72 - 2474 MHz",
            "Channel 73 - 2475 MHz",
            "Channel 74 - 2476 MHz",
            "Channel 75 - 2477 MHz",
            "Channel 76 - 2478 MHz",
            "Channel 77 - 2479 MHz",
            "Channel 78 - 2480 MHz"});
            this.comboBoxProductionBluetoothChannel.Location = new System.Drawing.Point(135, 13);
            this.comboBoxProductionBluetoothChannel.Name = "comboBoxProductionBluetoothChannel";
            this.comboBoxProductionBluetoothChannel.Size = new System.Drawing.Size(161, 21);
            this.comboBoxProductionBluetoothChannel.TabIndex = 17;
            this.comboBoxProductionBluetoothChannel.Text = "Channel 0 - 2402 MHz";
            // 
            // buttonProductionEnableDUT
            // 
            this.buttonProductionEnableDUT.Location = new System.Drawing.Point(296, 121);
            this.buttonProductionEnableDUT.Name = "buttonProductionEnableDUT";
            this.buttonProductionEnableDUT.Size = new System.Drawing.Size(75, 23);
            this.buttonProductionEnableDUT.TabIndex = 0;
            this.buttonProductionEnableDUT.Text = "Enable DUT";
            this.buttonProductionEnableDUT.UseVisualStyleBackColor = true;
            this.buttonProductionEnableDUT.Click += new System.EventHandler(this.buttonProductionEnableDUT_Click);
            this.tabPageLowEnergy.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageLowEnergy.Location = new System.Drawing.Point(4, 22);
            this.tabPageLowEnergy.Name = "tabPageLowEnergy";
            this.tabPageLowEnergy.Size = new System.Drawing.Size(421, 242);
            this.tabPageLowEnergy.TabIndex = 2;
            this.tabPageLowEnergy.Text = "Low Energy";

            this.checkBoxProductionHardwareFlow.AutoSize = true;
            this.checkBoxProductionHardwareFlow.Checked = true;
            this.checkBoxProductionHardwareFlow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxProductionHardwareFlow.Location = new System.Drawing.Point(592, 79);
            this.checkBoxProductionHardwareFlow.Name = "checkBoxProductionHardwareFlow";
            this.checkBoxProductionHardwareFlow.Size = new System.Drawing.Size(110, 17);
            this.checkBoxProductionHardwareFlow.TabIndex = 15;
            this.checkBoxProductionHardwareFlow.Text = "Use Flowcontrol";
            this.checkBoxProductionHardwareFlow.UseVisualStyleBackColor = true;
            // 
            // buttonRestoreAll
            // 
            this.buttonRestoreAll.Location = new System.Drawing.Point(592, 141);
            this.buttonRestoreAll.Name = "buttonRestoreAll";
            this.buttonRestoreAll.Size = new System.Drawing.Size(145, 23);
            this.buttonRestoreAll.TabIndex = 14;
            this.buttonRestoreAll.Text = "Restore All Settings";
            this.buttonRestoreAll.UseVisualStyleBackColor = true;
            this.buttonRestoreAll.Click += new System.EventHandler(this.buttonRestoreAll_Click);
            // 
            // buttonProductionExit
            // 
            this.buttonProductionExit.Location = new System.Drawing.Point(592, 51);
            this.buttonProductionExit.Name = "buttonProductionExit";
            this.buttonProductionExit.Size = new System.Drawing.Size(145, 23);
            this.buttonProductionExit.TabIndex = 11;
            this.buttonProductionExit.Text = "Exit Production Mode";
            this.buttonProductionExit.UseVisualStyleBackColor = true;
            this.buttonProductionExit.Click += new System.EventHandler(this.buttonProductionExit_Click);
            // 
            // buttonProductionEnter
            // 
            this.buttonProductionEnter.Location = new System.Drawing.Point(592, 24);
            this.buttonProductionEnter.Name = "buttonProductionEnter";
            this.buttonProductionEnter.Size = new System.Drawing.Size(145, 23);
            this.buttonProductionEnter.TabIndex = 10;
            this.buttonProductionEnter.Text = "Enter Production Mode";
            this.buttonProductionEnter.UseVisualStyleBackColor = true;
            this.buttonProductionEnter.Click += new System.EventHandler(this.buttonProductionEnter_Click);
            // 
            // buttonProductionWrite
            // 
            this.buttonProductionWrite.Location = new System.Drawing.Point(662, 244);
            this.buttonProductionWrite.Name = "buttonProductionWrite";
            this.buttonProductionWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonProductionWrite.TabIndex = 2;
            this.buttonProductionWrite.Text = "Set";
            this.buttonProductionWrite.UseVisualStyleBackColor = true;
            this.buttonProductionWrite.Click += new System.EventHandler(this.buttonProductionWrite_Click);
            // 
            // buttonProductionRead
            // 
            this.buttonProductionRead.Location = new System.Drawing.Point(581, 244);
            this.buttonProductionRead.Name = "buttonProductionRead";
            this.buttonProductionRead.Size = new System.Drawing.Size(75, 23);
            this.buttonProductionRead.TabIndex = 1;
            this.buttonProductionRead.Text = "Get";
            this.buttonProductionRead.UseVisualStyleBackColor = true;
            this.buttonProductionRead.Click += new System.EventHandler(this.buttonProductionRead_Click);
            // 
            // buttonProductionClear
            // 
            this.buttonProductionClear.Location = new System.Drawing.Point(662, 210);
            this.buttonProductionClear.Name = "buttonProductionClear";
            this.buttonProductionClear.Size = new System.Drawing.Size(75, 23);
            this.buttonProductionClear.TabIndex = 0;
            this.buttonProductionClear.Text = "Clear";
            this.buttonProductionClear.UseVisualStyleBackColor = true;
            this.buttonProductionClear.Click += new System.EventHandler(this.buttonProductionClear_Click);
            // 
            // buttonStoreFactorySettings
            // 
            this.buttonStoreFactorySettings.Location = new System.Drawing.Point(592, 112);
            this.buttonStoreFactorySettings.Name = "buttonStoreFactorySettings";
            this.buttonStoreFactorySettings.Size = new System.Drawing.Size(145, 23);
            this.buttonStoreFactorySettings.TabIndex = 7;
            this.buttonStoreFactorySettings.Text = "Store Factory Settings";
            this.buttonStoreFactorySettings.UseVisualStyleBackColor = true;
            this.buttonStoreFactorySettings.Click += new System.EventHandler(this.buttonStoreFactorySettings_Click);
            // 
            // imageListTypes
            // 
            this.imageListTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTypes.ImageStream")));
            this.imageListTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTypes.Images.SetKeyName(0, "bluetooth.ico");
            this.imageListTypes.Images.SetKeyName(1, "wireless.ico");
            this.imageListTypes.Images.SetKeyName(2, "settings.ico");
            this.imageListTypes.Images.SetKeyName(3, "script_link.ico");
            // 
            // serialPortDebug
            // 
            this.serialPortDebug.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortDebug_DataReceived);
            // 
            // checkBoxDebugLineFeed
            // 
            this.checkBoxDebugLineFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDebugLineFeed.AutoSize = true;
            this.checkBoxDebugLineFeed.Checked = true;
            this.checkBoxDebugLineFeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDebugLineFeed.Location = new System.Drawing.Point(399, 592);
            this.checkBoxDebugLineFeed.Name = "checkBoxDebugLineFeed";
            this.checkBoxDebugLineFeed.Size = new System.Drawing.Size(104, 17);
            this.checkBoxDebugLineFeed.TabIndex = 20;
            this.checkBoxDebugLineFeed.Text = "Use CRLF (\\r\\n) ";
            this.checkBoxDebugLineFeed.UseVisualStyleBackColor = true;
            this.checkBoxDebugLineFeed.Visible = false;
            // 
            // checkBoxDebugAutoScroll
            // 
            this.checkBoxDebugAutoScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDebugAutoScroll.AutoSize = true;
            this.checkBoxDebugAutoScroll.Checked = true;
            this.checkBoxDebugAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDebugAutoScroll.Location = new System.Drawing.Point(648, 592);
            this.checkBoxDebugAutoScroll.Name = "checkBoxDebugAutoScroll";
            this.checkBoxDebugAutoScroll.Size = new System.Drawing.Size(54, 17);
            this.checkBoxDebugAutoScroll.TabIndex = 21;
            this.checkBoxDebugAutoScroll.Text = "Scroll";
            this.checkBoxDebugAutoScroll.UseVisualStyleBackColor = true;
            this.checkBoxDebugAutoScroll.Visible = false;
            // 
            // checkBoxDebugTime
            // 
            this.checkBoxDebugTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDebugTime.AutoSize = true;
            this.checkBoxDebugTime.Checked = true;
            this.checkBoxDebugTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDebugTime.Location = new System.Drawing.Point(508, 593);
            this.checkBoxDebugTime.Name = "checkBoxDebugTime";
            this.checkBoxDebugTime.Size = new System.Drawing.Size(50, 17);
            this.checkBoxDebugTime.TabIndex = 22;
            this.checkBoxDebugTime.Text = "Time";
            this.checkBoxDebugTime.UseVisualStyleBackColor = true;
            this.checkBoxDebugTime.Visible = false;
            // 
            // checkBoxDebugReceive
            // 
            this.checkBoxDebugReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDebugReceive.AutoSize = true;
            this.checkBoxDebugReceive.Checked = true;
            this.checkBoxDebugReceive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDebugReceive.Location = new System.Drawing.Point(329, 592);
            this.checkBoxDebugReceive.Name = "checkBoxDebugReceive";
            this.checkBoxDebugReceive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxDebugReceive.TabIndex = 23;
            this.checkBoxDebugReceive.Text = "Receive";
            this.checkBoxDebugReceive.UseVisualStyleBackColor = true;
            this.checkBoxDebugReceive.Visible = false;
            // 
            // checkBoxDebugDate
            // 
            this.checkBoxDebugDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDebugDate.AutoSize = true;
            this.checkBoxDebugDate.Location = new System.Drawing.Point(564, 593);
            this.checkBoxDebugDate.Name = "checkBoxDebugDate";
            this.checkBoxDebugDate.Size = new System.Drawing.Size(50, 17);
            this.checkBoxDebugDate.TabIndex = 24;
            this.checkBoxDebugDate.Text = "Date";
            this.checkBoxDebugDate.UseVisualStyleBackColor = true;
            this.checkBoxDebugDate.Visible = false;
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearLog.BackColor = System.Drawing.Color.Transparent;
            this.buttonClearLog.Location = new System.Drawing.Point(602, 586);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(75, 23);
            this.buttonClearLog.TabIndex = 6;
            this.buttonClearLog.Text = "Clear Log";
            this.buttonClearLog.UseVisualStyleBackColor = false;
            this.buttonClearLog.Visible = false;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            //
            // timerRSSI
            //
            this.timerRSSI.Interval = 1000;
            this.timerRSSI.Tick += new System.EventHandler(this.timerRSSI_Tick);
            //
            // timerUptime
            //
            this.timerUptime.Interval = 1000;
            this.timerUptime.Tick += new System.EventHandler(this.timerUptime_Tick);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReset.Location = new System.Drawing.Point(615, 587);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 8;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            this.buttonReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonReset_MouseUp);
            // 
            // groupBox14
            //
            this.groupBox14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox14.Controls.Add(this.checkBoxRSSI);
            this.groupBox14.Controls.Add(this.labelWiFiSSID);
            this.groupBox14.Controls.Add(this.label122);
            this.groupBox14.Controls.Add(this.labelBasicWiFiRssi);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.labelWiFiBSSID);
            this.groupBox14.Controls.Add(this.labelSimpleBTAddress);
            this.groupBox14.Controls.Add(this.label91);
            this.groupBox14.Controls.Add(this.label88);
            this.groupBox14.Controls.Add(this.labelSimpleBTState);
            this.groupBox14.Controls.Add(this.label85);
            this.groupBox14.Controls.Add(this.label77);
            this.groupBox14.Controls.Add(this.labelSimpleChannel);
            this.groupBox14.Controls.Add(this.labelSimpleWiFiState);
            this.groupBox14.Controls.Add(this.label78);
            this.groupBox14.Location = new System.Drawing.Point(760, 76);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(178, 136);
            this.groupBox14.TabIndex = 31;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Connection Status";

            this.labelWiFiSSID.AutoSize = true;
            this.labelWiFiSSID.Location = new System.Drawing.Point(65, 67);
            this.labelWiFiSSID.Name = "labelWiFiSSID";
            this.labelWiFiSSID.Size = new System.Drawing.Size(11, 13);
            this.labelWiFiSSID.TabIndex = 37;
            this.labelWiFiSSID.Text = "-";
            this.labelWiFiSSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.labelWiFiBSSID.AutoSize = true;
            this.labelWiFiBSSID.Location = new System.Drawing.Point(65, 82);
            this.labelWiFiBSSID.Name = "labelWiFiBSSID";
            this.labelWiFiBSSID.Size = new System.Drawing.Size(11, 13);
            this.labelWiFiBSSID.TabIndex = 33;
            this.labelWiFiBSSID.Text = "-";
            this.labelWiFiBSSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSimpleBTAddress
            // 
            this.labelSimpleBTAddress.AutoSize = true;
            this.labelSimpleBTAddress.Location = new System.Drawing.Point(65, 33);
            this.labelSimpleBTAddress.Name = "labelSimpleBTAddress";
            this.labelSimpleBTAddress.Size = new System.Drawing.Size(11, 13);
            this.labelSimpleBTAddress.TabIndex = 27;
            this.labelSimpleBTAddress.Text = "-";
            this.labelSimpleBTAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(17, 33);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(51, 13);
            this.label91.TabIndex = 26;
            this.label91.Text = "Address:";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSimpleBTState
            // 
            this.labelSimpleBTState.AutoSize = true;
            this.labelSimpleBTState.Location = new System.Drawing.Point(65, 18);
            this.labelSimpleBTState.Name = "labelSimpleBTState";
            this.labelSimpleBTState.Size = new System.Drawing.Size(11, 13);
            this.labelSimpleBTState.TabIndex = 25;
            this.labelSimpleBTState.Text = "-";
            this.labelSimpleBTState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 18);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(61, 13);
            this.label85.TabIndex = 24;
            this.label85.Text = "Bluetooth:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(17, 97);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(53, 13);
            this.label77.TabIndex = 31;
            this.label77.Text = "Channel:";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSimpleChannel
            // 
            this.labelSimpleChannel.AutoSize = true;
            this.labelSimpleChannel.Location = new System.Drawing.Point(65, 97);
            this.labelSimpleChannel.Name = "labelSimpleChannel";
            this.labelSimpleChannel.Size = new System.Drawing.Size(11, 13);
            this.labelSimpleChannel.TabIndex = 30;
            this.labelSimpleChannel.Text = "-";
            this.labelSimpleChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSimpleWiFiState
            // 
            this.labelSimpleWiFiState.AutoSize = true;
            this.labelSimpleWiFiState.Location = new System.Drawing.Point(65, 52);
            this.labelSimpleWiFiState.Name = "labelSimpleWiFiState";
            this.labelSimpleWiFiState.Size = new System.Drawing.Size(11, 13);
            this.labelSimpleWiFiState.TabIndex = 29;
            this.labelSimpleWiFiState.Text = "-";
            this.labelSimpleWiFiState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(31, 52);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(37, 13);
            this.label78.TabIndex = 28;
            this.label78.Text = "Wi-Fi:";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonDataPump
            // 
            this.buttonDataPump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDataPump.BackColor = System.Drawing.Color.Transparent;
            this.buttonDataPump.Location = new System.Drawing.Point(456, 587);
            this.buttonDataPump.Name = "buttonDataPump";
            this.buttonDataPump.Size = new System.Drawing.Size(75, 23);
            this.buttonDataPump.TabIndex = 6;
            this.buttonDataPump.Text = "Data Pump";
            this.buttonDataPump.UseVisualStyleBackColor = false;
            this.buttonDataPump.Click += new System.EventHandler(this.buttonDataPump_Click);
            // 
            // pictureBoxLogo
            //
            this.pictureBoxLogo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLogo.Image = global::welranix.s_center.Properties.Resources.WelranixLogo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(801, 12);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(85, 32);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.TabIndex = 17;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBox1_Click);
            //
            // timerProductionWiFiStats
            //
            this.timerProductionWiFiStats.Interval = 1000;
            this.timerProductionWiFiStats.Tick += new System.EventHandler(this.timerProductionWiFiStats_Tick);
            //
            // buttonChangeBaud
            //
            this.buttonChangeBaud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonChangeBaud.Location = new System.Drawing.Point(537, 587);
            this.buttonChangeBaud.Name = "buttonChangeBaud";
            this.buttonChangeBaud.Size = new System.Drawing.Size(70, 23);
            this.buttonChangeBaud.TabIndex = 7;
            this.buttonChangeBaud.Text = "3 Mbps";
            this.buttonChangeBaud.UseVisualStyleBackColor = true;
            this.buttonChangeBaud.Click += new System.EventHandler(this.buttonChangeBaud_Click);
            // 
            // groupBoxNetworkStatus
            //
            this.groupBoxNetworkStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxNetworkStatus.Controls.Add(this.networkStatusControl);
            this.groupBoxNetworkStatus.Controls.Add(this.aclConnectionControl);
            this.groupBoxNetworkStatus.Controls.Add(this.comboBoxNetworkStatus);
            this.groupBoxNetworkStatus.Location = new System.Drawing.Point(760, 218);
            this.groupBoxNetworkStatus.Name = "groupBoxNetworkStatus";
            this.groupBoxNetworkStatus.Size = new System.Drawing.Size(178, 146);
            this.groupBoxNetworkStatus.TabIndex = 32;
            this.groupBoxNetworkStatus.TabStop = false;
            this.groupBoxNetworkStatus.Text = "Network Status";
            //
            // networkStatusControl
            //
            this.networkStatusControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.networkStatusControl.Location = new System.Drawing.Point(6, 48);
            this.networkStatusControl.Name = "networkStatusControl";
            this.networkStatusControl.NetworkStatus = null;
            this.networkStatusControl.Size = new System.Drawing.Size(166, 92);
            this.networkStatusControl.TabIndex = 0;
            this.networkStatusControl.AddressClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.networkStatusControl_AddressClick);
            this.networkStatusControl.GatewayClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.networkStatusControl_GatewayClick);
            //
            // aclConnectionControl
            //
            this.aclConnectionControl.AclConnection = null;
            this.aclConnectionControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.aclConnectionControl.Location = new System.Drawing.Point(6, 48);
            this.aclConnectionControl.Name = "aclConnectionControl";
            this.aclConnectionControl.Size = new System.Drawing.Size(166, 95);
            this.aclConnectionControl.TabIndex = 1;
            this.aclConnectionControl.Visible = false;
            //
            // comboBoxNetworkStatus
            //
            this.comboBoxNetworkStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetworkStatus.FormattingEnabled = true;
            this.comboBoxNetworkStatus.Location = new System.Drawing.Point(6, 21);
            this.comboBoxNetworkStatus.Name = "comboBoxNetworkStatus";
            this.comboBoxNetworkStatus.Size = new System.Drawing.Size(166, 21);
            this.comboBoxNetworkStatus.TabIndex = 0;
            this.comboBoxNetworkStatus.SelectedIndexChanged += new System.EventHandler(this.comboBoxNetworkStatus_SelectedIndexChanged);
            //
            // timerStatusbar
            //
            this.timerStatusbar.Interval = 350;
            this.timerStatusbar.Tick += new System.EventHandler(this.timerStatusbar_Tick);
            //
            // pictureBoxModuleFootprint
            //
            this.pictureBoxModuleFootprint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxModuleFootprint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxModuleFootprint.Location = new System.Drawing.Point(765, 483);
            this.pictureBoxModuleFootprint.Name = "pictureBoxModuleFootprint";
            this.pictureBoxModuleFootprint.Size = new System.Drawing.Size(168, 75);
            this.pictureBoxModuleFootprint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxModuleFootprint.TabIndex = 39;
            this.pictureBoxModuleFootprint.TabStop = false;
            this.pictureBoxModuleFootprint.Click += new System.EventHandler(this.pictureBoxModuleFootprint_Click);
            //
            // linkLabel
            //
            this.linkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.linkLabel.AutoSize = true;
            this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel.LinkColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.linkLabel.Location = new System.Drawing.Point(765, 561);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(109, 13);
            this.linkLabel.TabIndex = 40;
            this.linkLabel.TabStop = true;
            this.linkLabel.Tag = "https://www.welranix.com/en/product-resources/2543";
            this.linkLabel.Text = "series at welranix.com";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            //
            // timerGattServerTimer
            //
            this.timerGattServerTimer.Interval = 1000;
            this.timerGattServerTimer.Tick += new System.EventHandler(this.timerGattServerTimer_Tick);
            //
            // checkBoxDataOverAt
            //
            this.checkBoxDataOverAt.AutoSize = true;
            this.checkBoxDataOverAt.Location = new System.Drawing.Point(407, 184);
            this.checkBoxDataOverAt.Name = "checkBoxDataOverAt";
            this.checkBoxDataOverAt.Size = new System.Drawing.Size(203, 17);
            this.checkBoxDataOverAt.TabIndex = 18;
            this.checkBoxDataOverAt.Text = "Send data over AT to selected peer";
            this.checkBoxDataOverAt.UseVisualStyleBackColor = true;
            this.checkBoxDataOverAt.Visible = false;
            // 
            // FormMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.ClientSize = new System.Drawing.Size(944, 640);
            this.Controls.Add(this.buttonDisableFlowStore);
            this.Controls.Add(this.buttonEDM);
            this.Controls.Add(this.buttonChangeBaud);
            this.Controls.Add(this.buttonPPPMode);
            this.Controls.Add(this.buttonEnableGUI);
            this.Controls.Add(this.buttonDefaultConfiguration);
            this.Controls.Add(this.buttonDataPump);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.checkBoxDebugTime);
            this.Controls.Add(this.buttonFactoryConfiguration);
            this.Controls.Add(this.buttonStoreConfiguration);
            this.Controls.Add(this.groupBoxNetworkStatus);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.buttonDataMode);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.buttonFlashDevice);
            this.Controls.Add(this.checkBoxDebugDate);
            this.Controls.Add(this.checkBoxDebugAutoScroll);
            this.Controls.Add(this.tabControlProduct);
            this.Controls.Add(this.tabControlView);
            this.Controls.Add(this.statusBarMain);
            this.Controls.Add(this.buttonReadAll);
            this.Controls.Add(this.buttonWriteAll);
            this.Controls.Add(this.buttonAtMode);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.checkBoxDebugReceive);
            this.Controls.Add(this.checkBoxDebugLineFeed);
            this.Controls.Add(this.checkBoxDataModeReset);
            this.Controls.Add(this.buttonClearLog);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.pictureBoxModuleFootprint);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenuFile;
            this.Name = "FormMain";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "s-center";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.contextMenuStripOpenPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelBdAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelUpTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuAtMode.ResumeLayout(false);
            this.contextMenuStripNameRequest.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBoxWlanEap.ResumeLayout(false);
            this.groupBoxWlanEap.PerformLayout();
            this.groupBoxBasicServer.ResumeLayout(false);
            this.groupBoxAdvertiseData.ResumeLayout(false);
            this.groupBoxAdvertiseData.PerformLayout();
            this.tabPageBasicWEA.ResumeLayout(false);
            this.tabPageBasicWEA.PerformLayout();
            this.groupBoxBridgeNetwork.ResumeLayout(false);
            this.groupBoxBridgeNetwork.PerformLayout();
            this.groupBoxBridgeLayer3.ResumeLayout(false);
            this.groupBoxBridgeLayer3.PerformLayout();
            this.groupBoxBridgeLayer2.ResumeLayout(false);
            this.groupBoxBridgeLayer2.PerformLayout();
            this.tabControlView.ResumeLayout(false);
            this.tabPageConsole.ResumeLayout(false);
            this.tabPageConsole.PerformLayout();
            this.tabPageDebug.ResumeLayout(false);
            this.tabControlProduct.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tabControlBasicConnect.ResumeLayout(false);
            this.tabPageSimpleBluetooth.ResumeLayout(false);
            this.tabPageSimpleBluetooth.PerformLayout();
            this.tabPageSimpleBluetoothLE.ResumeLayout(false);
            this.tabPageSimpleBluetoothLE.PerformLayout();
            this.tabPageSimpleWiFiStation.ResumeLayout(false);
            this.tabPageSimpleWiFiStation.PerformLayout();
            this.tabPageBasicWiFiAccessPoint.ResumeLayout(false);
            this.tabPageBasicWiFiAccessPoint.PerformLayout();
            this.tabPageBasicConnection.ResumeLayout(false);
            this.tabPageBasicConnection.PerformLayout();
            this.tabPageBasicPpp.ResumeLayout(false);
            this.tabPageBasicPpp.PerformLayout();
            this.tabPageBinds.ResumeLayout(false);
            this.groupBoxBasicFind.ResumeLayout(false);
            this.tabPageIoT.ResumeLayout(false);
            this.tabControlIoT.ResumeLayout(false);
            this.tabPageIoTMqtt.ResumeLayout(false);
            this.tabPageIoTHttp.ResumeLayout(false);
            this.tabPageIoTHttp.PerformLayout();
            this.tabPageAoA.ResumeLayout(false);
            this.tabPageAoA.PerformLayout();
            this.groupBoxAoASettings.ResumeLayout(false);
            this.groupBoxAoASettings.PerformLayout();
            this.tabPageBluetooth.ResumeLayout(false);
            this.tabControlCmdBluetooth.ResumeLayout(false);
            this.tabPageBasicSettings.ResumeLayout(false);
            this.tabPageBasicSettings.PerformLayout();
            this.groupBoxBasicSettingsLe.ResumeLayout(false);
            this.groupBoxBasicSettingsLe.PerformLayout();
            this.groupBoxBasicSettingsCod.ResumeLayout(false);
            this.groupBoxBasicSettingsCod.PerformLayout();
            this.groupBoxBasicSettingsLocalName.ResumeLayout(false);
            this.groupBoxBasicSettingsLocalName.PerformLayout();
            this.groupBoxBasicSettingsConnectable.ResumeLayout(false);
            this.groupBoxBasicSettingsDiscoverable.ResumeLayout(false);
            this.groupBoxBasicSettingsPairable.ResumeLayout(false);
            this.groupBoxMSPolicy.ResumeLayout(false);
            this.tabPageSecurity.ResumeLayout(false);
            this.tabPageSecurity.PerformLayout();
            this.groupBoxSecurityType.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxBTLK.ResumeLayout(false);
            this.groupBoxBTLK.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBoxUnbond.ResumeLayout(false);
            this.groupBoxUnbond.PerformLayout();
            this.groupBoxReadBondedDevices.ResumeLayout(false);
            this.groupBoxBond.ResumeLayout(false);
            this.groupBoxBond.PerformLayout();
            this.groupBoxPin.ResumeLayout(false);
            this.groupBoxPin.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.tabPageBluetoothClassicConfig.ResumeLayout(false);
            this.tabPageSreg.ResumeLayout(false);
            this.tabPageBLE.ResumeLayout(false);
            this.tabPageBLE.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageLeDis.ResumeLayout(false);
            this.groupBoxDis.ResumeLayout(false);
            this.groupBoxDis.PerformLayout();
            this.tabPageGATTClient.ResumeLayout(false);
            this.tabPageGATTClient.PerformLayout();
            this.tabPageGATTServer.ResumeLayout(false);
            this.tabPageGATTServer.PerformLayout();
            this.tabPageWLAN.ResumeLayout(false);
            this.tabControlCmdWLAN.ResumeLayout(false);
            this.tabPageWlanLink.ResumeLayout(false);
            this.tabPageWlanLink.PerformLayout();
            this.groupBoxWlanEapTlsCertificate.ResumeLayout(false);
            this.groupBoxWlanEapTlsCertificate.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBoxWlanActiveKey.ResumeLayout(false);
            this.groupBoxWlanActiveKey.PerformLayout();
            this.groupBoxWlanSSID.ResumeLayout(false);
            this.groupBoxWlanSSID.PerformLayout();
            this.tabPageWlanAccessPoint.ResumeLayout(false);
            this.tabPageWlanAccessPoint.PerformLayout();
            this.groupBoxApRates.ResumeLayout(false);
            this.groupBoxApRates.PerformLayout();
            this.groupBoxWiFiApList.ResumeLayout(false);
            this.groupBoxWiFiApList.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBoxWiFiAPAuthentication.ResumeLayout(false);
            this.groupBoxWiFiAPAuthentication.PerformLayout();
            this.groupBoxWiFiAPConnection.ResumeLayout(false);
            this.groupBoxWiFiAPConnection.PerformLayout();
            this.tabPageWlanSecurity.ResumeLayout(false);
            this.tabPageWlanNetwork.ResumeLayout(false);
            this.groupBoxWlanChannelList.ResumeLayout(false);
            this.groupBoxWlanChannelList.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPageVsie.ResumeLayout(false);
            this.groupBoxVsieScan.ResumeLayout(false);
            this.groupBoxVsieScan.PerformLayout();
            this.groupBoxVsie.ResumeLayout(false);
            this.groupBoxVsie.PerformLayout();
            this.tabPageAdvancedConnections.ResumeLayout(false);
            this.tabControlAdvancedConnections.ResumeLayout(false);
            this.tabPageClient.ResumeLayout(false);
            this.tabPageClient.PerformLayout();
            this.groupBoxAddressConflictDetection.ResumeLayout(false);
            this.groupBoxAddressConflictDetection.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPageBasicPan.ResumeLayout(false);
            this.tabPageBasicPan.PerformLayout();
            this.groupBoxPanConnections.ResumeLayout(false);
            this.groupBoxPanConnections.PerformLayout();
            this.groupBoxPanNetwork.ResumeLayout(false);
            this.groupBoxPanNetwork.PerformLayout();
            this.groupBoxPanConnection.ResumeLayout(false);
            this.groupBoxPanConnection.PerformLayout();
            this.groupBoxPanAction.ResumeLayout(false);
            this.tabPageEthernet.ResumeLayout(false);
            this.tabPageEthernet.PerformLayout();
            this.groupBoxEthernetSettings.ResumeLayout(false);
            this.groupBoxEthernetSettings.PerformLayout();
            this.groupBoxEthernetNetwork.ResumeLayout(false);
            this.groupBoxEthernetNetwork.PerformLayout();
            this.tabPageNFC.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPageCommon.ResumeLayout(false);
            this.tabControlCommon.ResumeLayout(false);
            this.tabPageMisc.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxDSR.ResumeLayout(false);
            this.groupBoxDSR.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxWatchdog.ResumeLayout(false);
            this.groupBoxWatchdog.PerformLayout();
            this.tabPageSerial.ResumeLayout(false);
            this.groupBoxSerialDTR.ResumeLayout(false);
            this.groupBoxSerialDSR.ResumeLayout(false);
            this.groupBoxSerialDSR.PerformLayout();
            this.groupBoxBS.ResumeLayout(false);
            this.groupBoxBS.PerformLayout();
            this.groupBoxLF.ResumeLayout(false);
            this.groupBoxLF.PerformLayout();
            this.groupBoxCR.ResumeLayout(false);
            this.groupBoxCR.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPageConfiguration.ResumeLayout(false);
            this.tabPageGPIO.ResumeLayout(false);
            this.tabPageGPIO.PerformLayout();
            this.groupBoxSecondUart.ResumeLayout(false);
            this.groupBoxGpioPins.ResumeLayout(false);
            this.tabPageWlanFileStorage.ResumeLayout(false);
            this.groupBoxWlanFileSystemList.ResumeLayout(false);
            this.groupBoxFileStorageFileManipulation.ResumeLayout(false);
            this.groupBoxFileStorageFileManipulation.PerformLayout();
            this.tabPageTime.ResumeLayout(false);
            this.groupBoxTime.ResumeLayout(false);
            this.tabPageOptimization.ResumeLayout(false);
            this.tabPageOptimization.PerformLayout();
            this.groupBoxSleep.ResumeLayout(false);
            this.groupBoxSleep.PerformLayout();
            this.groupBoxPower.ResumeLayout(false);
            this.groupBoxPower.PerformLayout();
            this.groupBoxUrlValues.ResumeLayout(false);
            this.groupBoxUrlValues.PerformLayout();
            this.groupBoxBluetoothMasterSlaveRole.ResumeLayout(false);
            this.groupBoxBluetoothMasterSlaveRole.PerformLayout();
            this.groupBoxServerDeviceId.ResumeLayout(false);
            this.groupBoxServerDeviceId.PerformLayout();
            this.tabPageUser.ResumeLayout(false);
            this.groupBoxUserDefined.ResumeLayout(false);
            this.groupBoxUserDefined.PerformLayout();
            this.tabPageProduction.ResumeLayout(false);
            this.tabPageProduction.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageProductionWiFi.ResumeLayout(false);
            this.groupBoxProductionWiFi.ResumeLayout(false);
            this.groupBoxProductionWiFi.PerformLayout();
            this.groupBoxProductionBluetooth.ResumeLayout(false);
            this.groupBoxProductionBluetooth.PerformLayout();
            this.tabPageProductionBluetooth.ResumeLayout(false);
            this.tabPageProductionBluetooth.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxNetworkStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModuleFootprint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
