/*
 * Tests the scope's settings views (channels, time, trigger and the signal list) against an
 * in-memory TestScope, each view shown on its own form. It also holds the helpers ScopeAppliTests
 * uses. Pump runs the message loop until a condition holds, because these views update their text
 * on timers. Find and All look up controls in a view's tree. Raise calls a control's protected OnX
 * method by reflection to stand in for a click or a loss of focus. Tests usually pump until the
 * expected state appears, then assert each part separately so that a failure names the value that
 * differs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Scope.Tests
{
    /// <summary>The scope's settings views: channels, time and trigger, shown on a form as the frame shows them.</summary>
    public class ScopeViewTests
    {
        /// <summary>Runs the message loop until the condition holds (the views read on timers).</summary>
        internal static bool Pump(Func<bool> condition, int milliseconds = 5000)
        {
            // Wall-clock deadline: with the default 5000 ms and a 20 ms sleep, the loop makes
            // roughly 250 passes before it gives up.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                System.Threading.Thread.Sleep(20);
            }
            // One last check after the deadline, so a condition that turned true during the final
            // sleep still counts; false means it timed out.
            return condition();
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants by Name; Single throws if the name is missing or used
            // twice, and the cast throws if the control is of another type.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Depth-first, pre-order: each child is yielded before its own descendants, so the order
        /// follows the Controls collections.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        internal static void Raise(Control c, string onEvent, EventArgs e)
        {
            // Looks up the protected method on Control by name. Invoke dispatches virtually, so an
            // override in the view's own control runs. A misspelt name gives a null MethodInfo and
            // therefore a NullReferenceException.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        [Fact]
        public void ChannelsView_ShowsEachChannelsSignal_AndSwitchesAChannelOff()
        {
            TestScope scope = TestScope.Create();
            scope.Channels[0].Signal = TestScope.Speed;
            scope.Channels[0].On = true;
            // Channel 2 gets a signal but stays off, and channels 1 and 3 keep no signal, so those
            // rows are expected to show "-".
            scope.Channels[2].Signal = TestScope.Current;

            using (Form form = new Form())
            {
                ChannelsView view = new ChannelsView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.SetChannels(scope);

                ChannelView[] rows = view.ChannelViews;
                Assert.Equal(4, rows.Length);
                // Waits for all four labels together; the asserts below then say which one differs
                // if the wait timed out.
                Pump(() => rows[0].c0_active_checkBox.Text == "Speed" && rows[0].c0_active_checkBox.Checked && rows[1].c0_active_checkBox.Text == "-" && rows[2].c0_active_checkBox.Text == "Current");
                Assert.Equal("Speed", rows[0].c0_active_checkBox.Text);
                Assert.Equal("Current", rows[2].c0_active_checkBox.Text);
                Assert.True(rows[0].c0_active_checkBox.Checked);
                Assert.False(rows[2].c0_active_checkBox.Checked);
                Assert.Equal("-", rows[1].c0_active_checkBox.Text);

                // A click on the channel's check box switches the channel off on the scope.
                Raise(rows[0].c0_active_checkBox, "OnClick", EventArgs.Empty);
                // The click must change the scope itself, and not just the check box.
                Assert.False(scope.Channels[0].On);
                Assert.False(rows[0].c0_active_checkBox.Checked);
                view.Close();
            }
        }

        [Fact]
        public void TimeView_ShowsTheTimes_AndWritesAnEnteredRecordingTime()
        {
            TestScope scope = TestScope.Create();
            using (Form form = new Form())
            {
                TimeView view = new TimeView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Scope = scope;

                TextBox sampling = Find<TextBox>(view, "SamplingTime_textBox");
                TextBox recording = Find<TextBox>(view, "RecordingTime_textBox");
                // TestTime starts at a sampling time of 0.25, and 0.25 × 1000 gives a recording
                // time of 250. ToString uses the current culture, just like the view.
                Pump(() => sampling.Text == (0.25).ToString() && recording.Text == (250.0).ToString());
                Assert.Equal((0.25).ToString(), sampling.Text);
                Assert.Equal((250.0).ToString(), recording.Text);

                // A recording time typed with either decimal mark is written when the box is left;
                // the scope derives the sampling time from it, and the view shows that.
                // (A focused box that was edited keeps its text, so the focus moves on first.)
                Button other = new Button { Dock = DockStyle.Bottom };
                // A second focusable control lets the form move focus away from the recording box
                // before its text is changed.
                form.Controls.Add(other);
                form.ActiveControl = other;
                // With a recording time of 500.5, TestTime gives a sampling time of 500.5 / 1000 =
                // 0.5005, which the next asserts expect.
                recording.Text = "500.5";
                Raise(recording, "OnLeave", EventArgs.Empty);
                // Compared to 9 decimal places, so a small rounding error from parsing does not
                // fail the test.
                Assert.Equal(500.5, scope.Time.RecordingTime, 9);
                Pump(() => sampling.Text == (0.5005).ToString());
                Assert.Equal((0.5005).ToString(), sampling.Text);
                view.Close();
            }
        }

        [Fact]
        public void TimeView_LeftWithoutAnEdit_KeepsARecordingTimeThatChangedOnTheScope()
        {
            TestScope scope = TestScope.Create();
            using (Form form = new Form())
            {
                TimeView view = new TimeView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Scope = scope;
                TextBox recording = Find<TextBox>(view, "RecordingTime_textBox");
                Pump(() => recording.Text == (250.0).ToString());

                // The sampling time changes on the scope; the user passes through the recording
                // time box, typing nothing, before the view shows the new times.
                scope.Time.SamplingTime = 0.5;
                // Leaving the box with no edit must not write the old 250 back to the scope.
                Raise(recording, "OnLeave", EventArgs.Empty);
                Assert.Equal(500.0, scope.Time.RecordingTime, 9);
                view.Close();
            }
        }

        [Fact]
        public void TriggerView_ShowsTheTrigger_AndWritesModeLevelAndPreTrigger()
        {
            TestScope scope = TestScope.Create();
            IDsTrigger trigger = scope.Trigger;
            // The level is set before the view exists, so the view must show it when it first
            // opens.
            trigger.Level = 12.5;
            using (Form form = new Form())
            {
                TriggerAppli appli = new TriggerAppli(trigger) { Dock = DockStyle.Fill };
                form.Controls.Add(appli);
                form.Show();
                Application.DoEvents();

                ComboBox mode = All(appli).OfType<ComboBox>().Single();
                // The order comes from the depth-first walk in All; the asserts below treat
                // boxes[0] as the level and boxes[1] as the pre-trigger.
                TextBox[] boxes = All(appli).OfType<TextBox>().ToArray();
                Assert.Equal(DsTriggerModes.Auto, mode.SelectedItem);
                Assert.Equal("Auto", mode.Text);
                Assert.Equal((12.5).ToString(), boxes[0].Text);

                mode.SelectedItem = DsTriggerModes.RisingEdge;
                // A comma as the decimal mark must still parse as 7.5, whatever the culture.
                boxes[0].Text = "7,5";
                Raise(boxes[0], "OnLeave", EventArgs.Empty);
                boxes[1].Text = "20";
                Raise(boxes[1], "OnLeave", EventArgs.Empty);

                Assert.Equal(DsTriggerModes.RisingEdge, trigger.Mode);
                Assert.Equal(7.5, trigger.Level);
                Assert.Equal(20, trigger.PreTrigger);

                // Text that is no number leaves the trigger as it is and shows its value again.
                boxes[0].Text = "abc";
                Raise(boxes[0], "OnLeave", EventArgs.Empty);
                Assert.Equal(7.5, trigger.Level);
                Assert.Equal((7.5).ToString(), boxes[0].Text);
                appli.Close();
            }
        }

        [Fact]
        public void NewSignalView_ListsTheSignals_WithTheirChannelAndTheTrigger()
        {
            TestScope scope = TestScope.Create();
            // Channel 1 gets Current while the trigger uses Speed, so each signal should show a
            // different entry in the Channel column.
            scope.Channels[1].Signal = TestScope.Current;
            scope.Trigger.Signal = TestScope.Speed;

            using (Form form = new Form())
            {
                NewSignalView view = new NewSignalView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.RootObject = scope;
                view.Signals = new ISignal[] { TestScope.Speed, TestScope.Current };
                view.UpdateChannelMap();

                var grid = view.c1FlexGrid1;
                // Row 0 is the grid's header, so the data rows run from 1 to Count - 1.
                var rows = Enumerable.Range(1, grid.Rows.Count - 1).Select(r => grid.Rows[r]).ToList();
                // UserData is compared by reference against the shared static signals.
                var current = rows.Single(r => r.UserData == TestScope.Current);
                var speed = rows.Single(r => r.UserData == TestScope.Speed);
                Assert.Equal("Current", current["Name"]);
                Assert.Equal("1", current["Channel"].ToString());
                // Speed is on no channel, only on the trigger, so its Channel cell reads
                // "Trigger".
                Assert.Equal("Trigger", speed["Channel"].ToString());
            }
        }
    }
}
