/*
 * Builds the list of native digital-scope signals for a device and exposes it as an array, a
 * lookup by ID or by per-width index, and a tree with a 16-bit and a 32-bit group. Assigning a
 * device binds the description parameters (index, name, unit, quantity format, norm, width, user
 * level) and the norm table. DetermineSignals then fills the shared signal arrays in one of three
 * ways: from signals already held, from the device's XML cache file, or by stepping the index
 * parameter over every signal on the device. When it reads from the device it writes the cache
 * files afterwards. The Array, SignalGroupTree and Update members run this lazily the first time
 * they are used after a device is found.
 */
namespace Vendor.DriveServiceTool.cline {
    using Vendor.DriveServiceTool.Abstracts;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using Vendor.DriveServiceTool.Interfaces;
    using System.Collections.Generic;
    using AObjectLocalization = Vendor.DriveServiceTool.Abstracts.ADsSignal; // the localized signal, under its older name
    
    
    public class clineDsSignals : ADsSignals {
        
        /// <summary>
        /// Selected-signal index parameter; its IMax gives the signal count and each read loop
        /// writes it before reading the other description fields.
        /// </summary>
        private Interfaces.ISubPara DSLIX;
        
        private Interfaces.ISubPara DSLID;
        
        private Interfaces.ISubPara DSLUN;
        
        private Interfaces.ISubPara DSLQF;
        
        private Interfaces.ISubPara DSLNM;
        
        private Interfaces.ISubPara DSLLI;
        
        private Interfaces.ISubPara DSLLV;

        /// <summary>
        /// Whole norm-table parameter, not a sub-parameter: its children hold the shared norm
        /// factors that signals with a non-positive norm refer to.
        /// </summary>
        private Interfaces.IPara NORMS;
        
        /// <summary>
        /// Reports whether obj is one of the parameters bound in the Device setter; objects not in
        /// that list are left to the base class.
        /// </summary>
        public override bool IsContextMember(Interfaces.IDmObject obj)
        {
            foreach (var contextObj in SignalsContextMember)
            {
                if (contextObj == obj)
                    return true;
            }
            return base.IsContextMember(obj);
        }
        /// <summary>
        /// A device already given to the constructor is kept; the parent chain is searched only
        /// when none is set yet.
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            if (device == null) device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        /// <summary>
        /// Binds the parameters and builds the signals once, on first use; while deviceInstalled is
        /// set, or while no device is known, nothing happens.
        /// </summary>
        private void checkDevice()
        {
            if (!deviceInstalled)
            {
                if (device != null)
                {
                    this.Device = device;
                    DetermineSignals();
                }
            }
        }

        [XmlIgnore]
        public IParaDevice Device
        {
            get
            {
                return device;
            }
            // deviceInstalled is cleared first and set only as the last step, so if any parameter
            // lookup throws, checkDevice tries the binding again on the next access. The list is
            // cleared so that IsContextMember matches only the current device's parameters.
            set
            {
                deviceInstalled = false;
                device = value;
                // Signal
                //   - DsLIX - Currently defined index of the scope signal configured for further use.
                SignalsContextMember.Clear();
                SignalsContextMember.Add(DSLIX = ((IParaGroup)device[0]).Parameter(121)[0]);
                SignalsContextMember.Add(DSLID = ((IParaGroup)device[0]).Parameter(112)[0]);
                SignalsContextMember.Add(DSLUN = ((IParaGroup)device[0]).Parameter(113)[0]);
                SignalsContextMember.Add(DSLQF = ((IParaGroup)device[0]).Parameter(114)[0]);
                SignalsContextMember.Add(DSLNM = ((IParaGroup)device[0]).Parameter(117)[0]);
                SignalsContextMember.Add(DSLLI = ((IParaGroup)device[0]).Parameter(118)[0]);
                SignalsContextMember.Add(DSLLV = ((IParaGroup)device[0]).Parameter(119)[0]);
                SignalsContextMember.Add(NORMS = ((IParaGroup)device[0]).Parameter(399));
                // IMax is the highest valid index, so an IMax of 199 gives 200 signals, numbered 0
                // to 199.
                signalCount = Convert.ToInt32(DSLIX.IMax) + 1;
                deviceInstalled = true;
            }
        }

