using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace welranix.s_center
{
	public partial class GpioPinControl : UserControl
	{
		#region "Fields"

		private List<GpioPin> gpioPins;

		#endregion

		#region "Construction"

		public GpioPinControl()
		{
			InitializeComponent();

			// Create a list for gpio pins
			gpioPins = new List<GpioPin>();

			// -1 means no pin is loaded, and CommitCurrent and LoadCurrent then do nothing.
			SelectedIndex = -1;
			comboBoxConfiguration.SelectedIndex = 0;
			comboBoxValue.SelectedIndex = 0;
		}

		#endregion

		#region "Public properties"

		/// <summary>
		/// Returns and sets the list of gpio pins. This will reset the pin selection.
		/// </summary>
		public List<GpioPin> GpioPins
		{
			// Pending edits are committed first, and a copy is returned so callers cannot change
			// the internal list.
			get
			{
				// Return null if in design mode
				if ( DesignMode )
				{
					return null;
				}

				// Commit current selection
				CommitCurrent();

				// Create a new list from the current gpio pins list and return it
				return new List<GpioPin>( gpioPins );
			}
			set
			{
				// Delete previous list
				gpioPins.Clear();

				// Add new entries
				if ( value != null )
				{
					// List order defines the combo box order, so a combo index is also a list
					// index.
					gpioPins.AddRange( value );
				}

				// Create a list with the pin numbers
				var newItems = new List<object>();
				foreach ( var gpioPin in gpioPins )
				{
					newItems.Add( gpioPin.Id );
				}

				// Set the pin selection according to the pin number list
				SelectedIndex = -1;
				// SelectedIndex is reset first so the change events raised during the replacement
				// cannot commit the combo boxes onto an entry of the new list. If a pin was
				// selected before, ReplaceItems reselects by position, which loads the new pin at
				// that position.
				comboBoxPins.ReplaceItems( newItems );
			}
		}

		#endregion


		#region "Private properties"

		/// <summary>
		/// Index into gpioPins and comboBoxPins, or -1 for none.
		/// </summary>
		private int SelectedIndex { get; set; }

		#endregion


		#region "Private methods"

		/// <summary>
		/// Commits the selection to the pin list.
		/// </summary>
		private void CommitCurrent()
		{
			// Return if there is nothing selected
			if ( SelectedIndex == -1 )
			{
				return;
			}

			// Get current pin number
			var pinNumber = gpioPins[SelectedIndex].Id;

			// Get current configuration
			var configuration = (GpioPin.PinConfiguration)comboBoxConfiguration.SelectedIndex;

			// Get current value
			var value = (GpioPin.PinValue)comboBoxValue.SelectedIndex;

			// Save pin to collection
			gpioPins[SelectedIndex] = new GpioPin( pinNumber, configuration, value );
		}

		/// <summary>
		/// Loads the current selection from the pin list and updates the comboboxes accordingly.
		/// </summary>
		private void LoadCurrent()
		{
			// Return if nothing has been selected
			if ( SelectedIndex == -1 )
			{
				return;
			}

			// Get selected gpio
			var item = gpioPins[SelectedIndex];

			// Set values
			comboBoxValue.SelectedIndex = (int)item.Value;
			comboBoxConfiguration.SelectedIndex = (int)item.Configuration;
		}

		#endregion

		#region "Event Handling"

		/// <summary>
		/// Value is editable only for Output (1), hidden for Off (0), and shown read-only for the
		/// inputs.
		/// </summary>
		private void comboBoxConfiguration_SelectedIndexChanged( object sender, EventArgs e )
		{
			comboBoxValue.Enabled = comboBoxConfiguration.SelectedIndex == 1;
			comboBoxValue.Visible = comboBoxConfiguration.SelectedIndex != 0;
			labelValue.Visible = comboBoxValue.Visible;
		}

		private void comboBoxPins_SelectedIndexChanged( object sender, EventArgs e )
		{
			// The previous pin must be committed before the index changes, or its edits would be
			// lost.
			CommitCurrent();
			SelectedIndex = comboBoxPins.SelectedIndex;
			LoadCurrent();
		}

		#endregion
	}
}
