/*
 * Checks the smart-energy views' layout and captions. The caption test passes cut as true, so an
 * own-draw call button whose text runs past its right edge fails too.
 */
using System.Collections.Generic;
using Xunit;

namespace Layouts.Tests
{
    public class SmartEnergyViewLayoutTests
    {
        [Fact]
        public void TheSmartEnergyViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(typeof(Vendor.DriveServiceTool.SE.ZalleZa.Grid_Settings_Voltage).Assembly);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        [Fact]
        public void TheSmartEnergyViewsNameTheirFields()
        {
            List<string> blank = LayoutCheck.BlankCaptions(true, typeof(Vendor.DriveServiceTool.SE.ZalleZa.Grid_Settings_Voltage).Assembly);
            Assert.True(blank.Count == 0, string.Join("\n", blank));
        }
    }
}
