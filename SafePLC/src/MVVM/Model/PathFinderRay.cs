/*
 * Holds an origin and a unit direction and answers geometric questions about them. CreateRay
 * chooses a starting ray from a connection point toward a helper point. It tries attached segments
 * first, then a perpendicular for a redundant point, then an axis-aligned fallback. IntersectWith
 * dispatches by runtime type to point, ray, segment and rectangle tests that share the tolerance
 * 1e-5. Project and IsSameSide are built from the ray test.
 */
using System;
using System.Diagnostics;
using System.Windows;

namespace SafePLC.MVVM.Model
{
    [DebuggerDisplay("[PathFinderRay] pnt={_pnt}, dir={_dir}")]
    class PathFinderRay
    {

        #region Fields

        /// <summary>
        /// The constructor normalizes _dir and NegateDirection keeps its length, so the parameters
        /// computed in the intersection tests are distances along the ray from _pnt.
        /// </summary>
        protected Point _pnt;
        protected Vector _dir;

        #endregion


        #region Initialization

        public PathFinderRay(Point pnt, Vector dir)
        {
            _pnt = pnt;
            _dir = dir;
            _dir.Normalize();
        }

        #endregion

        #region Properties

        public Point Pos { get { return _pnt; } }

        public Vector Direction { get { return _dir; } }

        public bool IsHorizontal { get { return _dir.Y == 0; } }

        public bool IsVertical { get { return _dir.X == 0; } }

        #endregion

        #region Method

        /// <summary>
        /// Returns true only when a segment or the redundant-point rule produced the ray. The
        /// axis-aligned fallback still assigns ray but leaves the result false, so callers always
        /// receive a non-null ray.
        /// </summary>
        public static bool CreateRay(IConPoint conPnt, IConPoint conPntHelper, out PathFinderRay ray)
        {
            bool res = false;
            ray = null;
            Vector dirRef = new Vector();
            double maxLen = 0;
            for(int i=0; i < conPnt.SegmentsCount; i++) 
            {
                ConSegmentM seg = conPnt.GetSegmentAt(i);
                // dirRef takes the direction of an OffsetSegmentM, or of the only segment; with
                // several offset segments the last one wins, and only the fallback reads it.
                if((seg is OffsetSegmentM) || (conPnt.SegmentsCount == 1))
                    dirRef = seg.Direction;
                // dir runs from the neighbour through conPnt, so it extends the segment past
                // conPnt; the longest segment whose extension has the helper's foot ahead wins.
                // Example: neighbour (-10,0), conPnt (0,0), helper (5,3) gives candidate length
                // 10.
                Vector dir = conPnt.Pos-seg.NextPoint(conPnt).Pos;
                PathFinderRay rayT = new PathFinderRay(conPnt.Pos, dir);
                if (rayT.IsSameSide(conPntHelper.Pos)) {
                    double curLen = dir.Length;
                    if (curLen > maxLen) {
                        maxLen = curLen;
                        ray = rayT;
                        res = true;
                    }
                }
            }

            // A redundant ConPointM overrides earlier choices with the perpendicular from segment
            // 0's line toward the helper, and the foot may lie behind conPnt. Example: direction
            // (1,0), conPnt (0,0), helper (4,3) gives foot (4,0) and ray (0,1). A helper on the
            // line keeps the earlier ray.
            if ((conPnt is ConPointM) && (conPnt as ConPointM).IsRedundant)
            {
                PathFinderRay rayT = new PathFinderRay(conPnt.Pos, conPnt.GetSegmentAt(0).Direction);
                Point pnt;
                rayT.Project(conPntHelper.Pos, out pnt, true);
                Vector dirT = conPntHelper.Pos - pnt;
                if (dirT.Length != 0) {
                    ray = new PathFinderRay(conPnt.Pos, dirT);
                    res = true;
                }
            }

            // The fallback takes the axis of the larger component of the offset to the helper. A
            // dirRef with any X component forces vertical, and so do equal components. Example:
            // conPnt (0,0), helper (5,2), dirRef (1,0) gives (0,1).
            if (ray == null) {
                Vector dir = conPntHelper.Pos - conPnt.Pos;
                dir.Normalize();
                bool isHor = Math.Abs(dir.X) > Math.Abs(dir.Y);
                if (isHor && (dirRef.Length != 0) && (Math.Abs(dirRef.X) > 0))
                    isHor = false;
                if (isHor) {
                    if (dir.X > 0)
                        dir = new Vector(1, 0);
                    else
                        dir = new Vector(-1, 0);
                }
                else {
                    if (dir.Y > 0)
                        dir = new Vector(0, 1);
                    else
                        dir = new Vector(0, -1);
                }
                ray = new PathFinderRay(conPnt.Pos, dir);
            }
            
            return res;
        }


