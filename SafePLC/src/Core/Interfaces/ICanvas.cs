/*
 * Describes a zoomable drawing surface. It exposes fixed zoom steps from 10 to 500 and relative
 * zoom as commands, reports mouse and cursor positions and whether a drag is active, scrolls a
 * given rectangle into view, and takes drag-over and drag-leave events for library items.
 */
using System.Windows;
using System.Windows.Input;

namespace SafePLC.Core.Interfaces
{
	public interface ICanvas
	{
		ICommand ZoomTo10
		{
			get;
		}

		ICommand ZoomTo25
		{
			get;
		}

		ICommand ZoomTo50
		{
			get;
		}

		ICommand ZoomTo75
		{
			get;
		}

		ICommand ZoomTo100
		{
			get;
		}

		ICommand ZoomTo200
		{
			get;
		}

		ICommand ZoomTo500
		{
			get;
		}

		ICommand ZoomIn
		{
			get;
		}

		ICommand ZoomOut
		{
			get;
		}

		ICommand ZoomAll
		{
			get;
		}

		bool IsDragging();

		void ScrollToItem(Rect itemRect, bool forceToCenter);

		Point MousePos
		{
			get;
		}

		Point CursorPos
		{
			get;
		}

		void OnLibraryItemDragOver(DragEventArgs e);

		void OnLibraryItemDragLeave(DragEventArgs e);

		object GetSheetOwner();
	}
}
