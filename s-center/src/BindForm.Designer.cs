namespace welranix.s_center
{
    partial class BindForm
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
            this.buttonBindChannel = new System.Windows.Forms.Button();
            this.buttonStreams = new System.Windows.Forms.Button();
            this.buttonReadBinds = new System.Windows.Forms.Button();
            this.comboBoxStream = new System.Windows.Forms.ComboBox();
            this.comboBoxOtherStream = new System.Windows.Forms.ComboBox();
            this.comboBoxChannel = new System.Windows.Forms.ComboBox();
            this.comboBoxBinds = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonBindChannel
            // 
            this.buttonBindChannel.Location = new System.Drawing.Point(191, 32);
            this.buttonBindChannel.Name = "buttonBindChannel";
            this.buttonBindChannel.Size = new System.Drawing.Size(88, 23);
            this.buttonBindChannel.TabIndex = 0;
            this.buttonBindChannel.Text = "Bind Channel";
            this.buttonBindChannel.UseVisualStyleBackColor = true;
            this.buttonBindChannel.Click += new System.EventHandler(this.buttonBindChannel_Click);
            // 
            // buttonStreams
            // 
            this.buttonStreams.Location = new System.Drawing.Point(191, 3);
            this.buttonStreams.Name = "buttonStreams";
            this.buttonStreams.Size = new System.Drawing.Size(88, 23);
            this.buttonStreams.TabIndex = 1;
            this.buttonStreams.Text = "Bind Streams";
            this.buttonStreams.UseVisualStyleBackColor = true;
            this.buttonStreams.Click += new System.EventHandler(this.buttonStreams_Click);
            // 
            // buttonReadBinds
            // 
            this.buttonReadBinds.Location = new System.Drawing.Point(191, 61);
            this.buttonReadBinds.Name = "buttonReadBinds";
            this.buttonReadBinds.Size = new System.Drawing.Size(88, 23);
            this.buttonReadBinds.TabIndex = 2;
            this.buttonReadBinds.Text = "Read Binds";
            this.buttonReadBinds.UseVisualStyleBackColor = true;
            this.buttonReadBinds.Click += new System.EventHandler(this.buttonReadBinds_Click);
            // 
            // comboBoxStream
            // 
            this.comboBoxStream.DisplayMember = "Handle";
            this.comboBoxStream.FormattingEnabled = true;
            this.comboBoxStream.Location = new System.Drawing.Point(3, 5);
            this.comboBoxStream.Name = "comboBoxStream";
            this.comboBoxStream.Size = new System.Drawing.Size(88, 21);
            this.comboBoxStream.TabIndex = 3;
            // 
            // comboBoxOtherStream
            // 
            this.comboBoxOtherStream.DisplayMember = "Handle";
            this.comboBoxOtherStream.FormattingEnabled = true;
            this.comboBoxOtherStream.Location = new System.Drawing.Point(97, 5);
            this.comboBoxOtherStream.Name = "comboBoxOtherStream";
            this.comboBoxOtherStream.Size = new System.Drawing.Size(88, 21);
            this.comboBoxOtherStream.TabIndex = 4;
            // 
            // comboBoxChannel
            // 
            this.comboBoxChannel.FormattingEnabled = true;
            this.comboBoxChannel.Location = new System.Drawing.Point(97, 34);
            this.comboBoxChannel.Name = "comboBoxChannel";
            this.comboBoxChannel.Size = new System.Drawing.Size(88, 21);
            this.comboBoxChannel.TabIndex = 5;
            // 
            // comboBoxBinds
            // 
            this.comboBoxBinds.FormattingEnabled = true;
            this.comboBoxBinds.Location = new System.Drawing.Point(3, 63);
            this.comboBoxBinds.Name = "comboBoxBinds";
            this.comboBoxBinds.Size = new System.Drawing.Size(182, 21);
            this.comboBoxBinds.TabIndex = 6;
            // 
            // BindForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.comboBoxBinds);
            this.Controls.Add(this.comboBoxChannel);
            this.Controls.Add(this.comboBoxOtherStream);
            this.Controls.Add(this.comboBoxStream);
            this.Controls.Add(this.buttonReadBinds);
            this.Controls.Add(this.buttonStreams);
            this.Controls.Add(this.buttonBindChannel);
            this.Name = "BindForm";
            this.Size = new System.Drawing.Size(282, 88);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button buttonBindChannel;
        private System.Windows.Forms.Button buttonStreams;
        private System.Windows.Forms.Button buttonReadBinds;
        private System.Windows.Forms.ComboBox comboBoxStream;
        private System.Windows.Forms.ComboBox comboBoxOtherStream;
        private System.Windows.Forms.ComboBox comboBoxChannel;
        private System.Windows.Forms.ComboBox comboBoxBinds;
    }
}
