/*
 * Tests two parts of the service environment that need no drive. One is RecentList's order and
 * limit on a plain string collection; the other is RegisterHandler's one tab per document inside a
 * bare form with a SandDock manager. The assembly attribute turns off test parallelization for the
 * whole test assembly, so every test here and in the other classes runs one at a time.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TD.SandDock;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Main.Tests
{
    public class ServiceEnvironmentTests
    {
        [Fact]
        public void Recent_list_puts_the_newest_file_first_once_and_drops_the_oldest()
        {
            var files = new StringCollection();
            // The list writes straight into files, so the assertions read that collection; 2 is
            // the limit passed in.
            var recent = new RecentList(files, 2);
            recent.Add(@"c:\p\a.dmproj");
            recent.Add(@"c:\p\b.dmproj");
            // Adding a path that is already present moves it to the front instead of adding it
            // twice.
            recent.Add(@"c:\p\a.dmproj");
            Assert.Equal(new[] { @"c:\p\a.dmproj", @"c:\p\b.dmproj" }, files.Cast<string>());

            recent.Add(@"c:\p\c.dmproj");
            recent.Add(@"c:\p\d.dmproj");
            // The trim runs before the insert, so the list holds one more than its limit.
            Assert.Equal(new[] { @"c:\p\d.dmproj", @"c:\p\c.dmproj", @"c:\p\a.dmproj" }, files.Cast<string>());

            // Removing an entry closes the gap and keeps the others in their order.
            recent.Remove(@"c:\p\c.dmproj");
            Assert.Equal(new[] { @"c:\p\d.dmproj", @"c:\p\a.dmproj" }, files.Cast<string>());
        }

        /// <summary>
        /// A document whose control is a text box showing the path. In the test below, instances
        /// built with the same path count as the same document.
        /// </summary>
        private class TextDocument : ADocument
        {
            public TextDocument(string path) : base(new TextBox { Text = path }, path) { }
        }

        [Fact]
        public void A_document_opens_as_a_tab_once_unless_a_second_window_is_asked_for()
        {
            // Created before the handler and not used directly afterwards.
            new GuiService();
            using (var main = new Form())
            {
                // The manager is owned by the main form, and the handler is given that form, this
                // manager and an empty list.
                var manager = new SandDockManager { OwnerForm = main };
                var registers = new RegisterHandler(main, manager, new ArrayList(), null);
                main.Show();

                IRegister first = registers.Add(new TextDocument(@"c:\p\a.txt"), new Bitmap(16, 16));
                TabControl tabs = main.Controls.OfType<TabControl>().Single();
                Assert.Single(tabs.TabPages);
                Assert.Same(manager.ActiveTabbedDocument, (first as Register).Window);

                // The same document again selects its window instead of opening another one.
                Assert.Same(first, registers.Add(new TextDocument(@"c:\p\a.txt"), new Bitmap(16, 16)));
                Assert.Single(registers.Registers);

                // "no_check_exist" opens a second window, numbered after the first.
                IRegister second = registers.Add(new TextDocument(@"c:\p\a.txt"), new Bitmap(16, 16), new[] { "no_check_exist" });
                Assert.NotSame(first, second);
                Assert.Equal(2, registers.Registers.Length);
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.EndsWith(" :1", tabs.TabPages[1].Text);
            }
        }
    }
}
