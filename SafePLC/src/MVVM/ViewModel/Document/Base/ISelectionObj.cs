namespace SafePLC.MVVM.ViewModel.Document.Base
{
	/// <summary>
	/// Use this for selection to have unique interface. Selectable objects are e.g. connections where we need to track all
	/// the time whether to have "Connection" object selected or internal segment.
	/// </summary>
	internal interface ISelectionObj
	{
		/// <summary>
		/// UseTolerantSelect widens the hit area.
		/// </summary>
		bool CanHitTest { get; }

		bool UseTolerantSelect { get; }

		bool IsHighlighted { get; set; }

		bool IsSelected { get; set; }

		/// <summary>
		/// Populated during selection (hittest). In case you are overriding a connection whose segment was selected, this would return
		/// information about selected connection target included.
		/// </summary>
		ISelectionObj LogicalSelection { get; }
	}
}
