// Written for gaps of this part: the members of IServiceHostProgram and IHelpVisualization that Form1
// declares it implements and no file held. Help books are files (BookPath/BookName) shown by the
// system's viewer; there is no embedded help browser (GetHelpBrowser gives none). An offline project
// file is opened as the project, offline.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1
    {
        public void CreateOfflineProject(string FileName)
        {
            OpenProject(FileName, false);
        }

        public IHtmlHelpBrowse GetHelpBrowser(IParaDevice device)
        {
            return null;
        }

        public IHtmlHelpBrowse ShowHelp(IHelpContext help)
        {
            if (help != null && help.Valid) help.Show();
            return null;
        }

        public IHtmlHelpBrowse ShowHelp(IHelpContext help, CultureInfo[] cultures) { return ShowHelp(help); }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format) { return ShowHelp(BookName, BookPath, format, null, null); }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey) { return ShowHelp(BookName, BookPath, format, HelpKey, null); }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, CultureInfo cul)
        {
            string file = Path.Combine(BookPath ?? "", BookName ?? "");
            if (File.Exists(file))
                System.Diagnostics.Process.Start(file);
            else
                BService.Instance.MessageCollection.AddWarning("Help book not found", file, "MainForm");
            return null;
        }

        public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, CultureInfo[] culs)
        {
            BService.Instance.MessageCollection.AddWarning("No help book for the device", device == null ? "" : device.ToString(), "MainForm");
            return null;
        }

        public IHtmlHelpBrowse ShowHelp(IHelpBook book)
        {
            return book == null ? null : ShowHelp(book.BookName, book.BookDirectory, book.Format);
        }

        public IHtmlHelpBrowse ShowHelp(IParaDevice device) { return ShowHelp(device, null, false, null); }

        public IHtmlHelpBrowse ShowHelp(IParaDevice device, CultureInfo[] culs) { return ShowHelp(device, null, false, culs); }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, CultureInfo cul) { return ShowHelp(BookName, BookPath, format, null, cul); }

        public IHtmlHelpBrowse ShowHelp(IHelpBook book, string HelpKey, bool isAnyText)
        {
            return book == null ? null : ShowHelp(book.BookName, book.BookDirectory, book.Format, HelpKey);
        }

        /// <summary>A page of a book is a file of its own.</summary>
        public IHtmlHelpBrowse ShowHelp(IHelpBook book, Uri page)
        {
            if (page != null && page.IsFile) return ShowHelp(Path.GetFileName(page.LocalPath), Path.GetDirectoryName(page.LocalPath), book == null ? default(HelpFormat) : book.Format);
            return ShowHelp(book);
        }
    }
}
