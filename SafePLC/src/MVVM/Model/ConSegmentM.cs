/*
 * Models one straight piece of a wire between two connection points, owned by a ConnectionM. The
 * geometry queries (direction, length, position along the segment, projection) all work from the
 * positions of the two end points. Linking goes both ways. ConnectTo fills an end and then calls
 * the point's own ConnectTo. DisconnectFrom clears an end and then calls the point's
 * DisconnectFrom. SplitAt builds on both to insert a middle point and a second segment.
 * RubberbandSegmentM only adds a helper flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel;
using SafePLC.CircuitViewer;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// The end fields are typed as IConPoint, so the concrete point classes are listed here for the
    /// data contract serializer to accept them.
    /// </summary>
    [KnownType(typeof(ConPointM))]
    [KnownType(typeof(OffsetPointM))]
    [DataContract(IsReference = false)]
    [DebuggerDisplay("[{GetType().Name}] pntS={_pntS != null ? _pntS.Pos.ToString() : \"null\"}, pntE={_pntE != null ? _pntE.Pos.ToString() : \"null\"}, dir={Direction}, conId={ConnectionM != null ? ConnectionM.Id : -1}")]
    class ConSegmentM : Root, IConItem, IConPointSet
    {
        /// <summary>
        /// The connection may be null and set later through ConnectionM.
        /// </summary>
        public ConSegmentM(ConnectionM connection = null)
        {
            _connection = connection;
        }

        /// <summary>
        /// Starting connection point
        /// </summary>
        [DataMember]
        IConPoint _pntS;
        public IConPoint StartPnt
        {
            get { return _pntS; }
            // The name given here matches the one OnPointChanged raises for the start point.
            set { SetField(ref _pntS, value, "_pntS", true); }
        }

        /// <summary>
        /// Ending connection point
        /// </summary>
        [DataMember]
        IConPoint _pntE;
        public IConPoint EndPnt
        {
            get { return _pntE; }
            set { SetField(ref _pntE, value, "_pntE", true); }
        }

        /// <summary>
        /// Connection that contains this segment
        /// </summary>
        [DataMember]
        ConnectionM _connection;
        public ConnectionM ConnectionM
        {
            get { return _connection; }
            set { SetField(ref _connection, value, "_connection", true); }
        }

        public virtual bool IsRigid
        {
            get { return false; }
        }

        public bool IsHorizontal
        {
            // Both ends must be set; a Y difference under 1e-05 counts as horizontal.
            get { return Math.Abs(StartPnt.Pos.Y - EndPnt.Pos.Y) < 1e-05; }
        }

        public bool IsVertical
        {
            get { return Math.Abs(StartPnt.Pos.X - EndPnt.Pos.X) < 1e-05; }
        }

        public Vector Direction
        {
            get 
            {
                // A missing end gives a zero vector, and a zero-length segment keeps its zero
                // vector instead of being normalized; e.g. start (0,0), end (0,5) gives (0,1).
                if (StartPnt == null || EndPnt == null)
                    return new Vector();
                Vector res = EndPnt.Pos - StartPnt.Pos;
                if (res.Length != 0)
                    res.Normalize();
                return res;
            }
        }

        public double Length
        {
            get { return (EndPnt.Pos - StartPnt.Pos).Length; }
        }

        /// <summary>
        /// If segment has one end connected to only one segment, it considered 'blind'
        /// </summary>
        public bool IsBlind
        {
            get 
            {
                // True when either end point reports only one attached segment.
                if (StartPnt.SegmentsCount == 1 || EndPnt.SegmentsCount == 1)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Scans the segments of the first point for one that also holds the second; null, or the
        /// same point passed twice, gives null.
        /// </summary>
        public static ConSegmentM Common(IConPoint conPnt1, IConPoint conPnt2)
        {
            if (conPnt1 == null || conPnt2 == null || conPnt1 == conPnt2)
                return null;
            for (int i = 0; i < conPnt1.SegmentsCount; ++i)
            {
                var seg1 = conPnt1.GetSegmentAt(i);
                if (seg1.HasPoint(conPnt2))
                    return seg1;
            }

            return null;
        }

        /// <summary>
        /// if segment connected to the segment return this point
        /// </summary>
        /// <param name="segment">neighbor segment</param>
        public ConPointM CommonPoint(ConSegmentM segment)
        {
            // The start is checked first; a shared point that is not a ConPointM still yields null
            // because of the as-cast.
            if (segment.HasPoint(StartPnt))
                return StartPnt as ConPointM;
            if (segment.HasPoint(EndPnt))
                return EndPnt as ConPointM;
            return null;
        }

        public bool HasPoint(IConPoint conPnt)
        {
            return StartPnt == conPnt || EndPnt == conPnt;
        }

        /// <summary>
        /// Positions are compared exactly, with no tolerance.
        /// </summary>
        public IConPoint PointAt(Point pnt)
        {
            if (StartPnt != null)
            {
                if (StartPnt.Pos.Equals(pnt))
                    return StartPnt;
            }

            if (EndPnt != null)
            {
                if (EndPnt.Pos.Equals(pnt))
                    return EndPnt;
            }

            return null;
        }

        /// <summary>
        /// return next point in chain 
        /// </summary>
        /// <param name="conPnt">current point</param>
        public IConPoint NextPoint(IConPoint conPnt)
        {
            if (StartPnt == conPnt)
                return EndPnt;
            if (EndPnt == conPnt)
                return StartPnt;

            // Falls back to matching by position, so a different point object lying on an end
            // still yields the opposite end; the recursion ends because PointAt returns an actual
            // end.
            IConPoint pntAt = PointAt(conPnt.Pos);
            if (pntAt != null)
                return NextPoint(pntAt);

            return null;
        }

        /// <summary>
        /// Only the first matching end is cleared, and the end is nulled before the point is told,
        /// so the point's reverse call finds nothing left to clear.
        /// </summary>
        public void DisconnectFrom(IConPoint conPnt)
        {
            if (conPnt == null)
                return;
            if (StartPnt == conPnt)
            {
                this.StartPnt = null;
                conPnt.DisconnectFrom(this);
                return;
            }

            if (EndPnt == conPnt)
            {
                this.EndPnt = null;
                conPnt.DisconnectFrom(this);
            }
        }

        /// <summary>
        /// Detaches both ends and then the owning connection.
        /// </summary>
        public void Delete()
        {
            DisconnectFrom(StartPnt);
            DisconnectFrom(EndPnt);
            this.ConnectionM = null;
        }

        /// <summary>
        /// Projects pnt onto the segment's line and clamps it to an end when the parameter falls
        /// outside [0,1]. If that position is already an end, the end is returned and nothing is
        /// split. Otherwise this segment runs from the new middle point to the old end, and a new
        /// segment runs from the old start to the middle. E.g. (0,0)-(10,0) split at (4,3) projects
        /// to (4,0), parameter 0.4, giving (0,0)-(4,0) and (4,0)-(10,0).
        /// </summary>
        public virtual IConPoint SplitAt(Point pnt)
        {
            PathFinderRay ray = new PathFinderRay(StartPnt.Pos, this.Direction);
            Point pnt1;
            ray.Project(pnt, out pnt1, true);
            double param;
            // Only the parameter is used here; the on-line result is ignored.
            GetParameterOf(pnt1, out param, 1e-05);
            if (param < 0)
                pnt = StartPnt.Pos;
            else if (param > 1)
                pnt = EndPnt.Pos;
            else
                pnt = pnt1;

            IConPoint newConPnt = PointAt(pnt);
            if (newConPnt != null)
                return newConPnt;

            ConPointM startConPnt = (ConPointM)StartPnt;
            if (startConPnt == null)
                return null;
            ConSegmentM newSegment = new ConSegmentM(this.ConnectionM);
            ConPointM middlePnt = new ConPointM(pnt);
            DisconnectFrom(startConPnt);
            // After the disconnect the start is null, so ConnectTo places the middle point at the
            // start.
            ConnectTo(middlePnt);
            newSegment.ConnectTo(startConPnt);
            newSegment.ConnectTo(middlePnt);

            return middlePnt;
        }

        /// <summary>
        /// True only when the projection falls within the segment, parameter 0 to 1.
        /// </summary>
        public bool Project(Point pnt, out Point pntProj)
        {
            var ray = new PathFinderRay(StartPnt.Pos, Direction);
            ray.Project(pnt, out pntProj, true);
            double param;
            
            if (!GetParameterOf(pntProj, out param))
                return false;
            if (param < 0 || param > 1)
                return false;
            return true;
        }

        /// <summary>
        /// Finds t with pnt = start + t·(end − start) and returns whether pnt lies on the infinite
        /// line. A vertical or horizontal segment takes t from its moving axis and checks the other
        /// coordinate against tolerance. A diagonal one requires the X and Y parameters to agree.
        /// E.g. (0,0)-(0,10) with (0.000001,5) gives t=0.5 and true. A zero-length segment gives
        /// t=−1.
        /// </summary>
        public bool GetParameterOf(Point pnt, out double param, double tolerance = 1e-05)
        {
            Vector dir = EndPnt.Pos - StartPnt.Pos;
            Point pntS = StartPnt.Pos;

            bool isDegenX = Math.Abs(dir.X) <= tolerance;
            bool isDegenY = Math.Abs(dir.Y) <= tolerance;

            double paramX = -1;
            if (!isDegenX)
                paramX = (pnt.X - pntS.X) / dir.X;

            double paramY = -1;
            if (!isDegenY)
                paramY = (pnt.Y - pntS.Y) / dir.Y;

            if (isDegenX)
            {
                param = paramY;
                return Math.Abs(pntS.X - pnt.X) <= tolerance;
            }
            else if (isDegenY)
            {
                param = paramX;
                return Math.Abs(pntS.Y - pnt.Y) <= tolerance;
            }
            else
            {
                param = paramX;
                if (Math.Abs(paramX - paramY) > tolerance)
                    return false;
            }

            return true;
        }

        public bool IsParallelTo(ConSegmentM segment, double tolerance = 1e-05)
        {
            Vector vec1 = this.Direction;
            Vector vec2 = segment.Direction;
            // The cross product of unit directions is the sine of the angle between them; a
            // segment with an unset end has a zero direction and so counts as parallel.
            double crossProd = vec1.X * vec2.Y - vec1.Y * vec2.X;
            if (Math.Abs(crossProd) > tolerance)
                return false;
            return true;
        }


        public bool IsPointOn(Point pnt, double tolerance = 1e-05)
        {
            double param;
            if (!GetParameterOf(pnt, out param, tolerance))
                return false;
            if (param < 0 || param > 1)
                return false;
            return true;
        }

        /// <summary>
        /// notify about changement
        /// </summary>
        /// <param name="conPnt">changed connection point</param>
        public void OnPointChanged(IConPoint conPnt)
        {
            // Any point other than the start, even one not attached here, is reported as an end
            // change.
            if (conPnt == this.StartPnt)
                this.OnPropertyChanged("_pntS");
            else
                this.OnPropertyChanged("_pntE");
        }

        public bool CanConnectTo(IConItem item)
        {
            return false;
        }

        /// <summary>
        /// Returns false for a non-point and true at once for a point already attached. Otherwise
        /// it fills the start, then the end. When both are set, it replaces the end lying at the
        /// same position, detaching the old point. Any other case throws. The last step links the
        /// point back and returns that result.
        /// </summary>
        public bool ConnectTo(IConItem item)
        {
            IConPoint pnt = item as IConPoint;
            if (pnt == null )
                return false;
            if (StartPnt == pnt || EndPnt == pnt)
                return true;

            if (this.StartPnt == null)
                this.StartPnt = pnt;
            else if (this.EndPnt == null)
                this.EndPnt = pnt;
            else if (this.StartPnt.Pos.Equals(pnt.Pos))
            {
                this.DisconnectFrom(this.StartPnt);
                this.StartPnt = pnt;
            }
            else if (this.EndPnt.Pos.Equals(pnt.Pos))
            {
                this.DisconnectFrom(this.EndPnt);
                this.EndPnt = pnt;
            }
            else
                throw new Exception("Connection item connect failed!");
            return pnt.ConnectTo(this);
        }

        #region IConPointSet Members

        public List<IConPoint> ConPoints
        {
            // Builds a new list on each call; it holds null for an unset end.
            get { return new List<IConPoint> { StartPnt, EndPnt }; }
        }
        #endregion

        /// <summary>
        /// Connection and points go through the clone manager, so the copy refers to whatever
        /// objects mgr returns for them.
        /// </summary>
        public override ICloneableObj Clone(CloneMgr mgr)
        {
            ConSegmentM res = (ConSegmentM)base.Clone(mgr);
            res._connection =
                (ConnectionM)mgr.Clone(this._connection);
            var ptS = _pntS as ICloneableObj;
            res._pntS = (IConPoint)mgr.Clone(ptS);
            var ptE = _pntE as ICloneableObj;
            res._pntE = (IConPoint)mgr.Clone(ptE);
            return res;
        }
    }

    /// <summary>
    /// Segment intended for rubber-band connection routing
    /// </summary>
    class RubberbandSegmentM : ConSegmentM
    {
        /// <summary>
        /// Starts as a non-helper segment.
        /// </summary>
        public RubberbandSegmentM(ConnectionM connection = null) : base(connection)
        {
            IsHelper = false;
        }

        public bool IsHelper { get; set; }
    }
}