        public clineDsSignals()
            : base("Signals")
        {
        }

        public clineDsSignals(IParaDevice Device)
            : base("Signals")
        {
            this.Device = Device;
        }

        public override event StartScope StartScopeIdent;

        public override event ProgressScope ProgressScopeIdent;

        public override event EndScope EndScopeIdent;

        public clineDsSignal[] Signals32
        {
            get
            {
                return signals32;
            }
            // Only the field is replaced; Array keeps returning the ISignal view built from
            // Signals, and that view is not rebuilt here.
            set
            {
                signals32 = value;
            }
        }
        public clineDsSignal[] Signals16
        {
            get
            {
                return signals16;
            }
            set
            {
                signals16 = value;
            }
        }

        public clineDsSignal[] Signals
        {
            get
            {
                return signals;
            }
            // The ISignal view that Array returns is rebuilt from the new array, so both stay the
            // same length and order.
            set
            {
                signals = value;
                isignals = new ISignal[signals.Length];
                for (int idx = 0; idx < signals.Length; idx++)
                    isignals[idx] = signals[idx];
            }
        }
        /// <summary>
        /// Rebuilds the group tree for signals already held, without reading the device. A signal
        /// whose path contains the 16-bit group text between dots goes into the 16-bit branch;
        /// every other signal goes into the 32-bit branch.
        /// </summary>
        private void BuildSignalTreeOffline()
        {
            signalTree = new AObjectTreeNode(Resource1.Text_Signals);
            AObjectTreeNode signalsOffline;
            signalTree.Add(signalsOffline = new AObjectTreeNode(Resource1.Text_NativeSignals));
            signalsOffline.Add(signalGroup16Bit = new AObjectTreeNode(Resource1.Text_16BitScopeSignals));
            signalsOffline.Add(signalGroup32Bit = new AObjectTreeNode(Resource1.Text_32BitScopeSignals));
            foreach (clineDsSignal signal in signals)
            {
                if (signal.Path.Contains("." + signalGroup16Bit.Text + "."))
                    signal.groupBranch = signalGroup16Bit;
                else
                    signal.groupBranch = signalGroup32Bit;
            }
        }

        /// <summary>
        /// Loads signal descriptions from a cache file written by DetermineSignals. Only the signal
        /// rows under the first description row are used. Each row's TabID decides the group and
        /// the per-width list, and the row's stored tab index, norm and norm index are used as
        /// read, without the norm table.
        /// </summary>
        private void DetermineSignalsByFile(System.IO.FileInfo file)
        {
            // Signals
            if (this.StartScopeIdent != null)
                this.StartScopeIdent(this);

            ScopeSignals signalsCache = new ScopeSignals();
            signalsCache.ReadXml(file.FullName);
            // The array is sized to the row count before the loop, so the progress percentage is
            // idx*100/rows.
            signals = new clineDsSignal[signalsCache.TB_SignalDescription[0].GetTB_SignalRows().Length];
            signalTree = new AObjectTreeNode(Resource1.Text_Signals);
            AObjectTreeNode signalsNative;
            signalTree.Add(signalsNative = new AObjectTreeNode(Resource1.Text_NativeSignals));
            signalsNative.Add(signalGroup16Bit = new AObjectTreeNode(Resource1.Text_16BitScopeSignals));
            signalsNative.Add(signalGroup32Bit = new AObjectTreeNode(Resource1.Text_32BitScopeSignals));
            List<clineDsSignal> _signals16 = new List<clineDsSignal>();
            List<clineDsSignal> _signals32 = new List<clineDsSignal>();
            int idx = 0;
            foreach (ScopeSignals.TB_SignalRow signalCache in signalsCache.TB_SignalDescription[0].GetTB_SignalRows())
            {
                try
                {
                    if (this.ProgressScopeIdent != null)
                        this.ProgressScopeIdent(Convert.ToInt32((Convert.ToDouble(idx) * 100) / signals.Length), this);
                    if ((clineDsSignal.TabID)Enum.Parse(typeof(clineDsSignal.TabID), signalCache.TabID) == clineDsSignal.TabID.bit16)
                    {
                        signals[idx] = new clineDsSignal(signalCache.ID, device, signalCache.Name, signalCache.Introduction, signalCache.Unit,
                            signalGroup16Bit, (clineDsSignal.TabID)Enum.Parse(typeof(clineDsSignal.TabID), signalCache.TabID), signalCache.TabIndex, signalCache.Norm, signalCache.QFormat, (UserLevels)Enum.Parse(typeof(UserLevels), signalCache.UserLevel), signalCache.NormIndex);
                        _signals16.Add(signals[idx]);
                    }
                    else
                    {
                        signals[idx] = new clineDsSignal(signalCache.ID, device, signalCache.Name, signalCache.Introduction, signalCache.Unit,
                            signalGroup32Bit, (clineDsSignal.TabID)Enum.Parse(typeof(clineDsSignal.TabID), signalCache.TabID), signalCache.TabIndex, signalCache.Norm, signalCache.QFormat, (UserLevels)Enum.Parse(typeof(UserLevels), signalCache.UserLevel), signalCache.NormIndex);
                        _signals32.Add(signals[idx]);
                    }
                    idx++;
                }
                catch (Exception ex)
                {
                    // Any parse or construction failure stops the whole load, and the index of the
                    // failing row is kept in the message.
                    throw new Exception(String.Format("Error while reading description of scope signal ID {0}", idx), ex);
                }
            }
            if (this.EndScopeIdent != null)
                this.EndScopeIdent(this);
            // The per-width arrays and the ISignal view are replaced only after every row
            // succeeded.
            signals16 = _signals16.ToArray();
            signals32 = _signals32.ToArray();
            isignals = new ISignal[signals.Length];
            for (int i = 0; i < signals.Length; i++)
                isignals[i] = signals[i];
        }

