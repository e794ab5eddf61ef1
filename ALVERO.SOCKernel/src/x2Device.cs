/*
 * Adapts a multi-axis drive to the service tool's device model. Most status, error, password,
 * bus-mode, loader and EtherCAT object-ID queries read or write parameters of the first parameter
 * set (this[0]), using the numeric IDs in the nested enums. Per-axis queries fan out over Axis and
 * combine the answers: the *_Cached getters read stored values, and the *_UpdateCache methods
 * refresh those values from the device. The Online setter holds the session logic. Going online
 * resets the BIOS check and the file-system loader and pushes host time and buffer size; going
 * offline may switch the fieldbus to EtherCAT unless a restart wait asked to skip that once.
 */
namespace Vendor.DriveServiceTool.SOCKernel
{
    using Vendor.DriveServiceTool;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.OEM_Resources;
    using Vendor.DriveServiceTool.SOCKernel.Properties;
    using Vendor.DriveServiceTool.belsabex;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using System.Xml.Serialization;

    public partial class x2Device : x2ViewDevice, IxCloneLoaderDevice, IxLoaderDevice, IDmComObject, IDmObject, ICultureDictionaryClient, IDisposable, IIPInfo, Vendor.DriveServiceTool.Interfaces.IDoubleUseFieldBusConnector
    {
        public const int BaseDeviceType = 0x4e84;
        /// <summary>
        /// Set once IsBiosMode has refreshed the BIOS parameter from the device. The Online setter
        /// clears it when going online, so each session refreshes the value once and later reads
        /// use the stored value.
        /// </summary>
        private bool biosChecked;
        /// <summary>
        /// File-system loader built on the first GetLoaderInstance call while TFTP is disabled. It
        /// is dropped when the device goes online, so the next call builds a new one.
        /// </summary>
        private AGenericFsXloader deviceLoader;
        /// <summary>
        /// TFTP loader built on the first GetLoaderInstance call while Enable_TFTP_Loader is set.
        /// It is kept for the life of the object, including across online changes.
        /// </summary>
        private TFTP_Loader tftpLoader;
        /// <summary>
        /// One-shot flag set by the restart waits and consumed by AutoSwitchToFieldBusMode, which
        /// then skips exactly one switch to EtherCAT mode.
        /// </summary>
        private bool requestToIgnoreAutoSwitchNextTimeGoingOffline;
        /// <summary>
        /// Only when this is true does the Online setter call AutoSwitchToFieldBusMode.
        /// </summary>
        private bool autoSwitchToFieldBusModeEnabled;
        /// <summary>
        /// Component table behind LoaderComponentDic; null until the first read.
        /// </summary>
        private Dictionary<LoaderComponentSelectionSet, LoaderComponent> _list;
        /// <summary>
        /// Defaults to FirmwareAndConfiguration in every constructor, as does componentChecked.
        /// </summary>
        private LoaderComponentSelectionSet loaderSet;
        /// <summary>
        /// Selects which LoaderComponentDic entry CloneFolderList returns. A value that is not one
        /// of the dictionary's four keys makes that lookup throw KeyNotFoundException.
        /// </summary>
        private LoaderComponentSelectionSet componentChecked;
        /// <summary>
        /// Chooses between the TFTP and file-system loaders in GetLoaderInstance; false by default.
        /// </summary>
        private bool enable_TFTP_Loader;

        /// <summary>
        /// All five constructors set the same two loader defaults after the base constructor runs,
        /// so any added constructor must repeat both assignments.
        /// </summary>
        public x2Device()
        {
            this.loaderSet = LoaderComponentSelectionSet.FirmwareAndConfiguration;
            this.componentChecked = LoaderComponentSelectionSet.FirmwareAndConfiguration;
        }

        public x2Device(uint ID) : base(ID)
        {
            this.loaderSet = LoaderComponentSelectionSet.FirmwareAndConfiguration;
            this.componentChecked = LoaderComponentSelectionSet.FirmwareAndConfiguration;
        }

        public x2Device(ACom detectCom) : base(detectCom)
        {
            this.loaderSet = LoaderComponentSelectionSet.FirmwareAndConfiguration;
            this.componentChecked = LoaderComponentSelectionSet.FirmwareAndConfiguration;
        }

        public x2Device(IDeviceIdentification ident) : base(ident)
        {
            this.loaderSet = LoaderComponentSelectionSet.FirmwareAndConfiguration;
            this.componentChecked = LoaderComponentSelectionSet.FirmwareAndConfiguration;
        }

        public x2Device(uint level, IDeviceIdentification ident) : base(level, ident)
        {
            this.loaderSet = LoaderComponentSelectionSet.FirmwareAndConfiguration;
            this.componentChecked = LoaderComponentSelectionSet.FirmwareAndConfiguration;
        }

        /// <summary>
        /// Names parameter 0x21e, the same ID as BaseParameter.DV_CAL_Features, as the source of
        /// the axis count, and sets Index to 0.
        /// </summary>
        public override uint GetAxisCountParameter(out uint Index)
        {
            Index = 0;
            return 0x21e;
        }

        /// <summary>
        /// True when subparameter 0 of PN_DV_Bios in the first set is nonzero. It returns false
        /// when there are no parameter sets, when the lookup throws or yields null, or when the
        /// parameter is not initialized. Read failures are logged as a warning and also give false.
        /// </summary>
        [XmlIgnore]
        public override bool IsBiosMode
        {
            get
            {
                IPara para = null;
                if (this.ChildCount == 0)
                {
                    return false;
                }
                try
                {
                    if (base.SetCount > 0)
                    {
                        try
                        {
                            para = this[0].Parameter((uint)DeviceIdentParameter.PN_DV_Bios);
                        }
                        catch
                        {
                        }
                        if ((para != null) && (para as IAPara).IsInitialized)
                        {
                            // Only the first read in each online session fetches the value from
                            // the device; later reads use the stored value. A BIOS change made
                            // while online is therefore seen only after the next online
                            // transition.
                            if (!this.biosChecked)
                            {
                                para[0].Update();
                                this.biosChecked = true;
                            }
                            return (0L != para[0].AsInt);
                        }
                    }
                }
                catch (Exception exception)
                {
                    BService.Instance.MessageCollection.AddWarning(exception);
                }
                return false;
            }
        }

        /// <summary>
        /// DeviceState and its cached and refresh partners forward to the protected Native*
        /// members, which subclasses can override.
        /// </summary>
        public override string DeviceState
        {
            get
            {
                return this.NativeDeviceState;
            }
        }

        public override string DeviceState_Cached
        {
            get
            {
                return this.NativeDeviceState_Cached;
            }
        }

        public override void DeviceState_UpdateCache()
        {
            this.NativeDeviceState_UpdateCache();
        }

        protected virtual string NativeDeviceState
        {
            get
            {
                // The first axis found under this device supplies the state; with no axis the
                // result is the literal "???".
                xParaAxis axis = this.SearchFirst(typeof(IParaAxis)) as xParaAxis;
                if (axis == null)
                {
                    return "???";
                }
                return axis.NativeAxisState;
            }
        }

        protected virtual string NativeDeviceState_Cached
        {
            get
            {
                xParaAxis axis = this.SearchFirst(typeof(IParaAxis)) as xParaAxis;
                if (axis == null)
                {
                    return "???";
                }
                return axis.NativeAxisState_Cached;
            }
        }

        protected virtual void NativeDeviceState_UpdateCache()
        {
            // Refreshes only the first axis found; other axes keep their stored state.
            xParaAxis axis = this.SearchFirst(typeof(IParaAxis)) as xParaAxis;
            if (axis == null)
            {
                return;
            }
            axis.AxisState_UpdateCache();
        }

