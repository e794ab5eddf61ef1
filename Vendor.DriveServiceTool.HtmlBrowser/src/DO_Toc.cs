using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.HtmlBrowser
{
    /// <summary>
    /// An entry of a help book's table of contents: its title (the text id) and the page it
    /// links to. Chapters (DO_TocNode) hold further entries as children.
    /// </summary>
    public class DO_Toc : ADmObject
    {
        public DO_Toc(string Title, string Link)
            : base(Title)
        {
            this.Link = Link;
        }

        public string Title { get { return TextId; } }

        /// <summary>The page of the help book; empty for a chapter without a page.</summary>
        public string Link { get; private set; }

        protected override string TypeOfId { get { return "Help page"; } }

        public override string Name { get { return "DO_Toc"; } }
    }
}
