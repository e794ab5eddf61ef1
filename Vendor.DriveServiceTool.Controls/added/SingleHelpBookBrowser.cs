// Written for a gap of 017 (MultiHelpBrowserAppli): the pane that shows one help page beside the
// navigator: the page's title above its text. The navigator whose Browser it is shows its pages here.
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Controls
{
    public class SingleHelpBookBrowser : UserControl
    {
        private readonly Label pageTitle = new Label { Dock = DockStyle.Top, Height = 24, Name = "pageTitle" };
        private readonly TextBox pageText = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, HideSelection = false, Name = "pageText" };

        public SingleHelpBookBrowser()
        {
            Controls.Add(pageText);
            Controls.Add(pageTitle);
        }

        /// <summary>The page shown, null before the first one.</summary>
        public Uri CurrentPage { get; private set; }

        public string PageTitle { get { return pageTitle.Text; } }

        public string PageText { get { return pageText.Text; } }

        /// <summary>Shows a page's title and text.</summary>
        public void ShowPage(Uri page, string title, string text)
        {
            pageTitle.Text = title;
            pageText.Text = text;
            pageText.Select(0, 0);
            CurrentPage = page;
        }

        /// <summary>Selects the first occurrence of text on the page, ignoring case; false when there is none.</summary>
        public bool SelectText(string text)
        {
            int at = string.IsNullOrEmpty(text) ? -1 : pageText.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase);
            if (at < 0) return false;
            pageText.Select(at, text.Length);
            pageText.ScrollToCaret();
            return true;
        }
    }
}
