using Vendor.DriveServiceTool.Tools;
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Exceptions;
using Microsoft.Win32;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// The RDT.IAParaMultiAxisDevice manages only a single axis of a multiaxis device.
    /// Differently from a RDT.IAParaDevice this class is constructed to manage only a single axis of a VirtualDevice.
    /// Indeed every VirtualDevice instantiates as much RDT.IAParaMultiAxisDevice objectis as it manages axes.
    /// 
    /// *** Basic Properties ***
    /// 
    /// Axis - Returns the axis number of the axis as from: 1 to VirtualDevice.AxisCount
    /// NativeDevice - Returns the VirtualDevice object
    /// NativeAxis - Returns an Array of RDT.IAParaMultiAxisDevice representing all axes of the VirtualDevice.
    /// ID_ProductName - Gets the Identifier Product name, that is retrieved from IEC or EDS file.) The name contained in EDS or IEC.
    /// DeviceName  - Sets or gets the device name, the Plug&amp;Play mechanism of the platform puts into the Main Window title (e.g.: NANODRIVE_RS)
    /// 
    /// *** Group Handling ***
    /// 
    /// ParaAxisFactory - this method provides an instance of an empty, freshly created Parameter axis group, typically an IAParaAxis object.
    /// ParaGroupFactory - this method provides an instance of an empty, freshly created Parameter group, typically an IAParaGroup object.
    /// 
    /// *** Parameter Handling ***
    /// 
    /// IsInitialized - This flag determines whether the Parameter has either be initialized by readinitializing from or by generating stream arrangement.   
    /// GetStreamDataWrittenState - Parameters may be to write to the device along with the processing of a WriteStream command. This flag determines whether the parameter auto write should occur.
    /// CheckIfSuitable - In a project file design connected with RCI not all possibilities of parameters do make sense. Only parameters of the type of the devices or controllers subset are handable by a single GUI window. This flag thus determines whether a parameter detected from a process is of the renudered type of the devices or controllers subset.   
    /// IsInteractive - Some problems are "real" while others are by fact just unfortunate implementation errors. With the flag its possible to detect the parameter stage because of the Device Description detection or by real init from device.   
    ///   
    /// Redundant platform-similar to the APara implementation
    /// 
    /// ParameterFactory
    ///     - Instantiates the device specific DriveServiceTool/BL_Device* class for an RDT-handling of a drive parameter.
    /// 
    /// CreateParaStream
    ///     - Instantiates the device specific DriveServiceTool/BL_Stream* class, necessary to further handle a drive parameter with (hereafter) known structure.
    /// 
    /// InitStream
    ///     - Initializes the parameters stream by copying parts of the device description stream.
    /// 
    /// ReadStream
    ///     - like ReadStreamSync()
    /// 
    /// ReadStreamSync
    ///     - Initially:
    ///         Processes (triggers the reading and point paths to) the hardware communication interface BL_Com*, waits until all preceding writes have been successfully completed, reads the parameter in parts or as a whole from device.
    /// 	Later reads from the intermediary storage
    /// 
    /// WriteStream
    ///     - like WriteStreamSync()
    /// 
    /// WriteStreamSync
    ///     -  Writes the parameter, its whole stream (or only one subparameter sometimes), by hand or as a response to a function library call (SetPara), to the device by processing the communication port/channel object (BL_Com*)
    /// 
    /// FindSubpara
    /// 	- finds a subparameter within the parameters stream by a given position offset.
    /// </summary>
    public interface IAParaMultiAxisDevice : IAParaDevice, IParaMultiAxisDevice
	{
		/// <summary>
		/// Triggers an error-history refresh for the axis regardless of
		/// ErrorHistoryAxis_UpdateDueTime.
		/// </summary>
		void ErrorHistoryAxis_UpdateAnyTime();
		void ErrorHistoryAxis_UpdateCache();
		TimeSpan ErrorHistoryAxis_UpdateDueTime { get; set; }
		/// <summary>
		/// True when this instance loads data in the background.
		/// </summary>
		bool IsBackgroundLoader { get; }
		/// <summary>
		/// All axis objects of the native device, one per axis.
		/// </summary>
		IAParaAxis[] NativeAxis { get; }
		/// <summary>
		/// Creates an empty axis group. AxisId counts from 1 up to the axis count.
		/// </summary>
		IAParaAxis ParaAxisFactory(int AxisId, string TextID);
		/// <summary>
		/// Clones org into group for this device.
		/// </summary>
		void ClonePara(IAMultiAxisPara org, IAParaGroup group);
	}
}
