using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.MathScopeFunc;
using Xunit;

namespace Scope.Tests
{
    /// <summary>A math function applied to a plotted record: its result is a new plot in the container.</summary>
    public class MathPlotTests
    {
        [Fact]
        public void FftOfAPlottedSine_OpensItsSpectrumInTheContainer()
        {
            ScopeService service = ScopeService.Use();
            string dir = Path.Combine(service.Documents, "Digital scope", "Sine");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Sine" + PlotAppli.FileExtension);
            DigitalScopeRecord record = PlotViewTests.NewRecord();
            // 1024 samples a millisecond apart of a 62.5 Hz sine (64 periods).
            record.Channels = new[] { new Channel_type { Id = 0, On = true, Thickness = 1, SignalColor = (int)SignalColor.UndefinedColor,
                Signal = new Signal_type { Id = 100, Name = "Sine", Introduction = "Test sine", Unit = "V" },
                Sample = Enumerable.Range(0, 1024).Select(i => new Sample_type { TimeStamp = i * 0.001, Value = Math.Sin(2 * Math.PI * 62.5 * i * 0.001) }).ToArray() } };
            DigitalScopeRecordConverter.Save(record, file);

            using (Form form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                PlotContainer container = new PlotContainer(new FileInfo(file)) { Dock = DockStyle.Fill };
                form.Controls.Add(container);
                form.Show();
                Application.DoEvents();
                PlotAppli plot = container.GetPlotAppli(0);

                // The math menu of the plot's tool strip.
                ToolStripSplitButton math = (ToolStripSplitButton)typeof(PlotAppli).GetField("toolStripSplitButton1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(plot);
                // Opening it lists the math functions (the plot's own DropDownOpening handler).
                typeof(PlotAppli).GetMethod("toolStripSplitButton1_DropDownOpening", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(plot, new object[] { math, EventArgs.Empty });
                math.DropDownItems.Cast<ToolStripItem>().Single(i => i.Tag is MathFFTOperation).PerformClick();
                MathDialog dialog = Application.OpenForms.OfType<MathDialog>().Last();
                ScopeViewTests.All(dialog).OfType<Button>().Single(b => b.Text == "Apply").PerformClick();
                dialog.Close();

                // The spectrum is a new plot of the container, saved in its folder: one channel up to half
                // the sampling rate, whose peak is the sine's amplitude at its frequency.
                PlotAppli spectrum = container.GetPlotAppli(1);
                Assert.NotNull(spectrum);
                Assert.True(File.Exists(spectrum.FullPath));
                Assert.Equal(dir, Path.GetDirectoryName(spectrum.FullPath));
                Channel_type amplitude = spectrum.Record.Channels.Single();
                Assert.Equal(513, amplitude.Sample.Length);
                Assert.Equal(500.0, amplitude.Sample.Last().TimeStamp, 6);
                Sample_type peak = amplitude.Sample.OrderByDescending(s => s.Value).First();
                Assert.Equal(62.5, peak.TimeStamp, 6);
                Assert.Equal(1.0, peak.Value, 2);
                container.Close();
            }
        }
    }
}
