namespace welranix.s_center
{
    partial class IpAddressList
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
            this.textBoxAddress = new PlaceholderTextBox();
            this.textBoxSubNetMask = new PlaceholderTextBox();
            this.textBoxDefaultGateway = new PlaceholderTextBox();
            this.textBoxPrimaryDns = new PlaceholderTextBox();
            this.textBoxSecondaryDns = new PlaceholderTextBox();
            this.SuspendLayout();
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAddress.Location = new System.Drawing.Point(0, 0);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxAddress.PlaceholderText = "Ip Address";
            this.textBoxAddress.Size = new System.Drawing.Size(100, 20);
            this.textBoxAddress.TabIndex = 0;
            // 
            // textBoxSubNetMask
            // 
            this.textBoxSubNetMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSubNetMask.Location = new System.Drawing.Point(0, 26);
            this.textBoxSubNetMask.Name = "textBoxSubNetMask";
            this.textBoxSubNetMask.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxSubNetMask.PlaceholderText = "SubNet Mask";
            this.textBoxSubNetMask.Size = new System.Drawing.Size(100, 20);
            this.textBoxSubNetMask.TabIndex = 1;
            // 
            // textBoxDefaultGateway
            // 
            this.textBoxDefaultGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefaultGateway.Location = new System.Drawing.Point(0, 52);
            this.textBoxDefaultGateway.Name = "textBoxDefaultGateway";
            this.textBoxDefaultGateway.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxDefaultGateway.PlaceholderText = "Default Gateway";
            this.textBoxDefaultGateway.Size = new System.Drawing.Size(100, 20);
            this.textBoxDefaultGateway.TabIndex = 2;
            // 
            // textBoxPrimaryDns
            // 
            this.textBoxPrimaryDns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPrimaryDns.Location = new System.Drawing.Point(0, 78);
            this.textBoxPrimaryDns.Name = "textBoxPrimaryDns";
            this.textBoxPrimaryDns.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxPrimaryDns.PlaceholderText = "Primary DNS";
            this.textBoxPrimaryDns.Size = new System.Drawing.Size(100, 20);
            this.textBoxPrimaryDns.TabIndex = 3;
            // 
            // textBoxSecondaryDns
            // 
            this.textBoxSecondaryDns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSecondaryDns.Location = new System.Drawing.Point(0, 104);
            this.textBoxSecondaryDns.Name = "textBoxSecondaryDns";
            this.textBoxSecondaryDns.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxSecondaryDns.PlaceholderText = "Secondary DNS";
            this.textBoxSecondaryDns.Size = new System.Drawing.Size(100, 20);
            this.textBoxSecondaryDns.TabIndex = 4;
            // 
            // IpAddressList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.textBoxSecondaryDns);
            this.Controls.Add(this.textBoxPrimaryDns);
            this.Controls.Add(this.textBoxDefaultGateway);
            this.Controls.Add(this.textBoxSubNetMask);
            this.Controls.Add(this.textBoxAddress);
            this.Name = "IpAddressList";
            this.Size = new System.Drawing.Size(100, 126);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PlaceholderTextBox textBoxAddress;
        private PlaceholderTextBox textBoxSubNetMask;
        private PlaceholderTextBox textBoxDefaultGateway;
        private PlaceholderTextBox textBoxPrimaryDns;
        private PlaceholderTextBox textBoxSecondaryDns;
    }
}
