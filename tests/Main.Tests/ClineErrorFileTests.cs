/*
 * Converts an error text file with ErrToXml.Convert, reads the result back through the ErrorEntry
 * data set, and runs xerrorIntroChecker on the good file and on a damaged copy. Everything happens
 * in a fresh directory under the temp path, deleted in finally.
 */
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.clineHelper;
using Xunit;

namespace Main.Tests
{
    // The main window's cline menu: convert a drive's error file into the XML error information file
    // that the cline kernel reads, and check such a file.
    public class ClineErrorFileTests
    {
        [Fact]
        public void An_error_file_converts_into_the_file_the_kernel_reads_and_the_checker_finds_its_faults()
        {
            // A random directory name keeps runs apart, and the recursive delete removes every
            // file written.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string err = Path.Combine(dir, "3000_000_00.err");
                // The text gives two errors: 12 with locations 0 and 1, where location 1 has no
                // remedy, and 33 with location 0.
                File.WriteAllLines(err, new[]
                {
                    "# cline error texts",
                    "[12] Overcurrent",
                    "0 : Short circuit at the motor | Check the motor cable",
                    "1 : Ground fault",
                    "[33]",
                    "0 : Encoder signal lost | Check the encoder",
                });
                // The name carries a version range after "!"; the damaged copy written later lacks
                // it.
                string xml = Path.Combine(dir, "CDB3000!3.80-3.90.xerrorIntro");
                ErrToXml.Convert(err, xml);

                // The kernel's own data set reads what was written.
                var entries = new ErrorEntry();
                entries.ReadXml(xml);
                var errors = entries.TB_Error.Rows.Cast<ErrorEntry.TB_ErrorRow>().ToArray();
                // IDs and locations are sorted before comparing, so row order in the data set does
                // not matter.
                Assert.Equal(new uint[] { 12, 33 }, errors.Select(r => r.ID).OrderBy(id => id));
                var overcurrent = errors.Single(r => r.ID == 12).GetTB_LocationsRows().OrderBy(l => l.Location).ToArray();
                Assert.Equal("Short circuit at the motor", overcurrent[0].Cause);
                Assert.Equal("Check the motor cable", overcurrent[0].Remedy);
                Assert.Equal(1u, overcurrent[1].Location);
                // A location line without "|" reads back with an empty remedy, not null.
                Assert.Equal("", overcurrent[1].Remedy);

                Assert.Equal(new[] { "Valid: 2 errors" }, xerrorIntroChecker.Check(xml));

                // A name without a version range, and a location without a cause, are reported.
                string bad = Path.Combine(dir, "CDB3000.xerrorIntro");
                // Blanking the only cause of error 33 and dropping the version range give exactly
                // two faults.
                File.WriteAllText(bad, File.ReadAllText(xml).Replace("Encoder signal lost", ""));
                var findings = xerrorIntroChecker.Check(bad);
                Assert.Contains(findings, f => f.Contains("version range"));
                Assert.Contains("Error 33, location 0 has no cause", findings);
                // The last finding is the summary line with the counts.
                Assert.Equal("2 findings in 2 errors", findings.Last());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
