/*
 * Describes one context menu entry. It is either a separator or an item with text, a command, an
 * icon given both as an Image and as an ImageSource, key gesture text, and child entries.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SafePLC.MVVM.ViewModel.ContextMenu
{
	internal interface IContextMenuItemVM
	{
		bool IsSeparator
		{
			get;
		}

		string Text
		{
			get;
		}

		ICommand Command
		{
			get;
		}

		Image Icon
		{
			get;	
		}

		ImageSource IconSource
		{
			get;
		}

		string KeyGestureText
		{
			get;
		}

		IEnumerable<IContextMenuItemVM> Children
		{
			get;
		}
	}
}
