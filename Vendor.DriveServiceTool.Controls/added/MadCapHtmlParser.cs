/*
 * Builds four lookup tables once, in the constructor, from a help book directory: TOC pages to
 * their entries, TOC titles to pages, index terms to their first linked page, and every text block
 * of every page to the page holding it. Each table keeps the first key seen and ignores later
 * duplicates. A missing Toc.xml, Index.xml or book directory leaves the matching tables empty.
 * GetTopic walks the TocEntry ancestors of a node to build its path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Reads a help book in MadCap's HTML output: the table of contents Data/Toc.xml (nested
    /// TocEntry elements with Title and Link), the index Data/Index.xml (IndexEntry elements with
    /// Term and IndexLink children with Link) and the text of the book's .htm/.html pages (title,
    /// headings, paragraphs and list items). Links are relative to the book directory.
    /// </summary>
    public class MadCapHtmlParser : IHtmlHelpContent
    {
        /// <summary>
        /// The backreference \1 requires the closing tag to match the opening one, and Singleline
        /// lets the lazy inner match span line breaks.
        /// </summary>
        private static readonly Regex TextBlock = new Regex(@"<(title|h[1-6]|p|li)\b[^>]*>(.*?)</\1>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Tag = new Regex(@"<[^>]+>");
        private static readonly Regex Space = new Regex(@"\s+");

        private readonly string bookDirectory;
        private readonly Dictionary<string, Uri> index = new Dictionary<string, Uri>();
        private readonly Dictionary<string, Uri> topics = new Dictionary<string, Uri>();
        private readonly Dictionary<string, Uri> pages = new Dictionary<string, Uri>();
        private readonly Dictionary<Uri, XmlElement> nodes = new Dictionary<Uri, XmlElement>();

        public MadCapHtmlParser(string bookDirectory)
        {
            this.bookDirectory = bookDirectory;
            string toc = Path.Combine(bookDirectory, "Data", "Toc.xml");
            if (File.Exists(toc))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(toc);
                // GetElementsByTagName finds entries at every nesting depth in document order, so
                // a parent is added before its children.
                foreach (XmlElement e in doc.GetElementsByTagName("TocEntry"))
                {
                    Uri page = PageUri(e.GetAttribute("Link"));
                    if (page == null) continue;
                    if (!nodes.ContainsKey(page)) nodes.Add(page, e);
                    string title = e.GetAttribute("Title");
                    if (title.Length > 0 && !topics.ContainsKey(title)) topics.Add(title, page);
                }
            }
            string idx = Path.Combine(bookDirectory, "Data", "Index.xml");
            if (File.Exists(idx))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(idx);
                foreach (XmlElement e in doc.GetElementsByTagName("IndexEntry"))
                {
                    string term = e.GetAttribute("Term");
                    XmlElement link = e.SelectSingleNode("Links/IndexLink|IndexLink") as XmlElement;
                    Uri page = link == null ? null : PageUri(link.GetAttribute("Link"));
                    if (term.Length > 0 && page != null && !index.ContainsKey(term)) index.Add(term, page);
                }
            }
            if (Directory.Exists(bookDirectory))
            {
                foreach (string file in Directory.GetFiles(bookDirectory, "*.htm*", SearchOption.AllDirectories))
                {
                    Uri page = new Uri(Path.GetFullPath(file));
                    foreach (Match m in TextBlock.Matches(File.ReadAllText(file)))
                    {
                        // Inner tags become spaces before entities are decoded, then whitespace
                        // runs collapse: "Set&nbsp;<b>speed</b>" gives "Set speed".
                        string text = Space.Replace(WebUtility.HtmlDecode(Tag.Replace(m.Groups[2].Value, " ")), " ").Trim();
                        if (text.Length > 0 && !pages.ContainsKey(text)) pages.Add(text, page);
                    }
                }
            }
        }

        private Uri PageUri(string link)
        {
            if (string.IsNullOrEmpty(link)) return null;
            // Drops the anchor and the leading slashes, so that Path.Combine does not treat the
            // link as rooted: "/Topics/Drive.htm#x" becomes "Topics\Drive.htm" on Windows.
            string path = link.Split('#')[0].TrimStart('/', '\\').Replace('/', Path.DirectorySeparatorChar);
            return new Uri(Path.GetFullPath(Path.Combine(bookDirectory, path)));
        }

        public IDictionary<string, Uri> Index { get { return index; } }
        public IDictionary<string, Uri> Topics { get { return topics; } }
        public IDictionary<string, Uri> Pages { get { return pages; } }
        public IDictionary<Uri, XmlElement> Nodes { get { return nodes; } }

        public string GetTopic(XmlElement node)
        {
            string topic = node.GetAttribute("Title");
            // Stops at the first ancestor not named TocEntry; an entry "Limits" under "Drive"
            // gives "Drive / Limits".
            for (XmlElement p = node.ParentNode as XmlElement; p != null && p.Name == "TocEntry"; p = p.ParentNode as XmlElement)
                topic = p.GetAttribute("Title") + " / " + topic;
            return topic;
        }
    }
}
