namespace welranix.s_center
{
    partial class SerialSettings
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
            this.groupBoxLink = new System.Windows.Forms.GroupBox();
            this.labelLinkType = new System.Windows.Forms.Label();
            this.comboBoxLinkType = new System.Windows.Forms.ComboBox();
            this.groupBoxComPort = new System.Windows.Forms.GroupBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelDataBits = new System.Windows.Forms.Label();
            this.comboBoxDataBits = new System.Windows.Forms.ComboBox();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
            this.labelFlowControl = new System.Windows.Forms.Label();
            this.comboBoxFlowControl = new System.Windows.Forms.ComboBox();
            this.checkBoxDtr = new System.Windows.Forms.CheckBox();
            this.groupBoxClient = new System.Windows.Forms.GroupBox();
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.textBoxIpPort = new System.Windows.Forms.TextBox();
            this.groupBoxServer = new System.Windows.Forms.GroupBox();
            this.textBoxServerAddress = new System.Windows.Forms.TextBox();
            this.textBoxServerPort = new System.Windows.Forms.TextBox();
            this.groupBoxDebug = new System.Windows.Forms.GroupBox();
            this.comboBoxDebugPort = new System.Windows.Forms.ComboBox();
            this.comboBoxDebugBaudRate = new System.Windows.Forms.ComboBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSoftwareUpdate = new System.Windows.Forms.Button();
            this.groupBoxLink.SuspendLayout();
            this.groupBoxComPort.SuspendLayout();
            this.groupBoxClient.SuspendLayout();
            this.groupBoxServer.SuspendLayout();
            this.groupBoxDebug.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLinkType
            // 
            this.labelLinkType.AutoSize = true;
            this.labelLinkType.Location = new System.Drawing.Point(10, 22);
            this.labelLinkType.Name = "labelLinkType";
            this.labelLinkType.Text = "Link type";
            // 
            // comboBoxLinkType
            // 
            this.comboBoxLinkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLinkType.Items.AddRange(new object[] { "COM", "TCP", "TCP SERVER", "UDP CLIENT", "UDP SERVER" });
            this.comboBoxLinkType.Location = new System.Drawing.Point(110, 19);
            this.comboBoxLinkType.Name = "comboBoxLinkType";
            this.comboBoxLinkType.Size = new System.Drawing.Size(150, 21);
            this.comboBoxLinkType.TabIndex = 1;
            this.comboBoxLinkType.SelectedIndexChanged += new System.EventHandler(this.comboBoxLinkType_SelectedIndexChanged);
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(10, 22);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Text = "Port";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.Location = new System.Drawing.Point(110, 19);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(150, 21);
            this.comboBoxComPort.TabIndex = 2;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(10, 49);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Text = "Baud rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600", "1000000", "3000000" });
            this.comboBoxBaudRate.Location = new System.Drawing.Point(110, 46);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(150, 21);
            this.comboBoxBaudRate.TabIndex = 3;
            // 
            // labelDataBits
            // 
            this.labelDataBits.AutoSize = true;
            this.labelDataBits.Location = new System.Drawing.Point(10, 76);
            this.labelDataBits.Name = "labelDataBits";
            this.labelDataBits.Text = "Data bits";
            // 
            // comboBoxDataBits
            // 
            this.comboBoxDataBits.Items.AddRange(new object[] { "7", "8" });
            this.comboBoxDataBits.Location = new System.Drawing.Point(110, 73);
            this.comboBoxDataBits.Name = "comboBoxDataBits";
            this.comboBoxDataBits.Size = new System.Drawing.Size(150, 21);
            this.comboBoxDataBits.TabIndex = 4;
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(10, 103);
            this.labelParity.Name = "labelParity";
            this.labelParity.Text = "Parity";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.Items.AddRange(new object[] { "None", "Odd", "Even" });
            this.comboBoxParity.Location = new System.Drawing.Point(110, 100);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(150, 21);
            this.comboBoxParity.TabIndex = 5;
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.Location = new System.Drawing.Point(10, 130);
            this.labelStopBits.Name = "labelStopBits";
            this.labelStopBits.Text = "Stop bits";
            // 
            // comboBoxStopBits
            // 
            this.comboBoxStopBits.Items.AddRange(new object[] { "1", "2" });
            this.comboBoxStopBits.Location = new System.Drawing.Point(110, 127);
            this.comboBoxStopBits.Name = "comboBoxStopBits";
            this.comboBoxStopBits.Size = new System.Drawing.Size(150, 21);
            this.comboBoxStopBits.TabIndex = 6;
            // 
            // labelFlowControl
            // 
            this.labelFlowControl.AutoSize = true;
            this.labelFlowControl.Location = new System.Drawing.Point(10, 157);
            this.labelFlowControl.Name = "labelFlowControl";
            this.labelFlowControl.Text = "Flow control";
            // 
            // comboBoxFlowControl
            // 
            this.comboBoxFlowControl.Items.AddRange(new object[] { "None", "CTS/RTS" });
            this.comboBoxFlowControl.Location = new System.Drawing.Point(110, 154);
            this.comboBoxFlowControl.Name = "comboBoxFlowControl";
            this.comboBoxFlowControl.Size = new System.Drawing.Size(150, 21);
            this.comboBoxFlowControl.TabIndex = 7;
            // 
            // checkBoxDtr
            // 
            this.checkBoxDtr.AutoSize = true;
            this.checkBoxDtr.Location = new System.Drawing.Point(280, 21);
            this.checkBoxDtr.Name = "checkBoxDtr";
            this.checkBoxDtr.TabIndex = 8;
            this.checkBoxDtr.Text = "DTR";
            this.checkBoxDtr.UseVisualStyleBackColor = true;
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Location = new System.Drawing.Point(10, 20);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(200, 20);
            this.textBoxIpAddress.TabIndex = 9;
            // 
            // textBoxIpPort
            // 
            this.textBoxIpPort.Location = new System.Drawing.Point(220, 20);
            this.textBoxIpPort.Name = "textBoxIpPort";
            this.textBoxIpPort.Size = new System.Drawing.Size(80, 20);
            this.textBoxIpPort.TabIndex = 10;
            // 
            // textBoxServerAddress
            // 
            this.textBoxServerAddress.Location = new System.Drawing.Point(10, 20);
            this.textBoxServerAddress.Name = "textBoxServerAddress";
            this.textBoxServerAddress.Size = new System.Drawing.Size(200, 20);
            this.textBoxServerAddress.TabIndex = 11;
            // 
            // textBoxServerPort
            // 
            this.textBoxServerPort.Location = new System.Drawing.Point(220, 20);
            this.textBoxServerPort.Name = "textBoxServerPort";
            this.textBoxServerPort.Size = new System.Drawing.Size(80, 20);
            this.textBoxServerPort.TabIndex = 12;
            // 
            // comboBoxDebugPort
            // 
            this.comboBoxDebugPort.Location = new System.Drawing.Point(10, 19);
            this.comboBoxDebugPort.Name = "comboBoxDebugPort";
            this.comboBoxDebugPort.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDebugPort.TabIndex = 13;
            // 
            // comboBoxDebugBaudRate
            // 
            this.comboBoxDebugBaudRate.Items.AddRange(new object[] { "Not in use", "9600", "19200", "57600", "115200" });
            this.comboBoxDebugBaudRate.Location = new System.Drawing.Point(220, 19);
            this.comboBoxDebugBaudRate.Name = "comboBoxDebugBaudRate";
            this.comboBoxDebugBaudRate.Size = new System.Drawing.Size(100, 21);
            this.comboBoxDebugBaudRate.TabIndex = 14;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 436);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 15;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(93, 436);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSoftwareUpdate
            // 
            this.buttonSoftwareUpdate.Location = new System.Drawing.Point(252, 436);
            this.buttonSoftwareUpdate.Name = "buttonSoftwareUpdate";
            this.buttonSoftwareUpdate.Size = new System.Drawing.Size(120, 23);
            this.buttonSoftwareUpdate.TabIndex = 17;
            this.buttonSoftwareUpdate.Text = "Software Update...";
            this.buttonSoftwareUpdate.UseVisualStyleBackColor = true;
            this.buttonSoftwareUpdate.Click += new System.EventHandler(this.buttonSoftwareUpdate_Click);
            // 
            // groupBoxLink
            // 
            this.groupBoxLink.Controls.Add(this.labelLinkType);
            this.groupBoxLink.Controls.Add(this.comboBoxLinkType);
            this.groupBoxLink.Location = new System.Drawing.Point(12, 12);
            this.groupBoxLink.Name = "groupBoxLink";
            this.groupBoxLink.Size = new System.Drawing.Size(360, 50);
            this.groupBoxLink.TabStop = false;
            this.groupBoxLink.Text = "Link";
            // 
            // groupBoxComPort
            // 
            this.groupBoxComPort.Controls.Add(this.labelComPort);
            this.groupBoxComPort.Controls.Add(this.comboBoxComPort);
            this.groupBoxComPort.Controls.Add(this.labelBaudRate);
            this.groupBoxComPort.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxComPort.Controls.Add(this.labelDataBits);
            this.groupBoxComPort.Controls.Add(this.comboBoxDataBits);
            this.groupBoxComPort.Controls.Add(this.labelParity);
            this.groupBoxComPort.Controls.Add(this.comboBoxParity);
            this.groupBoxComPort.Controls.Add(this.labelStopBits);
            this.groupBoxComPort.Controls.Add(this.comboBoxStopBits);
            this.groupBoxComPort.Controls.Add(this.labelFlowControl);
            this.groupBoxComPort.Controls.Add(this.comboBoxFlowControl);
            this.groupBoxComPort.Controls.Add(this.checkBoxDtr);
            this.groupBoxComPort.Location = new System.Drawing.Point(12, 68);
            this.groupBoxComPort.Name = "groupBoxComPort";
            this.groupBoxComPort.Size = new System.Drawing.Size(360, 190);
            this.groupBoxComPort.TabStop = false;
            this.groupBoxComPort.Text = "COM port";
            // 
            // groupBoxClient
            // 
            this.groupBoxClient.Controls.Add(this.textBoxIpAddress);
            this.groupBoxClient.Controls.Add(this.textBoxIpPort);
            this.groupBoxClient.Location = new System.Drawing.Point(12, 264);
            this.groupBoxClient.Name = "groupBoxClient";
            this.groupBoxClient.Size = new System.Drawing.Size(360, 50);
            this.groupBoxClient.TabStop = false;
            this.groupBoxClient.Text = "TCP client / UDP: module address";
            // 
            // groupBoxServer
            // 
            this.groupBoxServer.Controls.Add(this.textBoxServerAddress);
            this.groupBoxServer.Controls.Add(this.textBoxServerPort);
            this.groupBoxServer.Location = new System.Drawing.Point(12, 320);
            this.groupBoxServer.Name = "groupBoxServer";
            this.groupBoxServer.Size = new System.Drawing.Size(360, 50);
            this.groupBoxServer.TabStop = false;
            this.groupBoxServer.Text = "TCP server: listen on";
            // 
            // groupBoxDebug
            // 
            this.groupBoxDebug.Controls.Add(this.comboBoxDebugPort);
            this.groupBoxDebug.Controls.Add(this.comboBoxDebugBaudRate);
            this.groupBoxDebug.Location = new System.Drawing.Point(12, 376);
            this.groupBoxDebug.Name = "groupBoxDebug";
            this.groupBoxDebug.Size = new System.Drawing.Size(360, 50);
            this.groupBoxDebug.TabStop = false;
            this.groupBoxDebug.Text = "Log window debug port";
            // 
            // SerialSettings
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 471);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSoftwareUpdate);
            this.Controls.Add(this.groupBoxLink);
            this.Controls.Add(this.groupBoxComPort);
            this.Controls.Add(this.groupBoxClient);
            this.Controls.Add(this.groupBoxServer);
            this.Controls.Add(this.groupBoxDebug);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection Settings";
            this.VisibleChanged += new System.EventHandler(this.SerialSettings_VisibleChanged);
            this.groupBoxLink.ResumeLayout(false);
            this.groupBoxLink.PerformLayout();
            this.groupBoxComPort.ResumeLayout(false);
            this.groupBoxComPort.PerformLayout();
            this.groupBoxClient.ResumeLayout(false);
            this.groupBoxClient.PerformLayout();
            this.groupBoxServer.ResumeLayout(false);
            this.groupBoxServer.PerformLayout();
            this.groupBoxDebug.ResumeLayout(false);
            this.groupBoxDebug.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxLink;
        private System.Windows.Forms.Label labelLinkType;
        private System.Windows.Forms.ComboBox comboBoxLinkType;
        private System.Windows.Forms.GroupBox groupBoxComPort;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Label labelDataBits;
        private System.Windows.Forms.ComboBox comboBoxDataBits;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.Windows.Forms.Label labelStopBits;
        private System.Windows.Forms.ComboBox comboBoxStopBits;
        private System.Windows.Forms.Label labelFlowControl;
        private System.Windows.Forms.ComboBox comboBoxFlowControl;
        private System.Windows.Forms.CheckBox checkBoxDtr;
        private System.Windows.Forms.GroupBox groupBoxClient;
        private System.Windows.Forms.TextBox textBoxIpAddress;
        private System.Windows.Forms.TextBox textBoxIpPort;
        private System.Windows.Forms.GroupBox groupBoxServer;
        private System.Windows.Forms.TextBox textBoxServerAddress;
        private System.Windows.Forms.TextBox textBoxServerPort;
        private System.Windows.Forms.GroupBox groupBoxDebug;
        private System.Windows.Forms.ComboBox comboBoxDebugPort;
        private System.Windows.Forms.ComboBox comboBoxDebugBaudRate;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSoftwareUpdate;
    }
}
