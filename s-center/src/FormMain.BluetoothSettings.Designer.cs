using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using welranix.IO.Protocols;

namespace welranix.s_center
{
  public partial class FormMain : Form, ICommandable
  {
    #region Component Designer generated code

    private void InitializeComponentPart5()
    {
      this.buttonMqttConnect.Size = new System.Drawing.Size(75, 23);
      this.buttonMqttConnect.TabIndex = 2;
      this.buttonMqttConnect.Text = "Connect";
      this.buttonMqttConnect.UseVisualStyleBackColor = true;
      this.buttonMqttConnect.Click += new System.EventHandler(this.mqttForm_ConnectEvent);
      // 
      // buttonMqttManage
      // 
      this.buttonMqttManage.Location = new System.Drawing.Point(403, 178);
      this.buttonMqttManage.Name = "buttonMqttManage";
      this.buttonMqttManage.Size = new System.Drawing.Size(75, 23);
      this.buttonMqttManage.TabIndex = 1;
      this.buttonMqttManage.Text = "Manage";
      this.buttonMqttManage.UseVisualStyleBackColor = true;
      this.buttonMqttManage.Click += new System.EventHandler(this.buttonUploadCert_Click);
      // 
      // mqttForm
      // 
      this.mqttForm.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
          | AnchorStyles.Left) 
          | AnchorStyles.Right)));
      this.mqttForm.Location = new System.Drawing.Point(3, 3);
      this.mqttForm.MqttUrl = null;
      this.mqttForm.Name = "mqttForm";
      this.mqttForm.Size = new System.Drawing.Size(724, 248);
      this.mqttForm.TabIndex = 0;
      // 
      // tabPageIoTHttp
      // 
      this.tabPageIoTHttp.Controls.Add(this.radioButtonDoHttpAt);
      this.tabPageIoTHttp.Controls.Add(this.radioButtonDoHttpScenter);
      this.tabPageIoTHttp.Controls.Add(this.httpForm);
      this.tabPageIoTHttp.Location = new System.Drawing.Point(4, 22);
      this.tabPageIoTHttp.Name = "tabPageIoTHttp";
      this.tabPageIoTHttp.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageIoTHttp.Size = new System.Drawing.Size(730, 251);
      this.tabPageIoTHttp.TabIndex = 0;
      this.tabPageIoTHttp.Text = "HTTP";
      this.tabPageIoTHttp.UseVisualStyleBackColor = true;
      // 
      // radioButtonDoHttpAt
      // 
      this.radioButtonDoHttpAt.AutoSize = true;
      this.radioButtonDoHttpAt.Location = new System.Drawing.Point(113, 4);
      this.radioButtonDoHttpAt.Name = "radioButtonDoHttpAt";
      this.radioButtonDoHttpAt.Size = new System.Drawing.Size(222, 17);
      this.radioButtonDoHttpAt.TabIndex = 2;
      this.radioButtonDoHttpAt.Text = "AT+UDHTTP[E] (only selected modules)";
      this.radioButtonDoHttpAt.UseVisualStyleBackColor = true;
      // 
      // radioButtonDoHttpScenter
      // 
      this.radioButtonDoHttpScenter.AutoSize = true;
      this.radioButtonDoHttpScenter.Checked = true;
      this.radioButtonDoHttpScenter.Location = new System.Drawing.Point(4, 4);
      this.radioButtonDoHttpScenter.Name = "radioButtonDoHttpScenter";
      this.radioButtonDoHttpScenter.Size = new System.Drawing.Size(101, 17);
      this.radioButtonDoHttpScenter.TabIndex = 1;
      this.radioButtonDoHttpScenter.TabStop = true;
      this.radioButtonDoHttpScenter.Text = "s-center driven";
      this.radioButtonDoHttpScenter.UseVisualStyleBackColor = true;
      // 
      // httpForm
      // 
      this.httpForm.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
          | AnchorStyles.Left) 
          | AnchorStyles.Right)));
      this.httpForm.Location = new System.Drawing.Point(4, 27);
      this.httpForm.Name = "httpForm";
      this.httpForm.Size = new System.Drawing.Size(723, 221);
      this.httpForm.TabIndex = 0;
      this.httpForm.WorkingFolder = null;
      this.httpForm.HttpEvent += new System.EventHandler<HttpEventArgs>(this.httpForm_HttpEvent);
      // 
      // tabPageAoA
      // 
      this.tabPageAoA.Controls.Add(this.checkBoxPrintUudf);
      this.tabPageAoA.Controls.Add(this.labelAoATagId);
      this.tabPageAoA.Controls.Add(this.comboBoxAoATagId);
      this.tabPageAoA.Controls.Add(this.buttonAoAClear);
      this.tabPageAoA.Controls.Add(this.groupBoxAoASettings);
      this.tabPageAoA.Controls.Add(this.buttonAoAGet);
      this.tabPageAoA.Controls.Add(this.buttonAoASet);
      this.tabPageAoA.Controls.Add(this.buttonAoAResume);
      this.tabPageAoA.Controls.Add(this.buttonAoAPause);
      this.tabPageAoA.Controls.Add(this.dialControlElevation);
      this.tabPageAoA.Controls.Add(this.dialControlAzimuth);
      this.tabPageAoA.Location = new System.Drawing.Point(4, 22);
      this.tabPageAoA.Name = "tabPageAoA";
      this.tabPageAoA.Size = new System.Drawing.Size(730, 251);
      this.tabPageAoA.TabIndex = 2;
      this.tabPageAoA.Text = "Angle of Arrival";
      this.tabPageAoA.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintUudf
      // 
      this.checkBoxPrintUudf.AutoSize = true;
      this.checkBoxPrintUudf.Location = new System.Drawing.Point(453, 202);
      this.checkBoxPrintUudf.Name = "checkBoxPrintUudf";
      this.checkBoxPrintUudf.Size = new System.Drawing.Size(179, 17);
      this.checkBoxPrintUudf.TabIndex = 11;
      this.checkBoxPrintUudf.Text = "Print UUDF events on console";
      this.checkBoxPrintUudf.UseVisualStyleBackColor = true;
      // 
      // labelAoATagId
      // 
      this.labelAoATagId.AutoSize = true;
      this.labelAoATagId.Location = new System.Drawing.Point(3, 230);
      this.labelAoATagId.Name = "labelAoATagId";
      this.labelAoATagId.Size = new System.Drawing.Size(42, 13);
      this.labelAoATagId.TabIndex = 9;
      this.labelAoATagId.Text = "Tag ID:";
      // 
      // comboBoxAoATagId
      // 
      this.comboBoxAoATagId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAoATagId.FormattingEnabled = true;
      this.comboBoxAoATagId.Location = new System.Drawing.Point(51, 227);
      this.comboBoxAoATagId.Name = "comboBoxAoATagId";
      this.comboBoxAoATagId.Size = new System.Drawing.Size(168, 21);
      this.comboBoxAoATagId.TabIndex = 8;
      this.comboBoxAoATagId.SelectedIndexChanged += new System.EventHandler(this.comboBoxAoATagId_SelectedIndexChanged);
      // 
      // buttonAoAClear
      // 
      this.buttonAoAClear.Location = new System.Drawing.Point(490, 225);
      this.buttonAoAClear.Name = "buttonAoAClear";
      this.buttonAoAClear.Size = new System.Drawing.Size(75, 23);
      this.buttonAoAClear.TabIndex = 7;
      this.buttonAoAClear.Text = "Clear";
      this.buttonAoAClear.UseVisualStyleBackColor = true;
      this.buttonAoAClear.Click += new System.EventHandler(this.buttonAoAClear_Click);
      // 
      // groupBoxAoASettings
      // 
      this.groupBoxAoASettings.Controls.Add(this.checkBoxAoAMedianBuffer);
      this.groupBoxAoASettings.Controls.Add(this.checkBoxAoAOnlyAzimuth);
      this.groupBoxAoASettings.Controls.Add(this.checkBoxAoAEnabled);
      this.groupBoxAoASettings.Controls.Add(this.textBoxAoAAnchorId);
      this.groupBoxAoASettings.Controls.Add(this.textBoxAoAUserString);
      this.groupBoxAoASettings.Controls.Add(this.textBoxAoAInterval);
      this.groupBoxAoASettings.Location = new System.Drawing.Point(447, 3);
      this.groupBoxAoASettings.Name = "groupBoxAoASettings";
      this.groupBoxAoASettings.Size = new System.Drawing.Size(280, 193);
      this.groupBoxAoASettings.TabIndex = 6;
      this.groupBoxAoASettings.TabStop = false;
      this.groupBoxAoASettings.Text = "Direction Finding Configuration";
      // 
      // checkBoxAoAMedianBuffer
      // 
      this.checkBoxAoAMedianBuffer.AutoSize = true;
      this.checkBoxAoAMedianBuffer.Location = new System.Drawing.Point(6, 151);
      this.checkBoxAoAMedianBuffer.Name = "checkBoxAoAMedianBuffer";
      this.checkBoxAoAMedianBuffer.Size = new System.Drawing.Size(148, 17);
      this.checkBoxAoAMedianBuffer.TabIndex = 6;
      this.checkBoxAoAMedianBuffer.Text = "Apply median buffering";
      this.checkBoxAoAMedianBuffer.UseVisualStyleBackColor = true;
      // 
      // checkBoxAoAOnlyAzimuth
      // 
      this.checkBoxAoAOnlyAzimuth.AutoSize = true;
      this.checkBoxAoAOnlyAzimuth.Location = new System.Drawing.Point(6, 128);
      this.checkBoxAoAOnlyAzimuth.Name = "checkBoxAoAOnlyAzimuth";
      this.checkBoxAoAOnlyAzimuth.Size = new System.Drawing.Size(142, 17);
      this.checkBoxAoAOnlyAzimuth.TabIndex = 4;
      this.checkBoxAoAOnlyAzimuth.Text = "Only calculate azimuth";
      this.checkBoxAoAOnlyAzimuth.UseVisualStyleBackColor = true;
      // 
      // checkBoxAoAEnabled
      // 
      this.checkBoxAoAEnabled.AutoSize = true;
      this.checkBoxAoAEnabled.Location = new System.Drawing.Point(6, 105);
      this.checkBoxAoAEnabled.Name = "checkBoxAoAEnabled";
      this.checkBoxAoAEnabled.Size = new System.Drawing.Size(125, 17);
      this.checkBoxAoAEnabled.TabIndex = 3;
      this.checkBoxAoAEnabled.Text = "Enabled on startup";
      this.checkBoxAoAEnabled.UseVisualStyleBackColor = true;
      // 
      // textBoxAoAAnchorId
      // 
      this.textBoxAoAAnchorId.Location = new System.Drawing.Point(6, 21);
      this.textBoxAoAAnchorId.Name = "textBoxAoAAnchorId";
      this.textBoxAoAAnchorId.PlaceholderColor = System.Drawing.Color.Empty;
      this.textBoxAoAAnchorId.PlaceholderText = "Anchor ID";
      this.textBoxAoAAnchorId.Size = new System.Drawing.Size(268, 22);
      this.textBoxAoAAnchorId.TabIndex = 2;
      // 
      // textBoxAoAUserString
      // 
      this.textBoxAoAUserString.Location = new System.Drawing.Point(6, 49);
      this.textBoxAoAUserString.Name = "textBoxAoAUserString";
      this.textBoxAoAUserString.PlaceholderColor = System.Drawing.Color.Empty;
      this.textBoxAoAUserString.PlaceholderText = "User defined string";
      this.textBoxAoAUserString.Size = new System.Drawing.Size(268, 22);
      this.textBoxAoAUserString.TabIndex = 1;
      // 
      // textBoxAoAInterval
      // 
      this.textBoxAoAInterval.Location = new System.Drawing.Point(6, 77);
      this.textBoxAoAInterval.Name = "textBoxAoAInterval";
      this.textBoxAoAInterval.PlaceholderColor = System.Drawing.Color.Empty;
      this.textBoxAoAInterval.PlaceholderText = "Min update interval";
      this.textBoxAoAInterval.Size = new System.Drawing.Size(268, 22);
      this.textBoxAoAInterval.TabIndex = 0;
      // 
      // buttonAoAGet
      // 
      this.buttonAoAGet.Location = new System.Drawing.Point(571, 225);
      this.buttonAoAGet.Name = "buttonAoAGet";
      this.buttonAoAGet.Size = new System.Drawing.Size(75, 23);
      this.buttonAoAGet.TabIndex = 5;
      this.buttonAoAGet.Text = "Get";
      this.buttonAoAGet.UseVisualStyleBackColor = true;
      this.buttonAoAGet.Click += new System.EventHandler(this.buttonAoAGet_Click);
      // 
      // buttonAoASet
      // 
      this.buttonAoASet.Location = new System.Drawing.Point(652, 225);
      this.buttonAoASet.Name = "buttonAoASet";
      this.buttonAoASet.Size = new System.Drawing.Size(75, 23);
      this.buttonAoASet.TabIndex = 4;
      this.buttonAoASet.Text = "Set";
      this.buttonAoASet.UseVisualStyleBackColor = true;
      this.buttonAoASet.Click += new System.EventHandler(this.buttonAoASet_Click);
      // 
      // buttonAoAResume
      // 
      this.buttonAoAResume.Location = new System.Drawing.Point(366, 225);
      this.buttonAoAResume.Name = "buttonAoAResume";
      this.buttonAoAResume.Size = new System.Drawing.Size(75, 23);
      this.buttonAoAResume.TabIndex = 3;
      this.buttonAoAResume.Text = "Resume";
      this.buttonAoAResume.UseVisualStyleBackColor = true;
      this.buttonAoAResume.Click += new System.EventHandler(this.buttonAoAResume_Click);
      // 
      // buttonAoAPause
      // 
      this.buttonAoAPause.Location = new System.Drawing.Point(285, 225);
      this.buttonAoAPause.Name = "buttonAoAPause";
      this.buttonAoAPause.Size = new System.Drawing.Size(75, 23);
      this.buttonAoAPause.TabIndex = 2;
      this.buttonAoAPause.Text = "Pause";
      this.buttonAoAPause.UseVisualStyleBackColor = true;
      this.buttonAoAPause.Click += new System.EventHandler(this.buttonAoAPause_Click);
      // 
      // dialControlElevation
      // 
      this.dialControlElevation.DialCalibrationAngle = -3.14D;
      this.dialControlElevation.DialColor = System.Drawing.Color.White;
      this.dialControlElevation.DialOutlineColor = System.Drawing.Color.Black;
      this.dialControlElevation.DialOutlineWidth = 1F;
      this.dialControlElevation.Labels = new string[] {
        "0",
        "90",
        "180",
        "-90"};
      this.dialControlElevation.Location = new System.Drawing.Point(225, 3);
      this.dialControlElevation.Name = "dialControlElevation";
      this.dialControlElevation.NeedleAngle = 0D;
      this.dialControlElevation.NeedleColor = System.Drawing.Color.DarkRed;
      this.dialControlElevation.NeedleScale = 0.9D;
      this.dialControlElevation.NeedleWidth = 2F;
      this.dialControlElevation.Size = new System.Drawing.Size(216, 216);
      this.dialControlElevation.TabIndex = 1;
      this.dialControlElevation.Text = "Elevation";
      this.dialControlElevation.TickColor = System.Drawing.Color.MediumBlue;
      this.dialControlElevation.TickCount = 8;
      this.dialControlElevation.TickScale = 0.25D;
      this.dialControlElevation.TickWidth = 2F;
      // 
      // dialControlAzimuth
      // 
      this.dialControlAzimuth.DialCalibrationAngle = -1.57D;
      this.dialControlAzimuth.DialColor = System.Drawing.Color.White;
      this.dialControlAzimuth.DialOutlineColor = System.Drawing.Color.Black;
      this.dialControlAzimuth.DialOutlineWidth = 1F;
      this.dialControlAzimuth.Labels = new string[] {
        "0",
        "90",
        "180",
        "-90"};
      this.dialControlAzimuth.Location = new System.Drawing.Point(3, 3);
      this.dialControlAzimuth.Name = "dialControlAzimuth";
      this.dialControlAzimuth.NeedleAngle = 0D;
      this.dialControlAzimuth.NeedleColor = System.Drawing.Color.DarkRed;
      this.dialControlAzimuth.NeedleScale = 0.9D;
      this.dialControlAzimuth.NeedleWidth = 2F;
      this.dialControlAzimuth.Size = new System.Drawing.Size(216, 216);
      this.dialControlAzimuth.TabIndex = 0;
      this.dialControlAzimuth.Text = "Azimuth";
      this.dialControlAzimuth.TickColor = System.Drawing.Color.MediumBlue;
      this.dialControlAzimuth.TickCount = 8;
      this.dialControlAzimuth.TickScale = 0.25D;
      this.dialControlAzimuth.TickWidth = 2F;
      // 
      // tabPageBluetooth
      // 
      this.tabPageBluetooth.BackColor = System.Drawing.Color.Transparent;
      this.tabPageBluetooth.Controls.Add(this.tabControlCmdBluetooth);
      this.tabPageBluetooth.ImageIndex = 0;
      this.tabPageBluetooth.Location = new System.Drawing.Point(4, 26);
      this.tabPageBluetooth.Name = "tabPageBluetooth";
      this.tabPageBluetooth.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageBluetooth.Size = new System.Drawing.Size(745, 284);
      this.tabPageBluetooth.TabIndex = 0;
      this.tabPageBluetooth.Text = "Bluetooth Settings";
      this.tabPageBluetooth.UseVisualStyleBackColor = true;
      // 
      // tabControlCmdBluetooth
      // 
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageBasicSettings);
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageSecurity);
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageBluetoothClassicConfig);
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageSreg);
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageBLE);
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageLeDis);
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageGATTClient);
      this.tabControlCmdBluetooth.Controls.Add(this.tabPageGATTServer);
      this.tabControlCmdBluetooth.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.tabControlCmdBluetooth.Location = new System.Drawing.Point(2, 3);
      this.tabControlCmdBluetooth.Name = "tabControlCmdBluetooth";
      this.tabControlCmdBluetooth.SelectedIndex = 0;
      this.tabControlCmdBluetooth.Size = new System.Drawing.Size(744, 279);
      this.tabControlCmdBluetooth.TabIndex = 0;
      // 
      // tabPageBasicSettings
      // 
      this.tabPageBasicSettings.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageBasicSettings.Controls.Add(this.labelBluetoothMode);
      this.tabPageBasicSettings.Controls.Add(this.comboBoxBluetoothMode);
      this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsLe);
      this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsCod);
      this.tabPageBasicSettings.Controls.Add(this.buttonWriteBasicSettings);
      this.tabPageBasicSettings.Controls.Add(this.buttonReadBasicSettings);
      this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsLocalName);
      this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsConnectable);
      this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsDiscoverable);
      this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsPairable);
      this.tabPageBasicSettings.Controls.Add(this.groupBoxMSPolicy);
      this.tabPageBasicSettings.Controls.Add(this.buttonClearBasicSettings);
      this.tabPageBasicSettings.Location = new System.Drawing.Point(4, 22);
      this.tabPageBasicSettings.Name = "tabPageBasicSettings";
      this.tabPageBasicSettings.Size = new System.Drawing.Size(736, 253);
      this.tabPageBasicSettings.TabIndex = 0;
      this.tabPageBasicSettings.Text = "Bluetooth Connection";
      // 
      // labelBluetoothMode
      // 
      this.labelBluetoothMode.AutoSize = true;
      this.labelBluetoothMode.Location = new System.Drawing.Point(200, 224);
      this.labelBluetoothMode.Name = "labelBluetoothMode";
      this.labelBluetoothMode.Size = new System.Drawing.Size(91, 13);
      this.labelBluetoothMode.TabIndex = 12;
      this.labelBluetoothMode.Text = "Bluetooth Mode";
      // 
      // comboBoxBluetoothMode
      // 
      this.comboBoxBluetoothMode.FormattingEnabled = true;
      this.comboBoxBluetoothMode.Items.AddRange(new object[] {
        "Disabled",
        "Classic Only",
        "Low Energy Only",
        "Low Energy and Classic",
        "Low Energy and Mesh"});
      this.comboBoxBluetoothMode.Location = new System.Drawing.Point(297, 221);
      this.comboBoxBluetoothMode.Name = "comboBoxBluetoothMode";
      this.comboBoxBluetoothMode.Size = new System.Drawing.Size(148, 21);
      this.comboBoxBluetoothMode.TabIndex = 11;
      // 
      // groupBoxBasicSettingsLe
      // 
      this.groupBoxBasicSettingsLe.Controls.Add(this.radioButtonBasicSettingsLeCentralAndPeripheral);
      this.groupBoxBasicSettingsLe.Controls.Add(this.radioButtonBasicSettingsLePeripheral);
      this.groupBoxBasicSettingsLe.Controls.Add(this.radioButtonBasicSettingsLeCentral);
      this.groupBoxBasicSettingsLe.Controls.Add(this.radioButtonBasicSettingsLeDisabled);
      this.groupBoxBasicSettingsLe.Location = new System.Drawing.Point(549, 109);
      this.groupBoxBasicSettingsLe.Name = "groupBoxBasicSettingsLe";
      this.groupBoxBasicSettingsLe.Size = new System.Drawing.Size(182, 103);
      this.groupBoxBasicSettingsLe.TabIndex = 10;
      this.groupBoxBasicSettingsLe.TabStop = false;
      this.groupBoxBasicSettingsLe.Text = "Low Energy (AT+UBTLE)";
      // 
      // radioButtonBasicSettingsLeCentralAndPeripheral
      // 
      this.radioButtonBasicSettingsLeCentralAndPeripheral.AutoSize = true;
      this.radioButtonBasicSettingsLeCentralAndPeripheral.Location = new System.Drawing.Point(6, 78);
      this.radioButtonBasicSettingsLeCentralAndPeripheral.Name = "radioButtonBasicSettingsLeCentralAndPeripheral";
      this.radioButtonBasicSettingsLeCentralAndPeripheral.Size = new System.Drawing.Size(140, 17);
      this.radioButtonBasicSettingsLeCentralAndPeripheral.TabIndex = 12;
      this.radioButtonBasicSettingsLeCentralAndPeripheral.TabStop = true;
      this.radioButtonBasicSettingsLeCentralAndPeripheral.Text = "Central and Peripheral";
      this.radioButtonBasicSettingsLeCentralAndPeripheral.UseVisualStyleBackColor = true;
      // 
      // radioButtonBasicSettingsLePeripheral
      // 
      this.radioButtonBasicSettingsLePeripheral.AutoSize = true;
      this.radioButtonBasicSettingsLePeripheral.Location = new System.Drawing.Point(6, 58);
      this.radioButtonBasicSettingsLePeripheral.Name = "radioButtonBasicSettingsLePeripheral";
      this.radioButtonBasicSettingsLePeripheral.Size = new System.Drawing.Size(77, 17);
      this.radioButtonBasicSettingsLePeripheral.TabIndex = 11;
      this.radioButtonBasicSettingsLePeripheral.TabStop = true;
      this.radioButtonBasicSettingsLePeripheral.Text = "Peripheral";
      this.radioButtonBasicSettingsLePeripheral.UseVisualStyleBackColor = true;
      // 
      // radioButtonBasicSettingsLeCentral
      // 
      this.radioButtonBasicSettingsLeCentral.AutoSize = true;
      this.radioButtonBasicSettingsLeCentral.Location = new System.Drawing.Point(6, 38);
      this.radioButtonBasicSettingsLeCentral.Name = "radioButtonBasicSettingsLeCentral";
      this.radioButtonBasicSettingsLeCentral.Size = new System.Drawing.Size(62, 17);
      this.radioButtonBasicSettingsLeCentral.TabIndex = 10;
      this.radioButtonBasicSettingsLeCentral.TabStop = true;
      this.radioButtonBasicSettingsLeCentral.Text = "Central";
      this.radioButtonBasicSettingsLeCentral.UseVisualStyleBackColor = true;
      // 
      // radioButtonBasicSettingsLeDisabled
      // 
      this.radioButtonBasicSettingsLeDisabled.AutoSize = true;
      this.radioButtonBasicSettingsLeDisabled.Location = new System.Drawing.Point(6, 19);
      this.radioButtonBasicSettingsLeDisabled.Name = "radioButtonBasicSettingsLeDisabled";
      this.radioButtonBasicSettingsLeDisabled.Size = new System.Drawing.Size(70, 17);
      this.radioButtonBasicSettingsLeDisabled.TabIndex = 9;
      this.radioButtonBasicSettingsLeDisabled.TabStop = true;
      this.radioButtonBasicSettingsLeDisabled.Text = "Disabled";
      this.radioButtonBasicSettingsLeDisabled.UseVisualStyleBackColor = true;
      // 
      // groupBoxBasicSettingsCod
      // 
      this.groupBoxBasicSettingsCod.Controls.Add(this.buttonCodCheck);
      this.groupBoxBasicSettingsCod.Controls.Add(this.checkedListBoxClassOfDeviceServiceClass);
      this.groupBoxBasicSettingsCod.Controls.Add(this.textBoxClassOfDevice);
      this.groupBoxBasicSettingsCod.Controls.Add(this.listBoxClassOfDeviceMinor);
      this.groupBoxBasicSettingsCod.Controls.Add(this.listBoxClassOfDeviceMajor);
      this.groupBoxBasicSettingsCod.Location = new System.Drawing.Point(197, 6);
      this.groupBoxBasicSettingsCod.Name = "groupBoxBasicSettingsCod";
      this.groupBoxBasicSettingsCod.Size = new System.Drawing.Size(534, 95);
      this.groupBoxBasicSettingsCod.TabIndex = 4;
      this.groupBoxBasicSettingsCod.TabStop = false;
      this.groupBoxBasicSettingsCod.Text = "Class of Device (AT+UBTLC)";
      // 
      // buttonCodCheck
      // 
      this.buttonCodCheck.Location = new System.Drawing.Point(479, 64);
      this.buttonCodCheck.Name = "buttonCodCheck";
      this.buttonCodCheck.Size = new System.Drawing.Size(49, 23);
      this.buttonCodCheck.TabIndex = 14;
      this.buttonCodCheck.Text = "Check";
      this.buttonCodCheck.UseVisualStyleBackColor = true;
      this.buttonCodCheck.Click += new System.EventHandler(this.buttonCodCheck_Click);
      // 
      // buttonWriteBasicSettings
      // 
      this.buttonWriteBasicSettings.Location = new System.Drawing.Point(656, 219);
      this.buttonWriteBasicSettings.Name = "buttonWriteBasicSettings";
      this.buttonWriteBasicSettings.Size = new System.Drawing.Size(75, 23);
      this.buttonWriteBasicSettings.TabIndex = 2;
      this.buttonWriteBasicSettings.Text = "Set";
      this.buttonWriteBasicSettings.Click += new System.EventHandler(this.buttonWriteBasicSettings_Click);
      // 
      // buttonReadBasicSettings
      // 
      this.buttonReadBasicSettings.Location = new System.Drawing.Point(575, 219);
      this.buttonReadBasicSettings.Name = "buttonReadBasicSettings";
      this.buttonReadBasicSettings.Size = new System.Drawing.Size(75, 23);
      this.buttonReadBasicSettings.TabIndex = 1;
      this.buttonReadBasicSettings.Text = "Get";
      this.buttonReadBasicSettings.Click += new System.EventHandler(this.buttonReadBasicSettings_Click);
      // 
      // groupBoxBasicSettingsLocalName
      // 
      this.groupBoxBasicSettingsLocalName.Controls.Add(this.buttonBTName);
      this.groupBoxBasicSettingsLocalName.Controls.Add(this.textBoxBluetoothName);
      this.groupBoxBasicSettingsLocalName.Location = new System.Drawing.Point(14, 19);
      this.groupBoxBasicSettingsLocalName.Name = "groupBoxBasicSettingsLocalName";
      this.groupBoxBasicSettingsLocalName.Size = new System.Drawing.Size(179, 82);
      this.groupBoxBasicSettingsLocalName.TabIndex = 3;
      this.groupBoxBasicSettingsLocalName.TabStop = false;
      this.groupBoxBasicSettingsLocalName.Text = "Local Name (AT+UBTLN)";
      // 
      // buttonBTName
      // 
      this.buttonBTName.Location = new System.Drawing.Point(6, 51);
      this.buttonBTName.Name = "buttonBTName";
      this.buttonBTName.Size = new System.Drawing.Size(167, 23);
      this.buttonBTName.TabIndex = 11;
      this.buttonBTName.Text = "Use ODIN-W2 + Address";
      this.buttonBTName.UseVisualStyleBackColor = true;
      this.buttonBTName.Click += new System.EventHandler(this.buttonBTName_Click);
      // 
      // textBoxBluetoothName
      // 
      this.textBoxBluetoothName.Location = new System.Drawing.Point(6, 24);
      this.textBoxBluetoothName.Name = "textBoxBluetoothName";
      this.textBoxBluetoothName.Size = new System.Drawing.Size(167, 22);
      this.textBoxBluetoothName.TabIndex = 0;
      // 
      // groupBoxBasicSettingsConnectable
      // 
      this.groupBoxBasicSettingsConnectable.Controls.Add(this.radioButtonConnectable);
      this.groupBoxBasicSettingsConnectable.Controls.Add(this.radioButtonNotConnectable);
      this.groupBoxBasicSettingsConnectable.Location = new System.Drawing.Point(14, 107);
      this.groupBoxBasicSettingsConnectable.Name = "groupBoxBasicSettingsConnectable";
      this.groupBoxBasicSettingsConnectable.Size = new System.Drawing.Size(177, 72);
      this.groupBoxBasicSettingsConnectable.TabIndex = 5;
      this.groupBoxBasicSettingsConnectable.TabStop = false;
      this.groupBoxBasicSettingsConnectable.Text = "Connectable (AT+UBTCM)";
      // 
      // radioButtonConnectable
      // 
      this.radioButtonConnectable.Location = new System.Drawing.Point(6, 43);
      this.radioButtonConnectable.Name = "radioButtonConnectable";
      this.radioButtonConnectable.Size = new System.Drawing.Size(120, 24);
      this.radioButtonConnectable.TabIndex = 3;
      this.radioButtonConnectable.TabStop = true;
      this.radioButtonConnectable.Text = "Connectable";
      // 
      // radioButtonNotConnectable
      // 
      this.radioButtonNotConnectable.Location = new System.Drawing.Point(6, 21);
      this.radioButtonNotConnectable.Name = "radioButtonNotConnectable";
      this.radioButtonNotConnectable.Size = new System.Drawing.Size(128, 24);
      this.radioButtonNotConnectable.TabIndex = 2;
      this.radioButtonNotConnectable.TabStop = true;
      this.radioButtonNotConnectable.Text = "Not Connectable";
      // 
      // groupBoxBasicSettingsDiscoverable
      // 
      this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonGeneralDiscoverability);
      this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonLimitedDiscoverability);
      this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonNotDiscoverable);
      this.groupBoxBasicSettingsDiscoverable.Location = new System.Drawing.Point(197, 107);
      this.groupBoxBasicSettingsDiscoverable.Name = "groupBoxBasicSettingsDiscoverable";
      this.groupBoxBasicSettingsDiscoverable.Size = new System.Drawing.Size(180, 105);
      this.groupBoxBasicSettingsDiscoverable.TabIndex = 6;
      this.groupBoxBasicSettingsDiscoverable.TabStop = false;
      this.groupBoxBasicSettingsDiscoverable.Text = "Discoverable (AT+UBTDM)";
      // 
      // radioButtonGeneralDiscoverability
      // 
      this.radioButtonGeneralDiscoverability.Location = new System.Drawing.Point(6, 74);
      this.radioButtonGeneralDiscoverability.Name = "radioButtonGeneralDiscoverability";
      this.radioButtonGeneralDiscoverability.Size = new System.Drawing.Size(144, 24);
      this.radioButtonGeneralDiscoverability.TabIndex = 6;
      this.radioButtonGeneralDiscoverability.TabStop = true;
      this.radioButtonGeneralDiscoverability.Text = "General Discoverability";
      // 
      // radioButtonLimitedDiscoverability
      // 
      this.radioButtonLimitedDiscoverability.Location = new System.Drawing.Point(6, 48);
      this.radioButtonLimitedDiscoverability.Name = "radioButtonLimitedDiscoverability";
      this.radioButtonLimitedDiscoverability.Size = new System.Drawing.Size(136, 24);
      this.radioButtonLimitedDiscoverability.TabIndex = 5;
      this.radioButtonLimitedDiscoverability.Text = "Limited Discoverability";
      // 
      // radioButtonNotDiscoverable
      // 
      this.radioButtonNotDiscoverable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.radioButtonNotDiscoverable.Location = new System.Drawing.Point(6, 21);
      this.radioButtonNotDiscoverable.Name = "radioButtonNotDiscoverable";
      this.radioButtonNotDiscoverable.Size = new System.Drawing.Size(152, 24);
      this.radioButtonNotDiscoverable.TabIndex = 4;
      this.radioButtonNotDiscoverable.TabStop = true;
      this.radioButtonNotDiscoverable.Text = "Not Discoverable";
      // 
      // groupBoxBasicSettingsPairable
      // 
      this.groupBoxBasicSettingsPairable.Controls.Add(this.radioButtonPairable);
      this.groupBoxBasicSettingsPairable.Controls.Add(this.radioButtonNotPairable);
      this.groupBoxBasicSettingsPairable.Location = new System.Drawing.Point(384, 107);
      this.groupBoxBasicSettingsPairable.Name = "groupBoxBasicSettingsPairable";
      this.groupBoxBasicSettingsPairable.Size = new System.Drawing.Size(159, 105);
      this.groupBoxBasicSettingsPairable.TabIndex = 7;
      this.groupBoxBasicSettingsPairable.TabStop = false;
      this.groupBoxBasicSettingsPairable.Text = "Pairable (AT+UBTPM)";
      // 
      // radioButtonPairable
      // 
      this.radioButtonPairable.Location = new System.Drawing.Point(6, 48);
      this.radioButtonPairable.Name = "radioButtonPairable";
      this.radioButtonPairable.Size = new System.Drawing.Size(104, 24);
      this.radioButtonPairable.TabIndex = 8;
      this.radioButtonPairable.TabStop = true;
      this.radioButtonPairable.Text = "Pairable";
      // 
      // radioButtonNotPairable
      // 
      this.radioButtonNotPairable.Location = new System.Drawing.Point(6, 21);
      this.radioButtonNotPairable.Name = "radioButtonNotPairable";
      this.radioButtonNotPairable.Size = new System.Drawing.Size(104, 24);
      this.radioButtonNotPairable.TabIndex = 7;
      this.radioButtonNotPairable.TabStop = true;
      this.radioButtonNotPairable.Text = "Not Pairable";
      // 
      // groupBoxMSPolicy
      // 
      this.groupBoxMSPolicy.Controls.Add(this.radioButtonMasterSlavePolicyMaster);
      this.groupBoxMSPolicy.Controls.Add(this.radioButtonMasterSlavePolicyNone);
      this.groupBoxMSPolicy.Location = new System.Drawing.Point(14, 184);
      this.groupBoxMSPolicy.Name = "groupBoxMSPolicy";
      this.groupBoxMSPolicy.Size = new System.Drawing.Size(173, 62);
      this.groupBoxMSPolicy.TabIndex = 4;
      this.groupBoxMSPolicy.TabStop = false;
      this.groupBoxMSPolicy.Text = "Master/Slave Switch Policy";
      // 
      // radioButtonMasterSlavePolicyMaster
      // 
      this.radioButtonMasterSlavePolicyMaster.Location = new System.Drawing.Point(10, 37);
      this.radioButtonMasterSlavePolicyMaster.Name = "radioButtonMasterSlavePolicyMaster";
      this.radioButtonMasterSlavePolicyMaster.Size = new System.Drawing.Size(96, 24);
      this.radioButtonMasterSlavePolicyMaster.TabIndex = 1;
      this.radioButtonMasterSlavePolicyMaster.TabStop = true;
      this.radioButtonMasterSlavePolicyMaster.Text = "Always Master";
      // 
      // radioButtonMasterSlavePolicyNone
      // 
      this.radioButtonMasterSlavePolicyNone.Location = new System.Drawing.Point(10, 16);
      this.radioButtonMasterSlavePolicyNone.Name = "radioButtonMasterSlavePolicyNone";
      this.radioButtonMasterSlavePolicyNone.Size = new System.Drawing.Size(80, 24);
      this.radioButtonMasterSlavePolicyNone.TabIndex = 0;
      this.radioButtonMasterSlavePolicyNone.TabStop = true;
      this.radioButtonMasterSlavePolicyNone.Text = "Don\'t Care";
      // 
      // buttonClearBasicSettings
      // 
      this.buttonClearBasicSettings.Location = new System.Drawing.Point(494, 219);
      this.buttonClearBasicSettings.Name = "buttonClearBasicSettings";
      this.buttonClearBasicSettings.Size = new System.Drawing.Size(75, 23);
      this.buttonClearBasicSettings.TabIndex = 0;
      this.buttonClearBasicSettings.Text = "Clear";
      this.buttonClearBasicSettings.Click += new System.EventHandler(this.buttonClearBasicSettings_Click);
      // 
      // tabPageSecurity
      // 
      this.tabPageSecurity.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageSecurity.Controls.Add(this.groupBoxSecurityType);
      this.tabPageSecurity.Controls.Add(this.groupBox4);
      this.tabPageSecurity.Controls.Add(this.groupBoxBTLK);
      this.tabPageSecurity.Controls.Add(this.labelBluetoothPairingMode);
      this.tabPageSecurity.Controls.Add(this.groupBox25);
      this.tabPageSecurity.Controls.Add(this.buttonBluetoothPairing);
      this.tabPageSecurity.Controls.Add(this.groupBoxUnbond);
      this.tabPageSecurity.Controls.Add(this.groupBoxReadBondedDevices);
      this.tabPageSecurity.Controls.Add(this.groupBoxBond);
      this.tabPageSecurity.Controls.Add(this.buttonSecurityWrite);
      this.tabPageSecurity.Controls.Add(this.buttonSecurityRead);
      this.tabPageSecurity.Controls.Add(this.buttonSecurityClear);
      this.tabPageSecurity.Controls.Add(this.groupBoxPin);
      this.tabPageSecurity.Controls.Add(this.groupBox8);
      this.tabPageSecurity.Location = new System.Drawing.Point(4, 22);
      this.tabPageSecurity.Name = "tabPageSecurity";
      this.tabPageSecurity.Size = new System.Drawing.Size(736, 253);
      this.tabPageSecurity.TabIndex = 1;
      this.tabPageSecurity.Text = "Bluetooth Security";
      // 
      // groupBoxSecurityType
      // 
      this.groupBoxSecurityType.Controls.Add(this.comboBoxBtSecurityType);
      this.groupBoxSecurityType.Location = new System.Drawing.Point(379, 92);
      this.groupBoxSecurityType.Name = "groupBoxSecurityType";
      this.groupBoxSecurityType.Size = new System.Drawing.Size(142, 48);
      this.groupBoxSecurityType.TabIndex = 19;
      this.groupBoxSecurityType.TabStop = false;
      this.groupBoxSecurityType.Text = "Security Type (+UBTST)";
      // 
      // comboBoxBtSecurityType
      // 
      this.comboBoxBtSecurityType.FormattingEnabled = true;
      this.comboBoxBtSecurityType.Items.AddRange(new object[] {
        "Secure Simple Pairing",
        "Secure Connections (SSP fallback)",
        "Secure Connections only (FIPS)"});
      this.comboBoxBtSecurityType.Location = new System.Drawing.Point(6, 17);
      this.comboBoxBtSecurityType.Name = "comboBoxBtSecurityType";
      this.comboBoxBtSecurityType.Size = new System.Drawing.Size(130, 21);
      this.comboBoxBtSecurityType.TabIndex = 0;
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.buttonBluetoothOOBGenerate);
      this.groupBox4.Controls.Add(this.textBoxOOBTempKey);
      this.groupBox4.Location = new System.Drawing.Point(83, 91);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(290, 48);
      this.groupBox4.TabIndex = 18;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "OOB temporary key (AT+UBTOTK)";
      // 
      // groupBoxBTLK
      // 
      this.groupBoxBTLK.Controls.Add(this.buttonBluetoothSecurityClearStaticLinkkey);
      this.groupBoxBTLK.Controls.Add(this.textBoxBluetoothSecurityStaticLinkKey);
      this.groupBoxBTLK.Location = new System.Drawing.Point(527, 161);
      this.groupBoxBTLK.Name = "groupBoxBTLK";
      this.groupBoxBTLK.Size = new System.Drawing.Size(198, 52);
      this.groupBoxBTLK.TabIndex = 6;
      this.groupBoxBTLK.TabStop = false;
      this.groupBoxBTLK.Text = "Static Link Key (AT+UBTLK)";
      // 
      // labelBluetoothPairingMode
      // 
      this.labelBluetoothPairingMode.AutoSize = true;
      this.labelBluetoothPairingMode.Location = new System.Drawing.Point(126, 110);
      this.labelBluetoothPairingMode.Name = "labelBluetoothPairingMode";
      this.labelBluetoothPairingMode.Size = new System.Drawing.Size(0, 13);
      this.labelBluetoothPairingMode.TabIndex = 9;
      // 
      // groupBox25
      // 
      this.groupBox25.Controls.Add(this.label113);
      this.groupBox25.Controls.Add(this.label112);
      this.groupBox25.Controls.Add(this.buttonSimplePairingAccept);
      this.groupBox25.Controls.Add(this.textBoxPairAddress);
      this.groupBox25.Controls.Add(this.buttonBluetoothSimplePairingReject);
      this.groupBox25.Controls.Add(this.radioButtonBluetoothSimplePairingPasskeyEntry);
      this.groupBox25.Controls.Add(this.textBoxBluetoothSimplePairingPasskey);
      this.groupBox25.Controls.Add(this.radioButtonBluetoothSimplePairingUserConfirmation);
      this.groupBox25.Location = new System.Drawing.Point(527, 5);
      this.groupBox25.Name = "groupBox25";
      this.groupBox25.Size = new System.Drawing.Size(198, 147);
      this.groupBox25.TabIndex = 17;
      this.groupBox25.TabStop = false;
      this.groupBox25.Text = "User Input";
      // 
      // label113
      // 
      this.label113.AutoSize = true;
      this.label113.Location = new System.Drawing.Point(13, 122);
      this.label113.Name = "label113";
      this.label113.Size = new System.Drawing.Size(48, 13);
      this.label113.TabIndex = 18;
      this.label113.Text = "Address";
      // 
      // label112
      // 
      this.label112.AutoSize = true;
      this.label112.Location = new System.Drawing.Point(12, 96);
      this.label112.Name = "label112";
      this.label112.Size = new System.Drawing.Size(46, 13);
      this.label112.TabIndex = 17;
      this.label112.Text = "Passkey";
      // 
      // buttonSimplePairingAccept
      // 
      this.buttonSimplePairingAccept.Location = new System.Drawing.Point(15, 20);
      this.buttonSimplePairingAccept.Name = "buttonSimplePairingAccept";
      this.buttonSimplePairingAccept.Size = new System.Drawing.Size(75, 23);
      this.buttonSimplePairingAccept.TabIndex = 11;
      this.buttonSimplePairingAccept.Text = "Yes";
      this.buttonSimplePairingAccept.UseVisualStyleBackColor = true;
      this.buttonSimplePairingAccept.Click += new System.EventHandler(this.buttonSimplePairingAccept_Click);
      // 
      // textBoxPairAddress
      // 
      this.textBoxPairAddress.Location = new System.Drawing.Point(68, 118);
      this.textBoxPairAddress.Name = "textBoxPairAddress";
      this.textBoxPairAddress.Size = new System.Drawing.Size(118, 22);
      this.textBoxPairAddress.TabIndex = 16;
      // 
      // buttonBluetoothSimplePairingReject
      // 
      this.buttonBluetoothSimplePairingReject.Location = new System.Drawing.Point(96, 20);
      this.buttonBluetoothSimplePairingReject.Name = "buttonBluetoothSimplePairingReject";
      this.buttonBluetoothSimplePairingReject.Size = new System.Drawing.Size(75, 23);
      this.buttonBluetoothSimplePairingReject.TabIndex = 12;
      this.buttonBluetoothSimplePairingReject.Text = "No";
      this.buttonBluetoothSimplePairingReject.UseVisualStyleBackColor = true;
      this.buttonBluetoothSimplePairingReject.Click += new System.EventHandler(this.buttonBluetoothSimplePairingReject_Click);
      // 
      // radioButtonBluetoothSimplePairingPasskeyEntry
      // 
      this.radioButtonBluetoothSimplePairingPasskeyEntry.AutoSize = true;
      this.radioButtonBluetoothSimplePairingPasskeyEntry.Location = new System.Drawing.Point(16, 70);
      this.radioButtonBluetoothSimplePairingPasskeyEntry.Name = "radioButtonBluetoothSimplePairingPasskeyEntry";
      this.radioButtonBluetoothSimplePairingPasskeyEntry.Size = new System.Drawing.Size(93, 17);
      this.radioButtonBluetoothSimplePairingPasskeyEntry.TabIndex = 15;
      this.radioButtonBluetoothSimplePairingPasskeyEntry.Text = "Passkey Entry";
      this.radioButtonBluetoothSimplePairingPasskeyEntry.UseVisualStyleBackColor = true;
      this.radioButtonBluetoothSimplePairingPasskeyEntry.CheckedChanged += new System.EventHandler(this.radioButtonBluetoothSimplePairingUserConfirmation_CheckedChanged);
      // 
      // radioButtonBluetoothSimplePairingUserConfirmation
      // 
      this.radioButtonBluetoothSimplePairingUserConfirmation.AutoSize = true;
      this.radioButtonBluetoothSimplePairingUserConfirmation.Checked = true;
      this.radioButtonBluetoothSimplePairingUserConfirmation.Location = new System.Drawing.Point(16, 49);
      this.radioButtonBluetoothSimplePairingUserConfirmation.Name = "radioButtonBluetoothSimplePairingUserConfirmation";
      this.radioButtonBluetoothSimplePairingUserConfirmation.Size = new System.Drawing.Size(119, 17);
      this.radioButtonBluetoothSimplePairingUserConfirmation.TabIndex = 14;
      this.radioButtonBluetoothSimplePairingUserConfirmation.TabStop = true;
      this.radioButtonBluetoothSimplePairingUserConfirmation.Text = "User Confirmation";
      this.radioButtonBluetoothSimplePairingUserConfirmation.UseVisualStyleBackColor = true;
      this.radioButtonBluetoothSimplePairingUserConfirmation.CheckedChanged += new System.EventHandler(this.radioButtonBluetoothSimplePairingUserConfirmation_CheckedChanged);
      // 
      // buttonBluetoothPairing
      // 
      this.buttonBluetoothPairing.Location = new System.Drawing.Point(17, 105);
      this.buttonBluetoothPairing.Name = "buttonBluetoothPairing";
      this.buttonBluetoothPairing.Size = new System.Drawing.Size(60, 23);
      this.buttonBluetoothPairing.TabIndex = 8;
      this.buttonBluetoothPairing.Text = "Pairable";
      this.buttonBluetoothPairing.UseVisualStyleBackColor = true;
      this.buttonBluetoothPairing.Click += new System.EventHandler(this.buttonBluetoothPairing_Click);
      // 
      // groupBoxUnbond
      // 
      this.groupBoxUnbond.Controls.Add(this.buttonUnbondAll);
      this.groupBoxUnbond.Controls.Add(this.buttonUnbond);
      this.groupBoxUnbond.Controls.Add(this.textBoxUnbond);
      this.groupBoxUnbond.Location = new System.Drawing.Point(17, 194);
      this.groupBoxUnbond.Name = "groupBoxUnbond";
      this.groupBoxUnbond.Size = new System.Drawing.Size(266, 56);
      this.groupBoxUnbond.TabIndex = 7;
      this.groupBoxUnbond.TabStop = false;
      this.groupBoxUnbond.Text = "Un-bond (AT+UBTUB)";
      // 
      // buttonUnbondAll
      // 
      this.buttonUnbondAll.Location = new System.Drawing.Point(178, 19);
      this.buttonUnbondAll.Name = "buttonUnbondAll";
      this.buttonUnbondAll.Size = new System.Drawing.Size(82, 24);
      this.buttonUnbondAll.TabIndex = 2;
      this.buttonUnbondAll.Text = "Un-bond all";
      this.buttonUnbondAll.UseVisualStyleBackColor = true;
      this.buttonUnbondAll.Click += new System.EventHandler(this.buttonUnbondAll_Click);
      // 
      // buttonUnbond
      // 
      this.buttonUnbond.Location = new System.Drawing.Point(109, 19);
      this.buttonUnbond.Name = "buttonUnbond";
      this.buttonUnbond.Size = new System.Drawing.Size(65, 24);
      this.buttonUnbond.TabIndex = 1;
      this.buttonUnbond.Text = "Un-bond";
      this.buttonUnbond.UseVisualStyleBackColor = true;
      this.buttonUnbond.Click += new System.EventHandler(this.buttonUnbond_Click);
      // 
      // textBoxUnbond
      // 
      this.textBoxUnbond.Location = new System.Drawing.Point(11, 22);
      this.textBoxUnbond.Name = "textBoxUnbond";
      this.textBoxUnbond.Size = new System.Drawing.Size(92, 22);
      this.textBoxUnbond.TabIndex = 0;
      // 
      // groupBoxReadBondedDevices
      // 
      this.groupBoxReadBondedDevices.Controls.Add(this.comboBoxBluetoothSecurityReadBondedDevices);
      this.groupBoxReadBondedDevices.Controls.Add(this.buttonReadBondedDevices);
      this.groupBoxReadBondedDevices.Location = new System.Drawing.Point(290, 194);
      this.groupBoxReadBondedDevices.Name = "groupBoxReadBondedDevices";
      this.groupBoxReadBondedDevices.Size = new System.Drawing.Size(198, 56);
      this.groupBoxReadBondedDevices.TabIndex = 6;
      this.groupBoxReadBondedDevices.TabStop = false;
      this.groupBoxReadBondedDevices.Text = "Read Bonded Devices (AT+UBTBD)";
      // 
      // comboBoxBluetoothSecurityReadBondedDevices
      // 
      this.comboBoxBluetoothSecurityReadBondedDevices.FormattingEnabled = true;
      this.comboBoxBluetoothSecurityReadBondedDevices.Items.AddRange(new object[] {
        "Bluetooth Classic",
        "Low Energy",
        "Classic and LE"});
      this.comboBoxBluetoothSecurityReadBondedDevices.Location = new System.Drawing.Point(81, 21);
      this.comboBoxBluetoothSecurityReadBondedDevices.Name = "comboBoxBluetoothSecurityReadBondedDevices";
      this.comboBoxBluetoothSecurityReadBondedDevices.Size = new System.Drawing.Size(111, 21);
      this.comboBoxBluetoothSecurityReadBondedDevices.TabIndex = 2;
      this.comboBoxBluetoothSecurityReadBondedDevices.Text = "Classic and LE";
      // 
      // buttonReadBondedDevices
      // 
      this.buttonReadBondedDevices.Location = new System.Drawing.Point(10, 20);
      this.buttonReadBondedDevices.Name = "buttonReadBondedDevices";
      this.buttonReadBondedDevices.Size = new System.Drawing.Size(65, 24);
      this.buttonReadBondedDevices.TabIndex = 1;
      this.buttonReadBondedDevices.Text = "Read";
      this.buttonReadBondedDevices.UseVisualStyleBackColor = true;
      this.buttonReadBondedDevices.Click += new System.EventHandler(this.buttonReadBondedDevices_Click);
      // 
      // groupBoxBond
      // 
      this.groupBoxBond.Controls.Add(this.buttonBondLe);
      this.groupBoxBond.Controls.Add(this.buttonBond);
      this.groupBoxBond.Controls.Add(this.textBoxBond);
      this.groupBoxBond.Location = new System.Drawing.Point(223, 141);
      this.groupBoxBond.Name = "groupBoxBond";
      this.groupBoxBond.Size = new System.Drawing.Size(298, 53);
      this.groupBoxBond.TabIndex = 5;
      this.groupBoxBond.TabStop = false;
      this.groupBoxBond.Text = "Bond (start pairing) to remote device (AT+UBTB)";
      // 
      // textBoxBond
      // 
      this.textBoxBond.Location = new System.Drawing.Point(8, 20);
      this.textBoxBond.Name = "textBoxBond";
      this.textBoxBond.Size = new System.Drawing.Size(134, 22);
      this.textBoxBond.TabIndex = 0;
      // 
      // buttonSecurityWrite
      // 
      this.buttonSecurityWrite.Location = new System.Drawing.Point(656, 219);
      this.buttonSecurityWrite.Name = "buttonSecurityWrite";
      this.buttonSecurityWrite.Size = new System.Drawing.Size(75, 23);
      this.buttonSecurityWrite.TabIndex = 2;
      this.buttonSecurityWrite.Text = "Set";
      this.buttonSecurityWrite.Click += new System.EventHandler(this.buttonSecurityWrite_Click);
      // 
      // buttonSecurityRead
      // 
      this.buttonSecurityRead.Location = new System.Drawing.Point(575, 219);
      this.buttonSecurityRead.Name = "buttonSecurityRead";
      this.buttonSecurityRead.Size = new System.Drawing.Size(75, 23);
      this.buttonSecurityRead.TabIndex = 1;
      this.buttonSecurityRead.Text = "Get";
      this.buttonSecurityRead.Click += new System.EventHandler(this.buttonSecurityRead_Click);
      // 
      // buttonSecurityClear
      // 
      this.buttonSecurityClear.Location = new System.Drawing.Point(494, 219);
      this.buttonSecurityClear.Name = "buttonSecurityClear";
      this.buttonSecurityClear.Size = new System.Drawing.Size(75, 23);
      this.buttonSecurityClear.TabIndex = 0;
      this.buttonSecurityClear.Text = "Clear";
      this.buttonSecurityClear.Click += new System.EventHandler(this.buttonSecurityClear_Click);
      // 
      // groupBoxPin
      // 
      this.groupBoxPin.Controls.Add(this.checkBoxSecurityMode);
      this.groupBoxPin.Controls.Add(this.textBoxPinCode);
      this.groupBoxPin.Location = new System.Drawing.Point(16, 141);
      this.groupBoxPin.Name = "groupBoxPin";
      this.groupBoxPin.Size = new System.Drawing.Size(198, 52);
      this.groupBoxPin.TabIndex = 4;
      this.groupBoxPin.TabStop = false;
      this.groupBoxPin.Text = "Fixed Pin BT 2.0 (AT+UBTSM)";
      // 
      // checkBoxSecurityMode
      // 
      this.checkBoxSecurityMode.AutoSize = true;
      this.checkBoxSecurityMode.Location = new System.Drawing.Point(6, 22);
      this.checkBoxSecurityMode.Name = "checkBoxSecurityMode";
      this.checkBoxSecurityMode.Size = new System.Drawing.Size(15, 14);
      this.checkBoxSecurityMode.TabIndex = 5;
      this.checkBoxSecurityMode.UseVisualStyleBackColor = true;
      this.checkBoxSecurityMode.CheckedChanged += new System.EventHandler(this.checkBoxSecurityMode_CheckedChanged);
      // 
      // groupBox8
      // 
      this.groupBox8.Controls.Add(this.radioButtonSecurityOutOfBand);
      this.groupBox8.Controls.Add(this.radioButtonSecurityKeyboardOnly);
      this.groupBox8.Controls.Add(this.radioButtonSecurityDisplayYesNo);
      this.groupBox8.Controls.Add(this.radioButtonSecurityJustWorks);
      this.groupBox8.Controls.Add(this.radioButtonSecurityDisplayOnly);
      this.groupBox8.Controls.Add(this.radioButtonSecurityNone);
      this.groupBox8.Location = new System.Drawing.Point(16, 5);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new System.Drawing.Size(505, 86);
      this.groupBox8.TabIndex = 3;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Security Mode (AT+UBTSM)";
      // 
      // radioButtonSecurityNone
      // 
      this.radioButtonSecurityNone.Location = new System.Drawing.Point(8, 16);
      this.radioButtonSecurityNone.Name = "radioButtonSecurityNone";
      this.radioButtonSecurityNone.Size = new System.Drawing.Size(301, 24);
      this.radioButtonSecurityNone.TabIndex = 0;
      this.radioButtonSecurityNone.TabStop = true;
      this.radioButtonSecurityNone.Text = "Security Mode 1: Disabled - Auto Accept (default)";
      // 
      // tabPageBluetoothClassicConfig
      // 
      this.tabPageBluetoothClassicConfig.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageBluetoothClassicConfig.Controls.Add(this.bluetoothConfiguration);
      this.tabPageBluetoothClassicConfig.Location = new System.Drawing.Point(4, 22);
      this.tabPageBluetoothClassicConfig.Name = "tabPageBluetoothClassicConfig";
      this.tabPageBluetoothClassicConfig.Size = new System.Drawing.Size(736, 253);
      this.tabPageBluetoothClassicConfig.TabIndex = 2;
      this.tabPageBluetoothClassicConfig.Text = "Bluetooth Config";
      // 
      // bluetoothConfiguration
      // 
      this.bluetoothConfiguration.Location = new System.Drawing.Point(3, 3);
      this.bluetoothConfiguration.Name = "bluetoothConfiguration";
      this.bluetoothConfiguration.Size = new System.Drawing.Size(730, 247);
      this.bluetoothConfiguration.TabIndex = 0;
      this.bluetoothConfiguration.Title = "Bluetooth Configuration (+UBTCFG)";
      this.bluetoothConfiguration.Get += new System.EventHandler<GetParameterEventArgs>(this.bluetoothConfiguration_Get);
      this.bluetoothConfiguration.Set += new System.EventHandler<SetParameterEventArgs>(this.bluetoothConfiguration_Set);
      // 
      // tabPageSreg
      // 
      this.tabPageSreg.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageSreg.Controls.Add(this.lowEnergyConfiguration);
      this.tabPageSreg.Location = new System.Drawing.Point(4, 22);
      this.tabPageSreg.Name = "tabPageSreg";
      this.tabPageSreg.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSreg.Size = new System.Drawing.Size(736, 253);
      this.tabPageSreg.TabIndex = 16;
      this.tabPageSreg.Text = "BLE Config";
      // 
      // lowEnergyConfiguration
      // 
      this.lowEnergyConfiguration.Location = new System.Drawing.Point(3, 3);
      this.lowEnergyConfiguration.Name = "lowEnergyConfiguration";
      this.lowEnergyConfiguration.Size = new System.Drawing.Size(730, 247);
      this.lowEnergyConfiguration.TabIndex = 0;
      this.lowEnergyConfiguration.Title = "Low Energy Configuration (+UBTLECFG)";
      this.lowEnergyConfiguration.Get += new System.EventHandler<GetParameterEventArgs>(this.lowEnergyConfiguration_Get);
      this.lowEnergyConfiguration.Set += new System.EventHandler<SetParameterEventArgs>(this.lowEnergyConfiguration_Set);
      // 
      // tabPageBLE
      // 
      this.tabPageBLE.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageBLE.Controls.Add(this.textBoxEddystoneTxPower);
      this.tabPageBLE.Controls.Add(this.buttonEddystoneExample);
      this.tabPageBLE.Controls.Add(this.buttonUUIDtoHex);
      this.tabPageBLE.Controls.Add(this.textBoxHexBytes);
      this.tabPageBLE.Controls.Add(this.textBoxUUID128);
      this.tabPageBLE.Controls.Add(this.textBoxiBeaconHeader);
      this.tabPageBLE.Controls.Add(this.textBoxGoogleEddystoneData);
      this.tabPageBLE.Controls.Add(this.textBoxiBeaconTx);
      this.tabPageBLE.Controls.Add(this.textBoxiBeaconMinor);
      this.tabPageBLE.Controls.Add(this.textBoxiBeaconMajor);
      this.tabPageBLE.Controls.Add(this.textBoxiBeaconUUID);
      this.tabPageBLE.Controls.Add(this.buttonAdviBeacon);
      this.tabPageBLE.Controls.Add(this.comboBoxGoogleEddystoneType);
      this.tabPageBLE.Controls.Add(this.buttonBtLeAdvGoodleEddystone);
      this.tabPageBLE.Controls.Add(this.buttonBtLeAdvANCS);
      this.tabPageBLE.Controls.Add(this.groupBox2);
      this.tabPageBLE.Controls.Add(this.groupBoxAdvertiseData);
      this.tabPageBLE.Controls.Add(this.buttonBLEWrite);
      this.tabPageBLE.Controls.Add(this.buttonBLERead);
      this.tabPageBLE.Controls.Add(this.buttonBLEClear);
      this.tabPageBLE.Location = new System.Drawing.Point(4, 22);
      this.tabPageBLE.Name = "tabPageBLE";
      this.tabPageBLE.Size = new System.Drawing.Size(736, 253);
      this.tabPageBLE.TabIndex = 19;
      this.tabPageBLE.Text = "Advertise Config";
      // 
      // buttonUUIDtoHex
      // 
      this.buttonUUIDtoHex.Location = new System.Drawing.Point(575, 12);
      this.buttonUUIDtoHex.Name = "buttonUUIDtoHex";
      this.buttonUUIDtoHex.Size = new System.Drawing.Size(156, 23);
      this.buttonUUIDtoHex.TabIndex = 19;
      this.buttonUUIDtoHex.Text = "Convert UUID to Hex Data";
      this.buttonUUIDtoHex.UseVisualStyleBackColor = true;
      this.buttonUUIDtoHex.Click += new System.EventHandler(this.buttonUUIDtoHex_Click);
      // 
      // textBoxHexBytes
      // 
      this.textBoxHexBytes.Location = new System.Drawing.Point(575, 70);
      this.textBoxHexBytes.Name = "textBoxHexBytes";
      this.textBoxHexBytes.Size = new System.Drawing.Size(158, 22);
      this.textBoxHexBytes.TabIndex = 18;
      // 
      // textBoxUUID128
      // 
      this.textBoxUUID128.Location = new System.Drawing.Point(575, 41);
      this.textBoxUUID128.Name = "textBoxUUID128";
      this.textBoxUUID128.Size = new System.Drawing.Size(156, 22);
      this.textBoxUUID128.TabIndex = 17;
      this.textBoxUUID128.Text = "7905F431-B5CE-4E99-A40F-4B1E122D00D0";
      // 
      // textBoxGoogleEddystoneData
      // 
      this.textBoxGoogleEddystoneData.Location = new System.Drawing.Point(491, 189);
      this.textBoxGoogleEddystoneData.Name = "textBoxGoogleEddystoneData";
      this.textBoxGoogleEddystoneData.Size = new System.Drawing.Size(199, 22);
      this.textBoxGoogleEddystoneData.TabIndex = 9;
      this.textBoxGoogleEddystoneData.Text = "https://www.vendor.example";
      // 
      // buttonAdviBeacon
      // 
      this.buttonAdviBeacon.Location = new System.Drawing.Point(429, 41);
      this.buttonAdviBeacon.Name = "buttonAdviBeacon";
      this.buttonAdviBeacon.Size = new System.Drawing.Size(104, 23);
      this.buttonAdviBeacon.TabIndex = 8;
      this.buttonAdviBeacon.Text = "Apple iBeacon";
      this.buttonAdviBeacon.UseVisualStyleBackColor = true;
      this.buttonAdviBeacon.Click += new System.EventHandler(this.buttonBtLeAdviBeacon_Click);
      // 
      // comboBoxGoogleEddystoneType
      // 
      this.comboBoxGoogleEddystoneType.FormattingEnabled = true;
      this.comboBoxGoogleEddystoneType.Items.AddRange(new object[] {
        "UID",
        "URL",
        "TLM",
        "EID"});
      this.comboBoxGoogleEddystoneType.Location = new System.Drawing.Point(435, 189);
      this.comboBoxGoogleEddystoneType.Name = "comboBoxGoogleEddystoneType";
      this.comboBoxGoogleEddystoneType.Size = new System.Drawing.Size(50, 21);
      this.comboBoxGoogleEddystoneType.TabIndex = 7;
      this.comboBoxGoogleEddystoneType.Text = "URL";
      // 
      // buttonBtLeAdvGoodleEddystone
      // 
      this.buttonBtLeAdvGoodleEddystone.Location = new System.Drawing.Point(435, 160);
      this.buttonBtLeAdvGoodleEddystone.Name = "buttonBtLeAdvGoodleEddystone";
      this.buttonBtLeAdvGoodleEddystone.Size = new System.Drawing.Size(121, 23);
      this.buttonBtLeAdvGoodleEddystone.TabIndex = 6;
      this.buttonBtLeAdvGoodleEddystone.Text = "Google Eddystone ";
      this.buttonBtLeAdvGoodleEddystone.UseVisualStyleBackColor = true;
      this.buttonBtLeAdvGoodleEddystone.Click += new System.EventHandler(this.buttonBtLeAdvGoodleEddystone_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.textBoxBLEAdvName);
      this.groupBox2.Controls.Add(this.buttonBLEAdvName);
      this.groupBox2.Controls.Add(this.labelBTLEScanData);
      this.groupBox2.Controls.Add(this.buttonAdvName);
      this.groupBox2.Controls.Add(this.textBoxLEScanData);
      this.groupBox2.Controls.Add(this.buttonBluetoothLowEnergyScanData);
      this.groupBox2.Location = new System.Drawing.Point(14, 140);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(409, 110);
      this.groupBox2.TabIndex = 4;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Low Energy Scan (AT+UBTSD, max 31 bytes)";
      // 
      // textBoxBLEAdvName
      // 
      this.textBoxBLEAdvName.Location = new System.Drawing.Point(185, 52);
      this.textBoxBLEAdvName.Name = "textBoxBLEAdvName";
      this.textBoxBLEAdvName.Size = new System.Drawing.Size(111, 22);
      this.textBoxBLEAdvName.TabIndex = 10;
      // 
      // buttonBLEAdvName
      // 
      this.buttonBLEAdvName.Location = new System.Drawing.Point(299, 51);
      this.buttonBLEAdvName.Name = "buttonBLEAdvName";
      this.buttonBLEAdvName.Size = new System.Drawing.Size(104, 23);
      this.buttonBLEAdvName.TabIndex = 9;
      this.buttonBLEAdvName.Text = "Use this Name";
      this.buttonBLEAdvName.UseVisualStyleBackColor = true;
      this.buttonBLEAdvName.Click += new System.EventHandler(this.buttonBLEAdvName_Click);
      // 
      // labelBTLEScanData
      // 
      this.labelBTLEScanData.AutoSize = true;
      this.labelBTLEScanData.Location = new System.Drawing.Point(8, 46);
      this.labelBTLEScanData.Name = "labelBTLEScanData";
      this.labelBTLEScanData.Size = new System.Drawing.Size(58, 13);
      this.labelBTLEScanData.TabIndex = 6;
      this.labelBTLEScanData.Text = "Scan Data";
      // 
      // buttonAdvName
      // 
      this.buttonAdvName.Location = new System.Drawing.Point(299, 79);
      this.buttonAdvName.Name = "buttonAdvName";
      this.buttonAdvName.Size = new System.Drawing.Size(104, 23);
      this.buttonAdvName.TabIndex = 8;
      this.buttonAdvName.Text = "Use Local Name";
      this.buttonAdvName.UseVisualStyleBackColor = true;
      this.buttonAdvName.Click += new System.EventHandler(this.buttonAdvName_Click);
      // 
      // textBoxLEScanData
      // 
      this.textBoxLEScanData.Location = new System.Drawing.Point(6, 21);
      this.textBoxLEScanData.Name = "textBoxLEScanData";
      this.textBoxLEScanData.Size = new System.Drawing.Size(343, 22);
      this.textBoxLEScanData.TabIndex = 0;
      this.textBoxLEScanData.Text = "1109426C7565746F6F746820446576696365";
      this.textBoxLEScanData.TextChanged += new System.EventHandler(this.textBoxLEScanData_TextChanged);
      // 
      // buttonBluetoothLowEnergyScanData
      // 
      this.buttonBluetoothLowEnergyScanData.Location = new System.Drawing.Point(353, 21);
      this.buttonBluetoothLowEnergyScanData.Name = "buttonBluetoothLowEnergyScanData";
      this.buttonBluetoothLowEnergyScanData.Size = new System.Drawing.Size(48, 23);
      this.buttonBluetoothLowEnergyScanData.TabIndex = 4;
      this.buttonBluetoothLowEnergyScanData.Text = "Check";
      this.buttonBluetoothLowEnergyScanData.UseVisualStyleBackColor = true;
      this.buttonBluetoothLowEnergyScanData.Click += new System.EventHandler(this.buttonBluetoothLowEnergyScanData_Click);
      // 
      // buttonBLEWrite
      // 
      this.buttonBLEWrite.Location = new System.Drawing.Point(656, 219);
      this.buttonBLEWrite.Name = "buttonBLEWrite";
      this.buttonBLEWrite.Size = new System.Drawing.Size(75, 23);
      this.buttonBLEWrite.TabIndex = 2;
      this.buttonBLEWrite.Text = "Set";
      this.buttonBLEWrite.UseVisualStyleBackColor = true;
      this.buttonBLEWrite.Click += new System.EventHandler(this.buttonBLEWrite_Click);
      // 
      // buttonBLERead
      // 
      this.buttonBLERead.Location = new System.Drawing.Point(575, 219);
      this.buttonBLERead.Name = "buttonBLERead";
      this.buttonBLERead.Size = new System.Drawing.Size(75, 23);
      this.buttonBLERead.TabIndex = 1;
      this.buttonBLERead.Text = "Get";
      this.buttonBLERead.UseVisualStyleBackColor = true;
      this.buttonBLERead.Click += new System.EventHandler(this.buttonBLERead_Click);
      // 
      // buttonBLEClear
      // 
      this.buttonBLEClear.Location = new System.Drawing.Point(494, 219);
      this.buttonBLEClear.Name = "buttonBLEClear";
      this.buttonBLEClear.Size = new System.Drawing.Size(75, 23);
      this.buttonBLEClear.TabIndex = 0;
      this.buttonBLEClear.Text = "Clear";
      this.buttonBLEClear.UseVisualStyleBackColor = true;
      this.buttonBLEClear.Click += new System.EventHandler(this.buttonBLEClear_Click);
      // 
      // tabPageLeDis
      // 
      this.tabPageLeDis.Controls.Add(this.buttonDisClear);
      this.tabPageLeDis.Controls.Add(this.buttonDisGet);
      this.tabPageLeDis.Controls.Add(this.buttonDisSet);
      this.tabPageLeDis.Controls.Add(this.groupBoxDis);
      this.tabPageLeDis.Location = new System.Drawing.Point(4, 22);
      this.tabPageLeDis.Name = "tabPageLeDis";
      this.tabPageLeDis.Size = new System.Drawing.Size(736, 253);
      this.tabPageLeDis.TabIndex = 22;
      this.tabPageLeDis.Text = "Low Energy DIS";
      this.tabPageLeDis.UseVisualStyleBackColor = true;
      // 
      // buttonDisClear
      // 
      this.buttonDisClear.Location = new System.Drawing.Point(496, 227);
      this.buttonDisClear.Name = "buttonDisClear";
      this.buttonDisClear.Size = new System.Drawing.Size(75, 23);
      this.buttonDisClear.TabIndex = 3;
      this.buttonDisClear.Text = "Clear";
      this.buttonDisClear.UseVisualStyleBackColor = true;
      this.buttonDisClear.Click += new System.EventHandler(this.buttonDisClear_Click);
      // 
      // buttonDisGet
      // 
      this.buttonDisGet.Location = new System.Drawing.Point(577, 227);
      this.buttonDisGet.Name = "buttonDisGet";
      this.buttonDisGet.Size = new System.Drawing.Size(75, 23);
      this.buttonDisGet.TabIndex = 2;
      this.buttonDisGet.Text = "Get";
    }

    #endregion
  }
}
