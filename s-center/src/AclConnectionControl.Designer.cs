namespace welranix.s_center {
    partial class AclConnectionControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelAddress = new System.Windows.Forms.Label();
            this.labelInterval = new System.Windows.Forms.Label();
            this.labelFailed = new System.Windows.Forms.Label();
            this.labelTimout = new System.Windows.Forms.Label();
            this.labelMtuPdu = new System.Windows.Forms.Label();
            this.labelExtension = new System.Windows.Forms.Label();
            this.labelLocalRole = new System.Windows.Forms.Label();
            this.textAddress = new System.Windows.Forms.Label();
            this.textLocalRole = new System.Windows.Forms.Label();
            this.textInterval = new System.Windows.Forms.Label();
            this.textFailed = new System.Windows.Forms.Label();
            this.textTimout = new System.Windows.Forms.Label();
            this.textMtuPdu = new System.Windows.Forms.Label();
            this.textExtension = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(15, 0);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(48, 13);
            this.labelAddress.TabIndex = 0;
            this.labelAddress.Text = "Address:";
            // 
            // labelInterval
            // 
            this.labelInterval.AutoSize = true;
            this.labelInterval.Location = new System.Drawing.Point(18, 26);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Size = new System.Drawing.Size(45, 13);
            this.labelInterval.TabIndex = 1;
            this.labelInterval.Text = "Interval:";
            // 
            // labelFailed
            // 
            this.labelFailed.AutoSize = true;
            this.labelFailed.Location = new System.Drawing.Point(25, 39);
            this.labelFailed.Name = "labelFailed";
            this.labelFailed.Size = new System.Drawing.Size(38, 13);
            this.labelFailed.TabIndex = 2;
            this.labelFailed.Text = "Failed:";
            // 
            // labelTimout
            // 
            this.labelTimout.AutoSize = true;
            this.labelTimout.Location = new System.Drawing.Point(15, 52);
            this.labelTimout.Name = "labelTimout";
            this.labelTimout.Size = new System.Drawing.Size(48, 13);
            this.labelTimout.TabIndex = 3;
            this.labelTimout.Text = "Timeout:";
            // 
            // labelMtuPdu
            // 
            this.labelMtuPdu.AutoSize = true;
            this.labelMtuPdu.Location = new System.Drawing.Point(-3, 65);
            this.labelMtuPdu.Name = "labelMtuPdu";
            this.labelMtuPdu.Size = new System.Drawing.Size(66, 13);
            this.labelMtuPdu.TabIndex = 4;
            this.labelMtuPdu.Text = "MTU (PDU):";
            // 
            // labelExtension
            // 
            this.labelExtension.AutoSize = true;
            this.labelExtension.Location = new System.Drawing.Point(-3, 78);
            this.labelExtension.Name = "labelExtension";
            this.labelExtension.Size = new System.Drawing.Size(118, 13);
            this.labelExtension.TabIndex = 5;
            this.labelExtension.Text = "Data Length Extension:";
            // 
            // labelLocalRole
            // 
            this.labelLocalRole.AutoSize = true;
            this.labelLocalRole.Location = new System.Drawing.Point(2, 13);
            this.labelLocalRole.Name = "labelLocalRole";
            this.labelLocalRole.Size = new System.Drawing.Size(61, 13);
            this.labelLocalRole.TabIndex = 6;
            this.labelLocalRole.Text = "Local Role:";
            // 
            // textAddress
            // 
            this.textAddress.AutoSize = true;
            this.textAddress.Location = new System.Drawing.Point(69, 0);
            this.textAddress.Name = "textAddress";
            this.textAddress.Size = new System.Drawing.Size(0, 13);
            this.textAddress.TabIndex = 7;
            // 
            // textLocalRole
            // 
            this.textLocalRole.AutoSize = true;
            this.textLocalRole.Location = new System.Drawing.Point(69, 13);
            this.textLocalRole.Name = "textLocalRole";
            this.textLocalRole.Size = new System.Drawing.Size(0, 13);
            this.textLocalRole.TabIndex = 8;
            // 
            // textInterval
            // 
            this.textInterval.AutoSize = true;
            this.textInterval.Location = new System.Drawing.Point(69, 26);
            this.textInterval.Name = "textInterval";
            this.textInterval.Size = new System.Drawing.Size(0, 13);
            this.textInterval.TabIndex = 9;
            // 
            // textFailed
            // 
            this.textFailed.AutoSize = true;
            this.textFailed.Location = new System.Drawing.Point(69, 39);
            this.textFailed.Name = "textFailed";
            this.textFailed.Size = new System.Drawing.Size(0, 13);
            this.textFailed.TabIndex = 10;
            // 
            // textTimout
            // 
            this.textTimout.AutoSize = true;
            this.textTimout.Location = new System.Drawing.Point(69, 52);
            this.textTimout.Name = "textTimout";
            this.textTimout.Size = new System.Drawing.Size(0, 13);
            this.textTimout.TabIndex = 11;
            // 
            // textMtuPdu
            // 
            this.textMtuPdu.AutoSize = true;
            this.textMtuPdu.Location = new System.Drawing.Point(69, 65);
            this.textMtuPdu.Name = "textMtuPdu";
            this.textMtuPdu.Size = new System.Drawing.Size(0, 13);
            this.textMtuPdu.TabIndex = 12;
            // 
            // textExtension
            // 
            this.textExtension.AutoSize = true;
            this.textExtension.Location = new System.Drawing.Point(121, 78);
            this.textExtension.Name = "textExtension";
            this.textExtension.Size = new System.Drawing.Size(0, 13);
            this.textExtension.TabIndex = 13;
            // 
            // AclConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelExtension);
            this.Controls.Add(this.textExtension);
            this.Controls.Add(this.textMtuPdu);
            this.Controls.Add(this.textTimout);
            this.Controls.Add(this.textFailed);
            this.Controls.Add(this.textInterval);
            this.Controls.Add(this.textLocalRole);
            this.Controls.Add(this.textAddress);
            this.Controls.Add(this.labelMtuPdu);
            this.Controls.Add(this.labelTimout);
            this.Controls.Add(this.labelFailed);
            this.Controls.Add(this.labelInterval);
            this.Controls.Add(this.labelLocalRole);
            this.Controls.Add(this.labelAddress);
            this.Name = "AclConnectionControl";
            this.Size = new System.Drawing.Size(171, 91);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.Label labelInterval;
        private System.Windows.Forms.Label labelFailed;
        private System.Windows.Forms.Label labelTimout;
        private System.Windows.Forms.Label labelMtuPdu;
        private System.Windows.Forms.Label labelExtension;
        private System.Windows.Forms.Label labelLocalRole;
        private System.Windows.Forms.Label textAddress;
        private System.Windows.Forms.Label textLocalRole;
        private System.Windows.Forms.Label textInterval;
        private System.Windows.Forms.Label textFailed;
        private System.Windows.Forms.Label textTimout;
        private System.Windows.Forms.Label textMtuPdu;
        private System.Windows.Forms.Label textExtension;
    }
}
