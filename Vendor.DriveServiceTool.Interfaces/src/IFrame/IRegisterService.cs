/*
 * Declares the windowed program's service, which adds to IService the register handler, the host
 * window, recent files and help display. Device events report the device concerned. Help can be
 * shown from a help context, a book path with format, a device with a key, or a help book. Each
 * form returns the browser window that shows the help.
 */
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// The service of the windowed program: its registers (document windows), help and dialogs.
	/// </summary>
	public interface IRegisterService : IService, IHelpVisualization
	{
		/// <summary>
		/// Removal and online change come as before and after pairs, while adding a device has only
		/// an after event.
		/// </summary>
		event DeviceChangesHandler AfterDeviceAdded;
		event DeviceChangesHandler BeforeDeviceRemoved;
		event DeviceChangesHandler AfterDeviceRemoved;
		event DeviceChangesHandler DeviceAfterOnlineStateChanged;
		event DeviceChangesHandler DeviceBeforeOnlineStateChanged;
		IRegisterHandler RegisterHandler { get; }
		IServiceHostProgram ServiceHost { get; }
		Form SynchronMainForm { get; }
		bool ExpertMode { get; set; }
		bool CurserSensitiveObjectProperties { get; set; }
		string[] RecentFiles { get; }
		void AddRecentFile(string FullFilePath);
		/// <summary>
		/// The device argument is optional and defaults to null.
		/// </summary>
		bool OpenAnyFile(string FileName, IParaDevice device = null);
		IDmObjectFrame EditObject(IDmObject x);
		/// <summary>
		/// Both overloads return the frame, which can put the focus on a part of the object.
		/// </summary>
		IDmObjectFrame EditObject(IDmObject x, bool openAsListView);
		void ShowObjectProperties(IDmObject obj);
		TreeNode GetFirstAccordingProjectNode(IDmObject obj);
		bool IsDeviceHelpAvailable(IParaDevice device);
		/// <summary>
		/// One form looks a key up in a resource manager for a parent and returns the text, the
		/// other works on a whole dialog object.
		/// </summary>
		string ManageObjectText(string key, ResourceManager rman, object parent);
		void ManageObjectText(object dialog);
		bool InvalidUserInput(string Error, string note, IParaDevice device);
		bool ShowDeviceError(IParaDevice device, IDeviceError error);
	}

	/// <summary>
	/// Shows help books and topics.
	/// </summary>
	public interface IHelpVisualization
	{
		IHtmlHelpBrowse ShowHelp(IHelpContext help);
		IHtmlHelpBrowse ShowHelp(IHelpContext help, System.Globalization.CultureInfo[] cultures);
		IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format);
		IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey);
		IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, System.Globalization.CultureInfo cul);
		/// <summary>
		/// isAnyText tells whether HelpKey is a help key or any text to look for.
		/// </summary>
		IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, System.Globalization.CultureInfo[] culs);
		IHtmlHelpBrowse ShowHelp(IHelpBook book);
	}
}
