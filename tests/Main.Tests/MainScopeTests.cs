using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The digital scope of a drive added online in the main window (the drive stand-in records its own signals).</summary>
    public class MainScopeTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainDeviceTests device;

        public MainScopeTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            device = new MainDeviceTests(fixture);
        }

        /// <summary>
        /// Records the stand-in's sine on channel 0 and its counter on channel 1 (trigger on the rising sine, 0.2 s) from
        /// the scope window that the project tree opens: Start on its Control tab; the record read when the scope is ready
        /// opens in a plot container. The record files go to a folder of their own.
        /// </summary>
        private void WithRecordPlotted(Action<PlotContainer, PlotAppli> job, Func<Form, bool> answer = null, Action<IDigitalScope> start = null)
        {
            var settings = form.settings;
            bool useDefault = settings.Dir_DocumentsScope_UseDefault;
            string dir = settings.Dir_DocumentsScope_Directory;
            string records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(records);
            settings.Dir_DocumentsScope_UseDefault = false;
            settings.Dir_DocumentsScope_Directory = records;
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    IDigitalScope scope = (drive as IDmObject).SearchFirst<IDigitalScope>();
                    ISignal sine = scope.Signals.Array.Single(s => s.Name == "Sine");
                    scope.Channels[0].Signal = sine;
                    scope.Channels[0].On = true;
                    scope.Channels[1].Signal = scope.Signals.Array.Single(s => s.Name == "Counter");
                    scope.Channels[1].On = true;
                    scope.Trigger.Signal = sine;
                    scope.Trigger.Mode = DsTriggerModes.RisingEdge;
                    scope.Time.RecordingTime = 0.2;

                    if (start == null) Start(scope); else start(scope);
                    PlotContainer plot = null;
                    for (int i = 0; i < 100 && plot == null; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        plot = MainDeviceTests.AllControls(form).OfType<PlotContainer>().FirstOrDefault();
                    }
                    Assert.NotNull(plot);
                    int index = 0;
                    job(plot, plot.GetActualPlotAppli(ref index));
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                }, answer);
            }
            finally
            {
                settings.Dir_DocumentsScope_UseDefault = useDefault;
                settings.Dir_DocumentsScope_Directory = dir;
                Directory.Delete(records, true);
            }
        }

        /// <summary>Opens the scope window from the project tree and clicks Start on its Control tab.</summary>
        private ControlView Start(IDigitalScope scope)
        {
            device.DoubleClick(scope);
            ControlView control = MainDeviceTests.AllControls(form).OfType<ControlView>().Single();
            ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
            MainUser.Field<Button>(control, "Start_button").PerformClick();
            return control;
        }

        [Fact]
        public void The_scope_window_records_sine_and_counter_into_a_plot_and_the_math_menu_gives_the_sines_spectrum()
        {
            WithRecordPlotted((plot, record) =>
            {
                Channel_type sine = record.Record.Channels.Single(c => c.Signal.Name == "Sine");
                Channel_type counter = record.Record.Channels.Single(c => c.Signal.Name == "Counter");
                Assert.Equal(200, sine.Sample.Length);
                Assert.True(sine.Sample.Min(s => s.Value) <= -990 && sine.Sample.Max(s => s.Value) >= 990);
                Assert.True(counter.Sample.All(s => s.Value >= 0));

                // The plot draws each curve 1 wide in its palette colour (the record leaves the colour to the plot), and a
                // tooltip shows over a point of the sine.
                PlotView view = MainUser.Field<PlotView>(record, "plotView1");
                C1Chart chart = view.c1Chart1;
                using (var bitmap = new System.Drawing.Bitmap(chart.Width, chart.Height))
                {
                    chart.DrawToBitmap(bitmap, chart.ClientRectangle);
                    foreach (ChartDataSeries curve in view.Series)
                    {
                        Assert.Equal(new[] { view.PlotColors[((Channel_type)curve.Tag).Id].ToArgb(), 1 }, new[] { curve.LineStyle.Color.ToArgb(), curve.LineStyle.Thickness });
                        Assert.Contains(Enumerable.Range(0, chart.Width * chart.Height), i => bitmap.GetPixel(i % chart.Width, i / chart.Width).ToArgb() == curve.LineStyle.Color.ToArgb());
                    }
                }
                ChartDataSeries series = view.Series.Cast<ChartDataSeries>().First(s => s.Label.StartsWith("Sine"));
                int x = 0, y = 0;
                Assert.True(chart.ChartGroups.Group0.DataCoordToCoord((double)series.X[50], (double)series.Y[50], ref x, ref y));
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });

                // Math > FFT of the sine: its spectrum opens in the container, with its peak at the sine's 10 Hz.
                ToolStripSplitButton math = MainUser.Field<ToolStripSplitButton>(record, "toolStripSplitButton1");
                math.ShowDropDown();
                math.DropDownItems.Cast<ToolStripItem>().Single(i => i.Tag is Vendor.DriveServiceTool.MathScopeFunc.MathFFTOperation).PerformClick();
                MathDialog dialog = Application.OpenForms.OfType<MathDialog>().Last();
                ComboBox input = (ComboBox)dialog.ComboBoxList[0];
                input.SelectedIndex = input.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("Sine"));
                MainUser.Field<Button>(dialog, "apply").PerformClick();
                dialog.Close();
                int index = 0;
                PlotAppli spectrum = plot.GetActualPlotAppli(ref index);
                Assert.NotSame(record, spectrum);
                Sample_type peak = spectrum.Record.Channels.Single().Sample.OrderByDescending(s => s.Value).First();
                Assert.InRange(peak.TimeStamp, 9.0, 11.0);
            });
        }

        [Fact]
        public void The_drives_menu_opens_the_scope_whose_Trigger_button_triggers_the_record_it_waits_for()
        {
            ToolStripComboBox level = MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox");
            int before = level.SelectedIndex;
            try
            {
                WithRecordPlotted((plot, record) => Assert.Equal(200, record.Record.Channels.Single(c => c.Signal.Name == "Sine").Sample.Length),
                    MainFileSystemTests.AnswerLevelPassword, scope =>
                {
                    // Level 5000, which the sine (-1000 to 1000) never reaches: after Start the scope waits for its trigger.
                    scope.Trigger.Level = 5000;
                    // The drive's menu > Digital scope (once the window has made the drive its active device; a job from the
                    // level "local administrator" on, whose password the drive asks), Start on the Control tab.
                    for (int i = 0; i < 100 && BService.Instance.Project.ActualDevice == null; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    level.SelectedIndex = (int)UserLevels.LocalAdministrator;
                    Assert.Empty(MainUser.Click(MainUser.Item(form, "digitalScopeToolStripMenuItem")));
                    ControlView control = MainDeviceTests.AllControls(form).OfType<ControlView>().Single();
                    ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
                    MainUser.Field<Button>(control, "Start_button").PerformClick();
                    for (int i = 0; i < 100 && scope.Control.State != DsScopeStates.WaitingForTrigger; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    Assert.Equal(DsScopeStates.WaitingForTrigger, scope.Control.State);
                    // Trigger: the record is triggered, read and plotted.
                    MainUser.Field<Button>(control, "Trigger_button").PerformClick();
                });
            }
            finally
            {
                level.SelectedIndex = before;
            }
        }

        [Fact]
        public void Start_with_no_channel_on_opens_no_plot_and_the_drive_stays_online()
        {
            device.WithDriveOnline((drive, standIn, shown) =>
            {
                IDigitalScope scope = (drive as IDmObject).SearchFirst<IDigitalScope>();
                foreach (IDsChannel channel in scope.Channels) channel.On = false;
                ControlView control = Start(scope);
                // Once the scope is ready, the view takes its record (started goes back to false).
                for (int i = 0; i < 100 && MainUser.Field<bool>(control, "started"); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                Assert.False(MainUser.Field<bool>(control, "started"));
                Assert.Empty(MainDeviceTests.AllControls(form).OfType<PlotContainer>());
                Assert.True(drive.Online);
                Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
            });
        }

        [Fact]
        public void Save_as_takes_no_OK_before_a_folder_is_given()
        {
            bool? closedByOk = null;
            WithRecordPlotted((plot, record) => MainUser.Click(MainUser.Item(form, "speichernunterToolStripMenuItem"), f => true), dialog =>
            {
                // The user clicks OK in the container's "Save as" dialog with no folder chosen, then Cancel.
                SaveScopeRecordsAs saveAs = dialog as SaveScopeRecordsAs;
                if (saveAs == null) return false;
                ((Button)saveAs.AcceptButton).PerformClick();
                closedByOk = saveAs.DialogResult == DialogResult.OK;
                saveAs.DialogResult = DialogResult.Cancel;
                return true;
            });
            Assert.False(closedByOk);
        }

        [Fact]
        public void A_recorded_plot_is_saved_as_CSV_and_as_Excel()
        {
            string target = null;
            SaveScopeRecordsAs.Convert format = SaveScopeRecordsAs.Convert.ToCSV;
            WithRecordPlotted((plot, record) =>
            {
                string csvFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), xlsFolder = csvFolder + ".xls";
                try
                {
                    // File > Save as on the container, once as CSV and once as Excel, each into a new folder.
                    target = csvFolder;
                    plot.SaveAs();
                    target = xlsFolder;
                    format = SaveScopeRecordsAs.Convert.ToExcel;
                    plot.SaveAs();
                    string name = Path.GetFileNameWithoutExtension(record.FileName);
                    string[] csv = File.ReadAllLines(Path.Combine(csvFolder, name + ".csv"));
                    Assert.True(csv.Length > 200);
                    Assert.Contains(csv, l => l.Contains("-1000"));
                    Assert.True(new FileInfo(Path.Combine(xlsFolder, name + ".xls")).Length > 0);
                }
                finally
                {
                    foreach (string d in new[] { csvFolder, xlsFolder }) if (Directory.Exists(d)) Directory.Delete(d, true);
                }
            }, dialog =>
            {
                // The user picks the folder and the format in the container's "Save as" dialog.
                SaveScopeRecordsAs saveAs = dialog as SaveScopeRecordsAs;
                if (saveAs == null) return false;
                saveAs.SelectedPath = target;
                saveAs.Converter = format;
                saveAs.DialogResult = DialogResult.OK;
                return true;
            });
        }
    }
}