        public void NegateDirection()
        {
            _dir.Negate();
        }


        /// <summary>
        /// True only when pnt's foot on the line lies strictly ahead of the origin. Example: for
        /// ray (0,0) dir (1,0), (5,3) passes, while (-2,3) fails the projection and (0,3) fails the
        /// zero-length check.
        /// </summary>
        public bool IsSameSide(Point pnt)
        {
            Point pntProj;
            if (Project(pnt, out pntProj, false) == false)
                return false;
            Vector dirP = pntProj - _pnt;
            if (dirP.Length == 0)
                return false;
            if (_dir.X * dirP.X < 0)
                return false;
            if (_dir.Y * dirP.Y < 0)
                return false;
            return true;
        }


        /// <summary>
        /// The cross product of unit directions is the sine of their angle, so opposite directions
        /// also count as parallel.
        /// </summary>
        public bool IsParallelTo(PathFinderRay ray)
        {
            double prod = _dir.X * ray.Direction.Y - _dir.Y * ray.Direction.X;
            return Math.Abs(prod) < 1e-5;
        }


        public bool IsCodirectional(PathFinderRay ray)
        {
            if (!IsParallelTo(ray))
                return false;
            if (_dir.X * ray.Direction.X < 0)
                return false;
            if (_dir.Y * ray.Direction.Y < 0)
                return false;
            return true;
        }


        /// <summary>
        /// Passes only codirectional rays whose origins' midpoint lies at or behind each origin
        /// along its direction. With both directions (1,0), origins (0,0) and (0,5) give true.
        /// Origins (0,0) and (4,0) give midpoint (2,0), which is ahead of the first origin, so
        /// false.
        /// </summary>
        public bool IsParallelNOppositeDir(PathFinderRay ray)
        {
            if (!IsParallelTo(ray))
                return false;
            if (!IsCodirectional(ray))
                return false;

            Point pntCenter = new Point(0.5 * (_pnt.X + ray.Pos.X), 0.5 * (_pnt.Y + ray.Pos.Y));
            Vector dirC = pntCenter - _pnt;
            if ((_dir.X * dirC.X > 0) || (_dir.Y * dirC.Y > 0))
                return false;
            dirC = pntCenter - ray.Pos;
            if ((ray.Direction.X * dirC.X > 0) || (ray.Direction.Y * dirC.Y > 0))
                return false;
            return true;
        }


        /// <summary>
        /// The perpendicular from pnt is tried both ways, because a ray hit needs both parameters
        /// &gt;= 0. Without useBelsaBex, only projections at or ahead of the origin succeed. With it,
        /// the backward half of the line also counts. A failed projection yields (0,0).
        /// </summary>
        public bool Project(Point pnt, out Point pntProj, bool useBelsaBex = false)
        {
            PathFinderRay ray = new PathFinderRay(pnt, new Vector(-_dir.Y, _dir.X));
            if (IntersectWith(ray, out pntProj))
                return true;
            ray.NegateDirection();
            if (IntersectWith(ray, out pntProj))
                return true;

            // A reversed copy covers the backward half without turning this ray. Example: ray
            // (0,0) dir (1,0), pnt (-3,2): the copy pointing (-1,0) meets the downward
            // perpendicular at (-3,0).
            if (useBelsaBex) {
                PathFinderRay rayT = new PathFinderRay(_pnt, _dir);
                rayT.NegateDirection();
                if (rayT.IntersectWith(ray, out pntProj))
                    return true;
                ray.NegateDirection();
                if (rayT.IntersectWith(ray, out pntProj))
                    return true;
            }

            pntProj = new Point();
            return false;
        }

