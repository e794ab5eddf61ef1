/*
 * Runs the main window end to end against a simulated wind-energy drive. The scope documents
 * folder is pointed at a fresh temp directory, and errors from the global message collection are
 * collected. The drive is then brought online through the shared energy-device helper. The digital
 * scope UI is driven by clicking buttons and pumping the message loop until a plot container
 * appears. The helper takes two callbacks: one receives the online device and the error boxes
 * shown so far, the other answers the signal dialog and returns false for any other form. The
 * settings and the message handler are restored in finally, because the form is shared by every
 * test in the fixture.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using WindEnergyDevice;
using Xunit;

namespace Main.Tests
{
    /// <summary>The digital scope of the wind-energy drive added online in the main window (the drive stand-in records the scope's own signals).</summary>
    public class WindScopeTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainDeviceTests tree;
        private readonly MainEnergyDeviceTests energy;

        public WindScopeTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            // Both helpers are built on the same fixture, so they act on the one shared Form1.
            tree = new MainDeviceTests(fixture);
            energy = new MainEnergyDeviceTests(fixture);
        }

        /// <summary>
        /// The wind drive added online ("WindEnergy devices"), no error in the Messages pane; the tree's Digital Scope opens its
        /// window, channel 0's button lists the drive's signals, the sine picked; Start on the Control tab records it into a plot
        /// container (.dmdsr in the scope documents folder), no error box shown.
        /// </summary>
        [Fact]
        public void The_wind_energy_scope_window_records_the_sine_into_a_plot()
        {
            var settings = form.settings;
            // The original folder settings are saved so that finally can put them back for later
            // tests on the shared form.
            bool useDefault = settings.Dir_DocumentsScope_UseDefault;
            string dir = settings.Dir_DocumentsScope_Directory, records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(records);
            // Redirecting the folder to the empty temp directory means the .dmdsr count at the end
            // sees only this run's recording.
            settings.Dir_DocumentsScope_UseDefault = false;
            settings.Dir_DocumentsScope_Directory = records;
            string address = MainEnergyDeviceTests.Setting("WindEnergyAddress");
            // listed holds the names the signal dialog offered, in order. errors holds error and
            // fatal-error texts posted to the Messages pane.
            List<string> listed = new List<string>(), errors = new List<string>();
            // the errors put in the Messages pane from the drive's going online on
            MessageCollectionAddHandler noted = m => { if (m.Type == MessageSewerage.Error || m.Type == MessageSewerage.FatalError) errors.Add(m.Description); };
            BService.Instance.MessageCollection.MessageAdded += noted;
            try
            {
                using (new WindEnergyDeviceStandIn(IPAddress.Parse(address), WindEnergyDeviceStandIn.DefaultPort, 10001u, "PM II"))
                    energy.OnDriveOnline("WindEnergy devices", 10001u, address, WindEnergyDeviceStandIn.DefaultPort, (device, shown) =>
                    {
                        // The scope is found by searching the device's object tree for the first
                        // IDigitalScope.
                        IDigitalScope scope = (device as IDmObject).SearchFirst<IDigitalScope>();
                        tree.DoubleClick(scope as IDmObject);
                        ChannelsView channels = MainDeviceTests.AllControls(form).OfType<ChannelsView>().SingleOrDefault();
                        // Fails if the channels view did not open, or if any error box or pane
                        // error appeared; the joined texts become the failure message.
                        Assert.True(channels != null && !shown.Concat(errors).Any(), string.Join("\n", shown.Concat(errors)));
                        // Set before Start so that the recording stays short.
                        scope.Time.RecordingTime = 0.2;
                        ((TabControl)channels.Parent.Parent).SelectedTab = (TabPage)channels.Parent;
                        // This opens the SignalDialog, which the second callback answers by
                        // picking the sine.
                        MainUser.Field<Button>(channels.ChannelViews[0], "ChannelButton").PerformClick();
                        // Polls up to 50 times at 100 ms, about 5 seconds, pumping the message
                        // loop until the dialog's choice has switched channel 0 on.
                        for (int i = 0; i < 50 && !scope.Channels[0].On; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                        ControlView control = MainDeviceTests.AllControls(form).OfType<ControlView>().Single();
                        ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
                        MainUser.Field<Button>(control, "Start_button").PerformClick();
                        PlotContainer plot = null;
                        // Waits up to 100 polls of 100 ms, about 10 seconds, for the recording to
                        // produce a plot container.
                        for (int i = 0; i < 100 && plot == null; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                            plot = MainDeviceTests.AllControls(form).OfType<PlotContainer>().FirstOrDefault();
                        }
                        Assert.NotNull(plot);
                        int index = 0;
                        // index starts at 0 and is passed by ref. Only the recorded channel whose
                        // signal is named Sine is checked.
                        Channel_type sine = plot.GetActualPlotAppli(ref index).Record.Channels.Single(c => c.Signal.Name == "Sine");
                        // Both extremes must pass ±990; a flat or clipped trace fails this.
                        Assert.True(sine.Sample.Min(s => s.Value) <= -990 && sine.Sample.Max(s => s.Value) >= 990);
                        // Checked again after recording, so errors raised by Start also fail the
                        // test.
                        Assert.True(!shown.Concat(errors).Any(), string.Join("\n", shown.Concat(errors)));
                    }, f =>
                    {
                        if (!(f is SignalDialog dialog)) return false;
                        ListBox list = MainUser.Field<ListBox>(dialog, "Signals_listBox");
                        // The names are stored before one is picked; they are compared after the
                        // drive goes offline.
                        listed.AddRange(list.Items.Cast<ISignal>().Select(s => s.Name));
                        list.SelectedItem = list.Items.Cast<ISignal>().Single(s => s.Name == "Sine");
                        dialog.AcceptButton.PerformClick();
                        return true;
                    });
                // Assert.Equal compares the sequences element by element, so the order of the
                // offered signals matters too.
                Assert.Equal(new[] { "Counter", "Sine", "Cosine", "Triangle" }, listed);
                // Exactly one file in the redirected folder shows that Start wrote one recording
                // there.
                Assert.Single(Directory.GetFiles(records, "*.dmdsr"));
            }
            finally
            {
                // Unsubscribing stops messages from later tests from reaching this list.
                BService.Instance.MessageCollection.MessageAdded -= noted;
                settings.Dir_DocumentsScope_UseDefault = useDefault;
                settings.Dir_DocumentsScope_Directory = dir;
                Directory.Delete(records, true);
            }
        }
    }
}
