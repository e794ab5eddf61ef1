using System.Collections.Generic;
using Xunit;

namespace Layouts.Tests
{
    public class ServoViewLayoutTests
    {
        [Fact]
        public void TheServoDrivesViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(typeof(Vendor.DriveServiceTool.SO8.VisuApplications.ASMotorElectrical).Assembly);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }
    }
}
