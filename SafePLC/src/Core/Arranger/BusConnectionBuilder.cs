/*
 * Builds a bus: two helper connector sets are joined by one line connection, and each other set's
 * end point is projected onto that line's straight middle segment. The line is split at each
 * projected point, and a branch connection is drawn from the end to the split point. When
 * LockBusSegments is set, segments on the bus line get a LockedObjAttribute, and the connection
 * held at the end is added to _connections before the base build runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// Manages bus generation
    /// </summary>
    class BusConnectionBuilder : AreaConnectionBuilder
    {
        public BusConnectionBuilder(string name, bool isHorizontal, SheetVM sheet)
            : base(name, sheet)
        {
            IsHorizontal = isHorizontal;
            // Locking is on by default. OnBuild takes the orientation from the built segment, not
            // from IsHorizontal.
            LockBusSegments = true;
        }

        public bool LockBusSegments { get; set; }

        protected override void OnBuild(ConnectionManagerM conMgr)
        {
            //create the overall strucute
            ConnectorSet primCon1 = Sets.First(obj => obj.IsHelper); ;
            // Sets must hold at least two distinct helper sets, or First throws
            // InvalidOperationException.
            ConnectorSet primCon2 = Sets.First(obj => obj.IsHelper && obj != primCon1);

            ConnectionM connection = null;

            Sets.ToList().ForEach(obj => connection = connection ?? obj.PrimaryPoint.ConnectionM);
            connection = conMgr.CreateLineConnection(primCon1.PrimaryPoint, primCon2.PrimaryPoint, true, connection);
            if (connection == null)
                return;

            Dictionary<IConPoint, Point> prim2Pnt = new Dictionary<IConPoint, Point>();
            // Index 1 is taken as the straight bus run, so the line needs at least two segments.
            // segPos is that run's fixed coordinate: Y when horizontal, X when vertical.
            ConSegmentM straightSeg = connection.Segments.ElementAt(1);
            bool isHorizontal = straightSeg.IsHorizontal;
            double segPos = isHorizontal ? straightSeg.StartPnt.Pos.Y : straightSeg.StartPnt.Pos.X;
            
            //calculate or positions
            foreach (ConnectorSet hconnector in Sets.Where(obj => obj != primCon1 && obj != primCon2))
            {
                IConPoint otherEnd = hconnector.GetHelperOf(hconnector.PrimaryPoint);
                if (otherEnd == null)
                    otherEnd = hconnector.PrimaryPoint;

                Point newPos;
                straightSeg.Project(otherEnd.Pos, out newPos);
                prim2Pnt[otherEnd] = newPos;
            }

            //sequential splits
            foreach (var iterPair in prim2Pnt)
            {
                var consegs = connection.Segments;
                // Segments are searched again on each pass because every split changes the segment
                // list. The Constants.Epsilon tolerance covers rounding left by the projection.
                var seg = consegs.FirstOrDefault(obj => obj.IsPointOn(iterPair.Value, Constants.Epsilon));

                if (seg != null)
                {
                    var newp = seg.SplitAt(iterPair.Value);
                    connection = conMgr.CreateLineConnection(iterPair.Key, newp, false, null);
                }

                // If no branch was created, this falls back to the split segment's connection, so
                // later ends still have segments to search.
                if (connection == null && seg != null)
                    connection = seg.ConnectionM;

                if (connection == null)
                    break;
            }

            //lock all horizontal segments
            if (LockBusSegments && connection != null)
            {
                var csegments = connection.Segments;
                // Matching is exact, with no tolerance. For a horizontal run at Y 120, a
                // horizontal segment at Y 120 is locked and one at Y 80 is not.
                foreach (var seg in csegments.Where(obj => obj.IsHorizontal == isHorizontal && (isHorizontal ? obj.StartPnt.Pos.Y : obj.StartPnt.Pos.X) == segPos))
                {
                    if (!seg.Attribs.Any(obj => obj is LockedObjAttribute))
                        seg.AddAttrib(new LockedObjAttribute());
                }
            }
            _connections.Add(connection);
            base.OnBuild(conMgr);
        }
    }
}
