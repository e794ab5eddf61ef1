/*
 * Tests the base applications and dialogs that the device views build on. They cover SignedAppli's
 * close lock and object opening, ErrorHistoryDialog's list and SignedDialog's lookup of a group by
 * Guid. They also cover ParaForm binding its view to a set and the context menu's switch to the
 * list view. Tests that open objects create a TestFrame, whose Opened list records what reached
 * the frame. NewSetWithGroup gives them a set with one added group, and DeviceWithErrors supplies
 * a fixed two-entry error history.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace ParaControls.Tests
{
    /// <summary>What the device views use of their base applications and dialogs (043).</summary>
    public class ParaApplisTests
    {
        /// <summary>
        /// Takes the first set of a new test device and adds group 1 "Drive" to it; the group comes
        /// back through the out parameter, so tests can open it or compare with it.
        /// </summary>
        private static IParaSet NewSetWithGroup(out BParaGroup group)
        {
            IParaSet set = (IParaSet)new TestDevice().Search<IParaSet>()[0];
            group = new BParaGroup(1u, "Drive");
            ((AParaSet)set).Add(group);
            return set;
        }

        /// <summary>An error whose cause is its description, as the drives' errors give it.</summary>
        private class ErrorWithCause : EmptyDeviceError
        {
            /// <summary>
            /// The text that Description returns in place of the base description.
            /// </summary>
            private readonly string cause;
            public ErrorWithCause(uint id, uint subId, string cause) : base(id, subId) { this.cause = cause; }
            public override string Description => cause;
        }

        private class DeviceWithErrors : TestDevice
        {
            /// <summary>
            /// Each read builds a new array; ids 12/3 and 5/1 come out in the dialog as "12.3" and
            /// "5.1".
            /// </summary>
            public override IDeviceError[] ErrorHistory => new IDeviceError[] { new ErrorWithCause(12, 3, "Overcurrent"), new ErrorWithCause(5, 1, "Undervoltage") };
        }

        [Fact]
        public void LockedAppli_NeitherClosesNorOpensAnotherObject_UntilUnlocked()
        {
            var frame = new TestFrame();
            IParaSet set = NewSetWithGroup(out BParaGroup group);
            var appli = new SignedAppli(set);
            int closeRequests = 0;
            // Counts CloseRequest events so the test can tell whether CloseRegister asked to
            // close.
            appli.CloseRequest += d => closeRequests++;

            appli.LockClose = true;                   // as a view does while its motor identification runs
            // While locked, CloseRegister raises no CloseRequest, EditObject reaches no frame and
            // CanClose reports false.
            appli.CloseRegister();
            appli.EditObject(group);
            Assert.False(appli.CanClose);
            Assert.Equal(0, closeRequests);
            Assert.Empty(frame.Opened);

            appli.LockClose = false;
            // Once unlocked, the same two calls go through: the group reaches the frame once and
            // exactly one close request is raised.
            appli.EditObject(group);
            appli.CloseRegister();
            Assert.Equal(new IDmObject[] { group }, frame.Opened);
            Assert.Equal(1, closeRequests);
        }

        [Fact]
        public void ErrorHistoryDialog_ListsTheDevicesErrorHistory()
        {
            using (var dialog = new ErrorHistoryDialog(new DeviceWithErrors()))
            {
                // Each list item becomes its sub-item texts joined by "|": position, time,
                // id.subId, cause, then an empty last column.
                var lines = dialog.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                    .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
                Assert.Equal(new[] { "1|00:00:00|12.3|Overcurrent|", "2|00:00:00|5.1|Undervoltage|" }, lines);
            }
        }

        [Fact]
        public void Assistant_OpensTheParameterGroupOfAGuid_AndRefusesAnUnknownOne()
        {
            var frame = new TestFrame();
            IParaSet set = NewSetWithGroup(out BParaGroup group);
            using (var dialog = new SignedDialog(set))
            {
                // The view is both added to the dialog's controls and assigned to its ParaView
                // before the group is looked up.
                var view = new ParaView();
                dialog.Controls.Add(view);
                dialog.ParaView = view;

                // The group is found by its Guid and handed to the frame, which records it in
                // Opened.
                dialog.CallParaGroupEditor(group.Guid);

                Assert.Equal(new IDmObject[] { group }, frame.Opened);
                // A freshly made Guid matches no group, and the call throws ArgumentException.
                Assert.Throws<ArgumentException>(() => dialog.CallParaGroupEditor(Guid.NewGuid()));
            }
        }

        [Fact]
        public void ParaForm_BindsTheControlsOfItsViewToTheSetItIsGiven()
        {
            IParaSet set = NewSetWithGroup(out BParaGroup group);
            set.GetParaIdDictionary()[100u][1u].AsUnsigned = 20;
            using (var form = new ParaForm())
            {
                var view = new ParaView();
                // The box addresses P100 sub 1 through string ids.
                var box = new SubParaTextBox { IdPara = "100", IdSubPara = "1" };
                form.Controls.Add(view);
                form.Controls.Add(box);
                view.ParentControl = form;
                form.ParaView = view;                 // as a dialog's constructor does

                // Assigning the set to the form binds the box it holds, so ShowValue then shows
                // the 20 written above.
                form.ParaSet = set;
                box.ShowValue(true);

                Assert.Equal("20", box.BasicControl.Text);
            }
        }

        [Fact]
        public void EditObject_ReturnsTheApplicationShowingTheObject()
        {
            var frame = new TestFrame();
            IParaSet set = NewSetWithGroup(out BParaGroup group);
            // The application gets its own ParaView so that EditObject can show the set in it.
            var appli = new SignedAppli(set) { ParaView = new ParaView() };

            Assert.Same(appli, appli.EditObject(set));        // a set is shown in this application
            Assert.Null(appli.EditObject(group));            // the test frame opens no application
            Assert.Equal(new IDmObject[] { group }, frame.Opened);
        }

        [Fact]
        public void ViewWithoutExtendedView_OffersNoSwitchToTheList()
        {
            var frame = new TestFrame();
            IParaSet set = NewSetWithGroup(out BParaGroup group);
            var shown = new SignedAppli(set);
            // CanExtendedParaView stays at its default on shown and is turned off only on own.
            var own = new SignedAppli(set) { CanExtendedParaView = false };   // as a view with its own ParaView sets it
            using (var form = new Form())
            {
                form.Controls.Add(shown);
                form.Controls.Add(own);
                // The form is shown, and each context menu is opened and closed over it, so that
                // the menu sets its items' Enabled state before the checks.
                form.Show();
                foreach (SignedAppli appli in new[] { shown, own }) { appli.ContextMenuStrip.Show(form, 0, 0); appli.ContextMenuStrip.Close(); }
            }
            // The switch item is enabled only on the application that still allows the extended
            // view.
            Assert.True(shown.ContextMenuStrip.Items["switchView_ToolStripMenuItem"].Enabled);
            Assert.False(own.ContextMenuStrip.Items["switchView_ToolStripMenuItem"].Enabled);
        }
    }
}
