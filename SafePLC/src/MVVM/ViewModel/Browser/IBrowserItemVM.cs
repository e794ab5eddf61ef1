using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.Core.Interfaces;

namespace SafePLC.MVVM.ViewModel.Browser
{
	/// <summary>
	/// Name, icon and child view for one node in the browser tree.
	/// </summary>
	public interface IBrowserItemVM : IHasHelp
	{
		string BrowserName
		{
			get;
		}

		ImageSource Icon
		{
			get;
		}

		ICollectionView ChildrenForBrowser
		{
			get;
		}

		IBrowserItemVM BrowserRoot
		{
			get;
		}

		bool IsSelected
		{
			get;
			set;
		}

		bool IsExpanded
		{
			get;
			set;
		}

		bool IsVisibleInBrowser
		{
			get;
		}

		bool HasAddToFunctionalIcon
		{
			get;
		}

		bool IsInBadState
		{
			get;
		}

		bool IsVisualObject
		{
			get;
		}

		bool IsLogicalObject
		{
			get;
		}

		bool IsFolder
		{
			get;
		}

		/// <summary>
		/// Filter visibility is settable apart from IsVisibleInBrowser.
		/// </summary>
		bool IsHiddenInBrowserByFilter
		{
			get;
			set;
		}

		bool IsEditingName
		{
			get;
			set;
		}

		/// <summary>
		/// Holds the name while it is being edited.
		/// </summary>
		string BrowserNameToEdit
		{
			get;
			set;
		}

		/// <summary>
		/// This will prevent to start editing again which would be triggered by "single on double click", so we can
		/// e.g. cancel editing mode on double click and at the same time not switching into editing mode again which
		/// would usually occur after double-click evaluation.
		/// </summary>
		bool EditingNameJustEnded
		{
			get;
			set;
		}

		string LibraryIdForBrowser
		{
			get;
		}

		ICommand BrowserItemToViewCommand
		{
			get;
		}

		ICommand SwitchToEditingMode
		{
			get;
		}

		ICommand CancelEditingMode
		{
			get;
		}

		/// <summary>
		/// Returns whether toItem was reached.
		/// </summary>
		bool BrowserExpandTo(IBrowserItemVM toItem);

		bool IsAnyDescendantsInBrowserSelected();

		/// <summary>
		/// Populates action target with self or self's children that are currently selected (descendant BrowserItemVM)
		/// </summary>
		void GetSelectedBrowserDescendants(IList<IBrowserItemVM> result, bool returnLogicalChildren = true);

		/// <summary>
		/// sheetOwner is untyped, matching ICanvas.GetSheetOwner.
		/// </summary>
		bool CanDropToFunctionalSheet(object sheetOwner);

		/// <summary>
		/// This will check tree structure in library only and not whether browser item is present in the same tree structure as
		/// item, which is sometimes needed to be checked separately as well.
		/// </summary>
		bool IsItemMyVisualChild(IBrowserItemVM item);
	}
}
