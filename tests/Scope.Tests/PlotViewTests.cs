/*
 * Builds a two-channel scope record, shows it in a PlotView inside a form, and checks the C1Chart
 * it fills: one chart group per axis, the data, colours, axis titles and ranges, the drawn pixels
 * and hit testing. The second test writes the legend choices made in LegendDialog to the scope's
 * application settings, which SetPlot reads when it labels the series; the settings are reset in
 * finally.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Scope.Tests
{
    /// <summary>A recorded signal shown by the scope's plot view, and the legend's settings.</summary>
    public class PlotViewTests
    {
        /// <summary>A record of two channels: a speed ramp on the left axis, a current step on the right.</summary>
        internal static DigitalScopeRecord NewRecord()
        {
            // Fifty samples half a second apart, so times run from 0 to 24.5. f turns the sample
            // index into the value: speed is 20 * 49 = 980 at the last sample, and current is 0
            // before index 25 and 3 from it on.
            Sample_type[] Samples(Func<int, double> f) =>
                Enumerable.Range(0, 50).Select(i => new Sample_type { TimeStamp = i * 0.5, Value = f(i) }).ToArray();
            return new DigitalScopeRecord
            {
                Header = new Header_type { Originator = "TestDrive", Description = "Start-up", Time = new DateTime(2026, 1, 2, 3, 4, 5), Path = "Scope" },
                AdditonalInfo = new AddInfo_type(),
                Channels = new[]
                {
                    new Channel_type { Id = 0, On = true, Thickness = 1, SignalColor = (int)SignalColor.UndefinedColor, Sample = Samples(i => 20.0 * i),
                        Signal = new Signal_type { Id = 100, Name = "Speed", Introduction = "Actual speed", Unit = "rpm" } },
                    new Channel_type { Id = 1, On = true, RightAxis = true, Thickness = 2, SignalColor = Color.Red.ToArgb(), Sample = Samples(i => i < 25 ? 0.0 : 3.0),
                        Signal = new Signal_type { Id = 200, Name = "Current", Introduction = "Motor current", Unit = "A" } },
                },
            };
        }

        private static ApplicationSettingsBase ScopeSettings()
        {
            // The settings class is created by its name from PlotView's assembly and read through
            // the ApplicationSettingsBase indexer, whose string keys are checked only at run time.
            return (ApplicationSettingsBase)Activator.CreateInstance(typeof(PlotView).Assembly.GetType("Vendor.DriveServiceTool.DigitalScope.Properties.Settings"));
        }

        [Fact]
        public void PlotView_PlotsEachRecordedChannel_OnItsAxis()
        {
            DigitalScopeRecord record = NewRecord();
            using (Form form = new Form { Size = new Size(800, 500) })
            {
                PlotView view = new PlotView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                // The form is shown before SetPlot, and DoEvents then lets the form process its
                // pending messages before the chart is read.
                form.Show();
                view.SetPlot(record);
                Application.DoEvents();

                C1Chart chart = view.c1Chart1;
                Assert.Equal("Start-up", chart.Header.Text);
                Assert.Equal(2, view.Series.Count);
                // The left-axis channel lands alone in Group0 and the RightAxis channel alone in
                // Group1; Single fails if either group has another series.
                ChartDataSeries speed = chart.ChartGroups.Group0.ChartData.SeriesList.Cast<ChartDataSeries>().Single();
                ChartDataSeries current = chart.ChartGroups.Group1.ChartData.SeriesList.Cast<ChartDataSeries>().Single();
                // Each series' Tag is the very channel object it was built from.
                Assert.Same(record.Channels[0], speed.Tag);
                Assert.Same(record.Channels[1], current.Tag);
                Assert.Equal(50, speed.X.Length);
                Assert.Equal(24.5, (double)speed.X[49]);
                Assert.Equal(980.0, (double)speed.Y[49]);
                // The current channel's ARGB colour and thickness carry over to its line.
                Assert.Equal(Color.Red.ToArgb(), current.LineStyle.Color.ToArgb());
                Assert.Equal(2, current.LineStyle.Thickness);
                // The axes take their titles from the series and their range from the data.
                Assert.Contains("Speed [rpm]", chart.ChartArea.AxisY.Text);
                Assert.Contains("Current [A]", chart.ChartArea.AxisY2.Text);
                // Each axis maximum equals the maximum of its data, 980 and 3.0.
                Assert.Equal(980.0, chart.ChartArea.AxisY.Max);
                Assert.Equal(3.0, chart.ChartArea.AxisY2.Max);

                // The chart draws both curves: their colours are in its image.
                using (Bitmap image = (Bitmap)view.Print_New())
                {
                    // Counts the pixels whose ARGB equals c exactly, calling GetPixel over the
                    // whole image.
                    int Count(Color c)
                    {
                        int n = 0;
                        for (int x = 0; x < image.Width; x++)
                            for (int y = 0; y < image.Height; y++)
                                if (image.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
                        return n;
                    }
                    Assert.True(Count(speed.LineStyle.Color) > 100);
                    Assert.True(Count(Color.Red) > 100);
                }

                // A point on the speed curve is found from its pixel position.
                int px = 0, py = 0, series = -1, point = -1;
                // Data point (10, 400) lies on the speed ramp at index 20, where 20 * 20 = 400. It
                // is turned into pixel coordinates, and hit testing those pixels must give series
                // 0.
                chart.ChartGroups.Group0.DataCoordToCoord(10.0, 400.0, ref px, ref py);
                Assert.True(chart.ChartGroups.Group0.CoordToSeriesIndex(px, py, PlotElementEnum.Series, ref series, ref point));
                Assert.Equal(0, series);
                view.Close();
            }
        }

        [Fact]
        public void LegendSettings_ChangeTheSeriesLabels_AndHideTheLegend()
        {
            // Every change made to these settings is undone by Reset and Save in finally.
            ApplicationSettingsBase settings = ScopeSettings();
            try
            {
                // The user keeps the signal names only and hides legend, header and footer.
                using (LegendDialog dlg = new LegendDialog((bool)settings["Legend_ShowDetail"], (bool)settings["Legend_ShowAbbreviation"], (bool)settings["Legend_ShowGeneral"]))
                {
                    // The check boxes are found by Name among the dialog's top-level controls;
                    // Single throws if one is missing there.
                    dlg.Controls.OfType<CheckBox>().Single(c => c.Name == "detailed_checkBox").Checked = false;
                    dlg.Controls.OfType<CheckBox>().Single(c => c.Name == "legend_checkBox").Checked = false;
                    Assert.False(dlg.Detailed);
                    Assert.True(dlg.Abbreviation);
                    Assert.False(dlg.ShowLegend);
                    settings["Legend_ShowDetail"] = dlg.Detailed;
                    settings["Legend_ShowAbbreviation"] = dlg.Abbreviation;
                    settings["Legend_ShowGeneral"] = dlg.ShowLegend;
                    settings.Save();
                }

                using (Form form = new Form())
                {
                    PlotView view = new PlotView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.SetPlot(NewRecord());
                    // With the abbreviation kept and detail off, each label is the signal name
                    // with its unit in brackets.
                    Assert.Equal(new[] { "Speed [rpm]", "Current [A]" }, view.Series.Cast<ChartDataSeries>().Select(s => s.Label));
                    Assert.False(view.c1Chart1.Legend.Visible);
                    Assert.False(view.c1Chart1.Header.Visible);

                    // With neither description nor name, a series is named after its channel.
                    settings["Legend_ShowAbbreviation"] = false;
                    settings["Legend_ShowGeneral"] = true;
                    settings.Save();
                    // Setting the plot again applies the settings changed since the last call.
                    view.SetPlot(NewRecord());
                    // Each series is then named by its channel, Channel 0 and Channel 1.
                    Assert.Equal(new[] { "Channel 0", "Channel 1" }, view.Series.Cast<ChartDataSeries>().Select(s => s.Label));
                    Assert.True(view.c1Chart1.Legend.Visible);
                    view.Close();
                }
            }
            finally
            {
                // Reset brings back the settings' default values and Save stores them, so the
                // saved user settings no longer hold this test's choices.
                settings.Reset();
                settings.Save();
            }
        }
    }
}
