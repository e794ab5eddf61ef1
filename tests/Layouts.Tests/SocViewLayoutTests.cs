/*
 * Checks the SOC view assemblies. The layout test passes designed as true, so a view whose
 * parameterless constructor builds none of its controls has its InitializeComponent run before the
 * check; the caption check creates views that way for every group.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace Layouts.Tests
{
    public class SocViewLayoutTests
    {
        private static readonly Assembly[] SocViews = { typeof(Vendor.DriveServiceTool.SOC.VisuApplications.x2PSMotor).Assembly,
            typeof(Vendor.DriveServiceTool.SOC.VisuFunctions.x2AxisState).Assembly,
            typeof(Vendor.DriveServiceTool.SOC.VisuTools.x2SingleAxisStateControl).Assembly,
            typeof(Vendor.DriveServiceTool.SOC.VisuDialogs.x2NormAssiStart).Assembly };

        [Fact]
        public void TheSocDrivesViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(true, SocViews);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        [Fact]
        public void TheSocViewsNameTheirFields()
        {
            List<string> blank = LayoutCheck.BlankCaptions(SocViews);
            Assert.True(blank.Count == 0, string.Join("\n", blank));
        }
    }
}
