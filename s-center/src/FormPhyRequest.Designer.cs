namespace welranix.s_center
{
    partial class FormPhyRequest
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
            this.labelAclLink = new System.Windows.Forms.Label();
            this.numericUpDownAclLink = new System.Windows.Forms.NumericUpDown();
            this.labelTransmitterPhy = new System.Windows.Forms.Label();
            this.comboBoxTransmitterPhy = new System.Windows.Forms.ComboBox();
            this.labelReceiverPhy = new System.Windows.Forms.Label();
            this.comboBoxReceiverPhy = new System.Windows.Forms.ComboBox();
            this.buttonRequest = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAclLink)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAclLink
            // 
            this.labelAclLink.AutoSize = true;
            this.labelAclLink.Location = new System.Drawing.Point(12, 15);
            this.labelAclLink.Name = "labelAclLink";
            this.labelAclLink.Size = new System.Drawing.Size(87, 13);
            this.labelAclLink.TabIndex = 0;
            this.labelAclLink.Text = "ACL link handle";
            // 
            // numericUpDownAclLink
            // 
            this.numericUpDownAclLink.Location = new System.Drawing.Point(120, 12);
            this.numericUpDownAclLink.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownAclLink.Name = "numericUpDownAclLink";
            this.numericUpDownAclLink.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownAclLink.TabIndex = 1;
            // 
            // labelTransmitterPhy
            // 
            this.labelTransmitterPhy.AutoSize = true;
            this.labelTransmitterPhy.Location = new System.Drawing.Point(12, 44);
            this.labelTransmitterPhy.Name = "labelTransmitterPhy";
            this.labelTransmitterPhy.Size = new System.Drawing.Size(85, 13);
            this.labelTransmitterPhy.TabIndex = 2;
            this.labelTransmitterPhy.Text = "Transmitter PHY";
            // 
            // comboBoxTransmitterPhy
            // 
            this.comboBoxTransmitterPhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransmitterPhy.FormattingEnabled = true;
            this.comboBoxTransmitterPhy.Items.AddRange(new object[] {
            "1 Mbps",
            "2 Mbps",
            "Coded"});
            this.comboBoxTransmitterPhy.Location = new System.Drawing.Point(120, 41);
            this.comboBoxTransmitterPhy.Name = "comboBoxTransmitterPhy";
            this.comboBoxTransmitterPhy.Size = new System.Drawing.Size(120, 21);
            this.comboBoxTransmitterPhy.TabIndex = 3;
            // 
            // labelReceiverPhy
            // 
            this.labelReceiverPhy.AutoSize = true;
            this.labelReceiverPhy.Location = new System.Drawing.Point(12, 73);
            this.labelReceiverPhy.Name = "labelReceiverPhy";
            this.labelReceiverPhy.Size = new System.Drawing.Size(74, 13);
            this.labelReceiverPhy.TabIndex = 4;
            this.labelReceiverPhy.Text = "Receiver PHY";
            // 
            // comboBoxReceiverPhy
            // 
            this.comboBoxReceiverPhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReceiverPhy.FormattingEnabled = true;
            this.comboBoxReceiverPhy.Items.AddRange(new object[] {
            "1 Mbps",
            "2 Mbps",
            "Coded"});
            this.comboBoxReceiverPhy.Location = new System.Drawing.Point(120, 70);
            this.comboBoxReceiverPhy.Name = "comboBoxReceiverPhy";
            this.comboBoxReceiverPhy.Size = new System.Drawing.Size(120, 21);
            this.comboBoxReceiverPhy.TabIndex = 5;
            // 
            // buttonRequest
            // 
            this.buttonRequest.Location = new System.Drawing.Point(84, 104);
            this.buttonRequest.Name = "buttonRequest";
            this.buttonRequest.Size = new System.Drawing.Size(75, 23);
            this.buttonRequest.TabIndex = 6;
            this.buttonRequest.Text = "Request";
            this.buttonRequest.UseVisualStyleBackColor = true;
            this.buttonRequest.Click += new System.EventHandler(this.buttonRequest_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(165, 104);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormPhyRequest
            // 
            this.AcceptButton = this.buttonRequest;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(254, 139);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonRequest);
            this.Controls.Add(this.comboBoxReceiverPhy);
            this.Controls.Add(this.labelReceiverPhy);
            this.Controls.Add(this.comboBoxTransmitterPhy);
            this.Controls.Add(this.labelTransmitterPhy);
            this.Controls.Add(this.numericUpDownAclLink);
            this.Controls.Add(this.labelAclLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPhyRequest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PHY Request";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAclLink)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelAclLink;
        private System.Windows.Forms.NumericUpDown numericUpDownAclLink;
        private System.Windows.Forms.Label labelTransmitterPhy;
        private System.Windows.Forms.ComboBox comboBoxTransmitterPhy;
        private System.Windows.Forms.Label labelReceiverPhy;
        private System.Windows.Forms.ComboBox comboBoxReceiverPhy;
        private System.Windows.Forms.Button buttonRequest;
        private System.Windows.Forms.Button buttonCancel;
    }
}
