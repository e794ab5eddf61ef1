/*
 * Provides a Windows Forms help browser that shows help books in a navigator pane beside a page
 * browser pane. Books come either from a device, looked up in the BService directory by the
 * device's identification and optionally by a culture stack, or from one book given by name and
 * path or as an IHelpBook. Every constructor chains down to the parameterless one, which builds
 * the layout and connects navigator to browser before any book is added. Path, title and
 * identification strings check the device first, then the device id, then the single book. The
 * ShowHelp overloads and Search forward their requests to the navigator.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications.Properties;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Applications
{
	/// <summary>
	/// Standard Appliaction for Displaying Help Books using the MadCap Help Viewer Format.
	/// </summary>
	public class MultiHelpBrowserAppli : AApplication, IHtmlHelpBrowse
	{
		#region Static Access

		/// <summary>
		/// Shared prefix that starts every identification string built by the methods below.
		/// </summary>
		public static string BasicInvariantCultureIdentification
		{ get { return "HelpBrowserAppli" ; } }

        public static string GetInvariantCultureIdentification(string BookName)
		{
			return GetCultureIdentification(BookName, CultureInfo.InvariantCulture) ;
		}

        public static string GetInvariantCultureIdentification(IParaDevice device)
		{
			return GetCultureIdentification(device, CultureInfo.InvariantCulture) ;
		}

		public static string GetInvariantCultureIdentification(uint deviceId)
		{
			return GetCultureIdentification(deviceId, CultureInfo.InvariantCulture) ;
		}

        public static string GetCultureIdentification(string BookName, CultureInfo cul)
		{
            // Produces prefix, book name and language tag, e.g. book "Manual" with culture de-DE
            // gives "HelpBrowserAppli Manual (de-DE)".
            return string.Format("{0} {1} ({2})", BasicInvariantCultureIdentification, BookName, cul.IetfLanguageTag);
		}

        public static string GetCultureIdentification(IParaDevice device, CultureInfo cul)
		{
			// The device is inserted through its string formatting, so the text depends on how the
			// device type formats itself.
			return string.Format("{0} {1} ({2})", BasicInvariantCultureIdentification, device, cul.IetfLanguageTag);
		}

        public static string GetCultureIdentification(uint deviceId, CultureInfo cul)
		{
			return string.Format("{0} {1} ({2})", BasicInvariantCultureIdentification, deviceId, cul.IetfLanguageTag);
		}

        public static CultureInfo GetCultureOfPath(DirectoryInfo path)
        {
            // Only the last segment of the directory, its Name, is passed on to be read as a
            // culture name.
            return GetCultureOfPath(path.Name);
        }

        /// <summary>
        /// Reads the file name without extension as a culture name, e.g. a path ending in "en-US"
        /// yields the en-US culture; any name the CultureInfo constructor rejects is swallowed and
        /// the invariant culture is returned instead.
        /// </summary>
        public static CultureInfo GetCultureOfPath(string path)
        {
            CultureInfo ret = CultureInfo.InvariantCulture ;
            try
            {
                ret = new CultureInfo(System.IO.Path.GetFileNameWithoutExtension(path));
            }
            catch
            {
            }
            return ret;
        }

		#endregion
		/// <summary>
		/// Picks the most specific source available: device, then device id, then single book name,
		/// and finally formats the device id, which is 0 at that point.
		/// </summary>
		public override string CultureIdentification
		{
			get
			{
				if (Device != null)
					return GetCultureIdentification(Device, Culture) ;
				if (DeviceID != 0)	
					return GetCultureIdentification(DeviceID, Culture) ;
                if (singleBookName != null)
                    return GetCultureIdentification(singleBookName, Culture);
                return GetCultureIdentification(DeviceID, Culture) ;
			}
		}

		public override string InvariantCultureIdentification
		{
			get
			{
				if (Device != null)
					return GetInvariantCultureIdentification(Device) ;
				if (DeviceID != 0)	
					return GetInvariantCultureIdentification(DeviceID) ;
                if (singleBookName != null)
                    return GetInvariantCultureIdentification(singleBookName);
                return GetInvariantCultureIdentification(DeviceID);
			}
		}

        /// <summary>
        /// Set only by the single-book constructors and cleared whenever Device is assigned, so
        /// device data takes over Path, titles and identifications.
        /// </summary>
        string singleBookName;
        string singleBookPath;

        /// <summary>
        /// Uses the device's root path when a device is set, the single book's path only when both
        /// book name and path are known, and otherwise the base path.
        /// </summary>
        public override string Path
        {
            get
            {
                if (device != null)
                    return device.RootPath;
                if (singleBookPath != null && singleBookName != null)
                    return singleBookPath;

                return base.Path ;
            }
        }

        /// <summary>
        /// Builds the window title from the same source order as the identifications; an invariant
        /// culture uses the title without culture. Any exception falls through to the title
        /// formatted with "?".
        /// </summary>
        public override string ShortName
		{
			get 
			{
				try
				{
                    if (Device != null)
                    {
                        if (Culture.IetfLanguageTag == CultureInfo.InvariantCulture.IetfLanguageTag)
                            return string.Format(Resources.Title_HelpBrowserDevice, Device);
                        return string.Format(Resources.Title_HelpBrowserDeviceWithCulture, Device, Culture);
                    }

                    if (DeviceID != 0)
                    {
                        if (Culture.IetfLanguageTag == CultureInfo.InvariantCulture.IetfLanguageTag)
                            return string.Format(Resources.Title_HelpBrowserDevice, DeviceID);
                        return string.Format(Resources.Title_HelpBrowserDeviceWithCulture, DeviceID, Culture);
                    }

                    if (singleBookPath != null && singleBookName != null)
                    {
                        if (Culture.IetfLanguageTag == CultureInfo.InvariantCulture.IetfLanguageTag)
                            return string.Format(Resources.Title_HelpBrowserDevice, singleBookName);
                        return string.Format(Resources.Title_HelpBrowserDeviceWithCulture, singleBookName, Culture);
                    }
                    
                }
				catch {}
				return string.Format(Resources.Title_HelpBrowserDevice, "?") ;
			}
		}

		
        /// <summary>
        /// Cultures handed to the device constructor; null makes the Device setter use the lookup
        /// overload without cultures.
        /// </summary>
        CultureInfo[] CultureStack ;

		public MultiHelpBrowserAppli()
		{
			// Creates the child controls; the navigator must exist before it is given its browser
			// or any book.
			InitializeComponent() ;

            multiHelpBookNavigater1.Browser = this.singleHelpBookBrowser1;
		}

        /// <summary>
		/// Shows the complete Help Directory corresponding to this IParaDevice.
		/// It will list the directories of installed Help Directories, 
		/// which names match the Culture and/or the neutral culture for
		/// the files used to pick up the localized text of the Device Description.
		/// </summary>
        public MultiHelpBrowserAppli(IParaDevice device)
            : this(device, null)
		{
		}

        /// <summary>
        /// CultureStack is assigned before Device because the Device setter reads it to choose
        /// which book lookup to call.
        /// </summary>
        public MultiHelpBrowserAppli(IParaDevice device, CultureInfo[] cultures)
            : this()
		{
            this.CultureStack = cultures;
			Device = device ;
		}

        public MultiHelpBrowserAppli(string BookName, string BookPath, HelpFormat format)
            : this()
		{
            singleBookName = BookName;
            singleBookPath = BookPath;
            // Culture comes from the last segment of the book path, e.g. ".../de-DE" gives de-DE,
            // or invariant if that name is not a culture.
            this.culture = GetCultureOfPath(BookPath);
            // Only the MadCapXmlBook format adds a book; for other formats the navigator stays
            // empty.
            if (format == HelpFormat.MadCapXmlBook)
                multiHelpBookNavigater1.Add(new MadCapXmlHelpBook(BookName, BookPath));
		}

        public MultiHelpBrowserAppli(string BookName, string BookPath, HelpFormat format, CultureInfo cul)
            : this()
        {
            this.singleBookName = BookName;
            this.singleBookPath = BookPath;
            if (format == HelpFormat.MadCapXmlBook)
                multiHelpBookNavigater1.Add(new MadCapXmlHelpBook(BookName, BookPath));
            // The given culture is used as is, with no culture derived from the path.
            this.culture = cul;
        }

        public MultiHelpBrowserAppli(IHelpBook helpBook)
            : this()
        {
            this.singleBookName = helpBook.BookName;
            this.singleBookPath = helpBook.BookDirectory;
            // Culture is derived from the book's directory in the same way as the path-based
            // constructor.
            this.culture = GetCultureOfPath(helpBook.BookDirectory);
            multiHelpBookNavigater1.Add(helpBook);
        }

        public MultiHelpBrowserAppli(IHelpBook helpBook, CultureInfo cul)
            : this()
        {
            this.singleBookName = helpBook.BookName;
            this.singleBookPath = helpBook.BookDirectory;
            this.culture = cul;
            multiHelpBookNavigater1.Add(helpBook);
        }

		public IMultiHelpBookNavigater Navigator
		{ get { return multiHelpBookNavigater1 ; } }

		public CultureInfo Culture
		{ get { return culture ; } }

        /// <summary>
        /// Starts as invariant; the Device setter leaves it unchanged.
        /// </summary>
        private CultureInfo culture = CultureInfo.InvariantCulture;

        IParaDevice device;
		public IParaDevice Device
		{ 
			get { return device ; }
			// Assigning the same device returns early so its books are not added twice. Any
			// assignment clears the single-book fields, and null stops there. The setter itself
			// removes none of the books already in the navigator.
			set
			{
                if (device == value)
					return ;
                device = value;
                singleBookPath = null;
                singleBookName = null;
                if (device == null)
                    return;
                if (CultureStack == null)
                {
                    foreach (IHelpBook hb in BService.Instance.Directories.DeviceHelpBooks(device.DeviceIdentification))
                        multiHelpBookNavigater1.Add(hb);
                }
                else
                {
                    foreach (IHelpBook hb in BService.Instance.Directories.DeviceHelpBooks(device.DeviceIdentification, this.CultureStack))
                        multiHelpBookNavigater1.Add(hb);
                }
			}
		}

		/// <summary>
		/// Returns 0 when no device is set, otherwise the device's DeviceType.
		/// </summary>
		public uint DeviceID
		{
			get
			{
				if (Device == null)
					return (uint) 0 ;
				return Device.DeviceType ;
			}
		}

		public void ShowHelp()
		{
                multiHelpBookNavigater1.NavigateToFirstPage() ;

		}

		public bool ShowHelp(string HelpID)
		{
            // When the ID is not found, the first page is shown and false is returned so the
            // caller knows the exact topic was missing.
            if (multiHelpBookNavigater1.NavigateToHelpID(HelpID))
                return true;

            ShowHelp();
            return false ;
		}

        /// <summary>
        /// Returns true whatever the outcome of the navigation.
        /// </summary>
        public bool ShowHelpOfText(string text)
        {
            multiHelpBookNavigater1.NavigateTo(text);
            return true ;
        }

		public bool ShowHelp(Uri Page)
		{
			multiHelpBookNavigater1.Navigate(Page) ;
			return true ;
		}

		public bool ShowHelp(IHelpContext context)
		{
			// Contexts for another device are rejected by reference comparison, as are invalid
			// contexts, before the ID lookup is tried.
			if (context.Device != device)
				return false ;
			if (!context.Valid)
				return false ;
			return Navigator.NavigateToHelpID(context.Id) ;
			
		}

		public void Search(string text)
		{
            // The search is skipped when the navigator has no Wiki.
            if (multiHelpBookNavigater1.Wiki != null)
            multiHelpBookNavigater1.Wiki.TextSearch(text) ;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.multiHelpBookNavigater1 = new Vendor.DriveServiceTool.Controls.MultiHelpBookNavigater();
            this.singleHelpBookBrowser1 = new Vendor.DriveServiceTool.Controls.SingleHelpBookBrowser();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // multiHelpBookNavigater1
            // 
            this.multiHelpBookNavigater1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.multiHelpBookNavigater1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiHelpBookNavigater1.Location = new System.Drawing.Point(0, 0);
            this.multiHelpBookNavigater1.Name = "multiHelpBookNavigater1";
            this.multiHelpBookNavigater1.Size = new System.Drawing.Size(273, 608);
            this.multiHelpBookNavigater1.TabIndex = 0;
            // 
            // singleHelpBookBrowser1
            // 
            this.singleHelpBookBrowser1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.singleHelpBookBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.singleHelpBookBrowser1.Location = new System.Drawing.Point(0, 0);
            this.singleHelpBookBrowser1.Name = "singleHelpBookBrowser1";
            this.singleHelpBookBrowser1.Size = new System.Drawing.Size(593, 608);
            this.singleHelpBookBrowser1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.multiHelpBookNavigater1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.singleHelpBookBrowser1);
            this.splitContainer1.Size = new System.Drawing.Size(870, 608);
            this.splitContainer1.SplitterDistance = 273;
            this.splitContainer1.Panel1MinSize = 320;
            this.splitContainer1.TabIndex = 2;
            // 
            // MultiHelpBrowserAppli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MultiHelpBrowserAppli";
            this.Size = new System.Drawing.Size(870, 608);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        private System.ComponentModel.IContainer components;
		#endregion

        /// <summary>
        /// The navigator fills the left split panel and the browser fills the right one; the
        /// constructor links the two.
        /// </summary>
        private DriveServiceTool.Controls.MultiHelpBookNavigater multiHelpBookNavigater1;
        private DriveServiceTool.Controls.SingleHelpBookBrowser singleHelpBookBrowser1;
        private SplitContainer splitContainer1;
    }
}
