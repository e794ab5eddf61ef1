using System.Collections.Generic;
using Xunit;

// The views are shown one test at a time: Mono's WinForms crashed the test host (in its font code) when two test classes
// showed their views on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Layouts.Tests
{
    public class SocViewLayoutTests
    {
        [Fact]
        public void TheSocDrivesViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(typeof(Vendor.DriveServiceTool.SOC.VisuApplications.x2PSMotor).Assembly,
                typeof(Vendor.DriveServiceTool.SOC.VisuFunctions.x2AxisState).Assembly,
                typeof(Vendor.DriveServiceTool.SOC.VisuTools.x2SingleAxisStateControl).Assembly,
                typeof(Vendor.DriveServiceTool.SOC.VisuDialogs.x2NormAssiStart).Assembly);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }
    }
}
