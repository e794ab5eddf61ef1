/*
 * Declares the tool's folder layout and its file-name helpers. Fixed folders are single path
 * properties. Folders tied to a device id come back as string arrays, so one device type may have
 * several locations or none. Help lookups take a device identification together with cultures.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// The folders the tool keeps its documents in, and file-name helpers.
	/// </summary>
	public interface IDirectories
	{
		String DirProjects { get; }
		String DirDocuments { get; }
		String DirDocuments_Logs { get; }
		String DirTmp { get; }
		String DirFrozenProjects { get; }
		String DirFactorySettings { get; }
		String DirKernelProgramData { get; }
		String DirLocalParameterViews { get; }
		String DirPlugDialogDictionaries { get; }
		String DirPlugDeviceDicionaries { get; }
		String DirDeviceRepository { get; }
		/// <summary>
		/// Each of these returns an array of folders for the device id, so callers must handle
		/// several entries or none.
		/// </summary>
		String[] DirFirm(uint DeviceId);
		String[] DirFirmwareLoaderExternal(uint DeviceId);
		String[] DirGlobalParameterViews(uint DeviceId);
		String[] DirDataBases(uint DeviceId);
		String[] DirMotorData(uint DeviceId);
		/// <summary>
		/// The overload with flags also searches the parent-child and grandchild levels, each
		/// switched on separately.
		/// </summary>
		String[] DirMotorData(uint DeviceId, bool searchParentChild, bool searchGrandChild);
		String[] DirStackerCraneMotorData(uint DeviceId);
		String[] DirMotorBrakeData(uint DeviceId);
		String[] DirEncoderData(uint DeviceId);
		String[] DirDeviceHelp(uint DeviceId);
		IHelpBook[] DeviceHelpBooks(IDeviceIdentification DeviceId);
		IHelpBook[] DeviceHelpBooks(IDeviceIdentification DeviceId, CultureInfo[] cultures);
		IHelpBook[] DeviceHelpBooksOfAnyCulture(IDeviceIdentification DeviceId);
		/// <summary>
		/// Returns a dictionary of help files. The cultures argument is optional and defaults to
		/// null.
		/// </summary>
		IDictionary<String, String> DeviceHelpFilePath(IDeviceIdentification DeviceId, bool searchParentChild, bool searchGrandChild, CultureInfo[] cultures = null);
		string RandomTemporaryDirectory();
		String DirDocuments_Project { get; }
		String DirDocuments_General { get; }
		String DirDocuments_Scope { get; }
		String DirDocuments_DeviceSettings { get; }
		/// <summary>
		/// Turns a display name into a file name. AddExtensionToFileName appends an extension, and
		/// MoveDirectory works on DirectoryInfo objects.
		/// </summary>
		String ConvertToFileName(String name);
		String AddExtensionToFileName(String file, String ext);
		bool IsDirEmpty(DirectoryInfo dir);
		void MoveDirectory(DirectoryInfo from, DirectoryInfo to);
	}
}
