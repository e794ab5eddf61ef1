/*
 * Checks that the help navigator and browser work as a pair. The navigator is given the browser,
 * loads a help book laid out on disk in MadCap's output shape, and sends the pages it picks to
 * that browser. The book's files go into a unique temp folder, which Dispose removes after the
 * test.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Controls.Tests
{
    /// <summary>The help browser application's layout: the navigator on the left shows its pages in the browser pane.</summary>
    public class HelpBrowserTests : IDisposable
    {
        /// <summary>
        /// Minimal help book whose format is fixed to MadCap and whose culture is the invariant
        /// one; only the name and folder vary.
        /// </summary>
        private class Book : IHelpBook
        {
            public string BookName { get; set; }
            public string BookDirectory { get; set; }
            public HelpFormat Format { get { return HelpFormat.MadCap; } }
            public CultureInfo Culture { get { return CultureInfo.InvariantCulture; } }
        }

        private readonly string dir = Path.Combine(Path.GetTempPath(), "helpbrowser-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        [Fact]
        public void NavigatorShowsTheFirstPageAndThePageNamedByATextInItsBrowser()
        {
            // The book has a table of contents with one nested entry and two pages but no index
            // file. Text search is therefore the only way to reach encoder.htm by its words.
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            Directory.CreateDirectory(Path.Combine(dir, "Content"));
            File.WriteAllText(Path.Combine(dir, "Data", "Toc.xml"),
                "<CatapultToc><TocEntry Title=\"Commissioning\" Link=\"/Content/start.htm\">" +
                "<TocEntry Title=\"Encoder setup\" Link=\"/Content/encoder.htm\" /></TocEntry></CatapultToc>");
            File.WriteAllText(Path.Combine(dir, "Content", "start.htm"),
                "<html><head><title>Commissioning</title></head><body><p>Switch the drive on.</p></body></html>");
            File.WriteAllText(Path.Combine(dir, "Content", "encoder.htm"),
                "<html><head><title>Encoder setup</title></head><body><p>Select the resolver pole pairs.</p></body></html>");

            using (Form form = new Form { Width = 800, Height = 400 })
            {
                var navigator = new MultiHelpBookNavigater { Dock = DockStyle.Left, Width = 300 };
                var browser = new SingleHelpBookBrowser { Dock = DockStyle.Fill };
                // The fill-docked browser is added before the left-docked navigator. The navigator
                // therefore takes its strip first and the browser fills the rest.
                form.Controls.Add(browser);
                form.Controls.Add(navigator);
                Assert.Null(navigator.Wiki);
                // Browser is set before the book is added. Wiki is still null here and is only
                // present once the book is added and the form shown.
                navigator.Browser = browser;
                navigator.Add(new Book { BookName = "Drive", BookDirectory = dir });
                form.Show();

                Assert.NotNull(navigator.Wiki);
                Assert.True(navigator.NavigateToFirstPage());
                Assert.Equal("Commissioning", browser.PageTitle);
                Assert.Equal("Switch the drive on.", browser.PageText);

                // no index term nor topic is called so: the page holding the text is shown
                Assert.True(navigator.NavigateTo("pole pairs"));
                Assert.Equal("Encoder setup", browser.PageTitle);
                Assert.EndsWith("encoder.htm", browser.CurrentPage.LocalPath);
                // A text found on no page makes NavigateTo return false and leaves the current
                // page as it was.
                Assert.False(navigator.NavigateTo("brake chopper"));
                Assert.Equal("Encoder setup", browser.PageTitle);
            }
        }
    }
}
