using Vendor.DriveServiceTool.Interfaces;
using System;
using System.IO;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Callback shape that carries only the Guid of the affected object, so a listener has to look
	/// the object up itself.
	/// </summary>
	public delegate void ObjectGuidDelegate(Guid ObjectGuid);

    /// <summary>
    /// Delegate prototype for a function for controlling the timer that encloses function machine calls.
    /// </summary>
    /// <param name="UpdateFacterInPercent">New factor for updating the function machine call frequency.</param>
	public delegate void TimerControllerDelegate(int UpdateFacterInPercent);

	/// <summary>
	/// RDT-IntelliSense Documentation:
	/// Used internally within the platform, except for the members below.
	/// 
	/// *** Basic Properties ***
	/// 
	///  DeviceIdentification_Online
	/// 	- yet detected identification of the currently connected device
	///  BytePerFrame
	/// 	- maximum byte size of a transmission frame
	///  Com
	/// 	- returns the communication port object (usually returns itself)
	/// 
	/// *** Inherited Members ***
	/// ACom inherits also a list of members from superclasses. See also AType, AType, 
    /// 
    /// *** Methods ***
    /// 
    /// The following members can be used for parameter access (e.g. read/write paramter streams)
    /// WriteParaStreamSync
    /// 	- write stream syncronuous
    /// ReadParaStreamSync
    ///     - read stream syncronuous
    /// WriteParaStream
    ///     - write stream asynchronuous
    /// ReadServer
    /// 	- should be cyclically called.  Performs handling of received server messages
    /// WriteServer
    /// 	- should be cyclically called.
    /// OnDeviceIdentificationComplete
    /// 		- create device instance
    /// CreateParaDevice
    /// 	- mechanism to create a device object
    /// 
	/// </summary>
	public interface IACom : IADmObject, ICom
	{
        /// <summary>The cached type signature of the device on this channel (ACom holds it).</summary>
        ICachedDeviceTypeSignature CachedDeviceTypeSignature { get; }

        /// <summary>
        /// Provide Plug&amp;Play.
        /// Called when the identification of a connected device has changed.
        /// </summary>
        /// <param name="com">Communication object.</param>
        /// <param name="device">the device, which was changed</param>
        /// <param name="deviceTypeChanged">true if the device type has changed</param>
        /// <param name="oldId">the identification before the change</param>
        /// <returns></returns>
        bool OnDeviceChanged(ICom com, IParaDevice device, bool deviceTypeChanged, IDeviceIdentification oldId);

		/// <summary>
		/// Abort the scan process.
		/// </summary>
		void AbortScan();
		/// <summary>
		/// Creation of a device instance based on a device identification.
		/// </summary>
		/// <param name="silent"></param>
		/// <param name="extendedCompatibilityMode">flag to enforce usage of a multiaxis device even if a singleaxis device would also be appropriate</param>
		/// <param name="DeviceId">device type id</param>
		/// <param name="powerstage"></param>
		/// <param name="mainVoltage"></param>
		/// <param name="firmware"></param>
		/// <param name="axisCount"></param>
		/// <param name="variant"></param>
		/// <returns>The device object.</returns>
		IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, uint DeviceId, string powerstage, string mainVoltage, string firmware, uint axisCount, string variant);
        /// <summary>
        /// Ensure the device instance is updated with device data.
        /// </summary>
        /// <param name="device"></param>
		void CreateParaDeviceFinished(IParaDevice device);
		/// <summary>
		/// Create an instance of an device.
		/// </summary>
		/// <param name="DeviceId"></param>
		/// <returns>A device object instance.</returns>
		IAParaDevice DeviceFactory(uint DeviceId);
        /// <summary>
        /// Ensures all pending writes are finished.
        /// </summary>
        /// <param name="timeout">Should await the completion of the sending of all data by the io layer, for a maximum period of this parameter. Should throw IOCollisionException, if timeout is reached.</param>
        /// <exception cref="IOCollisionException">If the defined timout is reached on one of these member methods.</exception>
        void FlushWriteOrders(TimeSpan timeout);
		/// <summary>
		/// Determines the amount of bytes to a certain value within a parameter stream.
		/// </summary>
		/// <param name="sub">A subparameter.</param>
		/// <returns>Returns the amount of bytes to the start of the addressed subparameter.</returns>
		int GetStreamPositionOffset(ASubPara sub);
        /// <summary>
        /// Handling Server requests and forward the requests to the interactive forms;
        /// </summary>
        void ReadServer();
        /// <summary>
        /// Should be cyclically called.
        /// </summary>
        void WriteServer();
        /// <summary>
        /// Read a parameter within a dataset:
        /// The function waits until the parameter is recieved.
        /// </summary>
        /// <param name="DataSet">The parameter set to read.</param>
        /// <param name="id">Sets the Parameter ID</param>
        /// <param name="subId">Sets the Parameter Sub-ID</param>
        /// <param name="size"></param>
        /// <param name="ba"></param>
        /// <returns></returns>
        int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba);
        /// <summary>
        /// Write a parameter within a dataset:
        /// The function waits until the parameter is sent.
        /// </summary>
        /// <param name="DataSet">The parameter set to write.</param>
        /// <param name="id">Sets the Parameter ID</param>
        /// <param name="subId">Sets the Parameter Sub-ID</param>
		/// <param name="ba">Sets the Byte Array of Parameter Stream</param>
        void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba);
        /// <summary>
        /// Write a parameter within a dataset:
        /// The function does not wait until parameter is sent.
        /// </summary>
        /// <param name="DataSet">The parameter set to write.</param>
        /// <param name="id"></param>
        /// <param name="subId"></param>
        /// <param name="ba">Sets the Byte Array of Parameter Stream</param>
        /// <param name="prio">Sets the access priority</param>
        void WriteParaStream(int DataSet, uint id, uint subId, byte[] ba, OnlineAccessPriority prio);
        /// <summary>
        /// Write a parameter within a dataset:
        /// The function does not wait until parameter is sent.
        /// </summary>
        /// <param name="DataSet">The parameter set to write.</param>
        /// <param name="id"></param>
        /// <param name="subId"></param>
        /// <param name="ba">Sets the Byte Array of Parameter Stream</param>
        /// <param name="prio">Sets the access priority</param>
        void WriteParaStream(int DataSet, uint id, uint subId, byte[] ba, OnlineAccessPriority prio, bool broadCast);
        /// <summary>
        /// Write a parameter within a dataset:
        /// The function does not wait until parameter is sent.
        /// The write access is done with normal priority
        /// </summary>
        /// <param name="DataSet">The parameter set to write.</param>
        /// <param name="id">Sets the Parameter ID</param>
        /// <param name="subId">Sets the Parameter Sub-ID</param>
        /// <param name="ba">Sets the Byte Array of Parameter Stream</param>
        void WriteParaStream(int DataSet, uint id, uint subId, byte[] ba);
        /// <summary>
        /// Read a parameter within a dataset:
        /// The function does not wait until parameter is recieved.
        /// but the received byte array can be requested with AddParaToReadQueue
        /// </summary>
        /// <param name="DataSet">The parameter set to read.</param>
        /// <param name="id">Sets the Parameter ID</param>
        /// <param name="subId">Sets the Parameter Sub-ID</param>
        /// <param name="size">Number of read bytes</param>
        /// <param name="ba">Reads the Byte Array of Parameter Stream</param>
        /// <param name="prio">Sets the access priority</param>
        int ReadParaStream(int DataSet, uint id, uint subId, uint size, ref byte[] ba, OnlineAccessPriority prio);
        /// <summary>
        /// Read a parameter within a dataset:
        /// The function does not wait until parameter is recieved.
        /// but the received byte array can be requested with AddParaToReadQueue
        /// The read access is done with normal priority
        /// </summary>
        /// <param name="DataSet">The parameter set to read.</param>
        /// <param name="id">Sets the Parameter ID</param>
        /// <param name="subId">Sets the Parameter Sub-ID</param>
        /// <param name="size">Number of read bytes</param>
        /// <param name="ba">Reads the Byte Array of Parameter Stream</param>
        int ReadParaStream(int DataSet, uint id, uint subId, uint size, ref byte[] ba);
        /// <summary>
        /// Reads a string from the reader using a fixed field width of FixSize, so the reader
        /// advances by that width no matter how long the text actually is.
        /// </summary>
        string ReadString(BinaryReader br, int FixSize);
        /// <summary>
        /// Called from the connection via BL_ComS when a device has been successfully identified.
        /// </summary>
        /// <param name="com">Communication object.</param>
        /// <param name="device">Recognized device.</param>
        void OnDeviceIdentificationComplete(ICom com, IParaDevice device);
        /// <summary>
        /// Called when device creation on the given connection ends. It is paired with
        /// OnStartCreate, and OnProgressCreate reports in between.
        /// </summary>
        void OnEndCreate(ICom com);
        /// <summary>
        /// Scan progress.
        /// </summary>
        /// <param name="ProgressInPercent" type="System.Int32">Scan progress in percent.</param>
        /// <param name="com"></param>
        void OnProgressCreate(int ProgressInPercent, ICom com);
        /// <summary>
        /// Called before device creation begins on the given connection, ahead of any
        /// OnProgressCreate calls.
        /// </summary>
        void OnStartCreate(ICom com);
		/// <summary>
		/// Event handler that fires when read access has been committed.
		/// </summary>
		event ACom.ParaReadAccess AfterParaReadAccessDone;
		/// <summary>
		/// Event handler that fires when write access has been committed.
		/// </summary>
		event ACom.ParaWriteAccess AfterParaWriteAccessDone;
		/// <summary>
		/// Raised before a pending read order is dropped because a similar order exists, so a
		/// listener can react before the duplicate disappears.
		/// </summary>
		event ACom.ParaReadAccess BeforeParaSimilaryReadOrderRemoved;
        /// <summary>
        /// Closes the communication access. Cache-file reservations can be made before Open, as
        /// AddPendingCacheFile notes.
        /// </summary>
        void Close();
        void Open();
		/// <summary>
		/// Clears all pending read orders.
		/// </summary>
		/// <returns>True if listener has been cleared, if allready cleared, then false.</returns>
		bool ClearReadOrders();
		/// <summary>
		/// Clears all pending read orders.
		/// </summary>
		/// <returns>True if listener has been cleared, if allready cleared, then false.</returns>
		bool ClearReadOrders(IDmObject obj);
		/// <summary>
		/// Clears all pending write orders.
		/// </summary>
		/// <returns>True if listener has been cleared, if allready cleared, then false.</returns>
		bool ClearWriteOrders();
		/// <summary>
		/// Clears all pending write orders.
		/// </summary>
		/// <returns>True if listener has been cleared, if allready cleared, then false.</returns>
		bool ClearWriteOrders(IDmObject obj);
		/// <summary>
		/// Timeout for synchronous parameter access. Kept apart from ParaAccess_Queue_TimeOut,
		/// which applies to queued orders.
		/// </summary>
		int ParaAccess_TimeOut
		{
			get;
			set;
		}
		/// <summary>
		/// When set, the implementation may trade responsiveness for a lower processor load.
		/// </summary>
		bool reduceCPUload
		{
			get;
			set;
		}
		/// <summary>
		/// Service that records parameter changes. It is settable, so it may be replaced or left
		/// unset.
		/// </summary>
		IParaChangeHistory ChangeRegisterService { get; set; }
		/// <summary>
		/// Allows for optimizing the LOAD of para-dependent data for large devices.
		/// If set to true, the data of paras will only be load when explicit cached (Data) is accessed
		/// </summary>
		bool ConsiderExplicitCacheOnCreateDevice { get; }
		/// <summary>
		/// Read-only timeout for queued parameter orders, as opposed to the settable
		/// ParaAccess_TimeOut.
		/// </summary>
		int ParaAccess_Queue_TimeOut { get; }
		bool DetectSimOrders { get; set; }
		/// <summary>
		/// Identification detected from the connected device, as opposed to one taken from a cache
		/// or file.
		/// </summary>
		IDeviceIdentification DeviceIdentification_Online { get; }
		/// <summary>
		/// True while write orders are still queued. FlushWriteOrders waits for this queue to
		/// drain.
		/// </summary>
		bool IsWriteOrderPending { get; }
		
		/// <summary>
		/// Monitoring counters. The Requests and Done pairs let a caller work out the outstanding
		/// orders, for example 10 read requests minus 7 done leaves 3 pending.
		/// </summary>
		long MonReadDone { get; }
		long MonReadRequests { get; }
		long MonWriteDone { get; }
		long MonWriteRequests { get; }
		/// <summary>
		/// Synchronous write sent as a broadcast rather than to a single addressed device.
		/// </summary>
		void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba);
        /// <summary>
        /// Ensures a cacheJobFile is free, blocking the execution until its became free
        /// </summary>
        /// <param name="CacheFile"></param>
        void WaitForFreeCacheFile(string CacheFile);
        /// <summary>
        /// Ensures a cacheJobFile is free, blocking the execution until its became free
        /// </summary>
        /// <param name="CacheFile"></param>
        void WaitForFreeCacheFile(string CacheFile, bool GoOfflineWhileWaiting);
        /// <param name="cacheFile">with file extension</param>
        /// <returns></returns>
        bool AddCacheFileIfIsNotPending(string cacheFile);
        /// <summary>
        /// Can be performed before opening the com access, to avoid co-existurring calls of those cache access services
        /// </summary>
        /// <param name="CacheFile"></param>
        /// <returns></returns>
        bool AddPendingCacheFile(string CacheFile);
        /// <summary>
        /// Releases a reservation made by AddPendingCacheFile or AddCacheFileIfIsNotPending.
        /// Without it, WaitForFreeCacheFile on the same file keeps blocking.
        /// </summary>
        void RemovePendingCacheFile(string CacheFile);
        /// <summary>
        /// Communication BufferSize in Bytes
        /// </summary>
        int ServiceBufferGrossSize
        {
            // Gross buffer size in bytes, which is expected to hold at least one ServiceFrameSize
            // frame.
            get;
            set;
        }
        /// <summary>
        /// Frame Size in Bytes
        /// </summary>
        int ServiceFrameSize
        {
            // Maximum bytes per transmission frame. Larger streams have to be split across several
            // frames.
            get;
            set;
        }
        /// <summary>
        /// Specifies if Multiple Commands or Single Commands should be used
        /// </summary>
        bool SingleSubParaAccess
        {
            // True sends one command per subparameter, false bundles several subparameters into
            // one command.
            get;
            set;
        }
        /// <summary>
        /// Registers a given parameter to procecss triggered reads.
        /// Whenever these reads arise in the background, an handler in the given instance will be fired.
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="forceOverride"></param>
        /// <returns>True: new trigger has been registered; False: either trigger was allready registered OR a trigger manipulation was requested while a write  orders was pending with the uint32</returns>
        bool RegisterParaStream(APara Para, bool forceOverride = false);
        /// <summary>
        /// De-Register Parameter from Periodically Automatic Read.
        /// </summary>
        /// <param name="Para"></param>
        /// <returns></returns>
        bool UnRegisterParaStream(APara Para);
	}
}
