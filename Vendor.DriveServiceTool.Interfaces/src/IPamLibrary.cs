/*
 * Declares a package installer: install and uninstall by path or folder, a kernel version query, a
 * check that returns missing packages through an out array, and events for the begin, end and
 * failure of each step.
 */
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IPamLibrary
	{
		event PlugInDelegate Event_AlreadyInstalled;
		event PackageDelegate Event_BeginInstallation;
		event PackageDelegate Event_BeginUnInstallation;
		event PlugInDelegate Event_EndInstallation;
		event PackageDelegate Event_EndUnInstallation;
		event PackageExceptionDelegate Event_InstallationFailed;
		event PackageExceptionDelegate Event_UnInstallationFailed;
		event PackageDelegate Event_EndUnInstallAny;
		void ForceInstall(string PackagePath);
		void ForceInstallAny(string PackagePath);
		string GetKernelVersion();
		void Install(string PackagePath);
		void InstallAny(string PackagePath);
		/// <summary>
		/// Each install and uninstall action exists both as a void call and as a Try call returning
		/// bool; Force variants exist only for install.
		/// </summary>
		bool TryForceInstall(string PackagePath);
		bool TryForceInstallAny(string PackagePath);
		bool TryInstall(string PackagePath);
		bool TryInstallAny(string PackagePath);
		bool TryUnInstall(string PackagePath);
		bool TryUnInstallAny(string PackageFolder);
		bool TryUnInstallAll();
		void UnInstall(string PackagePath);
		void UnInstallAny(string PackageFolder);
		void UnInstallAll();
        bool AreAllInstalled(string PackageFolder, out string[] NotInstalledPackages);
    }
}
