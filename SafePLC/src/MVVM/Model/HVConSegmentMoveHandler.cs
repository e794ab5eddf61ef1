/*
 * Drags a horizontal or vertical connection segment sideways while keeping it aligned to its axis.
 * Start records the segment's coordinate across its axis. At each end that is rigid or shared with
 * a parallel segment, Start also splices in a helper segment so the dragged segment can leave that
 * point. Move clamps each offset to the cross axis, snaps back to the recorded coordinate when
 * helpers exist, otherwise snaps to nearby parallel segments of the same connection, and then
 * shifts both ends. Finish rolls the offset back on abort, harmonizes the connection and records
 * an undo event, so Start must run before Move and Finish.
 */
using SafePLC.MVVM.ViewModel.Document.SchematicDocument;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    internal class HVConSegmentMoveHandler : ConMoveHandler
    {
        /// <summary>
        /// Cross-axis coordinate of the start point when the drag began: Y for a horizontal
        /// segment, X for a vertical one.
        /// </summary>
        double _startPos;
        /// <summary>
        /// Set by Start when at least one helper segment was created; only then does Move try to
        /// snap back to _startPos.
        /// </summary>
        bool _useSnap = false;

        public HVConSegmentMoveHandler()
            : base(null)
        { 
        }

        /// <summary>
        /// Returns true after inserting a helper. Returns false for a zero-length segment, or when
        /// the point is neither rigid nor joined to another segment parallel to this one within
        /// 1e-05.
        /// </summary>
        public static bool CreateHelperIfNeeded(ConSegmentM segment, IConPoint conPnt)
        {
            if (segment.Length == 0.0)
                return false;

            bool needsConPntHelper = conPnt.IsRigid;

            // The flag is part of the loop condition, so the scan stops at the first parallel
            // neighbour found.
            for (int i = 0; !needsConPntHelper && i < conPnt.SegmentsCount; i++)
            {
                ConSegmentM segm = conPnt.GetSegmentAt(i);
                if (segm != segment)
                    needsConPntHelper = segm.IsParallelTo(segment, 1e-05);
            }

            if (!needsConPntHelper)
                return false;

            // The helper joins the original point to a new point at the same position, so it
            // starts with zero length and stretches across the drag as the segment moves away from
            // the original point.
            ConSegmentM helperSegment = new ConSegmentM(segment.ConnectionM);

            // creating the helper ConPoint (existing one is connected to two parallell segments)
            ConPointM helperConPnt = new ConPointM(conPnt.Pos);

            // we want the old structure to have a helper connection point,
            // not the point used, thus swap them 
            segment.DisconnectFrom(conPnt);
            segment.ConnectTo(helperConPnt);
            helperSegment.ConnectTo(conPnt);
            helperSegment.ConnectTo(helperConPnt);

            return true;
        }

        /// <summary>
        /// Looks for a parallel segment of the same connection that lies within _sensitivity of
        /// where conPnt would land after delta. snapDelta is the offset from conPnt's current
        /// position to the nearest such projection, not an offset from the drag start.
        /// </summary>
        protected bool CanSnap(ConSegmentM segment, IConPoint conPnt, Vector delta, out Vector snapDelta)
        {
            snapDelta = new Vector();

            var parallelSegments =
                (from obj in segment.ConnectionM.Segments
                where obj != segment && segment.IsParallelTo(obj, 1e-05)
                select obj).ToList();

            bool hasSnap = false;
            double minDist = Double.MaxValue;

            Point pnt = conPnt.Pos + delta;

            foreach (var segm in parallelSegments)
            {
                Point proj;
                if (segm.Project(pnt, out proj))
                {
                    double dist = (proj - pnt).Length;
                    // Because the test uses <=, the later of two equally near segments wins.
                    if (dist <= _sensitivity && dist <= minDist)
                    {
                        hasSnap = true;
                        minDist = dist;
                        snapDelta = proj - conPnt.Pos;
                    }
                }
            } 
            return hasSnap;
        }

        public override bool CanHandle(object item)
        {
            ConSegmentM segment = item as ConSegmentM;
            if (segment == null)
                return false;

            // do not handle an already rigid segment
            if (segment.IsRigid)
                return false;

            // Diagonal segments are rejected because Move only shifts a segment along one axis.
            if (!segment.IsHorizontal && !segment.IsVertical)
                return false;

            return true;
        }

        public override void Start(object item)
        {
            ConSegmentM segment = (ConSegmentM)item;
            // Read before any helper is inserted; the helper point takes the same position, so the
            // recorded value is unaffected.
            if (segment.IsHorizontal)
                _startPos = segment.StartPnt.Pos.Y;
            else
                _startPos = segment.StartPnt.Pos.X;

            _useSnap = false;

            // create helpers if needed
            _useSnap |= CreateHelperIfNeeded(segment, segment.StartPnt);
            _useSnap |= CreateHelperIfNeeded(segment, segment.EndPnt);
        }

        public override bool Move(object item, Vector delta, ReadOnlyCollection<ViewModel.Document.Base.ISelectionObj> highlightSet)
        {
            ConSegmentM segment = (ConSegmentM)item;

            Vector snapDelta;
            bool snappedToStart = false;

            // Example: a horizontal segment with _startPos 100, its start point now at Y 103 and
            // delta (7, -2). X drops to 0 and the target Y is 101, which lies 1 from 100; if
            // _sensitivity exceeds 1, delta.Y becomes -3 and the segment lands on Y 100.
            if (segment.IsHorizontal)
            {
                delta.X = 0.0;

                if (_useSnap)
                {
                    Point pnt = segment.StartPnt.Pos;
                    if (Math.Abs((pnt.Y + delta.Y) - _startPos) < _sensitivity)
                    {
                        delta.Y = _startPos - segment.StartPnt.Pos.Y;
                        snappedToStart = true;
                    }
                }

                // The start point is tried first, and short-circuiting means the end point is only
                // tested when the start finds no snap. Only the Y part of snapDelta is used, so
                // the segment stays horizontal.
                if (!snappedToStart &&
                    (CanSnap(segment, segment.StartPnt, delta, out snapDelta) ||
                    CanSnap(segment, segment.EndPnt, delta, out snapDelta)))
                {
                    delta.Y = snapDelta.Y;
                }
            }
            else if (segment.IsVertical)
            {
                delta.Y = 0.0;

                if (_useSnap)
                {
                    Point pnt = segment.StartPnt.Pos;
                    if (Math.Abs((pnt.X + delta.X) - _startPos) < _sensitivity)
                    {
                        delta.X = _startPos - segment.StartPnt.Pos.X;
                        snappedToStart = true;
                    }
                }            
              
                if (!snappedToStart &&
                    (CanSnap(segment, segment.StartPnt, delta, out snapDelta) ||
                    CanSnap(segment, segment.EndPnt, delta, out snapDelta)))
                {
                    delta.X = snapDelta.X;
                }
            }

            // Both ends move by the same offset, which keeps the segment aligned to its axis.
            segment.StartPnt.Pos += delta;
            segment.EndPnt.Pos += delta;
            return true; // consumed
        }

        public override void Finish(object item, bool abort, ReadOnlyCollection<ViewModel.Document.Base.ISelectionObj> highlightSet)
        {
            ConSegmentM segment = (ConSegmentM)item;
            if (abort)
            {
                // if aborted, move the segment back to its start position
                Vector delta = new Vector();
                // This offset returns the start point to the recorded coordinate, and passing it
                // through Move reapplies the axis clamping.
                if (segment.IsHorizontal)
                {
                    delta.X = 0.0;
                    delta.Y = _startPos - segment.StartPnt.Pos.Y;
                }
                else if (segment.IsVertical)
                {
                    delta.Y = 0.0;
                    delta.X = _startPos - segment.StartPnt.Pos.X;
                }
                Move(item, delta, null);
            }
            // Runs for both aborted and completed drags, after any rollback, so harmonization sees
            // the final geometry before the undo event is recorded.
            ConnectionM conn = segment.ConnectionM;
            Harmonizer.Singleton.Harmonize(conn);
            conn.RecordUndoEvent();
            base.Finish(item, abort, highlightSet);
        }
    }
}
