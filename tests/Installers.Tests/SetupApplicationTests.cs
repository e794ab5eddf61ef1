/*
 * Tests the setup application's data and components. A TB_Root set of tables makes a round trip
 * through an XML file with its parent-child links. SetupComponent picks its Info text by the
 * current culture, UnInstallerComponent.CompareVersions orders version strings, and
 * IsComponentInstalled judges a batch or an archive by the file it names. Each test instance gets
 * its own temporary folder, which the constructor creates and Dispose deletes with its contents.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using SetupApplication;
using Xunit;

namespace Installers.Tests
{
    public class SetupApplicationTests : IDisposable
    {
        /// <summary>
        /// A new Guid in "N" form (32 hex digits without dashes) makes the folder unique for each
        /// instance, and xUnit builds a new instance for every test.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "SetupAppTests_" + Guid.NewGuid().ToString("N"));

        public SetupApplicationTests() { Directory.CreateDirectory(_dir); }

        /// <summary>
        /// The delete is recursive, so the files the tests wrote go with the folder.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        [Fact]
        public void SetupDescriptionIsSavedAndLoadedWithItsTables()
        {
            var root = new TB_Root();
            root.TB_Settings.Rows.Add(false, "help.chm");
            // The row values follow the table's column order, and the leading null leaves the
            // first column for the table to fill; the row's TB_Programs_Id then links the TB_Info
            // row to this program.
            var program = (TB_Root.TB_ProgramsRow)root.TB_Programs.Rows.Add(null, "Drive Tool", "5.2.0", "setup.exe /q", (byte)1, false, true, "setup64.exe");
            root.TB_Info.Rows.Add(program.TB_Programs_Id, "Drive service tool", "Antriebs-Werkzeug");
            // The typed Add…Row methods take the parent row, and that link is how
            // GetTB_UninstallBeforeRows and GetTB_Info1Rows find these rows again after loading.
            root.TB_UninstallBefore.AddTB_UninstallBeforeRow(program, "Old Tool");
            var batch = root.TB_Batches.AddTB_BatchesRow("Drivers", "drivers.cmd", "", "undrivers.cmd", true, 0, "drivers64.cmd", false, true);
            root.TB_Info1.Rows.Add(batch.TB_Batches_Id, "USB drivers", "");
            string file = Path.Combine(_dir, "Info1.xml");
            root.WriteXml(file);

            // A fresh TB_Root reads the file back, so the asserts below check only what survived
            // the XML round trip.
            var loaded = new TB_Root();
            loaded.ReadXml(file);

            Assert.Equal("help.chm", loaded.TB_Settings[0].Help);
            var p = loaded.TB_Programs[0];
            Assert.Equal("5.2.0", p.Version);
            Assert.Equal("Old Tool", p.GetTB_UninstallBeforeRows()[0].module);
            Assert.Equal("USB drivers", loaded.TB_Batches[0].GetTB_Info1Rows()[0].variant);

            // the component shows the text of the user's language, else the variant text
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Setting de-DE makes the program's component pick the German text of its TB_Info
                // row. The old culture is restored in finally, so later tests on this thread keep
                // theirs.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var setup = new SetupComponent(p.Name, p.Version, "", p.Setup, p.Setup64, UnInstallerComponent.VersionCompareResult.Undefined) { programRow = p };
                Assert.Equal("Antriebs-Werkzeug", setup.Info);
                // The batch's TB_Info1 row has an empty second text, so the component falls back
                // to the variant, "USB drivers".
                var drivers = new SetupComponent("Drivers", "undrivers.cmd", "drivers.cmd", null, 0, true, loaded.TB_Batches[0]);
                Assert.Equal("USB drivers", drivers.Info);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void VersionsCompareByNumberAndIndexVersion()
        {
            bool index = false;
            // Parts compare as numbers, not as text: 10 > 9, so 1.10 is Higher than 1.9.
            Assert.Equal(UnInstallerComponent.VersionCompareResult.Higher, UnInstallerComponent.CompareVersions("1.10", "1.9", false, ref index));
            // With true as the third argument, 1.0.215 against 1.0.299 is expected to be Lower,
            // and index, false before the call, is expected to come back true.
            Assert.Equal(UnInstallerComponent.VersionCompareResult.Lower, UnInstallerComponent.CompareVersions("1.0.215", "1.0.299", true, ref index));
            Assert.True(index);
            // Different part counts (two against three) and a part that is not a number ("a") are
            // both expected to give Undefined rather than an order.
            Assert.Equal(UnInstallerComponent.VersionCompareResult.Undefined, UnInstallerComponent.CompareVersions("1.0", "1.0.1", false, ref index));
            Assert.Equal(UnInstallerComponent.VersionCompareResult.Undefined, UnInstallerComponent.CompareVersions("1.a", "1.2", false, ref index));
            Assert.Equal(UnInstallerComponent.VersionCompareResult.Equal, UnInstallerComponent.CompareVersions("2.1", "2.1", false, ref index));
            // Leading zeros do not count: 01 and 1 are the same number, so 2.01 equals 2.1.
            Assert.Equal(UnInstallerComponent.VersionCompareResult.Equal, UnInstallerComponent.CompareVersions("2.01", "2.1", false, ref index));
        }

        [Fact]
        public void BatchAndArchiveCountAsInstalledByTheirFlagFiles()
        {
            var root = new TB_Root();
            // The flag file goes in the test's own folder and does not exist yet, so the first
            // check expects false; writing the file, even empty, is expected to change the answer.
            string flag = Path.Combine(_dir, "drivers.flag");
            var batch = root.TB_Batches.AddTB_BatchesRow("Drivers", "drivers.cmd", flag, "undrivers.cmd", true, 0, "", false, false);
            Assert.False(SetupComponent.IsComponentInstalled(batch));
            File.WriteAllText(flag, "");
            Assert.True(SetupComponent.IsComponentInstalled(batch));

            // without a flag file, a batch counts as installed once it was marked so
            var unflagged = root.TB_Batches.AddTB_BatchesRow("Fonts", "fonts.cmd", "", "", true, 0, "", false, false);
            Assert.False(SetupComponent.IsComponentInstalled(unflagged));
            // The new component is thrown away; the next assert expects that setting IsInstalled
            // on a component built from the row shows through the row itself.
            new UnInstallerComponent("Fonts", "fonts.cmd", unflagged) { IsInstalled = true };
            Assert.True(SetupComponent.IsComponentInstalled(unflagged));
            // likewise a setup item with a version
            Assert.True(new UnInstallerComponent("Runtime", "2.0", "unruntime.exe") { IsInstalled = true }.IsInstalled);

            // The columns again follow table order after the null first column; the test expects
            // the archive to count as installed once _dir/manuals.zip exists.
            var archive = (TB_Root.TB_ArchivesRow)root.TB_Archives.Rows.Add(null, "Manuals", _dir, "manuals.zip", "", true, (byte)0);
            Assert.False(SetupComponent.IsComponentInstalled(archive));
            File.WriteAllText(Path.Combine(_dir, "manuals.zip"), "");
            Assert.True(SetupComponent.IsComponentInstalled(archive));
        }
    }
}
