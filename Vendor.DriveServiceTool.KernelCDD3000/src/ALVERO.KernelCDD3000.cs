/*
 * Models a CDD3000 drive on top of BaseClineDevice. It publishes the drive's frame parameter
 * numbers from two enums. It derives the device and error state from the STAT parameter of the
 * first parameter set. It drives a text-based PLC through parameter writes. Debug control writes
 * the CtrlSelector, PosModEnable, PosModGo, ActLine and ActProg parameters, saving two of them on
 * entry and restoring them on exit. Program transfer goes through PoCmd, which is written with a
 * command and then read line by line until the eop marker arrives. A cached PLC state, refreshed
 * only by PLC_State_Update_Cache, feeds ParaSetLocked and decides which lock event fires. Most
 * members index this[0], so they need at least one parameter set. PoCmd also needs the device to
 * be online.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.helpers;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

using Vendor.DriveServiceTool.KernelCDD3000.Properties;


namespace Vendor.DriveServiceTool.KernelCDD3000
{
    [Serializable]
    public class CDD3000 : BaseClineDevice, ISmartPlcDevice,IVirtualParaAxis
    {
        
        /// <summary>
        /// Raised only from PLC_StateChanged, after the cached PLC state has changed. Which one
        /// fires depends on ParaSetLocked at that moment.
        /// </summary>
        public override event DeviceEvent AfterParaSetLocked;
        public override event DeviceEvent AfterParaSetUnLocked;
        #region OEM

        /// <summary>
        /// Parameter numbers returned by OptionalFrameParameterList. The values are the numbers,
        /// e.g. SREV is parameter 90.
        /// </summary>
        public enum OptionalParameter : uint
        {
            SREV = 90,
            UNTAC = 935
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public override uint[] OptionalFrameParameterList
        {
            get 
            {
                // Enum.GetValues yields the member values sorted by magnitude, so the list is 90
                // then 935.
                List<uint> Items = new List<uint>(Enum.GetValues(typeof(CDD3000.OptionalParameter)) as uint[]);
                return Items.ToArray();                
            }
        }

        /// <summary>
        /// Numbers of the parameters published in FrameParameterList. STAT, ERES and PoCmd are also
        /// read and written by the members below. Because GetValues sorts by value, CSXOR (115) and
        /// CSADD (116) appear between STEXT (108) and SRNR (127) in the resulting list.
        /// </summary>
        public enum Parameter : uint
        {
            PROG = 4,
            GROUP = 8,
            PLRDY = 15,
            PDSCR = 34,
            PVTXT = 35,
            ERES = 74,
            SLOAD = 80,
            SBAUD = 81,
            SADDR = 82,
            SWDGT = 84,
            SERR = 85,
            TSYS = 86,
            TOP = 87,
            PWRON = 88,
            NAMDS = 89,
            TYPE1 = 91,
            REV = 92,
            TERR = 94,
            ERR1 = 95,
            ERR2 = 96,
            ERR3 = 97,
            ERR4 = 98,
            CRIDX = 106,
            UNIT = 107,
            STEXT = 108,
            SRNR = 127,
            NAME = 130,
            SAVE = 150,
            MOCNM = 158,
            PSW2 = 362,
            PSW3 = 363,
            PSW4 = 364,
            PSW5 = 365,
            PSW6 = 366,
            PSWCT = 367,
            TYPE = 390,
            ARNR = 394,
            CFPNM = 397,
            STAT = 403,
            CSXOR = 115,
            CSADD = 116,
            MSG = 205,
            PoCmd = 751
        }

        [System.Xml.Serialization.XmlIgnore]
        public override uint[] FrameParameterList 
        {
            get 
            {
                List<uint> Items = new List<uint>(Enum.GetValues(typeof(CDD3000.Parameter)) as uint[]);                
                return Items.ToArray();
            }
        }
       
        /// <summary>
        /// Returns the not-available image for every view; sig is not consulted.
        /// </summary>
        public override System.Drawing.Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            return OEM_Resources.OEM.GetDeviceImage_NotAvailable(view);
        }

        public override string GeneralOemDeviceName
        {
            get { return "CDD3000"; }
        }
        #endregion
                
        #region Konstruktoren

        public CDD3000()
            : base()
        {
        }

        public CDD3000(uint ID)
            : base(ID) { }

        public CDD3000(uint id, IDeviceIdentification ident)
            : base(id, ident) { }

        public CDD3000(uint id,            
           string oemFamily,
            string deviceName,
            string aliasName,
           uint deviceType,
            double swVersion,
           string swVersionString,
            string serialNumber,
            string oEMserialNumber,
           string vendorName,
            string articleName)
            : base(id, oemFamily, deviceName, aliasName, deviceType, swVersion, swVersionString, serialNumber, oEMserialNumber, vendorName, articleName) { }

        public CDD3000(uint level, uint id,            
           string oemFamily,
            string deviceName,
            string aliasName,
            uint deviceType,
           double swVersion,
            string swVersionString,
            string serialNumber,
            string oEMserialNumber,
            string vendorName,
            string articleName)
            :
            base(level, id, oemFamily, deviceName, aliasName, deviceType, swVersion, swVersionString, serialNumber, oEMserialNumber, vendorName, articleName) { }
        
        #endregion

        #region Remote control

        public override clineParaScriptDetector GetParaScriptDetector(ParaLBus Bus, uint ID)
        {
            return new OldStyleParaScriptDetector(Bus, ID);
        }

       
        /// <summary>
        /// Always reports the ST10 variant name, whatever the connected hardware is.
        /// </summary>
        public override string HexLoaderVariantName
        {
            get
            {
                return CDD_LoaderVariant.ST10.ToString();
            }
        }

        private enum CDD_LoaderVariant
        {
            ST10,
            C167CB,
            C167CA,
        }

        [System.Xml.Serialization.XmlIgnore]
        public override string DeviceState
        {
            get
            {
                if (this.ChildCount == 0) { return base.DeviceState; }
                // Reads STAT straight from the device and shifts it right by 12, so the top bits
                // pick a States member whose name completes the resource key. For example, 0x5001
                // >> 12 = 5 gives Parameterization and the key "CDD_State_Parameterization". A
                // value above 11 has no member, so the key ends in the number, and
                // ResourceManager.GetString returns null for a key it lacks.
                return Resources.ResourceManager.GetString("CDD_State_" + Enum.ToObject(typeof(States), (uint)(this[0].Parameter((uint)CDD3000.Parameter.STAT)[0].DirectAsUnsigned) >> 12).ToString());
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override string DeviceState_Cached
        {
            get
            {
                if (this.ChildCount == 0) { return base.DeviceState_Cached; }
                // Same decoding as DeviceState, but from the cached AsUnsigned value, which is
                // only as fresh as the last DeviceState_UpdateCache call.
                return Resources.ResourceManager.GetString("CDD_State_" + Enum.ToObject(typeof(States), (uint)(this[0].Parameter((uint)CDD3000.Parameter.STAT)[0].AsUnsigned) >> 12).ToString());
            }
        }

        /// <summary>
        /// Refreshes STAT so that DeviceState_Cached and ErrorState_Cached see the current value.
        /// ErrorState_UpdateCache refreshes the same parameter.
        /// </summary>
        public override void DeviceState_UpdateCache()
        {
            if (this.ChildCount == 0) { return; }            
            this[0].Parameter((uint)CDD3000.Parameter.STAT)[0].Update();
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                if (this.ChildCount == 0) { return base.ErrorState; }
                // Bit 0 of STAT is the fault flag, matching Statusbits.Fault at position 0. For
                // example, 0x5001 gives true and 0x5000 gives false.
                return ((uint)(this[0].Parameter((uint)CDD3000.Parameter.STAT)[0].DirectAsUnsigned) & 0x0001) != 0;
            }
            set// Reset error state
            {
                this[0].Parameter((uint)CDD3000.Parameter.ERES)[0].DirectAsDouble = 1;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                if (this.ChildCount == 0) { return base.ErrorState_Cached; }
                return ((uint)(this[0].Parameter((uint)CDD3000.Parameter.STAT)[0].AsUnsigned) & 0x0001) != 0;
            }
        }

        public override void ErrorState_UpdateCache()
        {
            if (this.ChildCount == 0) { return; }
            this[0].Parameter((uint)CDD3000.Parameter.STAT)[0].Update();
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool CanRestartDevice
        {
            get
            {
                return false;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool ParaSetLocked
        {
            get
            {
                // The parameter set also counts as locked whenever the cached PLC state is Run or
                // Stop. The cache starts at Unsupported, so this extra lock only applies after
                // PLC_State_Update_Cache has read the device.
                return base.ParaSetLocked || _pLC_State_Cached != PLC_Status.Off && _pLC_State_Cached != PLC_Status.Unsupported;
            }
            set
            {
                base.ParaSetLocked = value;
            }
        }

        #endregion

        #region Smart PLC
        #region Special


        [System.Xml.Serialization.XmlIgnore]
        public int PLC_MaxProgramSize
        {
            get { return -1; }
        }

        /// <summary>
        /// The ordinal of each member equals STAT &gt;&gt; 12, so the order of the members must not
        /// change.
        /// </summary>
        private enum States
        {
            PowerOff,
            SwitchOnDisabled,
            ReadyToSwitchOn,
            FluxConstruction,
            SwitchedOn,
            Parameterization,
            QuickStop,
            Test,
            FaultReactionActive,
            Fault,
            ControllerInitialization,
            HomingMode
        }

        private enum Statusbits
        {
            Fault,
            Warning,
            TargetReached,
            InternalLimitActiv,
            MotorActiv,
            MotorStill,
            RotRight,
            RotLeft,
            FollowError,
            ErrReacActive,
            Off,
            QuickStop
        }

        /// <summary>
        /// Values of the CtrlSelector parameter (771). Para (2) is the selector PLC_Debug_On
        /// writes.
        /// </summary>
        private enum PLC_CtrlSel : uint
        {
            STD,
            Term,
            Para,
            Auto,
            Ctrl,
            AutoE
        }

        /// <summary>
        /// PosModEnable value saved when debug mode is switched on and written back when it is
        /// switched off. It starts at 1 for the case where debug is turned off without having been
        /// turned on.
        /// </summary>
        ulong oldPosModEnable = 1;
        private enum POENA_Values
        {
            Off,
            On,
            StdBy
        }

        private enum POSTC
        {
            Off,
            StartProg,
            StartHoming
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual bool PLC_Debug_On
        {
            get
            {
                // Debug mode counts as on only when CtrlSelector reads Para (2) and PosModEnable
                // is non-zero, both read directly from the device.
                return ((PLC_CtrlSel)Enum.ToObject(typeof(PLC_CtrlSel), (this[0].Parameter((uint)PLC_PARA.CtrlSelector)[0]).DirectAsInt) == PLC_CtrlSel.Para) &&
                    ((this[0].Parameter((uint)PLC_PARA.PosModEnable)[0]).DirectAsUnsigned != 0);
            }
            set
            {
                // Returning early when the state already matches keeps a second "on" from
                // overwriting the saved values with the debug values.
                if (PLC_Debug_On == value) { return; }
                try
                {
                    // Parameter change detection is off during these writes and is switched back
                    // on in the finally block, even on the early return or an exception.
                    com.ParameterChangesDetectionEnabled = false;
                    if (!value)
                    {
                        // A saved selector of STD (0), which is also the field's default, is not
                        // written back, so CtrlSelector keeps whatever value it has. PosModEnable
                        // is always restored.
                        if (oldCtrlSelector != 0) { (this[0].Parameter((uint)PLC_PARA.CtrlSelector)[0]).DirectAsUnsigned = (ulong)oldCtrlSelector; }
                        (this[0].Parameter((uint)PLC_PARA.PosModEnable)[0]).DirectAsUnsigned = oldPosModEnable;
                        return;
                    }
                    // The current values are saved before being overwritten: CtrlSelector becomes
                    // 2 (Para) and PosModEnable becomes 1.
                    oldCtrlSelector = (PLC_CtrlSel)Enum.ToObject(typeof(PLC_CtrlSel), (this[0].Parameter((uint)PLC_PARA.CtrlSelector)[0]).DirectAsInt);
                    (this[0].Parameter((uint)PLC_PARA.CtrlSelector)[0]).DirectAsUnsigned = 0x02;
                    oldPosModEnable = (this[0].Parameter((uint)PLC_PARA.PosModEnable)[0]).DirectAsUnsigned;
                    (this[0].Parameter((uint)PLC_PARA.PosModEnable)[0]).DirectAsUnsigned = 0x01;
                }
                finally { com.ParameterChangesDetectionEnabled = true; }

            }
        }
        /// <summary>
        /// PosModEnable (746) is the same parameter PLC_State reads as 0/1/2, and
        /// PLC_Debug_UpdateStatusAnyTime refreshes 746, 745 and 744 by these numbers. ActProg may
        /// be absent in a parameter set, which the callers check for.
        /// </summary>
        private enum PLC_PARA
        {
            CtrlSelector = 771,
            ActLine = 745,
            ActProg = 744,
            PosModEnable = 746,
            PosModGo = 772,
        }

        /// <summary>
        /// Parameter numbers of the PLC variable arrays looked up by the PLC_Var properties.
        /// </summary>
        private enum PLC_VariablePara : int
        {
            Integer = 728,
            Flags = 729,
            Counter = 730,
            TabPosition = 727
        }

        private PLC_CtrlSel oldCtrlSelector;

        #endregion

        #region Virtual
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool PLC_Debug_Start
        {
            // Counts as started only when PosModGo (772) is 1 (StartProg). A value of 0, or 2
            // (StartHoming), reads as not started.
            get { return ((POSTC)Enum.ToObject(typeof(POSTC), (this[0].Parameter((uint)PLC_PARA.PosModGo)[0].DirectAsInt))) == POSTC.StartProg; }
            set
            {
                if (PLC_Debug_Start == value) { return; }

                try
                {
                    com.ParameterChangesDetectionEnabled = false;
                    if (!value)
                    {
                        // Writing false sends 0 (Off) and writing true sends 1 (StartProg), each
                        // guarded by the same detection switch as PLC_Debug_On.
                        this[0].Parameter((uint)PLC_PARA.PosModGo)[0].DirectAsInt = 0;
                        return;
                    }
                    this[0].Parameter((uint)PLC_PARA.PosModGo)[0].DirectAsInt = 1;
                }
                finally { com.ParameterChangesDetectionEnabled = true; }

            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual bool PLC_Debug_Stop
        {
            // Stop is the inverse of Start, so setting Stop to true writes PosModGo 0.
            // PLC_Debug_Halt below behaves the same way.
            get { return !PLC_Debug_Start; }
            set { PLC_Debug_Start = !value; }
        }

        /// <summary>
        /// End marker of a PoCmd response sequence. ReadTableOfContents and ReadProgram keep
        /// reading until a response equals exactly this string.
        /// </summary>
        const string eop = "\u001BE";

        [System.Xml.Serialization.XmlIgnore]
        public bool PLC_Debug_Halt
        {
            get
            {
                return !PLC_Debug_Start;
            } 
            set
            {
                PLC_Debug_Start = !value;
            }
        }

        public virtual bool PLC_Can_Debug_Stop
        {
            get
            {
                return true;
            }
        }

        public virtual bool PLC_Can_Debug_Halt
        {
            get
            {
                return false;
            }
        }

        public virtual bool PLC_Can_SaveOrLoad_Program_Offline
        {
            get { return false; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public IPLC_SequencePosition PLC_Debug_BreakPoint
        {
            get { return new PlcPosition(0, 0); }
            set
            {
                value = null;                
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool ActualSequencePosition_is_NextLine
        {
            get { return true; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public virtual IPLC_SequencePosition PLC_Debug_ActualSequencePosition
        {
            get
            {
                PlcPosition p;
                // Reads the cached AsInt values, not Direct ones. PLC_Debug_UpdateStatusAnyTime is
                // what refreshes ActLine and ActProg. When ActProg is missing, the program is
                // reported as 0.
                p.LineLabel = Convert.ToInt32((this[0].Parameter((uint)PLC_PARA.ActLine)[0]).AsInt);
                if (this[0].Parameter((uint)PLC_PARA.ActProg) != null)
                {
                    p.Program = Convert.ToInt32((this[0].Parameter((uint)PLC_PARA.ActProg)[0]).AsInt);
                }
                else
                {
                    p.Program = 0;
                }

                return p;
            }
            set
            {
                try
                {
                    // The line and program are written directly to the device. The value must not
                    // be null, because its LineLabel is read before any check.
                    com.ParameterChangesDetectionEnabled = false;
                    (this[0].Parameter((uint)PLC_PARA.ActLine)[0]).DirectAsInt = Convert.ToInt64(value.LineLabel);

                    if (this[0].Parameter((uint)PLC_PARA.ActProg) != null)
                    {
                        (this[0].Parameter((uint)PLC_PARA.ActProg)[0]).DirectAsInt = Convert.ToInt64(value.Program);

                    }
                }
                finally
                {
                    com.ParameterChangesDetectionEnabled = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool PLC_Debug_IsRunTimeError
        {
            get { return false; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IPLC_SequencePosition PLC_Debug_RunTimerErrorPosition
        {
            get { return new PlcPosition(0, 0); }
        }


        [System.Xml.Serialization.XmlIgnore]
        public virtual IPara PLC_VarCounter
        {
            get
            {
                // Searches the parameter sets from the last one down to set 0 and returns the
                // first Counter (730) parameter found. A set that throws is skipped, and null
                // results when no set holds it. For example, with SetCount 3 the order is sets 2,
                // 1, 0.
                if (SetCount > 0)
                {
                    for (int i = (int)SetCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            IPara p = this[(uint)i].Parameter((uint)PLC_VariablePara.Counter);
                            if (p != null) { return p; }
                        }
                        catch { continue; }
                    }
                }
                return null;
            }

        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual IPara PLC_VarFlag
        {
            get
            {
                if (SetCount > 0)
                {
                    for (int i = (int)SetCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            IPara p = this[(uint)i].Parameter((uint)PLC_VariablePara.Flags);
                            if (p != null) { return p; }
                        }
                        catch { continue; }
                    }
                }
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual IPara PLC_VarFloat
        {
            // No float variables exist, and GetWatchParameter has no Float case either.
            get { return null; }
        }

        public virtual IPara PLC_VarTablePosition
        {
            get
            {
                if (SetCount > 0)
                {
                    for (int i = (int)SetCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            IPara p = this[(uint)i].Parameter((uint)PLC_VariablePara.TabPosition);
                            if (p != null) { return p; }
                        }
                        catch { continue; }
                    }
                }
                return null;
            }

        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual IPara PLC_VarInt
        {
            get
            {
                if (SetCount > 0)
                {
                    for (int i = (int)SetCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            IPara p = this[(uint)i].Parameter((uint)PLC_VariablePara.Integer);
                            if (p != null) { return p; }
                        }
                        catch { continue; }
                    }
                }
                return null;
            }
        }        

        [System.Xml.Serialization.XmlIgnore]
        public virtual IPara PLC_VarTimer
        {
            // Timers have no parameter of their own and share the Counter parameter (730).
            get { return PLC_VarCounter; }
        }
        #endregion

        [System.Xml.Serialization.XmlIgnore]
        public bool PLC_Debug_HasSingleStep
        {
            get
            {
                return false;
            }
        }

        public IPLC_SequencePosition Factory_PlcPosition
        {
            get { return new PlcPosition(); }
        }
        #endregion

        /// <summary>
        /// Excluded from serialization and rebuilt lazily through the PLC property.
        /// </summary>
        [NonSerialized]
        private IClinePLC plc;

        [System.Xml.Serialization.XmlIgnore]
        public IClinePLC PLC
        {
            get
            {
                // The first access stores a new CddPLC from newPLC and later accesses return that
                // same instance. Reading newPLC itself builds a fresh object every time.
                return plc == null ? plc = newPLC : plc;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IClinePLC newPLC
        {
            get
            {
                return new CddPLC(.1, 1270);
            }
        }


        /// <summary>
        /// Starts as Unsupported and changes only in PLC_State_Update_Cache. ParaSetLocked depends
        /// on it.
        /// </summary>
        private PLC_Status _pLC_State_Cached = PLC_Status.Unsupported;



        [System.Xml.Serialization.XmlIgnore]
        public PLC_Status PLC_State
        {
            get
            {
                // Maps the cached PosModEnable value (746): 0 is Off, 1 is Run, 2 is Stop, and
                // anything else is Unsupported. The setter writes directly, and Unsupported is not
                // written.
                switch (this[0].Parameter(746)[0].AsInt)
                {
                    case 1:
                        return PLC_Status.Run;
                    case 0:
                        return PLC_Status.Off;
                    case 2:
                        return PLC_Status.Stop;
                }
                return PLC_Status.Unsupported;
            }
            set
            {
                switch (value)
                {
                    case PLC_Status.Unsupported: break;
                    case PLC_Status.Off: this[0].Parameter(746)[0].DirectAsInt = 0; break;
                    case PLC_Status.Run: this[0].Parameter(746)[0].DirectAsInt = 1; break;
                    case PLC_Status.Stop: this[0].Parameter(746)[0].DirectAsInt = 2; break;
                    default: break;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual PLC_Status PLC_State_Cached
        {
            get
            {
                return _pLC_State_Cached;
            }
        }

        public virtual void PLC_State_Update_Cache()
        {
            // The cache is assigned before PLC_StateChanged runs, so the ParaSetLocked check
            // inside already sees the new state. Nothing happens when the state is unchanged.
            PLC_Status now = PLC_State;
            if (now != _pLC_State_Cached)
            {
                _pLC_State_Cached = now;
                PLC_StateChanged(_pLC_State_Cached, now);
            }
        }

        private void PLC_StateChanged(PLC_Status from, PLC_Status to)
        {
            // Fires the locked event if the set is now locked, otherwise the unlocked event. For
            // example, Off to Run makes ParaSetLocked true, so AfterParaSetLocked fires. If the
            // base lock is set, the locked event fires for any change.
            if (this.ParaSetLocked) 
            {
                if (AfterParaSetLocked != null)
                    AfterParaSetLocked(this);
            }
            else
            {
                if (AfterParaSetUnLocked != null)
                    AfterParaSetUnLocked(this);
            }

        }

        public bool IsBinaryProgram
        {
            get
            {
                return false;
            }
        }

        public override void RestartDevice()
        {
            // Matches CanRestartDevice returning false: any restart request throws.
            throw new Exception(string.Format("SW Restart is not supported by device \"{0}\"", DeviceName));
        }


        public void PLC_SetProgram(uint[] Program)
        {
            throw new Exception(string.Format("SetProgram (binary) is not supported by device \"{0}\"", DeviceName));
        }

        public uint[] PLC_GetProgram()
        {
            throw new Exception(string.Format("GetProgram (binary) is not supported by device \"{0}\"", DeviceName));
        }

        public void PLC_Debug_UpdateStatusAnyTime()
        {
            // Queues high-priority refreshes of PosModEnable, ActLine and, when present, ActProg,
            // so that PLC_State and PLC_Debug_ActualSequencePosition read fresh cached values.
            this[0].Parameter(746).UpdateAnyTime(OnlineAccessPriority.High);
            this[0].Parameter(745).UpdateAnyTime(OnlineAccessPriority.High);
            if (this[0].Parameter(744) != null)
            {
                this[0].Parameter(744).UpdateAnyTime(OnlineAccessPriority.High);
            }
        }

        public void PLC_Debug_SingleStep()
        {
            throw new Exception(string.Format("SingleStep is not supported by device \"{0}\"", DeviceName));
        }
     
        /// <summary>
        /// Uploads the program text one line per PoCmd write, after first sending "%CLPxx". With no
        /// parameter sets it returns at once without showing progress. The progress view is closed
        /// in every case.
        /// </summary>
        public void PLC_SetProgramString(string Program)
        {
            if (ChildCount == 0) { return; }
            IProgressView pv = BService.Instance.ProgressView;
            try
            {

                pv.Show(String.Format(Resources.Progress_PlcUpload, this));

                try
                {
                    com.ParameterChangesDetectionEnabled = false;
                    PoCmd = "%CLPxx";
                }
                finally
                {
                    com.ParameterChangesDetectionEnabled = true;
                }

                // Uppercased first, so the "%TEXT" and "END" tests match any casing. Splitting on
                // both CR and LF with empty entries removed turns a CRLF pair into a single line
                // break.
                Program = Program.ToUpper();
                String[] progLines = Program.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                // Progress starts at 5% and each line adds 95/n. For example, 19 lines add 5% each
                // and finish at 100%.
                double dPerLine = 95d / progLines.Length;
                double dPerLineComb = 5;
                pv.ValueInPercent = (int)dPerLineComb;
                bool textsection = false;
                foreach (string l in progLines)
                {
                    // Everything after the first ';' is dropped and tabs become spaces. A line
                    // holding only a comment ends up empty and only advances the progress bar.
                    String line = l.Split(';')[0];
                    line = line.Replace('\t', ' ');
                    if (line.Length == 0) { pv.ValueInPercent = (int)(dPerLineComb += dPerLine); continue; }
                    // Lines between a %TEXT line and a line equal to "END" are skipped and not
                    // sent. The END test uses the line without its comment and surrounding
                    // spaces.
                    if (textsection)
                    {
                        // Lines inside a text section, including the closing END line, are not
                        // sent and do not advance progress. With such sections present, the bar
                        // ends below 100%.
                        if (!line.Trim().ToUpper().Equals("END"))
                            continue;
                        textsection = false;
                        continue;
                    }
                    // The %TEXT test uses the raw line with spaces and tabs removed, so "% TEXT"
                    // also opens a section. The %TEXT line itself is never sent.
                    if (!l.Replace(" ", "").Replace("\t", "").StartsWith("%TEXT"))
                    {
                        try
                        {
                            com.ParameterChangesDetectionEnabled = false;
                            // A declined line only stops the upload if ProceedException returns
                            // false inside the PoCmd setter. Otherwise the next line is sent.
                            PoCmd = line;
                        }
                        finally
                        {
                            com.ParameterChangesDetectionEnabled = true;
                        }
                    }
                    else
                    {
                        textsection = true;
                        continue;
                    }
                    pv.ValueInPercent = (int)(dPerLineComb += dPerLine);
                }
            }
            finally
            {
                pv.Close();
            }
        }

        public String PLC_GetProgramString()
        {
            // With no parameter sets it returns an empty string. The table of contents is read
            // before the progress view opens.
            if (ChildCount == 0) { return ""; }
            IProgressView pv = BService.Instance.ProgressView;
            String result = "";
            try
            {


                List<String> progIds = ReadTableOfContents();

                // Each program is preceded by a three-line comment header, and programs are
                // separated by a blank line. The upload strips these headers again, because they
                // start with ';'. An empty table returns "".
                double dPerLine = 95d / progIds.Count;
                double dPerLineComb = 5;
                pv.Show(String.Format(Resources.Progress_PlcDownload, this));
                pv.ValueInPercent = (int)dPerLineComb;
                bool bFirst = true;
                foreach (var p in progIds)
                {
                    if (bFirst) { bFirst = false; }
                    else
                    {
                        result += "\n\n";
                    }
                    result += ";-----------------------------------------------------------------------------------\n";
                    result += "; Program " + p + "\n";
                    result += ";-----------------------------------------------------------------------------------\n";

                    result += ReadProgram(p);
                    pv.ValueInPercent = (int)(dPerLineComb += dPerLine);
                }
                return result;
            }
            finally
            {
                pv.Close();
            }
        }

        /// <summary>
        /// Writing sends a command or a program line, and reading fetches the next response line.
        /// Both go straight to the device and throw when it is offline.
        /// </summary>
        private String PoCmd
        {
            get 
            {
                if (!Online)
                {
                    throw new Exception("To perform this operation, the device must be online!");
                }
                return this[0].Parameter((uint)CDD3000.Parameter.PoCmd)[0].DirectAsString; 
            }
            set
            {
                if (!Online)
                {
                    throw new Exception("To perform this operation, the device must be online!");
                }
                try
                {
                    this[0].Parameter((uint)CDD3000.Parameter.PoCmd)[0].DirectAsString = value;
                }

                catch (Exception ecc)
                {
                    // The failure is wrapped with the rejected text and handed to
                    // BService.ProceedException. It is rethrown only when that returns false,
                    // otherwise the caller carries on.
                    Exception e = new Exception(string.Format("The order \"{0}\" was declined by device.", value), ecc);
                    if (!Abstracts.BService.Instance.ProceedException(e, this))
                        throw e;
                }
            }
        }

        /// <summary>
        /// Sends "%DIR" and reads responses until eop. Each response starting with 'P' contributes
        /// the two characters after it as a program id, for example "P01…" gives "01". Other
        /// responses are ignored.
        /// </summary>
        public List<string> ReadTableOfContents()
        {
            List<string> result = new List<string>();
            try
            {
                com.ParameterChangesDetectionEnabled = false;
                PoCmd = "%DIR";
                String answer = PoCmd;
                while (answer != eop)
                {
                    if (answer[0] == 'P')
                    {
                        result.Add(answer.Substring(1, 2));
                    }
                    answer = PoCmd;
                }
            }
            finally
            {
                com.ParameterChangesDetectionEnabled = true;
            }
            return result;
        }

        /// <summary>
        /// Sends "%RDP" plus the id, then appends each response line followed by "\n" until eop.
        /// For example, id "01" sends "%RDP01".
        /// </summary>
        public string ReadProgram(string ProgId)
        {
            string result = "";
            try
            {
                com.ParameterChangesDetectionEnabled = false;
                PoCmd = "%RDP" + ProgId;
                String answer = PoCmd;
                while (answer != eop)
                {
                    result += answer + "\n";
                    answer = PoCmd;
                }
            }
            finally
            {
                com.ParameterChangesDetectionEnabled = true;
            }
            return result;
        }

        

        /// <summary>
        /// Picks the variable array by type and indexes it with var.Index converted to uint. Timer
        /// resolves to the counter array, and Float or any other type returns null.
        /// </summary>
        public ISubPara GetWatchParameter(IPlcVar var)
        {
            switch (var.Type)
            {
                case PlcVarTyp.Int: return PLC_VarInt[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.TablePos: return PLC_VarTablePosition[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.Counter: return PLC_VarCounter[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.Flag: return PLC_VarFlag[Convert.ToUInt32(var.Index)];
                case PlcVarTyp.Timer: return PLC_VarTimer[Convert.ToUInt32(var.Index)];
                default: return null;
            }
        }
    }
}
