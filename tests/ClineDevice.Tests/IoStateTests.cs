/*
 * Checks that CDx_IOState puts the drive's input state word P419 on its LEDs. The view's provider
 * panel first reads the word from the bench and then shows it. Each of the first five Provided_IO
 * controls holds exactly one Provided_LED, whose State is compared.
 */
using System.Linq;
using ParaControls.Tests;
using Vendor.DriveServiceTool.clineDevice;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;
using static ClineDevice.Tests.ClineBench;

namespace ClineDevice.Tests
{
    public class IoStateTests
    {
        [Fact]
        public void IoStateView_ShowsTheDrivesInputStatesOnItsLeds()
        {
            new TestFrame();
            using (var bench = new ClineBench())
            {
                // the drive's input state word P419: inputs 0 and 2 are set; the inputs' functions P210.. are off
                bench.Drive.Set(419, "0005");
                foreach (uint id in new uint[] { 419, 210, 211, 212, 213, 240, 241, 242, 180, 181 }) bench.AddUInt16(id);
                bench.Device.Online = true;

                var view = new CDx_IOState(bench.Set);
                using (Show(view))
                {
                    var state = Find<SubParaProviderPanel>(view, "subParaProviderPanel1");
                    // UpdateValue fetches the values from the drive, and only the ShowValue after
                    // it puts them on the controls.
                    state.UpdateValue(OnlineAccessPriority.Normal);
                    state.ShowValue();
                    // Word 0005 is binary 101, so bits 0 and 2 are set: the LEDs of provided_IO1
                    // and provided_IO3 are lit, and the other three stay dark.
                    bool[] leds = Enumerable.Range(1, 5)
                        .Select(i => All(Find<Provided_IO>(view, "provided_IO" + i)).OfType<Provided_LED>().Single().State).ToArray();
                    Assert.Equal(new[] { true, false, true, false, false }, leds);
                }
            }
        }
    }
}
