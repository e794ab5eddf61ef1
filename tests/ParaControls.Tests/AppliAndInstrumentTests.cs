/*
 * Checks two parameter controls against a TestDevice's parameter set. The first is a button that
 * opens its group's application, seen through the TestFrame's Opened list. The second is an
 * indicating instrument that maps a parameter onto a gauge with an alarm range. Each test builds
 * its own set through NewSet, so values written in one test never reach another.
 */
using System.Linq;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.InstrumentsPool;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Xunit;

namespace ParaControls.Tests
{
    public class AppliAndInstrumentTests
    {
        /// <summary>
        /// Takes the first IParaSet found in a brand-new TestDevice.
        /// </summary>
        private static IParaSet NewSet()
        {
            return (IParaSet)new TestDevice().Search<IParaSet>()[0];
        }

        [Fact]
        public void CallAppliButton_OpensTheApplicationOfItsGroup()
        {
            var frame = new TestFrame();
            IParaSet set = NewSet();
            var group = new BParaGroup(1u, "Drive");
            ((AParaSet)set).Add(group);
            // A user level equal to the group's access level allows the open. ErrorPathTests
            // covers the level just below, where the button hides.
            frame.GlobalUserLevel = group.AccessLevel;   // the user may open the group

            var appli = new ParaAppli();
            var view = new ParaView();
            // The button finds its group by the Guid string, not by a reference to the object.
            var button = new CallParaAppli_Button { Guid = group.Guid.ToString(), ButtonText = "Drive..." };
            appli.Controls.Add(view);                 // the view is hidden; the controls sit beside it
            appli.Controls.Add(button);
            appli.ParaView = view;
            view.ParentControl = appli;
            // The view is linked to both the appli and the set, so the button beside it can
            // resolve the group through the set.
            view.ParaSet = set;

            using (var form = new System.Windows.Forms.Form())
            {
                appli.Dock = System.Windows.Forms.DockStyle.Fill;
                form.Controls.Add(appli);
                // The form is shown before the click, so the click runs on live controls. The form
                // is disposed right afterwards.
                form.Show();
                button.Button.PerformClick();
            }

            // The group must have been opened exactly once, and nothing else.
            Assert.Equal(new IDmObject[] { group }, frame.Opened);
            Assert.False(appli.CanNaviBack);
        }

        [Fact]
        public void Instrument_ShowsTheValue_AndItsAlarmRange()
        {
            IParaSet set = NewSet();
            ISubPara speed = set.GetParaIdDictionary()[100u][0u];
            speed.AsUnsigned = 900;
            var instrument = new ParaIndicatingInstrument { Minimum = 0, Maximum = 1000, AlarmLowValueIsNegativeAlarmHighValue = false, AlarmCheckEnabled = true };
            int exceeded = 0;
            instrument.AfterAlarmExceeded += i => exceeded++;
            instrument.IdPara = "100";
            instrument.IdSubPara = "0";
            instrument.ParaSet = set;
            // With the value at 900, a high limit of 800 puts the value inside the alarm range.
            instrument.AlarmHighValue = 800;
            var gauge = instrument.Controls.OfType<IndicatingInstrument>().Single();

            // Reads 900 from P100[0], sets the gauge, and raises AfterAlarmExceeded once because
            // 900 is above 800.
            instrument.ShowValue();

            Assert.Equal(900f, gauge.Value);
            Assert.Equal(0f, gauge.MinValue);
            Assert.Equal(1000f, gauge.MaxValue);
            // Range_Idx chooses which range the Range* properties report. Index 2 spans from the
            // alarm limit 800 up to the maximum 1000.
            gauge.Range_Idx = 2;                      // the alarm range above the high limit
            Assert.True(gauge.RangeEnabled);
            Assert.Equal(800f, gauge.RangeStartValue);
            Assert.Equal(1000f, gauge.RangeEndValue);
            Assert.True(instrument.AlarmState);
            Assert.Equal(1, exceeded);
        }

        [Fact]
        public void Instrument_WithoutARangeOfItsOwn_ShowsTheParametersMaximumAndItsNegative()
        {
            IParaSet set = NewSet();
            var instrument = new ParaIndicatingInstrument();
            instrument.IdPara = "100";
            instrument.IdSubPara = "0";
            instrument.ParaSet = set;                 // P100[0] ranges 0..1000
            var gauge = instrument.Controls.OfType<IndicatingInstrument>().Single();

            // With no range of its own, the instrument takes the parameter's maximum of 1000 and
            // uses -1000 as its minimum, even though the parameter itself starts at 0.
            Assert.Equal(-1000.0, instrument.Minimum);
            Assert.Equal(-1000f, gauge.MinValue);
            Assert.Equal(1000f, gauge.MaxValue);
        }
    }
}
