/*
 * Tests the value controls of the manual-mode and commissioning views against the offline test
 * device's set: a track bar with fixed limits or limits taken from another parameter, a container
 * of value radio buttons, a container of masked bit patterns and an action button. Each test
 * writes a start value, binds the control with ParaSet, calls ShowValue and then acts as the user
 * would. The track bar and the masked container write only on FlushValue, while the value
 * container and the action button write on the click. The action button is also driven by the
 * device value, as it changes from running to failed.
 */
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace ParaControls.Tests
{
    /// <summary>
    /// The track bar, the radio-button containers and the action button of the manual-mode and
    /// commissioning views, bound to the offline test device's set (P100 0..1000, P200 0..3).
    /// </summary>
    public class ValueControlTests
    {
        /// <summary>
        /// A new device each time, so values written in one test do not reach another.
        /// </summary>
        private static IParaSet NewSet()
        {
            return (IParaSet)new TestDevice().Search<IParaSet>()[0];
        }

        private static ISubPara Sub(IParaSet set, uint id, uint sub)
        {
            return set.GetParaIdDictionary()[id][sub];
        }

        [Fact]
        public void TrackBar_ShowsTheValueBetweenItsLimits_AndWritesTheSlidValueBack()
        {
            IParaSet set = NewSet();
            Sub(set, 100, 0).AsUnsigned = 250;
            // Min and Max are given explicitly, so the bar works on the range 0 to 1000.
            var bar = new SubParaTrackBar { IdPara = "100", IdSubPara = "0", Min = 0, Max = 1000, ParaSet = set };
            var slider = (TrackBar)bar.BasicControl;
            object oldValue = null, newValue = null;
            bar.AfterSubParaValueChanged += (c, o, n) => { oldValue = o; newValue = n; };

            bar.ShowValue(true);
            Assert.Equal(250.0, bar.Value);
            // 250 in 0 to 1000 is a quarter of the range, so the slider sits at a quarter of its
            // own Maximum, whatever scale that uses.
            Assert.Equal(slider.Maximum / 4, slider.Value);

            slider.Value = slider.Maximum * 3 / 5;    // the user slides to 600
            // Moving the slider only marks the bar dirty; the value reaches the device at the
            // flush.
            Assert.True(bar.IsValueDirty);
            bar.FlushValue();
            Assert.Equal(600UL, Sub(set, 100, 0).AsUnsigned);
            // Old and new values come through the event as strings.
            Assert.Equal("250", oldValue);
            Assert.Equal("600", newValue);

            // The limit can come from another parameter, the lower end mirroring the upper.
            Sub(set, 100, 1).AsUnsigned = 400;
            // With UseSubParameterMax, Max is read from P100 sub 1, and MinIsInvertedMax sets Min
            // to its negation: 400 and -400.
            var limited = new SubParaTrackBar
            {
                IdPara = "200", IdSubPara = "0", IdMaxPara = 100, SubIdMaxPara = 1, MinIsInvertedMax = true,
                LimitationMode = SubParaTrackBar.LimitMode.UseSubParameterMax, ParaSet = set
            };
            Assert.Equal(400.0, limited.Max);
            Assert.Equal(-400.0, limited.Min);
            limited.Value = 900;                      // kept within the limits
            // 900 is above Max and ends up as 400.
            Assert.Equal(400.0, limited.Value);
        }

        [Fact]
        public void CheckValueContainer_ChecksTheButtonOfTheDeviceValue_AndWritesTheCheckedOne()
        {
            IParaSet set = NewSet();
            Sub(set, 200, 0).AsUnsigned = 2;
            // Each button's Tag holds, as text, the value it stands for.
            var off = new RadioButton { Tag = "0" };
            var on = new RadioButton { Tag = "2" };
            var container = new SubParaCheckValueContainer { IdPara = "200", IdSubPara = "0" };
            container.Controls.Add(off);
            container.Controls.Add(on);
            // The set is bound after the buttons are in place, so the container can find them.
            container.ParaSet = set;

            container.ShowValue(true);
            // Value 2 checks the button tagged "2" and unchecks the other.
            Assert.True(on.Checked);
            Assert.False(off.Checked);

            off.Checked = true;                       // the click is written at once
            Assert.Equal(0UL, Sub(set, 200, 0).AsUnsigned);
            // Nothing is left pending, because the click was already written.
            Assert.False(container.IsValueDirty);
        }

        [Fact]
        public void MaskedBinaryContainer_FollowsTheMaskedBits_AndWritesThemKeepingTheOthers()
        {
            IParaSet set = NewSet();
            ISubPara speed = Sub(set, 100, 0);
            speed.AsUnsigned = 133;                   // 1000 0101b: bits 2..1 are 10b
            // Tags are binary patterns ending in b, compared with the value under the mask.
            var radios = new[] { "000b", "010b", "100b" }.Select(t => new RadioButton { Tag = t }).ToArray();
            // Mask 110b selects bits 2 and 1; 133 under the mask is 100b, so the third button is
            // expected checked.
            var container = new SubParaMaskedBinaryValueContainer { IdPara = "100", IdSubPara = "0", Mask = "110b" };
            container.Controls.AddRange(radios);
            container.ParaSet = set;

            container.ShowValue(true);
            Assert.Equal(new[] { false, false, true }, radios.Select(r => r.Checked).ToArray());

            radios[1].Checked = true;
            container.FlushValue();
            // The bits outside the mask stay: 133 with bits 2..1 cleared is 129 (1000 0001b), and
            // OR 010b gives 131.
            Assert.Equal(131UL, speed.AsUnsigned);    // 1000 0011b
        }

        [Fact]
        public void ActionButton_StartsTheAction_AndShowsItRunningAndFailed()
        {
            IParaSet set = NewSet();
            ISubPara command = Sub(set, 200, 0);
            // A click writes Value 2 into P200 sub 0; FaultyValue 1 is the device value that marks
            // the action as failed.
            var button = new SubParaActionValueButton { IdPara = "200", IdSubPara = "0", Value = 2, FaultyValue = 1, ParaSet = set };
            // The form is shown because Button.PerformClick only clicks a control that can be
            // selected, which needs it visible.
            using (var form = new Form())
            {
                form.Controls.Add(button);
                form.Show();
                button.ShowValue();
                Assert.False(button.Running);

                button.Button.PerformClick();
                // The click writes 2 into the command at once and the button reports it running.
                Assert.Equal(2UL, command.AsUnsigned);
                Assert.True(button.Running);

                command.AsUnsigned = 1;               // the device reports the action failed
                button.ShowValue();
                Assert.False(button.Running);
                // ShowValue reads the faulty value back, so the button stops running and reports
                // the failure.
                Assert.True(button.Faulty);
            }
        }
    }
}
