using System;
using System.Threading;
using System.Windows;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using Xunit;

namespace SafePlc.Tests
{
    // A connection's path between two points is found over its branches, the runs of segments
    // between junctions, and the merged path ends at those two points.
    public class ConnectionPathTests
    {
        private static ConPointM Point(double x, double y)
        {
            return new ConPointM(new Point(x, y));
        }

        private static void Join(ConPointM pnt1, ConPointM pnt2)
        {
            var segment = new ConSegmentM();
            segment.ConnectTo(pnt1);
            segment.ConnectTo(pnt2);
        }

        [Fact]
        public void APathPastALoopIsFoundAndEndsAtItsPoints()
        {
            bool undo = UndoRoot.Current.IsUndoEnabled;
            UndoRoot.Current.IsUndoEnabled = false;   // the undo change set needs the WPF application
            try
            {
                ConPointM start = Point(0, 0), j1 = Point(10, 0), j2 = Point(20, 0), end = Point(30, 0);
                ConPointM p = Point(10, 10), q = Point(20, 10);
                // j1 and j2 are joined twice: directly and over p and q.
                Join(start, j1); Join(j1, j2); Join(j2, q); Join(q, p); Join(p, j1); Join(j2, end);
                // start and end are junctions of four segments.
                Join(start, Point(0, 10)); Join(start, Point(0, -10)); Join(start, Point(-10, 0));
                Join(end, Point(30, 10)); Join(end, Point(30, -10)); Join(end, Point(40, 0));

                // A search that circles a loop does not end, so it runs on its own thread, which the test waits for.
                Branch branch = null;
                var search = new Thread(() => branch = Branch.CreateFrom(start, end)) { IsBackground = true };
                search.Start();
                Assert.True(search.Join(TimeSpan.FromMinutes(1)), "the path search did not end");

                Assert.Equal(3, branch.Segments.Count);
                Assert.True(branch.HasPoint(start));
                Assert.True(branch.HasPoint(end));
            }
            finally
            {
                UndoRoot.Current.IsUndoEnabled = undo;
            }
        }
    }
}
