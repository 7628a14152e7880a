namespace welranix.s_center
{
    public partial class MqttForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.subscribeTopic = new PlaceholderTextBox();
            this.userName = new PlaceholderTextBox();
            this.password = new PlaceholderTextBox();
            this.publishTopic = new PlaceholderTextBox();
            this.keepAlive = new PlaceholderTextBox();
            this.clientName = new PlaceholderTextBox();
            this.hostPort = new PlaceholderTextBox();
            this.tlsControl = new TlsControl();
            this.hostAddress = new PlaceholderTextBox();
            this.groupBoxCertificates = new System.Windows.Forms.GroupBox();
            this.groupBoxMqtt = new System.Windows.Forms.GroupBox();
            this.groupBoxLinkQuality = new System.Windows.Forms.GroupBox();
            this.textBoxStaticKey = new PlaceholderTextBox();
            this.textBoxMaxSn = new PlaceholderTextBox();
            this.comboBoxQos = new System.Windows.Forms.ComboBox();
            this.groupBoxTcp = new System.Windows.Forms.GroupBox();
            this.checkBoxData = new System.Windows.Forms.CheckBox();
            this.groupBoxCertificates.SuspendLayout();
            this.groupBoxMqtt.SuspendLayout();
            this.groupBoxLinkQuality.SuspendLayout();
            this.groupBoxTcp.SuspendLayout();
            this.SuspendLayout();
            // 
            // subscribeTopic
            // 
            this.subscribeTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subscribeTopic.Location = new System.Drawing.Point(6, 19);
            this.subscribeTopic.Name = "subscribeTopic";
            this.subscribeTopic.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.subscribeTopic.PlaceholderText = "Subscribe to";
            this.subscribeTopic.Size = new System.Drawing.Size(121, 20);
            this.subscribeTopic.TabIndex = 2;
            // 
            // userName
            // 
            this.userName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userName.Location = new System.Drawing.Point(6, 97);
            this.userName.Name = "userName";
            this.userName.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.userName.PlaceholderText = "User name";
            this.userName.Size = new System.Drawing.Size(121, 20);
            this.userName.TabIndex = 5;
            // 
            // password
            // 
            this.password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.password.Location = new System.Drawing.Point(6, 123);
            this.password.Name = "password";
            this.password.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.password.PlaceholderText = "Password";
            this.password.Size = new System.Drawing.Size(121, 20);
            this.password.TabIndex = 6;
            // 
            // publishTopic
            // 
            this.publishTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.publishTopic.Location = new System.Drawing.Point(6, 45);
            this.publishTopic.Name = "publishTopic";
            this.publishTopic.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.publishTopic.PlaceholderText = "Publish to";
            this.publishTopic.Size = new System.Drawing.Size(121, 20);
            this.publishTopic.TabIndex = 3;
            // 
            // keepAlive
            // 
            this.keepAlive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.keepAlive.Location = new System.Drawing.Point(6, 19);
            this.keepAlive.Name = "keepAlive";
            this.keepAlive.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.keepAlive.PlaceholderText = "Keep Alive Values";
            this.keepAlive.Size = new System.Drawing.Size(121, 20);
            this.keepAlive.TabIndex = 7;
            // 
            // clientName
            // 
            this.clientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clientName.Location = new System.Drawing.Point(6, 71);
            this.clientName.Name = "clientName";
            this.clientName.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.clientName.PlaceholderText = "Client name";
            this.clientName.Size = new System.Drawing.Size(121, 20);
            this.clientName.TabIndex = 4;
            // 
            // hostPort
            // 
            this.hostPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hostPort.Location = new System.Drawing.Point(266, 19);
            this.hostPort.Name = "hostPort";
            this.hostPort.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.hostPort.PlaceholderText = "Port";
            this.hostPort.Size = new System.Drawing.Size(43, 20);
            this.hostPort.TabIndex = 1;
            // 
            // tlsControl
            // 
            this.tlsControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlsControl.Location = new System.Drawing.Point(6, 19);
            this.tlsControl.Name = "tlsControl";
            this.tlsControl.SelectedEncryption = 1;
            this.tlsControl.Size = new System.Drawing.Size(121, 124);
            this.tlsControl.TabIndex = 8;
            // 
            // hostAddress
            // 
            this.hostAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hostAddress.Location = new System.Drawing.Point(6, 19);
            this.hostAddress.Name = "hostAddress";
            this.hostAddress.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.hostAddress.PlaceholderText = "Domain";
            this.hostAddress.Size = new System.Drawing.Size(254, 20);
            this.hostAddress.TabIndex = 0;
            // 
            // groupBoxCertificates
            // 
            this.groupBoxCertificates.Controls.Add(this.tlsControl);
            this.groupBoxCertificates.Location = new System.Drawing.Point(139, 51);
            this.groupBoxCertificates.Name = "groupBoxCertificates";
            this.groupBoxCertificates.Size = new System.Drawing.Size(133, 149);
            this.groupBoxCertificates.TabIndex = 10;
            this.groupBoxCertificates.TabStop = false;
            this.groupBoxCertificates.Text = "Encryption options";
            // 
            // groupBoxMqtt
            // 
            this.groupBoxMqtt.Controls.Add(this.password);
            this.groupBoxMqtt.Controls.Add(this.userName);
            this.groupBoxMqtt.Controls.Add(this.subscribeTopic);
            this.groupBoxMqtt.Controls.Add(this.publishTopic);
            this.groupBoxMqtt.Controls.Add(this.clientName);
            this.groupBoxMqtt.Location = new System.Drawing.Point(0, 51);
            this.groupBoxMqtt.Name = "groupBoxMqtt";
            this.groupBoxMqtt.Size = new System.Drawing.Size(133, 149);
            this.groupBoxMqtt.TabIndex = 11;
            this.groupBoxMqtt.TabStop = false;
            this.groupBoxMqtt.Text = "MQTT options";
            // 
            // groupBoxLinkQuality
            // 
            this.groupBoxLinkQuality.Controls.Add(this.textBoxStaticKey);
            this.groupBoxLinkQuality.Controls.Add(this.textBoxMaxSn);
            this.groupBoxLinkQuality.Controls.Add(this.comboBoxQos);
            this.groupBoxLinkQuality.Controls.Add(this.keepAlive);
            this.groupBoxLinkQuality.Location = new System.Drawing.Point(278, 51);
            this.groupBoxLinkQuality.Name = "groupBoxLinkQuality";
            this.groupBoxLinkQuality.Size = new System.Drawing.Size(133, 149);
            this.groupBoxLinkQuality.TabIndex = 12;
            this.groupBoxLinkQuality.TabStop = false;
            this.groupBoxLinkQuality.Text = "Link quality options";
            // 
            // textBoxStaticKey
            // 
            this.textBoxStaticKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStaticKey.Location = new System.Drawing.Point(6, 98);
            this.textBoxStaticKey.Name = "textBoxStaticKey";
            this.textBoxStaticKey.PlaceholderColor = System.Drawing.Color.Empty;
            this.textBoxStaticKey.PlaceholderText = "Static bind key";
            this.textBoxStaticKey.Size = new System.Drawing.Size(121, 20);
            this.textBoxStaticKey.TabIndex = 10;
            // 
            // textBoxMaxSn
            // 
            this.textBoxMaxSn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMaxSn.Location = new System.Drawing.Point(6, 72);
            this.textBoxMaxSn.Name = "textBoxMaxSn";
            this.textBoxMaxSn.PlaceholderColor = System.Drawing.Color.Empty;
            this.textBoxMaxSn.PlaceholderText = "Max SN Clients";
            this.textBoxMaxSn.Size = new System.Drawing.Size(121, 20);
            this.textBoxMaxSn.TabIndex = 9;
            // 
            // comboBoxQos
            // 
            this.comboBoxQos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxQos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQos.FormattingEnabled = true;
            this.comboBoxQos.Items.AddRange(new object[] {
            "No QoS specified",
            "QoS 0: At most once",
            "QoS 1: At least once",
            "QoS 2: Exactly once"});
            this.comboBoxQos.Location = new System.Drawing.Point(6, 45);
            this.comboBoxQos.Name = "comboBoxQos";
            this.comboBoxQos.Size = new System.Drawing.Size(121, 21);
            this.comboBoxQos.TabIndex = 8;
            // 
            // groupBoxTcp
            // 
            this.groupBoxTcp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTcp.Controls.Add(this.hostAddress);
            this.groupBoxTcp.Controls.Add(this.hostPort);
            this.groupBoxTcp.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTcp.Name = "groupBoxTcp";
            this.groupBoxTcp.Size = new System.Drawing.Size(315, 45);
            this.groupBoxTcp.TabIndex = 13;
            this.groupBoxTcp.TabStop = false;
            this.groupBoxTcp.Text = "TCP Connection";
            // 
            // checkBoxData
            // 
            this.checkBoxData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxData.AutoSize = true;
            this.checkBoxData.Location = new System.Drawing.Point(321, 21);
            this.checkBoxData.Name = "checkBoxData";
            this.checkBoxData.Size = new System.Drawing.Size(90, 17);
            this.checkBoxData.TabIndex = 11;
            this.checkBoxData.Text = "Data over AT";
            this.checkBoxData.UseVisualStyleBackColor = true;
            // 
            // MqttForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBoxTcp);
            this.Controls.Add(this.groupBoxLinkQuality);
            this.Controls.Add(this.checkBoxData);
            this.Controls.Add(this.groupBoxMqtt);
            this.Controls.Add(this.groupBoxCertificates);
            this.Name = "MqttForm";
            this.Size = new System.Drawing.Size(411, 200);
            this.groupBoxCertificates.ResumeLayout(false);
            this.groupBoxMqtt.ResumeLayout(false);
            this.groupBoxMqtt.PerformLayout();
            this.groupBoxLinkQuality.ResumeLayout(false);
            this.groupBoxLinkQuality.PerformLayout();
            this.groupBoxTcp.ResumeLayout(false);
            this.groupBoxTcp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PlaceholderTextBox hostAddress;
        private PlaceholderTextBox subscribeTopic;
        private PlaceholderTextBox publishTopic;
        private TlsControl tlsControl;
        private PlaceholderTextBox hostPort;
        private PlaceholderTextBox userName;
        private PlaceholderTextBox password;
        private PlaceholderTextBox keepAlive;
        private PlaceholderTextBox clientName;
        private System.Windows.Forms.GroupBox groupBoxCertificates;
        private System.Windows.Forms.GroupBox groupBoxMqtt;
        private System.Windows.Forms.GroupBox groupBoxLinkQuality;
        private System.Windows.Forms.GroupBox groupBoxTcp;
        private System.Windows.Forms.ComboBox comboBoxQos;
        private PlaceholderTextBox textBoxStaticKey;
        private PlaceholderTextBox textBoxMaxSn;
        private System.Windows.Forms.CheckBox checkBoxData;
    }
}