        /// <summary>
        /// Returns the error of the first axis in error, in Axis order. If no axis is in error it
        /// returns axis 0's error, and with no axes a new empty xParaAxisError. Example: axes 0 to
        /// 2 with only axis 2 in error give axis 2's error.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError
        {
            get
            {
                if (this.Axis.Length == 0)
                {
                    return new xParaAxisError();
                }
                foreach (IParaAxis axis in this.Axis)
                {
                    if (axis.ErrorState)
                    {
                        return axis.ActualError;
                    }
                }
                return this.Axis[0].ActualError;
            }
        }

        /// <summary>
        /// Same selection as ActualError, but on stored values, so ActualError_UpdateCache must run
        /// first for current errors to show.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError_Cached
        {
            get
            {
                if (this.Axis.Length == 0)
                {
                    return new xParaAxisError();
                }
                foreach (IParaAxis axis in this.Axis)
                {
                    if (axis.ErrorState_Cached)
                    {
                        return axis.ActualError_Cached;
                    }
                }
                return this.Axis[0].ActualError_Cached;
            }
        }

        /// <summary>
        /// Refreshes both the error flag and the error value of every axis, and the cached getter
        /// above relies on both.
        /// </summary>
        public override void ActualError_UpdateCache()
        {
            if (this.Axis.Length == 0)
            {
                return;
            }
            foreach (IParaAxis axis in this.Axis)
            {
                axis.ErrorState_UpdateAnyTime();
                axis.ActualError_UpdateAnyTime();
            }
        }

        /// <summary>
        /// Refreshes the stack parameters from the device before building the list, so each read
        /// costs device traffic.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError[] ErrorHistory
        {
            get
            {
                this.ErrorHistory_UpdateCache();
                return this.ErrorHistory_Cached;
            }
        }

        [XmlIgnore]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get
            {
                // Copies into a new IDeviceError array instead of passing the same array through
                // array covariance. Callers can then store any IDeviceError in the result without
                // an ArrayTypeMismatchException.
                IMultiAxisDeviceError[] errorArray = this.ErrorHistoryAxis_Cached;
                IDeviceError[] deviceErrors = new IDeviceError[errorArray.Length];
                for (int i = 0; i < errorArray.Length; i++)
                {
                    deviceErrors[i] = errorArray[i];
                }
                return deviceErrors;
            }
        }

        /// <summary>
        /// The plain and the multi-axis histories share this one refresh.
        /// </summary>
        public override void ErrorHistory_UpdateCache()
        {
            this.ErrorHistoryAxis_UpdateCache();
        }

        /// <summary>
        /// Same refresh-then-read pattern as ErrorHistory, but keeps the multi-axis error type.
        /// </summary>
        [XmlIgnore]
        public override IMultiAxisDeviceError[] ErrorHistoryAxis
        {
            get
            {
                this.ErrorHistoryAxis_UpdateCache();
                return this.ErrorHistoryAxis_Cached;
            }
        }

        [XmlIgnore]
        public override IMultiAxisDeviceError[] ErrorHistoryAxis_Cached
        {
            get
            {
                // ErrorStack holds all entries flat, one child per field, so its child count
                // divided by the number of x2Error.SubPara_ERR_Stack fields gives the entry count.
                // Example: 40 children with 4 fields give 10 entries.
                int length = this[0].Parameter((uint)BaseParameter.ErrorStack).ChildCount / Enum.GetValues(typeof(x2Error.SubPara_ERR_Stack)).Length;
                IMultiAxisDeviceError[] errorArray = new IMultiAxisDeviceError[length];
                IMultiAxisDeviceError[] newestFirst = new IMultiAxisDeviceError[length];
                // The stack pointer marks the newest entry, and the loop below reads backwards
                // from it.
                IPara para = this[0].Parameter((uint)BaseParameter.ErrorStackPtr);
                for (int j = 0; j < length; j++)
                {
                    // Entry j is built from the same three parameters, using its slot index j.
                    errorArray[j] = new x2Error(this[0].Parameter((uint)BaseParameter.ErrorStack), this[0].Parameter((uint)BaseParameter.Error_Stack_SysState), this[0].Parameter((uint)BaseParameter.Error_Stack_AxisState), j, base.cultureDictionary, true);
                }
                // Walk order example: with 10 entries and pointer 3 the slots read are 3, 2, 1, 0,
                // then 9 down to 4. newestFirst[0] is therefore slot 3, and slot 4 comes last.
                int stackIndex = Convert.ToInt32(para[0].AsInt);
                int index = 0;
                while (index < errorArray.Length)
                {
                    // The index wraps from -1 to the last slot only once, and the loop runs Length
                    // times, so each slot is visited once.
                    if (stackIndex < 0)
                    {
                        stackIndex = errorArray.Length - 1;
                    }
                    // A negative AxisId marks an entry with no axis; it is labelled with the
                    // device alias when that alias is not empty.
                    if (errorArray[stackIndex].AxisId < 0)
                    {
                        if (!base.AliasName.Equals(""))
                        {
                            (errorArray[stackIndex] as x2Error).source = base.AliasName;
                        }
                    }
                    else if ((errorArray[stackIndex].AxisId >= 0) && (errorArray[stackIndex].AxisId < (this[0].SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice).Axis.Length))
                    {
                        // Entries for a known axis get that axis's alias prefixed, as "Alias
                        // (source)". An empty alias leaves the source unchanged, and entries whose
                        // axis is out of range get an empty source.
                        if (!this.Axis[errorArray[stackIndex].AxisId].Alias.Equals(""))
                        {
                            (errorArray[stackIndex] as x2Error).ErrorSource = string.Format("{0} ({1})", this.Axis[errorArray[stackIndex].AxisId].Alias, errorArray[stackIndex].ErrorSource);
                        }
                    }
                    else
                    {
                        (errorArray[stackIndex] as x2Error).ErrorSource = "";
                    }
                    newestFirst[index] = errorArray[stackIndex];
                    index++;
                    stackIndex--;
                }
                return newestFirst;
            }
        }

        /// <summary>
        /// Returns without refreshing anything when the stack or pointer parameter is missing or
        /// its lookup throws. The pointer is refreshed before the stack, and the two state
        /// parameters are refreshed only when both exist.
        /// </summary>
        public override void ErrorHistoryAxis_UpdateCache()
        {
            IPara errorStack = null;
            IPara stackPointer = null;
            IPara sysState = null;
            IPara axisState = null;
            try
            {
                errorStack = this[0].Parameter((uint)BaseParameter.ErrorStack);
                stackPointer = this[0].Parameter((uint)BaseParameter.ErrorStackPtr);
                sysState = this[0].Parameter((uint)BaseParameter.Error_Stack_SysState);
                axisState = this[0].Parameter((uint)BaseParameter.Error_Stack_AxisState);
            }
            catch
            {
            }
            if (errorStack == null)
            {
                return;
            }
            if (stackPointer == null)
            {
                return;
            }
            stackPointer.Update();
            errorStack.Update();
            if ((axisState != null) && (sysState != null))
            {
                axisState.Update();
                sysState.Update();
            }
        }

        /// <summary>
        /// Extends the base list with every value of the three ID enums; duplicates are not
        /// removed.
        /// </summary>
        [XmlIgnore]
        public override uint[] FrameParameterList
        {
            get
            {
                List<uint> list = new List<uint>(base.FrameParameterList);
                list.AddRange((uint[]) Enum.GetValues(typeof(x2Channel.BasicDeviceIdentParameter)));
                // Casting Enum.GetValues to uint[] works here because BaseParameter and
                // DeviceIdentParameter have uint as their underlying type.
                list.AddRange((uint[]) Enum.GetValues(typeof(BaseParameter)));
                list.AddRange((uint[]) Enum.GetValues(typeof(DeviceIdentParameter)));
                return list.ToArray();
            }
        }

        /// <summary>
        /// Adds the parameters that a device may lack; the Online setter checks each of them for
        /// null before use.
        /// </summary>
        [XmlIgnore]
        public override uint[] OptionalFrameParameterList
        {
            get
            {
                List<uint> list = new List<uint>(base.OptionalFrameParameterList);
                list.AddRange((uint[]) Enum.GetValues(typeof(OptionalBaseParameter)));
                return list.ToArray();
            }
        }

