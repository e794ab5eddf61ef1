using System;
using System.IO;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für die Plug-In Definition
	/// </summary>
	public interface IPlugInDefinition
	{
		/// <summary>
		/// der eindeutige Schlüssel ist die GUID und der Kernel-Versionsname
		/// </summary>
		string UniqueID { get;}
		
		/// <summary>
		/// Versionsinfo über die Kernel
		/// </summary>
		Version ALVERO_KernelVersion { get; set; }
		
		/// <summary>
		/// Whether this definition is complete enough to be used.
		/// </summary>
		bool IsValid { get; }

		/// <summary>
		/// The GUID that, together with the kernel version, makes up UniqueID.
		/// </summary>
		Guid Pguid { get; set; }
		/// <summary>
		/// Display name of the plug-in.
		/// </summary>
		string Name
		{
			get;
			set;
		}
		/// <summary>
		/// Description text of the plug-in.
		/// </summary>
		string Introduction
		{
			get;
			set;
		}
		/// <summary>
		/// GUID of the parent plug-in.
		/// </summary>
		Guid ParentPlugIn
		{
			get;
			set;
		}
		/// <summary>
		/// GUIDs of the plug-ins this one depends on.
		/// </summary>
		Guid[] DependendOfPlugIn
		{
			get;
			set;
		}
		/// <summary>
		/// Kind of this plug-in.
		/// </summary>
		PlugInType PlugInType
		{
			get;
			set;
		}
		/// <summary>
		/// Vendor name of this plug-in.
		/// </summary>
		string Vendor
		{
			get;
			set;
		}
		/// <summary>
		/// Software version of the plug-in as readable text.
		/// </summary>
		string SWversionString
		{
			get;
		}
		/// <summary>
		/// Release status of this plug-in's software.
		/// </summary>
		SoftwareStatus SoftwareStatus
		{
			get;
			set;
		}
		/// <summary>
		/// Folder from which the plug-in is run.
		/// </summary>
		DirectoryInfo PlugInExeDirectory
		{
			get;
			set;
		}
		/// <summary>
		/// Kernel files, resolved from DeviceKernelPathString.
		/// </summary>
		FileInfo[] DeviceKernelPath
		{
			get;
		}
		/// <summary>
		/// Paths of the kernel files as text; DeviceKernelPath resolves them to files.
		/// </summary>
		string[] DeviceKernelPathString
		{
			get;
			set;
		}

		/// <summary>
		/// Visualization files, resolved from DeviceVisualizationPathString.
		/// </summary>
		FileInfo[] DeviceVisualizationPath
		{
			get;
		}
		/// <summary>
		/// Paths of the visualization files as text; DeviceVisualizationPath resolves them to
		/// files.
		/// </summary>
		string[] DeviceVisualizationPathString
		{
			get;
			set;
		}
		
		/// <summary>
		/// Firmware data folder, resolved from FirmDataFolderString.
		/// </summary>
		DirectoryInfo FirmDataFolder
		{
			get;
		}
		/// <summary>
		/// Firmware data folder as text; FirmDataFolder resolves it to a directory.
		/// </summary>
		string FirmDataFolderString
		{
			get;
			set;
		}

		/// <summary>
		/// Dialog manager that the plug-in uses.
		/// </summary>
		IDialogManager DialogManager { get; set; }
	}
}
