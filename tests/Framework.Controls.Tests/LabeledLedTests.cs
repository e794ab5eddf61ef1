/*
 * Checks that the labelled LED shows the configured colour image and caption for each state, and
 * that when blinking it changes its lamp image over time.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;
using Xunit;

namespace Framework.Controls.Tests
{
    public class LabeledLedTests
    {
        [Fact]
        public void LedShowsTheColourAndTextOfItsStateAndBlinksWhenOn()
        {
            using (Form form = new Form { Size = new Size(300, 100) })
            {
                var led = new LabeledLED { OnColor = LabeledLED.LED_Colors.Green, OffColor = LabeledLED.LED_Colors.Red, TextOn = "Ready", TextOff = "Fault" };
                form.Controls.Add(led);
                form.Show();
                // The LED holds two labels: the lamp is the one with an ImageList, and the caption
                // is the one without.
                Label lamp = led.Controls.OfType<Label>().Single(l => l.ImageList != null);
                Label caption = led.Controls.OfType<Label>().Single(l => l.ImageList == null);
                Assert.Equal(4, lamp.ImageList.Images.Count);

                led.State = true;
                // The lamp's ImageIndex equals the colour's enum value, so colour values double as
                // image indexes.
                Assert.Equal((int)LabeledLED.LED_Colors.Green, lamp.ImageIndex);
                Assert.Equal("Ready", caption.Text);
                led.State = false;
                Assert.Equal((int)LabeledLED.LED_Colors.Red, lamp.ImageIndex);
                Assert.Equal("Fault", caption.Text);

                // blinking alternates the on colour with the dark frame, one phase per second
                led.State = true;
                led.Blink = true;
                var seen = new System.Collections.Generic.HashSet<int>();
                var w = System.Diagnostics.Stopwatch.StartNew();
                // Samples the lamp index every 20 ms for 2.6 seconds, longer than two one-second
                // phases, so both phases get seen. Exactly the indexes 0 and 1 must appear.
                while (w.ElapsedMilliseconds < 2600) { Application.DoEvents(); seen.Add(lamp.ImageIndex); System.Threading.Thread.Sleep(20); }
                Assert.Equal(new[] { 0, 1 }, seen.OrderBy(i => i));
            }
        }
    }
}
