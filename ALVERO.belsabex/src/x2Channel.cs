using System;
using System.IO;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Resources;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// x2Channel derived from baseChannel providing communication for x2 based drives. The only difference to baseChannel is that different device and
    /// parameter classes are created suitable for the x2.
    /// </summary>
    public abstract class x2Channel : baseChannel
    {
        /// <summary>
        /// Options how to handle analys device based device parameters which are offline represented in device cache.
        /// </summary>
        public enum Attributes
        {
            /// <summary>
            /// No reset of device necessary after write.
            /// </summary>
            NoDeviceReset,
            /// <summary>
            /// Fires read ready event after successful read operation. 
            /// </summary>
            FireReadEvent,
            /// <summary>
            /// Fires write ready event after successful write operation. 
            /// </summary>
            FireWriteEvent,
            /// <summary>
            /// Has backup memory. This parameter is located in a backup memory area and it is not necessary to store it via service command.
            /// </summary>
            HasBackupMemory,
            /// <summary>
            /// Parameter is a (sub) member of a data set.
            /// </summary>
            DataSetMember,

            MultiAxisPara,
            FirstAxisPara,

            /// <summary>
            /// Parameter is readable via process cyclic PDO data exchange. 
            /// </summary>
            PDO_Readable,
            /// <summary>
            /// Parameter is writeable via process cyclic PDO data exchange. 
            /// </summary>
            PDO_Writeable,
            /// <summary>
            /// Parameter may be composed of several sub parameters with different data types. It´s a so called complex array.
            /// </summary>
            ComplexArray,
            /// <summary>
            /// The parameter has no DS402, DS408... standard definition to which it belongs.
            /// </summary>
            ProfileConform
        };


        /// <summary>
        /// Option how to process analys device based device parameters with display attributes represented in device cache.
        /// </summary>
        public enum DisplayAttributes
        {
            /// <summary>
            /// The parameter is already effective in real time. Reset of drive may be necessary.
            /// </summary>
            RealTimeEffective,
            /// <summary>
            /// The parameter becomes effective as soon as possible.
            /// Optionally, a group of parameters can be given which are written first. After this
            /// the according parameters become effective.
            /// Depending on parameter status write may not be possible (e.g. controller inhibit, limitation act...)
            /// </summary>
            AsapEffective,
            /// <summary>
            /// The parameter is interactive, i.e. the number of modifications is limited to prevent the device from damaging.
            /// </summary>
            Interactive,
        }

        /// <summary>
        /// Option how to process x2 based device parameters which are offline represented in device cache.
        /// </summary>
        public enum NativeDisplayAttributes
        {
            /// <summary>
            /// Shows hex value
            /// </summary>
            ShowHex,
            /// <summary>
            /// Password protected input
            /// </summary>
            Password,
            /// <summary>
            /// The parameter is already effective in real time. Reset of drive may be necessary.
            /// </summary>
            RealTimeEffective,
            /// <summary>
            /// The parameter becomes effective as soon as possible.
            /// Optionally, a group of parameters can be given which are written first. After this
            /// the according parameters become effective.
            /// Depending on parameter status write may not be possible (e.g. controller inhibit, limitation act...)
            /// </summary>
            AsapEffective,
            /// <summary>
            /// Shows binary value
            /// </summary>
            ShowBinary,
            /// <summary>
            /// The parameter is interactive, i.e. the number of modifications is limited to prevent the device from damaging.
            /// </summary>
            Interactive,
        }

        private enum BaseStructAttributes
        {
            PARA_BS_ATB_ProcessData,		// Data has direct impact to process, update and reaction timings
	        PARA_BS_ATB_ScopeableData,	    // Data could be recorded by scope
	        PARA_BS_ATB_ComplexArray,		// Array is made of different typed sub-parameters
	        PARA_BS_ATB_MultiAxisPara,	    // Parameter has axis-dependency
	        PARA_BS_ATB_ShowBinary,		    // Show binary bits with extra LED 
	        PARA_BS_ATB_ShowHex,			// Show value in hex format  
	        PARA_BS_ATB_ShowValueList,	    // Could be parameterised by value list
	        PARA_BS_ATB_Password,		    // Parameter hides value in dialog and offers password
	        PARA_BS_ATB_COUNT
        };


        // Definition of standard device identity parameter ids
        public enum BasicDeviceIdentParameter : uint
        {
            PN_DV_DeviceId = 1,
            PN_DV_DeviceName = 2,
            PN_DV_DeviceAliasName = 3,
            PN_DV_SwVersion = 4,
            PN_DV_DeviceFamilyName = 5,
            PN_DV_SwVersionId = 6,
            PN_DV_SwModulVersion = 7,
            PN_DV_VendorName = 8,
            PN_DV_SerialNumber = 9,
            PN_DV_OEM_SerialNumber = 10,
            PN_DV_ArticleNumber = 11,
            PN_PARA_MultiAxisOffset = 13,
            PN_DV_AxisCount = 14,

            PN_PARA_SetCmd = 20,

            PST_AM_CurrentValues = 2652

        };


        // If no cache parameter description file is prepared for a device and 
        // The ids of the device and the cache file need to be known and registered 
        // to the cache manger. Some of the cache file must especially be known to 
        // be able to read the parameter description directly from the device. The according 
        // indexes and its names within the cache file structure (xml) are given below.
        public enum DSC_Parameter : uint
        {
            PN_PARA_DSC_Device = 39,
            PN_PARA_DSC_Para = 40,
            PN_PARA_DSC_SubPara = 41,
            PN_PARA_DSC_Groups = 42,
            PN_PARA_DSC_SaveGroup = 43
        };


        private StartSequence mStartCreate;
        private ProgressSequence mProgressCreate;
        private EndSequence mEndCreate;
        private DeviceChangedHandler mDeviceChangedHander;

        /// <summary>
        /// EventHandler for beginning of generation of view frame.
        /// </summary>
        public override event StartSequence StartCreate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The add and remove accessors are synchronized, so concurrent subscribers do not
                // lose each other's handlers.
                mStartCreate = (StartSequence)Delegate.Combine(mStartCreate, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mStartCreate = (StartSequence)Delegate.Remove(mStartCreate, value);
            }
        }

        /// <summary>
        /// EventHandler for progress of view generation.
        /// </summary>
        public override event ProgressSequence ProgressCreate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mProgressCreate = (ProgressSequence)Delegate.Combine(mProgressCreate, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mProgressCreate = (ProgressSequence)Delegate.Remove(mProgressCreate, value);
            }
        }

        /// <summary>
        /// EventHandler for completion of view generation.
        /// </summary>
        public override event EndSequence EndCreate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mEndCreate = (EndSequence)Delegate.Combine(mEndCreate, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mEndCreate = (EndSequence)Delegate.Remove(mEndCreate, value);
            }
        }

        /// <summary>
        /// EventHandler device change report notification provided to caller of CreateParaDevice().
        /// </summary>
        public override event DeviceChangedHandler DeviceChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { mDeviceChangedHander += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { mDeviceChangedHander -= value; } }

        /// <summary>
        /// private event distributor for sending device change report notification to subscribed clients.
        /// </summary>
        private void InheritEvents()
        {
            // The events of the base class are forwarded through the handlers of this class, which
            // is why every constructor must call this.
            base.StartCreate += new Vendor.DriveServiceTool.Interfaces.StartSequence(x2Channel_StartCreate);
            base.ProgressCreate += new Vendor.DriveServiceTool.Interfaces.ProgressSequence(x2Channel_ProgressCreate);
            base.EndCreate += new Vendor.DriveServiceTool.Interfaces.EndSequence(x2Channel_EndCreate);
            base.DeviceChanged += new Vendor.DriveServiceTool.Interfaces.DeviceChangedHandler(x2Channel_DeviceChanged);
        }

        /// <summary>
        /// private event distributor for sending device change report notification to subscribed clients.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="deviceTypeChanged"></param>
        private void x2Channel_DeviceChanged(ICom com, IParaDevice device, bool deviceTypeChanged)
        {
            if (mDeviceChangedHander != null)
                mDeviceChangedHander(com, device, deviceTypeChanged);
        }

        /// <summary>
        /// private event distributor for sending device change report notification to subscribed clients.
        /// </summary>
        private void x2Channel_EndCreate(ICom com)
        {
            if (mEndCreate != null)
                mEndCreate(com);
        }

        /// <summary>
        /// private event distributor for sending device change report notification to subscribed clients.
        /// </summary>
        /// <param name="ProgressInPercent"></param>
        private void x2Channel_ProgressCreate(int ProgressInPercent, ICom com)
        {
            if (mProgressCreate != null)
                mProgressCreate(ProgressInPercent, com);
        }

        /// <summary>
        /// private event distributor for sending device change report notification to subscribed clients.
        /// </summary>
        private void x2Channel_StartCreate(ICom com)
        {
            if (mStartCreate != null)
                mStartCreate(com);
        }

        /// <summary>
        /// Gross buffer size of the x2 service protocol.
        /// </summary>
        public override int ServiceBufferGrossSize { get { return serviceBufferGrossSize; } set { serviceBufferGrossSize = value; } }
        /// <summary>
        /// default size of gross buffer of x2 drive is 65536 byte.
        /// </summary>
        private int serviceBufferGrossSize = 65536;


        /// <summary>
        /// x2Channel constructor.
        /// </summary>
        /// <param name="textId">localized device message receiving port text Id</param>
        public x2Channel(string textId)
            : base(textId)
        {
            InheritEvents();
        }

        /// <summary>
        /// x2Channel constructor.
        /// </summary>
        /// <param name="textId">localized device message receiving port text Id</param>
        /// <param name="level">level of protocol object</param>
        public x2Channel(string textId, uint level)
            : base(textId, level)
        {
            InheritEvents();
        }

        /// <summary>
        /// x2Channel constructor.
        /// </summary>
        /// <param name="id">id of protocol object</param>
        /// <param name="textId">localized device message receiving port text Id</param>
        /// <param name="level">level of protocol object</param>
        public x2Channel(uint id, string textId, uint level)
            : base(id, textId, level)
        {
            InheritEvents();
        }

        /// <summary>
        /// x2Channel constructor.
        /// </summary>
        /// <param name="id">id of protocol object</param>
        /// <param name="textId">localized device message receiving port text Id</param>
        public x2Channel(uint id, string textId)
            : base(id, textId)
        {
            InheritEvents();
        }

        /// <summary>
        /// x2Channel constructor.
        /// </summary>
        public x2Channel()
        {
            InheritEvents();
        }

        /// <summary>
        /// Without a signature the device is read online.
        /// </summary>
        public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode) => this.CreateParaDevice(silent, extendedCompatibilityMode, null);

        /// <summary>
        /// Creates belsabex device and all it´s childs. In case of identical existing parameter description 
        /// in cache the actual device will be compared to.
        /// The communication path min be active or not.
        /// This methods switches the port automatically active.
        /// </summary>
        /// <param name="silent">Indicates that no dialogs or any user dependend actions are allowed within channel (e.g. establish port access).</param>
        /// <param name="extendedCompatibilityMode">test all resumably natively Readable Parameters. Otherwise, take it for granted what´s cached.</param>
        /// <returns></returns>
        public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig)
        {
            IsDeviceFrame = false;

            IWaitMessage wm = null;
            if (!silent && mStartCreate != null)
                mStartCreate(this);


            x2ViewDevice device = null;

            bool fromCache = sig != null;


            try
            {
                // access device, download it´s parameter into cache...
                device = CreateNativeParaDevice(silent, sig) as x2ViewDevice;
                if (device == null)
                    return null;

                if (!silent)
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(Resource1.SerachingViews);
                }

                // A device built from a signature is marked offline, and so is its file system.
                device.Online = !fromCache;

                IFS_System fs = null;
                if (fromCache)
                {
                    fs = new xs2FS_System();
                    (fs as ADmObject).AccessLevel = 3;
                    device.Add(fs);
                    fs.Online = false;
                }
                else if ((fs = device.SearchFirst(typeof(IFS_System)) as IFS_System) == null && xs2FS_System.IsPresent(device))
                {
                    fs = new xs2FS_System();
                    (fs as ADmObject).AccessLevel = 3;
                    device.Add(fs);
                    fs.Online = true;
                }

                // Read instrument Include views...
                x2DigitalScope scope = null;
                // In BIOS mode no scope is added and no views are loaded. The access level of the
                // native set is then left unchanged.
                if (!device.IsBiosMode)
                {
                    try
                    {
                        device.Add(scope = new x2DigitalScope());
                        scope.AccessLevel = 0;
                        scope.SetDevice(device);
                    }
                    catch (Exception e)     // Don´t show a error on first run. The device doesn´t know anything about kernel and isn´t ready to virtual connect until then.
                    {
                        BService.Instance.MessageCollection.AddWarning(e);
                    }
                    
                    

                    string pathToLocalView = null, pathToServiceView = null;
                    try
                    {
                        pathToLocalView = device.DetermineLocalParaView();
                        pathToServiceView = device.DetermineGlobalParaView();
                    }
                    finally
                    {
                        if (wm != null)
                        {
                            wm.Close();
                            wm = null;
                        }
                    }
                    IParaSet globalView = null, localView = null;
                    // If geneneral service view was found, read it..
                    if (pathToServiceView != null)
                    {
                        if (!silent)
                        {
                            wm = BService.Instance.WaitMessage;
                            wm.ShowMessage(Resource1.InstantiateGlobalView + " \"" + pathToServiceView + "\"");
                        }
                        try
                        {
                            globalView = InstantiateView(pathToServiceView, device, extendedCompatibilityMode);
                        }
                        finally
                        {
                            if (wm != null)
                            {
                                wm.Close();
                                wm = null;
                            }
                        }
                    }

                    // If local service view was found, read it..
                    if (pathToLocalView != null)
                    {
                        if (!silent)
                        {
                            wm = BService.Instance.WaitMessage;
                            wm.ShowMessage(Resource1.InstantiateLocalView + " \"" + pathToLocalView + "\"");
                        }
                        try
                        {
                            localView = InstantiateView(pathToLocalView, device, extendedCompatibilityMode);
                        }
                        finally
                        {
                            if (wm != null)
                            {
                                wm.Close();
                                wm = null;
                            }
                        }
                    }

                    // determine the proper device access level
                    if (localView != null)
                    {
                        (localView as AParaSet).AccessLevel = 0;
                        if (globalView != null)
                            (globalView as AParaSet).AccessLevel = 2;
                        (device[0] as ADmObject).AccessLevel = 3;
                    }
                    else
                        if (globalView != null && localView == null)
                    {
                        (globalView as AParaSet).AccessLevel = 0;
                        (device[0] as ADmObject).AccessLevel = 3;
                    }
                    else
                        (device[0] as ADmObject).AccessLevel = 0;
                }

                // The file system and the scope are placed from the last child position downward,
                // so they end up just after the native parameter group.
                int insertPosition = device.ChildCount - 1; // Insert modes systems just after group of native parameters

                foreach (IFS_System fsChild in device.SearchBranch<IFS_System>())
                    device.ChangeChildToFixedPosition(insertPosition--, fsChild);

                if (scope != null)
                    device.ChangeChildToFixedPosition(insertPosition--, scope);

                // translate device for user interface (parameter dependent)
                if (!silent && BService.Instance.UiCulture != CultureInfo.InvariantCulture)
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(string.Format(Resource1.WaitTranslatingDeviceText, this.CultureManager.GetBestMatching(BService.Instance.UiCulture).DisplayName));
                }
                try
                {
                    CreateParaDeviceFinished(device as IParaDevice);
                }
                finally
                {
                    if (wm != null)
                    {
                        wm.Close();
                        wm = null;
                    }
                }
                return device as IParaDevice;
            }
            finally
            {
                // EndCreate is always raised, even on failure or a null return, so it is paired
                // with the StartCreate raised above.
                if (wm != null)
                {
                    wm.Close();
                    wm = null;
                }
                if (!silent && mEndCreate != null)
                    mEndCreate(this);
            }
        }

        /// <summary>
        /// Create virtual native parameter set representing all directly readable parameters of device. Group
        /// parameters 
        /// </summary>
        /// <param name="silent">Indicates that no dialogs or any user dependend actions are allowed within channel (e.g. establish port access).</param>
        /// <param name="sig">parmeter descriptions and device identification.</param>
        /// <returns></returns>
        private AParaDevice CreateNativeParaDevice(bool silent, ICachedDeviceTypeSignature sig)
        {
            x2ViewDevice device = CreateNativeParaSingleAxisDevice(silent, sig) as x2ViewDevice;
            if (device == null)
                return null;

            bool fromCache = sig != null;
            IWaitMessage wm = null;
            try
            {
                if (!silent)
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(Resource1.ScanningList + " " + device.DeviceIdentification.DeviceName);
                }

                if (device == null)
                    return null;

                xParaAxis axis = device.SearchFirst(typeof(IParaAxis)) as xParaAxis;
                uint axes;

                if (!fromCache)
                    axes = Convert.ToUInt32((device[0] as IParaGroup).Parameter(Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_AxisCount))[0].DirectAsUnsigned);
                else
                    axes = sig.AxisCount;

                // Axis 0 exists already, so axes - 1 clones are made. Example: axes = 3 makes
                // clones 1 and 2. With 0 or 1 nothing is cloned.
                for (uint index = 1; index < axes; ++index)
                    xParaAxis.CloneAxis(index, axis);

                // Every non-axis child is removed and added again, which moves it after all axes
                // and keeps the axes at the front.
                foreach (IDmObject iObject in (device[0] as IDmObject).Childs)
                    if (!(iObject is IParaAxis))
                    {
                        (device[0] as ADmObject).Remove(iObject);
                        (device[0] as ADmObject).Add(iObject);
                    }

                (device[0] as AParaSet).ReOrganizeParameterList();

                return device as AParaDevice;
            }
            finally
            {
                if (wm != null)
                    wm.Close();
            }
        }



        /// <summary>
        /// Loads the file from device folder to destination file. 
        /// Does not check device types or size of device capacity.
        /// Use this method only if you know what you do.
        /// </summary>
        /// <param name="fs">The device file system to read the file from.</param>
        /// <param name="fileSystemDirectory">The actually source folder on device file system.</param>
        /// <param name="destinationFilePath">The ful path to local file directory where to save the device file in.</param>
        /// <param name="Progress">May be null. The progress frame indication.</param>
        /// <returns>Name of device file just copied from file system.</returns>
        /// <exception cref="Exception">Something went wrong while copying the file from device to local drive. You can not trust it to be 100% copied.</exception>
        public string LoadFirstFileOfDirectory(IFS_System fs, string fileSystemDirectory, FileInfo destinationFilePath, IProgressView Progress)
        {
            // Every file transfer logs in first and always logs out in the finally block, even
            // when the copy fails.
            FileSystemFrame devfs = new FileSystemFrame(fs);
            devfs.LogIn();
            try
            {
                IFS_Folder SourceDir = devfs.GetAbsolutDir(fileSystemDirectory);
                // Only the first file of the folder is copied. If the folder is empty, this
                // throws.
                IFS_File SourceFile = SourceDir.FsFiles[0];
                bool doneWithProgress = false;
                if (Progress != null && SourceFile is AFS_File)
                {
                    // Copy with progress
                    (SourceFile as AFS_File).FsFileCopyTo(destinationFilePath.FullName, Progress);
                    doneWithProgress = true;
                }
                if (!doneWithProgress)
                    SourceFile.FsFileCopyTo(destinationFilePath.FullName, true);
                return SourceFile.FsName;
            }
            finally
            {
                devfs.LogOut();
            }
        }

        /// <summary>
        /// Loads a file from file path (no wildcards) relative in passed device file system to local file path (creates directories if required).
        /// Does not check device types or size of device capacity.
        /// Use this method only if you know what you do.
        /// </summary>
        /// <param name="fileSystemDirectory">The actually source folder on device file system.</param>
        /// <param name="destinationFilePath">The ful path to local file directory where to save the device file in.</param>
        /// <param name="fs">The device file system to read the file from.</param>
        /// <param name="Progress">May be null. The progress frame indication.</param>
        /// <exception cref="Exception">Something went wrong while copying the file from device to local drive. You can not trust it to be 100% copied.</exception>
        public void LoadFileOfDirectory(IFS_System fs, string fileSystemDirectory, FileInfo destinationFilePath, IProgressView Progress)
        {
            FileSystemFrame devfs = new FileSystemFrame(fs);
            devfs.LogIn();
            try
            {
                devfs.ReadFile(destinationFilePath, fileSystemDirectory, Progress);
            }
            finally
            {
                devfs.LogOut();
            }
        }

        public void SaveFileToDirectory(IFS_System fs, string fs_FilePath, FileInfo FilePath, IProgressView Progress)
        {
            FileSystemFrame devfs = new FileSystemFrame(fs);
            devfs.LogIn();
            try
            {
                devfs.WriteFile(FilePath, fs_FilePath, Progress);
            }
            finally
            {
                devfs.LogOut();
            }
        }

        public void SaveFileToDirectory(string fs_FilePath, FileInfo FilePath, x2ViewDevice Device, IProgressView Progress)
        {
            SaveFileToDirectory(EnsureFileSystem(Device), fs_FilePath, FilePath, Progress);
        }

        public void LoadFileOfDirectory(string fileSystemDirectory, FileInfo destinationFilePath, x2ViewDevice Device, IProgressView Progress)
        {
            LoadFileOfDirectory(EnsureFileSystem(Device), fileSystemDirectory, destinationFilePath, Progress);
        }

        public string LoadFirstFileOfDirectory(string fileSystemDirectory, FileInfo destinationFilePath, x2ViewDevice Device, IProgressView Progress)
        {
            return LoadFirstFileOfDirectory(EnsureFileSystem(Device), fileSystemDirectory, destinationFilePath, Progress);
        }

        private IFS_System EnsureFileSystem(x2ViewDevice Device)
        {
            IFS_System fs = null;
            // A file system object is added on demand, and only when the device supports one.
            // Otherwise the call throws.
            if ((fs = Device.SearchFirst(typeof(IFS_System)) as IFS_System) == null)
            {
                if (xs2FS_System.IsPresent(Device))
                {
                    fs = new xs2FS_System();
                    (fs as ADmObject).AccessLevel = 3;
                    Device.Add(fs);
                    fs.Online = true;
                }
                else
                    throw new Exception("Device '" + Device.RootPath + "' has no file system support");
            }
            return fs;
        }


        #region Parameter cache managment

        /// <summary>
        /// read naitive parameter from device
        /// </summary>
        private AParaDevice CreateNativeParaSingleAxisDevice(bool silent, ICachedDeviceTypeSignature sig)
        {
            IsDeviceFrame = false;
            scanAborted = false;
            if (!Online && sig == null)
                throw new belsaBexException(ExceptionClassification.Exception, x2Channel.Errors.IsOffline, this);

            bool fromCache = sig != null;


            byte[] paraData = null;
            IProgressView progress = null;
            IWaitMessage wm = null;
            IxViewDevice device = null;
            x2ParaSet nativeSet = null;
            uint deviceTypeID = 0;

            if (sig != null)
            {
                deviceTypeID = sig.DeviceTypeID;
            }
            try
            {
                // A deviceTypeID of 0 means the signature gave none, so the id is read from the
                // device (PN_DV_DeviceId, id 1) as a little-endian UInt32.
                if (deviceTypeID == 0)
                {
                    // first communiation for identification of device family (e.g. DS402)
                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceId, 0, 1, ref paraData);
                    deviceTypeID = new BinaryReader(new MemoryStream(paraData)).ReadUInt32();
                }
                if (scanAborted)
                    throw new Exception("Scan aborted");

                // When online, a temporary device is created so that the identification and cache
                // signature can be read. It is discarded if a cache file already exists.
                if (sig == null)
                {

                    device = DeviceFactory(deviceTypeID);

                    Add(device);

                    // create view with naitivly readable parameters
                    nativeSet = new x2ParaSet(0, Resource1.NameNativeParaList);
                    nativeSet.Introduction = Resource1.IntroNativeParaList;
                    device.Add(nativeSet);

                    // overwrite channel device identification with freshly red informations
                    UpdateDeviceIdentification();
                    sig = this.CachedDeviceTypeSignature;

                }
                //--------------------------------------------------
                // does the parameter cache already exists
                //--------------------------------------------------
                FileInfo paraCacheFile = ACom.BuildCacheFilePath(sig);

                x2DeviceParaCache paraCache = new x2DeviceParaCache();

                // The cache file exists, so the temporary device is dropped and everything is
                // rebuilt from the file.
                if (paraCacheFile.Exists && device != null)
                {
                    device.Remove();
                    device = null;
                }

                AParaDevice newDevice = null;
                // This loop reads the cache file if possible. When the read fails, it keeps
                // looping until this caller registers the file as pending, and then falls through
                // to generate the file from the device.
                do
                {
                    // Waits while another caller holds the same cache file as pending, so that no
                    // one reads a file that is only half written.
                    WaitForFreeCacheFile(paraCacheFile.FullName, !fromCache);
                    if (!fromCache && ScanViewer != null)
                        ScanViewer.Show(this, paraCacheFile.FullName + " " + Resource1.OpeningForRead);
                    try
                    {
                        paraCache.ReadXml(paraCacheFile.FullName);
                        newDevice = CreateParaDevice_Offline(paraCache, deviceTypeID, silent);
                        if (newDevice == null)
                            return null;
                        newDevice.CheckDeviceName();
                        return newDevice;
                    }
                    catch (System.Exception)
                    {
                        if (!fromCache && ScanViewer != null)
                            ScanViewer.Show(this, Resource1.ReadFailed);
                    }
                } while (!AddPendingCacheFile(paraCacheFile.FullName));

                // catch begining of parameter definition file local path 
                // on actual connected device
                string filePath = @"Meta Data:\Parameter\XML\ParameterDataBase.xml";
                try
                {
                    if (device == null)
                    {
                        device = DeviceFactory(deviceTypeID);

                        Add(device);

                        // create view with naitivly readable parameters
                        nativeSet = new x2ParaSet(0, Resource1.NameNativeParaList);
                        nativeSet.Introduction = Resource1.IntroNativeParaList;
                        device.Add(nativeSet);
                    }

                    BService.Instance.MessageCollection.AddLog(string.Format("Start of creating parameter cache file {0}", paraCacheFile.FullName), this);
                    // cache doesn´t exist for the device typ... generate it from device...
                    paraCache.Clear();

                    // The parameter description is loaded only through the device file system, so
                    // a device without one cannot be scanned.
                    if (!xs2FS_System.IsPresent(device as x2ViewDevice))
                        throw new Exception("Cannot read parameter description. Device has no file system");

                    // if mode is silent, don´t show progress
                    if (!silent)
                    {
                        progress = BService.Instance.ProgressView;
                        progress.Show(Resource1.ScanningList + " " + device.DeviceIdentification.DeviceName);
                    }
                    try
                    {
                        LoadFileOfDirectory(filePath, paraCacheFile, device as x2ViewDevice, progress);
                    }
                    finally
                    {
                        // The pending mark is removed as soon as the download ends. The outer
                        // finally removes it again, so it is also cleared on early exits.
                        RemovePendingCacheFile(paraCacheFile.FullName);
                    }

                    // destroy native set and all cached iresources besides channel iself and the 
                    // device object it self
                    if (device != null)
                    {
                        // The temporary device is removed before the rebuild from the freshly
                        // downloaded cache, so that the channel holds only the new device.
                        device.Remove();
                        device = null;
                    }


                    //---------------------------------------------------------------
                    // all iresources are destroyed ... create new iresources from cache
                    //---------------------------------------------------------------
                    AParaDevice pdevice = null;
                    try
                    {
                        paraCache.ReadXml(paraCacheFile.FullName);
                        pdevice = CreateParaDevice_Offline(paraCache, deviceTypeID, silent);
                    }
                    catch (Exception e)
                    {
                        throw new Exception(string.Format("Error while reading device parameter description file '{0}'. It´s file path on device file system is '{1}'", paraCacheFile.FullName, filePath), e);
                    }
                    if (pdevice == null)
                        return null;
                    pdevice.CheckDeviceName();
                    return pdevice;
                }
                finally
                {
                    RemovePendingCacheFile(paraCacheFile.FullName);
                    if (progress != null)
                        progress.Close();
                    
                    BService.Instance.MessageCollection.AddLog(string.Format("End of creating parameter cache file {0}", paraCacheFile), this);
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
                if (device != null && device.IsChildOf(this))
                    Remove(device);
                return null;
            }
            finally
            {
                if (wm != null)
                {
                    wm.Close();
                    wm = null;
                }
            }
        }



        /// <summary>
        /// Instantiates an parameter from string parameter description read from cachfile.
        /// </summary>
        /// <param name="row">parameter id description</param>
        /// <returns>instantiated parameter object</returns>
        private x2Para GetCachedParameter(IxViewDevice device, xParaAxis axis, AParaNoneAxis system, x2DeviceParaCache.TBx_ParameterRow row)
        {
            uint id = 0;

            uint subCount;
            string name;
            string introduction;
            string extendedDescription;
            byte r_level;
            byte w_level;
            uint attributes;
            uint serviceAttributes;
            bool isComplex;
            bool isInteractive;
            uint group;
            uint saveGroup;

            try
            {
                id = row.Id;
                subCount = row.SubCount;
                name = row.Name;
                introduction = row.Introduction;
                extendedDescription = row.DetailedDescription;
                r_level = row.ReadLevel;
                w_level = row.WriteLevel;
                attributes = row.Attributes;
                serviceAttributes = row.ServiceAttributes;
                isComplex = row.IsComplex;
                isInteractive = row.IsInteractive;
                group = row.GroupId;
                saveGroup = row.SaveGroups;
            }
            catch (Exception e)
            {
                // belsaBexException failures are rethrown when ProceedException returns false. Other
                // failures are rethrown when it returns false as well. Either way, null is returned if
                // nothing is thrown.
                if (e is belsaBexException)
                {
                    belsaBexException e1 = new belsaBexException(UpgradeExceptionClassToCommError(e), x2Channel.Errors.ParaIdentError, this, e.Message + "->" + (e as Interfaces.IException).AdditionalInfo, e);
                    if (!BService.Instance.ProceedException(e1, this))
                        throw e1;
                }
                else
                {
                    belsaBexException e2 = new belsaBexException(UpgradeExceptionClassToCommError(e), x2Channel.Errors.ParaIdentError, this, e.Message + ", guessed id = " + id.ToString(), e);
                    if (!BService.Instance.ProceedException(e2, this))
                        throw e2;
                }
                return null;
            }


            // Each of the 32 bits of saveGroup becomes one flag, in bit order. Example: saveGroup
            // = 5 sets only flags 0 and 2.
            bool[] saveAttributes = new bool[32];
            for (int i = 0; i < 32; ++i)
                saveAttributes[i] = (saveGroup & (1 << i)) != 0;


            ShowTypes showType = ShowTypes.Normal;
            x2Para newPara = null;
            if (device != null)
                newPara = device.ParameterFactory(id, name, device.HarmonizeLevel(r_level), device.HarmonizeLevel(w_level), saveAttributes) as x2Para;
            else
                newPara = new x2Para(id, name, Convert.ToUInt32(r_level), Convert.ToUInt32(w_level), saveAttributes);

            newPara.IsInteractive = isInteractive;
            // The enum ordinals are bit positions in the 32-bit attribute words. PDO_Readable is
            // ordinal 7, so it is tested as 1 << 7 = 0x80.
            newPara.IsProcessSuitable = ((attributes & Convert.ToUInt32(1 << (int)Attributes.PDO_Readable)) != 0);
            newPara.Introduction = introduction;
            newPara.Attributes = attributes;
            newPara.DisplayAttributes = 0;
            // The native service attribute bits and the display attribute bits use different
            // positions, so each flag is remapped one by one. Native AsapEffective is bit 3 (0x8)
            // and becomes display bit 1 (0x2).
            if ((serviceAttributes & Convert.ToUInt32(1 << (int)NativeDisplayAttributes.AsapEffective)) != 0)
                newPara.DisplayAttributes |= Convert.ToUInt32(1 << (int)DisplayAttributes.AsapEffective);
            if ((serviceAttributes & Convert.ToUInt32(1 << (int)NativeDisplayAttributes.Interactive)) != 0)
                newPara.DisplayAttributes |= Convert.ToUInt32(1 << (int)DisplayAttributes.Interactive);
            if ((serviceAttributes & Convert.ToUInt32(1 << (int)NativeDisplayAttributes.RealTimeEffective)) != 0)
                newPara.DisplayAttributes |= Convert.ToUInt32(1 << (int)DisplayAttributes.RealTimeEffective);

            // Parameters go into the tree only when axis and system are given. Calls with null for
            // both, as used for the identity reads, only build a detached parameter.
            if (system != null && axis != null)
            {
                // Multi-axis parameters are held once, under axis 0. Copies for the other axes
                // return null here because they are made later by cloning the first axis.
                if (newPara.IsMultiAxis)
                {
                    if (newPara.IsFirstAxis)
                        (axis.Child(group) as BParaGroup).Add(newPara);
                    else
                        return null;
                }
                else
                    (system.Child(group) as BParaGroup).Add(newPara);
            }

            x2DeviceParaCache.TBx_SubParameterRow[] subParaRows = row.GetTBx_SubParameterRows();

            // construct sub parameters...
            for (uint subId = 0; subId < subCount; ++subId)
            {
                if ((subParaRows[subId].Attributes & Convert.ToUInt32(1 << (int)BaseStructAttributes.PARA_BS_ATB_ShowHex)) != 0)
                {
                    showType = ShowTypes.Hex;
                }
                else if ((subParaRows[subId].Attributes & Convert.ToUInt32(1 << (int)BaseStructAttributes.PARA_BS_ATB_ShowBinary)) != 0)
                {
                    showType = ShowTypes.Binary;
                }
                else if ((subParaRows[subId].Attributes & Convert.ToUInt32(1 << (int)BaseStructAttributes.PARA_BS_ATB_ShowValueList)) != 0)
                {
                    showType = ShowTypes.ValueList;
                }
                else
                {
                    showType = ShowTypes.Normal;
                }

                try
                {
                    string sname = subParaRows[subId].Name;
                    uint availableSubCount;
                    // Non-complex (natural) arrays share one description row, so a single pass
                    // builds every element and the loop ends after subCount - 1; complex arrays
                    // have one row per element, so each pass builds only the current one. Example:
                    // subCount = 4 and not complex gives availableSubCount = 3, and the inner loop
                    // runs subId 0..3 before the outer loop sees subId = 4 and stops.
                    if (!isComplex)     // natural array wrapping data of the same datatype: all sub parameters share the actual description
                        availableSubCount = subCount - 1;
                    else                // artificial array containing sub parameters with unique descriptions: only the actual one is available
                        availableSubCount = subId;
                    ASubPara asubPara = null;

                    // subRowId moves forward only for complex arrays. For natural arrays every
                    // element reads row 0's type, limits, default and texts.
                    uint subRowId = subId;
                    switch (subParaRows[subRowId].DataType)
                    {
                        case 8: //di.datatypeBool32..
                            for (; ; )
                            {
                                showType = ShowTypes.ValueList;
                                asubPara = new BSubParaBool32(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", !Int32.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture).Equals(0));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                // When the inner loop ends, subId has already been moved to the
                                // last built element, so the outer for-loop's ++subId goes on to
                                // the next unbuilt element and adds nothing twice.
                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 12: //di.datatypeBool16..
                            for (; ; )
                            {
                                showType = ShowTypes.ValueList;
                                asubPara = new BSubParaBool16(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", !Int32.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture).Equals(0));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 11: //di.datatypeBool8..
                            for (; ; )
                            {
                                showType = ShowTypes.ValueList;
                                asubPara = new BSubParaBool8(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", !Int32.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture).Equals(0));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 10: //di.datatypeString fixed... size of string defined in xml ...
                            for (; ; )
                            {
                                asubPara = new BSubParaString(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", Convert.ToInt32(subParaRows[subRowId].MaxStringLen), subParaRows[subRowId].Default);
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 9: //di.datatypeStringVarSize..
                            for (; ; )
                            {
                                asubPara = new BSubParaString(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", Convert.ToInt32(subParaRows[subRowId].MaxStringLen), subParaRows[subRowId].Default);
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 7: //di.datatypeDouble..
                            for (; ; )
                            {
                                asubPara = new BSubParaFloat(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", subParaRows[subRowId].Unit, double.Parse(subParaRows[subRowId].Min, CultureInfo.InvariantCulture), double.Parse(subParaRows[subRowId].Max, CultureInfo.InvariantCulture), double.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 5: //di.datatypeInt16..
                            for (; ; )
                            {
                                asubPara = new BSubParaInt16(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", showType, subParaRows[subRowId].Unit, short.Parse(subParaRows[subRowId].Min, CultureInfo.InvariantCulture), short.Parse(subParaRows[subRowId].Max, CultureInfo.InvariantCulture), short.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 6: //di.datatypeInt32..
                            for (; ; )
                            {
                                asubPara = new BSubParaInt32(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", showType, subParaRows[subRowId].Unit, int.Parse(subParaRows[subRowId].Min, CultureInfo.InvariantCulture), int.Parse(subParaRows[subRowId].Max, CultureInfo.InvariantCulture), int.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 4: //di.datatypeInt8..
                            for (; ; )
                            {
                                asubPara = new BSubParaInt8(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", showType, subParaRows[subRowId].Unit, sbyte.Parse(subParaRows[subRowId].Min, CultureInfo.InvariantCulture), sbyte.Parse(subParaRows[subRowId].Max, CultureInfo.InvariantCulture), sbyte.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 2: //di.datatypeUInt16..
                            for (; ; )
                            {
                                asubPara = new BSubParaUInt16(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", showType, subParaRows[subRowId].Unit, ushort.Parse(subParaRows[subRowId].Min, CultureInfo.InvariantCulture), ushort.Parse(subParaRows[subRowId].Max, CultureInfo.InvariantCulture), ushort.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 3: //di.datatypeUInt32..
                            for (; ; )
                            {
                                asubPara = new BSubParaUInt32(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", showType, subParaRows[subRowId].Unit, uint.Parse(subParaRows[subRowId].Min, CultureInfo.InvariantCulture), uint.Parse(subParaRows[subRowId].Max, CultureInfo.InvariantCulture), uint.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        case 1: //di.datatypeUInt8..
                            for (; ; )
                            {
                                asubPara = new BSubParaUInt8(subId, (isComplex && subCount > 1) ? subParaRows[subRowId].Name : "", showType, subParaRows[subRowId].Unit, byte.Parse(subParaRows[subRowId].Min, CultureInfo.InvariantCulture), byte.Parse(subParaRows[subRowId].Max, CultureInfo.InvariantCulture), byte.Parse(subParaRows[subRowId].Default, CultureInfo.InvariantCulture));
                                asubPara.Introduction = isComplex && subCount > 1 ? subParaRows[subRowId].Introduction : "";
                                asubPara.introAndTextFromParent = (!isComplex) || (subCount == 1);
                                newPara.Add(asubPara);

                                if (subId >= availableSubCount)
                                    break;
                                else
                                {
                                    ++subId;
                                    if (isComplex)
                                        ++subRowId;
                                }
                            }
                            break;
                        default: //ignore unknown type...
                            BService.Instance.MessageCollection.AddLog("Unkown data type \"" + subParaRows[subRowId].sDataTypeName + "\" ignored!", ToString(), newPara.ToString());
                            break;
                    }
                    // For an unknown data type the default branch leaves asubPara null, so this
                    // line throws and the outer catch reports the sub parameter and stops building
                    // the remaining sub parameters of this parameter.
                    asubPara.ShowType = showType;

                    if (showType == ShowTypes.ValueList && !(asubPara is BSubParaBool32) && !(asubPara is BSubParaBool16) && !(asubPara is BSubParaBool8))
                    {
                        // Value lists are built only for ranges of fewer than 1000 values, so the
                        // placeholder text arrays stay small. Example: IMin = -2 and IMax = 5 give
                        // listLen = 8, with the texts "Value_-2" through "Value_5".
                        if (asubPara.IMax - asubPara.IMin < 1000)
                        {
                            try
                            {
                                uint listLen = Convert.ToUInt32(asubPara.IMax - asubPara.IMin) + 1;
                                string[] newvalueText = new string[listLen];
                                string[] newintroText = new string[listLen];
                                long val = asubPara.IMin;
                                for (int i = 0; i < Convert.ToInt64(listLen); i++)
                                {
                                    newvalueText[i] = String.Format("Value_{0}", val);
                                    newintroText[i] = "";
                                    val++;
                                }

                                try
                                {
                                    int begin = Convert.ToInt32(asubPara.IMin);
                                    foreach (x2DeviceParaCache.TBx_SubParaTextRow stext in subParaRows[subRowId].GetTBx_SubParaTextRows())
                                    {
                                        // The position is relative to IMin. With IMin = -2, a text
                                        // with TextId 0 lands at index 2, and any TextId outside
                                        // the range is skipped.
                                        int pos = Convert.ToInt32(stext.TextId - begin);
                                        if (pos >= 0 && pos < newvalueText.Length)
                                        {
                                            newvalueText[pos] = stext.Name;
                                            newintroText[pos] = stext.Introduction;
                                        }
                                    }
                                }
                                catch { }
                                // The texts are stored only on 64-bit sub parameter types. For any
                                // other DataType the prepared arrays are dropped.
                                if (asubPara.DataType == ASubPara.DataTypes.Int64)
                                {
                                    (asubPara as BSubParaInt64).SetValueText(newvalueText);
                                    (asubPara as BSubParaInt64).SetIntroText(newintroText);
                                }
                                else if (asubPara.DataType == ASubPara.DataTypes.UInt64)
                                {
                                    (asubPara as BSubParaUInt64).SetValueText(newvalueText);
                                    (asubPara as BSubParaUInt64).SetIntroText(newintroText);
                                }
                            }
                            catch (Exception e)
                            {
                                BService.Instance.MessageCollection.AddWarning("Erroneous sub parameter enumeration text definition of device ignored", e.Message, asubPara);
                            }
                        }
                        else
                        {
                            BService.Instance.MessageCollection.AddWarning("Erroneous sub parameter enumeration text definition of device ignored", asubPara);
                        }
                    }
                    else
                    if (showType == ShowTypes.Binary || showType == ShowTypes.Hex)
                    {
                        string[] newbitNames = asubPara.BitNames;
                        string[] newbitIntros = asubPara.BitIntros;

                        try
                        {
                            foreach (x2DeviceParaCache.TBx_SubParaTextRow stext in subParaRows[subRowId].GetTBx_SubParaTextRows())
                            {
                                // TextId is used directly as the bit index. An index out of range
                                // throws, the empty catch swallows it, and the texts assigned
                                // before that point are kept.
                                newbitNames[stext.TextId] = stext.Name;
                                newbitIntros[stext.TextId] = stext.Introduction;
                            }
                        }
                        catch
                        {
                        }
                        asubPara.bitNames = newbitNames;
                        asubPara.bitIntros = newbitIntros;
                    }
                }
                catch (Exception e)
                {
                    BService.Instance.ShowException(new belsaBexException(UpgradeExceptionClass(e, ExceptionClassification.CommError), x2Channel.Errors.SubParaIdentError, this, e.Message + "\nid = " + id.ToString() + ", sub id = " + subId.ToString(), e), this);
                    break;
                }
            }

            // If the row's DetailedDescription is null, this line throws.
            if (!extendedDescription.Equals(""))
                newPara.extendedDescription = extendedDescription;

            // notify sub parameter to it´s virtual default value and set parameter to this value so it will be initialized in a defined state...
            if (newPara.ChildCount > 0)
                try
                {
                    newPara.InitStream(row.Stream);
                }
                catch (Exception e)
                {
                    if (e is Interfaces.IException)
                    {
                        if (!BService.Instance.ProceedException(e as Interfaces.IException, this))
                            return null;
                    }
                    else if (!BService.Instance.ProceedException(e, this))
                        return null;
                }
            return newPara;
        }


        /// <summary>
        /// Instantiates a parameter from cached parameter description XML given element.
        /// </summary>
        /// <param name="paraCache">Link to parameter pescription cache </param>
        /// <param name="paraID">id of parameter to create</param>
        /// <returns></returns>
        private x2Para GetCachedParameter(IxViewDevice device, xParaAxis axis, AParaNoneAxis system, x2DeviceParaCache paraCache, uint paraID)
        {
            // This is a linear search over all rows, and the first row with a matching id wins. If
            // no row matches it returns null, and the callers that index [0] on the result then
            // throw.
            foreach (x2DeviceParaCache.TBx_ParameterRow row in paraCache.TBx_Parameter.Rows)
                if (row.Id == paraID)
                    return GetCachedParameter(device, axis, system, row);
            return null;
        }


        /// <summary>
        /// RecursiveType parameter description getter. Creates device, stubbed sets, argument sets and parameter on the fly from string oriented data in given TreeviewCollection.
        /// </summary>
        /// <param name="ParaCache">Device description container</param>
        /// <param name="DeviceID">ID of found device on actual COM-channel</param>
        /// <param name="silent">No popup window beyond true.</param>
        /// <returns>Created viewdevice</returns>
        private AParaDevice CreateParaDevice_Offline(x2DeviceParaCache ParaCache, uint DeviceID, bool silent)
        {
            IsDeviceFrame = false;
            scanAborted = false;
            IWaitMessage wm = null;
            IxViewDevice device = null;

            try
            {
                x2DeviceParaCache.TBx_DeviceDescriptionRow DeviceDesc = (x2DeviceParaCache.TBx_DeviceDescriptionRow)ParaCache.TBx_DeviceDescription[0];


                //-----------------------------------------
                // device key iresources...
                //-----------------------------------------
                BDeviceIdentification di = new BDeviceIdentification();
                di.DeviceID = DeviceID;
                di.FamilyName = "belsabex";
                di.DeviceName = DeviceDesc.Name;
                di.SwVersionString = DeviceDesc.SwVersionString;
                di.SwVersion = Convert.ToDouble(DeviceDesc.SwVersion);
                // The identity values come from the cached parameter defaults, through parameters
                // that are not attached to any device.
                di.AliasName = GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_DV_DeviceAliasName)[0].AsString;
                di.ArticleNumber = GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_DV_ArticleNumber)[0].AsString;
                di.AxisCount = Convert.ToInt32(GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_DV_AxisCount)[0].AsInt);
                di.OemFamilyName = GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_DV_DeviceFamilyName)[0].AsString;
                di.OEMSerialNumber = GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_DV_OEM_SerialNumber)[0].AsString;
                // 18 is passed here together with the PST_AM_CurrentValues parameter.
                // DeviceIdentification_Online reads that same parameter at sub index 18 to build
                // the power stage text.
                di.PowerStage = AParaDevice.BuildPowerStageName(GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PST_AM_CurrentValues), 18);
                di.SerialNumber = GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_DV_SerialNumber)[0].AsString;
                di.VendorName = GetCachedParameter(null, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_DV_VendorName)[0].AsString;
                device = DeviceFactory(DeviceID, di);   //< create device from key iresources

                Add(device);										// add device to comslect
                x2ParaSet DefaultSet = new x2ParaSet(0, Resource1.NameNativeParaList);
                DefaultSet.Introduction = Resource1.IntroNativeParaList;
                device.Add(DefaultSet);

                //----------------------------
                // get groups...
                //----------------------------
                if (!silent)
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(Resource1.CheckingList + " " + device.DeviceIdentification.DeviceName);
                    if (mProgressCreate != null)
                        mProgressCreate(0, this);
                }

                // The offset comes from PN_PARA_MultiAxisOffset (id 13) and is given to axis 0,
                // which the per-axis parameter ids are based on.
                uint axisOffset = Convert.ToUInt32(GetCachedParameter(device, null, null, ParaCache, (uint)BasicDeviceIdentParameter.PN_PARA_MultiAxisOffset)[0].AsUnsigned);
                xParaAxis axis = new xParaAxis(0, axisOffset);
                DefaultSet.Add(axis);
                AParaNoneAxis system = new AParaNoneAxis(Resource1.Text_SystemGroup);
                DefaultSet.Add(system);


                uint parameterCount = DeviceDesc.ParaCount;

                // create parameter groups...
                x2DeviceParaCache.TBx_GroupsRow groups = ((x2DeviceParaCache.TBx_GroupsRow)DeviceDesc.GetTBx_GroupsRows()[0]);
                // Every group is created twice, once under the axis and once under the system
                // node, with the same index. GetCachedParameter then puts each parameter into
                // Child(group) of one of them.
                for (uint newgroup = 0; newgroup < groups.GetTBx_GroupListRows().Length; newgroup++)
                {
                    axis.Add(new BParaGroup(newgroup, ((x2DeviceParaCache.TBx_GroupListRow)groups.GetTBx_GroupListRows()[newgroup]).Name));
                    system.Add(new BParaGroup(newgroup, ((x2DeviceParaCache.TBx_GroupListRow)groups.GetTBx_GroupListRows()[newgroup]).Name));
                }

                x2DeviceParaCache.TBx_SaveGroupsRow savegroups = ((x2DeviceParaCache.TBx_SaveGroupsRow)DeviceDesc.GetTBx_SaveGroupsRows()[0]);
                string[] saveGroups = new string[savegroups.GetTBx_SaveGroupListRows().Length];
                for (uint newsavegroup = 0; newsavegroup < savegroups.GetTBx_SaveGroupListRows().Length; newsavegroup++)
                    saveGroups[newsavegroup] = ((x2DeviceParaCache.TBx_SaveGroupListRow)savegroups.GetTBx_SaveGroupListRows()[newsavegroup]).Name;
                device.saveGroupsText = saveGroups;
                // The save-group names are also used as the introductions, because the cache gives
                // no separate text for them.
                device.saveGroupsIntroduction = saveGroups;

                x2DeviceParaCache.TBx_ParameterRow[] pararows = DeviceDesc.GetTBx_ParameterRows();

                // create all parameter...
                for (uint paraid = 0; paraid < pararows.Length; paraid++)
                {
                    if (scanAborted)
                        throw new Exception("Scan aborted");

                    // notify frame progress event...
                    if (!silent && mProgressCreate != null)
                        mProgressCreate(Convert.ToInt32((paraid * 100) / parameterCount), this);

                    GetCachedParameter(device, axis, system, (x2DeviceParaCache.TBx_ParameterRow)pararows[paraid]);
                }

                // tell frame progress has finished
                if (!silent && mProgressCreate != null)
                    mProgressCreate(100, this);

                // Copy parameter description of successfull device to device cache...
                BService.Instance.DeviceCacheManager.Add(new ADeviceCacheSignature(di, device as IParaDevice));
                BService.Instance.DeviceCacheManager.Save();

                return device as AParaDevice;
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
                // On failure the partly built device is detached from the channel, so no
                // half-built device stays behind.
                if (device != null && device.IsChildOf(this))
                    Remove(device);
                return null;}
            finally
            {
                if (wm != null)
                {
                    wm.Close();
                    wm = null;
                }
            }
        }

        #endregion


        /// <summary>
        /// For a x2Channel fixed device type name.
        /// </summary>
        private static new string name { get { return "x2Channel"; } }
        public override string Name { get { return name; } }

        /// <summary>
        /// CreateParaDeviceFrame interface. Also see ACom class of AbstractZaltaRenmDll.
        /// </summary>
        /// <param name="silent"></param>
        /// <returns></returns>
        public override IParaDevice CreateParaDeviceFrame(bool silent)
        {
            return CreateParaDeviceFrame(silent, new uint[0]);
        }

        /// <summary>
        /// CreateParaDeviceFrame interface. Also see ACom class of AbstractZaltaRenmDll.
        /// </summary>
        /// <returns>generated device frame</returns>
        public override IParaDevice CreateParaDeviceFrame(bool silent, uint[] UsedParaIds)
        {
            return CreateNativeParaDevice(silent, null);
        }


        /// <summary>
        /// DeviceSignature interface. Also see ACom class of AbstractZaltaRenmDll.
        /// </summary>
        public override IDeviceIdentification DeviceIdentification_Online
        {
            get
            {
                byte[] bindata = null;
                // The device id is read first so that a device change can be detected before the
                // other reads.
                ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceId, 0, 1, ref bindata);
                uint deviceTypeID = new BinaryReader(new MemoryStream(bindata)).ReadUInt32();

                bool deviceChange = false;
                if (ChildCount != 0 && Childs[0] is IParaDevice)
                    deviceChange = (Childs[0].Id != deviceTypeID);


                //-----------------------------------------
                // read device key iresources...
                //-----------------------------------------
                string name;
                string alias;
                string articleNumber;
                string family;
                string swVersion;
                string oemFamilyName;
                string oemSerialNumber;
                string serialNumber;
                string vendor;
                string pwrStage;
                double ident;
                ushort axisCount;

                try
                {
                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_SwVersion, 0, 1, ref bindata);
                    swVersion = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceAliasName, 0, 1, ref bindata);
                    alias = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceName, 0, 1, ref bindata);
                    name = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);
                    family = "belsabex";

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceFamilyName, 0, 1, ref bindata);
                    oemFamilyName = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_SwVersionId, 0, 1, ref bindata);
                    ident = new BinaryReader(new MemoryStream(bindata)).ReadUInt32();

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_AxisCount, 0, 1, ref bindata);
                    axisCount = new BinaryReader(new MemoryStream(bindata)).ReadUInt16();

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_VendorName, 0, 1, ref bindata);
                    vendor = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_SerialNumber, 0, 1, ref bindata);
                    serialNumber = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_OEM_SerialNumber, 0, 1, ref bindata);
                    oemSerialNumber = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_ArticleNumber, 0, 1, ref bindata);
                    articleNumber = ReadString(new BinaryReader(new MemoryStream(bindata), System.Text.Encoding.ASCII), 32);

                    ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PST_AM_CurrentValues, 18, 1, ref bindata);
                    // The power stage value is a float at sub index 18, shown with an "A" suffix.
                    pwrStage = (new BinaryReader(new MemoryStream(bindata)).ReadSingle()).ToString() + "A";
                }
                catch (Exception e)			// another exception may happen in the read operation that device should be changed. 
                {
                    if (deviceChange)		// so it´s necessary to upgrade a local exception ...
                        throw new AException(ExceptionClassification.Notification, x2Channel.Errors.IncompatibleDeviceChange, this, e);
                    else
                        throw e;
                }

                return new BDeviceIdentification(deviceTypeID, ident, swVersion, alias, name, family, oemFamilyName, serialNumber, oemSerialNumber, vendor, articleNumber, pwrStage, Convert.ToInt32(axisCount));
            }
        }

        #region x2 native display parameterset creation

        protected virtual IParaSet InstantiateView(string viewPath, x2ViewDevice device, bool safeMode)
        {
            // The generic scope signals are switched off while the base view is built and
            // installed once at the end, after the axes have been cloned.
            bool temp = InstallGenericScopeSignals;
            InstallGenericScopeSignals = false;

            x2ParaSet view = null;
            try
            {
                view = base.InstantiateView(viewPath, device as IxViewDevice, safeMode) as x2ParaSet;
            }
            finally
            {
                InstallGenericScopeSignals = temp;
            }


            // clone virtual axis in case of real multi axis device
            xParaAxisClone axis = view.SearchFirst(typeof(IParaAxis)) as xParaAxisClone;
            // For each extra device axis, the first axis of the view is cloned. The view's first
            // axis must exist, or this throws.
            for (long index = 1; index < device.Axis.Length; ++index)
            {
                xParaAxisClone clone = new xParaAxisClone(device.Axis[index] as xParaAxis);
                view.Add(clone);
                axis.CloneAxisContent(clone);
            }

            foreach (IDmObject iObject in view.Childs)
                if (!(iObject is IParaAxis))
                {
                    view.Remove(iObject);
                    view.Add(iObject);
                }


            List<IParaGroup> deviceGroups = new List<IParaGroup>();

            ArrayList fList = new ArrayList();
            axis.Search(typeof(ISignalFolder), fList);

            IDsSignals dsSignals = device.SearchFirst(typeof(IDsSignals)) as IDsSignals;
            Dictionary<int, ISignal> signalById = new Dictionary<int, ISignal>();
            // Only the first signal for each id is kept, so duplicates do not throw.
            foreach (ISignal signal in dsSignals.Array)
                if (!signalById.ContainsKey(signal.Id))
                    signalById.Add(signal.Id, signal);

            foreach (IParaAxis paraAxis in view.SearchBranch<IParaAxis>())
            {
                // Axis 0 is the template whose signal folders are copied, so only the cloned axes
                // get new signal objects.
                if (paraAxis.Id == 0)
                    continue;

                IParaGroup[] groups = paraAxis.Search<IParaGroup>();
                Dictionary<uint, IPara> paramsList = new Dictionary<uint, IPara>();

                IPara[] paras = paraAxis.Search<IPara>();
                foreach (IPara para in paras)
                {
                    if (!paramsList.ContainsKey(para.Id))
                        paramsList.Add(para.Id, para);
                }

                foreach (ISignalFolder deviceDataFolder in fList)
                    foreach (IParaGroup deviceGroup in groups)
                        if (deviceDataFolder.Parent.PartialRootPath(axis).Equals(deviceGroup.PartialRootPath(paraAxis)))
                        {
                            ISignalFolder localSigFolder = null;
                            if (deviceGroup.SearchBranch<ISignalFolder>().Length == 0)
                            {
                                localSigFolder = new ASignalFolder(deviceGroup);
                                (deviceGroup as BParaGroup).Add(localSigFolder);
                            }
                            else
                                localSigFolder = deviceGroup.SearchBranch<ISignalFolder>()[0];

                            foreach (IDmObject localObj in (deviceDataFolder as IDmObject).Childs)
                            {
                                ISignalObject sigObj = localObj as ISignalObject;
                                if (sigObj.Signal.Type == DsSignalTypes.Para)
                                {
                                    ISubPara subPara = null;
                                    try
                                    {
                                        IPara device_para = null;
                                        device_para = view.Parameter(Convert.ToUInt32(sigObj.Signal.Id));
                                        if (device_para == null)
                                            continue;

                                        // take para sub para from axis if it´s bit2 or something...
                                        if (device_para.SearchBackward(typeof(IParaAxis)) == null)
                                            subPara = device_para[Convert.ToUInt32(sigObj.Signal.SubId)];
                                    }
                                    catch (Exception e)
                                    {
                                        BService.Instance.MessageCollection.AddWarning(e.Message, deviceDataFolder as IDmObject);
                                    }

                                    if (subPara == null)
                                    {
                                        try
                                        {
                                            uint testId = paraAxis.AxisParaID(Convert.ToUInt32(sigObj.Signal.Id));
                                            if (paramsList.ContainsKey(testId))
                                                subPara = paramsList[testId][Convert.ToUInt32(sigObj.Signal.SubId)];
                                            else
                                            {
                                                BService.Instance.MessageCollection.AddWarning(String.Format("View: Parameter {0} was not found in general device group and not found in any axis", sigObj), paraAxis.SearchBackward(typeof(IParaDevice)));
                                                continue;
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            BService.Instance.MessageCollection.AddWarning(e);
                                            continue;
                                        }
                                    }

                                    if (subPara != null)
                                    {
                                        ASignalObject dummy = null;
                                        foreach (IDmObject localObj2 in (localSigFolder as IDmObject).Childs)
                                        {
                                            ISignalObject sigObj2 = localObj2 as ISignalObject;
                                            // An earlier crude-data signal object for the same
                                            // parameter and sub id is replaced, so no duplicate is
                                            // kept.
                                            if (sigObj2.Signal.Type == DsSignalTypes.Para && sigObj2.Signal.Id == subPara.ParaId && sigObj2.Signal.SubId == subPara.Id && sigObj2.IsCrudeData)
                                                dummy = sigObj2 as ASignalObject;
                                        }
                                        if (dummy is ASignalObject)
                                            (dummy as ASignalObject).Remove();
                                        (localSigFolder as ASignalFolder).Add(new ASignalObject(subPara, sigObj.IsCrudeData));
                                    }
                                }
                                else
                                if (sigObj.Signal.Type == DsSignalTypes.Data)
                                {
                                    ISignal dataSignal = sigObj.Signal;
                                    if (sigObj.Signal.Axis >= 0)
                                    {
                                        try
                                        {
                                            // Data signal ids per axis are the base id plus axis
                                            // id × AxisIdOffset. Example: id 10, axis 2 and offset
                                            // 1000 give 2010.
                                            dataSignal = signalById[dataSignal.Id + Convert.ToInt32(paraAxis.Id) * dsSignals.AxisIdOffset];
                                        }
                                        catch (Exception e)
                                        {
                                            BService.Instance.MessageCollection.AddWarning(e);
                                            continue;
                                        }
                                    }
                                    if (dataSignal != null)
                                        (localSigFolder as ASignalFolder).Add(new ASignalObject(dataSignal, false));

                                }
                            }
                        }
            }

            try
            {
                if (InstallGenericScopeSignals)
                    DoInstallGenericScopeSignals(device);
            }
            catch { }


            return view;
        }

        #endregion
		}
}
