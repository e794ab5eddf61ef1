/*
 * Checks the CSV import of parameter values. CsvToDeviceSetting.ConvertCsv builds a DeviceSetting
 * for a TestDevice from lines such as "P100[1];600", and CsvMacroToDevice.ExecuteCSV writes such
 * lines into the device itself. Each case checks the resulting rows or values, the text sent to
 * the warnings writer, and the exceptions raised by malformed lines.
 */
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ImportFilter;
using Xunit;

namespace Abstracts.Tests
{
    public class CsvImportTests
    {
        /// <summary>
        /// Writes the lines to a new, randomly named file in the temp folder and returns its path;
        /// nothing deletes it afterwards.
        /// </summary>
        static string WriteCsv(params string[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            File.WriteAllLines(file, lines);
            return file;
        }

        [Fact]
        public void DeviceSettingIsReadFromCsvFile()
        {
            TestDevice device = new TestDevice();
            // Covers a whole comment line, a trailing comment and a line without an index. The
            // asserts expect the comments ignored, index 0 for P200 and no warning at all.
            string csv = WriteCsv("// speed and mode of the test drive", "P100[0];500", "P100[1];600 // second index", "P200;2");
            StringWriter warnings = new StringWriter();

            DeviceSetting setting = CsvToDeviceSetting.ConvertCsv(csv, device, warnings);

            Assert.Equal("TestDrive", setting.TB_DeviceDescription[0].Name);
            DeviceSetting.TB_ParameterRow[] paras = setting.TB_Set[0].GetTB_ParameterRows();
            Assert.Equal(new uint[] { 100u, 200u }, paras.Select(p => p.Id).ToArray());
            Assert.Equal(new[] { "500", "600" }, paras[0].GetTB_SubparameterRows().Select(s => s.Value).ToArray());
            Assert.Equal("2", paras[1].GetTB_SubparameterRows()[0].Value);
            Assert.Equal("", warnings.ToString());
        }

        [Fact]
        public void MalformedLineStopsTheDeviceSettingImportWithItsLineNumber()
        {
            // Index "x" is not a number. The message must hold line number 2, counted from 1, and
            // the text of the line; the warnings writer is null here.
            string csv = WriteCsv("P100[0];500", "P100[x];600");
            var ex = Assert.ThrowsAny<System.Exception>(() => CsvToDeviceSetting.ConvertCsv(csv, new TestDevice(), null));
            Assert.Contains("2", ex.Message);
            Assert.Contains("P100[x];600", ex.Message);
        }

        [Fact]
        public void UnknownParameterAndIndexAndOutOfRangeValueAreWarnedAndSkipped()
        {
            StringWriter warnings = new StringWriter();
            // P999 is unknown, P100 has only indexes 0 and 1, and 9 lies beyond Mode's range 0..3.
            // Each gives one warning line and is skipped, which leaves one sub parameter row.
            DeviceSetting setting = CsvToDeviceSetting.ConvertCsv(
                new[] { "P999;1", "P100[5];1", "P200;9", "P200;1" }, new TestDevice(), warnings);

            string[] lines = warnings.ToString().Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, lines.Length);
            DeviceSetting.TB_SubparameterRow[] subs = setting.TB_Subparameter.ToArray();
            Assert.Single(subs);
            Assert.Equal("1", subs[0].Value);
        }

        [Fact]
        public void MacroIsAppliedToTheDeviceAndAMalformedLineIsReported()
        {
            TestDevice device = new TestDevice();
            string csv = WriteCsv("# two values", "P100[1];700", "P200;3");
            StringWriter warnings = new StringWriter();

            // Returns the ids of the parameters written; the test sorts them, so it relies on no
            // order.
            uint[] involved = CsvMacroToDevice.ExecuteCSV(csv, device, warnings);

            Assert.Equal(new uint[] { 100u, 200u }, involved.OrderBy(i => i).ToArray());
            Assert.Equal("700", device[0u].Parameter(100u)[1u].AsNativeString);
            Assert.Equal("3", device[0u].Parameter(200u)[0u].AsNativeString);

            // One line with a third field makes the whole call throw.
            string bad = WriteCsv("P100[0];5", "P100[0];6;7");
            Assert.ThrowsAny<System.Exception>(() => CsvMacroToDevice.ExecuteCSV(bad, device, warnings));
        }

        [Fact]
        public void MacroWithAColumnHeaderIsApplied()
        {
            TestDevice device = new TestDevice();
            // The column header line is passed over, so only P200 is written.
            string csv = WriteCsv("Parameter;Value", "P200;2");

            Assert.Equal(new uint[] { 200u }, CsvMacroToDevice.ExecuteCSV(csv, device, new StringWriter()));
            Assert.Equal("2", device[0u].Parameter(200u)[0u].AsNativeString);
        }
    }
}
