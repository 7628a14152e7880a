namespace welranix.s_center
{
	partial class BitMaskDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelCheckBoxes = new System.Windows.Forms.Panel();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxAll = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// panelCheckBoxes
			// 
			this.panelCheckBoxes.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
				| System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.panelCheckBoxes.AutoScroll = true;
			this.panelCheckBoxes.Location = new System.Drawing.Point( 0, 0 );
			this.panelCheckBoxes.Name = "panelCheckBoxes";
			this.panelCheckBoxes.Size = new System.Drawing.Size( 257, 41 );
			this.panelCheckBoxes.TabIndex = 0;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonOk.Location = new System.Drawing.Point( 89, 47 );
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler( this.buttonOk_Click );
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonCancel.Location = new System.Drawing.Point( 170, 47 );
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size( 75, 23 );
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler( this.buttonCancel_Click );
			// 
			// checkBoxAll
			// 
			this.checkBoxAll.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.checkBoxAll.AutoSize = true;
			this.checkBoxAll.Location = new System.Drawing.Point( 12, 51 );
			this.checkBoxAll.Name = "checkBoxAll";
			this.checkBoxAll.Size = new System.Drawing.Size( 71, 17 );
			this.checkBoxAll.TabIndex = 3;
			this.checkBoxAll.Text = "Check All";
			this.checkBoxAll.UseVisualStyleBackColor = true;
			this.checkBoxAll.CheckedChanged += new System.EventHandler( this.checkBoxAll_CheckedChanged );
			// 
			// BitMaskDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 257, 82 );
			this.Controls.Add( this.checkBoxAll );
			this.Controls.Add( this.buttonCancel );
			this.Controls.Add( this.buttonOk );
			this.Controls.Add( this.panelCheckBoxes );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size( 273, 121 );
			this.Name = "BitMaskDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Panel panelCheckBoxes;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxAll;
	}
}
