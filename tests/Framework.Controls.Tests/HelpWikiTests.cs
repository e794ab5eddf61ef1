/*
 * Tests the help wiki's text search over a help book. LayOutBook writes a small MadCap-shaped book
 * to a temp folder, a navigator loads it, and a HelpWiki bound to that navigator searches it. The
 * results arrive after the call that starts the search, so WaitFor pumps the message loop until
 * rows and a selection appear. Hits are read from the wiki's DataGridView, and the shown page from
 * the navigator.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Controls.Tests
{
    public class HelpWikiTests : IDisposable
    {
        private class Book : IHelpBook
        {
            public string BookName { get; set; }
            public string BookDirectory { get; set; }
            public HelpFormat Format { get { return HelpFormat.MadCap; } }
            public CultureInfo Culture { get { return CultureInfo.InvariantCulture; } }
        }

        /// <summary>
        /// Unique folder for each test instance; Dispose deletes it with all its files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "helpbook-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A help book in MadCap's HTML output: table of contents, index and two pages.
        /// </summary>
        private Book LayOutBook()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            Directory.CreateDirectory(Path.Combine(dir, "Content"));
            File.WriteAllText(Path.Combine(dir, "Data", "Toc.xml"),
                "<CatapultToc><TocEntry Title=\"Commissioning\" Link=\"/Content/start.htm\">" +
                "<TocEntry Title=\"Encoder setup\" Link=\"/Content/encoder.htm\" /></TocEntry></CatapultToc>");
            // The only index term, resolver, does not contain "encoder". It must not appear among
            // the hits even though it links to the matching page.
            File.WriteAllText(Path.Combine(dir, "Data", "Index.xml"),
                "<CatapultTargetIndex><IndexEntry Term=\"resolver\"><Links><IndexLink Link=\"/Content/encoder.htm\" /></Links></IndexEntry></CatapultTargetIndex>");
            File.WriteAllText(Path.Combine(dir, "Content", "start.htm"),
                "<html><head><title>Commissioning</title></head><body><h1>Commissioning</h1><p>Switch the drive on.</p></body></html>");
            // The paragraph holds the HTML entity &amp;, while the test expects the hit text with
            // a plain &. Entities are therefore decoded in what the search lists and shows.
            File.WriteAllText(Path.Combine(dir, "Content", "encoder.htm"),
                "<html><head><title>Encoder setup</title></head><body><h1>Encoder setup</h1><p>Select the encoder type &amp; its resolution.</p></body></html>");
            return new Book { BookName = "Drive", BookDirectory = dir };
        }

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>
        /// Polls done every 20 ms while pumping window messages, for at most 15 seconds. On timeout
        /// it returns quietly, and the asserts that follow report the failure.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done() && w.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void HelpWikiListsTheHelpEntriesMatchingTheSearchAndShowsTheChosenPage()
        {
            Book book = LayOutBook();
            using (Form form = new Form { Width = 800, Height = 400 })
            {
                var navigator = new MultiHelpBookNavigater { Dock = DockStyle.Right, Width = 380 };
                navigator.Add(book);
                // The wiki is given the navigator, which is where it shows the page of a hit.
                var wiki = new HelpWiki(navigator) { Dock = DockStyle.Fill };
                form.Controls.Add(wiki);
                form.Controls.Add(navigator);
                form.Show();
                // Help selects which book the search covers; it is set after the form is shown.
                wiki.Help = book;
                wiki.TextSearch("encoder");
                DataGridView grid = wiki.Controls.OfType<DataGridView>().Single();
                // Waits for both the result rows and the navigator's selected text, because either
                // may be ready before the other.
                WaitFor(() => grid.RowCount > 0 && navigator.SelectedText.Length > 0);

                // Column 0 of each row holds the matching text.
                string[] texts = Enumerable.Range(0, grid.RowCount).Select(r => (string)grid.Rows[r].Cells[0].Value).ToArray();
                // the topic title and the page's heading and paragraph; the index term "resolver" and
                // the other page do not match
                Assert.Contains("Encoder setup", texts);
                Assert.Contains("Select the encoder type & its resolution.", texts);
                Assert.DoesNotContain("resolver", texts);
                Assert.DoesNotContain(texts, t => t.Contains("Switch the drive"));
                int setup = Array.IndexOf(texts, "Encoder setup");
                // Column 1 gives the hit's place in the table of contents: parent title, then
                // child title, joined by " / ".
                Assert.Equal("Commissioning / Encoder setup", grid.Rows[setup].Cells[1].Value);

                // the first hit is shown in the navigator with its text selected
                Assert.Equal("Encoder setup", navigator.PageTitle);
                Assert.Equal(Path.Combine(dir, "Content", "encoder.htm"), navigator.CurrentPage.LocalPath);
                Assert.Contains("Select the encoder type & its resolution.", navigator.PageText);
                // Compared ignoring case, since the selected text may differ in case from the
                // listed hit.
                Assert.Equal(texts[0], navigator.SelectedText, StringComparer.OrdinalIgnoreCase);
            }
        }
    }
}
