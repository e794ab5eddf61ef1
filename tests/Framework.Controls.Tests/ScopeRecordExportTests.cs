/*
 * Tests the scope record converter's export formats and the loading of saved files.
 * TwoChannelRecord builds a small record through Channel. Each test saves it with
 * DigitalScopeRecordConverter.Save in one format and reads the file back: Excel through NPOI, CSV
 * as plain lines, and the V1 XML layout through LoadAny. The constructor creates a unique temp
 * folder, and Dispose deletes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;
using Format = Vendor.DriveServiceTool.ExportFilter.DigitalScopeRecordConverter.DigitalScope_Record_OutputFormat;

namespace Framework.Controls.Tests
{
    public class ScopeRecordExportTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "scope-export-" + Guid.NewGuid().ToString("N"));

        public ScopeRecordExportTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// A file still held open makes the deletion throw IOException, which is swallowed so that
        /// case does not fail the test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        /// <summary>A record of two channels (ids 0 and 1) with three samples each, 1 ms apart.</summary>
        private static DigitalScopeRecord TwoChannelRecord()
        {
            DigitalScopeRecord record = ADsControl.CreateEmptyScopeRecord();
            record.Header.Originator = "tester";
            record.Header.Description = "speed step";
            record.AdditonalInfo.XAxisLabel = "Time [s]";
            record.TimeSetting.Sample = 0.001;
            record.TimeSetting.Record = 0.003;
            // Pre-trigger is given in percent of the record length. The CSV shows it as 25%, and
            // V1 turns it into a time.
            record.Trigger.Pre = 25;
            record.Trigger.Signal = new Signal_type { Id = 100, SubId = 1, Name = "Speed", Unit = "rpm" };
            record.Channels = new[]
            {
                Channel(0, "Speed", "rpm", 10, 20, 30),
                Channel(1, "Current", "A", 1.5, 2.5, 3.5),
            };
            return record;
        }

        private static Channel_type Channel(int id, string name, string unit, params double[] values)
        {
            return new Channel_type
            {
                Id = id,
                On = true,
                Signal = new Signal_type { Id = 200 + id, Name = name, Unit = unit },
                Sample = values.Select((v, i) => new Sample_type { TimeStamp = i * 0.001, Value = v }).ToArray(),
            };
        }

        [Fact]
        public void SaveAsExcelWritesTimeColumnAndOneColumnPerChannel()
        {
            string file = Path.Combine(dir, "record.xlsx");
            DigitalScopeRecordConverter.Save(TwoChannelRecord(), file, Format.Excel);

            using (FileStream stream = File.OpenRead(file))
            {
                IWorkbook book = WorkbookFactory.Create(stream);
                Assert.Equal(1, book.NumberOfSheets);
                ISheet sheet = book.GetSheetAt(0);
                Assert.Equal("Digital scope record", sheet.SheetName);
                // Row 0 is the heading: the x-axis label, then each channel as its name with the
                // unit in brackets.
                Assert.Equal("Time [s]", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("Speed [rpm]", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Current [A]", sheet.GetRow(0).GetCell(2).StringCellValue);
                // Row 3 is the third sample, since rows 1 to 3 hold samples. Values are compared
                // to 9 decimal places.
                Assert.Equal(0.002, sheet.GetRow(3).GetCell(0).NumericCellValue, 9);
                Assert.Equal(30, sheet.GetRow(3).GetCell(1).NumericCellValue, 9);
                Assert.Equal(3.5, sheet.GetRow(3).GetCell(2).NumericCellValue, 9);
            }
        }

        [Fact]
        public void SaveAsCsvWritesCommentHeaderThenSemicolonSeparatedSamples()
        {
            string file = Path.Combine(dir, "record.csv");
            DigitalScopeRecordConverter.Save(TwoChannelRecord(), file, Format.CSV);

            string[] lines = File.ReadAllLines(file);
            // Header lines start with # and separate the label from the value with tabs.
            Assert.Contains(lines, l => l == "# Originator:\t\ttester");
            Assert.Contains(lines, l => l == "# Pre trigger:\t\t25%");
            // The expected trigger line ends with a space after the signal name.
            Assert.Contains(lines, l => l == "# Trigger signal:\t100[1]-Speed ");
            string[] data = lines.Where(l => !l.StartsWith("#")).ToArray();
            // The column heading is itself a # line, ends with a semicolon, and is not counted
            // among the data lines.
            Assert.Equal("# Time;Speed;Current;", lines.Single(l => l.StartsWith("# Time;")));
            Assert.Equal(3, data.Length);
            // double.Parse uses the current culture. Each data line must split into exactly three
            // fields, so sample lines carry no trailing semicolon, unlike the heading.
            double[] last = data[2].Split(';').Select(double.Parse).ToArray();
            Assert.Equal(new[] { 0.002, 30, 3.5 }, last);
        }
    
        [Fact]
        public void RecordSavedInTheOlderV1LayoutIsDetectedAndLoadedBack()
        {
            string file = Path.Combine(dir, "record-v1.xml");
            DigitalScopeRecordConverter.Save(TwoChannelRecord(), file, Format.V1);

            // LoadAny works out the layout from the file itself, so the V1 file loads without its
            // format being named.
            DigitalScopeRecord loaded = DigitalScopeRecordConverter.LoadAny(file);
            Assert.Equal("speed step", loaded.Header.Description);
            Assert.Equal(0.003, loaded.TimeSetting.Record, 9);
            // V1 keeps the pre-trigger as a time: 0.003 / 100 * 25
            Assert.Equal(0.00075, loaded.Trigger.Pre, 9);
            Assert.Equal(new[] { "Speed", "Current" }, loaded.Channels.Select(c => c.Signal.Name).ToArray());
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, loaded.Channels[1].Sample.Select(x => x.Value).ToArray());
        }

        [Fact]
        public void ChannelColoursSurviveTheV1Layout()
        {
            string file = Path.Combine(dir, "record-v1-colours.xml");
            DigitalScopeRecord record = TwoChannelRecord();
            // Colours are stored as ARGB integers.
            record.Channels[0].SignalColor = Color.Red.ToArgb();
            record.Channels[1].SignalColor = Color.Blue.ToArgb();
            DigitalScopeRecordConverter.Save(record, file, Format.V1);

            DigitalScopeRecord loaded = DigitalScopeRecordConverter.LoadAny(file);
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, loaded.Channels.Select(c => c.SignalColor).ToArray());
        }

        [Fact]
        public void V0OutputAndMissingFilesAreRejected()
        {
            string file = Path.Combine(dir, "record-v0.xml");
            // Saving as V0 throws a plain Exception whose message names V0. Its inner exception
            // says the format is not supported, and no file is left behind.
            Exception ex = Assert.Throws<Exception>(() => DigitalScopeRecordConverter.Save(TwoChannelRecord(), file, Format.V0));
            Assert.Contains("V0", ex.Message);
            Assert.Contains("not supported", ex.InnerException.Message);
            Assert.False(File.Exists(file));

            // Assert.Throws checks the exact type, so a missing file surfaces as an IOException
            // itself rather than a subclass.
            Assert.Throws<IOException>(() => DigitalScopeRecordConverter.LoadAny(Path.Combine(dir, "missing.xml")));
        }
    }
}
