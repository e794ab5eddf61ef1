using Vendor.DriveServiceTool.Tools;
using System;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// RDT-IntelliSense Documentation:
    /// The RDT.IAParaDevice is derived from the standard class TB_ParameterView to make form controlls editable for a special device.
    /// TB_ParameterView provides a standerized implementation of the RDPS via tables.
    /// 
    /// *** Basic Properties ***
    /// 
    ///  ActiveSet
    /// 	- Get the selected parameter set
    ///  ErrorState
    /// 	- true when an device error status is detected
    ///  ErrorStateViewManageId
    /// 	- error id object of error status view on device
    ///  AxisError_ViewManageId[]
    /// 	- list of error ids of the error status view of every device axis 
    ///  ErrorHistory
    /// 	- error id object of device error history
    ///  AxisErrorHistory_ViewManageId[]
    /// 	- error id object of error history view of every device axis
    ///  NoDetail
    /// 	- disable optional dialogue (e.g.: ParaMonitor)
    ///  ActualError_UpdateDueTime
    /// 	- time when to update the actual device error
    ///  AxisActive_UpdateDueTime[]
    /// 	- time when to update actual axis active status
    ///  DeviceActive_UpdateDueTime
    /// 	- time when to update the actual device active status
    ///  ErrorHistory_UpdateDueTime
    /// 	- time to update the device error history list
    ///  AxisErrorHistory_UpdateDueTime[]
    /// 	- time to update the axis error history list
    ///  ErrorState_UpdateDueTime
    /// 	- time to update the device error state list
    /// 
    /// *** Methods ***
    /// 
    /// Methods of interest for plugin-operation
    /// 
    /// CloseC
    /// 	- called when closing network connection to device
    /// CloseF
    /// 	- called before closing the ui tool visualizing the device parameters within the platform
    /// DeviceControlKeys
    /// 	- access to the device control key depended action evaluation collection
    /// EditDeviceControlKeysF
    /// 	- edit device control key defintions
    /// GetPosition
    /// 	- Get a parameter by via a device axis and parameter id
    /// SetPosition
    /// 	- Set a parameter
    /// ShowUIChart
    /// 	- Opens a graphical UI representation of a parameter depended stream e.g exp breaklist
    /// HarmonizeDeviceDependencies
    /// 	- Call this method if data has taken over from multi identification engine, to optimize/simplify the structure depending on varying device variants (e.g. MC Cube X1 and X2)
    /// </summary>
   public interface IAParaDevice : IADmObject, IParaDevice, IGuiParaDevice
	{
		/// <summary>
		/// Evaluate the target table (Device.TableName) to fill the dialog with the gui definitions
		/// </summary>
		/// <param name="view"></param>
		void DetermineDesktopPresettings(TB_ParameterView view);
		/// <summary>
		/// Gets or sets the active set.
		/// </summary>
		uint ActiveSet
		{
			// Selected parameter set. Set indices are passed as DataSet to the read and write
			// calls of the com object.
			get;
			set;
		}
		/// <summary>
		/// Update actual error now!
		/// </summary>
		void ActualError_UpdateCache();
		/// <summary>
		/// Due time for the next actual-error refresh on the device level.
		/// </summary>
		TimeSpan ActualError_UpdateDueTime { get; set; }
		/// <summary>
		/// Mandatory control. Called from BL_ClIP to enable / disable this menu element.
		/// </summary>
		DesktopPresetting[] ADesktopPresettings
		{
			// Presettings filled by DetermineDesktopPresettings from the device's table.
			get;
			set;
		}
		/// <summary>
		/// Builds the cache file name for this device. The name can be used with the
		/// pending-cache-file services of the com object.
		/// </summary>
		string BuildCacheFileName();
		/// <summary>
		/// Indicates that the the unit pair lists are filled from cache
		/// </summary>
		string[] CachedUnitKeys
		{
			// Kept index-aligned with CachedUnitValues, so key i pairs with value i.
			get;
			set;
		}
		/// <summary>
		/// Indicates that the the unit pair lists are filled from cache
		/// </summary>
		string[] CachedUnitValues
		{
			// Must have the same length as CachedUnitKeys.
			get;
			set;
		}
		bool ControlMenuLocked
		{
			// Lock flags that block the matching UI or loader functions while set.
			get;
			set;
		}
		/// <summary>
		/// Refresh due times for the device-level status values.
		/// </summary>
		TimeSpan DeviceActive_UpdateDueTime { get; set; }
		TimeSpan DeviceState_UpdateDueTime { get; set; }
		TimeSpan ErrorHistory_UpdateDueTime { get; set; }
		bool ErrorState
		{
			// True when a device error status is detected.
			get;
			set;
		}
		TimeSpan ErrorState_UpdateDueTime { get; set; }
		/// <summary>
		/// Name of Helpfile
		/// </summary>
		string HelpFileName
		{
			// Name of the help file for this device.
			get;
			set;
		}
		/// <summary>
		/// Set this property to true, if the strings of the PMP list are filled for the specific device by an initial commissioning.
		/// </summary>
		bool InitialCommissioningDone
		{
			// Set to true once the PMP list strings have been filled by an initial commissioning.
			get;
			set;
		}
		bool OnlineLoaderLocked
		{
			// When true, the online loader is blocked.
			get;
			set;
		}
		bool ParaSetLocked
		{
			// When true, changes to the parameter sets are blocked.
			get;
			set;
		}
		/// <summary>
		/// Creates a string out of the standard info of the device. Independent from any devicetype
		/// </summary>
		/// <returns></returns>
		string NativeToString();
		/// <summary>
		/// Transfers user level between non-multi and multi axis devices and vice versa
		/// </summary>
		uint HarmonizeLevel(uint deviceUserLevel);
		/// <summary>
		/// Overload without a stream. The stream is created or initialized later.
		/// </summary>
		IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups);
		/// <summary>
		/// Creates a parameter
		/// </summary>
		/// <param name="id">The parameter id to create.</param>
		/// <param name="textId">The TextId of the parameter</param>
		/// <param name="readLevel">The read access userlevel</param>
		/// <param name="writeLevel">The write access userlevel</param>
		/// <param name="saveGroups">Groups for WorkingSet storage</param>
		/// <param name="paraStream">The parameter stream with size and sub parameter arrangement</param>
		IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream);
        /// <summary>
        /// Creates an empty parameter group with the given text id.
        /// </summary>
        IAParaGroup ParaGroupFactory(string textId);
		/// <summary>
		/// Creates a parameter set
		/// </summary>
		/// <param name="textId">The TextId of the set</param>
		/// <param name="level">The UserLevel of the set</param>
		IAParaSet ParaSetFactory(string textId, uint level);
		/// <summary>
		/// Overload that identifies the set by Id and text id instead of by user level.
		/// </summary>
		IAParaSet ParaSetFactory(uint Id, string textId);
		uint[] FrameParameterList
		{
			// Parameter ids that make up the device frame. OptionalFrameParameterList holds ids
			// that may be missing.
			get;
		}
		uint[] OptionalFrameParameterList
		{
			// Frame parameter ids whose absence is tolerated.
			get;
		}
		string DeviceAndSwVersionIdentString
		{
			// Combined identification text made from the device and its software version.
			get;
			set;
		}
		string DeviceName
		{
			// Device name shown as the identity of the device in the tool.
			get;
			set;
		}
		uint DeviceType
		{
			// Numeric device type id, the same kind of id that CreateParaDevice and DeviceFactory
			// take.
			get;
			set;
		}
		double SwVersion
		{
			// Numeric form of the version. SwVersionString keeps the text form.
			get;
			set;
		}
		string SwVersionString
		{
			// Software version as text, alongside the numeric SwVersion.
			get;
			set;
		}
		/// <summary>
		/// Serial Number.
		/// </summary>
		string ID_SerialNumber
		{
			// Serial number of the device.
			get;
			set;
		}
		/// <summary>
		/// Article Number
		/// </summary>
		string ID_ArticleNumber
		{
			// Article number of the device.
			get;
			set;
		}
		/// <summary>
		/// The serial number from the OEM
		/// </summary>
		string ID_OEM_SerialNumber
		{
			// Serial number assigned by the OEM.
			get;
			set;
		}
		/// <summary>
		/// Device family name
		/// </summary>
		string ID_FamilyName
		{
			// Device family name.
			get;
			set;
		}
		string ID_ProductName
		{
			// Product name from the identification data.
			get;
			set;
		}
		/// <summary>
		/// The vendor name.
		/// </summary>
		string ID_VendorName
		{
			// Vendor name.
			get;
			set;
		}
		/// <summary>
		/// Device Powerstage name
		/// </summary>
		string PowerStageName
		{
			get;
			// Power stage name.
			set;
		}
		string MainVoltage
		{
			// Main voltage and variant, which are also passed as arguments to CreateParaDevice.
			get;
			set;
		}
		string Variant
		{
			// Device variant string.
			get;
			set;
		}
		/// <summary>
		/// Change the Device Identification (e.g. Axis count, Variant etc.) of a Device (AKA Plug&amp;Play)
		/// The Device Identification should be retrieved by calling com.CreateParaDevice.
		/// </summary>
		void ChangeDeviceIdentification(IDeviceIdentification newID);
	}
}