        /// <summary>
        /// Dispatches on the runtime type, and a Rect arrives boxed. Any other object returns false
        /// with a (0,0) point.
        /// </summary>
        public bool IntersectWith(Object obj, out Point pntIntersection)
        {
            if (obj is IConPoint) {
                IConPoint conPnt = (IConPoint)obj;
                return IntersectWithPoint(conPnt.Pos, out pntIntersection);
            }
            if (obj is PathFinderRay)
                return IntersectWithRay((PathFinderRay)obj, out pntIntersection);
            if (obj is ConSegmentM) {
                ConSegmentM conSeg = (ConSegmentM)obj;
                return IntersectWithSegment(conSeg.StartPnt.Pos, conSeg.EndPnt.Pos, out pntIntersection);
            }
            if (obj is Rect)
                return IntersectWithBBox((Rect)obj, out pntIntersection);
            pntIntersection = new Point();
            return false;
        }


        /// <summary>
        /// Solves obj = origin + t * dir separately on each axis. An axis whose direction is within
        /// EPS of zero instead needs matching coordinates, and the returned point is recomputed on
        /// the ray.
        /// </summary>
        protected bool IntersectWithPoint(Point obj, out Point pntIntersection)
        {
            pntIntersection = new Point();
            double EPS = 1e-5;
            bool dirX_isZero = Math.Abs(_dir.X) <= EPS;
            bool dirY_isZero = Math.Abs(_dir.Y) <= EPS;
            double coefX = -1;
            if(!dirX_isZero)
                coefX = (obj.X - _pnt.X) / _dir.X;
            double coefY = -1;
            if(!dirY_isZero)
                coefY = (obj.Y - _pnt.Y) / _dir.Y;

            if (dirX_isZero) {
                if (Math.Abs(_pnt.X - obj.X) > EPS)
                    return false;
                if (coefY < 0)
                    return false;
                pntIntersection.X = _pnt.X;
                pntIntersection.Y = _pnt.Y + coefY * _dir.Y;
                return true;
            }
            if(dirY_isZero) {
                if (Math.Abs(_pnt.Y - obj.Y) > EPS)
                    return false;
                if (coefX < 0)
                    return false;
                pntIntersection.X = _pnt.X + coefX * _dir.X;
                pntIntersection.Y = _pnt.Y;
                return true;
            }

            // On a diagonal ray both parameters must agree within EPS and be non-negative.
            // Example: origin (0,0), direction (0.6,0.8), obj (3,4) gives coefX = coefY = 5.
            if ((Math.Abs(coefX - coefY) > EPS) || (coefX < 0))
                return false;

            pntIntersection = _pnt + coefX * _dir;
            return true;
        }


        /// <summary>
        /// Cramer's rule on origin + r1 * dir = obj.Pos + r2 * obj.Direction. Example: (0,0) dir
        /// (1,0) against (5,-2) dir (0,1) gives det -1, r1 5, r2 2 and hit (5,0).
        /// </summary>
        protected bool IntersectWithRay(PathFinderRay obj, out Point pntIntersection)
        {
            pntIntersection = new Point();
            double EPS = 1e-5;

            double c11 = _dir.X;
            double c12 = -obj.Direction.X;
            double c21 = _dir.Y;
            double c22 = -obj.Direction.Y;

            double det = c11 * c22 - c21 * c12;

            // Parallel rays have no unique crossing; the result is obj's origin if that lies on
            // this ray at or ahead of its origin, else false.
            if(Math.Abs(det) < EPS)
                return IntersectWithPoint(obj.Pos, out pntIntersection);

            Point pntObj = obj.Pos;
            double dX = pntObj.X - _pnt.X;
            double dY = pntObj.Y - _pnt.Y;
            double r1 = (dX * c22 - dY * c12) / det;
            double r2 = (dY * c11 - dX * c21) / det;
            if((r1<0) || (r2<0))
                return false;
            pntIntersection = _pnt + r1 * _dir;
            return true;
        }


