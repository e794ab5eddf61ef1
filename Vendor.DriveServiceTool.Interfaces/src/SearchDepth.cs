namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// MaxChildLevel values for IDmObject.Search and SearchBranch.
	/// </summary>
	public static class SearchDepthFlags
	{
		/// <summary>Only the direct children.</summary>
		public const int OnlyChildren = 1;
		/// <summary>Every level below.</summary>
		public const int AllBranches = int.MaxValue;
	}

	/// <summary>
	/// MaxChildLevel values for IDmObject.Search and SearchBranch.
	/// </summary>
	public static class SearchRange
	{
		/// <summary>Only the direct children.</summary>
		public const int DirectFollower = SearchDepthFlags.OnlyChildren;
	}
}
