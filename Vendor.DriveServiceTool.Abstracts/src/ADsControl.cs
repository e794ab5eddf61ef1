/*
 * Provides an abstract digital scope control that lives in the device object tree, and ADsSignal,
 * which describes one recorded signal. ADsControl finds the IDigitalScope and IParaDevice above it
 * by searching backward in the tree. It keeps a lock-guarded cache of the state and optional
 * settings, refreshed through an asynchronous delegate call. A recording first needs StartScope to
 * set Started; the polling methods then read the subclass-supplied State until Ready, write the
 * record to an XML file and raise RecordFinishedEvent. ADsSignal takes its name, description and
 * unit either from a linked sub-parameter or device, or from its own serialized and translated
 * fields.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract class ADsControl : AScopeObject, IDsControl
    {
        #region Call back management
        /// <summary>
        /// All three cached values are read through the Cache_ properties and written by
        /// cache_Update or the Cache_StartScopeOnDeviceStartup setter, always under cache_sync, so
        /// one refresh is seen as a whole.
        /// </summary>
        private DsScopeStates _cache_State;
        private int _cache_AdjustableMaximumRecordingTime;
        private bool _cache_StartScopeOnDeviceStartup = false;
        private object cache_sync = new object();

        /// <summary>
        /// Created on the first Cache_Update and reused afterwards, so cacheUpdateCallBack calls
        /// EndInvoke on the same delegate instance that began the call.
        /// </summary>
        private System.Action delCacheUpdate;
        #endregion

        #region Construction
        public ADsControl():
            base()
        {
            Init();
        }

        public ADsControl(string Text):
            base(Text)
        {
            Init();
        }

        /// <summary>
        /// Both constructors start with Started false, so CheckState and CheckSimpleScopeState
        /// report nothing until StartScope has run.
        /// </summary>
        void Init()
        {
            Started = false;
        }
        #endregion

        #region IDmObject Members

        /// <summary>
        /// Builds a new ResourceManager on every get and looks the image up by the name
        /// "IDsControl"; a resource that is not found gives null.
        /// </summary>
        static Image icon
        {
            get
            {
                var man = new System.Resources.ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly);
                return (Image)man.GetObject(name);
            }
        }

        static string name
        {
            get { return "IDsControl"; }
        }

        public override string Name
        {
            get { return name; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override Image Icon
        {
            get { return icon; }
        }
        #endregion

        #region IDigitalScope Members

        #region Events
        public virtual event RecordFinished RecordFinishedEvent;

        public override void RemoveEventCallBacks()
        {
            base.RemoveEventCallBacks();

            // Das Item bleibt weiterhin Publisher des eigenen Events, 
            // jedoch muss allen Assoziierten Eventhandlern/Abonennten entkoppelt werden
            if (RecordFinishedEvent != null)
            {
                // GetInvocationList returns a separate array, so removing handlers inside this
                // loop does not disturb the iteration.
                foreach (RecordFinished dh in RecordFinishedEvent.GetInvocationList())
                    RecordFinishedEvent -= dh;
            }
        }
        #endregion

        #region Cached Values
        [System.Xml.Serialization.XmlIgnore]
        public virtual DsScopeStates Cache_State
        {
            get { lock (cache_sync) { return _cache_State; } }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Cache_AdjustableMaximumRecordingTime
        {
            get { lock (cache_sync) { return _cache_AdjustableMaximumRecordingTime; } }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool Cache_StartScopeOnDeviceStartup
        {
            get { lock (cache_sync) { return _cache_StartScopeOnDeviceStartup; } }
            set { lock (cache_sync) { _cache_StartScopeOnDeviceStartup = value; } }
        }

        /// <summary>
        /// True only when an IParaDevice is found above this object, that device has a parent of
        /// its own and its SetCount is not zero.
        /// </summary>
        bool IsObjectOfflineValid
        {
            get // test method for the objects operability (not null and a device is connected) or fail silently if not
            {
                try
                {
                    IParaDevice para = this.SearchBackward<IParaDevice>();
                    return ((para != null) && ((IDmObject)para).Parent != null) && para.SetCount != 0;
                }
                catch { return false; }
            }
        }

        bool IsObjectOnlineValid
        {
            get // as IsValid but also tests if device is online or will fail silently if not
            {
                return IsObjectOfflineValid && Online;
            }
        }

        /// <summary>
        /// Returns at once without a usable device; otherwise starts cache_Update asynchronously
        /// and returns before it finishes, so the Cache_ properties may still hold older values
        /// right after this call.
        /// </summary>
        public virtual void Cache_Update()
        {
            if (!IsObjectOfflineValid)
                return; // direct return instead of the 'if' avoids calling an unnecessary 'EndInvoke'

            if (delCacheUpdate == null)
                delCacheUpdate = cache_Update;
            delCacheUpdate.BeginInvoke(cacheUpdateCallBack, null);
        }

        /// <summary>
        /// Reads State and the optional settings outside the lock, then stores all three together
        /// under it, so the lock is held only for the assignments. Features the control does not
        /// support keep 0 and false, because their base getters throw.
        /// </summary>
        protected virtual void cache_Update()
        {
            DsScopeStates state = State;
            int maxRecordingTime = 0;
            bool startOnDeviceStartup = false;
            if (HasAdjustableMaximumRecordingTime)
                maxRecordingTime = AdjustableMaximumRecordingTime;
            if (CanStartScopeOnDeviceStartup)
                startOnDeviceStartup = StartScopeOnDeviceStartup;
            lock (cache_sync)
            {
                _cache_State = state;
                _cache_AdjustableMaximumRecordingTime = maxRecordingTime;
                _cache_StartScopeOnDeviceStartup = startOnDeviceStartup;
            }
        }

        /// <summary>
        /// EndInvoke rethrows any exception raised inside cache_Update; it is passed to
        /// ShowEndInvokeException instead of escaping on the callback thread.
        /// </summary>
        private void cacheUpdateCallBack(IAsyncResult ar)
        {
            try { delCacheUpdate.EndInvoke(ar); }
            catch (Exception e) { ShowEndInvokeException(e); }
        }
        #endregion

        public virtual bool EnableSerial
        {
            get { return bEnableSerial; }
            set { bEnableSerial = value; }
        }

        public virtual bool CreateAlwaysNewContainer
        {
            get { return bCreateAlwaysNewContainer; }
            set { bCreateAlwaysNewContainer = value; }
        }

        /// <summary>
        /// The base control reports no support; subclasses may override this.
        /// </summary>
        public virtual bool CanSaveScopeSettings()
        {
            return false;
        }

        bool bAbortReadingScopeData = false;
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool AbortReadingScopeData
        {
            get { return bAbortReadingScopeData; }
            // Stores the flag here and also passes it on to the IDigitalScope above this object,
            // if there is one.
            set
            {
                bAbortReadingScopeData = value;
                IDigitalScope scope = this.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
                if (scope != null)
                    scope.AbortReadingScopeData = value;
            }
        }

        object filter = null;
        [System.Xml.Serialization.XmlIgnore]
        public virtual object Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// A null path skips the file write; only the event is raised.
        /// </summary>
        public void ReadScopeData()
        {
            ReadScopeData(null);
        }

        /// <summary>
        /// Requires an IDigitalScope above this object in the tree. The abort flag is cleared
        /// first, so an earlier abort does not cancel this read.
        /// </summary>
        public virtual void ReadScopeData(string RecordFilePath)
        {
            IDigitalScope scope = this.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;

            scope.AbortReadingScopeData = false;

            DigitalScopeRecord record = scope.GetLastRecord();

            // Without a record, nothing is written and no event is raised.
            if (record == null)
                return;

            #region Write record to xml file
            // The file is written only for a non-empty path that Tools.FileSaveCheck accepts;
            // otherwise the event below is still raised.
            if ((RecordFilePath != null) && (RecordFilePath != "") && Tools.FileSaveCheck(RecordFilePath, false))
            {
                BService.Instance.MessageCollection.AddInformation(string.Format("Try to write digital scope record to file \"{0}\"", RecordFilePath), this);
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(DigitalScopeRecord));


                System.IO.FileInfo fi = new System.IO.FileInfo(RecordFilePath);
                // CreateText creates the file, or overwrites an existing one, as UTF-8 text.
                System.IO.StreamWriter w = fi.CreateText();
                s.Serialize(w, record);
                w.Close();
                BService.Instance.MessageCollection.AddInformation(string.Format("Write digital scope record to file \"{0}\" done.", RecordFilePath), this);
            }
            #endregion

            #region Call back invocation
            // Handlers receive a one-element array holding the record unfiltered; Filter is
            // applied only in StartRecordingSequence.
            if (RecordFinishedEvent != null)
                RecordFinishedEvent.Invoke(new DigitalScopeRecord[] { record }, scope);
            #endregion
        }

        /// <summary>
        /// Extension of the temp files that StartRecordingSequence writes.
        /// </summary>
        public static readonly string RecordFileExtension = ".dmdsr";

        /// <summary>
        /// Returns false without calling Start when already started; otherwise Started is set
        /// before Start runs.
        /// </summary>
        public virtual bool StartScope()
        {
            if (Started)
                return false;

            Started = true;
            Start();
            return true;
        }

        /// <summary>
        /// Always clears Started and calls Stop, even when not started, and returns whether the
        /// scope was marked started beforehand.
        /// </summary>
        public virtual bool StopScope()
        {
            bool r = Started;

            Started = false;
            Stop();
            return r;
        }

        /// <summary>
        /// Busy-polls CheckSimpleScopeState with no pause until it reports WaitingForTrigger or
        /// TimeOut has passed since the call began. With a TimeOut of 2 s the loop spins for up to
        /// 2 s; a zero or negative TimeOut returns false without a single check. An Off state while
        /// started throws out of the loop.
        /// </summary>
        public virtual bool GetSimpleScopeState(TimeSpan TimeOut)
        {
            DateTime Start = DateTime.Now;
            IDigitalScope scope = this.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;

            while ((DateTime.Now - Start) < TimeOut)
            {
                if (CheckSimpleScopeState(scope))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the temp file cannot be written, or when the timeout passes with no
        /// record ready; the finally block always clears Started.
        /// </summary>
        public virtual DigitalScopeRecord StartRecordingSequence(TimeSpan TimeOut)
        {
            try
            {
                DateTime Start = DateTime.Now;
                IDigitalScope scope = this.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
                DigitalScopeRecord record = null;

                // The loop spins without pausing, and each pass reads State through CheckState.
                while ((DateTime.Now - Start) < TimeOut)
                {
                    record = CheckState(scope);
                    // CheckState returns null when not started or while the record is not ready yet,
                    // so the loop checks again until the time-out.
                    if (record == null)
                        continue; // no record ready yet


                    #region Write record to xml file in BService temp folder to avoid 200mB RAM single object allocation limit problems within set processing
                    // Cleared before the file write; the finally block clears it again on every
                    // exit, including exceptions from CheckState or the write.
                    Started = false;
                    // A new GUID per record gives each temp file its own name, in the form
                    // DirTmp\ScopeRecord<guid>.dmdsr.
                    string filename = Guid.NewGuid().ToString();
                    string filepath = BService.Instance.Directories.DirTmp + @"\ScopeRecord" + filename + RecordFileExtension;

                    // If the path fails the check, the record is dropped and null is returned with
                    // no event, although CheckState has already called Stop.
                    if (!Tools.FileSaveCheck(filepath, false))
                    {
                        return null;
                    }
                    BService.Instance.MessageCollection.AddInformation(string.Format("Try to write digital scope record to file \"{0}\"", filepath), this);
                    System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(DigitalScopeRecord));
                    System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
                    System.IO.StreamWriter w = fi.CreateText();
                    s.Serialize(w, record);
                    w.Close();
                    BService.Instance.MessageCollection.AddInformation(string.Format("Write digital scope record to file \"{0}\" done.", filepath), this);
                    #endregion


                    #region Call back invocation
                    // The event is raised only after the file is written.
                    if (RecordFinishedEvent != null)
                    {
                        DigitalScopeRecord[] fo;
                        // A non-null Filter is used as an AScopeRecordFilter: DoFilter runs on the
                        // record and its FilterOut array becomes the event payload.
                        if (this.Filter != null)
                        { // Filter the record
                            AScopeRecordFilter f = Filter as AScopeRecordFilter;
                            f.DoFilter(record);
                            fo = new DigitalScopeRecord[f.FilterOut.Length];
                            fo = f.FilterOut; // get filtered output
                        }
                        else
                        { // Just return the record
                            fo = new DigitalScopeRecord[1];
                            fo[0] = record;
                        }
                        RecordFinishedEvent.Invoke(fo, scope);
                    }
                    #endregion


                    // The caller gets the original unfiltered record, whatever Filter did for the
                    // event.
                    return record;
                }
                return null; // end of while loop, no record ready
            }
            finally
            {
                Started = false;
            }
        }

        /// <summary>
        /// Throws when the device reports Off while started, meaning the settings changed
        /// mid-recording (the scope stopped); true once it waits for the trigger (the states the
        /// drive reports).
        /// </summary>
        protected virtual bool CheckSimpleScopeState(IDigitalScope scope)
        {
            bool ret = false;

            // While not started, State is not read and false is returned.
            if (Started)
            {
                if (this.State == DsScopeStates.Off)
                {
                    throw new Exception("Scope setting changed while it was active, record invalid");
                }
                if (State == DsScopeStates.WaitingForTrigger)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// On Ready (the record is done, as the drive reports it) the last record is fetched before
        /// Stop is called, so the data is read before the scope is stopped; Off while started throws.
        /// </summary>
        protected virtual DigitalScopeRecord CheckState(IDigitalScope scope)
        {
            // State is read twice; if it changes between the reads, neither branch may match, and
            // this pass returns null.
            if (Started)
            {
                if (this.State == DsScopeStates.Off)
                {
                    throw new Exception("Scope setting changed while it was active, record invalid");
                }
                if (State == DsScopeStates.Ready)
                {
                    DigitalScopeRecord record = scope.GetLastRecord();
                    Stop();
                    return record;
                }
            }
            return null;
        }

        #region Scope functionality additions
        /// <summary>
        /// The base reports no support; cache_Update checks this before reading
        /// StartScopeOnDeviceStartup, whose base accessors throw.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool CanStartScopeOnDeviceStartup
        {
            get { return false; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual bool StartScopeOnDeviceStartup
        {
            get { throw new Exception("Functionality 'StartScopeOnDeviceStartup' is not supported"); }
            set { throw new Exception("Functionality 'StartScopeOnDeviceStartup' is not supported"); }
        }

        /// <summary>
        /// The base reports no support; cache_Update checks this before reading
        /// AdjustableMaximumRecordingTime, whose base accessors throw.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool HasAdjustableMaximumRecordingTime
        {
            get { return false; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual int AdjustableMaximumRecordingTime
        {
            get { throw new Exception("Functionality 'AdjustableMaximumRecordingTime' is not supported"); }
            set { throw new Exception("Functionality 'AdjustableMaximumRecordingTime' is not supported"); }
        }
        #endregion

        public DigitalScopeRecord CreateEmptyRecord()
        {
            return CreateEmptyScopeRecord();
        }

        /// <summary>
        /// Fills the header with the current user name and local time, sets Channels to an empty
        /// array, and creates Control, AdditonalInfo, TimeSetting, Trigger and Trigger.Signal, so
        /// callers can assign into them without null checks.
        /// </summary>
        public static DigitalScopeRecord CreateEmptyScopeRecord()
        {
            DigitalScopeRecord ret = new DigitalScopeRecord();
            ret.Header = new Header_type();
            ret.Header.Originator = Environment.UserName;
            ret.Header.Time = DateTime.Now;
            ret.Channels = new Channel_type[0];
            ret.Control = new Control_type();
            ret.AdditonalInfo = new AddInfo_type();
            ret.TimeSetting = new TimeSetting_type();
            ret.Trigger = new Trigger_type();
            ret.Trigger.Signal = new Signal_type();
            return ret;
        }

        #endregion

        #region AControl
        /// <summary>
        /// Subclasses supply the device actions: StartScope, StopScope and CheckState call Start
        /// and Stop, and the polling methods and cache_Update read State.
        /// </summary>
        public abstract void Start();

        public abstract void Stop();

        public abstract void TriggerManually();

        public abstract DsScopeStates State { get; }
        #endregion

        private bool bEnableSerial = false;
        private bool bCreateAlwaysNewContainer = false;
        /// <summary>
        /// Set by StartScope, cleared by StopScope and StartRecordingSequence, and read by the
        /// polling methods; it is not guarded by a lock.
        /// </summary>
        bool Started;
    }

    /// <summary>
    /// Describes one signal of a scope record, identified by Id, SubId and Type. For Parameter
    /// signals, name and description come from the linked sub-parameter; other signals use
    /// serialized fields and their translations.
    /// </summary>
    public class ADsSignal : ISignal, ITranslateableObject
    {
        #region Construction
        /// <summary>
        /// Id and SubId become 0 here, replacing the -1 field initializers, so XmlSerializer writes
        /// them. Name and Unit go through their setters: with translatedName empty, Name writes
        /// name, and Unit writes NativeUnit.
        /// </summary>
        public ADsSignal()
        {
            device = null;
            subPara = null;
            Id = 0;
            SubId = 0;
            Name = "";
            Unit = "";
        }

        public ADsSignal(IParaDevice device)
            : this()
        {
            this.device = device;
        }

        /// <summary>
        /// Maps the sub-parameter's native .NET type to a value type. bool and string map to UInt8
        /// like byte, and types not listed, such as long or float, give Undefined.
        /// </summary>
        public static DsSignalValueTypes DetermineSignalType(ISubPara o)
        {
            if (o.NativeDataType == typeof(byte))
                return DsSignalValueTypes.UInt8;
            if (o.NativeDataType == typeof(bool))
                return DsSignalValueTypes.UInt8;
            if (o.NativeDataType == typeof(ushort))
                return DsSignalValueTypes.UInt16;
            if (o.NativeDataType == typeof(UInt32))
                return DsSignalValueTypes.UInt32;
            if (o.NativeDataType == typeof(sbyte))
                return DsSignalValueTypes.Int8;
            if (o.NativeDataType == typeof(short))
                return DsSignalValueTypes.Int16;
            if (o.NativeDataType == typeof(Int32))
                return DsSignalValueTypes.Int32;
            if (o.NativeDataType == typeof(double))
                return DsSignalValueTypes.Double;
            if (o.NativeDataType == typeof(string))
                return DsSignalValueTypes.UInt8;
            return DsSignalValueTypes.Undefined;
        }

        /// <summary>
        /// Example: a sub with Id 2 under a parent "Speed" with three children, on the axis with
        /// Index 0, gives "Axis 1: Speed[2]". When the sub's own TextId differs, " - " and that
        /// TextId are added. A parent with one child gives just its TextId, without the axis
        /// prefix. Errors in the axis search only leave the prefix empty.
        /// </summary>
        private string DetermineSignalNameOfSubPara(ISubPara sub)
        {
            string axisstring = "";
            string ret = "???";
            try
            {
                IParaAxis axis = ((IDmObject)sub).SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                    axisstring = String.Format("Axis {0}: ", ((IDmObject)axis).Index + 1);
            }
            catch { }

            if (((IDmObject)sub).Parent.ChildCount > 1)
            {
                ret = String.Format("{2}{0}[{1}]", ((IDmObject)sub).Parent.TextId, ((IDmObject)sub).Id, axisstring);
                if (((IDmObject)sub).Parent.TextId != ((IDmObject)sub).TextId)
                    ret += String.Format(" - {0}", ((IDmObject)sub).TextId);
            }
            else
                ret = ((IDmObject)sub).Parent.TextId;

            return ret;
        }

        /// <summary>
        /// Returns the parent's Introduction. " --&gt; " and the sub's own Introduction are
        /// appended only when the parent has several children and the two texts differ.
        /// </summary>
        private string DetermineSignalDescriptionOfSubPara(ISubPara sub)
        {
            string ret = ((IDmObject)sub).Parent.Introduction;
            if ((((IDmObject)sub).Parent.ChildCount > 1) && (ret != ((IDmObject)sub).Introduction))
                ret += String.Format(" --> {0}", ((IDmObject)sub).Introduction);

            return ret;
        }

        /// <summary>
        /// Marks the signal as Parameter and copies the ids and unit from the sub-parameter. Axis
        /// becomes the Id (not the Index) of the nearest IParaAxis above it, or stays -1.
        /// </summary>
        public ADsSignal(ISubPara subPara)
            : this()
        {
            this.subPara = subPara;
            this.id = Convert.ToInt32(subPara.ParaId);
            this.subId = Convert.ToInt32(((IDmObject)subPara).Id);
            this.type = DsSignalTypes.Parameter;
            this.valueType = DetermineSignalType(subPara);
            this.NativeUnit = subPara.Unit;

            // Try to find Axis info
            IParaAxis axis = ((IDmObject)subPara).SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)
            {
                this.Axis = Convert.ToInt32(((IDmObject)axis).Id);
            }
        }
        #endregion

        public static string PathSeperatorString = ".";

        IParaDevice device; // may be null!
        ISubPara subPara;

        /// <summary>
        /// The public id and subId fields are XmlIgnore'd; serialization goes through these
        /// properties, and DefaultValue(-1) makes XmlSerializer omit them when they are -1.
        /// </summary>
        [System.ComponentModel.DefaultValue(-1)]
        public virtual int Id
        { get { return id; } set { id = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public int id = -1;

        [System.ComponentModel.DefaultValue(-1)]
        public virtual int SubId
        { get { return subId; } set { subId = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public int subId = -1;

        #region Calculated HashCode
        public override int GetHashCode()
        {
            return GetHashCode(Id, SubId, Type);
        }

        /// <summary>
        /// Example: Id 10, SubId 2 and a type whose value is 1 give 10 + 2*65535 + 1*255 = 131335.
        /// ValueType is left out; Equals also compares ValueType, so signals that Equals treats as
        /// equal still get equal hashes.
        /// </summary>
        public static int GetHashCode(int _id, int _subId, DsSignalTypes _type)
        {
            return _id + _subId * 0x0000FFFF + (int)_type * 0x000000FF;
        }
        #endregion

        [System.ComponentModel.DefaultValue("")]
        public string name;
        [System.Xml.Serialization.XmlIgnore]
        public virtual string Name
        {
            // Parameter signals always take their name from the linked sub-parameter, or an error
            // text when unlinked; other signals prefer a non-empty translatedName.
            get
            {
                if (Type == DsSignalTypes.Parameter)
                {
                    if (subPara != null)
                        return DetermineSignalNameOfSubPara(subPara);
                    else
                        return String.Format("Error: Unlinked parameter signal {0}[{1}]", Id, SubId);
                }
                else
                {
                    if (translatedName != String.Empty)
                        return translatedName;
                    else
                        return name;
                }
            }
            // Once a translation exists, the value goes to translatedName, so setting a name after
            // Translate leaves the untranslated key in name unchanged.
            set
            {
                if (translatedName != String.Empty)
                    translatedName = value;
                else
                    name = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string unit;
        [System.Xml.Serialization.XmlIgnore]
        public virtual string Unit
        {
            // Precedence: the device converts NativeUnit to the user's unit; otherwise the
            // sub-parameter's own unit is used; otherwise the stored NativeUnit. The setter always
            // writes NativeUnit.
            get
            {
                if (device != null)
                {
                    return device.GetUsersUnit(NativeUnit);
                }
                else if (subPara != null)
                {
                    return subPara.Unit;
                }
                return NativeUnit;
            }
            set { NativeUnit = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public virtual string NativeUnit
        {
            get { return unit; }
            set { unit = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string description = "";
        [System.Xml.Serialization.XmlIgnore]
        public virtual string Description
        {
            get
            {
                if (Type == DsSignalTypes.Parameter)
                {
                    if (subPara != null)
                        return DetermineSignalDescriptionOfSubPara(subPara);
                    else
                        return String.Format("Error: Unlinked parameter signal {0}[{1}]", Id, SubId);
                }
                else
                {
                    if ((translatedDescription != null) && (translatedDescription != ""))
                        return translatedDescription;
                    else
                        return description;
                }
            }
            // Once description holds a non-empty text, a different value goes to
            // translatedDescription, so the original stays the translation key. An equal value, or
            // an empty description, writes description.
            set
            {
                if ((description != String.Empty) && !description.Equals(value))
                    translatedDescription = value;
                else
                    description = value;
            }
        }


        /// <summary>
        /// The string forms let XmlSerializer store the enums by name; Enum.Parse throws on a name
        /// the enum does not define.
        /// </summary>
        public string valueTypeString
        {
            get { return valueType.ToString(); }
            set { valueType = (DsSignalValueTypes)Enum.Parse(typeof(DsSignalValueTypes), value); }
        }

        public string typeString
        {
            get { return type.ToString(); }
            set { type = (DsSignalTypes)Enum.Parse(typeof(DsSignalTypes), value); }
        }


        [System.Xml.Serialization.XmlIgnore]
        public DsSignalValueTypes valueType;
        public virtual DsSignalValueTypes ValueType { get { return valueType; } }

        [System.Xml.Serialization.XmlIgnore]
        public DsSignalTypes type;
        public virtual DsSignalTypes Type { get { return type; } }

        /// <summary>
        /// The branch where this signal is stored to
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public AObjectTreeNode groupBranch = null;
        [System.Xml.Serialization.XmlIgnore]
        public virtual IObjectTreeNode GroupBranch 
        {
            get { return groupBranch; }
            // Only AObjectTreeNode instances are kept; any other IObjectTreeNode is stored as
            // null.
            set { groupBranch = value as AObjectTreeNode; }
        }

        public virtual string PathSeperator
        {
            get { return PathSeperatorString; }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string groupPath = "";
        public virtual string GroupPath
        {
            // With a linked branch, each read refreshes groupPath from the branch, so the stored
            // text follows the tree; otherwise the value that was set or deserialized is returned.
            get
            {
                if (groupBranch != null)
                    groupPath = groupBranch.Path;
                return groupPath;
            }
            set { groupPath = value; }
        }

        public virtual string Path
        {
            // Example: GroupPath "Drive.Scope" and Name "Speed" give "Drive.Scope.Speed".
            get { return this.GroupPath + "." + this.Name; }
        }

        public override string ToString()
        {
            // Name can throw, for example in the sub-parameter lookup; the fallback returns the
            // type name.
            try
            {
                return Name;
            }
            catch { }
            return base.ToString();
        }

        /// <summary>
        /// Equal when it is the same instance, or when another ISignal has the same Id, SubId, Type
        /// and ValueType; name, unit and axis are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (base.Equals(obj))
                return true;

            if (!(obj is ISignal))
                return false;

            ISignal s = obj as ISignal;

            if ((s.Id == Id) && (s.SubId == SubId) && (s.Type == Type) && (s.ValueType == ValueType))
                return true;

            return false;
        }

        int axis = -1;
        public virtual int Axis
        {
            get { return axis; }
            set { axis = value; }
        }

        #region Translate

        [System.ComponentModel.DefaultValue("")]
        public string translatedName = "";
        [System.ComponentModel.DefaultValue("")]
        public string translatedDescription;

        public void AddTranslationKeysRecursive(ref List<KeyValuePair<string, string>> keys, uint accessLevel)
        {
            keys.AddRange(GetTranslationKeys());
        }

        /// <summary>
        /// Keys are the untranslated fields, each paired with a hint text. The description is
        /// always offered; the name only when TranslatableTextID is set.
        /// </summary>
        protected virtual KeyValuePair<string, string>[] GetTranslationKeys()
        {
            string type = "Digital Scope Signal";
            if (TranslatableTextID)
                return new KeyValuePair<string, string>[] { 
                    new KeyValuePair<string, string>(name, String.Format("Name of {0}", type)),
                    new KeyValuePair<string, string>(description, String.Format("Introduction of {0}", type))
                };
            else
                return new KeyValuePair<string, string>[] { 
                    new KeyValuePair<string, string>(description, String.Format("Introduction of {0}", type))
                };
        }

        public ICultureDictionaryManager CultureManager
        {
            // A linked device takes precedence over the sub-parameter; with neither linked, the
            // result is null.
            get
            {
                if (device != null)
                    return device.CultureManager;
                if (subPara != null)
                    return subPara.CultureManager;
                return null;
            }
        }

        bool translatableTextID = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool TranslatableTextID
        {
            get { return translatableTextID; }
            set { translatableTextID = value; }
        }

        /// <summary>
        /// The description is always replaced by its dictionary lookup; the name is translated only
        /// when TranslatableTextID is set.
        /// </summary>
        public void Translate(ICultureDictionary dictionary)
        {
            // translatable by csv-Dictionary?
            translatedDescription = dictionary.Translate(description);

            // Set translated name if Axis object (ParagraphId) name is in the user controlled string text id pattern
            if (TranslatableTextID && (Name != null))
            {
                translatedName = dictionary.Translate(name);
            }
        }

        #endregion
    }
}
