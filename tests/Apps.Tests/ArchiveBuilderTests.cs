/*
 * Checks that DeviceArchiveBuilderAssi_0 writes one archive holding a firmware package's contents
 * and a setting file saved from the device. The test zips a package in a fresh temp folder with
 * ZentemexZipFile and drives the dialog through its fragment selectors and accept button. It then
 * extracts the archive and checks both parts, and deletes the folder whatever the outcome.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.BaseTools;
using Xunit;

namespace Apps.Tests
{
    public class ArchiveBuilderTests
    {
        /// <summary>
        /// Walks the control tree depth first and yields each control before its descendants, so
        /// selectors nested in panels are found too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        [Fact]
        public void DeviceArchiveBuilder_PacksTheFirmwarePackageAndTheDeviceSetting_IntoOneArchive()
        {
            new TestFrame();
            // The GUID in the folder name keeps repeated runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), "ArchiveTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "package", "Software update"));
            try
            {
                // A firmware package: a zip that holds a "Software update" folder.
                File.WriteAllText(Path.Combine(dir, "package", "Software update", "firmware.bin"), "FW 1.0");
                string package = Path.Combine(dir, "drive.comfwarc");
                ZentemexZipFile zip = new ZentemexZipFile(package, true);
                zip.AddFolder(Path.Combine(dir, "package"), "*.*", true);
                zip.Close();

                TestDevice device = new TestDevice();
                string archive = Path.Combine(dir, "device.comarc");
                using (DeviceArchiveBuilderAssi_0 builder = new DeviceArchiveBuilderAssi_0(device, archive, false, null, false))
                {
                    builder.Show();
                    DeviceArchiveFragmentSelector[] fragments = All(builder).OfType<DeviceArchiveFragmentSelector>().ToArray();
                    Assert.Equal(2, fragments.Length);
                    // The firmware comes from the package file, the setting from the device.
                    fragments[0].FilePath = package;
                    // Setting FilePath on the first selector switches its source to File, while
                    // the second keeps Device, so the setting is read from the TestDevice.
                    Assert.Equal(DeviceArchiveFragmentSelector.SourceType.File, fragments[0].Source);
                    Assert.Equal(DeviceArchiveFragmentSelector.SourceType.Device, fragments[1].Source);

                    ((Button)builder.AcceptButton).PerformClick();
                    Assert.Equal(DialogResult.OK, builder.DialogResult);
                }

                // Read back: the archive holds the package's firmware and the device's setting file.
                string read = Path.Combine(dir, "read");
                ZentemexZipFile back = new ZentemexZipFile(archive);
                back.ExtractToFolder(read);
                back.Close();
                Assert.Equal("FW 1.0", File.ReadAllText(Path.Combine(read, "Software update", "firmware.bin")));
                // Single fails unless exactly one .dmdvadj file sits in the Device setting folder,
                // and its text must name the Speed parameter.
                string setting = Directory.GetFiles(Path.Combine(read, "Device setting"), "*.dmdvadj").Single();
                Assert.Contains("Speed", File.ReadAllText(setting));
            }
            finally
            {
                // Cleanup errors are swallowed so they cannot replace the test's own failure.
                try { Directory.Delete(dir, true); } catch { }
            }
        }
    }
}
