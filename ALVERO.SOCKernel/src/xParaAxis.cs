/*
 * Represents one axis of a multi-axis drive as a view onto the parameter set of its parent device:
 * a parameter defined for axis 0 is found for axis N by adding N times AxisParaID_Offset to its
 * ID, and the lookup, frame-list and cloning code all rely on that rule. Status, error and alias
 * information is read from these shifted parameters, mostly in three forms: a direct read, a
 * _Cached read of the stored value, and an _UpdateCache refresh that fills that stored value.
 * Display units are built by replacing the POS, SPEED, ACC or TORQUE key with the device's unit
 * text and a metric prefix, refreshed from the device at most once per interval. Reset and the
 * set-copy handshake write an axis selector and a command subindex with change detection switched
 * off, then wait for or poll the device. Cloning starts from axis 0 only and copies its groups and
 * first-axis parameters to the new axis at shifted IDs.
 */
using System.Collections.Generic;
using System.Text;
using System;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SOCKernel.Properties;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// The fields id and AxisParaID_Offset, together with the parent device's parameter sets,
    /// decide which device parameter each member reads or writes.
    /// </summary>
    public class xParaAxis : AParaAxis
    {
        /// <summary>
        /// IDs used without any axis shift: Parameter(BaseParameter) and FrameParameterList pass
        /// them through unchanged, so every axis addresses the same parameter.
        /// </summary>
        public enum BaseParameter : uint
        {
            PN_DV_AxisAlias = 12,
            PN_PARA_SetCmd = 20,
        }
        /// <summary>
        /// Looked up through Parameter(uint). OptionalFrameParameterList lists these IDs unshifted,
        /// and Reset falls back to base.Reset when PN_PARA_SetCmdAxis cannot be found.
        /// </summary>
        protected enum OptionalBaseParameter : uint
        {
            PN_PARA_SetCmdAxis = 28,
        }

        /// <summary>
        /// parameter offsets for parameters that exists only once for
        /// a multiaxis device but which is important for the generic axis
        /// </summary>

        public enum MulitAxisBaseParameter : uint
        {
            
            /// <summary>
            /// These values are the IDs for axis 0. AxisParaID(MulitAxisBaseParameter) adds id
            /// times AxisParaID_Offset, so with an offset of 1000, axis 1 reads MPRO_FG_Units at
            /// 3301.
            /// </summary>
            MPRO_FG_Units = 2301,
            MPRO_FG_UnitFac = 2302,
            MPRO_FG_User = 2229,

            /// <summary>
            /// StatusText feeds NativeAxisState. StatusWord is tested by AxisActive and
            /// Is_readyToSwitchOn_orSwitchedOn. FaultReset is written by the ErrorState setter.
            /// </summary>
            PARA_MPRO_DRVCOM_Status = 2248,
            PARA_MPRO_DRVCOM_StatusText = 2249,
            PARA_MPRO_DRVCOM_StatusWord = 2250,
            PARA_MPRO_DRVCOM_ControlWord = 2251,
            PARA_MPRO_DRVCOM_FaultReset = 2252,

            /// <summary>
            /// Subindex 2 of PN_ERR_Actual is the value ErrorState compares with zero.
            /// PN_ERR_Actual and PN_ERR_Actual_AxisState are both handed to xParaAxisError by
            /// ActualError.
            /// </summary>
            PN_ERR_Actual = 2148,
	        PN_ERR_Actual_SysState = 2149,
	        PN_ERR_Actual_AxisState = 2150,

            
        }

        /// <summary>
        /// States are numbered from Start (0) to Fault (8); NumOfStates equals 9, the count of the
        /// states listed before it.
        /// </summary>
        public enum MPRO_DRVCOM_States : int
        {
            Start = 0,
            NotReadyToSwitchOn = 1,
            SwitchOnDisabled = 2,
            ReadyToSwitchOn = 3,
            SwitchedOn = 4,
            OperationEnabled = 5,
            QuickStop = 6,
            FaultReactionActive = 7,
            Fault = 8,
            NumOfStates = 9,
        }

        /// <summary>
        /// Each value is a bit position in the 32-bit status word and is used as 1 &lt;&lt; value.
        /// MotorActiv gives 1 &lt;&lt; 8 = 0x100 for AxisActive. The mask 0x000C0007 in
        /// Is_readyToSwitchOn_orSwitchedOn has exactly bits 0, 1, 2, 18 and 19 set.
        /// </summary>
        public enum MPRO_DRVCOM_StatusBits : int
        {
            // state bits (mandatory)
            ReadyToSwitchOn = 0,
            SwitchedOn = 1,
	        OperationEnabled = 2,
	        Fault = 3,
	        VoltageEnabled = 4,
	        QuickStop = 5,		
	        SwitchOnDisabled = 6,			

	        // extended status flags
	        Warning = 7,
	        MotorActiv = 8,
	        Bit9 = 9,
	        TargetReached = 10,
	        InternalLimitActiv = 11,
	        SafetyHoldRequest = 12,
	        BrakeActiv = 13,
	        HaltActiv = 14,		
	        HomingAttained = 15,	
	        HomingJogModeActiv = 16, 
	        DriveConfigurable = 17,
	        DriveOperationEnabled = 18,
	        DriveReadyToSwitchOn = 19,
	        Remote = 20,			
	        RestartDrive = 21,
	        Lock = 22,
	        Bit23 = 23,
	        Bit24 = 24,
	        Bit25 = 25,
	        Bit26 = 26,
	        Bit27 = 27,
	        Bit28 = 28,
	        Bit29 = 29,
	        Bit30 = 30,
	        Bit31 = 31,
        }

        /// <summary>
        /// Each numeric value doubles as an index into LastUserUnitUpdate (POS is 0, TORQUE is 3),
        /// and ToString gives the key text searched for in unit strings, for example "SPEED".
        /// </summary>
        private enum Unit_Key : int
        {
            POS = 0,
            SPEED = 1,
            ACC = 2,
            TORQUE = 3,
        }


        /**************************************************/

        protected bool aliasChecked;
        /// <summary>
        /// Set while an asynchronous alias read started by CheckAxisName is outstanding, so further
        /// calls do not start another read; AliasCallback clears it.
        /// </summary>
        private bool aliasCheckPending;
        /// <summary>
        /// Holds the array last read by ErrorHistory_UpdateCache.
        /// </summary>
        protected IDeviceError[] dummy;

        /**************************************************/
        
        public xParaAxis()
            : base()
        {
            // Every constructor clears the unit timestamps, so the first DetermineUsersUnit call
            // for each key reads from the device.
            this.ResetLastUserUnitUpdate();
        }

        public xParaAxis(uint axisID)
            : base(axisID, null)
        {
            this.ResetLastUserUnitUpdate();
        }

        public xParaAxis(uint axisID, string axisName)
            : base(axisID, axisName)
        {
            this.ResetLastUserUnitUpdate();
        }

        public xParaAxis(uint axisID, uint idOffset)
            : this(axisID, null, idOffset)
        {
        }

        public xParaAxis(uint axisID, string AxisName, uint idOffset)
            : base(axisID, AxisName)
        {
            // The offset is the stride between axes in the parameter ID space; CloneAxis uses this
            // constructor so that a new axis shares the first axis's stride.
            this.AxisParaID_Offset = idOffset;
            this.ResetLastUserUnitUpdate();
        }

        #region display unit cache

        /// <summary>
        /// Because the keys are enum names, these properties return "POS", "SPEED", "ACC" and
        /// "TORQUE"; DetermineUsersUnit looks for them as substrings of a device unit string.
        /// </summary>
        public static string Unit_Position_Key { get { return Unit_Key.POS.ToString(); } }
        public static string Unit_Speed_Key { get { return Unit_Key.SPEED.ToString(); } }
        public static string Unit_Acceleration_Key { get { return Unit_Key.ACC.ToString(); } }
        public static string Unit_Torque_Key { get { return Unit_Key.TORQUE.ToString(); } }

        /// <summary>
        /// One entry of the metric-prefix table: the power-of-ten exponent, the full name, and the
        /// short symbol that MakePrefix returns.
        /// </summary>
        public struct ExponentText
        {
            public int Exponent;
            public string Text;
            public string ShortText;

            public ExponentText(int expo, string text, string shorttext)
            {
                Exponent = expo;
                Text = text;
                ShortText = shorttext;
            }
        }

        /// <summary>
        /// MakePrefix searches this table in order. Exponents not listed here, such as 1, 2 or 4,
        /// fall through to the bracketed form.
        /// </summary>
        static ExponentText[] ExpoText = new ExponentText[]
            {
                new ExponentText( 18,"exa" , "E"),
                new ExponentText(15,"peta" , "P"),
new ExponentText(12,"terra" , "T"),
new ExponentText(9,"giga" , "G"),
new ExponentText(6,"mega" , "M"),
new ExponentText(3,"kilo" , "k"),
new ExponentText(-1,"deci" , "d"),
new ExponentText(-2,"centi" , "c"),
new ExponentText(-3,"milli" , "m"),
new ExponentText(-6,"micro" , "µ"),
new ExponentText(-9,"nano" , "n"),
new ExponentText(-12,"pico" , "p"),
new ExponentText(-15,"femto" , "f"),
new ExponentText(-18,"atto" , "a"),
            };

        /// <summary>
        /// Turns a power-of-ten exponent into a unit prefix: -3 gives "m", 0 gives an empty string
        /// so the unit is used bare, and 4 gives "(E4)".
        /// </summary>
        private string MakePrefix(int Expo)
        {
            if (Expo == 0)
                return "";
            foreach (ExponentText et in ExpoText)
                if (et.Exponent == Expo)
                    return et.ShortText;
            return string.Format("(E{0})", Expo);
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool Online
        {
            get
            {
                return this.online;
            }
            set
            {
                // Writing the current value again returns early, so the timestamps are not cleared
                // and the base setter is not called.
                if (value == this.Online)
                    return;
                // Only the offline-to-online transition clears the unit timestamps, which forces
                // the next DetermineUsersUnit call to refresh the unit parameters.
                if ((!this.online) && value)
                    this.ResetLastUserUnitUpdate();
                base.Online = value;
            }
        }



        /// <summary>
        /// Holds one last-refresh time per Unit_Key, indexed by the key's numeric value; the array
        /// size follows the number of enum names, which is four.
        /// </summary>
        System.DateTime[] LastUserUnitUpdate = new System.DateTime[Enum.GetNames(typeof(Unit_Key)).Length];
        /// <summary>
        /// The base refresh interval is 5 seconds; DetermineUsersUnit divides it by
        /// BService.Instance.CylicUpdateFactor.
        /// </summary>
        System.TimeSpan FixTimeBetweenUpdates = new System.TimeSpan(0, 0, 5);

        /// <summary>
        /// Each slot is set to DateTime.MinValue, so Now minus the slot exceeds any refresh
        /// interval and the next check performs an update.
        /// </summary>
        private void ResetLastUserUnitUpdate()
        {
            for (int i = 0; i < Enum.GetNames(typeof(Unit_Key)).Length; i++)
                this.LastUserUnitUpdate[i] = System.DateTime.MinValue;
        }

        /// <summary>
        /// Handles the first of POS, SPEED, ACC and TORQUE, checked in that order, that DeviceUnit
        /// contains, and replaces every occurrence of that key with a prefix plus unit text. A
        /// string with no key is returned unchanged. A null DeviceUnit throws from Contains, and
        /// the exception is logged and rethrown.
        /// </summary>
        protected override string DetermineUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
        {

            System.TimeSpan TimeBetweenUpdates;
            try
            {
                // The interval is 5 s divided by the cyclic update factor, rounded to whole
                // seconds by Convert.ToInt32. A factor of 0.5 gives 10 s. A factor of 2 gives 2.5,
                // which rounds to even and becomes 2 s. A factor of 10 gives 0.5, which rounds to
                // 0 s, so every call updates.
                TimeBetweenUpdates = new System.TimeSpan(0, 0, System.Convert.ToInt32(
                    this.FixTimeBetweenUpdates.TotalSeconds / BService.Instance.CylicUpdateFactor));
            }
            catch
            {
                // This catch covers any failure in computing the interval; for example, a factor
                // of 0 makes 5 / 0 infinite, Convert.ToInt32 throws OverflowException, and the
                // fixed 5 s is used instead.
                TimeBetweenUpdates = this.FixTimeBetweenUpdates;
            }
            try
            {
                if (DeviceUnit.Contains(Unit_Position_Key))
                {
                    // With MinValue in the POS slot, as after a reset or a reconnect, this
                    // comparison is true and the subparameters are read from the device.
                    bool PerformUpdate = (System.DateTime.Now - this.LastUserUnitUpdate[0]) >= TimeBetweenUpdates;
                    // The four branches use subindexes 0, 2, 4 and 6 of MPRO_FG_UnitFac for the
                    // exponent and subindexes 0 to 3 of MPRO_FG_Units for the unit text.
                    ISubPara ExpPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_UnitFac)[0];
                    if (PerformUpdate)
                    {
                        ExpPara.Update(prio);
                        this.LastUserUnitUpdate[0] = System.DateTime.Now;
                    }
                    // An exponent of 0 means no prefix, so only the unit text replaces the key.
                    // Otherwise, for an exponent of -3 and the unit text "m", each "POS" in the
                    // string becomes "mm".
                    if (ExpPara.AsInt == 0)
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[0];
                        // The unit text is refreshed only together with the exponent, under the
                        // same PerformUpdate decision.
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key, StdPara.AsString);
                    }
                    else
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[0];
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key, MakePrefix(System.Convert.ToInt32(ExpPara.AsInt)) + StdPara.AsString);
                    }
                    // The slot is stamped again here whether or not an update ran, so the next
                    // interval check counts from this call.
                    this.LastUserUnitUpdate[0] = System.DateTime.Now;
                }
                else if (DeviceUnit.Contains(Unit_Speed_Key))
                {
                    bool PerformUpdate = (System.DateTime.Now - this.LastUserUnitUpdate[1]) >= TimeBetweenUpdates;
                    // Speed, acceleration and torque repeat the position logic, each with its own
                    // timestamp slot (1, 2, 3) and exponent subindex (2, 4, 6).
                    ISubPara ExpPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_UnitFac)[2];
                    if (PerformUpdate)
                    {
                        ExpPara.Update(prio);
                        this.LastUserUnitUpdate[1] = System.DateTime.Now;
                    }
                    if (ExpPara.AsInt == 0)
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[1];
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key, StdPara.AsString);
                    }
                    else
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[1];
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key, MakePrefix(System.Convert.ToInt32(ExpPara.AsInt)) + StdPara.AsString);
                    }
                    this.LastUserUnitUpdate[1] = System.DateTime.Now;
                }
                else if (DeviceUnit.Contains(Unit_Acceleration_Key))
                {
                    bool PerformUpdate = (System.DateTime.Now - this.LastUserUnitUpdate[2]) >= TimeBetweenUpdates;
                    ISubPara ExpPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_UnitFac)[4];
                    if (PerformUpdate)
                    {
                        ExpPara.Update(prio);
                        this.LastUserUnitUpdate[2] = System.DateTime.Now;
                    }
                    if (ExpPara.AsInt == 0)
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[2];
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key, StdPara.AsString);
                    }
                    else
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[2];
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key, MakePrefix(System.Convert.ToInt32(ExpPara.AsInt)) + StdPara.AsString);
                    }
                    this.LastUserUnitUpdate[2] = System.DateTime.Now;
                }
                else if (DeviceUnit.Contains(Unit_Torque_Key))
                {
                    bool PerformUpdate = (System.DateTime.Now - this.LastUserUnitUpdate[3]) >= TimeBetweenUpdates;
                    ISubPara ExpPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_UnitFac)[6];
                    if (PerformUpdate)
                    {
                        ExpPara.Update(prio);
                        this.LastUserUnitUpdate[3] = System.DateTime.Now;
                    }
                    if (ExpPara.AsInt == 0)
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[3];
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key, StdPara.AsString);
                    }
                    else
                    {
                        ISubPara StdPara = this.Parameter((uint)MulitAxisBaseParameter.MPRO_FG_Units)[3];
                        if (PerformUpdate)
                            StdPara.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key, MakePrefix(System.Convert.ToInt32(ExpPara.AsInt)) + StdPara.AsString);
                    }
                    this.LastUserUnitUpdate[3] = System.DateTime.Now;                    
                }

            }
            catch (Exception ex)
            {
                // Failures are recorded as warnings and then rethrown, so the caller still sees
                // the original exception and receives no partly replaced string.
                BService.Instance.MessageCollection.AddWarning(ex);
                throw;
            }
            return DeviceUnit;
        }

        #endregion

        #region cached drive status

        /// <summary>
        /// Sets the deadline after which the status-word read in Is_readyToSwitchOn_orSwitchedOn
        /// uses Update instead of UpdateAnyTime; the initial MinValue makes the first call take the
        /// Update path.
        /// </summary>
        System.DateTime NextExpiredCheckOf_Is_readyToSwitchOn_orSwitchedOn = System.DateTime.MinValue;
        /// <summary>
        /// Seven seconds, added to Now on every read of the property.
        /// </summary>
        System.TimeSpan ExpiredTimeSpan_Is_readyToSwitchOn_orSwitchedOn = new System.TimeSpan(0, 0, 7);

        /// <summary>
        /// true if axis is ready to switch on or switched on
        /// </summary>
        public virtual bool Is_readyToSwitchOn_orSwitchedOn
        {
            get
            {
                // An offline axis reports false without touching the device.
                if (!this.Online)
                    return false;
                // Once seven seconds have passed since the previous call, the status word is
                // fetched with Update; calls within that window use UpdateAnyTime. Both calls go
                // through the MulitAxisBaseParameter overload, which always shifts the ID to this
                // axis.
                if (this.NextExpiredCheckOf_Is_readyToSwitchOn_orSwitchedOn < System.DateTime.Now)
                    this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].Update(OnlineAccessPriority.Normal);
                else
                    this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].UpdateAnyTime(OnlineAccessPriority.Normal);

                // The deadline moves forward on every call, so steady polling keeps using
                // UpdateAnyTime.
                this.NextExpiredCheckOf_Is_readyToSwitchOn_orSwitchedOn = System.DateTime.Now + this.ExpiredTimeSpan_Is_readyToSwitchOn_orSwitchedOn;

                // Returns true when any of bits 0, 1, 2, 18 or 19 is set. In
                // MPRO_DRVCOM_StatusBits these are ReadyToSwitchOn, SwitchedOn, OperationEnabled,
                // DriveOperationEnabled and DriveReadyToSwitchOn. This read goes through
                // Parameter(uint), which relocates the ID only when the device marks it as a
                // first-axis multi-axis parameter.
                return ((this.Parameter((uint)MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].AsUnsigned & 0x000C0007) != 0);
            }
        }

        #endregion

        #region grouping attribute generation

        /// <summary>
        /// returns an axis related parameter ID for a BasicParaID
        /// </summary>
        /// <param name="BasicParaID">base position</param>
        /// <returns>axis related position</returns>

        public override uint AxisParaID(uint BasicParaID)
        {
            // Axis 0 keeps the base ID; with an offset of 1000, axis 2 maps 2248 to 4248.
            return BasicParaID + (this.id * this.AxisParaID_Offset);
        }

        /// <summary>
        /// Applies the same rule to MulitAxisBaseParameter values, for
        /// Parameter(MulitAxisBaseParameter).
        /// </summary>
        private uint AxisParaID(MulitAxisBaseParameter para)
        {
            return (uint)para + (this.id * this.AxisParaID_Offset);
        }

        /// <summary>
        /// This is the inverse of AxisParaID: with an offset of 1000, axis 2 maps 4248 back to
        /// 2248.
        /// </summary>
        public override uint GetBasicParaID(uint MultiAxisParaID)
        {
            return MultiAxisParaID - ( this.id * this.AxisParaID_Offset );
        }

        #endregion

        #region property module related

        /// <summary>
        /// This axes parameter related to first axis which should analyze
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual uint[] FrameParameterList
        {
            get
            {
                List<uint> BaseList = new List<uint>();
                // The BaseParameter IDs are added as they are; Enum.GetValues returns them sorted
                // by value, so the list starts with 12 and 20.
                BaseList.AddRange((uint[])Enum.GetValues(typeof(BaseParameter)));

                List<uint> OptionalList;
                OptionalList = new List<uint>();
                // Every MulitAxisBaseParameter ID is shifted to this axis before it is appended;
                // for axis 0 the tail holds the base values from 2148 up to 2302.
                OptionalList.AddRange((uint[])Enum.GetValues(typeof(MulitAxisBaseParameter)));
                //OPTIONA LIST should be AxisChanged;
                for (int i = 0; i < OptionalList.Count; i++)
                    OptionalList[i] = this.AxisParaID(OptionalList[i]);

                BaseList.AddRange(OptionalList);

                return BaseList.ToArray();
            }
        }

        /// <summary>
        /// This axes parameter related to first axis which should analyze,
        /// no error if parameters doens exist.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual uint[] OptionalFrameParameterList
        {
            get
            {
                //OPTIONAL LIST should be AxisUnchanged.
                List<uint> BaseList = new List<uint>();
                // The optional IDs are returned without any axis shift, so every axis reports the
                // same list, which here holds only 28.
                BaseList.AddRange((uint[])Enum.GetValues(typeof(OptionalBaseParameter)));
                return BaseList.ToArray();
            }
        }

        private IParaMultiAxisDevice ParentDevice
        {
            get
            {
                // Searches anew for the nearest IParaMultiAxisDevice ancestor on every access; the
                // result is null when no such ancestor is found.
                return this.SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
            }
        }

        /// <summary>
        /// Returns the parameter of this axis related to the given parameter of the first axis
        /// </summary>
        /// <param name="basicParaID">ID of the parameter on the first axis</param>
        /// <returns>related parameter</returns>
        
        public virtual IPara Parameter(uint basicParaID)
        {
            // The uint overload relocates through the nearest IParaSet ancestor, whereas the enum
            // overloads always read ParaSets[0] of the parent device.
            return this.RelocatedParameter(basicParaID);
        }

        /// <summary>
        /// Looks the ID up unchanged first and lets the found parameter decide whether to relocate.
        /// For example, if 2248 is marked as multi-axis and first-axis, axis 1 with an offset of
        /// 1000 gets parameter 3248 from the same set; otherwise it gets 2248 itself, shared by all
        /// axes.
        /// </summary>
        public override IPara RelocatedParameter(uint ParaIdOfFirstAxis)
        {
            IParaSet BackwardSet = this.SearchBackward<IParaSet>();
            IPara para = BackwardSet.Parameter(ParaIdOfFirstAxis);

            if ((para as x2Para).IsMultiAxis && (para as x2Para).IsFirstAxis)
                return BackwardSet.Parameter(this.AxisParaID(ParaIdOfFirstAxis));
            else
                return para;
        }

        /// <summary>
        /// Returns the parameter of this axis related to the given parameter of the first axis
        /// </summary>
        /// <param name="basicParaID">ID of the parameter on the first axis</param>
        /// <returns>related parameter</returns>
        public virtual IPara Parameter(MulitAxisBaseParameter para)
        {
            // Always shifts the ID to this axis, whatever the device marks on the parameter, and
            // reads from the parent's first parameter set.
            return this.ParentDevice.ParaSets[0].Parameter(this.AxisParaID(para));
        }

        public virtual IPara Parameter(BaseParameter para)
        {
            // No shift is applied, so every axis receives the same parameter for a given
            // BaseParameter ID.
            return this.ParentDevice.ParaSets[0].Parameter((uint)para);
        }

        #endregion

        #region alias related
        
        /// <summary>
        /// Starts at most one asynchronous refresh of this axis's alias and meanwhile copies the
        /// currently stored alias text into base.Alias; the refreshed value arrives in
        /// AliasCallback. Any failure, including one from BeginUpdate, is logged as a warning and
        /// not rethrown.
        /// </summary>
        public override void CheckAxisName()
        {
            this.aliasChecked = false;
            try
            {
                IPara aliasPara = this.Parameter(BaseParameter.PN_DV_AxisAlias);
                if (aliasPara != null)
                {
                    // The alias parameter is shared by all axes and indexed by axis, so subindex
                    // Id holds this axis's name.
                    ISubPara aliasSubPara = aliasPara[this.Id];
                    if (aliasSubPara != null)
                    {
                        if (!this.aliasCheckPending)
                        {
                            // The flag is raised before BeginUpdate, so that a call arriving while
                            // the read is outstanding skips starting another.
                            this.aliasCheckPending = true;
                            try
                            {
                                aliasSubPara.BeginUpdate(Interfaces.OnlineAccessPriority.High, AliasCallback);
                            }
                            catch
                            {
                                // If starting the read fails, the flag is dropped again so that a
                                // later call can retry; the exception continues to the outer
                                // catch.
                                this.aliasCheckPending = false;
                                throw;
                            }
                        }
                        // This is the value stored before the asynchronous read completes, so it
                        // can lag behind the device until the callback runs.
                        base.Alias = aliasSubPara.AsString;
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void AliasCallback(IAsyncResult ar)
        {
            try
            {
                // The flag is cleared first, so even if reading the alias throws below, the next
                // CheckAxisName can start a new read.
                this.aliasCheckPending = false;
                // The parameter is looked up again rather than reusing the one from CheckAxisName;
                // AxisNameChanged subscribers are notified after base.Alias holds the new value.
                base.Alias = this.Parameter(BaseParameter.PN_DV_AxisAlias)[this.Id].AsString;
                if (AxisNameChanged != null)
                    AxisNameChanged.Invoke(this);
            }
            catch (Exception ex)
            {
                // Errors in the callback are logged as errors and not rethrown.
                BService.Instance.MessageCollection.AddError(ex);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool AliasChecked
        {
            get
            {
                return this.aliasChecked;
            }
        }

        public override event AxisEvent AxisNameChanged;

        public override string Alias
        {
            get
            {
                return base.Alias;
            }
            set
            {
                IPara AxisAliasPara = null;
                try
                {
                    // Lookup failures are swallowed and leave AxisAliasPara null, so the local
                    // alias is still set when the device parameter is unavailable.
                    AxisAliasPara = this.Parameter(BaseParameter.PN_DV_AxisAlias);
                }
                catch
                { }

                // The device is written only when its stored text differs from the new value, so
                // setting the same name performs no device write; base.Alias is set in every case.
                if ((AxisAliasPara != null)
                    && (AxisAliasPara[this.Id].AsString != value))
                {
                    AxisAliasPara[this.Id].DirectAsString = value;
                }
                base.Alias = value;
            }
        }

        #endregion

        #region axis presentation
        public override bool AxisActive
        {
            get
            {
                // Reads the status word with DirectAsUnsigned and tests bit 8 (MotorActiv, mask
                // 0x100); a null parameter yields false.
                IPara statusWord = this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord);
                if (statusWord == null)
                    return false;
                else
                    return ((statusWord[0].DirectAsUnsigned & (1 << (int)MPRO_DRVCOM_StatusBits.MotorActiv)) != 0);
            }
        }

        public override bool AxisActive_Cached
        {
            get
            {
                // Performs the same bit test on AsUnsigned, the stored value;
                // AxisActive_UpdateCache refreshes what this reads.
                return ((this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord)[0].AsUnsigned & (1 << (int)MPRO_DRVCOM_StatusBits.MotorActiv)) != 0);
            }
        }

        /// <summary>
        /// Refreshes subindex 0 of the status word for the cached getters. Lookup failures and a
        /// missing parameter are ignored, so the cache stays as it was.
        /// </summary>
        public override void AxisActive_UpdateCache()
        {
            IPara statusWord = null;
            try
            {
                statusWord = this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusWord);
            }
            catch
            { }

            if (statusWord == null)
                return;
            statusWord[0].Update();
        }

        public override IDeviceError ActualError
        {
            get
            {
                // Builds a new error object on every access from the axis-shifted PN_ERR_Actual
                // and PN_ERR_Actual_AxisState parameters and the parent device's culture
                // dictionary. ActualError_Cached passes the same arguments except true as the last
                // one.
                return new xParaAxisError(
                    this.id
                    , this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual)
                    , this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual_AxisState)
                    , 0
                    , ((ParentDevice as x2Device).cultureDictionary)
                    , false);
            }
        }

        public override IDeviceError ActualError_Cached
        {
            get
            {

                return new xParaAxisError(
                        this.id
                        , this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual)
                        , this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual_AxisState)
                        , 0
                        , ((ParentDevice as x2Device).cultureDictionary)
                        , true);
            }
        }

        public override void ActualError_UpdateCache()
        {
            IPara errorPara = null;
            try
            {
                errorPara = this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual);
            }
            catch
            { }

            if (errorPara == null)
                return;
            // The refresh goes through the static xParaAxisError.Update with the error parameter
            // and 0, the same value passed as the fourth constructor argument in ActualError.
            xParaAxisError.Update(errorPara, 0);
        }

        public virtual string NativeAxisState
        {
            get
            {
                try
                {
                    // Refreshes the status text subparameter before returning its text.
                    ISubPara statusText = this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusText)[0];
                    statusText.Update();
                    return statusText.AsString;
                }
                catch (Exception ex)
                {
                    // Communication failures propagate to the caller; any other failure, including
                    // a lookup error, returns the placeholder "?????" instead.
                    if ((ex is IException) && ((ex as IException).ErrorType == ExceptionClassification.Communication))
                        throw;
                    return "?????";
                }
            }
        }

        public virtual void NativeAxisState_UpdateCache()
        {
            IPara statusText = null;
            try
            {
                statusText = this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusText);
            }
            catch
            { }

            if (statusText == null)
                return;
            // The refresh uses Low priority, whereas the direct getter calls Update with no
            // priority argument.
            statusText[0].Update(OnlineAccessPriority.Low);
        }

        public virtual string NativeAxisState_Cached
        {
            get
            {
                try
                {
                    // Returns the stored text without contacting the device; exceptions are
                    // handled as in NativeAxisState.
                    return this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_StatusText)[0].AsString;
                }
                catch (Exception ex)
                {
                    if ((ex is IException) && ((ex as IException).ErrorType == ExceptionClassification.Communication))
                        throw;
                    return "?????";
                }
            }
        }

        /// <summary>
        /// Looks up a localized text under the resource name "DriveStatus_" plus the native state
        /// with spaces turned into underscores; for example, "Switch on disabled" is looked up as
        /// DriveStatus_Switch_on_disabled.
        /// </summary>
        private string TranslateState(string nativeState)
        {
            try
            {
                string __GetTranslation = Properties.Resources.ResourceManager.GetString(string.Format("DriveStatus_{0}", nativeState.Replace(' ', '_')));
                // A missing resource yields null, in which case the native text is returned
                // unchanged.
                return (__GetTranslation == null) ? nativeState : __GetTranslation;
            }
            catch
            {
                // Any lookup failure also returns the input; for a null state, Replace throws and
                // null is returned.
                return nativeState;
            }
        }

        /// <summary>
        /// The direct and cached forms both pass through TranslateState; AxisState_UpdateCache only
        /// refreshes the native text that they read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public override string AxisState { get { return this.TranslateState(this.NativeAxisState); } }
        [System.Xml.Serialization.XmlIgnore()]
        public override string AxisState_Cached { get { return this.TranslateState(this.NativeAxisState_Cached); } }
        public override void AxisState_UpdateCache()
        {
            this.NativeAxisState_UpdateCache();
        }

        [System.Xml.Serialization.XmlIgnore()]
        public override IDeviceError[] ErrorHistory
        {
            get
            {
                List<IDeviceError> il = new List<IDeviceError>();
                // The parent's axis error history holds entries for all axes; only entries whose
                // AxisId equals this axis are wrapped, and they keep their order.
                foreach (IMultiAxisDeviceError ide in this.ParentDevice.ErrorHistoryAxis)
                {
                    if (ide.AxisId == this.id)
                        il.Add(new xParaAxisError(ide));
                }
                return il.ToArray();
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get
            {
                List<IDeviceError> il = new List<IDeviceError>();
                // Applies the same filter to the parent's ErrorHistoryAxis_Cached.
                foreach (IMultiAxisDeviceError ide in this.ParentDevice.ErrorHistoryAxis_Cached)
                {
                    if (ide.AxisId == this.id)
                        il.Add(new xParaAxisError(ide));
                }
                return il.ToArray();
            }
        }


        public override void ErrorHistory_UpdateCache()
        {
            // Refreshes by reading the parent device's ErrorHistory through IVirtualParaAxis; the
            // result is kept in dummy and is not filtered here.
            dummy = (this.ParentDevice as IVirtualParaAxis).ErrorHistory;
        }


        [System.Xml.Serialization.XmlIgnore()]
        public override bool ErrorState
        {
            get
            {
                // Subindex 2 of PN_ERR_Actual is updated from the device on every read; any
                // non-zero value means the axis is in error.
                ISubPara para = this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual)[2];
                para.Update();
                return (para.AsInt != 0);

            }
            set
            {
                // Only false has an effect, and it acknowledges the current error; writing true is
                // ignored.
                if (value == false)
                {
                    // This reads the ErrorState getter, and so the device, again; the log shows
                    // the current error description and the axis counted from 1, so id 0 is logged
                    // as axis 1.
                    if (this.ErrorState)
                        BService.Instance.MessageCollection.AddLog(string.Format(@"Resetting actual axis {1} error ""{0}""", this.ActualError.Description, this.id + 1), this.ParentDevice as IDmObject);

                    // The communication object is searched from the parent device; without one,
                    // the setter returns after logging and no reset is sent.
                    ICom com = (this.ParentDevice as IDmObject).SearchBackward(typeof(ICom)) as ICom;
                    if ( com == null )
                        return;

                    // Change detection is off only while FaultReset is written, and the finally
                    // block turns it back on even if the write throws.
                    com.ParameterChangesDetectionEnabled = false;
                    try
                    {
                        // The reset is a write of 1 to subindex 0 of this axis's FaultReset,
                        // followed by a 100 ms pause before the setter returns.
                        this.Parameter(MulitAxisBaseParameter.PARA_MPRO_DRVCOM_FaultReset)[0].DirectAsDouble = 1;
                    }
                    finally
                    {
                        com.ParameterChangesDetectionEnabled = true;
                    }
                    BService.Instance.Sleep(100);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public override bool ErrorState_Cached
        {
            get
            {
                try
                {
                    // Reads the stored subindex 2 without contacting the device; a null
                    // subparameter or any exception gives false, and exceptions are also logged as
                    // warnings.
                    ISubPara para = this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual)[2];
                    if (para != null)
                        return (para.AsInt != 0);
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                    // may be, that the parameter for the first axis not available
                }
                return false;

            }
        }

        public override void ErrorState_UpdateCache()
        {
            IPara errorPara = null;
            try
            {
                errorPara = this.Parameter(MulitAxisBaseParameter.PN_ERR_Actual);
            }
            catch
            { }

            if (errorPara == null)
                return;
            // Refreshes subindex 2, the value both ErrorState getters compare with zero; lookup
            // failures leave it unchanged.
            errorPara[2].Update();
        }

        

        #endregion

        #region clone capability

        /// <summary>
        /// this implementation clones the content by value
        /// </summary>

        public override IAParaAxis CloneAxis(uint NewAxisId)
        {
            // Only axis 0 may be a clone source, because the cloning code copies first-axis
            // parameters and shifts their IDs from the base values; any other axis throws.
            if (this.id != 0)
                throw new Exception("Clone function is allowed for first axis only");
            return CloneAxis(NewAxisId, this);
        }

        /// <summary>
        /// this implementation clones the content by value
        /// </summary>

        public override void CloneAxisContent(IAParaAxis newAxis)
        {
            if (this.id != 0)
                throw new Exception("Clone function is allowed for first axis only");
            // The target is cast with as, so an IAParaAxis that is not an xParaAxis arrives as
            // null.
            CloneAxisContent(this, newAxis as xParaAxis);
        }

        /// <summary>
        /// this implementation clones the content by value
        /// </summary>

        public static xParaAxis CloneAxis(uint axId, xParaAxis firstAxis)
        {

            // The new axis takes the first axis's offset so that its ID arithmetic matches, and it
            // is attached under the first axis's parent before content is copied, so searches made
            // from its children can reach the device.
            xParaAxis newAxis = new xParaAxis(axId, firstAxis.AxisParaID_Offset);
            string txt = newAxis.TextId;
            (firstAxis.Parent as ADmObject).Add(newAxis);
            CloneAxisContent(firstAxis, newAxis);
            return newAxis;
        }

        public static void CloneAxisContent(xParaAxis firstAxis, xParaAxis newAxis)
        {
            
            foreach (IDmObject obj in firstAxis.Childs)
            {
                // Every child of the first axis is treated as a BParaGroup and cloned with the
                // offset new Id times AxisParaID_Offset; with an offset of 1000, axis 2 receives
                // parameters at the base ID plus 2000.
                cloneGroupRecursive(obj as BParaGroup, newAxis.Id * firstAxis.AxisParaID_Offset, newAxis);
            }

            // After all groups exist, the texts of every parameter under the new axis are
            // rewritten from the first-axis key to this axis's key.
            foreach (IPara obj in newAxis.SearchBranch<IPara>())
            {
                RefactorAxisParaText(obj, firstAxis, newAxis);
            }
        }

        public static void RefactorAxisParaText(IDmObject obj, IParaAxis firstAxis, IParaAxis axis)
        {
            APara _aPara = obj as APara;
            // Both keys come from axis. The parameter's introduction and each subparameter's
            // introduction have FirstAxis_TextKey replaced by Axis_TextKey; texts without the key
            // are left alone.
            if (_aPara.introduction.Contains(axis.FirstAxis_TextKey))
            {
                _aPara.introduction = _aPara.introduction.Replace(axis.FirstAxis_TextKey, axis.Axis_TextKey);
            }

            foreach (ASubPara subpara in _aPara.Childs)
            {
                if (subpara.introduction.Contains(axis.FirstAxis_TextKey))
                {
                    subpara.introduction = subpara.introduction.Replace(axis.FirstAxis_TextKey, axis.Axis_TextKey);
                }
            }
        }

        /// <summary>
        /// Copies one group and its subtree under parent, cloning first-axis parameters at their ID
        /// plus axisParaOffset and recursing into nested groups with the same offset; returns the
        /// new group.
        /// </summary>
        private static BParaGroup cloneGroupRecursive(BParaGroup org, uint axisParaOffset, ADmObject parent)
        {
            BParaGroup clone = null;

            // A manually numbered group keeps the original Id; otherwise only the TextId is passed
            // on.
            if (org.IdMode == IdSettingMode.Manual)
                clone = new BParaGroup(org.Id, org.TextId);
            else
                clone = new BParaGroup(org.TextId);
            
            clone.Guid = org.Guid;
            clone.DialogGuid = org.DialogGuid;

            parent.Add(clone);

            clone.HelpFileFormat = org.HelpFileFormat;
            clone.HelpFilePath = org.HelpFilePath;
            clone.HelpId = org.HelpId;
            clone.Icon = org.Icon;
            clone.IconName = org.IconName;
            clone.Introduction = org.Introduction;

            // The device is searched from parent, which is already attached, so the search follows
            // the new axis's ancestry.
            IParaMultiAxisDevice parentOrg = parent.SearchBackward<IParaMultiAxisDevice>();

            foreach (IDmObject obj in org.Childs)
            {
                IParaStream pstream = null;
                if (obj is IPara)
                {
                    if (parentOrg != null)
                    {
                        // If the device already holds a parameter at the shifted ID, its
                        // ParaStream is passed to ClonePara; otherwise, or when no device is
                        // found, the stream is null.
                        IPara newtargetPara = parentOrg.ParaSets[0].Parameter(obj.Id + axisParaOffset);
                        if (newtargetPara != null)
                        {
                            pstream = newtargetPara.ParaStream;
                        }
                        else
                        {
                            pstream = null;
                        }
                    }

                    // Only parameters flagged as first-axis are cloned; other parameters in the
                    // group are not copied to the new axis.
                    if ((obj as x2Para).IsFirstAxis)
                        (obj as x2Para).ClonePara(obj.Id + axisParaOffset, clone, pstream);
                }
                else if (obj is IParaGroup)
                {
                    // Children that are neither parameters nor groups are skipped.
                    cloneGroupRecursive(obj as BParaGroup, axisParaOffset, clone);
                }
            }
            return clone;
        }

        #endregion

        #region presentation related

        [System.Xml.Serialization.XmlIgnore()]
        public override System.Drawing.Image Icon
        {
            get
            {
                // Axes 0, 1 and 2 get their own resource images; higher IDs use the base icon.
                switch (this.Id)
                {
                    case 0:
                        return Vendor.DriveServiceTool.SOCKernel.Properties.Resources.Axis1_16;
                    case 1:
                        return Vendor.DriveServiceTool.SOCKernel.Properties.Resources.Axis2_16;
                    case 2:
                        return Vendor.DriveServiceTool.SOCKernel.Properties.Resources.Axis3_16;
                    default:
                        return base.Icon;
                }
            }
            // The setter discards the value, so the icon always follows the axis ID.
            set { return; }
        }

        // VVV AXES ARE COUNTED FROM 0! VVV
        public override string IconName { get { return string.Format("Axis {0}", this.id + 1); } }
        /// <summary>
        /// The control menu is allowed for every axis of this type.
        /// </summary>
        public override bool ControlMenuAllowed { get { return true; } }

        #endregion

        #region reset

        /// <summary>
        /// Resets the axis to default value
        /// </summary>

        public override void Reset()
        {
            IPara cmdAxisPara = null;
            try
            {
                // The lookup goes through Parameter(uint); failures are swallowed so that a
                // missing selector leads to the base reset below.
                cmdAxisPara = this.Parameter((uint)OptionalBaseParameter.PN_PARA_SetCmdAxis);
            }
            catch
            {
            }

            // Without the axis selector parameter, the generic base.Reset handles the axis,
            // whether online or not.
            if (cmdAxisPara == null)
            {
                base.Reset();
                return;
            }

            // When the selector is available but the axis is offline, nothing is reset and no
            // error is raised.
            if (!this.online)
                return;
            
            // Do the entire procedure for this axis

            BService.Instance.MessageCollection.AddLog("Resetting axis adjustment", this);

            (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;

            // The selector is written before the command, so that the command at subindex 8 of
            // PN_PARA_SetCmd applies to this axis; change detection is off only for these two
            // writes.
            try
            {
                cmdAxisPara[0].DirectAsInt = this.id;               // select this axis
                this.Parameter((uint)BaseParameter.PN_PARA_SetCmd)[8].DirectAsInt = 1; // do reset for that axis
            }
            finally
            {
                (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }

            // wait for no timeout

            int AttemptCount = 0;
            // ok ends the loop on state 0, and resetFailed turns state -1 into a belsaBexException
            // after that read.
            bool ok = false;
            bool resetFailed = false;

            while (!ok)
            {
                // Each poll waits a second first, so even a reset that finishes at once takes at
                // least one second.
                BService.Instance.Sleep(1000);
                try
                {
                    // Subindex 8 is read directly from the device on each poll: 0 means done, -1
                    // means failed, and any other value keeps polling.
                    int state = System.Convert.ToInt32(this.Parameter((uint)BaseParameter.PN_PARA_SetCmd)[8].DirectAsInt);
                    if (state == -1)
                    {
                        // Error
                        resetFailed = true;
                    }
                    else if (state == 0)
                    {
                        // ready
                        ok = true;
                    }
                    // wait
                }
                catch (Exception ex)
                {
                    // Read failures are rethrown after 21 failed attempts. Polls that return
                    // neither 0 nor -1 do not count toward the limit.
                    if (++AttemptCount > 20)
                        throw;
                    BService.Instance.MessageCollection.AddLog(ex);
                }
                if (resetFailed)
                    throw new belsaBexException(ExceptionClassification.Execution, Errors.ResetError, this);
            }
        }

        /// <summary>
        /// This is the error code passed to belsaBexException when the device reports -1 during
        /// Reset.
        /// </summary>
        private enum Errors
        {
            ResetError,
        }

        #endregion

        #region entryset handling

        /// <summary>
        /// prepare the set copying syncronous handsharing
        /// </summary>
        public override void EntrySetCopy()
        {
            // The base preparation runs before anything is sent to the device.
            base.EntrySetCopy();

            (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;

            try
            {
                // The axis selector is written first, then 1 to subindex 4 of PN_PARA_SetCmd, with
                // change detection off only for these writes; FinalizeSetCopy later writes 0 to
                // the same subindex.
                this.Parameter((uint)OptionalBaseParameter.PN_PARA_SetCmdAxis)[0].DirectAsInt = this.id;   // select this axis
                this.Parameter((uint)BaseParameter.PN_PARA_SetCmd)[4].DirectAsInt = 1; // do punktuell download for that axis
            }
            finally
            {
                (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
            // Wait for parameter to set
            System.Threading.Thread.Sleep(1200);
        }

        /// <summary>
        /// finalize the setcopy syncronous handshaking with device
        /// </summary>
        public override void FinalizeSetCopy()
        {
            // The outer finally makes sure base.FinalizeSetCopy runs even when a device write
            // fails, and the inner finally restores change detection before that.
            try
            {
                // Waits 1.2 s before writing, the same pause that ends EntrySetCopy.
                System.Threading.Thread.Sleep(1200);
                (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                try
                {
                    // When offline, only the waits and the base finalization take place.
                    if (this.online)
                    {
                        // Selects this axis, clears the subindex 4 command while this axis is
                        // selected, then writes -1 to the selector to release it.
                        this.Parameter((uint)OptionalBaseParameter.PN_PARA_SetCmdAxis)[0].DirectAsInt = this.id;   // select this axis
                        this.Parameter(BaseParameter.PN_PARA_SetCmd)[4].DirectAsDouble = 0;
                        this.Parameter((uint)OptionalBaseParameter.PN_PARA_SetCmdAxis)[0].DirectAsInt = -1;   // deselect the axis
                    }
                }
                finally
                {
                    (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
                }
            }
            finally
            {
                // at least clear the is in setcopy flag
                base.FinalizeSetCopy();
            }
        }

        #endregion
    }
}
