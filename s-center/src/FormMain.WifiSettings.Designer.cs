namespace welranix.s_center {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormMain : Form, ICommandable {
        private void InitializeComponentPart7() {
            // 
            // comboBoxWlanAuthentication
            // 
            this.comboBoxWlanAuthentication.Name = "comboBoxWlanAuthentication";
            this.comboBoxWlanAuthentication.Size = new System.Drawing.Size(192, 21);
            this.comboBoxWlanAuthentication.TabIndex = 0;
            this.comboBoxWlanAuthentication.SelectedIndexChanged += new System.EventHandler(this.comboBoxWlanAuthentication_SelectedIndexChanged_1);
            // 
            // textBoxWlanBssid
            // 
            this.textBoxWlanBssid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxWlanBssid.Location = new System.Drawing.Point(8, 47);
            this.textBoxWlanBssid.MaxLength = 32;
            this.textBoxWlanBssid.Name = "textBoxWlanBssid";
            this.textBoxWlanBssid.PlaceholderColor = System.Drawing.Color.Empty;
            this.textBoxWlanBssid.PlaceholderText = "BSSID (optional)";
            this.textBoxWlanBssid.Size = new System.Drawing.Size(192, 22);
            this.textBoxWlanBssid.TabIndex = 0;
            // 
            // textBoxWlanSsid
            // 
            this.textBoxWlanSsid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxWlanSsid.Location = new System.Drawing.Point(8, 19);
            this.textBoxWlanSsid.MaxLength = 32;
            this.textBoxWlanSsid.Name = "textBoxWlanSsid";
            this.textBoxWlanSsid.PlaceholderColor = System.Drawing.Color.Empty;
            this.textBoxWlanSsid.PlaceholderText = "SSID";
            this.textBoxWlanSsid.Size = new System.Drawing.Size(192, 22);
            this.textBoxWlanSsid.TabIndex = 0;
            // 
            // buttonWlanLinkWrite
            // 
            this.buttonWlanLinkWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonWlanLinkWrite.Name = "buttonWlanLinkWrite";
            this.buttonWlanLinkWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanLinkWrite.TabIndex = 2;
            this.buttonWlanLinkWrite.Text = "Set";
            this.buttonWlanLinkWrite.UseVisualStyleBackColor = true;
            this.buttonWlanLinkWrite.Click += new System.EventHandler(this.buttonWlanLinkWrite_Click);
            // 
            // buttonWlanLinkRead
            // 
            this.buttonWlanLinkRead.Location = new System.Drawing.Point(575, 219);
            this.buttonWlanLinkRead.Name = "buttonWlanLinkRead";
            this.buttonWlanLinkRead.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanLinkRead.TabIndex = 1;
            this.buttonWlanLinkRead.Text = "Get";
            this.buttonWlanLinkRead.UseVisualStyleBackColor = true;
            this.buttonWlanLinkRead.Click += new System.EventHandler(this.buttonWlanLinkRead_Click);
            // 
            // buttonWlanLinkClear
            // 
            this.buttonWlanLinkClear.Location = new System.Drawing.Point(494, 219);
            this.buttonWlanLinkClear.Name = "buttonWlanLinkClear";
            this.buttonWlanLinkClear.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanLinkClear.TabIndex = 0;
            this.buttonWlanLinkClear.Text = "Clear";
            this.buttonWlanLinkClear.UseVisualStyleBackColor = true;
            this.buttonWlanLinkClear.Click += new System.EventHandler(this.buttonWlanLinkClear_Click);
            // 
            // tabPageWlanAccessPoint
            // 
            this.tabPageWlanAccessPoint.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageWlanAccessPoint.Controls.Add(this.textBoxBeaconInterval);
            this.tabPageWlanAccessPoint.Controls.Add(this.groupBoxApRates);
            this.tabPageWlanAccessPoint.Controls.Add(this.groupBoxWiFiApList);
            this.tabPageWlanAccessPoint.Controls.Add(this.comboBoxPmf);
            this.tabPageWlanAccessPoint.Controls.Add(this.checkBoxWiFiApActiveStartup);
            this.tabPageWlanAccessPoint.Controls.Add(this.groupBox7);
            this.tabPageWlanAccessPoint.Controls.Add(this.groupBoxWiFiAPAuthentication);
            this.tabPageWlanAccessPoint.Controls.Add(this.groupBoxWiFiAPConnection);
            this.tabPageWlanAccessPoint.Controls.Add(this.buttonSetWiFiAccessPoint);
            this.tabPageWlanAccessPoint.Controls.Add(this.buttonGetWiFiAccessPoint);
            this.tabPageWlanAccessPoint.Controls.Add(this.buttonClearWiFiAccessPoint);
            this.tabPageWlanAccessPoint.Controls.Add(this.checkBoxWiFiAPDhcpServer);
            this.tabPageWlanAccessPoint.Controls.Add(this.textBoxDtimInterval);
            this.tabPageWlanAccessPoint.Location = new System.Drawing.Point(4, 22);
            this.tabPageWlanAccessPoint.Name = "tabPageWlanAccessPoint";
            this.tabPageWlanAccessPoint.Size = new System.Drawing.Size(736, 249);
            this.tabPageWlanAccessPoint.TabIndex = 9;
            this.tabPageWlanAccessPoint.Text = "Wi-Fi Access Point";
            // 
            // textBoxBeaconInterval
            // 
            this.textBoxBeaconInterval.Location = new System.Drawing.Point(227, 213);
            this.textBoxBeaconInterval.Name = "textBoxBeaconInterval";
            this.textBoxBeaconInterval.PlaceholderColor = System.Drawing.Color.Empty;
            this.textBoxBeaconInterval.PlaceholderText = "Beacon Broadcast Interval";
            this.textBoxBeaconInterval.Size = new System.Drawing.Size(170, 22);
            this.textBoxBeaconInterval.TabIndex = 85;
            // 
            // groupBoxApRates
            // 
            this.groupBoxApRates.Controls.Add(this.buttonApSupportedRates);
            this.groupBoxApRates.Controls.Add(this.button80211agRates);
            this.groupBoxApRates.Controls.Add(this.button80211bRates);
            this.groupBoxApRates.Controls.Add(this.labelApRates3);
            this.groupBoxApRates.Controls.Add(this.labelApRates2);
            this.groupBoxApRates.Controls.Add(this.labelApRates1);
            this.groupBoxApRates.Controls.Add(this.textBoxApRatesMask);
            this.groupBoxApRates.Controls.Add(this.textBoxAp11agMask);
            this.groupBoxApRates.Controls.Add(this.textBoxAp11bMask);
            this.groupBoxApRates.Location = new System.Drawing.Point(409, 82);
            this.groupBoxApRates.Name = "groupBoxApRates";
            this.groupBoxApRates.Size = new System.Drawing.Size(322, 105);
            this.groupBoxApRates.TabIndex = 84;
            this.groupBoxApRates.TabStop = false;
            this.groupBoxApRates.Text = "Rate Lists";
            // 
            // buttonApSupportedRates
            // 
            this.buttonApSupportedRates.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonApSupportedRates.Location = new System.Drawing.Point(291, 75);
            this.buttonApSupportedRates.Name = "buttonApSupportedRates";
            this.buttonApSupportedRates.Size = new System.Drawing.Size(25, 23);
            this.buttonApSupportedRates.TabIndex = 8;
            this.buttonApSupportedRates.Text = "...";
            this.buttonApSupportedRates.UseVisualStyleBackColor = true;
            this.buttonApSupportedRates.Click += new System.EventHandler(this.buttonApSupportedRates_Click);
            // 
            // button80211agRates
            // 
            this.button80211agRates.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button80211agRates.Location = new System.Drawing.Point(291, 47);
            this.button80211agRates.Name = "button80211agRates";
            this.button80211agRates.Size = new System.Drawing.Size(25, 23);
            this.button80211agRates.TabIndex = 7;
            this.button80211agRates.Text = "...";
            this.button80211agRates.UseVisualStyleBackColor = true;
            this.button80211agRates.Click += new System.EventHandler(this.button80211agRates_Click);
            // 
            // button80211bRates
            // 
            this.button80211bRates.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button80211bRates.Location = new System.Drawing.Point(291, 19);
            this.button80211bRates.Name = "button80211bRates";
            this.button80211bRates.Size = new System.Drawing.Size(25, 23);
            this.button80211bRates.TabIndex = 6;
            this.button80211bRates.Text = "...";
            this.button80211bRates.UseVisualStyleBackColor = true;
            this.button80211bRates.Click += new System.EventHandler(this.button80211bRates_Click);
            // 
            // labelApRates3
            // 
            this.labelApRates3.AutoSize = true;
            this.labelApRates3.Location = new System.Drawing.Point(6, 80);
            this.labelApRates3.Name = "labelApRates3";
            this.labelApRates3.Size = new System.Drawing.Size(129, 13);
            this.labelApRates3.TabIndex = 5;
            this.labelApRates3.Text = "AP supported rate mask";
            // 
            // labelApRates2
            // 
            this.labelApRates2.AutoSize = true;
            this.labelApRates2.Location = new System.Drawing.Point(6, 52);
            this.labelApRates2.Name = "labelApRates2";
            this.labelApRates2.Size = new System.Drawing.Size(105, 13);
            this.labelApRates2.TabIndex = 4;
            this.labelApRates2.Text = "802.11ag rate mask";
            // 
            // labelApRates1
            // 
            this.labelApRates1.AutoSize = true;
            this.labelApRates1.Location = new System.Drawing.Point(6, 24);
            this.labelApRates1.Name = "labelApRates1";
            this.labelApRates1.Size = new System.Drawing.Size(99, 13);
            this.labelApRates1.TabIndex = 3;
            this.labelApRates1.Text = "802.11b rate mask";
            // 
            // textBoxApRatesMask
            // 
            this.textBoxApRatesMask.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxApRatesMask.Location = new System.Drawing.Point(141, 77);
            this.textBoxApRatesMask.Name = "textBoxApRatesMask";
            this.textBoxApRatesMask.Size = new System.Drawing.Size(144, 22);
            this.textBoxApRatesMask.TabIndex = 2;
            // 
            // textBoxAp11agMask
            // 
            this.textBoxAp11agMask.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxAp11agMask.Location = new System.Drawing.Point(141, 49);
            this.textBoxAp11agMask.Name = "textBoxAp11agMask";
            this.textBoxAp11agMask.Size = new System.Drawing.Size(144, 22);
            this.textBoxAp11agMask.TabIndex = 1;
            // 
            // textBoxAp11bMask
            // 
            this.textBoxAp11bMask.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxAp11bMask.Location = new System.Drawing.Point(141, 21);
            this.textBoxAp11bMask.Name = "textBoxAp11bMask";
            this.textBoxAp11bMask.Size = new System.Drawing.Size(144, 22);
            this.textBoxAp11bMask.TabIndex = 0;
            // 
            // groupBoxWiFiApList
            // 
            this.groupBoxWiFiApList.Controls.Add(this.textBoxApMacList);
            this.groupBoxWiFiApList.Controls.Add(this.radioButtonApBlock);
            this.groupBoxWiFiApList.Controls.Add(this.radioButtonApAllow);
            this.groupBoxWiFiApList.Location = new System.Drawing.Point(409, 3);
            this.groupBoxWiFiApList.Name = "groupBoxWiFiApList";
            this.groupBoxWiFiApList.Size = new System.Drawing.Size(322, 73);
            this.groupBoxWiFiApList.TabIndex = 83;
            this.groupBoxWiFiApList.TabStop = false;
            this.groupBoxWiFiApList.Text = "Block / Allow List";
            // 
            // textBoxApMacList
            // 
            this.textBoxApMacList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxApMacList.Location = new System.Drawing.Point(6, 45);
            this.textBoxApMacList.Name = "textBoxApMacList";
            this.textBoxApMacList.PlaceholderColor = System.Drawing.Color.Empty;
            this.textBoxApMacList.PlaceholderText = "Comma separated MACs";
            this.textBoxApMacList.Size = new System.Drawing.Size(310, 22);
            this.textBoxApMacList.TabIndex = 2;
            // 
            // radioButtonApBlock
            // 
            this.radioButtonApBlock.AutoSize = true;
            this.radioButtonApBlock.Checked = true;
            this.radioButtonApBlock.Location = new System.Drawing.Point(6, 21);
            this.radioButtonApBlock.Name = "radioButtonApBlock";
            this.radioButtonApBlock.Size = new System.Drawing.Size(72, 17);
            this.radioButtonApBlock.TabIndex = 1;
            this.radioButtonApBlock.TabStop = true;
            this.radioButtonApBlock.Text = "Block List";
            this.radioButtonApBlock.UseVisualStyleBackColor = true;
            // 
            // radioButtonApAllow
            // 
            this.radioButtonApAllow.AutoSize = true;
            this.radioButtonApAllow.Location = new System.Drawing.Point(84, 22);
            this.radioButtonApAllow.Name = "radioButtonApAllow";
            this.radioButtonApAllow.Size = new System.Drawing.Size(74, 17);
            this.radioButtonApAllow.TabIndex = 0;
            this.radioButtonApAllow.TabStop = true;
            this.radioButtonApAllow.Text = "Allow List";
            this.radioButtonApAllow.UseVisualStyleBackColor = true;
            // 
            // comboBoxPmf
            // 
            this.comboBoxPmf.FormattingEnabled = true;
            this.comboBoxPmf.Items.AddRange(new object[] {
                    "1 - PMF Disabled",
                    "2 - PMF Optional",
                    "3 - PMF Required"});
            this.comboBoxPmf.Location = new System.Drawing.Point(227, 158);
            this.comboBoxPmf.Name = "comboBoxPmf";
            this.comboBoxPmf.Size = new System.Drawing.Size(170, 21);
            this.comboBoxPmf.TabIndex = 81;
            // 
            // checkBoxWiFiApActiveStartup
            // 
            this.checkBoxWiFiApActiveStartup.AutoSize = true;
            this.checkBoxWiFiApActiveStartup.Location = new System.Drawing.Point(227, 112);
            this.checkBoxWiFiApActiveStartup.Name = "checkBoxWiFiApActiveStartup";
            this.checkBoxWiFiApActiveStartup.Size = new System.Drawing.Size(113, 17);
            this.checkBoxWiFiApActiveStartup.TabIndex = 80;
            this.checkBoxWiFiApActiveStartup.Text = "Active on startup";
            this.checkBoxWiFiApActiveStartup.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonWiFiAccessPointDeactivate);
            this.groupBox7.Controls.Add(this.buttonWiFiAccessPointActivate);
            this.groupBox7.Controls.Add(this.comboBoxWiFiAccessPointAction);
            this.groupBox7.Controls.Add(this.buttonWiFiAccessPointSetAction);
            this.groupBox7.Location = new System.Drawing.Point(8, 166);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(207, 76);
            this.groupBox7.TabIndex = 79;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Configuration Action (AT+UWAPCA)";
            // 
            // buttonWiFiAccessPointDeactivate
            // 
            this.buttonWiFiAccessPointDeactivate.Location = new System.Drawing.Point(102, 48);
            this.buttonWiFiAccessPointDeactivate.Name = "buttonWiFiAccessPointDeactivate";
            this.buttonWiFiAccessPointDeactivate.Size = new System.Drawing.Size(93, 23);
            this.buttonWiFiAccessPointDeactivate.TabIndex = 30;
            this.buttonWiFiAccessPointDeactivate.Text = "Deactivate";
            this.buttonWiFiAccessPointDeactivate.UseVisualStyleBackColor = true;
            this.buttonWiFiAccessPointDeactivate.Click += new System.EventHandler(this.buttonWiFiAccessPointDeactivate_Click);
            // 
            // buttonWiFiAccessPointActivate
            // 
            this.buttonWiFiAccessPointActivate.Location = new System.Drawing.Point(102, 20);
            this.buttonWiFiAccessPointActivate.Name = "buttonWiFiAccessPointActivate";
            this.buttonWiFiAccessPointActivate.Size = new System.Drawing.Size(93, 23);
            this.buttonWiFiAccessPointActivate.TabIndex = 29;
            this.buttonWiFiAccessPointActivate.Text = "Activate";
            this.buttonWiFiAccessPointActivate.UseVisualStyleBackColor = true;
            this.buttonWiFiAccessPointActivate.Click += new System.EventHandler(this.buttonWiFiAccessPointActivate_Click);
            // 
            // comboBoxWiFiAccessPointAction
            // 
            this.comboBoxWiFiAccessPointAction.FormattingEnabled = true;
            this.comboBoxWiFiAccessPointAction.Items.AddRange(new object[] {
                    "0: Reset",
                    "1: Store",
                    "2: Load",
                    "3: Activate",
                    "4: Deactivate"});
            this.comboBoxWiFiAccessPointAction.Location = new System.Drawing.Point(6, 21);
            this.comboBoxWiFiAccessPointAction.Name = "comboBoxWiFiAccessPointAction";
            this.comboBoxWiFiAccessPointAction.Size = new System.Drawing.Size(90, 21);
            this.comboBoxWiFiAccessPointAction.TabIndex = 25;
            this.comboBoxWiFiAccessPointAction.Text = "1: Store";
            // 
            // buttonWiFiAccessPointSetAction
            // 
            this.buttonWiFiAccessPointSetAction.Location = new System.Drawing.Point(6, 48);
            this.buttonWiFiAccessPointSetAction.Name = "buttonWiFiAccessPointSetAction";
            this.buttonWiFiAccessPointSetAction.Size = new System.Drawing.Size(90, 23);
            this.buttonWiFiAccessPointSetAction.TabIndex = 24;
            this.buttonWiFiAccessPointSetAction.Text = "Set Action";
            this.buttonWiFiAccessPointSetAction.UseVisualStyleBackColor = true;
            this.buttonWiFiAccessPointSetAction.Click += new System.EventHandler(this.buttonWiFiAccessPointSetAction_Click);
            // 
            // groupBoxWiFiAPAuthentication
            // 
            this.groupBoxWiFiAPAuthentication.Controls.Add(this.labelWiFiApMode);
            this.groupBoxWiFiAPAuthentication.Controls.Add(this.labelWiFiApMethod);
            this.groupBoxWiFiAPAuthentication.Controls.Add(this.textBoxWiFiAPPassword);
            this.groupBoxWiFiAPAuthentication.Controls.Add(this.comboBoxWiFiAPAuthentication2);
            this.groupBoxWiFiAPAuthentication.Controls.Add(this.comboBoxWiFiAPAuthentication1);
            this.groupBoxWiFiAPAuthentication.Location = new System.Drawing.Point(221, 3);
            this.groupBoxWiFiAPAuthentication.Name = "groupBoxWiFiAPAuthentication";
            this.groupBoxWiFiAPAuthentication.Size = new System.Drawing.Size(182, 103);
            this.groupBoxWiFiAPAuthentication.TabIndex = 76;
            this.groupBoxWiFiAPAuthentication.TabStop = false;
            this.groupBoxWiFiAPAuthentication.Text = "Authentication";
            // 
            // labelWiFiApMode
            // 
            this.labelWiFiApMode.AutoSize = true;
            this.labelWiFiApMode.Location = new System.Drawing.Point(6, 51);
            this.labelWiFiApMode.Name = "labelWiFiApMode";
            this.labelWiFiApMode.Size = new System.Drawing.Size(37, 13);
            this.labelWiFiApMode.TabIndex = 66;
            this.labelWiFiApMode.Text = "Mode";
            // 
            // labelWiFiApMethod
            // 
            this.labelWiFiApMethod.AutoSize = true;
            this.labelWiFiApMethod.Location = new System.Drawing.Point(6, 24);
            this.labelWiFiApMethod.Name = "labelWiFiApMethod";
            this.labelWiFiApMethod.Size = new System.Drawing.Size(48, 13);
            this.labelWiFiApMethod.TabIndex = 65;
            this.labelWiFiApMethod.Text = "Method";
            // 
            // comboBoxWiFiAPAuthentication2
            // 
            this.comboBoxWiFiAPAuthentication2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.comboBoxWiFiAPAuthentication2.FormattingEnabled = true;
            this.comboBoxWiFiAPAuthentication2.Items.AddRange(new object[] {
                    "1 - Open",
                    "2 - PSK"});
            this.comboBoxWiFiAPAuthentication2.Location = new System.Drawing.Point(60, 48);
            this.comboBoxWiFiAPAuthentication2.Name = "comboBoxWiFiAPAuthentication2";
            this.comboBoxWiFiAPAuthentication2.Size = new System.Drawing.Size(116, 21);
            this.comboBoxWiFiAPAuthentication2.TabIndex = 0;
            this.comboBoxWiFiAPAuthentication2.Text = "2 - PSK";
            // 
            // comboBoxWiFiAPAuthentication1
            // 
            this.comboBoxWiFiAPAuthentication1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.comboBoxWiFiAPAuthentication1.FormattingEnabled = true;
            this.comboBoxWiFiAPAuthentication1.Items.AddRange(new object[] {
                    "1 - Open",
                    "2 - WPA2",
                    "3 - WPA/WPA2 Mixed",
                    "4 - WPA"});
            this.comboBoxWiFiAPAuthentication1.Location = new System.Drawing.Point(60, 21);
            this.comboBoxWiFiAPAuthentication1.Name = "comboBoxWiFiAPAuthentication1";
            this.comboBoxWiFiAPAuthentication1.Size = new System.Drawing.Size(116, 21);
            this.comboBoxWiFiAPAuthentication1.TabIndex = 0;
            this.comboBoxWiFiAPAuthentication1.Text = "2 - WPA2";
            // 
            // groupBoxWiFiAPConnection
            // 
            this.groupBoxWiFiAPConnection.Controls.Add(this.checkBoxWiFiApHidden);
            this.groupBoxWiFiAPConnection.Controls.Add(this.labelApChannel);
            this.groupBoxWiFiAPConnection.Controls.Add(this.comboBoxWiFiAPChannel);
            this.groupBoxWiFiAPConnection.Controls.Add(this.textBoxWiFiAPSSID);
            this.groupBoxWiFiAPConnection.Location = new System.Drawing.Point(3, 3);
            this.groupBoxWiFiAPConnection.Name = "groupBoxWiFiAPConnection";
            this.groupBoxWiFiAPConnection.Size = new System.Drawing.Size(212, 99);
            this.groupBoxWiFiAPConnection.TabIndex = 75;
            this.groupBoxWiFiAPConnection.TabStop = false;
            this.groupBoxWiFiAPConnection.Text = "Basic Connection";
            // 
            // checkBoxWiFiApHidden
            // 
            this.checkBoxWiFiApHidden.AutoSize = true;
            this.checkBoxWiFiApHidden.Location = new System.Drawing.Point(6, 49);
            this.checkBoxWiFiApHidden.Name = "checkBoxWiFiApHidden";
            this.checkBoxWiFiApHidden.Size = new System.Drawing.Size(64, 17);
            this.checkBoxWiFiApHidden.TabIndex = 68;
            this.checkBoxWiFiApHidden.Text = "Hidden";
            this.checkBoxWiFiApHidden.UseVisualStyleBackColor = true;
            // 
            // labelApChannel
            // 
            this.labelApChannel.AutoSize = true;
            this.labelApChannel.Location = new System.Drawing.Point(6, 75);
            this.labelApChannel.Name = "labelApChannel";
            this.labelApChannel.Size = new System.Drawing.Size(50, 13);
            this.labelApChannel.TabIndex = 67;
            this.labelApChannel.Text = "Channel";
            // 
            // buttonSetWiFiAccessPoint
            // 
            this.buttonSetWiFiAccessPoint.Location = new System.Drawing.Point(656, 219);
            this.buttonSetWiFiAccessPoint.Name = "buttonSetWiFiAccessPoint";
            this.buttonSetWiFiAccessPoint.Size = new System.Drawing.Size(75, 23);
            this.buttonSetWiFiAccessPoint.TabIndex = 74;
            this.buttonSetWiFiAccessPoint.Text = "Set";
            this.buttonSetWiFiAccessPoint.UseVisualStyleBackColor = true;
            this.buttonSetWiFiAccessPoint.Click += new System.EventHandler(this.buttonSetWiFiAccessPoint_Click);
            // 
            // buttonGetWiFiAccessPoint
            // 
            this.buttonGetWiFiAccessPoint.Location = new System.Drawing.Point(575, 219);
            this.buttonGetWiFiAccessPoint.Name = "buttonGetWiFiAccessPoint";
            this.buttonGetWiFiAccessPoint.Size = new System.Drawing.Size(75, 23);
            this.buttonGetWiFiAccessPoint.TabIndex = 73;
            this.buttonGetWiFiAccessPoint.Text = "Get";
            this.buttonGetWiFiAccessPoint.UseVisualStyleBackColor = true;
            this.buttonGetWiFiAccessPoint.Click += new System.EventHandler(this.buttonGetWiFiAccessPoint_Click);
            // 
            // buttonClearWiFiAccessPoint
            // 
            this.buttonClearWiFiAccessPoint.Location = new System.Drawing.Point(494, 219);
            this.buttonClearWiFiAccessPoint.Name = "buttonClearWiFiAccessPoint";
            this.buttonClearWiFiAccessPoint.Size = new System.Drawing.Size(75, 23);
            this.buttonClearWiFiAccessPoint.TabIndex = 72;
            this.buttonClearWiFiAccessPoint.Text = "Clear";
            this.buttonClearWiFiAccessPoint.UseVisualStyleBackColor = true;
            this.buttonClearWiFiAccessPoint.Click += new System.EventHandler(this.buttonClearWiFiAccessPoint_Click);
            // 
            // textBoxDtimInterval
            // 
            this.textBoxDtimInterval.Location = new System.Drawing.Point(227, 185);
            this.textBoxDtimInterval.Name = "textBoxDtimInterval";
            this.textBoxDtimInterval.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxDtimInterval.PlaceholderText = "DTIM Interval";
            this.textBoxDtimInterval.Size = new System.Drawing.Size(170, 22);
            this.textBoxDtimInterval.TabIndex = 82;
            // 
            // tabPageWlanSecurity
            // 
            this.tabPageWlanSecurity.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageWlanSecurity.Controls.Add(this.wifiConfiguration);
            this.tabPageWlanSecurity.Location = new System.Drawing.Point(4, 22);
            this.tabPageWlanSecurity.Name = "tabPageWlanSecurity";
            this.tabPageWlanSecurity.Size = new System.Drawing.Size(736, 249);
            this.tabPageWlanSecurity.TabIndex = 7;
            this.tabPageWlanSecurity.Text = "Wi-Fi Configuration";
            // 
            // wifiConfiguration
            // 
            this.wifiConfiguration.Location = new System.Drawing.Point(3, 3);
            this.wifiConfiguration.Name = "wifiConfiguration";
            this.wifiConfiguration.Size = new System.Drawing.Size(730, 243);
            this.wifiConfiguration.TabIndex = 0;
            this.wifiConfiguration.Title = "Wi-Fi Configuration (+UWCFG)";
            this.wifiConfiguration.Get += new System.EventHandler<GetParameterEventArgs>(this.wifiConfiguration_Get);
            this.wifiConfiguration.Set += new System.EventHandler<SetParameterEventArgs>(this.wifiConfiguration_Set);
            // 
            // tabPageWlanNetwork
            // 
            this.tabPageWlanNetwork.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageWlanNetwork.Controls.Add(this.groupBoxWlanChannelList);
            this.tabPageWlanNetwork.Controls.Add(this.groupBox18);
            this.tabPageWlanNetwork.Controls.Add(this.groupBox9);
            this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkWrite);
            this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkRead);
            this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkClear);
            this.tabPageWlanNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageWlanNetwork.Name = "tabPageWlanNetwork";
            this.tabPageWlanNetwork.Size = new System.Drawing.Size(736, 249);
            this.tabPageWlanNetwork.TabIndex = 8;
            this.tabPageWlanNetwork.Text = "Additional Wi-Fi Settings";
            // 
            // groupBoxWlanChannelList
            // 
            this.groupBoxWlanChannelList.Controls.Add(this.buttonWiFiChannels);
            this.groupBoxWlanChannelList.Controls.Add(this.textBoxChannelList);
            this.groupBoxWlanChannelList.Location = new System.Drawing.Point(297, 58);
            this.groupBoxWlanChannelList.Name = "groupBoxWlanChannelList";
            this.groupBoxWlanChannelList.Size = new System.Drawing.Size(436, 49);
            this.groupBoxWlanChannelList.TabIndex = 52;
            this.groupBoxWlanChannelList.TabStop = false;
            this.groupBoxWlanChannelList.Text = "Wi-Fi Channel List (AT+UWCL)";
            // 
            // buttonWiFiChannels
            // 
            this.buttonWiFiChannels.Location = new System.Drawing.Point(355, 19);
            this.buttonWiFiChannels.Name = "buttonWiFiChannels";
            this.buttonWiFiChannels.Size = new System.Drawing.Size(75, 23);
            this.buttonWiFiChannels.TabIndex = 53;
            this.buttonWiFiChannels.Text = "All";
            this.buttonWiFiChannels.UseVisualStyleBackColor = true;
            this.buttonWiFiChannels.Click += new System.EventHandler(this.buttonWiFiChannels_Click);
            // 
            // textBoxChannelList
            // 
            this.textBoxChannelList.Location = new System.Drawing.Point(6, 21);
            this.textBoxChannelList.Name = "textBoxChannelList";
            this.textBoxChannelList.Size = new System.Drawing.Size(343, 22);
            this.textBoxChannelList.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.textBoxWlanHostName);
            this.groupBox18.Location = new System.Drawing.Point(297, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(436, 49);
            this.groupBox18.TabIndex = 5;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Network Host Name (AT+UNHN)";
            // 
            // textBoxWlanHostName
            // 
            this.textBoxWlanHostName.Location = new System.Drawing.Point(6, 21);
            this.textBoxWlanHostName.Name = "textBoxWlanHostName";
            this.textBoxWlanHostName.Size = new System.Drawing.Size(424, 22);
            this.textBoxWlanHostName.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBoxWiFiConflicts);
            this.groupBox9.Controls.Add(this.textBoxIpv6);
            this.groupBox9.Controls.Add(this.networkWiFi);
            this.groupBox9.Controls.Add(this.radioButtonWiFiDhcp);
            this.groupBox9.Controls.Add(this.radioButtonWiFiStatic);
            this.groupBox9.Controls.Add(this.comboBoxNetworkConfigurationId);
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(288, 243);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Network Settings";
            // 
            // checkBoxWiFiConflicts
            // 
            this.checkBoxWiFiConflicts.AutoSize = true;
            this.checkBoxWiFiConflicts.Location = new System.Drawing.Point(134, 23);
            this.checkBoxWiFiConflicts.Name = "checkBoxWiFiConflicts";
            this.checkBoxWiFiConflicts.Size = new System.Drawing.Size(148, 17);
            this.checkBoxWiFiConflicts.TabIndex = 33;
            this.checkBoxWiFiConflicts.Text = "Detect address conflicts";
            this.checkBoxWiFiConflicts.UseVisualStyleBackColor = true;
            // 
            // textBoxIpv6
            // 
            this.textBoxIpv6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxIpv6.Location = new System.Drawing.Point(7, 204);
            this.textBoxIpv6.Name = "textBoxIpv6";
            this.textBoxIpv6.PlaceholderColor = System.Drawing.Color.Empty;
            this.textBoxIpv6.PlaceholderText = "Link Local IPv6 Address";
            this.textBoxIpv6.Size = new System.Drawing.Size(275, 22);
            this.textBoxIpv6.TabIndex = 32;
            // 
            // networkWiFi
            // 
            this.networkWiFi.Address = null;
            this.networkWiFi.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.networkWiFi.DefaultGateway = null;
            this.networkWiFi.Location = new System.Drawing.Point(6, 71);
            this.networkWiFi.Name = "networkWiFi";
            this.networkWiFi.PrimaryDns = null;
            this.networkWiFi.SecondaryDns = null;
            this.networkWiFi.Size = new System.Drawing.Size(276, 126);
            this.networkWiFi.SubNetMask = null;
            this.networkWiFi.TabIndex = 31;
            // 
            // radioButtonWiFiDhcp
            // 
            this.radioButtonWiFiDhcp.AutoSize = true;
            this.radioButtonWiFiDhcp.Location = new System.Drawing.Point(109, 48);
            this.radioButtonWiFiDhcp.Name = "radioButtonWiFiDhcp";
            this.radioButtonWiFiDhcp.Size = new System.Drawing.Size(112, 17);
            this.radioButtonWiFiDhcp.TabIndex = 30;
            this.radioButtonWiFiDhcp.Text = "Dynamic Address";
            this.radioButtonWiFiDhcp.UseVisualStyleBackColor = true;
            // 
            // radioButtonWiFiStatic
            // 
            this.radioButtonWiFiStatic.AutoSize = true;
            this.radioButtonWiFiStatic.Checked = true;
            this.radioButtonWiFiStatic.Location = new System.Drawing.Point(6, 48);
            this.radioButtonWiFiStatic.Name = "radioButtonWiFiStatic";
            this.radioButtonWiFiStatic.Size = new System.Drawing.Size(97, 17);
            this.radioButtonWiFiStatic.TabIndex = 29;
            this.radioButtonWiFiStatic.TabStop = true;
            this.radioButtonWiFiStatic.Text = "Static Address";
            this.radioButtonWiFiStatic.UseVisualStyleBackColor = true;
            // 
            // comboBoxNetworkConfigurationId
            // 
            this.comboBoxNetworkConfigurationId.FormattingEnabled = true;
            this.comboBoxNetworkConfigurationId.Items.AddRange(new object[] {
                    "Wi-Fi Station 0",
                    "Wi-Fi Station 1",
                    "Wi-Fi Station 2",
                    "Wi-Fi Station 3",
                    "Wi-Fi Station 4",
                    "Wi-Fi Station 5",
                    "Wi-Fi Station 6",
                    "Wi-Fi Station 7",
                    "Wi-Fi Station 8",
                    "Wi-Fi Station 9",
                    "Wi-Fi Access Point"});
            this.comboBoxNetworkConfigurationId.Location = new System.Drawing.Point(6, 21);
            this.comboBoxNetworkConfigurationId.Name = "comboBoxNetworkConfigurationId";
            this.comboBoxNetworkConfigurationId.Size = new System.Drawing.Size(122, 21);
            this.comboBoxNetworkConfigurationId.TabIndex = 28;
            this.comboBoxNetworkConfigurationId.Text = "Wi-Fi Access Point";
            this.comboBoxNetworkConfigurationId.SelectedIndexChanged += new System.EventHandler(this.comboBoxNetworkConfigurationId_SelectedIndexChanged);
            // 
            // buttonWlanNetworkWrite
            // 
            this.buttonWlanNetworkWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonWlanNetworkWrite.Name = "buttonWlanNetworkWrite";
            this.buttonWlanNetworkWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanNetworkWrite.TabIndex = 2;
            this.buttonWlanNetworkWrite.Text = "Set";
            this.buttonWlanNetworkWrite.UseVisualStyleBackColor = true;
            this.buttonWlanNetworkWrite.Click += new System.EventHandler(this.buttonWlanNetworkWrite_Click);
            // 
            // buttonWlanNetworkRead
            // 
            this.buttonWlanNetworkRead.Location = new System.Drawing.Point(575, 219);
            this.buttonWlanNetworkRead.Name = "buttonWlanNetworkRead";
            this.buttonWlanNetworkRead.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanNetworkRead.TabIndex = 1;
            this.buttonWlanNetworkRead.Text = "Get";
            this.buttonWlanNetworkRead.UseVisualStyleBackColor = true;
            this.buttonWlanNetworkRead.Click += new System.EventHandler(this.buttonWlanNetworkRead_Click);
            // 
            // buttonWlanNetworkClear
            // 
            this.buttonWlanNetworkClear.Location = new System.Drawing.Point(494, 219);
            this.buttonWlanNetworkClear.Name = "buttonWlanNetworkClear";
            this.buttonWlanNetworkClear.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanNetworkClear.TabIndex = 0;
            this.buttonWlanNetworkClear.Text = "Clear";
            this.buttonWlanNetworkClear.UseVisualStyleBackColor = true;
            this.buttonWlanNetworkClear.Click += new System.EventHandler(this.buttonWlanNetworkClear_Click);
            // 
            // tabPageVsie
            // 
            this.tabPageVsie.Controls.Add(this.groupBoxVsieScan);
            this.tabPageVsie.Controls.Add(this.buttonVsieClear);
            this.tabPageVsie.Controls.Add(this.buttonVsieGet);
            this.tabPageVsie.Controls.Add(this.buttonVsieSet);
            this.tabPageVsie.Controls.Add(this.groupBoxVsie);
            this.tabPageVsie.Location = new System.Drawing.Point(4, 22);
            this.tabPageVsie.Name = "tabPageVsie";
            this.tabPageVsie.Size = new System.Drawing.Size(736, 249);
            this.tabPageVsie.TabIndex = 10;
            this.tabPageVsie.Text = "Vendor Specific IE";
            this.tabPageVsie.UseVisualStyleBackColor = true;
            // 
            // groupBoxVsieScan
            // 
            this.groupBoxVsieScan.Controls.Add(this.buttonVsieCopy);
            this.groupBoxVsieScan.Controls.Add(this.comboBoxVsieScanResults);
            this.groupBoxVsieScan.Controls.Add(this.buttonVsieScan);
            this.groupBoxVsieScan.Controls.Add(this.labelVsieScanFilters);
            this.groupBoxVsieScan.Controls.Add(this.textBoxVsieScanFilter2);
            this.groupBoxVsieScan.Controls.Add(this.textBoxVsieScanFilter1);
            this.groupBoxVsieScan.Controls.Add(this.textBoxVsieScanFilter0);
            this.groupBoxVsieScan.Location = new System.Drawing.Point(364, 3);
            this.groupBoxVsieScan.Name = "groupBoxVsieScan";
            this.groupBoxVsieScan.Size = new System.Drawing.Size(369, 214);
            this.groupBoxVsieScan.TabIndex = 4;
            this.groupBoxVsieScan.TabStop = false;
            this.groupBoxVsieScan.Text = "Scan for Information Elements";
            // 
            // buttonVsieCopy
            // 
            this.buttonVsieCopy.Location = new System.Drawing.Point(6, 105);
            this.buttonVsieCopy.Name = "buttonVsieCopy";
            this.buttonVsieCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonVsieCopy.TabIndex = 8;
            this.buttonVsieCopy.Text = "< Copy";
            this.buttonVsieCopy.UseVisualStyleBackColor = true;
            this.buttonVsieCopy.Click += new System.EventHandler(this.buttonVsieCopy_Click);
            // 
            // comboBoxVsieScanResults
            // 
            this.comboBoxVsieScanResults.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.comboBoxVsieScanResults.FormattingEnabled = true;
            this.comboBoxVsieScanResults.Location = new System.Drawing.Point(6, 78);
            this.comboBoxVsieScanResults.Name = "comboBoxVsieScanResults";
            this.comboBoxVsieScanResults.Size = new System.Drawing.Size(357, 21);
            this.comboBoxVsieScanResults.TabIndex = 7;
            // 
            // buttonVsieScan
            // 
            this.buttonVsieScan.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonVsieScan.Location = new System.Drawing.Point(288, 49);
            this.buttonVsieScan.Name = "buttonVsieScan";
            this.buttonVsieScan.Size = new System.Drawing.Size(75, 23);
            this.buttonVsieScan.TabIndex = 6;
            this.buttonVsieScan.Text = "Scan";
            this.buttonVsieScan.UseVisualStyleBackColor = true;
            this.buttonVsieScan.Click += new System.EventHandler(this.buttonVsieScan_Click);
            // 
            // labelVsieScanFilters
            // 
            this.labelVsieScanFilters.AutoSize = true;
            this.labelVsieScanFilters.Location = new System.Drawing.Point(6, 24);
            this.labelVsieScanFilters.Name = "labelVsieScanFilters";
            this.labelVsieScanFilters.Size = new System.Drawing.Size(38, 13);
            this.labelVsieScanFilters.TabIndex = 5;
            this.labelVsieScanFilters.Text = "Filters";
            // 
            // textBoxVsieScanFilter2
            // 
            this.textBoxVsieScanFilter2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxVsieScanFilter2.Location = new System.Drawing.Point(263, 21);
            this.textBoxVsieScanFilter2.Name = "textBoxVsieScanFilter2";
            this.textBoxVsieScanFilter2.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxVsieScanFilter2.PlaceholderText = "Hex Filter";
            this.textBoxVsieScanFilter2.Size = new System.Drawing.Size(100, 22);
            this.textBoxVsieScanFilter2.TabIndex = 4;
            // 
            // textBoxVsieScanFilter1
            // 
            this.textBoxVsieScanFilter1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxVsieScanFilter1.Location = new System.Drawing.Point(157, 21);
            this.textBoxVsieScanFilter1.Name = "textBoxVsieScanFilter1";
            this.textBoxVsieScanFilter1.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxVsieScanFilter1.PlaceholderText = "Hex Filter";
            this.textBoxVsieScanFilter1.Size = new System.Drawing.Size(100, 22);
            this.textBoxVsieScanFilter1.TabIndex = 3;
            // 
            // textBoxVsieScanFilter0
            // 
            this.textBoxVsieScanFilter0.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxVsieScanFilter0.Location = new System.Drawing.Point(51, 21);
            this.textBoxVsieScanFilter0.Name = "textBoxVsieScanFilter0";
            this.textBoxVsieScanFilter0.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxVsieScanFilter0.PlaceholderText = "Hex Filter";
            this.textBoxVsieScanFilter0.Size = new System.Drawing.Size(100, 22);
            this.textBoxVsieScanFilter0.TabIndex = 2;
            // 
            // buttonVsieClear
            // 
            this.buttonVsieClear.Location = new System.Drawing.Point(496, 223);
            this.buttonVsieClear.Name = "buttonVsieClear";
            this.buttonVsieClear.Size = new System.Drawing.Size(75, 23);
            this.buttonVsieClear.TabIndex = 3;
            this.buttonVsieClear.Text = "Clear";
            this.buttonVsieClear.UseVisualStyleBackColor = true;
            this.buttonVsieClear.Click += new System.EventHandler(this.buttonVsieClear_Click);
            // 
            // buttonVsieGet
            // 
            this.buttonVsieGet.Location = new System.Drawing.Point(577, 223);
            this.buttonVsieGet.Name = "buttonVsieGet";
            this.buttonVsieGet.Size = new System.Drawing.Size(75, 23);
            this.buttonVsieGet.TabIndex = 2;
            this.buttonVsieGet.Text = "Get";
            this.buttonVsieGet.UseVisualStyleBackColor = true;
            this.buttonVsieGet.Click += new System.EventHandler(this.buttonVsieGet_Click);
            // 
            // buttonVsieSet
            // 
            this.buttonVsieSet.Location = new System.Drawing.Point(658, 223);
            this.buttonVsieSet.Name = "buttonVsieSet";
            this.buttonVsieSet.Size = new System.Drawing.Size(75, 23);
            this.buttonVsieSet.TabIndex = 1;
            this.buttonVsieSet.Text = "Set";
            this.buttonVsieSet.UseVisualStyleBackColor = true;
            this.buttonVsieSet.Click += new System.EventHandler(this.buttonVsieSet_Click);
            // 
            // groupBoxVsie
            // 
            this.groupBoxVsie.Controls.Add(this.textBoxVsiePayload);
            this.groupBoxVsie.Controls.Add(this.textBoxVout);
            this.groupBoxVsie.Controls.Add(this.textBoxVoui);
            this.groupBoxVsie.Controls.Add(this.labelVsiePayload);
            this.groupBoxVsie.Controls.Add(this.labelVout);
            this.groupBoxVsie.Controls.Add(this.labelVoui);
            this.groupBoxVsie.Controls.Add(this.labelVsieId);
            this.groupBoxVsie.Controls.Add(this.comboBoxVsieId);
            this.groupBoxVsie.Location = new System.Drawing.Point(3, 3);
            this.groupBoxVsie.Name = "groupBoxVsie";
            this.groupBoxVsie.Size = new System.Drawing.Size(355, 243);
            this.groupBoxVsie.TabIndex = 0;
            this.groupBoxVsie.TabStop = false;
            this.groupBoxVsie.Text = "Vendor Specific Information Elements";
            // 
            // textBoxVsiePayload
            // 
            this.textBoxVsiePayload.AcceptsReturn = true;
            this.textBoxVsiePayload.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxVsiePayload.Location = new System.Drawing.Point(6, 123);
            this.textBoxVsiePayload.Multiline = true;
            this.textBoxVsiePayload.Name = "textBoxVsiePayload";
            this.textBoxVsiePayload.Size = new System.Drawing.Size(343, 114);
            this.textBoxVsiePayload.TabIndex = 7;
            // 
            // textBoxVout
            // 
            this.textBoxVout.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxVout.Location = new System.Drawing.Point(82, 76);
            this.textBoxVout.Name = "textBoxVout";
            this.textBoxVout.Size = new System.Drawing.Size(267, 22);
            this.textBoxVout.TabIndex = 6;
            // 
            // textBoxVoui
            // 
            this.textBoxVoui.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxVoui.Location = new System.Drawing.Point(82, 48);
            this.textBoxVoui.Name = "textBoxVoui";
            this.textBoxVoui.Size = new System.Drawing.Size(267, 22);
            this.textBoxVoui.TabIndex = 5;
            // 
            // labelVsiePayload
            // 
            this.labelVsiePayload.AutoSize = true;
            this.labelVsiePayload.Location = new System.Drawing.Point(6, 107);
            this.labelVsiePayload.Name = "labelVsiePayload";
            this.labelVsiePayload.Size = new System.Drawing.Size(72, 13);
            this.labelVsiePayload.TabIndex = 4;
            this.labelVsiePayload.Text = "VSIE Payload";
            // 
            // labelVout
            // 
            this.labelVout.AutoSize = true;
            this.labelVout.Location = new System.Drawing.Point(6, 79);
            this.labelVout.Name = "labelVout";
            this.labelVout.Size = new System.Drawing.Size(70, 13);
            this.labelVout.TabIndex = 3;
            this.labelVout.Text = "Vendor Type";
            // 
            // labelVoui
            // 
            this.labelVoui.AutoSize = true;
            this.labelVoui.Location = new System.Drawing.Point(6, 51);
            this.labelVoui.Name = "labelVoui";
            this.labelVoui.Size = new System.Drawing.Size(67, 13);
            this.labelVoui.TabIndex = 2;
            this.labelVoui.Text = "Vendor UOI";
            // 
            // labelVsieId
            // 
            this.labelVsieId.AutoSize = true;
            this.labelVsieId.Location = new System.Drawing.Point(6, 24);
            this.labelVsieId.Name = "labelVsieId";
            this.labelVsieId.Size = new System.Drawing.Size(43, 13);
            this.labelVsieId.TabIndex = 1;
            this.labelVsieId.Text = "VSIE ID";
            // 
            // comboBoxVsieId
            // 
            this.comboBoxVsieId.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBoxVsieId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVsieId.FormattingEnabled = true;
            this.comboBoxVsieId.Items.AddRange(new object[] {
                    "0",
                    "1"});
            this.comboBoxVsieId.Location = new System.Drawing.Point(82, 21);
            this.comboBoxVsieId.Name = "comboBoxVsieId";
            this.comboBoxVsieId.Size = new System.Drawing.Size(267, 21);
            this.comboBoxVsieId.TabIndex = 0;
            this.comboBoxVsieId.SelectedIndexChanged += new System.EventHandler(this.comboBoxVsieId_SelectedIndexChanged);
            // 
            // tabPageAdvancedConnections
            // 
            this.tabPageAdvancedConnections.Controls.Add(this.tabControlAdvancedConnections);
            this.tabPageAdvancedConnections.Location = new System.Drawing.Point(4, 26);
            this.tabPageAdvancedConnections.Name = "tabPageAdvancedConnections";
            this.tabPageAdvancedConnections.Size = new System.Drawing.Size(745, 284);
            this.tabPageAdvancedConnections.TabIndex = 22;
            this.tabPageAdvancedConnections.Text = "Advanced Connections";
            this.tabPageAdvancedConnections.UseVisualStyleBackColor = true;
            // 
            // tabControlAdvancedConnections
            // 
            this.tabControlAdvancedConnections.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tabControlAdvancedConnections.Controls.Add(this.tabPageClient);
            this.tabControlAdvancedConnections.Controls.Add(this.tabPageBasicPan);
            this.tabControlAdvancedConnections.Controls.Add(this.tabPageEthernet);
            this.tabControlAdvancedConnections.Controls.Add(this.tabPageBasicWEA);
            this.tabControlAdvancedConnections.Controls.Add(this.tabPageNFC);
            this.tabControlAdvancedConnections.Location = new System.Drawing.Point(3, 3);
            this.tabControlAdvancedConnections.Name = "tabControlAdvancedConnections";
            this.tabControlAdvancedConnections.SelectedIndex = 0;
            this.tabControlAdvancedConnections.Size = new System.Drawing.Size(739, 278);
            this.tabControlAdvancedConnections.TabIndex = 0;
            // 
            // tabPageClient
            // 
            this.tabPageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageClient.Controls.Add(this.groupBoxAddressConflictDetection);
            this.tabPageClient.Controls.Add(this.checkBoxUptime);
            this.tabPageClient.Controls.Add(this.buttonUptime);
            this.tabPageClient.Controls.Add(this.groupBox11);
            this.tabPageClient.Controls.Add(this.buttonClientWrite);
            this.tabPageClient.Controls.Add(this.buttonClientRead);
            this.tabPageClient.Controls.Add(this.buttonClientClear);
            this.tabPageClient.Controls.Add(this.groupBox10);
            this.tabPageClient.Location = new System.Drawing.Point(4, 22);
            this.tabPageClient.Name = "tabPageClient";
            this.tabPageClient.Size = new System.Drawing.Size(731, 252);
            this.tabPageClient.TabIndex = 3;
            this.tabPageClient.Text = "Connection Setup";
            // 
            // groupBoxAddressConflictDetection
            // 
            this.groupBoxAddressConflictDetection.Controls.Add(this.textBoxAcdAnnounceInterval);
            this.groupBoxAddressConflictDetection.Controls.Add(this.textBoxAcdAnnounceNumber);
            this.groupBoxAddressConflictDetection.Controls.Add(this.textBoxAcdAnnounceDelay);
            this.groupBoxAddressConflictDetection.Controls.Add(this.textBoxAcdProbeInterval);
            this.groupBoxAddressConflictDetection.Controls.Add(this.textBoxAcdProbeNumber);
            this.groupBoxAddressConflictDetection.Controls.Add(this.textBoxAcdProbeDelay);
            this.groupBoxAddressConflictDetection.Location = new System.Drawing.Point(153, 170);
            this.groupBoxAddressConflictDetection.Name = "groupBoxAddressConflictDetection";
            this.groupBoxAddressConflictDetection.Size = new System.Drawing.Size(332, 77);
            this.groupBoxAddressConflictDetection.TabIndex = 18;
            this.groupBoxAddressConflictDetection.TabStop = false;
            this.groupBoxAddressConflictDetection.Text = "IPv4 Address Conflict Detection Parameters";
            // 
            // textBoxAcdAnnounceInterval
            // 
            this.textBoxAcdAnnounceInterval.Location = new System.Drawing.Point(218, 49);
            this.textBoxAcdAnnounceInterval.Name = "textBoxAcdAnnounceInterval";
            this.textBoxAcdAnnounceInterval.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxAcdAnnounceInterval.PlaceholderText = "Announce Interval (ms)";
            this.textBoxAcdAnnounceInterval.Size = new System.Drawing.Size(100, 22);
            this.textBoxAcdAnnounceInterval.TabIndex = 5;
            // 
            // textBoxAcdAnnounceNumber
            // 
            this.textBoxAcdAnnounceNumber.Location = new System.Drawing.Point(112, 49);
            this.textBoxAcdAnnounceNumber.Name = "textBoxAcdAnnounceNumber";
            this.textBoxAcdAnnounceNumber.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxAcdAnnounceNumber.PlaceholderText = "Number of Announces";
            this.textBoxAcdAnnounceNumber.Size = new System.Drawing.Size(100, 22);
            this.textBoxAcdAnnounceNumber.TabIndex = 4;
            // 
            // textBoxAcdAnnounceDelay
            // 
            this.textBoxAcdAnnounceDelay.Location = new System.Drawing.Point(6, 49);
            this.textBoxAcdAnnounceDelay.Name = "textBoxAcdAnnounceDelay";
            this.textBoxAcdAnnounceDelay.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxAcdAnnounceDelay.PlaceholderText = "Announce Delay";
            this.textBoxAcdAnnounceDelay.Size = new System.Drawing.Size(100, 22);
            this.textBoxAcdAnnounceDelay.TabIndex = 3;
            // 
            // textBoxAcdProbeInterval
            // 
            this.textBoxAcdProbeInterval.Location = new System.Drawing.Point(218, 21);
            this.textBoxAcdProbeInterval.Name = "textBoxAcdProbeInterval";
            this.textBoxAcdProbeInterval.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxAcdProbeInterval.PlaceholderText = "Probe Interval (ms)";
            this.textBoxAcdProbeInterval.Size = new System.Drawing.Size(100, 22);
            this.textBoxAcdProbeInterval.TabIndex = 2;
            // 
            // textBoxAcdProbeNumber
            // 
            this.textBoxAcdProbeNumber.Location = new System.Drawing.Point(112, 21);
            this.textBoxAcdProbeNumber.Name = "textBoxAcdProbeNumber";
            this.textBoxAcdProbeNumber.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxAcdProbeNumber.PlaceholderText = "Number of Probes";
            this.textBoxAcdProbeNumber.Size = new System.Drawing.Size(100, 22);
            this.textBoxAcdProbeNumber.TabIndex = 1;
            // 
            // textBoxAcdProbeDelay
            // 
            this.textBoxAcdProbeDelay.Location = new System.Drawing.Point(6, 21);
            this.textBoxAcdProbeDelay.Name = "textBoxAcdProbeDelay";
            this.textBoxAcdProbeDelay.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxAcdProbeDelay.PlaceholderText = "Probe Delay (ms)";
            this.textBoxAcdProbeDelay.Size = new System.Drawing.Size(100, 22);
            this.textBoxAcdProbeDelay.TabIndex = 0;
            // 
            // checkBoxUptime
            // 
            this.checkBoxUptime.AutoSize = true;
            this.checkBoxUptime.Location = new System.Drawing.Point(95, 174);
            this.checkBoxUptime.Name = "checkBoxUptime";
            this.checkBoxUptime.Size = new System.Drawing.Size(52, 17);
            this.checkBoxUptime.TabIndex = 17;
            this.checkBoxUptime.Text = "timer";
            this.checkBoxUptime.UseVisualStyleBackColor = true;
            this.checkBoxUptime.CheckedChanged += new System.EventHandler(this.checkBoxUptime_CheckedChanged);
            // 
            // buttonUptime
            // 
            this.buttonUptime.Location = new System.Drawing.Point(14, 170);
            this.buttonUptime.Name = "buttonUptime";
            this.buttonUptime.Size = new System.Drawing.Size(75, 23);
            this.buttonUptime.TabIndex = 16;
            this.buttonUptime.Text = "Uptime";
            this.buttonUptime.UseVisualStyleBackColor = true;
            this.buttonUptime.Click += new System.EventHandler(this.buttonUptime_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.serverConfigurationControl);
            this.groupBox11.Location = new System.Drawing.Point(530, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(200, 205);
            this.groupBox11.TabIndex = 6;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Server Configuration (AT+UDSC)";
            // 
            // serverConfigurationControl
            // 
            this.serverConfigurationControl.Configurations = null;
            this.serverConfigurationControl.Location = new System.Drawing.Point(6, 21);
            this.serverConfigurationControl.Name = "serverConfigurationControl";
            this.serverConfigurationControl.Size = new System.Drawing.Size(188, 178);
            this.serverConfigurationControl.TabIndex = 0;
            // 
            // buttonClientWrite
            // 
            this.buttonClientWrite.Location = new System.Drawing.Point(653, 219);
            this.buttonClientWrite.Name = "buttonClientWrite";
            this.buttonClientWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonClientWrite.TabIndex = 2;
            this.buttonClientWrite.Text = "Set";
            this.buttonClientWrite.Click += new System.EventHandler(this.buttonClientWrite_Click);
            // 
            // buttonClientRead
            // 
            this.buttonClientRead.Location = new System.Drawing.Point(572, 219);
            this.buttonClientRead.Name = "buttonClientRead";
            this.buttonClientRead.Size = new System.Drawing.Size(75, 23);
            this.buttonClientRead.TabIndex = 1;
            this.buttonClientRead.Text = "Get";
            this.buttonClientRead.Click += new System.EventHandler(this.buttonClientRead_Click);
            // 
            // buttonClientClear
            // 
            this.buttonClientClear.Location = new System.Drawing.Point(491, 219);
            this.buttonClientClear.Name = "buttonClientClear";
            this.buttonClientClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClientClear.TabIndex = 0;
            this.buttonClientClear.Text = "Clear";
            this.buttonClientClear.Click += new System.EventHandler(this.buttonClientClear_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonRemoveAllPeers);
            this.groupBox10.Controls.Add(this.buttonGetPeer);
            this.groupBox10.Controls.Add(this.buttonRemovePeer);
            this.groupBox10.Controls.Add(this.buttonUpdatePeer);
            this.groupBox10.Controls.Add(this.listBoxDefaultRemotePeer);
            this.groupBox10.Controls.Add(this.label81);
            this.groupBox10.Controls.Add(this.comboBoxPeerProtocol);
            this.groupBox10.Controls.Add(this.checkBoxClientExternalConnect);
            this.groupBox10.Controls.Add(this.checkBoxClientAlwaysConnected);
            this.groupBox10.Controls.Add(this.labelAddress);
            this.groupBox10.Controls.Add(this.textBoxClientBdAddr);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.comboBoxClientPeerId);
            this.groupBox10.Location = new System.Drawing.Point(8, 10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(516, 154);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Default Remote Peer (AT+UDDRP)";
            // 
            // buttonRemoveAllPeers
            // 
            this.buttonRemoveAllPeers.Location = new System.Drawing.Point(415, 123);
            this.buttonRemoveAllPeers.Name = "buttonRemoveAllPeers";
            this.buttonRemoveAllPeers.Size = new System.Drawing.Size(89, 23);
            this.buttonRemoveAllPeers.TabIndex = 39;
            this.buttonRemoveAllPeers.Text = "Remove All";
            this.buttonRemoveAllPeers.UseVisualStyleBackColor = true;
            this.buttonRemoveAllPeers.Click += new System.EventHandler(this.buttonRemoveAllPeers_Click);
            // 
            // buttonGetPeer
            // 
            this.buttonGetPeer.Location = new System.Drawing.Point(206, 94);
            this.buttonGetPeer.Name = "buttonGetPeer";
            this.buttonGetPeer.Size = new System.Drawing.Size(89, 23);
            this.buttonGetPeer.TabIndex = 39;
            this.buttonGetPeer.Text = "Get Peer";
            this.buttonGetPeer.UseVisualStyleBackColor = true;
            this.buttonGetPeer.Click += new System.EventHandler(this.buttonGetPeer_Click);
            // 
            // buttonRemovePeer
            // 
            this.buttonRemovePeer.Location = new System.Drawing.Point(309, 123);
            this.buttonRemovePeer.Name = "buttonRemovePeer";
            this.buttonRemovePeer.Size = new System.Drawing.Size(89, 23);
            this.buttonRemovePeer.TabIndex = 38;
            this.buttonRemovePeer.Text = "Remove Peer";
            this.buttonRemovePeer.UseVisualStyleBackColor = true;
            this.buttonRemovePeer.Click += new System.EventHandler(this.buttonRemovePeer_Click);
            // 
            // buttonUpdatePeer
            // 
            this.buttonUpdatePeer.Location = new System.Drawing.Point(207, 123);
            this.buttonUpdatePeer.Name = "buttonUpdatePeer";
            this.buttonUpdatePeer.Size = new System.Drawing.Size(89, 23);
            this.buttonUpdatePeer.TabIndex = 37;
            this.buttonUpdatePeer.Text = "Set Peer";
            this.buttonUpdatePeer.UseVisualStyleBackColor = true;
            this.buttonUpdatePeer.Click += new System.EventHandler(this.buttonUpdatePeer_Click);
            // 
            // listBoxDefaultRemotePeer
            // 
            this.listBoxDefaultRemotePeer.FormattingEnabled = true;
            this.listBoxDefaultRemotePeer.Items.AddRange(new object[] {
                    "0 -",
                    "1 -",
                    "2 -",
                    "3 -",
                    "4 -",
                    "5 -",
                    "6 -"});
            this.listBoxDefaultRemotePeer.Location = new System.Drawing.Point(309, 22);
            this.listBoxDefaultRemotePeer.Name = "listBoxDefaultRemotePeer";
            this.listBoxDefaultRemotePeer.Size = new System.Drawing.Size(195, 95);
            this.listBoxDefaultRemotePeer.TabIndex = 36;
            this.listBoxDefaultRemotePeer.SelectedIndexChanged += new System.EventHandler(this.listBoxDefaultRemotePeer_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(160, 28);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(50, 13);
            this.label81.TabIndex = 13;
            this.label81.Text = "Protocol";
            // 
            // comboBoxPeerProtocol
            // 
            this.comboBoxPeerProtocol.FormattingEnabled = true;
            this.comboBoxPeerProtocol.Items.AddRange(new object[] {
                    "spp",
                    "sps",
                    "gatt",
                    "tcp",
                    "udp"});
            this.comboBoxPeerProtocol.Location = new System.Drawing.Point(216, 25);
            this.comboBoxPeerProtocol.Name = "comboBoxPeerProtocol";
            this.comboBoxPeerProtocol.Size = new System.Drawing.Size(79, 21);
            this.comboBoxPeerProtocol.TabIndex = 12;
            this.comboBoxPeerProtocol.Text = "spp";
            this.comboBoxPeerProtocol.SelectedIndexChanged += new System.EventHandler(this.comboBoxPeerProtocol_SelectedIndexChanged);
            // 
            // checkBoxClientExternalConnect
            // 
            this.checkBoxClientExternalConnect.Location = new System.Drawing.Point(6, 120);
            this.checkBoxClientExternalConnect.Name = "checkBoxClientExternalConnect";
            this.checkBoxClientExternalConnect.Size = new System.Drawing.Size(128, 24);
            this.checkBoxClientExternalConnect.TabIndex = 5;
            this.checkBoxClientExternalConnect.Text = "External Connect";
            // 
            // checkBoxClientAlwaysConnected
            // 
            this.checkBoxClientAlwaysConnected.Checked = true;
            this.checkBoxClientAlwaysConnected.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClientAlwaysConnected.Location = new System.Drawing.Point(6, 94);
            this.checkBoxClientAlwaysConnected.Name = "checkBoxClientAlwaysConnected";
            this.checkBoxClientAlwaysConnected.Size = new System.Drawing.Size(128, 24);
            this.checkBoxClientAlwaysConnected.TabIndex = 4;
            this.checkBoxClientAlwaysConnected.Text = "Always Connected";
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(4, 53);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(48, 23);
            this.labelAddress.TabIndex = 3;
            this.labelAddress.Text = "Address";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAddress.DoubleClick += new System.EventHandler(this.labelAddress_DoubleClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Peer Id";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxClientPeerId
            // 
            this.comboBoxClientPeerId.Items.AddRange(new object[] {
                    "0",
                    "1",
                    "2",
                    "3",
                    "4",
                    "5",
                    "6"});
            this.comboBoxClientPeerId.Location = new System.Drawing.Point(58, 25);
            this.comboBoxClientPeerId.Name = "comboBoxClientPeerId";
            this.comboBoxClientPeerId.Size = new System.Drawing.Size(61, 21);
            this.comboBoxClientPeerId.TabIndex = 0;
            this.comboBoxClientPeerId.Text = "0";
            this.comboBoxClientPeerId.SelectedIndexChanged += new System.EventHandler(this.comboBoxClientPeerId_SelectedIndexChanged);
            // 
            // tabPageBasicPan
            // 
            this.tabPageBasicPan.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageBasicPan.Controls.Add(this.groupBoxPanConnections);
            this.tabPageBasicPan.Controls.Add(this.groupBoxPanNetwork);
            this.tabPageBasicPan.Controls.Add(this.groupBoxPanConnection);
            this.tabPageBasicPan.Controls.Add(this.buttonPanClear);
            this.tabPageBasicPan.Controls.Add(this.buttonPanGet);
            this.tabPageBasicPan.Controls.Add(this.buttonPanSet);
            this.tabPageBasicPan.Controls.Add(this.groupBoxPanAction);
            this.tabPageBasicPan.Controls.Add(this.checkBoxBasicPanStartup);
            this.tabPageBasicPan.Controls.Add(this.checkBoxBasicPanAddressConflict);
            this.tabPageBasicPan.Controls.Add(this.checkBoxBasicPanDhcpServer);
            this.tabPageBasicPan.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasicPan.Name = "tabPageBasicPan";
            this.tabPageBasicPan.Size = new System.Drawing.Size(731, 252);
            this.tabPageBasicPan.TabIndex = 8;
            this.tabPageBasicPan.Text = "PAN";
            // 
            // groupBoxPanConnections
            // 
            this.groupBoxPanConnections.Controls.Add(this.textBoxPanList);
            this.groupBoxPanConnections.Controls.Add(this.buttonBasicPanList);
            this.groupBoxPanConnections.Location = new System.Drawing.Point(493, 3);
            this.groupBoxPanConnections.Name = "groupBoxPanConnections";
            this.groupBoxPanConnections.Size = new System.Drawing.Size(237, 215);
            this.groupBoxPanConnections.TabIndex = 76;
            this.groupBoxPanConnections.TabStop = false;
            this.groupBoxPanConnections.Text = "Connected Devices";
            // 
            // textBoxPanList
            // 
            this.textBoxPanList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxPanList.Location = new System.Drawing.Point(6, 50);
            this.textBoxPanList.Multiline = true;
            this.textBoxPanList.Name = "textBoxPanList";
            this.textBoxPanList.ReadOnly = true;
            this.textBoxPanList.Size = new System.Drawing.Size(225, 159);
            this.textBoxPanList.TabIndex = 0;
            // 
            // buttonBasicPanList
            // 
            this.buttonBasicPanList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.buttonBasicPanList.Location = new System.Drawing.Point(6, 21);
            this.buttonBasicPanList.Name = "buttonBasicPanList";
            this.buttonBasicPanList.Size = new System.Drawing.Size(225, 23);
            this.buttonBasicPanList.TabIndex = 69;
            this.buttonBasicPanList.Text = "List PAN devices";
            this.buttonBasicPanList.UseVisualStyleBackColor = true;
        }
    }
}