        /// <summary>
        /// Both size limits, for value strings and introductions, are 128 (0x80).
        /// </summary>
        [XmlIgnore]
        public override int MaxParaValueStringSize
        {
            get
            {
                return 0x80;
            }
        }

        [XmlIgnore]
        public override int MaxParaIntroductionSize
        {
            get
            {
                return 0x80;
            }
        }

        [XmlIgnore]
        public override bool HasOnlineLoader
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the one-shot flag before waiting, so the offline transition that comes with the
        /// restart does not switch the fieldbus to EtherCAT mode.
        /// </summary>
        public override void WaitForDeviceRestartReady()
        {
            this.requestToIgnoreAutoSwitchNextTimeGoingOffline = true;
            base.WaitForDeviceRestartReady();
        }

        /// <summary>
        /// Sets the same skip flag as the synchronous wait, before the asynchronous wait starts.
        /// </summary>
        public override void WaitForDeviceRestartReadyAsync()
        {
            this.requestToIgnoreAutoSwitchNextTimeGoingOffline = true;
            base.WaitForDeviceRestartReadyAsync();
        }

        /// <summary>
        /// Writes 2 to subparameter 0 of RestartDevice and flushes it at HighFire priority, with
        /// change detection on the owning ICom turned off for the write. Any exception is
        /// swallowed, and the finally block always turns detection back on.
        /// </summary>
        public override void RestartDevice()
        {
            try
            {
                BService.Instance.MessageCollection.AddLog("Demand for restarting device ...", this);
                (base.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                ISubPara para = this.ParaSets[0].Parameter((uint)BaseParameter.RestartDevice)[0];
                para.AsUnsigned = 2L;
                para.BroadCastFlush(OnlineAccessPriority.HighFire);
            }
            catch (Exception)
            {
            }
            finally
            {
                (base.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// True only when the RestartDevice subparameter exists, is online and is writable at the
        /// global user level; any lookup failure gives false.
        /// </summary>
        public override bool CanRestartDevice
        {
            get
            {
                try
                {
                    ISubPara para = this.ParaSets[0].Parameter((uint)BaseParameter.RestartDevice)[0];
                    return (((para != null) && para.Online) && (para.Parent as IPara).IsWriteable(BService.Instance.GlobalUserLevel));
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the TFTP loader while Enable_TFTP_Loader is set, and the file-system loader
        /// otherwise; each is created on first use. Toggling the flag switches between the two
        /// without discarding either.
        /// </summary>
        public override IxLoader GetLoaderInstance()
        {
            if (this.Enable_TFTP_Loader)
            {
                if (this.tftpLoader == null)
                {
                    this.tftpLoader = new TFTP_Loader(this);
                }
                return this.tftpLoader;
            }
            if (this.deviceLoader == null)
            {
                // The loader file system is fetched only here, on creation, so a new one is picked
                // up only after the Online setter clears deviceLoader.
                this.deviceLoader = new AGenericFsXloader(this, this.GetDeviceLoaderFileSystem());
            }
            return this.deviceLoader;
        }

        /// <summary>
        /// Reports ready unconditionally; no device check is made.
        /// </summary>
        public override bool LoaderPresentAndReady()
        {
            return true;
        }

        /// <summary>
        /// Exposes the one-shot skip flag. Setting it to true has the same effect as the restart
        /// waits.
        /// </summary>
        [XmlIgnore]
        public virtual bool RequestToIgnoreAutoSwitchNextTimeGoingOffline
        {
            get
            {
                return this.requestToIgnoreAutoSwitchNextTimeGoingOffline;
            }
            set
            {
                this.requestToIgnoreAutoSwitchNextTimeGoingOffline = value;
            }
        }

        [XmlIgnore]
        public virtual bool AutoSwitchToFieldBusModeEnabled
        {
            get
            {
                return this.autoSwitchToFieldBusModeEnabled;
            }
            set
            {
                this.autoSwitchToFieldBusModeEnabled = value;
            }
        }

        /// <summary>
        /// The Online setter passes the status from before the change, so this acts only when the
        /// device goes offline. Without a pending skip request it writes EtherCAT mode through
        /// BusMode. With one it clears the request and leaves the bus mode alone, so only that one
        /// transition is skipped.
        /// </summary>
        public virtual void AutoSwitchToFieldBusMode(bool currentOnlineStatus)
        {
            if (currentOnlineStatus)
            {
                if (!this.requestToIgnoreAutoSwitchNextTimeGoingOffline)
                {
                    try
                    {
                        this.BusMode = DoubleUseConnectorModes.EtherCATMode;
                    }
                    catch (Exception exception)
                    {
                        // A failed switch does not propagate: the exception is added to the
                        // message collection as an error and the method returns.
                        if (exception is IException)
                        {
                            new AException((exception as IException).ErrorType, x2ViewDevice.Errors.TimeOutDuringSave, "Final switch to EtherCAT mode of fieldbus interface on closing service communication failed. To close service communication and active fieldbus (EtherCAT) please set parameter \"FieldBusType\" manually.", exception);
                        }
                        else
                        {
                            new AException(ExceptionClassification.Error, x2ViewDevice.Errors.TimeOutDuringSave, "Final switch to EtherCAT mode of fieldbus interface on closing service communication failed. To close service communication and active fieldbus (EtherCAT) please set parameter \"FieldBusType\" manually.", exception);
                        }
                        BService.Instance.MessageCollection.AddError(exception);
                    }
                }
                else
                {
                    this.requestToIgnoreAutoSwitchNextTimeGoingOffline = false;
                }
            }
        }

        [XmlIgnore]
        public DoubleUseConnectorModes BusMode
        {
            get
            {
                if (this.ChildCount == 0)
                {
                    return DoubleUseConnectorModes.BelsaBexMode;
                }
                IPara para = null;
                try
                {
                    para = this[0].Parameter((uint)BaseParameter.FieldBusType);
                }
                catch
                {
                }
                if (para == null)
                {
                    return DoubleUseConnectorModes.BelsaBexMode;
                }
                try
                {
                    // Only the EtherCAT value maps to EtherCATMode. Ethernet and Automatic, as
                    // well as a missing or unreadable parameter or no parameter set, all report
                    // BelsaBexMode.
                    if (((FieldBusMode) Enum.ToObject(typeof(FieldBusMode), para[0].DirectAsInt)) == FieldBusMode.EtherCAT)
                    {
                        return DoubleUseConnectorModes.EtherCATMode;
                    }
                    return DoubleUseConnectorModes.BelsaBexMode;
                }
                catch
                {
                    return DoubleUseConnectorModes.BelsaBexMode;
                }
            }
            // Writes EtherCAT for EtherCATMode and Ethernet for every other mode, so Automatic is
            // never written, then saves the first set with save argument 9. A missing FieldBusType
            // parameter or a failed lookup, including one with no sets, leaves the mode untouched.
            set
            {
                IPara para = null;
                try
                {
                    para = this[0].Parameter((uint)BaseParameter.FieldBusType);
                }
                catch
                {
                }
                if (para != null)
                {
                    FieldBusMode mode = (value == DoubleUseConnectorModes.EtherCATMode) ? FieldBusMode.EtherCAT : FieldBusMode.Ethernet;
                    para[0].DirectAsInt = (long) ((int) mode);
                    (this[0] as x2ParaSet).Save(9);
                }
            }
        }

        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            // Does nothing when the value is unchanged. Otherwise the order matters: the auto
            // switch runs while base.Online still holds the old status, the going-online setup
            // runs next, and base.Online changes last.
            set
            {
                if (value != base.Online)
                {
                    if (this.AutoSwitchToFieldBusModeEnabled)
                    {
                        // Because the old status is passed, the switch can run only on the
                        // online-to-offline transition.
                        this.AutoSwitchToFieldBusMode(base.Online);
                    }
                    // This branch runs when going online, since the base is still offline at this
                    // point.
                    if (!base.Online)
                    {
                        // Clearing the loader and the BIOS check makes both be rebuilt from the
                        // device in the new session.
                        this.deviceLoader = null;
                        IPara bufferSizePara = null;
                        IPara clockPara = null;
                        this.biosChecked = false;
                        if (this.ParaSets.Length != 0)
                        {
                            // Only a TCP/IP channel takes the device's buffer size; other channels
                            // keep their own.
                            if (base.com is x2TcpIpChannel)
                            {
                                bufferSizePara = this[0].Parameter((uint)OptionalBaseParameter.SB_TCPIP_BufferSize);
                            }
                            if (bufferSizePara != null)
                            {
                                (base.com as ACom).ServiceBufferGrossSize = Convert.ToInt32(bufferSizePara[0].DirectAsInt);
                            }
                            // If the device has MON_HostTime, the host clock is written to it as
                            // seconds since 1 January 1900 (0x76c), rounded by Convert.ToInt64.
                            // Parameter change detection is off around the write and is turned
                            // back on in finally, and a failure only adds a warning.
                            clockPara = this[0].Parameter((uint)OptionalBaseParameter.MON_HostTime);
                            if (clockPara != null)
                            {
                                base.com.ParameterChangesDetectionEnabled = false;
                                try
                                {
                                    DateTime time = new DateTime(0x76c, 1, 1, 0, 0, 0);
                                    clockPara[0].DirectAsInt = Convert.ToInt64((DateTime.Now - time).TotalSeconds);
                                }
                                catch (Exception exception)
                                {
                                    BService.Instance.MessageCollection.AddWarning(exception);
                                }
                                finally
                                {
                                    base.com.ParameterChangesDetectionEnabled = true;
                                }
                            }
                        }
                    }
                    base.Online = value;
                }
            }
        }

        /// <summary>
        /// Levels 0 to 5 map to themselves. Anything higher is clamped to 5, which is NoOne in
        /// belsabexUserLevels.
        /// </summary>
        public override uint HarmonizeLevel(uint belsaBexUserLevel)
        {
            switch (belsaBexUserLevel)
            {
                case 0:
                    return 0;

                case 1:
                    return 1;

                case 2:
                    return 2;

                case 3:
                    return 3;

                case 4:
                    return 4;

                case 5:
                    return 5;
            }
            return 5;
        }

        /// <summary>
        /// Lists the IDs of first-set parameters whose save-group flag 1 is set; 1 is also the
        /// value of PARA_CL_SaveGroup_Drive below. The list is empty when there are no parameter
        /// sets.
        /// </summary>
        [XmlIgnore]
        public override uint[] MotorParameter
        {
            get
            {
                List<uint> list = new List<uint>();
                if (this.ChildCount > 0)
                {
                    foreach (IPara para in this[0].Parameters)
                    {
                        if (para.SaveGroups[1])
                        {
                            list.Add(para.Id);
                        }
                    }
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// Takes parameters flagged in save group 0 or 1 whose parent group has TextId "Encoder".
        /// For example, an Encoder parameter flagged only in group 1 is listed, while one under
        /// another group is not.
        /// </summary>
        [XmlIgnore]
        public override uint[] EncoderParameter
        {
            get
            {
                List<uint> list = new List<uint>();
                if (this.ChildCount > 0)
                {
                    foreach (IPara para in this[0].Parameters)
                    {
                        if (para.SaveGroups[0] || para.SaveGroups[1])
                        {
                            if (para.Parent.TextId == "Encoder")
                            {
                                list.Add(para.Id);
                            }
                        }
                    }
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// Finds the highest user level whose password is empty. It checks Internal, GlobalAdmin,
        /// LocalAdmin and Fitter in that order, against parameters 0x5d, 0x5c, 0x5b and 90 (0x5a),
        /// the PARA_PSW_Level4 to Level1 IDs. A level already confirmed by IsDeviceLevelChecked is
        /// returned before its password is read. Example: Level4 and Level3 set but Level2 empty
        /// gives LocalAdmin.
        /// </summary>
        public override UserLevels GetHighestFreeLevel(bool online)
        {
            // Without parameter sets the base rule decides.
            if (this.ChildCount == 0)
            {
                return base.GetHighestFreeLevel(online);
            }
            // Passwords are refreshed from the device only when the caller asks for it and the
            // device is online.
            if (!base.Online)
            {
                online = false;
            }
            if (this.IsDeviceLevelChecked(UserLevels.Internal))
            {
                return UserLevels.Internal;
            }
            try
            {
                if (online)
                {
                    this[0].Parameter(0x5d)[0].Update();
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
                // Each failed refresh clears online, so the remaining levels use stored values
                // without further device reads.
                online = false;
            }
            try
            {
                // An empty password means the level is free. A read error is logged and the check
                // moves on to the next lower level.
                if (this[0].Parameter(0x5d)[0].AsString == "")
                {
                    return UserLevels.Internal;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddError(exception);
            }
            if (this.IsDeviceLevelChecked(UserLevels.GlobalAdmin))
            {
                return UserLevels.GlobalAdmin;
            }
            try
            {
                if (online)
                {
                    this[0].Parameter(0x5c)[0].Update();
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
                online = false;
            }
            try
            {
                if (this[0].Parameter(0x5c)[0].AsString == "")
                {
                    return UserLevels.GlobalAdmin;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
                online = false;
            }
            if (this.IsDeviceLevelChecked(UserLevels.LocalAdmin))
            {
                return UserLevels.LocalAdmin;
            }
            try
            {
                if (online)
                {
                    this[0].Parameter(0x5b)[0].Update();
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
                online = false;
            }
            try
            {
                if (this[0].Parameter(0x5b)[0].AsString == "")
                {
                    return UserLevels.LocalAdmin;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            if (this.IsDeviceLevelChecked(UserLevels.Fitter))
            {
                return UserLevels.Fitter;
            }
            try
            {
                if (online)
                {
                    this[0].Parameter(90)[0].Update();
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
                online = false;
            }
            try
            {
                if (this[0].Parameter(90)[0].AsString == "")
                {
                    return UserLevels.Fitter;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            // Every checked password is set, so no level is free.
            return UserLevels.NoOne;
        }

        /// <summary>
        /// Protected when the base says so or when the manual-mode password 0x5f is not empty.
        /// SoftwareFailure exceptions propagate; other exceptions are logged, and the base answer
        /// is returned.
        /// </summary>
        public override bool IsControlMenuProtected()
        {
            try
            {
                if (base.IsControlMenuProtected())
                {
                    return true;
                }
                return (this[0].Parameter(0x5f)[0].DirectAsString != "");
            }
            catch (Exception exception)
            {
                if ((exception is IException) && ((exception as IException).ErrorType == ExceptionClassification.SoftwareFailure))
                {
                    throw;
                }
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.IsControlMenuProtected();
        }

        /// <summary>
        /// Compares ordinally and case-sensitively with the stored manual-mode password, so an
        /// empty stored password matches only empty input. Failures other than SoftwareFailure fall
        /// back to the base check.
        /// </summary>
        public override bool CheckControlMenuPassword(string password)
        {
            try
            {
                return (this[0].Parameter(0x5f)[0].DirectAsString == password);
            }
            catch (Exception exception)
            {
                if ((exception is IException) && ((exception as IException).ErrorType == ExceptionClassification.SoftwareFailure))
                {
                    throw;
                }
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.CheckControlMenuPassword(password);
        }

        /// <summary>
        /// Always false, whatever the password state.
        /// </summary>
        [XmlIgnore]
        public override bool ControlMenuAllowed
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Same scheme as the control-menu check, but using the download-and-save password 0x5e.
        /// </summary>
        public override bool IsParaSetProtected()
        {
            try
            {
                if (base.IsParaSetProtected())
                {
                    return true;
                }
                return (this[0].Parameter(0x5e)[0].DirectAsString != "");
            }
            catch (Exception exception)
            {
                if ((exception is IException) && ((exception as IException).ErrorType == ExceptionClassification.SoftwareFailure))
                {
                    throw;
                }
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.IsParaSetProtected();
        }

        /// <summary>
        /// Exact comparison with password 0x5e, with the same exception handling as
        /// CheckControlMenuPassword.
        /// </summary>
        public override bool CheckParaSetPassword(string password)
        {
            try
            {
                return (this[0].Parameter(0x5e)[0].DirectAsString == password);
            }
            catch (Exception exception)
            {
                if ((exception is IException) && ((exception as IException).ErrorType == ExceptionClassification.SoftwareFailure))
                {
                    throw;
                }
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.CheckParaSetPassword(password);
        }

        /// <summary>
        /// Maps the level to its password parameter, refreshes that parameter when online, and
        /// returns its text. NoOne yields an empty string, and any unlisted level yields the
        /// literal "????".
        /// </summary>
        protected override string GetPassWord(UserLevels level, bool online)
        {
            try
            {
                ISubPara para = null;
                try
                {
                    switch (level)
                    {
                        case UserLevels.NoOne:
                            return "";

                        case UserLevels.Fitter:
                            para = this[0].Parameter(90)[0];
                            break;

                        case UserLevels.LocalAdmin:
                            para = this[0].Parameter(0x5b)[0];
                            break;

                        case UserLevels.GlobalAdmin:
                            para = this[0].Parameter(0x5c)[0];
                            break;

                        case UserLevels.Internal:
                            para = this[0].Parameter(0x5d)[0];
                            break;

                        default:
                            return "????";
                    }
                }
                catch (Exception exception)
                {
                    // The outer catch below also catches this rethrown APIError, as well as the
                    // SoftwareFailure rethrown after the refresh. Both therefore end as a warning
                    // plus the base result.
                    if ((exception is IException) && ((exception as IException).ErrorType == ExceptionClassification.APIError))
                    {
                        throw;
                    }
                    BService.Instance.MessageCollection.AddWarning(string.Format("No corresponding password parameter found for level {0}", level.ToString()), exception.Message, base.RootPath);
                    return base.GetPassWord(level, online);
                }
                try
                {
                    if (online)
                    {
                        // If the refresh fails for any other reason, the stored text is still
                        // returned below.
                        para.Update();
                    }
                }
                catch (Exception exception)
                {
                    if ((exception is IException) && ((exception as IException).ErrorType == ExceptionClassification.SoftwareFailure))
                    {
                        throw;
                    }
                    BService.Instance.MessageCollection.AddWarning(exception);
                }
                return para.AsString;
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.GetPassWord(level, online);
        }

        /// <summary>
        /// True when at least one axis is active; false when there are no axes.
        /// </summary>
        [XmlIgnore]
        public override bool DeviceActive
        {
            get
            {
                if (this.Axis.Length == 0)
                {
                    return false;
                }
                foreach (IParaAxis axis in this.Axis)
                {
                    if (axis.AxisActive)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same test as DeviceActive, on stored values refreshed by DeviceActive_UpdateCache.
        /// </summary>
        [XmlIgnore]
        public override bool DeviceActive_Cached
        {
            get
            {
                if (this.Axis.Length == 0)
                {
                    return false;
                }
                foreach (IParaAxis axis in this.Axis)
                {
                    if (axis.AxisActive_Cached)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Each axis is cast to xParaAxis to reach its refresh method.
        /// </summary>
        public override void DeviceActive_UpdateCache()
        {
            if (this.Axis.Length == 0)
            {
                return;
            }
            foreach (IParaAxis axis in this.Axis)
            {
                (axis as xParaAxis).AxisActive_UpdateCache();
            }
        }

        /// <summary>
        /// The getter is true when any axis is in error. The setter ignores the assigned value: any
        /// assignment clears the error flag on each axis currently in error.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                if (this.Axis.Length == 0)
                {
                    return false;
                }
                foreach (IParaAxis axis in this.Axis)
                {
                    if (axis.ErrorState)
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (this.Axis.Length != 0)
                {
                    foreach (IParaAxis axis in this.Axis)
                    {
                        if (axis.ErrorState)
                        {
                            axis.ErrorState = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same test on stored values; ErrorState_UpdateCache refreshes them.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                if (this.Axis.Length == 0)
                {
                    return false;
                }
                foreach (IParaAxis axis in this.Axis)
                {
                    if (axis.ErrorState_Cached)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Refreshes the stored error flag of every axis through its xParaAxis method.
        /// </summary>
        public override void ErrorState_UpdateCache()
        {
            if (this.Axis.Length != 0)
            {
                foreach (IParaAxis axis in this.Axis)
                {
                    (axis as xParaAxis).ErrorState_UpdateCache();
                }
            }
        }

        /// <summary>
        /// Builds a new array on each read: 16 intervals, 15 seconds first and then fifteen of 5
        /// seconds, 90 seconds in total.
        /// </summary>
        [XmlIgnore]
        public override TimeSpan[] RestartDetectionWaitArray
        {
            get
            {
                return new TimeSpan[] { new TimeSpan(0, 0, 15), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 5) };
            }
        }

        /// <summary>
        /// Writes 7 to subparameter 1 of Blink (0x13) in the first set; HasBlinkFunction reports
        /// whether that parameter exists.
        /// </summary>
        public override void Blink()
        {
            this[0].Parameter((uint)BaseParameter.Blink)[1].DirectAsUnsigned = 7L;
        }

        /// <summary>
        /// True when the lookup returns a parameter; a null result or a throwing lookup gives
        /// false.
        /// </summary>
        [XmlIgnore]
        public override bool HasBlinkFunction
        {
            get
            {
                try
                {
                    return (null != this[0].Parameter((uint)BaseParameter.Blink));
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The names of ObjectIdEnum, which has one member, EtherCAT, with value 0.
        /// </summary>
        [XmlIgnore]
        public override string[] ObjectIdEnumeration
        {
            get
            {
                return Enum.GetNames(typeof(ObjectIdEnum));
            }
        }

        /// <summary>
        /// Enum.Parse here is case-sensitive and throws ArgumentException for an unknown name;
        /// "EtherCAT" gives 0.
        /// </summary>
        public override int GetObjectIdEnumerationIndex(string EnumerationType)
        {
            return (int) Enum.Parse(typeof(ObjectIdEnum), EnumerationType);
        }

        /// <summary>
        /// Turns a parameter ID and subindex into a four-digit uppercase hex EtherCAT index and
        /// subindex. Only ObjectIdEnum.EtherCAT is handled, and any other enumeration index throws.
        /// ParaIdOfObjectID reverses this mapping.
        /// </summary>
        public override string ObjectId(uint ID, uint SubID, int ObjectIdEnumerationIndex, out string ObjectSubId)
        {
            uint unmaskedId = ID;
            // Clears bits 16 to 18 of the index, so 0x11018 becomes 0x1018. The unmasked value in
            // unmaskedId is still used for the lookup below, so the attribute test reads the full
            // parameter.
            ID &= 0xfff8ffff;
            ObjectSubId = "";
            switch (((ObjectIdEnum) Enum.ToObject(typeof(ObjectIdEnum), ObjectIdEnumerationIndex)))
            {
                case ObjectIdEnum.EtherCAT:
                    {
                        x2Para para = this[0].Parameter(unmaskedId) as x2Para;
                        // Bit 1024 (0x400) is the attribute that ParaIdOfObjectID's error text
                        // calls ProfileConform. Without it the index is placed 0x2000 higher, so
                        // ID 0x0100 becomes index 0x2100. With it, an ID still above 0x10000 after
                        // masking drops by 0x10000.
                        if ((para.Attributes & Convert.ToUInt32(1024)) == 0)
                        {
                            ID += 0x2000;
                        }
                        else if (ID > 0x10000)
                        {
                            ID -= 0x10000;
                        }
                        // Parameters with more than one child get their subindex raised by one,
                        // except at indices 0x1600–0x1620, 0x1A00–0x1A20, 0x1C00–0x1C14 and
                        // 0x17F0. Example: ID 0x0100 without the attribute, with three children
                        // and SubID 0, gives "2100" and "0001".
                        if ((((ID < 0x1600) || (ID > 0x1620)) && ((ID < 0x1a00) || (ID > 0x1a20))) && ((((ID < 0x1c00) || (ID > 0x1c14)) && (ID != 0x17f0)) && (para.ChildCount > 1)))
                        {
                            SubID++;
                        }
                        ObjectSubId = string.Format("{0:X4}", SubID);
                        return string.Format("{0:X4}", ID);
                    }
            }
            // Reached for every enumeration index other than EtherCAT.
            throw new Exception(string.Format("Device '{0}' has no object ID converter available!", base.ID_ProductName));
        }

        /// <summary>
        /// Indices 0x1000 to 0x1FFF are tried as the workaround ID, index plus 0x10000. Indices
        /// from 0x2000 up are tried as index minus 0x2000 when that parameter lacks bit 0x400, and
        /// indices below 0x1000 are returned unchanged. Failed lookups are logged and keep the
        /// parsed index.
        /// </summary>
        public override uint ParaIdOfObjectID(string ObjectId, string ObjectSubId, int ObjectIdEnumerationIndex, out uint SubId)
        {
            switch (((ObjectIdEnum) Enum.ToObject(typeof(ObjectIdEnum), ObjectIdEnumerationIndex)))
            {
                case ObjectIdEnum.EtherCAT:
                    {
                        // Both strings are parsed as hex, and a non-hex string throws
                        // FormatException out of the method.
                        uint paraId = uint.Parse(ObjectId, NumberStyles.HexNumber);
                        SubId = uint.Parse(ObjectSubId, NumberStyles.HexNumber);
                        if ((paraId >= 0x1000) && (paraId <= 0x1fff))
                        {
                            uint workaroundId = paraId + 0x10000;
                            try
                            {
                                // Example: "1018" with subindex "01" finds parameter 0x11018. If
                                // it has bit 0x400 and several children, the result is 0x11018
                                // with subindex 0, undoing the raise in ObjectId. If no parameter
                                // 0x11018 exists, 0x1018 is returned.
                                x2Para para = this[0].Parameter(workaroundId) as x2Para;
                                if (para != null)
                                {
                                    if ((para.Attributes & Convert.ToUInt32(1024)) == 0)
                                    {
                                        // This exception is caught by the catch below, so it
                                        // becomes a warning and the plain index is returned.
                                        throw new Exception(string.Format("There´s a corresponding workround parameter ID ({0} for EtherCAT object ID ({1}) existing but it´s parameter hasn´t the attribute \"ProfileConform\"", workaroundId, ObjectId));
                                    }
                                    if ((((paraId < 0x1600) || (paraId > 0x1620)) && ((paraId < 0x1a00) || (paraId > 0x1a20))) && ((((paraId < 0x1c00) || (paraId > 0x1c14)) && (paraId != 0x17f0)) && (para.ChildCount > 1)))
                                    {
                                        SubId = SubId - 1;
                                    }
                                    paraId = workaroundId;
                                }
                            }
                            catch (Exception exception)
                            {
                                BService.Instance.MessageCollection.AddWarning(exception);
                            }
                        }
                        else if (paraId >= 0x2000)
                        {
                            // Example: "2100" with "0001" gives plainId 0x100. If parameter 0x100
                            // exists without bit 0x400, the result is 0x100 with subindex 0, which
                            // matches ObjectId's output for that parameter. Otherwise 0x2100
                            // itself is kept as the parameter ID.
                            uint plainId = paraId - 0x2000;
                            try
                            {
                                x2Para para2 = this[0].Parameter(plainId) as x2Para;
                                if ((para2 != null) && ((para2.Attributes & Convert.ToUInt32(1024)) == 0))
                                {
                                    paraId = plainId;
                                }
                                para2 = this[0].Parameter(paraId) as x2Para;
                                if (para2 != null)
                                {
                                    // The subindex rule tests the object index, not the chosen
                                    // parameter ID, which is the same value ObjectId tested after
                                    // adding 0x2000.
                                    uint objectIndex = uint.Parse(ObjectId, NumberStyles.HexNumber);
                                    if ((((objectIndex < 0x1600) || (objectIndex > 0x1620)) && ((objectIndex < 0x1a00) || (objectIndex > 0x1a20))) && ((((objectIndex < 0x1c00) || (objectIndex > 0x1c14)) && (objectIndex != 0x17f0)) && (para2.ChildCount > 1)))
                                    {
                                        SubId = SubId - 1;
                                    }
                                }
                            }
                            catch (Exception exception)
                            {
                                BService.Instance.MessageCollection.AddWarning(exception);
                            }
                        }
                        return paraId;
                    }
            }
            throw new Exception(string.Format("Device '{0}' has no object ID converter available!", base.ID_ProductName));
        }

        /// <summary>
        /// One icon per ObjectIdEnum member, in the same order, so index 0 is the EtherCAT icon.
        /// </summary>
        [XmlIgnore]
        public override Image[] ObjectIdEnumerationIcons
        {
            get
            {
                return new Image[] { Vendor.DriveServiceTool.SOCKernel.Properties.Resources.EtherCAT_Logo_16x16 };
            }
        }

        /// <summary>
        /// Clones the parameter for each axis after axis 0, at ID para.Id + i × that axis's
        /// AxisParaID_Offset, and rewrites the clone's text from axis 0 to axis i. Example: ID
        /// 0x100 with offset 0x1000 on axis 2 gives 0x2100. With one axis nothing is cloned.
        /// </summary>
        public override void ClonePara(IAMultiAxisPara para, IAParaGroup group)
        {
            for (uint i = 1; i < this.Axis.Length; i++)
            {
                xParaAxis.RefactorAxisParaText((para as x2Para).ClonePara(para.Id + (i * ((this.Axis[i] as xParaAxis).AxisParaID_Offset)), group, null), this.Axis[0], this.Axis[i]);
            }
        }

        [XmlIgnore]
        public virtual LoaderComponentSelectionSet LoaderSet
        {
            get
            {
                return this.loaderSet;
            }
            set
            {
                this.loaderSet = value;
            }
        }

        /// <summary>
        /// Returns the folders of the component chosen by ComponentChecked. The empty-array branch
        /// is reached only if an override of LoaderComponentDic returns an empty dictionary,
        /// because this getter always fills four entries.
        /// </summary>
        [XmlIgnore]
        public virtual string[] CloneFolderList
        {
            get
            {
                if (this.LoaderComponentDic.Count != 0)
                {
                    return this.LoaderComponentDic[this.ComponentChecked].Folders.ToArray<string>();
                }
                return new string[0];
            }
        }

        /// <summary>
        /// These three lists enumerate the same dictionary, so position k in each one describes the
        /// same component.
        /// </summary>
        [XmlIgnore]
        public virtual string[] ComponentsName
        {
            get
            {
                List<string> list = new List<string>();
                foreach (LoaderComponentSelectionSet set in this.LoaderComponentDic.Keys)
                {
                    list.Add(this.LoaderComponentDic[set].Name);
                }
                return list.ToArray();
            }
        }

        [XmlIgnore]
        public virtual string[] ComponentsIntroduction
        {
            get
            {
                List<string> list = new List<string>();
                foreach (LoaderComponentSelectionSet set in this.LoaderComponentDic.Keys)
                {
                    list.Add(this.LoaderComponentDic[set].Introduction);
                }
                return list.ToArray();
            }
        }

        [XmlIgnore]
        public virtual string[] ComponentsUseCase
        {
            get
            {
                List<string> list = new List<string>();
                foreach (LoaderComponentSelectionSet set in this.LoaderComponentDic.Keys)
                {
                    list.Add(this.LoaderComponentDic[set].UseCase);
                }
                return list.ToArray();
            }
        }

        [XmlIgnore]
        public virtual LoaderComponentSelectionSet ComponentChecked
        {
            get
            {
                return this.componentChecked;
            }
            set
            {
                this.componentChecked = value;
            }
        }

        /// <summary>
        /// Built on the first read and reused afterwards. Everything holds all 14 folders: four
        /// firmware folders, four settings folders, private user data and five flash-drive folders.
        /// FirmwareAndConfiguration holds the first eight, and Firmware and Configuration split
        /// those into four each.
        /// </summary>
        [XmlIgnore]
        protected virtual IDictionary<LoaderComponentSelectionSet, LoaderComponent> LoaderComponentDic
        {
            get
            {
                if (this._list == null)
                {
                    this._list = new Dictionary<LoaderComponentSelectionSet, LoaderComponent>();
                    this._list.Add(LoaderComponentSelectionSet.Everything, new LoaderComponent(LoaderComponentSelectionSet.Everything, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_DeviceClone, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_DeviceClone, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_DeviceClone, new string[] { "Software update:\\DV_MO\\ServoBaseSoft\\OMAP_BIOS", "Software update:\\DV_MO\\ServoBaseSoft\\OMAP_Firmware", "Software update:\\DV_MO\\ServoBaseSoft\\Supply_Firmware", "Software update:\\DV_MO\\ServoBaseSoft\\Power_Stage", "Settings:\\DV_MO\\DeviceSetting\\Backup\\System", "Settings:\\DV_MO\\DeviceSetting\\Backup\\Drive", "Settings:\\DV_MO\\DeviceSetting\\Backup\\Diagnoses", "Settings:\\DV_MO\\DeviceSetting\\Files\\COMPTAB", "Settings:\\DV_MO\\DeviceSetting\\Files\\PrivateUserData", "Flash-Drive:\\Backup_Configuration", "Flash-Drive:\\OEMdefaults_System", "Flash-Drive:\\OEMdefaults_Drive", "Flash-Drive:\\OEMdefaults_Diagnoses", "Flash-Drive:\\OEMdefaults_Configuration" }));
                    this._list.Add(LoaderComponentSelectionSet.FirmwareAndConfiguration, new LoaderComponent(LoaderComponentSelectionSet.FirmwareAndConfiguration, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_FirmwareAndSetting, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_FirmwareAndSetting, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_FirmwareAndSetting, new string[] { "Software update:\\DV_MO\\ServoBaseSoft\\OMAP_BIOS", "Software update:\\DV_MO\\ServoBaseSoft\\OMAP_Firmware", "Software update:\\DV_MO\\ServoBaseSoft\\Supply_Firmware", "Software update:\\DV_MO\\ServoBaseSoft\\Power_Stage", "Settings:\\DV_MO\\DeviceSetting\\Backup\\System", "Settings:\\DV_MO\\DeviceSetting\\Backup\\Drive", "Settings:\\DV_MO\\DeviceSetting\\Backup\\Diagnoses", "Settings:\\DV_MO\\DeviceSetting\\Files\\COMPTAB" }));
                    this._list.Add(LoaderComponentSelectionSet.Firmware, new LoaderComponent(LoaderComponentSelectionSet.Firmware, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_Firmware, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_Firmware, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_Firmware, new string[] { "Software update:\\DV_MO\\ServoBaseSoft\\OMAP_BIOS", "Software update:\\DV_MO\\ServoBaseSoft\\OMAP_Firmware", "Software update:\\DV_MO\\ServoBaseSoft\\Supply_Firmware", "Software update:\\DV_MO\\ServoBaseSoft\\Power_Stage" }));
                    this._list.Add(LoaderComponentSelectionSet.Configuration, new LoaderComponent(LoaderComponentSelectionSet.Configuration, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_DeviceSetting, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_DeviceSetting, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_Setting, new string[] { "Settings:\\DV_MO\\DeviceSetting\\Backup\\System", "Settings:\\DV_MO\\DeviceSetting\\Backup\\Drive", "Settings:\\DV_MO\\DeviceSetting\\Backup\\Diagnoses", "Settings:\\DV_MO\\DeviceSetting\\Files\\COMPTAB" }));
                }
                return this._list;
            }
        }

        public override bool Has_TFTP_Loader
        {
            get
            {
                return true;
            }
        }

        public override bool Enable_TFTP_Loader
        {
            get
            {
                return this.enable_TFTP_Loader;
            }
            set
            {
                this.enable_TFTP_Loader = value;
            }
        }

        /// <summary>
        /// True while online. Offline it asks the loader from GetLoaderInstance, which may create
        /// that loader, whether it can build loader data without the device; the loader must
        /// implement IxCloneLoader.
        /// </summary>
        [XmlIgnore]
        public override bool IsFirmwareLoaderPresent
        {
            get
            {
                return (base.Online || (this.GetLoaderInstance() as IxCloneLoader).CanGenerateLoaderDataOffline);
            }
        }

        [XmlIgnore]
        public override string LoaderPassword
        {
            get
            {
                return "DeviceInternal";
            }
        }

        /// <summary>
        /// Starts from the base keys and, only while online, adds two entries per device error
        /// text. Each key is the text read from the device, and each value is an ID such as
        /// "Error;0003;0012;;cause text" for group 3, entry 12.
        /// </summary>
        public override KeyValuePair<string, string>[] GetTranslationKeys()
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            list.AddRange(base.GetTranslationKeys());
            if (base.Online)
            {
                // Change detection stays off while the selector subparameters are written and is
                // turned back on in finally.
                base.com.ParameterChangesDetectionEnabled = false;
                try
                {
                    ISubPara groupSub = this[0].Parameter((uint)BaseParameter.ERR_TextExport)[0];
                    ISubPara countSub = this[0].Parameter((uint)BaseParameter.ERR_TextExport)[1];
                    ISubPara entrySub = this[0].Parameter((uint)BaseParameter.ERR_TextExport)[2];
                    ISubPara causeSub = this[0].Parameter((uint)BaseParameter.ERR_TextExport)[3];
                    ISubPara remedySub = this[0].Parameter((uint)BaseParameter.ERR_TextExport)[4];
                    // The group selector's maximum is the last group, so groups 0 to Max inclusive
                    // are read. Writing a group number selects it, and subparameter 1 then gives
                    // that group's entry count.
                    int lastGroup = Convert.ToInt32(groupSub.Max);
                    for (int i = 0; i <= lastGroup; i++)
                    {
                        groupSub.DirectAsDouble = Convert.ToDouble(i);
                        int entryCount = Convert.ToInt32(countSub.DirectAsDouble);
                        for (int j = 0; j < entryCount; j++)
                        {
                            // Writing the entry index selects that entry, whose cause and remedy
                            // texts subparameters 3 and 4 then return.
                            entrySub.DirectAsDouble = Convert.ToDouble(j);
                            list.Add(new KeyValuePair<string, string>(causeSub.DirectAsString, string.Format("Error;{0:D4};{1:D4};;cause text", i, j)));
                            list.Add(new KeyValuePair<string, string>(remedySub.DirectAsString, string.Format("Error;{0:D4};{1:D4};;remedy text", i, j)));
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any other failure ends the export, keeping the keys collected so far and
                    // adding an information message.
                    if (exception is IException && (exception as IException).ErrorType == ExceptionClassification.SoftwareFailure)
                    {
                        throw;
                    }
                    BService.Instance.MessageCollection.AddInformation("Device doesn´t support error text translation", this);
                }
                finally
                {
                    base.com.ParameterChangesDetectionEnabled = true;
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// True when subparameter 7 of parameter 20 has TextId "ExtendedReset"; a missing
        /// parameter, too few subparameters or any other failure gives false.
        /// </summary>
        public override bool HasExtendedReset
        {
            get
            {
                try
                {
                    return this[0].Parameter(20)[7].TextId.Equals("ExtendedReset");
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Collects subparameter 0 of each password parameter in ID order 0x5a to 0x5f, skipping
        /// missing ones. A throwing lookup stops the collection, logs a warning and returns
        /// whatever was found before it.
        /// </summary>
        [XmlIgnore]
        public override ISubPara[] PasswordParameter
        {
            get
            {
                List<ISubPara> list = new List<ISubPara>();
                try
                {
                    IPara level1Password = this[0].Parameter(0x5a);
                    IPara level2Password = this[0].Parameter(0x5b);
                    IPara level3Password = this[0].Parameter(0x5c);
                    IPara level4Password = this[0].Parameter(0x5d);
                    IPara downloadAndSavePassword = this[0].Parameter(0x5e);
                    IPara manualModePassword = this[0].Parameter(0x5f);
                    if (level1Password != null)
                    {
                        list.Add(level1Password[0]);
                    }
                    if (level2Password != null)
                    {
                        list.Add(level2Password[0]);
                    }
                    if (level3Password != null)
                    {
                        list.Add(level3Password[0]);
                    }
                    if (level4Password != null)
                    {
                        list.Add(level4Password[0]);
                    }
                    if (downloadAndSavePassword != null)
                    {
                        list.Add(downloadAndSavePassword[0]);
                    }
                    if (manualModePassword != null)
                    {
                        list.Add(manualModePassword[0]);
                    }
                }
                catch (Exception exception)
                {
                    BService.Instance.MessageCollection.AddWarning(exception);
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// Always returns the generic not-available image for the view; the signature is not used.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            return OEM_Resources.OEM.GetDeviceImage_NotAvailable(view);
        }

        /// <summary>
        /// A parent that implements IIPInfo supplies the address unless its TextId is "0".
        /// Otherwise parameter 15 holds the address as a 32-bit value with the first octet in its
        /// most significant byte. The bytes are printed from index 3 down because BitConverter
        /// gives the least significant byte first on little-endian machines. On failure a warning
        /// is logged and a fixed fallback address is returned.
        /// </summary>
        public IPAddress IP
        {
            get
            {
                try
                {
                    if (((base.Parent != null) && (base.Parent is IIPInfo)) && !base.Parent.TextId.Equals(0.ToString()))
                    {
                        return (base.Parent as IIPInfo).IP;
                    }
                    byte[] bytes = BitConverter.GetBytes(Convert.ToUInt32(this[0].Parameter(15)[0].DirectAsUnsigned));
                    return IPAddress.Parse(string.Format("{0}.{1}.{2}.{3}", new object[] { bytes[3], bytes[2], bytes[1], bytes[0] }));
                }
                catch (Exception exception)
                {
                    BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("Determination of IP address of object \"{0}\" failed!", this), exception));
                }
                return IPAddress.Parse("192.168.39.5");
            }
        }

        /// <summary>
        /// A fixed port, 2317 (0x90d), not taken from the parent.
        /// </summary>
        public int Port
        {
            get
            {
                return 0x90d;
            }
        }

        /// <summary>
        /// Delegated to an IIPInfo parent in both directions. Without such a parent the getter
        /// returns 400000 (0x61a80) and the setter discards the value.
        /// </summary>
        public int Timeout
        {
            get
            {
                if ((base.Parent != null) && (base.Parent is IIPInfo))
                {
                    return (base.Parent as IIPInfo).Timeout;
                }
                return 0x61a80;
            }
            set
            {
                if ((base.Parent != null) && (base.Parent is IIPInfo))
                {
                    (base.Parent as IIPInfo).Timeout = value;
                }
            }
        }

        /// <summary>
        /// True when BusMode reads EtherCAT. BusMode handles most errors itself; any that reach
        /// here give false after a warning.
        /// </summary>
        public virtual bool IsCommmunicationOverFieldbus()
        {
            try
            {
                return (this.BusMode == DoubleUseConnectorModes.EtherCATMode);
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return false;
        }

        /// <summary>
        /// Parameter IDs in the first parameter set. The password IDs 0x5a to 0x5f are the ones
        /// used as plain numbers in the password and level methods above.
        /// </summary>
        protected enum BaseParameter : uint
        {
            Blink = 0x13,
            DeviceMessages = 0x17,
            ErrorStack = 100,
            Error_Stack_AxisState = 0x66,
            Error_Stack_SysState = 0x65,
            ErrorStackPtr = 0x69,
            ERR_TextExport = 0x6c,
            FieldBusType = 0x5c4,
            PARA_PSW_ManualMode = 0x5f,
            PARA_PSW_ParaDownloadAndSave = 0x5e,
            PARA_PSW_Level1 = 0x5a,
            PARA_PSW_Level2 = 0x5b,
            PARA_PSW_Level3 = 0x5c,
            PARA_PSW_Level4 = 0x5d,
            PST_AM_CurrentValues = 0xa5c,
            RestartDevice = 0x20d1,
            DV_CAL_Features = 0x21e
        }

        /// <summary>
        /// Identification parameter IDs added to FrameParameterList; IsBiosMode reads PN_DV_Bios.
        /// </summary>
        protected enum DeviceIdentParameter : uint
        {
            ArticleNumber = 11,
            DeviceType = 1,
            OEM_SerialNumber = 10,
            PN_DV_Bios = 0x10,
            SerialNumber = 9
        }

        /// <summary>
        /// Raw values of the FieldBusType parameter. BusMode maps only EtherCAT (1) to EtherCATMode
        /// and writes only Ethernet or EtherCAT.
        /// </summary>
        public enum FieldBusMode
        {
            Automatic = 2,
            Ethernet = 0,
            EtherCAT = 1
        }

        /// <summary>
        /// Plain holder for one clone component: its display texts from resources and its folder
        /// list. Folders keeps the array that was passed in.
        /// </summary>
        protected class LoaderComponent
        {
            public string Name;
            public string Introduction;
            public string UseCase;
            public string[] Folders;
            public LoaderComponentSelectionSet Id;

            public LoaderComponent(LoaderComponentSelectionSet Id, string Name, string Introduction, string UseCase, string[] Folders)
            {
                this.Id = Id;
                this.Name = Name;
                this.Introduction = Introduction;
                this.UseCase = UseCase;
                this.Folders = Folders;
            }
        }

        /// <summary>
        /// Indexes ObjectIdEnumeration and ObjectIdEnumerationIcons, and selects the converter in
        /// ObjectId and ParaIdOfObjectID.
        /// </summary>
        public enum ObjectIdEnum
        {
            EtherCAT = 0
        }

        /// <summary>
        /// Parameters the Online setter reads when going online; a device may have neither of them.
        /// </summary>
        protected enum OptionalBaseParameter : uint
        {
            MON_HostTime = 0x2f,
            SB_TCPIP_BufferSize = 0x87
        }

        /// <summary>
        /// Save-group numbers; the SaveGroups flags 0 and 1 tested above have the same numbers as
        /// System and Drive here.
        /// </summary>
        private enum PARA_CL_SaveGroup_t
        {
            PARA_CL_SaveGroup_Calibration = 4,
            PARA_CL_SaveGroup_Configuration = 5,
            PARA_CL_SaveGroup_COUNT = 7,
            PARA_CL_SaveGroup_Diagnoses = 2,
            PARA_CL_SaveGroup_Drive = 1,
            PARA_CL_SaveGroup_Error = 3,
            PARA_CL_SaveGroup_None = -1,
            PARA_CL_SaveGroup_PowerStage = 6,
            PARA_CL_SaveGroup_System = 0
        }

        /// <summary>
        /// Names for the level numbers HarmonizeLevel handles, from Observer (0) to NoOne (5).
        /// </summary>
        protected enum belsabexUserLevels : uint
        {
            Fitter = 1,
            GlobalAdmin = 3,
            Internal = 4,
            LocalAdmin = 2,
            NoOne = 5,
            Observer = 0
        }
    }
}
