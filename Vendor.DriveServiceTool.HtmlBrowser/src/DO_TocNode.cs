/*
 * Represents a table-of-contents book node that supplies closed and opened book images from
 * project resources and fixed type and name labels.
 */
using System.Drawing;

namespace Vendor.DriveServiceTool.HtmlBrowser
{
    using Vendor.DriveServiceTool.HtmlBrowser.Properties;

    public class DO_TocNode : DO_Toc
    {
        public DO_TocNode(string Title, string Link)
            : base(Title, Link)
        {
        }
        /// <summary>
        /// Passes an empty link, so a node built this way has a title only.
        /// </summary>
        public DO_TocNode(string Title)
            : base(Title, "")
        {
        }

        protected override string TypeOfId
        {
            get
            {
                return "Help node";
            }
        }
        public Image IconOpened
        {
            get
            {
                return Resources.BookOpen;
            }
        }
        public override string Name
        {
            get
            {
                return "DO_TocNode";
            }
        }

        /// <summary>
        /// Reads return the closed book image; assignments go to the base property.
        /// </summary>
        public override Image Icon
        {
            get
            {
                return Resources.Book;
            }
            set
            {
                base.Icon = value;
            }
        }
    }
}
