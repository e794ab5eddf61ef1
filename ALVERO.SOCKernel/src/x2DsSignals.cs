/*
 * Builds and serves the list of native scope signals for a parameter device, together with a
 * group/subgroup tree under a native-signals node. DetermineSignals first looks for a cached XML
 * signal description with the .DSCF extension. If that is missing it can download the description
 * from the device's internal file system into the cache path and parse it from there. The Array
 * getter copies the current signal list into an ISignal array and rebuilds SignalHash, which
 * IdToSignal uses for lookups. A device must be bound first, either through the constructor, the
 * Device setter or OnAfterDmObjectAdded. checkDevice then installs the signal context once, on
 * first use by Array, SignalGroupTree, IdToSignal or Update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
// using Vendor.DriveServiceTool.OEM.Resources; (no such namespace: it would hide the OEM class of OEM_Resources from the users of this assembly)
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.SOCKernel.Properties;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class x2DsSignals : ADsSignals
    {
        #region member

        /// <summary>
        /// Starts at 2000 and is replaced by the AxisIdOffset stored in the first description row
        /// each time DetermineSignalsByFile reads a cache file.
        /// </summary>
        private int axisIdOffset = 2000;
        public override int AxisIdOffset {
            get {
                return axisIdOffset;
            }
            set {
                axisIdOffset = value;
            }
        }
        /// <summary>
        /// Filled by SetSignalContext with the seven description parameters, so that
        /// IsContextMember also reports them as belonging to this object.
        /// </summary>
        private List<IDmObject> SignalsContextMember = new List<IDmObject>();

        /// <summary>
        /// ValId to ValSubGroup are assigned only when hasSignalDescriptionParaInterface is true
        /// and stay null otherwise. Update checks that same flag first, and
        /// DetermineSignalsByParameter expects SetSignalContext to have assigned them.
        /// </summary>
        IPara ValId;
        IPara ValName;
        IPara ValType;
        IPara ValDescription;
        IPara ValUnit;
        IPara ValGroup;
        IPara ValSubGroup;

        /// <summary>
        /// Stays false until a SetSignalContext overload finishes both steps. If loading throws, it
        /// stays false, and the next checkDevice call retries the whole install.
        /// </summary>
        private bool deviceInstalled = false;

        /// <summary>
        /// The == on interface references compares identity, so only the exact parameter objects
        /// collected in SignalsContextMember match here.
        /// </summary>
        public override bool IsContextMember(IDmObject obj)
        {
            foreach (IDmObject o in SignalsContextMember)
            {
                if (o == obj)
                    return true;
            }
            return base.IsContextMember(obj);
        }

        /// <summary>
        /// Set to ValName.ChildCount, or to the Id of the first subparameter with an empty name.
        /// For example, if names 0 to 4 are filled and subparameter 5 is empty, the count is 5.
        /// </summary>
        int signalCount;

        /// <summary>
        /// Only picks the nearest IParaDevice up the tree when none was bound yet. Signals are not
        /// loaded here; that waits for checkDevice.
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            if (device == null)
                device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Called at the start of Array, SignalGroupTree, IdToSignal and Update, so the first of
        /// these to run with a device bound performs the install.
        /// </summary>
        private void checkDevice()
        {
            if (!deviceInstalled && (null != device))
                SetSignalContext(device);
        }

        IParaDevice device;

        /// <summary>
        /// Probes parameter 500 of the first parameter group. Any exception during the lookup
        /// counts as absent, so the result is true only when a non-null parameter comes back.
        /// </summary>
        private bool hasSignalDescriptionParaInterface
        {
            get
            {
                IPara retval = null;
                try
                {
                    retval = ((IParaGroup)device[0]).Parameter(500);
                }
                catch { 
                
                }
                return null != retval;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IParaDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
            }
        }

        /// <summary>
        /// The order matters: the device is bound, then the description parameters are collected,
        /// then signals are determined through the cache or file-system path. deviceInstalled
        /// becomes true only if none of these steps throws.
        /// </summary>
        public void SetSignalContext(IParaDevice dv) {
            deviceInstalled = false;
            Device = dv;
            SetSignalContext();
            DetermineSignals();
            deviceInstalled = true;
        }

        /// <summary>
        /// Same sequence as the other overload, but the signals come from the given file. A read
        /// error is rethrown by DetermineSignalsByFile with the file name added.
        /// </summary>
        public void SetSignalContext(IParaDevice dv, string signalFile)
        {
            deviceInstalled = false;
            Device = dv;
            SetSignalContext();
            DetermineSignalsByFile(new FileInfo(signalFile));
            deviceInstalled = true;
        }

        /// <summary>
        /// The list is cleared first so repeated installs do not accumulate duplicate entries.
        /// </summary>
        void SetSignalContext() {
            SignalsContextMember.Clear();

            if (hasSignalDescriptionParaInterface)
            {
                // Parameters 500 to 506 of group 0 map in order to Id, Name, Type, Description,
                // Unit, Group and SubGroup. ValName is refreshed before its children are counted.
                SignalsContextMember.Add(ValId = ((IParaGroup)device[0]).Parameter(500));
                SignalsContextMember.Add(ValName = ((IParaGroup)device[0]).Parameter(501));
                SignalsContextMember.Add(ValType = ((IParaGroup)device[0]).Parameter(502));
                SignalsContextMember.Add(ValDescription = ((IParaGroup)device[0]).Parameter(503));
                SignalsContextMember.Add(ValUnit = ((IParaGroup)device[0]).Parameter(504));
                SignalsContextMember.Add(ValGroup = ((IParaGroup)device[0]).Parameter(505));
                SignalsContextMember.Add(ValSubGroup = ((IParaGroup)device[0]).Parameter(506));
                ValName.Update();
                signalCount = ValName.ChildCount;
                // The first empty name marks the end of the used entries, and its Id becomes
                // signalCount in place of the full child count.
                foreach (ISubPara p in ValName.Childs)
                {
                    if (p.AsString == "")
                    {
                        signalCount = Convert.ToInt32(p.Id);
                        break;
                    }
                }
            }
        }

		//holds references from signal-ids to corresponding Signal object
        Dictionary<string, AObjectTreeNode> treeNodeHash = new Dictionary<string, AObjectTreeNode>();
        /// <summary>
        /// Keyed by each signal's GetHashCode and rebuilt by the Array getter whenever the signal
        /// array is replaced. It is set to null while there are no signals.
        /// </summary>
        private Dictionary<int, ISignal> SignalHash = new Dictionary<int, ISignal>();

		#endregion

		/// <summary>
		/// Leaves the device unset; it is found later by OnAfterDmObjectAdded or assigned through
		/// Device.
		/// </summary>
		public x2DsSignals()
            :base("Signals")
        {
        }

        /// <summary>
        /// Installs the context at once, so signal detection, including cache or device access,
        /// runs inside the constructor.
        /// </summary>
        public x2DsSignals(IParaDevice Device)
            : base("Signals")
        {
			SetSignalContext(Device);
        }

        #region EVENTS

        public override event StartScope StartScopeIdent;
        public override event ProgressScope ProgressScopeIdent;
        public override event EndScope EndScopeIdent;

        /// <summary>
        /// Adds one warning for each scope event that still has subscribers.
        /// </summary>
        public virtual void CheckEvents()
        {
            if (null != StartScopeIdent)
                BService.Instance.MessageCollection.AddWarning("Event StartScopeIdent active", this);
            if (null != ProgressScopeIdent)
                BService.Instance.MessageCollection.AddWarning("Event ProgressScopeIdent active", this);
            if (null != EndScopeIdent)
                BService.Instance.MessageCollection.AddWarning("Event EndScopeIdent active", this);
            // base.CheckEvents(); (the Abstracts base class no longer has it)
        }

        #endregion

        #region OBJECT_ORIENTED

        /// <summary>
        /// The Array getter compares this reference with lastAdsSignals, so assigning a new array,
        /// even one with equal content, triggers a rebuild of the copy and of SignalHash.
        /// </summary>
        public ADsSignal[] AdsSignals
        {
            get
            {
                return _ads_signals;
            }
            set
            {
                _ads_signals = value;
            }
        }

        private ADsSignal[] _ads_signals;

        /// <summary>
        /// The setter registers every node path of the new tree in treeNodeHash, then links native
        /// signals to their group nodes. AdsSignals must already be set, since LinkNativeSignalList
        /// iterates it. treeNodeHash.Add throws on a path that is already registered, and that
        /// dictionary is never cleared here.
        /// </summary>
        public AObjectTreeNode signalTree
        {
            get
            {
                return _signalTree;
            }
            set
            {
                _signalTree = value;
                setParentLinkRecursive(_signalTree);
                LinkNativeSignalList();
            }
        }

        /// <summary>
        /// Only native signals without a GroupBranch are linked, by looking up GroupPath. A missing
        /// path raises KeyNotFoundException, which becomes a warning, and the signal keeps a null
        /// GroupBranch.
        /// </summary>
        private void LinkNativeSignalList()
        {
            foreach (ADsSignal s in AdsSignals)
            {
                if ((s.Type == DsSignalTypes.NativeSignal) && (s.GroupBranch == null))
                {
                    try  {s.GroupBranch = (IObjectTreeNode)treeNodeHash[s.GroupPath];}
                    catch { (BService.Instance).MessageCollection.AddWarning(String.Format("Native signal group '{0}' of scope signal '{1}' not found!", s.GroupPath, s.Name), this); }
                }
            }
        }

        private AObjectTreeNode nativeSignalGroupTree;
        private AObjectTreeNode _signalTree;
        /// <summary>
        /// Writes _signalTree directly instead of using the signalTree setter, so treeNodeHash is
        /// not filled and no signal linking happens. The native group node created here is where
        /// DetermineSignalsByFile and DetermineSignalsByParameter attach their groups.
        /// </summary>
        public void CreateSignalsRoot()
        {
            _signalTree = new AObjectTreeNode(Resources.Text_Signals);
            _signalTree.Add(nativeSignalGroupTree = new AObjectTreeNode(Resources.Text_NativeDigitalScopeSignals));
        }

        /// <summary>
        /// Depth first, each node is registered under its Path. Its children are taken as a
        /// snapshot, the node is cleared, and each child is re-added through Add before the
        /// recursion descends into it.
        /// </summary>
        private void setParentLinkRecursive(AObjectTreeNode parent)
        {
            treeNodeHash.Add(parent.Path, parent);
            IObjectTreeNode[] childs = parent.Nodes;
            parent.Clear();
            foreach (AObjectTreeNode n in childs)
            {
                parent.Add(n);
                setParentLinkRecursive(n);
            }
        }

        #endregion

        #region PROFILE_UPDATE

        /// <summary>
        /// Nothing happens unless the value changes. A reload is started only on a transition from
        /// offline to online, and only while detection is not done and activateWorkaround is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                if (value == this.Online)
                    return;
                // For example, going from offline to online gives true & true = true, while going
                // from online to offline gives false.
                bool signalDeteciton = !this.Online & value;
                base.Online = value;
                if (signalDeteciton && !signalsDetectionDone && activateWorkaround)
                {
                    // The flag is cleared before the reload, so one setting of activateWorkaround
                    // triggers at most one detection from this setter.
                    activateWorkaround = false;
                    DetermineSignals();
                }
            }
        }

        /// <summary>
        /// Set when the file-system download fails, so the file-system path is not tried again
        /// until the outer finally block of DetermineSignals resets it.
        /// </summary>
        private bool AvoidStackOverflowFlag = false;
        private bool signalsDetectionDone = false;
        private bool activateWorkaround = false;

        /// <summary>
        /// Raises StartScopeIdent, optionally reloads, and always raises EndScopeIdent from the
        /// finally block. Signals are reloaded only when the device is online or no signal list
        /// exists yet; offline with existing signals, the list is kept unchanged.
        /// </summary>
        public override void DetermineSignals()
        {
            if (null != StartScopeIdent)
                StartScopeIdent(this);
            signalsDetectionDone = false;
            try
            {
                if (Online || null == AdsSignals)
                {
                    AdsSignals = null;

                    x2Channel requestDispatcher = null;

                    try
                    {
                        // The channel is searched from this object first, and from the device if
                        // that fails or is not an x2Channel.
                        requestDispatcher = SearchBackward(typeof(ICom)) as x2Channel;
                    }
                    catch { }

                    if (requestDispatcher == null)
                        requestDispatcher = Device.SearchBackward(typeof(ICom)) as x2Channel;
                    
                    // The cache file name is derived from the device's cache signature with the
                    // extension changed to .DSCF, so devices with the same signature share one
                    // cache file.
                    FileInfo cacheFile = new FileInfo(System.IO.Path.ChangeExtension(ACom.BuildCacheFilePath(device.CacheSignature().ConvertToImplicitSignature()).FullName, ".DSCF"));

                    // Each pass waits until the cache file is free, then reads it if it exists. A
                    // failed read becomes a warning and falls through. If AddPendingCacheFile
                    // refuses the reservation, the loop waits and checks for the file again.
                    do
                    {
                        requestDispatcher.WaitForFreeCacheFile(cacheFile.FullName, device.Online);

                        if (cacheFile.Exists)
                        {
                            try
                            {
                                DetermineSignalsByFile(cacheFile);
                                // Returning from here skips the download; the outer finally block
                                // still resets AvoidStackOverflowFlag and raises EndScopeIdent.
                                return;
                            }
                            catch (Exception e)
                            {
                                BService.Instance.MessageCollection.AddWarning(e);
                            }
                        }
                    }
                    while (!requestDispatcher.AddPendingCacheFile(cacheFile.FullName));

                    try
                    {
                        // A download is attempted only when online, not blocked by an earlier
                        // failure in this call, detection not done, and a file system present on
                        // the device.
                        if (Online && !AvoidStackOverflowFlag && !signalsDetectionDone && xs2FS_System.IsPresent(device as x2ViewDevice))
                        {
                            string fileSystemDirectory = "Meta Data:\\DigitalScope\\XML\\SignalDataBase.xml";

                            try
                            {
                                // The XML is copied from the device into the cache file path and
                                // then parsed, so later calls for the same signature find it
                                // through the cache branch above.
                                DetermineSignalsByFileSystem(SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)) as IFS_System, fileSystemDirectory, cacheFile, null);
                                signalsDetectionDone = true;
                                return;
                            }
                            catch (Exception e)
                            {
                                AvoidStackOverflowFlag = true;
                                BService.Instance.MessageCollection.AddInformation("Device does not support signal meta data download via internal file system", e.Message, this);
                            }
                        }
                    }
                    finally
                    {
                        // Releases the reservation on every path after AddPendingCacheFile
                        // succeeded, including the successful return and a failed download.
                        requestDispatcher.RemovePendingCacheFile(cacheFile.FullName);
                    }
                }
            }
            finally
            {
                // EndScopeIdent is raised from this finally block on every path, matching the
                // start notification.
                AvoidStackOverflowFlag = false;
                if (null != EndScopeIdent) EndScopeIdent(this);
            }
        }

        /// <summary>
        /// A fresh root and native group node are created for every call. AdsSignals is assigned
        /// only after all rows have been processed, so a read or row error leaves the array
        /// untouched. ReadXml failures are rethrown with the file name added.
        /// </summary>
        private void DetermineSignalsByFile(FileInfo file)
        {
            List<ADsSignal> SignalTable = new List<ADsSignal>();

            CreateSignalsRoot();

            x2ScopeSignalCache cache = new x2ScopeSignalCache();
            try
            {
                cache.ReadXml(file.FullName);
            }
            catch (Exception e)
            {
                throw new System.Exception(String.Format("Error while reading signal description from file '{0}'", file.FullName), e);
            }

            AxisIdOffset = cache.TB_SignalDescription[0].AxisIdOffset;
            // Rows are grouped by text. For example, rows (Motor, Current), (Motor, Speed) and
            // (IO, Inputs) give a Motor node holding Current and Speed, and an IO node holding
            // Inputs.
            foreach (x2ScopeSignalCache.TB_SignalRow s in cache.TB_SignalDescription[0].GetTB_SignalRows())
            {
                AObjectTreeNode branch = null;

                foreach (AObjectTreeNode n in nativeSignalGroupTree.Nodes)
                {
                    if (n.Text == s.Group)
                    {
                        branch = n;
                        break;
                    }
                }

                AObjectTreeNode groupRef = null;

                if (branch == null)
                {
                    branch = new AObjectTreeNode(s.Group);
                    groupRef = new AObjectTreeNode(s.SubGroup);
                    branch.Add(groupRef);
                    nativeSignalGroupTree.Add(branch);
                }
                else
                {
                    // No break here, so if several subgroup nodes share the text, the last match
                    // is used.
                    foreach (AObjectTreeNode n in branch.Nodes)
                    {
                        if (n.Text == s.SubGroup)
                        {
                            groupRef = n;
                        }
                    }
                }

                // Covers an existing group that has no subgroup node with this text yet.
                if (groupRef == null)
                    branch.Add(groupRef = new AObjectTreeNode(s.SubGroup));

                ADsSignal ns = new ADsSignal(device);

                ns.groupBranch = groupRef;
                ns.description = s.Introduction;
                ns.name = s.Name;
                ns.id = s.ID;
                // Enum.ToObject also accepts numbers that are not defined members of
                // DsSignalValueTypes, so the stored value is passed on as read.
                ns.valueType = (DsSignalValueTypes)Enum.ToObject(typeof(DsSignalValueTypes), s.ValueType);
                ns.NativeUnit = s.Unit;
                ns.type = DsSignalTypes.NativeSignal;
                ns.Axis = s.Axis;

                SignalTable.Add(ns);
            }

            signalsDetectionDone = true;
            AdsSignals = SignalTable.ToArray();
        }

        /// <summary>
        /// Logs in to the device file system, reads the file to the destination, and logs out in
        /// the finally block even when the read fails. Parsing happens only after logout, and a
        /// read failure skips it.
        /// </summary>
        private void DetermineSignalsByFileSystem(IFS_System fs, string fileSystemDirectory, FileInfo destinationFile, IProgressView Progress)
        {
            FileSystemFrame fsFrame = new FileSystemFrame(fs);

            fsFrame.LogIn();

            try
            {
                fsFrame.ReadFile(destinationFile, fileSystemDirectory, Progress);
            }
            finally
            {
                fsFrame.LogOut();
            }

            DetermineSignalsByFile(destinationFile);
        }

        /// <summary>
        /// Refreshes the seven description arrays, reporting progress 10 to 70. It then builds one
        /// signal per entry until the first empty name. Array slots from that point on are left
        /// null.
        /// </summary>
        private void DetermineSignalsByParameter()
        {
            ValId.Update();
            if (null != ProgressScopeIdent) ProgressScopeIdent(10, this);
            ValName.Update();
            if (null != ProgressScopeIdent) ProgressScopeIdent(20, this);
            ValType.Update();
            if (null != ProgressScopeIdent) ProgressScopeIdent(30, this);
            ValDescription.Update();
            if (null != ProgressScopeIdent) ProgressScopeIdent(40, this);
            ValUnit.Update();
            if (null != ProgressScopeIdent) ProgressScopeIdent(50, this);
            ValGroup.Update();
            if (null != ProgressScopeIdent) ProgressScopeIdent(60, this);
            ValSubGroup.Update();
            if (null != ProgressScopeIdent) ProgressScopeIdent(70, this);

            AdsSignals = new ADsSignal[signalCount];

            CreateSignalsRoot();

            for (uint i = 0; i < ValId.ChildCount; i++)
            {
                if (null != ProgressScopeIdent) ProgressScopeIdent(Convert.ToInt32((Convert.ToDouble(i) * 0) / signalCount + 70.0), this);
                // An empty name ends the list, matching how SetSignalContext derives signalCount.
                if (ValName[i].AsString.Length == 0)
                    break;

                //Check if signalgroup already exists

                AObjectTreeNode branch = null;

                foreach (AObjectTreeNode n in nativeSignalGroupTree.Nodes)
                {
                    if (n.Text == ValGroup[i].AsString)
                    {
                        branch = n;
                        break;
                    }
                }

                AObjectTreeNode groupRef = null;

                if (branch == null)
                {
                    branch = new AObjectTreeNode(ValGroup[i].AsString);
                    groupRef = new AObjectTreeNode(ValSubGroup[i].AsString);
                    branch.Add(groupRef);
                    nativeSignalGroupTree.Add(branch);
                }
                else
                {
                    foreach (AObjectTreeNode n in branch.Nodes)
                    {
                        if (n.Text == ValSubGroup[i].AsString)
                        {
                            groupRef = n;
                        }
                    }
                }

                if (groupRef == null)
                    branch.Add(groupRef = new AObjectTreeNode(ValSubGroup[i].AsString));

                AdsSignals[i] = new ADsSignal(device);
                AdsSignals[i].groupBranch = groupRef;
                AdsSignals[i].description = ValDescription[i].AsString;
                AdsSignals[i].name = ValName[i].AsString;
                // Signals without a description use their name instead, so later translation
                // always has text to work on.
                if (AdsSignals[i].description == null || AdsSignals[i].description == "")
                {
                    AdsSignals[i].description = AdsSignals[i].name;
                }
                // Id and type arrive as doubles. Convert.ToInt32 rounds to the nearest integer,
                // and Convert.ToUInt32 throws OverflowException for negative values.
                AdsSignals[i].id = Convert.ToInt32(ValId[i].AsDouble);
                AdsSignals[i].valueType = (DsSignalValueTypes)Enum.ToObject(typeof(DsSignalValueTypes), Convert.ToUInt32(ValType[i].AsDouble));
                AdsSignals[i].NativeUnit = ValUnit[i].AsString;
                AdsSignals[i].type = DsSignalTypes.NativeSignal;
            }
        }

        #endregion

        #region INTERFACE_IMPLEMENTATION

        /// <summary>
        /// The getter returns the cached array while AdsSignals is the same reference. Otherwise it
        /// copies the signals into a new array and rebuilds SignalHash from signals with Id of 0 or
        /// more, keeping the first signal of any duplicate hash and logging a warning. With no
        /// signals, it resets the cache and hash and returns an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override ISignal[] Array
        {
            get
            {
                checkDevice();

                if (AdsSignals != null)
                {

                    // Every caller receives the same array instance until AdsSignals is replaced.
                    if (AdsSignals == lastAdsSignals)
                        return lastIsignals;

                    ISignal[] Result = new ISignal[AdsSignals.Length];
                    AdsSignals.CopyTo(Result, 0);
                    lastAdsSignals = AdsSignals;
                    lastIsignals = Result;

                    SignalHash = new Dictionary<int, ISignal>();
                    foreach (ISignal s in Result)
                    {

                        if (s.Id >= 0)
                        {
							//try to avoid hash-collisions in the dictionary because they lead to a "cannot find signal" error message
                            if (!SignalHash.ContainsKey(s.GetHashCode()))
                            {
                                SignalHash.Add(s.GetHashCode(), s);
                            }
                            else
                            {
                                BService.Instance.MessageCollection.AddWarning(String.Format("Signals '{0}' and '{1}' have the same hash code '{2}'", SignalHash[s.GetHashCode()].Path, s.Path, s.GetHashCode()), this);
                            }
                        }
                    }
                    return Result;
                }
                else
                {
                    lastAdsSignals = null;
                    lastIsignals = null;
                    SignalHash = null;
                    return new ISignal[0];
                }
            }
        }

        /// <summary>
        /// Returns the root last produced by CreateSignalsRoot or the signalTree setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override IObjectTreeNode SignalGroupTree
        {
            get
            {
                checkDevice();
                return signalTree;
            }
        }

        private ADsSignal[] lastAdsSignals = null;
        private ISignal[] lastIsignals = null;

        /// <summary>
        /// Any exception in the lookup ends in a null result. Signal types other than native and
        /// virtual scope signals also return null.
        /// </summary>
        public override ISignal IdToSignal(int Id, int SubId, DsSignalTypes SignalType)
        {
            try
            {
                checkDevice();

                if (SignalType == DsSignalTypes.NativeSignal)
                {
                    // Reading Array rebuilds SignalHash when the signal list has been replaced.
                    ISignal[] current = Array;
                    // The hash lookup works only when ADsSignal.GetHashCode(Id, SubId, SignalType)
                    // yields the same key that the Array getter stored from each signal's own
                    // GetHashCode.
                    if (SignalHash != null && SignalHash.ContainsKey(ADsSignal.GetHashCode(Id, SubId, SignalType)))
                    {
                        try
                        {
                            return SignalHash[ADsSignal.GetHashCode(Id, SubId, SignalType)];
                        }
                        catch (Exception e)
                        {
                            Exception notFoundException = new Exception(String.Format("Signal {0}[{1}] of type '{2}' of device '{3}' is not available", Id, SubId, SignalType, this.Device), e);
                            BService.Instance.MessageCollection.AddWarning(notFoundException);
                        }
                    }

                    //fall back if hash table collides

                    foreach (ISignal s in current)
                    {
                        try
                        {
                            if (s.Id == Id && s.SubId == SubId)
                                return s;
                        }
                        catch { }
                    }
                }
                else if(SignalType == DsSignalTypes.VirtualScopeSignal)
                {
                  IPara para = null;
                  ISubPara subpara = null;

  				  int gIdx  = 0;
                  // Parameter sets are searched from last to first, and the first one holding both
                  // the parameter Id and the subparameter SubId wins. Exceptions from one set are
                  // ignored and the search continues.
                  for (gIdx = (int)(Device.ParaSets.Length - 1); gIdx >= 0; gIdx--)
                    try
                    {
                        if (null != (para = ((IParaGroup)Device.ParaSets[gIdx]).Parameter(Convert.ToUInt32(Id))))
                            if (null != (subpara = para[Convert.ToUInt32(SubId)]))
                                break;
                    }
                    catch { }
                    return new ADsSignal(subpara);
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// After the base translation, each ADsSignal gets a translatedDescription. Axis-dependent
        /// signals use the text keys of their axis, and all others a plain translation of
        /// description. The device must implement IParaMultiAxisDevice, because the axis count is
        /// read before the loop and outside any try.
        /// </summary>
        public override void Translate(ICultureDictionary dictionary)
        {
            base.Translate(dictionary);
			
			//NOTE workaround - this makes axis dependend signals translateable in a more or less generic way
            string AxisSign = "(axis ", brAxisSign = ")";
            string IdSign = "Axis ", brIdSign = ":";
            IAParaAxis axisObject;
            string axisNumber;
            string nameAxisNumber;
            Dictionary<int, AParaAxis> hashAxis = new Dictionary<int,AParaAxis>();
            int tempAxisId, max = (this.Device as IParaMultiAxisDevice).Axis.Length;
            string tempAxisTransKey;
            foreach (ISignal isig in this.Array)
            {
                if (isig is ADsSignal)
                {
                    // catch error for faulty signal-description
                    try
                    {
                        // Matching tests the Description property, while the text that gets
                        // translated is the description field.
                        if (isig.Description.Contains(AxisSign) && isig.Name.Contains(IdSign))
                        {
                            // extract axis id from description
                            axisNumber = "";
                            // Collects the characters after "(axis " up to the next ")". For a
                            // description ending in "(axis 3)", axisNumber becomes "3".
                            for (int i = isig.Description.IndexOf(AxisSign) + AxisSign.Length; isig.Description.Length > i && isig.Description[i] != brAxisSign[0]; i++)
                                axisNumber += isig.Description[i];

                            // extract axis id from axis name
                            nameAxisNumber = "";
                            // Collects the characters after "Axis " up to the next ":". For the
                            // name "Axis 3: Speed", the result is "3". A non-numeric result makes
                            // int.Parse throw; that is logged as an error and falls back to plain
                            // translation.
                            for (int i = isig.Name.IndexOf(IdSign) + IdSign.Length; isig.Name.Length > i && isig.Name[i] != brIdSign[0]; i++)
                                nameAxisNumber += isig.Name[i];

                            // parse axis id and check if both are equal
                            tempAxisId = int.Parse(axisNumber);
                            if (tempAxisId == int.Parse(nameAxisNumber))
                            {
                                // check if axis index is in range [1, maxDevAx)
                                tempAxisId--;
                                // After the decrement, axis number 1 becomes index 0 and fails
                                // this test, as does any index at or above the axis count; such
                                // signals get plain translation. For example, axis 3 with four
                                // axes gives index 2, which passes.
                                if (tempAxisId > 0 && tempAxisId < max)
                                {
                                    // get axis parasafety object related to axisId
                                    if (hashAxis.ContainsKey(tempAxisId))
                                        axisObject = hashAxis[tempAxisId];
                                    else
                                    {
                                        axisObject = (this.Device as IParaMultiAxisDevice).Axis[tempAxisId] as IAParaAxis;
                                        hashAxis.Add(tempAxisId, (AParaAxis)axisObject);
                                    }
                                    tempAxisTransKey = ((ADsSignal)isig).description;

                                    // replace first axis name key (lowercase) by textkey of current axis (lowercase)
                                    tempAxisTransKey = tempAxisTransKey.Replace(((AParaAxis)axisObject).Axis_TextKey.ToLower(), ((AParaAxis)axisObject).FirstAxis_TextKey.ToLower());

                                    // translate description
                                    tempAxisTransKey = base.Translate(null, tempAxisTransKey, dictionary);

                                    // replace translated axis name key (lowercase) (contained inside translation of 0secondxaxisDesc, that not exist/translated -> 0 appears there) by current axis name key (lowercase)
                                    ((ADsSignal)isig).translatedDescription = tempAxisTransKey.Replace(((AParaAxis)axisObject).FirstAxis_TranslatedTextKey, ((AParaAxis)axisObject).Axis_TranslatedTextKey);

                                    // if there has no replace made, try lower-case
                                    if (((ADsSignal)isig).translatedDescription == tempAxisTransKey)
                                        ((ADsSignal)isig).translatedDescription = tempAxisTransKey.Replace(((AParaAxis)axisObject).FirstAxis_TranslatedTextKey.ToLower(), ((AParaAxis)axisObject).Axis_TranslatedTextKey.ToLower());

                                    // Skips the plain translation below, which would otherwise
                                    // overwrite the axis-specific result.
                                    continue;
                                }
                                
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddError(e);
                    }
                    // other signal than axis-dependend or error had occured
                    ((ADsSignal)isig).translatedDescription = base.Translate(null, ((ADsSignal)isig).description, dictionary);
                }
            }
        }

        /// <summary>
        /// Refreshes the seven description parameters with the given priority only when the
        /// interface exists, because otherwise the fields were never assigned. The base update
        /// follows in both cases.
        /// </summary>
        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            if (hasSignalDescriptionParaInterface)
            {
                ValId.Update(prio);
                ValName.Update(prio);
                ValType.Update(prio);
                ValDescription.Update(prio);
                ValUnit.Update(prio);
                ValGroup.Update(prio);
                ValSubGroup.Update(prio);
            }

            base.Update(prio);
        }

        #endregion

        #region IDMOBJECT_IMPLEMENTATION

        /// <summary>
        /// Uses the same resource text as the native signal group node created by
        /// CreateSignalsRoot.
        /// </summary>
        protected override string TypeOfId
        {
            get
            {
                return Resources.Text_NativeDigitalScopeSignals;
            }
        }

        #endregion

	}
}
