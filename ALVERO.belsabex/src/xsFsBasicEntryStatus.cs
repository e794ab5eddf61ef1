using System;

namespace Vendor.DriveServiceTool.belsabex
{
	/// <summary>
	/// This class supports the entries on serial data storage. This basic class supports the entries of type xsFsCoreEntry
	/// </summary>
	public class xsFsBasicEntryStatus
	{
		/// <summary>
		/// Defaults: time MinValue, creator "?", no access bits, length 0.
		/// </summary>
		public xsFsBasicEntryStatus()
		{
			time = DateTime.MinValue;
			creator = "?";
			accessBitState = 0;
			this.len = 0;
		}

		public xsFsBasicEntryStatus(string creator)
			: this()
		{
			this.creator = creator;
		}

		public xsFsBasicEntryStatus(DateTime time, string creator)
			: this(creator)
		{
			this.time = time;
		}

		/// <summary>
		/// Does not chain to this(), so every field is set here directly.
		/// </summary>
		public xsFsBasicEntryStatus(DateTime time, string creator, UInt32 status, uint len)
		{
			this.time = time;
			this.creator = creator;
			accessBitState = status;
			this.len = len;
		}

		private DateTime time;

		/// <summary>
		/// The creator date and time of this entry of type xsFsCoreEntry object accessed through LIST command
		/// </summary>
		public DateTime Time
		{
			get {
				return time;
			}
		}

		private string creator;

		/// <summary>
		/// The name of creator of this entry of type xsFsCoreEntry object accessed through LIST command
		/// </summary>
		public string Creator
		{
			get {
				return creator;
			}
		}

		#region AccessStatus enum

		/// <summary>
		/// Bit flags of the entry's access state. Several can be set together.
		/// </summary>
		private enum AccessStatus : UInt32
		{
			none = 0, 
			readable = 1, 
			writeable = 2, 
			deleteable = 4, 
			hidden = 8, 
			executeable = 16, 
			directory = 32, 
			text = 64
		}

		#endregion

		private UInt32 accessBitState;

		private UInt32 AccessBitState
		{
			get {
				return accessBitState;
			}
		}

		private uint len;

		public uint Len
		{
			get {
				return len;
			}
		}

		/// <summary>
		/// Rename permission is taken from the delete bit; there is no separate rename flag.
		/// </summary>
		public bool fsIsRenameable
		{
			get {
				return this.fsIsDeleteable;
			}
		}

		/// <summary>
		/// Each fs* flag tests a single bit of accessBitState. A status of 0 gives all false.
		/// </summary>
		public bool fsIsReadable
		{
			get {
				return (accessBitState & ((uint)AccessStatus.readable)) > 0;
			}
		}

		public bool fsIsWriteable
		{
			get {
				return (accessBitState & ((uint)AccessStatus.writeable)) > 0;
			}
		}

		public bool fsIsDeleteable
		{
			get {
				return (accessBitState & ((uint)AccessStatus.deleteable)) > 0;
			}
		}

		public bool fsIsHidden
		{
			get {
				return (accessBitState & ((uint)AccessStatus.hidden)) > 0;
			}
		}

		public bool fsIsExecuteable
		{
			get {
				return (accessBitState & ((uint)AccessStatus.executeable)) > 0;
			}
		}

		public bool fsIsDirectory
		{
			get {
				return (accessBitState & ((uint)AccessStatus.directory)) > 0;
			}
		}

		public bool fsIsTextFile
		{
			get {
				return (accessBitState & ((uint)AccessStatus.text)) > 0;
			}
		}
	}
}
