using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace welranix.s_center
{
  public partial class FormMain : Form, ICommandable
  {
    #region UiOptions

    /// <summary>
    /// Production combo boxes share one change handler; packet size also fires it on typed text.
    /// </summary>
    private void InitializeComponentPart3()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
      comboBoxProductionChannelAllocation.TabIndex = 10;
      comboBoxProductionChannelAllocation.Text = "Static";
      toolTipToolbox.SetToolTip(comboBoxProductionChannelAllocation, "Channel allocation");
      comboBoxProductionChannelAllocation.SelectedIndexChanged += new System.EventHandler(comboBoxProductionWiFiChannel_SelectedIndexChanged);
      comboBoxProductionPrimaryChannel.FormattingEnabled = true;
      comboBoxProductionPrimaryChannel.Items.AddRange(new object[] {
				"Lower",
				"Upper"});
      System.Drawing.Point point = new System.Drawing.Point(200, 126);
      comboBoxProductionPrimaryChannel.Location = point;
      comboBoxProductionPrimaryChannel.Name = "comboBoxProductionPrimaryChannel";
      System.Drawing.Size size = new System.Drawing.Size(64, 21);
      comboBoxProductionPrimaryChannel.Size = size;
      comboBoxProductionPrimaryChannel.TabIndex = 11;
      comboBoxProductionPrimaryChannel.Text = "Lower";
      toolTipToolbox.SetToolTip(comboBoxProductionPrimaryChannel, "Primary channe");
      comboBoxProductionPrimaryChannel.SelectedIndexChanged += new System.EventHandler(comboBoxProductionWiFiChannel_SelectedIndexChanged);
      comboBoxProductionAntennaChain.FormattingEnabled = true;
      comboBoxProductionAntennaChain.Items.AddRange(new object[] {
				"Auto",
				"Chain 1",
				"Chain 2"});
      point = new System.Drawing.Point(200, 153);
      comboBoxProductionAntennaChain.Location = point;
      comboBoxProductionAntennaChain.Name = "comboBoxProductionAntennaChain";
      size = new System.Drawing.Size(64, 21);
      comboBoxProductionAntennaChain.Size = size;
      comboBoxProductionAntennaChain.TabIndex = 12;
      comboBoxProductionAntennaChain.Text = "Auto";
      toolTipToolbox.SetToolTip(comboBoxProductionAntennaChain, "Antenna chain (only TX)");
      comboBoxProductionAntennaChain.SelectedIndexChanged += new System.EventHandler(comboBoxProductionWiFiChannel_SelectedIndexChanged);
      comboBoxProductionWiFiPacketSize.FormattingEnabled = true;
      comboBoxProductionWiFiPacketSize.Items.AddRange(new object[] {
				"128",
				"256",
				"512",
				"1024",
				"1500"});
      point = new System.Drawing.Point(85, SerialReadTimeout);
      comboBoxProductionWiFiPacketSize.Location = point;
      comboBoxProductionWiFiPacketSize.Name = "comboBoxProductionWiFiPacketSize";
      size = new System.Drawing.Size(64, 21);
      comboBoxProductionWiFiPacketSize.Size = size;
      comboBoxProductionWiFiPacketSize.TabIndex = 13;
      comboBoxProductionWiFiPacketSize.Text = "1024";
      toolTipToolbox.SetToolTip(comboBoxProductionWiFiPacketSize, "Packet size in bytes");
      comboBoxProductionWiFiPacketSize.SelectedIndexChanged += new System.EventHandler(comboBoxProductionWiFiChannel_SelectedIndexChanged);
      comboBoxProductionWiFiPacketSize.TextChanged += new System.EventHandler(comboBoxProductionWiFiChannel_SelectedIndexChanged);
      checkBoxBasicWiFiAccessPointActivateStartup.AutoSize = true;
      point = new System.Drawing.Point(348, 66);
      checkBoxBasicWiFiAccessPointActivateStartup.Location = point;
      checkBoxBasicWiFiAccessPointActivateStartup.Name = "checkBoxBasicWiFiAccessPointActivateStartup";
      size = new System.Drawing.Size(64, 17);
      checkBoxBasicWiFiAccessPointActivateStartup.Size = size;
      checkBoxBasicWiFiAccessPointActivateStartup.TabIndex = 50;
      checkBoxBasicWiFiAccessPointActivateStartup.Text = "Startup";
      toolTipToolbox.SetToolTip(checkBoxBasicWiFiAccessPointActivateStartup, "Activate this Wi-Fi Configuration at Startup");
      checkBoxBasicWiFiAccessPointActivateStartup.UseVisualStyleBackColor = true;
      checkBoxBasicStoreWiFiAccessPoint.AutoSize = true;
      point = new System.Drawing.Point(348, 38);
      checkBoxBasicStoreWiFiAccessPoint.Location = point;
      checkBoxBasicStoreWiFiAccessPoint.Name = "checkBoxBasicStoreWiFiAccessPoint";
      size = new System.Drawing.Size(53, 17);
      checkBoxBasicStoreWiFiAccessPoint.Size = size;
      checkBoxBasicStoreWiFiAccessPoint.TabIndex = 49;
      checkBoxBasicStoreWiFiAccessPoint.Text = "Store";
      toolTipToolbox.SetToolTip(checkBoxBasicStoreWiFiAccessPoint, "Store the Wi-Fi Access Point Configuration");
      checkBoxBasicStoreWiFiAccessPoint.UseVisualStyleBackColor = true;
      point = new System.Drawing.Point(6, 35);
      buttonBasicWiFiActivateAP.Location = point;
      buttonBasicWiFiActivateAP.Name = "buttonBasicWiFiActivateAP";
      size = new System.Drawing.Size(114, 23);
      buttonBasicWiFiActivateAP.Size = size;
      buttonBasicWiFiActivateAP.TabIndex = 44;
      buttonBasicWiFiActivateAP.Text = "Activate Wi-Fi AP";
      toolTipToolbox.SetToolTip(buttonBasicWiFiActivateAP, "Activate Wi-Fi Access Point to be let other Wi-Fi Stations connect");
      buttonBasicWiFiActivateAP.UseVisualStyleBackColor = true;
      buttonBasicWiFiActivateAP.Click += new System.EventHandler(buttonBasicWiFiActivateAP_Click);
      buttonBasicWiFiActivateAP.MouseUp += new System.Windows.Forms.MouseEventHandler(buttonBasicWiFiActivateAP_MouseUp);
      point = new System.Drawing.Point(126, 36);
      textBoxBasicWiFiAccessPointSSID.Location = point;
      textBoxBasicWiFiAccessPointSSID.Name = "textBoxBasicWiFiAccessPointSSID";
      size = new System.Drawing.Size(216, 22);
      textBoxBasicWiFiAccessPointSSID.Size = size;
      textBoxBasicWiFiAccessPointSSID.TabIndex = 45;
      textBoxBasicWiFiAccessPointSSID.Text = "LORRORAWifi";
      toolTipToolbox.SetToolTip(textBoxBasicWiFiAccessPointSSID, "The SSID name of network");
      comboBoxBasicWiFiAPAuthentication.FormattingEnabled = true;
      comboBoxBasicWiFiAPAuthentication.Items.AddRange(new object[] {
				"Open",
				"WPA2",
				"WPA/WPA2",
				"WPA"});
      point = new System.Drawing.Point(126, 64);
      comboBoxBasicWiFiAPAuthentication.Location = point;
      comboBoxBasicWiFiAPAuthentication.Name = "comboBoxBasicWiFiAPAuthentication";
      size = new System.Drawing.Size(81, 21);
      comboBoxBasicWiFiAPAuthentication.Size = size;
      comboBoxBasicWiFiAPAuthentication.TabIndex = 47;
      comboBoxBasicWiFiAPAuthentication.Text = "Open";
      toolTipToolbox.SetToolTip(comboBoxBasicWiFiAPAuthentication, "Authentication Suites");
      comboBoxBasicWiFiAPAuthentication.SelectedIndexChanged += new System.EventHandler(comboBoxBasicWiFiAPAuthentication_SelectedIndexChanged);
      textBoxBasicWiFiApPassword.Enabled = false;
      point = new System.Drawing.Point(213, 64);
      textBoxBasicWiFiApPassword.Location = point;
      textBoxBasicWiFiApPassword.Name = "textBoxBasicWiFiApPassword";
      size = new System.Drawing.Size(129, 22);
      textBoxBasicWiFiApPassword.Size = size;
      textBoxBasicWiFiApPassword.TabIndex = 48;
      toolTipToolbox.SetToolTip(textBoxBasicWiFiApPassword, "PSK/Passphrase - The PSK (32 HEX values) or Passphrase (8-63 ascii characters) for WPA and WPA2");
      point = new System.Drawing.Point(453, 36);
      buttonBasicWiFiApDeactivate.Location = point;
      buttonBasicWiFiApDeactivate.Name = "buttonBasicWiFiApDeactivate";
      size = new System.Drawing.Size(75, 23);
      buttonBasicWiFiApDeactivate.Size = size;
      buttonBasicWiFiApDeactivate.TabIndex = 46;
      buttonBasicWiFiApDeactivate.Text = "Deactivate";
      toolTipToolbox.SetToolTip(buttonBasicWiFiApDeactivate, "Deactivate Wi-Fi Access Point");
      buttonBasicWiFiApDeactivate.UseVisualStyleBackColor = true;
      buttonBasicWiFiApDeactivate.Click += new System.EventHandler(buttonBasicWiFiApDeactivate_Click);
      point = new System.Drawing.Point(660, 224);
      buttonBasicEthernetSet.Location = point;
      buttonBasicEthernetSet.Name = "buttonBasicEthernetSet";
      size = new System.Drawing.Size(75, 23);
      buttonBasicEthernetSet.Size = size;
      buttonBasicEthernetSet.TabIndex = 44;
      buttonBasicEthernetSet.Text = "Set";
      toolTipToolbox.SetToolTip(buttonBasicEthernetSet, "Activate the Ethernet interface");
      buttonBasicEthernetSet.UseVisualStyleBackColor = true;
      buttonBasicEthernetSet.Click += new System.EventHandler(buttonEthernetSet_Click);
      comboBoxBasicWiFiAccessPointChannel.FormattingEnabled = true;
      comboBoxBasicWiFiAccessPointChannel.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"36",
				"40",
				"44",
				"48"});
      point = new System.Drawing.Point(126, 8);
      comboBoxBasicWiFiAccessPointChannel.Location = point;
      comboBoxBasicWiFiAccessPointChannel.Name = "comboBoxBasicWiFiAccessPointChannel";
      size = new System.Drawing.Size(46, 21);
      comboBoxBasicWiFiAccessPointChannel.Size = size;
      comboBoxBasicWiFiAccessPointChannel.TabIndex = 54;
      comboBoxBasicWiFiAccessPointChannel.Text = "6";
      toolTipToolbox.SetToolTip(comboBoxBasicWiFiAccessPointChannel, "Access Point Channel");
      buttonEDM.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      buttonEDM.BackColor = Color.Transparent;
      point = new System.Drawing.Point(248, 587);
      buttonEDM.Location = point;
      buttonEDM.Name = "buttonEDM";
      size = new System.Drawing.Size(75, 23);
      buttonEDM.Size = size;
      buttonEDM.TabIndex = 3;
      buttonEDM.Text = "ED Mode";
      toolTipToolbox.SetToolTip(buttonEDM, "Enter Extended Data Mode (ATO2)" + "\r\n" + "\r\n" + "If module is already in EDM set s-center accordingly and resend connection events");
      buttonEDM.UseVisualStyleBackColor = false;
      buttonEDM.Click += new System.EventHandler(buttonEDM_Click);
      buttonPPPMode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      buttonPPPMode.BackColor = Color.Transparent;
      point = new System.Drawing.Point(329, 587);
      buttonPPPMode.Location = point;
      buttonPPPMode.Name = "buttonPPPMode";
      size = new System.Drawing.Size(72, 23);
      buttonPPPMode.Size = size;
      buttonPPPMode.TabIndex = 4;
      buttonPPPMode.Text = "PPP Mode";
      toolTipToolbox.SetToolTip(buttonPPPMode, "Enter Point-to-Point Protocol Mode (ATO3)");
      buttonPPPMode.UseVisualStyleBackColor = false;
      buttonPPPMode.Click += new System.EventHandler(buttonPPPMode_Click);
      label1.AutoSize = true;
      point = new System.Drawing.Point(37, 112);
      label1.Location = point;
      label1.Name = "label1";
      size = new System.Drawing.Size(32, 13);
      label1.Size = size;
      label1.TabIndex = 34;
      label1.Text = "RSSI:";
      label1.TextAlign = ContentAlignment.MiddleRight;
      toolTipToolbox.SetToolTip(label1, "Received Signal Strength Indicator");
      labelBasicWiFiRssi.AutoSize = true;
      point = new System.Drawing.Point(65, 112);
      labelBasicWiFiRssi.Location = point;
      labelBasicWiFiRssi.Name = "labelBasicWiFiRssi";
      size = new System.Drawing.Size(11, 13);
      labelBasicWiFiRssi.Size = size;
      labelBasicWiFiRssi.TabIndex = 35;
      labelBasicWiFiRssi.Text = "-";
      labelBasicWiFiRssi.TextAlign = ContentAlignment.MiddleLeft;
      toolTipToolbox.SetToolTip(labelBasicWiFiRssi, "Click to start read RSSI value every second" + "\r\n" + "Right click for Tone, High tone = good signal" + "\r\n" + "Low tone = bad signal");
      labelBasicWiFiRssi.MouseClick += new System.Windows.Forms.MouseEventHandler(labelBasicWiFiRssi_MouseClick);
      label88.AutoSize = true;
      point = new System.Drawing.Point(35, 67);
      label88.Location = point;
      label88.Name = "label88";
      size = new System.Drawing.Size(33, 13);
      label88.Size = size;
      label88.TabIndex = 32;
      label88.Text = "SSID:";
      label88.TextAlign = ContentAlignment.MiddleRight;
      toolTipToolbox.SetToolTip(label88, "Service Set Identifier, the network name");
      checkBoxWiFiDhcp.AutoSize = true;
      checkBoxWiFiDhcp.Checked = true;
      checkBoxWiFiDhcp.CheckState = CheckState.Checked;
      point = new System.Drawing.Point(439, 66);
      checkBoxWiFiDhcp.Location = point;
      checkBoxWiFiDhcp.Name = "checkBoxWiFiDhcp";
      size = new System.Drawing.Size(88, 17);
      checkBoxWiFiDhcp.Size = size;
      checkBoxWiFiDhcp.TabIndex = 46;
      checkBoxWiFiDhcp.Text = "DHCP Client";
      toolTipToolbox.SetToolTip(checkBoxWiFiDhcp, "If the DHCP Client is disabled an Static IP address must be used, like 192.168.0.99" + "\r\n" + "Change this on the Wi-Fi Stattion Network tab");
      checkBoxWiFiDhcp.UseVisualStyleBackColor = true;
      point = new System.Drawing.Point(180, 36);
      textBoxBasicServiceSearchUUID.Location = point;
      textBoxBasicServiceSearchUUID.Name = "textBoxBasicServiceSearchUUID";
      size = new System.Drawing.Size(160, 22);
      textBoxBasicServiceSearchUUID.Size = size;
      textBoxBasicServiceSearchUUID.TabIndex = 31;
      toolTipToolbox.SetToolTip(textBoxBasicServiceSearchUUID, "UUID like \"2456e1b926e28f83e744f34f01e9d701\" for welranix Serial Service");
      textBoxBasicServiceSearchUUID.Visible = false;
      checkBoxBasicDataStartupMode.AutoSize = true;
      point = new System.Drawing.Point(346, 257);
      checkBoxBasicDataStartupMode.Location = point;
      checkBoxBasicDataStartupMode.Name = "checkBoxBasicDataStartupMode";
      size = new System.Drawing.Size(91, 17);
      checkBoxBasicDataStartupMode.Size = size;
      checkBoxBasicDataStartupMode.TabIndex = 45;
      checkBoxBasicDataStartupMode.Text = "Startup Data";
      toolTipToolbox.SetToolTip(checkBoxBasicDataStartupMode, "Set Data Mode as Startup Mode. Send AT+UMSM=1");
      checkBoxBasicDataStartupMode.UseVisualStyleBackColor = true;
      checkBoxBasicDataStartupMode.CheckedChanged += new System.EventHandler(checkBoxBasicDataStartupMode_CheckedChanged);
      point = new System.Drawing.Point(86, 62);
      textBoxPppPrimaryDNS.Location = point;
      textBoxPppPrimaryDNS.Name = "textBoxPppPrimaryDNS";
      size = new System.Drawing.Size(93, 22);
      textBoxPppPrimaryDNS.Size = size;
      textBoxPppPrimaryDNS.TabIndex = 51;
      textBoxPppPrimaryDNS.Text = "192.168.0.10";
      toolTipToolbox.SetToolTip(textBoxPppPrimaryDNS, "Primary DNS");
      point = new System.Drawing.Point(185, 62);
      textBoxPppSecondaryDNS.Location = point;
      textBoxPppSecondaryDNS.Name = "textBoxPppSecondaryDNS";
      size = new System.Drawing.Size(93, 22);
      textBoxPppSecondaryDNS.Size = size;
      textBoxPppSecondaryDNS.TabIndex = 52;
      textBoxPppSecondaryDNS.Text = "0.0.0.0";
      toolTipToolbox.SetToolTip(textBoxPppSecondaryDNS, "Secondary DNS");
      checkBoxBasicEthernetActiveStartup.AutoSize = true;
      point = new System.Drawing.Point(13, 162);
      checkBoxBasicEthernetActiveStartup.Location = point;
      checkBoxBasicEthernetActiveStartup.Name = "checkBoxBasicEthernetActiveStartup";
      size = new System.Drawing.Size(113, 17);
      checkBoxBasicEthernetActiveStartup.Size = size;
      checkBoxBasicEthernetActiveStartup.TabIndex = 58;
      checkBoxBasicEthernetActiveStartup.Text = "Active on startup";
      toolTipToolbox.SetToolTip(checkBoxBasicEthernetActiveStartup, "Activate this Ethernet Configuration at Startup");
      checkBoxBasicEthernetActiveStartup.UseVisualStyleBackColor = true;
      checkBoxWiFiAccessPointDhcpServer.AutoSize = true;
      checkBoxWiFiAccessPointDhcpServer.Checked = true;
      checkBoxWiFiAccessPointDhcpServer.CheckState = CheckState.Checked;
      point = new System.Drawing.Point(439, 10);
      checkBoxWiFiAccessPointDhcpServer.Location = point;
      checkBoxWiFiAccessPointDhcpServer.Name = "checkBoxWiFiAccessPointDhcpServer";
      size = new System.Drawing.Size(89, 17);
      checkBoxWiFiAccessPointDhcpServer.Size = size;
      checkBoxWiFiAccessPointDhcpServer.TabIndex = 60;
      checkBoxWiFiAccessPointDhcpServer.Text = "DHCP Server";
      toolTipToolbox.SetToolTip(checkBoxWiFiAccessPointDhcpServer, "Enable DHCP Server for connected deviced, Address will be like 192.168.2.100...");
      checkBoxWiFiAccessPointDhcpServer.UseVisualStyleBackColor = true;
      checkBoxWiFiAccessPointStatic.AutoSize = true;
      checkBoxWiFiAccessPointStatic.Checked = true;
      checkBoxWiFiAccessPointStatic.CheckState = CheckState.Checked;
      point = new System.Drawing.Point(348, 10);
      checkBoxWiFiAccessPointStatic.Location = point;
      checkBoxWiFiAccessPointStatic.Name = "checkBoxWiFiAccessPointStatic";
      size = new System.Drawing.Size(66, 17);
      checkBoxWiFiAccessPointStatic.Size = size;
      checkBoxWiFiAccessPointStatic.TabIndex = 61;
      checkBoxWiFiAccessPointStatic.Text = "Static IP";
      toolTipToolbox.SetToolTip(checkBoxWiFiAccessPointStatic, "Use Static IP address for the Access Point");
      checkBoxWiFiAccessPointStatic.UseVisualStyleBackColor = true;
      buttonDataMode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      buttonDataMode.BackColor = Color.Transparent;
      point = new System.Drawing.Point(167, 587);
      buttonDataMode.Location = point;
      buttonDataMode.Name = "buttonDataMode";
      size = new System.Drawing.Size(75, 23);
      buttonDataMode.Size = size;
      buttonDataMode.TabIndex = 2;
      buttonDataMode.Text = "Data Mode";
      toolTipToolbox.SetToolTip(buttonDataMode, "Enter Data Mode (ATO1)");
      buttonDataMode.UseVisualStyleBackColor = false;
      buttonDataMode.Click += new System.EventHandler(buttonDataMode_Click);
      point = new System.Drawing.Point(6, 64);
      buttonSimpleReadBonded.Location = point;
      buttonSimpleReadBonded.Name = "buttonSimpleReadBonded";
      size = new System.Drawing.Size(114, 23);
      buttonSimpleReadBonded.Size = size;
      buttonSimpleReadBonded.TabIndex = 32;
      buttonSimpleReadBonded.Text = "Read Bonded";
      toolTipToolbox.SetToolTip(buttonSimpleReadBonded, "Read Bonded Devices");
      buttonSimpleReadBonded.UseVisualStyleBackColor = true;
      buttonSimpleReadBonded.Click += new System.EventHandler(buttonSimpleReadBonded_Click);
      point = new System.Drawing.Point(126, 64);
      buttonSimpleBond.Location = point;
      buttonSimpleBond.Name = "buttonSimpleBond";
      size = new System.Drawing.Size(46, 23);
      buttonSimpleBond.Size = size;
      buttonSimpleBond.TabIndex = 33;
      buttonSimpleBond.Text = "Bond";
      toolTipToolbox.SetToolTip(buttonSimpleBond, "Bond Devices");
      buttonSimpleBond.UseVisualStyleBackColor = true;
      buttonSimpleBond.Click += new System.EventHandler(buttonSimpleBond_Click);
      checkedListBoxClassOfDeviceServiceClass.CheckOnClick = true;
      checkedListBoxClassOfDeviceServiceClass.FormattingEnabled = true;
      checkedListBoxClassOfDeviceServiceClass.Items.AddRange(new object[] {
				" Limited Discoverable Mode",
				" Positioning (Location identification)",
				" Networking (LAN, Ad hoc)",
				" Rendering (Printing, Speaker)",
				" Capturing (Scanner, Microphone)",
				" Object Transfer (v-InBox, v-Folder)",
				" Audio (Speaker, Microphone, Headset service)",
				" Telephony (Cordless telephony, Modem, Headset service)",
				" Information (WEB-server, WAP-server)"});
      point = new System.Drawing.Point(6, 16);
      checkedListBoxClassOfDeviceServiceClass.Location = point;
      checkedListBoxClassOfDeviceServiceClass.Name = "checkedListBoxClassOfDeviceServiceClass";
      size = new System.Drawing.Size(242, 72);
      checkedListBoxClassOfDeviceServiceClass.Size = size;
      checkedListBoxClassOfDeviceServiceClass.TabIndex = 11;
      toolTipToolbox.SetToolTip(checkedListBoxClassOfDeviceServiceClass, "Service Class");
      checkedListBoxClassOfDeviceServiceClass.SelectedValueChanged += new System.EventHandler(checkedListBoxClassOfDeviceServiceClass_SelectedValueChanged);
      listBoxClassOfDeviceMajor.FormattingEnabled = true;
      listBoxClassOfDeviceMajor.Items.AddRange(new object[] {
				"Miscellaneous",
				"Computer",
				"Phone",
				"LAN / Network Access Point",
				"Audio / Video",
				"Peripheral",
				"Imaging",
				"Wearable",
				"Toy",
				"Health",
				"Uncategorized"});
      point = new System.Drawing.Point(255, 17);
      listBoxClassOfDeviceMajor.Location = point;
      listBoxClassOfDeviceMajor.Name = "listBoxClassOfDeviceMajor";
      size = new System.Drawing.Size(139, 69);
      listBoxClassOfDeviceMajor.Size = size;
      listBoxClassOfDeviceMajor.TabIndex = 12;
      toolTipToolbox.SetToolTip(listBoxClassOfDeviceMajor, "Major Device Class");
      listBoxClassOfDeviceMajor.SelectedIndexChanged += new System.EventHandler(listBoxClassOfDeviceMajor_SelectedIndexChanged);
      listBoxClassOfDeviceMinor.FormattingEnabled = true;
      listBoxClassOfDeviceMinor.Items.AddRange(new object[] {
				"Miscellaneous",
				"Computer",
				"Phone",
				"LAN / Network Access Point",
				"Audio / Video",
				"Peripheral",
				"Imaging",
				"Wearable",
				"Toy",
				"Health",
				"Uncategorized"});
      point = new System.Drawing.Point(400, 18);
      listBoxClassOfDeviceMinor.Location = point;
      listBoxClassOfDeviceMinor.Name = "listBoxClassOfDeviceMinor";
      size = new System.Drawing.Size(128, 43);
      listBoxClassOfDeviceMinor.Size = size;
      listBoxClassOfDeviceMinor.TabIndex = 13;
      toolTipToolbox.SetToolTip(listBoxClassOfDeviceMinor, "Minor Device Class");
      listBoxClassOfDeviceMinor.SelectedIndexChanged += new System.EventHandler(checkedListBoxClassOfDeviceServiceClass_SelectedValueChanged);
      textBoxBluetoothSimplePairingPasskey.Enabled = false;
      point = new System.Drawing.Point(68, 93);
      textBoxBluetoothSimplePairingPasskey.Location = point;
      textBoxBluetoothSimplePairingPasskey.Name = "textBoxBluetoothSimplePairingPasskey";
      size = new System.Drawing.Size(118, 22);
      textBoxBluetoothSimplePairingPasskey.Size = size;
      textBoxBluetoothSimplePairingPasskey.TabIndex = 13;
      toolTipToolbox.SetToolTip(textBoxBluetoothSimplePairingPasskey, "Simple Pairing Passkey");
      point = new System.Drawing.Point(429, 12);
      buttonBtLeAdvANCS.Location = point;
      buttonBtLeAdvANCS.Name = "buttonBtLeAdvANCS";
      size = new System.Drawing.Size(104, 23);
      buttonBtLeAdvANCS.Size = size;
      buttonBtLeAdvANCS.TabIndex = 5;
      buttonBtLeAdvANCS.Text = "Apple ANCS";
      toolTipToolbox.SetToolTip(buttonBtLeAdvANCS, "Apple Notification Center Service");
      buttonBtLeAdvANCS.UseVisualStyleBackColor = true;
      buttonBtLeAdvANCS.Click += new System.EventHandler(buttonBtLeAdvANCS_Click);
      checkBoxBasicTCPFlush.AutoSize = true;
      point = new System.Drawing.Point(443, 10);
      checkBoxBasicTCPFlush.Location = point;
      checkBoxBasicTCPFlush.Name = "checkBoxBasicTCPFlush";
      size = new System.Drawing.Size(67, 17);
      checkBoxBasicTCPFlush.Size = size;
      checkBoxBasicTCPFlush.TabIndex = 47;
      checkBoxBasicTCPFlush.Text = "Tx Flush";
      toolTipToolbox.SetToolTip(checkBoxBasicTCPFlush, "Unchecked: No TCP Flush, Checked: TCP Flush data will be sent as quick as possible");
      checkBoxBasicTCPFlush.UseVisualStyleBackColor = true;
      checkBoxBasicTCPFlush.CheckedChanged += new System.EventHandler(checkBoxBasicTCPFlush_CheckedChanged);
      buttonDefaultConfiguration.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonDefaultConfiguration.BackColor = Color.Transparent;
      point = new System.Drawing.Point(766, 397);
      buttonDefaultConfiguration.Location = point;
      buttonDefaultConfiguration.Name = "buttonDefaultConfiguration";
      size = new System.Drawing.Size(81, 23);
      buttonDefaultConfiguration.Size = size;
      buttonDefaultConfiguration.TabIndex = 36;
      buttonDefaultConfiguration.Text = "Default";
      toolTipToolbox.SetToolTip(buttonDefaultConfiguration, "Set to default configuration  (ATZ)");
      buttonDefaultConfiguration.UseVisualStyleBackColor = false;
      buttonDefaultConfiguration.Click += new System.EventHandler(buttonDefaultConfiguration_Click);
      point = new System.Drawing.Point(6, 64);
      buttonBasicGattRole.Location = point;
      buttonBasicGattRole.Name = "buttonBasicGattRole";
      size = new System.Drawing.Size(114, 23);
      buttonBasicGattRole.Size = size;
      buttonBasicGattRole.TabIndex = 21;
      buttonBasicGattRole.Text = "Get Low Energy";
      toolTipToolbox.SetToolTip(buttonBasicGattRole, "Activate LE Central to be able to connect peer");
      buttonBasicGattRole.UseVisualStyleBackColor = true;
      buttonBasicGattRole.Click += new System.EventHandler(buttonBasicGattRole_Click);
      point = new System.Drawing.Point(507, 125);
      textBoxiBeaconTx.Location = point;
      textBoxiBeaconTx.Name = "textBoxiBeaconTx";
      size = new System.Drawing.Size(26, 22);
      textBoxiBeaconTx.Size = size;
      textBoxiBeaconTx.TabIndex = 14;
      textBoxiBeaconTx.Text = "C5";
      toolTipToolbox.SetToolTip(textBoxiBeaconTx, "iBeacon Tx power");
      point = new System.Drawing.Point(470, 125);
      textBoxiBeaconMinor.Location = point;
      textBoxiBeaconMinor.Name = "textBoxiBeaconMinor";
      size = new System.Drawing.Size(32, 22);
      textBoxiBeaconMinor.Size = size;
      textBoxiBeaconMinor.TabIndex = 13;
      textBoxiBeaconMinor.Text = "0001";
      toolTipToolbox.SetToolTip(textBoxiBeaconMinor, "iBeacon Minor");
      point = new System.Drawing.Point(432, 125);
      textBoxiBeaconMajor.Location = point;
      textBoxiBeaconMajor.Name = "textBoxiBeaconMajor";
      size = new System.Drawing.Size(32, 22);
      textBoxiBeaconMajor.Size = size;
      textBoxiBeaconMajor.TabIndex = 12;
      textBoxiBeaconMajor.Text = "0001";
      toolTipToolbox.SetToolTip(textBoxiBeaconMajor, "iBeacon Major");
      point = new System.Drawing.Point(431, 70);
      textBoxiBeaconHeader.Location = point;
      textBoxiBeaconHeader.Name = "textBoxiBeaconHeader";
      size = new System.Drawing.Size(102, 22);
      textBoxiBeaconHeader.Size = size;
      textBoxiBeaconHeader.TabIndex = 15;
      textBoxiBeaconHeader.Text = "1AFF4C000215";
      toolTipToolbox.SetToolTip(textBoxiBeaconHeader, "iBeacon Header");
      point = new System.Drawing.Point(431, 97);
      textBoxiBeaconUUID.Location = point;
      textBoxiBeaconUUID.Name = "textBoxiBeaconUUID";
      size = new System.Drawing.Size(225, 22);
      textBoxiBeaconUUID.Size = size;
      textBoxiBeaconUUID.TabIndex = 10;
      textBoxiBeaconUUID.Text = "EBEFD08370A247C89837E7B5634DF524";
      toolTipToolbox.SetToolTip(textBoxiBeaconUUID, "iBeacon UUID");
      point = new System.Drawing.Point(601, 160);
      buttonEddystoneExample.Location = point;
      buttonEddystoneExample.Name = "buttonEddystoneExample";
      size = new System.Drawing.Size(125, 23);
      buttonEddystoneExample.Size = size;
      buttonEddystoneExample.TabIndex = 21;
      buttonEddystoneExample.Text = "Eddystone Example";
      toolTipToolbox.SetToolTip(buttonEddystoneExample, "https://goo.gl/Aq18zF");
      buttonEddystoneExample.UseVisualStyleBackColor = true;
      buttonEddystoneExample.Click += new System.EventHandler(buttonEddystoneExample_Click);
      point = new System.Drawing.Point(696, 189);
      textBoxEddystoneTxPower.Location = point;
      textBoxEddystoneTxPower.Name = "textBoxEddystoneTxPower";
      size = new System.Drawing.Size(30, 22);
      textBoxEddystoneTxPower.Size = size;
      textBoxEddystoneTxPower.TabIndex = 22;
      textBoxEddystoneTxPower.Text = "F8";
      toolTipToolbox.SetToolTip(textBoxEddystoneTxPower, "Tx power");
      checkBoxBasicBridgeStartup.AutoSize = true;
      point = new System.Drawing.Point(190, 9);
      checkBoxBasicBridgeStartup.Location = point;
      checkBoxBasicBridgeStartup.Name = "checkBoxBasicBridgeStartup";
      size = new System.Drawing.Size(113, 17);
      checkBoxBasicBridgeStartup.Size = size;
      checkBoxBasicBridgeStartup.TabIndex = 67;
      checkBoxBasicBridgeStartup.Text = "Active on startup";
      toolTipToolbox.SetToolTip(checkBoxBasicBridgeStartup, "Activate this Ethernet Configuration at Startup");
      checkBoxBasicBridgeStartup.UseVisualStyleBackColor = true;
      checkBoxBasicBridgeDhcpServer.AutoSize = true;
      point = new System.Drawing.Point(371, 185);
      checkBoxBasicBridgeDhcpServer.Location = point;
      checkBoxBasicBridgeDhcpServer.Name = "checkBoxBasicBridgeDhcpServer";
      size = new System.Drawing.Size(89, 17);
      checkBoxBasicBridgeDhcpServer.Size = size;
      checkBoxBasicBridgeDhcpServer.TabIndex = 80;
      checkBoxBasicBridgeDhcpServer.Text = "DHCP Server";
      toolTipToolbox.SetToolTip(checkBoxBasicBridgeDhcpServer, "Enable DHCP Server for connected deviced, Address will be like 192.168.2.100...");
      checkBoxBasicBridgeDhcpServer.UseVisualStyleBackColor = true;
      comboBoxBasicSpsConnectionRole.Enabled = false;
      comboBoxBasicSpsConnectionRole.FormattingEnabled = true;
      comboBoxBasicSpsConnectionRole.Items.AddRange(new object[] {
				"Ignore",
				"Central",
				"Peripheral"});
      point = new System.Drawing.Point(443, 33);
      comboBoxBasicSpsConnectionRole.Location = point;
      comboBoxBasicSpsConnectionRole.Name = "comboBoxBasicSpsConnectionRole";
      size = new System.Drawing.Size(70, 21);
      comboBoxBasicSpsConnectionRole.Size = size;
      comboBoxBasicSpsConnectionRole.TabIndex = 22;
      comboBoxBasicSpsConnectionRole.Text = "Ignore";
      toolTipToolbox.SetToolTip(comboBoxBasicSpsConnectionRole, "Remote role for the SPS connection");
      point = new System.Drawing.Point(219, 20);
      buttonBondLe.Location = point;
      buttonBondLe.Name = "buttonBondLe";
      size = new System.Drawing.Size(70, 24);
      buttonBondLe.Size = size;
      buttonBondLe.TabIndex = 2;
      buttonBondLe.Text = "Bond LE";
      toolTipToolbox.SetToolTip(buttonBondLe, "Bond using low energy");
      buttonBondLe.UseVisualStyleBackColor = true;
      buttonBondLe.Click += new System.EventHandler(buttonBondLe_Click);
      point = new System.Drawing.Point(148, 20);
      buttonBond.Location = point;
      buttonBond.Name = "buttonBond";
      size = new System.Drawing.Size(65, 24);
      buttonBond.Size = size;
      buttonBond.TabIndex = 1;
      buttonBond.Text = "Bond";
      toolTipToolbox.SetToolTip(buttonBond, "Bond using Bluetooth Classic");
      buttonBond.UseVisualStyleBackColor = true;
      buttonBond.Click += new System.EventHandler(buttonBond_Click);
      checkBoxWiFiAPDhcpServer.AutoSize = true;
      checkBoxWiFiAPDhcpServer.Checked = true;
      checkBoxWiFiAPDhcpServer.CheckState = CheckState.Checked;
      point = new System.Drawing.Point(227, 135);
      checkBoxWiFiAPDhcpServer.Location = point;
      checkBoxWiFiAPDhcpServer.Name = "checkBoxWiFiAPDhcpServer";
      size = new System.Drawing.Size(89, 17);
      checkBoxWiFiAPDhcpServer.Size = size;
      checkBoxWiFiAPDhcpServer.TabIndex = 70;
      checkBoxWiFiAPDhcpServer.Text = "DHCP Server";
      toolTipToolbox.SetToolTip(checkBoxWiFiAPDhcpServer, "Enable DHCP Server for connected Stations, Address will be like 192.168.2.100...");
      checkBoxWiFiAPDhcpServer.UseVisualStyleBackColor = true;
      comboBoxWiFiAPChannel.FormattingEnabled = true;
      comboBoxWiFiAPChannel.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"36",
				"40",
				"44",
				"48",
				"52",
				"56",
				"60",
				"64",
				"100",
				"104",
				"108",
				"112",
				"116",
				"132",
				"136",
				"140"});
      point = new System.Drawing.Point(62, 72);
      comboBoxWiFiAPChannel.Location = point;
      comboBoxWiFiAPChannel.Name = "comboBoxWiFiAPChannel";
      size = new System.Drawing.Size(47, 21);
      comboBoxWiFiAPChannel.Size = size;
      comboBoxWiFiAPChannel.TabIndex = 66;
      comboBoxWiFiAPChannel.Text = "1";
      toolTipToolbox.SetToolTip(comboBoxWiFiAPChannel, "Access Point Channel");
      textBoxWiFiAPSSID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      point = new System.Drawing.Point(6, 21);
      textBoxWiFiAPSSID.Location = point;
      textBoxWiFiAPSSID.Name = "textBoxWiFiAPSSID";
      textBoxWiFiAPSSID.PlaceholderColor = SystemColors.GrayText;
      textBoxWiFiAPSSID.PlaceholderText = "SSID";
      size = new System.Drawing.Size(200, 22);
      textBoxWiFiAPSSID.Size = size;
      textBoxWiFiAPSSID.TabIndex = 62;
      toolTipToolbox.SetToolTip(textBoxWiFiAPSSID, "The SSID name of network");
      textBoxWiFiAPPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      point = new System.Drawing.Point(6, 75);
      textBoxWiFiAPPassword.Location = point;
      textBoxWiFiAPPassword.Name = "textBoxWiFiAPPassword";
      textBoxWiFiAPPassword.PlaceholderColor = SystemColors.GrayText;
      textBoxWiFiAPPassword.PlaceholderText = "PSK / Pass Phrase";
      size = new System.Drawing.Size(170, 22);
      textBoxWiFiAPPassword.Size = size;
      textBoxWiFiAPPassword.TabIndex = 64;
      toolTipToolbox.SetToolTip(textBoxWiFiAPPassword, "PSK/Passphrase - The PSK (32 HEX values) or Passphrase (8-63 ascii characters) for WPA and WPA2");
      point = new System.Drawing.Point(6, 35);
      buttonBasicPing.Location = point;
      buttonBasicPing.Name = "buttonBasicPing";
      size = new System.Drawing.Size(114, 23);
      buttonBasicPing.Size = size;
      buttonBasicPing.TabIndex = 53;
      buttonBasicPing.Text = "Ping Address";
      toolTipToolbox.SetToolTip(buttonBasicPing, "Wi-Fi Network must be Activated before Pinging the Wi-Fi Peer");
      buttonBasicPing.UseVisualStyleBackColor = true;
      buttonBasicPing.Click += new System.EventHandler(buttonBasicPing_Click);
      point = new System.Drawing.Point(145, 37);
      textBoxBasicPingRetries.Location = point;
      textBoxBasicPingRetries.Name = "textBoxBasicPingRetries";
      size = new System.Drawing.Size(47, 22);
      textBoxBasicPingRetries.Size = size;
      textBoxBasicPingRetries.TabIndex = 55;
      textBoxBasicPingRetries.Text = "4";
      toolTipToolbox.SetToolTip(textBoxBasicPingRetries, "Number of times to ping" + "\r\n" + "Range: 1-2147483647");
      textBoxBasicPingRetries.Visible = false;
      buttonDisableFlowStore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      point = new System.Drawing.Point(766, 426);
      buttonDisableFlowStore.Location = point;
      buttonDisableFlowStore.Name = "buttonDisableFlowStore";
      size = new System.Drawing.Size(167, 23);
      buttonDisableFlowStore.Size = size;
      buttonDisableFlowStore.TabIndex = 15;
      buttonDisableFlowStore.Text = "EVK-ODIN-W2 via ST-LINK";
      toolTipToolbox.SetToolTip(buttonDisableFlowStore, "This will disable flowcontrol, store and reboot the EVK-ODIN-W2" + "\r\n" + "NOTE: Flowcontrol in s-center will also be disabled" + "\r\n" + "Right click to install drivers.");
      buttonDisableFlowStore.UseVisualStyleBackColor = true;
      buttonDisableFlowStore.Click += new System.EventHandler(buttonDisableFlowStore_Click);
      buttonDisableFlowStore.MouseUp += new System.Windows.Forms.MouseEventHandler(buttonDisableFlowStore_MouseClick);
      point = new System.Drawing.Point(97, 125);
      textBoxEthernetPhyAddress.Location = point;
      textBoxEthernetPhyAddress.Name = "textBoxEthernetPhyAddress";
      size = new System.Drawing.Size(155, 22);
      textBoxEthernetPhyAddress.Size = size;
      textBoxEthernetPhyAddress.TabIndex = 62;
      toolTipToolbox.SetToolTip(textBoxEthernetPhyAddress, "PHY Address");
      checkBoxKeepalive.AutoSize = true;
      point = new System.Drawing.Point(443, 39);
      checkBoxKeepalive.Location = point;
      checkBoxKeepalive.Name = "checkBoxKeepalive";
      size = new System.Drawing.Size(74, 17);
      checkBoxKeepalive.Size = size;
      checkBoxKeepalive.TabIndex = 56;
      checkBoxKeepalive.Text = "Keepalive";
      toolTipToolbox.SetToolTip(checkBoxKeepalive, "Unchecked: No TCP Keepalive, Checked: TCP Keepalive," + "\r\n" + "monitors the TCP link with a timer by sending TCP " + "\r\n" + "Keepalive packets to remote device");
      checkBoxKeepalive.UseVisualStyleBackColor = true;
      checkBoxKeepalive.CheckedChanged += new System.EventHandler(checkBoxKeepalive_CheckedChanged);
      point = new System.Drawing.Point(348, 37);
      textBoxKeepalive.Location = point;
      textBoxKeepalive.Name = "textBoxKeepalive";
      size = new System.Drawing.Size(80, 22);
      textBoxKeepalive.Size = size;
      textBoxKeepalive.TabIndex = 57;
      textBoxKeepalive.Text = "5000+1000+5";
      toolTipToolbox.SetToolTip(textBoxKeepalive, "Keepalive time+Keepalive interval+Keepalive retry");
      textBoxKeepalive.Visible = false;
      textBoxKeepalive.TextChanged += new System.EventHandler(textBoxKeepalive_TextChanged);
      point = new System.Drawing.Point(6, 177);
      buttonWlanFileSystemUpload.Location = point;
      buttonWlanFileSystemUpload.Name = "buttonWlanFileSystemUpload";
      size = new System.Drawing.Size(74, 23);
      buttonWlanFileSystemUpload.Size = size;
      buttonWlanFileSystemUpload.TabIndex = 2;
      buttonWlanFileSystemUpload.Text = "Upload";
      toolTipToolbox.SetToolTip(buttonWlanFileSystemUpload, "AT+USECMNG=0");
      buttonWlanFileSystemUpload.UseVisualStyleBackColor = true;
      buttonWlanFileSystemUpload.Click += new System.EventHandler(buttonFileSystemUpload_Click);
      point = new System.Drawing.Point(6, 150);
      buttonWlanFileSystemList.Location = point;
      buttonWlanFileSystemList.Name = "buttonWlanFileSystemList";
      size = new System.Drawing.Size(75, 23);
      buttonWlanFileSystemList.Size = size;
      buttonWlanFileSystemList.TabIndex = 3;
      buttonWlanFileSystemList.Text = "List";
      toolTipToolbox.SetToolTip(buttonWlanFileSystemList, "AT+USECMNG=3");
      buttonWlanFileSystemList.UseVisualStyleBackColor = true;
      buttonWlanFileSystemList.Click += new System.EventHandler(buttonFileSystemList_Click);
      point = new System.Drawing.Point(6, 206);
      buttonWlanFileSystemErase.Location = point;
      buttonWlanFileSystemErase.Name = "buttonWlanFileSystemErase";
      size = new System.Drawing.Size(75, 23);
      buttonWlanFileSystemErase.Size = size;
      buttonWlanFileSystemErase.TabIndex = 0;
      buttonWlanFileSystemErase.Text = "Erase";
      toolTipToolbox.SetToolTip(buttonWlanFileSystemErase, "AT+USECMNG=2");
      buttonWlanFileSystemErase.UseVisualStyleBackColor = true;
      buttonWlanFileSystemErase.Click += new System.EventHandler(buttonWlanFileSystemErase_Click);
      groupBoxWlanEap.Controls.Add(textBoxWiFiDomain);
      groupBoxWlanEap.Controls.Add(textBoxWiFiUserName);
      groupBoxWlanEap.Controls.Add(textBoxWiFiEAPPassword);
      groupBoxWlanEap.Enabled = false;
      point = new System.Drawing.Point(388, 3);
      groupBoxWlanEap.Location = point;
      groupBoxWlanEap.Name = "groupBoxWlanEap";
      size = new System.Drawing.Size(343, 105);
      groupBoxWlanEap.Size = size;
      groupBoxWlanEap.TabIndex = 32;
      groupBoxWlanEap.TabStop = false;
      groupBoxWlanEap.Text = "LEAP and PEAP";
      toolTipToolbox.SetToolTip(groupBoxWlanEap, "AT+UWSC=0,9 (This parameter is write only)");
      textBoxWiFiDomain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      point = new System.Drawing.Point(6, 77);
      textBoxWiFiDomain.Location = point;
      textBoxWiFiDomain.Name = "textBoxWiFiDomain";
      textBoxWiFiDomain.PlaceholderColor = Color.Empty;
      textBoxWiFiDomain.PlaceholderText = "EAP Domain";
      size = new System.Drawing.Size(331, 22);
      textBoxWiFiDomain.Size = size;
      textBoxWiFiDomain.TabIndex = 0;
      textBoxWiFiUserName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      point = new System.Drawing.Point(6, 21);
      textBoxWiFiUserName.Location = point;
      textBoxWiFiUserName.Name = "textBoxWiFiUserName";
      textBoxWiFiUserName.PlaceholderColor = Color.Empty;
      textBoxWiFiUserName.PlaceholderText = "EAP User Name";
      size = new System.Drawing.Size(331, 22);
      textBoxWiFiUserName.Size = size;
      textBoxWiFiUserName.TabIndex = 0;
      textBoxWiFiEAPPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      point = new System.Drawing.Point(6, 49);
      textBoxWiFiEAPPassword.Location = point;
      textBoxWiFiEAPPassword.Name = "textBoxWiFiEAPPassword";
      textBoxWiFiEAPPassword.PlaceholderColor = Color.Empty;
      textBoxWiFiEAPPassword.PlaceholderText = "EAP Password";
      size = new System.Drawing.Size(331, 22);
      textBoxWiFiEAPPassword.Size = size;
      textBoxWiFiEAPPassword.TabIndex = 0;
      comboBoxCertType.FormattingEnabled = true;
      comboBoxCertType.Items.AddRange(new object[] {
				"0 - Trusted root CA",
				"1 - Client Certificate",
				"2 - Client Private Key"});
      point = new System.Drawing.Point(87, 179);
      comboBoxCertType.Location = point;
      comboBoxCertType.Name = "comboBoxCertType";
      size = new System.Drawing.Size(143, 21);
      comboBoxCertType.Size = size;
      comboBoxCertType.TabIndex = 8;
      comboBoxCertType.Text = "0 - Trusted root CA";
      toolTipToolbox.SetToolTip(comboBoxCertType, "Certificate Type");
      groupBoxBasicServer.Controls.Add(buttonDisableAllServers);
      groupBoxBasicServer.Controls.Add(serverConfigurationControlBasic);
      groupBoxBasicServer.Controls.Add(buttonBasicServerList);
      groupBoxBasicServer.Controls.Add(buttonBasicServer);
      point = new System.Drawing.Point(569, 9);
      groupBoxBasicServer.Location = point;
      groupBoxBasicServer.Name = "groupBoxBasicServer";
      size = new System.Drawing.Size(170, 235);
      groupBoxBasicServer.Size = size;
      groupBoxBasicServer.TabIndex = 10;
      groupBoxBasicServer.TabStop = false;
      groupBoxBasicServer.Text = "Server Configuration";
      toolTipToolbox.SetToolTip(groupBoxBasicServer, "AT+UDSC");
      point = new System.Drawing.Point(6, 208);
      buttonDisableAllServers.Location = point;
      buttonDisableAllServers.Name = "buttonDisableAllServers";
      size = new System.Drawing.Size(75, 23);
      buttonDisableAllServers.Size = size;
      buttonDisableAllServers.TabIndex = 38;
      buttonDisableAllServers.Text = "Remove All";
      buttonDisableAllServers.UseVisualStyleBackColor = true;
      buttonDisableAllServers.Click += new System.EventHandler(buttonDisableAllServers_Click);
      point = new System.Drawing.Point(6, 21);
      serverConfigurationControlBasic.Configurations = null;
      serverConfigurationControlBasic.Location = point;
      serverConfigurationControlBasic.Name = "serverConfigurationControlBasic";
      size = new System.Drawing.Size(158, 155);
      serverConfigurationControlBasic.Size = size;
      serverConfigurationControlBasic.TabIndex = 37;
      point = new System.Drawing.Point(6, 182);
      buttonBasicServerList.Location = point;
      buttonBasicServerList.Name = "buttonBasicServerList";
      size = new System.Drawing.Size(62, 23);
      buttonBasicServerList.Size = size;
      buttonBasicServerList.TabIndex = 36;
      buttonBasicServerList.Text = "Get";
      buttonBasicServerList.UseVisualStyleBackColor = true;
      buttonBasicServerList.Click += new System.EventHandler(buttonBasicServerList_Click);
      point = new System.Drawing.Point(74, 182);
      buttonBasicServer.Location = point;
      buttonBasicServer.Name = "buttonBasicServer";
      size = new System.Drawing.Size(62, 23);
      buttonBasicServer.Size = size;
      buttonBasicServer.TabIndex = 5;
      buttonBasicServer.Text = "Set";
      buttonBasicServer.UseVisualStyleBackColor = true;
      buttonBasicServer.Click += new System.EventHandler(buttonBasicServer_Click);
      checkBoxBluetoothQoS.AutoSize = true;
      point = new System.Drawing.Point(443, 33);
      checkBoxBluetoothQoS.Location = point;
      checkBoxBluetoothQoS.Name = "checkBoxBluetoothQoS";
      size = new System.Drawing.Size(85, 17);
      checkBoxBluetoothQoS.Size = size;
      checkBoxBluetoothQoS.TabIndex = 48;
      checkBoxBluetoothQoS.Text = "QoS Enable";
      toolTipToolbox.SetToolTip(checkBoxBluetoothQoS, "Unchecked: Normal mode, Checked: Enable Quality of service for the Bluetooth link");
      checkBoxBluetoothQoS.UseVisualStyleBackColor = true;
      checkBoxBluetoothQoS.CheckedChanged += new System.EventHandler(checkBoxBluetoothQoS_CheckedChanged);
      checkBoxBluetoothCOA.AutoSize = true;
      point = new System.Drawing.Point(443, 10);
      checkBoxBluetoothCOA.Location = point;
      checkBoxBluetoothCOA.Name = "checkBoxBluetoothCOA";
      size = new System.Drawing.Size(80, 17);
      checkBoxBluetoothCOA.Size = size;
      checkBoxBluetoothCOA.TabIndex = 49;
      checkBoxBluetoothCOA.Text = "Esc Enable";
      toolTipToolbox.SetToolTip(checkBoxBluetoothCOA, "Allow Remote Configuration on this server, this allows " + "\r\n" + "remote device to send escape sequence over air");
      checkBoxBluetoothCOA.UseVisualStyleBackColor = true;
      checkBoxBluetoothCOA.CheckedChanged += new System.EventHandler(checkBoxBluetoothCOA_CheckedChanged);
      checkBoxBLECOA.AutoSize = true;
      point = new System.Drawing.Point(443, 10);
      checkBoxBLECOA.Location = point;
      checkBoxBLECOA.Name = "checkBoxBLECOA";
      size = new System.Drawing.Size(80, 17);
      checkBoxBLECOA.Size = size;
      checkBoxBLECOA.TabIndex = 50;
      checkBoxBLECOA.Text = "Esc Enable";
      toolTipToolbox.SetToolTip(checkBoxBLECOA, "Allow Remote Configuration on this server, this allows " + "\r\n" + "remote device to send escape sequence over air");
      checkBoxBLECOA.UseVisualStyleBackColor = true;
      point = new System.Drawing.Point(130, 20);
      buttonBluetoothSecurityClearStaticLinkkey.Location = point;
      buttonBluetoothSecurityClearStaticLinkkey.Name = "buttonBluetoothSecurityClearStaticLinkkey";
      size = new System.Drawing.Size(63, 24);
      buttonBluetoothSecurityClearStaticLinkkey.Size = size;
      buttonBluetoothSecurityClearStaticLinkkey.TabIndex = 2;
      buttonBluetoothSecurityClearStaticLinkkey.Text = "Clear";
      toolTipToolbox.SetToolTip(buttonBluetoothSecurityClearStaticLinkkey, "Clear the Static Link Key");
      buttonBluetoothSecurityClearStaticLinkkey.UseVisualStyleBackColor = true;
      buttonBluetoothSecurityClearStaticLinkkey.Click += new System.EventHandler(buttonBluetoothSecurityClearStaticLinkkey_Click);
      buttonBluetoothSecurityClearStaticLinkkey.MouseUp += new System.Windows.Forms.MouseEventHandler(buttonBluetoothSecurityClearStaticLinkkey_MouseUp);
      point = new System.Drawing.Point(6, 22);
      textBoxBluetoothSecurityStaticLinkKey.Location = point;
      textBoxBluetoothSecurityStaticLinkKey.Name = "textBoxBluetoothSecurityStaticLinkKey";
      size = new System.Drawing.Size(118, 22);
      textBoxBluetoothSecurityStaticLinkKey.Size = size;
      textBoxBluetoothSecurityStaticLinkKey.TabIndex = 0;
      toolTipToolbox.SetToolTip(textBoxBluetoothSecurityStaticLinkKey, "16 Hex bytes of link key to use for all Bluetooth and low energy links, " + "\r\n" + "this will override all security and bonding fuctionallity.");
      textBoxBluetoothSecurityStaticLinkKey.Enter += new System.EventHandler(textBoxBluetoothSecurityStaticLinkKey_Enter);
      point = new System.Drawing.Point(290, 57);
      radioButtonSecurityOutOfBand.Location = point;
      radioButtonSecurityOutOfBand.Name = "radioButtonSecurityOutOfBand";
      size = new System.Drawing.Size(213, 24);
      radioButtonSecurityOutOfBand.Size = size;
      radioButtonSecurityOutOfBand.TabIndex = 10;
      radioButtonSecurityOutOfBand.TabStop = true;
      radioButtonSecurityOutOfBand.Text = "Security Mode 6: Out of Band (OOB)";
      toolTipToolbox.SetToolTip(radioButtonSecurityOutOfBand, resources.GetString("radioButtonSecurityOutOfBand.ToolTip"));
      point = new System.Drawing.Point(219, 17);
      buttonBluetoothOOBGenerate.Location = point;
      buttonBluetoothOOBGenerate.Name = "buttonBluetoothOOBGenerate";
      size = new System.Drawing.Size(70, 24);
      buttonBluetoothOOBGenerate.Size = size;
      buttonBluetoothOOBGenerate.TabIndex = 3;
      buttonBluetoothOOBGenerate.Text = "Generate";
      toolTipToolbox.SetToolTip(buttonBluetoothOOBGenerate, "•\tGenerate a random OOB Temporary Key");
      buttonBluetoothOOBGenerate.UseVisualStyleBackColor = true;
      buttonBluetoothOOBGenerate.Click += new System.EventHandler(buttonBluetoothOOBGenerate_Click);
      comboBoxGattServerReadSecurity.FormattingEnabled = true;
      comboBoxGattServerReadSecurity.Items.AddRange(new object[] {
				"No Read Security",
				"Unauthenticated",
				"Authenticated",
				"Authenticated LESC"});
      point = new System.Drawing.Point(612, 201);
      comboBoxGattServerReadSecurity.Location = point;
      comboBoxGattServerReadSecurity.Name = "comboBoxGattServerReadSecurity";
      size = new System.Drawing.Size(111, 21);
      comboBoxGattServerReadSecurity.Size = size;
      comboBoxGattServerReadSecurity.TabIndex = 36;
      comboBoxGattServerReadSecurity.Text = "No Read Security";
      toolTipToolbox.SetToolTip(comboBoxGattServerReadSecurity, "Read Security");
      comboBoxGattServerWriteSecurity.FormattingEnabled = true;
      comboBoxGattServerWriteSecurity.Items.AddRange(new object[] {
				"No Write Security",
				"Unauthenticated",
				"Authenticated",
				"Authenticated LESC"});
      point = new System.Drawing.Point(612, 228);
      comboBoxGattServerWriteSecurity.Location = point;
      comboBoxGattServerWriteSecurity.Name = "comboBoxGattServerWriteSecurity";
      size = new System.Drawing.Size(111, 21);
      comboBoxGattServerWriteSecurity.Size = size;
      comboBoxGattServerWriteSecurity.TabIndex = 37;
      comboBoxGattServerWriteSecurity.Text = "No Write Security";
      toolTipToolbox.SetToolTip(comboBoxGattServerWriteSecurity, "Write Security");
      comboBoxBluetoothPanLocal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      comboBoxBluetoothPanLocal.FormattingEnabled = true;
      comboBoxBluetoothPanLocal.Items.AddRange(new object[] {
				"PAN-PANU (Client)",
				"PAN-NAP (Server)"});
      point = new System.Drawing.Point(102, 21);
      comboBoxBluetoothPanLocal.Location = point;
      comboBoxBluetoothPanLocal.Name = "comboBoxBluetoothPanLocal";
      size = new System.Drawing.Size(143, 21);
      comboBoxBluetoothPanLocal.Size = size;
      comboBoxBluetoothPanLocal.TabIndex = 51;
      comboBoxBluetoothPanLocal.Text = "PAN-NAP (Server)";
      toolTipToolbox.SetToolTip(comboBoxBluetoothPanLocal, "Local Role");
      comboBoxBluetoothPanLocal.SelectedIndexChanged += new System.EventHandler(comboBoxBluetoothPanLocal_SelectedIndexChanged);
      comboBoxBluetoothPanRemote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      comboBoxBluetoothPanRemote.FormattingEnabled = true;
      comboBoxBluetoothPanRemote.Items.AddRange(new object[] {
				"PAN-PANU (Client)",
				"PAN-NAP (Server)"});
      point = new System.Drawing.Point(102, 48);
      comboBoxBluetoothPanRemote.Location = point;
      comboBoxBluetoothPanRemote.Name = "comboBoxBluetoothPanRemote";
      size = new System.Drawing.Size(143, 21);
      comboBoxBluetoothPanRemote.Size = size;
      comboBoxBluetoothPanRemote.TabIndex = 54;
      comboBoxBluetoothPanRemote.Text = "PAN-PANU (Client)";
      toolTipToolbox.SetToolTip(comboBoxBluetoothPanRemote, "Remote Role");
      checkBoxBasicPanDhcpServer.AutoSize = true;
      point = new System.Drawing.Point(266, 185);
      checkBoxBasicPanDhcpServer.Location = point;
      checkBoxBasicPanDhcpServer.Name = "checkBoxBasicPanDhcpServer";
      size = new System.Drawing.Size(89, 17);
      checkBoxBasicPanDhcpServer.Size = size;
      checkBoxBasicPanDhcpServer.TabIndex = 61;
      checkBoxBasicPanDhcpServer.Text = "DHCP Server";
      toolTipToolbox.SetToolTip(checkBoxBasicPanDhcpServer, "Enable DHCP Server for connected Stations, Address will be like 192.168.2.100...");
      checkBoxBasicPanDhcpServer.UseVisualStyleBackColor = true;
      checkBoxRSSI.AutoSize = true;
      point = new System.Drawing.Point(6, 116);
      checkBoxRSSI.Location = point;
      checkBoxRSSI.Name = "checkBoxRSSI";
      size = new System.Drawing.Size(15, 14);
      checkBoxRSSI.Size = size;
      checkBoxRSSI.TabIndex = 15;
      toolTipToolbox.SetToolTip(checkBoxRSSI, "Read every second");
      checkBoxRSSI.UseVisualStyleBackColor = true;
      checkBoxRSSI.CheckedChanged += new System.EventHandler(checkBoxRSSI_CheckedChanged);
      label122.AutoSize = true;
      point = new System.Drawing.Point(29, 82);
      label122.Location = point;
      label122.Name = "label122";
      size = new System.Drawing.Size(39, 13);
      label122.Size = size;
      label122.TabIndex = 36;
      label122.Text = "BSSID:";
      label122.TextAlign = ContentAlignment.MiddleRight;
      toolTipToolbox.SetToolTip(label122, "Service Set Identifier, the network name");
      checkBoxBasicPanStartup.AutoSize = true;
      point = new System.Drawing.Point(12, 140);
      checkBoxBasicPanStartup.Location = point;
      checkBoxBasicPanStartup.Name = "checkBoxBasicPanStartup";
      size = new System.Drawing.Size(113, 17);
      checkBoxBasicPanStartup.Size = size;
      checkBoxBasicPanStartup.TabIndex = 66;
      checkBoxBasicPanStartup.Text = "Active on startup";
      toolTipToolbox.SetToolTip(checkBoxBasicPanStartup, "Activate this PAN configuration at Startup");
      checkBoxBasicPanStartup.UseVisualStyleBackColor = true;
      checkBoxBasicApHiddenSsid.AutoSize = true;
      point = new System.Drawing.Point(439, 66);
      checkBoxBasicApHiddenSsid.Location = point;
      checkBoxBasicApHiddenSsid.Name = "checkBoxBasicApHiddenSsid";
      size = new System.Drawing.Size(90, 17);
      checkBoxBasicApHiddenSsid.Size = size;
      checkBoxBasicApHiddenSsid.TabIndex = 82;
      checkBoxBasicApHiddenSsid.Text = "Hidden SSID";
      toolTipToolbox.SetToolTip(checkBoxBasicApHiddenSsid, "Do not broadcast SSID");
      checkBoxBasicApHiddenSsid.UseVisualStyleBackColor = true;
      checkBoxUnicast.AutoSize = true;
      point = new System.Drawing.Point(443, 68);
      checkBoxUnicast.Location = point;
      checkBoxUnicast.Name = "checkBoxUnicast";
      size = new System.Drawing.Size(64, 17);
      checkBoxUnicast.Size = size;
      checkBoxUnicast.TabIndex = 65;
      checkBoxUnicast.Text = "Unicast";
      toolTipToolbox.SetToolTip(checkBoxUnicast, "Enable unicast data during multicast connection");
      checkBoxUnicast.UseVisualStyleBackColor = true;
      checkBoxUnicast.CheckedChanged += new System.EventHandler(checkBoxUnicast_CheckedChanged);
      point = new System.Drawing.Point(198, 37);
      textBoxBasicPingSize.Location = point;
      textBoxBasicPingSize.Name = "textBoxBasicPingSize";
      size = new System.Drawing.Size(30, 22);
      textBoxBasicPingSize.Size = size;
      textBoxBasicPingSize.TabIndex = 56;
      textBoxBasicPingSize.Text = "32";
      toolTipToolbox.SetToolTip(textBoxBasicPingSize, "Size of ping packet" + "\r\n" + "Range: 4-1472");
      textBoxBasicPingSize.Visible = false;
      point = new System.Drawing.Point(234, 37);
      textBoxBasicPingTimeout.Location = point;
      textBoxBasicPingTimeout.Name = "textBoxBasicPingTimeout";
      size = new System.Drawing.Size(36, 22);
      textBoxBasicPingTimeout.Size = size;
      textBoxBasicPingTimeout.TabIndex = 56;
      textBoxBasicPingTimeout.Text = "5000";
      toolTipToolbox.SetToolTip(textBoxBasicPingTimeout, "Time to wait for an echo reply" + "\r\n" + "Range: 10-60000");
      textBoxBasicPingTimeout.Visible = false;
      point = new System.Drawing.Point(276, 37);
      textBoxBasicPingTtl.Location = point;
      textBoxBasicPingTtl.Name = "textBoxBasicPingTtl";
      size = new System.Drawing.Size(24, 22);
      textBoxBasicPingTtl.Size = size;
      textBoxBasicPingTtl.TabIndex = 56;
      textBoxBasicPingTtl.Text = "32";
      toolTipToolbox.SetToolTip(textBoxBasicPingTtl, "TTL" + "\r\n" + "Range: 1-255");
      textBoxBasicPingTtl.Visible = false;
      point = new System.Drawing.Point(306, 37);
      textBoxBasicPingDelay.Location = point;
      textBoxBasicPingDelay.Name = "textBoxBasicPingDelay";
      size = new System.Drawing.Size(36, 22);
      textBoxBasicPingDelay.Size = size;
      textBoxBasicPingDelay.TabIndex = 56;
      textBoxBasicPingDelay.Text = "1000";
      toolTipToolbox.SetToolTip(textBoxBasicPingDelay, "Wait between packets" + "\r\n" + "Range: 0-60000");
      textBoxBasicPingDelay.Visible = false;
      groupBoxAdvertiseData.Controls.Add(labelBTLEAdvertiseData);
      groupBoxAdvertiseData.Controls.Add(textBoxLEAdvertiseData);
      groupBoxAdvertiseData.Controls.Add(buttonBluetoothLowEnergyAdvertiseData);
      point = new System.Drawing.Point(15, 20);
      groupBoxAdvertiseData.Location = point;
      groupBoxAdvertiseData.Name = "groupBoxAdvertiseData";
      size = new System.Drawing.Size(408, 114);
      groupBoxAdvertiseData.Size = size;
      groupBoxAdvertiseData.TabIndex = 3;
      groupBoxAdvertiseData.TabStop = false;
      groupBoxAdvertiseData.Text = "Low Energy Advertise (AT+UBTAD), hover for more info";
      toolTipToolbox.SetToolTip(groupBoxAdvertiseData, "Max 28 bytes (252 if using extended advertisement)" + "\r\n" + "No Flags should be added");
      labelBTLEAdvertiseData.AutoSize = true;
      point = new System.Drawing.Point(7, 46);
      labelBTLEAdvertiseData.Location = point;
      labelBTLEAdvertiseData.Name = "labelBTLEAdvertiseData";
      size = new System.Drawing.Size(81, 13);
      labelBTLEAdvertiseData.Size = size;
      labelBTLEAdvertiseData.TabIndex = 1;
      labelBTLEAdvertiseData.Text = "Advertise Data";
      point = new System.Drawing.Point(10, 21);
      textBoxLEAdvertiseData.Location = point;
      textBoxLEAdvertiseData.Name = "textBoxLEAdvertiseData";
      size = new System.Drawing.Size(338, 22);
      textBoxLEAdvertiseData.Size = size;
      textBoxLEAdvertiseData.TabIndex = 5;
      textBoxLEAdvertiseData.Text = "020A04051218002800110701D7E9014FF344E7838FE226B9E15624";
      textBoxLEAdvertiseData.TextChanged += new System.EventHandler(textBoxLEAdvertiseData_TextChanged);
      point = new System.Drawing.Point(354, 21);
      buttonBluetoothLowEnergyAdvertiseData.Location = point;
      buttonBluetoothLowEnergyAdvertiseData.Name = "buttonBluetoothLowEnergyAdvertiseData";
      size = new System.Drawing.Size(48, 23);
      buttonBluetoothLowEnergyAdvertiseData.Size = size;
      buttonBluetoothLowEnergyAdvertiseData.TabIndex = 3;
      buttonBluetoothLowEnergyAdvertiseData.Text = "Check";
    }


    #endregion
  }
}
