/*
 * Defines the device class for the 200xx IDs listed below. It gives each ID an introduction text,
 * makes ServoOnePara parameters, and adds its own IDs to the parameter lists the frame reads.
 * Drive state, error, activity and control-menu permission come from the status word (151) and the
 * state enumeration (150). Unit strings are rewritten with user scaling units and SI prefixes, and
 * fault reset, control-menu password, copy exclusion, version ident string and variant are handled
 * here as well. Shared state is the static lock syncCul, which guards a temporary change of
 * Resource1.Culture, and the variant field, which caches parameter 9 once it has been read online.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

using System.ComponentModel;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Xml.Serialization;
using System.IO;


namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Nearly every member reads its data through this[0], indexed by the IDs of the Parameter and
    /// OptionalParameter enums, so those IDs must stay in step with the device's parameter
    /// numbering.
    /// </summary>
    [Serializable]
    public class ServoOne : belsaBexDevice
    {

        #region DeviceType-Enum

        /// <summary>
        /// First ID of the 20xxx range; belsabexBase maps any unknown ID that rounds down to this
        /// thousand onto the generic belsaBex device.
        /// </summary>
        public const int BaseDeviceType = 20001;

        //
        // Summary:
        //     Servo One Senior.
        public const int ServoOne_Senior = 20001;
        //
        // Summary:
        //     Servo One DC.
        public const int ServoOne_DC = 20002;

        //
        // Summary:
        //     Servo One Junior.
        public const int ServoOne_Junior = 20004;
        //
        // Summary:
        //     Servo One Safety, AC.
        public const int ServoOne_Safety_AC = 20005;
        //
        // Summary:
        //     Servo One Safety, DC.
        public const int ServoOne_Safety_DC = 20009;
        //
        // Summary:
        //     Servo One TLI
        public const int ServoOne_TLI = 20008;

        #endregion


        /// <summary>
        /// One row of the SI prefix table: a power of ten, its long name and its symbol; MakePrefix
        /// compares only Exponent and returns ShortText.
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

        // Headrate: http://de.wikipedia.org/wiki/Vors%C3%A4tze_f%C3%BCr_Ma%C3%9Feinheiten#Gesetzliche_Vors.C3.A4tze_in_Deutschland
        static ExponentText[] ExpoText = { 
                                         new ExponentText( 18, "exa",   "E"),
                                         new ExponentText( 15, "peta",  "P"), 
                                         new ExponentText( 12, "terra", "T"), 
                                         new ExponentText( 9,  "giga",  "G"), 
                                         new ExponentText( 6,  "mega",  "M"), 
                                         new ExponentText( 3,  "kilo",  "k"), 
                                         new ExponentText( -1,  "deci",  "d"), 
                                         new ExponentText( -2,  "centi", "c"),
                                         new ExponentText( -3,  "milli", "m"), 
                                         new ExponentText( -6,  "micro", "µ"), 
                                         new ExponentText( -9,  "nano",  "n"), 
                                         new ExponentText(-12,  "pico",  "p"), 
                                         new ExponentText(-15,   "femto", "f"), 
                                         new ExponentText(-18,  "atto",   "a") 
                                         };



        /// <summary>
        /// Wraps an identification read from the device and adds the version-extension string read
        /// by DeviceIdentification_Online.
        /// </summary>
        private class ServoOneDeviceIdentification : BDeviceIdentification
        {
            public ServoOneDeviceIdentification(IDeviceIdentification other, string ext)
                : base(other)
            {
                // A nested class cannot reach the outer instance field, so this assigns a variant
                // member inherited from BDeviceIdentification, not ServoOne.variant.
                variant = ext;
            }
        }


        /// <summary>
        /// Cached version extension; it stays null until the Variant getter reads parameter 9 while
        /// online, and after that the getter goes straight to base.Variant, which was set at the
        /// same moment.
        /// </summary>
        private string variant;

        #region Constructors

        /// <summary>
        /// Each constructor sets the introduction texts right after base construction; the first
        /// two use the Id the base has set, the third uses the DeviceID of the given
        /// identification.
        /// </summary>
        public ServoOne()
            : base()
        {
            SetIntroOf(Id);
        }

        public ServoOne(ACom detectCom)
            : base(detectCom)
        {
            SetIntroOf(Id);
        }

        public ServoOne(IDeviceIdentification ident)
            : base(ident)
        {
            SetIntroOf(ident.DeviceID);
        }


        #endregion

        /// <summary>
        /// Static, so SetIntroOf calls from all instances are serialised and none reads Resource1
        /// while another has switched its culture to invariant.
        /// </summary>
        static object syncCul = new object();

        /// <summary>
        /// Passes InvariantOnly false, so a translated introduction may be set as well.
        /// </summary>
        private void SetIntroOf(uint DeviceID)
        {
            SetIntroOf(DeviceID, false);
        }
        /// <summary>
        /// Reads the introduction for the ID twice: udi under Resource1's current culture and dfi
        /// under the invariant culture. introduction gets dfi, and translatedIntroduction gets udi
        /// only when it differs. An unknown ID leaves both strings null and neither field is
        /// touched.
        /// </summary>
        private void SetIntroOf(uint DeviceID, bool InvariantOnly)
        {
            lock (syncCul)
            {

                // True for the invariant culture, neutral "en", or a specific culture whose parent
                // is "en". For example, en-US has parent en and gives true, so English is treated
                // as the default text. de-DE has parent de and gives false.
                CultureInfo UiCulture = BService.Instance.UiCulture;
                // Default- 
                // oder Fallback-Kultur
                bool bIsFallback = (UiCulture.LCID == CultureInfo.InvariantCulture.LCID)
                    || ((!UiCulture.IsNeutralCulture && UiCulture.Parent.LCID == new CultureInfo("en").LCID)
                     || (UiCulture.IsNeutralCulture && UiCulture.LCID == new CultureInfo("en").LCID));
                 

                string udi = null;
                string dfi = null;

                CultureInfo backup;

                // Convert.ToInt32 throws OverflowException for a uint above int.MaxValue, so such
                // an ID fails here rather than reaching default.
                switch (Convert.ToInt32(DeviceID))
                {
                    case ServoOne_Senior:
                        udi = Resource1.DeviceIntro_SO8;
                        break;
                    case ServoOne_Junior:
                        udi = Resource1.DeviceIntro_SO_Junior;
                        break;
                    case ServoOne_DC:
                        udi = Resource1.DeviceIntro_SO8_DC;
                        break;
                    case ServoOne_Safety_AC:
                        udi = Resource1.DeviceIntro_SO8_Safety;
                        break;
                    case ServoOne_Safety_DC:
                        udi = Resource1.DeviceIntro_SO8_Safety_DC;
                        break;
                    case ServoOne_TLI:
                        udi = Resource1.DeviceIntro_SO8_TLI;
                        break;
                    default:
                        break;
                }

                // In a fallback culture the first lookup already is the default text, so it moves
                // to dfi and the second, invariant lookup is skipped.
                if (bIsFallback)
                {
                    dfi = udi;
                    udi = null;
                }
                else
                {
                    // Resource1.Culture is switched only for the lookup and restored in finally,
                    // so a throwing lookup cannot leave it set to invariant.
                    backup = Resource1.Culture;
                    Resource1.Culture = CultureInfo.InvariantCulture;
                    try
                    {
                        switch (Convert.ToInt32(DeviceID))
                        {
                            case ServoOne_Senior:
                                dfi = Resource1.DeviceIntro_SO8;
                                break;
                            case ServoOne_Junior:
                                dfi = Resource1.DeviceIntro_SO_Junior;
                                break;
                            case ServoOne_DC:
                                dfi = Resource1.DeviceIntro_SO8_DC;
                                break;
                            case ServoOne_Safety_AC:
                                dfi = Resource1.DeviceIntro_SO8_Safety;
                                break;
                            case ServoOne_Safety_DC:
                                dfi = Resource1.DeviceIntro_SO8_Safety_DC;
                                break;
                            case ServoOne_TLI:
                                dfi = Resource1.DeviceIntro_SO8_TLI;
                                break;
                            default:
                                break;
                        }
                    }
                    finally
                    {
                        Resource1.Culture = backup;
                    }
                }
                // With InvariantOnly or a fallback culture only the default introduction is
                // written; translatedIntroduction keeps whatever it held before.
                if (bIsFallback || InvariantOnly)
                {
                    if (dfi != null)
                        introduction = dfi;
                }
                else
                {
                    if (dfi != null)
                        introduction = dfi;
                    // If the UI-culture lookup returns the same text as the invariant one (for
                    // example, no translation exists), no translation is stored. If dfi is null,
                    // udi.Equals(null) is false and udi is stored.
                    if(udi != null  && !udi.Equals(dfi))
                        translatedIntroduction = udi;
                }
            }
        }


        #region ParamFactory
        /// <summary>
        /// Every parameter created for this device is a ServoOnePara, built from the same ID, text,
        /// access levels and save-group flags.
        /// </summary>
        public override IPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
        {
            return new ServoOnePara(id, textId, readLevel, writeLevel, saveGroups);
        }

        /// <summary>
        /// Same as the overload above, but also hands the parameter stream to the new ServoOnePara.
        /// </summary>
        public override IPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
        {
            return new ServoOnePara(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }
        #endregion

        /// <summary>
        /// IDs always added to FrameParameterList: 150 holds a DriveState value, 151 the StateBits
        /// status word, 153 is written to reset a fault, 33 is the actual error.
        /// </summary>
        private enum Parameter : uint
        {
            StateEnum = 150,
            StateBits = 151,
            FaultReset = 153,
            ActualError = 33,
        }


        /// <summary>
        /// IDs appended to OptionalFrameParameterList; they include unit and exponent parameters
        /// per quantity, read by DetermineUsersUnit, and the version extension (9) and control-menu
        /// password (95).
        /// </summary>
        private enum OptionalParameter : uint
        {

            DV_VersionExtension = 9,

            PARA_PSW_ControlMenu = 95,

            MPRO_IoState = 239,

            MPRO_FG_PosUnit = 284,
            MPRO_FG_PosExpo = 285,
            MPRO_FG_PosScaleFac = 286,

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
        /// Indexes into each parameter's SaveGroups bool array: Motor is 2, Encoder 3, SysCalib 10,
        /// Control 12.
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
            Control
        }

        /// <summary>
        /// Bit positions in the status word of parameter 151; Fault is bit 3, so its mask is 1U
        /// &lt;&lt; 3 = 8, and MotorActiv is bit 8.
        /// </summary>
        private enum StateBits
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

        /// <summary>
        /// Values of parameter 150, from Start 0 to Fault 8; NumOfStates is the count, 9.
        /// </summary>
        private enum DriveState
        {
            Start = 0,
            NotReadyToSwitchOn,
            SwitchOnDisabled,
            ReadyToSwitchOn,
            SwitchedOn,
            OperationEnabled,
            QuickStop,
            FaultReactionActive,
            Fault,
            NumOfStates
        }


        /// <summary>
        /// Appends every OptionalParameter ID after the base list; AddRange keeps any IDs that the
        /// base list already contains.
        /// </summary>
        public override uint[] OptionalFrameParameterList
        {
            get
            {
                List<uint> list = new List<uint>(base.OptionalFrameParameterList);
                list.AddRange(Enum.GetValues(typeof(OptionalParameter)) as uint[]);
                return list.ToArray();
            }
        }

        /// <summary>
        /// Appends every Parameter ID (150, 151, 153, 33) after the base frame list; duplicates are
        /// not removed.
        /// </summary>
        public override uint[] FrameParameterList
        {
            get
            {
                List<uint> list = new List<uint>(base.FrameParameterList);
                list.AddRange(Enum.GetValues(typeof(Parameter)) as uint[]);
                return list.ToArray();
            }
        }

        /// <summary>
        /// Builds a resource key from the native state text with spaces turned into underscores,
        /// for example "Switch on disabled" becomes "DriveStatus_Switch_on_disabled". When
        /// GetString finds no key it returns null and the native text is shown; any exception also
        /// returns the native text.
        /// </summary>
        public override string DeviceState
        {
            get
            {
                string driveState = this.NativeDeviceState;

                string luFormatString;
                try
                {
                    luFormatString = resourceManager.GetString(string.Format("DriveStatus_{0}", driveState.Replace(' ', '_')));
                }
                catch { 
                    return driveState;
                }
                // wenn gefunden, dann find
                return luFormatString ?? driveState;
            }
        }

        /// <summary>
        /// Getter reads parameter 151 from the device and tests the Fault bit: 0x0008 gives true,
        /// 0x0007 gives false. Only setting false has an effect; setting true does nothing.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {

                ISubPara sp = this[0][(uint)Parameter.StateBits][0];
                sp.Update();
                uint err = (uint)sp.AsUnsigned;
                return 0 != (err & (1U << (int)StateBits.Fault));
            }
            set
            {
                if (value == false)
                {
                    // Reading ErrorState here costs another device read; it serves only to log the
                    // error being reset.
                    if (ErrorState)
                    {
                        BService.Instance.MessageCollection.AddLog(string.Format("Resetting actual device error \"{0}\"", ActualError.Description), this);
                    }

                    // Without an ICom above this device in the object tree the reset is skipped
                    // silently.
                    ICom com = ADmObject.SearchBackward(typeof(ICom), this) as ICom;
                    if (com == null)
                        return;

                    // Change detection is off only while 1 is written to FaultReset (153), and
                    // finally turns it back on even if the write throws.
                    com.ParameterChangesDetectionEnabled = false;
                    try
                    {
                        this[0][(uint)Parameter.FaultReset][0].DirectAsDouble = 1;
                    }
                    finally
                    {
                        ((ADmObject.SearchBackward(typeof(ICom), this)) as ICom).ParameterChangesDetectionEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same Fault-bit test as ErrorState but without Update, so it shows the value from the
        /// last read; call ErrorState_UpdateCache first to refresh it.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                ISubPara sp = this[0][(uint)Parameter.StateBits][0];
                uint err = (uint)sp.AsUnsigned;
                return 0 != (err & (1U << (int)StateBits.Fault));
            }
        }

        public override void ErrorState_UpdateCache()
        {
            this[0][(uint)Parameter.StateBits][0].Update();
        }

        /// <summary>
        /// Collects IDs of parameters in the Motor, Encoder or Control save group; a parameter in
        /// several of these groups is listed once.
        /// </summary>
        public override uint[] MotorParameter
        {
            get
            {
                System.Collections.ArrayList paralist = new System.Collections.ArrayList(300);
                foreach (IPara p in this[0].Parameters)
                {
                    if (p.SaveGroups[(int)SaveGroups.Motor] || p.SaveGroups[(int)SaveGroups.Encoder] || p.SaveGroups[(int)SaveGroups.Control])
                        paralist.Add(p.Id);
                }
                return (uint[])paralist.ToArray(typeof(uint));
            }
        }

        /// <summary>
        /// Only the Encoder group, so this list is a subset of MotorParameter.
        /// </summary>
        public override uint[] EncoderParameter
        {
            get
            {
                System.Collections.ArrayList paralist = new System.Collections.ArrayList(300);
                foreach (IPara p in this[0].Parameters)
                {
                    if (p.SaveGroups[(int)SaveGroups.Encoder])
                        paralist.Add(p.Id);
                }
                return (uint[])paralist.ToArray(typeof(uint));
            }
        }


        /// <summary>
        /// Exponent 0 gives an empty prefix, a table exponent gives its symbol (-3 gives "m", 3
        /// gives "k"), and any other exponent is spelt out: 2 gives "(E2)" because the table has no
        /// entry for 1 or 2.
        /// </summary>
        string MakePrefix(int Expo)
        {
            if (Expo == 0)
                return "";
            foreach (ExponentText et in ExpoText)
            {
                if (et.Exponent == Expo)
                    return et.ShortText;
            }
            return string.Format("(E{0})", Expo);
        }




        /// <summary>
        /// Placeholders searched for in device unit strings by DetermineUsersUnit; the fields are
        /// static and writable, so a change affects all instances.
        /// </summary>
        public static string Unit_Position_Key = "POS";
        public static string Unit_Speed_Key = "SPEED";
        public static string Unit_Acceleration_Key = "ACC";
        public static string Unit_Torque_Key = "TORQUE";


        /// <summary>
        /// Offline, the unit comes back unchanged. Keys are tried in the order POS, SPEED, ACC,
        /// TORQUE with case-sensitive Contains, and only the first match is replaced, using the
        /// exponent and unit parameters of that quantity. For example, "POS" with exponent -3 and
        /// unit "m" gives "mm". Only the unit text changes; the scale factors are not read. Errors
        /// are logged as warnings and thrown again.
        /// </summary>
        protected override string DetermineUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
        {
            if (!Online)
                return DeviceUnit;

            try
            {

                if (DeviceUnit.Contains(Unit_Position_Key))
                {
                    ISubPara usp = this[0][(uint)OptionalParameter.MPRO_FG_PosExpo][0];
                    usp.Update(prio);
                    if (usp.AsInt == 0)
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_PosUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key, sp.AsString);
                    }
                    else
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_PosUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Position_Key,
                            MakePrefix(Convert.ToInt32(usp.AsInt)) + sp.AsString);

                    }

                }
                else if (DeviceUnit.Contains(Unit_Speed_Key))
                {

                    ISubPara usp = this[0][(uint)OptionalParameter.MPRO_FG_SpeedExpo][0];
                    usp.Update(prio);
                    if (usp.AsInt == 0)
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_SpeedUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key, sp.AsString);
                    }
                    else
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_SpeedUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Speed_Key,
                            MakePrefix(Convert.ToInt32(usp.AsInt)) + sp.AsString);

                    }
                }
                else if (DeviceUnit.Contains(Unit_Acceleration_Key))
                {

                    ISubPara usp = this[0][(uint)OptionalParameter.MPRO_FG_AccExpo][0];
                    usp.Update(prio);
                    if (usp.AsInt == 0)
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_AccUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key, sp.AsString);
                    }
                    else
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_AccUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Acceleration_Key,
                            MakePrefix(Convert.ToInt32(usp.AsInt)) + sp.AsString);

                    }
                }
                else if (DeviceUnit.Contains(Unit_Torque_Key))
                {
                    ISubPara usp = this[0][(uint)OptionalParameter.MPRO_FG_TorqueExpo][0];
                    usp.Update(prio);
                    if (usp.AsInt == 0)
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_TorqueUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key, sp.AsString);

                    }
                    else
                    {
                        ISubPara sp = this[0][(uint)OptionalParameter.MPRO_FG_TorqueUnit][0];
                        sp.Update(prio);
                        DeviceUnit = DeviceUnit.Replace(Unit_Torque_Key,
                            MakePrefix(Convert.ToInt32(usp.AsInt)) + sp.AsString);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                throw ex;
            }

            return DeviceUnit;
        }



        /// <summary>
        /// Protected if the base says so or password parameter 95 is not empty; if reading fails,
        /// the warning is logged and the base answer is returned.
        /// </summary>
        public override bool IsControlMenuProtected()
        {
            try
            {
                if (base.IsControlMenuProtected())
                    return true;
                return this[0][(uint)OptionalParameter.PARA_PSW_ControlMenu][0].DirectAsString != "";
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            return base.IsControlMenuProtected();
        }

        /// <summary>
        /// Exact, case-sensitive comparison with parameter 95; if that read throws, the base check
        /// decides.
        /// </summary>
        public override bool CheckControlMenuPassword(string password)
        {
            try
            {
                return this[0][(uint)OptionalParameter.PARA_PSW_ControlMenu][0].DirectAsString == password;
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            return base.CheckControlMenuPassword(password);
        }


        /// <summary>
        /// Reads parameter 150 straight from the device; only SwitchOnDisabled (2) and
        /// ReadyToSwitchOn (3) allow the control menu, and every other value, including
        /// out-of-range ones, gives false.
        /// </summary>
        public override bool ControlMenuAllowed
        {
            get
            {
                bool r = false;
                long vTemp = this[0][(uint)Parameter.StateEnum][0].DirectAsInt;

                switch ((DriveState)vTemp)
                {
                    case DriveState.Start:
                    case DriveState.NotReadyToSwitchOn:
                    case DriveState.SwitchedOn:
                    case DriveState.OperationEnabled:
                    case DriveState.QuickStop:
                    case DriveState.FaultReactionActive:
                    case DriveState.Fault:
                        break;
                    case DriveState.SwitchOnDisabled:
                    case DriveState.ReadyToSwitchOn:
                        r = true;
                        break;
                    default:
                        break;
                }

                return r;
            }

        }

        /// <summary>
        /// Returns just bit 0 (ReadyToSwitchOn) of parameter 151; it returns false when offline or
        /// when the read throws, and the exception is logged.
        /// </summary>
        public virtual bool Is_readyToSwitchOn_orSwitchedOn
        {
            get
            {
                if (!Online)
                {
                    return false;
                }

                try
                {
                    ulong u = this[0][(uint)Parameter.StateBits][0].DirectAsUnsigned;
                    return Bit(u, (int)StateBits.ReadyToSwitchOn);
                }
                catch(Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                return false;
            }
        }

        /// <summary>
        /// Active if any of the bits MotorActiv (8), SwitchedOn (1) or OperationEnabled (2) is set:
        /// 0x0002 gives true, 0x0001 gives false.
        /// </summary>
        public override bool DeviceActive
        {
            get
            {
                ulong u = this[0][(uint)Parameter.StateBits][0].DirectAsUnsigned;
                return Bit(u, (int)StateBits.MotorActiv)
                    || Bit(u, (int)StateBits.SwitchedOn)
                    || Bit(u, (int)StateBits.OperationEnabled);
            }
        }

        /// <summary>
        /// The level needed to change the control-menu password is the write level of parameter 95.
        /// </summary>
        public override uint ControlMenuPasswordLevel { get { return this[0][(uint)OptionalParameter.PARA_PSW_ControlMenu].WriteLevel; } }

        /// <summary>
        /// Specialist users and above get an empty list. Otherwise the list holds the existing
        /// parameters with IDs 1004 to 1179 and then every SysCalib parameter, so one in both sets
        /// appears twice. IDs that throw on lookup are skipped.
        /// </summary>
        [XmlIgnore]
        public override IPara[] SetCopyExclusionList
        {
            get
            {
                if (BService.Instance.GlobalUserLevel >= (uint)EUserLevel.Specialist)
                    return new IPara[] { };

                List<IPara> locked = new List<IPara>();

                for (uint id = 1004; id < 1180; id++)
                {
                    try
                    {
                        IPara p = this[0][id];
                        if (p != null)
                            locked.Add(p);
                    }
                    catch { }
                }


                foreach (IPara p in this[0].Parameters)
                {
                    if (p.SaveGroups[(int)SaveGroups.SysCalib])
                    {

                        try
                        {
                            locked.Add(p);
                        }
                        catch { }
                    }
                }
                return locked.ToArray();
            }
        }

        /// <summary>
        /// Prefixes "20" to parameter 6 padded to seven digits, so 1234 becomes "200001234" before
        /// ConvertToFileName; on any failure a warning is logged and the base string is used.
        /// </summary>
        public override string DeviceAndSwVersionIdentString
        {
            get
            {
                String luTodo = ServoOne.BaseDeviceType.ToString();

                // die Serien I10 oder 10/ handelt es sich um 
                // eine Numerik sind die ersten beiden stellen 20
                // eine Hex-Kodierung ist bei BL-DevID First-Nib 2
                luTodo = "20"; 

                string resFileName;
                try
                {
                    resFileName = BService.Instance.Directories.ConvertToFileName(string.Format("{0}{1:D7}",luTodo,this[0][6][0].DirectAsUnsigned));
                    
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                    return base.DeviceAndSwVersionIdentString;
                }
                return resFileName;
            }
        }


        /// <summary>
        /// Starts from the base online identification and reads up to 32 ASCII characters of
        /// parameter 9. If any step throws, the plain identification is returned without the
        /// extension.
        /// </summary>
        static public IDeviceIdentification DeviceIdentification_Online(IACom com)
        {
            IDeviceIdentification ident = belsaBexBaseDevice.DeviceIdentification_Online(com);

            try
            {
                byte[] data = null;
                IAsyncResult dummy = com.ReadParaStream(-1, (uint)OptionalParameter.DV_VersionExtension, 0, 1, out data);

                // wird zwar eigentlich als byte-array aufgefasst
                string luStream = com.ReadString(new System.IO.BinaryReader(new MemoryStream(data), Encoding.ASCII), 32);

                return new ServoOneDeviceIdentification(ident, luStream);
            }
            catch { }
            return ident;
        }

        /// <summary>
        /// While variant is null, the getter looks up parameter 9. Online, it reads it from the
        /// device, caches it and passes it to base.Variant. It then returns the parameter's current
        /// AsString, online or not. If the parameter is missing, variant is already set, or an
        /// exception occurs, base.Variant is returned.
        /// </summary>
        public override string Variant
        {
            get
            {
                try
                {
                    if (variant == null)
                    {
                        IPara p = this[0][(uint)OptionalParameter.DV_VersionExtension];
                        if (p != null)
                        {
                            if (p.Online)
                            {
                                variant = p[0].DirectAsString;
                                base.Variant = variant;
                            }
                            return p[0].AsString;
                        }
                    }
                }
                catch { }
                return base.Variant;
            }
            set
            {
                base.Variant = value;
            }
        }

        /// <summary>
        /// Always true for this device class.
        /// </summary>
        public override bool SwitchPowerOffWhileBootloaderActive
        {
            get
            {
                return true;
            }
        }


    }
}
