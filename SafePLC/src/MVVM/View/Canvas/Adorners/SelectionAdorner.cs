/*
 * Draws a dashed rubber-band rectangle over the canvas while the left button is held, and
 * highlights the items inside it on each move. On release it turns the highlighted set into a
 * selection change that depends on the canvas selection mode. The constructor builds a transparent
 * adorner canvas that holds the rectangle and starts the band at zero size on the drag start
 * point. Mouse-up and lost capture both clear the highlights and remove the adorner from its
 * layer, so each instance serves a single drag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Rectangle = System.Windows.Shapes.Rectangle;


namespace SafePLC.MVVM.View.Canvas.Adorners {
    class SelectionAdorner : BaseAdorner {

        #region Data

        /// <summary>
        /// Fixed corner of the band; dragStartPoint must not be null, since UpdateRubberband and
        /// UpdateSelection read .Value.
        /// </summary>
        private Point? _startPoint;

        private Point? _endPoint;

        private Rectangle rubberband;

        /// <summary>
        /// Items found by the last hit test; replaced on each move and acted on at mouse-up.
        /// </summary>
        private List<SafePLC.MVVM.ViewModel.Document.Base.ISelectionObj> _curHighlighted;

        /// <summary>
        /// Holds a single entry, the adorner canvas, and backs VisualChildrenCount and
        /// GetVisualChild.
        /// </summary>
        private VisualCollection visuals;

        #endregion

        public SelectionAdorner(CanvasV canvasV, Point? dragStartPoint)
            : base(canvasV) {
            _startPoint = dragStartPoint;

            // A transparent brush rather than a null background, so the whole canvas area takes
            // part in WPF hit testing and gets mouse input.
            GetAdornerCanvas().Background = Brushes.Transparent;

            // Add canvas to the visual child collection.
            visuals = new VisualCollection(this);
            visuals.Add(GetAdornerCanvas());

            rubberband = new Rectangle();
            rubberband.Stroke = Brushes.Navy;
            rubberband.StrokeThickness = 1;
            // A dash array of {2} gives dashes and gaps two stroke thicknesses long.
            rubberband.StrokeDashArray = new DoubleCollection { 2 };

            GetAdornerCanvas().Children.Add(rubberband);

            _curHighlighted = new List<SafePLC.MVVM.ViewModel.Document.Base.ISelectionObj>();

            // Start and end points are equal, so the band starts with width and height 0.
            _endPoint = _startPoint;
            UpdateRubberband();
        }

        protected override int VisualChildrenCount {
            get {
                return visuals.Count;
            }
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e) {
            base.OnPreviewMouseMove(e);

            if (e.Handled) {
                return;
            }

            // If the button is found released without a mouse-up here, the adorner is removed and
            // no selection is applied.
            if (e.LeftButton == MouseButtonState.Pressed) {
                if (IsMouseCaptured == false) {
                    // The drag is abandoned if capture cannot be taken.
                    if (CaptureMouse() == false) {
                        RemoveAdorner();
                        return;
                    }
                }
                _endPoint = e.GetPosition(this);
                UpdateRubberband();
                UpdateSelection();
                // Left unhandled so other handlers on the route still see the move.
                e.Handled = false;
            }
            else {
                RemoveAdorner();
            }

        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e) {
            base.OnPreviewMouseUp(e);

            if (e.Handled) {
                return;
            }


            // Remove deselects, Reverse toggles, and any other mode selects; in the last two,
            // non-connection items are set before ConItemVM items.
            if (GetParentCanvas().SelectionMode == Core.SelectionModes.Remove) {
                _curHighlighted.ForEach(obj => obj.IsSelected = false);
            }

            else if (GetParentCanvas().SelectionMode == Core.SelectionModes.Reverse) {
                // Get all items except cons
                _curHighlighted.Where(obj => !(obj is SafePLC.MVVM.ViewModel.Document.ConItemVM)).ToList().ForEach(obj => obj.IsSelected = !obj.IsSelected);
                // Toggle only cons
                _curHighlighted.Where(obj => obj is SafePLC.MVVM.ViewModel.Document.ConItemVM).ToList().ForEach(obj => obj.IsSelected = !obj.IsSelected);
            }

            else {
                // Get all items but cons
                _curHighlighted.Where(obj => !(obj is SafePLC.MVVM.ViewModel.Document.ConItemVM)).ToList().ForEach(obj => obj.IsSelected = true);
                // Select only cons
                _curHighlighted.Where(obj => obj is SafePLC.MVVM.ViewModel.Document.ConItemVM).ToList().ForEach(obj => obj.IsSelected = true);

            }

            // Highlights are cleared after the selection change, in every mode.
            _curHighlighted.ForEach(obj => obj.IsHighlighted = false);

            if (IsMouseCaptured) {
                ReleaseMouseCapture();
            }

            RemoveAdorner();
        }

        /// <summary>
        /// Reached when capture is lost elsewhere: highlights are cleared, but no selection is
        /// applied.
        /// </summary>
        protected override void OnLostMouseCapture(MouseEventArgs e) {
            base.OnLostMouseCapture(e);

            _curHighlighted.ForEach(obj => obj.IsHighlighted = false);
            RemoveAdorner();
        }

        protected override Size ArrangeOverride(Size arrangeBounds) {
            GetAdornerCanvas().Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        protected override Visual GetVisualChild(int index) {
            return visuals[index];
        }

        private void UpdateRubberband() {
            // Example: start (10,40) and end (30,20) give left 10, top 20, width 20 and height 20.
            double x = Math.Min(_startPoint.Value.X, _endPoint.Value.X);
            double y = Math.Min(_startPoint.Value.Y, _endPoint.Value.Y);
            double width = Math.Abs(_startPoint.Value.X - _endPoint.Value.X);
            double height = Math.Abs(_startPoint.Value.Y - _endPoint.Value.Y);
            rubberband.Width = width;
            rubberband.Height = height;
            System.Windows.Controls.Canvas.SetLeft(rubberband, x);
            System.Windows.Controls.Canvas.SetTop(rubberband, y);
        }

        private void UpdateSelection() {
            // Create windowselecting hittest
            WindowSelectHitTest wsht = new WindowSelectHitTest(_startPoint.Value, _endPoint.Value);
            wsht.HitTest(GetParentCanvas(), new Point(0,0));

            // Only items that fell out of the window are unhighlighted; the new set is then
            // highlighted as a whole.
            _curHighlighted
                .Except(wsht.Selections)
                .ToList()
                .ForEach(obj => obj.IsHighlighted = false);

            _curHighlighted = wsht.Selections.ToList();

            _curHighlighted.ForEach(obj => obj.IsHighlighted = true);

        }

        /// <summary>
        /// The tool that created this adorner has finished it's job, and the adorner
        /// needs to cease to be a part of the UI.
        /// </summary>
        private void RemoveAdorner() {
            // Removes itself only when its parent is an adorner layer; otherwise it does nothing.
            if (Parent is AdornerLayer) {
                AdornerLayer layer = (AdornerLayer)Parent;
                layer.Remove(this);
            }
        }

        /// <summary>
        /// Changes the fixed corner without redrawing; the band follows on the next move.
        /// </summary>
        public void SetStartPoint(Point pt) {
            _startPoint = pt;

        }
    }
}
