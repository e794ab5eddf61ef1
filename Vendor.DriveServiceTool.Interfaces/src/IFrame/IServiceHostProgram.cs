using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// The main window of the program as the service uses it: project, devices, layout.
	/// </summary>
	public interface IServiceHostProgram : IHelpVisualization
	{
		void ChangeActualDevice(IParaDevice newActualDevice);
		void ChangeActualAxis(IParaAxis newActualAxis);
		bool ChangeOnlineStateBlocking(IDmObject obj, bool NewState);
		bool ChangeOnlineStateBlocking(IDmObject obj, bool NewState, bool silent);
		void ChangeOnlineStateRequest(IDmObject obj, bool NewState);
		void CreateParaDevice(ICom com);
		void ResetDeviceParaCache(IParaDevice device);
		bool OpenProject(string projectFileFullPath, bool projectOnlineStatus, bool noInterAction = false);
		void CreateOfflineProject(string FileName);
		void SaveProject(bool noInterAction = false, bool stayOffline = false);
		void CloseProject();
		void LoadLayout();
		void SaveLayout();
		void ParkFocus();
		void DoBeforeUiCultureChanged();
		void DoAfterUiCultureChanged();
		void CreateDeviceArchiveFile(IParaDevice LoaderDevice);
		void StartDeviceArchiveLoader(IParaDevice LoaderDevice);
		void ShowExceptionDialogRequest(object AnyParent, Form errorDialog);
		DialogResult ShowExceptionDialogBlocking(object AnyParent, Form errorDialog, string failMessage = null, string failInfo = null);
		/// <summary>The help window that shows the help books of a device (the device error dialog asks it).</summary>
		IHtmlHelpBrowse GetHelpBrowser(IParaDevice device);
		/// <summary>The help of a device, a book in a culture, a topic (key or any text) of a book, a page of a book.</summary>
		IHtmlHelpBrowse ShowHelp(IParaDevice device);
		IHtmlHelpBrowse ShowHelp(IParaDevice device, System.Globalization.CultureInfo[] culs);
		IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, System.Globalization.CultureInfo cul);
		IHtmlHelpBrowse ShowHelp(IHelpBook book, string HelpKey, bool isAnyText);
		IHtmlHelpBrowse ShowHelp(IHelpBook book, Uri page);
	}

	/// <summary>
	/// The main window's own checks.
	/// </summary>
	public interface IMainForm
	{
		void CheckErrorDialog();
		bool LoadDeviceStandardDesktop(IParaDevice device);
	}
}
