/*
 * Runs LayoutCheck over the assembly that holds the cline drive views. One test fails with a list
 * of overlapping or out-of-bounds controls, and the other with a list of captions left without
 * text.
 */
using System.Collections.Generic;
using Xunit;

namespace Layouts.Tests
{
    public class ClineViewLayoutTests
    {
        [Fact]
        public void TheClineDrivesViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(typeof(Vendor.DriveServiceTool.clineDevice.CDx_Brake).Assembly);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        [Fact]
        public void TheClineViewsNameTheirFields()
        {
            List<string> blank = LayoutCheck.BlankCaptions(typeof(Vendor.DriveServiceTool.clineDevice.CDx_Brake).Assembly);
            Assert.True(blank.Count == 0, blank.Count + " captions without text:\n" + string.Join("\n", blank));
        }
    }
}
