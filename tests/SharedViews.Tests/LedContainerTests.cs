/*
 * Checks that SubParaLedContainer shows a subparameter's value as 32 labelled LEDs, one per bit,
 * lit where the bit is set and all using the chosen on-colour.
 */
using System.Linq;
using System.Windows.Forms;
using Framework.Services.Tests;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace SharedViews.Tests
{
    public class LedContainerTests
    {
        [Fact]
        public void LedContainerLightsTheSetBitsInItsOnColour()
        {
            var device = new TestDevice();
            // Subparameter 0 of parameter 100 on drive object 0 of the test device.
            var sub = device[0u].Parameter(100u)[0u];
            sub.AsNativeString = "5";   // bits 0 and 2
            using (var container = new SubParaLedContainer(sub))
            {
                container.OnColor = LabeledLED.LED_Colors.LED_Red;   // the name the PSU warning view sets
                container.ShowValue();
                // The LEDs sit inside the container's first child control.
                LabeledLED[] leds = container.Controls[0].Controls.OfType<LabeledLED>().ToArray();
                Assert.Equal(32, leds.Length);
                Assert.All(leds, l => Assert.Equal(LabeledLED.LED_Colors.Red, l.OnColor));
                // 5 is 101 in binary, so bits 0 to 3 read true, false, true, false.
                Assert.Equal(new[] { true, false, true, false }, leds.Take(4).Select(l => l.State).ToArray());
                // The labels count from zero, so the second LED reads "Bit 1".
                Assert.Equal("Bit 1", leds[1].Text);
            }
        }
    }
}
