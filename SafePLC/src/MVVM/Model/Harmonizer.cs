/*
 * Rules run on a connection to tidy its geometry. The overlapping-segment rule finds pairs of
 * collinear segments that overlap, deletes both, sorts their four endpoints along the first
 * segment's direction and merges points that coincide. It then rebuilds the span as a chain of new
 * segments. After each merge the pass restarts on a fresh segment list, and it stops once a full
 * pass finds no overlap. Offset segments are never considered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core.Utilities;


namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Represent base class for various harmonizer rules.
    /// </summary>
    abstract class HarmonizerRule
    {
        /// <summary>
        /// This method will be called each time harmonization is needed.
        /// </summary>
        /// <returns>Returns true, if some changes in connection occured.</returns>
        public abstract bool Harmonize(ConnectionM connection);
    }


    /// <summary>
    /// Rule that finds overlapping segments of connection and changes them into one long segment.
    /// E.g. |--| -> |-----------|
    /// </summary>
    class OverlappingSegmentHarmonizerRule : HarmonizerRule
    {

        #region Protected members

        /// <summary>
        /// This comparer is used for sorting segment's points by a line that is formed by one point and directional vector.
        /// </summary>
        protected class PointDirComparer : IComparer<IConPoint>
        {
            protected Point _pnt;
            protected Vector _dir;

            /// <summary>
            /// The direction is normalized once here, so Compare can test unit vectors against it.
            /// </summary>
            public PointDirComparer(Point pnt, Vector dir)
            {
                _pnt = pnt;
                _dir = dir;
                _dir.Normalize();
            }

            /// <summary>
            /// Orders points along the line through _pnt: first the points behind it, farthest
            /// first, then _pnt itself, then the points ahead, nearest first. With _pnt=(0,0) and
            /// _dir=(1,0), the points (3,0), (0,0), (-1,0) and (-2,0) sort as (-2,0), (-1,0),
            /// (0,0), (3,0).
            /// </summary>
            public int Compare(IConPoint conPnt1, IConPoint conPnt2)
            {
                Vector v1 = conPnt1.Pos - _pnt;
                Vector v2 = conPnt2.Pos - _pnt;
                double v1Len = v1.Length;
                double v2Len = v2.Length;
                if (v1Len != 0) v1.Normalize();
                if (v2Len != 0) v2.Normalize();
                if (!v1.IsEqualTo<Vector>(v2, 0.00001))
                {
                    // A point exactly at _pnt sorts before points ahead and after points behind.
                    if (v1Len == 0)
                    {
                        if (v2.IsEqualTo<Vector>(_dir, 0.00001))
                            return -1;
                        else
                            return 1;
                    }
                    else 
                    {
                        if (v1.IsEqualTo<Vector>(_dir, 0.00001))
                            return 1;
                        else
                            return -1;
                    }
                }
                else
                {
                    int temp = v1Len.CompareTo(v2Len);
                    // Behind _pnt the length order is reversed, so a greater distance sorts
                    // earlier.
                    if (!v1.IsEqualTo<Vector>(_dir, 0.00001)) temp *= -1;
                    return temp;
                }
            }
        }

        /// <summary>
        /// Determines wheter given segments overlap. If so, resulting points are stored in the conPnts order as they are placed from starting point of the first segment to the ending point of the second segment.
        /// </summary>
        /// <param name="segment1"></param>
        /// <param name="segment2"></param>
        /// <param name="conPnts"></param>
        /// <returns></returns>
        protected bool AreOverlappingSegments(ConSegmentM segment1, ConSegmentM segment2, List<IConPoint> conPnts)
        {
            conPnts.Clear();

            // Zero tolerance: segments must be exactly parallel and the points exactly on.
            if (!segment1.IsParallelTo(segment2, 0.0)) return false;

            // Counts the endpoints of either segment that lie on the other segment. cntCommonPnts
            // counts endpoint objects the two segments share.
            int cntSegm1PntsOnSegm2 = 0;
            if (segment1.IsPointOn(segment2.StartPnt.Pos, 0.0)) cntSegm1PntsOnSegm2++;
            if (segment1.IsPointOn(segment2.EndPnt.Pos, 0.0)) cntSegm1PntsOnSegm2++;
            if (segment2.IsPointOn(segment1.StartPnt.Pos, 0.0)) cntSegm1PntsOnSegm2++;
            if (segment2.IsPointOn(segment1.EndPnt.Pos, 0.0)) cntSegm1PntsOnSegm2++;

            int cntCommonPnts = 0;
            if (segment1.StartPnt == segment2.StartPnt || segment1.StartPnt == segment2.EndPnt) cntCommonPnts++;
            if (segment1.EndPnt == segment2.StartPnt || segment1.EndPnt == segment2.EndPnt) cntCommonPnts++;

            // No contained endpoint, or a single shared point with a count of 1 or 2, means the
            // segments only touch and do not overlap.
            if (cntSegm1PntsOnSegm2 == 0) return false;
            else if (cntSegm1PntsOnSegm2 == 2 && cntCommonPnts == 1) return false;
            else if (cntSegm1PntsOnSegm2 == 1 && cntCommonPnts == 1) return false;

            conPnts.Add(segment1.StartPnt);
            conPnts.Add(segment1.EndPnt);
            conPnts.Add(segment2.StartPnt);
            conPnts.Add(segment2.EndPnt);
            // All four endpoints, shared ones possibly listed twice, are sorted from segment1's
            // start along its direction.
            conPnts.Sort(new PointDirComparer(conPnts[0].Pos, segment1.Direction));

            return true;
        }

        #endregion

        public override bool Harmonize(ConnectionM connection)
        {
            bool hasChanged = false;

            bool found = true;
            while (found)
            {
                found = false;

                // The list is a snapshot without offset segments. It is rebuilt on each pass,
                // because merges delete and create segments.
                List<ConSegmentM> segments = connection.Segments.Where<ConSegmentM>(obj => !(obj is OffsetSegmentM)).ToList();
                foreach (var segment1 in segments)
                {
                    foreach (var segment2 in segments.Where<ConSegmentM>(obj => obj != segment1))
                    {
                        List<IConPoint> conPnts = new List<IConPoint>();
                        if (AreOverlappingSegments(segment1, segment2, conPnts))
                        {
                            // Both originals are removed before their points are reconnected by
                            // new segments.
                            segment2.Delete();
                            segment1.Delete();

                            for (int i = 0; i < conPnts.Count - 1; i++)
                            {
                                IConPoint c1 = conPnts[i];
                                IConPoint c2 = conPnts[i + 1];

                                // A point object listed twice, as a shared endpoint, is kept once.
                                if (c1 == c2)
                                {
                                    conPnts.RemoveAt(i);
                                    i--;
                                }
                                else if (c1.Pos.IsEqualTo(c2.Pos, 0.0))
                                {
                                    // Of two distinct points at the same position, the offset
                                    // point survives and the other is merged into it. If both are
                                    // offset points, both stay.
                                    if (c1 is OffsetPointM)
                                    {
                                        if (c2 is OffsetPointM)
                                        {
                                            // Two connectors
                                            if (c1 == c2)
                                            {
                                                conPnts.RemoveAt(i);
                                                i--;
                                                continue;
                                            }
                                            continue;
                                        }

                                        IConPoint temp = c1;
                                        c1 = c2;
                                        c2 = temp;
                                    }
                                    // c1 hands its segments to c2 and is dropped from the list.
                                    // i-- makes the loop re-check the same position.
                                    c1.ConnectTo(c2);
                                    conPnts.Remove(c1);
                                    i--;
                                }
                            }

                            // Consecutive points are chained. For example, A,B,B,C becomes A,B,C
                            // and gets two segments, A-B and B-C.
                            for (int i = 0; i < conPnts.Count - 1; i++)
                            {
                                ConSegmentM seg = new ConSegmentM(connection);
                                seg.ConnectTo(conPnts[i]);
                                seg.ConnectTo(conPnts[i + 1]);
                            }

                            // The segment list is now stale, so both loops are left and the while
                            // loop rescans.
                            found = true;
                            break;
                        }
                    }
                    hasChanged |= found;
                    if (found) break;
                }
            }

            return hasChanged;
        }        
    }
}