        /// <summary>
        /// Chooses a source in order: signals already present (rebuild the tree only), then the
        /// device cache file, then the live device. Inside the first try, errors are rethrown only
        /// when the device is offline. When it is online, the method falls through and reads the
        /// descriptions from the device instead.
        /// </summary>
        public override void DetermineSignals()
        {
            // check if signals member are allready added
            try
            {
                if (signals != null)
                {
                    BuildSignalTreeOffline();
                    return;
                }

                // check if signal cache file exists
                if (device.CacheFiles[1].Exists)
                {
                    DetermineSignalsByFile(device.CacheFiles[1]);
                    return;
                }

                if (!((IDmObject)device).Online)
                    BService.Instance.MessageCollection.AddWarning("No digital scope definition cache file found", device.CacheFiles[1].FullName, device);
            }
            catch
            {
                // exceptions are passed on only for offline data
                if (!((IDmObject)device).Online)
                    throw;
            }

            // Signals
            if (this.StartScopeIdent != null)
                this.StartScopeIdent(this);

            // Reading from the device needs both parameters to carry the expected text IDs.
            // Otherwise the device has no readable description interface.
            if (!DSLIX.TextId.Equals("DSLIX") ||
                !NORMS.TextId.Equals("NORMS"))
                throw new Exception("Device has no interface for reading scope signal description (mcw)");
            // Each norm parameter's Id is used as its slot, so the Ids must run from 0 to
            // ChildCount-1 or the store throws.
            CNorm = new double[NORMS.ChildCount];
            foreach (Interfaces.ISubPara norm in NORMS.Childs)
            {
                CNorm[norm.Id] = norm.DirectAsDouble;
            }

            int idx16 = 0, idx32 = 0;
            // Kept so that a failure partway through the read loop can put the earlier array back.
            clineDsSignal[] previousSignals = signals;
            signals = new clineDsSignal[signalCount];
            signalTree = new AObjectTreeNode(Resource1.Text_Signals);
            AObjectTreeNode signalsNative;
            signalTree.Add(signalsNative = new AObjectTreeNode(Resource1.Text_NativeSignals));
            signalsNative.Add(signalGroup16Bit = new AObjectTreeNode(Resource1.Text_16BitScopeSignals));
            signalsNative.Add(signalGroup32Bit = new AObjectTreeNode(Resource1.Text_32BitScopeSignals));
            List<clineDsSignal> _signals16 = new List<clineDsSignal>();
            List<clineDsSignal> _signals32 = new List<clineDsSignal>();

            System.IO.FileInfo file = device.CacheFiles[1];
            System.IO.FileInfo implicit_file = device.ImplicitCacheFiles[1];
            var comChannel = (((IDmComObject)device).com as clineChannel);
            
            // Waits until the cache file is free and repeats while neither cache file exists and
            // this call could not register the file as pending. The loop ends once either file
            // exists or the registration succeeds. The finally below always removes the pending
            // entry.
            do
            {
                comChannel.WaitForFreeCacheFile(file.FullName, ((IDmObject)device).Online);
            }
            while (!(file.Exists || implicit_file.Exists || comChannel.AddPendingCacheFile(file.FullName)));

            try
            {
                //read only intro file for using language specific introduction texts
                clineHelper.SignalIntro signalIntro = new clineHelper.SignalIntro();
                // Maps signal name to a language-specific introduction text. A missing or
                // unreadable intro file only adds a warning, and signals then use their name as
                // introduction. A name that appears twice throws in Add and ends the intro loading
                // with a warning.
                Dictionary<string, string> SignalIntro = new Dictionary<string, string>();
                try
                {
                    string IntroFile = (this.Device as clineDevice).DetermineSignalIntroFile();
                    if (IntroFile != null)
                    {
                        signalIntro.ReadXml(IntroFile);

                        foreach (var intro in signalIntro.TB_SignalIntro.Rows)
                        {
                            SignalIntro.Add((intro as clineHelper.SignalIntro.TB_SignalIntroRow).Name,
                                          (intro as clineHelper.SignalIntro.TB_SignalIntroRow).Introduction);
                        }
                    }
                }
                catch(Exception exp)
                {
                    // throw intro file errors only as warning
                    BService.Instance.MessageCollection.AddWarning(exp);
                }

                //Framework signalsCache file is merged with physical device signals 
                ScopeSignals signalsCache = new ScopeSignals();
                // One description row, tagged with the device software version and name, is the
                // parent of every signal row written below.
                ScopeSignals.TB_SignalDescriptionRow signalsCacheDescription = signalsCache.TB_SignalDescription.AddTB_SignalDescriptionRow(device.SwVersion, device.DeviceName, 1);
                for (int idx = 0; idx < signalCount; idx++)
                {
                    try
                    {
                        // Progress in percent, for example signal 50 of 200 reports 25.
                        if (this.ProgressScopeIdent != null)
                            this.ProgressScopeIdent(Convert.ToInt32((Convert.ToDouble(idx) * 100) / signalCount), this);
                        // Change detection is switched off only while the index is written and is
                        // turned back on even if the write throws. Every read below is taken after
                        // this write, so the write has to come first in each pass.
                        DSLIX.com.ParameterChangesDetectionEnabled = false;
                        try
                        {
                            DSLIX.DirectAsInt = idx;
                        }
                        finally
                        {
                            DSLIX.com.ParameterChangesDetectionEnabled = true;
                        }
                        string name = DSLID.DirectAsString;
                        string unit = DSLUN.DirectAsString;
                        // remove control character 0x10 from the unit text
                        char result16 = (char)16;
                        if (unit.Contains(result16.ToString()))
                        {
                            unit = unit.Replace(result16.ToString(), "");
                            BService.Instance.MessageCollection.AddWarning($"Wrong character '0x10' was detected in '{unit}', removed it.", "clineDsSignals", "DetermineSignals()");
                        }
                        // A unit of "none" is stored as an empty unit.
                        if (unit.Equals("none")) //TWS9768097679  TWS6607439759483
                            unit = String.Empty;
                        int quantityFormat = Convert.ToInt32(DSLQF.DirectAsInt);
                        double norm = DSLNM.DirectAsDouble;
                        // The width code is parsed through its decimal text, so a value with no
                        // TabID member throws and stops the whole read.
                        clineDsSignal.TabID tabId = (clineDsSignal.TabID)Enum.Parse(typeof(clineDsSignal.TabID), DSLLI.DirectAsInt.ToString());

                        // Translates the device's user level into the tool's level; a device value
                        // matched by no case keeps the Operator default.
                        UserLevels userLevel = UserLevels.Operator;
                        switch ((BaseClineDevice.UserLevels)Enum.Parse(typeof(BaseClineDevice.UserLevels), DSLLV.DirectAsInt.ToString()))
                        {
                            case BaseClineDevice.UserLevels.Administrator:
                                userLevel = UserLevels.ServiceEngineer;
                                break;
                            case BaseClineDevice.UserLevels.BasicDeviceInit:
                                userLevel = UserLevels.Operator;
                                break;
                            case BaseClineDevice.UserLevels.DevelopEngineer:
                                userLevel = UserLevels.DevelopEngineer;
                                break;
                            case BaseClineDevice.UserLevels.Fitter:
                                userLevel = UserLevels.Fitter;
                                break;
                            case BaseClineDevice.UserLevels.Internal:
                                userLevel = UserLevels.Operator;
                                break;
                            case BaseClineDevice.UserLevels.None:
                                userLevel = UserLevels.Operator;
                                break;
                            case BaseClineDevice.UserLevels.Observer:
                                userLevel = UserLevels.Observer;
                                break;
                            case BaseClineDevice.UserLevels.Operator:
                                userLevel = UserLevels.Fitter;
                                break;
                            case BaseClineDevice.UserLevels.ServiceEngineer:
                                userLevel = UserLevels.ServiceOperator;
                                break;
                        }
                        // A norm of zero or below is a negated index into the norm table, for
                        // example norm -3 gives normIdx 3 and the factor CNorm[3]. A positive norm
                        // is used as the factor itself and is stored with norm index -1.
                        int normIdx = Convert.ToInt32(norm * -1);
                        string introduction = name;
                        if (SignalIntro.ContainsKey(name))
                        {
                            introduction = SignalIntro[name];
                        }

                        // idx is the signal ID across all signals, while idx16 and idx32 count
                        // positions inside each width. For example, a 32-bit signal at ID 7 after
                        // five 16-bit ones gets tab index 2. IdToSignal(tabIndex, tab) depends on
                        // this numbering.
                        if (tabId == clineDsSignal.TabID.bit16)
                        {
                            if (norm <= 0)
                            {
                                signals[idx] = new clineDsSignal(Convert.ToInt32(idx), device, name, introduction, unit,
                                    signalGroup16Bit, tabId, idx16, CNorm[normIdx], quantityFormat, userLevel, normIdx);
                                signalsCache.TB_Signal.AddTB_SignalRow(idx, name, introduction, unit, tabId.ToString(), idx16, signalsCacheDescription, CNorm[normIdx], quantityFormat, userLevel.ToString(), normIdx);
                            }
                            else
                            {
                                signals[idx] = new clineDsSignal(Convert.ToInt32(idx), device, name, introduction, unit,
                                    signalGroup16Bit, tabId, idx16, norm, quantityFormat, userLevel, -1);
                                signalsCache.TB_Signal.AddTB_SignalRow(idx, name, introduction, unit, tabId.ToString(), idx16, signalsCacheDescription, norm, quantityFormat, userLevel.ToString(), -1);
                            }
                            _signals16.Add(signals[idx]);
                            idx16++;
                        }
                        else
                        {
                            if (norm <= 0)
                            {
                                signals[idx] = new clineDsSignal(Convert.ToInt32(idx), device, name, introduction, unit,
                                    signalGroup32Bit, tabId, idx32, CNorm[normIdx], quantityFormat, userLevel, normIdx);
                                signalsCache.TB_Signal.AddTB_SignalRow(idx, name, introduction, unit, tabId.ToString(), idx32, signalsCacheDescription, CNorm[normIdx], quantityFormat, userLevel.ToString(), normIdx);
                            }
                            else
                            {
                                signals[idx] = new clineDsSignal(Convert.ToInt32(idx), device, name, introduction, unit,
                                    signalGroup32Bit, tabId, idx32, norm, quantityFormat, userLevel, -1);
                                signalsCache.TB_Signal.AddTB_SignalRow(idx, name, introduction, unit, tabId.ToString(), idx32, signalsCacheDescription, norm, quantityFormat, userLevel.ToString(), -1);
                            }
                            _signals32.Add(signals[idx]);
                            idx32++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Restores the previous array. signals16, signals32 and the ISignal view
                        // have not been changed at this point, and no cache file is written.
                        signals = previousSignals;
                        throw new Exception(String.Format("Error while reading description of scope signal ID {0}", idx), ex);
                    }
                }
                if (this.EndScopeIdent != null)
                    this.EndScopeIdent(this);
                signals16 = _signals16.ToArray();
                signals32 = _signals32.ToArray();
                isignals = new ISignal[signals.Length];
                for (int i = 0; i < signals.Length; i++)
                    isignals[i] = signals[i];
                // Both cache files are written only after every signal was read, so a later call
                // can load them through DetermineSignalsByFile.
                signalsCache.WriteXml(file.FullName); // device cache
                signalsCache.WriteXml(implicit_file.FullName); // implicit cache                
            }
            finally
            {
                comChannel.RemovePendingCacheFile(file.FullName);
            }
        }

        [XmlIgnore]
        public override ISignal[] Array
        {
            // May bind the device and build the signals on first access, so even a plain read can
            // read the device or files.
            get
            {
                checkDevice();
                return isignals;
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

        // Related Methods

        // routine for Object Translation
        public override void Translate(Interfaces.ICultureDictionary dictionary)
        {
            base.Translate(dictionary);
            // Reading Array can run checkDevice and so build the signals before they are
            // translated.
            if (Array != null)
            {
                foreach (var signal in Array)
                {
                    if (signal is AObjectLocalization)
                    {
                        try
                        {
                            (signal as AObjectLocalization).translatedDescription = base.Translate(null, (signal as AObjectLocalization).description, dictionary);
                        }
                        catch (Exception exp)
                        {
                            BService.Instance.MessageCollection.AddError(exp);
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Binds the device first, so the signals exist before the base update runs.
        /// </summary>
        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            base.Update(prio);

        }

        /// <summary>
        /// Set only at the end of the Device setter; checkDevice uses it to run the binding and the
        /// signal read only once.
        /// </summary>
        private bool deviceInstalled = false;
        private int signalCount = 0;
        private IParaDevice device = null;
        /// <summary>
        /// Indexed by signal ID. signals16 and signals32 hold the same objects split by width, and
        /// isignals is the ISignal view of signals in the same order.
        /// </summary>
        private clineDsSignal[] signals = null;
        private clineDsSignal[] signals16 = null;
        private clineDsSignal[] signals32 = null;
        private ISignal[] isignals = null;
        private AObjectTreeNode signalTree = null;
        AObjectTreeNode signalGroup16Bit = null;
        AObjectTreeNode signalGroup32Bit = null;
        /// <summary>
        /// Norm factors read from the NORMS children, indexed by norm parameter Id.
        /// </summary>
        double[] CNorm = null;

        protected override String TypeOfId { get { return Resource1.Text_NativeDigitalScopeSignals; } }

        List<Interfaces.IDmObject> SignalsContextMember = new List<Interfaces.IDmObject>();
        /// <summary>
        /// An Id beyond the array adds a warning naming the Id, SubId, type and device, and returns
        /// null. SubId and SignalType are used only in that message.
        /// </summary>
        public override ISignal IdToSignal(int Id, int SubId, DsSignalTypes SignalType)
        {
            if (isignals.Length <= Id)
            {
                Exception Ex = new Exception(String.Format("Signal {0}[{1}] of type '{2}' of device '{3}' is not available", Id, SubId, SignalType, Device));
                BService.Instance.MessageCollection.AddWarning(Ex);
                return null;
            }
            return isignals[Id];
        }

        /// <summary>
        /// Every tab other than bit16 is looked up in the 32-bit list. An index past the end
        /// returns null.
        /// </summary>
        public clineDsSignal IdToSignal(int tabIndex, clineDsSignal.TabID tab)
        {
            if (tab == clineDsSignal.TabID.bit16)
            {
                if (signals16.Length <= tabIndex)
                    return null;
                return signals16[tabIndex];
            }
            if (signals32.Length <= tabIndex)
                return null;
            return signals32[tabIndex];
        }
        
    }
}
#pragma warning restore 1591
