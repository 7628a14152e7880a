namespace welranix.s_center
{
    partial class Flash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Flash));
            this.labelFileSize = new System.Windows.Forms.Label();
            this.buttonSelectFlash = new System.Windows.Forms.Button();
            this.toolTipFlash = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.groupBoxSerialSettings = new System.Windows.Forms.GroupBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.progressBarDownload = new System.Windows.Forms.ProgressBar();
            this.groupBoxFileSelect = new System.Windows.Forms.GroupBox();
            this.labelFileType = new System.Windows.Forms.Label();
            this.buttonUnzip = new System.Windows.Forms.Button();
            this.labelFileInfo = new System.Windows.Forms.Label();
            this.comboBoxFlashFile = new System.Windows.Forms.ComboBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.checkBoxClose = new System.Windows.Forms.CheckBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.textBoxOutput = new System.Windows.Forms.TextBox();
            this.checkBoxBoot = new System.Windows.Forms.CheckBox();
            this.statusStrip.SuspendLayout();
            this.groupBoxSerialSettings.SuspendLayout();
            this.groupBoxFileSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFileSize
            // 
            this.labelFileSize.Location = new System.Drawing.Point(269, 45);
            this.labelFileSize.Name = "labelFileSize";
            this.labelFileSize.Size = new System.Drawing.Size(74, 18);
            this.labelFileSize.TabIndex = 34;
            this.labelFileSize.Text = "Size:";
            // 
            // buttonSelectFlash
            // 
            this.buttonSelectFlash.Location = new System.Drawing.Point(387, 17);
            this.buttonSelectFlash.Name = "buttonSelectFlash";
            this.buttonSelectFlash.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectFlash.TabIndex = 30;
            this.buttonSelectFlash.Text = "Select File";
            this.buttonSelectFlash.UseVisualStyleBackColor = true;
            this.buttonSelectFlash.Click += new System.EventHandler(this.buttonSelectFlash_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 319);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(494, 22);
            this.statusStrip.TabIndex = 51;
            this.toolTipFlash.SetToolTip(this.statusStrip, "Click to view flash details");
            this.statusStrip.Click += new System.EventHandler(this.statusStrip_Click);
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(302, 264);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(76, 23);
            this.buttonClose.TabIndex = 49;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(384, 264);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(97, 23);
            this.buttonUpdate.TabIndex = 48;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // groupBoxSerialSettings
            // 
            this.groupBoxSerialSettings.Controls.Add(this.labelBaudRate);
            this.groupBoxSerialSettings.Controls.Add(this.labelComPort);
            this.groupBoxSerialSettings.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxSerialSettings.Controls.Add(this.comboBoxComPort);
            this.groupBoxSerialSettings.Location = new System.Drawing.Point(269, 119);
            this.groupBoxSerialSettings.Name = "groupBoxSerialSettings";
            this.groupBoxSerialSettings.Size = new System.Drawing.Size(212, 70);
            this.groupBoxSerialSettings.TabIndex = 47;
            this.groupBoxSerialSettings.TabStop = false;
            this.groupBoxSerialSettings.Text = "Settings";
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(30, 44);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(59, 13);
            this.labelBaudRate.TabIndex = 3;
            this.labelBaudRate.Text = "BaudRate:";
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(36, 18);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(54, 13);
            this.labelComPort.TabIndex = 2;
            this.labelComPort.Text = "ComPort:";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(96, 41);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(103, 21);
            this.comboBoxBaudRate.TabIndex = 1;
            this.comboBoxBaudRate.Text = "921600";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(96, 14);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(103, 21);
            this.comboBoxComPort.TabIndex = 0;
            this.comboBoxComPort.DropDownClosed += new System.EventHandler(this.comboBoxComPort_DropDownClosed);
            // 
            // progressBarDownload
            // 
            this.progressBarDownload.Location = new System.Drawing.Point(11, 293);
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.Size = new System.Drawing.Size(475, 19);
            this.progressBarDownload.TabIndex = 46;
            // 
            // groupBoxFileSelect
            // 
            this.groupBoxFileSelect.Controls.Add(this.labelFileType);
            this.groupBoxFileSelect.Controls.Add(this.buttonUnzip);
            this.groupBoxFileSelect.Controls.Add(this.labelFileInfo);
            this.groupBoxFileSelect.Controls.Add(this.comboBoxFlashFile);
            this.groupBoxFileSelect.Controls.Add(this.labelFileSize);
            this.groupBoxFileSelect.Controls.Add(this.buttonSelectFlash);
            this.groupBoxFileSelect.Location = new System.Drawing.Point(12, 12);
            this.groupBoxFileSelect.Name = "groupBoxFileSelect";
            this.groupBoxFileSelect.Size = new System.Drawing.Size(469, 96);
            this.groupBoxFileSelect.TabIndex = 44;
            this.groupBoxFileSelect.TabStop = false;
            this.groupBoxFileSelect.Text = "Select Software file (*.json, *.bin or *.zip)";
            // 
            // labelFileType
            // 
            this.labelFileType.Location = new System.Drawing.Point(7, 68);
            this.labelFileType.Name = "labelFileType";
            this.labelFileType.Size = new System.Drawing.Size(374, 18);
            this.labelFileType.TabIndex = 59;
            this.labelFileType.Text = "File Type:";
            // 
            // buttonUnzip
            // 
            this.buttonUnzip.Enabled = false;
            this.buttonUnzip.Location = new System.Drawing.Point(387, 64);
            this.buttonUnzip.Name = "buttonUnzip";
            this.buttonUnzip.Size = new System.Drawing.Size(76, 22);
            this.buttonUnzip.TabIndex = 56;
            this.buttonUnzip.Text = "Unzip file";
            this.buttonUnzip.UseVisualStyleBackColor = true;
            this.buttonUnzip.Click += new System.EventHandler(this.buttonUnzip_Click);
            // 
            // labelFileInfo
            // 
            this.labelFileInfo.Location = new System.Drawing.Point(7, 45);
            this.labelFileInfo.Name = "labelFileInfo";
            this.labelFileInfo.Size = new System.Drawing.Size(250, 18);
            this.labelFileInfo.TabIndex = 39;
            this.labelFileInfo.Text = "File Info:";
            // 
            // comboBoxFlashFile
            // 
            this.comboBoxFlashFile.FormattingEnabled = true;
            this.comboBoxFlashFile.Location = new System.Drawing.Point(6, 19);
            this.comboBoxFlashFile.Name = "comboBoxFlashFile";
            this.comboBoxFlashFile.Size = new System.Drawing.Size(375, 21);
            this.comboBoxFlashFile.TabIndex = 38;
            this.comboBoxFlashFile.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlashFile_SelectedIndexChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // checkBoxClose
            // 
            this.checkBoxClose.Checked = true;
            this.checkBoxClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClose.Location = new System.Drawing.Point(160, 268);
            this.checkBoxClose.Name = "checkBoxClose";
            this.checkBoxClose.Size = new System.Drawing.Size(136, 17);
            this.checkBoxClose.TabIndex = 52;
            this.checkBoxClose.Text = "Close when complete";
            this.checkBoxClose.UseVisualStyleBackColor = true;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLogo.Image = global::welranix.s_center.Properties.Resources.WelranixLogo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(32, 247);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(85, 32);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.TabIndex = 53;
            this.pictureBoxLogo.TabStop = false;
            // 
            // textBoxOutput
            // 
            this.textBoxOutput.Location = new System.Drawing.Point(12, 12);
            this.textBoxOutput.Multiline = true;
            this.textBoxOutput.Name = "textBoxOutput";
            this.textBoxOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxOutput.Size = new System.Drawing.Size(474, 185);
            this.textBoxOutput.TabIndex = 57;
            this.textBoxOutput.Visible = false;
            this.textBoxOutput.WordWrap = false;
            // 
            // checkBoxBoot
            // 
            this.checkBoxBoot.AutoSize = true;
            this.checkBoxBoot.Location = new System.Drawing.Point(18, 119);
            this.checkBoxBoot.Name = "checkBoxBoot";
            this.checkBoxBoot.Size = new System.Drawing.Size(176, 17);
            this.checkBoxBoot.TabIndex = 58;
            this.checkBoxBoot.Text = "Device already in boot loader";
            this.checkBoxBoot.UseVisualStyleBackColor = true;
            this.checkBoxBoot.Visible = false;
            // 
            // Flash
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(494, 341);
            this.Controls.Add(this.checkBoxBoot);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.checkBoxClose);
            this.Controls.Add(this.groupBoxSerialSettings);
            this.Controls.Add(this.progressBarDownload);
            this.Controls.Add(this.groupBoxFileSelect);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.textBoxOutput);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(510, 380);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(510, 380);
            this.Name = "Flash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Software Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Flash_FormClosing);
            this.Load += new System.EventHandler(this.Flash_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Flash_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Flash_DragEnter);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBoxSerialSettings.ResumeLayout(false);
            this.groupBoxSerialSettings.PerformLayout();
            this.groupBoxFileSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFileSize;
        private System.Windows.Forms.Button buttonSelectFlash;
        private System.Windows.Forms.ToolTip toolTipFlash;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.GroupBox groupBoxSerialSettings;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.ProgressBar progressBarDownload;
        private System.Windows.Forms.GroupBox groupBoxFileSelect;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.CheckBox checkBoxClose;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.ComboBox comboBoxFlashFile;
        private System.Windows.Forms.Label labelFileInfo;
        private System.Windows.Forms.Button buttonUnzip;
        private System.Windows.Forms.TextBox textBoxOutput;
        private System.Windows.Forms.Label labelFileType;
        private System.Windows.Forms.CheckBox checkBoxBoot;
    }
}
