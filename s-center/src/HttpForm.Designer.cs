namespace welranix.s_center
{
    partial class HttpForm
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
            this.labelUrl = new System.Windows.Forms.Label();
            this.textBoxUrl = new System.Windows.Forms.TextBox();
            this.comboBoxMethod = new System.Windows.Forms.ComboBox();
            this.labelContentType = new System.Windows.Forms.Label();
            this.textBoxContentType = new System.Windows.Forms.TextBox();
            this.checkBoxUseFile = new System.Windows.Forms.CheckBox();
            this.textBoxContentPath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxContent = new System.Windows.Forms.TextBox();
            this.checkBoxIgnoreRedirects = new System.Windows.Forms.CheckBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelUrl
            // 
            this.labelUrl.AutoSize = true;
            this.labelUrl.Location = new System.Drawing.Point(3, 6);
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Size = new System.Drawing.Size(29, 13);
            this.labelUrl.TabIndex = 0;
            this.labelUrl.Text = "URL";
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUrl.Location = new System.Drawing.Point(80, 3);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new System.Drawing.Size(540, 20);
            this.textBoxUrl.TabIndex = 1;
            this.textBoxUrl.Text = "http://";
            // 
            // comboBoxMethod
            // 
            this.comboBoxMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMethod.FormattingEnabled = true;
            this.comboBoxMethod.Items.AddRange(new object[] {
            "GET",
            "POST",
            "PUT",
            "DELETE",
            "HEAD",
            "OPTIONS"});
            this.comboBoxMethod.Location = new System.Drawing.Point(626, 3);
            this.comboBoxMethod.Name = "comboBoxMethod";
            this.comboBoxMethod.Size = new System.Drawing.Size(94, 21);
            this.comboBoxMethod.TabIndex = 2;
            // 
            // labelContentType
            // 
            this.labelContentType.AutoSize = true;
            this.labelContentType.Location = new System.Drawing.Point(3, 32);
            this.labelContentType.Name = "labelContentType";
            this.labelContentType.Size = new System.Drawing.Size(70, 13);
            this.labelContentType.TabIndex = 3;
            this.labelContentType.Text = "Content type";
            // 
            // textBoxContentType
            // 
            this.textBoxContentType.Location = new System.Drawing.Point(80, 29);
            this.textBoxContentType.Name = "textBoxContentType";
            this.textBoxContentType.Size = new System.Drawing.Size(180, 20);
            this.textBoxContentType.TabIndex = 4;
            // 
            // checkBoxUseFile
            // 
            this.checkBoxUseFile.AutoSize = true;
            this.checkBoxUseFile.Location = new System.Drawing.Point(272, 31);
            this.checkBoxUseFile.Name = "checkBoxUseFile";
            this.checkBoxUseFile.Size = new System.Drawing.Size(68, 17);
            this.checkBoxUseFile.TabIndex = 5;
            this.checkBoxUseFile.Text = "Send file";
            this.checkBoxUseFile.UseVisualStyleBackColor = true;
            // 
            // textBoxContentPath
            // 
            this.textBoxContentPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxContentPath.Location = new System.Drawing.Point(346, 29);
            this.textBoxContentPath.Name = "textBoxContentPath";
            this.textBoxContentPath.Size = new System.Drawing.Size(274, 20);
            this.textBoxContentPath.TabIndex = 6;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.Location = new System.Drawing.Point(626, 27);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(94, 23);
            this.buttonBrowse.TabIndex = 7;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxContent
            // 
            this.textBoxContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxContent.Location = new System.Drawing.Point(3, 56);
            this.textBoxContent.Multiline = true;
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxContent.Size = new System.Drawing.Size(717, 130);
            this.textBoxContent.TabIndex = 8;
            this.textBoxContent.WordWrap = false;
            // 
            // checkBoxIgnoreRedirects
            // 
            this.checkBoxIgnoreRedirects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxIgnoreRedirects.AutoSize = true;
            this.checkBoxIgnoreRedirects.Location = new System.Drawing.Point(3, 196);
            this.checkBoxIgnoreRedirects.Name = "checkBoxIgnoreRedirects";
            this.checkBoxIgnoreRedirects.Size = new System.Drawing.Size(103, 17);
            this.checkBoxIgnoreRedirects.TabIndex = 9;
            this.checkBoxIgnoreRedirects.Text = "Ignore Redirects";
            this.checkBoxIgnoreRedirects.UseVisualStyleBackColor = true;
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessage.AutoEllipsis = true;
            this.labelMessage.Location = new System.Drawing.Point(112, 197);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(508, 15);
            this.labelMessage.TabIndex = 10;
            // 
            // buttonSend
            // 
            this.buttonSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSend.Location = new System.Drawing.Point(626, 192);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(94, 23);
            this.buttonSend.TabIndex = 11;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // HttpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.checkBoxIgnoreRedirects);
            this.Controls.Add(this.textBoxContent);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxContentPath);
            this.Controls.Add(this.checkBoxUseFile);
            this.Controls.Add(this.textBoxContentType);
            this.Controls.Add(this.labelContentType);
            this.Controls.Add(this.comboBoxMethod);
            this.Controls.Add(this.textBoxUrl);
            this.Controls.Add(this.labelUrl);
            this.Name = "HttpForm";
            this.Size = new System.Drawing.Size(723, 221);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelUrl;
        private System.Windows.Forms.TextBox textBoxUrl;
        private System.Windows.Forms.ComboBox comboBoxMethod;
        private System.Windows.Forms.Label labelContentType;
        private System.Windows.Forms.TextBox textBoxContentType;
        private System.Windows.Forms.CheckBox checkBoxUseFile;
        private System.Windows.Forms.TextBox textBoxContentPath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxContent;
        private System.Windows.Forms.CheckBox checkBoxIgnoreRedirects;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonSend;
    }
}
