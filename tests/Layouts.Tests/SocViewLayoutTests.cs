using System.Collections.Generic;
using Xunit;

namespace Layouts.Tests
{
    public class SocViewLayoutTests
    {
        [Fact]
        public void TheSocDrivesViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(true, typeof(Vendor.DriveServiceTool.SOC.VisuApplications.x2PSMotor).Assembly,
                typeof(Vendor.DriveServiceTool.SOC.VisuFunctions.x2AxisState).Assembly,
                typeof(Vendor.DriveServiceTool.SOC.VisuTools.x2SingleAxisStateControl).Assembly,
                typeof(Vendor.DriveServiceTool.SOC.VisuDialogs.x2NormAssiStart).Assembly);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }
    }
}
