using System.Collections.Generic;
using Xunit;

// One view at a time: WinForms under Mono hung or crashed the test host when two test classes showed their views on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
    }
}
