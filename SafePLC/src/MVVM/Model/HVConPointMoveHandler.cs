/*
 * Drag handler for a connection point whose segments are all horizontal or vertical; it keeps
 * those segments axis-aligned while the point moves. Start records the start position and each
 * segment's orientation, and enables snapping back to the start on an axis where a helper was
 * created. Move adjusts the delta by snapping, shifts each neighbour point only across its
 * segment, then moves the point itself. Finish can roll the point back to the start, then
 * harmonizes the connection and records undo. Start must run before Move and Finish, because the
 * orientation map and snap flags come from it.
 */
using SafePLC.MVVM.ViewModel.Document.SchematicDocument;
using System.Collections.Generic;
using System.Windows;
using System.Collections.ObjectModel;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;
using System;
using SafePLC.Core.Extensions;

namespace SafePLC.MVVM.Model
{
    internal class HVConPointMoveHandler : ConMoveHandler
    {
        /// <summary>
        /// Orientation of each segment by its index at Start, true meaning horizontal; Move looks
        /// segments up by the same indexes, so segment order must stay the same during the drag.
        /// </summary>
        protected Dictionary<int, bool> _segment2HorizMap = new Dictionary<int, bool>();
        /// <summary>
        /// Position at Start; Move snaps back to it and an aborted Finish returns to it.
        /// </summary>
        private Point _startPos;
        private bool _useSnapX;
        private bool _useSnapY;

        public HVConPointMoveHandler()
            : base(null)
        {
        }

        /// <summary>
        /// Rejects a rigid point or any point with a slanted segment; a point with no segments is
        /// accepted.
        /// </summary>
        public override bool CanHandle(object item)
        {
            ConPointM selectedCPM = item as ConPointM;
            if (selectedCPM == null)
                return false;

            if (selectedCPM.IsRigid)
                return false;

            for (int ii = 0; ii < selectedCPM.SegmentsCount; ii++)
            {
                ConSegmentM pm = selectedCPM.GetSegmentAt(ii);

                if (!pm.IsHorizontal && !pm.IsVertical)
                {
                    return false;
                }
            }
            return true;
        }

        public override void Start(object item)
        {
            IConPoint selectedCPM = (IConPoint)item;

            _startPos = selectedCPM.Pos;
            _useSnapX = false;
            _useSnapY = false;

            _segment2HorizMap.Clear();
            for (int legmentIndex = 0; legmentIndex < selectedCPM.SegmentsCount; legmentIndex++)
            {
                ConSegmentM segM = selectedCPM.GetSegmentAt(legmentIndex);

                _segment2HorizMap.Add(legmentIndex, segM.IsHorizontal);

                IConPoint neighborCPM = segM.NextPoint(selectedCPM);

                // The boolean from CreateHelperIfNeeded decides which snap-back axis is enabled
                // for this segment.
                bool createdHelper = HVConSegmentMoveHandler.CreateHelperIfNeeded(segM, neighborCPM);
                // Counts as horizontal when the Y direction is under Constants.Epsilon; snapping back to the
                // start then applies on the axis opposite the segment whose helper was created.
                bool isHorizSeg = Math.Abs(segM.Direction.Y) < Constants.Epsilon;
                if (isHorizSeg)
                {
                    // |= keeps a flag set once any segment on that axis turned it on.
                    _useSnapY |= createdHelper;
                }
                else
                {
                    _useSnapX |= createdHelper;
                }
            }
        }

        public override bool Move(object item, Vector delta, ReadOnlyCollection<ISelectionObj> highlightSet)
        {
            ConPointM selectedCPM = (ConPointM)item;

            // hit records a snap back to the start; when it is set, the neighbour snapping below
            // is skipped on both axes.
            bool hit = false;
            // snap to the stored edge
            if (_useSnapX)
            {
                // Example: start X 100, current X 98, delta X 1.5 gives 99.5, which is 0.5 away;
                // if 0.5 is under _sensitivity, delta X becomes 2 so the point lands exactly on
                // 100.
                if (Math.Abs(selectedCPM.Pos.X + delta.X - _startPos.X) < _sensitivity)
                {
                    hit = true;
                    delta.X = _startPos.X - selectedCPM.Pos.X;
                }
            }
            if (_useSnapY)
            {
                if (Math.Abs(selectedCPM.Pos.Y + delta.Y - _startPos.Y) < _sensitivity)
                {
                    hit = true;
                    delta.Y = _startPos.Y - selectedCPM.Pos.Y;
                }
            }

            // snap to the neighbor edge
            if (!hit)
            {
                // look for segment and neighbor point
                for (int legmentIndex = 0; legmentIndex < selectedCPM.SegmentsCount; legmentIndex++)
                {
                    ConSegmentM segM = selectedCPM.GetSegmentAt(legmentIndex);

                    IConPoint neighborCPM = segM.NextPoint(selectedCPM);
                    // Offset from the point's proposed new position to the neighbour.
                    Vector neighborDeltaPos = neighborCPM.Pos - selectedCPM.Pos + delta;

                    // search the neighbor coordinates
                    bool horizontalSegment = _segment2HorizMap[legmentIndex];
                    if (horizontalSegment)
                    {
                        // horizontal segment -> snap X
                        if (Math.Abs(neighborDeltaPos.X) < _sensitivity)
                        {
                            // The point lands exactly on the neighbour's X; with several segments
                            // a later one can overwrite an earlier snap on the same axis.
                            delta.X = neighborCPM.Pos.X - selectedCPM.Pos.X;
                        }
                    }
                    else
                    {
                        // vertical segment -> snap Y
                        if (Math.Abs(neighborDeltaPos.Y) < _sensitivity)
                        {
                            delta.Y = neighborCPM.Pos.Y - selectedCPM.Pos.Y;
                        }
                    }
                }
            }

            // update neighbor points
            for (int legmentIndex = 0; legmentIndex < selectedCPM.SegmentsCount; legmentIndex++)
            {
                ConSegmentM segM = selectedCPM.GetSegmentAt(legmentIndex);

                IConPoint neighborCPM = segM.NextPoint(selectedCPM);
                // Each neighbour moves only across its stored orientation, so a horizontal segment
                // follows the point in Y and a vertical one follows it in X, and both stay
                // axis-aligned.
                bool horizontalSegment = _segment2HorizMap[legmentIndex];

                // apply delta in perpendincular direction
                if (horizontalSegment)
                {
                    neighborCPM.Pos += new Vector(0, delta.Y); // horizontal segment - snap in Y
                }
                else
                {
                    neighborCPM.Pos += new Vector(delta.X, 0); // vertical segment - snap in X
                }
            }

            // The point moves last, by the possibly snapped delta.
            selectedCPM.Pos += delta;

            return true;
        }

        public override void Finish(object item, bool abort, ReadOnlyCollection<ISelectionObj> highlightSet)
        {
            ConPointM selectedCPM = (ConPointM)item;

            if (abort)
            {
                Vector correctionDelta = new Vector();
                correctionDelta.X = _startPos.X - selectedCPM.Pos.X;
                correctionDelta.Y = _startPos.Y - selectedCPM.Pos.Y;
                // Rolls back through Move, so neighbours follow the correction along their
                // perpendicular axes just as in a normal drag.
                Move(item, correctionDelta, null);
            }
            // record move event (if any)
            // to prevent unnecessary undo entries (when connection is empty let UndoRoot remove these entry)
            ConnectionM conM = selectedCPM.ConnectionM;
            // Runs after an aborted move as well as a finished one.
            Harmonizer.Singleton.Harmonize(conM);
            conM.RecordUndoEvent();

            base.Finish(item, abort, highlightSet);
        }
    }
}
