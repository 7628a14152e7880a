namespace welranix.s_center
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart6()
        {
            this.buttonDisGet.UseVisualStyleBackColor = true;
            this.buttonDisGet.Click += new global::System.EventHandler(this.buttonDisGet_Click);
            this.buttonDisSet.Location = new global::System.Drawing.Point(658, 227);
            this.buttonDisSet.Name = "buttonDisSet";
            this.buttonDisSet.Size = new global::System.Drawing.Size(75, 23);
            this.buttonDisSet.TabIndex = 1;
            this.buttonDisSet.Text = "Set";
            this.buttonDisSet.UseVisualStyleBackColor = true;
            this.buttonDisSet.Click += new global::System.EventHandler(this.buttonDisSet_Click);
            this.groupBoxDis.Controls.Add(this.labelDisPnPId);
            this.groupBoxDis.Controls.Add(this.labelDisHwRevision);
            this.groupBoxDis.Controls.Add(this.labelDisSystemId);
            this.groupBoxDis.Controls.Add(this.labelDisSerialNumber);
            this.groupBoxDis.Controls.Add(this.labelDisSwRevision);
            this.groupBoxDis.Controls.Add(this.labelDisFwRevision);
            this.groupBoxDis.Controls.Add(this.labelDisModelNumber);
            this.groupBoxDis.Controls.Add(this.labelDisManufacturer);
            this.groupBoxDis.Controls.Add(this.textBoxDisPnPId);
            this.groupBoxDis.Controls.Add(this.textBoxDisHwRevision);
            this.groupBoxDis.Controls.Add(this.textBoxDisSystemId);
            this.groupBoxDis.Controls.Add(this.textBoxDisSerialNumber);
            this.groupBoxDis.Controls.Add(this.textBoxDisSwRevision);
            this.groupBoxDis.Controls.Add(this.textBoxDisFwRevision);
            this.groupBoxDis.Controls.Add(this.textBoxDisModelNumber);
            this.groupBoxDis.Controls.Add(this.textBoxDisManufacturer);
            this.groupBoxDis.Location = new global::System.Drawing.Point(3, 3);
            this.groupBoxDis.Name = "groupBoxDis";
            this.groupBoxDis.Size = new global::System.Drawing.Size(487, 247);
            this.groupBoxDis.TabIndex = 0;
            this.groupBoxDis.TabStop = false;
            this.groupBoxDis.Text = "Device Information Service";
            this.labelDisPnPId.AutoSize = true;
            this.labelDisPnPId.Location = new global::System.Drawing.Point(6, 220);
            this.labelDisPnPId.Name = "labelDisPnPId";
            this.labelDisPnPId.Size = new global::System.Drawing.Size(40, 13);
            this.labelDisPnPId.TabIndex = 15;
            this.labelDisPnPId.Text = "PnP ID";
            this.labelDisHwRevision.AutoSize = true;
            this.labelDisHwRevision.Location = new global::System.Drawing.Point(6, 192);
            this.labelDisHwRevision.Name = "labelDisHwRevision";
            this.labelDisHwRevision.Size = new global::System.Drawing.Size(103, 13);
            this.labelDisHwRevision.TabIndex = 14;
            this.labelDisHwRevision.Text = "Hardware Revision";
            this.labelDisSystemId.AutoSize = true;
            this.labelDisSystemId.Location = new global::System.Drawing.Point(6, 164);
            this.labelDisSystemId.Name = "labelDisSystemId";
            this.labelDisSystemId.Size = new global::System.Drawing.Size(56, 13);
            this.labelDisSystemId.TabIndex = 13;
            this.labelDisSystemId.Text = "System ID";
            this.labelDisSerialNumber.AutoSize = true;
            this.labelDisSerialNumber.Location = new global::System.Drawing.Point(6, 136);
            this.labelDisSerialNumber.Name = "labelDisSerialNumber";
            this.labelDisSerialNumber.Size = new global::System.Drawing.Size(79, 13);
            this.labelDisSerialNumber.TabIndex = 12;
            this.labelDisSerialNumber.Text = "Serial Number";
            this.labelDisSwRevision.AutoSize = true;
            this.labelDisSwRevision.Location = new global::System.Drawing.Point(6, 108);
            this.labelDisSwRevision.Name = "labelDisSwRevision";
            this.labelDisSwRevision.Size = new global::System.Drawing.Size(99, 13);
            this.labelDisSwRevision.TabIndex = 11;
            this.labelDisSwRevision.Text = "Software Revision";
            this.labelDisFwRevision.AutoSize = true;
            this.labelDisFwRevision.Location = new global::System.Drawing.Point(6, 80);
            this.labelDisFwRevision.Name = "labelDisFwRevision";
            this.labelDisFwRevision.Size = new global::System.Drawing.Size(0x6e, 13);
            this.labelDisFwRevision.TabIndex = 10;
            this.labelDisFwRevision.Text = "Firmware Revision";
            this.labelDisModelNumber.AutoSize = true;
            this.labelDisModelNumber.Location = new global::System.Drawing.Point(6, 52);
            this.labelDisModelNumber.Name = "labelDisModelNumber";
            this.labelDisModelNumber.Size = new global::System.Drawing.Size(84, 13);
            this.labelDisModelNumber.TabIndex = 9;
            this.labelDisModelNumber.Text = "Model Number";
            this.labelDisManufacturer.AutoSize = true;
            this.labelDisManufacturer.Location = new global::System.Drawing.Point(6, 24);
            this.labelDisManufacturer.Name = "labelDisManufacturer";
            this.labelDisManufacturer.Size = new global::System.Drawing.Size(109, 13);
            this.labelDisManufacturer.TabIndex = 8;
            this.labelDisManufacturer.Text = "Manufacturer Name";
            this.textBoxDisPnPId.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisPnPId.Location = new global::System.Drawing.Point(121, 217);
            this.textBoxDisPnPId.Name = "textBoxDisPnPId";
            this.textBoxDisPnPId.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisPnPId.TabIndex = 7;
            this.textBoxDisHwRevision.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisHwRevision.Location = new global::System.Drawing.Point(121, 189);
            this.textBoxDisHwRevision.Name = "textBoxDisHwRevision";
            this.textBoxDisHwRevision.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisHwRevision.TabIndex = 6;
            this.textBoxDisSystemId.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisSystemId.Location = new global::System.Drawing.Point(121, 161);
            this.textBoxDisSystemId.Name = "textBoxDisSystemId";
            this.textBoxDisSystemId.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisSystemId.TabIndex = 5;
            this.textBoxDisSerialNumber.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisSerialNumber.Location = new global::System.Drawing.Point(121, 133);
            this.textBoxDisSerialNumber.Name = "textBoxDisSerialNumber";
            this.textBoxDisSerialNumber.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisSerialNumber.TabIndex = 4;
            this.textBoxDisSwRevision.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisSwRevision.Location = new global::System.Drawing.Point(121, 105);
            this.textBoxDisSwRevision.Name = "textBoxDisSwRevision";
            this.textBoxDisSwRevision.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisSwRevision.TabIndex = 3;
            this.textBoxDisFwRevision.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisFwRevision.Location = new global::System.Drawing.Point(121, 77);
            this.textBoxDisFwRevision.Name = "textBoxDisFwRevision";
            this.textBoxDisFwRevision.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisFwRevision.TabIndex = 2;
            this.textBoxDisModelNumber.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisModelNumber.Location = new global::System.Drawing.Point(121, 49);
            this.textBoxDisModelNumber.Name = "textBoxDisModelNumber";
            this.textBoxDisModelNumber.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisModelNumber.TabIndex = 1;
            this.textBoxDisManufacturer.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDisManufacturer.Location = new global::System.Drawing.Point(121, 21);
            this.textBoxDisManufacturer.Name = "textBoxDisManufacturer";
            this.textBoxDisManufacturer.Size = new global::System.Drawing.Size(360, 22);
            this.textBoxDisManufacturer.TabIndex = 0;
            this.tabPageGATTClient.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageGATTClient.Controls.Add(this.comboBoxGattClientNotification);
            this.tabPageGATTClient.Controls.Add(this.buttonGattClientNotification);
            this.tabPageGATTClient.Controls.Add(this.listBoxGattNotifyPosition);
            this.tabPageGATTClient.Controls.Add(this.button20);
            this.tabPageGATTClient.Controls.Add(this.button19);
            this.tabPageGATTClient.Controls.Add(this.buttonGattOn);
            this.tabPageGATTClient.Controls.Add(this.checkBoxGattAdvanced);
            this.tabPageGATTClient.Controls.Add(this.labelGattNotifyList);
            this.tabPageGATTClient.Controls.Add(this.listBoxGattNotifyList);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattNotifyHandle);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattUuid);
            this.tabPageGATTClient.Controls.Add(this.checkBoxGATTdiscoverOnConnect);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattReadWriteValue);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattAttr);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattValueHandle);
            this.tabPageGATTClient.Controls.Add(this.labelGattProperties);
            this.tabPageGATTClient.Controls.Add(this.buttonGattWriteNoResponse);
            this.tabPageGATTClient.Controls.Add(this.buttonGattWrite);
            this.tabPageGATTClient.Controls.Add(this.buttonGattRead);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattValue);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattPropert);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattAttrHandle);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattEndHandle);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattStartHandle);
            this.tabPageGATTClient.Controls.Add(this.listBoxGattChar);
            this.tabPageGATTClient.Controls.Add(this.listBoxGattServices);
            this.tabPageGATTClient.Controls.Add(this.label111);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattConHandle);
            this.tabPageGATTClient.Controls.Add(this.buttonGattDisconnect);
            this.tabPageGATTClient.Controls.Add(this.textBoxGattAddress);
            this.tabPageGATTClient.Controls.Add(this.buttonConnectGatt2);
            this.tabPageGATTClient.Controls.Add(this.buttonGattDiscoverServices);
            this.tabPageGATTClient.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageGATTClient.Name = "tabPageGATTClient";
            this.tabPageGATTClient.Size = new global::System.Drawing.Size(736, 253);
            this.tabPageGATTClient.TabIndex = 20;
            this.tabPageGATTClient.Text = "GATT Client";
            this.comboBoxGattClientNotification.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGattClientNotification.FormattingEnabled = true;
            this.comboBoxGattClientNotification.Items.AddRange(new object[]
            {
                "0 - No Notification",
                "1 - Notification",
                "2 - Indication",
                "3 - Notification and Indication"
            });
            this.comboBoxGattClientNotification.Location = new global::System.Drawing.Point(239, 210);
            this.comboBoxGattClientNotification.Name = "comboBoxGattClientNotification";
            this.comboBoxGattClientNotification.Size = new global::System.Drawing.Size(156, 21);
            this.comboBoxGattClientNotification.TabIndex = 38;
            this.buttonGattClientNotification.Location = new global::System.Drawing.Point(401, 209);
            this.buttonGattClientNotification.Name = "buttonGattClientNotification";
            this.buttonGattClientNotification.Size = new global::System.Drawing.Size(75, 23);
            this.buttonGattClientNotification.TabIndex = 37;
            this.buttonGattClientNotification.Text = "Set";
            this.buttonGattClientNotification.UseVisualStyleBackColor = true;
            this.buttonGattClientNotification.Click += new global::System.EventHandler(this.buttonGattClientNotification_Click);
            this.listBoxGattNotifyPosition.FormattingEnabled = true;
            this.listBoxGattNotifyPosition.Location = new global::System.Drawing.Point(54, 206);
            this.listBoxGattNotifyPosition.Name = "listBoxGattNotifyPosition";
            this.listBoxGattNotifyPosition.Size = new global::System.Drawing.Size(86, 43);
            this.listBoxGattNotifyPosition.TabIndex = 36;
            this.listBoxGattNotifyPosition.Visible = false;
            this.button20.Location = new global::System.Drawing.Point(450, 19);
            this.button20.Name = "button20";
            this.button20.Size = new global::System.Drawing.Size(75, 23);
            this.button20.TabIndex = 35;
            this.button20.Text = "button20";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Visible = false;
            this.button20.Click += new global::System.EventHandler(this.button20_Click);
            this.button19.Location = new global::System.Drawing.Point(594, 52);
            this.button19.Name = "button19";
            this.button19.Size = new global::System.Drawing.Size(67, 23);
            this.button19.TabIndex = 34;
            this.button19.Text = "LED OFF";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new global::System.EventHandler(this.buttonGattOn_Click);
            this.buttonGattOn.Location = new global::System.Drawing.Point(531, 52);
            this.buttonGattOn.Name = "buttonGattOn";
            this.buttonGattOn.Size = new global::System.Drawing.Size(57, 23);
            this.buttonGattOn.TabIndex = 33;
            this.buttonGattOn.Text = "LED ON";
            this.buttonGattOn.UseVisualStyleBackColor = true;
            this.buttonGattOn.Click += new global::System.EventHandler(this.buttonGattOn_Click);
            this.checkBoxGattAdvanced.AutoSize = true;
            this.checkBoxGattAdvanced.Location = new global::System.Drawing.Point(390, 52);
            this.checkBoxGattAdvanced.Name = "checkBoxGattAdvanced";
            this.checkBoxGattAdvanced.Size = new global::System.Drawing.Size(102, 17);
            this.checkBoxGattAdvanced.TabIndex = 32;
            this.checkBoxGattAdvanced.Text = "Advanced view";
            this.checkBoxGattAdvanced.UseVisualStyleBackColor = true;
            this.checkBoxGattAdvanced.CheckedChanged += new global::System.EventHandler(this.checkBoxGattAdvanced_CheckedChanged);
            this.labelGattNotifyList.AutoSize = true;
            this.labelGattNotifyList.Location = new global::System.Drawing.Point(146, 185);
            this.labelGattNotifyList.Name = "labelGattNotifyList";
            this.labelGattNotifyList.Size = new global::System.Drawing.Size(0x3a, 13);
            this.labelGattNotifyList.TabIndex = 31;
            this.labelGattNotifyList.Text = "Notify List";
            this.labelGattNotifyList.Visible = false;
            this.listBoxGattNotifyList.FormattingEnabled = true;
            this.listBoxGattNotifyList.Location = new global::System.Drawing.Point(146, 206);
            this.listBoxGattNotifyList.Name = "listBoxGattNotifyList";
            this.listBoxGattNotifyList.Size = new global::System.Drawing.Size(86, 43);
            this.listBoxGattNotifyList.TabIndex = 30;
            this.listBoxGattNotifyList.Visible = false;
            this.textBoxGattNotifyHandle.Location = new global::System.Drawing.Point(531, 19);
            this.textBoxGattNotifyHandle.Name = "textBoxGattNotifyHandle";
            this.textBoxGattNotifyHandle.Size = new global::System.Drawing.Size(57, 22);
            this.textBoxGattNotifyHandle.TabIndex = 28;
            this.textBoxGattNotifyHandle.Visible = false;
            this.textBoxGattUuid.Location = new global::System.Drawing.Point(548, 226);
            this.textBoxGattUuid.Name = "textBoxGattUuid";
            this.textBoxGattUuid.Size = new global::System.Drawing.Size(42, 22);
            this.textBoxGattUuid.TabIndex = 27;
            this.textBoxGattUuid.Visible = false;
            this.checkBoxGATTdiscoverOnConnect.AutoSize = true;
            this.checkBoxGATTdiscoverOnConnect.Location = new global::System.Drawing.Point(239, 52);
            this.checkBoxGATTdiscoverOnConnect.Name = "checkBoxGATTdiscoverOnConnect";
            this.checkBoxGATTdiscoverOnConnect.Size = new global::System.Drawing.Size(132, 17);
            this.checkBoxGATTdiscoverOnConnect.TabIndex = 26;
            this.checkBoxGATTdiscoverOnConnect.Text = "Discover on Connect";
            this.checkBoxGATTdiscoverOnConnect.UseVisualStyleBackColor = true;
            this.textBoxGattReadWriteValue.Location = new global::System.Drawing.Point(531, 180);
            this.textBoxGattReadWriteValue.Name = "textBoxGattReadWriteValue";
            this.textBoxGattReadWriteValue.Size = new global::System.Drawing.Size(139, 22);
            this.textBoxGattReadWriteValue.TabIndex = 25;
            this.textBoxGattAttr.Location = new global::System.Drawing.Point(531, 79);
            this.textBoxGattAttr.Multiline = true;
            this.textBoxGattAttr.Name = "textBoxGattAttr";
            this.textBoxGattAttr.Size = new global::System.Drawing.Size(194, 95);
            this.textBoxGattAttr.TabIndex = 24;
            this.textBoxGattValueHandle.Location = new global::System.Drawing.Point(682, 180);
            this.textBoxGattValueHandle.Name = "textBoxGattValueHandle";
            this.textBoxGattValueHandle.Size = new global::System.Drawing.Size(43, 22);
            this.textBoxGattValueHandle.TabIndex = 22;
            this.textBoxGattValueHandle.Visible = false;
            this.labelGattProperties.AutoSize = true;
            this.labelGattProperties.Location = new global::System.Drawing.Point(236, 235);
            this.labelGattProperties.Name = "labelGattProperties";
            this.labelGattProperties.Size = new global::System.Drawing.Size(0x1a, 13);
            this.labelGattProperties.TabIndex = 21;
            this.labelGattProperties.Text = "N/A";
            this.buttonGattWriteNoResponse.Location = new global::System.Drawing.Point(401, 180);
            this.buttonGattWriteNoResponse.Name = "buttonGattWriteNoResponse";
            this.buttonGattWriteNoResponse.Size = new global::System.Drawing.Size(124, 23);
            this.buttonGattWriteNoResponse.TabIndex = 20;
            this.buttonGattWriteNoResponse.Text = "Write No Response";
            this.buttonGattWriteNoResponse.UseVisualStyleBackColor = true;
            this.buttonGattWriteNoResponse.Click += new global::System.EventHandler(this.buttonGattWriteNoResponse_Click);
            this.buttonGattWrite.Location = new global::System.Drawing.Point(320, 180);
            this.buttonGattWrite.Name = "buttonGattWrite";
            this.buttonGattWrite.Size = new global::System.Drawing.Size(75, 23);
            this.buttonGattWrite.TabIndex = 18;
            this.buttonGattWrite.Text = "Write";
            this.buttonGattWrite.UseVisualStyleBackColor = true;
            this.buttonGattWrite.Click += new global::System.EventHandler(this.buttonGattWrite_Click);
            this.buttonGattRead.Location = new global::System.Drawing.Point(239, 180);
            this.buttonGattRead.Name = "buttonGattRead";
            this.buttonGattRead.Size = new global::System.Drawing.Size(75, 23);
            this.buttonGattRead.TabIndex = 17;
            this.buttonGattRead.Text = "Read";
            this.buttonGattRead.UseVisualStyleBackColor = true;
            this.buttonGattRead.Click += new global::System.EventHandler(this.buttonGattRead_Click);
            this.textBoxGattValue.Location = new global::System.Drawing.Point(645, 226);
            this.textBoxGattValue.Name = "textBoxGattValue";
            this.textBoxGattValue.Size = new global::System.Drawing.Size(43, 22);
            this.textBoxGattValue.TabIndex = 16;
            this.textBoxGattValue.Visible = false;
            this.textBoxGattPropert.Location = new global::System.Drawing.Point(596, 226);
            this.textBoxGattPropert.Name = "textBoxGattPropert";
            this.textBoxGattPropert.Size = new global::System.Drawing.Size(43, 22);
            this.textBoxGattPropert.TabIndex = 15;
            this.textBoxGattPropert.Visible = false;
            this.textBoxGattAttrHandle.Location = new global::System.Drawing.Point(498, 226);
            this.textBoxGattAttrHandle.Name = "textBoxGattAttrHandle";
            this.textBoxGattAttrHandle.Size = new global::System.Drawing.Size(43, 22);
            this.textBoxGattAttrHandle.TabIndex = 13;
            this.textBoxGattAttrHandle.Visible = false;
            this.textBoxGattEndHandle.Location = new global::System.Drawing.Point(62, 180);
            this.textBoxGattEndHandle.Name = "textBoxGattEndHandle";
            this.textBoxGattEndHandle.Size = new global::System.Drawing.Size(43, 22);
            this.textBoxGattEndHandle.TabIndex = 11;
            this.textBoxGattEndHandle.Visible = false;
            this.textBoxGattStartHandle.Location = new global::System.Drawing.Point(13, 180);
            this.textBoxGattStartHandle.Name = "textBoxGattStartHandle";
            this.textBoxGattStartHandle.Size = new global::System.Drawing.Size(43, 22);
            this.textBoxGattStartHandle.TabIndex = 10;
            this.textBoxGattStartHandle.Visible = false;
            this.listBoxGattChar.FormattingEnabled = true;
            this.listBoxGattChar.Location = new global::System.Drawing.Point(238, 79);
            this.listBoxGattChar.Name = "listBoxGattChar";
            this.listBoxGattChar.Size = new global::System.Drawing.Size(287, 95);
            this.listBoxGattChar.TabIndex = 8;
            this.listBoxGattChar.SelectedIndexChanged += new global::System.EventHandler(this.listBoxGattChar_SelectedIndexChanged);
            this.listBoxGattServices.FormattingEnabled = true;
            this.listBoxGattServices.Location = new global::System.Drawing.Point(13, 79);
            this.listBoxGattServices.Name = "listBoxGattServices";
            this.listBoxGattServices.Size = new global::System.Drawing.Size(219, 95);
            this.listBoxGattServices.TabIndex = 7;
            this.listBoxGattServices.SelectedIndexChanged += new global::System.EventHandler(this.listBoxGattServices_SelectedIndexChanged);
            this.label111.AutoSize = true;
            this.label111.Location = new global::System.Drawing.Point(289, 23);
            this.label111.Name = "label111";
            this.label111.Size = new global::System.Drawing.Size(107, 13);
            this.label111.TabIndex = 6;
            this.label111.Text = "Connection Handle";
            this.textBoxGattConHandle.Location = new global::System.Drawing.Point(239, 20);
            this.textBoxGattConHandle.Name = "textBoxGattConHandle";
            this.textBoxGattConHandle.Size = new global::System.Drawing.Size(44, 22);
            this.textBoxGattConHandle.TabIndex = 5;
            this.textBoxGattConHandle.Text = "0";
            this.buttonGattDisconnect.Location = new global::System.Drawing.Point(13, 48);
            this.buttonGattDisconnect.Name = "buttonGattDisconnect";
            this.buttonGattDisconnect.Size = new global::System.Drawing.Size(107, 23);
            this.buttonGattDisconnect.TabIndex = 4;
            this.buttonGattDisconnect.Text = "Disconnect GATT";
            this.buttonGattDisconnect.UseVisualStyleBackColor = true;
            this.buttonGattDisconnect.Click += new global::System.EventHandler(this.buttonGattDisconnect_Click);
            this.textBoxGattAddress.Location = new global::System.Drawing.Point(125, 20);
            this.textBoxGattAddress.Name = "textBoxGattAddress";
            this.textBoxGattAddress.Size = new global::System.Drawing.Size(107, 22);
            this.textBoxGattAddress.TabIndex = 3;
            this.buttonConnectGatt2.Location = new global::System.Drawing.Point(12, 19);
            this.buttonConnectGatt2.Name = "buttonConnectGatt2";
            this.buttonConnectGatt2.Size = new global::System.Drawing.Size(107, 23);
            this.buttonConnectGatt2.TabIndex = 2;
            this.buttonConnectGatt2.Text = "Connect GATT";
            this.buttonConnectGatt2.UseVisualStyleBackColor = true;
            this.buttonConnectGatt2.Click += new global::System.EventHandler(this.buttonConnectGatt2_Click);
            this.buttonGattDiscoverServices.Location = new global::System.Drawing.Point(125, 48);
            this.buttonGattDiscoverServices.Name = "buttonGattDiscoverServices";
            this.buttonGattDiscoverServices.Size = new global::System.Drawing.Size(107, 23);
            this.buttonGattDiscoverServices.TabIndex = 0;
            this.buttonGattDiscoverServices.Text = "Discover Services";
            this.buttonGattDiscoverServices.UseVisualStyleBackColor = true;
            this.buttonGattDiscoverServices.Click += new global::System.EventHandler(this.buttonGattDiscoverServices_Click);
            this.tabPageGATTServer.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerCharacteristicAuthWrite);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerCharacteristicWriteWithout);
            this.tabPageGATTServer.Controls.Add(this.comboBoxGattServerWriteSecurity);
            this.tabPageGATTServer.Controls.Add(this.comboBoxGattServerReadSecurity);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerCharacteristicBroadcast);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerTimer);
            this.tabPageGATTServer.Controls.Add(this.buttonGattServerExample);
            this.tabPageGATTServer.Controls.Add(this.buttonGattServerSendIndication);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerReadReply);
            this.tabPageGATTServer.Controls.Add(this.buttonGattServerSendNotification);
            this.tabPageGATTServer.Controls.Add(this.textBoxGattServerValue);
            this.tabPageGATTServer.Controls.Add(this.listBoxGattActiveCharacteristic);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerCharacteristicIndication);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerCharacteristicNotify);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerCharacteristicWrite);
            this.tabPageGATTServer.Controls.Add(this.checkBoxGattServerCharacteristicRead);
            this.tabPageGATTServer.Controls.Add(this.listBoxGattActiveServices);
            this.tabPageGATTServer.Controls.Add(this.buttonGattServerWriteCharacteristic);
            this.tabPageGATTServer.Controls.Add(this.listBoxGattServerCharacteristic);
            this.tabPageGATTServer.Controls.Add(this.buttonGattServerWriteService);
            this.tabPageGATTServer.Controls.Add(this.listBoxGattServerServices);
            this.tabPageGATTServer.Controls.Add(this.label83);
            this.tabPageGATTServer.Controls.Add(this.textBoxGattServerConHandle);
            this.tabPageGATTServer.Controls.Add(this.button22);
            this.tabPageGATTServer.Controls.Add(this.textBox8);
            this.tabPageGATTServer.Controls.Add(this.button23);
            this.tabPageGATTServer.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageGATTServer.Name = "tabPageGATTServer";
            this.tabPageGATTServer.Size = new global::System.Drawing.Size(736, 253);
            this.tabPageGATTServer.TabIndex = 21;
            this.tabPageGATTServer.Text = "GATT Server";
            this.checkBoxGattServerCharacteristicAuthWrite.AutoSize = true;
            this.checkBoxGattServerCharacteristicAuthWrite.Location = new global::System.Drawing.Point(526, 232);
            this.checkBoxGattServerCharacteristicAuthWrite.Name = "checkBoxGattServerCharacteristicAuthWrite";
            this.checkBoxGattServerCharacteristicAuthWrite.Size = new global::System.Drawing.Size(82, 17);
            this.checkBoxGattServerCharacteristicAuthWrite.TabIndex = 39;
            this.checkBoxGattServerCharacteristicAuthWrite.Text = "Auth Write";
            this.checkBoxGattServerCharacteristicAuthWrite.UseVisualStyleBackColor = true;
            this.checkBoxGattServerCharacteristicWriteWithout.AutoSize = true;
            this.checkBoxGattServerCharacteristicWriteWithout.Location = new global::System.Drawing.Point(423, 210);
            this.checkBoxGattServerCharacteristicWriteWithout.Name = "checkBoxGattServerCharacteristicWriteWithout";
            this.checkBoxGattServerCharacteristicWriteWithout.Size = new global::System.Drawing.Size(94, 17);
            this.checkBoxGattServerCharacteristicWriteWithout.TabIndex = 38;
            this.checkBoxGattServerCharacteristicWriteWithout.Text = "Write No Rsp";
            this.checkBoxGattServerCharacteristicWriteWithout.UseVisualStyleBackColor = true;
            this.checkBoxGattServerCharacteristicBroadcast.AutoSize = true;
            this.checkBoxGattServerCharacteristicBroadcast.Location = new global::System.Drawing.Point(340, 210);
            this.checkBoxGattServerCharacteristicBroadcast.Name = "checkBoxGattServerCharacteristicBroadcast";
            this.checkBoxGattServerCharacteristicBroadcast.Size = new global::System.Drawing.Size(76, 17);
            this.checkBoxGattServerCharacteristicBroadcast.TabIndex = 35;
            this.checkBoxGattServerCharacteristicBroadcast.Text = "Broadcast";
            this.checkBoxGattServerCharacteristicBroadcast.UseVisualStyleBackColor = true;
            this.checkBoxGattServerTimer.AutoSize = true;
            this.checkBoxGattServerTimer.Location = new global::System.Drawing.Point(151, 225);
            this.checkBoxGattServerTimer.Name = "checkBoxGattServerTimer";
            this.checkBoxGattServerTimer.Size = new global::System.Drawing.Size(74, 17);
            this.checkBoxGattServerTimer.TabIndex = 34;
            this.checkBoxGattServerTimer.Text = "Use timer";
            this.checkBoxGattServerTimer.UseVisualStyleBackColor = true;
            this.checkBoxGattServerTimer.CheckedChanged += new global::System.EventHandler(this.checkBoxGattServerTimer_CheckedChanged);
            this.buttonGattServerExample.Location = new global::System.Drawing.Point(12, 220);
            this.buttonGattServerExample.Name = "buttonGattServerExample";
            this.buttonGattServerExample.Size = new global::System.Drawing.Size(133, 23);
            this.buttonGattServerExample.TabIndex = 33;
            this.buttonGattServerExample.Text = "Heart Rate example";
            this.buttonGattServerExample.UseVisualStyleBackColor = true;
            this.buttonGattServerExample.Click += new global::System.EventHandler(this.buttonGattServerExample_Click);
            this.buttonGattServerSendIndication.Location = new global::System.Drawing.Point(610, 174);
            this.buttonGattServerSendIndication.Name = "buttonGattServerSendIndication";
            this.buttonGattServerSendIndication.Size = new global::System.Drawing.Size(108, 23);
            this.buttonGattServerSendIndication.TabIndex = 32;
            this.buttonGattServerSendIndication.Text = "Send Indication";
            this.buttonGattServerSendIndication.UseVisualStyleBackColor = true;
            this.buttonGattServerSendIndication.Click += new global::System.EventHandler(this.buttonGattServerSendIndication_Click);
            this.checkBoxGattServerReadReply.AutoSize = true;
            this.checkBoxGattServerReadReply.Location = new global::System.Drawing.Point(610, 48);
            this.checkBoxGattServerReadReply.Name = "checkBoxGattServerReadReply";
            this.checkBoxGattServerReadReply.Size = new global::System.Drawing.Size(97, 17);
            this.checkBoxGattServerReadReply.TabIndex = 29;
            this.checkBoxGattServerReadReply.Text = "Reply on read";
            this.checkBoxGattServerReadReply.UseVisualStyleBackColor = true;
            this.buttonGattServerSendNotification.Location = new global::System.Drawing.Point(610, 145);
            this.buttonGattServerSendNotification.Name = "buttonGattServerSendNotification";
            this.buttonGattServerSendNotification.Size = new global::System.Drawing.Size(108, 23);
            this.buttonGattServerSendNotification.TabIndex = 28;
            this.buttonGattServerSendNotification.Text = "Send Notification";
            this.buttonGattServerSendNotification.UseVisualStyleBackColor = true;
            this.buttonGattServerSendNotification.Click += new global::System.EventHandler(this.buttonGattServerSendNotification_Click);
            this.textBoxGattServerValue.Location = new global::System.Drawing.Point(610, 22);
            this.textBoxGattServerValue.Name = "textBoxGattServerValue";
            this.textBoxGattServerValue.Size = new global::System.Drawing.Size(92, 22);
            this.textBoxGattServerValue.TabIndex = 27;
            this.textBoxGattServerValue.Text = "50";
            this.listBoxGattActiveCharacteristic.FormattingEnabled = true;
            this.listBoxGattActiveCharacteristic.Location = new global::System.Drawing.Point(610, 79);
            this.listBoxGattActiveCharacteristic.Name = "listBoxGattActiveCharacteristic";
            this.listBoxGattActiveCharacteristic.Size = new global::System.Drawing.Size(108, 56);
            this.listBoxGattActiveCharacteristic.TabIndex = 26;
            this.checkBoxGattServerCharacteristicIndication.AutoSize = true;
            this.checkBoxGattServerCharacteristicIndication.Location = new global::System.Drawing.Point(526, 210);
            this.checkBoxGattServerCharacteristicIndication.Name = "checkBoxGattServerCharacteristicIndication";
            this.checkBoxGattServerCharacteristicIndication.Size = new global::System.Drawing.Size(78, 17);
            this.checkBoxGattServerCharacteristicIndication.TabIndex = 25;
            this.checkBoxGattServerCharacteristicIndication.Text = "Indication";
            this.checkBoxGattServerCharacteristicIndication.UseVisualStyleBackColor = true;
            this.checkBoxGattServerCharacteristicNotify.AutoSize = true;
            this.checkBoxGattServerCharacteristicNotify.Checked = true;
            this.checkBoxGattServerCharacteristicNotify.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.checkBoxGattServerCharacteristicNotify.Location = new global::System.Drawing.Point(526, 187);
            this.checkBoxGattServerCharacteristicNotify.Name = "checkBoxGattServerCharacteristicNotify";
            this.checkBoxGattServerCharacteristicNotify.Size = new global::System.Drawing.Size(57, 17);
            this.checkBoxGattServerCharacteristicNotify.TabIndex = 24;
            this.checkBoxGattServerCharacteristicNotify.Text = "Notify";
            this.checkBoxGattServerCharacteristicNotify.UseVisualStyleBackColor = true;
            this.checkBoxGattServerCharacteristicWrite.AutoSize = true;
            this.checkBoxGattServerCharacteristicWrite.Location = new global::System.Drawing.Point(423, 232);
            this.checkBoxGattServerCharacteristicWrite.Name = "checkBoxGattServerCharacteristicWrite";
            this.checkBoxGattServerCharacteristicWrite.Size = new global::System.Drawing.Size(54, 17);
            this.checkBoxGattServerCharacteristicWrite.TabIndex = 23;
            this.checkBoxGattServerCharacteristicWrite.Text = "Write";
            this.checkBoxGattServerCharacteristicWrite.UseVisualStyleBackColor = true;
            this.checkBoxGattServerCharacteristicRead.AutoSize = true;
            this.checkBoxGattServerCharacteristicRead.Location = new global::System.Drawing.Point(340, 233);
            this.checkBoxGattServerCharacteristicRead.Name = "checkBoxGattServerCharacteristicRead";
            this.checkBoxGattServerCharacteristicRead.Size = new global::System.Drawing.Size(52, 17);
            this.checkBoxGattServerCharacteristicRead.TabIndex = 22;
            this.checkBoxGattServerCharacteristicRead.Text = "Read";
            this.checkBoxGattServerCharacteristicRead.UseVisualStyleBackColor = true;
            this.listBoxGattActiveServices.FormattingEnabled = true;
            this.listBoxGattActiveServices.Location = new global::System.Drawing.Point(248, 79);
            this.listBoxGattActiveServices.Name = "listBoxGattActiveServices";
            this.listBoxGattActiveServices.Size = new global::System.Drawing.Size(72, 95);
            this.listBoxGattActiveServices.TabIndex = 21;
            this.buttonGattServerWriteCharacteristic.Location = new global::System.Drawing.Point(340, 180);
            this.buttonGattServerWriteCharacteristic.Name = "buttonGattServerWriteCharacteristic";
            this.buttonGattServerWriteCharacteristic.Size = new global::System.Drawing.Size(133, 23);
            this.buttonGattServerWriteCharacteristic.TabIndex = 20;
            this.buttonGattServerWriteCharacteristic.Text = "Write Characteristic";
            this.buttonGattServerWriteCharacteristic.UseVisualStyleBackColor = true;
            this.buttonGattServerWriteCharacteristic.Click += new global::System.EventHandler(this.ButtonGattServerWriteCharacteristic_Click);
            this.listBoxGattServerCharacteristic.FormattingEnabled = true;
            this.listBoxGattServerCharacteristic.Items.AddRange(new object[]
            {
                "2A00, Device Name",
                "2A01, Appearance",
                "2A02, Peripheral Privacy Flag",
                "2A03, Reconnection Address",
                "2A04, Peripheral Preferred Connection Parameters",
                "2A05, Service Changed",
                "2A06, Alert Level",
                "2A07, Tx Power Level",
                "2A08, Date Time",
                "2A09, Day of Week",
                "2A0A, Day Date Time",
                "2A0C, Exact Time 256",
                "2A0D, DST Offset",
                "2A0E, Time Zone",
                "2A0F, Local Time Information",
                "2A11, Time with DST",
                "2A12, Time Accuracy",
                "2A13, Time Source",
                "2A14, Reference Time Information",
                "2A16, Time Update Control Point",
                "2A17, Time Update State",
                "2A18, Glucose Measurement",
                "2A19, Battery Level",
                "2A1C, Temperature Measurement",
                "2A1D, Temperature Type",
                "2A1E, Intermediate Temperature",
                "2A21, Measurement Interval",
                "2A22, Boot Keyboard Input Report",
                "2A23, System ID",
                "2A24, Model Number String",
                "2A25, Serial Number String",
                "2A26, Firmware Revision String",
                "2A27, Hardware Revision String",
                "2A28, Software Revision String",
                "2A29, Manufacturer Name String",
                "2A2A, IEEE 11073-20601 Regulatory Certification Data List",
                "2A2B, Current Time",
                "2A2C, Magnetic Declination",
                "2A31, Scan Refresh",
                "2A32, Boot Keyboard Output Report",
                "2A33, Boot Mouse Input Report",
                "2A34, Glucose Measurement Context",
                "2A35, Blood Pressure Measurement",
                "2A36, Intermediate Cuff Pressure",
                "2A37, Heart Rate Measurement",
                "2A38, Body Sensor Location",
                "2A39, Heart Rate Control Point",
                "2A3F, Alert Status",
                "2A40, Ringer Control Point",
                "2A41, Ringer Setting",
                "2A42, Alert Category ID Bit Mask",
                "2A43, Alert Category ID",
                "2A44, Alert Notification Control Point",
                "2A45, Unread Alert Status",
                "2A46, New Alert",
                "2A47, Supported New Alert Category",
                "2A48, Supported Unread Alert Category",
                "2A49, Blood Pressure Feature",
                "2A4A, HID Information",
                "2A4B, Report Map",
                "2A4C, HID Control Point",
                "2A4D, Report",
                "2A4E, Protocol Mode",
                "2A4F, Scan Interval Window",
                "2A50, PnP ID",
                "2A51, Glucose Feature",
                "2A52, Record Access Control Point",
                "2A53, RSC Measurement",
                "2A54, RSC Feature",
                "2A55, SC Control Point",
                "2A56, Digital",
                "2A58, Analog",
                "2A5A, Aggregate",
                "2A5B, CSC Measurement",
                "2A5C, CSC Feature",
                "2A5D, Sensor Location",
                "2A5E, PLX Spot-Check Measurement",
                "2A5F, PLX Continuous Measurement",
                "2A60, PLX Features",
                "2A63, Cycling Power Measurement",
                "2A64, Cycling Power Vector",
                "2A65, Cycling Power Feature",
                "2A66, Cycling Power Control Point",
                "2A67, Location and Speed",
                "2A68, Navigation",
                "2A69, Position Quality",
                "2A6A, LN Feature",
                "2A6B, LN Control Point",
                "2A6C, Elevation",
                "2A6D, Pressure",
                "2A6E, Temperature",
                "2A6F, Humidity",
                "2A70, True Wind Speed",
                "2A71, True Wind Direction",
                "2A72, Apparent Wind Speed",
                "2A73, Apparent Wind Direction",
                "2A74, Gust Factor",
                "2A75, Pollen Concentration",
                "2A76, UV Index",
                "2A77, Irradiance",
                "2A78, Rainfall",
                "2A79, Wind Chill",
                "2A7A, Heat Index",
                "2A7B, Dew Point",
                "2A7D, Descriptor Value Changed",
                "2A7E, Aerobic Heart Rate Lower Limit",
                "2A7F, Aerobic Threshold",
                "2A80, Age",
                "2A81, Anaerobic Heart Rate Lower Limit",
                "2A82, Anaerobic Heart Rate Upper Limit",
                "2A83, Anaerobic Threshold",
                "2A84, Aerobic Heart Rate Upper Limit",
                "2A85, Date of Birth",
                "2A86, Date of Threshold Assessment",
                "2A87, Email Address",
                "2A88, Fat Burn Heart Rate Lower Limit",
                "2A89, Fat Burn Heart Rate Upper Limit",
                "2A8A, First Name",
                "2A8B, Five Zone Heart Rate Limits",
                "2A8C, Gender",
                "2A8D, Heart Rate Max",
                "2A8E, Height",
                "2A8F, Hip Circumference",
                "2A90, Last Name",
                "2A91, Maximum Recommended Heart Rate",
                "2A92, Resting Heart Rate",
                "2A93, Sport Type for Aerobic and Anaerobic Thresholds",
                "2A94, Three Zone Heart Rate Limits",
                "2A95, Two Zone Heart Rate Limit",
                "2A96, VO2 Max",
                "2A97, Waist Circumference",
                "2A98, Weight",
                "2A99, Database Change Increment",
                "2A9A, User Index",
                "2A9B, Body Composition Feature",
                "2A9C, Body Composition Measurement",
                "2A9D, Weight Measurement",
                "2A9E, Weight Scale Feature",
                "2A9F, User Control Point",
                "2AA0, Magnetic Flux Density - 2D",
                "2AA1, Magnetic Flux Density - 3D",
                "2AA2, Language",
                "2AA3, Barometric Pressure Trend",
                "2AA4, Bond Management Control Point",
                "2AA5, Bond Management Feature",
                "2AA6, Central Address Resolution",
                "2AA7, CGM Measurement",
                "2AA8, CGM Feature",
                "2AA9, CGM Status",
                "2AAA, CGM Session Start Time",
                "2AAB, CGM Session Run Time",
                "2AAC, CGM Specific Ops Control Point",
                "2AAD, Indoor Positioning Configuration,",
                "2AAE, Latitude",
                "2AAF, Longitude",
                "2AB0, Local North Coordinate",
                "2AB1, Local East Coordinate",
                "2AB2, Floor Number",
                "2AB3, Altitude",
                "2AB4, Uncertainty",
                "2AB5, Location Name",
                "2AB6, URI",
                "2AB7, HTTP Headers",
                "2AB8, HTTP Status Code",
                "2AB9, HTTP Entity Body",
                "2ABA, HTTP Control Point",
                "2ABB, HTTPS Security",
                "2ABC, TDS Control Point",
                "2ABD, OTS Feature",
                "2ABE, Object Name",
                "2ABF, Object Type",
                "2AC0, Object Size",
                "2AC1, Object First-Created",
                "2AC2, Object Last-Modified",
                "2AC3, Object ID",
                "2AC4, Object Properties",
                "2AC5, Object Action Control Point",
                "2AC6, Object List Control Point",
                "2AC7, Object List Filter",
                "2AC8, Object Changed",
                "FFE1, welranix Current Temperature",
                "FFA3, welranix Accelerometer X",
                "FFA4, welranix Accelerometer Y",
                "FFA5, welranix Accelerometer Z",
                "FFA6, welranix Accelerometer XYZ",
                "FFB3, welranix Gyro X",
                "FFB4, welranix Gyro Y",
                "FFB5, welranix Gyro Z",
                "FFB6, welranix Gyro XYZ",
                "FFD1, welranix LED Red",
                "FFD2, welranix LED Green",
                "FFD3, welranix LED Blue"
            });
            this.listBoxGattServerCharacteristic.Location = new global::System.Drawing.Point(340, 79);
            this.listBoxGattServerCharacteristic.Name = "listBoxGattServerCharacteristic";
            this.listBoxGattServerCharacteristic.Size = new global::System.Drawing.Size(264, 95);
            this.listBoxGattServerCharacteristic.TabIndex = 19;
            this.buttonGattServerWriteService.Location = new global::System.Drawing.Point(12, 180);
            this.buttonGattServerWriteService.Name = "buttonGattServerWriteService";
            this.buttonGattServerWriteService.Size = new global::System.Drawing.Size(107, 23);
            this.buttonGattServerWriteService.TabIndex = 18;
            this.buttonGattServerWriteService.Text = "Write Service";
            this.buttonGattServerWriteService.UseVisualStyleBackColor = true;
            this.buttonGattServerWriteService.Click += new global::System.EventHandler(this.buttonGattServerWriteService_Click);
            this.listBoxGattServerServices.FormattingEnabled = true;
            this.listBoxGattServerServices.Items.AddRange(new object[]
            {
                "1800, Generic Access",
                "1801, Generic Attribute",
                "1802, Immediate Alert",
                "1803, Link Loss",
                "1804, Tx Power",
                "1805, Current Time Service",
                "1806, Reference Time Update Service",
                "1807, Next DST Change Service",
                "1808, Glucose",
                "1809, Health Thermometer",
                "180A, Device Information",
                "180D, Heart Rate",
                "180E, Phone Alert Status Service",
                "180F, Battery Service",
                "1810, Blood Pressure",
                "1811, Alert Notification Service",
                "1812, Human Interface Device",
                "1813, Scan Parameters",
                "1814, Running Speed and Cadence",
                "1815, Automation IO",
                "1816, Cycling Speed and Cadence",
                "1818, Cycling Power",
                "1819, Location and Navigation",
                "181A, Environmental Sensing",
                "181B, Body Composition",
                "181C, User Data",
                "181D, Weight Scale",
                "181E, Bond Management",
                "181F, Continuous Glucose Monitoring",
                "1820, Internet Protocol Support",
                "1821, Indoor Positioning",
                "1822, Pulse Oximeter",
                "1823, HTTP Proxy",
                "1824, Transport Discovery",
                "1825, Object Transfer",
                "FFA0, welranix Accelerometer",
                "FFB0, welranix Gyro",
                "FFD0, welranix LED",
                "FFE0, welranix Temperature"
            });
            this.listBoxGattServerServices.Location = new global::System.Drawing.Point(13, 79);
            this.listBoxGattServerServices.Name = "listBoxGattServerServices";
            this.listBoxGattServerServices.Size = new global::System.Drawing.Size(229, 95);
            this.listBoxGattServerServices.TabIndex = 12;
            this.label83.AutoSize = true;
            this.label83.Location = new global::System.Drawing.Point(289, 23);
            this.label83.Name = "label83";
            this.label83.Size = new global::System.Drawing.Size(107, 13);
            this.label83.TabIndex = 11;
            this.label83.Text = "Connection Handle";
            this.textBoxGattServerConHandle.Location = new global::System.Drawing.Point(239, 20);
            this.textBoxGattServerConHandle.Name = "textBoxGattServerConHandle";
            this.textBoxGattServerConHandle.Size = new global::System.Drawing.Size(44, 22);
            this.textBoxGattServerConHandle.TabIndex = 10;
            this.textBoxGattServerConHandle.Text = "0";
            this.button22.Location = new global::System.Drawing.Point(13, 48);
            this.button22.Name = "button22";
            this.button22.Size = new global::System.Drawing.Size(107, 23);
            this.button22.TabIndex = 9;
            this.button22.Text = "Disconnect GATT";
            this.button22.UseVisualStyleBackColor = true;
            this.textBox8.Location = new global::System.Drawing.Point(125, 20);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new global::System.Drawing.Size(107, 22);
            this.textBox8.TabIndex = 8;
            this.button23.Location = new global::System.Drawing.Point(12, 19);
            this.button23.Name = "button23";
            this.button23.Size = new global::System.Drawing.Size(107, 23);
            this.button23.TabIndex = 7;
            this.button23.Text = "Connect GATT";
            this.button23.UseVisualStyleBackColor = true;
            this.tabPageWLAN.BackColor = global::System.Drawing.Color.Transparent;
            this.tabPageWLAN.Controls.Add(this.tabControlCmdWLAN);
            this.tabPageWLAN.ImageIndex = 1;
            this.tabPageWLAN.Location = new global::System.Drawing.Point(4, 26);
            this.tabPageWLAN.Name = "tabPageWLAN";
            this.tabPageWLAN.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPageWLAN.Size = new global::System.Drawing.Size(745, 284);
            this.tabPageWLAN.TabIndex = 1;
            this.tabPageWLAN.Text = "Wi-Fi Settings";
            this.tabPageWLAN.UseVisualStyleBackColor = true;
            this.tabControlCmdWLAN.Controls.Add(this.tabPageWlanLink);
            this.tabControlCmdWLAN.Controls.Add(this.tabPageWlanAccessPoint);
            this.tabControlCmdWLAN.Controls.Add(this.tabPageWlanSecurity);
            this.tabControlCmdWLAN.Controls.Add(this.tabPageWlanNetwork);
            this.tabControlCmdWLAN.Controls.Add(this.tabPageVsie);
            this.tabControlCmdWLAN.Location = new global::System.Drawing.Point(2, 3);
            this.tabControlCmdWLAN.Name = "tabControlCmdWLAN";
            this.tabControlCmdWLAN.SelectedIndex = 0;
            this.tabControlCmdWLAN.Size = new global::System.Drawing.Size(744, 275);
            this.tabControlCmdWLAN.TabIndex = 1;
            this.tabPageWlanLink.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageWlanLink.Controls.Add(this.textBoxListenInterval);
            this.tabPageWlanLink.Controls.Add(this.checkBoxDtim);
            this.tabPageWlanLink.Controls.Add(this.checkBoxWlanServerValidation);
            this.tabPageWlanLink.Controls.Add(this.textBoxWlanPassphrase);
            this.tabPageWlanLink.Controls.Add(this.comboBoxWifiConfigurationId);
            this.tabPageWlanLink.Controls.Add(this.label82);
            this.tabPageWlanLink.Controls.Add(this.groupBoxWlanEap);
            this.tabPageWlanLink.Controls.Add(this.checkBoxWiFiActiveStartup);
            this.tabPageWlanLink.Controls.Add(this.groupBoxWlanEapTlsCertificate);
            this.tabPageWlanLink.Controls.Add(this.comboBoxWlanScan);
            this.tabPageWlanLink.Controls.Add(this.buttonWlanScan);
            this.tabPageWlanLink.Controls.Add(this.groupBox41);
            this.tabPageWlanLink.Controls.Add(this.groupBoxWlanActiveKey);
            this.tabPageWlanLink.Controls.Add(this.groupBoxWlanSSID);
            this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkWrite);
            this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkRead);
            this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkClear);
            this.tabPageWlanLink.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageWlanLink.Name = "tabPageWlanLink";
            this.tabPageWlanLink.Size = new global::System.Drawing.Size(736, 249);
            this.tabPageWlanLink.TabIndex = 7;
            this.tabPageWlanLink.Text = "Wi-Fi Station";
            this.textBoxListenInterval.Location = new global::System.Drawing.Point(223, 190);
            this.textBoxListenInterval.Name = "textBoxListenInterval";
            this.textBoxListenInterval.PlaceholderColor = global::System.Drawing.Color.Empty;
            this.textBoxListenInterval.PlaceholderText = "Listen Interval";
            this.textBoxListenInterval.Size = new global::System.Drawing.Size(153, 22);
            this.textBoxListenInterval.TabIndex = 36;
            this.checkBoxDtim.AutoSize = true;
            this.checkBoxDtim.Location = new global::System.Drawing.Point(223, 167);
            this.checkBoxDtim.Name = "checkBoxDtim";
            this.checkBoxDtim.Size = new global::System.Drawing.Size(53, 17);
            this.checkBoxDtim.TabIndex = 35;
            this.checkBoxDtim.Text = "DTIM";
            this.checkBoxDtim.UseVisualStyleBackColor = true;
            this.checkBoxWlanServerValidation.AutoSize = true;
            this.checkBoxWlanServerValidation.Location = new global::System.Drawing.Point(281, 167);
            this.checkBoxWlanServerValidation.Name = "checkBoxWlanServerValidation";
            this.checkBoxWlanServerValidation.Size = new global::System.Drawing.Size(101, 17);
            this.checkBoxWlanServerValidation.TabIndex = 37;
            this.checkBoxWlanServerValidation.Text = "Validate Server";
            this.checkBoxWlanServerValidation.UseVisualStyleBackColor = true;
            this.comboBoxWifiConfigurationId.FormattingEnabled = true;
            this.comboBoxWifiConfigurationId.Items.AddRange(new object[]
            {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"
            });
            this.comboBoxWifiConfigurationId.Location = new global::System.Drawing.Point(56, 5);
            this.comboBoxWifiConfigurationId.Name = "comboBoxWifiConfigurationId";
            this.comboBoxWifiConfigurationId.Size = new global::System.Drawing.Size(32, 21);
            this.comboBoxWifiConfigurationId.TabIndex = 26;
            this.comboBoxWifiConfigurationId.Text = "0";
            this.comboBoxWifiConfigurationId.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxWifiConfigurationId_SelectedIndexChanged);
            this.label82.AutoSize = true;
            this.label82.Location = new global::System.Drawing.Point(3, 8);
            this.label82.Name = "label82";
            this.label82.Size = new global::System.Drawing.Size(47, 13);
            this.label82.TabIndex = 27;
            this.label82.Text = "Wi-Fi Id";
            this.checkBoxWiFiActiveStartup.AutoSize = true;
            this.checkBoxWiFiActiveStartup.Location = new global::System.Drawing.Point(94, 7);
            this.checkBoxWiFiActiveStartup.Name = "checkBoxWiFiActiveStartup";
            this.checkBoxWiFiActiveStartup.Size = new global::System.Drawing.Size(113, 17);
            this.checkBoxWiFiActiveStartup.TabIndex = 29;
            this.checkBoxWiFiActiveStartup.Text = "Active on startup";
            this.checkBoxWiFiActiveStartup.UseVisualStyleBackColor = true;
            this.groupBoxWlanEapTlsCertificate.Controls.Add(this.buttonUploadCert);
            this.groupBoxWlanEapTlsCertificate.Controls.Add(this.labelCaCert);
            this.groupBoxWlanEapTlsCertificate.Controls.Add(this.labelClientKey);
            this.groupBoxWlanEapTlsCertificate.Controls.Add(this.labelClientCert);
            this.groupBoxWlanEapTlsCertificate.Controls.Add(this.comboBoxWlanCaCertificate);
            this.groupBoxWlanEapTlsCertificate.Controls.Add(this.comboBoxWlanEapTlsClientPrivateKey);
            this.groupBoxWlanEapTlsCertificate.Controls.Add(this.comboBoxWlanEapTlsClientCertificate);
            this.groupBoxWlanEapTlsCertificate.Enabled = false;
            this.groupBoxWlanEapTlsCertificate.Location = new global::System.Drawing.Point(388, 114);
            this.groupBoxWlanEapTlsCertificate.Name = "groupBoxWlanEapTlsCertificate";
            this.groupBoxWlanEapTlsCertificate.Size = new global::System.Drawing.Size(343, 98);
            this.groupBoxWlanEapTlsCertificate.TabIndex = 34;
            this.groupBoxWlanEapTlsCertificate.TabStop = false;
            this.groupBoxWlanEapTlsCertificate.Text = "EAP-TLS Certificates";
            this.buttonUploadCert.Location = new global::System.Drawing.Point(262, 72);
            this.buttonUploadCert.Name = "buttonUploadCert";
            this.buttonUploadCert.Size = new global::System.Drawing.Size(75, 23);
            this.buttonUploadCert.TabIndex = 36;
            this.buttonUploadCert.Text = "Manage";
            this.buttonUploadCert.UseVisualStyleBackColor = true;
            this.buttonUploadCert.Click += new global::System.EventHandler(this.buttonUploadCert_Click);
            this.labelCaCert.AutoSize = true;
            this.labelCaCert.Location = new global::System.Drawing.Point(6, 75);
            this.labelCaCert.Name = "labelCaCert";
            this.labelCaCert.Size = new global::System.Drawing.Size(0x4c, 13);
            this.labelCaCert.TabIndex = 6;
            this.labelCaCert.Text = "CA Certificate";
            this.labelClientKey.AutoSize = true;
            this.labelClientKey.Location = new global::System.Drawing.Point(6, 48);
            this.labelClientKey.Name = "labelClientKey";
            this.labelClientKey.Size = new global::System.Drawing.Size(0x39, 13);
            this.labelClientKey.TabIndex = 5;
            this.labelClientKey.Text = "Client Key";
            this.labelClientCert.AutoSize = true;
            this.labelClientCert.Location = new global::System.Drawing.Point(6, 21);
            this.labelClientCert.Name = "labelClientCert";
            this.labelClientCert.Size = new global::System.Drawing.Size(0x5c, 13);
            this.labelClientCert.TabIndex = 4;
            this.labelClientCert.Text = "Client Certificate";
            this.comboBoxWlanCaCertificate.FormattingEnabled = true;
            this.comboBoxWlanCaCertificate.Location = new global::System.Drawing.Point(104, 72);
            this.comboBoxWlanCaCertificate.Name = "comboBoxWlanCaCertificate";
            this.comboBoxWlanCaCertificate.Size = new global::System.Drawing.Size(152, 21);
            this.comboBoxWlanCaCertificate.TabIndex = 2;
            this.comboBoxWlanEapTlsClientPrivateKey.FormattingEnabled = true;
            this.comboBoxWlanEapTlsClientPrivateKey.Location = new global::System.Drawing.Point(104, 45);
            this.comboBoxWlanEapTlsClientPrivateKey.Name = "comboBoxWlanEapTlsClientPrivateKey";
            this.comboBoxWlanEapTlsClientPrivateKey.Size = new global::System.Drawing.Size(233, 21);
            this.comboBoxWlanEapTlsClientPrivateKey.TabIndex = 3;
            this.comboBoxWlanEapTlsClientCertificate.FormattingEnabled = true;
            this.comboBoxWlanEapTlsClientCertificate.Location = new global::System.Drawing.Point(104, 18);
            this.comboBoxWlanEapTlsClientCertificate.Name = "comboBoxWlanEapTlsClientCertificate";
            this.comboBoxWlanEapTlsClientCertificate.Size = new global::System.Drawing.Size(233, 21);
            this.comboBoxWlanEapTlsClientCertificate.TabIndex = 2;
            this.comboBoxWlanScan.ItemHeight = 13;
            this.comboBoxWlanScan.Location = new global::System.Drawing.Point(298, 221);
            this.comboBoxWlanScan.MaxDropDownItems = 50;
            this.comboBoxWlanScan.Name = "comboBoxWlanScan";
            this.comboBoxWlanScan.Size = new global::System.Drawing.Size(189, 21);
            this.comboBoxWlanScan.Sorted = true;
            this.comboBoxWlanScan.TabIndex = 0;
            this.comboBoxWlanScan.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxWlanScan_SelectedIndexChanged);
            this.buttonWlanScan.Location = new global::System.Drawing.Point(217, 219);
            this.buttonWlanScan.Name = "buttonWlanScan";
            this.buttonWlanScan.Size = new global::System.Drawing.Size(75, 23);
            this.buttonWlanScan.TabIndex = 0;
            this.buttonWlanScan.Text = "Scan";
            this.buttonWlanScan.UseVisualStyleBackColor = true;
            this.buttonWlanScan.Click += new global::System.EventHandler(this.buttonWlanScan_Click);
            this.groupBox41.Controls.Add(this.buttonWiFiStationDisable);
            this.groupBox41.Controls.Add(this.buttonWiFiStationEnable);
            this.groupBox41.Controls.Add(this.comboBoxWiFiActiveDeactivateStore);
            this.groupBox41.Controls.Add(this.buttonWiFiStationConfiguration);
            this.groupBox41.Location = new global::System.Drawing.Point(8, 166);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new global::System.Drawing.Size(203, 79);
            this.groupBox41.TabIndex = 23;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Configuration Action (AT+UWSCA)";
            this.buttonWiFiStationDisable.Location = new global::System.Drawing.Point(102, 48);
            this.buttonWiFiStationDisable.Name = "buttonWiFiStationDisable";
            this.buttonWiFiStationDisable.Size = new global::System.Drawing.Size(93, 23);
            this.buttonWiFiStationDisable.TabIndex = 30;
            this.buttonWiFiStationDisable.Text = "Deactivate";
            this.buttonWiFiStationDisable.UseVisualStyleBackColor = true;
            this.buttonWiFiStationDisable.Click += new global::System.EventHandler(this.buttonWiFiStationDisable_Click);
            this.buttonWiFiStationEnable.Location = new global::System.Drawing.Point(102, 20);
            this.buttonWiFiStationEnable.Name = "buttonWiFiStationEnable";
            this.buttonWiFiStationEnable.Size = new global::System.Drawing.Size(93, 23);
            this.buttonWiFiStationEnable.TabIndex = 29;
            this.buttonWiFiStationEnable.Text = "Activate";
            this.buttonWiFiStationEnable.UseVisualStyleBackColor = true;
            this.buttonWiFiStationEnable.Click += new global::System.EventHandler(this.buttonWiFiStationEnable_Click);
            this.comboBoxWiFiActiveDeactivateStore.FormattingEnabled = true;
            this.comboBoxWiFiActiveDeactivateStore.Items.AddRange(new object[]
            {
                "0: Reset",
                "1: Store",
                "2: Load",
                "3: Activate",
                "4: Deactivate"
            });
            this.comboBoxWiFiActiveDeactivateStore.Location = new global::System.Drawing.Point(6, 21);
            this.comboBoxWiFiActiveDeactivateStore.Name = "comboBoxWiFiActiveDeactivateStore";
            this.comboBoxWiFiActiveDeactivateStore.Size = new global::System.Drawing.Size(90, 21);
            this.comboBoxWiFiActiveDeactivateStore.TabIndex = 25;
            this.comboBoxWiFiActiveDeactivateStore.Text = "1: Store";
            this.buttonWiFiStationConfiguration.Location = new global::System.Drawing.Point(6, 48);
            this.buttonWiFiStationConfiguration.Name = "buttonWiFiStationConfiguration";
            this.buttonWiFiStationConfiguration.Size = new global::System.Drawing.Size(90, 23);
            this.buttonWiFiStationConfiguration.TabIndex = 24;
            this.buttonWiFiStationConfiguration.Text = "Set Action";
            this.buttonWiFiStationConfiguration.UseVisualStyleBackColor = true;
            this.buttonWiFiStationConfiguration.Click += new global::System.EventHandler(this.buttonWiFiStationConfiguration_Click);
            this.groupBoxWlanActiveKey.Controls.Add(this.textBoxWlanKey4);
            this.groupBoxWlanActiveKey.Controls.Add(this.textBoxWlanKey3);
            this.groupBoxWlanActiveKey.Controls.Add(this.textBoxWlanKey2);
            this.groupBoxWlanActiveKey.Controls.Add(this.label65);
            this.groupBoxWlanActiveKey.Controls.Add(this.comboBoxWlanActiveKey);
            this.groupBoxWlanActiveKey.Controls.Add(this.textBoxWlanKey1);
            this.groupBoxWlanActiveKey.Location = new global::System.Drawing.Point(217, 3);
            this.groupBoxWlanActiveKey.Name = "groupBoxWlanActiveKey";
            this.groupBoxWlanActiveKey.Size = new global::System.Drawing.Size(165, 159);
            this.groupBoxWlanActiveKey.TabIndex = 18;
            this.groupBoxWlanActiveKey.TabStop = false;
            this.groupBoxWlanActiveKey.Text = "WEP Keys";
            this.label65.AutoSize = true;
            this.label65.Location = new global::System.Drawing.Point(6, 23);
            this.label65.Name = "label65";
            this.label65.Size = new global::System.Drawing.Size(0x39, 13);
            this.label65.TabIndex = 3;
            this.label65.Text = "Active key";
            this.comboBoxWlanActiveKey.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxWlanActiveKey.FormattingEnabled = true;
            this.comboBoxWlanActiveKey.Items.AddRange(new object[]
            {
                "0 - Disabled",
                "1",
                "2",
                "3",
                "4"
            });
            this.comboBoxWlanActiveKey.Location = new global::System.Drawing.Point(69, 20);
            this.comboBoxWlanActiveKey.Name = "comboBoxWlanActiveKey";
            this.comboBoxWlanActiveKey.Size = new global::System.Drawing.Size(90, 21);
            this.comboBoxWlanActiveKey.TabIndex = 0;
            this.groupBoxWlanSSID.Controls.Add(this.comboBoxWlanAuthentication);
            this.groupBoxWlanSSID.Controls.Add(this.textBoxWlanBssid);
            this.groupBoxWlanSSID.Controls.Add(this.textBoxWlanSsid);
            this.groupBoxWlanSSID.Location = new global::System.Drawing.Point(3, 32);
            this.groupBoxWlanSSID.Name = "groupBoxWlanSSID";
            this.groupBoxWlanSSID.Size = new global::System.Drawing.Size(208, 102);
            this.groupBoxWlanSSID.TabIndex = 3;
            this.groupBoxWlanSSID.TabStop = false;
            this.groupBoxWlanSSID.Text = "Basic Connection Info";
            this.comboBoxWlanAuthentication.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxWlanAuthentication.FormattingEnabled = true;
            this.comboBoxWlanAuthentication.Items.AddRange(new object[]
            {
                "1 - Open",
                "2 - WPA/WPA2/WPA3",
                "3 - LEAP",
                "4 - PEAP",
                "5 - EAP-TLS",
                "6 - WPA2/WPA3",
                "7 - WPA3"
            });
            this.comboBoxWlanAuthentication.Location = new global::System.Drawing.Point(8, 75);
        }

        #endregion
    }
}
