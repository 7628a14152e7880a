namespace welranix.s_center
{
	/// <summary>
	/// Pin state with private setters. A changed pin is replaced by a new instance, as
	/// GpioPinControl does.
	/// </summary>
	public class GpioPin
	{
		/// <summary>
		/// A new pin starts as Off and Low.
		/// </summary>
		public GpioPin( int id )
			: this( id, PinConfiguration.Off, PinValue.Low )
		{
		}

		public GpioPin( int id, PinConfiguration configuration, PinValue value )
		{
			Id = id;
			Configuration = configuration;
			Value = value;
		}

		public int Id
		{
			get;
			private set;
		}

		public PinConfiguration Configuration
		{
			get;
			private set;
		}

		public PinValue Value
		{
			get;
			private set;
		}

		/// <summary>
		/// The numeric values must match the item order of GpioPinControl's configuration combo
		/// box, which converts by index.
		/// </summary>
		public enum PinConfiguration
		{
			/// <summary>
			/// Pin is disabled, i.e. non-functioning, but not tri-state
			/// </summary>
			Off = 0,

			/// <summary>
			/// Pin as digital output
			/// </summary>
			Output = 1,

			/// <summary>
			/// Pin as digital input without pull up or pull down resistor enabled
			/// </summary>
			InputNoResistor = 2,

			/// <summary>
			/// Pin as digital input with pull down resistor enabled
			/// </summary>
			InputPullDownResistor = 3,

			/// <summary>
			/// Pin as digital input with pull up resistor enabled
			/// </summary>
			InputPullUpResistor = 4,

			/// <summary>
			/// Pin as digital input with unknown state of an internal resistor
			/// </summary>
			InputUnknownResistor = 5,
		}

		/// <summary>
		/// The values must match the order of the value combo box items.
		/// </summary>
		public enum PinValue
		{
			Low = 0,
			High = 1,
		}
	}
}
