/*
 * Feeds the same Export.dat bytes twice to one ProfileGeneratorClass and checks its parameter
 * lists.
 */
using System.Linq;
using System.Text;
using SafePLC.Core.Commands;
using Xunit;

namespace SafePlc.Tests
{
    // An imported patch's parameter export (Export.dat) is sorted into parameters by the profile generator.
    public class ProfileGeneratorTests
    {
        [Fact]
        public void AShortLineIsSkippedAndASecondExportReplacesTheFirst()
        {
            // T1's line has one field fewer than T2's and is skipped. The SLP MaxAcc value 2,5
            // comes back as 2.5.
            var export = Encoding.UTF8.GetBytes("Export\r\nPLC Timer|T1|0|5\r\nPLC Timer|T2|1|7|0\r\nSLP MaxAcc|A1|1|0|2,5|1|0,1|1|R1\r\n");
            var generator = new ProfileGeneratorClass();

            generator.GetExportData(export);
            // There is still one T2 and one SLP entry after the second call, so the lists are
            // replaced, not appended to.
            generator.GetExportData(export);

            Assert.Equal(new[] { "T2" }, generator.Parameters.Select(p => p.Label));
            Assert.Equal("2.5", generator.SLPMaxAccParameters.Single().value);
        }
    }
}
