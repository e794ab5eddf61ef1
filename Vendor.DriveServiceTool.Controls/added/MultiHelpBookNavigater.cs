using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Shows pages of the help books added to it: the page's title and its text. A page is
    /// reached by its address, an index term, a topic title or a context help id (the Map
    /// entries of a book's Data/Alias.xml). The help wiki navigates here to the hit chosen and
    /// selects the text that matched.
    /// </summary>
    public class MultiHelpBookNavigater : UserControl, IMultiHelpBookNavigater
    {
        private static readonly Regex Title = new Regex(@"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Body = new Regex(@"<body[^>]*>(.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Block = new Regex(@"</?(p|h[1-6]|li|br|div|tr)\b[^>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex Tag = new Regex(@"<[^>]+>");

        private readonly List<IHelpBook> books = new List<IHelpBook>();
        private readonly Label pageTitle = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly TextBox pageText = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, HideSelection = false };

        public MultiHelpBookNavigater()
        {
            Controls.Add(pageText);
            Controls.Add(pageTitle);
        }

        /// <summary>The help books, in the order added.</summary>
        public IHelpBook[] Books { get { return books.ToArray(); } }

        /// <summary>The page shown, null before the first navigation.</summary>
        public Uri CurrentPage { get; private set; }

        public string PageTitle { get { return pageTitle.Text; } }

        public string PageText { get { return pageText.Text; } }

        public string SelectedText { get { return pageText.SelectedText; } }

        public void Add(IHelpBook book)
        {
            books.Add(book);
            if (wiki != null && wiki.Help == null) wiki.Help = book;
        }

        private SingleHelpBookBrowser browser;
        private HelpWiki wiki;

        /// <summary>
        /// The pane the pages are shown in. Once it is set, this control becomes the search pane:
        /// it shows the help wiki (searching the first book) in place of its own page.
        /// </summary>
        public SingleHelpBookBrowser Browser
        {
            get { return browser; }
            set
            {
                browser = value;
                if (browser == null || wiki != null) return;
                wiki = new HelpWiki(this) { Dock = DockStyle.Fill };
                pageText.Visible = pageTitle.Visible = false;
                Controls.Add(wiki);
                if (books.Count > 0) wiki.Help = books[0];
            }
        }

        /// <summary>The help wiki searching the books; null while no Browser is set.</summary>
        public HelpWiki Wiki { get { return wiki; } }

        /// <summary>Shows the page.</summary>
        public void Navigate(Uri page)
        {
            Navigate(page, false, null);
        }

        /// <summary>Shows the first page of the first book's table of contents (else its first page); false when there is none.</summary>
        public bool NavigateToFirstPage()
        {
            foreach (IHelpBook book in books)
            {
                MadCapHtmlParser content = new MadCapHtmlParser(book.BookDirectory);
                foreach (Uri page in content.Nodes.Keys) { Navigate(page); return true; }
                foreach (Uri page in content.Pages.Values) { Navigate(page); return true; }
            }
            return false;
        }

        /// <summary>Shows the page that the text names: an index term, else a topic title, else a page holding the text.</summary>
        public bool NavigateTo(string text)
        {
            if (NavigateToIndex(text) || NavigateToTopic(text)) return true;
            foreach (IHelpBook book in books)
            {
                foreach (KeyValuePair<string, Uri> entry in new MadCapHtmlParser(book.BookDirectory).Pages)
                {
                    if (entry.Key.IndexOf(text, StringComparison.OrdinalIgnoreCase) < 0) continue;
                    Navigate(entry.Value, false, text);
                    SelectText(text);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the page; textFragment is the text to be found on it, which SelectText selects
        /// once the page is shown. Pages open in this view; newWindow is not used by it.
        /// </summary>
        public void Navigate(Uri page, bool newWindow, string textFragment)
        {
            string html = File.ReadAllText(page.LocalPath);
            Match t = Title.Match(html);
            Match b = Body.Match(html);
            string text = Block.Replace(b.Success ? b.Groups[1].Value : html, "\r\n");
            text = WebUtility.HtmlDecode(Tag.Replace(text, ""));
            List<string> lines = new List<string>();
            foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
                if (line.Trim().Length > 0) lines.Add(Regex.Replace(line.Trim(), @"\s+", " "));
            pageTitle.Text = t.Success ? WebUtility.HtmlDecode(t.Groups[1].Value.Trim()) : Path.GetFileNameWithoutExtension(page.LocalPath);
            pageText.Text = string.Join("\r\n", lines);
            pageText.Select(0, 0);
            CurrentPage = page;
            if (browser != null) browser.ShowPage(page, pageTitle.Text, pageText.Text);
        }

        /// <summary>Selects the first occurrence of text on the page, ignoring case; false when there is none.</summary>
        public bool SelectText(string text)
        {
            int at = string.IsNullOrEmpty(text) ? -1 : pageText.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase);
            if (at < 0) return false;
            pageText.Select(at, text.Length);
            pageText.ScrollToCaret();
            if (browser != null) browser.SelectText(text);
            return true;
        }

        public bool NavigateToIndex(string index)
        {
            return NavigateToFirst(p => p.Index, index);
        }

        public bool NavigateToTopic(string topic)
        {
            return NavigateToFirst(p => p.Topics, topic);
        }

        public bool NavigateToHelpID(string helpId)
        {
            foreach (IHelpBook book in books)
            {
                string alias = Path.Combine(book.BookDirectory, "Data", "Alias.xml");
                if (!File.Exists(alias)) continue;
                XmlDocument doc = new XmlDocument();
                doc.Load(alias);
                foreach (XmlElement map in doc.GetElementsByTagName("Map"))
                {
                    if (map.GetAttribute("Name") != helpId && map.GetAttribute("ResolvedId") != helpId) continue;
                    string link = map.GetAttribute("Link").Split('#')[0].TrimStart('/', '\\');
                    Navigate(new Uri(Path.GetFullPath(Path.Combine(book.BookDirectory, link))), false, null);
                    return true;
                }
            }
            return false;
        }

        private bool NavigateToFirst(Func<IHtmlHelpContent, IDictionary<string, Uri>> keys, string key)
        {
            foreach (IHelpBook book in books)
            {
                Uri page;
                if (keys(new MadCapHtmlParser(book.BookDirectory)).TryGetValue(key, out page))
                {
                    Navigate(page, false, key);
                    return true;
                }
            }
            return false;
        }
    }
}
