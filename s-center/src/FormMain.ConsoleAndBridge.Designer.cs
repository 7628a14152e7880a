using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Management;
using System.Diagnostics.Tracing;
using Microsoft.Win32;
using welranix.s_center;
using FlashTool;

namespace welranix
{
    using s_center;

    namespace s_center
    {
        public partial class FormMain : Form, ICommandable
        {
            /// <summary>
            /// Lays out and wires events for the Bridge, console, log and Basic Connection tabs; no
            /// handler fires before this runs.
            /// </summary>
            private void InitializeComponentPart4()
            {
                this.buttonBluetoothLowEnergyAdvertiseData.UseVisualStyleBackColor = true;
                this.buttonBluetoothLowEnergyAdvertiseData.Click += new System.EventHandler(this.buttonBluetoothLowEnergyAdvertiseData_Click);
                // 
                // checkBoxBasicPanAddressConflict
                // 
                this.checkBoxBasicPanAddressConflict.AutoSize = true;
                this.checkBoxBasicPanAddressConflict.Location = new System.Drawing.Point(266, 208);
                this.checkBoxBasicPanAddressConflict.Name = "checkBoxBasicPanAddressConflict";
                this.checkBoxBasicPanAddressConflict.Size = new System.Drawing.Size(151, 17);
                this.checkBoxBasicPanAddressConflict.TabIndex = 65;
                this.checkBoxBasicPanAddressConflict.Text = "Detect Address Conflicts";
                this.checkBoxBasicPanAddressConflict.UseVisualStyleBackColor = true;
                // 
                // tabPageBasicWEA
                // 
                this.tabPageBasicWEA.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageBasicWEA.Controls.Add(this.checkBoxBridgeConflict);
                this.tabPageBasicWEA.Controls.Add(this.groupBoxBridgeNetwork);
                this.tabPageBasicWEA.Controls.Add(this.comboBoxBridgeId);
                this.tabPageBasicWEA.Controls.Add(this.groupBoxBridgeLayer3);
                this.tabPageBasicWEA.Controls.Add(this.groupBoxBridgeLayer2);
                this.tabPageBasicWEA.Controls.Add(this.buttonBridgeClear);
                this.tabPageBasicWEA.Controls.Add(this.buttonBridgeGet);
                this.tabPageBasicWEA.Controls.Add(this.buttonBridgeSet);
                this.tabPageBasicWEA.Controls.Add(this.checkBoxBasicBridgeDhcpServer);
                this.tabPageBasicWEA.Controls.Add(this.buttonBasicBridgeSetMac);
                this.tabPageBasicWEA.Controls.Add(this.comboBoxBasicBridgeMac);
                this.tabPageBasicWEA.Controls.Add(this.buttonBasicBridgeMac);
                this.tabPageBasicWEA.Controls.Add(this.checkBoxBasicBridgeStartup);
                this.tabPageBasicWEA.Controls.Add(this.configurationActionBridge);
                this.tabPageBasicWEA.Location = new System.Drawing.Point(4, 22);
                this.tabPageBasicWEA.Name = "tabPageBasicWEA";
                this.tabPageBasicWEA.Size = new System.Drawing.Size(731, 252);
                this.tabPageBasicWEA.TabIndex = 6;
                this.tabPageBasicWEA.Text = "Bridge";
                // 
                // checkBoxBridgeConflict
                // 
                this.checkBoxBridgeConflict.AutoSize = true;
                this.checkBoxBridgeConflict.Location = new System.Drawing.Point(466, 185);
                this.checkBoxBridgeConflict.Name = "checkBoxBridgeConflict";
                this.checkBoxBridgeConflict.Size = new System.Drawing.Size(148, 17);
                this.checkBoxBridgeConflict.TabIndex = 91;
                this.checkBoxBridgeConflict.Text = "Detect address conflicts";
                this.checkBoxBridgeConflict.UseVisualStyleBackColor = true;
                // 
                // groupBoxBridgeNetwork
                // 
                this.groupBoxBridgeNetwork.Controls.Add(this.checkBoxBridgeNetwork);
                this.groupBoxBridgeNetwork.Controls.Add(this.networkBridge);
                this.groupBoxBridgeNetwork.Location = new System.Drawing.Point(365, 3);
                this.groupBoxBridgeNetwork.Name = "groupBoxBridgeNetwork";
                this.groupBoxBridgeNetwork.Size = new System.Drawing.Size(227, 176);
                this.groupBoxBridgeNetwork.TabIndex = 90;
                this.groupBoxBridgeNetwork.TabStop = false;
                this.groupBoxBridgeNetwork.Text = "Network";
                // 
                // checkBoxBridgeNetwork
                // 
                this.checkBoxBridgeNetwork.AutoSize = true;
                this.checkBoxBridgeNetwork.Location = new System.Drawing.Point(6, 21);
                this.checkBoxBridgeNetwork.Name = "checkBoxBridgeNetwork";
                this.checkBoxBridgeNetwork.Size = new System.Drawing.Size(106, 17);
                this.checkBoxBridgeNetwork.TabIndex = 1;
                this.checkBoxBridgeNetwork.Text = "Attach Network";
                this.checkBoxBridgeNetwork.UseVisualStyleBackColor = true;
                // 
                // networkBridge
                // 
                this.networkBridge.Address = null;
                this.networkBridge.DefaultGateway = null;
                this.networkBridge.Location = new System.Drawing.Point(6, 44);
                this.networkBridge.Name = "networkBridge";
                this.networkBridge.PrimaryDns = null;
                this.networkBridge.SecondaryDns = null;
                this.networkBridge.Size = new System.Drawing.Size(215, 126);
                this.networkBridge.SubNetMask = null;
                this.networkBridge.TabIndex = 0;
                // 
                // comboBoxBridgeId
                // 
                this.comboBoxBridgeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxBridgeId.FormattingEnabled = true;
                this.comboBoxBridgeId.Items.AddRange(new object[] { "Bridge ID: 0", "Bridge ID: 2" });
                this.comboBoxBridgeId.Location = new System.Drawing.Point(3, 5);
                this.comboBoxBridgeId.Name = "comboBoxBridgeId";
                this.comboBoxBridgeId.Size = new System.Drawing.Size(164, 21);
                this.comboBoxBridgeId.TabIndex = 89;
                this.comboBoxBridgeId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBridgeId_SelectedIndexChanged);
                // 
                // groupBoxBridgeLayer3
                // 
                this.groupBoxBridgeLayer3.Controls.Add(this.checkBoxBridgeLayer3Pan);
                this.groupBoxBridgeLayer3.Controls.Add(this.checkBoxBridgeLayer3Eth);
                this.groupBoxBridgeLayer3.Controls.Add(this.checkBoxBridgeLayer3WiFiAp);
                this.groupBoxBridgeLayer3.Controls.Add(this.checkBoxBridgeLayer3WiFiS);
                this.groupBoxBridgeLayer3.Location = new System.Drawing.Point(184, 32);
                this.groupBoxBridgeLayer3.Name = "groupBoxBridgeLayer3";
                this.groupBoxBridgeLayer3.Size = new System.Drawing.Size(175, 116);
                this.groupBoxBridgeLayer3.TabIndex = 88;
                this.groupBoxBridgeLayer3.TabStop = false;
                this.groupBoxBridgeLayer3.Text = "Network Layer Bridge (Layer 3)";
                // 
                // checkBoxBridgeLayer3Pan
                // 
                this.checkBoxBridgeLayer3Pan.AutoSize = true;
                this.checkBoxBridgeLayer3Pan.Location = new System.Drawing.Point(6, 90);
                this.checkBoxBridgeLayer3Pan.Name = "checkBoxBridgeLayer3Pan";
                this.checkBoxBridgeLayer3Pan.Size = new System.Drawing.Size(SerialReadTimeout, 17);
                this.checkBoxBridgeLayer3Pan.TabIndex = 3;
                this.checkBoxBridgeLayer3Pan.Text = "Bluetooth PAN";
                this.checkBoxBridgeLayer3Pan.UseVisualStyleBackColor = true;
                // 
                // checkBoxBridgeLayer3Eth
                // 
                this.checkBoxBridgeLayer3Eth.AutoSize = true;
                this.checkBoxBridgeLayer3Eth.Location = new System.Drawing.Point(6, 67);
                this.checkBoxBridgeLayer3Eth.Name = "checkBoxBridgeLayer3Eth";
                this.checkBoxBridgeLayer3Eth.Size = new System.Drawing.Size(70, 17);
                this.checkBoxBridgeLayer3Eth.TabIndex = 2;
                this.checkBoxBridgeLayer3Eth.Text = "Ethernet";
                this.checkBoxBridgeLayer3Eth.UseVisualStyleBackColor = true;
                // 
                // checkBoxBridgeLayer3WiFiAp
                // 
                this.checkBoxBridgeLayer3WiFiAp.AutoSize = true;
                this.checkBoxBridgeLayer3WiFiAp.Location = new System.Drawing.Point(6, 44);
                this.checkBoxBridgeLayer3WiFiAp.Name = "checkBoxBridgeLayer3WiFiAp";
                this.checkBoxBridgeLayer3WiFiAp.Size = new System.Drawing.Size(119, 17);
                this.checkBoxBridgeLayer3WiFiAp.TabIndex = 1;
                this.checkBoxBridgeLayer3WiFiAp.Text = "Wi-Fi Access Point";
                this.checkBoxBridgeLayer3WiFiAp.UseVisualStyleBackColor = true;
                // 
                // checkBoxBridgeLayer3WiFiS
                // 
                this.checkBoxBridgeLayer3WiFiS.AutoSize = true;
                this.checkBoxBridgeLayer3WiFiS.Location = new System.Drawing.Point(6, 21);
                this.checkBoxBridgeLayer3WiFiS.Name = "checkBoxBridgeLayer3WiFiS";
                this.checkBoxBridgeLayer3WiFiS.Size = new System.Drawing.Size(93, 17);
                this.checkBoxBridgeLayer3WiFiS.TabIndex = 0;
                this.checkBoxBridgeLayer3WiFiS.Text = "Wi-Fi Station";
                this.checkBoxBridgeLayer3WiFiS.UseVisualStyleBackColor = true;
                // 
                // groupBoxBridgeLayer2
                // 
                this.groupBoxBridgeLayer2.Controls.Add(this.checkBoxBridgeLayer2Pan);
                this.groupBoxBridgeLayer2.Controls.Add(this.checkBoxBridgeLayer2Eth);
                this.groupBoxBridgeLayer2.Controls.Add(this.checkBoxBridgeLayer2WiFiAp);
                this.groupBoxBridgeLayer2.Controls.Add(this.checkBoxBridgeLayer2WiFiS);
                this.groupBoxBridgeLayer2.Location = new System.Drawing.Point(3, 32);
                this.groupBoxBridgeLayer2.Name = "groupBoxBridgeLayer2";
                this.groupBoxBridgeLayer2.Size = new System.Drawing.Size(175, 116);
                this.groupBoxBridgeLayer2.TabIndex = 87;
                this.groupBoxBridgeLayer2.TabStop = false;
                this.groupBoxBridgeLayer2.Text = "Link Layer Bridge (Layer 2)";
                // 
                // checkBoxBridgeLayer2Pan
                // 
                this.checkBoxBridgeLayer2Pan.AutoSize = true;
                this.checkBoxBridgeLayer2Pan.Location = new System.Drawing.Point(6, 90);
                this.checkBoxBridgeLayer2Pan.Name = "checkBoxBridgeLayer2Pan";
                this.checkBoxBridgeLayer2Pan.Size = new System.Drawing.Size(SerialReadTimeout, 17);
                this.checkBoxBridgeLayer2Pan.TabIndex = 3;
                this.checkBoxBridgeLayer2Pan.Text = "Bluetooth PAN";
                this.checkBoxBridgeLayer2Pan.UseVisualStyleBackColor = true;
                // 
                // checkBoxBridgeLayer2Eth
                // 
                this.checkBoxBridgeLayer2Eth.AutoSize = true;
                this.checkBoxBridgeLayer2Eth.Location = new System.Drawing.Point(6, 67);
                this.checkBoxBridgeLayer2Eth.Name = "checkBoxBridgeLayer2Eth";
                this.checkBoxBridgeLayer2Eth.Size = new System.Drawing.Size(70, 17);
                this.checkBoxBridgeLayer2Eth.TabIndex = 2;
                this.checkBoxBridgeLayer2Eth.Text = "Ethernet";
                this.checkBoxBridgeLayer2Eth.UseVisualStyleBackColor = true;
                // 
                // checkBoxBridgeLayer2WiFiAp
                // 
                this.checkBoxBridgeLayer2WiFiAp.AutoSize = true;
                this.checkBoxBridgeLayer2WiFiAp.Location = new System.Drawing.Point(6, 44);
                this.checkBoxBridgeLayer2WiFiAp.Name = "checkBoxBridgeLayer2WiFiAp";
                this.checkBoxBridgeLayer2WiFiAp.Size = new System.Drawing.Size(119, 17);
                this.checkBoxBridgeLayer2WiFiAp.TabIndex = 1;
                this.checkBoxBridgeLayer2WiFiAp.Text = "Wi-Fi Access Point";
                this.checkBoxBridgeLayer2WiFiAp.UseVisualStyleBackColor = true;
                // 
                // checkBoxBridgeLayer2WiFiS
                // 
                this.checkBoxBridgeLayer2WiFiS.AutoSize = true;
                this.checkBoxBridgeLayer2WiFiS.Location = new System.Drawing.Point(6, 21);
                this.checkBoxBridgeLayer2WiFiS.Name = "checkBoxBridgeLayer2WiFiS";
                this.checkBoxBridgeLayer2WiFiS.Size = new System.Drawing.Size(93, 17);
                this.checkBoxBridgeLayer2WiFiS.TabIndex = 0;
                this.checkBoxBridgeLayer2WiFiS.Text = "Wi-Fi Station";
                this.checkBoxBridgeLayer2WiFiS.UseVisualStyleBackColor = true;
                // 
                // buttonBridgeClear
                // 
                this.buttonBridgeClear.Location = new System.Drawing.Point(496, 224);
                this.buttonBridgeClear.Name = "buttonBridgeClear";
                this.buttonBridgeClear.Size = new System.Drawing.Size(75, 23);
                this.buttonBridgeClear.TabIndex = 86;
                this.buttonBridgeClear.Text = "Clear";
                this.buttonBridgeClear.UseVisualStyleBackColor = true;
                this.buttonBridgeClear.Click += new System.EventHandler(this.buttonBridgeClear_Click);
                // 
                // buttonBridgeGet
                // 
                this.buttonBridgeGet.Location = new System.Drawing.Point(577, 224);
                this.buttonBridgeGet.Name = "buttonBridgeGet";
                this.buttonBridgeGet.Size = new System.Drawing.Size(75, 23);
                this.buttonBridgeGet.TabIndex = 85;
                this.buttonBridgeGet.Text = "Get";
                this.buttonBridgeGet.UseVisualStyleBackColor = true;
                this.buttonBridgeGet.Click += new System.EventHandler(this.buttonBridgeGet_Click);
                // 
                // buttonBridgeSet
                // 
                this.buttonBridgeSet.Location = new System.Drawing.Point(658, 224);
                this.buttonBridgeSet.Name = "buttonBridgeSet";
                this.buttonBridgeSet.Size = new System.Drawing.Size(75, 23);
                this.buttonBridgeSet.TabIndex = 84;
                this.buttonBridgeSet.Text = "Set";
                this.buttonBridgeSet.UseVisualStyleBackColor = true;
                this.buttonBridgeSet.Click += new System.EventHandler(this.buttonBridgeSet_Click);
                // 
                // buttonBasicBridgeSetMac
                // 
                this.buttonBasicBridgeSetMac.Location = new System.Drawing.Point(387, 224);
                this.buttonBasicBridgeSetMac.Name = "buttonBasicBridgeSetMac";
                this.buttonBasicBridgeSetMac.Size = new System.Drawing.Size(103, 23);
                this.buttonBasicBridgeSetMac.TabIndex = 77;
                this.buttonBasicBridgeSetMac.Text = "Set Wi-Fi MAC";
                this.buttonBasicBridgeSetMac.UseVisualStyleBackColor = true;
                this.buttonBasicBridgeSetMac.Click += new System.EventHandler(this.buttonBasicBridgeSetMac_Click);
                // 
                // comboBoxBasicBridgeMac
                // 
                this.comboBoxBasicBridgeMac.FormattingEnabled = true;
                this.comboBoxBasicBridgeMac.Location = new System.Drawing.Point(266, 226);
                this.comboBoxBasicBridgeMac.Name = "comboBoxBasicBridgeMac";
                this.comboBoxBasicBridgeMac.Size = new System.Drawing.Size(115, 21);
                this.comboBoxBasicBridgeMac.TabIndex = 76;
                // 
                // buttonBasicBridgeMac
                // 
                this.buttonBasicBridgeMac.Location = new System.Drawing.Point(179, 224);
                this.buttonBasicBridgeMac.Name = "buttonBasicBridgeMac";
                this.buttonBasicBridgeMac.Size = new System.Drawing.Size(81, 23);
                this.buttonBasicBridgeMac.TabIndex = 75;
                this.buttonBasicBridgeMac.Text = "Get PC MAC";
                this.buttonBasicBridgeMac.UseVisualStyleBackColor = true;
                this.buttonBasicBridgeMac.Click += new System.EventHandler(this.buttonBasicBridgeMac_Click);
                // 
                // configurationActionBridge
                // 
                this.configurationActionBridge.Location = new System.Drawing.Point(3, 196);
                this.configurationActionBridge.Name = "configurationActionBridge";
                this.configurationActionBridge.Size = new System.Drawing.Size(170, 51);
                this.configurationActionBridge.TabIndex = 83;
                this.configurationActionBridge.ConfigurationAction += new System.EventHandler<ConfigurationActionEventArgs>(this.configurationActionBridge_ConfigurationAction);
                // 
                // textBoxOOBTempKey
                // 
                this.textBoxOOBTempKey.Location = new System.Drawing.Point(8, 18);
                this.textBoxOOBTempKey.Name = "textBoxOOBTempKey";
                this.textBoxOOBTempKey.Size = new System.Drawing.Size(205, 22);
                this.textBoxOOBTempKey.TabIndex = 0;
                // 
                // tabControlView
                // 
                this.tabControlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
                this.tabControlView.Controls.Add(this.tabPageConsole);
                this.tabControlView.Controls.Add(this.tabPageDebug);
                this.tabControlView.Location = new System.Drawing.Point(5, 328);
                this.tabControlView.Name = "tabControlView";
                this.tabControlView.SelectedIndex = 0;
                this.tabControlView.Size = new System.Drawing.Size(754, 256);
                this.tabControlView.TabIndex = 18;
                this.tabControlView.SelectedIndexChanged += new System.EventHandler(this.tabControlView_SelectedIndexChanged);
                // 
                // tabPageConsole
                // 
                this.tabPageConsole.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageConsole.Controls.Add(this.checkBoxDataOverAt);
                this.tabPageConsole.Controls.Add(this.buttonAdvancedConsoleToggle);
                this.tabPageConsole.Controls.Add(this.comboBoxDataLineEnding);
                this.tabPageConsole.Controls.Add(this.labelSelectedLineEnding);
                this.tabPageConsole.Controls.Add(this.labelSelectedEncoding);
                this.tabPageConsole.Controls.Add(this.comboBoxConsoleEncoding);
                this.tabPageConsole.Controls.Add(this.comboBoxChannelEdm);
                this.tabPageConsole.Controls.Add(this.comboBoxAtCommands);
                this.tabPageConsole.Controls.Add(this.textBoxConsole);
                this.tabPageConsole.Location = new System.Drawing.Point(4, 22);
                this.tabPageConsole.Name = "tabPageConsole";
                this.tabPageConsole.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageConsole.Size = new System.Drawing.Size(746, 230);
                this.tabPageConsole.TabIndex = 0;
                this.tabPageConsole.Text = "Console Window";
                // 
                // buttonAdvancedConsoleToggle
                // 
                this.buttonAdvancedConsoleToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.buttonAdvancedConsoleToggle.Location = new System.Drawing.Point(665, 205);
                this.buttonAdvancedConsoleToggle.Name = "buttonAdvancedConsoleToggle";
                this.buttonAdvancedConsoleToggle.Size = new System.Drawing.Size(75, 23);
                this.buttonAdvancedConsoleToggle.TabIndex = 17;
                this.buttonAdvancedConsoleToggle.Text = "Advanced";
                this.buttonAdvancedConsoleToggle.UseVisualStyleBackColor = true;
                this.buttonAdvancedConsoleToggle.Click += new System.EventHandler(this.buttonAdvancedConsoleToggle_Click);
                // 
                // comboBoxDataLineEnding
                // 
                this.comboBoxDataLineEnding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.comboBoxDataLineEnding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxDataLineEnding.FormattingEnabled = true;
                this.comboBoxDataLineEnding.Items.AddRange(new object[] {
            "None",
            "CRLF",
            "CR",
            "LF"});
                this.comboBoxDataLineEnding.Location = new System.Drawing.Point(340, 182);
                this.comboBoxDataLineEnding.Name = "comboBoxDataLineEnding";
                this.comboBoxDataLineEnding.Size = new System.Drawing.Size(61, 21);
                this.comboBoxDataLineEnding.TabIndex = 16;
                this.comboBoxDataLineEnding.Visible = false;
                // 
                // labelSelectedLineEnding
                // 
                this.labelSelectedLineEnding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.labelSelectedLineEnding.AutoSize = true;
                this.labelSelectedLineEnding.Location = new System.Drawing.Point(182, 185);
                this.labelSelectedLineEnding.Name = "labelSelectedLineEnding";
                this.labelSelectedLineEnding.Size = new System.Drawing.Size(152, 13);
                this.labelSelectedLineEnding.TabIndex = 15;
                this.labelSelectedLineEnding.Text = "Outgoing Data Line Ending:";
                this.labelSelectedLineEnding.Visible = false;
                // 
                // labelSelectedEncoding
                // 
                this.labelSelectedEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.labelSelectedEncoding.AutoSize = true;
                this.labelSelectedEncoding.Location = new System.Drawing.Point(6, 185);
                this.labelSelectedEncoding.Name = "labelSelectedEncoding";
                this.labelSelectedEncoding.Size = new System.Drawing.Size(110, 13);
                this.labelSelectedEncoding.TabIndex = 14;
                this.labelSelectedEncoding.Text = "Incoming Encoding:";
                this.labelSelectedEncoding.Visible = false;
                // 
                // comboBoxConsoleEncoding
                // 
                this.comboBoxConsoleEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.comboBoxConsoleEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxConsoleEncoding.FormattingEnabled = true;
                this.comboBoxConsoleEncoding.Items.AddRange(new object[] {
            "UTF8",
            "Hex"});
                this.comboBoxConsoleEncoding.Location = new System.Drawing.Point(122, 182);
                this.comboBoxConsoleEncoding.Name = "comboBoxConsoleEncoding";
                this.comboBoxConsoleEncoding.Size = new System.Drawing.Size(54, 21);
                this.comboBoxConsoleEncoding.TabIndex = 13;
                this.comboBoxConsoleEncoding.Visible = false;
                // 
                // comboBoxChannelEdm
                // 
                this.comboBoxChannelEdm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.comboBoxChannelEdm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxChannelEdm.FormattingEnabled = true;
                this.comboBoxChannelEdm.Location = new System.Drawing.Point(3, 206);
                this.comboBoxChannelEdm.Name = "comboBoxChannelEdm";
                this.comboBoxChannelEdm.Size = new System.Drawing.Size(68, 21);
                this.comboBoxChannelEdm.TabIndex = 12;
                this.comboBoxChannelEdm.Visible = false;
                // 
                // comboBoxAtCommands
                // 
                this.comboBoxAtCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
                this.comboBoxAtCommands.FormattingEnabled = true;
                this.comboBoxAtCommands.Items.AddRange(new object[] {
            "AT",
            "+++"});
                this.comboBoxAtCommands.Location = new System.Drawing.Point(3, 206);
                this.comboBoxAtCommands.Name = "comboBoxAtCommands";
                this.comboBoxAtCommands.Size = new System.Drawing.Size(656, 21);
                this.comboBoxAtCommands.TabIndex = 10;
                this.comboBoxAtCommands.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxAtCommand_KeyDown);
                this.comboBoxAtCommands.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxAtCommand_KeyPress);
                // 
                // textBoxConsole
                // 
                this.textBoxConsole.AcceptsReturn = true;
                this.textBoxConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
                this.textBoxConsole.ContextMenu = this.contextMenuConsole;
                this.textBoxConsole.Location = new System.Drawing.Point(3, 3);
                this.textBoxConsole.Multiline = true;
                this.textBoxConsole.Name = "textBoxConsole";
                this.textBoxConsole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.textBoxConsole.Size = new System.Drawing.Size(740, 200);
                this.textBoxConsole.TabIndex = 6;
                this.textBoxConsole.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxConsole_KeyPress);
                // 
                // tabPageDebug
                // 
                this.tabPageDebug.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageDebug.Controls.Add(this.richTextBoxDebug);
                this.tabPageDebug.Location = new System.Drawing.Point(4, 22);
                this.tabPageDebug.Name = "tabPageDebug";
                this.tabPageDebug.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageDebug.Size = new System.Drawing.Size(746, 230);
                this.tabPageDebug.TabIndex = 1;
                this.tabPageDebug.Text = "Log Window";
                // 
                // richTextBoxDebug
                // 
                this.richTextBoxDebug.Dock = System.Windows.Forms.DockStyle.Fill;
                this.richTextBoxDebug.Font = new System.Drawing.Font("Segoe UI", 8.25F);
                this.richTextBoxDebug.Location = new System.Drawing.Point(3, 3);
                this.richTextBoxDebug.Name = "richTextBoxDebug";
                this.richTextBoxDebug.Size = new System.Drawing.Size(740, 224);
                this.richTextBoxDebug.TabIndex = 1;
                this.richTextBoxDebug.Text = "";
                this.richTextBoxDebug.VScroll += new System.EventHandler(this.richTextBoxDebug_VScroll);
                // 
                // tabControlProduct
                // 
                this.tabControlProduct.Controls.Add(this.tabPageBasic);
                this.tabControlProduct.Controls.Add(this.tabPageIoT);
                this.tabControlProduct.Controls.Add(this.tabPageBluetooth);
                this.tabControlProduct.Controls.Add(this.tabPageWLAN);
                this.tabControlProduct.Controls.Add(this.tabPageAdvancedConnections);
                this.tabControlProduct.Controls.Add(this.tabPageCommon);
                this.tabControlProduct.Controls.Add(this.tabPageUser);
                this.tabControlProduct.Controls.Add(this.tabPageProduction);
                this.tabControlProduct.ImageList = this.imageListTypes;
                this.tabControlProduct.ItemSize = new System.Drawing.Size(22, 22);
                this.tabControlProduct.Location = new System.Drawing.Point(6, 12);
                this.tabControlProduct.Name = "tabControlProduct";
                this.tabControlProduct.SelectedIndex = 0;
                this.tabControlProduct.Size = new System.Drawing.Size(753, 314);
                this.tabControlProduct.TabIndex = 19;
                // 
                // tabPageBasic
                // 
                this.tabPageBasic.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageBasic.Controls.Add(this.buttonBasicListPeers);
                this.tabPageBasic.Controls.Add(this.buttonBasicNetworkStatus);
                this.tabPageBasic.Controls.Add(this.checkBoxBasicDataStartupMode);
                this.tabPageBasic.Controls.Add(this.checkBoxEnterDataMode);
                this.tabPageBasic.Controls.Add(this.labelBasicPeer);
                this.tabPageBasic.Controls.Add(this.tabControlBasicConnect);
                this.tabPageBasic.Controls.Add(this.buttonSimpleDisconnectPeer);
                this.tabPageBasic.Controls.Add(this.groupBoxBasicServer);
                this.tabPageBasic.Controls.Add(this.groupBoxBasicFind);
                this.tabPageBasic.Controls.Add(this.comboBoxSimplePeerHandle);
                this.tabPageBasic.Controls.Add(this.buttonBasicStatus);
                this.tabPageBasic.Location = new System.Drawing.Point(4, 26);
                this.tabPageBasic.Name = "tabPageBasic";
                this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageBasic.Size = new System.Drawing.Size(745, 284);
                this.tabPageBasic.TabIndex = 20;
                this.tabPageBasic.Text = "Basic Connection";
                // 
                // buttonBasicListPeers
                // 
                this.buttonBasicListPeers.Location = new System.Drawing.Point(454, 254);
                this.buttonBasicListPeers.Name = "buttonBasicListPeers";
                this.buttonBasicListPeers.Size = new System.Drawing.Size(67, 23);
                this.buttonBasicListPeers.TabIndex = 59;
                this.buttonBasicListPeers.Text = "List Peers";
                this.buttonBasicListPeers.UseVisualStyleBackColor = true;
                this.buttonBasicListPeers.Click += new System.EventHandler(this.buttonBasicListPeers_Click);
                // 
                // buttonBasicNetworkStatus
                // 
                this.buttonBasicNetworkStatus.Location = new System.Drawing.Point(630, 254);
                this.buttonBasicNetworkStatus.Name = "buttonBasicNetworkStatus";
                this.buttonBasicNetworkStatus.Size = new System.Drawing.Size(103, 23);
                this.buttonBasicNetworkStatus.TabIndex = 58;
                this.buttonBasicNetworkStatus.Text = "Network Status";
                this.buttonBasicNetworkStatus.UseVisualStyleBackColor = true;
                this.buttonBasicNetworkStatus.Click += new System.EventHandler(this.buttonBasicNetworkStatus_Click);
                // 
                // labelBasicPeer
                // 
                this.labelBasicPeer.AutoSize = true;
                this.labelBasicPeer.Location = new System.Drawing.Point(28, 257);
                this.labelBasicPeer.Name = "labelBasicPeer";
                this.labelBasicPeer.Size = new System.Drawing.Size(69, 13);
                this.labelBasicPeer.TabIndex = 37;
                this.labelBasicPeer.Text = "Peer Handle";
                // 
                // tabControlBasicConnect
                // 
                this.tabControlBasicConnect.Controls.Add(this.tabPageSimpleBluetooth);
                this.tabControlBasicConnect.Controls.Add(this.tabPageSimpleBluetoothLE);
                this.tabControlBasicConnect.Controls.Add(this.tabPageSimpleWiFiStation);
                this.tabControlBasicConnect.Controls.Add(this.tabPageBasicWiFiAccessPoint);
                this.tabControlBasicConnect.Controls.Add(this.tabPageBasicConnection);
                this.tabControlBasicConnect.Controls.Add(this.tabPageBasicPpp);
                this.tabControlBasicConnect.Controls.Add(this.tabPageBinds);
                this.tabControlBasicConnect.Location = new System.Drawing.Point(21, 120);
                this.tabControlBasicConnect.Name = "tabControlBasicConnect";
                this.tabControlBasicConnect.SelectedIndex = 0;
                this.tabControlBasicConnect.Size = new System.Drawing.Size(542, 124);
                this.tabControlBasicConnect.TabIndex = 1;
                // 
                // tabPageSimpleBluetooth
                // 
                this.tabPageSimpleBluetooth.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageSimpleBluetooth.Controls.Add(this.checkBoxBluetoothCOA);
                this.tabPageSimpleBluetooth.Controls.Add(this.textBoxBasicServiceSearchUUID);
                this.tabPageSimpleBluetooth.Controls.Add(this.checkBoxBluetoothQoS);
                this.tabPageSimpleBluetooth.Controls.Add(this.textBoxBluetoothInfo);
                this.tabPageSimpleBluetooth.Controls.Add(this.buttonSimpleBond);
                this.tabPageSimpleBluetooth.Controls.Add(this.buttonSimpleReadBonded);
                this.tabPageSimpleBluetooth.Controls.Add(this.comboBoxBasicServiceSearch);
                this.tabPageSimpleBluetooth.Controls.Add(this.buttonBasicServiceSearch);
                this.tabPageSimpleBluetooth.Controls.Add(this.labelBasicBluetoothInfo);
                this.tabPageSimpleBluetooth.Controls.Add(this.checkBoxAlwaysConnectedBT);
                this.tabPageSimpleBluetooth.Controls.Add(this.buttonSimpleConnectPeer);
                this.tabPageSimpleBluetooth.Controls.Add(this.textBoxSimpleBluetoothUrl);
                this.tabPageSimpleBluetooth.Controls.Add(this.comboBoxSimplePeerUrl);
                this.tabPageSimpleBluetooth.Location = new System.Drawing.Point(4, 22);
                this.tabPageSimpleBluetooth.Name = "tabPageSimpleBluetooth";
                this.tabPageSimpleBluetooth.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageSimpleBluetooth.Size = new System.Drawing.Size(534, 98);
                this.tabPageSimpleBluetooth.TabIndex = 0;
                this.tabPageSimpleBluetooth.Text = "Bluetooth";
                // 
                // textBoxBluetoothInfo
                // 
                this.textBoxBluetoothInfo.BackColor = System.Drawing.SystemColors.Control;
                this.textBoxBluetoothInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.textBoxBluetoothInfo.Location = new System.Drawing.Point(178, 36);
                this.textBoxBluetoothInfo.Multiline = true;
                this.textBoxBluetoothInfo.Name = "textBoxBluetoothInfo";
                this.textBoxBluetoothInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.textBoxBluetoothInfo.Size = new System.Drawing.Size(350, 55);
                this.textBoxBluetoothInfo.TabIndex = 34;
                // 
                // comboBoxBasicServiceSearch
                // 
                this.comboBoxBasicServiceSearch.BackColor = System.Drawing.SystemColors.Window;
                this.comboBoxBasicServiceSearch.FormattingEnabled = true;
                this.comboBoxBasicServiceSearch.Items.AddRange(new object[] {
            "all",
            "spp",
            "dun",
            "iphone ",
            "uuid",
            "device id "});
                this.comboBoxBasicServiceSearch.Location = new System.Drawing.Point(126, 36);
                this.comboBoxBasicServiceSearch.Name = "comboBoxBasicServiceSearch";
                this.comboBoxBasicServiceSearch.Size = new System.Drawing.Size(46, 21);
                this.comboBoxBasicServiceSearch.TabIndex = 13;
                this.comboBoxBasicServiceSearch.Text = "spp";
                this.comboBoxBasicServiceSearch.SelectedIndexChanged += new System.EventHandler(this.comboBoxBasicServiceSearch_SelectedIndexChanged);
                // 
                // buttonBasicServiceSearch
                // 
                this.buttonBasicServiceSearch.Location = new System.Drawing.Point(6, 35);
                this.buttonBasicServiceSearch.Name = "buttonBasicServiceSearch";
                this.buttonBasicServiceSearch.Size = new System.Drawing.Size(114, 23);
                this.buttonBasicServiceSearch.TabIndex = 12;
                this.buttonBasicServiceSearch.Text = "Service Search";
                this.buttonBasicServiceSearch.UseVisualStyleBackColor = true;
                this.buttonBasicServiceSearch.Click += new System.EventHandler(this.buttonBasicServiceSearch_Click);
                // 
                // labelBasicBluetoothInfo
                // 
                this.labelBasicBluetoothInfo.Location = new System.Drawing.Point(387, 30);
                this.labelBasicBluetoothInfo.Name = "labelBasicBluetoothInfo";
                this.labelBasicBluetoothInfo.Size = new System.Drawing.Size(138, 62);
                this.labelBasicBluetoothInfo.TabIndex = 11;
                // 
                // buttonSimpleConnectPeer
                // 
                this.buttonSimpleConnectPeer.Location = new System.Drawing.Point(6, 6);
                this.buttonSimpleConnectPeer.Name = "buttonSimpleConnectPeer";
                this.buttonSimpleConnectPeer.Size = new System.Drawing.Size(114, 23);
                this.buttonSimpleConnectPeer.TabIndex = 5;
                this.buttonSimpleConnectPeer.Text = "Connect Peer";
                this.buttonSimpleConnectPeer.UseVisualStyleBackColor = true;
                this.buttonSimpleConnectPeer.Click += new System.EventHandler(this.buttonSimpleConnectBluetooth_Click);
                // 
                // textBoxSimpleBluetoothUrl
                // 
                this.textBoxSimpleBluetoothUrl.BackColor = System.Drawing.SystemColors.Window;
                this.textBoxSimpleBluetoothUrl.Location = new System.Drawing.Point(178, 8);
                this.textBoxSimpleBluetoothUrl.Name = "textBoxSimpleBluetoothUrl";
                this.textBoxSimpleBluetoothUrl.Size = new System.Drawing.Size(164, 22);
                this.textBoxSimpleBluetoothUrl.TabIndex = 5;
                this.textBoxSimpleBluetoothUrl.Text = "spp://";
                this.textBoxSimpleBluetoothUrl.TextChanged += new System.EventHandler(this.textBoxSimpleBluetoothUrl_TextChanged);
                // 
                // comboBoxSimplePeerUrl
                // 
                this.comboBoxSimplePeerUrl.BackColor = System.Drawing.SystemColors.Window;
                this.comboBoxSimplePeerUrl.FormattingEnabled = true;
                this.comboBoxSimplePeerUrl.Items.AddRange(new object[] {
            "spp",
            "at-spp",
            "dun"});
                this.comboBoxSimplePeerUrl.Location = new System.Drawing.Point(126, 8);
                this.comboBoxSimplePeerUrl.Name = "comboBoxSimplePeerUrl";
                this.comboBoxSimplePeerUrl.Size = new System.Drawing.Size(46, 21);
                this.comboBoxSimplePeerUrl.TabIndex = 9;
                this.comboBoxSimplePeerUrl.Text = "spp";
                this.comboBoxSimplePeerUrl.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimpleBluetoothProfile_SelectedIndexChanged);
                this.comboBoxSimplePeerUrl.TextChanged += new System.EventHandler(this.comboBoxSimpleBluetoothProfile_TextChanged);
                // 
                // tabPageSimpleBluetoothLE
                // 
                this.tabPageSimpleBluetoothLE.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageSimpleBluetoothLE.Controls.Add(this.buttonPhyRequest);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.checkBoxSps);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.checkBoxBLECOA);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.comboBoxBasicSpsConnectionRole);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.buttonBasicGattRole);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.buttonBasicGattDisconnect);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.buttonGattConnect);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.textBoxBtLeInfo);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.checkBoxAlwaysConnectedBTLE);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.comboBoxSimpleLE);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.buttonSimpleEnableLE);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.buttonSimpleConnectPeerLE);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.textBoxSimpleBluetoothLEUrl);
                this.tabPageSimpleBluetoothLE.Controls.Add(this.comboBoxSimplePeerLEUrl);
                this.tabPageSimpleBluetoothLE.Location = new System.Drawing.Point(4, 22);
                this.tabPageSimpleBluetoothLE.Name = "tabPageSimpleBluetoothLE";
                this.tabPageSimpleBluetoothLE.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageSimpleBluetoothLE.Size = new System.Drawing.Size(534, 98);
                this.tabPageSimpleBluetoothLE.TabIndex = 2;
                this.tabPageSimpleBluetoothLE.Text = "Low Energy";
                // 
                // buttonPhyRequest
                // 
                this.buttonPhyRequest.Location = new System.Drawing.Point(429, 64);
                this.buttonPhyRequest.Name = "buttonPhyRequest";
                this.buttonPhyRequest.Size = new System.Drawing.Size(82, 23);
                this.buttonPhyRequest.TabIndex = 52;
                this.buttonPhyRequest.Text = "PHY Request";
                this.buttonPhyRequest.UseVisualStyleBackColor = true;
                this.buttonPhyRequest.Click += new System.EventHandler(this.buttonPhyRequest_Click);
                // 
                // checkBoxSps
                // 
                this.checkBoxSps.AutoSize = true;
                this.checkBoxSps.Checked = true;
                this.checkBoxSps.CheckState = System.Windows.Forms.CheckState.Checked;
                this.checkBoxSps.Location = new System.Drawing.Point(126, 68);
                this.checkBoxSps.Name = "checkBoxSps";
                this.checkBoxSps.Size = new System.Drawing.Size(200, 17);
                this.checkBoxSps.TabIndex = 51;
                this.checkBoxSps.Text = "Add SPS service and update Name";
                this.checkBoxSps.UseVisualStyleBackColor = true;
                // 
                // buttonBasicGattDisconnect
                // 
                this.buttonBasicGattDisconnect.Location = new System.Drawing.Point(6, 91);
                this.buttonBasicGattDisconnect.Name = "buttonBasicGattDisconnect";
                this.buttonBasicGattDisconnect.Size = new System.Drawing.Size(114, 23);
                this.buttonBasicGattDisconnect.TabIndex = 20;
                this.buttonBasicGattDisconnect.Text = "Disconnect ACL";
                this.buttonBasicGattDisconnect.UseVisualStyleBackColor = true;
                this.buttonBasicGattDisconnect.Visible = false;
                this.buttonBasicGattDisconnect.Click += new System.EventHandler(this.buttonBasicGattDisconnect_Click);
                // 
                // buttonGattConnect
                // 
                this.buttonGattConnect.Location = new System.Drawing.Point(213, 64);
                this.buttonGattConnect.Name = "buttonGattConnect";
                this.buttonGattConnect.Size = new System.Drawing.Size(81, 23);
                this.buttonGattConnect.TabIndex = 19;
                this.buttonGattConnect.Text = "Connect ACL";
                this.buttonGattConnect.UseVisualStyleBackColor = true;
                this.buttonGattConnect.Visible = false;
                this.buttonGattConnect.Click += new System.EventHandler(this.buttonGattConnect_Click);
                // 
                // textBoxBtLeInfo
                // 
                this.textBoxBtLeInfo.BackColor = System.Drawing.SystemColors.Control;
                this.textBoxBtLeInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.textBoxBtLeInfo.Location = new System.Drawing.Point(213, 37);
                this.textBoxBtLeInfo.Multiline = true;
                this.textBoxBtLeInfo.Name = "textBoxBtLeInfo";
                this.textBoxBtLeInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.textBoxBtLeInfo.Size = new System.Drawing.Size(315, 55);
                this.textBoxBtLeInfo.TabIndex = 18;
                // 
                // buttonSimpleConnectPeerLE
                // 
                this.buttonSimpleConnectPeerLE.Location = new System.Drawing.Point(6, 6);
                this.buttonSimpleConnectPeerLE.Name = "buttonSimpleConnectPeerLE";
                this.buttonSimpleConnectPeerLE.Size = new System.Drawing.Size(114, 23);
                this.buttonSimpleConnectPeerLE.TabIndex = 11;
                this.buttonSimpleConnectPeerLE.Text = "Connect Peer";
                this.buttonSimpleConnectPeerLE.UseVisualStyleBackColor = true;
                this.buttonSimpleConnectPeerLE.Click += new System.EventHandler(this.buttonSimpleConnectPeerLE_Click);
                // 
                // textBoxSimpleBluetoothLEUrl
                // 
                this.textBoxSimpleBluetoothLEUrl.BackColor = System.Drawing.SystemColors.Window;
                this.textBoxSimpleBluetoothLEUrl.Location = new System.Drawing.Point(178, 8);
                this.textBoxSimpleBluetoothLEUrl.Name = "textBoxSimpleBluetoothLEUrl";
                this.textBoxSimpleBluetoothLEUrl.Size = new System.Drawing.Size(164, 22);
                this.textBoxSimpleBluetoothLEUrl.TabIndex = 10;
                // 
                // comboBoxSimplePeerLEUrl
                // 
                this.comboBoxSimplePeerLEUrl.BackColor = System.Drawing.SystemColors.Window;
                this.comboBoxSimplePeerLEUrl.FormattingEnabled = true;
                this.comboBoxSimplePeerLEUrl.Items.AddRange(new object[] {
            "sps",
            "at-sps"});
                this.comboBoxSimplePeerLEUrl.Location = new System.Drawing.Point(126, 8);
                this.comboBoxSimplePeerLEUrl.Name = "comboBoxSimplePeerLEUrl";
                this.comboBoxSimplePeerLEUrl.Size = new System.Drawing.Size(46, 21);
                this.comboBoxSimplePeerLEUrl.TabIndex = 12;
                this.comboBoxSimplePeerLEUrl.Text = "sps";
                // 
                // tabPageSimpleWiFiStation
                // 
                this.tabPageSimpleWiFiStation.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageSimpleWiFiStation.Controls.Add(this.label92);
                this.tabPageSimpleWiFiStation.Controls.Add(this.textBoxBasicWiFiListenInterval);
                this.tabPageSimpleWiFiStation.Controls.Add(this.checkBoxBasicWiFiDtim);
                this.tabPageSimpleWiFiStation.Controls.Add(this.textBoxScanRssi);
                this.tabPageSimpleWiFiStation.Controls.Add(this.checkBoxWiFiDhcp);
                this.tabPageSimpleWiFiStation.Controls.Add(this.checkBoxBasicWiFiActivateStartup);
                this.tabPageSimpleWiFiStation.Controls.Add(this.buttonSimpleListWiFi);
                this.tabPageSimpleWiFiStation.Controls.Add(this.buttonSimpleConnectWiFi);
                this.tabPageSimpleWiFiStation.Controls.Add(this.textBoxSimpleWiFissid);
                this.tabPageSimpleWiFiStation.Controls.Add(this.comboBoxSimpleWiFiAuthentication);
                this.tabPageSimpleWiFiStation.Controls.Add(this.textBoxSimpleWiFiPassword);
                this.tabPageSimpleWiFiStation.Controls.Add(this.buttonSimpleDisconnectWiFi);
                this.tabPageSimpleWiFiStation.Controls.Add(this.checkBoxBasicStoreWiFi);
                this.tabPageSimpleWiFiStation.Location = new System.Drawing.Point(4, 22);
                this.tabPageSimpleWiFiStation.Name = "tabPageSimpleWiFiStation";
                this.tabPageSimpleWiFiStation.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageSimpleWiFiStation.Size = new System.Drawing.Size(534, 98);
                this.tabPageSimpleWiFiStation.TabIndex = 1;
                this.tabPageSimpleWiFiStation.Text = "Wi-Fi Station";
                // 
                // label92
                // 
                this.label92.AutoSize = true;
                this.label92.Location = new System.Drawing.Point(223, 13);
                this.label92.Name = "label92";
                this.label92.Size = new System.Drawing.Size(78, 13);
                this.label92.TabIndex = 51;
                this.label92.Text = "Listen Interval";
                // 
                // textBoxBasicWiFiListenInterval
                // 
                this.textBoxBasicWiFiListenInterval.Location = new System.Drawing.Point(307, 8);
                this.textBoxBasicWiFiListenInterval.Name = "textBoxBasicWiFiListenInterval";
                this.textBoxBasicWiFiListenInterval.Size = new System.Drawing.Size(33, 22);
                this.textBoxBasicWiFiListenInterval.TabIndex = 50;
                this.textBoxBasicWiFiListenInterval.Text = "0";
                // 
                // checkBoxBasicWiFiDtim
                // 
                this.checkBoxBasicWiFiDtim.AutoSize = true;
                this.checkBoxBasicWiFiDtim.Checked = true;
                this.checkBoxBasicWiFiDtim.CheckState = System.Windows.Forms.CheckState.Checked;
                this.checkBoxBasicWiFiDtim.Location = new System.Drawing.Point(126, 12);
                this.checkBoxBasicWiFiDtim.Name = "checkBoxBasicWiFiDtim";
                this.checkBoxBasicWiFiDtim.Size = new System.Drawing.Size(75, 17);
                this.checkBoxBasicWiFiDtim.TabIndex = 49;
                this.checkBoxBasicWiFiDtim.Text = "Use DTIM";
                this.checkBoxBasicWiFiDtim.UseVisualStyleBackColor = true;
                // 
                // textBoxScanRssi
                // 
                this.textBoxScanRssi.Location = new System.Drawing.Point(452, 10);
                this.textBoxScanRssi.Name = "textBoxScanRssi";
                this.textBoxScanRssi.Size = new System.Drawing.Size(41, 22);
                this.textBoxScanRssi.TabIndex = 48;
                this.textBoxScanRssi.Text = "-80";
                this.textBoxScanRssi.Visible = false;
                // 
                // buttonSimpleListWiFi
                // 
                this.buttonSimpleListWiFi.Location = new System.Drawing.Point(6, 64);
                this.buttonSimpleListWiFi.Name = "buttonSimpleListWiFi";
                this.buttonSimpleListWiFi.Size = new System.Drawing.Size(114, 23);
                this.buttonSimpleListWiFi.TabIndex = 38;
                this.buttonSimpleListWiFi.Text = "Wi-Fi Status";
                this.buttonSimpleListWiFi.UseVisualStyleBackColor = true;
                this.buttonSimpleListWiFi.Click += new System.EventHandler(this.buttonSimpleListWiFi_Click);
                // 
                // tabPageBasicWiFiAccessPoint
                // 
                this.tabPageBasicWiFiAccessPoint.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.checkBoxBasicApHiddenSsid);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.label90);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.comboBoxBasicWiFiAccessPointPmf);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.buttonBasicWiFiApDeactivate);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.checkBoxWiFiAccessPointStatic);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.checkBoxWiFiAccessPointDhcpServer);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.label106);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.buttonBasicListActiveAp);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.comboBoxBasicWiFiAccessPointChannel);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.checkBoxBasicWiFiAccessPointActivateStartup);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.checkBoxBasicStoreWiFiAccessPoint);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.buttonBasicWiFiActivateAP);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.textBoxBasicWiFiAccessPointSSID);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.comboBoxBasicWiFiAPAuthentication);
                this.tabPageBasicWiFiAccessPoint.Controls.Add(this.textBoxBasicWiFiApPassword);
                this.tabPageBasicWiFiAccessPoint.Location = new System.Drawing.Point(4, 22);
                this.tabPageBasicWiFiAccessPoint.Name = "tabPageBasicWiFiAccessPoint";
                this.tabPageBasicWiFiAccessPoint.Size = new System.Drawing.Size(534, 98);
                this.tabPageBasicWiFiAccessPoint.TabIndex = 5;
                this.tabPageBasicWiFiAccessPoint.Text = "Wi-Fi AP";
                // 
                // label90
                // 
                this.label90.Location = new System.Drawing.Point(185, 12);
                this.label90.Name = "label90";
                this.label90.Size = new System.Drawing.Size(80, 13);
                this.label90.TabIndex = 64;
                this.label90.Text = "PMF (802.11w)";
                // 
                // comboBoxBasicWiFiAccessPointPmf
                // 
                this.comboBoxBasicWiFiAccessPointPmf.FormattingEnabled = true;
                this.comboBoxBasicWiFiAccessPointPmf.Items.AddRange(new object[] {
            "Disabled",
            "Optional",
            "Required"});
                this.comboBoxBasicWiFiAccessPointPmf.Location = new System.Drawing.Point(271, 9);
                this.comboBoxBasicWiFiAccessPointPmf.Name = "comboBoxBasicWiFiAccessPointPmf";
                this.comboBoxBasicWiFiAccessPointPmf.Size = new System.Drawing.Size(71, 21);
                this.comboBoxBasicWiFiAccessPointPmf.TabIndex = 63;
                this.comboBoxBasicWiFiAccessPointPmf.Text = "Disabled";
                // 
                // label106
                // 
                this.label106.AutoSize = true;
                this.label106.Location = new System.Drawing.Point(24, 11);
                this.label106.Name = "label106";
                this.label106.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label106.Size = new System.Drawing.Size(96, 13);
                this.label106.TabIndex = 59;
                this.label106.Text = "Wi-Fi AP Channel";
                // 
                // buttonBasicListActiveAp
                // 
                this.buttonBasicListActiveAp.Location = new System.Drawing.Point(6, 64);
                this.buttonBasicListActiveAp.Name = "buttonBasicListActiveAp";
                this.buttonBasicListActiveAp.Size = new System.Drawing.Size(114, 23);
                this.buttonBasicListActiveAp.TabIndex = 58;
                this.buttonBasicListActiveAp.Text = "List Stations";
                this.buttonBasicListActiveAp.UseVisualStyleBackColor = true;
                this.buttonBasicListActiveAp.Click += new System.EventHandler(this.buttonBasicListActiveAp_Click);
                // 
                // tabPageBasicConnection
                // 
                this.tabPageBasicConnection.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageBasicConnection.Controls.Add(this.textBoxBasicPingDelay);
                this.tabPageBasicConnection.Controls.Add(this.textBoxBasicPingTtl);
                this.tabPageBasicConnection.Controls.Add(this.textBoxBasicPingTimeout);
                this.tabPageBasicConnection.Controls.Add(this.textBoxBasicPingSize);
                this.tabPageBasicConnection.Controls.Add(this.textBoxBasicPingRetries);
                this.tabPageBasicConnection.Controls.Add(this.checkBoxUnicast);
                this.tabPageBasicConnection.Controls.Add(this.labelWifiPeerPortSeparator);
                this.tabPageBasicConnection.Controls.Add(this.textBoxWifiPeerPort);
                this.tabPageBasicConnection.Controls.Add(this.checkBoxPingSettings);
                this.tabPageBasicConnection.Controls.Add(this.textBoxKeepalive);
                this.tabPageBasicConnection.Controls.Add(this.checkBoxKeepalive);
                this.tabPageBasicConnection.Controls.Add(this.buttonBasicPing);
                this.tabPageBasicConnection.Controls.Add(this.buttonTCPReflector);
                this.tabPageBasicConnection.Controls.Add(this.buttonSimpleConnectPeerWiFi);
                this.tabPageBasicConnection.Controls.Add(this.comboBoxSimpleWiFiProtocol);
                this.tabPageBasicConnection.Controls.Add(this.textBoxSimpleWiFiUrl);
                this.tabPageBasicConnection.Controls.Add(this.checkBoxBasicTCPFlush);
                this.tabPageBasicConnection.Controls.Add(this.checkBoxAlwaysConnectedWiFi);
                this.tabPageBasicConnection.Controls.Add(this.tcpTlsControl);
                this.tabPageBasicConnection.Location = new System.Drawing.Point(4, 22);
                this.tabPageBasicConnection.Name = "tabPageBasicConnection";
                this.tabPageBasicConnection.Size = new System.Drawing.Size(534, 98);
                this.tabPageBasicConnection.TabIndex = 7;
                this.tabPageBasicConnection.Text = "TCP/UDP";
                // 
                // labelWifiPeerPortSeparator
                // 
                this.labelWifiPeerPortSeparator.AutoSize = true;
                this.labelWifiPeerPortSeparator.Location = new System.Drawing.Point(291, 11);
                this.labelWifiPeerPortSeparator.Name = "labelWifiPeerPortSeparator";
                this.labelWifiPeerPortSeparator.Size = new System.Drawing.Size(10, 13);
                this.labelWifiPeerPortSeparator.TabIndex = 64;
                this.labelWifiPeerPortSeparator.Text = ":";
                // 
                // textBoxWifiPeerPort
                // 
                this.textBoxWifiPeerPort.Location = new System.Drawing.Point(305, 8);
                this.textBoxWifiPeerPort.Name = "textBoxWifiPeerPort";
                this.textBoxWifiPeerPort.Size = new System.Drawing.Size(37, 22);
                this.textBoxWifiPeerPort.TabIndex = 63;
                this.textBoxWifiPeerPort.Text = "5003";
                this.textBoxWifiPeerPort.TextChanged += new System.EventHandler(this.textBoxWifiPeerPort_TextChanged);
                // 
                // checkBoxPingSettings
                // 
                this.checkBoxPingSettings.AutoSize = true;
                this.checkBoxPingSettings.Location = new System.Drawing.Point(126, 39);
                this.checkBoxPingSettings.Name = "checkBoxPingSettings";
                this.checkBoxPingSettings.Size = new System.Drawing.Size(53, 17);
                this.checkBoxPingSettings.TabIndex = 62;
                this.checkBoxPingSettings.Text = "More";
                this.checkBoxPingSettings.UseVisualStyleBackColor = true;
                this.checkBoxPingSettings.CheckedChanged += new System.EventHandler(this.checkBoxPingSettings_CheckedChanged);
                // 
                // comboBoxSimpleWiFiProtocol
                // 
                this.comboBoxSimpleWiFiProtocol.BackColor = System.Drawing.SystemColors.Window;
                this.comboBoxSimpleWiFiProtocol.FormattingEnabled = true;
                this.comboBoxSimpleWiFiProtocol.Items.AddRange(new object[] {
            "tcp",
            "at-tcp",
            "udp",
            "at-udp"});
                this.comboBoxSimpleWiFiProtocol.Location = new System.Drawing.Point(126, 8);
                this.comboBoxSimpleWiFiProtocol.Name = "comboBoxSimpleWiFiProtocol";
                this.comboBoxSimpleWiFiProtocol.Size = new System.Drawing.Size(46, 21);
                this.comboBoxSimpleWiFiProtocol.TabIndex = 10;
                this.comboBoxSimpleWiFiProtocol.Text = "tcp";
                this.comboBoxSimpleWiFiProtocol.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimpleWiFiProtocol_SelectedIndexChanged);
                // 
                // textBoxSimpleWiFiUrl
                // 
                this.textBoxSimpleWiFiUrl.BackColor = System.Drawing.SystemColors.Window;
                this.textBoxSimpleWiFiUrl.Location = new System.Drawing.Point(178, 8);
                this.textBoxSimpleWiFiUrl.Name = "textBoxSimpleWiFiUrl";
                this.textBoxSimpleWiFiUrl.Size = new System.Drawing.Size(110, 22);
                this.textBoxSimpleWiFiUrl.TabIndex = 15;
                this.textBoxSimpleWiFiUrl.Text = "192.168.0.1";
                this.textBoxSimpleWiFiUrl.TextChanged += new System.EventHandler(this.textBoxSimpleWiFiUrl_TextChanged);
                // 
                // tcpTlsControl
                // 
                this.tcpTlsControl.Location = new System.Drawing.Point(126, 62);
                this.tcpTlsControl.Name = "tcpTlsControl";
                this.tcpTlsControl.SelectedEncryption = 0;
                this.tcpTlsControl.Size = new System.Drawing.Size(311, 27);
                this.tcpTlsControl.TabIndex = 66;
                // 
                // tabPageBasicPpp
                // 
                this.tabPageBasicPpp.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageBasicPpp.Controls.Add(this.configurationActionPpp);
                this.tabPageBasicPpp.Controls.Add(this.checkBoxPppDisableDhcp);
                this.tabPageBasicPpp.Controls.Add(this.textBoxPppPrimaryDNS);
                this.tabPageBasicPpp.Controls.Add(this.textBoxPppSecondaryDNS);
                this.tabPageBasicPpp.Controls.Add(this.buttonPppGet);
                this.tabPageBasicPpp.Controls.Add(this.buttonPppSet);
                this.tabPageBasicPpp.Controls.Add(this.textBoxPppAddress);
                this.tabPageBasicPpp.Controls.Add(this.labelPppSubnet);
                this.tabPageBasicPpp.Controls.Add(this.textBoxPppSubNetMask);
                this.tabPageBasicPpp.Controls.Add(this.labelPppIp);
                this.tabPageBasicPpp.Controls.Add(this.labelPppDns);
                this.tabPageBasicPpp.Location = new System.Drawing.Point(4, 22);
                this.tabPageBasicPpp.Name = "tabPageBasicPpp";
                this.tabPageBasicPpp.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageBasicPpp.Size = new System.Drawing.Size(534, 98);
                this.tabPageBasicPpp.TabIndex = 3;
                this.tabPageBasicPpp.Text = "PPP";
                // 
                // configurationActionPpp
                // 
                this.configurationActionPpp.Location = new System.Drawing.Point(358, 6);
                this.configurationActionPpp.Name = "configurationActionPpp";
                this.configurationActionPpp.Size = new System.Drawing.Size(170, 51);
                this.configurationActionPpp.TabIndex = 55;
                this.configurationActionPpp.ConfigurationAction += new System.EventHandler<ConfigurationActionEventArgs>(this.configurationActionPpp_ConfigurationAction);
                // 
                // checkBoxPppDisableDhcp
                // 
                this.checkBoxPppDisableDhcp.AutoSize = true;
                this.checkBoxPppDisableDhcp.Checked = true;
                this.checkBoxPppDisableDhcp.CheckState = System.Windows.Forms.CheckState.Checked;
                this.checkBoxPppDisableDhcp.Location = new System.Drawing.Point(185, 8);
                this.checkBoxPppDisableDhcp.Name = "checkBoxPppDisableDhcp";
                this.checkBoxPppDisableDhcp.Size = new System.Drawing.Size(123, 17);
                this.checkBoxPppDisableDhcp.TabIndex = 54;
                this.checkBoxPppDisableDhcp.Text = "Disable DHCP relay";
                this.checkBoxPppDisableDhcp.UseVisualStyleBackColor = true;
                // 
                // buttonPppGet
                // 
                this.buttonPppGet.Location = new System.Drawing.Point(358, 63);
                this.buttonPppGet.Name = "buttonPppGet";
                this.buttonPppGet.Size = new System.Drawing.Size(75, 23);
                this.buttonPppGet.TabIndex = 49;
                this.buttonPppGet.Text = "Get";
                this.buttonPppGet.UseVisualStyleBackColor = true;
                this.buttonPppGet.Click += new System.EventHandler(this.buttonPppGet_Click);
                // 
                // labelPppSubnet
                // 
                this.labelPppSubnet.AutoSize = true;
                this.labelPppSubnet.Enabled = false;
                this.labelPppSubnet.Location = new System.Drawing.Point(6, 37);
                this.labelPppSubnet.Name = "labelPppSubnet";
                this.labelPppSubnet.Size = new System.Drawing.Size(74, 13);
                this.labelPppSubnet.TabIndex = 39;
                this.labelPppSubnet.Text = "Subnet Mask";
                this.labelPppSubnet.TextAlign = System.Drawing.ContentAlignment.TopRight;
                // 
                // labelPppIp
                // 
                this.labelPppIp.AutoSize = true;
                this.labelPppIp.Enabled = false;
                this.labelPppIp.Location = new System.Drawing.Point(6, 8);
                this.labelPppIp.Name = "labelPppIp";
                this.labelPppIp.Size = new System.Drawing.Size(60, 13);
                this.labelPppIp.TabIndex = 38;
                this.labelPppIp.Text = "IP Address";
                this.labelPppIp.TextAlign = System.Drawing.ContentAlignment.TopRight;
                // 
                // labelPppDns
                // 
                this.labelPppDns.AutoSize = true;
                this.labelPppDns.Location = new System.Drawing.Point(6, 66);
                this.labelPppDns.Name = "labelPppDns";
                this.labelPppDns.Size = new System.Drawing.Size(68, 13);
                this.labelPppDns.TabIndex = 53;
                this.labelPppDns.Text = "DNS Servers";
                // 
                // tabPageBinds
                // 
                this.tabPageBinds.BackColor = System.Drawing.SystemColors.Control;
                this.tabPageBinds.Controls.Add(this.bindForm);
                this.tabPageBinds.Location = new System.Drawing.Point(4, 22);
                this.tabPageBinds.Name = "tabPageBinds";
                this.tabPageBinds.Size = new System.Drawing.Size(534, 98);
                this.tabPageBinds.TabIndex = 9;
                this.tabPageBinds.Text = "Binds";
                // 
                // bindForm
                // 
                this.bindForm.Location = new System.Drawing.Point(3, 3);
                this.bindForm.Name = "bindForm";
                this.bindForm.Size = new System.Drawing.Size(282, 88);
                this.bindForm.TabIndex = 0;
                this.bindForm.BindStreams += new BindStreamsHandler(this.bindForm_BindStreams);
                this.bindForm.BindChannel += new BindChannelHandler(this.bindForm_BindChannel);
                this.bindForm.ReadBinds += new ReadBindsHandler(this.bindForm_ReadBinds);
                // 
                // buttonSimpleDisconnectPeer
                // 
                this.buttonSimpleDisconnectPeer.Location = new System.Drawing.Point(151, 254);
                this.buttonSimpleDisconnectPeer.Name = "buttonSimpleDisconnectPeer";
                this.buttonSimpleDisconnectPeer.Size = new System.Drawing.Size(105, 23);
                this.buttonSimpleDisconnectPeer.TabIndex = 7;
                this.buttonSimpleDisconnectPeer.Text = "Disconnect Peer";
                this.buttonSimpleDisconnectPeer.UseVisualStyleBackColor = true;
                this.buttonSimpleDisconnectPeer.Click += new System.EventHandler(this.buttonSimpleDisconnectPeer_Click);
                // 
                // groupBoxBasicFind
                // 
                this.groupBoxBasicFind.Controls.Add(this.comboBoxSimpleFindBluetoothLE);
                this.groupBoxBasicFind.Controls.Add(this.buttonSimpleFindBluetoothLE);
                this.groupBoxBasicFind.Controls.Add(this.buttonSimpleFindBluetooth);
                this.groupBoxBasicFind.Controls.Add(this.comboBoxSimpleFindBluetooth);
                this.groupBoxBasicFind.Controls.Add(this.comboBoxSimpleFindWifi);
                this.groupBoxBasicFind.Controls.Add(this.buttonSimpleFindWiFi);
                this.groupBoxBasicFind.Location = new System.Drawing.Point(21, 9);
                this.groupBoxBasicFind.Name = "groupBoxBasicFind";
                this.groupBoxBasicFind.Size = new System.Drawing.Size(542, 107);
                this.groupBoxBasicFind.TabIndex = 0;
                this.groupBoxBasicFind.TabStop = false;
                this.groupBoxBasicFind.Text = "Find Devices";
                // 
                // comboBoxSimpleFindBluetoothLE
                // 
                this.comboBoxSimpleFindBluetoothLE.Location = new System.Drawing.Point(143, 54);
                this.comboBoxSimpleFindBluetoothLE.Name = "comboBoxSimpleFindBluetoothLE";
                this.comboBoxSimpleFindBluetoothLE.Size = new System.Drawing.Size(393, 21);
                this.comboBoxSimpleFindBluetoothLE.TabIndex = 4;
                this.comboBoxSimpleFindBluetoothLE.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimpleFindBluetoothLE_SelectedIndexChanged);
                this.comboBoxSimpleFindBluetoothLE.DropDownClosed += new System.EventHandler(this.comboBoxSimpleFindBluetoothLE_DropDownClosed);
                // 
                // comboBoxSimpleFindBluetooth
                // 
                this.comboBoxSimpleFindBluetooth.Location = new System.Drawing.Point(143, 25);
                this.comboBoxSimpleFindBluetooth.Name = "comboBoxSimpleFindBluetooth";
                this.comboBoxSimpleFindBluetooth.Size = new System.Drawing.Size(393, 21);
                this.comboBoxSimpleFindBluetooth.TabIndex = 3;
                this.comboBoxSimpleFindBluetooth.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimpleFindBluetooth_SelectedIndexChanged);
                // 
                // comboBoxSimpleFindWifi
                // 
                this.comboBoxSimpleFindWifi.ItemHeight = 13;
                this.comboBoxSimpleFindWifi.Location = new System.Drawing.Point(143, 81);
                this.comboBoxSimpleFindWifi.MaxDropDownItems = 50;
                this.comboBoxSimpleFindWifi.Name = "comboBoxSimpleFindWifi";
                this.comboBoxSimpleFindWifi.Size = new System.Drawing.Size(393, 21);
                this.comboBoxSimpleFindWifi.Sorted = true;
                this.comboBoxSimpleFindWifi.TabIndex = 5;
                this.comboBoxSimpleFindWifi.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimpleFindWifi_SelectedIndexChanged);
                // 
                // comboBoxSimplePeerHandle
                // 
                this.comboBoxSimplePeerHandle.DisplayMember = "Handle";
                this.comboBoxSimplePeerHandle.FormattingEnabled = true;
                this.comboBoxSimplePeerHandle.Location = new System.Drawing.Point(102, 255);
                this.comboBoxSimplePeerHandle.Name = "comboBoxSimplePeerHandle";
                this.comboBoxSimplePeerHandle.Size = new System.Drawing.Size(43, 21);
                this.comboBoxSimplePeerHandle.TabIndex = 6;
                // 
                // buttonBasicStatus
                // 
                this.buttonBasicStatus.Location = new System.Drawing.Point(527, 254);
                this.buttonBasicStatus.Name = "buttonBasicStatus";
                this.buttonBasicStatus.Size = new System.Drawing.Size(97, 23);
                this.buttonBasicStatus.TabIndex = 27;
                this.buttonBasicStatus.Text = "Connections";
                this.buttonBasicStatus.UseVisualStyleBackColor = true;
                this.buttonBasicStatus.Click += new System.EventHandler(this.buttonStatus_Click);
                // 
                // tabPageIoT
                // 
                this.tabPageIoT.Controls.Add(this.tabControlIoT);
                this.tabPageIoT.Location = new System.Drawing.Point(4, 26);
                this.tabPageIoT.Name = "tabPageIoT";
                this.tabPageIoT.Size = new System.Drawing.Size(745, 284);
                this.tabPageIoT.TabIndex = 21;
                this.tabPageIoT.Text = "IoT";
                this.tabPageIoT.UseVisualStyleBackColor = true;
                // 
                // tabControlIoT
                // 
                this.tabControlIoT.Controls.Add(this.tabPageIoTMqtt);
                this.tabControlIoT.Controls.Add(this.tabPageIoTHttp);
                this.tabControlIoT.Controls.Add(this.tabPageAoA);
                this.tabControlIoT.Location = new System.Drawing.Point(4, 4);
                this.tabControlIoT.Name = "tabControlIoT";
                this.tabControlIoT.SelectedIndex = 0;
                this.tabControlIoT.Size = new System.Drawing.Size(738, 277);
                this.tabControlIoT.TabIndex = 0;
                // 
                // tabPageIoTMqtt
                // 
                this.tabPageIoTMqtt.Controls.Add(this.buttonMqttConnect);
                this.tabPageIoTMqtt.Controls.Add(this.buttonMqttManage);
                this.tabPageIoTMqtt.Controls.Add(this.mqttForm);
                this.tabPageIoTMqtt.Location = new System.Drawing.Point(4, 22);
                this.tabPageIoTMqtt.Name = "tabPageIoTMqtt";
                this.tabPageIoTMqtt.Size = new System.Drawing.Size(730, 251);
                this.tabPageIoTMqtt.TabIndex = 1;
                this.tabPageIoTMqtt.Text = "MQTT";
                this.tabPageIoTMqtt.UseVisualStyleBackColor = true;
                // 
                // buttonMqttConnect
                // 
                this.buttonMqttConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.buttonMqttConnect.Location = new System.Drawing.Point(3, 225);
                this.buttonMqttConnect.Name = "buttonMqttConnect";
            }
        }
    }
}
