using System;
using System.Collections.Generic;
using System.Xml;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// The searchable content of a help book: index terms, topic titles and page texts, each
    /// leading to a page, and the table-of-contents node of each page.
    /// </summary>
    public interface IHtmlHelpContent
    {
        IDictionary<string, Uri> Index { get; }
        IDictionary<string, Uri> Topics { get; }
        IDictionary<string, Uri> Pages { get; }
        IDictionary<Uri, XmlElement> Nodes { get; }

        /// <summary>The topic of a table-of-contents node: its titles from the root, joined by " / ".</summary>
        string GetTopic(XmlElement node);
    }
}
