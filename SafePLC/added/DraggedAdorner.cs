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
    /// <summary>Shows the dragged data, drawn by a data template, over the adorned element at the mouse.</summary>
    internal class DraggedAdorner : Adorner
    {
        private readonly ContentPresenter _contentPresenter;
        private readonly AdornerLayer _adornerLayer;
        private readonly double _offset;
        private double _left;
        private double _top;

        public DraggedAdorner(object dragDropData, DataTemplate dragDropTemplate, UIElement adornedElement, AdornerLayer adornerLayer, double offset = 0)
            : base(adornedElement)
        {
            _adornerLayer = adornerLayer;
            _offset = offset;
            _contentPresenter = new ContentPresenter { Content = dragDropData, ContentTemplate = dragDropTemplate, Opacity = 0.7 };
            IsHitTestVisible = false;
            if (_adornerLayer != null)
                _adornerLayer.Add(this);
        }

        /// <summary>Moves the shown data to this point of the adorned element.</summary>
        public void SetPosition(double left, double top)
        {
            _left = left + _offset;
            _top = top + _offset;
            if (_adornerLayer != null)
                _adornerLayer.Update(AdornedElement);
        }

        /// <summary>Takes the adorner off its layer.</summary>
        public void Detach()
        {
            if (_adornerLayer != null)
                _adornerLayer.Remove(this);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            _contentPresenter.Measure(constraint);
            return _contentPresenter.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            _contentPresenter.Arrange(new Rect(finalSize));
            return finalSize;
        }

        protected override Visual GetVisualChild(int index)
        {
            return _contentPresenter;
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            var result = new GeneralTransformGroup();
            result.Children.Add(base.GetDesiredTransform(transform));
            result.Children.Add(new TranslateTransform(_left, _top));
            return result;
        }
    }
}
