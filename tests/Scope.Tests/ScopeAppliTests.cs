/*
 * Tests the scope's windows on shown WinForms forms: the tabbed scope view, the signal selection,
 * and the plot container opened from a record file, from a folder with no records, and from a new
 * record. ScopeService.Use gives the tests one service whose Directories points at a temporary
 * documents folder. That folder is created on first access and deleted when the process exits.
 * Each test calls Use before it builds a view, so the views find this service and write their
 * records below its folder. Results come from the controls found under each view and from the
 * service's container list and message collection.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Scope.Tests
{
    /// <summary>
    /// The service of the scope's windows: it lists the open plot containers, and its documents
    /// folder (where the containers keep their records) is a folder of the test.
    /// </summary>
    public class ScopeService : BService, IScopeService
    {
        public static ScopeService Use()
        {
            // If BService.Instance is not already a ScopeService (it is null or another type), a
            // new one is built here.
            return BService.Instance as ScopeService ?? new ScopeService();
        }

        private ScopeService()
        {
            // Deletes the whole documents tree at process exit. Exceptions are swallowed so a
            // missing or locked folder cannot fail the run while it shuts down.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(Documents, true); } catch { } };
        }

        /// <summary>
        /// A per-process folder: the "N" format writes the Guid as 32 hex digits with no hyphens,
        /// so concurrent test processes never share a folder.
        /// </summary>
        public readonly string Documents = Path.Combine(Path.GetTempPath(), "ScopeTests_" + Guid.NewGuid().ToString("N"));
        private readonly ArrayList containers = new ArrayList();
        private IDirectories directories;

        public ArrayList ContainerList { get { return containers; } }
        /// <summary>
        /// Built lazily on first read; the TestDirectories constructor creates the folder, so it
        /// exists from then on.
        /// </summary>
        public override IDirectories Directories { get { return directories ?? (directories = new TestDirectories(Documents)); } }

        private class TestDirectories : BDirectories
        {
            private readonly string documents;
            /// <summary>
            /// CreateDirectory does nothing if the folder is already there, so building this twice
            /// is harmless.
            /// </summary>
            public TestDirectories(string documents) { this.documents = documents; Directory.CreateDirectory(documents); }
            public override string DirDocuments { get { return documents; } }
        }
    }

    /// <summary>The scope's windows: its tabs, its signal selection and the plot container of recorded records.</summary>
    public class ScopeAppliTests
    {
        [Fact]
        public void DigitalScopeTabs_ShowTheScopesSettings_AndStartTheScope()
        {
            // Makes sure the service exists before the view is built.
            ScopeService.Use();
            TestScope scope = TestScope.Create();
            // Only channel 0 gets a signal and is switched on, so the first channel row is
            // expected to be labelled "Speed".
            scope.Channels[0].Signal = TestScope.Speed;
            scope.Channels[0].On = true;
            using (Form form = new Form())
            {
                DigitalScopeTabsAppli appli = new DigitalScopeTabsAppli(scope) { Dock = DockStyle.Fill };
                form.Controls.Add(appli);
                form.Show();
                Assert.True(appli.Valid);
                Assert.Same(scope, appli.LinkObject);
                // Single fails the test if the view holds no TabControl or more than one.
                TabControl tabs = ScopeViewTests.All(appli).OfType<TabControl>().Single();
                Assert.Equal(5, tabs.TabPages.Count);

                ChannelView[] rows = ScopeViewTests.All(appli).OfType<ChannelsView>().Single().ChannelViews;
                Assert.Equal(4, rows.Length);
                // The channel rows fill on timers, so the message loop is run until the label
                // shows the signal.
                Assert.True(ScopeViewTests.Pump(() => rows[0].c0_active_checkBox.Text == "Speed"));
                Assert.Same(scope.Trigger, ScopeViewTests.All(appli).OfType<TriggerView>().Single().Trigger);

                // The control tab starts the scope: it then waits for its trigger.
                tabs.SelectedIndex = 3;
                // Single also checks that the control page has exactly one button labelled
                // "Start".
                ScopeViewTests.All(tabs.TabPages[3]).OfType<Button>().Single(b => b.Text == "Start").PerformClick();
                // TestControl.Start sets its state to WaitForTrigger; this shows the button
                // reached the scope's control.
                Assert.Equal(DsScopeStates.WaitForTrigger, scope.Control.State);
                // The page shows the state as its enum name in a label.
                Assert.Contains(ScopeViewTests.All(tabs.TabPages[3]).OfType<Label>(), l => l.Text == DsScopeStates.WaitForTrigger.ToString());
                appli.Close();
            }
        }

        [Fact]
        public void SignalAppli_ShowsTheSignalSelectionOfTheScope()
        {
            ScopeService.Use();
            TestScope scope = TestScope.Create();
            using (Form form = new Form())
            {
                SignalAppli appli = new SignalAppli(scope.Signals) { Dock = DockStyle.Fill };
                form.Controls.Add(appli);
                form.Show();
                Assert.True(appli.Valid);
                Assert.Same(scope.Signals, appli.LinkObject);
                // The signal view must resolve the scope that owns the Signals object it was
                // given.
                Assert.Same(scope, ScopeViewTests.All(appli).OfType<SignalView>().Single().Scope);
                appli.Close();
            }
        }

        [Fact]
        public void PlotContainer_OpensARecordFile_AndPlotsItsChannels()
        {
            ScopeService service = ScopeService.Use();
            // The record lies two levels below the documents folder, in "Digital scope" and then
            // "Run 1".
            string dir = Path.Combine(service.Documents, "Digital scope", "Run 1");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Start-up" + PlotAppli.FileExtension);
            // Writes a record built by PlotViewTests.NewRecord to disk, so the container has a
            // real file to load.
            DigitalScopeRecordConverter.Save(PlotViewTests.NewRecord(), file);

            using (Form form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                PlotContainer container = new PlotContainer(new FileInfo(file)) { Dock = DockStyle.Fill };
                form.Controls.Add(container);
                form.Show();
                // Lets the container handle its pending load messages before the checks.
                Application.DoEvents();

                // Once shown, the container is found in the service's container list.
                Assert.Contains(container, service.ContainerList.Cast<object>());
                // The short name is the folder's name, "Run 1", and not the file name "Start-up".
                Assert.Equal("Run 1", container.ShortName);
                PlotAppli plot = container.GetPlotAppli(0);
                Assert.NotNull(plot);
                Assert.False(plot.IsDirty);
                Assert.Equal(new[] { "Speed", "Current" }, plot.Record.Channels.Select(c => c.Signal.Name));
                // Channel 1 (Current) is expected to hold 50 samples after the round trip through
                // the file.
                Assert.Equal(50, plot.Record.Channels[1].Sample.Length);
                container.Close();
            }
        }

        [Fact]
        public void PlotContainer_OpensAFolderWithoutRecords_WithoutAnError()
        {
            ScopeService service = ScopeService.Use();
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(service.Documents, "Digital scope", "Empty"));
            // Error messages left by earlier tests in the shared service are counted first, so
            // only new ones fail this test.
            int errors = service.MessageCollection.Cast<IMessage>().Count(m => m.Type == MessageSewerage.Error);

            using (Form form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                PlotContainer container = new PlotContainer(dir) { Dock = DockStyle.Fill };
                form.Controls.Add(container);
                form.Show();
                Application.DoEvents();

                // An unchanged count means that opening the empty folder logged no error.
                Assert.Equal(errors, service.MessageCollection.Cast<IMessage>().Count(m => m.Type == MessageSewerage.Error));
                Assert.Equal("Empty", container.ShortName);
                container.Close();
            }
        }

        [Fact]
        public void PlotContainer_OfANewRecord_SavesTheRecordInItsFolder()
        {
            ScopeService service = ScopeService.Use();
            DigitalScopeRecord record = PlotViewTests.NewRecord();
            using (Form form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                // This container starts from a plot of an unsaved record, not from a file or
                // folder.
                PlotAppli plot = new PlotAppli(record);
                PlotContainer container = new PlotContainer(plot) { Dock = DockStyle.Fill };
                form.Controls.Add(container);
                form.Show();
                Application.DoEvents();

                // The new record is written into the container's own folder below the scope documents.
                Assert.False(plot.IsDirty);
                // The saved path lies below "Digital scope" in the test's documents folder.
                Assert.StartsWith(Path.Combine(service.Documents, "Digital scope"), plot.FullPath);
                Assert.True(File.Exists(plot.FullPath));
                // Reads the file back independently of the plot, so the checks cover what was
                // actually written.
                DigitalScopeRecord read = DigitalScopeRecordConverter.LoadAny(plot.FullPath);
                Assert.Equal("Start-up", read.Header.Description);
                Assert.Equal(record.Channels[0].Sample.Select(s => s.Value), read.Channels[0].Sample.Select(s => s.Value));
                // The right-axis flag of channel 1 survives the save.
                Assert.True(read.Channels[1].RightAxis);
                container.Close();
            }
        }
    }
}
