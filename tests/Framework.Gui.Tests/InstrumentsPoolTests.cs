/*
 * Checks how IndicatingInstrument converts between the value it is given and what its gauge shows
 * when a user unit and factor are set, and when the standard setting is used. Captions are read
 * from the first tool-tip control cast to AGauge. Both tests set the invariant culture so the
 * captions use a dot as decimal separator.
 */
using System.Globalization;
using System.Threading;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.InstrumentsPool;
using Xunit;

namespace Framework.Gui.Tests
{
    [Collection("Gui")]
    public class InstrumentsPoolTests
    {
        static string Caption(IndicatingInstrument instrument, int slot)
        {
            // Slot 0 of the gauge's caption texts holds the formatted value.
            return ((AGauge)instrument.ToolTipControls[0]).CapsText[slot];
        }

        [Fact]
        public void Indicating_instrument_shows_values_in_the_user_unit()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var instrument = new IndicatingInstrument();
            // As the actual-value displays configure it: W shown as kW.
            instrument.StandardSetting = false;
            instrument.UserUnitSelect = true;
            instrument.UserUnitText = "kW";
            instrument.UserFactor = 0.001;
            instrument.MaxValue = 3000;
            instrument.Unit = "W";
            instrument.Text = "Power";
            // Traced: 1500.004 × 0.001 = 1.500004 on the needle, shown as "1.5"; the scale is 3000
            // × 0.001 = 3.
            instrument.Value = 1500.004f;

            // The needle and scale are in kW; Value and MaxValue read back what was given.
            var gauge = (AGauge)instrument.ToolTipControls[0];
            Assert.Equal(3f, gauge.MaxValue, 3);
            Assert.Equal(1.5f, gauge.Value, 3);
            Assert.Equal(3000f, instrument.MaxValue, 3);
            Assert.Equal(1500.004f, instrument.Value, 3);
            Assert.Equal("1.5", Caption(instrument, 0));
            // With a user unit selected, Unit reads back the user unit text, not the "W" that was
            // set.
            Assert.Equal("kW", instrument.Unit);
            Assert.Equal("Power", instrument.Text);
        }

        [Fact]
        public void Standard_setting_ignores_factor_and_user_unit()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // StandardSetting is not set false here; per the test's name, factor and user unit
            // then have no effect.
            var instrument = new IndicatingInstrument { UserUnitSelect = true, UserUnitText = "kW", UserFactor = 0.001 };
            instrument.Unit = "W";
            instrument.Value = 123.456f;
            Assert.Equal("W", instrument.Unit);
            Assert.Equal(123.456f, instrument.Value, 3);
            // 123.456 is shown rounded to two decimals.
            Assert.Equal("123.46", Caption(instrument, 0));

            // Without user unit selection the caption stays unscaled while the needle is scaled.
            var scaled = new IndicatingInstrument { StandardSetting = false, UserFactor = 0.5 };
            scaled.Value = 80;
            // 80 × 0.5 = 40 on the needle.
            Assert.Equal(40f, ((AGauge)scaled.ToolTipControls[0]).Value, 3);
            Assert.Equal("80", Caption(scaled, 0));

            var position = new Position { Unit = "mm", ParameterName = "Axis" };
            position.Value = 20;
            Assert.Equal(20f, position.Value);
            Assert.Equal("mm", position.Unit);
            Assert.Equal("Axis", position.ParameterName);
        }
    }
}
