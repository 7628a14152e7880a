using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace welranix.s_center
{
public partial class FormMain
{
    private void InitializeComponentPart8() {
		TreeNode treeNode1 = new TreeNode("/");
		this.buttonBasicPanList.Click += new System.EventHandler(this.buttonBasicPanList_Click);
		this.groupBoxPanNetwork.Controls.Add(this.networkPan);
		this.groupBoxPanNetwork.Controls.Add(this.radioButtonPanDhcp);
		this.groupBoxPanNetwork.Controls.Add(this.radioButtonPanStaticIp);
		this.groupBoxPanNetwork.Location = new System.Drawing.Point(260, 3);
		this.groupBoxPanNetwork.Name = "groupBoxPanNetwork";
		this.groupBoxPanNetwork.Size = new System.Drawing.Size(227, 176);
		this.groupBoxPanNetwork.TabIndex = 75;
		this.groupBoxPanNetwork.TabStop = false;
		this.groupBoxPanNetwork.Text = "Network";
		// 
		// networkPan
		// 
		this.networkPan.Address = null;
		this.networkPan.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
					| AnchorStyles.Right);
		this.networkPan.DefaultGateway = null;
		this.networkPan.Location = new System.Drawing.Point(6, 44);
		this.networkPan.Name = "networkPan";
		this.networkPan.PrimaryDns = null;
		this.networkPan.SecondaryDns = null;
		this.networkPan.Size = new System.Drawing.Size(215, 126);
		this.networkPan.SubNetMask = null;
		this.networkPan.TabIndex = 2;
		// 
		// radioButtonPanDhcp
		// 
		this.radioButtonPanDhcp.AutoSize = true;
		this.radioButtonPanDhcp.Enabled = false;
		this.radioButtonPanDhcp.Location = new System.Drawing.Point(109, 21);
		this.radioButtonPanDhcp.Name = "radioButtonPanDhcp";
		this.radioButtonPanDhcp.Size = new System.Drawing.Size(112, 17);
		this.radioButtonPanDhcp.TabIndex = 1;
		this.radioButtonPanDhcp.Text = "Dynamic Address";
		this.radioButtonPanDhcp.UseVisualStyleBackColor = true;
		// 
		// radioButtonPanStaticIp
		// 
		this.radioButtonPanStaticIp.AutoSize = true;
		this.radioButtonPanStaticIp.Checked = true;
		this.radioButtonPanStaticIp.Location = new System.Drawing.Point(6, 21);
		this.radioButtonPanStaticIp.Name = "radioButtonPanStaticIp";
		this.radioButtonPanStaticIp.Size = new System.Drawing.Size(97, 17);
		this.radioButtonPanStaticIp.TabIndex = 0;
		this.radioButtonPanStaticIp.TabStop = true;
		this.radioButtonPanStaticIp.Text = "Static Address";
		this.radioButtonPanStaticIp.UseVisualStyleBackColor = true;
		// 
		// groupBoxPanConnection
		// 
		this.groupBoxPanConnection.Controls.Add(this.labelPanRemoteNAme);
		this.groupBoxPanConnection.Controls.Add(this.textBoxPanName);
		this.groupBoxPanConnection.Controls.Add(
						this.comboBoxBluetoothPanLocal);
		this.groupBoxPanConnection.Controls.Add(this.label93);
		this.groupBoxPanConnection.Controls.Add(this.label121);
		this.groupBoxPanConnection.Controls.Add(
						this.comboBoxBluetoothPanRemote);
		this.groupBoxPanConnection.Controls.Add(
						this.textBoxBasicPanAddress);
		this.groupBoxPanConnection.Controls.Add(
						this.labelPanRemoteAddress);
		this.groupBoxPanConnection.Location = new System.Drawing.Point(3, 3);
		this.groupBoxPanConnection.Name = "groupBoxPanConnection";
		this.groupBoxPanConnection.Size = new System.Drawing.Size(251, 131);
		this.groupBoxPanConnection.TabIndex = 74;
		this.groupBoxPanConnection.TabStop = false;
		this.groupBoxPanConnection.Text = "Connection";
		// 
		// labelPanRemoteNAme
		// 
		this.labelPanRemoteNAme.AutoSize = true;
		this.labelPanRemoteNAme.Location = new System.Drawing.Point(6, 106);
		this.labelPanRemoteNAme.Name = "labelPanRemoteNAme";
		this.labelPanRemoteNAme.Size = new System.Drawing.Size(78, 13);
		this.labelPanRemoteNAme.TabIndex = 70;
		this.labelPanRemoteNAme.Text = "Remote Name";
		// 
		// textBoxPanName
		// 
		this.textBoxPanName.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
					| AnchorStyles.Right);
		this.textBoxPanName.Enabled = false;
		this.textBoxPanName.Location = new System.Drawing.Point(102, 103);
		this.textBoxPanName.Name = "textBoxPanName";
		this.textBoxPanName.Size = new System.Drawing.Size(143, 22);
		this.textBoxPanName.TabIndex = 69;
		// 
		// label93
		// 
		this.label93.AutoSize = true;
		this.label93.Location = new System.Drawing.Point(6, 24);
		this.label93.Name = "label93";
		this.label93.Size = new System.Drawing.Size(59, 13);
		this.label93.TabIndex = 56;
		this.label93.Text = "Local Role";
		// 
		// label121
		// 
		this.label121.AutoSize = true;
		this.label121.Location = new System.Drawing.Point(6, 51);
		this.label121.Name = "label121";
		this.label121.Size = new System.Drawing.Size(72, 13);
		this.label121.TabIndex = 57;
		this.label121.Text = "Remote Role";
		// 
		// textBoxBasicPanAddress
		// 
		this.textBoxBasicPanAddress.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
					| AnchorStyles.Right);
		this.textBoxBasicPanAddress.Enabled = false;
		this.textBoxBasicPanAddress.Location = new System.Drawing.Point(102, 75);
		this.textBoxBasicPanAddress.Name = "textBoxBasicPanAddress";
		this.textBoxBasicPanAddress.Size = new System.Drawing.Size(143, 22);
		this.textBoxBasicPanAddress.TabIndex = 67;
		// 
		// labelPanRemoteAddress
		// 
		this.labelPanRemoteAddress.AutoSize = true;
		this.labelPanRemoteAddress.Location = new System.Drawing.Point(6, 78);
		this.labelPanRemoteAddress.Name = "labelPanRemoteAddress";
		this.labelPanRemoteAddress.Size = new System.Drawing.Size(90, 13);
		this.labelPanRemoteAddress.TabIndex = 68;
		this.labelPanRemoteAddress.Text = "Remote Address";
		// 
		// buttonPanClear
		// 
		this.buttonPanClear.Location = new System.Drawing.Point(493, 224);
		this.buttonPanClear.Name = "buttonPanClear";
		this.buttonPanClear.Size = new System.Drawing.Size(75, 23);
		this.buttonPanClear.TabIndex = 73;
		this.buttonPanClear.Text = "Clear";
		this.buttonPanClear.UseVisualStyleBackColor = true;
		this.buttonPanClear.Click += new System.EventHandler(this.buttonPanClear_Click);
		// 
		// buttonPanGet
		//
		this.buttonPanGet.Location = new System.Drawing.Point(574, 224);
		this.buttonPanGet.Name = "buttonPanGet";
		this.buttonPanGet.Size = new System.Drawing.Size(75, 23);
		this.buttonPanGet.TabIndex = 72;
		this.buttonPanGet.Text = "Get";
		this.buttonPanGet.UseVisualStyleBackColor = true;
		this.buttonPanGet.Click += new System.EventHandler(this.buttonPanGet_Click);
		// 
		// buttonPanSet
		// 
		this.buttonPanSet.Location = new System.Drawing.Point(655, 224);
		this.buttonPanSet.Name = "buttonPanSet";
		this.buttonPanSet.Size = new System.Drawing.Size(75, 23);
		this.buttonPanSet.TabIndex = 71;
		this.buttonPanSet.Text = "Set";
		this.buttonPanSet.UseVisualStyleBackColor = true;
		this.buttonPanSet.Click += new System.EventHandler(this.buttonPanSet_Click);
		// 
		// groupBoxPanAction
		// 
		this.groupBoxPanAction.Controls.Add(this.configurationActionControlPan);
		this.groupBoxPanAction.Location = new System.Drawing.Point(3, 168);
		this.groupBoxPanAction.Name = "groupBoxPanAction";
		this.groupBoxPanAction.Size = new System.Drawing.Size(182, 79);
		this.groupBoxPanAction.TabIndex = 70;
		this.groupBoxPanAction.TabStop = false;
		this.groupBoxPanAction.Text = "Configuration Action";
		// 
		// configurationActionControlPan
		// 
		this.configurationActionControlPan.Location = new System.Drawing.Point(6, 21);
		this.configurationActionControlPan.Name = "configurationActionControlPan";
		this.configurationActionControlPan.Size = new System.Drawing.Size(170, 51);
		this.configurationActionControlPan.TabIndex = 0;
		this.configurationActionControlPan.ConfigurationAction += new System.EventHandler<ConfigurationActionEventArgs>(this.configurationActionControlPan_ConfigurationAction);
		// 
		// tabPageEthernet
		// 
		this.tabPageEthernet.BackColor = SystemColors.Control;
		this.tabPageEthernet.Controls.Add(this.checkBoxEthernetConflict);
		this.tabPageEthernet.Controls.Add(this.groupBoxEthernetSettings);
		this.tabPageEthernet.Controls.Add(this.groupBoxEthernetNetwork);
		this.tabPageEthernet.Controls.Add(this.buttonEthernetClear);
		this.tabPageEthernet.Controls.Add(this.buttonEthernetGet);
		this.tabPageEthernet.Controls.Add(this.checkBoxBasicEthernetActiveStartup);
		this.tabPageEthernet.Controls.Add(this.buttonBasicEthernetSet);
		this.tabPageEthernet.Controls.Add(this.configurationActionControlEth);
		this.tabPageEthernet.Location = new System.Drawing.Point(4, 22);
		this.tabPageEthernet.Name = "tabPageEthernet";
		this.tabPageEthernet.Size = new System.Drawing.Size(731, 252);
		this.tabPageEthernet.TabIndex = 4;
		this.tabPageEthernet.Text = "Ethernet";
		// 
		// checkBoxEthernetConflict
		// 
		this.checkBoxEthernetConflict.AutoSize = true;
		this.checkBoxEthernetConflict.Location = new System.Drawing.Point(273, 185);
		this.checkBoxEthernetConflict.Name = "checkBoxEthernetConflict";
		this.checkBoxEthernetConflict.Size = new System.Drawing.Size(148, 17);
		this.checkBoxEthernetConflict.TabIndex = 67;
		this.checkBoxEthernetConflict.Text = "Detect address conflicts";
		this.checkBoxEthernetConflict.UseVisualStyleBackColor = true;
		// 
		// groupBoxEthernetSettings
		// 
		this.groupBoxEthernetSettings.Controls.Add(this.labelEthernetAddress);
		this.groupBoxEthernetSettings.Controls.Add(this.labelEthernetDuplex);
		this.groupBoxEthernetSettings.Controls.Add(this.labelEthernetSpeed);
		this.groupBoxEthernetSettings.Controls.Add(this.labelEthernetPhy);
		this.groupBoxEthernetSettings.Controls.Add(this.comboBoxBasicEthernetRMII);
		this.groupBoxEthernetSettings.Controls.Add(this.checkBoxEthernetAutoNegotiate);
		this.groupBoxEthernetSettings.Controls.Add(this.comboBoxBasicEthernetSpeed);
		this.groupBoxEthernetSettings.Controls.Add(this.comboBoxBasicEthernetDuplexMode);
		this.groupBoxEthernetSettings.Controls.Add(this.textBoxEthernetPhyAddress);
		this.groupBoxEthernetSettings.Location = new System.Drawing.Point(3, 3);
		this.groupBoxEthernetSettings.Name = "groupBoxEthernetSettings";
		this.groupBoxEthernetSettings.Size = new System.Drawing.Size(258, 153);
		this.groupBoxEthernetSettings.TabIndex = 41;
		this.groupBoxEthernetSettings.TabStop = false;
		this.groupBoxEthernetSettings.Text = "Ethernet settings";
		// 
		// labelEthernetAddress
		// 
		this.labelEthernetAddress.AutoSize = true;
		this.labelEthernetAddress.Location = new System.Drawing.Point(7, 128);
		this.labelEthernetAddress.Name = "labelEthernetAddress";
		this.labelEthernetAddress.Size = new System.Drawing.Size(68, 13);
		this.labelEthernetAddress.TabIndex = 71;
		this.labelEthernetAddress.Text = "Phy address";
		// 
		// labelEthernetDuplex
		// 
		this.labelEthernetDuplex.AutoSize = true;
		this.labelEthernetDuplex.Location = new System.Drawing.Point(7, 77);
		this.labelEthernetDuplex.Name = "labelEthernetDuplex";
		this.labelEthernetDuplex.Size = new System.Drawing.Size(75, 13);
		this.labelEthernetDuplex.TabIndex = 70;
		this.labelEthernetDuplex.Text = "Duplex mode";
		// 
		// labelEthernetSpeed
		// 
		this.labelEthernetSpeed.AutoSize = true;
		this.labelEthernetSpeed.Location = new System.Drawing.Point(7, 51);
		this.labelEthernetSpeed.Name = "labelEthernetSpeed";
		this.labelEthernetSpeed.Size = new System.Drawing.Size(85, 13);
		this.labelEthernetSpeed.TabIndex = 69;
		this.labelEthernetSpeed.Text = "Ethernet speed";
		// 
		// labelEthernetPhy
		// 
		this.labelEthernetPhy.AutoSize = true;
		this.labelEthernetPhy.Location = new System.Drawing.Point(6, 24);
		this.labelEthernetPhy.Name = "labelEthernetPhy";
		this.labelEthernetPhy.Size = new System.Drawing.Size(69, 13);
		this.labelEthernetPhy.TabIndex = 68;
		this.labelEthernetPhy.Text = "Phy support";
		// 
		// comboBoxBasicEthernetRMII
		// 
		this.comboBoxBasicEthernetRMII.FormattingEnabled = true;
		this.comboBoxBasicEthernetRMII.Items.AddRange(new object[] {
					"RMII to RMII",
					"RMII to Phy"});
		this.comboBoxBasicEthernetRMII.Location = new System.Drawing.Point(97, 21);
		this.comboBoxBasicEthernetRMII.Name = "comboBoxBasicEthernetRMII";
		this.comboBoxBasicEthernetRMII.Size = new System.Drawing.Size(155, 21);
		this.comboBoxBasicEthernetRMII.TabIndex = 53;
		this.comboBoxBasicEthernetRMII.Text = "RMII to RMII";
		// 
		// checkBoxEthernetAutoNegotiate
		// 
		this.checkBoxEthernetAutoNegotiate.AutoSize = true;
		this.checkBoxEthernetAutoNegotiate.Location = new System.Drawing.Point(9, 102);
		this.checkBoxEthernetAutoNegotiate.Name = "checkBoxEthernetAutoNegotiate";
		this.checkBoxEthernetAutoNegotiate.Size = new System.Drawing.Size(243, 17);
		this.checkBoxEthernetAutoNegotiate.TabIndex = 67;
		this.checkBoxEthernetAutoNegotiate.Text = "Automatically negotiate speed and duplex";
		this.checkBoxEthernetAutoNegotiate.UseVisualStyleBackColor = true;
		// 
		// comboBoxBasicEthernetSpeed
		// 
		this.comboBoxBasicEthernetSpeed.FormattingEnabled = true;
		this.comboBoxBasicEthernetSpeed.Items.AddRange(new object[] {
					"100 Mbit/s",
					"10 Mbit/s"});
		this.comboBoxBasicEthernetSpeed.Location = new System.Drawing.Point(97, 48);
		this.comboBoxBasicEthernetSpeed.Name = "comboBoxBasicEthernetSpeed";
		this.comboBoxBasicEthernetSpeed.Size = new System.Drawing.Size(155, 21);
		this.comboBoxBasicEthernetSpeed.TabIndex = 54;
		this.comboBoxBasicEthernetSpeed.Text = "100 Mbit/s";
		// 
		// comboBoxBasicEthernetDuplexMode
		// 
		this.comboBoxBasicEthernetDuplexMode.FormattingEnabled = true;
		this.comboBoxBasicEthernetDuplexMode.Items.AddRange(new object[] {
					"Full Duplex",
					"Half Duplex"});
		this.comboBoxBasicEthernetDuplexMode.Location = new System.Drawing.Point(97, 75);
		this.comboBoxBasicEthernetDuplexMode.Name = "comboBoxBasicEthernetDuplexMode";
		this.comboBoxBasicEthernetDuplexMode.Size = new System.Drawing.Size(155, 21);
		this.comboBoxBasicEthernetDuplexMode.TabIndex = 55;
		this.comboBoxBasicEthernetDuplexMode.Text = "Full Duplex";
		// 
		// groupBoxEthernetNetwork
		// 
		this.groupBoxEthernetNetwork.Controls.Add(this.networkEthernet);
		this.groupBoxEthernetNetwork.Controls.Add(this.radioButtonEthernetDhcp);
		this.groupBoxEthernetNetwork.Controls.Add(this.radioButtonEthernetStatic);
		this.groupBoxEthernetNetwork.Location = new System.Drawing.Point(267, 3);
		this.groupBoxEthernetNetwork.Name = "groupBoxEthernetNetwork";
		this.groupBoxEthernetNetwork.Size = new System.Drawing.Size(227, 176);
		this.groupBoxEthernetNetwork.TabIndex = 66;
		this.groupBoxEthernetNetwork.TabStop = false;
		this.groupBoxEthernetNetwork.Text = "Network";
		// 
		// networkEthernet
		// 
		this.networkEthernet.Address = null;
		this.networkEthernet.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
					| AnchorStyles.Right);
		this.networkEthernet.DefaultGateway = null;
		this.networkEthernet.Location = new System.Drawing.Point(6, 44);
		this.networkEthernet.Name = "networkEthernet";
		this.networkEthernet.PrimaryDns = null;
		this.networkEthernet.SecondaryDns = null;
		this.networkEthernet.Size = new System.Drawing.Size(215, 126);
		this.networkEthernet.SubNetMask = null;
		this.networkEthernet.TabIndex = 2;
		// 
		// radioButtonEthernetDhcp
		// 
		this.radioButtonEthernetDhcp.AutoSize = true;
		this.radioButtonEthernetDhcp.Location = new System.Drawing.Point(109, 21);
		this.radioButtonEthernetDhcp.Name = "radioButtonEthernetDhcp";
		this.radioButtonEthernetDhcp.Size = new System.Drawing.Size(112, 17);
		this.radioButtonEthernetDhcp.TabIndex = 1;
		this.radioButtonEthernetDhcp.TabStop = true;
		this.radioButtonEthernetDhcp.Text = "Dynamic Address";
		this.radioButtonEthernetDhcp.UseVisualStyleBackColor = true;
		// 
		// radioButtonEthernetStatic
		// 
		this.radioButtonEthernetStatic.AutoSize = true;
		this.radioButtonEthernetStatic.Checked = true;
		this.radioButtonEthernetStatic.Location = new System.Drawing.Point(6, 21);
		this.radioButtonEthernetStatic.Name = "radioButtonEthernetStatic";
		this.radioButtonEthernetStatic.Size = new System.Drawing.Size(97, 17);
		this.radioButtonEthernetStatic.TabIndex = 0;
		this.radioButtonEthernetStatic.TabStop = true;
		this.radioButtonEthernetStatic.Text = "Static Address";
		this.radioButtonEthernetStatic.UseVisualStyleBackColor = true;
		// 
		// buttonEthernetClear
		// 
		this.buttonEthernetClear.Location = new System.Drawing.Point(498, 224);
		this.buttonEthernetClear.Name = "buttonEthernetClear";
		this.buttonEthernetClear.Size = new System.Drawing.Size(75, 23);
		this.buttonEthernetClear.TabIndex = 65;
		this.buttonEthernetClear.Text = "Clear";
		this.buttonEthernetClear.UseVisualStyleBackColor = true;
		this.buttonEthernetClear.Click += new System.EventHandler(this.buttonEthernetClear_Click);
		// 
		// buttonEthernetGet
		// 
		this.buttonEthernetGet.Location = new System.Drawing.Point(579, 224);
		this.buttonEthernetGet.Name = "buttonEthernetGet";
		this.buttonEthernetGet.Size = new System.Drawing.Size(75, 23);
		this.buttonEthernetGet.TabIndex = 64;
		this.buttonEthernetGet.Text = "Get";
		this.buttonEthernetGet.UseVisualStyleBackColor = true;
		this.buttonEthernetGet.Click += new System.EventHandler(this.buttonEthernetGet_Click);
		// 
		// configurationActionControlEth
		// 
		this.configurationActionControlEth.Location = new System.Drawing.Point(3, 196);
		this.configurationActionControlEth.Name = "configurationActionControlEth";
		this.configurationActionControlEth.Size = new System.Drawing.Size(170, 51);
		this.configurationActionControlEth.TabIndex = 63;
		this.configurationActionControlEth.ConfigurationAction += new System.EventHandler<ConfigurationActionEventArgs>(this.configurationActionControlEth_ConfigurationAction);
		// 
		// tabPageCommon
		// 
		this.tabPageCommon.BackColor = Color.Transparent;
		this.tabPageCommon.Controls.Add(this.tabControlCommon);
		this.tabPageCommon.ImageIndex = 2;
		this.tabPageCommon.Location = new System.Drawing.Point(4, 26);
		this.tabPageCommon.Name = "tabPageCommon";
		this.tabPageCommon.Padding = new Padding(3);
		this.tabPageCommon.Size = new System.Drawing.Size(745, 284);
		this.tabPageCommon.TabIndex = 19;
		this.tabPageCommon.Text = "Settings";
		this.tabPageCommon.UseVisualStyleBackColor = true;
		// 
		// tabControlCommon
		// 
		this.tabControlCommon.Controls.Add(this.tabPageMisc);
		this.tabControlCommon.Controls.Add(this.tabPageSerial);
		this.tabControlCommon.Controls.Add(this.tabPageConfiguration);
		this.tabControlCommon.Controls.Add(this.tabPageGPIO);
		this.tabControlCommon.Controls.Add(this.tabPageWlanFileStorage);
		this.tabControlCommon.Controls.Add(this.tabPageTime);
		this.tabControlCommon.Controls.Add(this.tabPageOptimization);
		this.tabControlCommon.Location = new System.Drawing.Point(5, 3);
		this.tabControlCommon.Name = "tabControlCommon";
		this.tabControlCommon.SelectedIndex = 0;
		this.tabControlCommon.Size = new System.Drawing.Size(750, 276);
		this.tabControlCommon.TabIndex = 0;
		// 
		// tabPageMisc
		// 
		this.tabPageMisc.BackColor = SystemColors.Control;
		this.tabPageMisc.Controls.Add(this.groupBox3);
		this.tabPageMisc.Controls.Add(this.groupBoxDSR);
		this.tabPageMisc.Controls.Add(this.groupBox24);
		this.tabPageMisc.Controls.Add(this.groupBox5);
		this.tabPageMisc.Controls.Add(this.groupBoxWatchdog);
		this.tabPageMisc.Controls.Add(this.buttonMiscWrite);
		this.tabPageMisc.Controls.Add(this.buttonMiscRead);
		this.tabPageMisc.Controls.Add(this.buttonMiscClear);
		this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
		this.tabPageMisc.Name = "tabPageMisc";
		this.tabPageMisc.Size = new System.Drawing.Size(742, 250);
		this.tabPageMisc.TabIndex = 5;
		this.tabPageMisc.Text = "Data Mode";
		// 
		// groupBox3
		// 
		this.groupBox3.Controls.Add(this.radioButtonEchoON);
		this.groupBox3.Controls.Add(this.radioButtonEchoOFF);
		this.groupBox3.Location = new System.Drawing.Point(14, 145);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(170, 71);
		this.groupBox3.TabIndex = 15;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "Echo (ATE)";
		// 
		// radioButtonEchoON
		// 
		this.radioButtonEchoON.AutoSize = true;
		this.radioButtonEchoON.Checked = true;
		this.radioButtonEchoON.Location = new System.Drawing.Point(7, 47);
		this.radioButtonEchoON.Name = "radioButtonEchoON";
		this.radioButtonEchoON.Size = new System.Drawing.Size(128, 17);
		this.radioButtonEchoON.TabIndex = 1;
		this.radioButtonEchoON.TabStop = true;
		this.radioButtonEchoON.Text = "1: (default) Echo ON";
		this.radioButtonEchoON.UseVisualStyleBackColor = true;
		// 
		// radioButtonEchoOFF
		// 
		this.radioButtonEchoOFF.AutoSize = true;
		this.radioButtonEchoOFF.Location = new System.Drawing.Point(7, 24);
		this.radioButtonEchoOFF.Name = "radioButtonEchoOFF";
		this.radioButtonEchoOFF.Size = new System.Drawing.Size(86, 17);
		this.radioButtonEchoOFF.TabIndex = 0;
		this.radioButtonEchoOFF.Text = "0: Echo OFF";
		this.radioButtonEchoOFF.UseVisualStyleBackColor = true;
		// 
		// groupBoxDSR
		// 
		this.groupBoxDSR.Controls.Add(this.radioButtonDrsConnect);
		this.groupBoxDSR.Controls.Add(this.radioButtonMiscDsrMode);
		this.groupBoxDSR.Controls.Add(this.radioButtonMiscDsrDefault);
		this.groupBoxDSR.Location = new System.Drawing.Point(456, 18);
		this.groupBoxDSR.Name = "groupBoxDSR";
		this.groupBoxDSR.Size = new System.Drawing.Size(275, 90);
		this.groupBoxDSR.TabIndex = 1;
		this.groupBoxDSR.TabStop = false;
		this.groupBoxDSR.Text = "DSR (AT&&S Output on module)";
		// 
		// radioButtonDrsConnect
		// 
		this.radioButtonDrsConnect.AutoSize = true;
		this.radioButtonDrsConnect.Location = new System.Drawing.Point(6, 64);
		this.radioButtonDrsConnect.Name = "radioButtonDrsConnect";
		this.radioButtonDrsConnect.Size = new System.Drawing.Size(242, 17);
		this.radioButtonDrsConnect.TabIndex = 2;
		this.radioButtonDrsConnect.Text = "2: ON when one remote peer is connected";
		this.radioButtonDrsConnect.UseVisualStyleBackColor = true;
		// 
		// radioButtonMiscDsrMode
		// 
		this.radioButtonMiscDsrMode.AutoSize = true;
		this.radioButtonMiscDsrMode.Checked = true;
		this.radioButtonMiscDsrMode.Location = new System.Drawing.Point(6, 41);
		this.radioButtonMiscDsrMode.Name = "radioButtonMiscDsrMode";
		this.radioButtonMiscDsrMode.Size = new System.Drawing.Size(264, 17);
		this.radioButtonMiscDsrMode.TabIndex = 1;
		this.radioButtonMiscDsrMode.TabStop = true;
		this.radioButtonMiscDsrMode.Text = "1: (default) ON in data mode, OFF in command";
		this.radioButtonMiscDsrMode.UseVisualStyleBackColor = true;
		// 
		// radioButtonMiscDsrDefault
		// 
		this.radioButtonMiscDsrDefault.AutoSize = true;
		this.radioButtonMiscDsrDefault.Location = new System.Drawing.Point(6, 18);
		this.radioButtonMiscDsrDefault.Name = "radioButtonMiscDsrDefault";
		this.radioButtonMiscDsrDefault.Size = new System.Drawing.Size(138, 17);
		this.radioButtonMiscDsrDefault.TabIndex = 0;
		this.radioButtonMiscDsrDefault.Text = "0: Sets DSR line to ON";
		this.radioButtonMiscDsrDefault.UseVisualStyleBackColor = true;
		// 
		// groupBox24
		// 
		this.groupBox24.Controls.Add(this.radioButtonDtrShutOff);
		this.groupBox24.Controls.Add(this.radioButtonDtrDisableUart);
		this.groupBox24.Controls.Add(this.radioButtonDtrPeers);
		this.groupBox24.Controls.Add(this.radioButtonMiscDtrToggle);
		this.groupBox24.Controls.Add(this.radioButtonMiscDtrIgnore);
		this.groupBox24.Location = new System.Drawing.Point(190, 19);
		this.groupBox24.Name = "groupBox24";
		this.groupBox24.Size = new System.Drawing.Size(260, 136);
		this.groupBox24.TabIndex = 0;
		this.groupBox24.TabStop = false;
		this.groupBox24.Text = "DTR (AT&&D Input on module) ";
		// 
		// radioButtonDtrShutOff
		// 
		this.radioButtonDtrShutOff.AutoSize = true;
		this.radioButtonDtrShutOff.Location = new System.Drawing.Point(6, 110);
		this.radioButtonDtrShutOff.Name = "radioButtonDtrShutOff";
		this.radioButtonDtrShutOff.Size = new System.Drawing.Size(81, 17);
		this.radioButtonDtrShutOff.TabIndex = 4;
		this.radioButtonDtrShutOff.Text = "4: Shut Off";
		this.radioButtonDtrShutOff.UseVisualStyleBackColor = true;
		// 
		// radioButtonDtrDisableUart
		// 
		this.radioButtonDtrDisableUart.AutoSize = true;
		this.radioButtonDtrDisableUart.Location = new System.Drawing.Point(6, 87);
		this.radioButtonDtrDisableUart.Name = "radioButtonDtrDisableUart";
		this.radioButtonDtrDisableUart.Size = new System.Drawing.Size(106, 17);
		this.radioButtonDtrDisableUart.TabIndex = 3;
		this.radioButtonDtrDisableUart.Text = "3: Disable UART";
		this.radioButtonDtrDisableUart.UseVisualStyleBackColor = true;
		// 
		// radioButtonDtrPeers
		// 
		this.radioButtonDtrPeers.AutoSize = true;
		this.radioButtonDtrPeers.Location = new System.Drawing.Point(6, 64);
		this.radioButtonDtrPeers.Name = "radioButtonDtrPeers";
		this.radioButtonDtrPeers.Size = new System.Drawing.Size(193, 17);
		this.radioButtonDtrPeers.TabIndex = 2;
		this.radioButtonDtrPeers.Text = "2: Connect and disconnect peers";
		this.radioButtonDtrPeers.UseVisualStyleBackColor = true;
		// 
		// radioButtonMiscDtrToggle
		// 
		this.radioButtonMiscDtrToggle.AutoSize = true;
		this.radioButtonMiscDtrToggle.Checked = true;
		this.radioButtonMiscDtrToggle.Location = new System.Drawing.Point(6, 41);
		this.radioButtonMiscDtrToggle.Name = "radioButtonMiscDtrToggle";
		this.radioButtonMiscDtrToggle.Size = new System.Drawing.Size(253, 17);
		this.radioButtonMiscDtrToggle.TabIndex = 1;
		this.radioButtonMiscDtrToggle.TabStop = true;
		this.radioButtonMiscDtrToggle.Text = "1: (default) ON to OFF enter command mode";
		this.radioButtonMiscDtrToggle.UseVisualStyleBackColor = true;
		// 
		// radioButtonMiscDtrIgnore
		// 
		this.radioButtonMiscDtrIgnore.AutoSize = true;
		this.radioButtonMiscDtrIgnore.Location = new System.Drawing.Point(6, 18);
		this.radioButtonMiscDtrIgnore.Name = "radioButtonMiscDtrIgnore";
		this.radioButtonMiscDtrIgnore.Size = new System.Drawing.Size(133, 17);
		this.radioButtonMiscDtrIgnore.TabIndex = 0;
		this.radioButtonMiscDtrIgnore.Text = "0: DTR pin is ignored";
		this.radioButtonMiscDtrIgnore.UseVisualStyleBackColor = true;
		// 
		// groupBox5
		// 
		this.groupBox5.Controls.Add(this.radioButtonStartModePPP);
		this.groupBox5.Controls.Add(this.radioButtonStartModeCommand);
		this.groupBox5.Controls.Add(this.radioButtonStartModeExtended);
		this.groupBox5.Controls.Add(this.radioButtonStartModeData);
		this.groupBox5.Location = new System.Drawing.Point(10, 17);
		this.groupBox5.Name = "groupBox5";
		this.groupBox5.Size = new System.Drawing.Size(174, 119);
		this.groupBox5.TabIndex = 14;
		this.groupBox5.TabStop = false;
		this.groupBox5.Text = "Start Mode (AT+UMSM)";
		// 
		// radioButtonStartModePPP
		// 
		this.radioButtonStartModePPP.AutoSize = true;
		this.radioButtonStartModePPP.Location = new System.Drawing.Point(6, 87);
		this.radioButtonStartModePPP.Name = "radioButtonStartModePPP";
		this.radioButtonStartModePPP.Size = new System.Drawing.Size(88, 17);
		this.radioButtonStartModePPP.TabIndex = 3;
		this.radioButtonStartModePPP.Text = "3: PPP Mode";
		this.radioButtonStartModePPP.UseVisualStyleBackColor = true;
		// 
		// radioButtonStartModeCommand
		// 
		this.radioButtonStartModeCommand.AutoSize = true;
		this.radioButtonStartModeCommand.Checked = true;
		this.radioButtonStartModeCommand.Location = new System.Drawing.Point(6, 18);
		this.radioButtonStartModeCommand.Name = "radioButtonStartModeCommand";
		this.radioButtonStartModeCommand.Size = new System.Drawing.Size(122, 17);
		this.radioButtonStartModeCommand.TabIndex = 2;
		this.radioButtonStartModeCommand.TabStop = true;
		this.radioButtonStartModeCommand.Text = "0: Command Mode";
		this.radioButtonStartModeCommand.UseVisualStyleBackColor = true;
		// 
		// radioButtonStartModeExtended
		// 
		this.radioButtonStartModeExtended.AutoSize = true;
		this.radioButtonStartModeExtended.Location = new System.Drawing.Point(6, 64);
		this.radioButtonStartModeExtended.Name = "radioButtonStartModeExtended";
		this.radioButtonStartModeExtended.Size = new System.Drawing.Size(145, 17);
		this.radioButtonStartModeExtended.TabIndex = 1;
		this.radioButtonStartModeExtended.Text = "2: Extended Data Mode";
		this.radioButtonStartModeExtended.UseVisualStyleBackColor = true;
		// 
		// radioButtonStartModeData
		// 
		this.radioButtonStartModeData.AutoSize = true;
		this.radioButtonStartModeData.Location = new System.Drawing.Point(6, 41);
		this.radioButtonStartModeData.Name = "radioButtonStartModeData";
		this.radioButtonStartModeData.Size = new System.Drawing.Size(94, 17);
		this.radioButtonStartModeData.TabIndex = 0;
		this.radioButtonStartModeData.Text = "1: Data Mode";
		this.radioButtonStartModeData.UseVisualStyleBackColor = true;
		// 
		// groupBoxWatchdog
		// 
		this.groupBoxWatchdog.Controls.Add(this.textBoxWdInactivityTimeout);
		this.groupBoxWatchdog.Controls.Add(this.textBoxWdWriteTimeout);
		this.groupBoxWatchdog.Controls.Add(this.label37);
		this.groupBoxWatchdog.Controls.Add(this.label11);
		this.groupBoxWatchdog.Location = new System.Drawing.Point(190, 161);
		this.groupBoxWatchdog.Name = "groupBoxWatchdog";
		this.groupBoxWatchdog.Size = new System.Drawing.Size(187, 86);
		this.groupBoxWatchdog.TabIndex = 5;
		this.groupBoxWatchdog.TabStop = false;
		this.groupBoxWatchdog.Text = "Watchdog (AT+UDWS)";
		// 
		// textBoxWdInactivityTimeout
		// 
		this.textBoxWdInactivityTimeout.Location = new System.Drawing.Point(126, 56);
		this.textBoxWdInactivityTimeout.Name = "textBoxWdInactivityTimeout";
		this.textBoxWdInactivityTimeout.Size = new System.Drawing.Size(50, 22);
		this.textBoxWdInactivityTimeout.TabIndex = 1;
		// 
		// textBoxWdWriteTimeout
		// 
		this.textBoxWdWriteTimeout.Location = new System.Drawing.Point(126, 21);
		this.textBoxWdWriteTimeout.Name = "textBoxWdWriteTimeout";
		this.textBoxWdWriteTimeout.Size = new System.Drawing.Size(50, 22);
		this.textBoxWdWriteTimeout.TabIndex = 0;
		// 
		// label37
		// 
		this.label37.AutoSize = true;
		this.label37.Location = new System.Drawing.Point(5, 59);
		this.label37.Name = "label37";
		this.label37.Size = new System.Drawing.Size(120, 13);
		this.label37.TabIndex = 1;
		this.label37.Text = "Inactivity Timeout [ms]";
		// 
		// label11
		// 
		this.label11.AutoSize = true;
		this.label11.Location = new System.Drawing.Point(6, 29);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(103, 13);
		this.label11.TabIndex = 0;
		this.label11.Text = "Write Timeout [ms]";
		// 
		// buttonMiscWrite
		// 
		this.buttonMiscWrite.Location = new System.Drawing.Point(653, 219);
		this.buttonMiscWrite.Name = "buttonMiscWrite";
		this.buttonMiscWrite.Size = new System.Drawing.Size(75, 23);
		this.buttonMiscWrite.TabIndex = 2;
		this.buttonMiscWrite.Text = "Set";
		this.buttonMiscWrite.UseVisualStyleBackColor = true;
		this.buttonMiscWrite.Click += new System.EventHandler(this.buttonMiscWrite_Click);
		// 
		// buttonMiscRead
		// 
		this.buttonMiscRead.Location = new System.Drawing.Point(572, 219);
		this.buttonMiscRead.Name = "buttonMiscRead";
		this.buttonMiscRead.Size = new System.Drawing.Size(75, 23);
		this.buttonMiscRead.TabIndex = 1;
		this.buttonMiscRead.Text = "Get";
		this.buttonMiscRead.UseVisualStyleBackColor = true;
		this.buttonMiscRead.Click += new System.EventHandler(this.buttonMiscRead_Click);
		// 
		// buttonMiscClear
		// 
		this.buttonMiscClear.Location = new System.Drawing.Point(491, 219);
		this.buttonMiscClear.Name = "buttonMiscClear";
		this.buttonMiscClear.Size = new System.Drawing.Size(75, 23);
		this.buttonMiscClear.TabIndex = 0;
		this.buttonMiscClear.Text = "Clear";
		this.buttonMiscClear.UseVisualStyleBackColor = true;
		this.buttonMiscClear.Click += new System.EventHandler(this.buttonMiscClear_Click);
		// 
		// tabPageSerial
		// 
		this.tabPageSerial.BackColor = SystemColors.Control;
		this.tabPageSerial.Controls.Add(this.groupBoxSerialDTR);
		this.tabPageSerial.Controls.Add(this.groupBoxSerialDSR);
		this.tabPageSerial.Controls.Add(this.groupBoxBS);
		this.tabPageSerial.Controls.Add(this.groupBoxLF);
		this.tabPageSerial.Controls.Add(this.groupBoxCR);
		this.tabPageSerial.Controls.Add(this.groupBox28);
		this.tabPageSerial.Controls.Add(this.buttonSerialWrite);
		this.tabPageSerial.Controls.Add(this.buttonSerialRead);
		this.tabPageSerial.Controls.Add(this.buttonSerialClear);
		this.tabPageSerial.Controls.Add(this.groupBox13);
		this.tabPageSerial.Location = new System.Drawing.Point(4, 22);
		this.tabPageSerial.Name = "tabPageSerial";
		this.tabPageSerial.Size = new System.Drawing.Size(742, 250);
		this.tabPageSerial.TabIndex = 4;
		this.tabPageSerial.Text = "Serial Settings";
		// 
		// groupBoxSerialDTR
		// 
		this.groupBoxSerialDTR.Controls.Add(this.comboBoxSerialDTR);
		this.groupBoxSerialDTR.Controls.Add(this.buttonSerialDTR);
		this.groupBoxSerialDTR.Location = new System.Drawing.Point(590, 129);
		this.groupBoxSerialDTR.Name = "groupBoxSerialDTR";
		this.groupBoxSerialDTR.Size = new System.Drawing.Size(143, 57);
		this.groupBoxSerialDTR.TabIndex = 14;
		this.groupBoxSerialDTR.TabStop = false;
		this.groupBoxSerialDTR.Text = "DTR Level (output)";
		// 
		// comboBoxSerialDTR
		// 
		this.comboBoxSerialDTR.FormattingEnabled = true;
		this.comboBoxSerialDTR.Items.AddRange(new object[] {
					"Off",
					"On"});
		this.comboBoxSerialDTR.Location = new System.Drawing.Point(9, 20);
		this.comboBoxSerialDTR.Name = "comboBoxSerialDTR";
		this.comboBoxSerialDTR.Size = new System.Drawing.Size(65, 21);
		this.comboBoxSerialDTR.TabIndex = 0;
		// 
		// buttonSerialDTR
		// 
		this.buttonSerialDTR.Location = new System.Drawing.Point(80, 20);
		this.buttonSerialDTR.Name = "buttonSerialDTR";
		this.buttonSerialDTR.Size = new System.Drawing.Size(57, 23);
		this.buttonSerialDTR.TabIndex = 1;
		this.buttonSerialDTR.Text = "Set";
		this.buttonSerialDTR.UseVisualStyleBackColor = true;
		this.buttonSerialDTR.Click += new System.EventHandler(this.buttonSerialDTR_Click_1);
		// 
		// groupBoxSerialDSR
		// 
		this.groupBoxSerialDSR.Controls.Add(this.labelSerialDsrLevel);
		this.groupBoxSerialDSR.Location = new System.Drawing.Point(430, 129);
		this.groupBoxSerialDSR.Name = "groupBoxSerialDSR";
		this.groupBoxSerialDSR.Size = new System.Drawing.Size(143, 57);
		this.groupBoxSerialDSR.TabIndex = 13;
		this.groupBoxSerialDSR.TabStop = false;
		this.groupBoxSerialDSR.Text = "DSR Level (input)";
		// 
		// labelSerialDsrLevel
		// 
		this.labelSerialDsrLevel.AutoSize = true;
		this.labelSerialDsrLevel.Location = new System.Drawing.Point(12, 25);
		this.labelSerialDsrLevel.Name = "labelSerialDsrLevel";
		this.labelSerialDsrLevel.Size = new System.Drawing.Size(0, 13);
		this.labelSerialDsrLevel.TabIndex = 8;
		// 
		// groupBoxBS
		// 
		this.groupBoxBS.Controls.Add(this.label34);
		this.groupBoxBS.Controls.Add(this.textBoxCmdEditChar);
		this.groupBoxBS.Location = new System.Drawing.Point(590, 73);
		this.groupBoxBS.Name = "groupBoxBS";
		this.groupBoxBS.Size = new System.Drawing.Size(141, 50);
		this.groupBoxBS.TabIndex = 9;
		this.groupBoxBS.TabStop = false;
		this.groupBoxBS.Text = "Cmd Edit Char (ATS5)";
		// 
		// label34
		// 
		this.label34.AutoSize = true;
		this.label34.Location = new System.Drawing.Point(53, 23);
		this.label34.Name = "label34";
		this.label34.Size = new System.Drawing.Size(83, 13);
		this.label34.TabIndex = 1;
		this.label34.Text = "(Decimal Code)";
		// 
		// textBoxCmdEditChar
		// 
		this.textBoxCmdEditChar.Location = new System.Drawing.Point(15, 20);
		this.textBoxCmdEditChar.MaxLength = 3;
		this.textBoxCmdEditChar.Name = "textBoxCmdEditChar";
		this.textBoxCmdEditChar.Size = new System.Drawing.Size(32, 22);
		this.textBoxCmdEditChar.TabIndex = 0;
		// 
		// groupBoxLF
		// 
		this.groupBoxLF.Controls.Add(this.label39);
		this.groupBoxLF.Controls.Add(this.textBoxRspFormChar);
		this.groupBoxLF.Location = new System.Drawing.Point(430, 73);
		this.groupBoxLF.Name = "groupBoxLF";
		this.groupBoxLF.Size = new System.Drawing.Size(143, 50);
		this.groupBoxLF.TabIndex = 7;
		this.groupBoxLF.TabStop = false;
		this.groupBoxLF.Text = "Rsp Form Char (ATS4)";
		// 
		// label39
		// 
		this.label39.AutoSize = true;
		this.label39.Location = new System.Drawing.Point(56, 24);
		this.label39.Name = "label39";
		this.label39.Size = new System.Drawing.Size(83, 13);
		this.label39.TabIndex = 1;
		this.label39.Text = "(Decimal Code)";
		// 
		// textBoxRspFormChar
		// 
		this.textBoxRspFormChar.Location = new System.Drawing.Point(15, 20);
		this.textBoxRspFormChar.MaxLength = 3;
		this.textBoxRspFormChar.Name = "textBoxRspFormChar";
		this.textBoxRspFormChar.Size = new System.Drawing.Size(35, 22);
		this.textBoxRspFormChar.TabIndex = 0;
		// 
		// groupBoxCR
		// 
		this.groupBoxCR.Controls.Add(this.label21);
		this.groupBoxCR.Controls.Add(this.textBoxLineTermChar);
		this.groupBoxCR.Location = new System.Drawing.Point(590, 16);
		this.groupBoxCR.Name = "groupBoxCR";
		this.groupBoxCR.Size = new System.Drawing.Size(141, 50);
		this.groupBoxCR.TabIndex = 8;
		this.groupBoxCR.TabStop = false;
		this.groupBoxCR.Text = "Line Term Char (ATS3)";
		// 
		// label21
		// 
		this.label21.AutoSize = true;
		this.label21.Location = new System.Drawing.Point(56, 20);
		this.label21.Name = "label21";
		this.label21.Size = new System.Drawing.Size(83, 13);
		this.label21.TabIndex = 1;
		this.label21.Text = "(Decimal Code)";
		// 
		// textBoxLineTermChar
		// 
		this.textBoxLineTermChar.Location = new System.Drawing.Point(15, 17);
		this.textBoxLineTermChar.MaxLength = 3;
		this.textBoxLineTermChar.Name = "textBoxLineTermChar";
		this.textBoxLineTermChar.Size = new System.Drawing.Size(35, 22);
		this.textBoxLineTermChar.TabIndex = 0;
		// 
		// groupBox28
		// 
		this.groupBox28.Controls.Add(this.label18);
		this.groupBox28.Controls.Add(this.textBoxSerialEscapeChar);
		this.groupBox28.Location = new System.Drawing.Point(430, 16);
		this.groupBox28.Name = "groupBox28";
		this.groupBox28.Size = new System.Drawing.Size(141, 50);
		this.groupBox28.TabIndex = 6;
		this.groupBox28.TabStop = false;
		this.groupBox28.Text = "Escape Char (ATS2)";
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.Location = new System.Drawing.Point(56, 20);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(83, 13);
		this.label18.TabIndex = 1;
		this.label18.Text = "(Decimal Code)";
		// 
		// textBoxSerialEscapeChar
		// 
		this.textBoxSerialEscapeChar.Location = new System.Drawing.Point(15, 17);
		this.textBoxSerialEscapeChar.MaxLength = 3;
		this.textBoxSerialEscapeChar.Name = "textBoxSerialEscapeChar";
		this.textBoxSerialEscapeChar.Size = new System.Drawing.Size(35, 22);
		this.textBoxSerialEscapeChar.TabIndex = 0;
		// 
		// buttonSerialWrite
		// 
		this.buttonSerialWrite.Location = new System.Drawing.Point(653, 219);
		this.buttonSerialWrite.Name = "buttonSerialWrite";
		this.buttonSerialWrite.Size = new System.Drawing.Size(75, 23);
		this.buttonSerialWrite.TabIndex = 2;
		this.buttonSerialWrite.Text = "Set";
		this.buttonSerialWrite.Click += new System.EventHandler(this.buttonSerialWrite_Click);
		// 
		// buttonSerialRead
		// 
		this.buttonSerialRead.Location = new System.Drawing.Point(572, 219);
		this.buttonSerialRead.Name = "buttonSerialRead";
		this.buttonSerialRead.Size = new System.Drawing.Size(75, 23);
		this.buttonSerialRead.TabIndex = 1;
		this.buttonSerialRead.Text = "Get";
		this.buttonSerialRead.Click += new System.EventHandler(this.buttonSerialRead_Click);
		// 
		// buttonSerialClear
		// 
		this.buttonSerialClear.Location = new System.Drawing.Point(491, 219);
		this.buttonSerialClear.Name = "buttonSerialClear";
		this.buttonSerialClear.Size = new System.Drawing.Size(75, 23);
		this.buttonSerialClear.TabIndex = 0;
		this.buttonSerialClear.Text = "Clear";
		this.buttonSerialClear.Click += new System.EventHandler(this.buttonSerialClear_Click);
		// 
		// groupBox13
		// 
		this.groupBox13.Controls.Add(this.checkBoxSerialChangeNow);
		this.groupBox13.Controls.Add(this.comboBoxSerialFlowCtrl);
		this.groupBox13.Controls.Add(this.comboBoxSerialStopBits);
		this.groupBox13.Controls.Add(this.comboBoxSerialParity);
		this.groupBox13.Controls.Add(this.comboBoxSerialDataBits);
		this.groupBox13.Controls.Add(this.comboBoxSerialBaudRate);
		this.groupBox13.Controls.Add(this.label10);
		this.groupBox13.Controls.Add(this.label9);
		this.groupBox13.Controls.Add(this.label8);
		this.groupBox13.Controls.Add(this.label7);
		this.groupBox13.Controls.Add(this.label6);
		this.groupBox13.Location = new System.Drawing.Point(16, 16);
		this.groupBox13.Name = "groupBox13";
		this.groupBox13.Size = new System.Drawing.Size(212, 192);
		this.groupBox13.TabIndex = 3;
		this.groupBox13.TabStop = false;
		this.groupBox13.Text = "Serial Settings (AT+UMRS)";
		// 
		// checkBoxSerialChangeNow
		// 
		this.checkBoxSerialChangeNow.AutoSize = true;
		this.checkBoxSerialChangeNow.Checked = true;
		this.checkBoxSerialChangeNow.CheckState = CheckState.Checked;
		this.checkBoxSerialChangeNow.Location = new System.Drawing.Point(19, 167);
		this.checkBoxSerialChangeNow.Name = "checkBoxSerialChangeNow";
		this.checkBoxSerialChangeNow.Size = new System.Drawing.Size(182, 17);
		this.checkBoxSerialChangeNow.TabIndex = 5;
		this.checkBoxSerialChangeNow.Text = "Change s-center After Confirm";
		this.checkBoxSerialChangeNow.UseVisualStyleBackColor = true;
		// 
		// comboBoxSerialFlowCtrl
		// 
		this.comboBoxSerialFlowCtrl.Items.AddRange(new object[] {
					"CTS/RTS",
					"None"});
		this.comboBoxSerialFlowCtrl.Location = new System.Drawing.Point(78, 140);
		this.comboBoxSerialFlowCtrl.Name = "comboBoxSerialFlowCtrl";
		this.comboBoxSerialFlowCtrl.Size = new System.Drawing.Size(121, 21);
		this.comboBoxSerialFlowCtrl.TabIndex = 4;
		this.comboBoxSerialFlowCtrl.Text = "CTS/RTS";
		// 
		// comboBoxSerialStopBits
		// 
		this.comboBoxSerialStopBits.Items.AddRange(new object[] {
					"1",
					"2"});
		this.comboBoxSerialStopBits.Location = new System.Drawing.Point(78, 113);
		this.comboBoxSerialStopBits.Name = "comboBoxSerialStopBits";
		this.comboBoxSerialStopBits.Size = new System.Drawing.Size(121, 21);
		this.comboBoxSerialStopBits.TabIndex = 3;
		this.comboBoxSerialStopBits.Text = "1";
		// 
		// comboBoxSerialParity
		// 
		this.comboBoxSerialParity.Items.AddRange(new object[] {
					"None",
					"Odd",
					"Even"});
		this.comboBoxSerialParity.Location = new System.Drawing.Point(78, 86);
		this.comboBoxSerialParity.Name = "comboBoxSerialParity";
		this.comboBoxSerialParity.Size = new System.Drawing.Size(121, 21);
		this.comboBoxSerialParity.TabIndex = 2;
		this.comboBoxSerialParity.Text = "None";
		// 
		// comboBoxSerialDataBits
		// 
		this.comboBoxSerialDataBits.Items.AddRange(new object[] {
					"8"});
		this.comboBoxSerialDataBits.Location = new System.Drawing.Point(78, 59);
		this.comboBoxSerialDataBits.Name = "comboBoxSerialDataBits";
		this.comboBoxSerialDataBits.Size = new System.Drawing.Size(121, 21);
		this.comboBoxSerialDataBits.TabIndex = 1;
		this.comboBoxSerialDataBits.Text = "8";
		// 
		// comboBoxSerialBaudRate
		// 
		this.comboBoxSerialBaudRate.Items.AddRange(new object[] {
					"2400",
					"4800",
					"9600",
					"19200",
					"38400",
					"57600",
					"115200",
					"230400",
					"460800",
					"921600",
					"1000000",
					"1360000",
					"2625000",
					"3000000",
					"5250000"});
		this.comboBoxSerialBaudRate.Location = new System.Drawing.Point(78, 32);
		this.comboBoxSerialBaudRate.Name = "comboBoxSerialBaudRate";
		this.comboBoxSerialBaudRate.Size = new System.Drawing.Size(121, 21);
		this.comboBoxSerialBaudRate.TabIndex = 0;
		this.comboBoxSerialBaudRate.Text = "115200";
		// 
		// label10
		// 
		this.label10.Location = new System.Drawing.Point(16, 141);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(72, 16);
		this.label10.TabIndex = 5;
		this.label10.Text = "Flow Ctrl";
		this.label10.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// label9
		// 
		this.label9.Location = new System.Drawing.Point(16, 111);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(72, 23);
		this.label9.TabIndex = 4;
		this.label9.Text = "Stop Bits";
		this.label9.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// label8
		// 
		this.label8.Location = new System.Drawing.Point(16, 84);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(72, 23);
		this.label8.TabIndex = 3;
		this.label8.Text = "Parity";
		this.label8.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// label7
		// 
		this.label7.Location = new System.Drawing.Point(16, 57);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(72, 23);
		this.label7.TabIndex = 2;
		this.label7.Text = "Data Bits";
		this.label7.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// label6
		// 
		this.label6.Location = new System.Drawing.Point(16, 30);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(72, 23);
		this.label6.TabIndex = 1;
		this.label6.Text = "Baud Rate";
		this.label6.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// tabPageConfiguration
		// 
		this.tabPageConfiguration.Controls.Add(this.registryFormConfiguration);
		this.tabPageConfiguration.Location = new System.Drawing.Point(4, 22);
		this.tabPageConfiguration.Name = "tabPageConfiguration";
		this.tabPageConfiguration.Size = new System.Drawing.Size(742, 250);
		this.tabPageConfiguration.TabIndex = 21;
		this.tabPageConfiguration.Text = "Configuration";
		this.tabPageConfiguration.UseVisualStyleBackColor = true;
		// 
		// registryFormConfiguration
		// 
		this.registryFormConfiguration.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
					  | AnchorStyles.Left)
					  | AnchorStyles.Right;
		this.registryFormConfiguration.Location = new System.Drawing.Point(3, 5);
		this.registryFormConfiguration.Name = "registryFormConfiguration";
		this.registryFormConfiguration.Size = new System.Drawing.Size(730, 242);
		this.registryFormConfiguration.TabIndex = 0;
		this.registryFormConfiguration.Title = "Configuration (+UDCFG)";
		this.registryFormConfiguration.Get += new System.EventHandler<GetParameterEventArgs>(this.registryFormConfiguration_Get);
		this.registryFormConfiguration.Set += new System.EventHandler<SetParameterEventArgs>(this.registryFormConfiguration_Set);
		// 
		// tabPageGPIO
		// 
		this.tabPageGPIO.BackColor = SystemColors.Control;
		this.tabPageGPIO.Controls.Add(this.checkBoxRouteRadioGpio);
		this.tabPageGPIO.Controls.Add(this.groupBoxSecondUart);
		this.tabPageGPIO.Controls.Add(this.groupBoxGpioPins);
		this.tabPageGPIO.Controls.Add(this.buttonGpioReset);
		this.tabPageGPIO.Controls.Add(this.buttonGpioGet);
		this.tabPageGPIO.Controls.Add(this.buttonGpioSet);
		this.tabPageGPIO.Location = new System.Drawing.Point(4, 22);
		this.tabPageGPIO.Name = "tabPageGPIO";
		this.tabPageGPIO.Size = new System.Drawing.Size(742, 250);
		this.tabPageGPIO.TabIndex = 12;
		this.tabPageGPIO.Text = "GPIO";
		// 
		// checkBoxRouteRadioGpio
		// 
		this.checkBoxRouteRadioGpio.AutoSize = true;
		this.checkBoxRouteRadioGpio.Location = new System.Drawing.Point(493, 24);
		this.checkBoxRouteRadioGpio.Name = "checkBoxRouteRadioGpio";
		this.checkBoxRouteRadioGpio.Size = new System.Drawing.Size(167, 17);
		this.checkBoxRouteRadioGpio.TabIndex = 6;
		this.checkBoxRouteRadioGpio.Text = "Route Radio signal to GPIO";
		this.checkBoxRouteRadioGpio.UseVisualStyleBackColor = true;
		// 
		// groupBoxSecondUart
		// 
		this.groupBoxSecondUart.Controls.Add(this.secondaryUartControl);
		this.groupBoxSecondUart.Location = new System.Drawing.Point(320, 3);
		this.groupBoxSecondUart.Name = "groupBoxSecondUart";
		this.groupBoxSecondUart.Size = new System.Drawing.Size(167, 244);
		this.groupBoxSecondUart.TabIndex = 5;
		this.groupBoxSecondUart.TabStop = false;
		this.groupBoxSecondUart.Text = "Secondary Uart Settings";
		// 
		// secondaryUartControl
		// 
		this.secondaryUartControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
					  | AnchorStyles.Right);
		this.secondaryUartControl.Cts = 0;
		this.secondaryUartControl.Location = new System.Drawing.Point(6, 21);
		this.secondaryUartControl.Name = "secondaryUartControl";
		this.secondaryUartControl.Rts = 0;
		this.secondaryUartControl.Rxd = 0;
		this.secondaryUartControl.Size = new System.Drawing.Size(155, 125);
		this.secondaryUartControl.TabIndex = 0;
		this.secondaryUartControl.Txd = 0;
		this.secondaryUartControl.UartEnabled = false;
		// 
		// groupBoxGpioPins
		// 
		this.groupBoxGpioPins.Controls.Add(this.gpioPinControl);
		this.groupBoxGpioPins.Location = new System.Drawing.Point(3, 3);
		this.groupBoxGpioPins.Name = "groupBoxGpioPins";
		this.groupBoxGpioPins.Size = new System.Drawing.Size(311, 244);
		this.groupBoxGpioPins.TabIndex = 4;
		this.groupBoxGpioPins.TabStop = false;
		this.groupBoxGpioPins.Text = "GPIO Pins";
		// 
		// gpioPinControl
		// 
		this.gpioPinControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
					  | AnchorStyles.Right);
		this.gpioPinControl.GpioPins = null;
		this.gpioPinControl.Location = new System.Drawing.Point(6, 21);
		this.gpioPinControl.Name = "gpioPinControl";
		this.gpioPinControl.Size = new System.Drawing.Size(299, 107);
		this.gpioPinControl.TabIndex = 0;
		// 
		// buttonGpioReset
		// 
		this.buttonGpioReset.Location = new System.Drawing.Point(493, 224);
		this.buttonGpioReset.Name = "buttonGpioReset";
		this.buttonGpioReset.Size = new System.Drawing.Size(75, 23);
		this.buttonGpioReset.TabIndex = 3;
		this.buttonGpioReset.Text = "Reset All";
		this.buttonGpioReset.UseVisualStyleBackColor = true;
		this.buttonGpioReset.Click += new System.EventHandler(
						this.buttonGpioReset_Click);
		// 
		// buttonGpioGet
		// 
		this.buttonGpioGet.Location = new System.Drawing.Point(574, 224);
		this.buttonGpioGet.Name = "buttonGpioGet";
		this.buttonGpioGet.Size = new System.Drawing.Size(75, 23);
		this.buttonGpioGet.TabIndex = 2;
		this.buttonGpioGet.Text = "Get";
		this.buttonGpioGet.UseVisualStyleBackColor = true;
		this.buttonGpioGet.Click += new System.EventHandler(this.buttonGpioGet_Click);
		// 
		// buttonGpioSet
		// 
		this.buttonGpioSet.Location = new System.Drawing.Point(655, 224);
		this.buttonGpioSet.Name = "buttonGpioSet";
		this.buttonGpioSet.Size = new System.Drawing.Size(75, 23);
		this.buttonGpioSet.TabIndex = 1;
		this.buttonGpioSet.Text = "Set";
		this.buttonGpioSet.UseVisualStyleBackColor = true;
		this.buttonGpioSet.Click += new System.EventHandler(this.buttonGpioSet_Click);
		// 
		// tabPageWlanFileStorage
		// 
		this.tabPageWlanFileStorage.BackColor = SystemColors.Control;
		this.tabPageWlanFileStorage.Controls.Add(this.groupBoxWlanFileSystemList);
		this.tabPageWlanFileStorage.Controls.Add(
						this.groupBoxFileStorageFileManipulation);
		this.tabPageWlanFileStorage.Location = new System.Drawing.Point(4, 22);
		this.tabPageWlanFileStorage.Name = "tabPageWlanFileStorage";
		this.tabPageWlanFileStorage.Padding = new Padding(3);
		this.tabPageWlanFileStorage.Size = new System.Drawing.Size(742, 250);
		this.tabPageWlanFileStorage.TabIndex = 18;
		this.tabPageWlanFileStorage.Text = "Certificates";
		// 
		// groupBoxWlanFileSystemList
		// 
		this.groupBoxWlanFileSystemList.Controls.Add(this.treeViewWlanFileStorage);
		this.groupBoxWlanFileSystemList.Location = new System.Drawing.Point(252, 6);
		this.groupBoxWlanFileSystemList.Name = "groupBoxWlanFileSystemList";
		this.groupBoxWlanFileSystemList.Size = new System.Drawing.Size(483, 247);
		this.groupBoxWlanFileSystemList.TabIndex = 5;
		this.groupBoxWlanFileSystemList.TabStop = false;
		this.groupBoxWlanFileSystemList.Text = "Filesystem list";
		// 
		// treeViewWlanFileStorage
		// 
		this.treeViewWlanFileStorage.Location = new System.Drawing.Point(6, 19);
		this.treeViewWlanFileStorage.Name = "treeViewWlanFileStorage";
		treeNode1.Name = "NodeFileStorageRoot";
		treeNode1.Text = "/";
		this.treeViewWlanFileStorage.Nodes.AddRange(new TreeNode[] {
					treeNode1});
		this.treeViewWlanFileStorage.Size = new System.Drawing.Size(471, 222);
		this.treeViewWlanFileStorage.TabIndex = 0;
		this.treeViewWlanFileStorage.AfterSelect += new TreeViewEventHandler(this.treeViewWlanFileStorage_AfterSelect);
		// 
		// groupBoxFileStorageFileManipulation
		// 
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.buttonCertificateMd5);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.comboBoxWlanTrustedRootCA);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.comboBoxWlanClientPrivateKey);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.comboBoxWlanClientCertification);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.label73);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.textBoxCertPassword);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.buttonUseCert);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.comboBoxCertType);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.buttonWlanFileSystemUpload);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.buttonWlanFileSystemList);
		this.groupBoxFileStorageFileManipulation.Controls.Add(
					this.buttonWlanFileSystemErase);
		this.groupBoxFileStorageFileManipulation.Controls.Add(this.label86);
		this.groupBoxFileStorageFileManipulation.Controls.Add(this.label72);
		this.groupBoxFileStorageFileManipulation.Controls.Add(this.label71);
		this.groupBoxFileStorageFileManipulation.Location = new System.Drawing.Point(6, 6);
		this.groupBoxFileStorageFileManipulation.Name = "groupBoxFileStorageFileManipulation";
		this.groupBoxFileStorageFileManipulation.Size = new System.Drawing.Size(240, 241);
		this.groupBoxFileStorageFileManipulation.TabIndex = 4;
		this.groupBoxFileStorageFileManipulation.TabStop = false;
		this.groupBoxFileStorageFileManipulation.Text = "Certificate and Private key import ";
		// 
		// buttonCertificateMd5
		// 
		this.buttonCertificateMd5.Location = new System.Drawing.Point(190, 150);
		this.buttonCertificateMd5.Name = "buttonCertificateMd5";
		this.buttonCertificateMd5.Size = new System.Drawing.Size(40, 23);
		this.buttonCertificateMd5.TabIndex = 47;
		this.buttonCertificateMd5.Text = "MD5";
		this.buttonCertificateMd5.UseVisualStyleBackColor = true;
		this.buttonCertificateMd5.Click += new System.EventHandler(
						this.buttonCertificateMd5_Click);
		// 
		// comboBoxWlanTrustedRootCA
		// 
		this.comboBoxWlanTrustedRootCA.FormattingEnabled = true;
		this.comboBoxWlanTrustedRootCA.Location = new System.Drawing.Point(6, 35);
		this.comboBoxWlanTrustedRootCA.Name = "comboBoxWlanTrustedRootCA";
		this.comboBoxWlanTrustedRootCA.Size = new System.Drawing.Size(224, 21);
		this.comboBoxWlanTrustedRootCA.TabIndex = 45;
		// 
		// comboBoxWlanClientPrivateKey
		// 
		this.comboBoxWlanClientPrivateKey.FormattingEnabled = true;
		this.comboBoxWlanClientPrivateKey.Location = new System.Drawing.Point(5, 120);
		this.comboBoxWlanClientPrivateKey.Name = "comboBoxWlanClientPrivateKey";
		this.comboBoxWlanClientPrivateKey.Size = new System.Drawing.Size(224, 21);
		this.comboBoxWlanClientPrivateKey.TabIndex = 9;
		// 
		// comboBoxWlanClientCertification
		// 
		this.comboBoxWlanClientCertification.FormattingEnabled = true;
		this.comboBoxWlanClientCertification.Location = new System.Drawing.Point(3, 76);
		this.comboBoxWlanClientCertification.Name = "comboBoxWlanClientCertification";
		this.comboBoxWlanClientCertification.Size = new System.Drawing.Size(224, 21);
		this.comboBoxWlanClientCertification.TabIndex = 1;
		// 
		// label73
		// 
		this.label73.AutoSize = true;
		this.label73.Location = new System.Drawing.Point(87, 211);
		this.label73.Name = "label73";
		this.label73.Size = new System.Drawing.Size(56, 13);
		this.label73.TabIndex = 44;
		this.label73.Text = "Password";
		// 
		// textBoxCertPassword
		// 
		this.textBoxCertPassword.Location = new System.Drawing.Point(149, 207);
		this.textBoxCertPassword.Name = "textBoxCertPassword";
		this.textBoxCertPassword.Size = new System.Drawing.Size(80, 22);
		this.textBoxCertPassword.TabIndex = 1;
		// 
		// buttonUseCert
		// 
		this.buttonUseCert.Location = new System.Drawing.Point(87, 150);
		this.buttonUseCert.Name = "buttonUseCert";
		this.buttonUseCert.Size = new System.Drawing.Size(97, 23);
		this.buttonUseCert.TabIndex = 10;
		this.buttonUseCert.Text = "Use Certificate";
		this.buttonUseCert.UseVisualStyleBackColor = true;
		this.buttonUseCert.Click += new System.EventHandler(this.buttonUseCert_Click);
		// 
		// label86
		// 
		this.label86.AutoSize = true;
		this.label86.Location = new System.Drawing.Point(6, 18);
		this.label86.Name = "label86";
		this.label86.Size = new System.Drawing.Size(93, 13);
		this.label86.TabIndex = 46;
		this.label86.Text = "Trusted root (CA)";
		// 
		// label72
		// 
		this.label72.AutoSize = true;
		this.label72.Location = new System.Drawing.Point(7, 104);
		this.label72.Name = "label72";
		this.label72.Size = new System.Drawing.Size(115, 13);
		this.label72.TabIndex = 13;
		this.label72.Text = "Client Private Key (PK)";
		// 
		// label71
		// 
		this.label71.AutoSize = true;
		this.label71.Location = new System.Drawing.Point(3, 59);
		this.label71.Name = "label71";
		this.label71.Size = new System.Drawing.Size(115, 13);
		this.label71.TabIndex = 12;
		this.label71.Text = "Client Certificate (CC)";
		// 
		// tabPageTime
		// 
		this.tabPageTime.Controls.Add(this.buttonTimeClear);
		this.tabPageTime.Controls.Add(this.buttonTimeGet);
		this.tabPageTime.Controls.Add(this.buttonTimeSet);
		this.tabPageTime.Controls.Add(this.groupBoxTime);
		this.tabPageTime.Location = new System.Drawing.Point(4, 22);
		this.tabPageTime.Name = "tabPageTime";
		this.tabPageTime.Size = new System.Drawing.Size(742, 250);
		this.tabPageTime.TabIndex = 20;
		this.tabPageTime.Text = "Time";
		this.tabPageTime.UseVisualStyleBackColor = true;
		// 
		// buttonTimeClear
		// 
		this.buttonTimeClear.Location = new System.Drawing.Point(493, 224);
		this.buttonTimeClear.Name = "buttonTimeClear";
		this.buttonTimeClear.Size = new System.Drawing.Size(75, 23);
		this.buttonTimeClear.TabIndex = 3;
		this.buttonTimeClear.Text = "Clear";
		this.buttonTimeClear.UseVisualStyleBackColor = true;
		this.buttonTimeClear.Click += new System.EventHandler(this.buttonTimeClear_Click);
		// 
		// buttonTimeGet
		// 
		this.buttonTimeGet.Location = new System.Drawing.Point(574, 224);
		this.buttonTimeGet.Name = "buttonTimeGet";
		this.buttonTimeGet.Size = new System.Drawing.Size(75, 23);
		this.buttonTimeGet.TabIndex = 2;
		this.buttonTimeGet.Text = "Get";
		this.buttonTimeGet.UseVisualStyleBackColor = true;
		this.buttonTimeGet.Click += new System.EventHandler(this.buttonTimeGet_Click);
		// 
		// buttonTimeSet
		// 
		this.buttonTimeSet.Location = new System.Drawing.Point(655, 224);
		this.buttonTimeSet.Name = "buttonTimeSet";
		this.buttonTimeSet.Size = new System.Drawing.Size(75, 23);
	}
}
}
