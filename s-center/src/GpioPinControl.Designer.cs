namespace welranix.s_center
{
	partial class GpioPinControl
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBoxConfiguration = new System.Windows.Forms.ComboBox();
			this.comboBoxValue = new System.Windows.Forms.ComboBox();
			this.comboBoxPins = new System.Windows.Forms.ComboBox();
			this.labelConfiguration = new System.Windows.Forms.Label();
			this.labelValue = new System.Windows.Forms.Label();
			this.labelPinNumber = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// comboBoxConfiguration
			// 
			this.comboBoxConfiguration.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.comboBoxConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConfiguration.FormattingEnabled = true;
			this.comboBoxConfiguration.Items.AddRange( new object[] {
			"Off",
			"Output",
			"Input no Resistor",
			"Input Pull Down Resistor",
			"Input Pull Up Resistor",
			"Input Unknown Resistor"} );
			this.comboBoxConfiguration.Location = new System.Drawing.Point( 78, 27 );
			this.comboBoxConfiguration.Name = "comboBoxConfiguration";
			this.comboBoxConfiguration.Size = new System.Drawing.Size( 137, 21 );
			this.comboBoxConfiguration.TabIndex = 5;
			this.comboBoxConfiguration.SelectedIndexChanged += new System.EventHandler( this.comboBoxConfiguration_SelectedIndexChanged );
			// 
			// comboBoxValue
			// 
			this.comboBoxValue.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.comboBoxValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxValue.FormattingEnabled = true;
			this.comboBoxValue.Items.AddRange( new object[] {
			"Low",
			"High"} );
			this.comboBoxValue.Location = new System.Drawing.Point( 78, 54 );
			this.comboBoxValue.Name = "comboBoxValue";
			this.comboBoxValue.Size = new System.Drawing.Size( 137, 21 );
			this.comboBoxValue.TabIndex = 8;
			// 
			// comboBoxPins
			// 
			this.comboBoxPins.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.comboBoxPins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPins.FormattingEnabled = true;
			this.comboBoxPins.Location = new System.Drawing.Point( 78, 0 );
			this.comboBoxPins.Name = "comboBoxPins";
			this.comboBoxPins.Size = new System.Drawing.Size( 137, 21 );
			this.comboBoxPins.TabIndex = 9;
			this.comboBoxPins.SelectedIndexChanged += new System.EventHandler( this.comboBoxPins_SelectedIndexChanged );
			// 
			// labelConfiguration
			// 
			this.labelConfiguration.AutoSize = true;
			this.labelConfiguration.Location = new System.Drawing.Point( 0, 30 );
			this.labelConfiguration.Name = "labelConfiguration";
			this.labelConfiguration.Size = new System.Drawing.Size( 72, 13 );
			this.labelConfiguration.TabIndex = 11;
			this.labelConfiguration.Text = "Configuration:";
			// 
			// labelValue
			// 
			this.labelValue.AutoSize = true;
			this.labelValue.Location = new System.Drawing.Point( 35, 57 );
			this.labelValue.Name = "labelValue";
			this.labelValue.Size = new System.Drawing.Size( 37, 13 );
			this.labelValue.TabIndex = 12;
			this.labelValue.Text = "Value:";
			// 
			// labelPinNumber
			// 
			this.labelPinNumber.AutoSize = true;
			this.labelPinNumber.Location = new System.Drawing.Point( 7, 3 );
			this.labelPinNumber.Name = "labelPinNumber";
			this.labelPinNumber.Size = new System.Drawing.Size( 65, 13 );
			this.labelPinNumber.TabIndex = 16;
			this.labelPinNumber.Text = "Pin Number:";
			// 
			// GpioPinControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add( this.labelPinNumber );
			this.Controls.Add( this.labelValue );
			this.Controls.Add( this.labelConfiguration );
			this.Controls.Add( this.comboBoxPins );
			this.Controls.Add( this.comboBoxValue );
			this.Controls.Add( this.comboBoxConfiguration );
			this.Name = "GpioPinControl";
			this.Size = new System.Drawing.Size( 215, 75 );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ComboBox comboBoxConfiguration;
		private System.Windows.Forms.ComboBox comboBoxValue;
		private System.Windows.Forms.ComboBox comboBoxPins;
		private System.Windows.Forms.Label labelConfiguration;
		private System.Windows.Forms.Label labelValue;
		private System.Windows.Forms.Label labelPinNumber;
	}
}
