/*
 * Covers failure and edge paths of parameter controls on a TestDevice's set. It checks refused
 * writes that must leave the device value unchanged and a text box that shows a value as four
 * dotted bytes. It also checks that range events fire once per crossing and covers a call button
 * below the user's level or with an unknown group. The last checks are a direct button's press and
 * release order, and an instrument range derived from other parameters. Per the tests' own
 * comments, P100[0] ranges 0..1000 and P200[0] ranges 0..3.
 */
using System.Linq;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace ParaControls.Tests
{
    public class ErrorPathTests
    {
        /// <summary>
        /// A fresh set for each test, so values written in one test never reach another.
        /// </summary>
        private static IParaSet NewSet()
        {
            return (IParaSet)new TestDevice().Search<IParaSet>()[0];
        }

        [Fact]
        public void TextBox_RefusedWrite_KeepsTheEditPending_AndLeavesTheDeviceValue()
        {
            IParaSet set = NewSet();
            ISubPara speed = set.GetParaIdDictionary()[100u][0u];
            speed.AsUnsigned = 10;
            var box = new SubParaTextBox { ParaId = 100u, ParaSubId = 0u, ParaSet = set };
            // Loads the device value 10 into the text and leaves the box clean.
            box.ShowValue(true);

            box.BasicControl.Text = "5000";           // above the range 0..1000
            // 5000 is refused by a throw. The typed text stays pending as a dirty edit, and the
            // device keeps 10.
            Assert.ThrowsAny<System.Exception>(() => box.FlushValue());
            Assert.True(box.IsValueDirty);
            Assert.Equal(10UL, speed.AsUnsigned);

            box.ShowValue(true);                      // showing the device value drops the edit
            Assert.False(box.IsValueDirty);
            Assert.Equal("10", box.BasicControl.Text);
        }

        [Fact]
        public void IpTextBox_ShowsDottedBytes_AndRefusesAnIncompleteAddress()
        {
            IParaSet set = NewSet();
            ISubPara speed = set.GetParaIdDictionary()[100u][0u];
            speed.AsUnsigned = 1000;
            var box = new SubParaIPTextBox { ParaId = 100u, ParaSubId = 0u, ParaSet = set };
            box.ShowValue(true);
            // 1000 is 0x000003E8, so the bytes from high to low are 0, 0, 3 and 232; 3 × 256 + 232
            // = 1000.
            Assert.Equal("0.0.3.232", box.BasicControl.Text);
            Assert.False(box.IsValueDirty);

            box.BasicControl.Text = "0.0.3";
            // Three parts are not a full address, so the box throws FormatException and the edit
            // stays pending.
            Assert.Throws<System.FormatException>(() => box.FlushValue());
            Assert.True(box.IsValueDirty);
            box.BasicControl.Text = "0.0.1.0";
            box.FlushValue();
            Assert.Equal(256UL, speed.AsUnsigned);
        }

        [Fact]
        public void Instrument_ReportsAValueOutsideItsRange_OnceEachTimeItLeaves()
        {
            IParaSet set = NewSet();
            ISubPara speed = set.GetParaIdDictionary()[100u][0u];
            var instrument = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument { Minimum = 0, Maximum = 500, ErrorCheckEnabled = true };
            int violated = 0;
            instrument.AfterRangeViolated += i => violated++;
            instrument.ParaSet = set;
            instrument.IdPara = "100";

            // 700 is above the instrument's own maximum of 500.
            speed.AsUnsigned = 700;
            instrument.ShowValue();
            // A second refresh while still out of range raises no new event, so the count stays at
            // 1.
            instrument.ShowValue();
            Assert.True(instrument.ErrorState);
            Assert.Equal(1, violated);

            speed.AsUnsigned = 300;
            instrument.ShowValue();
            // Coming back to 300 clears ErrorState. That re-arms the event, so leaving the range
            // again with 800 fires it a second time.
            Assert.False(instrument.ErrorState);
            speed.AsUnsigned = 800;
            instrument.ShowValue();
            Assert.Equal(2, violated);
        }

        [Fact]
        public void BitCheckBox_RefusedWrite_ShowsTheDeviceValueAgain()
        {
            IParaSet set = NewSet();
            ISubPara mode = set.GetParaIdDictionary()[200u][0u];
            var bit3 = new SubParaBitCheckBox { ParaId = 200u, ParaSubId = 0u, IdBit = 3, ParaSet = set };
            bit3.ShowValue(true);

            bit3.Checked = true;                      // 8 is above the range 0..3
            // Checking bit 3 would write 8, which is refused, so the box shows the device value
            // again: unchecked, and the parameter stays at 0.
            Assert.False(bit3.Checked);
            Assert.Equal(0UL, mode.AsUnsigned);
        }

        [Fact]
        public void CallAppliButton_HidesBelowTheGroupsLevel_AndReportsAnUnknownGroup()
        {
            var frame = new TestFrame();
            IParaSet set = NewSet();
            var group = new BParaGroup(1u, "Drive");
            ((AParaSet)set).Add(group);
            // One below the group's access level, so the known button must refuse.
            frame.GlobalUserLevel = group.AccessLevel - 1;

            var appli = new ParaAppli();
            var view = new ParaView();
            var known = new CallParaAppli_Button { Guid = group.Guid.ToString() };
            var unknown = new CallParaAppli_Button { Guid = System.Guid.NewGuid().ToString() };
            appli.Controls.AddRange(new System.Windows.Forms.Control[] { view, known, unknown });
            appli.ParaView = view;
            view.ParentControl = appli;
            view.ParaSet = set;

            Assert.False(known.CheckLevel());
            Assert.False(known.Visible);

            // The count before the call lets the check below require exactly one new message.
            int warnings = frame.MessageCollection.Count;
            // A Guid that no group in the set has: nothing is opened and one message is added.
            unknown.CallParaAppli();
            Assert.Empty(frame.Opened);
            Assert.Equal(warnings + 1, frame.MessageCollection.Count);
        }

        [Fact]
        public void DirectButton_PressedAgainBeforeItsRelease_ReportsASequenceError()
        {
            IParaSet set = NewSet();
            ISubPara speed = set.GetParaIdDictionary()[100u][0u];
            var jog = new SubParaDirectButton { ParaId = 100u, ParaSubId = 0u, KeyDownValue = 50, KeyUpValue = 0, ParaSet = set };
            int errors = 0;
            jog.AfterButtonSequenceError += () => errors++;

            // Press(true) writes KeyDownValue, 50. A press, a release and then a press again is a
            // valid sequence, so no error yet.
            jog.Press(true);
            Assert.Equal(50UL, speed.AsUnsigned);
            jog.Press(false);
            jog.Press(true);
            Assert.Equal(0, errors);

            jog.Press(true);                          // the release was lost
            Assert.Equal(1, errors);
            // Clearing the pending press lets the next press count as a fresh start, so the error
            // count stays at 1.
            jog.ResetPendingStatus();
            jog.Press(true);
            Assert.Equal(1, errors);
        }

        [Fact]
        public void Instrument_TakesItsRangeFromTheDefiningParameter_ScaledByItsPercentParameters()
        {
            IParaSet set = NewSet();
            set.GetParaIdDictionary()[100u][0u].AsUnsigned = 400;   // the limit
            set.GetParaIdDictionary()[100u][1u].AsUnsigned = 50;    // 50 % of it
            var instrument = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument
            {
                IdPara = "200", ParaId_Max = 100, ParaIds_MaxPercent = new[] { 100 }, ParaIndexes_MaxPercent = new[] { 1 }, ParaSet = set
            };
            // The maximum is 50 % of P100[0]'s 400, which is 200, taken through P100[1]. The
            // minimum is its negative, -200.
            instrument.ShowValue();
            Assert.Equal(200.0, instrument.Maximum);
            Assert.Equal(-200.0, instrument.Minimum);
        }
    }
}
