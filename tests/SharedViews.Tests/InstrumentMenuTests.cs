/*
 * Tests the instrument context menu and the instrument selection dialog. Menu lines are stacked
 * one below another. Clicks on their labels change an instrument's shown and drawn states, and
 * each change is reported through SendInstrumentStatus. Title lines and states that cannot be
 * switched report nothing. The dialog lists its items with check marks, raises InstrumentSelected
 * for each item that is toggled, and writes the new state back into the same item objects. Clicks
 * reach the controls through their protected handlers or from Shown handlers that run inside
 * ShowDialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

// The tests open WinForms controls one at a time (Mono's drawing is not thread-safe).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharedViews.Tests
{
    /// <summary>The "select instruments" menu and dialog of the actual-value displays.</summary>
    public class InstrumentMenuTests
    {
        /// <summary>
        /// Controls[label] looks up a direct child by Name. OnMouseClick is invoked with one left
        /// click at (2, 2), which stands in for a real mouse click.
        /// </summary>
        private static void Click(Control line, string label)
        {
            Control c = line.Controls[label];
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
        }

        [Fact]
        public void MenuLinesToggleTheInstrumentStatesAndReportThemThroughSendInstrumentStatus()
        {
            using (var menu = new SuperContextMenuForForm())
            {
                // A title line, a switchable instrument and one that cannot be switched, so each
                // kind of click response is covered.
                var title = new SuperContextMenuLine { IsTitle = true, TitleName = "Instrument", TitleVisible = "Visible" };
                var speed = new SuperContextMenuLine { InstrumentName = "Speed", IdPara = 100, IdSubPara = 0, InstrumentVisible = true, Switchable = true };
                var mode = new SuperContextMenuLine { InstrumentName = "Mode", IdPara = 200, IdSubPara = 0, InstrumentVisible = true, Switchable = false };
                var reported = new List<SuperContextMenuLine>();
                foreach (var l in new[] { title, speed, mode })
                {
                    // Every line reports into the same list, with the line as the sender.
                    l.SendInstrumentStatus += (s, e) => reported.Add((SuperContextMenuLine)s);
                    menu.AddMenuLine(l);
                }
                // the lines stand one below the other
                Assert.Equal(title.Height, speed.Top);
                // Each top is the sum of the heights above it.
                Assert.Equal(title.Height + speed.Height, mode.Top);
                Assert.Equal(title.Height + speed.Height + mode.Height, menu.Height);

                Click(speed, "label2");   // shown -> hidden
                Click(speed, "label3");   // drawn as instrument
                Click(mode, "label3");    // not switchable: no drawing state
                Click(mode, "label4");
                Click(title, "label2");   // a title line has no state

                // Only the two clicks on the switchable line are reported; the clicks on the fixed
                // line and on the title produce no report.
                Assert.Equal(new[] { speed, speed }, reported);
                Assert.False(speed.InstrumentVisible);
                Assert.True(speed.DrawInstrument);
                Assert.False(mode.DrawInstrument);
                Assert.False(mode.Draw3D);
                Assert.True(mode.InstrumentVisible);

                // Shown without an owner; DoEvents lets it become visible.
                menu.ShowAsContextMenu(null);
                Application.DoEvents();
                Assert.True(menu.Visible);
                // Clear removes every line and disposes it, as the IsDisposed check on speed
                // shows.
                menu.Clear();
                Assert.Empty(menu.Controls.Cast<Control>());
                Assert.True(speed.IsDisposed);
            }
        }

        [Fact]
        public void InstrumentDialogReportsEachToggledInstrumentAndClosesWithOk()
        {
            using (var dlg = new InstrumentsSelect())
            {
                var speed = new InstrumentsSelectDialogItemProperties("Speed", true);
                var mode = new InstrumentsSelectDialogItemProperties("Mode", false);
                // Setting ItemList fills the checked list box: Speed is ticked and Mode is not.
                dlg.ItemList = new ArrayList { speed, mode };
                var toggled = new List<InstrumentsSelectDialogItemProperties>();
                dlg.InstrumentSelected += (s, e) => toggled.Add((InstrumentsSelectDialogItemProperties)s);
                var list = (CheckedListBox)dlg.Controls["checkedListBox1"];
                Assert.Equal(new object[] { "Speed", "Mode" }, list.Items.Cast<object>().ToArray());
                Assert.Equal(new[] { 0 }, list.CheckedIndices.Cast<int>().ToArray());

                // Shown fires inside ShowDialog's modal loop, so the toggles and the OK click
                // happen while the dialog is open.
                dlg.Shown += (s, e) =>
                {
                    list.SetItemChecked(1, true);
                    list.SetItemChecked(0, false);
                    ((Button)dlg.Controls["button1"]).PerformClick();
                };
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                // One report per toggle, in the order of the SetItemChecked calls: Mode first,
                // then Speed.
                Assert.Equal(new[] { mode, speed }, toggled);
                Assert.True(mode.ItemChecked);
                Assert.False(speed.ItemChecked);
                // The dialog changes the given item objects in place and keeps them in its list.
                Assert.Same(speed, dlg.ItemList[0]);
            }
        }
    }
}
