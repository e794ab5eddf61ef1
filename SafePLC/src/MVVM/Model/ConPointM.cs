/*
 * A connection point is a position where one or more segments of a drawn connection meet, and it
 * keeps the list of those segments. Moving the point notifies each attached segment. Changing the
 * explicit redundancy flag asks the owning connection to recompute, passing it the first segment.
 * The connection is not stored on the point but read from its first segment, so a point with no
 * segments has none. ConnectTo links the point to a segment in both directions, or merges this
 * point into another point: it first moves the segments into the other point's connection and
 * carries over its connectors, then hands every segment to the other point. Clone rebuilds the
 * segment list through the clone manager.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    [DebuggerDisplay("[{GetType().Name}] pnt={_pnt}, segments={_segments.Count}, conId={ConnectionM != null ? ConnectionM.Id : -1}")]
    [KnownType(typeof(OffsetSegmentM))]
    class ConPointM : Root, IConPoint
    {
        [DataMember]
        private Point _pnt = new Point();

        /// <summary>
        /// True, if the point is redundant.
        /// </summary>
        private bool _redundant = false;

        /// <summary>
        /// Order matters here: the first entry supplies ConnectionM, and the first two entries
        /// decide IsRedundant.
        /// </summary>
        [DataMember]
        private UndoObservableCollection<ConSegmentM> _segments = new UndoObservableCollection<ConSegmentM>(true, false);

        public ConPointM() { }

        public ConPointM(Point pnt)
        {
            _pnt = pnt;
        }

        public bool IsExplicitRedundant
        {
            get
            {
                return _redundant;
            }
            set
            {
                // SetField returns true only when the value really changed, after recording it for
                // undo. Only then is the connection asked to recompute. A point with no segments
                // has no connection to notify.
                if (SetField(ref _redundant, value, "_redundant"))
                {
                    // Recalculates redundant points on connection.
                    if (SegmentsCount > 0)
                    {
                        ConnectionM.OnSegmentChanged(GetSegmentAt(0));
                    }
                }
            }
        }

        /// <summary>
        /// True, if the point is redundant.
        /// Point is redundant if it is explicitly marked so, or if it has exactly 2 parallel segments going in opposite directions.
        /// </summary>
        public virtual bool IsRedundant
        {
            get
            {
                if (IsExplicitRedundant) return true;
                // A junction is never implicitly redundant, however its segments lie.
                if (IsJunction) return false;
                if (SegmentsCount <= 1) return false;
                ConSegmentM seg1 = GetSegmentAt(0);
                ConSegmentM seg2 = GetSegmentAt(1);
                // Rubberband segments and zero-length segments never make a point redundant,
                // because a zero-length segment has no direction.
                if (seg1 is RubberbandSegmentM || seg2 is RubberbandSegmentM) return false;
                if (seg1.Length == 0 || seg2.Length == 0) return false;
                if (!seg1.IsParallelTo(seg2, 0.00001)) return false;
                // v1 and v2 point from this point to its two neighbours.
                Vector v1 = seg1.NextPoint(this).Pos - Pos;
                Vector v2 = seg2.NextPoint(this).Pos - Pos;
                // Opposite directions need a negative product on some axis. For a point at (5,0)
                // with neighbours at (0,0) and (10,0), v1=(-5,0) and v2=(5,0), and X gives -25, so
                // the point is redundant. With neighbours at (0,0) and (2,0), the vectors are
                // (-5,0) and (-3,0), both products are at least 0, and the line folds back, so the
                // point is not redundant.
                if (v1.X * v2.X >= 0 && v1.Y * v2.Y >= 0) return false;

                return true;
            }
        }

        public Point Pos
        {
            get { return _pnt; }
            set
            {
                // Segments are notified only when the position actually changed.
                if (SetField(ref _pnt, value, "_pnt"))
                {
                    foreach (var seg in _segments)
                    {
                        seg.OnPointChanged(this);
                    }
                }
            }
        }

        public IEnumerable<ConSegmentM> Segments
        {
            get { return _segments; }
        }

        public int SegmentsCount
        {
            get { return _segments.Count; }
        }

        /// <summary>
        /// Tests if point is junction (4-junction, 3-junction, ...).
        /// </summary>
        public bool IsJunction
        {
            get { return SegmentsCount > 2; }
        }

        public ConSegmentM GetSegmentAt(int ndx)
        {
            return _segments[ndx];
        }

        /// <summary>
        /// The link is removed on both sides, and the segment's connection is told afterwards. The
        /// call does nothing if the segment is not attached.
        /// </summary>
        public void DisconnectFrom(ConSegmentM segment)
        {
            if (_segments.Contains(segment))
            {
                _segments.Remove(segment);
                segment.DisconnectFrom(this);
                if (segment.ConnectionM != null)
                {
                    segment.ConnectionM.OnSegmentChanged(segment);
                }
            }
        }
      
        /// <summary>
        /// Returns false for null, for OffsetPointM and for any IConPoint that is not a ConPointM.
        /// </summary>
        public static bool IsMidPoint(IConPoint pnt)
        {
            ConPointM conPnt = pnt as ConPointM;
            if (conPnt == null) return false;
            if (conPnt is OffsetPointM) return false;

            return true;
        }

        /// <summary>
        /// Returns the first segment, compared by reference, that both points share, or null if
        /// they share none.
        /// </summary>
        public ConSegmentM CommonSegment(IConPoint conPnt)
        {
            foreach (var segs1 in _segments)
            {
                for (int i = 0; i < conPnt.SegmentsCount; i++)
                {
                    if (segs1 == conPnt.GetSegmentAt(i))
                    {
                        return segs1;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// At a junction this returns only the first other segment in collection order. It returns
        /// null when the given segment is the only one.
        /// </summary>
        public ConSegmentM NextSegment(ConSegmentM segment)
        {
            foreach (var seg in _segments)
            {
                if (seg != segment)
                    return seg;
            }

            return null;
        }

        /// <summary>
        /// Read from the first segment, so the result is null when no segment is attached.
        /// Assigning a value always throws.
        /// </summary>
        public ConnectionM ConnectionM
        {
            get
            {
                foreach (var seg in _segments)
                {
                    return seg.ConnectionM;
                }
                return null;
            }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// True if at least one of the neighbouring segments is rigid.
        /// </summary>
        public virtual bool IsRigid
        {
            get
            {
                foreach (var seg in _segments)
                {
                    if (seg.IsRigid) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Always false for a plain point.
        /// </summary>
        public bool CanConnectTo(IConItem item)
        {
            return false;
        }

        /// <summary>
        /// Connects all of its segments to the item.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public virtual bool ConnectTo(IConItem item)
        {
            if (item is ConSegmentM)
            {
                ConSegmentM seg = (ConSegmentM)item;
                // Already attached counts as success and changes nothing.
                if (_segments.Contains(seg)) return true;

                ConnectionM con = ConnectionM;
                // The segment is added before seg.ConnectTo is called, and removed again if that
                // call refuses.
                if (con != null && seg.ConnectionM != con) throw new Exception("Connecting to a segment with different connection!");

                _segments.Add(seg);
                if (!seg.ConnectTo(this))
                {
                    _segments.Remove(seg);
                    return false;
                }

                // ConnectionM is read again here, because the point may have had no connection
                // before this segment was added.
                if (ConnectionM != null)
                {
                    ConnectionM.OnSegmentChanged(seg);
                }
            }
            else if (item is IConPoint)
            {
                // Point case: this point is merged into item. c1 is the target's connection and c2
                // is this point's own connection.
                ConnectionM c1 = item.ConnectionM;
                ConnectionM c2 = ConnectionM;
                // conecting to a point on an existing connection
                if (c1 != null && c1 != c2)
                {
                    if (c2 != null)
                    {
                        if (c2.OutputConnector != null)
                        {
                            // Two different output connectors cannot merge, so the method returns
                            // false before anything has changed.
                            if (c1.OutputConnector != null && c1.OutputConnector != c2.OutputConnector) return false;
                            else c1.OutputConnector = c2.OutputConnector;
                        }

                        // Input connectors move from c2 to c1 and are then cleared from c2.
                        for (int i = 0; i < c2.InputConnectorsCount; i++)
                        {
                            c1.AddInputConnector(c2.GetInputConnectorAt(i));
                        }
                        c2.ClearInputConnectors();
                    }

                    // Each segment the iterator yields from this point is reassigned to the target
                    // connection.
                    ConSegmIter iter = new ConSegmIter(this);
                    while (!iter.IsDone)
                    {
                        iter.CurrentSegment.ConnectionM = c1;
                        iter.Next();
                    }
                }

                // The loop works on a copy, so detaching segments cannot change the collection
                // being enumerated.
                List<ConSegmentM> segmentsCopy = new List<ConSegmentM>();
                segmentsCopy.AddRange(_segments);

                foreach (ConSegmentM seg in segmentsCopy)
                {
                    seg.DisconnectFrom(this);
                    seg.ConnectTo(item);
                }
            }           

            // Items that are neither segments nor points also return true, with nothing changed.
            return true;
        }

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            // base.Clone makes a member copy, so at first the clone shares this list. That is why
            // it is replaced below.
            ConPointM clone = (ConPointM)base.Clone(mgr);

            clone._segments = new UndoObservableCollection<ConSegmentM>();
            foreach (var seg in _segments)
            {
                ConSegmentM cloneSeg = (ConSegmentM)mgr.Clone(seg);
                // Segments the manager returns null for are left out of the clone.
                if (cloneSeg != null)
                    clone._segments.Add(cloneSeg);
            }

            return clone;
        }
    }
}
