using System.Windows;
using SafePLC.MVVM.Model;
using Xunit;

namespace SafePlc.Tests
{
    // The path finder routes a connection with rays that stop at the blocks of the sheet.
    public class PathFinderRayTests
    {
        [Fact]
        public void ARayMeetsTheNearSideOfABlockAndDiagonalsCrossingAtRightAnglesAreNotParallel()
        {
            var ray = new PathFinderRay(new Point(0, 5), new Vector(1, 0));
            Point hit;
            Assert.True(ray.IntersectWith(new Rect(10, 0, 20, 20), out hit));
            Assert.Equal(new Point(10, 5), hit);

            var diagonal = new PathFinderRay(new Point(0, 0), new Vector(1, 1));
            Assert.False(diagonal.IsParallelTo(new PathFinderRay(new Point(0, 0), new Vector(1, -1))));
            Assert.True(diagonal.IsParallelTo(new PathFinderRay(new Point(3, 0), new Vector(2, 2))));
        }
    }
}
