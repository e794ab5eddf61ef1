/*
 * Checks MultiHelpBrowserAppli on a MadCapXmlHelpBook built in a temp folder from a table of
 * contents in Data/Toc.xml and two HTML pages under Content. The test shows the book's first page,
 * searches a phrase found only on the second page and asks for an unknown help id. After each step
 * it reads the page title of the embedded SingleHelpBookBrowser.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Xunit;

namespace Apps.Tests
{
    public class HelpBrowserAppliTests
    {
        [Fact]
        public void HelpBrowser_ShowsTheBooksFirstPage_AndThePageOfASearchedText()
        {
            new TestFrame();
            string dir = Path.Combine(Path.GetTempPath(), "HelpAppli_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            Directory.CreateDirectory(Path.Combine(dir, "Content"));
            // The outer entry links start.htm and nests the encoder entry, so start.htm is the
            // page ShowHelp opens first.
            File.WriteAllText(Path.Combine(dir, "Data", "Toc.xml"),
                "<CatapultToc><TocEntry Title=\"Commissioning\" Link=\"/Content/start.htm\">" +
                "<TocEntry Title=\"Encoder setup\" Link=\"/Content/encoder.htm\" /></TocEntry></CatapultToc>");
            File.WriteAllText(Path.Combine(dir, "Content", "start.htm"),
                "<html><head><title>Commissioning</title></head><body><p>Switch the drive on.</p></body></html>");
            File.WriteAllText(Path.Combine(dir, "Content", "encoder.htm"),
                "<html><head><title>Encoder setup</title></head><body><p>Select the resolver pole pairs.</p></body></html>");
            try
            {
                using (Form form = new Form { Width = 900, Height = 500 })
                {
                    MultiHelpBrowserAppli help = new MultiHelpBrowserAppli(new MadCapXmlHelpBook("Drive", dir), CultureInfo.InvariantCulture) { Dock = DockStyle.Fill };
                    form.Controls.Add(help);
                    form.Show();
                    Assert.Equal("Help Drive", help.ShortName);
                    // Find with true searches all nested controls by name, and Single fails unless
                    // exactly one browser of that type is found.
                    SingleHelpBookBrowser browser = help.Controls.Find("singleHelpBookBrowser1", true).OfType<SingleHelpBookBrowser>().Single();

                    help.ShowHelp();
                    Assert.Equal("Commissioning", browser.PageTitle);
                    // The phrase occurs only in encoder.htm, so a true result together with the
                    // title change shows that the search landed on that page.
                    Assert.True(help.ShowHelpOfText("pole pairs"));
                    Assert.Equal("Encoder setup", browser.PageTitle);
                    // An unknown help id still shows the first page, and says it was not found.
                    Assert.False(help.ShowHelp("4711"));
                    Assert.Equal("Commissioning", browser.PageTitle);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
