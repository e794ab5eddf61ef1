// Drag-and-drop adorners and data the editor's files use and no first-commit file declares;
// written from their callers (DragDropHelper, TreeDragDropHelper, ItemMoveThumb, UndoFwCommands).
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Utilities.DragAndDrop
{
    /// <summary>
    /// What a move thumb drags: a picture of the selection, its size, where the mouse grabbed it,
    /// and the view models of the moved items.
    /// </summary>
    internal class DragDropPreview
    {
        public DragDropPreview(double width, double height, ImageSource image, Point mouseClickPosition, List<VisualItemVM> selectedViewModels)
        {
            Width = width;
            Height = height;
            Image = image;
            MouseClickPosition = mouseClickPosition;
            SelectedViewModels = selectedViewModels;
        }

        public double Width { get; private set; }
        public double Height { get; private set; }
        public ImageSource Image { get; private set; }
        public Point MouseClickPosition { get; private set; }
        public List<VisualItemVM> SelectedViewModels { get; private set; }
    }
}
