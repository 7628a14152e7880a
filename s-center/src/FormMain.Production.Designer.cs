using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain : System.Windows.Forms.Form, ICommandable
    {
		private void InitializeComponentPart9()
		{
            buttonTimeSet.TabIndex = 1;
            buttonTimeSet.Text = "Set";
            buttonTimeSet.UseVisualStyleBackColor = true;
            buttonTimeSet.Click += new System.EventHandler(this.buttonTimeSet_Click);
            groupBoxTime.Controls.Add(timeManagementControl);
            groupBoxTime.Location = new System.Drawing.Point(3, 3);
            groupBoxTime.Name = "groupBoxTime";
            groupBoxTime.Size = new System.Drawing.Size(232, 228);
            groupBoxTime.TabIndex = 0;
            groupBoxTime.TabStop = false;
            groupBoxTime.Text = "Time Management";
            timeManagementControl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            timeManagementControl.Location = new System.Drawing.Point(6, 21);
            timeManagementControl.ModuleTime = null;
            timeManagementControl.Name = "timeManagementControl";
            timeManagementControl.Size = new System.Drawing.Size(220, 152);
            timeManagementControl.TabIndex = 0;
            tabPageNFC.BackColor = System.Drawing.SystemColors.Control;
            tabPageNFC.Controls.Add(groupBox17);
            tabPageNFC.Controls.Add(groupBox16);
            tabPageNFC.Controls.Add(buttonNFGSet);
            tabPageNFC.Controls.Add(buttonNFCGet);
            tabPageNFC.Controls.Add(buttonNFCClear);
            tabPageNFC.Location = new System.Drawing.Point(4, 22);
            tabPageNFC.Name = "tabPageNFC";
            tabPageNFC.Padding = new Padding(3);
            tabPageNFC.Size = new System.Drawing.Size(742, 250);
            tabPageNFC.TabIndex = 19;
            tabPageNFC.Text = "NFC";
            groupBox17.Controls.Add(textBoxNfcApplink);
            groupBox17.Controls.Add(textBoxNfcUrl);
            groupBox17.Controls.Add(radioButtonNfcUriDisabled);
            groupBox17.Controls.Add(radioButtonNfcUriApplink);
            groupBox17.Controls.Add(radioButtonNfcUriUrl);
            groupBox17.Location = new System.Drawing.Point(201, 20);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(387, 92);
            groupBox17.TabIndex = 16;
            groupBox17.TabStop = false;
            groupBox17.Text = "NFC URI tag content (AT+UNFCURI)";
            textBoxNfcApplink.Location = new System.Drawing.Point(136, 63);
            textBoxNfcApplink.Name = "textBoxNfcApplink";
            textBoxNfcApplink.Size = new System.Drawing.Size(238, 22);
            textBoxNfcApplink.TabIndex = 4;
            textBoxNfcApplink.Text = "com.google.android.calendar";
            textBoxNfcUrl.Location = new System.Drawing.Point(136, 37);
            textBoxNfcUrl.Name = "textBoxNfcUrl";
            textBoxNfcUrl.Size = new System.Drawing.Size(238, 22);
            textBoxNfcUrl.TabIndex = 3;
            textBoxNfcUrl.Text = "https://www.vendor.example";
            radioButtonNfcUriDisabled.AutoSize = true;
            radioButtonNfcUriDisabled.Checked = true;
            radioButtonNfcUriDisabled.Location = new System.Drawing.Point(6, 18);
            radioButtonNfcUriDisabled.Name = "radioButtonNfcUriDisabled";
            radioButtonNfcUriDisabled.Size = new System.Drawing.Size(128, 17);
            radioButtonNfcUriDisabled.TabIndex = 2;
            radioButtonNfcUriDisabled.TabStop = true;
            radioButtonNfcUriDisabled.Text = "0: Disabled (default)";
            radioButtonNfcUriDisabled.UseVisualStyleBackColor = true;
            radioButtonNfcUriApplink.AutoSize = true;
            radioButtonNfcUriApplink.Location = new System.Drawing.Point(6, 64);
            radioButtonNfcUriApplink.Name = "radioButtonNfcUriApplink";
            radioButtonNfcUriApplink.Size = new System.Drawing.Size(120, 17);
            radioButtonNfcUriApplink.TabIndex = 1;
            radioButtonNfcUriApplink.Text = "2: Application Link";
            radioButtonNfcUriApplink.UseVisualStyleBackColor = true;
            radioButtonNfcUriUrl.AutoSize = true;
            radioButtonNfcUriUrl.Location = new System.Drawing.Point(6, 41);
            radioButtonNfcUriUrl.Name = "radioButtonNfcUriUrl";
            radioButtonNfcUriUrl.Size = new System.Drawing.Size(57, 17);
            radioButtonNfcUriUrl.TabIndex = 0;
            radioButtonNfcUriUrl.Text = "1: URL";
            radioButtonNfcUriUrl.UseVisualStyleBackColor = true;
            groupBox16.Controls.Add(radioButtonNfcDisabled);
            groupBox16.Controls.Add(radioButtonNfcUri);
            groupBox16.Controls.Add(radioButtonNfcOOB);
            groupBox16.Location = new System.Drawing.Point(11, 20);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(174, 92);
            groupBox16.TabIndex = 15;
            groupBox16.TabStop = false;
            groupBox16.Text = "NFC Enable (AT+UNFCEN)";
            radioButtonNfcDisabled.AutoSize = true;
            radioButtonNfcDisabled.Checked = true;
            radioButtonNfcDisabled.Location = new System.Drawing.Point(6, 18);
            radioButtonNfcDisabled.Name = "radioButtonNfcDisabled";
            radioButtonNfcDisabled.Size = new System.Drawing.Size(128, 17);
            radioButtonNfcDisabled.TabIndex = 2;
            radioButtonNfcDisabled.TabStop = true;
            radioButtonNfcDisabled.Text = "0: Disabled (default)";
            radioButtonNfcDisabled.UseVisualStyleBackColor = true;
            radioButtonNfcUri.AutoSize = true;
            radioButtonNfcUri.Location = new System.Drawing.Point(6, 64);
            radioButtonNfcUri.Name = "radioButtonNfcUri";
            radioButtonNfcUri.Size = new System.Drawing.Size(55, 17);
            radioButtonNfcUri.TabIndex = 1;
            radioButtonNfcUri.Text = "2: URI";
            radioButtonNfcUri.UseVisualStyleBackColor = true;
            radioButtonNfcOOB.AutoSize = true;
            radioButtonNfcOOB.Location = new System.Drawing.Point(6, 41);
            radioButtonNfcOOB.Name = "radioButtonNfcOOB";
            radioButtonNfcOOB.Size = new System.Drawing.Size(144, 17);
            radioButtonNfcOOB.TabIndex = 0;
            radioButtonNfcOOB.Text = "1: NFC initiated pairing";
            radioButtonNfcOOB.UseVisualStyleBackColor = true;
            buttonNFGSet.Location = new System.Drawing.Point(653, 219);
            buttonNFGSet.Name = "buttonNFGSet";
            buttonNFGSet.Size = new System.Drawing.Size(75, 23);
            buttonNFGSet.TabIndex = 5;
            buttonNFGSet.Text = "Set";
            buttonNFGSet.Click += new System.EventHandler(this.buttonNFGSet_Click);
            buttonNFCGet.Location = new System.Drawing.Point(572, 219);
            buttonNFCGet.Name = "buttonNFCGet";
            buttonNFCGet.Size = new System.Drawing.Size(75, 23);
            buttonNFCGet.TabIndex = 4;
            buttonNFCGet.Text = "Get";
            buttonNFCGet.Click += new System.EventHandler(this.buttonNFCGet_Click);
            buttonNFCClear.Location = new System.Drawing.Point(491, 219);
            buttonNFCClear.Name = "buttonNFCClear";
            buttonNFCClear.Size = new System.Drawing.Size(75, 23);
            buttonNFCClear.TabIndex = 3;
            buttonNFCClear.Text = "Clear";
            buttonNFCClear.Click += new System.EventHandler(this.buttonNFCClear_Click);
            tabPageOptimization.BackColor = System.Drawing.SystemColors.Control;
            tabPageOptimization.Controls.Add(groupBoxSleep);
            tabPageOptimization.Controls.Add(groupBoxPower);
            tabPageOptimization.Controls.Add(groupBoxUrlValues);
            tabPageOptimization.Controls.Add(checkBoxBluetoothResetConnectionTest);
            tabPageOptimization.Controls.Add(groupBoxBluetoothMasterSlaveRole);
            tabPageOptimization.Controls.Add(groupBoxServerDeviceId);
            tabPageOptimization.Controls.Add(labelTestFailed);
            tabPageOptimization.Controls.Add(labelTestOK);
            tabPageOptimization.Controls.Add(checkBoxRSSISound);
            tabPageOptimization.Controls.Add(checkBoxWiFiPeerTest);
            tabPageOptimization.Controls.Add(checkBoxBluetoothLEConnectionTest);
            tabPageOptimization.Controls.Add(checkBoxBluetoothConnectionTest);
            tabPageOptimization.Controls.Add(checkBoxWiFiActivateTest);
            tabPageOptimization.Controls.Add(buttonRSSI);
            tabPageOptimization.Controls.Add(buttonOptWrite);
            tabPageOptimization.Controls.Add(buttonOptRead);
            tabPageOptimization.Controls.Add(buttonOptClear);
            tabPageOptimization.Location = new System.Drawing.Point(4, 22);
            tabPageOptimization.Name = "tabPageOptimization";
            tabPageOptimization.Size = new System.Drawing.Size(742, 250);
            tabPageOptimization.TabIndex = 11;
            tabPageOptimization.Text = "Miscellaneous ";
            groupBoxSleep.Controls.Add(comboBoxStopLowHigh);
            groupBoxSleep.Controls.Add(comboBoxStopPin);
            groupBoxSleep.Controls.Add(textBoxStopTimeout);
            groupBoxSleep.Controls.Add(buttonEnterStop);
            groupBoxSleep.Controls.Add(comboBoxStopMode);
            groupBoxSleep.Location = new System.Drawing.Point(262, 199);
            groupBoxSleep.Name = "groupBoxSleep";
            groupBoxSleep.Size = new System.Drawing.Size(223, 48);
            groupBoxSleep.TabIndex = 55;
            groupBoxSleep.TabStop = false;
            groupBoxSleep.Text = "Enter Stop Mode (no Get/Set)";
            comboBoxStopLowHigh.FormattingEnabled = true;
            comboBoxStopLowHigh.Items.AddRange(new object[] {
            "Low",
            "High"});
            comboBoxStopLowHigh.Location = new System.Drawing.Point(122, 21);
            comboBoxStopLowHigh.Name = "comboBoxStopLowHigh";
            comboBoxStopLowHigh.Size = new System.Drawing.Size(47, 21);
            comboBoxStopLowHigh.TabIndex = 4;
            comboBoxStopLowHigh.Text = "Low";
            comboBoxStopLowHigh.Visible = false;
            comboBoxStopPin.FormattingEnabled = true;
            comboBoxStopPin.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "18",
            "31",
            "34",
            "35"});
            comboBoxStopPin.Location = new System.Drawing.Point(81, 21);
            comboBoxStopPin.Name = "comboBoxStopPin";
            comboBoxStopPin.Size = new System.Drawing.Size(35, 21);
            comboBoxStopPin.TabIndex = 3;
            comboBoxStopPin.Text = "2";
            comboBoxStopPin.Visible = false;
            textBoxStopTimeout.Location = new System.Drawing.Point(81, 21);
            textBoxStopTimeout.Name = "textBoxStopTimeout";
            textBoxStopTimeout.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            textBoxStopTimeout.PlaceholderText = "Timeout in ms";
            textBoxStopTimeout.Size = new System.Drawing.Size(88, 22);
            textBoxStopTimeout.TabIndex = 2;
            buttonEnterStop.Location = new System.Drawing.Point(175, 21);
            buttonEnterStop.Name = "buttonEnterStop";
            buttonEnterStop.Size = new System.Drawing.Size(42, 23);
            buttonEnterStop.TabIndex = 1;
            buttonEnterStop.Text = "Stop";
            buttonEnterStop.UseVisualStyleBackColor = true;
            buttonEnterStop.Click += new System.EventHandler(this.buttonEnterStop_Click);
            comboBoxStopMode.FormattingEnabled = true;
            comboBoxStopMode.Items.AddRange(new object[] {
            "Timeout",
            "Pin"});
            comboBoxStopMode.Location = new System.Drawing.Point(6, 21);
            comboBoxStopMode.Name = "comboBoxStopMode";
            comboBoxStopMode.Size = new System.Drawing.Size(69, 21);
            comboBoxStopMode.TabIndex = 0;
            comboBoxStopMode.Text = "Timeout";
            comboBoxStopMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxStopMode_SelectedIndexChanged);
            groupBoxPower.Controls.Add(labelLpoDetected);
            groupBoxPower.Controls.Add(checkBoxPowerRegulator);
            groupBoxPower.Controls.Add(comboBoxMaxCpu);
            groupBoxPower.Controls.Add(labelMaxCpu);
            groupBoxPower.Controls.Add(comboBoxMinCpu);
            groupBoxPower.Controls.Add(label4);
            groupBoxPower.Location = new System.Drawing.Point(491, 117);
            groupBoxPower.Name = "groupBoxPower";
            groupBoxPower.Size = new System.Drawing.Size(244, 96);
            groupBoxPower.TabIndex = 54;
            groupBoxPower.TabStop = false;
            groupBoxPower.Text = "Power Management";
            labelLpoDetected.AutoSize = true;
            labelLpoDetected.Location = new System.Drawing.Point(150, 49);
            labelLpoDetected.Name = "labelLpoDetected";
            labelLpoDetected.Size = new System.Drawing.Size(0, 13);
            labelLpoDetected.TabIndex = 5;
            checkBoxPowerRegulator.AutoSize = true;
            checkBoxPowerRegulator.Location = new System.Drawing.Point(8, 48);
            checkBoxPowerRegulator.Name = "checkBoxPowerRegulator";
            checkBoxPowerRegulator.Size = new System.Drawing.Size(136, 17);
            checkBoxPowerRegulator.TabIndex = 4;
            checkBoxPowerRegulator.Text = "Use DC/DC Regulator";
            checkBoxPowerRegulator.UseVisualStyleBackColor = true;
            comboBoxMaxCpu.FormattingEnabled = true;
            comboBoxMaxCpu.Items.AddRange(new object[] {
            "80",
            "160",
            "240"});
            comboBoxMaxCpu.Location = new System.Drawing.Point(175, 21);
            comboBoxMaxCpu.Name = "comboBoxMaxCpu";
            comboBoxMaxCpu.Size = new System.Drawing.Size(48, 21);
            comboBoxMaxCpu.TabIndex = 3;
            comboBoxMaxCpu.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxCpu_SelectedIndexChanged);
            labelMaxCpu.AutoSize = true;
            labelMaxCpu.Location = new System.Drawing.Point(117, 24);
            labelMaxCpu.Name = "labelMaxCpu";
            labelMaxCpu.Size = new System.Drawing.Size(52, 13);
            labelMaxCpu.TabIndex = 2;
            labelMaxCpu.Text = "CPU Max";
            comboBoxMinCpu.FormattingEnabled = true;
            comboBoxMinCpu.Items.AddRange(new object[] {
            "10",
            "40",
            "80",
            "160",
            "240"});
            comboBoxMinCpu.Location = new System.Drawing.Point(63, 21);
            comboBoxMinCpu.Name = "comboBoxMinCpu";
            comboBoxMinCpu.Size = new System.Drawing.Size(48, 21);
            comboBoxMinCpu.TabIndex = 1;
            comboBoxMinCpu.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinCpu_SelectedIndexChanged);
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(51, 13);
            label4.TabIndex = 0;
            label4.Text = "CPU Min";
            groupBoxUrlValues.Controls.Add(comboBoxUrlValueId);
            groupBoxUrlValues.Controls.Add(textBoxUrlValue);
            groupBoxUrlValues.Location = new System.Drawing.Point(262, 3);
            groupBoxUrlValues.Name = "groupBoxUrlValues";
            groupBoxUrlValues.Size = new System.Drawing.Size(223, 190);
            groupBoxUrlValues.TabIndex = 52;
            groupBoxUrlValues.TabStop = false;
            groupBoxUrlValues.Text = "URL Values";
            comboBoxUrlValueId.FormattingEnabled = true;
            comboBoxUrlValueId.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            comboBoxUrlValueId.Location = new System.Drawing.Point(6, 21);
            comboBoxUrlValueId.Name = "comboBoxUrlValueId";
            comboBoxUrlValueId.Size = new System.Drawing.Size(211, 21);
            comboBoxUrlValueId.TabIndex = 1;
            comboBoxUrlValueId.SelectedIndexChanged += new System.EventHandler(this.comboBoxUrlValueId_SelectedIndexChanged);
            textBoxUrlValue.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            textBoxUrlValue.Location = new System.Drawing.Point(6, 48);
            textBoxUrlValue.Multiline = true;
            textBoxUrlValue.Name = "textBoxUrlValue";
            textBoxUrlValue.Size = new System.Drawing.Size(211, 136);
            textBoxUrlValue.TabIndex = 0;
            checkBoxBluetoothResetConnectionTest.AutoSize = true;
            checkBoxBluetoothResetConnectionTest.Location = new System.Drawing.Point(12, 155);
            checkBoxBluetoothResetConnectionTest.Name = "checkBoxBluetoothResetConnectionTest";
            checkBoxBluetoothResetConnectionTest.Size = new System.Drawing.Size(154, 17);
            checkBoxBluetoothResetConnectionTest.TabIndex = 51;
            checkBoxBluetoothResetConnectionTest.TabStop = false;
            checkBoxBluetoothResetConnectionTest.Text = "Bluetooth Reset Connect";
            checkBoxBluetoothResetConnectionTest.UseVisualStyleBackColor = true;
            checkBoxBluetoothResetConnectionTest.Visible = false;
            groupBoxBluetoothMasterSlaveRole.Controls.Add(buttonBluetoothMasterSlaveRole);
            groupBoxBluetoothMasterSlaveRole.Controls.Add(labelBluetoothMasterSlaveRole);
            groupBoxBluetoothMasterSlaveRole.Controls.Add(labelBluetoothRoleAddress);
            groupBoxBluetoothMasterSlaveRole.Controls.Add(textBoxBluetoothMasterSlaveRole);
            groupBoxBluetoothMasterSlaveRole.Location = new System.Drawing.Point(3, 3);
            groupBoxBluetoothMasterSlaveRole.Name = "groupBoxBluetoothMasterSlaveRole";
            groupBoxBluetoothMasterSlaveRole.Size = new System.Drawing.Size(253, 83);
            groupBoxBluetoothMasterSlaveRole.TabIndex = 8;
            groupBoxBluetoothMasterSlaveRole.TabStop = false;
            groupBoxBluetoothMasterSlaveRole.Text = "Bluetooth Master Slave Role (AT+UBTMSR)";
            buttonBluetoothMasterSlaveRole.Location = new System.Drawing.Point(61, 52);
            buttonBluetoothMasterSlaveRole.Name = "buttonBluetoothMasterSlaveRole";
            buttonBluetoothMasterSlaveRole.Size = new System.Drawing.Size(82, 23);
            buttonBluetoothMasterSlaveRole.TabIndex = 9;
            buttonBluetoothMasterSlaveRole.Text = "Check Role";
            buttonBluetoothMasterSlaveRole.UseVisualStyleBackColor = true;
            buttonBluetoothMasterSlaveRole.Click += new System.EventHandler(this.buttonBluetoothMasterSlaveRole_Click);
            labelBluetoothMasterSlaveRole.AutoSize = true;
            labelBluetoothMasterSlaveRole.Location = new System.Drawing.Point(149, 57);
            labelBluetoothMasterSlaveRole.Name = "labelBluetoothMasterSlaveRole";
            labelBluetoothMasterSlaveRole.Size = new System.Drawing.Size(52, 13);
            labelBluetoothMasterSlaveRole.TabIndex = 5;
            labelBluetoothMasterSlaveRole.Text = "Role N/A";
            labelBluetoothRoleAddress.AutoSize = true;
            labelBluetoothRoleAddress.Location = new System.Drawing.Point(7, 30);
            labelBluetoothRoleAddress.Name = "labelBluetoothRoleAddress";
            labelBluetoothRoleAddress.Size = new System.Drawing.Size(48, 13);
            labelBluetoothRoleAddress.TabIndex = 4;
            labelBluetoothRoleAddress.Text = "Address";
            textBoxBluetoothMasterSlaveRole.Location = new System.Drawing.Point(61, 27);
            textBoxBluetoothMasterSlaveRole.Name = "textBoxBluetoothMasterSlaveRole";
            textBoxBluetoothMasterSlaveRole.Size = new System.Drawing.Size(140, 22);
            textBoxBluetoothMasterSlaveRole.TabIndex = 3;
            groupBoxServerDeviceId.Controls.Add(radioButtonDeviceIdTypeUsb);
            groupBoxServerDeviceId.Controls.Add(radioButtonDeviceIdTypeBt);
            groupBoxServerDeviceId.Controls.Add(label74);
            groupBoxServerDeviceId.Controls.Add(label76);
            groupBoxServerDeviceId.Controls.Add(textBoxDeviceIdVersion);
            groupBoxServerDeviceId.Controls.Add(label75);
            groupBoxServerDeviceId.Controls.Add(textBoxDeviceIdProduct);
            groupBoxServerDeviceId.Controls.Add(textBoxDeviceIdVendor);
            groupBoxServerDeviceId.Location = new System.Drawing.Point(491, 3);
            groupBoxServerDeviceId.Name = "groupBoxServerDeviceId";
            groupBoxServerDeviceId.Size = new System.Drawing.Size(244, 108);
            groupBoxServerDeviceId.TabIndex = 7;
            groupBoxServerDeviceId.TabStop = false;
            groupBoxServerDeviceId.Text = "Device Identification Record (AT+UBTDIR)";
            radioButtonDeviceIdTypeUsb.AutoSize = true;
            radioButtonDeviceIdTypeUsb.Location = new System.Drawing.Point(130, 44);
            radioButtonDeviceIdTypeUsb.Name = "radioButtonDeviceIdTypeUsb";
            radioButtonDeviceIdTypeUsb.Size = new System.Drawing.Size(81, 17);
            radioButtonDeviceIdTypeUsb.TabIndex = 12;
            radioButtonDeviceIdTypeUsb.TabStop = true;
            radioButtonDeviceIdTypeUsb.Text = "USB Forum";
            radioButtonDeviceIdTypeUsb.UseVisualStyleBackColor = true;
            radioButtonDeviceIdTypeBt.AutoSize = true;
            radioButtonDeviceIdTypeBt.Location = new System.Drawing.Point(130, 21);
            radioButtonDeviceIdTypeBt.Name = "radioButtonDeviceIdTypeBt";
            radioButtonDeviceIdTypeBt.Size = new System.Drawing.Size(96, 17);
            radioButtonDeviceIdTypeBt.TabIndex = 11;
            radioButtonDeviceIdTypeBt.TabStop = true;
            radioButtonDeviceIdTypeBt.Text = "Bluetooth SIG";
            radioButtonDeviceIdTypeBt.UseVisualStyleBackColor = true;
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(2, 27);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(57, 13);
            label74.TabIndex = 8;
            label74.Text = "Vendor Id";
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(6, 84);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(45, 13);
            label76.TabIndex = 5;
            label76.Text = "Version";
            textBoxDeviceIdVersion.Location = new System.Drawing.Point(65, 81);
            textBoxDeviceIdVersion.Name = "textBoxDeviceIdVersion";
            textBoxDeviceIdVersion.Size = new System.Drawing.Size(62, 22);
            textBoxDeviceIdVersion.TabIndex = 4;
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(2, 55);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(60, 13);
            label75.TabIndex = 3;
            label75.Text = "Product Id";
            textBoxDeviceIdProduct.Location = new System.Drawing.Point(65, 52);
            textBoxDeviceIdProduct.Name = "textBoxDeviceIdProduct";
            textBoxDeviceIdProduct.Size = new System.Drawing.Size(62, 22);
            textBoxDeviceIdProduct.TabIndex = 2;
            textBoxDeviceIdVendor.Location = new System.Drawing.Point(65, 24);
            textBoxDeviceIdVendor.Name = "textBoxDeviceIdVendor";
            textBoxDeviceIdVendor.Size = new System.Drawing.Size(62, 22);
            textBoxDeviceIdVendor.TabIndex = 0;
            labelTestFailed.AutoSize = true;
            labelTestFailed.Location = new System.Drawing.Point(94, 116);
            labelTestFailed.Name = "labelTestFailed";
            labelTestFailed.Size = new System.Drawing.Size(38, 13);
            labelTestFailed.TabIndex = 50;
            labelTestFailed.Text = "Failed";
            labelTestFailed.Visible = false;
            labelTestOK.AutoSize = true;
            labelTestOK.Location = new System.Drawing.Point(12, 116);
            labelTestOK.Name = "labelTestOK";
            labelTestOK.Size = new System.Drawing.Size(22, 13);
            labelTestOK.TabIndex = 49;
            labelTestOK.Text = "OK";
            labelTestOK.Visible = false;
            checkBoxRSSISound.AutoSize = true;
            checkBoxRSSISound.Location = new System.Drawing.Point(84, 96);
            checkBoxRSSISound.Name = "checkBoxRSSISound";
            checkBoxRSSISound.Size = new System.Drawing.Size(112, 17);
            checkBoxRSSISound.TabIndex = 18;
            checkBoxRSSISound.Text = "Sound Feedback";
            checkBoxRSSISound.UseVisualStyleBackColor = true;
            checkBoxWiFiPeerTest.AutoSize = true;
            checkBoxWiFiPeerTest.Location = new System.Drawing.Point(12, 201);
            checkBoxWiFiPeerTest.Name = "checkBoxWiFiPeerTest";
            checkBoxWiFiPeerTest.Size = new System.Drawing.Size(101, 17);
            checkBoxWiFiPeerTest.TabIndex = 48;
            checkBoxWiFiPeerTest.TabStop = false;
            checkBoxWiFiPeerTest.Text = "Wi-Fi Peer Test";
            checkBoxWiFiPeerTest.UseVisualStyleBackColor = true;
            checkBoxWiFiPeerTest.Visible = false;
            checkBoxBluetoothLEConnectionTest.AutoSize = true;
            checkBoxBluetoothLEConnectionTest.Location = new System.Drawing.Point(12, 178);
            checkBoxBluetoothLEConnectionTest.Name = "checkBoxBluetoothLEConnectionTest";
            checkBoxBluetoothLEConnectionTest.Size = new System.Drawing.Size(133, 17);
            checkBoxBluetoothLEConnectionTest.TabIndex = 47;
            checkBoxBluetoothLEConnectionTest.TabStop = false;
            checkBoxBluetoothLEConnectionTest.Text = "Low Energy Peer Test";
            checkBoxBluetoothLEConnectionTest.UseVisualStyleBackColor = true;
            checkBoxBluetoothLEConnectionTest.Visible = false;
            checkBoxBluetoothConnectionTest.AutoSize = true;
            checkBoxBluetoothConnectionTest.Location = new System.Drawing.Point(12, 132);
            checkBoxBluetoothConnectionTest.Name = "checkBoxBluetoothConnectionTest";
            checkBoxBluetoothConnectionTest.Size = new System.Drawing.Size(125, 17);
            checkBoxBluetoothConnectionTest.TabIndex = 46;
            checkBoxBluetoothConnectionTest.TabStop = false;
            checkBoxBluetoothConnectionTest.Text = "Bluetooth Peer Test";
            checkBoxBluetoothConnectionTest.UseVisualStyleBackColor = true;
            checkBoxBluetoothConnectionTest.Visible = false;
            checkBoxWiFiActivateTest.AutoSize = true;
            checkBoxWiFiActivateTest.Location = new System.Drawing.Point(12, 224);
            checkBoxWiFiActivateTest.Name = "checkBoxWiFiActivateTest";
            checkBoxWiFiActivateTest.Size = new System.Drawing.Size(119, 17);
            checkBoxWiFiActivateTest.TabIndex = 45;
            checkBoxWiFiActivateTest.TabStop = false;
            checkBoxWiFiActivateTest.Text = "Wi-Fi Activate Test";
            checkBoxWiFiActivateTest.UseVisualStyleBackColor = true;
            checkBoxWiFiActivateTest.Visible = false;
            buttonRSSI.Location = new System.Drawing.Point(3, 92);
            buttonRSSI.Name = "buttonRSSI";
            buttonRSSI.Size = new System.Drawing.Size(75, 23);
            buttonRSSI.TabIndex = 14;
            buttonRSSI.Text = "Read RSSI";
            buttonRSSI.UseVisualStyleBackColor = true;
            buttonRSSI.Click += new System.EventHandler(this.buttonRSSI_Click);
            buttonOptWrite.Location = new System.Drawing.Point(653, 219);
            buttonOptWrite.Name = "buttonOptWrite";
            buttonOptWrite.Size = new System.Drawing.Size(75, 23);
            buttonOptWrite.TabIndex = 2;
            buttonOptWrite.Text = "Set";
            buttonOptWrite.UseVisualStyleBackColor = true;
            buttonOptWrite.Click += new System.EventHandler(this.buttonOptWrite_Click);
            buttonOptRead.Location = new System.Drawing.Point(572, 219);
            buttonOptRead.Name = "buttonOptRead";
            buttonOptRead.Size = new System.Drawing.Size(75, 23);
            buttonOptRead.TabIndex = 1;
            buttonOptRead.Text = "Get";
            buttonOptRead.UseVisualStyleBackColor = true;
            buttonOptRead.Click += new System.EventHandler(this.buttonOptRead_Click);
            buttonOptClear.Location = new System.Drawing.Point(491, 219);
            buttonOptClear.Name = "buttonOptClear";
            buttonOptClear.Size = new System.Drawing.Size(75, 23);
            buttonOptClear.TabIndex = 0;
            buttonOptClear.Text = "Clear";
            buttonOptClear.UseVisualStyleBackColor = true;
            buttonOptClear.Click += new System.EventHandler(this.buttonOptClear_Click);
            tabPageUser.BackColor = System.Drawing.SystemColors.Control;
            tabPageUser.Controls.Add(groupBoxUserDefined);
            tabPageUser.ImageIndex = 3;
            tabPageUser.Location = new System.Drawing.Point(4, 26);
            tabPageUser.Name = "tabPageUser";
            tabPageUser.Padding = new Padding(3);
            tabPageUser.Size = new System.Drawing.Size(745, 284);
            tabPageUser.TabIndex = 14;
            tabPageUser.Text = "User Defines";
            groupBoxUserDefined.Controls.Add(buttonAtCmd13);
            groupBoxUserDefined.Controls.Add(buttonAtCmd5);
            groupBoxUserDefined.Controls.Add(buttonExportUserDefined);
            groupBoxUserDefined.Controls.Add(buttonAtCmd4);
            groupBoxUserDefined.Controls.Add(buttonAtCmd12);
            groupBoxUserDefined.Controls.Add(buttonAtCmd3);
            groupBoxUserDefined.Controls.Add(buttonImportUserDefined);
            groupBoxUserDefined.Controls.Add(buttonAtCmd2);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd13);
            groupBoxUserDefined.Controls.Add(buttonAtCmd8);
            groupBoxUserDefined.Controls.Add(buttonAtCmd16);
            groupBoxUserDefined.Controls.Add(buttonAtCmd1);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd11);
            groupBoxUserDefined.Controls.Add(buttonAtCmd7);
            groupBoxUserDefined.Controls.Add(buttonAtCmd11);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd5);
            groupBoxUserDefined.Controls.Add(buttonAtCmd15);
            groupBoxUserDefined.Controls.Add(buttonAtCmd6);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd12);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd4);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd15);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd3);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd14);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd8);
            groupBoxUserDefined.Controls.Add(buttonAtCmd14);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd2);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd16);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd7);
            groupBoxUserDefined.Controls.Add(buttonAtCmd10);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd1);
            groupBoxUserDefined.Controls.Add(buttonAtCmd9);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd10);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd6);
            groupBoxUserDefined.Controls.Add(textBoxAtCmd9);
            groupBoxUserDefined.Location = new System.Drawing.Point(21, 14);
            groupBoxUserDefined.Name = "groupBoxUserDefined";
            groupBoxUserDefined.Size = new System.Drawing.Size(718, 258);
            groupBoxUserDefined.TabIndex = 0;
            groupBoxUserDefined.TabStop = false;
            groupBoxUserDefined.Text = "User Defined AT Commands";
            buttonAtCmd13.Location = new System.Drawing.Point(391, 140);
            buttonAtCmd13.Name = "buttonAtCmd13";
            buttonAtCmd13.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd13.TabIndex = 16;
            buttonAtCmd13.TabStop = false;
            buttonAtCmd13.Text = "Execute";
            buttonAtCmd13.UseVisualStyleBackColor = true;
            buttonAtCmd13.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd5.Location = new System.Drawing.Point(11, 141);
            buttonAtCmd5.Name = "buttonAtCmd5";
            buttonAtCmd5.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd5.TabIndex = 5;
            buttonAtCmd5.TabStop = false;
            buttonAtCmd5.Text = "Execute";
            buttonAtCmd5.UseVisualStyleBackColor = true;
            buttonAtCmd5.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonExportUserDefined.Location = new System.Drawing.Point(655, 225);
            buttonExportUserDefined.Name = "buttonExportUserDefined";
            buttonExportUserDefined.Size = new System.Drawing.Size(52, 23);
            buttonExportUserDefined.TabIndex = 18;
            buttonExportUserDefined.TabStop = false;
            buttonExportUserDefined.Text = "Save";
            buttonExportUserDefined.UseVisualStyleBackColor = true;
            buttonExportUserDefined.Click += new System.EventHandler(this.buttonExportUserDefined_Click);
            buttonAtCmd4.Location = new System.Drawing.Point(11, 112);
            buttonAtCmd4.Name = "buttonAtCmd4";
            buttonAtCmd4.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd4.TabIndex = 4;
            buttonAtCmd4.TabStop = false;
            buttonAtCmd4.Text = "Execute";
            buttonAtCmd4.UseVisualStyleBackColor = true;
            buttonAtCmd4.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd12.Location = new System.Drawing.Point(391, 112);
            buttonAtCmd12.Name = "buttonAtCmd12";
            buttonAtCmd12.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd12.TabIndex = 15;
            buttonAtCmd12.TabStop = false;
            buttonAtCmd12.Text = "Execute";
            buttonAtCmd12.UseVisualStyleBackColor = true;
            buttonAtCmd12.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd3.Location = new System.Drawing.Point(11, 84);
            buttonAtCmd3.Name = "buttonAtCmd3";
            buttonAtCmd3.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd3.TabIndex = 3;
            buttonAtCmd3.TabStop = false;
            buttonAtCmd3.Text = "Execute";
            buttonAtCmd3.UseVisualStyleBackColor = true;
            buttonAtCmd3.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonImportUserDefined.Location = new System.Drawing.Point(597, 225);
            buttonImportUserDefined.Name = "buttonImportUserDefined";
            buttonImportUserDefined.Size = new System.Drawing.Size(52, 23);
            buttonImportUserDefined.TabIndex = 17;
            buttonImportUserDefined.TabStop = false;
            buttonImportUserDefined.Text = "Load";
            buttonImportUserDefined.UseVisualStyleBackColor = true;
            buttonImportUserDefined.Click += new System.EventHandler(this.buttonImportUserDefined_Click);
            buttonAtCmd2.Location = new System.Drawing.Point(11, 57);
            buttonAtCmd2.Name = "buttonAtCmd2";
            buttonAtCmd2.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd2.TabIndex = 2;
            buttonAtCmd2.TabStop = false;
            buttonAtCmd2.Text = "Execute";
            buttonAtCmd2.UseVisualStyleBackColor = true;
            buttonAtCmd2.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd8.Location = new System.Drawing.Point(11, 224);
            buttonAtCmd8.Name = "buttonAtCmd8";
            buttonAtCmd8.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd8.TabIndex = 3;
            buttonAtCmd8.TabStop = false;
            buttonAtCmd8.Text = "Execute";
            buttonAtCmd8.UseVisualStyleBackColor = true;
            buttonAtCmd8.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd16.Location = new System.Drawing.Point(391, 223);
            buttonAtCmd16.Name = "buttonAtCmd16";
            buttonAtCmd16.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd16.TabIndex = 16;
            buttonAtCmd16.TabStop = false;
            buttonAtCmd16.Text = "Execute";
            buttonAtCmd16.UseVisualStyleBackColor = true;
            buttonAtCmd16.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd1.Location = new System.Drawing.Point(11, 28);
            buttonAtCmd1.Name = "buttonAtCmd1";
            buttonAtCmd1.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd1.TabIndex = 1;
            buttonAtCmd1.TabStop = false;
            buttonAtCmd1.Text = "Execute";
            buttonAtCmd1.UseVisualStyleBackColor = true;
            buttonAtCmd1.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd7.Location = new System.Drawing.Point(11, 196);
            buttonAtCmd7.Name = "buttonAtCmd7";
            buttonAtCmd7.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd7.TabIndex = 2;
            buttonAtCmd7.TabStop = false;
            buttonAtCmd7.Text = "Execute";
            buttonAtCmd7.UseVisualStyleBackColor = true;
            buttonAtCmd7.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd11.Location = new System.Drawing.Point(391, 84);
            buttonAtCmd11.Name = "buttonAtCmd11";
            buttonAtCmd11.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd11.TabIndex = 11;
            buttonAtCmd11.TabStop = false;
            buttonAtCmd11.Text = "Execute";
            buttonAtCmd11.UseVisualStyleBackColor = true;
            buttonAtCmd11.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd15.Location = new System.Drawing.Point(391, 195);
            buttonAtCmd15.Name = "buttonAtCmd15";
            buttonAtCmd15.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd15.TabIndex = 15;
            buttonAtCmd15.TabStop = false;
            buttonAtCmd15.Text = "Execute";
            buttonAtCmd15.UseVisualStyleBackColor = true;
            buttonAtCmd15.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd6.Location = new System.Drawing.Point(11, 167);
            buttonAtCmd6.Name = "buttonAtCmd6";
            buttonAtCmd6.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd6.TabIndex = 1;
            buttonAtCmd6.TabStop = false;
            buttonAtCmd6.Text = "Execute";
            buttonAtCmd6.UseVisualStyleBackColor = true;
            buttonAtCmd6.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd14.Location = new System.Drawing.Point(391, 167);
            buttonAtCmd14.Name = "buttonAtCmd14";
            buttonAtCmd14.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd14.TabIndex = 11;
            buttonAtCmd14.TabStop = false;
            buttonAtCmd14.Text = "Execute";
            buttonAtCmd14.UseVisualStyleBackColor = true;
            buttonAtCmd14.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd10.Location = new System.Drawing.Point(391, 58);
            buttonAtCmd10.Name = "buttonAtCmd10";
            buttonAtCmd10.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd10.TabIndex = 5;
            buttonAtCmd10.TabStop = false;
            buttonAtCmd10.Text = "Execute";
            buttonAtCmd10.UseVisualStyleBackColor = true;
            buttonAtCmd10.Click += new System.EventHandler(this.buttonAtCmd_Click);
            buttonAtCmd9.Location = new System.Drawing.Point(391, 29);
            buttonAtCmd9.Name = "buttonAtCmd9";
            buttonAtCmd9.Size = new System.Drawing.Size(60, 23);
            buttonAtCmd9.TabIndex = 4;
            buttonAtCmd9.TabStop = false;
            buttonAtCmd9.Text = "Execute";
            buttonAtCmd9.UseVisualStyleBackColor = true;
            buttonAtCmd9.Click += new System.EventHandler(this.buttonAtCmd_Click);
            tabPageProduction.BackColor = System.Drawing.SystemColors.Control;
            tabPageProduction.Controls.Add(tabControl1);
            tabPageProduction.Controls.Add(checkBoxProductionHardwareFlow);
            tabPageProduction.Controls.Add(buttonRestoreAll);
            tabPageProduction.Controls.Add(groupBox26);
            tabPageProduction.Controls.Add(groupBox6);
            tabPageProduction.Controls.Add(buttonProductionExit);
            tabPageProduction.Controls.Add(buttonProductionEnter);
            tabPageProduction.Controls.Add(buttonProductionWrite);
            tabPageProduction.Controls.Add(buttonProductionRead);
            tabPageProduction.Controls.Add(buttonProductionClear);
            tabPageProduction.Controls.Add(groupBox21);
            tabPageProduction.Controls.Add(buttonStoreFactorySettings);
            tabPageProduction.Location = new System.Drawing.Point(4, 26);
            tabPageProduction.Name = "tabPageProduction";
            tabPageProduction.Size = new System.Drawing.Size(745, 284);
            tabPageProduction.TabIndex = 6;
            tabPageProduction.Text = "Production";
            tabControl1.Controls.Add(tabPagePin);
            tabControl1.Controls.Add(tabPageProductionWiFi);
            tabControl1.Controls.Add(tabPageProductionBluetooth);
            tabControl1.Controls.Add(tabPageLowEnergy);
            tabControl1.Location = new System.Drawing.Point(146, 9);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(429, 268);
            tabControl1.TabIndex = 18;
            tabPagePin.BackColor = System.Drawing.SystemColors.Control;
            tabPagePin.Location = new System.Drawing.Point(4, 22);
            tabPagePin.Name = "tabPagePin";
            tabPagePin.Padding = new Padding(3);
            tabPagePin.Size = new System.Drawing.Size(421, 242);
            tabPagePin.TabIndex = 3;
            tabPagePin.Text = "PIN";
            tabPageProductionWiFi.BackColor = System.Drawing.SystemColors.Control;
            tabPageProductionWiFi.Controls.Add(buttonProductionStopTX);
            tabPageProductionWiFi.Controls.Add(groupBoxProductionWiFi);
            tabPageProductionWiFi.Controls.Add(groupBoxProductionBluetooth);
            tabPageProductionWiFi.Controls.Add(buttonProductionStartRX);
            tabPageProductionWiFi.Controls.Add(buttonProductionStartTX);
            tabPageProductionWiFi.Location = new System.Drawing.Point(4, 22);
            tabPageProductionWiFi.Name = "tabPageProductionWiFi";
            tabPageProductionWiFi.Padding = new Padding(3);
            tabPageProductionWiFi.Size = new System.Drawing.Size(421, 242);
            tabPageProductionWiFi.TabIndex = 1;
            tabPageProductionWiFi.Text = "Wi-Fi";
            buttonProductionStopTX.Location = new System.Drawing.Point(300, 215);
            buttonProductionStopTX.Name = "buttonProductionStopTX";
            buttonProductionStopTX.Size = new System.Drawing.Size(75, 23);
            buttonProductionStopTX.TabIndex = 18;
            buttonProductionStopTX.Text = "Stop TX";
            buttonProductionStopTX.UseVisualStyleBackColor = true;
            buttonProductionStopTX.Click += new System.EventHandler(this.buttonProductionStopTX_Click);
            groupBoxProductionWiFi.Controls.Add(label102);
            groupBoxProductionWiFi.Controls.Add(label97);
            groupBoxProductionWiFi.Controls.Add(label94);
            groupBoxProductionWiFi.Controls.Add(label98);
            groupBoxProductionWiFi.Controls.Add(label80);
            groupBoxProductionWiFi.Controls.Add(label49);
            groupBoxProductionWiFi.Controls.Add(label3);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionWiFiTxMode);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionWiFiPacketSize);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionAntennaChain);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionPrimaryChannel);
            groupBoxProductionWiFi.Controls.Add(textBoxProductionWiFiRxCommand);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionChannelAllocation);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionChannelWidth);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionGuardInterval);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionWiFiPower);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionWiFiDatarate);
            groupBoxProductionWiFi.Controls.Add(comboBoxProductionWiFiChannel);
            groupBoxProductionWiFi.Controls.Add(textBoxProductionWiFiTxCommand);
            groupBoxProductionWiFi.Location = new System.Drawing.Point(6, 6);
            groupBoxProductionWiFi.Name = "groupBoxProductionWiFi";
            groupBoxProductionWiFi.Size = new System.Drawing.Size(283, 255);
            groupBoxProductionWiFi.TabIndex = 16;
            groupBoxProductionWiFi.TabStop = false;
            groupBoxProductionWiFi.Text = "Wi-Fi Transmit and Receive";
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(177, 211);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(20, 13);
            label102.TabIndex = 22;
            label102.Text = "RX";
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(17, 126);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(94, 26);
            label97.TabIndex = 20;
            label97.Text = "Extend Channel &&\r\nRate Information";
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(16, 102);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(63, 13);
            label94.TabIndex = 19;
            label94.Text = "Packet Size";
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(12, 211);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(19, 13);
            label98.TabIndex = 21;
            label98.Text = "TX";
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(40, 76);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(39, 13);
            label80.TabIndex = 18;
            label80.Text = "Power";
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(25, 51);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(54, 13);
            label49.TabIndex = 17;
            label49.Text = "Data rate";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(29, 25);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 13);
            label3.TabIndex = 16;
            label3.Text = "Channel";
            comboBoxProductionWiFiTxMode.FormattingEnabled = true;
            comboBoxProductionWiFiTxMode.Items.AddRange(new object[] {
            "Continuous",
            "Burst"});
            comboBoxProductionWiFiTxMode.Location = new System.Drawing.Point(155, 73);
            comboBoxProductionWiFiTxMode.Name = "comboBoxProductionWiFiTxMode";
            comboBoxProductionWiFiTxMode.Size = new System.Drawing.Size(90, 21);
            comboBoxProductionWiFiTxMode.TabIndex = 14;
            comboBoxProductionWiFiTxMode.Text = "Continuous";
            comboBoxProductionWiFiTxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductionWiFiChannel_SelectedIndexChanged);
            textBoxProductionWiFiRxCommand.Location = new System.Drawing.Point(200, 207);
            textBoxProductionWiFiRxCommand.Name = "textBoxProductionWiFiRxCommand";
            textBoxProductionWiFiRxCommand.Size = new System.Drawing.Size(65, 22);
            textBoxProductionWiFiRxCommand.TabIndex = 15;
            textBoxProductionWiFiRxCommand.Text = "1,1,0";
            comboBoxProductionWiFiPower.FormattingEnabled = true;
            comboBoxProductionWiFiPower.Items.AddRange(new object[] {
            "20 dBm",
            "19 dBm",
            "18 dBm",
            "17 dBm",
            "16 dBm",
            "15 dBm",
            "14 dBm",
            "13 dBm",
            "12 dBm",
            "11 dBm",
            "10 dBm",
            "9 dBm",
            "8 dBm",
            "7 dBm",
            "6 dBm",
            "5 dBm",
            "4 dBm",
            "3 dBm",
            "2 dBm",
            "1 dBm",
            "0 dBm"});
            comboBoxProductionWiFiPower.Location = new System.Drawing.Point(85, 73);
            comboBoxProductionWiFiPower.Name = "comboBoxProductionWiFiPower";
            comboBoxProductionWiFiPower.Size = new System.Drawing.Size(64, 21);
            comboBoxProductionWiFiPower.TabIndex = 4;
            comboBoxProductionWiFiPower.Text = "17 dBm";
            comboBoxProductionWiFiPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductionWiFiChannel_SelectedIndexChanged);
            comboBoxProductionWiFiDatarate.FormattingEnabled = true;
            comboBoxProductionWiFiDatarate.Items.AddRange(new object[] {
            "1 Mbit/s (DSSS)",
            "2 Mbit/s (DSSS)",
            "5,5 Mbit/s (DSSS)",
            "11 Mbit/s (DSSS)",
            "6 Mbit/s (OFDM)",
            "9 Mbit/s (OFDM)",
            "12 Mbit/s (OFDM)",
            "18 Mbit/s (OFDM)",
            "24 Mbit/s (OFDM)",
            "36 Mbit/s (OFDM)",
            "48 Mbit/s (OFDM)",
            "54 Mbit/s (OFDM)",
            "MCS0 Mbit/s (BPSK)",
            "MCS1 Mbit/s (QPSK)",
            "MCS2 Mbit/s (QPSK)",
            "MCS3 Mbit/s (16-QAM)",
            "MCS4 Mbit/s (16-QAM)",
            "MCS5 Mbit/s (64-QAM)",
            "MCS6 Mbit/s (64-QAM)",
            "MCS7 Mbit/s (64-QAM)",
            "MCS8 Mbit/s (BPSK)",
            "MCS9 Mbit/s (QPSK)",
            "MCS10 Mbit/s (QPSK)",
            "MCS11 Mbit/s (16-QAM)",
            "MCS12 Mbit/s (16-QAM)",
            "MCS13 Mbit/s (64-QAM)",
            "MCS14 Mbit/s (64-QAM)",
            "MCS15 Mbit/s (64-QAM)"});
            comboBoxProductionWiFiDatarate.Location = new System.Drawing.Point(85, 49);
            comboBoxProductionWiFiDatarate.Name = "comboBoxProductionWiFiDatarate";
            comboBoxProductionWiFiDatarate.Size = new System.Drawing.Size(182, 21);
            comboBoxProductionWiFiDatarate.TabIndex = 3;
            comboBoxProductionWiFiDatarate.Text = "1 Mbit/s (DSSS)";
            comboBoxProductionWiFiDatarate.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductionWiFiChannel_SelectedIndexChanged);
            comboBoxProductionWiFiChannel.FormattingEnabled = true;
            comboBoxProductionWiFiChannel.Items.AddRange(new object[] {
            "Channel 1 - 2412 MHz (World)",
            "Channel 2 - 2417 MHz (World)",
            "Channel 3 - 2422 MHz (World)",
            "Channel 4 - 2427 MHz (World)",
            "Channel 5 - 2432 MHz (World)",
            "Channel 6 - 2437 MHz (World)",
            "Channel 7 - 2442 MHz (World)",
            "Channel 8 - 2447 MHz (World)",
            "Channel 9  - 2452 MHz (World)",
            "Channel 10 - 2457 MHz (World)",
            "Channel 11 - 2462 MHz (World)",
            "Channel 12 - 2467 MHz (ETSI)",
            "Channel 13 - 2472 MHz (ETSI))",
            "Channel 14 - 2484 MHz  (Japan)",
            "Channel 36 - 5180 MHz (U-NII-1)",
            "Channel 40 - 5200 MHz (U-NII-1)",
            "Channel 42 - 5210 MHz (U-NII-1)",
            "Channel 44 - 5220 MHz (U-NII-1)",
            "Channel 48 - 5240 MHz (U-NII-1)",
            "Channel 52 - 5260 MHz (U-NII-2, DFS)",
            "Channel 56 - 5280 MHz (U-NII-2, DFS)",
            "Channel 60 - 5300 MHz (U-NII-2, DFS)",
            "Channel 64 - 5320 MHz (U-NII-2, DFS)",
            "Channel 100 - 5500 MHz (U-NII-2e, DFS)",
            "Channel 104 - 5520 MHz (U-NII-2e,DFS)",
            "Channel 108 - 5540 MHz (U-NII-2e,DFS)",
            "Channel 112 - 5560 MHz (U-NII-2e,DFS)",
            "Channel 116 - 5580 MHz (U-NII-2e,DFS)",
            "Channel 120 - 5600 MHz (U-NII-2e,DFS)",
            "Channel 124 - 5620 MHz (U-NII-2e,DFS)",
            "Channel 128 - 5640 MHz (U-NII-2e,DFS)",
            "Channel 132 - 5660 MHz (U-NII-2e,DFS)",
            "Channel 136 - 5680 MHz (U-NII-2e,DFS)",
            "Channel 140 - 5700 MHz (U-NII-2e,DFS)",
            "Channel 149 - 5745 MHz (U-NII-3, DFS)",
            "Channel 153 - 5765 MHz (U-NII-3,DFS)",
            "Channel 157 - 5785 MHz (U-NII-3,DFS)",
            "Channel 161 - 5805 MHz (U-NII-3,DFS)",
            "Channel 165 - 5825 MHz (U-NII-3,DFS)"});
            comboBoxProductionWiFiChannel.Location = new System.Drawing.Point(85, 22);
            comboBoxProductionWiFiChannel.Name = "comboBoxProductionWiFiChannel";
            comboBoxProductionWiFiChannel.Size = new System.Drawing.Size(182, 21);
            comboBoxProductionWiFiChannel.TabIndex = 2;
            comboBoxProductionWiFiChannel.Text = "Channel 1 - 2412 MHz (World)";
            comboBoxProductionWiFiChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductionWiFiChannel_SelectedIndexChanged);
            textBoxProductionWiFiTxCommand.Location = new System.Drawing.Point(36, 207);
            textBoxProductionWiFiTxCommand.Name = "textBoxProductionWiFiTxCommand";
            textBoxProductionWiFiTxCommand.Size = new System.Drawing.Size(135, 22);
            textBoxProductionWiFiTxCommand.TabIndex = 7;
            textBoxProductionWiFiTxCommand.Text = "1,1,1,0,17000,1024";
            groupBoxProductionBluetooth.Controls.Add(checkBoxProductionWiFiTimer);
            groupBoxProductionBluetooth.Controls.Add(buttonProductionWiFiResetStats);
            groupBoxProductionBluetooth.Controls.Add(labelProductionWiFiCrcErrors);
            groupBoxProductionBluetooth.Controls.Add(buttonProductionWiFiReceiveStats);
            groupBoxProductionBluetooth.Controls.Add(labelProductionWiFiRxFrames);
            groupBoxProductionBluetooth.Location = new System.Drawing.Point(300, 8);
            groupBoxProductionBluetooth.Name = "groupBoxProductionBluetooth";
            groupBoxProductionBluetooth.Size = new System.Drawing.Size(117, 143);
            groupBoxProductionBluetooth.TabIndex = 17;
            groupBoxProductionBluetooth.TabStop = false;
            groupBoxProductionBluetooth.Text = "Wi-Fi Receive Stats";
            checkBoxProductionWiFiTimer.AutoSize = true;
            checkBoxProductionWiFiTimer.Location = new System.Drawing.Point(7, 116);
            checkBoxProductionWiFiTimer.Name = "checkBoxProductionWiFiTimer";
            checkBoxProductionWiFiTimer.Size = new System.Drawing.Size(80, 17);
            checkBoxProductionWiFiTimer.TabIndex = 20;
            checkBoxProductionWiFiTimer.Text = "Stats timer";
            checkBoxProductionWiFiTimer.UseVisualStyleBackColor = true;
            checkBoxProductionWiFiTimer.CheckedChanged += new System.EventHandler(this.checkBoxProductionWiFiTimer_CheckedChanged);
            buttonProductionWiFiResetStats.Location = new System.Drawing.Point(6, 86);
            buttonProductionWiFiResetStats.Name = "buttonProductionWiFiResetStats";
            buttonProductionWiFiResetStats.Size = new System.Drawing.Size(74, 23);
            buttonProductionWiFiResetStats.TabIndex = 19;
            buttonProductionWiFiResetStats.Text = "Reset Stats";
            buttonProductionWiFiResetStats.UseVisualStyleBackColor = true;
            buttonProductionWiFiResetStats.Click += new System.EventHandler(this.buttonProductionWiFiResetStats_Click);
            labelProductionWiFiCrcErrors.AutoSize = true;
            labelProductionWiFiCrcErrors.Location = new System.Drawing.Point(12, 38);
            labelProductionWiFiCrcErrors.Name = "labelProductionWiFiCrcErrors";
            labelProductionWiFiCrcErrors.Size = new System.Drawing.Size(73, 13);
            labelProductionWiFiCrcErrors.TabIndex = 18;
            labelProductionWiFiCrcErrors.Text = "CRC Errors: 0";
            buttonProductionWiFiReceiveStats.Location = new System.Drawing.Point(7, 57);
            buttonProductionWiFiReceiveStats.Name = "buttonProductionWiFiReceiveStats";
            buttonProductionWiFiReceiveStats.Size = new System.Drawing.Size(75, 23);
            buttonProductionWiFiReceiveStats.TabIndex = 0;
            buttonProductionWiFiReceiveStats.Text = "RX Stats";
            buttonProductionWiFiReceiveStats.UseVisualStyleBackColor = true;
            buttonProductionWiFiReceiveStats.Click += new System.EventHandler(this.buttonProductionWiFiReceiveStats_Click);
            labelProductionWiFiRxFrames.AutoSize = true;
            labelProductionWiFiRxFrames.Location = new System.Drawing.Point(12, 19);
            labelProductionWiFiRxFrames.Name = "labelProductionWiFiRxFrames";
            labelProductionWiFiRxFrames.Size = new System.Drawing.Size(70, 13);
            labelProductionWiFiRxFrames.TabIndex = 16;
            labelProductionWiFiRxFrames.Text = "Rx Frames: 0";
            buttonProductionStartRX.Location = new System.Drawing.Point(300, 186);
            buttonProductionStartRX.Name = "buttonProductionStartRX";
            buttonProductionStartRX.Size = new System.Drawing.Size(75, 23);
            buttonProductionStartRX.TabIndex = 1;
            buttonProductionStartRX.Text = "Start RX";
            buttonProductionStartRX.UseVisualStyleBackColor = true;
            buttonProductionStartRX.Click += new System.EventHandler(this.buttonProductionStartRX_Click);
            buttonProductionStartTX.Location = new System.Drawing.Point(300, 157);
            buttonProductionStartTX.Name = "buttonProductionStartTX";
            buttonProductionStartTX.Size = new System.Drawing.Size(75, 23);
            buttonProductionStartTX.TabIndex = 0;
            buttonProductionStartTX.Text = "Start TX";
            buttonProductionStartTX.UseVisualStyleBackColor = true;
            buttonProductionStartTX.Click += new System.EventHandler(this.buttonProductionStartTX_Click);
            tabPageProductionBluetooth.BackColor = System.Drawing.SystemColors.Control;
            tabPageProductionBluetooth.Controls.Add(textBox5);
            tabPageProductionBluetooth.Controls.Add(label110);
            tabPageProductionBluetooth.Controls.Add(comboBox11);
            tabPageProductionBluetooth.Controls.Add(comboBox9);
            tabPageProductionBluetooth.Controls.Add(comboBox8);
            tabPageProductionBluetooth.Controls.Add(label109);
            tabPageProductionBluetooth.Controls.Add(comboBox7);
            tabPageProductionBluetooth.Controls.Add(checkBox3);
            tabPageProductionBluetooth.Controls.Add(button18);
            tabPageProductionBluetooth.Controls.Add(button17);
            tabPageProductionBluetooth.Controls.Add(comboBox5);
            tabPageProductionBluetooth.Controls.Add(label107);
            tabPageProductionBluetooth.Controls.Add(comboBox4);
            tabPageProductionBluetooth.Controls.Add(button14);
        }
	}
}
