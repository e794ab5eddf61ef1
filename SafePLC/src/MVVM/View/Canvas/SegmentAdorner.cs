/*
 * Keeps drag thumbs over the selected parts of one connection: a move thumb for each horizontal or
 * vertical segment, and a point thumb for each distinct end point or junction. AddItem, RemoveItem
 * and Clear edit the item list and the two thumb lists together, and keep every thumb in the
 * visual collection. Most operations first call RemoveInvalidThumbs, so stale thumbs are purged
 * before any lookup. Thumbs that are being dragged survive removal until their drag ends.
 * ArrangeOverride places the thumbs from segment coordinates, and middle-button and wheel events
 * are re-raised on the owning canvas.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

using SafePLC.MVVM.View.Canvas.Thumbs;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Utilities;

#endregion

namespace SafePLC.MVVM.View.Canvas
{
    class SegmentAdorner : Adorner
    {
        #region Constructor

        public SegmentAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            // The cast requires the adorned element to be a ConnectionV. The canvas found here is
            // the target that the mouse forwarders re-raise events on.
            ConnectionV con = (ConnectionV)adornedElement;
            _canvas = con.FindParentByType<CanvasV>(true);
            _visualChildren = new VisualCollection(this);
            // Uses the application resource when it exists and is a double, otherwise 5.5. This
            // value sets thumb size, the minimum segment length and the end insets.
            _thumbThickness = Application.Current.TryFindResource("ConnectionLineSelectorThickness") as double? ?? 5.5;

            this.PreviewMouseDown += OnMouseButtonForwarder;
            this.PreviewMouseUp += OnMouseButtonForwarder;
            this.PreviewMouseWheel += OnMouseWheelForwarder;
        }

        #endregion

        #region Properties

        public bool IsEmpty
        {
            // Dragged thumbs can outlive their items, so this can be false even after every item
            // has been removed.
            get { return _items.Count == 0 && _segmentMoveThumbs.Count == 0 && _pntMoveThumbs.Count == 0; }
        }

        #endregion

        #region Public Methods

        public void AddItem(ConItemVM item)
        {
            // Purging first makes the Contains check and the thumb lookups below see only live
            // entries.
            RemoveInvalidThumbs();

            // Adding an item that is already present only refreshes its thumbs' selection state.
            if (_items.Contains(item))
            {
                UpdateSegment(item);
                return;
            }

            if (!item.IsValid)
                return;

            if (item is ConSegmentVM)
            {
                ConSegmentVM segment = item as ConSegmentVM;
                // Segments shorter than the thickness on both axes get no thumbs and are not
                // recorded as items. For example, with thickness 5.5, a segment from (0,0) to
                // (3,4) is skipped.
                Vector hVec = segment.EndPnt - segment.StartPnt;
                if (Math.Abs(hVec.X) < _thumbThickness && Math.Abs(hVec.Y) < _thumbThickness)
                    return;

                // Only axis-aligned segments get a move thumb, because ArrangeOverride lays out
                // only those two cases.
                if (segment.IsHorizontal || segment.IsVertical)
                {
                    if (!GetThumbsOf(segment).OfType<ConSegmentMoveThumb>().Any())
                    {
                        ConSegmentMoveThumb thumb = new ConSegmentMoveThumb(segment);
                        _segmentMoveThumbs.Add(thumb);
                        _visualChildren.Add(thumb);
                    }
                }

                // Point thumbs are keyed by model point, so an end shared by two selected segments
                // gets one thumb, bound to whichever segment added it first.
                ConPointMoveThumb pntThumb1 = _pntMoveThumbs.FirstOrDefault(obj => obj.ModelConPoint == segment.ModelAsConSegmentM.StartPnt);
                if (pntThumb1 == null)
                {
                    pntThumb1 = new ConPointMoveThumb(segment, true);
                    _pntMoveThumbs.Add(pntThumb1);
                    _visualChildren.Add(pntThumb1);
                }


                pntThumb1 = _pntMoveThumbs.FirstOrDefault(obj => obj.ModelConPoint == segment.ModelAsConSegmentM.EndPnt);
                if (pntThumb1 == null)
                {
                    pntThumb1 = new ConPointMoveThumb(segment, false);
                    _pntMoveThumbs.Add(pntThumb1);
                    _visualChildren.Add(pntThumb1);
                }
            }
            else
            {
                // Every non-segment item is treated as a junction. Its thumb is built from the
                // first attached segment, with isStart telling which end of that segment the
                // junction is.
                ConJunctionVM junction = (ConJunctionVM)item;
                ConPointMoveThumb pntThumb = _pntMoveThumbs.FirstOrDefault(obj => obj.ModelConPoint == junction.ModelAsIConPoint);
                if (pntThumb == null)
                {
                    ConSegmentVM segm1 = junction.Segments.First();
                    bool isStart = segm1.ModelAsConSegmentM.StartPnt == junction.ModelAsIConPoint;
                    pntThumb = new ConPointMoveThumb(segm1, isStart);
                    _pntMoveThumbs.Add(pntThumb);
                    _visualChildren.Add(pntThumb);
                }
            }
            // For a segment, the item is recorded before UpdateSegment runs, so its new thumbs
            // pass the item-membership check in RemoveInvalidThumbs.
            _items.Add(item);

            UpdateSegment(item);

            this.InvalidateArrange();
        }

        public void RemoveItem(ConItemVM item)
        {
            RemoveInvalidThumbs();

            if (!_items.Contains(item))
                return;

            _items.Remove(item);

            // Thumbs in a drag are kept so an active drag is not torn down. RemoveInvalidThumbs
            // drops them later, once the drag ends and no item owns them.
            List<BaseConMoveThumb> toRemoveThumbs = GetThumbsOf(item).Where(obj => !obj.GetIsDrag()).ToList();

            // Except builds new lists, and it also drops any duplicate entries in the thumb lists.
            _segmentMoveThumbs = _segmentMoveThumbs.Except(toRemoveThumbs.OfType<ConSegmentMoveThumb>()).ToList();
            _pntMoveThumbs = _pntMoveThumbs.Except(toRemoveThumbs.OfType<ConPointMoveThumb>()).ToList();

            toRemoveThumbs.ForEach(obj => _visualChildren.Remove(obj));

            this.InvalidateArrange();
        }

        public void Clear()
        {
            // Remove segment thumbs
            List<ConSegmentMoveThumb> toRemoveSegments = _segmentMoveThumbs.Where(obj => !obj.GetIsDrag()).ToList();
            _segmentMoveThumbs = _segmentMoveThumbs.Except(toRemoveSegments).ToList();
            toRemoveSegments.ForEach(obj => _visualChildren.Remove(obj));

            // Remove pnt thumbs
            List<ConPointMoveThumb> toRemovePnts;

            // After the first step, any segment thumb still present is being dragged. The point
            // thumbs on the first such segment stay even when not dragged, and all other point
            // thumbs go regardless of drag state.
            ConSegmentMoveThumb dragSegThumb = _segmentMoveThumbs.FirstOrDefault();
            if (dragSegThumb == null)
                toRemovePnts = _pntMoveThumbs.Where(obj => !obj.GetIsDrag()).ToList();
            else
                toRemovePnts = _pntMoveThumbs.Where(obj => !dragSegThumb.SegmentVM.ModelAsConSegmentM.HasPoint(obj.ModelConPoint)).ToList();

            _pntMoveThumbs = _pntMoveThumbs.Except(toRemovePnts).ToList();
            toRemovePnts.ForEach(obj => _visualChildren.Remove(obj));

            // Also Remove Items
            _items.Clear();

            // Refresh the rest
            _segmentMoveThumbs.ForEach(obj => obj.RefreshData());
            _pntMoveThumbs.ForEach(obj => obj.RefreshData());

            this.InvalidateArrange();
        }

        #endregion

        #region Static and Non-Public Methods and Properties

        protected void RemoveInvalidThumbs()
        {
            // Remove Invalid Segment Thumbs
            List<ConSegmentMoveThumb> toRemove = _segmentMoveThumbs.Where(obj => !obj.SegmentVM.IsValid).ToList();
            // A segment thumb goes when its segment is invalid, or when it is not dragged and its
            // segment is no longer an item.
            toRemove.AddRange(_segmentMoveThumbs.Where(obj => !obj.GetIsDrag() && !_items.Contains(obj.SegmentVM)));
            _segmentMoveThumbs = _segmentMoveThumbs.Except(toRemove).ToList();
            toRemove.ForEach(obj => _visualChildren.Remove(obj));

            //Remove Invalid Pnt Thumbs
            List<ConPointMoveThumb> toRemovePnt = _pntMoveThumbs.Where(obj => obj.ModelConPoint == null).ToList();
            // Point thumbs are matched on the segment they were built from. This means a point
            // thumb stays only while that particular segment is an item or the thumb is being
            // dragged.
            toRemovePnt.AddRange(_pntMoveThumbs.Where(obj => !obj.GetIsDrag() && !_items.Contains(obj.SegmentVM)));
            _pntMoveThumbs = _pntMoveThumbs.Except(toRemovePnt).ToList();
            toRemovePnt.ForEach(obj => _visualChildren.Remove(obj));

            // Remove Invalid Items
            List<ConItemVM> invItems = _items.Where(obj => !obj.IsValid).ToList();
            // Invalid items are dropped after their thumbs have been handled.
            _items = _items.Except(invItems).ToList();
        }

        protected void UpdateSegment(ConItemVM item)
        {
            RemoveInvalidThumbs();

            if (item is ConSegmentVM)
            {
                // A segment passes selection state to all of its thumbs. A junction passes it only
                // to point thumbs, leaving the move thumbs of adjacent segments unchanged.
                GetThumbsOf(item).ForEach(obj => obj.Selected(item.IsHighlighted, item.IsSelected));
            }
            else
            {
                GetThumbsOf(item).OfType<ConPointMoveThumb>().ToList().
                    ForEach(obj => obj.Selected(item.IsHighlighted, item.IsSelected));
            }
        }

        protected List<BaseConMoveThumb> GetThumbsOf (ConItemVM item)
        {
            List<BaseConMoveThumb> thumbs = new List<BaseConMoveThumb>();
            if (item is ConSegmentVM)
            {
                // Union removes duplicates, so a thumb appears at most once in the result.
                thumbs = thumbs.Union(_segmentMoveThumbs.Where(obj => obj.SegmentVM == item)).ToList();

                thumbs = thumbs.Union(_pntMoveThumbs.Where(obj => obj.SegmentVM == item)).ToList();
            }
            else
            {
                ConJunctionVM junction = item as ConJunctionVM;
                // For a junction, the result holds the move thumbs of every segment touching the
                // junction point plus the point thumb on that point.
                thumbs = thumbs.Union(_segmentMoveThumbs.Where(obj => obj.SegmentVM.ModelAsConSegmentM.HasPoint(junction.ModelAsIConPoint))).ToList();
                thumbs = thumbs.Union(_pntMoveThumbs.Where(obj => obj.ModelConPoint == junction.ModelAsIConPoint)).ToList();
            }
            return thumbs;

        }

        #endregion

        #region Static and Non-Public Members

        protected override int VisualChildrenCount
        {
            get { return _visualChildren.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            // The index follows the order of _visualChildren, which is the insertion order of the
            // thumbs.
            return _visualChildren[index];
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            RemoveInvalidThumbs();

            foreach (ConSegmentMoveThumb moveThumb in _segmentMoveThumbs)
            {
                if (moveThumb.SegmentVM.IsValid)
                {
                    // The segment is normalised to a min/max box, so the thumb layout does not
                    // depend on which end is the start.
                    double x1 = Math.Min(moveThumb.SegmentVM.StartPnt.X, moveThumb.SegmentVM.EndPnt.X);
                    double y1 = Math.Min(moveThumb.SegmentVM.StartPnt.Y, moveThumb.SegmentVM.EndPnt.Y);
                    double x2 = Math.Max(moveThumb.SegmentVM.StartPnt.X, moveThumb.SegmentVM.EndPnt.X);
                    double y2 = Math.Max(moveThumb.SegmentVM.StartPnt.Y, moveThumb.SegmentVM.EndPnt.Y);

                    if (moveThumb.SegmentVM.IsHorizontal)
                    {
                        // Each end is inset by half the thickness, leaving room for the point
                        // thumbs. Short segments are widened first so the length never goes
                        // negative. For example, x 10 to 12 with thickness 5.5 becomes x2 = 15.5,
                        // giving a zero-width rect at x 12.75. A run from 10 to 30 gives a rect at
                        // x 12.75 that is 14.5 wide.
                        if ((x2 - x1) < _thumbThickness)
                            x2 = x1 + _thumbThickness;
                        Rect thumbRect = new Rect(x1 + _thumbThickness / 2, y1 - _thumbThickness / 2, x2 - x1 - _thumbThickness, _thumbThickness);
                        moveThumb.Arrange(thumbRect);
                    }
                    else if (moveThumb.SegmentVM.IsVertical)
                    {
                        // This is the same inset and minimum-length rule as the horizontal case,
                        // applied on the Y axis.
                        if ((y2 - y1) < _thumbThickness)
                            y2 = y1 + _thumbThickness;
                        Rect thumbRect = new Rect(x1 - _thumbThickness / 2, y1 + _thumbThickness / 2, _thumbThickness, y2 - y1 - _thumbThickness);
                        moveThumb.Arrange(thumbRect);
                    }
                }
            }

            foreach (ConPointMoveThumb moveThumb in _pntMoveThumbs)
            {
                // Each point thumb is a square with the thickness as its side, centred on its
                // Position.
                Rect thumbRect = new Rect(moveThumb.Position.X - _thumbThickness / 2, moveThumb.Position.Y - _thumbThickness / 2,
                                          _thumbThickness, _thumbThickness);
                moveThumb.Arrange(thumbRect);
            }

            // The adorner takes the full size it is offered, because thumbs are placed in absolute
            // coordinates.
            return finalSize;
        }


        protected void OnMouseButtonForwarder(object sender, RoutedEventArgs e)
        {
            MouseButtonEventArgs mouseE = (MouseButtonEventArgs)e;
            // Only the middle button is forwarded. Before forwarding, every item is deselected and
            // unhighlighted, working on a copy of the item list.
            if (mouseE.ChangedButton == MouseButton.Middle)
            {
                List<ConItemVM> checkItems = _items.ToList();
                checkItems.ForEach(obj => obj.IsSelected = false);
                checkItems.ForEach(obj => obj.IsHighlighted = false);

                _canvas.RaiseEvent(e);
            }
        }

        protected void OnMouseWheelForwarder(object sender, RoutedEventArgs e)
        {
            // Wheel events are always re-raised on the canvas, whatever the item state.
            _canvas.RaiseEvent(e);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Holds every thumb as a visual child. VisualChildrenCount and GetVisualChild expose this
        /// collection to WPF.
        /// </summary>
        private readonly VisualCollection _visualChildren;

        private CanvasV _canvas;

        /// <summary>
        /// Holds the selected segments and junctions. A thumb without a matching item here is
        /// purged unless it is being dragged.
        /// </summary>
        private List<ConItemVM> _items = new List<ConItemVM>();

        private List<ConSegmentMoveThumb> _segmentMoveThumbs = new List<ConSegmentMoveThumb>();

        private List<ConPointMoveThumb> _pntMoveThumbs = new List<ConPointMoveThumb>();

        private readonly double _thumbThickness;
        #endregion
    }
}
