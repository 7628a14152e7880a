namespace welranix.s_center
{
    /// <summary>
    /// Equality and the hash code use only Handle, so Scheme and RemoteAddress are ignored. Handle
    /// is set only in the constructor, so the hash stays stable as a dictionary key.
    /// </summary>
    public class DevicePeer
	{
		#region "Properties"

		/// <summary>
		/// Connection handle
		/// </summary>
		public int Handle
		{
			get;
			private set;
		}

		/// <summary>
		/// Connection scheme: ble, spp or tcp
		/// </summary>
		public string Scheme
		{
			set;
			get;
		}

		/// <summary>
		/// Remote address: BdAddress (BLE), BdAddress (SPP), IP4Address (TCP)
		/// </summary>
		public string RemoteAddress
		{
			set;
			get;
		}

		#endregion

		public DevicePeer( int handle )
		{
			Handle = handle;
		}

		#region "Overriders"

		public override bool Equals( object obj )
		{
			var peer = obj as DevicePeer;
			if ( peer == null )
			{
				return false;
			}
			// Two peers with the same handle are equal even if their addresses differ.
			return Handle == peer.Handle;
		}

		public override int GetHashCode()
		{
			return Handle;
		}

		#endregion
	}
}
