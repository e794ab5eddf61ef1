/*
 * Defines a drive device type that gets its status, fault history, display units, variant and
 * identification from numbered parameters of its first child parameter set, and writes
 * identification values into a parameter cache for offline use. Most members first check
 * ChildCount and fall back to a default or to the base class when no parameter set is attached.
 * Each cached member (the _Cached forms) reads stored values, and its _UpdateCache partner
 * re-reads them from the device, so a caller refreshes before reading the cached form. The variant
 * string is built lazily from the version-extension and software-version parameters. It is rebuilt
 * when the device goes online or its identification is refreshed.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Collections;
using Vendor.DriveServiceTool.belsabex;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.OEM_Resources;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Vendor.DriveServiceTool.SO8Kernel
{
    [Serializable()]
    public class ServoOne : belsaBexDevice
    {
        #region "members"

        /// <summary>
        /// Device type number for this class; DeviceAndSwVersionIdentString maps several related
        /// type numbers (20001 to 20009) to nameplate prefixes.
        /// </summary>
        public const int DeviceID = 20000;
        /// <summary>
        /// Pairs a power-of-ten exponent with its full and short prefix name; MakePrefix uses only
        /// ShortText.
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
        /// Lookup table that MakePrefix searches linearly by exact exponent. Exponent 0 is absent
        /// because MakePrefix handles it separately, and exponents such as 4 or -4 have no entry
        /// and fall through to the "(E..)" form.
        /// </summary>
        static ExponentText[] ExpoText = new ExponentText[]
        {
            new ExponentText(18, "exa", "E"),
            new ExponentText(15, "peta", "P"),
            new ExponentText(12, "terra", "T"),
            new ExponentText(9, "giga", "G"),
            new ExponentText(6, "mega", "M"),
            new ExponentText(3, "kilo", "k"),
            new ExponentText(-1, "deci", "d"),
            new ExponentText(-2, "centi", "c"),
            new ExponentText(-3, "milli", "m"),
            new ExponentText(-6, "micro", "µ"),
            new ExponentText(-9, "nano", "n"),
            new ExponentText(-12, "pico", "p"),
            new ExponentText(-15, "femto", "f"),
            new ExponentText(-18, "atto", "a"),
        };
        #endregion

        #region "construktor"

        /// <summary>
        /// Returns the "not available" image for every view direction, whatever signature is
        /// passed.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig) { return OEM.GetDeviceImage_NotAvailable(view); }

        #endregion


        #region "properties"


        [XmlIgnore]
        public override string GeneralOemDeviceName { get { return "MSD"; } }

        /// <summary>
        /// Constructors only forward to the base class and add no state of their own.
        /// </summary>
        public ServoOne() { }
        public ServoOne(uint ID) : base(ID) { }
        public ServoOne(ACom detectCom) : base(detectCom) { }
        public ServoOne(IDeviceIdentification ident) : base(ident) { }
        public ServoOne(uint id, IDeviceIdentification ident) : base(id, ident) { }

        /// <summary>
        /// Three (parameter, index) pairs that can carry the power stage current. A new array is
        /// built on each get. AdaptCacheToSignature writes the same value to all three, while
        /// GetIdentFromCache uses the first pair that yields a name.
        /// </summary>
        public virtual ParameterIdent[] PowerStageParameterCurrent
        {
            get
            {
                return new ParameterIdent[]
                {
                    new ParameterIdent(701, 7),
                    new ParameterIdent(1008, 0),
                    new ParameterIdent(712, 0),
                };
            }
        }

        /// <summary>
        /// Parameter ids read only when present, such as identification strings, the control menu
        /// password and the unit strings and exponents for each quantity. Each quantity has a Unit,
        /// Expo and ScaleFac triple at consecutive ids (284 to 295).
        /// </summary>
        enum OptionalParameter : uint
        {
            SwVersionString = 4,
            DV_VersionExtension = 9,
            PARA_PSW_ControlMenu = 95, //Control menu password
            MPRO_IoState = 239,

            MPRO_FG_PosUnit = 284, //The unit of position as string, for example 'mm'
            MPRO_FG_PosExpo = 285, //The unit expo of the position unit as enum ALVERO::MPRO::PreDecimalPoint
            MPRO_FG_PosScaleFac = 286, //If the unit is not a power of 10, here you will find the scale factor
            MPRO_FG_SpeedUnit = 287,
            MPRO_FG_SpeedExpo = 288,
            MPRO_FG_SpeedScaleFac = 289,
            MPRO_FG_AccUnit = 290,
            MPRO_FG_AccExpo = 291,
            MPRO_FG_AccScaleFac = 292,
            MPRO_FG_TorqueUnit = 293,
            MPRO_FG_TorqueExpo = 294,
            MPRO_FG_TorqueScaleFac = 295,

            MPRO_402_PosUnitIndex = 2247,
            MPRO_402_SpeedUnitIndex = 2249,
            MPRO_402_AccUnitIndex = 2251,
        }
        /// <summary>
        /// Extends the base list of optional frame parameters with every id in OptionalParameter,
        /// so these are loaded together with the base set.
        /// </summary>
        [XmlIgnore]
        public override uint[] OptionalFrameParameterList { get { List<uint> lst = new List<uint>(base.OptionalFrameParameterList); lst.AddRange(Enum.GetValues(typeof(OptionalParameter)) as uint[]); return lst.ToArray(); } }




        /// <summary>
        /// Parameter ids that this class always needs: the drive state as an enum value and as a
        /// bit field, the fault reset, and the error stack, its pointer, the current error and
        /// their extension parameters.
        /// </summary>
        enum Parameter : uint
        {
            StateEnum = 150,
            StateBits = 151,
            FaultReset = 153, //write 1 to reset all warning segments

            ErrorStack = 31,
            ErrorStackPtr = 32,
            ActualError = 33,
            ErrorStackExt = 70,
            ActualErrorkExt = 71
        }
        /// <summary>
        /// Same pattern as OptionalFrameParameterList, appending every Parameter id to the base
        /// list of required frame parameters.
        /// </summary>
        [XmlIgnore]
        public override uint[] FrameParameterList { get { List<uint> lst = new List<uint>(base.FrameParameterList); lst.AddRange(Enum.GetValues(typeof(Parameter)) as uint[]); return lst.ToArray(); } }

        /// <summary>
        /// Both overloads create ServoOnePara instances, so every parameter of this device uses
        /// that type, with or without a parameter stream.
        /// </summary>
        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
        {
            return new ServoOnePara(id, textId, readLevel, writeLevel, saveGroups);
        }
        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
        {
            return new ServoOnePara(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }

        /// <summary>
        /// Looks up a localized text under "DriveStatus_" plus the native state with spaces
        /// replaced by underscores; for example "Switch on disabled" looks up
        /// "DriveStatus_Switch_on_disabled". If the lookup throws, the raw native text is returned.
        /// </summary>
        public override string DeviceState
        {
            get
            {
                string s = NativeDeviceState;
                try { return resourceManager.GetString(string.Format("DriveStatus_{0}", s.Replace(' ', '_'))); }
                catch { }
                return s;
            }
        }

        /// <summary>
        /// The getter re-reads sub 0 of the StateBits parameter from the device and tests mask 0x8,
        /// which is bit 3, StateBits.Fault. The setter acts only on false and then tries a fault
        /// reset. Setting true does nothing.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                ISubPara para = (this as IParaDevice)[0].Parameter((uint)Parameter.StateBits)[0];
                para.Update();
                return (para.AsUnsigned & 0x8) != 0;
            }
            set
            {
                if (!value)
                {
                    // Reads ErrorState again, which re-reads the state bits, so a log entry is
                    // only written when a fault is actually present.
                    if (ErrorState)
                    {
                        BService.Instance.MessageCollection.AddLog(String.Format("Resetting actual device error \"{0}\"", ActualError.Description), this);
                    }

                    // The fault reset is written through the nearest ICom ancestor; without one
                    // the method returns and nothing is written.
                    ICom com = SearchBackward(typeof(ICom), this) as ICom;
                    if (null == com) return;

                    // Change detection is switched off only around the write of 1 to FaultReset
                    // and switched on again in finally, so it is restored even when the write
                    // throws.
                    com.ParameterChangesDetectionEnabled = false;
                    try
                    {
                        (this as IParaDevice)[0].Parameter((uint)Parameter.FaultReset)[0].DirectAsDouble = 1;
                    }
                    finally
                    {
                        (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Set by ActualError_UpdateCache so that ActualError_Cached fills the cache only on its
        /// first use.
        /// </summary>
        bool actualError_FirstUpdateDone = false;

        /// <summary>
        /// Builds the current error from the ActualError and ActualErrorkExt parameters of the
        /// first parameter set found, at offset 0, with the best-matching UI culture. It returns
        /// null if the set or either parameter is missing. It differs from ActualError_Cached only
        /// in the trailing false argument.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError
        {
            get
            {
                IParaSet paraSet = SearchFirst(typeof(IParaSet)) as IParaSet;
                if (null == paraSet) return null;
                IPara errorStack = paraSet.Parameter((uint)Parameter.ActualError);
                if (null == errorStack) return null;
                IPara errorStackExtension = paraSet.Parameter((uint)Parameter.ActualErrorkExt);
                if (null == errorStackExtension) return null;


                return new belsaBexError(errorStack, (int)0, CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)),
                    errorStackExtension, (int)0, false);
            }
        }

        /// <summary>
        /// Same null checks and construction as ActualError. On first use it also calls
        /// ActualError_UpdateCache, and after that it relies on callers to refresh the cache.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError_Cached
        {
            get
            {
                IParaSet paraSet = SearchFirst(typeof(IParaSet)) as IParaSet;
                if (null == paraSet) return null;
                IPara errorStack = paraSet.Parameter((uint)Parameter.ActualError);
                if (null == errorStack) return null;
                IPara errorStackExtension = paraSet.Parameter((uint)Parameter.ActualErrorkExt);
                if (null == errorStackExtension) return null;

                if (!actualError_FirstUpdateDone)
                    ActualError_UpdateCache();

                return new belsaBexError(errorStack, (int)0, CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)),
                    errorStackExtension, (int)0);
            }
        }

        /// <summary>
        /// Refreshes only the ActualError parameter, through belsaBexError.Update at offset 0, and
        /// marks the first update as done. The extension parameter is not refreshed here. If the
        /// parameter set or parameter is missing it returns early and leaves the flag unset.
        /// </summary>
        public override void ActualError_UpdateCache()
        {
            IParaSet paraSet = SearchFirst(typeof(IParaSet)) as IParaSet;
            if (null == paraSet) return;
            IPara errorStack = paraSet.Parameter((uint)Parameter.ActualError);
            if (null == errorStack) return;

            belsaBexError.Update(errorStack, (int)0);
            actualError_FirstUpdateDone = true;
        }

        /// <summary>
        /// Same 0x8 (Fault bit) test as ErrorState but without Update, so the result is only as
        /// fresh as the last ErrorState_UpdateCache or other read.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                return (((this as IParaDevice)[0].Parameter((uint)Parameter.StateBits)[0].AsUnsigned & 0x8) != 0);
            }
        }

        /// <summary>
        /// Refreshes the state bits that ErrorState_Cached reads; does nothing without a parameter
        /// set.
        /// </summary>
        public override void ErrorState_UpdateCache()
        {
            if (ChildCount == 0) return;
            (this as IParaDevice)[0].Parameter((uint)Parameter.StateBits)[0].Update();
        }

        /// <summary>
        /// Refreshes both error stack parameters and then builds the history from them through
        /// ErrorHistory_Cached.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError[] ErrorHistory
        {
            get
            {
                ErrorHistory_UpdateCache();
                return ErrorHistory_Cached;
            }
        }

        [XmlIgnore]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get
            {
                {
                    // Entry count is the number of ErrorStack subparameters divided by the number
                    // of ErrorParaSubId values, with integer division. For example, 40
                    // subparameters and 8 sub-ids give 5 entries, and any remainder is dropped.
                    // Entry i starts at offset i times that count in ErrorStack, and at i times
                    // the ErrorStackExtensionSubId count in ErrorStackExt.
                    if (ChildCount == 0)
                        return new IDeviceError[0];
                    int errorInstances = ((this as IParaDevice)[0].Parameter((uint)Parameter.ErrorStack).ChildCount / Enum.GetValues(typeof(belsaBexError.ErrorParaSubId)).Length);
                    IDeviceError[] err = new IDeviceError[errorInstances];
                    for (int i = 0; i < errorInstances; i++)
                    {
                        err[i] = new belsaBexError((this as IParaDevice)[0].Parameter((uint)Parameter.ErrorStack), i * Enum.GetValues(typeof(belsaBexError.ErrorParaSubId)).Length,
                            CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)),
                            (this as IParaDevice)[0].Parameter((uint)Parameter.ErrorStackExt), i * Enum.GetValues(typeof(belsaBexError.ErrorStackExtensionSubId)).Length,
                            true, false);
                    }
                    return err;
                }
            }
        }

        /// <summary>
        /// Re-reads ErrorStack and ErrorStackExt from the device; ErrorHistory_Cached then uses
        /// these stored values.
        /// </summary>
        public override void ErrorHistory_UpdateCache()
        {
            if (ChildCount == 0)
                return;
            (this as IParaDevice)[0].Parameter((uint)Parameter.ErrorStack).Update();
            (this as IParaDevice)[0].Parameter((uint)Parameter.ErrorStackExt).Update();
        }

        /// <summary>
        /// Collects the ids of all parameters in the Control, Encoder or Motor save group. The
        /// result is empty when no parameter set is attached.
        /// </summary>
        public override uint[] MotorParameter
        {
            get
            {
                ArrayList list = new ArrayList(300);
                // SaveGroups values index the bool array p.SaveGroups, so that array needs an
                // entry for each index used, up to 12 for Control.
                if (0 != ChildCount)
                    foreach (IPara p in (this as IParaDevice)[0].Parameters)
                        if (p.SaveGroups[(int)SaveGroups.Control] ||
                           p.SaveGroups[(int)SaveGroups.Encoder] ||
                           p.SaveGroups[(int)SaveGroups.Motor])
                            list.Add(p.Id);
                return (uint[])list.ToArray(typeof(uint));
            }
        }

        /// <summary>
        /// Like MotorParameter but restricted to the Encoder save group, so its ids are a subset of
        /// MotorParameter's.
        /// </summary>
        public override uint[] EncoderParameter
        {
            get
            {
                ArrayList list = new ArrayList(300);
                if (0 != ChildCount)
                    foreach (IPara p in (this as IParaDevice)[0].Parameters)
                        if (p.SaveGroups[(int)SaveGroups.Encoder])
                            list.Add(p.Id);
                return (uint[])list.ToArray(typeof(uint));
            }
        }

        /// <summary>
        /// Positions in each parameter's SaveGroups flag array; the numbering runs from Device = 0
        /// to Control = 12 in declaration order.
        /// </summary>
        public enum SaveGroups
        {
            Device = 0,
            IO,
            Motor,
            Encoder,
            MotionProfile,
            ComCANopen,
            ComSercos,
            ComProfibusDP,
            Scope,
            Program,
            SysCalib,
            SaveJit,
            Control,
        }


        #region "Getting unit by unit key if device online"

        /// <summary>
        /// Maps an exponent to its short prefix. For example 3 gives "k", -6 gives "µ" and 0 gives
        /// an empty string, while 4 has no table entry and gives "(E4)".
        /// </summary>
        string MakePrefix(int Expo)
        {
            if (Expo == 0)
                return "";
            foreach (ExponentText t in ExpoText)
                if (t.Exponent == Expo)
                    return t.ShortText;
            return String.Format("(E{0})", Expo);
        }

        /// <summary>
        /// Placeholder keys that DetermineUsersUnit looks for inside a device unit string.
        /// </summary>
        public static string Unit_Position_Key = "POS";
        public static string Unit_Speed_Key    = "SPEED";
        public static string Unit_Acceleration_Key = "ACC";
        public static string Unit_Torque_Key = "TORQUE";

        /// <summary>
        /// Replaces a placeholder key in the device unit with the unit configured on the device,
        /// re-read with the given priority. Offline or without a parameter set the unit is returned
        /// unchanged. Keys are tested in the order POS, SPEED, ACC, TORQUE, and only the first one
        /// found is replaced. A string with no key is returned as it is.
        /// </summary>
        protected override string DetermineUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
        {
            if (ChildCount == 0)
                return DeviceUnit;
            if (this.Online == false)
                return DeviceUnit;

            try
            {
                // if unit = "POS" : real position unit will be given, "POS" will be replaced...
                if (DeviceUnit.Contains(Unit_Position_Key))
                {
                    // The exponent is read first because it decides whether a prefix goes in front
                    // of the unit text. For example, exponent -3 with unit "m" turns "POS" into
                    // "mm".
                    ISubPara posExpoPara = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_PosExpo)[0];
                    posExpoPara.Update(prio);

                    if (posExpoPara.AsInt == 0) //the exponent is zero, direct the unit
                    {
                        ISubPara posUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_PosUnit)[0];
                        posUnit.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key, posUnit.AsString);
                    }
                    else //generate the prefix via exponent
                    {

                        ISubPara posUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_PosUnit)[0];
                        posUnit.Update(prio);
                        // MakePrefix turns the exponent into a short prefix, or into the "(E..)"
                        // form when there is no table entry. The scale factor parameter is not
                        // used here.
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key, MakePrefix(Convert.ToInt32(posExpoPara.AsInt)) + posUnit.AsString);
                    }
                }
                else if (DeviceUnit.Contains(Unit_Speed_Key))
                {

                    ISubPara speedExpoPara = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_SpeedExpo)[0];
                    speedExpoPara.Update(prio);

                    if (speedExpoPara.AsInt == 0) //the exponent is zero, direct the unit
                    {
                        ISubPara speedUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_SpeedUnit)[0];
                        speedUnit.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key, speedUnit.AsString);
                    }
                    else //generate the prefix via exponent
                    {
                        ISubPara speedUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_SpeedUnit)[0];
                        speedUnit.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key, MakePrefix(Convert.ToInt32(speedExpoPara.AsInt)) + speedUnit.AsString);
                    }
                }
                else if (DeviceUnit.Contains(Unit_Acceleration_Key))
                {
                    {
                        ISubPara accExpoPara = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_AccExpo)[0];
                        accExpoPara.Update(prio);

                        if (accExpoPara.AsInt == 0) //the exponent is zero, direct the unit
                        {
                            ISubPara accUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_AccUnit)[0];
                            accUnit.Update(prio);
                            DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key, accUnit.AsString);
                        }
                        else //generate the prefix via exponent
                        {
                            ISubPara accUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_AccUnit)[0];
                            accUnit.Update(prio);
                            DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key, MakePrefix(Convert.ToInt32(accExpoPara.AsInt)) + accUnit.AsString);
                        }
                    }
                }
                else if (DeviceUnit.Contains(Unit_Torque_Key))
                {
                    {
                        ISubPara torqueExpoPara = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_TorqueExpo)[0];
                        torqueExpoPara.Update(prio);

                        if (torqueExpoPara.AsInt == 0) //the exponent is zero, direct the unit
                        {
                            ISubPara torqueUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_TorqueUnit)[0];
                            torqueUnit.Update(prio);
                            DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key, torqueUnit.AsString);
                        }
                        else //generate the prefix via exponent
                        {
                            ISubPara torqueUnit = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.MPRO_FG_TorqueUnit)[0];
                            torqueUnit.Update(prio);
                            DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key, MakePrefix(Convert.ToInt32(torqueExpoPara.AsInt)) + torqueUnit.AsString);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Read errors are logged as a warning and then rethrown, so callers still see the
                // failure.
                BService.Instance.MessageCollection.AddWarning(err);
                throw err;
            }

            return DeviceUnit;

        }

        #endregion

        /// <summary>
        /// Treats the menu as protected when no parameter set exists, when the base class reports
        /// protection, or when the control menu password read directly from the device is not
        /// empty. If the read throws, the result comes from the base class.
        /// </summary>
        public override bool IsControlMenuProtected()
        {
            try
            {
                if (ChildCount == 0) return true;
                if (base.IsControlMenuProtected()) return true;
                return ((this as IParaDevice)[0].Parameter((uint)OptionalParameter.PARA_PSW_ControlMenu)[0].DirectAsString != "");
            }
            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddWarning(err);
            }
            return base.IsControlMenuProtected();
        }

        /// <summary>
        /// Compares the given text with the password read directly from the device, as an exact,
        /// case-sensitive match. Without a parameter set it returns false, and if the read throws
        /// it defers to the base class.
        /// </summary>
        public override bool CheckControlMenuPassword(string password)
        {
            try
            {
                if (ChildCount == 0) return false;
                return ((this as IParaDevice)[0].Parameter((uint)OptionalParameter.PARA_PSW_ControlMenu)[0].DirectAsString == password);
            }
            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddWarning(err);
            }
            return base.CheckControlMenuPassword(password);
        }

        /// <summary>
        /// The control menu is allowed only while the drive state enum, read directly, is
        /// SwitchOnDisabled (2) or ReadyToSwitchOn (3). Every other state, and a missing parameter
        /// set, gives false.
        /// </summary>
        public override bool ControlMenuAllowed
        {
            get
            {
                if (ChildCount == 0) return false;
                bool enabled = false;
                switch (((this as IParaDevice)[0].Parameter((uint)Parameter.StateEnum)[0].DirectAsInt))
                {
                    case (int)DriveState.SwitchOnDisabled: enabled = true; break;
                    case (int)DriveState.ReadyToSwitchOn: enabled = true; break;
                }
                return enabled;
            }
        }

        /// <summary>
        /// Tests only bit 0 (ReadyToSwitchOn) of the state bits, read directly. It returns false
        /// when offline, when no parameter set exists, or when the read throws, which is also
        /// logged.
        /// </summary>
        public virtual bool Is_readyToSwitchOn_orSwitchedOn
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                if (!Online)
                    return false;
                try
                {
                    return AParaDevice.Bit((this as IParaDevice)[0].Parameter((uint)Parameter.StateBits)[0].DirectAsUnsigned, (int)StateBits.ReadyToSwitchOn);
                }
                catch (Exception err)
                {
                    BService.Instance.MessageCollection.AddWarning(err);
                }
                return false;
            }
        }

        /// <summary>
        /// Active when any of the MotorActiv (8), SwitchedOn (1) or OperationEnabled (2) state bits
        /// is set, based on one direct read of the state bits.
        /// </summary>
        public override bool DeviceActive
        {
            get
            {
                if (ChildCount == 0) return false;
                ulong state = (this as IParaDevice)[0].Parameter((uint)Parameter.StateBits)[0].DirectAsUnsigned;
                return AParaDevice.Bit(state, (int)StateBits.MotorActiv) ||
                    AParaDevice.Bit(state, (int)StateBits.SwitchedOn) ||
                    AParaDevice.Bit(state, (int)StateBits.OperationEnabled);
            }
        }

        /// <summary>
        /// Uses the write level of the control menu password parameter as the password level, or
        /// the base level when no parameter set exists.
        /// </summary>
        public override uint ControlMenuPasswordLevel
        {
            get
            {
                if (ChildCount == 0) return base.ControlMenuPasswordLevel;
                return (this as IParaDevice)[0].Parameter((uint)OptionalParameter.PARA_PSW_ControlMenu).WriteLevel;
            }
        }

        /// <summary>
        /// Lists parameters that are left out when copying a parameter set. Users at global level 4
        /// or higher get an empty list, so everything is copied.
        /// </summary>
        [XmlIgnore]
        public override IPara[] SetCopyExclusionList
        {
            get
            {
                if (ChildCount == 0) return new IPara[0];
                if (BService.Instance.GlobalUserLevel >= 4) return new IPara[0];

                // Holds every existing parameter with id 1004 to 1179 plus every SysCalib
                // parameter. A parameter that matches both is added twice, and ids that do not
                // exist or fail to read are skipped.
                List<IPara> lst = new List<IPara>();

                // Never copy network settings, always set by tool
                for (uint i = 1004; i < 1180; i++)
                    try
                    {
                        IPara p;
                        if (null != (p = (this as IParaDevice)[0].Parameter(i)))
                            lst.Add(p);
                    }
                    catch { }
                foreach (IPara p in (this as IParaDevice)[0].Parameters)
                    if (p.SaveGroups[(int)SaveGroups.SysCalib])
                        try { lst.Add(p); }
                        catch { }
                return lst.ToArray();
            }
        }




        /// <summary>
        /// Builds a file-name-safe ident from a type prefix followed by parameter 6 padded to seven
        /// digits. For example, type 20004 maps to "21", and a value of 123 gives "210000123".
        /// Types not listed use their own number as the prefix, and any failure falls back to the
        /// base ident.
        /// </summary>
        public override string DeviceAndSwVersionIdentString
        {
            get
            {
                if (ChildCount == 0) return base.DeviceAndSwVersionIdentString;
                string prefix;

                // For compatibility with old nameplate format
                prefix = DeviceType.ToString();
                switch (DeviceType)
                {
                    case 20001: prefix = "20"; break;
                    case 20004: prefix = "21"; break;
                    case 20002: prefix = "20"; break;
                    case 20005: prefix = "22"; break;
                    case 20009: prefix = "22"; break;
                }

                try
                {
                    return BService.Instance.Directories.ConvertToFileName(
                        string.Format("{0}{1:D7}", prefix, (this as IParaDevice)[0].Parameter(6)[0].DirectAsUnsigned));
                }
                catch (Exception err) { BService.Instance.MessageCollection.AddWarning(err); }


                return base.DeviceAndSwVersionIdentString;
            }
        }


        /// <summary>
        /// Returns the third field of a dash-separated version string, or an empty string unless
        /// there are exactly three fields. For example "A-B-CE" gives "CE", while "A-B" and
        /// "A-B-C-D" give an empty string.
        /// </summary>
        private static string GetVariantFromSwVersionString(string swVersion)
        {
            string[] slotVersionArray = swVersion.Split('-');
            if (3 == slotVersionArray.Length) return slotVersionArray[2];
            return "";
        }

        /// <returns>Example: "CE", "LX", "LX-CE"</returns>
        private static string BuildFinalVariantString(string[] varList)
        {
            string variant = "";
            // Joins the entries with "-" between them, so {"LX", "CE"} gives "LX-CE" and an empty
            // array gives an empty string.
            for (int i = 0; i < varList.Length; ++i)
            {
                variant = variant + varList[i];
                if (i < varList.Length - 1)
                    variant = variant + "-";
            }
            return variant;
        }

        /// <summary>
        /// After the base refresh, re-reads the version extension if present and the software
        /// version string, then forces the variant to be rebuilt from those fresh values.
        /// </summary>
        public override void UpdateDeviceIdentification()
        {
            base.UpdateDeviceIdentification();
            if (ChildCount == 0) return;
            if ((this as IParaDevice)[0].Parameter((uint)OptionalParameter.DV_VersionExtension) != null)
                (this as IParaDevice)[0].Parameter((uint)OptionalParameter.DV_VersionExtension).Update();
            (this as IParaDevice)[0].Parameter((uint)OptionalParameter.SwVersionString).Update();
            determineVariant(true);
        }

        /// <summary>
        /// Identifies a device directly over the channel, before any parameter set exists. It reads
        /// the version extension and software version as 32-character ASCII strings from raw
        /// parameter streams. Failure to read the extension gives the base identification without a
        /// variant, while a failure on the software version is only logged.
        /// </summary>
        public static IDeviceIdentification DeviceIdentification_Online(IACom com)
        {
            IDeviceIdentification baseIdent = belsaBexBaseDevice.DeviceIdentification_Online(com);
            try
            {
                List<string> variantList = new List<string>();
                byte[] result = null;

                // The variant order matches determineVariant: the extension text comes first, then
                // the third field of the software version, so "LX" and "1-2-CE" give "LX-CE".
                com.ReadParaStream(-1, (uint)OptionalParameter.DV_VersionExtension, 0, 1, ref result);
                BinaryReader reader = new BinaryReader(new MemoryStream(result), Encoding.ASCII);
                string str = com.ReadString(reader, 32).Trim();
                reader.Close();
                if (false == str.Equals(""))
                {
                    variantList.Add(str);
                }

                try
                {
                    result = null;
                    com.ReadParaStream(-1, (uint)OptionalParameter.SwVersionString, 0, 1, ref result);
                    reader = new BinaryReader(new MemoryStream(result), Encoding.ASCII);
                    string swVersion = com.ReadString(reader, 32).Trim();
                    reader.Close();
                    if (false == swVersion.Equals(""))
                    {
                        str = GetVariantFromSwVersionString(swVersion).Trim();
                        if (false == str.Equals(""))
                        {
                            variantList.Add(str);
                        }
                    }
                }
                catch (Exception err)
                {
                    BService.Instance.MessageCollection.AddWarning(err);
                }

                str = BuildFinalVariantString(variantList.ToArray());
                // Also stores the variant on the first child of the channel. Any failure of that
                // assignment, for example when the child is not of this type, is ignored.
                if (com.ChildCount != 0)
                    try { ((com.Childs[0] as ServoOne) as AParaDevice).Variant = str; }
                    catch { }
                return new ServoOneDeviceIdentification(baseIdent, str);
            }
            catch { }
            return baseIdent;
        }

        /// <summary>
        /// Switching state clears variantDone so that the variant is rebuilt. The variant is only
        /// re-read once identification is ready and parameter sets exist.
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            set
            {
                if (value == Online) return;
                variantDone = false;
                bool wasOnline = base.Online;

                base.Online = value;
                if (false == DeviceIdentificationReady || this.ParaSets.Length == 0) return;
                // Runs only when going online; the early return ensures the state has changed, so
                // the parameters are re-read from the device.
                if (value) determineVariant((wasOnline != value));

            }
        }

        /// <summary>
        /// True once determineVariant has stored a result; cleared on every Online change so that
        /// the next access rebuilds the variant.
        /// </summary>
        bool variantDone = false;

        public override string Variant
        {
            get
            {
                // Builds the variant on demand from the stored parameter values without forcing a
                // device read; a null result is returned as an empty string.
                if ((null == base.Variant) || !variantDone)
                    determineVariant(false);
                if (null == base.Variant) return "";
                return base.Variant;
            }
            set
            {
                base.Variant = value;
            }
        }

        /// <summary>
        /// Rebuilds the variant when forced, when none is stored, or when it is marked stale. When
        /// forced, both source parameters are re-read from the device first. It returns null when
        /// nothing needed to be done, so callers read base.Variant instead of using the return
        /// value.
        /// </summary>
        private string determineVariant(bool forceUpdate)
        {
            try
            {
                if (forceUpdate || (null == base.Variant) || (!variantDone))
                {
                    IPara variantExtension = null, swVersionString = null;
                    try
                    {
                        // Each parameter lookup is wrapped on its own, so a missing or failing
                        // version extension still lets the software version contribute, and the
                        // reverse.
                        variantExtension = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.DV_VersionExtension);
                        if (null != variantExtension)
                            if (forceUpdate)
                                variantExtension[0].Update();
                    }
                    catch { }
                    try
                    {
                        swVersionString = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.SwVersionString);
                        if (null != swVersionString)
                            if (forceUpdate)
                                swVersionString[0].Update();
                    }
                    catch { }
                    return determineVariant(variantExtension, swVersionString);
                }
            }
            catch (Exception err)
            {
                base.Variant = null;
                BService.Instance.MessageCollection.AddWarning(err);
            }
            return null;
        }

        /// <summary>
        /// Combines the two sources: the trimmed extension text, then the third dash field of the
        /// software version, leaving out empty parts. For example "LX" and "x-y-CE" give "LX-CE".
        /// On any error the stored variant becomes null and the error is logged. This overload is
        /// shared by the live device path and GetIdentFromCache.
        /// </summary>
        private string determineVariant(IPara versionExtension, IPara swVersionString)
        {
            try
            {
                List<string> variantList = new List<string>();
                if (null != versionExtension)
                {
                    string str = versionExtension[0].AsString.Trim();
                    if (false == str.Equals("")) variantList.Add(str);
                }
                if (null != swVersionString)
                {
                    string str = GetVariantFromSwVersionString(swVersionString[0].AsString.Trim()).Trim();
                    if (false == str.Equals("")) variantList.Add(str);
                }

                // Storing the result and setting variantDone is what stops later Variant reads
                // from rebuilding it.
                base.Variant = BuildFinalVariantString(variantList.ToArray());
                variantDone = true;
            }
            catch (Exception err)
            {
                base.Variant = null;
                BService.Instance.MessageCollection.AddWarning(err);
            }
            return base.Variant;
        }

        /// <summary>
        /// Always true for this device type.
        /// </summary>
        public override bool SwitchPowerOffWhileBootloaderActive { get { return true; } }

        /// <summary>
        /// Gathers sub 0 of password parameters 90 to 96 that exist. The control menu password (95)
        /// is placed before 96, and the first exception stops collecting while keeping what was
        /// already added.
        /// </summary>
        [XmlIgnore]
        public override ISubPara[] PasswordParameter
        {
            get
            {
                if (ChildCount == 0) return new ISubPara[0];
                List<ISubPara> l = new List<ISubPara>();
                try
                {
                    IPara powerStagePw = (this as IParaDevice)[0].Parameter(90);
                    IPara deviceFileMemoryPw = (this as IParaDevice)[0].Parameter(91);
                    IPara encoderPw = (this as IParaDevice)[0].Parameter(92);
                    IPara motorPw = (this as IParaDevice)[0].Parameter(93);
                    IPara scopePw = (this as IParaDevice)[0].Parameter(94);
                    IPara ioPw = (this as IParaDevice)[0].Parameter(96);
                    IPara controlMenuPw = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.PARA_PSW_ControlMenu);
                    if (null != powerStagePw) l.Add(powerStagePw[0]);
                    if (null != deviceFileMemoryPw) l.Add(deviceFileMemoryPw[0]);
                    if (null != encoderPw) l.Add(encoderPw[0]);
                    if (null != motorPw) l.Add(motorPw[0]);
                    if (null != scopePw) l.Add(scopePw[0]);
                    if (null != controlMenuPw) l.Add(controlMenuPw[0]);
                    if (null != ioPw) l.Add(ioPw[0]);
                }
                catch (Exception err) { BService.Instance.MessageCollection.AddWarning(err); }
                return l.ToArray();
            }
        }


        /// <summary>
        /// Forces a device read of the software version string and returns its third dash field.
        /// Unlike Variant, the version extension is ignored, and any failure gives an empty string.
        /// </summary>
        public override string ViewVariant
        {
            get
            {
                try
                {
                    if (ChildCount == 0) return "";
                    IPara swVerStrPara = (this as IParaDevice)[0].Parameter((uint)OptionalParameter.SwVersionString);
                    if (swVerStrPara != null)
                    {
                        swVerStrPara[0].Update();
                        return GetVariantFromSwVersionString(swVerStrPara[0].AsString.Trim());
                    }
                }
                catch { }
                return "";
            }
        }

        /// <summary>
        /// Writes a device type signature into an offline parameter cache, so the cache reads back
        /// as that device through GetIdentFromCache.
        /// </summary>
        public override void AdaptCacheToSignature(baseChannel com, ICachedDeviceTypeSignature adaptSig, belsaBexDeviceParaCache ParaCache)
        {
            belsaBexDeviceParaCache.TB_DeviceDescriptionRow devDescr = ParaCache.TB_DeviceDescription[0];

            //S20 doesn't use named device types but numbers, of course stored in a string)
            com.SetCachedParameter(this, ParaCache, 1, 0, adaptSig.DeviceTypeID.ToString());

            // Parameter 3 is what GetIdentFromCache reads as AliasName, so the alias is cleared,
            // and parameter 2 and the description row both get the signature's device name.
            com.SetCachedParameter(this, ParaCache, 3, 0, "");
            com.SetCachedParameter(this, ParaCache, 2, 0, adaptSig.DeviceName);
            devDescr.Name = adaptSig.DeviceName;


            com.SetCachedParameter(this, ParaCache, 676, 0, adaptSig.ArticleNumber);


            // "Any" or an empty power stage clears every power stage entry. Otherwise each entry
            // gets the text with every "A" removed, so "10A" is stored as "10".
            if (adaptSig.PowerStage.Equals("Any") || adaptSig.PowerStage == "")
            {
                foreach (ParameterIdent paraIdent in PowerStageParameterCurrent)
                {
                    try
                    {
                        com.SetCachedParameter(this, ParaCache, paraIdent.Parameter, paraIdent.Index, "");
                    }
                    catch { }
                }
            }
            else
            {
                foreach (ParameterIdent paraIdent in PowerStageParameterCurrent)
                {
                    try
                    {
                        com.SetCachedParameter(this, ParaCache, paraIdent.Parameter, paraIdent.Index, adaptSig.PowerStage.Replace("A", ""));
                    }
                    catch { }
                }
            }

            // The voltage is stored with every "V" removed, so "400V" becomes "400", and
            // GetIdentFromCache appends "V" again. Only the clearing write is guarded; a failed
            // write of a given voltage propagates.
            if (adaptSig.MainVoltage.Equals("Any") || adaptSig.MainVoltage == "")
            {
                try
                {
                    com.SetCachedParameter(this, ParaCache, 1080, 0, "");
                }
                catch { }
            }
            else
            {
                com.SetCachedParameter(this, ParaCache, 1080, 0, adaptSig.MainVoltage.Replace("V", ""));
            }
        }

        /// <summary>
        /// Rebuilds an identification purely from cached parameters; these ids match the ones
        /// AdaptCacheToSignature writes (676, 3, 1080 and the power stage entries). A missing
        /// cached parameter makes the cast or indexer throw, and that is not caught here.
        /// </summary>
        public override BDeviceIdentification GetIdentFromCache(baseChannel com, uint DeviceId, belsaBexDeviceParaCache ParaCache)
        {
            belsaBexDeviceParaCache.TB_DeviceDescriptionRow devDescr = ParaCache.TB_DeviceDescription[0];

            BDeviceIdentification ident = new BDeviceIdentification();
            ident.DeviceID = DeviceId;

            ident.DeviceName = devDescr.Name;
            ident.SwVersionString = devDescr.SwVersionString;
            ident.SwVersion = devDescr.SwVersion;

            ident.ArticleNumber = ((APara)com.GetCachedParameter(null, null, ParaCache, 676))[0].AsString;

            ident.OEMSerialNumber = ((APara)com.GetCachedParameter(null, null, ParaCache, 674))[0].AsString;

            // Uses the first power stage entry for which a name can be built; entries that throw
            // are skipped, and if all throw PowerStage stays unset.
            foreach (ParameterIdent paraIdent in PowerStageParameterCurrent)
            {
                try
                {
                    ident.PowerStage = AParaDevice.BuildPowerStageName(
                        com.GetCachedParameter(null, null, ParaCache, paraIdent.Parameter) as IPara, paraIdent.Index);
                }
                catch { continue; }
                break;
            }

            // The cached voltage has no unit suffix, so "V" is appended; for example "400" becomes
            // "400V".
            ident.MainVoltage = ((APara)com.GetCachedParameter(null, null, ParaCache, 1080))[0].AsString + "V"; //old format has no "V"

            ident.SerialNumber = ((APara)com.GetCachedParameter(null, null, ParaCache, 672))[0].AsString;

            ident.OemFamilyName = ((APara)com.GetCachedParameter(null, null, ParaCache, 5))[0].AsString;

            ident.VendorName = ((APara)com.GetCachedParameter(null, null, ParaCache, 8))[0].AsString;

            ident.AliasName = ((APara)com.GetCachedParameter(null, null, ParaCache, 3))[0].AsString;

            // This device type always reports a single axis.
            ident.AxisCount = 1;

            ident.VendorName = ((APara)com.GetCachedParameter(null, null, ParaCache, 8))[0].AsString;

            try
            {
                // Cached ids 9 and 4 are the same version extension and software version ids as in
                // OptionalParameter, so the variant is built the same way as online. A failure
                // here is logged as an error, and the identification is still returned.
                IPara variantExt = com.GetCachedParameter(null, null, ParaCache, 9);
                IPara swVerString = com.GetCachedParameter(null, null, ParaCache, 4);
                string variant = determineVariant(variantExt, swVerString);
                if (null != variant) ident.Variant = variant;
            }
            catch (Exception err) { BService.Instance.MessageCollection.AddError(err); }

            return ident;
        }

        /// <summary>
        /// Parses texts such as "3x400V" into phases 3/3 and voltage 400/400, or "1/3x230-480V"
        /// into phases 1/3 and voltage 230/480. Any part that cannot be parsed stays -1. It still
        /// returns true in that case and returns false only when something outside the inner guards
        /// throws, such as a null input.
        /// </summary>
        public static bool GetMainVoltageFromString(string MainVoltageString, out int PhaseCountLow, out int PhaseCountHigh, out int Lowest, out int Highest)
        {
            PhaseCountLow = PhaseCountHigh = -1;
            Lowest = Highest = -1;
            try
            {
                MainVoltageString = MainVoltageString.ToUpper();
                string[] parts;
                string voltage = MainVoltageString;
                // The text is upper-cased first, so "x" and "X" both separate the phase count from
                // the voltage.
                if (MainVoltageString.Contains("X"))
                {
                    parts = MainVoltageString.Split("X".ToCharArray());
                    try
                    {
                        // "a/b" gives a phase range, while a single number sets both low and high
                        // phase counts.
                        if (parts[0].Contains("/"))
                        {
                            PhaseCountLow = int.Parse(parts[0].Split("/".ToCharArray())[0]);
                            PhaseCountHigh = int.Parse(parts[0].Split("/".ToCharArray())[1]);
                        }
                        else
                            PhaseCountLow = PhaseCountHigh = int.Parse(parts[0].Trim());
                    }
                    catch { }
                    // Only the part after the first "X" is kept as the voltage; any further "X"
                    // parts are ignored.
                    voltage = parts[1];
                }
                if (voltage.Contains("V"))
                {
                    try { voltage = voltage.Replace("V", "").Trim(); }
                    catch { }
                }
                // A dash gives a voltage range; otherwise the single value is used as both lowest
                // and highest.
                if (voltage.Contains("-"))
                {
                    string[] range = voltage.Split('-');
                    try { Lowest = int.Parse(range[0].Trim()); }
                    catch { }
                    try { Highest = int.Parse(range[1].Trim()); }
                    catch { }
                }
                else
                {
                    try { Highest = Lowest = int.Parse(voltage.Trim()); }
                    catch { }
                }
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// An identification that copies another identification and then sets its variant to the
        /// given text.
        /// </summary>
        class ServoOneDeviceIdentification : BDeviceIdentification
        {
            public ServoOneDeviceIdentification(IDeviceIdentification other, string ext)
                : base(other) { Variant = ext; }
        }




        /// <summary>
        /// Values of the StateEnum parameter as compared by ControlMenuAllowed; NumOfStates counts
        /// the states before it.
        /// </summary>
        enum DriveState : int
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

            NumOfStates = 9
        }

        /// <summary>
        /// Bit positions inside the StateBits parameter; Fault is bit 3, which matches the 0x8 mask
        /// used by ErrorState.
        /// </summary>
        enum StateBits : int
        {
            ReadyToSwitchOn = 0,
            SwitchedOn,
            OperationEnabled,
            Fault,
            VoltageEnabled,
            QuickStop,
            SwitchOnDisabled,
            Bit7,
            MotorActiv,
            Warning,
            TargetReached,
            InternalLimitActiv,
            SafetyHoldRequest,
            BrakeActiv,
            Bit14,
            Bit15,
            Bit16,
            Bit17,
            Bit18,
            Bit19,
            Bit20,
            Bit21,
            Bit22,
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

        #endregion


        #region "Resource access"

        /// <summary>
        /// Both icons come from the assembly's embedded resources, and LargeIcon_static returns the
        /// same large image without an instance.
        /// </summary>
        public override Image Icon { get { return DriveServiceTool.SO8Kernel.Properties.Resources.ServoOne16x16; } }
        public override Image LargeIcon { get { return DriveServiceTool.SO8Kernel.Properties.Resources.ServoOne64x64; } }

        public static Image LargeIcon_static { get { return Vendor.DriveServiceTool.SO8Kernel.Properties.Resources.ServoOne64x64; } }
        #endregion


        #region "Service support"

        /// <summary>
        /// Each call returns a new boot loader bound to this device.
        /// </summary>
        public override IHexLoader GetHexLoaderInstance()
        {
            return new belsabexBootLoader(this);
        }

        #endregion


        #region "digital scope access"

        /// <summary>
        /// Each call returns a new scope driver for the given device, not necessarily this
        /// instance.
        /// </summary>
        public override IDigitalScope DigitalScopeFactory(IParaDevice device)
        {
            return new DigitalScopeDriver(device);
        }

        #endregion
    }
}
