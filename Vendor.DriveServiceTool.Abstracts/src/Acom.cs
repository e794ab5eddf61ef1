/*
 * Serves as the abstract base of a drive communication channel: parameter reads and writes become
 * orders queued per OnlineAccessPriority. Two background threads, a lowest-priority read server
 * and an above-normal write server, take the head of the most urgent queue and run the abstract
 * synchronous transfer methods under one shared lock. Each requester blocks on its order's
 * AutoResetEvent, then reads back size, data, exception or abort state. Going online starts both
 * servers and re-checks device identity; going offline or removal clears the queues and stops
 * them. Static helpers move single sub-parameter values in and out of a parameter's local stream,
 * and a process-wide list tracks cache files still being built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Implementation of the Communication Layer of the DriveTool according the ICom interface.
    /// </summary>
    /// <seealso cref="Vendor.DriveServiceTool.Abstracts.ADmObject" />
    /// <seealso cref="Vendor.DriveServiceTool.Interfaces.ICom" />
    public abstract class ACom : ADmObject, IACom, ICom
    {
        #region Events
        /// <summary>
        /// Codes carried by the AException instances thrown in this class. ReadTimeout and
        /// WriteTimeout mark a failed wait for a parameter stream lock, and ReadTimeout also wraps
        /// a non-classified read server failure. ReadAccessCanceled and WriteAccessCanceled mark
        /// failed or aborted queue waits. UnknownDataType marks a sub-parameter type with no
        /// matching branch, and GeneralParaAccessError wraps any other failure.
        /// </summary>
        public enum Errors
        {
            UnknownDataType = 0,
            TimeOutCommunication = 1,
            GeneralParaAccessError = 2,
            ReadTimeout = 3,
            WriteTimeout = 4,
            ReadAccessCanceled = 5,
            WriteAccessCanceled = 6,
        }

        public delegate void ParaReadAccess(ReadOrder order);
        /// <summary>
        /// Declared with new, so it hides a same-named member of ADmObject; code that subscribes
        /// through a base-typed reference reaches the base member, not this one. ReadServer raises
        /// it on the read thread while SyncObject is held, right after a ReadParaStreamSync call
        /// that did not throw, so handlers should stay short.
        /// </summary>
        public new event ParaReadAccess AfterParaReadAccessDone;
        public event ParaReadAccess BeforeParaSimilaryReadOrderRemoved;

        public delegate void ParaWriteAccess(WriteOrder order);
        /// <summary>
        /// Raised by WriteServer on the write thread while SyncObject is held, after a plain or
        /// broadcast write returned without an exception. A handler that throws turns the order
        /// into a failed one, because the call sits inside the same try block as the transfer.
        /// </summary>
        public new event ParaWriteAccess AfterParaWriteAccessDone;
        /// <summary>
        /// Starting value of ServiceBufferGrossSize. With the default frame size of 256,
        /// ServiceBufferSize comes out as 8192 - 256 = 7936.
        /// </summary>
        public const int DefaultServiceBufferGrossSize = 8192;

        /// <summary>
        /// Detaches every handler from each event this class declares, after the base class has
        /// done the same for its own events. The null checks are needed because GetInvocationList
        /// cannot be called on an event without subscribers. Each removal inside the class works on
        /// the event's backing field, so the loop empties the list one delegate at a time.
        /// </summary>
        public override void RemoveEventCallBacks()
        {
            base.RemoveEventCallBacks();

            #region interal events
            if (AfterParaReadAccessDone != null)
            {
                foreach (ParaReadAccess d in AfterParaReadAccessDone.GetInvocationList())
                {
                    AfterParaReadAccessDone -= d;
                }
            }
            if (BeforeParaSimilaryReadOrderRemoved != null)
            {
                foreach (ParaReadAccess d in BeforeParaSimilaryReadOrderRemoved.GetInvocationList())
                {
                    BeforeParaSimilaryReadOrderRemoved -= d;
                }
            }
            if (AfterParaWriteAccessDone != null)
            {
                foreach (ParaWriteAccess d in AfterParaWriteAccessDone.GetInvocationList())
                {
                    AfterParaWriteAccessDone -= d;
                }
            }
            #endregion

            #region interface events
            if (SubParameterValueChanged != null)
            {
                foreach (subParaChangedEvent d in SubParameterValueChanged.GetInvocationList())
                {
                    SubParameterValueChanged -= d;
                }
            }
            if (StartCreate != null)
            {
                foreach (ComStartSequence d in StartCreate.GetInvocationList())
                {
                    StartCreate -= d;
                }
            }
            if (ProgressCreate != null)
            {
                foreach (ComProgressSequence d in ProgressCreate.GetInvocationList())
                {
                    ProgressCreate -= d;
                }
            }
            if (EndCreate != null)
            {
                foreach (ComEndSequence d in EndCreate.GetInvocationList())
                {
                    EndCreate -= d;
                }
            }
            if (DeviceChanged != null)
            {
                foreach (DeviceChangedHandler d in DeviceChanged.GetInvocationList())
                {
                    DeviceChanged -= d;
                }
            }
            if (DeviceIdentificationComplete != null)
            {
                foreach (DeviceHandler d in DeviceIdentificationComplete.GetInvocationList())
                {
                    DeviceIdentificationComplete -= d;
                }
            }
            #endregion
        }

        #endregion Events

        #region ICOM Interface

        #region Communication interface
        /// <summary>
        /// Gets the actuak hardware communication interface of the com channel.
        /// </summary>
        /// <value>
        /// The interface hardware.
        /// </value>
        /// <exception cref="System.Exception">Unknown interface hardwardware</exception>
        public virtual InterfaceType InterfaceHardware
        {
            get
            {
                // The type checks run in this order, and the first match wins. A class
                // implementing several of these interfaces therefore reports the earliest one, for
                // example TCP before UDP. Any other channel type throws unless a derived class
                // overrides the property.
                if (this is Vendor.DriveServiceTool.Interfaces.ITCPCom)
                    return InterfaceType.TCP;
                if (this is Vendor.DriveServiceTool.Interfaces.IUDPCom)
                    return InterfaceType.UDP;
                if (this is Vendor.DriveServiceTool.Interfaces.IUSBCom)
                    return InterfaceType.USB;
                if (this is Vendor.DriveServiceTool.Interfaces.IUSBSIOCom)
                    return InterfaceType.USBSIO;

                throw new Exception(String.Format("Unknown interface hardwardware ({0})", this));
            }
        }
        #endregion
        #region DriveTool communication strategy
        /// <summary>
        /// Special cpu load optimisation
        /// </summary>
        /// <value>
        ///   <c>true</c> if [reduce cp uload]; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>Now obsolete, every communication shall be cpu friendly!</remarks>
        [XmlIgnore]
        public virtual bool reduceCPUload { get; set; } = true;
        /// <summary>
        /// Size of one read or write telegram in frame mode, not including com hardware depended frame length like network mtu's
        /// </summary>
        /// <value>
        /// </value>
        public virtual int ServiceBufferSize
        {
            // Net payload per telegram, taken as gross size minus frame overhead. For example,
            // 8192 - 256 = 7936. No clamp is applied, so a frame size larger than the gross size
            // yields a negative result.
            get { return ServiceBufferGrossSize - ServiceFrameSize; }
        }
        /// <summary>
        /// Additional frame length like network rtp header length
        /// </summary>
        /// <value>
        /// The size of the service frame.
        /// </value>
        public virtual int ServiceFrameSize
        {
            get
            {
                return serviceFrameSize;
            }
            set
            {
                serviceFrameSize = value;
            }
        }

        /// <summary>
        /// Overhead in bytes that ServiceBufferSize subtracts from the gross size. The default is
        /// 256.
        /// </summary>
        private int serviceFrameSize = 256;
        /// <summary>
        /// Size of one read or write telegram in frame mode, including frame length like network mtu's
        /// </summary>
        /// <value>
        /// </value>
        public virtual int ServiceBufferGrossSize
        {
            get
            {
                return serviceBufferGrossSize;
            }
            set
            {
                serviceBufferGrossSize = value;
            }
        }

        private int serviceBufferGrossSize = DefaultServiceBufferGrossSize;
        #endregion
        #region ICOM Events
        // Event Handlers
        /// <summary>
        /// Interface Event. Handle this event when you need to take over control when a subparameter has changed its value.
        /// </summary>
        public virtual event subParaChangedEvent SubParameterValueChanged;
        /// <summary>
        /// Raises the event only when it has subscribers. Write raises SubParameterValueChanged
        /// directly rather than through this method, so an override here does not see those writes.
        /// </summary>
        protected virtual void OnSubParameterValueChanged(ISubPara subPara, string OldValue, string NewValue)
        {
            if (SubParameterValueChanged != null)
                SubParameterValueChanged(subPara, OldValue, NewValue);
        }

        /// <summary>
        /// Interface Event. Handle this event for process control on communication object instantiation. 
        /// </summary>
        public virtual event ComStartSequence StartCreate;
        public virtual void OnStartCreate(ICom com)
        {
            if (StartCreate != null)
                StartCreate(com);
        }

        /// <summary>
        /// Interface Event. Handle this event for process control while communication object instantiation.
        /// </summary>
        public virtual event ComProgressSequence ProgressCreate;
        public virtual void OnProgressCreate(int ProgressInPercent, ICom com)
        {
            if (ProgressCreate != null)
                ProgressCreate(ProgressInPercent, com);
        }

        /// <summary> 
        /// Event Handler. Handle this event for process control while <see cref="ICom"/> object instantiating.
        /// </summary>
        public virtual event ComEndSequence EndCreate;
        public virtual void OnEndCreate(ICom com)
        {
            if (EndCreate != null)
                EndCreate(com);
        }

        /// <summary>
        /// Interface Event. Handle this event for process control when detecting a different device as the device the communication was instantiated for.
        /// </summary>
        public virtual event DeviceChangedHandler DeviceChanged;
        /// <summary>
        /// Returns the handler's answer, and true when nobody subscribed. The Online setter treats
        /// false from DetectDeviceChange, which forwards this result, as a reason to drop back
        /// offline. With several subscribers, only the last handler's return value reaches the
        /// caller, as with any multicast delegate.
        /// </summary>
        public virtual bool OnDeviceChanged(ICom com, IParaDevice device, bool deviceTypeChanged, IDeviceIdentification oldId)
        {
            if (DeviceChanged != null)
                return DeviceChanged(com, device, deviceTypeChanged, oldId);
            return true;
        }

        /// <summary>
        /// Interface Event. Handle this event to be informed about a new instantiated ParaDevice
        /// </summary>
        public virtual event DeviceHandler DeviceIdentificationComplete;
        public virtual void OnDeviceIdentificationComplete(ICom com, IParaDevice device)
        {
            if (DeviceIdentificationComplete != null)
                DeviceIdentificationComplete(com, device);
        }

        #endregion

        #region ICOM Monitor Properties
        /// <summary>
        /// Traffic counters exposed through the Mon* properties. This class itself increments only
        /// the four request/done counters below. The others are protected so derived channel
        /// classes can update them, and all of them are zeroed through ResetMonitor.
        /// </summary>
        protected long monTx = 0;
        protected long monRx = 0;
        protected long monRxOut = 0;
        protected long monTel = 0;
        protected long monTelError = 0;
        protected long monDataOut = 0;
        protected long monDataIn = 0;

        protected long monReadRequests = 0;
        protected long monWriteRequests = 0;
        protected long monReadDone = 0;
        protected long monWriteDone = 0;
        // Monitor Properties
        public virtual long MonTx { get { return monTx; } }
        public virtual long MonRx { get { return monRx; } }
        public virtual long MonRxOut { get { return monRxOut; } }
        public virtual long MonTel { get { return monTel; } }
        public virtual long MonTelError { get { return monTelError; } }
        public virtual long MonDataOut { get { return monDataOut; } }
        public virtual long MonDataIn { get { return monDataIn; } }
        public virtual long MonReadRequests
        {
            get { return monReadRequests; }
        }

        public virtual long MonWriteRequests
        {
            get { return monWriteRequests; }
        }

        public virtual long MonReadDone
        {
            get { return monReadDone; }
        }

        public virtual long MonWriteDone
        {
            get { return monWriteDone; }
        }

        /// <summary>
        /// Acts as a write-only trigger. The getter returns false, setting false does nothing, and
        /// setting true zeroes all eleven counters. Init sets it to true, so a new channel starts
        /// with zeroed counters.
        /// </summary>
        [XmlIgnore]
        public virtual bool ResetMonitor
        {
            get { return false; }
            set
            {
                if (!value) return;
                monTx = 0;
                monRx = 0;
                monRxOut = 0;
                monTel = 0;
                monTelError = 0;
                monDataOut = 0;
                monDataIn = 0;

                monReadRequests = 0;
                monWriteRequests = 0;
                monReadDone = 0;
                monWriteDone = 0;
            }
        }
        #endregion

        #region  ICom methods

        /// <summary>
        /// Holds whatever is assigned through ChangeRegisterService. Init sets it to null.
        /// </summary>
        IParaChangeHistory changeRegisterService;

        /// <summary>
        /// Guards the copying of desktop presetting files in CreateParaDeviceFinished. TryEnter is
        /// used without a wait, so a second thread finishing a device at the same moment skips the
        /// copy instead of blocking.
        /// </summary>
        private object desktopSema = new object();

        /// <summary>
        /// Derived channels supply the device type query. The optional argument defaults to
        /// parameter id 1.
        /// </summary>
        public abstract uint GetDeviceTypeID(uint paraID_DeviceType = 1u);

        /// <summary>
        /// Marks the sub-parameter dirty and records an offline change before the value is stored.
        /// The offline change is recorded only while the sub-parameter is offline and the formatted
        /// new value differs from its current text. Change reporting follows, and any exception it
        /// raises is logged and swallowed, so reporting problems never block the write. The value
        /// is then stored by ACom_Write.
        /// </summary>
        public virtual void Write(ISubPara subPara, object newValue)
        {
            if (subPara is ASubPara)
            {
                (subPara as ASubPara).Dirty = true;

                if (!(subPara as IDmObject).Online && subPara.AsFormattedString(newValue) != subPara.AsString)
                {
                    (subPara as ASubPara).OfflineChanged = true;
                }
                try
                {
                    // Evaluates as (detection enabled and RuntimeMode) or ValueRegistration,
                    // because && binds tighter than ||. ValueRegistration therefore enables
                    // reporting even when ParameterChangesDetectionEnabled is false. Update
                    // refreshes the value with default priority first, so oldValue reflects the
                    // current device value rather than a stale local one.
                    if (ParameterChangesDetectionEnabled && StaticDetectionStatus == StaticParameterChangesDetectionStatus.RuntimeMode || StaticDetectionStatus == StaticParameterChangesDetectionStatus.ValueRegistration)
                    {
                        (subPara as IDmObject).Update(OnlineAccessPriority.Default);
                        string oldValue = subPara.AsString;
                        string newVal = subPara.AsFormattedString(newValue);
                        // With LogAnyWriteAccess set, even writes of an unchanged value are
                        // reported. Otherwise a write of "5" over "5" stays silent, while "5" over
                        // "4" raises the event and adds an information message. The message is
                        // added whether or not anyone subscribed to the event.
                        if (logAnyWriteAccess || oldValue != newVal)
                        {
                            if (SubParameterValueChanged != null)
                                SubParameterValueChanged(subPara, oldValue, newVal);
                            BService.Instance.MessageCollection.AddInformation(String.Format(Resource1.SubParaValueChangedMessage, subPara.AsString, subPara.AsFormattedString(newValue), subPara.Unit), subPara);
                        }

                    }
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddLog(exc);
                }

            }
            // Runs for every sub-parameter, including those that skipped the bookkeeping above. It
            // places the value in the parent parameter's stream at the sub-parameter's position.
            ACom_Write(subPara, newValue);
        }

        /// <summary>
        /// The parameterless overload runs CreateParaDevice(false), which becomes (false, true) and
        /// then (false, true, null). The abstract three-argument form does the work. Overriding
        /// that one method covers all the shorter overloads.
        /// </summary>
        public virtual IParaDevice CreateParaDevice()
        {
            return CreateParaDevice(false);
        }
        public abstract string DeviceInfo { get; }

        public virtual IParaDevice CreateParaDeviceFrame(bool silent)
        {
            return CreateParaDeviceFrame(silent, new uint[] { });
        }

        /// <summary>
        /// The id list is not used here. The call goes straight to CreateParaDevice(silent), which
        /// builds a complete device; a derived class must override this overload to build a partial
        /// frame.
        /// </summary>
        public virtual IParaDevice CreateParaDeviceFrame(bool silent, uint[] UsedParaIds)
        {
            return CreateParaDevice(silent);
        }

        public virtual IParaDevice CreateParaDevice(bool Silent)
        {
            return CreateParaDevice(Silent, true);
        }

        public virtual IParaDevice CreateParaDevice(bool silent, ICachedDeviceTypeSignature sig)
        {
            return CreateParaDevice(silent, true, sig);
        }
        public virtual IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode)
        {
            return CreateParaDevice(silent, extendedCompatibilityMode, null);
        }

        public abstract IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig);

        public virtual IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, uint DeviceId, string powerstage, string mainVoltage, string firmware, uint axisCount, string variant)
        {
            throw new Exception("Construct not implemented!!");
        }


        /// <summary>
        /// Finishes device setup for AParaDevice instances in a fixed order. Culture dictionaries
        /// are merged, desktop presetting files are copied, the identification cache is refreshed,
        /// and only then is the device flagged as identification-ready. DetectDeviceChange returns
        /// early until that flag is set, so the flag has to come after the cache refresh.
        /// DeviceIdentificationComplete is raised for every device passed in, including ones that
        /// are not AParaDevice.
        /// </summary>
        public virtual void CreateParaDeviceFinished(IParaDevice device)
        {
            if (device is AParaDevice)
            {
                // Walks every specific culture known to .NET and merges each non-empty dictionary
                // the device reports for it. A failed merge becomes a warning and the loop
                // continues, so one bad dictionary does not stop the others.
                foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                {
                    foreach (ICultureDictionary cd in (device as AParaDevice).DetermineGlobalCultureDictionaries(ci))
                    {
                        if (cd != null && cd.TextDictionary.Count > 0)
                        {
                            try
                            {
                                (device as ICultureDictionaryClient).CultureManager.Merge(cd);
                            }
                            catch (Exception exc)
                            {
                                BService.Instance.MessageCollection.AddWarning(new Exception("Cannot merge dictionary of device", exc));
                            }
                        }
                    }
                }
                try
                {
                    if (Monitor.TryEnter(desktopSema))
                    {
                        try
                        {
                            foreach (FileInfo fi in AParaDevice.DetermineDesktopPresettingFiles(device))
                            {
                                string destFile = Path.Combine(BService.Instance.Directories.DirDocuments_General, fi.Name);
                                // The file keeps its own name in the general documents folder and
                                // overwrites an existing copy. A copy failure is caught below and
                                // logged as a warning.
                                fi.CopyTo(destFile, true);
                            }
                        }
                        finally
                        {
                            Monitor.Exit(desktopSema);
                        }
                    }
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                }

                UpdateDeviceIdentification();
                (device as AParaDevice).deviceIdentificationReady = true;
            }



            OnDeviceIdentificationComplete(this, device);
        }
        #endregion ICOM methods

        #region  Dm-Object deligated Methods
        /// <summary>
        /// Label used by the base object to describe what kind of object this id belongs to.
        /// </summary>
        protected override string TypeOfId
        {
            get { return "communication channel"; }
        }

        /// <summary>
        /// Collects every IParaDevice in this channel's branch into a fresh list on each access. It
        /// returns the first one whose numeric Id matches, or null when none does. The search is
        /// linear, so repeated lookups rescan the whole branch.
        /// </summary>
        [XmlIgnore]
        public virtual IParaDevice this[uint Index]
        {
            get
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                SearchBranch(typeof(IParaDevice), this, list);
                foreach (IDmObject dmo in list)
                {
                    if (dmo.Id == Index)
                        return dmo as IParaDevice;
                }
                return null;
            }
        }
        /// <summary>
        /// Matches on TextId with string equality, which is ordinal and case-sensitive. The first
        /// match found in the branch search is returned, or null when none matches.
        /// </summary>
        [XmlIgnore]
        public virtual IParaDevice this[string DeviceName]
        {
            get
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                SearchBranch(typeof(IParaDevice), this, list);
                foreach (IDmObject dmo in list)
                {
                    if (dmo.TextId == DeviceName)
                        return dmo as IParaDevice;
                }
                return null;
            }
        }

        /// <summary>
        /// If the enclosing cluster manager uses this channel as its head-end device, that
        /// reference is cleared first, so the manager does not keep a removed channel. Close runs
        /// after the base removal. If OnBeforeRemoved has already closed the channel, ReadThread
        /// and WriteThread are null and the close steps return at once.
        /// </summary>
        public override void Remove()
        {
            IDeviceClusterManager dcm = this.SearchBackward<IDeviceClusterManager>();
            if (dcm != null && dcm.HeadEndDevice == this)
                dcm.HeadEndDevice = null;
            base.Remove();
            Close();
        }
        #endregion

        /// <summary>
        /// Locks the channel instance itself. Each MonitorStart must be matched by a MonitorEnd on
        /// the same thread; Monitor.Exit from a thread that does not hold the lock throws
        /// SynchronizationLockException.
        /// </summary>
        protected void MonitorStart()
        {
            Monitor.Enter(this);
        }

        protected void MonitorEnd()
        {
            Monitor.Exit(this);
        }

        #region Resources
        /// <summary>
        /// Returns default interface icon
        /// </summary>
        private static Image icon
        {
            // Builds a new ResourceManager on every access and looks up the image stored under the
            // default name. ResourceManager.GetObject returns null when no such resource exists,
            // and the cast then yields a null Image.
            get
            {
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly);
                return (Image)rm.GetObject(ACom.name);
            }
        }
        /// <summary>
        /// Returns default ACom name
        /// </summary>
        private static string name
        {
            get
            {
                return "ICom";
            }
        }


        /// <summary>
        /// Default interface name
        /// </summary>
        /// <value>
        /// Returns default interface name
        /// </value>
        public override string Name
        {
            get { return ACom.name; }
        }
        [XmlIgnore]
        public override string Introduction
        {
            // Falls back to the resource text when nothing has been set or an empty string was
            // set. Assigning an empty string therefore restores the default text.
            get
            {
                if (base.Introduction != null && base.Introduction != "")
                    return base.Introduction;
                else
                    return Resource1.ACom_Introduction;
            }
            set { base.Introduction = value; }
        }

        /// <summary>
        /// Default interface icon
        /// </summary>
        /// <value>
        /// Returns a default icon
        /// </value>
        [XmlIgnore]
        public override Image Icon
        {
            get { return icon; }
        }
        #endregion

        #region parameter cache
        /// <summary>
        /// Uses the first IParaDevice found under this channel. The static overload removes two
        /// cache entries: the device's explicit signature and the implicit signature derived from
        /// it.
        /// </summary>
        public virtual void ResetParameterCache()
        {
            ResetParameterCache(this.SearchFirst(typeof(IParaDevice)) as IParaDevice);
        }
        public static void ResetParameterCache(IParaDevice device)
        {
            BService.Instance.DeviceCacheManager.Remove(device.CacheSignature());
            BService.Instance.DeviceCacheManager.Remove(device.CacheSignature().ConvertToImplicitSignature());
        }

        public virtual FileInfo BuildCacheFilePath()
        {
            return BuildCacheFilePath(this.SearchFirst(typeof(IParaDevice)) as IParaDevice);
        }
        /// <summary>
        /// The file lives in the device repository folder, and AParaDevice builds its name from the
        /// signature or from the identification plus interface type.
        /// </summary>
        public static FileInfo BuildCacheFilePath(ICachedDeviceTypeSignature dvsig)
        {
            return new FileInfo(Path.Combine(BService.Instance.Directories.DirDeviceRepository, AParaDevice.BuildCacheFileName(dvsig)));
        }
        public static FileInfo BuildCacheFilePath(IDeviceIdentification dvid, InterfaceType ihw)
        {
            return new FileInfo(Path.Combine(BService.Instance.Directories.DirDeviceRepository, AParaDevice.BuildCacheFileName(dvid, ihw)));
        }

        public static FileInfo BuildCacheFilePath(IParaDevice device)
        {
            return BuildCacheFilePath(device.CacheSignature());
        }

        /// <summary>
        /// Static, so it is shared by every channel in the process. It holds names of cache files
        /// that some channel is still producing. The list also serves as its own lock object, and
        /// names are compared with case-sensitive string equality.
        /// </summary>
        private static List<String> PendingParameterCacheFiles = new List<String>();

        public virtual void WaitForFreeCacheFile(string CacheFile)
        {
            WaitForFreeCacheFile(CacheFile, false);
        }
        /// <summary>
        /// Polls once per second until the name leaves the pending list. The relative lock wait is
        /// two minutes. The absolute limit is two minutes, or one hour in offline mode, where the
        /// channel is taken offline for the whole wait. In that mode the finally block sets Online
        /// to true, also after a timeout or an exception. For example, without offline mode, a file
        /// that stays pending ends with the absolute-timeout warning after roughly 120 one-second
        /// sleeps.
        /// </summary>
        public virtual void WaitForFreeCacheFile(string CacheFile, bool GoOfflineWhileWaiting)
        {
            TimeSpan ts = new TimeSpan(0, 2, 0);
            DateTime absoluteTimeOut = DateTime.Now + ts;
            try
            {
                if (GoOfflineWhileWaiting)
                {
                    this.SearchFirst<IParaDevice>();
                    Online = false;
                    absoluteTimeOut = DateTime.Now + new TimeSpan(1, 0, 0);
                }

                while (true)
                {
                    if (!Monitor.TryEnter(PendingParameterCacheFiles, ts))
                    {
                        BService.Instance.MessageCollection.AddWarning(String.Format("Time out (relative) while waiting for pending cache file {0}", CacheFile), this);
                        // Without going offline, a lock timeout ends the wait. Otherwise the wait
                        // tries again until the absolute limit is reached.
                        if (!GoOfflineWhileWaiting || DateTime.Now > absoluteTimeOut)
                            return;
                        continue;
                    }
                    try
                    {
                        // The lock is released before the sleep below, so other threads can remove
                        // the name while this one waits.
                        if (!PendingParameterCacheFiles.Contains(CacheFile))
                            return;
                    }
                    finally
                    {
                        Monitor.Exit(PendingParameterCacheFiles);
                    }
                    if (DateTime.Now > absoluteTimeOut)
                    {
                        BService.Instance.MessageCollection.AddWarning(String.Format("Time out (absolute) while waiting for pending cache file {0}", CacheFile), this);
                        return;
                    }
                    Thread.Sleep(1000);
                }
            }
            finally
            {
                if (GoOfflineWhileWaiting)
                    Online = true;
            }
        }

        /// <summary>
        /// Returns true only when this call added the name. That tells the caller it owns the cache
        /// file and must later call RemovePendingCacheFile. False means the name was already
        /// pending, the lock was not obtained within four minutes, or an exception occurred; each
        /// of the last two cases also leaves a warning.
        /// </summary>
        public virtual bool AddPendingCacheFile(string CacheFile)
        {
            try
            {
                TimeSpan ts = new TimeSpan(0, 4, 0);
                if (!Monitor.TryEnter(PendingParameterCacheFiles, ts))
                {
                    BService.Instance.MessageCollection.AddWarning(String.Format("Time out while adding pending cache file {0}", CacheFile), this);
                    return false;
                }
                try
                {
                    if (PendingParameterCacheFiles.Contains(CacheFile))
                        return false;

                    PendingParameterCacheFiles.Add(CacheFile);
                    return true;
                }
                finally
                {
                    Monitor.Exit(PendingParameterCacheFiles);
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(String.Format("Error while adding pending cache file {0}", CacheFile), exc.Message, this);
            }
            return false;
        }
        /// <summary>
        /// Logs information only when the name was actually in the list. Removing a name that is
        /// not pending is silent. A lock timeout or an exception is logged as a warning and not
        /// rethrown.
        /// </summary>
        public virtual void RemovePendingCacheFile(string CacheFile)
        {
            try
            {
                TimeSpan ts = new TimeSpan(0, 4, 0);
                if (!Monitor.TryEnter(PendingParameterCacheFiles, ts))
                {
                    BService.Instance.MessageCollection.AddWarning(String.Format("Time out while removing pending cache file {0}", CacheFile), this);
                    return;
                }
                try
                {
                    if (PendingParameterCacheFiles.Remove(CacheFile))
                    {
                        BService.Instance.MessageCollection.AddInformation(String.Format("Pending cache file \"{0}\" removed", CacheFile), this);
                    }
                }
                finally
                {
                    Monitor.Exit(PendingParameterCacheFiles);
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(String.Format("Error while removing pending cache file {0}", CacheFile), exc.Message, this);
            }
        }

        /// <summary>
        /// Checks and adds under one lock hold, so two channels cannot both claim the same file.
        /// False means another caller already has it pending. On a four-minute lock timeout it
        /// warns and returns true without adding the name, while AddPendingCacheFile returns false
        /// in the same situation.
        /// </summary>
        public virtual bool AddCacheFileIfIsNotPending(string cacheFile)
        {
            TimeSpan ts = new TimeSpan(0, 4, 0);

            DateTime absoluteTimeOut = DateTime.Now + ts;
            if (!Monitor.TryEnter(PendingParameterCacheFiles, ts))
            {
                BService.Instance.MessageCollection.AddWarning(String.Format("Time out (relative) while waiting for pending cache file {0}", cacheFile), this);
                return true;
            }

            try
            {
                if (PendingParameterCacheFiles.Contains(cacheFile))
                    return false;

                PendingParameterCacheFiles.Add(cacheFile);
                return true;
            }
            finally
            {
                Monitor.Exit(PendingParameterCacheFiles);
            }
        }
        #endregion

        #region dynamic and static parameter change history

        [XmlIgnore]
        public virtual IParaChangeHistory ChangeRegisterService
        {
            get
            {
                return changeRegisterService;
            }

            set
            {
                changeRegisterService = value;
            }
        }

        /// <summary>
        /// Init switches detection on. Write reads this flag together with StaticDetectionStatus.
        /// </summary>
        bool parameterChangesDetectionEnabled;
        [XmlIgnore]
        public virtual bool ParameterChangesDetectionEnabled
        {
            get
            {
                return parameterChangesDetectionEnabled;
            }

            set
            {
                parameterChangesDetectionEnabled = value;
            }
        }

        /// <summary>
        /// Write checks this for RuntimeMode, which counts only while detection is enabled, and for
        /// ValueRegistration, which counts on its own.
        /// </summary>
        StaticParameterChangesDetectionStatus staticDetectionStatus;
        public virtual StaticParameterChangesDetectionStatus StaticDetectionStatus
        {
            get
            {
                return staticDetectionStatus;
            }

            set
            {
                staticDetectionStatus = value;
            }
        }

        /// <summary>
        /// When true, Write reports every write, including unchanged values. Init sets it to false.
        /// </summary>
        bool logAnyWriteAccess;
        public virtual bool LogAnyWriteAccess
        {
            get
            {
                return logAnyWriteAccess;
            }

            set
            {
                logAnyWriteAccess = value;
            }
        }
        #endregion

        #region virtual read / write processing methods

        public virtual int GetStreamPositionOffset(ASubPara sub)
        {
            return ACom_GetStreamPositionOffset(sub);
        }
        /// <summary>
        /// A sub-parameter's offset step equals its byte size. For example, a 4-byte value moves
        /// the next position by 4.
        /// </summary>
        public static int ACom_GetStreamPositionOffset(ASubPara sub)
        {
            return sub.ByteSize;
        }

        public virtual object Read(ISubPara subPara)
        {
            return ACom_Read(subPara);
        }
        /// <summary>
        /// Read a sub-parameter value stream of the device.
        /// </summary>
        /// <param name="subPara">Sub-parameter handle</param>
        /// <returns>Sub-parameter value</returns>
        public static object ACom_Read(ISubPara subPara)
        {
            // Prepares the parent parameter's stream before reading. Initialisation happens when
            // the parent is uninitialised or its stream or base stream is missing. The layout is
            // re-arranged when the stream's length check asks for it or when the sub-parameter has
            // no position yet, indicated by a negative StreamPos. The read then happens under the
            // stream's own lock, waiting at most the channel's ParaAccess_TimeOut, or 10000 ms
            // when no channel is linked.
            IASubPara subobj = null;
            try
            {
                subobj = subPara as IASubPara;

                // A sub-parameter that is not an IASubPara leaves subobj null. Both that
                // NullReferenceException and this missing-parent exception land in the catch
                // below, where they are logged and wrapped.
                if ((subobj as IDmAdminObject).Parent == null) throw new Exception(String.Format("Try read access to sub parameter {0} who has no parent!", subPara));

                if (!((subobj as IDmAdminObject).Parent as IAPara).IsInitialized || ((subPara as IDmObject).Parent as IAPara).ParaStream == null || ((subPara as IDmObject).Parent as IAPara).ParaStream.BaseStream == null)
                    ((subobj as IDmAdminObject).Parent as IAPara).InitStream();

                IParaStream para = ((subPara as IDmObject).Parent as IAPara).ParaStream;

                if (para is AParaStream && (para as AParaStream).CheckLen())
                    ((subPara as IDmObject).Parent as IAPara).CheckStreamArrangement();
                if ((subPara as ASubPara).StreamPos < 0)
                {
                    ((subPara as IDmObject).Parent as APara).CheckStreamArrangement();
                }

                int timeOut = 10000;
                if (subobj.com != null)
                    timeOut = subobj.com.ParaAccess_TimeOut;

                if (!Monitor.TryEnter(para.SyncObject, timeOut))
                {
                    throw new AException(ExceptionClassification.ComError, Errors.ReadTimeout, subPara, "Timeout while waiting for parameter stream acess");
                }
                try
                {
                    if (subPara is BSubParaString)
                    {
                        // A string occupies MaxStringLength + 1 bytes, the extra byte being the
                        // zero terminator. With MaxStringLength 16, the region is 17 bytes
                        // starting at StreamPos.
                        return (ACom_ReadString(((subPara as IDmObject).Parent as IAPara).ParaStream.BaseStream, (subPara as ASubPara).StreamPos, (subPara as BSubParaString).MaxStringLength + 1));
                    }
                    return ACom_ReadNumeric(((subPara as IDmObject).Parent as IAPara).ParaStream.BaseStream, (subPara as ASubPara).StreamPos, subPara.GetType(), subPara.NativeDataType);
                }
                finally
                {
                    Monitor.Exit(para.SyncObject);
                }

            }
            catch (Exception exc)
            {
                // Exceptions that already carry a classification pass through unchanged. Anything
                // else is logged against the sub-parameter and wrapped as GeneralParaAccessError,
                // with the original as the inner exception.
                if (exc is Vendor.DriveServiceTool.Interfaces.IException)
                    throw;
                if (subobj != null)
                    BService.Instance.MessageCollection.AddWarning(exc.Message, exc.StackTrace, subobj);
                else
                    BService.Instance.MessageCollection.AddWarning(exc);

                throw new AException(ExceptionClassification.ParaError, Errors.GeneralParaAccessError, subPara as ADmObject, exc.Message, exc);
            }
        }


        /// <summary>
        /// A missing stream yields an empty string. The seek is absolute, so the read starts at
        /// StreamPos whatever position earlier readers left behind. The BinaryReader is not
        /// disposed, because disposing it would close the parameter stream it wraps.
        /// </summary>
        public static string ACom_ReadString(Stream paraStream, long StreamPos, int maxStringLen)
        {
            if (paraStream == null) return "";
            paraStream.Seek(StreamPos, SeekOrigin.Begin);
            return Convert.ChangeType(ACom_ReadString(new BinaryReader(paraStream, Encoding.ASCII), maxStringLen), typeof(string)) as string;
        }

        /// <summary>
        /// Matches the exact sub-parameter type. If nothing matches, it moves one level up the
        /// base-type chain and tries again, so a class derived from, say, BSubParaUInt16 is read as
        /// 16-bit unsigned. Reaching a type with no base throws UnknownDataType. Convert.ChangeType
        /// can throw OverflowException, for example 4294967295 read as UInt32 into an Int32 native
        /// type, and ACom_Read wraps that.
        /// </summary>
        public static object ACom_ReadNumeric(Stream paraStream, long StreamPos, Type subParaType, Type nativeType)
        {
            if (paraStream == null) return null;
            BinaryReader br = new BinaryReader(paraStream, Encoding.ASCII);
            br.BaseStream.Seek(StreamPos, SeekOrigin.Begin);
            while (true)
            {
                if (subParaType == typeof(BSubParaBool32))
                {
                    return Convert.ChangeType(br.ReadUInt32(), nativeType);
                }
                else if (subParaType == typeof(BSubParaBool16))
                {
                    return Convert.ChangeType(br.ReadUInt16(), nativeType);
                }
                if (subParaType == typeof(BSubParaBool8))
                {
                    return Convert.ChangeType(br.ReadByte(), nativeType);
                }
                else if (subParaType == typeof(BSubParaUInt8))
                {
                    return Convert.ChangeType(br.ReadByte(), nativeType);
                }
                else if (subParaType == typeof(BSubParaInt8))
                {
                    return Convert.ChangeType(br.ReadSByte(), nativeType);
                }
                else if (subParaType == typeof(BSubParaUInt16))
                {
                    return Convert.ChangeType(br.ReadUInt16(), nativeType);
                }
                else if (subParaType == typeof(BSubParaInt16))
                {
                    return Convert.ChangeType(br.ReadInt16(), nativeType);
                }
                else if (subParaType == typeof(BSubParaUInt32))
                {
                    return Convert.ChangeType(br.ReadUInt32(), nativeType);
                }
                else if (subParaType == typeof(BSubParaInt32))
                {
                    return Convert.ChangeType(br.ReadInt32(), nativeType);
                }
                else if (subParaType == typeof(BSubParaDouble))
                {
                    return Convert.ChangeType(br.ReadDouble(), nativeType);
                }
                else if (subParaType == typeof(BSubParaFloat))
                {
                    // With a double native type the float goes through its text form. For example,
                    // 0.1f becomes "0.1" and then 0.1, instead of 0.100000001490116. ToString and
                    // Parse both use the current culture, so the decimal separator agrees.
                    float f = br.ReadSingle();
                    if (nativeType == typeof(double))
                    {
                        // double.Parse(f.ToString()) avoids showing float conversion artifacts like 3.5000001192
                        return double.Parse(f.ToString());
                    }
                    return Convert.ChangeType(f, nativeType);
                }
                else if (subParaType == typeof(BSubParaUInt64))
                {
                    return Convert.ChangeType(br.ReadUInt64(), nativeType);
                }
                else if (subParaType == typeof(BSubParaInt64))
                {
                    return Convert.ChangeType(br.ReadInt64(), nativeType);
                }


                if (subParaType.BaseType == null)
                    throw new AException(ExceptionClassification.ParaError, Errors.UnknownDataType, subParaType.ToString());

                subParaType = subParaType.BaseType;
            }
        }

        /// <summary>
        /// Uses the same stream preparation as ACom_Read, but initialises only when the parent
        /// reports itself uninitialised. Values are written little-endian, as BinaryWriter does,
        /// after converting with the invariant culture, so the input "1.5" means one and a half in
        /// every locale. The type checks use is, so a derived sub-parameter class matches the first
        /// branch it is compatible with. A value out of range, such as 300 for BSubParaUInt8,
        /// throws OverflowException, which the catch wraps.
        /// </summary>
        public static void ACom_Write(ISubPara subPara, object newValue)
        {
            ASubPara subobj = subPara as ASubPara;
            try
            {
                subobj = subPara as ASubPara;

                if (!((subobj as IDmObject).Parent as IAPara).IsInitialized)
                    ((subobj as IDmObject).Parent as IAPara).InitStream();

                IParaStream para = ((subPara as IDmObject).Parent as APara).ParaStream;

                if (para is AParaStream && (para as AParaStream).CheckLen())
                    ((subPara as IDmObject).Parent as APara).CheckStreamArrangement();
                if ((subPara as ASubPara).StreamPos < 0)
                {
                    ((subPara as IDmObject).Parent as APara).CheckStreamArrangement();
                }

                // Created before the lock is taken and never disposed, so the parameter stream
                // stays open after the write.
                BinaryWriter bw = new BinaryWriter(para.BaseStream, Encoding.ASCII);

                int timeOut = 10000;
                if (subobj.com != null)
                    timeOut = subobj.com.ParaAccess_TimeOut;

                if (!Monitor.TryEnter(para.SyncObject, timeOut))
                {
                    throw new AException(ExceptionClassification.ComError, Errors.WriteTimeout, subPara, "Timeout while waiting for parameter stream acess");
                }
                try
                {
                    bw.BaseStream.Seek((subPara as ASubPara).StreamPos, SeekOrigin.Begin);
                    if (subobj is BSubParaBool32)
                    {
                        bw.Write(Convert.ToUInt32(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaBool16)
                    {
                        bw.Write(Convert.ToUInt16(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaBool8)
                    {
                        bw.Write(Convert.ToByte(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaUInt8)
                    {
                        bw.Write(Convert.ToByte(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaInt8)
                    {
                        bw.Write(Convert.ToSByte(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaUInt16)
                    {
                        bw.Write(Convert.ToUInt16(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaInt16)
                    {
                        bw.Write(Convert.ToInt16(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaUInt32)
                    {
                        bw.Write(Convert.ToUInt32(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaInt32)
                    {
                        bw.Write(Convert.ToInt32(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaDouble)
                    {
                        bw.Write(Convert.ToDouble(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaFloat)
                    {
                        bw.Write(Convert.ToSingle(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaUInt64)
                    {
                        bw.Write(Convert.ToUInt64(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaInt64)
                    {
                        bw.Write(Convert.ToInt64(newValue, CultureInfo.InvariantCulture));
                    }
                    else if (subobj is BSubParaString)
                    {
                        // set back stream position after writing string
                        long strEnd = bw.BaseStream.Position + (subobj as BSubParaString).MaxStringLength + 1;

                        // A new char array is zero-filled, so any unused tail of the slot is
                        // written as zero bytes, and the last slot byte stays zero as the
                        // terminator.
                        char[] output = new char[(subobj as BSubParaString).MaxStringLength + 1];

                        string inputString = Convert.ToString(newValue, CultureInfo.InvariantCulture);
                        // Too-long text is cut to MaxStringLength - 3 characters plus "...". For
                        // example, MaxStringLength 10 and "ABCDEFGHIJKL" give "ABCDEFG...",
                        // exactly 10 characters. A MaxStringLength below 3 makes the Substring
                        // length negative and throws ArgumentOutOfRangeException, which the catch
                        // wraps.
                        if (inputString.Length > (subobj as BSubParaString).MaxStringLength)
                        {
                            inputString = inputString.Substring(0, (subobj as BSubParaString).MaxStringLength - 3);
                            inputString += "...";
                        }

                        inputString.ToCharArray().CopyTo(output, 0);

                        // With the ASCII encoding each char becomes one byte, and characters
                        // outside ASCII are written as '?'.
                        bw.Write(output);

                        // update stream position
                        bw.BaseStream.Position = strEnd;

                    }
                    else
                    {
                        throw new AException(ExceptionClassification.ParaError, Errors.UnknownDataType, subobj, subobj.TypeOf);
                    }
                }
                finally
                {
                    Monitor.Exit(para.SyncObject);
                }
            }
            catch (Exception exc)
            {
                if (exc is Vendor.DriveServiceTool.Interfaces.IException)
                    throw;
                if (subobj != null)
                    BService.Instance.MessageCollection.AddWarning(exc.Message, exc.StackTrace, subobj);
                else
                    BService.Instance.MessageCollection.AddWarning(exc);

                throw new AException(ExceptionClassification.ParaError, Errors.GeneralParaAccessError, subPara as ADmObject, exc.Message, exc);
            }
        }


        public virtual string ReadString(BinaryReader br, int FixSize)
        {
            return ACom_ReadString(br, FixSize);
        }
        public virtual string ReadString(BinaryReader br)
        {
            return ACom_ReadString(br);
        }

        /// <summary>
        /// Read a zero terminated ASCII-string from a binary stream
        /// </summary>
        /// <param name="br"> stream to read from</param>
        /// <returns> string read up to the terminator or the end of the stream</returns>
        public static string ACom_ReadString(BinaryReader br)
        {
            string out01 = "";
            try
            {
                char c;
                // Each ReadChar consumes one byte under ASCII decoding. The zero byte ends the
                // loop and is consumed too. Reaching the end of the stream ends the string quietly
                // instead of throwing.
                while ((c = br.ReadChar()) != 0)
                {
                    out01 += c.ToString();
                }
            }
            catch (EndOfStreamException) { }
            return out01;
        }

        /// <summary>
        /// Read string with fixed length
        /// </summary>
        /// <param name="br">BinaryReader</param>
        /// <param name="FixSize">Fix size of string</param>
        /// <returns>string</returns>
        public static string ACom_ReadString(BinaryReader br, int FixSize)
        {
            // Whatever length the text has, the reader ends at the start of the next fixed-size
            // slot. For example, with FixSize 17 and the bytes "AB\0", three bytes are consumed,
            // "AB" is returned, and the position jumps to start + 17. If the stream ends before a
            // zero byte, an error message is logged and the next ReadChar throws
            // EndOfStreamException, which this overload does not catch.
            long pos0 = br.BaseStream.Position + FixSize;
            string out_ = "";
            char c;
            while ((c = br.ReadChar()) != 0)
            {
                if (br.BaseStream.Position >= br.BaseStream.Length)
                {
                    BService.Instance.MessageCollection.AddError(new Exception("0-Terminator missing in read string!!"));
                }
                out_ += c.ToString();
            }

            br.BaseStream.Position = pos0;
            return out_;
        }

        /// <summary>
        /// Keeps one stream per parameter id in pstreams. An existing entry whose parameter lives
        /// under the same IParaDevice is shared: Para adopts that stream and the method returns
        /// false. An entry from another device, or any entry when forceOverride is set, is dropped
        /// and replaced by Para's own stream, returning true. A parameter without a stream is
        /// reported as an error and returns false.
        /// </summary>
        public bool RegisterParaStream(APara Para, bool forceOverride = false)
        {
            bool ret;
            ret = pstreams.Contains(Para.Id);
            if (forceOverride & ret)
            {
                pstreams.Remove(Para.Id);
                ret = false;
            }

            if (ret)
            {
                try
                {
                    // Exceptions while comparing devices are swallowed, so the code falls through
                    // to replacing the entry.
                    if (pstreams[Para.Id] is AParaStream && (pstreams[Para.Id] as AParaStream).Para.SearchBackward(typeof(IParaDevice)) == Para.SearchBackward(typeof(IParaDevice)))
                    {
                        Para.ParaStream = pstreams[Para.Id] as IParaStream;
                        return false;
                    }
                }
                catch
                {
                    ;
                }
                try
                {
                    pstreams.Remove(Para.Id);
                }
                catch { ; }
            }

            if (Para.ParaStream != null)
            {
                pstreams.Add(Para.Id, Para.ParaStream);
                return true;
            }

            BService.Instance.MessageCollection.AddError("Attempt to register parameter without valid data stream", Para);
            return false;

        }
        /// <summary>
        /// Returns false and keeps the entry while the parameter id still occurs more than once in
        /// the other parameter sets under the same parent. For example, two other sets each holding
        /// it once count 1 and then 2, and the method stops with false. When no parameter set can
        /// be found at all, it returns true and leaves the entry in place. An exception during the
        /// count also returns false without removing anything.
        /// </summary>
        public bool UnRegisterParaStream(APara Para)
        {
            if (Para == null)
                return false;

            if (pstreams.Contains(Para.Id))
            {
                try
                {
                    IDmObject Parent = null;
                    IParaSet pset = Para.SearchBackward<IParaSet>();
                    if (pset == null)
                    {
                        IParaSet[] paraSets = this.SearchBranch<IParaSet>();
                        if (paraSets.Length == 0)
                            return true;

                        Parent = paraSets[0].Parent;
                    }
                    else
                        Parent = pset.Parent;

                    if (Parent == null)
                    {
                        pstreams.Remove(Para.Id);
                        return true;
                    }

                    int parentCount = 0;
                    foreach (IDmObject dmo in Parent.Childs)
                    {
                        if (dmo is IParaSet)
                        {
                            IParaSet ps = dmo as IParaSet;
                            // When the parameter has no enclosing set, pset is null and every set
                            // under the parent is counted.
                            if (ps != pset)
                            {
                                parentCount += ps.ParameterLocations(Para.Id).Length;
                                if (parentCount > 1)
                                    return false;
                            }
                        }
                    }


                }
                catch
                {
                    return false;
                }
                pstreams.Remove(Para.Id);

                return true;
            }
            return true;
        }
        #endregion Read Write

        #region communication library
        /// <summary>
        /// pstreams maps parameter Id to IParaStream for RegisterParaStream and
        /// UnRegisterParaStream. syncObject is the lock both server threads take around each
        /// synchronous transfer, so at most one ReadParaStreamSync or WriteParaStreamSync call runs
        /// at a time per channel unless a derived class overrides SyncObject.
        /// </summary>
        Hashtable pstreams = new Hashtable();
        object syncObject = new object();
        protected virtual object SyncObject
        {
            get { return syncObject; }
        }

        private bool detectSimOrders = false;
        [XmlIgnore]
        public virtual bool DetectSimOrders
        {
            get { return detectSimOrders; }
            set { detectSimOrders = value; }
        }

        /// <summary>
        /// Run only on the server threads while SyncObject is held. The read returns the number of
        /// sub-parameters read, which ReadServer stores in the order's Size, and it may replace the
        /// byte array through the ref argument. A negative return makes Convert.ToUInt32 throw, and
        /// ReadServer then treats it as a failed read.
        /// </summary>
        public abstract int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba);
        public abstract void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba);
        public abstract void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba);

        #region Communication Orders
        /// <summary>
        /// Shared between the requesting thread and the read server. The server fills in Size, Ba,
        /// Exc or Aborted and then signals DoneEvent, and the requester reads them only after the
        /// wait. The ref array argument supplies only its current value; MultiReadParaStream copies
        /// Ba back to the caller afterwards.
        /// </summary>
        public new class ReadOrder
        {
            public ReadOrder(int dataSet, uint id, uint subId, uint size, ref byte[] ba, ref AutoResetEvent doneEvent, Guid sessionID)
            {
                DoneEvent = doneEvent;
                DataSet = dataSet;
                Id = id;
                SubId = subId;
                Size = size;
                Ba = ba;
                Aborted = false;
                Exc = null;
                SessionID = sessionID;
            }

            public bool Aborted;
            public Exception Exc;
            public AutoResetEvent DoneEvent;
            public int DataSet;
            public UInt32 Id;
            public UInt32 SubId;
            public UInt32 Size;
            public byte[] Ba;
            Guid SessionID;
        }

        /// <summary>
        /// Like ReadOrder, but carries the data to send. BroadCast makes WriteServer use
        /// BroadCastWriteParaStreamSync instead of WriteParaStreamSync.
        /// </summary>
        public new class WriteOrder
        {

            public WriteOrder(int dataSet, uint id, uint subId, byte[] ba, ref AutoResetEvent doneEvent, bool broadCast)
            {
                DoneEvent = doneEvent;
                DataSet = dataSet;
                Id = id;
                SubId = subId;
                Ba = ba;
                Aborted = false;
                Exc = null;
                BroadCast = broadCast;
            }

            public bool Aborted;
            public Exception Exc;
            public AutoResetEvent DoneEvent;
            public int DataSet;
            public UInt32 Id;
            public UInt32 SubId;
            public byte[] Ba;
            public bool BroadCast;
        }
        #endregion

        #region IPC member variables
        /// <summary>
        /// Each constructor calls Init, so queues, wake-up events and default flags exist before
        /// any order can be placed. The server threads start only through Open.
        /// </summary>
        public ACom()
        {
            Init();
        }

        public ACom(string textId)
            : base(textId)
        {
            Init();
            // A connection made by name (its address) takes its index as its id, so that a window's id path names its drive alone.
            IdMode = IdSettingMode.ByIndex;
        }
        public ACom(string textId, uint level)
            : base(textId, level)
        {
            Init();
            IdMode = IdSettingMode.ByIndex;
        }
        public ACom(uint id, string textId, uint level)
            : base(id, textId, level)
        {
            Init();
        }

        public ACom(uint id, string textId)
            : base(id, textId)
        {
            Init();
        }

        /// <summary>
        /// Detection is switched on, logging of unchanged writes is off, and the counters start at
        /// zero. ChangeRegisterService starts unset.
        /// </summary>
        private void Init()
        {
            InitServer();
            ParameterChangesDetectionEnabled = true;
            ChangeRegisterService = null;
            LogAnyWriteAccess = false;
            ResetMonitor = true;
        }

        #endregion

        #region IPC - Read Write

        /// <summary>
        /// Creates one order list and one lock object per priority for each direction. The queues
        /// are indexed by (int)priority, so this relies on OnlineAccessPriority values running from
        /// 0 to count - 1, and lower indexes are served first. The null checks make a repeated call
        /// leave existing queues and events untouched.
        /// </summary>
        private void InitServer()
        {
            if (readOrders == null)
            {
                var numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
                readOrders = new List<ReadOrder>[numberOfPriorities];
                writeOrders = new List<WriteOrder>[numberOfPriorities];
                readOrdersSync = new List<object>();
                writeOrdersSync = new List<object>();
                for (int i = 0; i < numberOfPriorities; i++)
                {
                    readOrders[i] = new List<ReadOrder>();
                    writeOrders[i] = new List<WriteOrder>();
                    readOrdersSync.Add(new object());
                    writeOrdersSync.Add(new object());
                }
            }
            if (startReadServer == null)
                startReadServer = new AutoResetEvent(false);
            if (startWriteServer == null)
                startWriteServer = new AutoResetEvent(false);
        }


        #region JobEnviroment methods
        /// <summary>
        /// Stops both servers and aborts queued orders before the base removal completes, so no
        /// thread keeps using a removed channel.
        /// </summary>
        protected override void OnBeforeRemoved()
        {
            base.OnBeforeRemoved();
            Close();
        }
        /// <summary>
        /// Hooks used by the Online setter. Going offline closes the servers, and going online
        /// opens them. Derived classes can add connection handling around these calls.
        /// </summary>
        protected virtual void DoBeforeGoOffline()
        {
            Close();
        }

        protected virtual void DoAfterGoOnline()
        {
            Open();
        }
        #endregion

        #region read and write orders

        List<ReadOrder>[] readOrders;
        List<object> readOrdersSync;
        List<WriteOrder>[] writeOrders;
        List<object> writeOrdersSync;

        /// <summary>
        /// Set by CloseRead and CloseWrite and polled at the top of each server loop pass. A server
        /// finishes the order it is working on before it notices the flag.
        /// </summary>
        bool AbortReadServer;
        bool AbortWriterServer;
        /// <summary>
        /// Used both for flushing write orders and for joining the write thread, so CloseWrite can
        /// take up to about 40 seconds.
        /// </summary>
        public const int CLOSE_TIMEOUT = 20000;
        AutoResetEvent startReadServer;
        /// <summary>
        /// A device argument clears everything. Otherwise each priority's lock is tried for 200 ms,
        /// and a miss returns false at once, leaving the remaining priorities untouched. Sets match
        /// on DataSet, groups on any child parameter's Id, and parameters on Id. Sub-parameters
        /// match when the id lies in the order's range [SubId, SubId + Size). For example, SubId 4
        /// with Size 3 covers sub-ids 4, 5 and 6 but not 7.
        /// </summary>
        public bool ClearReadOrders(IDmObject obj)
        {
            if (readOrders == null)
                return true;

            if (obj is IParaDevice)
                return ClearReadOrders();
            int numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int prio = 0; prio < numberOfPriorities; prio++)
            {
                if (readOrders[prio] != null)
                {
                    bool delete = false;
                    if (!Monitor.TryEnter(readOrdersSync[prio], 200))
                    {
                        return false;
                    }
                    try
                    {
                        // Iterates over a copy, so removing orders inside the loop is allowed.
                        foreach (ReadOrder ro in readOrders[prio].ToArray())
                        {
                            delete = false;
                            if (obj is IParaSet)
                            {
                                if (ro.DataSet == obj.Id)
                                {
                                    delete = true;
                                }
                            }
                            else if (obj is IParaGroup)
                            {
                                foreach (IDmObject dmo in (obj as IParaGroup).Childs)
                                {
                                    if (dmo is IPara && ro.Id == dmo.Id)
                                    {
                                        delete = true;
                                        break;
                                    }
                                }
                            }
                            else if (obj is IPara)
                            {
                                if (ro.Id == obj.Id)
                                {
                                    delete = true;
                                }
                            }
                            else if (obj is ISubPara)
                            {
                                if (ro.Id == (obj as ISubPara).ParaId)
                                    if (obj.Id >= ro.SubId && obj.Id < ro.SubId + ro.Size)
                                    {
                                        delete = true;
                                    }
                            }
                            // An aborted order gets Size 0 and is signalled, so its waiting
                            // requester wakes at once and returns an empty array instead of
                            // waiting for the queue timeout.
                            if (delete)
                            {
                                ro.Aborted = true;
                                ro.Size = 0;
                                ro.DoneEvent.Set();
                                readOrders[prio].Remove(ro);
                            }
                        }
                    }
                    finally
                    {
                        Monitor.Exit(readOrdersSync[prio]);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Works like the read version, but a sub-parameter matches only an order whose SubId
        /// equals its own id, because write orders carry no size range.
        /// </summary>
        public bool ClearWriteOrders(IDmObject obj)
        {
            if (writeOrders == null)
                return true;

            if (obj is IParaDevice)
                return ClearWriteOrders();

            int numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int prio = 0; prio < numberOfPriorities; prio++)
            {
                if (writeOrders[prio] != null)
                {
                    bool delete = false;
                    if (!Monitor.TryEnter(writeOrdersSync[prio], 200))
                    {
                        return false;
                    }
                    try
                    {
                        foreach (WriteOrder wo in writeOrders[prio].ToArray())
                        {
                            delete = false;
                            if (obj is IParaSet)
                            {
                                if (wo.DataSet == obj.Id)
                                {
                                    delete = true;
                                }
                            }
                            else if (obj is IParaGroup)
                            {
                                foreach (IDmObject dmo in (obj as IParaGroup).Childs)
                                {
                                    if (dmo is IPara && wo.Id == dmo.Id)
                                    {
                                        delete = true;
                                        break;
                                    }
                                }
                            }
                            else if (obj is IPara)
                            {
                                if (wo.Id == obj.Id)
                                {
                                    delete = true;
                                }
                            }
                            else if (obj is ISubPara)
                            {
                                if (wo.Id == (obj as ISubPara).ParaId)
                                    if (obj.Id == wo.SubId)
                                    {
                                        delete = true;
                                    }
                            }
                            if (delete)
                            {
                                wo.Aborted = true;
                                wo.DoneEvent.Set();
                                writeOrders[prio].Remove(wo);
                            }
                        }
                    }
                    finally
                    {
                        Monitor.Exit(writeOrdersSync[prio]);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Aborts and signals every queued read order. It returns false if any priority's lock
        /// cannot be taken within 200 ms; priorities already handled stay cleared.
        /// </summary>
        public bool ClearReadOrders()
        {
            if (readOrders == null)
                return true;

            int numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int prio = 0; prio < numberOfPriorities; prio++)
            {
                if (readOrders[prio] != null)
                {
                    if (!Monitor.TryEnter(readOrdersSync[prio], 200))
                    {
                        return false;
                    }
                    try
                    {
                        if (readOrders[prio].Count > 0)
                        {
                            foreach (ReadOrder ro in readOrders[prio])
                            {
                                ro.Aborted = true;
                                ro.Size = 0;
                                ro.DoneEvent.Set();
                            }

                            readOrders[prio].Clear();
                        }
                    }
                    finally
                    {
                        Monitor.Exit(readOrdersSync[prio]);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A priority whose lock cannot be taken within 200 ms counts as pending, so callers err
        /// toward waiting. An order the write server has already taken off its queue is not
        /// counted.
        /// </summary>
        public bool IsWriteOrderPending
        {
            get
            {
                int numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
                for (int prio = 0; prio < numberOfPriorities; prio++)
                {
                    if (writeOrders[prio] != null)
                    {
                        if (!Monitor.TryEnter(writeOrdersSync[prio], 200))
                        {
                            return true;
                        }
                        try
                        {
                            if (writeOrders[prio].Count > 0)
                            {
                                return true;
                            }
                        }
                        finally
                        {
                            Monitor.Exit(writeOrdersSync[prio]);
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Polls every 100 ms and returns as soon as no write order is queued. The order currently
        /// being sent may still be in progress at that point.
        /// </summary>
        public void FlushWriteOrders(TimeSpan timeout)
        {
            DateTime exitTime = DateTime.Now + timeout;
            while (exitTime > DateTime.Now)
            {
                BService.Instance.Sleep(100);
                if (!IsWriteOrderPending)
                    return;
            }
            BService.Instance.MessageCollection.AddWarning("Some parameter write orders could not be flushed in time", this);

            while (exitTime > DateTime.Now)
            {
                BService.Instance.Sleep(100);
                if (ClearWriteOrders())
                    return;
            }

        }

        /// <summary>
        /// Aborts and signals every queued write order and collects their parameter ids. The
        /// finally block reports the ids even when a lock miss ends the loop early with false. Each
        /// id is reported individually until more than five are done and more than two remain, then
        /// a summary follows. For example, 10 ids give 6 single messages and "Another 4", while 8
        /// ids give 8 single messages.
        /// </summary>
        public bool ClearWriteOrders()
        {
            if (writeOrders == null)
                return true;

            List<uint> parameterIDs = new List<uint>();

            int numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            try
            {
                for (int prio = 0; prio < numberOfPriorities; prio++)
                {
                    if (writeOrders[prio] != null)
                    {
                        if (!Monitor.TryEnter(writeOrdersSync[prio], 200))
                        {
                            return false;
                        }

                        try
                        {
                            if (writeOrders[prio].Count > 0)
                            {
                                foreach (WriteOrder wo in writeOrders[prio])
                                {
                                    wo.Aborted = true;
                                    wo.DoneEvent.Set();
                                    parameterIDs.Add(wo.Id);
                                }
                                writeOrders[prio].Clear();
                            }
                        }
                        finally
                        {
                            Monitor.Exit(writeOrdersSync[prio]);
                        }
                    }
                }
            }
            finally
            {
                if (parameterIDs.Count > 0)
                {
                    int counter = 0;
                    foreach (uint item in parameterIDs)
                    {
                        BService.Instance.MessageCollection.AddWarning(String.Format("Write order to parameter {0} aborted", item), this);
                        if (++counter > 5)
                        {
                            if (parameterIDs.Count - counter > 2)
                            {
                                BService.Instance.MessageCollection.AddWarning(String.Format("Another {0} write orders aborted", parameterIDs.Count - counter), this);
                                break;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Open only while both server threads exist and neither has been abort-requested or
        /// aborted.
        /// </summary>
        public virtual bool IsOpen { get { return IsReadOpen && IsWriteOpen; } }
        public virtual void Open()
        {
            OpenRead();
            OpenWrite();
        }

        /// <summary>
        /// Clears both queues first, so waiting requesters are released before the threads stop.
        /// The nested finally makes CloseWrite run even if CloseRead throws. CloseWrite rethrows
        /// its own failures, so Close can throw.
        /// </summary>
        public virtual void Close()
        {
            try
            {
                ClearReadOrders();
                ClearWriteOrders();
            }
            finally
            {
                try
                {
                    CloseRead();
                }
                finally
                {
                    CloseWrite();
                }
            }
        }

        #region read server
        /// <summary>
        /// Queue waits are 20 times the single-access timeout. With the default of 10000 ms that is
        /// 200000 ms, and reads multiply it further by priority index + 1.
        /// </summary>
        public int ParaAccess_Queue_TimeOut 
        {
            get { return 20 * ParaAccess_TimeOut; }
        }
        private bool IsReadOpen
        {
            get
            {
                if (ReadThread == null) return false;
                return ((ReadThread.ThreadState & (System.Threading.ThreadState.AbortRequested | System.Threading.ThreadState.Aborted)) == 0);
            }
        }

        /// <summary>
        /// The read server runs as a background thread, so it does not keep the process alive, and
        /// at the lowest thread priority. A call while it is already running does nothing.
        /// </summary>
        private void OpenRead()
        {
            try
            {
                if (IsReadOpen)
                {
                    return;
                }

                AbortReadServer = false;
                ReadThread = new System.Threading.Thread(this.ReadServer);
                ReadThread.IsBackground = true;
                ReadThread.Priority = System.Threading.ThreadPriority.Lowest;
                ReadThread.Start();
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                throw;
            }
        }

        /// <summary>
        /// Waits up to 10 seconds for the read thread to finish. A failed join is only logged as a
        /// warning, unlike CloseWrite, and the thread reference is dropped either way, so a later
        /// OpenRead starts a new thread.
        /// </summary>
        private void CloseRead()
        {
            try
            {
                if (!IsReadOpen)
                {
                    return;
                }
                AbortReadServer = true;
                if (ReadThread != null && !ReadThread.Join(10000))
                {
                    throw new Exception(String.Format("Error while closing communication read server of {0}", this));
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            finally
            {
                ReadThread = null;
            }
        }

        /// <summary>
        /// When set, GetNextReadOrder throttles read orders of priority index 3 and above.
        /// </summary>
        [XmlIgnore]
        public virtual bool SuppressLowerTelegrams { get; set; }

        int suppressCounter;

        /// <summary>
        /// Loops until AbortReadServer is set. It takes a new order only while online and only when
        /// no write order is queued; while writes are queued it sleeps 5 ms, so writes always go
        /// ahead of reads. An aborted order is just signalled. Otherwise the transfer runs under
        /// SyncObject. A failure is stored for the requester while the channel is still open, or
        /// turned into an empty abort once it is closing. The order is signalled either way.
        /// </summary>
        public void ReadServer()
        {
            ReadOrder ro = null;
            while (true)
            {
                if (AbortReadServer) return;

                if (ro == null && Online)
                {
                    if (IsAnyWriteOrder)
                    {
                        Thread.Sleep(5);
                        continue;
                    }
                    ro = GetNextReadOrder();
                }
                if (ro == null)
                {
                    // Wakes immediately when a new order signals the event, and otherwise after 1
                    // ms to check the abort flag and the online state again.
                    startReadServer.WaitOne(1, false);
                    continue;
                }
                if (ro.Aborted)
                {
                    ro.DoneEvent.Set();
                    ro = null;
                    continue;
                }

                Monitor.Enter(SyncObject);
                try
                {
                    ro.Size = Convert.ToUInt32(ReadParaStreamSync(ro.DataSet, ro.Id, ro.SubId, ro.Size, ref ro.Ba));
                    if (AfterParaReadAccessDone != null)
                        AfterParaReadAccessDone(ro);
                }
                catch (Exception exc)
                {
                    if (IsOpen)
                    {
                        ro.Exc = exc;
                    }
                    else
                    {
                        ro.Aborted = true;
                        ro.Size = 0;
                        ro.Ba = new byte[0];
                    }
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }

                ro.DoneEvent.Set();
                ro = null;
            }
        }

        /// <summary>
        /// Snapshots of the queue lengths per priority, taken while the servers scan the queues.
        /// For writes, only priorities up to the first non-empty one are refreshed in each scan.
        /// </summary>
        [XmlIgnore]
        public int[] PendingReadOrders { get { return _pendingReadOrders; } }
        [XmlIgnore]
        public int[] PendingWriteOrders { get { return _pendingWriteOrders; } }
        [XmlIgnore]
        public bool[] IsOverload { get { return _isOverload; } }
        [XmlIgnore]
        public TimeSpan OverloadCheckCycle { get { return _overloadCheckCycle; } set { _overloadCheckCycle = value; } }

        [XmlIgnore]
        int[] _pendingReadOrders = new int[Enum.GetNames(typeof(OnlineAccessPriority)).Length];
        [XmlIgnore]
        int[] _pendingWriteOrders = new int[Enum.GetNames(typeof(OnlineAccessPriority)).Length];
        /// <summary>
        /// Overload detection per priority. A scan that finds a queue empty sets its _wasEmpty
        /// entry. Each check cycle, two seconds by default, marks as overloaded every priority that
        /// was never seen empty during the cycle, then starts a new cycle. The mark persists until
        /// ResetOverloadCheck. For example, orders queued at priority 3 in every scan for two
        /// seconds set IsOverload[3].
        /// </summary>
        bool[] _isOverload = new bool[Enum.GetNames(typeof(OnlineAccessPriority)).Length];
        bool[] _wasEmpty = new bool[Enum.GetNames(typeof(OnlineAccessPriority)).Length];

        public void ResetOverloadCheck()
        {
            for (int i = 0; i < Enum.GetNames(typeof(OnlineAccessPriority)).Length; i++)
            {
                _isOverload[i] = false;
            }
        }

        DateTime _nextOverloadCheck = DateTime.MinValue;
        TimeSpan _overloadCheckCycle = new TimeSpan(0,0,2);
        private void OverloadCheck()
        {
            for (int i = 0; i < Enum.GetNames(typeof(OnlineAccessPriority)).Length; i++)
            {
                _isOverload[i] |= !_wasEmpty[i];
                _wasEmpty[i] = false;
            }
        }

        /// <summary>
        /// Scans every priority even after an order has been chosen, so pending counts and empty
        /// flags stay current. It takes the head of the first non-empty queue, which is first-in
        /// first-out within a priority. A lock not obtained within 10 ms makes it return null for
        /// this pass.
        /// </summary>
        private ReadOrder GetNextReadOrder()
        {
            ReadOrder retVal = null;
            int numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int prio = 0; prio < numberOfPriorities; prio++)
            {
                if (!Monitor.TryEnter(readOrdersSync[prio], 10))
                    return null;
                try
                {
                    if ((_pendingReadOrders[prio] = readOrders[prio].Count) > 0)
                    {
                        if (retVal != null)
                            continue;

                        // Throttling lets one call in six through. With the counter at 0, the
                        // order is served and the counter reset to 5. The next five calls return
                        // null while the counter falls to 0, and the sixth is served again. A null
                        // return here also skips the overload check for that pass.
                        if (prio > 2 && SuppressLowerTelegrams)
                        {
                            if (--suppressCounter < 0)
                            {
                                suppressCounter = 5;
                            }
                            else
                                return null;
                        }
                        retVal = readOrders[prio][0];
                        readOrders[prio].RemoveAt(0);
                    }
                    else
                        _wasEmpty[prio] = true;
                }
                finally
                {
                    Monitor.Exit(readOrdersSync[prio]);
                }
            }
            if (_nextOverloadCheck < DateTime.Now)
            {
                _nextOverloadCheck = DateTime.Now + _overloadCheckCycle;
                OverloadCheck();
            }
            return retVal;

        }


        #endregion close read server

        public virtual void CancelPendingOrders()
        {
            ClearReadOrders();
            ClearWriteOrders();
        }

        #region write server
        /// <summary>
        /// Gives queued writes up to CLOSE_TIMEOUT to drain before setting the abort flag and
        /// joining the thread for another CLOSE_TIMEOUT. A failed join is logged and rethrown, and
        /// WriteThread is cleared in any case.
        /// </summary>
        private void CloseWrite()
        {
            try
            {
                if (!IsWriteOpen)
                {
                    return;
                }
                FlushWriteOrders(new TimeSpan(0, 0, 0, 0, CLOSE_TIMEOUT));
                AbortWriterServer = true;
                if (WriteThread != null && !WriteThread.Join(CLOSE_TIMEOUT))
                {
                    throw new Exception(String.Format("Error while closing communication write server of {0}", this));
                }

            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                throw;
            }
            finally
            {
                WriteThread = null;
            }
        }

        Thread WriteThread;
        Thread ReadThread;

        private bool IsWriteOpen
        {
            get
            {
                if (WriteThread == null)
                    return false;
                return ((WriteThread.ThreadState & (System.Threading.ThreadState.AbortRequested | System.Threading.ThreadState.Aborted)) == 0);
            }
        }

        /// <summary>
        /// Runs as a background thread at above-normal priority, so writes are favoured over the
        /// lowest-priority read thread. A call while it is already running does nothing.
        /// </summary>
        private void OpenWrite()
        {
            try
            {
                if (IsWriteOpen)
                {
                    return;
                }

                AbortWriterServer = false;
                WriteThread = new System.Threading.Thread(this.WriteServer);
                WriteThread.IsBackground = true;
                WriteThread.Priority = System.Threading.ThreadPriority.AboveNormal;
                WriteThread.Start();
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                throw;
            }
        }


        AutoResetEvent startWriteServer;

        /// <summary>
        /// When true, ReadParaStream splits multi-element reads into one queued read per
        /// sub-parameter.
        /// </summary>
        bool singleSubParaAccess;
        [System.ComponentModel.DefaultValue(false)]
        public bool SingleSubParaAccess
        {
            get { return singleSubParaAccess; }
            set { singleSubParaAccess = value; }
        }
        bool isCommunication
        {
            get { return IsOpen && Online; }
        }
        /// <summary>
        /// Communication needs open servers and an online channel. The cyclic variant additionally
        /// requires that the global halt is not set.
        /// </summary>
        bool isCyclicCommunication
        {
            get { return isCommunication && !BService.Instance.HaltCommunication; }
        }
        /// <summary>
        /// Without communication, or when the queue lock is not obtained within ParaAccess_TimeOut,
        /// the method quietly returns 0 and an empty array. Otherwise it queues the order, wakes
        /// the read server and waits ParaAccess_Queue_TimeOut × (priority + 1). With defaults that
        /// is 200000 ms at priority 0 and 800000 ms at priority 3. On a wait timeout it clears all
        /// reads and returns empty when halted or offline, or throws ReadAccessCanceled.
        /// </summary>
        private int MultiReadParaStream(int DataSet, uint id, uint subId, uint size, ref byte[] ba, OnlineAccessPriority prio)
        {
            if (!isCommunication || !Monitor.TryEnter(readOrdersSync[(int)prio], ParaAccess_TimeOut))
            {
                ba = new byte[0];
                return 0;
            }
            AutoResetEvent sema = new AutoResetEvent(false);
            ReadOrder ro = null;
            monReadRequests++;
            try
            {
                ro = new ReadOrder(DataSet, id, subId, size, ref ba, ref sema, SessionID);
                readOrders[(int)prio].Add(ro);
            }
            finally
            {
                Monitor.Exit(readOrdersSync[(int)prio]);
            }
            startReadServer.Set();
            bool checkAccessCanceled = false;
            if (!sema.WaitOne(ParaAccess_Queue_TimeOut * ((int)prio + 1), false))
            {
                if (!isCyclicCommunication)
                {
                    ClearReadOrders();
                    checkAccessCanceled = true;
                }
                else
                    throw new AException(ExceptionClassification.ComError, Errors.ReadAccessCanceled, this, String.Format("{0}[{1}]", id, subId));
            }

            // A server exception classified as neither None nor ProgramAccess is rethrown
            // unchanged. Any other exception is wrapped as a ReadTimeout communication error.
            if (!checkAccessCanceled && ro.Exc != null)
            {
                if (ro.Exc is IException && (ro.Exc as IException).ErrorType != ExceptionClassification.None && (ro.Exc as IException).ErrorType != ExceptionClassification.ProgramAccess)
                    throw ro.Exc;
                throw new AException(ExceptionClassification.ComError, Errors.ReadTimeout, this, ro.Exc);
            }

            if (ro.Aborted || checkAccessCanceled)
            {
                ba = new byte[0];
                return 0;
            }
            else
            {
                ba = ro.Ba;
                monReadDone++;
                return Convert.ToInt32(ro.Size);
            }
        }

        /// <summary>
        /// Entry point for parameter read access
        /// </summary>
        public int ReadParaStream(int DataSet, uint id, uint subId, uint size, ref byte[] ba, OnlineAccessPriority prio)
        {
            // Single access reads one sub-id after another and concatenates the bytes. It stops at
            // the first read that does not return exactly 1 and returns how many succeeded. For
            // example, size 3 from subId 10 reads 10, 11 and 12; if 12 returns 0, ba holds the
            // bytes of 10 and 11 and the result is 2.
            if (SingleSubParaAccess && size > 1)
            {
                byte[] readBytes = null;
                List<byte> addedBytes = new List<byte>();
                int counter = 0;
                while (counter < size)
                {
                    if (MultiReadParaStream(DataSet, id, subId, 1, ref readBytes, prio) != 1)
                        break;

                    addedBytes.AddRange(readBytes);
                    counter++;
                    subId++;
                }
                ba = addedBytes.ToArray();

                return counter;
            }
            else
                return MultiReadParaStream(DataSet, id, subId, size, ref ba, prio);
        }

        public int ReadParaStream(int DataSet, uint id, uint subId, uint size, ref byte[] ba)
        {
            return ReadParaStream(DataSet, id, subId, size, ref ba, OnlineAccessPriority.PriorityStandardUserInterface);
        }

        public void WriteParaStream(int DataSet, uint id, uint subId, byte[] ba, OnlineAccessPriority prio)
        {
            WriteParaStream(DataSet, id, subId, ba, prio, false);
        }
        /// <summary>
        /// Offline or halted, the call returns without queueing, counting or signalling anything.
        /// Otherwise it queues the order, wakes the write server and waits
        /// ParaAccess_Queue_TimeOut, which, unlike reads, is not scaled by priority. A wait timeout
        /// throws while online and is only logged when offline. A stored server exception is
        /// rethrown, wrapped if unclassified. An aborted order throws WriteAccessCanceled, whereas
        /// an aborted read returns an empty result instead.
        /// </summary>
        public void WriteParaStream(int DataSet, uint id, uint subId, byte[] ba, OnlineAccessPriority prio, bool broadCast)
        {
            if (!Online || BService.Instance.HaltCommunication)
            {
                return;
            }

            AutoResetEvent sema = new AutoResetEvent(false);
            monWriteRequests++;
            if (!Monitor.TryEnter(writeOrdersSync[(int)prio], ParaAccess_TimeOut))
            {
                throw new AException(ExceptionClassification.ComError, Errors.WriteAccessCanceled, this, String.Format("Parameter {0}[{1}], time out after {2} sec to get access of write order queue in priority {3}", id, subId, ParaAccess_TimeOut, prio));
            }
            WriteOrder wo;
            try
            {
                wo = new WriteOrder(DataSet, id, subId, ba, ref sema, broadCast);
                writeOrders[(int)prio].Add(wo);
            }
            finally
            {
                Monitor.Exit(writeOrdersSync[(int)prio]);
            }

            startWriteServer.Set();

            if (!sema.WaitOne(ParaAccess_Queue_TimeOut, false))
            {
                IException exc=new AException(ExceptionClassification.ProgramAccess, Errors.WriteAccessCanceled, this, String.Format("{0}[{1}]", id, subId));
                if (Online)
                    throw exc as Exception;
                else
                    BService.Instance.MessageCollection.AddWarning(exc);

            }

            if (wo.Exc != null)
            {
                if (wo.Exc is IException)
                    throw wo.Exc;
                else
                    throw new AException(ExceptionClassification.ComError, Errors.GeneralParaAccessError, this, String.Format("Parameter {0}[{1}]", id, subId), wo.Exc);
            }
            if (wo.Aborted)
            {
                throw new AException(ExceptionClassification.ComError, Errors.WriteAccessCanceled, this, String.Format("Parameter {0}[{1}], aborted by application or user ", id, subId));
            }
            else
                monWriteDone++;
        }

        public void WriteParaStream(int DataSet, uint id, uint subId, byte[] ba)
        {
            WriteParaStream(DataSet, id, subId, ba, OnlineAccessPriority.PriorityStandardUserInterface);
        }
        /// <summary>
        /// Loops until AbortWriterServer is set and takes a new order only while online. While the
        /// global halt is reported, the current order is aborted and signalled, every queued write
        /// is cleared, and the loop waits 50 ms. The transfer runs under SyncObject, and any
        /// exception is stored on the order whatever the open state. The order is signalled
        /// afterwards in every case.
        /// </summary>
        public void WriteServer()
        {
            WriteOrder wo = null;
            while (true)
            {
                #region abort thread when IPC of project is terminating
                if (AbortWriterServer)
                {
                    return;
                }
                #endregion

                #region step over to next write order if write server is not aborting only if bus is online
                if (wo == null && Online)
                {
                    wo = GetNextWriteOrder();
                }
                #endregion

                bool haltCom = false;
                // The halt check acts only when the query itself succeeded. A failed query counts
                // as no halt.
                if (BService.Instance.TryGetHaltCommunication(ref haltCom) && haltCom)
                {
                    if (wo != null)
                    {
                        wo.Aborted = true;
                        wo.DoneEvent.Set();
                        wo = null;
                    }
                    ClearWriteOrders();
                    startWriteServer.WaitOne(50, false);
                    continue;
                }

                if (wo == null)
                {
                    startWriteServer.WaitOne(50, false);
                    continue;
                }
                if (wo.Aborted)
                {
                    wo.DoneEvent.Set();
                    wo = null;
                    continue;
                }

                Monitor.Enter(SyncObject);
                try
                {
                    if (wo.BroadCast)
                    {
                        BroadCastWriteParaStreamSync(wo.DataSet, wo.Id, wo.SubId, wo.Ba);
                    }
                    else
                        WriteParaStreamSync(wo.DataSet, wo.Id, wo.SubId, wo.Ba);

                    if (AfterParaWriteAccessDone != null)
                        AfterParaWriteAccessDone(wo);
                }
                catch (Exception exc)
                {
                    wo.Exc = exc;
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }
                wo.DoneEvent.Set();
                wo = null;
            }
        }

        /// <summary>
        /// Lets the read server yield to writes. A write lock that cannot be taken within 200 ms
        /// counts as a pending write.
        /// </summary>
        [XmlIgnore]
        bool IsAnyWriteOrder
        {
            get
            {
                int numberOfPriorities = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
                for (int prio = 0; prio < numberOfPriorities; prio++)
                {
                    if (!Monitor.TryEnter(writeOrdersSync[prio], 200))
                    {
                        return true;
                    }
                    try
                    {
                        if (writeOrders[prio].Count > 0)
                        {
                            return true;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(writeOrdersSync[prio]);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Strict priority with no throttling. It returns the head of the first non-empty queue, or
        /// null when all are empty or a lock is not obtained within 100 ms.
        /// </summary>
        private WriteOrder GetNextWriteOrder()
        {
            WriteOrder retVal = null;
            for (int prio = 0; prio < Enum.GetNames(typeof(OnlineAccessPriority)).Length; prio++)
            {
                if (!Monitor.TryEnter(writeOrdersSync[prio], 100))
                    return null;
                try
                {
                    if ((_pendingWriteOrders[prio] = writeOrders[prio].Count) > 0)
                    {
                        retVal = writeOrders[prio][0];
                        writeOrders[prio].RemoveAt(0);
                        return retVal;
                    }
                }
                finally
                {
                    Monitor.Exit(writeOrdersSync[prio]);
                }
            }
            return retVal;
        }
        #endregion write server

        /// <summary>
        /// Also sets the wait for the write-queue lock and, multiplied by 20, the queue wait in
        /// ParaAccess_Queue_TimeOut.
        /// </summary>
        int _paraAccess_TimeOut = 10000;
        [System.ComponentModel.DefaultValue(10000)]
        /// <summary>
        /// Timeout in ms to acquire com access semaphore before starting a single read-/write job to com.
        /// Each single read /write after waiting require less than 2 ms.
        /// Returns default value of 10000 ms;
        /// </summary>
        public virtual int ParaAccess_TimeOut
        {
            get { return _paraAccess_TimeOut; }
            set { _paraAccess_TimeOut = value; }
        }

        #endregion
        #region communication control

        /// <summary>
        /// A fresh GUID is issued each time the channel ends up online after the device check, and
        /// it is reset to empty when going offline. Each ReadOrder is stamped with the current
        /// value.
        /// </summary>
        Guid _sessionId = Guid.Empty;
        [XmlIgnore]
        public Guid SessionID { get { return _sessionId; } }

        /// <summary>
        /// Set on going online, so the next DeviceIdentification read queries the device once and
        /// then uses the cache.
        /// </summary>
        bool performDeviceIdentification = true;
        IDeviceIdentification deviceIdentificationCache = new BDeviceIdentification();
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }

            // Setting the current value again does nothing. Going online opens the servers first,
            // captures the device's current identification, sets the flag, clears stale orders and
            // re-checks the device. If the check fails, the channel goes back offline and the
            // device gets its captured identification back. Going offline clears the flag before
            // closing, so the servers stop taking new orders before Close aborts the queues.
            set
            {
                if (Online == value)
                    return;

                bool doAfterGoOnline = false;
                bool doAfterCacheID = false;
                if (value)
                {
                    DoAfterGoOnline();
                    doAfterGoOnline = true;
                }
                else
                {
                    base.Online = value;
                    doAfterCacheID = true;
                    DoBeforeGoOffline();
                }

                IDeviceIdentification cachedID = null;
                IParaDevice dev = this.SearchFirst<IParaDevice>();
                if (doAfterGoOnline && ChildCount > 0 && dev != null)
                    cachedID = dev.DeviceIdentification;
                if (!doAfterCacheID)
                    base.Online = value;

                if (doAfterGoOnline)
                {
                    ClearReadOrders();
                    ClearWriteOrders();
                    performDeviceIdentification = true;
                    // DetectDeviceChange uses the identification captured before the flag changed,
                    // so a different device now connected is compared against what the channel
                    // held before.
                    if (!DetectDeviceChange(cachedID))
                    {
                        // A handler that already set the channel offline has closed it too.
                        if (base.Online)
                        {
                            base.Online = false;
                            DoBeforeGoOffline();
                        }
                        if (dev is IAParaDevice)
                            (dev as IAParaDevice).ChangeDeviceIdentification(cachedID);
                    }

                    _sessionId = base.Online ? Guid.NewGuid() : Guid.Empty;
                }
                else
                    _sessionId = Guid.Empty;

            }
        }

        bool isDeviceFrame;
        [DefaultValue(false)]
        public virtual bool IsDeviceFrame { get { return isDeviceFrame; } set { isDeviceFrame = value; } }

        protected bool scanAborted = false;
        protected virtual bool DetectDeviceChange()
        {
            return DetectDeviceChange(DeviceIdentification);
        }
        /// <summary>
        /// Returns true, keeping the channel online, when there are no children, the device is not
        /// yet identification-ready, no DeviceChanged handler exists, or the identifications are
        /// compatible. An incompatible identification logs the reason and returns the handler's
        /// answer, with deviceTypeChanged set when the DeviceIDs differ. Any exception is logged
        /// and returns false, which makes the Online setter go offline.
        /// </summary>
        protected virtual bool DetectDeviceChange(IDeviceIdentification IDI_com)
        {
            IAParaDevice dev = null;
            try
            {
                if (ChildCount > 0)
                {
                    dev = this.SearchFirst(typeof(IAParaDevice)) as IAParaDevice;

                    if (!(dev as IParaDevice).DeviceIdentificationReady)
                        return true;

                    if (DeviceChanged != null)
                    {
                        IDeviceIdentification IDI_dev = DeviceIdentification_Online;
                        string s;
                        bool deviceTypeChanged = (IDI_com.DeviceID != IDI_dev.DeviceID);
                        if (!IDI_com.IsCompatible(IDI_dev, out s))
                        {
                            BService.Instance.MessageCollection.AddInformation("Device change detected", s, this);
                            return OnDeviceChanged(this, dev, deviceTypeChanged, IDI_com);
                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                return false;
            }
        }

        /// <summary>
        /// Queries the device at most once per online session and otherwise returns the cache.
        /// While offline it returns the last cached identification, or the empty one set at
        /// construction.
        /// </summary>
        public virtual IDeviceIdentification DeviceIdentification
        {
            get
            {
                if (performDeviceIdentification && Online)
                {
                    deviceIdentificationCache = DeviceIdentification_Online;

                    performDeviceIdentification = false;
                }
                return deviceIdentificationCache;
            }
        }

        /// <summary>
        /// Refreshes the cache whenever the channel is online, without touching the
        /// once-per-session flag.
        /// </summary>
        public virtual void UpdateDeviceIdentification()
        {
            if (Online)
                deviceIdentificationCache = DeviceIdentification_Online;
        }

        public virtual ICachedDeviceTypeSignature CachedDeviceTypeSignature
        {
            get
            {
                return (this.SearchFirst(typeof(IParaDevice)) as IParaDevice).CacheSignature();
            }
        }

        /// <summary>
        /// The base class returns a new, empty identification on every call. Derived channels
        /// override this to query the device.
        /// </summary>
        public virtual IDeviceIdentification DeviceIdentification_Online
        {
            get { return new BDeviceIdentification(); }
        }

        public virtual Exception LastCommunicationClosedException
        {
            get { return null; }
        }
        /// <summary>
        /// Removes this channel, which closes it, and asks the com manager for a new one. IP
        /// channels are reopened by their TextId, after an emptied cluster manager is removed too.
        /// Other channels are reopened by Id. Callers must continue with the returned channel.
        /// </summary>
        public virtual ICom Reopen()
        {
            IComManager cm = this.SearchBackward(typeof(IComManager)) as IComManager;
            IDeviceClusterManager dcm = this.SearchBackward<IDeviceClusterManager>();
            if (this is IIPCom)
            {
                string Name = TextId;
                Remove();
                if (dcm != null && dcm.ChildCount == 0)
                    dcm.Remove();
                return cm.Open(Name);
            }
            else
            {
                Remove();
                return cm.Open(Id);
            }
        }

        #region device info methods
        /// <summary>
        /// Pairs the channel's text id with the enclosing com manager's text id.
        /// </summary>
        public virtual String[] DeviceNameExtension
        {
            get { return new string[] { TextId, this.SearchBackward(typeof(IComManager)).TextId }; }
        }

        public void AbortScan()
        {
            scanAborted = true;
        }

        /// <summary>
        /// Definition of ParaIDs for unique identification of parameter Id for complex device messaging ant text visualisation
        /// </summary>
        [XmlIgnore]
        public virtual uint[] DeviceMessageParameterID
        {
            get { return null; }
        }

        /// <summary>
        /// The device manager creates the instance from the id. The as cast yields null when the
        /// created object is not an IAParaDevice.
        /// </summary>
        public virtual IAParaDevice DeviceFactory(uint DeviceId)
        {
            return BService.Instance.DeviceManager.CreateDeviceInstance(DeviceId) as IAParaDevice;
        }
        #endregion

        #endregion
        #region internals
        /// <summary>
        /// Reads the value from the enclosing com manager. Without a parent, or when that lookup
        /// throws, it returns "????".
        /// </summary>
        public virtual string SupportedDeviceFamilyName
        {
            get
            {
                if (Parent != null)
                {
                    try
                    {
                        return this.SearchBackward<IComManager>().SupportedDeviceFamilyName;
                    }
                    catch { ; }
                }
                return "????";
            }
        }
        /// <summary>
        /// Disposes both wake-up events. Both server loops wait on these events, so the servers
        /// should be closed first; a wait on a disposed event throws ObjectDisposedException.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (startReadServer != null)
                    startReadServer.Dispose();
                if (startWriteServer != null)
                    startWriteServer.Dispose();
            }
        }

        /// <summary>
        /// For a direct child, it removes the first child and builds a new device with the
        /// non-silent CreateParaDevice(). Other objects are handed to the base implementation.
        /// </summary>
        public override bool RebuildChild(IDmObject Child)
        {
            List<IDmObject> childs = new List<IDmObject>(this.Childs);
            if (!childs.Contains(Child))
                return base.RebuildChild(Child);

            IProject dif = this.SearchBackward<IProject>();

            String s = Child.RootPath;

            RemoveAt(0);
            CreateParaDevice();
            return true;
        }

        bool _isOptional;
        public virtual bool ConsiderExplicitCacheOnCreateDevice { get { return false; } }
        public bool IsOptional { get { return _isOptional; } set { _isOptional = value; } }
        #endregion
        #endregion
        #endregion
        #endregion

        #region Generic Functions

        /// <summary>
        /// Reads count sub-parameters from data set 0 at standard user-interface priority. Strings
        /// are read one per returned sub-parameter from fixed slots of elementSize. Numbers are
        /// counted from the byte length, so 12 bytes as UInt32 give 3 values, and leftover bytes
        /// are ignored, as with 7 bytes giving 1 value. Types without a branch, including the
        /// 64-bit integers, throw TypeAccessException.
        /// </summary>
        public virtual T[] ReadPara<T>(uint id, uint subId, uint count, int elementSize = 0)
        {
            List<object> retVal = new List<object>();
            byte[] ba = null;
            int readSize = ReadParaStream(0, id, subId, count, ref ba);
            BinaryReader br = new BinaryReader(new MemoryStream(ba));
            object toBeAdded = new object();
            if (typeof(T) == typeof(String))
            {
                for (int i = 0; i < readSize; i++)
                {
                    retVal.Add(ReadString(br, elementSize));
                }
            }
            else
            {
                int sizeOfT = 0;

                if (typeof(T) == typeof(byte)) sizeOfT = 1;
                else if (typeof(T) == typeof(UInt16)) sizeOfT = 2;
                else if (typeof(T) == typeof(UInt32)) sizeOfT = 4;   
                else if (typeof(T) == typeof(sbyte)) sizeOfT = 1;
                else if (typeof(T) == typeof(Int16)) sizeOfT = 2;
                else if (typeof(T) == typeof(Int32)) sizeOfT = 4;
                else if (typeof(T) == typeof(float)) sizeOfT = 4;
                else if (typeof(T) == typeof(double)) sizeOfT = 8;
                else throw new TypeAccessException(string.Format("Type {0} is not supported", typeof(T)));

                readSize = ba.Length / sizeOfT;
                for (int i = 0; i < readSize; i++)
                {
                    if (typeof(T) == typeof(byte)) retVal.Add(br.ReadByte());
                    else if (typeof(T) == typeof(UInt16)) retVal.Add(br.ReadUInt16());
                    else if (typeof(T) == typeof(UInt32)) retVal.Add(br.ReadUInt32());

                    else if (typeof(T) == typeof(sbyte)) retVal.Add(br.ReadSByte());
                    else if (typeof(T) == typeof(Int16)) retVal.Add(br.ReadInt16());
                    else if (typeof(T) == typeof(Int32)) retVal.Add(br.ReadInt32());

                    else if (typeof(T) == typeof(float)) retVal.Add(br.ReadSingle());
                    else if (typeof(T) == typeof(double)) retVal.Add(br.ReadDouble());
                    else throw new TypeAccessException(string.Format("Type {0} is not supported", typeof(T)));
                }
            }
            List<T> returning = new List<T>();
            foreach (object o in retVal)
            {
                // Each boxed value came from the branch matching T, so the unboxing cast succeeds.
                returning.Add((T)o);
            }
            return returning.ToArray();
        }

        /// <summary>
        /// Serialises all values into one buffer, little-endian for numbers, and sends them as a
        /// single write to data set 0 at standard user-interface priority.
        /// </summary>
        public virtual void WritePara<T>(uint id, uint subId, List<T> newValue, int elementSize = 0)
        {
            MemoryStream memStream = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(memStream);
            if (typeof(T) == typeof(String))
            {
                for (int i = 0; i < newValue.Count; i++)
                {
                    // The characters are written without a length prefix.
                    // After that, zero bytes are added from the string length up to elementSize
                    // inclusive: length 3 with elementSize 5 adds 3 zeros.
                    bw.Write((newValue[i] as string).ToCharArray());
                    for (int j = (newValue[i] as string).Length; j <= elementSize; j++)
                    {
                        bw.Write((byte)0);
                    }
                }
            }
            else
            {
                for (int i = 0; i < newValue.Count; i++)
                {
                    // Numbers are converted without a format provider, so values of the exact type
                    // T pass straight through.
                    if (typeof(T) == typeof(byte)) bw.Write(Convert.ToByte(newValue[i]));
                    else if (typeof(T) == typeof(UInt16)) bw.Write(Convert.ToUInt16(newValue[i]));
                    else if (typeof(T) == typeof(UInt32)) bw.Write(Convert.ToUInt32(newValue[i]));

                    else if (typeof(T) == typeof(sbyte)) bw.Write(Convert.ToSByte(newValue[i]));
                    else if (typeof(T) == typeof(Int16)) bw.Write(Convert.ToInt16(newValue[i]));
                    else if (typeof(T) == typeof(Int32)) bw.Write(Convert.ToInt32(newValue[i]));

                    else if (typeof(T) == typeof(float)) bw.Write(Convert.ToSingle(newValue[i]));
                    else if (typeof(T) == typeof(double)) bw.Write(Convert.ToDouble(newValue[i]));
                    else throw new TypeAccessException(string.Format("Type {0} is not supported", typeof(T)));
                }
            }
            WriteParaStream(0, id, subId, memStream.ToArray());
        }

        public virtual string ConnectionName
        {
            get
            {
                string cm = "???";
                IComManager icm = this.SearchBackward<IComManager>();
                if (icm != null) cm = icm.TextId;
                // Uses "???" for the manager part when no com manager encloses this channel.
                return cm + PathSeperator + TextId;
            }
        }

        #endregion
    }
}
