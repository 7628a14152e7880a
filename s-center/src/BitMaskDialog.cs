using System;
using System.Windows.Forms;

namespace welranix.s_center
{
	/// <summary>
	/// Flexible dialog for selecting a subset of a list of option, each represented by a separate checkbox.
	/// </summary>
	public partial class BitMaskDialog : Form
	{
		#region "Fields"

		/// <summary>
		/// Bit mask chosen by the user, -1 if the dialog was not confirmed.
		/// </summary>
		int result;
		
		/// <summary>
		/// Array to storing the references to the checkboxes.
		/// </summary>
		CheckBox[] checkBoxes;
		
		/// <summary>
		/// Constant vertical offset between each check box.
		/// </summary>
		const int CheckBoxYPositionOffset = 23;
		
		/// <summary>
		/// Constant x position of the first check box in the list.
		/// </summary>
		const int CheckBoxPosition = 12;
		
		/// <summary>
		/// Constant check box width.
		/// </summary>
		const int CheckBoxWidth = 80;
		
		/// <summary>
		/// Constant check box height.
		/// </summary>
		const int CheckBoxHeight = 17;

		#endregion

		#region "Methods"

		/// <summary>
		/// Create a new BitMaskDialog initialized without any check boxes.
		/// </summary>
		private BitMaskDialog()
		{
			InitializeComponent();

			// Stays -1 unless Ok is pressed, so Cancel or closing the window returns -1.
			result = -1;
		}

		/// <summary>
		/// Creates, shows the dialog and blocks execution in the calling thread, until the dialog has closed.
		/// </summary>
		/// <param name="title">Dialog title.</param>
		/// <param name="defaultSetup">Initial value to be setup in the dialog.</param>
		/// <param name="options">An array of strings representing the command names.</param>
		/// <returns>The updated bit mask chosen by the user.</returns>
		public static int Show( string title, int defaultSetup, params string[] options )
		{
			// With no options, -1 is returned without showing the dialog.
			if ( options.Length < 1 )
			{
				return -1;
			}

			// A negative default is treated as nothing checked.
			if ( defaultSetup < 0 )
			{
				defaultSetup = 0;
			}

			BitMaskDialog dialog = new BitMaskDialog();
			dialog.Text = title;

			dialog.checkBoxes = new CheckBox[options.Length];

			dialog.SuspendLayout();
			dialog.panelCheckBoxes.SuspendLayout();

			// assume all check boxes are check, then output false if one of them isn't
			bool allChecked = true;

			for ( int i = 0; i < options.Length; i++ )
			{
				// Bit i of defaultSetup checks box i. For example, 5 (binary 101) with three
				// options checks the first and third box.
				bool check = ( defaultSetup & 1 ) != 0;
				defaultSetup = defaultSetup >> 1;
				
				var checkBox = CreateCheckBox(i, options[i], check);
				dialog.checkBoxes[i] = checkBox;
				dialog.panelCheckBoxes.Controls.Add(checkBox);
				allChecked &= check;

			}

			InitialSizeFor( dialog, options.Length );

			dialog.panelCheckBoxes.ResumeLayout();
			dialog.ResumeLayout();

			// This is set only after checkBoxes is filled, because its change handler walks that
			// array. It is true only when every box is already checked.
			dialog.checkBoxAll.Checked = allChecked;

			dialog.ShowDialog();

			return dialog.result;
		}

		/// <summary>
		/// Dynamically creates a new <see cref="CheckBox"/> with a specific name, text and position.
		/// </summary>
		/// <param name="index">Index of the check box to be created (determines unique naming and position).</param>
		/// <param name="text">Check box label.</param>
		/// <param name="check">Start check condition.</param>
		/// <returns>The newly created <see cref="CheckBox"/>.</returns>
		private static CheckBox CreateCheckBox(int index, string text, bool check)
		{
			int yPosition = CheckBoxYPositionOffset * index + CheckBoxPosition;

			CheckBox checkBox = new CheckBox();
			checkBox.AutoSize = true;
			checkBox.Location = new System.Drawing.Point( CheckBoxPosition, yPosition );
			checkBox.Name = "checkBox" + index;
			checkBox.Size = new System.Drawing.Size( CheckBoxWidth, CheckBoxHeight );
			checkBox.Text = text;
			checkBox.Checked = check;
			checkBox.UseVisualStyleBackColor = true;
			return checkBox;
		}

		/// <summary>
		/// Resizes the dialog according to the size of the contained check box collection.
		/// </summary>
		/// <param name="dialog">Dialog to resize.</param>
		/// <param name="count">Number of check boxes added to the dialog.</param>
		private static void InitialSizeFor(BitMaskDialog dialog, int count)
		{
			// At most 8 rows set the height; the panel's AutoScroll scrolls any further rows. For
			// example, 3 options give 23 * 3 + 12 = 81 px.
			count = Math.Min( 8, count );

			int yPosition = CheckBoxYPositionOffset * count + CheckBoxPosition;
			
			// Keeps the part of the dialog outside the panel and resizes only the panel area.
			int height = dialog.Height;
			height -= dialog.panelCheckBoxes.Height;
			height += yPosition;
			
			dialog.Height = height;
		}

		#endregion

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			result = 0;
			// Walks from the last box down so the first box ends up in bit 0, mirroring Show. For
			// example, the first and third of three boxes checked give 5.
			for ( int i = checkBoxes.Length - 1; i >= 0; i-- )
			{
				result <<= 1;
				if ( checkBoxes[i].Checked )
				{
					result++;
				}
			}
			this.Close();
		}

		/// <summary>
		/// Unchecking "Check All" clears every box; it does not restore the earlier choice.
		/// </summary>
		private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach ( var box in checkBoxes )
			{
				box.Checked = checkBoxAll.Checked;
			}
		}
	}
}
