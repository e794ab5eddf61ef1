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
    /// Marks where a dragged tree item will go: a line above or below the target item, or a frame
    /// around it when the item is dropped into it.
    /// </summary>
    internal class InsertionAdorner : Adorner
    {
        private readonly bool _isInsertionInto;
        private readonly double _height;
        private readonly bool _isVertical;
        private readonly AdornerLayer _adornerLayer;
        private static readonly Pen LinePen = new Pen(Brushes.Gray, 2);

        public InsertionAdorner(bool isInsertionInto, double height, bool isVertical, bool isInFirstHalf, UIElement adornedElement, AdornerLayer adornerLayer)
            : base(adornedElement)
        {
            _isInsertionInto = isInsertionInto;
            _height = height;
            _isVertical = isVertical;
            IsInFirstHalf = isInFirstHalf;
            _adornerLayer = adornerLayer;
            IsHitTestVisible = false;
            if (_adornerLayer != null)
                _adornerLayer.Add(this);
        }

        /// <summary>True: the line is drawn before the target item; false: after it.</summary>
        public bool IsInFirstHalf { get; set; }

        public void Detach()
        {
            if (_adornerLayer != null)
                _adornerLayer.Remove(this);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var size = AdornedElement.RenderSize;
            if (_isInsertionInto)
            {
                drawingContext.DrawRectangle(null, LinePen, new Rect(0, 0, size.Width, _height > 0 ? _height : size.Height));
                return;
            }
            if (_isVertical)
            {
                double y = IsInFirstHalf ? 0 : (_height > 0 ? _height : size.Height);
                drawingContext.DrawLine(LinePen, new Point(0, y), new Point(size.Width, y));
            }
            else
            {
                double x = IsInFirstHalf ? 0 : size.Width;
                drawingContext.DrawLine(LinePen, new Point(x, 0), new Point(x, size.Height));
            }
        }
    }
}
