/*
 * Checks that BProject.CompressFile and DecompressFile bring a large, highly repetitive project
 * XML back byte for byte. All three files in the temp folder are deleted even when an assert
 * fails.
 */
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Xunit;

namespace Abstracts.Tests
{
    public class ProjectFileTests
    {
        [Fact]
        public void WellCompressibleProjectFileIsUnpackedWhole()
        {
            // Repeated parameter rows pack far better than twenty to one.
            string xml = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            string packed = xml + ".prj";
            string unpacked = packed + ".xml";
            try
            {
                // One 24-character row repeated 20000 times, about 480,000 characters in all.
                File.WriteAllText(xml, "<Project>" + string.Concat(Enumerable.Repeat("<Para Id=\"1\" Value=\"0\"/>", 20000)) + "</Project>");
                BProject.CompressFile(xml, packed);
                BProject.DecompressFile(packed, unpacked);
                Assert.Equal(File.ReadAllBytes(xml), File.ReadAllBytes(unpacked));
            }
            finally
            {
                foreach (string f in new[] { xml, packed, unpacked })
                    File.Delete(f);
            }
        }
    }
}
