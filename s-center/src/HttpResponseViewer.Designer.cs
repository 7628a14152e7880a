namespace welranix.s_center
{
    partial class HttpResponseViewer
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
            this.textBoxResponseLine = new System.Windows.Forms.TextBox();
            this.textBoxHeaders = new System.Windows.Forms.TextBox();
            this.textBoxContentPreview = new System.Windows.Forms.TextBox();
            this.buttonToggleHeaders = new System.Windows.Forms.Button();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxResponseLine
            // 
            this.textBoxResponseLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResponseLine.Location = new System.Drawing.Point(13, 13);
            this.textBoxResponseLine.Name = "textBoxResponseLine";
            this.textBoxResponseLine.ReadOnly = true;
            this.textBoxResponseLine.Size = new System.Drawing.Size(351, 20);
            this.textBoxResponseLine.TabIndex = 0;
            // 
            // textBoxHeaders
            // 
            this.textBoxHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHeaders.Location = new System.Drawing.Point(13, 40);
            this.textBoxHeaders.Multiline = true;
            this.textBoxHeaders.Name = "textBoxHeaders";
            this.textBoxHeaders.ReadOnly = true;
            this.textBoxHeaders.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxHeaders.Size = new System.Drawing.Size(559, 114);
            this.textBoxHeaders.TabIndex = 1;
            this.textBoxHeaders.Visible = false;
            this.textBoxHeaders.WordWrap = false;
            // 
            // textBoxContentPreview
            // 
            this.textBoxContentPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxContentPreview.Location = new System.Drawing.Point(13, 40);
            this.textBoxContentPreview.Multiline = true;
            this.textBoxContentPreview.Name = "textBoxContentPreview";
            this.textBoxContentPreview.ReadOnly = true;
            this.textBoxContentPreview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxContentPreview.Size = new System.Drawing.Size(559, 309);
            this.textBoxContentPreview.TabIndex = 2;
            // 
            // buttonToggleHeaders
            // 
            this.buttonToggleHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonToggleHeaders.Location = new System.Drawing.Point(370, 11);
            this.buttonToggleHeaders.Name = "buttonToggleHeaders";
            this.buttonToggleHeaders.Size = new System.Drawing.Size(98, 23);
            this.buttonToggleHeaders.TabIndex = 3;
            this.buttonToggleHeaders.Text = "Show Headers";
            this.buttonToggleHeaders.UseVisualStyleBackColor = true;
            this.buttonToggleHeaders.Click += new System.EventHandler(this.buttonToggleHeaders_Click);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveAs.Location = new System.Drawing.Point(474, 11);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(98, 23);
            this.buttonSaveAs.TabIndex = 5;
            this.buttonSaveAs.Text = "Save As";
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // HttpResponseViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.textBoxHeaders);
            this.Controls.Add(this.buttonSaveAs);
            this.Controls.Add(this.buttonToggleHeaders);
            this.Controls.Add(this.textBoxContentPreview);
            this.Controls.Add(this.textBoxResponseLine);
            this.MaximizeBox = false;
            this.Name = "HttpResponseViewer";
            this.ShowIcon = false;
            this.Text = "HttpResponseViewer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxResponseLine;
        private System.Windows.Forms.TextBox textBoxHeaders;
        private System.Windows.Forms.TextBox textBoxContentPreview;
        private System.Windows.Forms.Button buttonToggleHeaders;
        private System.Windows.Forms.Button buttonSaveAs;
    }
}
