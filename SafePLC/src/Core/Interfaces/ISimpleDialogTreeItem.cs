/*
 * Node of the dialog tree picker that carries a display name, tooltip, icon and child nodes,
 * whether it may be chosen, and a settable selection flag.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace SafePLC.Core.Interfaces
{
	public interface ISimpleDialogTreeItem
	{
		string Name
		{
			get;
		}

		string Tooltip
		{
			get;
		}

		ImageSource Icon
		{
			get;
		}

		IEnumerable<ISimpleDialogTreeItem> Children
		{
			get;
		}

		bool CanBeChosen
		{
			get;
		}

		bool IsSelected
		{
			get;
			set;
		}
	}
}