        /// <summary>
        /// Normalizing the segment direction makes r2 a distance from pntS, so a hit needs 0 &lt;=
        /// r2 &lt;= segment length as well as r1 &gt;= 0.
        /// </summary>
        protected bool IntersectWithSegment(Point pntS, Point pntE, out Point pntIntersection)
        {
            pntIntersection = new Point();
            double EPS = 1e-5;
            Vector dirObj = pntE - pntS;
            dirObj.Normalize();

            double c11 = _dir.X;
            double c12 = -dirObj.X;
            double c21 = _dir.Y;
            double c22 = -dirObj.Y;
            double det = c11 * c22 - c21 * c12;
            // In the parallel case, if pntS lies on the ray, the endpoint nearer the origin is
            // returned.
            if (Math.Abs(det) < EPS) {
                Point pntO;
                if (!IntersectWithPoint(pntS, out pntO))
                    return false;
                Vector dirOS = pntS - _pnt;
                Vector dirOE = pntE - _pnt;
                if(dirOS.Length<dirOE.Length)
                    pntIntersection = pntS;
                else
                    pntIntersection = pntE;
                return true;
            }

            double dX = pntS.X - _pnt.X;
            double dY = pntS.Y - _pnt.Y;
            double r1 = (dX * c22 - dY * c12) / det;
            double r2 = (dY * c11 - dX * c21) / det;
            if ((r1 < 0) || (r2 < 0) || (r2 > (pntE - pntS).Length))
                return false;
            pntIntersection = _pnt + r1 * _dir;
            return true;
        }


        /// <summary>
        /// Tests the top, right, bottom and left edges and keeps the hit nearest the origin.
        /// Example: origin (0,0) dir (1,0) against x 2..6, y -1..1 keeps (2,0) over (6,0).
        /// </summary>
        protected bool IntersectWithBBox(Rect obj, out Point pntIntersection)
        {
            bool res = IntersectWithSegment(new Point(obj.Left, obj.Top), new Point(obj.Right, obj.Top), out pntIntersection);

            Point pntT;
            if (IntersectWithSegment(new Point(obj.Right, obj.Top), new Point(obj.Right, obj.Bottom), out pntT)) {
                if(res) {
                    Vector dir1 = pntIntersection-_pnt;
                    Vector dir2 = pntT-_pnt;
                    if (dir2.Length < dir1.Length)
                        pntIntersection = pntT;
                } 
                else {
                    res = true;
                    pntIntersection = pntT;
                }
            }

            if (IntersectWithSegment(new Point(obj.Left, obj.Bottom), new Point(obj.Right, obj.Bottom), out pntT)) {
                if (res) {
                    Vector dir1 = pntIntersection - _pnt;
                    Vector dir2 = pntT - _pnt;
                    if (dir2.Length < dir1.Length)
                        pntIntersection = pntT;
                }
                else {
                    res = true;
                    pntIntersection = pntT;
                }
            }

            if (IntersectWithSegment(new Point(obj.Left, obj.Top), new Point(obj.Left, obj.Bottom), out pntT)) {
                if (res) {
                    Vector dir1 = pntIntersection - _pnt;
                    Vector dir2 = pntT - _pnt;
                    if (dir2.Length < dir1.Length)
                        pntIntersection = pntT;
                }
                else {
                    res = true;
                    pntIntersection = pntT;
                }
            }
            // With no edge hit, pntIntersection stays (0,0) from the first edge test.
            return res;
        }

        #endregion

    }
}
