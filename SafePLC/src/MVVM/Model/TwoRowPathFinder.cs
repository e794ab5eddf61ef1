/*
 * Routes point pairs between two rows. Each route runs vertically from the upper point to a
 * horizontal run and then vertically to the lower point. Callers add pairs with AddConnectorPair,
 * set TopBoundary and BottomBoundary to the band for the horizontal runs, then call Connect.
 * Connect sorts the pairs by top X, and GetConnectionMidPoints gives each pair a level (HorizPos)
 * so overlapping runs differ, spreading the levels evenly over the band. Connect then builds each
 * connection's segments through those mid points. GetBranchSegments and EnsureCorrectSegmentCount
 * are not used by Connect; they find and resize an existing chain of segments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Routes connections between connectors placed in two rows, spreading the
    /// horizontal segments over the area between the rows so they don't overlap
    /// </summary>
    internal class TwoRowPathFinder
    {
        #region Fields (Protected)

        protected const double _horizontalSegmentsArea = 0.4;
        /// <summary>
        /// Overlap slack. A later pair overlaps the current one when its top or bottom X is at most
        /// 5 units to the right of the current pair's right-hand end.
        /// </summary>
        protected const double _offsetX = 5;

        protected ConnectionManagerM _conMgr;

        /// <summary>
        /// Connect sorts this list in place. The position after sorting becomes
        /// ConnectionHelper.Index.
        /// </summary>
        protected List<ConnectionHelper> _connections = new List<ConnectionHelper>();

        #endregion

        #region Constructors (Public)

        /// <summary>
        /// Both boundaries start at 0, so callers must set them before Connect. With equal
        /// boundaries every run lands on TopBoundary. ClearExisting defaults to true, which deletes
        /// connections already on the points.
        /// </summary>
        public TwoRowPathFinder(ConnectionManagerM conMgr)
        {
            _conMgr = conMgr;

            TopBoundary = 0;
            BottomBoundary = 0;
            ClearExisting = true;
        }

        #endregion

        #region Properties (Public)

        public double TopBoundary { get; set; }
        public double BottomBoundary { get; set; }
        public bool ClearExisting { get; set; }

        public IEnumerable<ConnectionM> Connections
        {
            get{ return _connections.Select(obj => obj.TopPoint.ConnectionM).Distinct(); }
        }

        #endregion

        #region Methods (Public)

        /// <summary>
        /// The point with the smaller Y becomes TopPoint. When the Y values are equal, pnt2 becomes
        /// TopPoint.
        /// </summary>
        public void AddConnectorPair(IConPoint pnt1, IConPoint pnt2)
        {
            var pos1 = pnt1.Pos;
            if (pos1.Y < pnt2.Pos.Y)
                _connections.Add(new ConnectionHelper(pnt1, pnt2));
            else
                _connections.Add(new ConnectionHelper(pnt2, pnt1));
        }
        /// <summary>
        /// Fills the mid-point lists first, because they depend on every pair's level. Then it
        /// rebuilds each pair's route in sorted order, indexing the lists by the same position.
        /// </summary>
        public void Connect()
        {
            if (_connections.Count == 0)
                return;

            // Only later pairs in this order are checked for overlap. List.Sort is not stable, so
            // pairs with equal top X may end up in either order.
            _connections.Sort((obj1, obj2) => 
                obj1.TopPoint.Pos.X.CompareTo(obj2.TopPoint.Pos.X));

            var midPnts1 = new List<Point>();
            var midPnts2 = new List<Point>();

            GetConnectionMidPoints(midPnts1, midPnts2);

            // All segment edits for every pair happen inside one ConnectionUpdtSuspender scope.
            using (new ConnectionUpdtSuspender(_conMgr))
            {
                for (var index = 0; index < _connections.Count; index++)
                {
                    var pnt1 = _connections[index].TopPoint;
                    var pnt2 = _connections[index].BottomPoint;

                    // con keeps the top point's connection, even after it is deleted, and
                    // otherwise the bottom's. The bottom's connection is deleted when
                    // ClearExisting is set or when it differs from con. A new ConnectionM is made
                    // only if neither point had one. With ClearExisting false, top in A and bottom
                    // in B, B is deleted and the new segments go into A.
                    var con = pnt1.ConnectionM;
                    if (con != null && ClearExisting)
                        con.Delete();
                    con = con ?? pnt2.ConnectionM;
                    if (pnt2.ConnectionM != null)
                        if (ClearExisting || con != pnt2.ConnectionM)
                            pnt2.ConnectionM.Delete();
                    con = con ?? new ConnectionM(_conMgr);

                    // A visual connector is replaced by its offset point for this connection, so
                    // new segments attach to the offset point rather than to the connector.
                    if (pnt1 is VisualConnectorM)
                    {
                        con = con ?? new ConnectionM(_conMgr);
                        pnt1 = ((VisualConnectorM)pnt1).GetOffsetPointM(con);
                    }

                    if (pnt2 is VisualConnectorM)
                    {
                        con = con ?? new ConnectionM(_conMgr);
                        pnt2 = ((VisualConnectorM)pnt2).GetOffsetPointM(con);
                    }

                    // Moves each visual connector's offset point to GetOffsetPos and notifies its
                    // offset segment, but only when the position changed.
                    foreach (var connector in con.Connectors.OfType<VisualConnectorM>())
                    {
                        var ofsPnt = connector.GetOffsetPointM();
                        var pos = connector.GetOffsetPos();
                        if (ofsPnt.Pos != pos)
                        {
                            ofsPnt.Pos = pos;
                            ofsPnt.OffsetSegmentM.RaiseConnectorPositionChanged();
                        }
                    }

                    var midPnt1 = midPnts1[index];
                    var midPnt2 = midPnts2[index];

                    // The two mid points are equal only when the top and bottom X match. Then a
                    // single straight segment is enough.
                    if (midPnt1 == midPnt2)
                    {
                        var seg = new ConSegmentM(con);
                        seg.ConnectTo(pnt1);
                        seg.ConnectTo(pnt2);
                    }
                    else
                    {
                        var needGenericShape = true;
                        // If one end is an existing mid point lying inside the band, it is moved
                        // onto its own mid point and reused as a bend, giving two segments.
                        // Otherwise two new bend points give three segments. With Top=100 and
                        // Bottom=200, a mid point at Y=150 is reused, while one at Y=250 is not.
                        if (ConPointM.IsMidPoint(pnt1) || ConPointM.IsMidPoint(pnt2))
                        {
                            var midPnt = ConPointM.IsMidPoint(pnt1) ? (ConPointM)pnt1 : (ConPointM)pnt2;
                            needGenericShape = midPnt.Pos.Y < TopBoundary || midPnt.Pos.Y > BottomBoundary;

                            if (!needGenericShape)
                            {
                                if (ConPointM.IsMidPoint(pnt1))
                                {
                                    pnt1.Pos = midPnt1;
                                    var seg = new ConSegmentM(con);
                                    seg.ConnectTo(pnt1);
                                    var offPnt = new ConPointM(midPnt2);
                                    seg.ConnectTo(offPnt);
                                    seg = new ConSegmentM(con);
                                    seg.ConnectTo(offPnt);
                                    seg.ConnectTo(pnt2);
                                }
                                else
                                {
                                    pnt2.Pos = midPnt2;
                                    var seg = new ConSegmentM(con);
                                    seg.ConnectTo(pnt2);
                                    var offPnt = new ConPointM(midPnt1);
                                    seg.ConnectTo(offPnt);
                                    seg = new ConSegmentM(con);
                                    seg.ConnectTo(offPnt);
                                    seg.ConnectTo(pnt1);
                                }
                            }
                        }
                        if (needGenericShape)
                        {
                            var seg = new ConSegmentM(con);
                            seg.ConnectTo(pnt1);
                            var offPnt = new ConPointM(midPnt1);
                            seg.ConnectTo(offPnt);
                            seg = new ConSegmentM(con);
                            seg.ConnectTo(offPnt);
                            offPnt = new ConPointM(midPnt2);
                            seg.ConnectTo(offPnt);
                            seg = new ConSegmentM(con);
                            seg.ConnectTo(offPnt);
                            seg.ConnectTo(pnt2);
                        }
                    }
                    // The manager is notified once per pair, after that pair's segments are built.
                    _conMgr.OnChanged(con);
                }
            }
        }

        #endregion

        #region Methods (Protected)

        /// <summary>
        /// Fills two lists parallel to _connections with each pair's bend points, top X and bottom
        /// X, at its level's Y. First pass: records overlaps. Second: assigns levels. Third:
        /// converts levels to Y.
        /// </summary>
        protected void GetConnectionMidPoints(List<Point> midPnts1, List<Point> midPnts2)
        {
            for (var index = 0; index < _connections.Count; index++)
            {
                var curCon = _connections[index];
                curCon.Index = index;
                // pntX is the pair's right-hand X, whichever end it belongs to.
                var pntX = curCon.IsTopOnLeft ? curCon.BottomPoint.Pos.X : curCon.TopPoint.Pos.X;

                for (var curIndex = index + 1; curIndex < _connections.Count; curIndex++)
                {
                    var nextCon = _connections[curIndex];
                    if (pntX + _offsetX >= nextCon.TopPoint.Pos.X ||
                        pntX + _offsetX >= nextCon.BottomPoint.Pos.X)
                    {
                        curCon.RightHelpers.Add(nextCon);
                        nextCon.LeftHelpers.Add(curCon);
                    }
                }
            }

            // Vertical pairs are skipped and keep HorizPos -1. Their mid points come out equal, so
            // they get a straight segment.
            for (var index = 0; index < _connections.Count; index++)
            {
                var curCon = _connections[index];
                if (!curCon.NeedHorizPos)
                    continue;

                if (index == 0)
                    curCon.HorizPos = 0;
                else
                {
                    // A pair with no overlapping left neighbour gets level 0. A pair whose top is
                    // on the right takes one more than the highest level among its left
                    // neighbours.
                    if (!curCon.LeftHelpers.Any())
                        curCon.HorizPos = 0;
                    else if (!curCon.IsTopOnLeft)
                        curCon.LeftHelpers.ForEach(obj => curCon.HorizPos = Math.Max(curCon.HorizPos, obj.HorizPos + 1));
                    else
                    {
                        // A pair whose top is on the left takes level 0 and pushes its left
                        // neighbours down a level. For example, A (top 0, bottom 50) and B (top
                        // 10, bottom 60) overlap. B takes 0 and A rises from 0 to 1, so A's deeper
                        // run cannot cross B's vertical at 10.
                        curCon.HorizPos = 0;
                        var handled = new HashSet<ConnectionHelper>();
                        foreach (var left in curCon.LeftHelpers)
                            left.IncHorizPosRecursive(curCon.Index, handled);
                    }
                }
            }

            // maxConIndex is the number of levels used, 0 when none are assigned. The band is
            // split into maxConIndex+1 slices so runs stay strictly inside it. With Top=100,
            // Bottom=200 and levels 0 and 1, the slice is about 33.3, giving runs at Y≈133.3 and
            // 166.7.
            var maxConIndex = 0;
            foreach (var con in _connections)
                maxConIndex = Math.Max(maxConIndex, con.HorizPos + 1);

            var areaHeight = BottomBoundary - TopBoundary;
            var realSegHeight = areaHeight / (maxConIndex + 1);
            foreach (var con in _connections)
            {
                var topPos = con.TopPoint.Pos;
                var bottomPos = con.BottomPoint.Pos;
                var offsetY = TopBoundary + (con.HorizPos + 1) * realSegHeight;

                var midPnt1 = new Point(topPos.X, offsetY);
                midPnts1.Add(midPnt1);

                var midPnt2 = new Point(bottomPos.X, offsetY);
                midPnts2.Add(midPnt2);
            }
        }

        /// <summary>
        /// For each non-offset segment at pnt1, walks the chain through ConPointM joints using
        /// NextSegment. The walk collects segments until it reaches pnt2, and that chain is
        /// returned. If it hits an offset point, a visual connector or a dead end, the chain is
        /// discarded and the next starting segment is tried. Returns an empty list if no chain
        /// reaches pnt2.
        /// </summary>
        protected List<ConSegmentM> GetBranchSegments(IConPoint pnt1, IConPoint pnt2)
        {
            var res = new List<ConSegmentM>();

            for (var index = 0; index < pnt1.SegmentsCount; index++)
            {
                var seg = pnt1.GetSegmentAt(index);
                if (!(seg is OffsetSegmentM))
                {
                    var found = false;

                    var pnt = pnt1;
                    while (pnt != null)
                    {
                        res.Add(seg);
                        pnt = seg.NextPoint(pnt);
                        if (pnt == pnt2)
                        {
                            found = true;
                            break;
                        }
                        if (pnt is OffsetPointM || pnt is VisualConnectorM)
                            break;
                        var midPnt = pnt as ConPointM;
                        if (midPnt != null)
                            seg = midPnt.NextSegment(seg);
                    }
                    if (found)
                        break;
                    res.Clear();
                }
            }

            return res;
        }
        /// <summary>
        /// Adjusts a chain so it has exactly reqCount segments and still ends at pntEnd. reqCount
        /// must be at least 1 and the list must not be empty. With 4 segments and reqCount 2,
        /// segment 1 is re-attached to pntEnd and segments 2 and 3 are deleted. With 1 segment and
        /// reqCount 3, two new segments joined by fresh ConPointM are chained from the last
        /// segment's far end, and the last segment is re-attached after them.
        /// </summary>
        protected void EnsureCorrectSegmentCount(List<ConSegmentM> segments, IConPoint pntEnd, int reqCount)
        {
            if (segments.Count > reqCount)
            {
                var seg1 = segments[reqCount - 1];
                var seg2 = segments[reqCount];
                var commonPnt = seg1.CommonPoint(seg2);
                seg1.DisconnectFrom(commonPnt);
                seg1.ConnectTo(pntEnd);
                while (segments.Count != reqCount)
                {
                    segments[reqCount].Delete();
                    segments.RemoveAt(reqCount);
                }
            }
            else if (segments.Count < reqCount)
            {
                var seg = segments.Last();
                segments.Remove(seg);
                var startPnt = seg.NextPoint(pntEnd);
                IConPoint pnt = startPnt;

                for (var ind = segments.Count; ind < reqCount - 1; ind++)
                {
                    var newSeg = new ConSegmentM(pntEnd.ConnectionM);
                    newSeg.ConnectTo(pnt);
                    pnt = new ConPointM();
                    newSeg.ConnectTo(pnt);
                    segments.Add(newSeg);
                }

                seg.DisconnectFrom(startPnt);
                seg.ConnectTo(pnt);
                segments.Add(seg);
            }
        }

        #endregion

        #region Nested Types (Protected)

        /// <summary>
        /// Keeps a pair of connected points and the neighbouring connections that overlap it horizontally
        /// </summary>
        [DebuggerDisplay("[ConHelper] Index={Index}, HorizPos={HorizPos}")]
        protected class ConnectionHelper
        {
            #region Constructors (Public)

            public ConnectionHelper(IConPoint topPnt, IConPoint bottomPnt)
            {
                TopPoint = topPnt;
                BottomPoint = bottomPnt;
                LeftHelpers = new List<ConnectionHelper>();
                RightHelpers = new List<ConnectionHelper>();
                // -1 marks an unassigned level. Vertical pairs keep it, which puts their mid
                // points on TopBoundary.
                HorizPos = -1;
            }

            #endregion

            #region Properties (Public)

            public IConPoint TopPoint { get; set; }
            public IConPoint BottomPoint { get; set; }
            public List<ConnectionHelper> LeftHelpers { get; set; }
            public List<ConnectionHelper> RightHelpers { get; set; }
            public int Index { get; set; }
            public int HorizPos { get; set; }

            public bool NeedHorizPos
            {
                get { return TopPoint.Pos.X != BottomPoint.Pos.X; }
            }

            public bool IsTopOnLeft
            {
                get { return TopPoint.Pos.X < BottomPoint.Pos.X; }
            }

            #endregion

            #region Methods (Public)

            /// <summary>
            /// Raises this pair's level by one, then does the same for every left neighbour. It
            /// also raises right neighbours whose Index is below stopNdx, because those already
            /// have levels. The handled set ensures each pair is raised at most once per call
            /// chain, even when neighbour links form cycles.
            /// </summary>
            public void IncHorizPosRecursive(int stopNdx, HashSet<ConnectionHelper> handled)
            {
                if (handled.Contains(this))
                    return;

                HorizPos += 1;
                handled.Add(this);

                foreach (var left in LeftHelpers)
                    left.IncHorizPosRecursive(stopNdx, handled);

                foreach (var right in RightHelpers)
                {
                    if (right.Index < stopNdx)
                        right.IncHorizPosRecursive(stopNdx, handled);
                }
            }

            #endregion
        }

        #endregion
    }
}
