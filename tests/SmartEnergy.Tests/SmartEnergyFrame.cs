using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace SmartEnergy.Tests
{
    /// <summary>
    /// The frame the motor views run in (the main program's register service): its main form (with the
    /// messages window the identification brings to front) gets the work a view's worker thread hands
    /// back, and it collects the exceptions shown to the user. Creating it makes it the process' service;
    /// the next test's TestService.Use() sets up a new test service.
    /// </summary>
    public class SmartEnergyFrame : BService, IRegisterService
    {
        public readonly List<Exception> Shown = new List<Exception>();
        public override void ShowException(Exception e, object AnyParent) { Shown.Add(e); }

        /// <summary>The main window with its messages window, as the main program's form holds it.</summary>
        public class MainWindow : Form
        {
            private readonly Form Messages_dockableWindow = new Form();
            protected override void Dispose(bool disposing) { if (disposing) Messages_dockableWindow.Dispose(); base.Dispose(disposing); }
        }

        public IDmObjectFrame EditObject(IDmObject x) { return null; }
        public IDmObjectFrame EditObject(IDmObject x, bool openAsListView) { return null; }
        public event DeviceChangesHandler AfterDeviceAdded { add { } remove { } }
        public event DeviceChangesHandler BeforeDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler AfterDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler DeviceAfterOnlineStateChanged { add { } remove { } }
        public event DeviceChangesHandler DeviceBeforeOnlineStateChanged { add { } remove { } }
        public IRegisterHandler RegisterHandler => null;
        public IServiceHostProgram ServiceHost => null;
        public Form SynchronMainForm => MainForm;
        public bool ExpertMode { get; set; }
        public bool CurserSensitiveObjectProperties { get; set; }
        public string[] RecentFiles => new string[0];
        public void AddRecentFile(string FullFilePath) { }
        public bool OpenAnyFile(string FileName, IParaDevice device = null) { return false; }
        public void ShowObjectProperties(IDmObject obj) { }
        public TreeNode GetFirstAccordingProjectNode(IDmObject obj) { return null; }
        public bool IsDeviceHelpAvailable(IParaDevice device) { return false; }
        public string ManageObjectText(string key, ResourceManager rman, object parent) { return key; }
        public void ManageObjectText(object dialog) { }
        public bool InvalidUserInput(string Error, string note, IParaDevice device) { return false; }
        public bool ShowDeviceError(IParaDevice device, IDeviceError error) { return false; }
        public IHtmlHelpBrowse ShowHelp(IHelpContext help) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpContext help, CultureInfo[] cultures) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, CultureInfo cul) { return null; }
        public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, CultureInfo[] culs) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpBook book) { return null; }
    }
}
