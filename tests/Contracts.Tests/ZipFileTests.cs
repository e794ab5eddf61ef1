/*
 * Tests of the zip wrapper. An instance built with a path and true creates a new archive, one
 * built with only a path opens an existing one, and disposing it closes the archive. Entries are
 * compared by full name, with separators turned into slashes and the names sorted, so the checks
 * hold whichever separator the archive stores.
 */
using System;
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.BaseTools;
using Xunit;

namespace Contracts.Tests
{
    public class ZipFileTests
    {
        [Fact]
        public void AFolderZippedAndExtractedKeepsItsTree()
        {
            using (var dir = new TempDir())
            {
                string src = Path.Combine(dir.Path, "src");
                Directory.CreateDirectory(Path.Combine(src, "sub"));
                File.WriteAllText(Path.Combine(src, "a.txt"), "A");
                File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "B");
                string zipPath = dir.File("archive.zip");

                int progressCalls = 0;
                using (var zip = new ZentemexZipFile(zipPath, true))
                {
                    // Progress fires once for each file added, so the two files give the two calls
                    // checked after the archive is closed.
                    zip.Progress += (s, e) => progressCalls++;
                    zip.AddFolder(src);
                }

                string target = Path.Combine(dir.Path, "out");
                using (var zip = new ZentemexZipFile(zipPath))
                {
                    // Entry names are relative to the folder that was added and leave out that
                    // folder's own name.
                    Assert.Equal(new[] { "a.txt", "sub/b.txt" }, zip.Entries.Select(e => e.FullName.Replace('\\', '/')).OrderBy(n => n).ToArray());
                    zip.ExtractToFolder(target);
                }

                Assert.Equal(2, progressCalls);
                Assert.Equal("A", File.ReadAllText(Path.Combine(target, "a.txt")));
                Assert.Equal("B", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
            }
        }

        [Fact]
        public void AFileAddedAloneIsNamedByItsPathBelowTheArchiveElseByItsName()
        {
            using (var dir = new TempDir())
            using (var other = new TempDir())
            {
                Directory.CreateDirectory(Path.Combine(dir.Path, "sub"));
                File.WriteAllText(Path.Combine(dir.Path, "sub", "b.txt"), "B");
                File.WriteAllText(other.File("log.txt"), "L");

                using (var zip = new ZentemexZipFile(dir.File("archive.zip"), true))
                {
                    // A file inside the archive's own folder keeps its path below that folder,
                    // while one from another folder is stored by its name alone.
                    zip.Add(Path.Combine(dir.Path, "sub", "b.txt"));
                    zip.Add(other.File("log.txt"));
                }

                using (var zip = new ZentemexZipFile(dir.File("archive.zip")))
                    Assert.Equal(new[] { "log.txt", "sub/b.txt" }, zip.Entries.Select(e => e.FullName.Replace('\\', '/')).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void OpeningAMissingArchiveThrows()
        {
            var zip = new ZentemexZipFile();
            // A default-built instance has no archive. Open on a GUID-named path that cannot exist
            // throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => zip.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip")));
        }

        [Fact]
        public void ASecondArchiveNeedsTheFirstClosed()
        {
            using (var dir = new TempDir())
            using (var zip = new ZentemexZipFile(dir.File("one.zip"), true))
            {
                // Create throws while an archive is still open. After Close it works, and FileName
                // then gives the new archive's name without its folder.
                Assert.Throws<Exception>(() => zip.Create(dir.File("two.zip")));
                zip.Close();
                zip.Create(dir.File("three.zip"));
                Assert.Equal("three.zip", zip.FileName);
            }
        }
    }
}
