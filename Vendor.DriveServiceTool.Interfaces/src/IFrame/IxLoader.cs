using System.IO;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	public delegate bool IxloaderAskDelegate(IxLoader loader, IParaDevice device, string Question);
	public delegate void IxloaderFileDelegate(IxLoader loader, IParaDevice device, FileInfo file);
	public delegate LoaderReturnCode IxloaderActionDelegate(IxLoader loader, FileInfo[] deviceSettings);
	public delegate void IxloaderProtocolDelegate(IxLoader loader, IParaDevice device, string protocolInfo);

	/// <summary>
	/// The results of a loader run; names given the value of another name are the same outcome.
	/// </summary>
	public enum LoaderReturnCode
	{
		Ok, Success = Ok, LSRCOK = Ok, NOERROR = Ok, noError = Ok, LOADER_SUCCESS = Ok, IxLoaderEnd = Ok,
		SuccessWithWarning, Warning_EmptyCommissioningArchive, NothingToDo, NotStarted,
		UserAborded, UserBreak = UserAborded, aCancel = UserAborded, AbortedByExternalEvent,
		ErrorDuringLoad, Error_Password, Error_Undefined, FAILED, NOTSUPPORTED, DeviceError,
		Device_No_Filesystem, Device_PreLoaderAction_Failed, Device_PostLoaderAction_Failed,
		ERROR_PreLoaderAction, ERROR_PostLoaderAction, ERROR_AfterUpgrade_DevError, ERROR_DIR_NOT_FOUND,
		FileIsNotAZip, FileNotExist, fileNotFoundInArchive, noFileOfThisType, FileSystemAccessDenied,
		NeedsAutoLoadFile, uploadError, ZENTEMEX_NotFound,
	}

	/// <summary>
	/// Which parts of a device a clone loader reads or writes.
	/// </summary>
	public enum LoaderComponentSelectionSet
	{
		Firmware, Configuration, FirmwareAndConfiguration, DeviceSetting, FirmwareAndSettings, DeviceClone,
		Everything, LCId_00_CUSTOM, LCId_01, LCId_02, LCId_03,
		firmware, clone, general, setting,
	}

	/// <summary>
	/// Loads firmware and settings archives into a device.
	/// </summary>
	public interface IxLoader
	{
		event IxloaderAskDelegate AskForContinueAfterDeviceError;
		event IxloaderFileDelegate DoBackupSetting;
		event IxloaderActionDelegate DoSettingDownLoad;
		event IxloaderProtocolDelegate ProtocolInformation;
		bool IsFirmwareLoaderPresent { get; }
		bool RestartRecommended { get; }
		LoaderReturnCode Load(FileInfo zipFile, string password, IProgressView progressDevice, IProgressView progressDetails);
	}

	/// <summary>
	/// A loader that can also read a device's data into an archive.
	/// </summary>
	public interface IxCloneLoader : IxLoader
	{
		bool CanGenerateLoaderDataOffline { get; }
	}

	/// <summary>
	/// A device that has a firmware loader.
	/// </summary>
	public interface IxLoaderDevice : IDmObject
	{
		string LoaderPassword { get; }
		bool IsFirmwareLoaderPresent { get; }
		bool IsBackgroundLoader { get; }
		bool Has_TFTP_Loader { get; }
		bool Enable_TFTP_Loader { get; set; }
		bool PreLoaderAction_Enabled { get; }
		string PreLoaderAction_Text { get; }
		bool PostLoaderAction_IsDefined { get; }
		bool PostLoaderAction_Enabled { get; set; }
		string PostLoaderAction_Text { get; }
		IxLoader GetLoaderInstance();
		IFS_System GetDeviceLoaderFileSystem();
		bool LoaderPresentAndReady();
		void PreLoaderAction(IxLoader Loader);
		void PostLoaderAction(IxLoader Loader);
	}

	/// <summary>
	/// A loader device that also builds commissioning files with a dialog of its own.
	/// </summary>
	public interface IxBuilderAndLoaderDevice : IxLoaderDevice
	{
		System.Windows.Forms.Form DeviceComFileBuilderDialog { get; }
	}

	/// <summary>
	/// A device whose data a clone loader can copy.
	/// </summary>
	public interface IxCloneLoaderDevice : IxLoaderDevice
	{
		LoaderComponentSelectionSet ComponentChecked { get; set; }
	}
}
