/*
 * Each test opens a FolderBrowser docked in a shown form and points it at a fresh folder below the
 * first folder under the temp path's root. Each PathChanged event is recorded, so the tests can
 * check which selections raised one and what the last one reported. Dispose closes the form before
 * deleting the folder tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.FolderBrowser;
using Xunit;

namespace Framework.Gui.Tests
{
    [Collection("Gui")]
    public class FolderBrowserTests : IDisposable
    {
        readonly Form form = new Form { Width = 500, Height = 400 };
        readonly FolderBrowser browser = new FolderBrowser { Dock = DockStyle.Fill };
        /// <summary>
        /// Collects the argument of every PathChanged event, in order, so the tests can read the
        /// last selection or count the events.
        /// </summary>
        readonly List<FolderBrowser.PathArgs> changes = new List<FolderBrowser.PathArgs>();
        /// <summary>
        /// The first folder below the root of the temp path, for example "/tmp" for a temp path of
        /// "/tmp/".
        /// </summary>
        readonly string top;
        readonly string work;

        public FolderBrowserTests()
        {
            // A work folder right below a top-level folder (the tree finds folders by the
            // drive-relative parts of the path).
            string temp = Path.GetTempPath();
            // Example: for a temp path "/tmp/", the root is "/", the rest "tmp/" splits to "tmp"
            // first, and top becomes "/tmp".
            top = Path.Combine(Path.GetPathRoot(temp), temp.Substring(Path.GetPathRoot(temp).Length).Split(Path.DirectorySeparatorChar)[0]);
            // A GUID name keeps each test's folder unique, and "sub" gives the second test a child
            // folder to select.
            work = Path.Combine(top, "fbtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(work, "sub"));
            browser.PathChanged += (s, e) => changes.Add(e);
            form.Controls.Add(browser);
            form.Show();
            // Lets the shown form handle its pending window messages before any test sets a path.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The form is closed and disposed first; the recursive delete then also removes the
            // "sub" and "New folder" children the tests create.
            form.Close();
            form.Dispose();
            Directory.Delete(work, true);
        }

        [Fact]
        public void Opens_selects_a_folder_and_adds_new_folders_with_free_names()
        {
            browser.SelectedPath = top;
            Assert.Equal(top, browser.SelectedPath);
            // UpdateFolder takes a name relative to the current selection; here it moves from top
            // into the work folder.
            browser.UpdateFolder(Path.GetFileName(work));
            Assert.Equal(work, browser.SelectedPath);
            Assert.Equal(work, changes.Last().Path);
            Assert.True(changes.Last().CanAddSubFolder);

            // "New folder" is taken, so the next free name is used.
            Directory.CreateDirectory(Path.Combine(work, "New folder"));
            browser.AddNewFolder();
            string added = Path.Combine(work, "New folder (1)");
            Assert.True(Directory.Exists(added));
            Assert.Equal(added, browser.SelectedPath);
            Assert.True(browser.CanRenameCurrent);
        }

        [Fact]
        public void A_missing_path_only_changes_the_text_and_drives_cannot_be_renamed_or_deleted()
        {
            string root = Path.GetPathRoot(work);
            browser.SelectedPath = root;
            // The event count after selecting the drive root; selecting a missing path must leave
            // it unchanged.
            int selections = changes.Count;
            Assert.Equal(root, changes.Last().Path);
            Assert.False(browser.CanRenameCurrent);
            Assert.False(browser.CanDeleteCurrent);

            string missing = Path.Combine(work, "missing");
            browser.SelectedPath = missing;
            Assert.Equal(missing, browser.SelectedPath);
            Assert.Equal(selections, changes.Count);

            // Adding a folder below a drive is allowed; the drive's own name stays.
            browser.SelectedPath = top;
            browser.UpdateFolder(Path.GetFileName(work));
            browser.UpdateFolder("sub");
            Assert.Equal(Path.Combine(work, "sub"), browser.SelectedPath);
            Assert.True(browser.CanDeleteCurrent);
        }
    }
}
