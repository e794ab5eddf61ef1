using SafePLC.Core.Interfaces;

namespace SafePLC.MVVM.ViewModel.Browser
{
	/// <summary>
	/// CheckmarkIconSize sizes the checkmark icon; refresh on self and children returns the new
	/// state.
	/// </summary>
	public interface IBrowserExportItemVM : IBrowserItemVM, IHasHelp
	{
		int CheckmarkIconSize { get; }

		bool IsAnyUserActiveForAnyProperty { get; }

		bool RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren();

		/// <summary>
		/// Back propagate "IsAnyUserActiveForAnyProperty" from EXPORT object to its parent=FOLDER with its EXPORTS as siblings
		/// which is top root of whole tree (only EXPORT (like templates) objects are presented).
		/// </summary>
		void RefreshIsAnyUserActiveForAnyPropertyOnWholeTree();
	}
}
