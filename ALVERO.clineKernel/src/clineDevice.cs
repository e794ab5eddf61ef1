/*
 * Exposes a drive's built-in PLC through parameters in the device's first parameter group,
 * `this[0u]`. The PLC program is moved as 32-bit words spread over up to ten parameter pages named
 * PLCC0 to PLCC9. Run state, the actual position, the breakpoint, the control selector and single
 * stepping map to fixed parameter numbers. The PLC variable tables are looked up across parameter
 * sets from the last set to the first. Most setters turn off
 * `com.ParameterChangesDetectionEnabled` while they write and turn it back on in a finally block.
 * The parameter lock depends on a cached PLC state, which only changes when
 * `PLC_State_Update_Cache` is called; that call also raises the lock and unlock events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;
using System.Drawing;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.DataSetService;

namespace Vendor.DriveServiceTool.cline {
    public class clineDevice : BaseClineDevice, ISmartPlcDevice {
        /// <summary>
        /// Both events are raised from `PLC_StateChanged` and also directly from the Halt, Start
        /// and Stop setters, each time with this device as the argument.
        /// </summary>
        public override event DeviceEvent AfterParaSetLocked;
        public override event DeviceEvent AfterParaSetUnLocked;

        private enum PLCProgamParameterIDs : uint {
            PLCC0 = 470,
            PLCC1 = 471
        }

        /// <summary>
        /// Values of the control selector parameter. `Unknown` only marks `oldCtrlSelector` before
        /// debugging has first been switched on, and it is never written to the device.
        /// </summary>
        private enum PLC_CtrlSel : int {
            Unknown = -1,	// However, we need to know.
            Term = 0, 	//		no software control
            Para = 1,	// -k-	software control by para
            Auto = 2, 	// -K	Power on: Terminals, else Parameter
            Ctrl = 3,	//		PLC based control
            Bus = 4		//		Fieldbus based control
        }

        /// <summary>
        /// Parameter numbers looked up in group `this[0u]`. `ActProg`, `BreakProg` and
        /// `ErrorStatus` are checked for null before use, so devices without them still work.
        /// `DebugSingleStep` is only checked through `PLC_Debug_HasSingleStep`.
        /// </summary>
        private enum PLC_PARA : int {
            CtrlSelector = 452,
            Status = 450,
            ActLine = 451,
            ActProg = 553,
            BreakLine = 455,
            BreakProg = 552,
            ErrorStatus = 469,
            DebugSingleStep = 422     //PWCPRAPLC_EXE
        }

        /// <summary>
        /// Parameter numbers of the PLC variable tables. The `PLC_Var*` getters look for them in
        /// every parameter set.
        /// </summary>
        private enum PLC_VariablePara : int {
            Integer = 460,
            Flags = 461,
            Timer = 462,
            Counter = 463,
            Float = 465
        }

        public clineDevice() { }

        public clineDevice(uint ID)
            : base(ID) {
        }

        public clineDevice(uint id, IDeviceIdentification ident)
            : base(id, ident) {
        }

        public clineDevice(uint level, uint id, string OemFamily,
            string deviceName, string aliasName, uint deviceType,
            double swVersion, string serialNumber, string oEMserialNumber,
            string vendorName, string articleName)
            : base(level, id, OemFamily, deviceName, aliasName, deviceType, swVersion, serialNumber, oEMserialNumber, vendorName, articleName) {
        }


        public clineDevice(uint id, string OemFamily,
            string deviceName, string aliasName, uint deviceType,
            double swVersion, string serialNumber, string oEMserialNumber,
            string vendorName, string articleName)
            : base(id, OemFamily, deviceName, aliasName, deviceType, swVersion, serialNumber, oEMserialNumber, vendorName, articleName) {
        }


        public clineDevice(uint id, IDeviceIdentification ident, uint level)
            : base(id, ident, level) {
        }


        public clineDevice(uint level, uint id, string oemFamily,
            string deviceName, string aliasName, uint deviceType,
            double swVersion, string swVersionString, string serialNumber, string oEMserialNumber,
            string vendorName, string articleName)
            : base(level, id, oemFamily, deviceName, aliasName, deviceType, swVersion, swVersionString, serialNumber, oEMserialNumber, vendorName, articleName) {
        }

        public clineDevice(uint id, string oemFamily,
            string deviceName, string aliasName, uint deviceType,
            double swVersion, string swVersionString, string serialNumber, string oEMserialNumber,
            string vendorName, string articleName)
            : base(id, oemFamily, deviceName, aliasName, deviceType, swVersion, swVersionString, serialNumber, oEMserialNumber, vendorName, articleName) {
        }
        /// <summary>
        /// No device picture is provided for this type; every call throws `NotSupportedException`,
        /// whatever the view or signature.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Cached PLC model. The `PLC` getter fills it on first use, and every read of `newPLC`
        /// replaces it.
        /// </summary>
        private IClinePLC pLC;

        /// <summary>
        /// Locked when the base flag is set, or when the cached PLC state is neither Stop nor
        /// Invalid, for example Start or Halt. It uses the cached state, not the live one, so it
        /// only follows the device after `PLC_State_Update_Cache`. The setter only changes the base
        /// flag, so a running PLC keeps the lock whatever value is assigned.
        /// </summary>
        public override bool ParaSetLocked {
            get {
                return base.ParaSetLocked || this._pLC_State_Cached != PLC_Status.Stop && this._pLC_State_Cached != PLC_Status.Invalid;
            }
            set {
                base.ParaSetLocked = value;
            }
        }

        /// <summary>
        /// The from and to arguments are not used. The event is chosen from `ParaSetLocked` at the
        /// time of the call, which is why the cache must already hold the new state.
        /// </summary>
        private void PLC_StateChanged(PLC_Status from, PLC_Status to) {
            if (this.ParaSetLocked) {
                if (AfterParaSetLocked != null)
                    AfterParaSetLocked(this);
            } else {
                if (AfterParaSetUnLocked != null)
                    AfterParaSetUnLocked(this);
            }
        }

        /// <summary>
        /// Starts as Invalid, which counts as unlocked. The first update that reads Stop therefore
        /// still counts as a change and raises `AfterParaSetUnLocked`, unless the base flag is set.
        /// </summary>
        private PLC_Status _pLC_State_Cached = PLC_Status.Invalid;
        public virtual PLC_Status PLC_State_Cached {
            get {
                return this._pLC_State_Cached;
            }
        }

        public virtual void PLC_State_Update_Cache() {
            // Reads the live state. A failed read gives Invalid, which then replaces the cached
            // value like any other state.
            PLC_Status newState = this.PLC_State;

            if (newState != this._pLC_State_Cached) {
                // Assigned before the handler runs, because the handler reads `ParaSetLocked`, and
                // that reads this field.
                this._pLC_State_Cached = newState;
                this.PLC_StateChanged(this._pLC_State_Cached, newState);
            }
        }

        /// <summary>
        /// Finds how many consecutive PLCC pages exist, then reads each page from the device and
        /// joins their sub-parameter values in page order. For example, two pages of 64
        /// sub-parameters give 128 words. With no children the result is an empty array and no
        /// progress view is shown.
        /// </summary>
        public virtual uint[] PLC_GetProgram() {
            if (this.ChildCount == 0)
                return new uint[0];

            List<uint> res = new List<uint>();
            IProgressView progView = BService.Instance.ProgressView;
            progView.Show(String.Format(Resource1.Progress_PlcDownload, this));
            int parApges = 0;
            try {
                // Probing is capped at ten pages and stops at the first gap. If PLCC2 is missing,
                // PLCC3 and later are not read even if they exist.
                for (int i = 0; i < 10; i++) {
                    IPara axisPara = null;
                    try {
                        // A lookup that throws is treated like a missing page: `axisPara` stays
                        // null and the loop ends.
                        axisPara = ((IParaGroup)this[0u]).Parameter(String.Format("PLCC{0}", i));
                    } catch {
                        // ok try to continue
                    }

                    if (axisPara == null)
                        break;

                    parApges += 1;
                }

                for (int i = 0; i < parApges; i++) {
                    IPara par = ((IParaGroup)this[0u]).Parameter(String.Format("PLCC{0}", i));
                    // The percent counts finished pages; with four pages it shows 25, 50, 75 and
                    // 100. A failing progress display cannot stop the transfer.
                    try { progView.ValueInPercent = ((i + 1) * 100) / parApges; } catch { }
                    // Fetches the page from the device first, so the sub-parameters read below
                    // hold fresh values.
                    par.Update(OnlineAccessPriority.low);
                    for (uint j = 0; j < par.ChildCount; j++) {
                        res.Add(Convert.ToUInt32(par[j].AsUnsigned));
                    }
                }
            } finally {
                // The progress view is closed even when a page read throws. The exception still
                // propagates to the caller.
                progView.Close();
            }
            return res.ToArray();
        }

        /// <summary>
        /// Writes `Program` over as many PLCC pages as it needs, starting at page 0 and
        /// sub-parameter 0. Any leftover capacity keeps the values just read from the device. With
        /// no children nothing happens and no progress view is shown.
        /// </summary>
        public virtual void PLC_SetProgram(uint[] Program) {
            if (this.ChildCount == 0)
                return;

            IProgressView progView = BService.Instance.ProgressView;
            // Index into `Program`. It runs on across pages, so page 1 continues exactly where
            // page 0 stopped.
            int k = 0;
            int parApges = 0;
            try {
                progView.Show(String.Format(Resource1.Progress_PlcUpload, this));
                int parAgesChildCount = 0;
                // Counts pages until their total capacity covers the program. For example, 100
                // words on pages of 64 gives two pages (64, then 128). An empty program still
                // counts page 0, because 64 ≥ 0 after the first page.
                for (int i = 0; i < 10; i++) {
                    IPara axisPara = null;
                    try {
                        axisPara = ((IParaGroup)this[0u]).Parameter(String.Format("PLCC{0}", i));
                        if (axisPara == null)
                            break;
                        parApges += 1;
                        parAgesChildCount += axisPara.ChildCount;
                        if (parAgesChildCount >= Program.Length)
                            break;
                    } catch {
                        // ok try to continue
                    }

                    // Catches the case where the lookup threw and left `axisPara` null, so probing
                    // ends there as well.
                    if (axisPara == null)
                        break;
                }

                for (int i = 0; i < parApges; i++) {
                    IPara par = ((IParaGroup)this[0u]).Parameter(String.Format("PLCC{0}", i));
                    // There are two progress steps per page. With 2 pages, page 0 first shows 25
                    // percent.
                    try { progView.ValueInPercent = ((i * 2) + 1) * 100 / (parApges * 2); } catch { }
                    // Loads the page before writing, so the stream starts from the device's
                    // current contents.
                    par.Update(OnlineAccessPriority.low);
                    // This is the second step for the page; with two pages, page 0 reaches 50
                    // percent here.
                    try { progView.ValueInPercent = ((i + 1) * 2 * 100) / (parApges * 2); } catch { }

                    // `BinaryWriter` writes each uint as four little-endian bytes straight into
                    // the parameter's stream. Word j of the page therefore lands at byte offset
                    // 4·j.
                    BinaryWriter bw = new BinaryWriter(par.ParaStream.BaseStream);
                    // Writing always starts at offset 0 of the page, wherever the stream's
                    // position was left.
                    bw.BaseStream.Position = 0;
                    bool isDirty = false;
                    // Stops at the end of the page or the end of the program, whichever comes
                    // first. Only the sub-parameters actually written are marked dirty.
                    for (int j = 0; j < par.ChildCount && k < Program.Length; j++, k++) {
                        bw.Write(Program[k]);
                        (par[Convert.ToUInt32(j)] as ASubPara).Dirty = true;
                        isDirty = true;
                    }
                    // Pages that received no words, such as page 0 for an empty program, are not
                    // flushed back to the device.
                    if (isDirty)
                        par.Flush(OnlineAccessPriority.low);
                }
            } finally {
                progView.Close();
            }
        }

        /// <summary>
        /// Total program capacity in words: the child counts of consecutive PLCC pages, added up
        /// until a page is missing or its first sub-parameter is not a native uint. Three uint
        /// pages of 100 give 300. `newPLC` uses this figure as the size of the program model.
        /// </summary>
        [XmlIgnore]
        public virtual int PLC_MaxProgramSize {
            get {
                if (this.ChildCount == 0)
                    return 0;

                int res = 0;
                for (int i = 0; i < 10; i++) {
                    IPara axisPara = null;
                    try {
                        axisPara = ((IParaGroup)this[0u]).Parameter(String.Format("PLCC{0}", i));
                    } catch {
                        // ok try to continue
                    }
                    if (axisPara == null || axisPara[0u].NativeDataType != typeof(uint))
                        break;

                    res += axisPara.ChildCount;
                }
                return res;
            }
        }

        /// <summary>
        /// True when group 0 has the error status parameter (469). The debug members below use this
        /// check to skip that parameter on devices that lack it.
        /// </summary>
        public virtual bool HasErrorStatus {
            get {
                return ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ErrorStatus) != null;
            }
        }

        /// <summary>
        /// A runtime error means the actual sequence position equals `new PlcPosition(0, 0)` and
        /// the error status word is nonzero. It is false when there are no children or no error
        /// status parameter.
        /// </summary>
        public virtual bool PLC_Debug_IsRunTimeError {
            get {
                if (ChildCount == 0 || !HasErrorStatus) {
                    return false;
                }

                ISubPara stateSP =
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ErrorStatus)[0u];

                return
                    new PlcPosition(0, 0).Equals(this.PLC_Debug_ActualSequencePosition)
                        &&
                    stateSP.AsUnsigned != 0;
            }
        }

        /// <summary>
        /// Builds a `PlcPosition` from the error status word: the first argument is byte 2 of its
        /// `BitConverter` bytes, the second is its low 16 bits. On a little-endian machine,
        /// 0x00030012 gives byte 2 = 3 and low bits = 18, so the result is `PlcPosition(3, 18)`.
        /// </summary>
        public virtual IPLC_SequencePosition PLC_Debug_RunTimerErrorPosition {
            get {
                if (ChildCount == 0 || !HasErrorStatus) {
                    return null;
                }

                ISubPara stateSP =
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ErrorStatus)[0u];

                PlcPosition plc =
                    new PlcPosition(
                        System.Convert.ToInt32(
                            System.BitConverter.GetBytes(stateSP.AsUnsigned)[2]),
                        System.Convert.ToInt32(
                            stateSP.AsUnsigned & 0xFFFF));
                return plc;
            }
        }

        /// <summary>
        /// Each read returns a new default position, so callers can fill it in without sharing an
        /// instance.
        /// </summary>
        public IPLC_SequencePosition Factory_PlcPosition {
            get {
                return new PlcPosition();
            }
        }

        /// <summary>
        /// Line and program of the breakpoint. The program reads as 0 when `BreakProg` is absent,
        /// and the setter then drops `value.Program`.
        /// </summary>
        [XmlIgnore]
        public virtual IPLC_SequencePosition PLC_Debug_BreakPoint {
            get {
                PlcPosition plc = new PlcPosition();
                plc.LineLabel = // BreakLinePosition
                    System.Convert.ToInt32(
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakLine)[0u].AsInt);
                if (((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakProg) != null)
                    // BreakLineProgram
                    plc.Program =
                        System.Convert.ToInt32(
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakProg)[0u].AsInt);
                else
                    plc.Program = 0;
                return plc;
            }
            set {
                // The finally block always sets detection to true, not to the value it had before,
                // so a caller that had turned it off finds it on afterwards.
                this.com.ParameterChangesDetectionEnabled = false;
                try {
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakLine)[0u].DirectAsInt =
                        System.Convert.ToInt64(value.LineLabel);
                    if (((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakProg) != null)
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakProg)[0u].DirectAsInt =
                            System.Convert.ToInt64(value.Program);
                } finally {
                    this.com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        /// <summary>
        /// Same scheme as the breakpoint, but backed by the actual-line and actual-program
        /// parameters; the program reads as 0 when `ActProg` is absent.
        /// </summary>
        [XmlIgnore]
        public virtual IPLC_SequencePosition PLC_Debug_ActualSequencePosition {
            get {
                PlcPosition plc = new PlcPosition();
                plc.LineLabel = // ActualLinePosition
                    System.Convert.ToInt32(
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActLine)[0u].AsInt);
                if (((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActProg) != null)
                    // ActLineProgram
                    plc.Program =
                        System.Convert.ToInt32(
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActProg)[0u].AsInt);
                else
                    plc.Program = 0;
                return plc;
            }
            set {
                this.com.ParameterChangesDetectionEnabled = false;
                try {
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActLine)[0u].DirectAsInt =
                        System.Convert.ToInt64(value.LineLabel);
                    if (((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActProg) != null)
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActProg)[0u].DirectAsInt =
                            System.Convert.ToInt64(value.Program);
                } finally {
                    this.com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        // PLC_CtrlSel.  Term = 0, 	//	no software control
        //		            Para = 1,	// -k-	software control by para
        //		            Auto = 2, 	// -K	Power on: Terminals, else Parameter
        //		            Ctrl = 3,	//		PLC based control
        //		            Bus = 4		//		Fieldbus based control
        private PLC_CtrlSel oldCtrlSelector = PLC_CtrlSel.Unknown;

        /// <summary>
        /// Debugging counts as on when the control selector equals `Para` (1). Enabling saves the
        /// current selector and writes 1. Disabling writes the saved selector back, for example 3
        /// for `Ctrl`. If nothing was saved, disabling leaves the selector at 1, so debugging stays
        /// on.
        /// </summary>
        [XmlIgnore]
        public virtual bool PLC_Debug_On {
            get {
                return (PLC_CtrlSel)Enum.ToObject(
                    typeof(PLC_CtrlSel),
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.CtrlSelector)[0u].DirectAsInt)
                    == PLC_CtrlSel.Para;
            }
            set {
                // Asking for the current state does nothing. This keeps a second enable from
                // overwriting the saved selector with 1.
                if (this.PLC_Debug_On == value)
                    return;

                this.com.ParameterChangesDetectionEnabled = false;
                try {
                    if (value == false) {
                        // if debugging is disabled commutate from pc-control to default or unknown
                        if (this.oldCtrlSelector != PLC_CtrlSel.Unknown)
                            ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.CtrlSelector)[0u].DirectAsInt =
                                (long)(int)this.oldCtrlSelector;
                    } else {
                        // if debugging is enabled commutate from anywhere to pc-control and remember where we was.
                        this.oldCtrlSelector = (PLC_CtrlSel)Enum.ToObject(
                            typeof(PLC_CtrlSel),
                            ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.CtrlSelector)[0u].DirectAsInt);

                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.CtrlSelector)[0u].DirectAsInt =
                            1;
                    }
                } finally {
                    this.com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        /// <summary>
        /// Marks the debug parameters to be refreshed whatever their state. Status and actual
        /// position use low priority; breakpoint and error status use Normal. Optional parameters
        /// are skipped when the device lacks them.
        /// </summary>
        public virtual void PLC_Debug_UpdateStatusAnyTime() {
            ((IDmObject)((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)).UpdateAnyTime(OnlineAccessPriority.low);
            ((IDmObject)((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActLine)).UpdateAnyTime(OnlineAccessPriority.low);
            if (((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActProg) != null)
                ((IDmObject)((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ActProg)).UpdateAnyTime(OnlineAccessPriority.low);
            ((IDmObject)((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakLine)).UpdateAnyTime(OnlineAccessPriority.Normal);
            if (((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakProg) != null)
                ((IDmObject)((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.BreakProg)).UpdateAnyTime(OnlineAccessPriority.Normal);
            if (this.HasErrorStatus)
                ((IDmObject)((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.ErrorStatus)).UpdateAnyTime(OnlineAccessPriority.Normal);
        }

        [XmlIgnore]
        public virtual bool PLC_Debug_HasSingleStep {
            get {
                // Any exception during the lookup, for example when there is no group 0, gives
                // false instead of propagating.
                try {
                    return
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.DebugSingleStep) != null;
                } catch { }
                return false;
            }
        }

        /// <summary>
        /// Writes 1 to the single-step parameter, with no null check. Call it only when
        /// `PLC_Debug_HasSingleStep` is true, or the missing parameter throws.
        /// </summary>
        public virtual void PLC_Debug_SingleStep() {
            ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.DebugSingleStep)[0u].DirectAsInt =
                1;
        }


        #region ISmartPlcDevice Members


        /// <summary>
        /// Programs are only exchanged as binary words (`IsBinaryProgram` is true), so the string
        /// forms always throw.
        /// </summary>
        public void PLC_SetProgramString(string Program) {
            throw new NotSupportedException();
        }

        public string PLC_GetProgramString() {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Maps the variable's type to its table and indexes it by `var.Index`. A negative index
        /// makes `Convert.ToUInt32` throw `OverflowException`. An unmatched type returns null, and
        /// a table missing on the device (null) makes the lookup throw.
        /// </summary>
        public ISubPara GetWatchParameter(IPlcVar var) {
            switch (var.Type) {
                case PlcVarTyp.ii: return this.PLC_VarInt[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.vr: return this.PLC_VarFloat[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.ca: return this.PLC_VarCounter[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.bi: return this.PLC_VarFlag[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.ti: return this.PLC_VarTimer[Convert.ToUInt32(var.Index)];
            }
            return null;
        }

        /// <summary>
        /// Halted when the status parameter equals Halt. Setting true writes Halt and raises
        /// `AfterParaSetLocked` without touching the cached state. Setting false starts the PLC
        /// through `PLC_Debug_Start`.
        /// </summary>
        [XmlIgnore]
        public virtual bool PLC_Debug_Halt {
            get {
                return
                    (PLC_Status)Enum.ToObject(
                    typeof(PLC_Status),
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].AsInt)
                    == PLC_Status.Halt;
            }
            set {
                this.com.ParameterChangesDetectionEnabled = false;
                try {
                    if (value == true) {
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].DirectAsInt =
                            (long)PLC_Status.Halt;
                        // we have to inform the outside world
                        if (AfterParaSetLocked != null)
                            AfterParaSetLocked(this);
                    } else
                        this.PLC_Debug_Start = true;
                } finally {
                    this.com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        /// <summary>
        /// Setting true writes Start and raises `AfterParaSetLocked`. Setting false stops the PLC
        /// through `PLC_Debug_Stop`, so there is no separate "not started" value.
        /// </summary>
        [XmlIgnore]
        public virtual bool PLC_Debug_Start {
            get {
                return
                    (PLC_Status)Enum.ToObject(
                    typeof(PLC_Status),
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].AsInt)
                    == PLC_Status.Start;
            }
            set {
                this.com.ParameterChangesDetectionEnabled = false;
                try {
                    if (value == true) {
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].DirectAsInt =
                            (long)PLC_Status.Start;
                        // we have to inform the outside world
                        if (AfterParaSetLocked != null)
                            AfterParaSetLocked(this);
                    } else
                        this.PLC_Debug_Stop = true;
                } finally {
                    this.com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        /// <summary>
        /// The live run state. A read failure is logged as a warning and returns Invalid. The
        /// setter writes the raw value without raising events or refreshing the cache;
        /// `PLC_State_Update_Cache` does that.
        /// </summary>
        [XmlIgnore]
        public virtual PLC_Status PLC_State {
            get {
                PLC_Status state = PLC_Status.Invalid;
                try {
                    state =
                        (PLC_Status)Enum.ToObject(
                        typeof(PLC_Status),
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].DirectAsInt);
                } catch (Exception ex) {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                return state;
            }
            set {
                this.com.ParameterChangesDetectionEnabled = false;
                try {
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].DirectAsInt =
                        (long)value;
                } finally {
                    this.com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        /// <summary>
        /// Setting true writes Stop and raises `AfterParaSetUnLocked`. Setting false calls the
        /// Start setter, so the PLC runs; the call chain ends there because starting never calls
        /// back into Stop.
        /// </summary>
        [XmlIgnore]
        public virtual bool PLC_Debug_Stop {
            get {
                return
                    (PLC_Status)Enum.ToObject(
                    typeof(PLC_Status),
                    ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].AsInt)
                    == PLC_Status.Stop;
            }
            set {
                this.com.ParameterChangesDetectionEnabled = false;
                try {
                    if (value == true) {
                        ((IParaGroup)this[0u]).Parameter((uint)PLC_PARA.Status)[0u].DirectAsInt = (long)PLC_Status.Stop;
                        // we have to inform the outside world
                        if (AfterParaSetUnLocked != null)
                            AfterParaSetUnLocked(this);
                    } else
                        this.PLC_Debug_Start = true;
                } finally {
                    this.com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        /// <summary>
        /// Returns the counter table from the highest-numbered parameter set that has one; sets
        /// that throw are skipped. Returns null when there are no sets or none has the table.
        /// </summary>
        [XmlIgnore]
        public virtual IPara PLC_VarCounter {
            get {
                if (this.SetCount > 0) {
                    // The post-decrement test visits `SetCount` - 1 down to 0. For `SetCount` 3 it
                    // tries 2, 1, 0 and stops without wrapping the unsigned index.
                    for (uint i = this.SetCount; i-- > 0; ) {
                        try {
                            IPara p = ((IParaGroup)this[i]).Parameter((uint)PLC_VariablePara.Counter);
                            if (p != null)
                                return p;
                        } catch { }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Same search from the last set to the first as the counter table, for the flag table
        /// (461).
        /// </summary>
        [XmlIgnore]
        public virtual IPara PLC_VarFlag {
            get {
                if (this.SetCount > 0) {
                    for (uint i = this.SetCount; i-- > 0; ) {
                        try {
                            IPara p = ((IParaGroup)this[i]).Parameter((uint)PLC_VariablePara.Flags);
                            if (p != null)
                                return p;
                        } catch { }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Same search as the counter table, for the float table (465).
        /// </summary>
        [XmlIgnore]
        public virtual IPara PLC_VarFloat {
            get {
                if (this.SetCount > 0) {
                    for (uint i = this.SetCount; i-- > 0; ) {
                        try {
                            IPara p = ((IParaGroup)this[i]).Parameter((uint)PLC_VariablePara.Float);
                            if (p != null)
                                return p;
                        } catch { }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Same search as the counter table, for the integer table (460).
        /// </summary>
        [XmlIgnore]
        public virtual IPara PLC_VarInt {
            get {
                if (this.SetCount > 0) {
                    for (uint i = this.SetCount; i-- > 0; ) {
                        try {
                            IPara p = ((IParaGroup)this[i]).Parameter((uint)PLC_VariablePara.Integer);
                            if (p != null)
                                return p;
                        } catch { }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Same search as the counter table, for the timer table (462).
        /// </summary>
        [XmlIgnore]
        public virtual IPara PLC_VarTimer {
            get {
                if (this.SetCount > 0) {
                    for (uint i = this.SetCount; i-- > 0; ) {
                        try {
                            IPara p = ((IParaGroup)this[i]).Parameter((uint)PLC_VariablePara.Timer);
                            if (p != null)
                                return p;
                        } catch { }
                    }
                }
                return null;
            }
        }
        #endregion

        #region ISmartPlcDevice Members

        /// <summary>
        /// Builds the PLC model on first use and returns the same instance afterwards, until
        /// `newPLC` is read.
        /// </summary>
        public virtual IClinePLC PLC {
            get {
                if (pLC != null)
                    return pLC;
                return pLC = newPLC;
            }
        }

        /// <summary>
        /// Every read builds a new `clinePLC` sized by `PLC_MaxProgramSize` and stores it as the
        /// cached model, so pages added on the device are picked up here but not by `PLC`.
        /// </summary>
        public virtual IClinePLC newPLC {
            get {
                return pLC = new clinePLC(PLC_MaxProgramSize);
            }
        }
        #endregion

        [XmlIgnore]
        public bool ActualSequencePosition_is_NextLine {
            get { return false; }
        }

        public virtual bool PLC_Can_Debug_Stop {
            get {
                return true;
            }
        }
        public virtual bool PLC_Can_Debug_Halt {
            get {
                return true;
            }
        }


        /// <summary>
        /// True matches the uint word arrays used by `PLC_GetProgram` and `PLC_SetProgram`; the
        /// string forms are not supported.
        /// </summary>
        public bool IsBinaryProgram {
            get { return true; }
        }

        public virtual bool PLC_Can_SaveOrLoad_Program_Offline {
            get {
                return true;
            }
        }

        /// <summary>
        /// Each call builds a new scope bound to this device.
        /// </summary>
        public override IDigitalScope ScopeFactory() {
            return new clineDigitalScope(this);
        }
    }
}
