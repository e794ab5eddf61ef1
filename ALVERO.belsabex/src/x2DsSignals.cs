/*
 * Builds and serves the native digital scope signal list of a parameter device, along with a tree
 * that groups the signals by group and subgroup. DetermineSignals tries three sources in turn: a
 * local cache file, then a download of the signal XML over the device's internal file system when
 * online, and finally the seven description parameters 500 to 506 read element by element. A
 * device found by OnAfterDmObjectAdded is installed lazily by checkDevice, which Array,
 * SignalGroupTree, IdToSignal and Update call first. Array caches an ISignal copy and a hash
 * lookup, which IdToSignal uses. The start, progress and end events report detection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.Runtime.CompilerServices;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.belsabex
{

	public class x2DsSignals : ADsSignals
	{
        /// <summary>
        /// Parameters 500 to 506 of the device's first group, assigned only by the Device setter
        /// when parameter 500 exists; child index i of each describes signal i.
        /// </summary>
        private IPara ValId;
        private IPara ValName;
        private IPara ValType;
        private IPara ValDescription;
        private IPara ValUnit;
        private IPara ValGroup;
        private IPara ValSubGroup;

        /// <summary>
        /// Guards checkDevice so the Device setter, and with it detection, runs once for a device
        /// that was recorded without going through the setter.
        /// </summary>
        private bool deviceInstalled = false;
        /// <summary>
        /// Count of signals: the child count of the name parameter, cut down to the Id of the first
        /// child with an empty name. It sizes the array and scales progress in
        /// DetermineSignalsByParameter.
        /// </summary>
        private int signalCount = 0;

        /// <summary>
        /// Parameters that IsContextMember treats as belonging to this object; the Device setter
        /// clears and refills it.
        /// </summary>
        private List<IDmObject> SignalsContextMember = new List<IDmObject>();

        /// <summary>
        /// Default offset, overwritten by the value stored in the cache file whenever
        /// DetermineSignalsByFile succeeds.
        /// </summary>
        private int axisIdOffset = 2000;

        public override int AxisIdOffset
        {
            get
            {
                return axisIdOffset;
            }
            set
            {
                axisIdOffset = value;
            }
        }

        /// <summary>
        /// Compares by reference with the bound description parameters before deferring to the base
        /// rule.
        /// </summary>
        public override bool IsContextMember(IDmObject obj)
        {
            foreach (var o in SignalsContextMember)
            {
                if (o == obj)
                {
                    return true;
                }
            }
            return base.IsContextMember(obj);
        }

        /// <summary>
        /// Only records the nearest IParaDevice found backward. The setter is not called, so
        /// detection waits until checkDevice runs on first access.
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            if (device == null)
            {
                device = base.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            }
        }
        /// <summary>
        /// Installs a recorded device through the setter exactly once. It runs at the top of the
        /// getters so callers always see a detected list.
        /// </summary>
        private void checkDevice()
        {
            if (!deviceInstalled && device != null)
            {
                Device = device;
                DetermineSignals();
            }
        }

        /// <summary>
        /// Backing field that OnAfterDmObjectAdded may fill directly, bypassing the setter's
        /// binding and detection.
        /// </summary>
        IParaDevice device = null;

        /// <summary>
        /// Probes for parameter 500 in the device's first group. Any exception, such as a null
        /// device, a missing group or a failed cast, counts as the interface being absent.
        /// </summary>
        private bool hasSignalDescriptionParaInterface
        {
            get
            {
                IPara descriptionPara = null;
                try
                {
                    descriptionPara = ((IParaGroup)device[0]).Parameter(500);
                }
                catch { };
                return descriptionPara != null;
            }
        }
        /// <summary>
        /// Binds the description parameters and counts signals when the device offers them, then
        /// runs detection in every case, because the file-based sources do not need the parameters.
        /// </summary>
        [XmlIgnore]
        public IParaDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                // Set before the reload so that checkDevice, called from the getters during
                // DetermineSignals, does not start a second, nested detection.
                deviceInstalled = true;
                device = value;
                SignalsContextMember.Clear();
                if (hasSignalDescriptionParaInterface)
                {
                    SignalsContextMember.Add(ValId = ((IParaGroup)device[0]).Parameter(500));
                    SignalsContextMember.Add(ValName = ((IParaGroup)device[0]).Parameter(501));
                    SignalsContextMember.Add(ValType = ((IParaGroup)device[0]).Parameter(502));
                    SignalsContextMember.Add(ValDescription = ((IParaGroup)device[0]).Parameter(503));
                    SignalsContextMember.Add(ValUnit = ((IParaGroup)device[0]).Parameter(504));
                    SignalsContextMember.Add(ValGroup = ((IParaGroup)device[0]).Parameter(505));
                    SignalsContextMember.Add(ValSubGroup = ((IParaGroup)device[0]).Parameter(506));

                    // Refreshes the names before counting. Example: 100 children, where the child
                    // with Id 37 has an empty name, gives signalCount 37. With no empty name the
                    // count stays 100.
                    ValName.Update();
                    signalCount = ValName.ChildCount;
                    foreach (ISubPara Value in ValName.Childs)
                    {
                        if (Value.AsString == "")
                        {
                            signalCount = Convert.ToInt32(Value.Id);
                            break;
                        }
                    }
                }
                DetermineSignals();

                deviceInstalled = true;
            }
        }

        /// <summary>
        /// This constructor leaves the device unset, so OnAfterDmObjectAdded and checkDevice must
        /// supply it later.
        /// </summary>
        public x2DsSignals() : base("Signals") { }
        public x2DsSignals(IParaDevice Device) : base("Signals")
        {
            this.Device = Device;
        }

        /// <summary>
        /// Synchronized accessors lock the instance, so subscribing and unsubscribing from several
        /// threads cannot lose a handler.
        /// </summary>
        private event StartScope startScopeIdent;
        public override event StartScope StartScopeIdent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                startScopeIdent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                startScopeIdent -= value;
            }
        }
        private event ProgressScope progressScopeIdent;
        public override event ProgressScope ProgressScopeIdent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                progressScopeIdent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                progressScopeIdent -= value;
            }
        }
        private event EndScope endScopeIdent;
        public override event EndScope EndScopeIdent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                endScopeIdent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                endScopeIdent -= value;
            }
        }
        /// <summary>
        /// Adds one warning for each of the three events that still has subscribers, then runs the
        /// base check.
        /// </summary>
        public override void CheckEvents()
        {
            if (startScopeIdent != null) BService.Instance.MessageCollection.AddWarning("Event StartScopeIdent active", this);
            if (progressScopeIdent != null) BService.Instance.MessageCollection.AddWarning("Event ProgressScopeIdent active", this);
            if (endScopeIdent != null) BService.Instance.MessageCollection.AddWarning("Event EndScopeIdent active", this);

            base.CheckEvents();
        }
        /// <summary>
        /// Null means no list has been detected yet. DetermineSignals checks this to decide whether
        /// an offline run has anything to do, and Array compares the reference to notice when the
        /// list has been replaced.
        /// </summary>
        private ADsSignal[] _ads_signals = null;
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
        /// <summary>
        /// Tree node under which group and subgroup nodes are built; CreateSignalsRoot recreates it
        /// for each build.
        /// </summary>
        private AObjectTreeNode nativeSignalGroupTree = null;

		private AObjectTreeNode _signalTree = null;

		/// <summary>
		/// Indexes the assigned tree by path and reattaches every node, then resolves the group
		/// branches of signals that do not have one yet.
		/// </summary>
		public AObjectTreeNode signalTree
		{
			get { return _signalTree; }
			set
			{
				_signalTree = value;
				setParentLinkRecursive(_signalTree);
                LinkNativeSignalList();
            }
		}

        /// <summary>
        /// Maps node paths to nodes. Dictionary.Add throws on a path already present, so each path
        /// can be indexed only once for the lifetime of this object.
        /// </summary>
        Dictionary<string, AObjectTreeNode> treeNodeHash = new Dictionary<string, AObjectTreeNode>();

        /// <summary>
        /// For native signals without a branch, looks up GroupPath in the index. A missing path
        /// throws KeyNotFoundException, which is turned into a warning, and the signal keeps a null
        /// branch.
        /// </summary>
        private void LinkNativeSignalList()
		{
            foreach (ADsSignal signal in AdsSignals)
            {
                if (signal.Type == DsSignalTypes.NativeDigitalScopeSignal
                    && signal.GroupBranch == null)
                {
                    try
                    {
                        signal.GroupBranch = treeNodeHash[signal.GroupPath];
                    }
                    catch (Exception)
                    {
                        BService.Instance.MessageCollection.AddWarning(String.Format("Native signal group '{0}' of scope signal '{1}' not found!", signal.GroupPath, signal.Name), this);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the whole tree with a root holding only the native group node, so each build
        /// starts from empty groups. treeNodeHash is left unchanged.
        /// </summary>
        public void CreateSignalsRoot()
        {
            _signalTree = new AObjectTreeNode(Resource1.Text_Signals);
            _signalTree.Add(nativeSignalGroupTree = new AObjectTreeNode(Resource1.Text_NativeDigitalScopeSignals));
        }
        /// <summary>
        /// Reads the children, clears the node and adds them back one by one, recursing
        /// depth-first. Every node thus ends up indexed by Path and reattached under its parent.
        /// </summary>
        private void setParentLinkRecursive(AObjectTreeNode parent)
        {
            treeNodeHash.Add(parent.Path, parent);
            var childs = parent.Nodes;
            parent.Clear();
            foreach (AObjectTreeNode tn in childs)
            {
                parent.Add(tn);
                setParentLinkRecursive(tn);
            }
        }
        /// <summary>
        /// Detection reruns only on a change from offline to online (false then true gives
        /// reDetermine true; true then true gives false). It also requires that the last run failed
        /// and that the offline parameter read armed the workaround flag. The flag is cleared first
        /// so the rerun happens once.
        /// </summary>
        [XmlIgnore]
		public override bool Online
		{
			get { return base.Online; }
			set
			{
				bool reDetermine = base.Online == false ? value : false;
				base.Online = value;
				if (reDetermine && !signalsDetectionDone && activateWorkaround)
				{
					activateWorkaround = false;
					DetermineSignals();
				}
			}
		}
	    /// <summary>
	    /// Set when the file system download fails, so the download is not attempted again later in
	    /// the same run; the outer finally resets it.
	    /// </summary>
	    private bool AvoidStackOverflowFlag = false;
		private bool signalsDetectionDone = false;
		private bool activateWorkaround = false;

        public override void DetermineSignals()
        {
            // The start event fires before the early return, and the end event fires in the outer
            // finally, so subscribers always receive a matching pair.
            if (startScopeIdent != null) startScopeIdent(this);
            signalsDetectionDone = false;

            try
            {
                // Offline with an existing list keeps that list. Offline with no list goes on,
                // because the cache file may still be readable.
                if(!Online && AdsSignals!=null) return;

                AdsSignals = null;
                baseChannel com = null;
                // Looks for the channel among this object's own ancestors first, ignoring
                // exceptions, then among the device's ancestors.
                try { com = SearchBackward(typeof(ICom)) as baseChannel; } catch { };
                if (com == null) com = Device.SearchBackward(typeof(ICom)) as baseChannel;

                // The device's cache file at index 1 is read as the cache and is also the target
                // of the download.
                FileInfo destinationFile = device.CacheFiles[1];

                // Waits until no one else is using the file and reads it if it exists. A
                // successful read returns before the file is claimed, so nothing needs releasing.
                // A failed read is logged, and the loop repeats until AddPendingCacheFile claims
                // the file.
                do
                {
                    com.WaitForFreeCacheFile(destinationFile.FullName, device.Online);
                    if (destinationFile.Exists)
                    {
                        try
                        {
                            DetermineSignalsByFile(destinationFile);
                            signalsDetectionDone = true;
                            return;
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }

                }
                while (!com.AddPendingCacheFile(destinationFile.FullName));

                // From here the file is claimed, and the finally releases it on every exit.
                try
                {
                    // The download is tried only online, only if it has not already failed in this
                    // run, and only if the device has the internal file system.
                    if (Online && AvoidStackOverflowFlag == false && signalsDetectionDone == false && xs2FS_System.IsPresent(device as x2ViewDevice))
                    {
                        string sourceFile = "Meta Data:\\DigitalScope\\XML\\SignalDataBase.xml";
                        try
                        {
                            // Downloads the XML into the cache file and parses it, so the next run
                            // succeeds on the cache read.
                            DetermineSignalsByFileSystem(SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)) as IFS_System, sourceFile, destinationFile, null);
                            signalsDetectionDone = true;
                            return;
                        }
                        catch (Exception ex)
                        {
                            AvoidStackOverflowFlag = true;

                            BService.Instance.MessageCollection.AddInformation("Device doesn´t support signal meta data download via internal file system", ex.Message, this);
                        }
                    }

                    // Last resort: reads the description parameters directly.
                    if (!signalsDetectionDone)
                    {
                        try
                        {
                            DetermineSignalsByParameter();
                            signalsDetectionDone = true;
                        }
                        catch (Exception ex)
                        {
                            // Online failures propagate to the caller. Offline failures arm
                            // activateWorkaround so that going online reruns detection, and a
                            // message is shown with the program name and this object's path.
                            if (Online)
                            {//only throw when online
                                throw ex;
                            }
                            activateWorkaround = true;
                            string txt = String.Format(Resource1.Text_ScopeWorkaround1, OEM.ProgramShortName, RootPath);
                            BService.Instance.ShowException(new Exception(txt), this);
                        }
                    }
                }
                finally
                {
                    com.RemovePendingCacheFile(destinationFile.FullName);
                }
            }
            finally
            {
                AvoidStackOverflowFlag = false;
                // End subscribers are notified on every run, matching the start notification.
                if (endScopeIdent != null) endScopeIdent(this);
            }
        }

        /// <summary>
        /// Parses the file into the typed cache, takes AxisIdOffset from the first description row,
        /// and builds one signal per row under its group and subgroup nodes. Signals collect in a
        /// local list and replace AdsSignals only after every row succeeds. Read errors are
        /// rethrown with the file path added.
        /// </summary>
        private void DetermineSignalsByFile(FileInfo file)
        {
            List<ADsSignal> list = new List<ADsSignal>();
            CreateSignalsRoot();

            x2ScopeSignalCache signalCache = new x2ScopeSignalCache();
            try
            {
                signalCache.ReadXml(file.FullName);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Error while reading signal description from file '{0}'", file.FullName), ex);
            }

            var tableSignals = signalCache.TB_SignalDescription[0];

            AxisIdOffset = tableSignals.AxisIdOffset;

            foreach (x2ScopeSignalCache.TB_SignalRow s in tableSignals.GetTB_SignalRows())
            {
                AObjectTreeNode curGroup = null;

                // Linear search by node text; the first matching group wins.
                foreach (AObjectTreeNode o in nativeSignalGroupTree.Nodes)
                {
                    if (o.Text == s.Group)
                    {
                        curGroup = o;
                        break;
                    }
                }

                AObjectTreeNode curGroupSub = null;
                if (curGroup == null)
                {
                    curGroup = new AObjectTreeNode(s.Group);
                    curGroupSub = new AObjectTreeNode(s.SubGroup);
                    curGroup.Add(curGroupSub);
                    nativeSignalGroupTree.Add(curGroup);
                }
                else
                {
                    // No break here, so the last subgroup with matching text is used. Example:
                    // rows (A,x), (A,y), (A,x) build A with children x and y, and the third row
                    // reuses x.
                    foreach (AObjectTreeNode o in curGroup.Nodes)
                    {
                        if (o.Text == s.SubGroup)
                        {
                            curGroupSub = o;
                        }
                    }
                }

                if (curGroupSub == null)
                {
                    curGroup.Add(curGroupSub = new AObjectTreeNode(s.SubGroup));
                }

                ADsSignal signal = new ADsSignal(device);
                signal.groupBranch = curGroupSub;
                signal.description = s.Introduction;
                signal.name = s.Name;
                signal.id = s.ID;
                // Enum.ToObject does not check the range, so an undefined value type is kept as
                // its number.
                signal.valueType = (DsSignalValueTypes)Enum.ToObject(typeof(DsSignalValueTypes), s.ValueType);
                signal.NativeUnit = s.Unit;
                signal.type = DsSignalTypes.NativeDigitalScopeSignal;
                signal.Axis = s.Axis;
                list.Add(signal);
            }
            AdsSignals = list.ToArray();
        }
        /// <summary>
        /// Logs in to the device file system, copies the file at the given device path to the
        /// destination, and logs out in a finally even when the copy throws. It then parses the
        /// downloaded file like a cache hit.
        /// </summary>
        private void DetermineSignalsByFileSystem(IFS_System fs, string fileSystemDirectory, FileInfo destinationFile, IProgressView Progress)
        {
            FileSystemFrame fileSystemFrame = new FileSystemFrame(fs);
            fileSystemFrame.LogIn();
            try
            {
                fileSystemFrame.ReadFile(destinationFile, fileSystemDirectory, Progress);
            }
            finally
            {
                fileSystemFrame.LogOut();
            }

            DetermineSignalsByFile(destinationFile);
        }
        /// <summary>
        /// Refreshes the seven parameters in order and reports 10 to 70 percent. It then fills the
        /// signal array and reports the rest of the range.
        /// </summary>
        private void DetermineSignalsByParameter()
        {
            ValId.Update();
            if (progressScopeIdent != null) progressScopeIdent(10, this);
 
            ValName.Update();
            if (progressScopeIdent != null) progressScopeIdent(20, this);
 
            ValType.Update();
            if (progressScopeIdent != null) progressScopeIdent(30, this);
 
            ValDescription.Update();
            if (progressScopeIdent != null) progressScopeIdent(40, this);
 
            ValUnit.Update();
            if (progressScopeIdent != null) progressScopeIdent(50, this);
 
            ValGroup.Update();
            if (progressScopeIdent != null) progressScopeIdent(60, this);
 
            ValSubGroup.Update();
            if (progressScopeIdent != null) progressScopeIdent(70, this);
 
            // The array is sized by signalCount, while the loop runs over ValId's children and
            // stops at the first empty name. Slots after the stop stay null.
            AdsSignals = new ADsSignal[signalCount];

            CreateSignalsRoot();

            for (uint i = 0; i < ValId.ChildCount; i++)
            {
                // Maps the index onto 70 to 100 percent. Example: signalCount 60 and i 30 give
                // 30*30/60+70 = 85.
                if (progressScopeIdent != null && signalCount > 0) progressScopeIdent(Convert.ToInt32(Convert.ToDouble(i)*(100-70)/signalCount+70), this);
                if (ValName[i].AsString.Length == 0)
                {
                    return;
                }

                AObjectTreeNode curGroup = null;

                foreach (AObjectTreeNode o in nativeSignalGroupTree.Nodes)
                {
                    if (o.Text == ValGroup[i].AsString)
                    {
                        curGroup = o;
                        break;
                    }
                }

                AObjectTreeNode curGroupSub = null;
                if (curGroup == null)
                {
                    curGroup = new AObjectTreeNode(ValGroup[i].AsString);
                    curGroupSub = new AObjectTreeNode(ValSubGroup[i].AsString);
                    curGroup.Add(curGroupSub);
                    nativeSignalGroupTree.Add(curGroup);
                }
                else
                {
                    foreach (AObjectTreeNode o in curGroup.Nodes)
                    {
                        if (o.Text == ValSubGroup[i].AsString)
                        {
                            curGroupSub = o;
                        }
                    }
                }

                if (curGroupSub == null)
                {
                    curGroup.Add(curGroupSub = new AObjectTreeNode(ValSubGroup[i].AsString));
                }

                AdsSignals[i] = new ADsSignal(device);
                AdsSignals[i].groupBranch = curGroupSub;
                AdsSignals[i].description = ValDescription[i].AsString;
                AdsSignals[i].name = ValName[i].AsString;
                // An empty description falls back to the signal name.
                if (AdsSignals[i].description == null || AdsSignals[i].description == "")
                {
                    AdsSignals[i].description = AdsSignals[i].name;
                }
                // Ids and value types arrive as doubles; Convert.ToInt32 and Convert.ToUInt32
                // round them to the nearest integer.
                AdsSignals[i].id = Convert.ToInt32(ValId[i].AsDouble);
                AdsSignals[i].valueType = (DsSignalValueTypes)Enum.ToObject(typeof(DsSignalValueTypes), Convert.ToUInt32(ValType[i].AsDouble));
                AdsSignals[i].NativeUnit = ValUnit[i].AsString;
                AdsSignals[i].type = DsSignalTypes.NativeDigitalScopeSignal;
            }
		}

		/// <summary>
		/// Keyed by each signal's GetHashCode. IdToSignal looks signals up with
		/// ADsSignal.GetHashCode(Id, SubId, SignalType), so a lookup hits only when the two agree.
		/// </summary>
		Dictionary<int, ISignal> SignalHash = new Dictionary<int, ISignal>();

        /// <summary>
        /// Remembers the last list by reference, so Array copies and rehashes only after AdsSignals
        /// has been replaced.
        /// </summary>
        ADsSignal[] lastAdsSignals = null;
        ISignal[] lastIsignals = null;
        [XmlIgnore]
        public override ISignal[] Array
        {
            get
            {
                checkDevice();
                if (AdsSignals != null)
                {
                    if (AdsSignals == lastAdsSignals)
                    {
                        return lastIsignals;
                    }

                    ISignal[] array = new ISignal[AdsSignals.Length];
                    AdsSignals.CopyTo(array, 0);
                    lastAdsSignals = AdsSignals;
                    lastIsignals = array;

                    SignalHash = new Dictionary<int, ISignal>();
					foreach (ISignal sig in array)
					{
                        // Signals with a negative Id stay in the array but are left out of the
                        // hash. On a duplicate key the first signal is kept and a warning names
                        // both.
                        if (sig.Id >= 0)
                        {
                            if (!SignalHash.ContainsKey(sig.GetHashCode()))
                            {
                                SignalHash.Add(sig.GetHashCode(), sig);
                            }
                            else
                            {
                                BService.Instance.MessageCollection.AddWarning(string.Format("Signals '{0}' and '{1}' have the same hash code '{2}'", SignalHash[sig.GetHashCode()].Path, sig.Path, sig.GetHashCode()), this);
                            }
                        }
                    }

                    return array;
                }
                else
                {
                    // With no list, the caches are reset and an empty array is returned rather
                    // than null.
                    lastAdsSignals = null;
                    lastIsignals = null;
                    SignalHash = null;
                    return new ISignal[0];
                }
            }
        }

        [XmlIgnore]
        public override IObjectTreeNode SignalGroupTree
        {
            get
            {
                checkDevice();
                return signalTree;
            }
        }
        /// <summary>
        /// Native signals are found through the hash, or by a linear scan on Id and SubId if the
        /// hash lookup fails. Parameter signals are wrapped from the device's parameter sets. Other
        /// types and any exception give null.
        /// </summary>
        public override ISignal IdToSignal(int Id, int SubId, DsSignalTypes SignalType)
        {
            try
            {
                checkDevice();
                if (SignalType == DsSignalTypes.NativeDigitalScopeSignal)
                {
                    // Reading Array rebuilds SignalHash when the signal list has been replaced.
                    ISignal[] current = Array;
                    if (SignalHash != null)
                    {
                        try
                        {
                            // A missing key throws KeyNotFoundException; it is logged and the scan
                            // below runs instead.
                            return SignalHash[ADsSignal.GetHashCode(Id, SubId, SignalType)];
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }
                    foreach (ISignal sig in current)
                    {
                        try
                        {
                            if (sig.Id == Id && sig.SubId == SubId)
                            {
                                return sig;
                            }
                        }
                        catch { }
                    }
                }
                else if (SignalType == DsSignalTypes.Parameter)
                {
                    IPara para = null;
                    ISubPara subPara = null;

                    int i=0;
                    // Searches from the last parameter set down to the first. Example: with three
                    // sets and the id present in sets 0 and 2, set 2 is used.
                    for (i = Device.ParaSets.Length - 1; i >= 0 ; i--)
                    {
                        try
                        {
                            if ((para = ((IParaGroup)Device.ParaSets[i]).Parameter(Convert.ToUInt32(Id))) != null)
                            {
                                if ((subPara = para[Convert.ToUInt32(SubId)]) != null)
                                {
                                    break;
                                }
                            }
                        }
                        catch { }
                    }
                    return new ADsSignal(subPara);
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// For a description with "(axis N)" and a name with "Axis N:" carrying the same N, the
        /// axis text key is swapped for the first axis's key before translating, and the translated
        /// first-axis key is swapped back afterwards. One dictionary entry thus serves every axis.
        /// Example: N = 3 gives index 2, used only if 0 &lt; 2 &lt; AxisCount; index 0 falls
        /// through to plain translation.
        /// </summary>
        public override void Translate(ICultureDictionary dictionary)
        {
            base.Translate(dictionary);

            string AxisPre = "(axis ";
            char AxisPost = ')';
            string PraeAxis = "Axis ";
            char PostAxis = ':';
            // Caches axis objects by index so each axis is fetched from the device once per call.
            Dictionary<int, AParaAxis> ParaAxis = new Dictionary<int, AParaAxis>();
            int AxisCount = ((IParaMultiAxisDevice)Device).Axis.Length;

            foreach (ISignal s in Array)
            {
                if (s is ADsSignal)
                {
                    try
                    {
                        if (s.Description.Contains(AxisPre) && s.Name.Contains(PraeAxis))
                        {
                            string desc = "";
                            for (int i = s.Description.IndexOf(AxisPre) + AxisPre.Length; s.Description.Length > i && s.Description[i] != AxisPost; i++)
                            {
                                desc += s.Description[i];
                            }

                            string name = "";
                            for (int i = s.Name.IndexOf(PraeAxis) + PraeAxis.Length; s.Name.Length > i && s.Name[i] != PostAxis; i++)
                            {
                                name += s.Name[i];
                            }
                            // int.Parse throws on non-numeric text. The catch logs it as an error,
                            // and the signal gets a plain translation.
                            int DescriptionAxisIndex = int.Parse(desc);
                            int NameAxisIndex = int.Parse(name);
                            if (DescriptionAxisIndex == NameAxisIndex)
                            {
                                DescriptionAxisIndex--;
                                if (DescriptionAxisIndex > 0 && DescriptionAxisIndex < AxisCount)
                                {
                                    AParaAxis axis = null;
                                    if (ParaAxis.ContainsKey(DescriptionAxisIndex))
                                    {
                                        axis = ParaAxis[DescriptionAxisIndex];
                                    }
                                    else
                                    {
                                        axis = ((IParaMultiAxisDevice)Device).Axis[DescriptionAxisIndex] as AParaAxis;
                                        ParaAxis.Add(DescriptionAxisIndex, axis);
                                    }
                                    string translateThis = (s as ADsSignal).description;
                                    translateThis = translateThis.Replace(axis.Axis_TextKey.ToLower(), axis.FirstAxis_TextKey.ToLower());

                                    string translatedText = base.Translate(translateThis, dictionary);
                                    (s as ADsSignal).translatedDescription = translatedText.Replace(axis.FirstAxis_TranslatedTextKey, axis.Axis_TranslatedTextKey);
                                    // If the case-sensitive replacement changed nothing, the swap
                                    // is retried with lowercase keys.
                                    if ((s as ADsSignal).translatedDescription == translatedText)
                                    {
                                        (s as ADsSignal).translatedDescription = translatedText.Replace(axis.FirstAxis_TranslatedTextKey.ToLower(), axis.Axis_TranslatedTextKey.ToLower());
                                    }

                                    // Skips the plain translation below for signals handled per
                                    // axis.
                                    continue;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddError(ex);
                    }

                    (s as ADsSignal).translatedDescription = base.Translate((s as ADsSignal).description, dictionary);
                }
            }
        }

        /// <summary>
        /// Refreshes the seven description parameters at the given priority when the device has
        /// them, then updates the base.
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

        /// <summary>
        /// Returns the native scope signal text resource used as this object's id type.
        /// </summary>
        protected override string TypeOfId
        {
            get
            {
                return Resource1.Text_NativeDigitalScopeSignals;
            }
        }
    }
}
