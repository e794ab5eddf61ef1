/*
 * Tests the error and input dialogs of the GUI services by driving their modal loops from a
 * WinForms timer. WhenShown must be armed before the blocking call, so that its tick, which runs
 * inside that call's modal loop, finds the dialog, reads its labels and clicks a button. TextOf,
 * ButtonOf and AllControls find controls by name or caption anywhere in a dialog's control tree.
 * Tests that log through the shared BService message collection detach their handler in finally,
 * so a later test does not add to their list. TestDeviceError, TestAxisError and TestCom give
 * fixed errors and a channel with no drive behind it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BaseTools;
using DeviceErrorDialog = Vendor.DriveServiceTool.GuiServices.DeviceErrorDialog;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Gui.Tests
{
    /// <summary>
    /// Defines the "Gui" collection that the GUI test classes join, with parallel runs turned off
    /// for it.
    /// </summary>
    [CollectionDefinition("Gui", DisableParallelization = true)]
    public class GuiCollection { }

    /// <summary>A device error of the tests, optionally reported for an axis.</summary>
    public class TestDeviceError : ADeviceError
    {
        public override uint Id { get { return 7; } }
        public override uint SubId { get { return 2; } }
        public override string Description { get { return "Overcurrent in the output stage"; } }
        public override string Remedy { get { return "Check the motor cable"; } }
    }

    /// <summary>
    /// Implementing IMultiAxisDeviceError makes the same error an axis error; the test below shows
    /// that DeviceErrorDialog treats it differently with a TestDevice.
    /// </summary>
    public class TestAxisError : TestDeviceError, IMultiAxisDeviceError
    {
        public int AxisId { get { return 1; } }
        public string ErrorSource { get { return ""; } }
        public uint Repetitions { get { return 1; } }
    }

    /// <summary>A channel of the tests that goes online at once, with no drive behind it.</summary>
    public class TestCom : ACom
    {
        public TestCom() : base(1u, "COM1") { }
        /// <summary>
        /// A plain auto-property, so going online is only this flag turning true; the try-connect
        /// test checks it.
        /// </summary>
        public override bool Online { get; set; }
        public override uint GetDeviceTypeID(uint paraID_DeviceType = 1u) { return 0u; }
        public override string DeviceInfo => "test channel";
        /// <summary>
        /// No parameter device is built and every stream transfer throws, so anything that tries to
        /// talk to the drive fails at once.
        /// </summary>
        public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig) { return null; }
        public override int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba) { throw new NotSupportedException(); }
        public override void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba) { throw new NotSupportedException(); }
        public override void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba) { throw new NotSupportedException(); }
    }

    [Collection("Gui")]
    public class GuiServicesTests
    {
        static string TextOf(Form form, string name)
        {
            // Searches nested controls too, and Single throws unless exactly one control has that
            // name.
            return form.Controls.Find(name, true).Single().Text;
        }

        /// <summary>Runs the action on the first open form of type T once the modal loop shows it.</summary>
        static void WhenShown<T>(Action<T> action) where T : Form
        {
            // The timer ticks on the UI thread, so it also fires while ShowDialog or ShowException
            // blocks in its modal loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Waits for a later tick until the form exists and is visible, polling every 100
                // ms.
                if (open == null || !open.Visible)
                    return;
                // Stopped and disposed before the action runs, so the action runs only once even
                // if it opens another dialog.
                timer.Stop();
                timer.Dispose();
                action(open);
            };
            timer.Start();
        }

        [Fact]
        public void Exception_dialog_shows_the_error_and_logs_it()
        {
            var messages = new BMessageCollection();
            var logged = new List<IMessage>();
            messages.MessageAdded += m => logged.Add(m);
            var error = new AException(ExceptionClassification.CommunicationError, "Drive does not answer");
            string shownMessage = null, cancelCaption = null;
            WhenShown<ExceptionDialog>(dlg =>
            {
                shownMessage = TextOf(dlg, "Text_ErrorMessage");
                cancelCaption = TextOf(dlg, "Button_Cancel");
                dlg.Controls.Find("Button_Ok", true).OfType<Button>().Single().PerformClick();
            });

            // Blocks until the dialog closes; the OK click queued by WhenShown ends it.
            new ExceptionDialog(messages).ShowException((IException)error, null);

            Assert.Equal(error.Message, shownMessage);
            // An error without an object that carries a connection can only end the program.
            Assert.Equal("Exit program", cancelCaption);
            Assert.Contains(logged, m => m.Type == MessageSewerage.Error);
        }

        [Fact]
        public void Device_error_dialog_shows_the_error_and_acknowledges_it()
        {
            var logged = new List<IMessage>();
            MessageCollectionAddHandler handler = m => logged.Add(m);
            // The shared service instance's collection, so the handler must be removed in finally
            // or later tests would keep adding to this list.
            var collection = (MessageCollection)BService.Instance.MessageCollection;
            collection.MessageAdded += handler;
            try
            {
                var device = new TestDevice();
                var dialog = new DeviceErrorDialog(device, new TestDeviceError());
                WhenShown<DeviceErrorDialog>(dlg => dlg.Controls.Find("button1", true).OfType<Button>().Single().PerformClick());
                // Returns OK after button1 is clicked; a closed ShowDialog form is not disposed,
                // so its labels can still be read below.
                var result = dialog.ShowDialog();

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(device.ToString(), TextOf(dialog, "DeviceName_label"));
                Assert.Equal(new TestDeviceError().Text, TextOf(dialog, "Error_label"));
                Assert.Equal("Overcurrent in the output stage", TextOf(dialog, "Cause_label"));
                Assert.Equal("Check the motor cable", TextOf(dialog, "Remedy_label"));
                Assert.Contains(logged, m => m.Description == "Overcurrent in the output stage");
            }
            finally
            {
                collection.MessageAdded -= handler;
            }
        }

        [Fact]
        public void Axis_error_of_a_single_axis_device_is_logged_and_cancels_the_dialog()
        {
            var logged = new List<IMessage>();
            MessageCollectionAddHandler handler = m => logged.Add(m);
            var collection = (MessageCollection)BService.Instance.MessageCollection;
            collection.MessageAdded += handler;
            try
            {
                var dialog = new DeviceErrorDialog(new TestDevice(), new TestAxisError());
                // The constructor already sets Cancel for this error, and no WhenShown is armed,
                // so ShowDialog returns Cancel without waiting for a click.
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                Assert.Contains(logged, m => m.Type == MessageSewerage.Error);
                // The error is logged, but not as the device error with its description.
                Assert.DoesNotContain(logged, m => m.Description == "Overcurrent in the output stage");
            }
            finally
            {
                collection.MessageAdded -= handler;
            }
        }

        static Button ButtonOf(Form form, string text)
        {
            // Single throws if no button or more than one button has this caption.
            return AllControls(form).OfType<Button>().Single(b => b.Text == text);
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            // Depth-first, each control before its children, so First() on labels gives the first
            // label in that order.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in AllControls(c))
                    yield return inner;
            }
        }

        [Fact]
        public void Gui_service_asks_whether_to_proceed_after_an_error()
        {
            var service = new GuiService();
            string shown = null;
            WhenShown<ExceptionProceedDialog>(dlg => { shown = AllControls(dlg).OfType<Label>().First().Text; ButtonOf(dlg, "OK").PerformClick(); });
            // OK maps to true; the "Do nothing" click below maps to false.
            Assert.True(service.ProceedException("Drive lost", "Timeout after 3 s", "Drive 1"));
            Assert.Contains("Drive lost", shown);
            Assert.Contains("Drive 1", shown);

            WhenShown<ExceptionProceedDialog>(dlg => ButtonOf(dlg, "Do nothing").PerformClick());
            Assert.False(service.ProceedException("Drive lost", "Timeout after 3 s", "Drive 1"));
        }

        [Fact]
        public void Gui_service_reports_an_invalid_input_and_logs_it()
        {
            var service = new GuiService();
            var logged = new List<IMessage>();
            ((MessageCollection)service.MessageCollection).MessageAdded += m => logged.Add(m);
            string shown = null;
            WhenShown<InvalidUserInputDialog>(dlg => { shown = AllControls(dlg).OfType<Label>().First().Text; ButtonOf(dlg, "OK").PerformClick(); });

            // Returns true after OK and logs a message described as "Invalid user input".
            Assert.True(service.InvalidUserInput("Value out of range", "0 .. 1000", null));
            Assert.Contains("Value out of range", shown);
            Assert.Contains("0 .. 1000", shown);
            Assert.Contains(logged, m => m.Description == "Invalid user input");
        }

        [Fact]
        public void Classified_errors_open_their_dialog_and_return_the_chosen_reaction()
        {
            var service = new GuiService();
            var device = new TestDevice();
            ShowExceptionReaction result;

            string shown = null;
            WhenShown<NoDeviceErrorDialog>(dlg => { shown = AllControls(dlg).OfType<Label>().First().Text; ButtonOf(dlg, "Do nothing").PerformClick(); });
            // The last argument false asks for no reaction to be carried out; only the chosen
            // reaction comes back in result.
            service.ShowException(new AException(ExceptionClassification.noDevice, device, "Drive does not answer", null), null, out result, false);
            Assert.Equal(ShowExceptionReaction.DoNothing, result);
            Assert.Contains("Drive does not answer", shown);
            Assert.Contains(device.RootPath, shown);

            // The repair is reported, not performed, when the caller asks for no reaction.
            WhenShown<ObjectTreeNodeErrorDialog>(dlg => ButtonOf(dlg, "Rebuilding the device node").PerformClick());
            service.ShowException(new AException(ExceptionClassification.corruptedDeviceTree, device, "Tree broken", null), null, out result, false);
            Assert.Equal(ShowExceptionReaction.RebuildDeviceNode, result);
        }

        [Fact]
        public void Try_connect_of_a_service_without_main_form_takes_the_channel_online()
        {
            var service = new GuiService();
            var com = new TestCom();
            var device = new TestDevice();
            // Adding the device to the channel gives the TryConnect reaction a channel to take
            // online, which the last assertion checks.
            com.Add(device);
            ShowExceptionReaction result;

            WhenShown<NoDeviceErrorDialog>(dlg => ButtonOf(dlg, "Connecting the device").PerformClick());
            // With true the chosen reaction is carried out, here on a GuiService that has no main
            // form.
            service.ShowException(new AException(ExceptionClassification.noDevice, device, "Drive does not answer", null), null, out result, true);
            Assert.Equal(ShowExceptionReaction.TryConnect, result);
            Assert.True(com.Online);
        }

        [Fact]
        public void Rebuild_and_update_reactions_of_a_service_without_main_form_run()
        {
            var service = new GuiService();
            var com = new TestCom();
            var device = new TestDevice();
            com.Add(device);
            ShowExceptionReaction result;

            WhenShown<ObjectTreeNodeErrorDialog>(dlg => ButtonOf(dlg, "Rebuilding the device node").PerformClick());
            // Run with true, the rebuild and update reactions complete without a main form; the
            // test only checks the reaction returned.
            service.ShowException(new AException(ExceptionClassification.corruptedDeviceTree, device, "Tree broken", null), null, out result, true);
            Assert.Equal(ShowExceptionReaction.RebuildDeviceNode, result);

            WhenShown<ParameterBaseErrorDialog>(dlg => ButtonOf(dlg, "Updating the parameter description").PerformClick());
            service.ShowException(new AException(ExceptionClassification.invalidScript, device, "Description broken", null), null, out result, true);
            Assert.Equal(ShowExceptionReaction.UpdateParameterDescription, result);
        }
    }
}
