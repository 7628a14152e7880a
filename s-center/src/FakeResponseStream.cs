using System;
using System.IO;

namespace welranix.s_center
{
	/// <summary>
	/// Class with special knowledge about what to send to the SerialCommunicator in certain situations, i.e. mocking the device.
	/// </summary>
	public class FakeResponseStream : FileStream
	{
		private static readonly byte[] Ok = { 0x0D, 0x0A, 0x4F, 0x4B, 0x0D, 0x0A };

		/// <summary>
		/// FileMode.Create creates the file or truncates an existing one.
		/// </summary>
		public FakeResponseStream( string fileName )
			: base( fileName, FileMode.Create )
		{
		}

		/// <summary>
		/// Every read ignores the file and copies the start of Ok into the buffer. The copy is
		/// limited by count and by the space after offset, so each call repeats the same reply.
		/// </summary>
		public override int Read( byte[] array, int offset, int count )
		{
			var length = Math.Min( array.Length - offset, Ok.Length );
			length = Math.Min( length, count );

			for ( var i = 0; i < length; ++i )
			{
				array[i + offset] = Ok[i];
			}

			return length;
		}

	}
}
