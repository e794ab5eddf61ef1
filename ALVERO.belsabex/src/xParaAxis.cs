/*
 * Represents one drive axis of a multi-axis device and looks up every parameter through element 0
 * of the parent multi-axis device found by searching upward from this axis. Axis-specific
 * parameters are stored under first-axis IDs and shifted by Id * AxisParaID_Offset, while base
 * parameters are shared by all axes. Status, error and state values come in sets of a direct
 * getter that reads the device, a _Cached getter that returns the last read value, and an
 * _UpdateCache method that refreshes it. Unit texts holding the POS, SPEED, ACC or TORQUE keys are
 * turned into unit names with SI prefixes, re-read from the device at most once per interval, and
 * these intervals restart whenever the axis goes online. Static clone methods build further axes
 * from axis 0 by copying its parameter-group tree with shifted IDs.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

using ALVERO.DeviceManager;
using ALVERO.GeneralRessources.Io;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// first axis specific parameter und functions
    /// ID{10,11,..,19} and ID{000,001,...,065536} offset (instead of +100000)
    /// </summary>
    public class xParaAxis : AParaAxis
    {
        /// <summary>
        /// Pairs a power-of-ten exponent with its long and short prefix names; only the short form
        /// is used, by MakePrefix.
        /// </summary>
        public struct ExponentText
        {
            public int Exponent;
            public string Text;
            public string ShortText;

            public ExponentText (int expo, string text, string shorttext)
            {
                Exponent = expo;
                Text = text;
                ShortText = shorttext;
            }
        }

        /// <summary>
        /// Lookup table for MakePrefix, searched from the start. Exponents not listed here (for
        /// example 1 or 2) fall back to the "(E..)" form.
        /// </summary>
        private static ExponentText[] ExpoText = { new ExponentText (18, "exa", "E"),
                                                   new ExponentText(15, "peta","P"),
                                                   new ExponentText(12, "terra","T"),
                                                   new ExponentText(9, "giga","G"),
                                                   new ExponentText(6, "mega","M"),
                                                   new ExponentText(3, "kilo","k"),
                                                   new ExponentText(-1, "deci","d"),
                                                   new ExponentText(-2, "centi","c"),
                                                   new ExponentText(-3, "milli","m"),
                                                   new ExponentText(-6, "micro","µ"),
                                                   new ExponentText(-9, "nano","n"),
                                                   new ExponentText(-12, "pico","p"),
                                                   new ExponentText(-15, "femto","f"),
                                                   new ExponentText(-18, "atto","a")
        };        


        /// <summary>
        /// IDs used unshifted for every axis. The alias parameter holds one subparameter per axis,
        /// indexed by Id.
        /// </summary>
        public enum BaseParameter : uint 
            {PN_DV_AxisAlias=12,
            PN_PARA_SetCmd=20
            };

        /// <summary>
        /// May be missing on the device. Reset tries to look it up and uses the base class reset
        /// when it is not found.
        /// </summary>
        protected enum OptionalBaseParameter : uint { PN_PARA_SetCmdAxis = 28 };

        /// <summary>
        /// First-axis IDs. Parameter(MulitAxisBaseParameter) shifts them by Id * AxisParaID_Offset;
        /// with the default offset 2048, PN_ERR_Actual 2148 becomes 4196 for Id 1.
        /// </summary>
        public enum MulitAxisBaseParameter : uint
            {PN_ERR_Actual=2148,
            PN_ERR_Actual_SysState=2149,
            PN_ERR_Actual_AxisState=2150,
            PARA_MPRO_DRVCOM_Status=2248,
            PARA_MPRO_DRVCOM_StatusText=2249,
            PARA_MPRO_DRVCOM_StatusWord=2250,
            PARA_MPRO_DRVCOM_ControlWord=2251,
            PARA_MPRO_DRVCOM_FaultReset=2252,
            MPRO_FG_Units = 2301,
            MPRO_FG_UnitFac = 2302,
            MPRO_FG_User = 2229
            };


        /// <summary>
        /// States for MPRO_STATE_ControlWordSeq
        /// </summary>
        /// <remarks>order of bits is important!!!!!!!</remarks>
        public enum MPRO_DRVCOM_StatusBits
        {
            /// <summary>
            /// Each value is a bit position in the status word, and masks are built as 1 &lt;&lt;
            /// value, so moving an entry changes which bit is tested. ReadyToSwitchOn (0) and
            /// SwitchedOn (1) give mask 3; MotorActiv is 8, the bit AxisActive tests.
            /// </summary>
            ReadyToSwitchOn = 0,
            SwitchedOn,
            OperationEnabled,
            Fault,
            VoltageEnabled,
            QuickStop,
            SwitchOnDisabled,
            Warning,
            MotorActiv,
            Bit9,
            TargetReached,
            InternalLimitActiv,
            SafetyHoldRequest,
            BrakeActiv,
            HaltActiv,
            HomingAttained,
            HomingJogModeActiv,
            DriveConfigurable,
            DriveOperationEnabled,
            DriveReadyToSwitchOn,
            Remote,
            RestartDrive,
            Lock,
            Bit23,
            Bit24,
            Bit25,
            Bit26,
            Bit27,
            Bit28,
            Bit29,
            Bit30,
            Bit31
        }

        /// <summary>
        /// States for MPRO_STATE_ControlWordSeq
        /// </summary>
        /// <remarks>order of bits is important!!!!!!!</remarks>
        public enum MPRO_DRVCOM_States
        {
            /// <summary>
            /// States are numbered from 0 without gaps, so NumOfStates (9) equals the number of
            /// states listed before it.
            /// </summary>
            Start = 0,
            NotReadyToSwitchOn = 1,
            SwitchOnDisabled = 2,
            ReadyToSwitchOn = 3,
            SwitchedOn = 4,
            OperationEnabled = 5,
            QuickStop = 6,
            FaultReactionActive = 7,
            Fault = 8,
            NumOfStates = 9
        }

        /// <summary>
        /// The ordinal of each key indexes LastUserUnitUpdate, and its name ("POS", "SPEED", "ACC",
        /// "TORQUE") is the text searched for in device unit strings.
        /// </summary>
        private enum Unit_Key{POS,SPEED,ACC,TORQUE};
        public static string Unit_Position_Key{get{ return Unit_Key.POS.ToString();}}
        public static string Unit_Speed_Key{get{ return Unit_Key.SPEED.ToString();}}
        public static string Unit_Acceleration_Key{get{ return Unit_Key.ACC.ToString();}}
        public static string Unit_Torque_Key{get{ return Unit_Key.TORQUE.ToString();}}

        /// <summary>
        /// Every constructor resets the unit timestamps, either directly or through the constructor
        /// it chains to.
        /// </summary>
        public xParaAxis() { ResetLastUserUnitUpdate(); }
        public xParaAxis(uint axisID) : base(axisID, null) { ResetLastUserUnitUpdate(); }
        public xParaAxis(uint axisID, string axisName) : base(axisID, axisName) { ResetLastUserUnitUpdate(); }
        public xParaAxis(uint axisID, uint idOffset) : this(axisID, null, idOffset) { }
        /// <summary>
        /// Sets the offset as well, so AxisParaID and GetBasicParaID use the caller's stride
        /// instead of the 2048 default.
        /// </summary>
        public xParaAxis(uint axisID, string AxisName, uint idOffset) : base(axisID, AxisName) { AxisParaID_Offset = idOffset; ResetLastUserUnitUpdate(); }

        #region public members

        [XmlIgnore]
        public uint axisParaID_Offset = 2048;
        public override uint AxisParaID_Offset
        {
            get { return axisParaID_Offset; }
            set { axisParaID_Offset = value; }
        }
        /// <summary>
        /// Returns "" for 0 and the short prefix for a listed exponent, for example -3 gives "m"
        /// and 6 gives "M"; an unlisted exponent such as 2 gives "(E2)".
        /// </summary>
        string MakePrefix(int Expo)
        {
            if (Expo == 0) return "";
            foreach (ExponentText e in ExpoText)
                if (e.Exponent == Expo)
                    return e.ShortText;
            return String.Format("(E{0})", Expo);
        }

        #endregion

        #region protected API

        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                // Only the change from offline to online resets the timestamps, so the first unit
                // lookup after going online reads from the device instead of reusing values from
                // before.
                if (!base.Online && value)
                   ResetLastUserUnitUpdate();
                base.Online = value;
            }
        }

        /// <summary>
        /// One timestamp per Unit_Key; DateTime.MinValue makes the next comparison in
        /// DetermineUsersUnit exceed any interval and forces a device read.
        /// </summary>
        DateTime[] LastUserUnitUpdate = new DateTime[Enum.GetNames(typeof(Unit_Key)).Length];
        private void ResetLastUserUnitUpdate()
        {
            for(int i = 0;i<Enum.GetNames(typeof(Unit_Key)).Length;i++)
                LastUserUnitUpdate[i] = DateTime.MinValue;
        }

        /// <summary>
        /// Base refresh interval of 5 seconds, divided by CylicUpdateFactor in DetermineUsersUnit.
        /// </summary>
        TimeSpan FixTimeBetweenUpdates = new TimeSpan(0, 0, 5);


        /// <summary>
        /// Replaces a unit key in the device unit text with the axis's user unit: offline it
        /// returns the text unchanged, online it reads the scaling exponent and unit name
        /// subparameters and prepends the SI prefix. A text without any key is returned unchanged.
        /// </summary>
        protected override string DetermineUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
        {
            if (!this.Online)
                return DeviceUnit;
            TimeSpan _timeBetweenUpdates;
            try
            {
                // Seconds are rounded to a whole number: with a factor of 2, 5 / 2 = 2.5 and
                // Convert.ToInt32 rounds half to even, giving 2 s. If the quotient cannot be
                // converted (for example an infinite result from a factor of 0) the fixed 5 s is
                // used.
                _timeBetweenUpdates = new TimeSpan(0, 0, Convert.ToInt32(FixTimeBetweenUpdates.TotalSeconds / BService.Instance.CylicUpdateFactor));
            }
            catch
            {
                _timeBetweenUpdates = FixTimeBetweenUpdates;
            }
           
            try
            {
                // Only the first matching key is handled, tested in the order POS, SPEED, ACC,
                // TORQUE; Replace then swaps every occurrence of that key.
                if (DeviceUnit.Contains(Unit_Position_Key))   // is position unit
                {
                    // Update is decided once so the exponent and unit name are either both
                    // refreshed or both taken from cache.
                    bool Update = DateTime.Now-LastUserUnitUpdate[(int)Unit_Key.POS] > _timeBetweenUpdates;
                    // Position uses exponent subparameter 0 and unit subparameter 0; speed uses 2
                    // and 1, acceleration 4 and 2, torque 6 and 3.
                    ISubPara p = Parameter(MulitAxisBaseParameter.MPRO_FG_UnitFac)[0];
                    if (Update)
                        p.Update (prio);
                    // Both branches give the same text for an exponent of 0, because MakePrefix(0)
                    // returns "". With exponent -3 and unit name "m", "POS" becomes "mm".
                    if (p.AsInt == 0)
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[0];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key, q.AsString);
                    }
                    else
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[0];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key, MakePrefix(Convert.ToInt32(p.AsInt)) + q.AsString);
                    }
                    // The stamp is renewed on every call, refresh or not, so a device read happens
                    // only when the gap between two calls for the same key exceeds the interval.
                    LastUserUnitUpdate[(int)Unit_Key.POS] = DateTime.Now;
                }
                else if (DeviceUnit.Contains(Unit_Speed_Key))   // is speed unit
                {
                    bool Update = DateTime.Now-LastUserUnitUpdate[(int)Unit_Key.SPEED] > _timeBetweenUpdates;                    
                    ISubPara p = Parameter(MulitAxisBaseParameter.MPRO_FG_UnitFac)[2];
                    if (Update)
                        p.Update (prio);
                    if (p.AsInt == 0)
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[1];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key, q.AsString);
                    }
                    else
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[1];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key, MakePrefix(Convert.ToInt32(p.AsInt)) + q.AsString);
                    }
                    LastUserUnitUpdate[(int)Unit_Key.SPEED] = DateTime.Now;
                }
                else if (DeviceUnit.Contains(Unit_Acceleration_Key))   // is acc unit
                {
                    bool Update = DateTime.Now-LastUserUnitUpdate[(int)Unit_Key.ACC] > _timeBetweenUpdates;                    
                    ISubPara p = Parameter(MulitAxisBaseParameter.MPRO_FG_UnitFac)[4];
                    if (Update)
                        p.Update (prio);
                    if (p.AsInt == 0)
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[2];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key, q.AsString);
                    }
                    else
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[2];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key, MakePrefix(Convert.ToInt32(p.AsInt)) + q.AsString);
                    }
                    LastUserUnitUpdate[(int)Unit_Key.ACC] = DateTime.Now;
                }
                else if (DeviceUnit.Contains(Unit_Torque_Key))   // is torque unit
                {
                    bool Update = DateTime.Now-LastUserUnitUpdate[(int)Unit_Key.TORQUE] > _timeBetweenUpdates;                    
                    ISubPara p = Parameter(MulitAxisBaseParameter.MPRO_FG_UnitFac)[6];
                    if (Update)
                        p.Update (prio);
                    if (p.AsInt == 0)
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[3];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key, q.AsString);
                    }
                    else
                    {
                        ISubPara q = Parameter(MulitAxisBaseParameter.MPRO_FG_Units)[3];
                        if (Update)
                            q.Update (prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key, MakePrefix(Convert.ToInt32(p.AsInt)) + q.AsString);
                    }
                    LastUserUnitUpdate[(int)Unit_Key.TORQUE] = DateTime.Now;
                }
            }
            catch (Exception e)
            {
                // Errors are logged as warnings and then passed on to the caller.
                BService.Instance.MessageCollection.AddWarning(e);
                throw e;
            }

            return DeviceUnit;
        }

        #endregion

        #region public inflatable members

        /// <summary>
        /// returns true if axis is ready to switch on or is switched on
        /// </summary>
        /// <remarks> according to MPRO_STATE_ControlWordSeq system parameter </remarks>
        public virtual bool Is_readyToSwitchOn_orSwitchedOn { get {
            // Offline axes report false without touching the device.
            if (!Online)
                return false;
            // After the deadline a regular Update is issued, before it an UpdateAnyTime; both use
            // high priority. The deadline is then moved 7 seconds ahead on every call.
            if(NextExpiredCheckOf_Is_readyToSwitchOn_orSwitchedOn < DateTime.Now)
                Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].Update(OnlineAccessPriority.High);
            else
                Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].UpdateAnyTime(OnlineAccessPriority.High);
            NextExpiredCheckOf_Is_readyToSwitchOn_orSwitchedOn = DateTime.Now + ExpiredTimeSpan_Is_readyToSwitchOn_orSwitchedOn;
            // Mask is 3 (bits 0 and 1): a status word of 0x0002 gives true, 0x0008 (only Fault)
            // gives false.
            const uint mask = 1 << (int)(MPRO_DRVCOM_StatusBits.ReadyToSwitchOn)
                                  | 1 << (int)(MPRO_DRVCOM_StatusBits.SwitchedOn);
            return ((Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].AsUnsigned & mask) != 0); // return true if bit ReadyToSwitchOn or bit SwitchedOn is set
        }}
        /// <summary>
        /// Interval after which the status word is read with Update instead of UpdateAnyTime.
        /// </summary>
        TimeSpan ExpiredTimeSpan_Is_readyToSwitchOn_orSwitchedOn = new TimeSpan(0,0,7);
        DateTime NextExpiredCheckOf_Is_readyToSwitchOn_orSwitchedOn = DateTime.MinValue;

        /// <summary>
        /// returns full parameter ID
        /// </summary>
        public override uint AxisParaID(uint BasicParaID)
        {
            // Example: base ID 100 on axis Id 2 with offset 2048 gives 100 + 4096 = 4196; axis 0
            // keeps its IDs.
            return BasicParaID + this.Id * AxisParaID_Offset;
        }

        /// <summary>
        /// returns full parameter ID
        /// </summary>
        private uint AxisParaID(MulitAxisBaseParameter para)
        {
            return (uint)para + this.Id * AxisParaID_Offset;
        }

        /// <summary>
        /// returns basic (valid for first axis) parameter ID
        /// </summary>
        public override uint GetBasicParaID(uint MultiAxisParaID)
        {
            // Inverse of AxisParaID: 4196 on axis Id 2 with offset 2048 gives 100. The ID must not
            // be below Id * AxisParaID_Offset, since the subtraction is unsigned.
            return MultiAxisParaID - this.Id * AxisParaID_Offset;
        }

        /// <summary>
        /// returns full list of contained parameter IDs for current axis (contains full parameter IDs of multiaxis parameters)
        /// </summary>
        /// <remarks>deprecated</remarks>
        public virtual uint[] FrameParameterList
        {
            get
            {
                // Base IDs go in unchanged; for Id 1 with offset 2048 the list is 12, 20, then
                // 4196, 4197, 4198 and so on for the multi-axis IDs.
                var plist = new List<uint>();
                plist.AddRange(Enum.GetValues(typeof(BaseParameter)) as uint[]);

                 var plistM = new List<uint>();
                plistM.AddRange(Enum.GetValues(typeof(MulitAxisBaseParameter)) as uint[]);

                // Shifts each multi-axis ID into this axis's range before appending.
                for (int i = 0; i < plistM.Count; i++)
                    plistM[i] = this.AxisParaID(plistM[i]);
                plist.AddRange(plistM);
                return plist.ToArray();

            }
        }
        /// <summary>
        /// returns full list of contained parameter IDs for current axis (contains full parameter IDs of multiaxis parameters)
        /// </summary>
        /// <remarks>deprecated</remarks>
        public virtual uint[] OptionalFrameParameterList
        {
            get
            {
                // Optional IDs are returned unshifted; the list holds only 28.
                var plist = new List<uint>();
                plist.AddRange(Enum.GetValues(typeof(OptionalBaseParameter)) as uint[]);
                return plist.ToArray();
            }
        }

        /// <summary> the mas1400 </summary>
        private IParaMultiAxisDevice ParentDevice { get { return SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice; } }

        /// <summary>
        /// returns parameter corresponding to axis id or null if not existing
        /// </summary>
        public virtual IPara Parameter(uint basicParaID)
        {
            // Same lookup as RelocatedParameter, so shared parameters come back unchanged and
            // first-axis multi-axis parameters are shifted.
            return RelocatedParameter(basicParaID);
        }
        public override IPara RelocatedParameter(uint ParaIdOfFirstAxis)
        {
            // Looks the ID up as given; if the result is an x2Para flagged both multi-axis and
            // first-axis, the lookup is repeated with this axis's shifted ID (100 on Id 2 becomes
            // 4196), otherwise the shared parameter is returned.
            IPara para = ParentDevice[0]. Parameter(ParaIdOfFirstAxis);

            if (para as x2Para != null && (para as x2Para).IsMultiAxis && (para as x2Para).IsFirstAxis)
               return ParentDevice[0].Parameter(this.AxisParaID(ParaIdOfFirstAxis));
            else
                return para;
        }

        /// <summary>
        /// Always shifts, without checking the multi-axis flags that RelocatedParameter checks.
        /// </summary>
        public virtual IPara Parameter(MulitAxisBaseParameter para)
        {
            return ParentDevice[0].Parameter(AxisParaID(para));
        }

        /// <summary>
        /// Never shifts; these parameters are shared by all axes.
        /// </summary>
        public virtual IPara Parameter(BaseParameter para)
        {
            return ParentDevice[0].Parameter((uint)para);
        }

        public override void CheckAxisName()
        {
            // Clearing the flag makes the Alias getter go through its device check again later;
            // the read here is done right away and a failure only logs a warning.
            aliasChecked = false;
            try
            {
                // read axis name from device
                base.Alias = Parameter(BaseParameter.PN_DV_AxisAlias)[Id].AsString;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>tells whether the alias is already read or not</summary>
        protected bool aliasChecked = false;
        /// <summary>
        /// True while an UpdateAnyTime request for the alias subparameter, started by the getter,
        /// has not finished.
        /// </summary>
        private bool aliasCheckPending = false;
        public override string Alias
        {
            get
            {
                try
                {
                    // Works in steps over several calls: the first call requests a background read
                    // and returns the old alias, later calls poll the pending flag, and once it
                    // clears the value is copied and aliasChecked stops further device access.
                    // Nothing happens while the subparameter is offline.
                    if (!aliasChecked)
                    {
                        ISubPara p = Parameter(BaseParameter.PN_DV_AxisAlias)[Id];
                        if (p.Online)
                        {
                            if (aliasCheckPending)
                                aliasCheckPending = p.IsUpateAnyTimePending;
                            else
                            {
                                if (!p.IsUpateAnyTimePending)
                                {
                                    // The pending flag is set only if the request was accepted;
                                    // otherwise the next call tries again.
                                    if(p.UpdateAnyTime(OnlineAccessPriority.High))
                                        aliasCheckPending = true;
                                    return base.Alias;
                                }
                            }                            
                            if (!aliasCheckPending)
                            {
                                base.Alias = Parameter(BaseParameter.PN_DV_AxisAlias)[Id].AsString;
                                aliasChecked = true;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A possibly offline device is reported to the caller; any other error is
                    // logged and the alias is cleared to "".
                    if (e is IException && ((IException)e).ErrorType == ExceptionClassification.DeviceMightBeOffline)
                        throw e;
                    BService.Instance.MessageCollection.AddWarning(e);
                    base.Alias = "";
                }
                return base.Alias;
            }
            set
            {
                // A failed lookup is ignored, the device is written only when the value differs,
                // and the local alias is always set.
                IPara p = null;
                try { p = Parameter(BaseParameter.PN_DV_AxisAlias); }
                catch { }
                if (p != null)
                {
                    if (p[Id].AsString != value)
                        p[Id].DirectAsString = value;
                }
                base.Alias = value;
            }
        }

        /// <summary> reads AxisActive non cached </summary>        
        public override bool AxisActive
        {
          get
          {
            // Tests bit 8 (MotorActiv) of a direct status word read; a missing parameter gives
            // false.
            IPara p = Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord);
            if (p == null)
              return false;
            return ((p[0].DirectAsUnsigned & (1 << 8)) != 0);
          }
        }

        /// <summary> reads AxisActive it cached </summary>
        public override bool AxisActive_Cached
        {
            get
            {
                // Uses the last cached status word value; no device access.
                return ((Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].AsUnsigned & (1 << 8)) != 0);
            }
        }

        /// <summary> reads AxisActive non cached</summary>
        public override void AxisActive_UpdateCache()
        {
            IPara p = null;
            // Lookup errors and a missing parameter end the refresh silently.
            try { p = Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord); }
            catch { }
            if (p == null)
                return;
            p[0].Update();
        }

        /// <summary> reads actual device error ( PN_ERR_Actual ) if cached</summary>
        public override IDeviceError ActualError
        {
            get
            {
                // Builds the error object from the actual error and axis state parameters of this
                // axis; the cached variant differs only in passing true as last argument.
                return new xParaAxisError(this.Id, Parameter(MulitAxisBaseParameter.PN_ERR_Actual), Parameter(MulitAxisBaseParameter.PN_ERR_Actual_AxisState), 0, (ParentDevice as mas1400).cultureDictionary, false);
            }
        }

        /// <summary> reads actual device error ( PN_ERR_Actual ) if cached </summary>
        public override IDeviceError ActualError_Cached
        {
            get
            {
                return new xParaAxisError(this.Id, Parameter(MulitAxisBaseParameter.PN_ERR_Actual), Parameter(MulitAxisBaseParameter.PN_ERR_Actual_AxisState), 0, (ParentDevice as mas1400).cultureDictionary, true);
            }
        }

        /// <summary> reads actual device error ( PN_ERR_Actual ) non cached </summary>
        public override void ActualError_UpdateCache()
        {
            IPara p = null;
            try { p = Parameter(MulitAxisBaseParameter.PN_ERR_Actual); }
            catch { }
            if (p == null)
                return;
            // Refreshes through xParaAxisError's static Update with index 0; missing parameters
            // are skipped silently.
            xParaAxisError.Update(p, 0);
        }

        /// <summary> reads MPRO_STATE_StateText if cached </summary>
        /// <remarks>
        /// This is the native axis state string as reported by the axis.
        /// Translations and streamlining is discouraged, since to software needs them to parse
        /// the axis state sometimes.
        /// Consider calling the translation routines manually if needed.
        /// </remarks>
        public virtual string NativeAxisState { get {
          try
          {
              // Forces a device read before returning the text, so this getter always reflects the
              // device.
              ISubPara p = Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusText)[0];
              p.Update();  // override cache
              return p.AsString;
            }
            catch (Exception e)
            {
                if (e is IException && ((IException)e).ErrorType == ExceptionClassification.DeviceMightBeOffline)
                    throw e;
                // Errors other than a possibly offline device yield "?????" instead of an
                // exception.
                return "?????";
            }
        }}

        /// <summary> reads MPRO_STATE_StateText non cached</summary>
        public virtual void NativeAxisState_UpdateCache ()
        {
            IPara p = null;
            try {
                p = Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusText);
            }catch {}
            if (p == null)
                return;
            // Background refresh at low priority; lookup failures are ignored.
            p[0].Update (OnlineAccessPriority.Low);
        }

        /// <summary> reads MPRO_STATE_StateText cached </summary>
        public virtual string NativeAxisState_Cached
        {
            get
            {
                try
                {
                    return Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusText)[0].AsString;
                }
                catch (Exception e)
                {
                    if (e is IException && ((IException)e).ErrorType == ExceptionClassification.DeviceMightBeOffline)
                        throw e;
                    return "?????";
                }
            }
        }
        /// <summary>
        /// uses several resource strings
        /// </summary>
        /// <remarks>
        /// supports other languages if resx file is named acording to language string
        /// </remarks>
        private string TranslateState(string nativeState)
        {
            try
            {
                // Spaces become underscores to form the resource key, so "Switched On" is looked
                // up as "DriveStatus_Switched_On". A missing key or any failure returns the native
                // text.
                string s = Resource1.ResourceManager.GetString(String.Format("DriveStatus_{0}", nativeState.Replace(' ', '_')));
                if (s == null) return nativeState;
                return s;
            }
            catch
            {
                return nativeState;
            }
        }
 

        /// <summary> reads MPRO_STATE_StateText if cached </summary>
        /// <remarks>
        /// This is the translated axis state string.
        /// To get the native AxisState string use NativeAxisState() instead.
        /// </remarks>
        [XmlIgnore]
        public override string AxisState { get {
            // Translates the direct read, so each access reads the device.
            return TranslateState(NativeAxisState);
            }}

        /// <summary> reads MPRO_STATE_StateText when force=true will renew cache </summary>
        /// <remarks>
        /// This is the translated axis state string.
        /// To get the native AxisState string use NativeAxisState() instead.
        /// </remarks>
        [XmlIgnore]
        public override string AxisState_Cached { get {
           return TranslateState(NativeAxisState_Cached);
            }}

        /// <summary> reads MPRO_STATE_StateText non cached </summary>
        public override void AxisState_UpdateCache() { NativeAxisState_UpdateCache(); }

        [XmlIgnore]
        public override IDeviceError[] ErrorHistory
        {
            get
            {
                // Keeps only the parent's axis errors whose AxisId equals this axis's Id, wrapping
                // each in an xParaAxisError.
                var errHistAxis = new List<IDeviceError>();

                foreach (IMultiAxisDeviceError e in ParentDevice.ErrorHistoryAxis)
                {
                    if (e.AxisId == this.Id)
                        errHistAxis.Add(new xParaAxisError(e));

                }
                return errHistAxis.ToArray();
            }
        }

        [XmlIgnore]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get
            {
                var errHistAxis = new List<IDeviceError>();

                foreach (IMultiAxisDeviceError e in ParentDevice.ErrorHistoryAxis_Cached)
                {
                    if (e.AxisId == this.Id)
                        errHistAxis.Add(new xParaAxisError(e));

                }
                return errHistAxis.ToArray();
            }
        }
        protected IDeviceError[] dummy;
        /// <summary>
        /// reads error history
        /// </summary>
        public override void ErrorHistory_UpdateCache()
        {
            // The value is kept in a field; reading the parent's ErrorHistory is the only work
            // this method does.
            dummy = ParentDevice.ErrorHistory;
        }
        /// <summary> reads axis status non cached</summary>
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                // Subparameter 2 of PN_ERR_Actual is taken as the error code; 0 means no error.
                ISubPara _actErrorCode = Parameter(MulitAxisBaseParameter.PN_ERR_Actual)[2];
                _actErrorCode.Update();
                return _actErrorCode.AsInt != 0;
            }
            set
            {
                // Only false has an effect; assigning true is ignored.
                if (value == false)
                {
                    // Reading ErrorState here reads the device again; the log shows the axis
                    // number as Id + 1.
                    if (ErrorState)
                        BService.Instance.MessageCollection.AddLog(String.Format("Resetting actual axis {1} error \"{0}\"", ActualError.Description, Id + 1), ParentDevice);

                    ICom com = ParentDevice.SearchBackward(typeof(ICom)) as ICom;
                    // Without a communication object above the device nothing is reset.
                    if (com == null)
                        return;  // can happen if mas1400 instance is currently deleted but control is still corriging.
                    // Change detection is turned off around the write and turned back on in
                    // finally, even when the write throws.
                    com.ParameterChangesDetectionEnabled = false;
                    try
                    {
                        Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_FaultReset)[0].DirectAsDouble = 1; // = 1: FaultReset
                    }
                    finally
                    {
                        com.ParameterChangesDetectionEnabled = true;
                    }
                    // Short pause after writing the reset command.
                    BService.Instance.Sleep(100);
                }
            }
        }

        /// <summary> reads axis status check error order </summary>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                ISubPara _actErrorCode = Parameter(MulitAxisBaseParameter.PN_ERR_Actual)[2];
                return _actErrorCode.AsInt != 0;
            }
        }

        /// <summary>
        /// reads actual error code (PN_ERR_Actual) and reevaluates ErrorState_Cached, can will have back ground cyclic cache update enabled
        /// </summary>
        /// <remarks>is called for background communication if axis is considered to be "Online"</remarks>
        public override void ErrorState_UpdateCache()
        {
            IPara p = null;
            try { p = Parameter(MulitAxisBaseParameter.PN_ERR_Actual); }
            catch { }
            if (p == null)
                return;
            p[2].Update();
        }

        public override void Reset()
        {
            IPara p = null;
            try
            {
                // The per-axis set command parameter decides the path: without it the base class
                // reset runs instead.
                p = Parameter((uint)OptionalBaseParameter.PN_PARA_SetCmdAxis);
            }
            catch { }
            if (p == null)
            {
                base.Reset();
                return;
            }
            // Offline axes are left unchanged.
            if (!online)
                return;
            BService.Instance.MessageCollection.AddLog("Resetting axis adjustment", this);
            ICom device = SearchBackward(typeof(ICom)) as ICom;
            // Writes the axis Id to select the axis, then 1 to subparameter 8 of the set command;
            // this order selects the target before the command starts.
            device.ParameterChangesDetectionEnabled = false;
            try
            {
                p[0].DirectAsInt = Id;
                Parameter((uint)BaseParameter.PN_PARA_SetCmd)[8].DirectAsInt = 1;
            }
            finally
            {
                device.ParameterChangesDetectionEnabled = true;
            }
            int tryCount = 0;
            bool done = false;
            bool resetFailed = false;
            // Polls once per Sleep(1000): 0 ends the loop, -1 raises a ResetError, any other value
            // keeps waiting.
            while (!done)
            {
                BService.Instance.Sleep(1000);
                try
                {
                    switch (Convert.ToInt32(Parameter((uint)BaseParameter.PN_PARA_SetCmd)[8].DirectAsInt))
                    {
                        case 0:
                            done = true;
                            break;
                        case -1:
                            resetFailed = true;
                            break;
                    }
                }
                catch (Exception de)
                {
                    // Read errors are logged and retried; the 21st failure is passed on to the
                    // caller.
                    if (++tryCount > 20)
                        throw de;
                    BService.Instance.MessageCollection.AddLog(de);
                }
                if (resetFailed)
                    throw new belsaBexException(ExceptionClassification.AbnormalCondition, Errors.ResetError, this);
            }
        }
        enum Errors { ResetError };

        #endregion

        #region cloning axis functions

        public override AParaAxis CloneAxis(uint NewAxisId)
        {
            // Only axis 0 may be used as a template, since cloning shifts first-axis IDs.
            if (Id != 0) throw new Exception("Clone function is allowed for first axis only");
            return xParaAxis.CloneAxis(NewAxisId, this);
        }

        public override void CloneAxisContent(AParaAxis newAxis)
        {
            if (Id != 0) throw new Exception("Clone function is allowed for first axis only");
            CloneAxisContent(this, newAxis as xParaAxis);
        }

        /// <summary> spanns a complete new axis similar to old axis </summary>
        /// <remarks> this is pretty awful and slow and an easier way should be available in the near future</remarks>
        public static xParaAxis CloneAxis(uint axId, xParaAxis firstAxis)
        {
            // The new axis takes the template's offset and is added to the template's parent
            // before its content is cloned.
            xParaAxis _newAxis = new xParaAxis(axId, firstAxis.AxisParaID_Offset);
            string prefix = _newAxis.TextId;

            // init new axis
            (firstAxis.Parent as ADmObject).Add(_newAxis);

            CloneAxisContent(firstAxis, _newAxis);

            return _newAxis;

        }

        /// <summary>
        /// Clones every child of the first axis as a parameter group with offset newAxis.Id *
        /// AxisParaID_Offset, then rewrites the intro texts of every parameter found under the new
        /// axis to use the new axis's text key.
        /// </summary>
        public static void CloneAxisContent(xParaAxis firstAxis, xParaAxis newAxis)
        {
            #region copy paragroups
            foreach (IDmObject pg in firstAxis.Childs)
            {
                BParaGroup _pg = pg as BParaGroup;
                cloneGroupRecursive(_pg, newAxis.Id * firstAxis.AxisParaID_Offset, newAxis);
            }
            #endregion

            // adjust all axis depending texts
            foreach (var obj in newAxis.Search<IPara>())
                RefactorAxisParaText(obj, firstAxis, newAxis);
        }

        public static void RefactorAxisParaText (IDmObject obj, IParaAxis firstAxis, IParaAxis axis)
        {
            APara para = obj as APara;

            // Replaces the first-axis text key with the axis text key in the parameter's
            // introduction and in those of all its subparameters.
            if (para.introduction.Contains(axis.FirstAxis_TextKey))
                para.introduction = para.introduction.Replace(axis.FirstAxis_TextKey, axis.Axis_TextKey);

            foreach (ASubPara subPara in para.Childs)
            {
                if (subPara.introduction.Contains(axis.FirstAxis_TextKey))
                    subPara.introduction = subPara.introduction.Replace(axis.FirstAxis_TextKey, axis.Axis_TextKey);
            }
        }

        private static BParaGroup cloneGroupRecursive(BParaGroup org, uint axisParaOffset, ADmObject parent)
        {

            BParaGroup _pg = null;
            // Groups in ID mode keep their Id; others are created from the text ID only.
            if (org.IdMode == IdSettingMode.ID)
                _pg = new BParaGroup(org.Id, org.TextId);
            else
                _pg = new BParaGroup(org.TextId);

            _pg.Guid = org.Guid;
            _pg.DialogGuid = org.DialogGuid;

            // The group is added to its parent before its properties and children are copied.
            parent.Add(_pg);
            _pg.HelpFileFormat = org.HelpFileFormat;
            _pg.HelpFilePath = org.HelpFilePath;
            _pg.HelpId = org.HelpId;
            _pg.Icon = org.Icon;
            _pg.IconName = org.IconName;
            _pg.Introduction = org.Introduction;
            foreach (IDmObject obj in org.Childs)
            {
                if (obj is IPara)
                {
                    // Only first-axis parameters are cloned, with their ID shifted (100 + 2 * 2048
                    // = 4196 for axis Id 2); shared parameters are skipped so they stay single.
                    if ((obj as x2Para).IsFirstAxis)
                        (obj as x2Para).ClonePara(obj.Id + axisParaOffset, _pg);
                }
                else if (obj is IParaGroup)
                    cloneGroupRecursive(obj as BParaGroup, axisParaOffset, _pg);
            }
            return _pg;
        }
        #endregion



        [XmlIgnore]
        public override Image Icon
        {
            get
            {
                // Axes 0 to 2 have their own 16-pixel icons; higher Ids use the base icon.
                switch (Id)
                {
                    case 0: return Vendor.DriveServiceTool.belsabex.Resource1.Axis1_16;
                    case 1: return Vendor.DriveServiceTool.belsabex.Resource1.Axis2_16;
                    case 2: return Vendor.DriveServiceTool.belsabex.Resource1.Axis3_16;
                    default: return base.Icon;
                }
            }

            // Assignments are ignored; the icon always follows Id.
            set { return; }
        }
        public override string IconName
        {
            get
            {
                // Shows the one-based axis number: Id 0 gives "Axis 1".
                return String.Format("Axis {0}", Id + 1);
            }
        }
        public override bool ControlMenuAllowed
        {
            // The control menu is enabled for every axis of this type.
            get { return true; }
        }
    }
}
#pragma warning restore 1591
