/*
 * Gives the tests the frame service through which an application asks to open an object, as a
 * BService that implements IRegisterService. Both EditObject overloads append the object to Opened
 * and return null, so a test sees which objects reached the frame and in what order. Every other
 * member is an inert stub: events drop their handlers, and queries return null, false, an empty
 * array or the key they were given.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

// The tests share the one service instance of the process (BService.Instance), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ParaControls.Tests
{
    /// <summary>
    /// The frame of the tests: the service through which an application asks the frame to open the
    /// application of an object. It records the objects it is asked to open.
    /// </summary>
    public class TestFrame : BService, IRegisterService
    {
        /// <summary>
        /// Filled in call order, so tests can compare it with an expected array; the field is
        /// readonly, but the list itself still grows.
        /// </summary>
        public readonly List<IDmObject> Opened = new List<IDmObject>();

        /// <summary>
        /// No application is opened, so callers always get null back.
        /// </summary>
        public IDmObjectFrame EditObject(IDmObject x) { Opened.Add(x); return null; }
        /// <summary>
        /// openAsListView is ignored; both overloads record the object the same way.
        /// </summary>
        public IDmObjectFrame EditObject(IDmObject x, bool openAsListView) { return EditObject(x); }

        /// <summary>
        /// Empty accessors: handlers added here are never stored, so these events never reach
        /// anyone.
        /// </summary>
        public event DeviceChangesHandler AfterDeviceAdded { add { } remove { } }
        public event DeviceChangesHandler BeforeDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler AfterDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler DeviceAfterOnlineStateChanged { add { } remove { } }
        public event DeviceChangesHandler DeviceBeforeOnlineStateChanged { add { } remove { } }
        public IRegisterHandler RegisterHandler => null;
        public IServiceHostProgram ServiceHost => null;
        public Form SynchronMainForm => null;
        /// <summary>
        /// Plain auto-properties that start at false.
        /// </summary>
        public bool ExpertMode { get; set; }
        public bool CurserSensitiveObjectProperties { get; set; }
        /// <summary>
        /// A new empty array on every read, never null.
        /// </summary>
        public string[] RecentFiles => new string[0];
        public void AddRecentFile(string FullFilePath) { }
        public bool OpenAnyFile(string FileName, IParaDevice device = null) { return false; }
        public void ShowObjectProperties(IDmObject obj) { }
        public TreeNode GetFirstAccordingProjectNode(IDmObject obj) { return null; }
        public bool IsDeviceHelpAvailable(IParaDevice device) { return false; }
        /// <summary>
        /// Returns the key unchanged, so any text managed through the frame shows up as its key.
        /// </summary>
        public string ManageObjectText(string key, ResourceManager rman, object parent) { return key; }
        public void ManageObjectText(object dialog) { }
        public bool InvalidUserInput(string Error, string note, IParaDevice device) { return false; }
        public bool ShowDeviceError(IParaDevice device, IDeviceError error) { return false; }
        /// <summary>
        /// Every ShowHelp overload shows nothing and returns null.
        /// </summary>
        public IHtmlHelpBrowse ShowHelp(IHelpContext help) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpContext help, CultureInfo[] cultures) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, CultureInfo cul) { return null; }
        public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, CultureInfo[] culs) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpBook book) { return null; }
    }
}
