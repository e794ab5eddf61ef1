// Written for gaps of this part: the members of IServiceHostProgram and IHelpVisualization that Form1
// declares it implements and no file held. Help shows in 017's help browser (MultiHelpBrowserAppli), a
// document of the main window: a device's help books (its plug-in's firmdata/Help/<culture>), where
// none ships the program's message; else the program's own book (ProgramHelpBook). An offline project
// file is opened as the project, offline.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1
    {
        public void CreateOfflineProject(string FileName)
        {
            OpenProject(FileName, false);
        }

        /// <summary>
        /// The program's help book: Help/&lt;culture&gt; beside the program (MadCap's output: Data/Toc.xml,
        /// Data/Alias.xml, Content/), the UI culture's, else the English one; null when none ships.
        /// </summary>
        public IHelpBook ProgramHelpBook
        {
            get
            {
                foreach (string culture in new[] { BService.Instance.UiCulture.IetfLanguageTag, BService.Instance.UiCulture.TwoLetterISOLanguageName, "en" })
                {
                    string book = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", culture);
                    if (culture.Length > 0 && File.Exists(Path.Combine(book, "Data", "Toc.xml")))
                        return new MadCapXmlHelpBook(OEM.ProgramName, book);
                }
                return null;
            }
        }

        /// <summary>The browser as a document of the main window; an open browser of the same books is brought to the front and returned.</summary>
        private MultiHelpBrowserAppli Show(MultiHelpBrowserAppli browser)
        {
            IRegister register = (BService.Instance as IRegisterService).RegisterHandler.Add(browser, GeneralRessources.Images.Help_Icon);
            return register == null ? null : register.Document as MultiHelpBrowserAppli;
        }

        private MultiHelpBrowserAppli DeviceHelpBrowser(IParaDevice device, CultureInfo[] culs)
        {
            if (device == null || !(BService.Instance as IRegisterService).IsDeviceHelpAvailable(device))
            {
                BService.Instance.MessageCollection.AddWarning("No help book for the device", device == null ? "" : device.ToString(), "MainForm");
                return null;
            }
            return Show(new MultiHelpBrowserAppli(device, culs));
        }

        /// <summary>Shows the key in the browser: its help id (else the first page), or with isAnyText the page holding it; no key: the first page.</summary>
        private static MultiHelpBrowserAppli ShowKey(MultiHelpBrowserAppli browser, string HelpKey, bool isAnyText)
        {
            if (browser == null) return null;
            if (string.IsNullOrEmpty(HelpKey)) browser.ShowHelp();
            else if (isAnyText) browser.ShowHelpOfText(HelpKey);
            else browser.ShowHelp(HelpKey);
            return browser;
        }

        public IHtmlHelpBrowse GetHelpBrowser(IParaDevice device)
        {
            return DeviceHelpBrowser(device, null);
        }

        public IHtmlHelpBrowse ShowHelp(IHelpContext help) { return ShowHelp(help, null); }

        /// <summary>A device's context in its books; one of no device (e.g. Hilfe > Inhalt, 5001) in the program's book.</summary>
        public IHtmlHelpBrowse ShowHelp(IHelpContext help, CultureInfo[] cultures)
        {
            if (help == null) return null;
            if (help.Device == null) return ShowHelp(ProgramHelpBook, help.Id, false);
            MultiHelpBrowserAppli browser = DeviceHelpBrowser(help.Device, cultures);
            if (browser != null && !browser.ShowHelp(help)) browser.ShowHelp();
            return browser;
        }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format) { return ShowHelp(BookName, BookPath, format, null, null); }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey) { return ShowHelp(BookName, BookPath, format, HelpKey, null); }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, CultureInfo cul)
        {
            return ShowKey(Show(cul == null ? new MultiHelpBrowserAppli(BookName, BookPath, format) : new MultiHelpBrowserAppli(BookName, BookPath, format, cul)), HelpKey, false);
        }

        public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, CultureInfo[] culs)
        {
            return ShowKey(DeviceHelpBrowser(device, culs), HelpKey, isAnyText);
        }

        public IHtmlHelpBrowse ShowHelp(IHelpBook book)
        {
            return ShowHelp(book, null, false);
        }

        public IHtmlHelpBrowse ShowHelp(IParaDevice device) { return ShowHelp(device, null, false, null); }

        public IHtmlHelpBrowse ShowHelp(IParaDevice device, CultureInfo[] culs) { return ShowHelp(device, null, false, culs); }

        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, CultureInfo cul) { return ShowHelp(BookName, BookPath, format, null, cul); }

        public IHtmlHelpBrowse ShowHelp(IHelpBook book, string HelpKey, bool isAnyText)
        {
            return book == null ? null : ShowKey(Show(new MultiHelpBrowserAppli(book)), HelpKey, isAnyText);
        }

        public IHtmlHelpBrowse ShowHelp(IHelpBook book, Uri page)
        {
            MultiHelpBrowserAppli browser = book == null ? null : Show(new MultiHelpBrowserAppli(book));
            if (browser != null) browser.ShowHelp(page);
            return browser;
        }
    }
}
