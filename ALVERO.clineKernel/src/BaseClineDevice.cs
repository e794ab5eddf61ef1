using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Reflection;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.clineHelper;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// this is the base for all cline devices
    /// </summary>
    public abstract class BaseClineDevice : AParaDevice, IGuiParaDevice, IAClineDevice
    {
        /// <summary>
        /// the internal family name for cline devices
        /// </summary>
        public const string InternalFamilyName = "cline";

        private enum Statusbits
        {
            /// <summary>
            /// Drive ready to SwitchON.
            /// </summary>
            ReadyToSwitchOn,

            /// <summary>
            /// Drive has been SwitchedON.
            /// </summary>
            SwitchedOn,

            /// <summary>
            /// Motor ready for power output.
            /// </summary>
            OperationEnabled,

            /// <summary>
            /// Fault Occured.
            /// </summary>
            Fault,

            /// <summary>
            /// DC Link Voltage is enabled.
            /// </summary>
            VoltageEnabled,

            /// <summary>
            /// QuickStop is not asserted.
            /// </summary>
            QuickStop,

            /// <summary>
            /// 1: Drive inhibited; Transition from 1-0 initiates
            /// </summary>
            SwitchOnDisabled,

            /// <summary>
            /// Warning does not affect control performance.
            /// </summary>
            Warning,

            /// <summary>
            /// Manual mode is switched off.
            /// </summary>
            Off,

            /// <summary>
            /// Remote mode on. Control via serial communication.
            /// </summary>
            Remote,

            /// <summary>
            /// Reference value was reached
            /// </summary>
            TargetReached,

            /// <summary>
            /// 0: Device operates within system limits.
            /// 1: An internal hardware or softwarel is active in the drive. Because of this, the drive is operating at it's technical limits.
            /// </summary>
            InternalLimitActiv,

            /// <summary>
            /// A safety function has been requested via STO terminals.
            /// </summary>
            SafetyHoldRequest,

            /// <summary>
            /// OperationModeSpecific
            /// </summary>
            OperationModeSpecific13,

            /// <summary>
            /// Target reached asserted while moving
            /// </summary>
            MotorActiv,

            /// <summary>
            /// Brake signal activ
            /// </summary>
            BrakeActiv
        }

        /// <summary>
        /// state of drive
        /// </summary>
        private enum DriveState
        {
            /// <summary>
            /// this state means that in fact his state may be unknown!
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
            NumOfStates
        }

        /// <summary>
        /// access to the resources of this class
        /// </summary>
        private static ResourceManager rm = new ResourceManager("Text", Assembly.GetAssembly(typeof(BaseClineDevice)));
        /// <summary>
        /// flag for already checked device alias
        /// </summary>
        private bool aliasChecked = false;
        /// <summary>
        /// if it's not null, this is the process description of the error number gotten from device
        /// the dataset is lazy loaded when first requested
        /// </summary>
        private ErrorEntry errorIntros = null;
        /// <summary>
        /// flag for already determined device variant
        /// </summary>
        private bool variantDone = false;

        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get
            {
                return GeneralOemDeviceName;
            }
        }

        [XmlIgnore]
        public override string GeneralOemDeviceName
        {
            get
            {
                try
                {
                    Vendor.DriveServiceTool.clineHelper.DeviceName devNameRows;
                    List<string> devNameFiles = new List<string>();
                    // View directories are looked up by the type rounded down to a multiple of
                    // 1000, the same key as the error file search.
                    foreach (string iDir in BService.Instance.Directories.DirGlobalParameterViews((uint)DeviceType / 1000 * 1000))
                    {
                        devNameFiles.Add(Path.Combine(iDir, "dvname.ini"));
                    }
                    devNameRows = new DeviceName(devNameFiles.ToArray());
                    try
                    {
                        // A name from the dvname.ini files takes priority. Any failure there,
                        // including a type that does not fit a ushort, falls through to the
                        // built-in table below.
                        return devNameRows.GetImplicitDeviceName(Convert.ToUInt16(DeviceType), (ushort)0);
                    }
                    catch { }
                    string Name;
                    string X = "3000";
                    // The thousands digit of the type picks the family prefix. Type 1xxx with
                    // firmware between 200 and 259.99 inclusive is the only case that depends on
                    // the version.
                    switch (DeviceType / 1000)
                    {
                        case 0x01:
                            if (SwVersion >= 200 && SwVersion <= 259.99)
                                Name = "SC";
                            else
                                Name = "ZENROVEX";
                            break;
                        case 0x02: Name = "MELVAVIO"; break;
                        case 0x03: Name = "CDA"; break;
                        case 0x04: Name = "CDD"; break;
                        case 0x05: Name = "CDB"; break;
                        default: Name = "CD?"; break;
                    }
                    // The suffix is always "3000", e.g. type 3000 gives "CDA3000". If anything
                    // above throws, the base class name is used instead.
                    return Name + X;
                }
                catch { return base.GeneralOemDeviceName; }
            }
        }

        /// <summary>
        /// Factory method for creating a right complex para container for this device.
        /// can be overwritten by device specific code
        /// </summary>
        /// <returns>complex para container for this device</returns>
        public virtual clineParaScriptDetector GetParaScriptDetector(ParaLBus Bus, uint ID)
        {
            return new clineParaScriptDetector(Bus, ID);
        }

        /// <summary>
        /// Factory method for creating a right complex para container for this device.
        /// device is offline and can be overwritten by device specific code
        /// </summary>
        /// <returns>complex para container for this device</returns>
        public virtual object GetParaScriptDetector(object Bus, uint ID)
        {
            return new clineParaScriptDetector(Bus as ParaLBus, ID);
        }

        /// <summary>
        /// gets / sets optional device parameters Ids
        /// this defines all supported parameter id numbers that should be handled
        /// for this device in all of this libraries, but this list is optional.
        /// Other parameter definitions are ignored
        /// </summary>
        [XmlIgnore]
        public override uint[] OptionalFrameParameterList
        {
            get
            {
                List<uint> list = new List<uint>((uint[])Enum.GetValues(typeof(OptionalParameter)));
                return list.ToArray();
            }
        }

        /// <summary>
        /// gets / sets device parameters Ids
        /// this defines all supported parameter id numbers that are scanned at device
        /// (also in offline mode). This is only correct for cline/DSD devices (not for cline/CD)
        /// </summary>
        [XmlIgnore]
        public override uint[] FrameParameterList
        {
            get
            {
                List<uint> list = new List<uint>((uint[])Enum.GetValues(typeof(Parameter)));
                return list.ToArray();
            }
        }

        /// <summary>
        /// Device Action buttons
        /// </summary>
        [XmlIgnore]
        public virtual IGroupToolButton[] Buttons
        {
            get
            {
                IGroupToolButton[] result = new IGroupToolButton[this.AButtons.Length];
                for (int k = 0; k < this.AButtons.Length; k++)
                {
                    result[k] = this.AButtons[k] as IGroupToolButton;
                }
                return this.buttons;
            }
            set
            {
                this.buttons = new AGroupToolButton[value.Length];
                for (int i = 0; i < value.Length; i++)
                {
                    this.buttons[i] = (value[i] as AGroupToolButton);
                }
            }
        }

        public virtual AGroupToolButton[] AButtons
        {
            get
            {
                return this.buttons;
            }
            set
            {
                this.buttons = value;
            }
        }

        /// <summary>
        /// a name for each save group
        /// </summary>
        protected string[] saveGroupText = new string[] { "Setup", "Drive" };

        /// <summary>
        /// introduction for each save group
        /// </summary>
        protected string[] saveGroupIntroductions = new string[] { "General device setting", "Physical motor data and drive setting" };


        /// <summary>
        /// Device Action buttons
        /// </summary>
        private AGroupToolButton[] buttons = new AGroupToolButton[0];

        #region constructors

        /// <summary>
        /// constructor 
        /// </summary>
        public BaseClineDevice()
        {
            this.Init();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="id">the id of this device</param>
        public BaseClineDevice(uint id) : base(id)
        {
            this.Init();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="id">the id of this device</param>
        /// <param name="ident">some communication profile dependent identification infos</param>
        public BaseClineDevice(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
            this.Init();
        }

        /// <summary>
        /// constructor for device of comm manager level
        /// </summary>
        /// <param name="id">the id of this device</param>
        /// <param name="ident">some communication profile dependent identification infos</param>
        /// <param name="level">the level of this device</param>
        public BaseClineDevice(uint id, IDeviceIdentification ident, uint level)
            : base(id, ident, level)
        {
            this.Init();
        }

        /// <summary>
        /// constructor for device of comm manager level
        /// with given id, name, errorstate and npCount and with a sw-version as string
        /// </summary>
        /// <param name="id">the id of this device</param>
        /// <param name="oemFamily">oem customized name of the device family</param>
        /// <param name="deviceName">the name of the device, e.g. "CD1100"</param>
        /// <param name="aliasName">the alias name of the device, e.g. "Conveyor 123"</param>
        /// <param name="deviceType">the type of the device, e.g. "1100"</param>
        /// <param name="swVersion">the sw version of the device, e.g. 8.12</param>
        /// <param name="swVersionString">the sw version of the device as string</param>
        /// <param name="serialNumber">serial number of the device</param>
        /// <param name="oEMserialNumber">oem customized serial number of the device</param>
        /// <param name="vendorName">name of the vendor of the device</param>
        /// <param name="articleName">name of the device as sold</param>
        public BaseClineDevice(uint id, string oemFamily, string deviceName, string aliasName, uint deviceType, double swVersion, string swVersionString, string serialNumber, string oEMserialNumber, string vendorName, string articleName)
            : base(id, oemFamily, deviceName, aliasName, (deviceType / 1000 * 1000), swVersion, serialNumber, oEMserialNumber, vendorName, articleName)
        {
            this.SwVersionString = swVersionString;
            this.Init();
        }

        /// <summary>
        /// constructor for device of comm manager level
        /// with given id, name, errorstate and npCount
        /// </summary>
        /// <param name="id">the id of this device</param>
        /// <param name="oemFamily">oem customized name of the device family</param>
        /// <param name="deviceName">the name of the device, e.g. "CD1100"</param>
        /// <param name="aliasName">the alias name of the device, e.g. "Conveyor 123"</param>
        /// <param name="deviceType">the type of the device, e.g. "1100"</param>
        /// <param name="swVersion">the sw version of the device, e.g. 8.12</param>
        /// <param name="serialNumber">serial number of the device</param>
        /// <param name="oEMserialNumber">oem customized serial number of the device</param>
        /// <param name="vendorName">name of the vendor of the device</param>
        /// <param name="articleName">name of the device as sold</param>
        public BaseClineDevice(uint id, string oemFamily, string deviceName, string aliasName, uint deviceType, double swVersion, string serialNumber, string oEMserialNumber, string vendorName, string articleName)
            : base(id, oemFamily, deviceName, aliasName, (deviceType / 1000 * 1000), swVersion, serialNumber, oEMserialNumber, vendorName, articleName)
        {
            this.Init();
        }

        /// <summary>
        /// constructor of device with given id, name and npCount
        /// </summary>
        /// <param name="level">level of this device</param>
        /// <param name="id">the id of this device</param>
        /// <param name="oemFamily">oem customized name of the device family</param>
        /// <param name="deviceName">the name of the device, e.g. "CD1100"</param>
        /// <param name="aliasName">the alias name of the device, e.g. "Conveyor 123"</param>
        /// <param name="deviceType">the type of the device, e.g. "1100"</param>
        /// <param name="swVersion">the sw version of the device, e.g. 8.12</param>
        /// <param name="serialNumber">serial number of the device</param>
        /// <param name="oEMserialNumber">oem customized serial number of the device</param>
        /// <param name="vendorName">name of the vendor of the device</param>
        /// <param name="articleName">name of the device as sold</param>
        public BaseClineDevice(uint level, uint id, string oemFamily, string deviceName, string aliasName, uint deviceType, double swVersion, string serialNumber, string oEMserialNumber, string vendorName, string articleName)
            : base(level, id, oemFamily, deviceName, aliasName, (deviceType / 1000 * 1000), swVersion, serialNumber, oEMserialNumber, vendorName, articleName)
        {
            this.Init();
        }

        /// <summary>
        /// Constructor with given OEM-Device and device name
        /// </summary>
        /// <param name="level">the level number of this so called device</param>
        /// <param name="id">the id of the device</param>
        /// <param name="deviceName">the name of the device, e.g. "CD1100"</param>
        /// <param name="oemFamily">oem customized name of the device family</param>
        /// <param name="deviceType">the type of the device, e.g. "1100"</param>
        /// <param name="swVersion">the sw version of the device, e.g. 8.12</param>
        /// <param name="swVersionString">string contents of sw version</param>
        /// <param name="serialNumber">serial number of the device</param>
        /// <param name="oEMserialNumber">oem customized serial number of the device</param>
        /// <param name="vendorName">name of the vendor of the device</param>
        /// <param name="articleName">name of the device as sold</param>
        /// <param name="aliasName">the alias name of the device, e.g. "Conveyor 123"</param>
        public BaseClineDevice(uint level, uint id, string oemFamily, string deviceName, string aliasName, uint deviceType, double swVersion, string swVersionString, string serialNumber, string oEMserialNumber, string vendorName, string articleName)
            : base(level, id, oemFamily, deviceName, aliasName, (deviceType / 1000 * 1000), swVersion, serialNumber, oEMserialNumber, vendorName, articleName)
        {
            this.SwVersionString = swVersionString;
            this.Init();
        }

        private void Init()
        {
            // Types reach the device as e.g. 1123; integer division then multiplication drops the
            // last three digits, so 1123 becomes 1000. Every constructor ends here, so the stored
            // type is always a multiple of 1000, even when a base constructor did not round it.
            this.DeviceType = (this.DeviceType / 1000) * 1000; // remove custom related part
        }

        #endregion

        #region IParaDevice Members

        /// <summary>
        /// Factory method for creating a single device parameter
        /// </summary>
        /// <param name="id">parameter id of the parameter</param>
        /// <param name="textId">text id of the parameter</param>
        /// <param name="readLevel">read proctection level of the parameter for read access of the user</param>
        /// <param name="writeLevel">read protection level of the parameter for write access of the user</param>
        /// <param name="saveGroups">array of flags for all save groups of the device, e.g. only setup save groups, etc</param>
        /// <returns>created single device parameter element</returns>
        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
        {
            return new Para(id, textId, readLevel, writeLevel, saveGroups);
        }

        /// <summary>
        /// Factory method for creating a single device parameter
        /// </summary>
        /// <param name="id">parameter id of the parameter</param>
        /// <param name="textId">text id of the parameter</param>
        /// <param name="readLevel">read proctection level of the parameter for read access of the user</param>
        /// <param name="writeLevel">read protection level of the parameter for write access of the user</param>
        /// <param name="saveGroups">array of flags for all save groups of the device, e.g. only setup save groups, etc</param>
        /// <param name="paraStream">para stream</param>
        /// <returns>created single device parameter element</returns>
        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
        {
            return new Para(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }

        /// <summary>
        /// Factory method for creating a compiund (group) device parameter
        /// </summary>
        /// <param name="textId">text id of the parameter</param>
        /// <returns>created compiund (group) device parameter element</returns>
        public override IAParaGroup ParaGroupFactory(string textId)
        {
            return new BParaGroup(textId);
        }

        /// <summary>
        /// Factory method for creating a multi set collection of single device parameter for this device
        /// </summary>
        /// <returns>created multi set collection of single device parameter</returns>
        public override IAParaSet ParaSetFactory(string textId, uint level)
        {
            return new ParaSet(textId, level);
        }

        /// <summary>
        /// Factory method for creating a multi set collection of single device parameter for this device
        /// </summary>
        /// <returns>created multi set collection of single device parameter</returns>
        public override IAParaSet ParaSetFactory(uint Id, string textId)
        {
            return new ParaSet(Id, textId);
        }

        /// <summary>
        /// Converts the user level of the pc to the level used for protection in the slave
        /// </summary>
        /// <returns>level to be used for parameter protection</returns>
        public override uint HarmonizeLevel(uint cLineUserLevel)
        {
            // Maps a PC user level to the protection level the slave checks. Several PC levels
            // fall to None. Unknown values, including BasicDeviceInit, map to ServiceEngineer.
            switch (cLineUserLevel)
            {
                case (uint)UserLevels.Administrator: return (uint)UserLevels.Operator;
                case (uint)UserLevels.Observer: return (uint)UserLevels.None;
                case (uint)UserLevels.Operator: return (uint)UserLevels.None;
                case (uint)UserLevels.Fitter: return (uint)UserLevels.None;
                case (uint)UserLevels.ServiceEngineer: return (uint)UserLevels.Operator;
                case (uint)UserLevels.DevelopEngineer: return (uint)UserLevels.Administrator;
                case (uint)UserLevels.Internal: return (uint)UserLevels.ServiceEngineer;
                default: return (uint)UserLevels.ServiceEngineer;
            }
        }

        /// <summary>
        /// Device specific enumtype of save groups
        /// </summary>
        public enum SaveGroups
        {
            /// <summary>
            /// don't consider save groups
            /// </summary>
            None = -1,
            /// <summary>
            /// setup parameter group
            /// </summary>
            Setup = 0,
            /// <summary>
            /// drive parameter group
            /// </summary>
            Drive = 1
        }

        /// <summary>
        /// count of save groups
        /// </summary>
        public override int SaveGroupCount
        {
            get
            {
                if (this.saveGroupText == null)
                    return 0;
                return this.saveGroupText.Length;
            }
        }

        /// <summary>
        /// a name for each save group
        /// </summary>
        public override string[] SaveGroupText()
        {
            return this.saveGroupText;
        }

        /// <summary>
        /// introduction for each save group
        /// </summary>
        public override string[] SaveGroupIntroduction()
        {
            return this.saveGroupIntroductions;
        }

        public string[] SaveGroupIntroductions
        {
            get
            {
                return this.saveGroupIntroductions;
            }
            set
            {
                this.saveGroupIntroductions = value;
            }
        }


        /// <summary>
        /// Name of the device
        /// </summary>
        [XmlIgnore]
        public override string AliasName
        {
            get
            {
                // Without parameter sets there is nothing to read, so the stored name is used.
                if (this.ChildCount == 0)
                    return base.AliasName;
                try
                {
                    // Once the name has been read from the device, later calls skip the read until
                    // the device goes online again, which clears aliasChecked.
                    if (!this.aliasChecked)
                    {
                        IPara devNameParaFromThisCom = ((IParaGroup)this[0U]).Parameter((uint)Parameter.NAME);
                        if (devNameParaFromThisCom != null)
                        {
                            try
                            {
                                if (((devNameParaFromThisCom as IAPara).IsInitialized))
                                {
                                    // aliasChecked is set only for a value that really came
                                    // online, so a cached or offline value is read again next
                                    // time.
                                    if (devNameParaFromThisCom[0U].Online)
                                        this.aliasChecked = true; // value read from device without checking possible PLC para
                                    // A missing base stream is taken as read protection. An empty
                                    // name is returned while the stored alias is kept.
                                    if (devNameParaFromThisCom.ParaStream.BaseStream != null)
                                    { // serial naming without password protection
                                        base.AliasName = devNameParaFromThisCom[0U].DirectAsString;
                                    }
                                    else
                                    { // most common in case of password(read) protection
                                        return "";
                                    }
                                }
                            }
                            catch
                            {
                                return "";
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Only critical framework exceptions are thrown on. All other exceptions are
                    // logged as warnings and clear the name.
                    if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                        throw;
                    BService.Instance.MessageCollection.AddWarning(e);
                    base.AliasName = "";
                }
                return base.AliasName;
            }
            set
            {
                // Writes to the device only when the value differs, which avoids a needless bus
                // write.
                if ((this.ChildCount != 0) && (((IParaGroup)this[0U]).Parameter((uint)Parameter.NAME)[0U].AsString != value))
                    ((IParaGroup)this[0U]).Parameter((uint)Parameter.NAME)[0U].DirectAsString = value;
                base.AliasName = value;
            }
        }

        /// <summary>
        /// Device state. A device has a lot of states. This property shows the most important one
        /// </summary>
        [XmlIgnore]
        public override string DeviceState
        {
            get
            {
                this.DeviceState_UpdateCache();
                return this.DeviceState_Cached;
            }
        }

        /// <summary>
        /// Device state. A device has a lot of states. This property shows the most important one
        /// </summary>
        public override string DeviceState_Cached
        {
            get
            {
                if (this.ChildCount == 0)
                    return "?";
                // A second parameter set gives a text for the user state. Its value description is
                // used, and its raw string when that description is "?".
                if (this.SetCount > 1U)
                {
                    try
                    {
                        ISubPara userState = ((IParaGroup)this[1U]).Parameter((uint)Parameter.STAT)[0U];
                        string userSt = "?";
                        try
                        {
                            userSt = userState.ValueIntroduction(userState.AsObject);
                        }
                        catch (Exception e)
                        {
                            // Info-class exceptions are thrown on here, unlike the critical-only
                            // rule used elsewhere. They then reach the outer catch, which swallows
                            // everything except critical ones.
                            if ((e is IException) && ((e as IException).ErrorType == ExceptionClassification.Info))
                                throw;
                        }
                        if (userSt == "?")
                            userSt = userState.AsString;
                        return userSt;
                    }
                    catch (Exception e)
                    {
                        if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                            throw;
                    }
                }
                // Falls back to the numeric STAT of set 0, named through DriveState. A value
                // outside 0..9 prints as a bare number.
                return ((DriveState)Enum.ToObject(typeof(DriveState), (uint)((IParaGroup)this[0U]).Parameter((uint)Parameter.STAT)[0U].AsDouble)).ToString();
            }
        }

        /// <summary>
        /// Update DeviceState property against device
        /// </summary>
        public override void DeviceState_UpdateCache()
        {
            // Only the second set's STAT is refreshed, and only while online. The set 0 fallback
            // reads whatever value it holds.
            if ((this.SetCount > 1U) && this.Online)
            {
                try
                {
                    ((IParaGroup)this[1U]).Parameter((uint)Parameter.STAT)[0U].Update();
                }
                catch (Exception e)
                {
                    if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                        throw;
                }
            }
        }

        /// <summary>
        /// Device is switched on now
        /// </summary>
        [XmlIgnore]
        public override bool DeviceActive
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.DeviceActive;
                // Direct read from the device. Bit 14 (MotorActiv) of BSTAT counts as the motor
                // running.
                return ((((IParaGroup)this[0U]).Parameter((uint)Parameter.BSTAT)[0U].DirectAsUnsigned & (1 << (int)Statusbits.MotorActiv)) != 0);
            }
        }

        /// <summary>
        /// Device is switched on now (cached)
        /// </summary>
        [XmlIgnore]
        public override bool DeviceActive_Cached
        {
            get
            {
                if (this.ChildCount == 0)
                    return false;
                // Same test as DeviceActive, but on the last read value without bus access.
                return ((((IParaGroup)this[0U]).Parameter((uint)Parameter.BSTAT)[0U].AsUnsigned & (1 << (int)Statusbits.MotorActiv)) != 0);
            }
        }

        /// <summary>
        /// update device active flag
        /// </summary>
        public override void DeviceActive_UpdateCache()
        {
            if (this.ChildCount == 0)
                return;
            ((IParaGroup)this[0U]).Parameter((uint)Parameter.BSTAT)[0U].Update();
        }

        /// <summary>
        /// gets/sets the online device data error state
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                if (this.ChildCount == 0)
                    return false;
                // Bit 3 (Fault) of BSTAT. A fault also posts the current error description, which
                // calls ActualError and so reads ERR1 again.
                bool fault = ((((IParaGroup)this[0U]).Parameter((uint)Parameter.BSTAT)[0U].DirectAsUnsigned & (1 << (int)Statusbits.Fault)) != 0);
                if (fault)
                    BService.Instance.MessageCollection.AddError(String.Format("Error: \"{0}\"", this.ActualError.Description), this);
                return fault;
            }
            set
            {
                ((IParaGroup)this[0U]).Parameter((uint)Parameter.ERES)[0U].DirectAsDouble = 1;// a sufficient encoding of write action is 1
            }
        }

        /// <summary>
        /// cached error state of device
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                if (this.ChildCount == 0)
                    return false;
                return ((((IParaGroup)this[0U]).Parameter((uint)Parameter.BSTAT)[0U].AsUnsigned & (1 << (int)Statusbits.Fault)) != 0);
            }
        }

        /// <summary>
        /// update the cached error state
        /// </summary>
        public override void ErrorState_UpdateCache()
        {
            if (this.ChildCount == 0)
                return;
            ((IParaGroup)this[0U]).Parameter((uint)Parameter.BSTAT)[0U].Update();
            // Devices with a PLC part refresh the PLC state together with the error state.
            if (this is ISmartPlcDevice)
                (this as ISmartPlcDevice).PLC_State_Update_Cache();
        }

        /// <summary>
        /// device actual error
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError
        {
            get
            {
                this.ActualError_UpdateCache();
                return this.ActualError_Cached;
            }
        }

        /// <summary>
        /// device actual error (cached)
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError_Cached
        {
            get
            {
                if (this.ChildCount == 0)
                    return null;
                // The error description data loads lazily once and is kept for the device's life.
                // A damaged file is reported and left null, so loading is tried again on the next
                // call.
                if (this.errorIntros == null)
                {
                    string errorIntroFileName = "";
                    try
                    {
                        errorIntroFileName = DetermineErrorFile();
                        if (errorIntroFileName != null)
                        {
                            ErrorEntry loadedIntros = new ErrorEntry();
                            loadedIntros.ReadXml(errorIntroFileName);
                            this.errorIntros = loadedIntros;
                        }
                    }
                    catch (Exception e)
                    {
                        if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                            throw;
                        BService.Instance.MessageCollection.AddWarning(
                            String.Format("damaged error file: {0}", errorIntroFileName),
                            e.Message, this.RootPath, @"C:\Work\Projects\DriveServiceTool\1Kernel\1System\cline\BaseClineDevice.cs", 889);
                    }
                }
                if (this.errorIntros == null)
                {
                    // Without description data the error is built from the raw ERR1 structure
                    // only.
                    return new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR1)[0U] as SubParaErrStruc);
                }
                return new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR1)[0U] as SubParaErrStruc, this.errorIntros);
            }
        }

        public override void ActualError_UpdateCache()
        {
            if (this.ChildCount == 0)
                return;
            ((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR1)[0U].Update();
        }

        /// <summary>
        /// Device error history collection
        /// </summary>
        [XmlIgnore]
        public override IDeviceError[] ErrorHistory
        {
            get
            {
                this.ErrorHistory_UpdateCache();
                return this.ErrorHistory_Cached;
            }
        }

        /// <summary>
        /// device error history collection (cached)
        /// </summary>
        [XmlIgnore]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get
            {
                if (this.ChildCount == 0)
                    return new IDeviceError[0];
                // Loads the same description file as ActualError_Cached, but here a failure is
                // swallowed without a warning.
                if (this.errorIntros == null)
                {
                    try
                    {
                        string errorIntroFile = DetermineErrorFile();
                        if (errorIntroFile != null)
                        {
                            ErrorEntry loadedIntros = new ErrorEntry();
                            loadedIntros.ReadXml(errorIntroFile);
                            this.errorIntros = loadedIntros;
                        }
                    }
                    catch (Exception e)
                    { 
                        if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                            throw;
                    }
                }
                // Always four entries, ERR1 to ERR4. The shown code puts ERR1 first.
                IDeviceError[] result = new IDeviceError[4];
                if (this.errorIntros != null)
                {
                    result[0] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR1)[0U] as SubParaErrStruc, this.errorIntros);
                    result[1] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR2)[0U] as SubParaErrStruc, this.errorIntros);
                    result[2] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR3)[0U] as SubParaErrStruc, this.errorIntros);
                    result[3] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR4)[0U] as SubParaErrStruc, this.errorIntros);
                }
                else
                {
                    result[0] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR1)[0U] as SubParaErrStruc);
                    result[1] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR2)[0U] as SubParaErrStruc);
                    result[2] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR3)[0U] as SubParaErrStruc);
                    result[3] = new clineError(((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR4)[0U] as SubParaErrStruc);
                }
                return result;
            }
        }

        public override void ErrorHistory_UpdateCache()
        {
            if (this.ChildCount == 0)
                return;
            ((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR1)[0U].Update();
            ((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR2)[0U].Update();
            ((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR3)[0U].Update();
            ((IParaGroup)this[0U]).Parameter((uint)Parameter.ERR4)[0U].Update();
        }

        /// <summary>
        /// gets/sets online state
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                try
                {
                    // Switching to the state the device is already in does nothing.
                    if (this.Online == value)
                        return;
                    if (!value)
                    {
                        // going offline
                        this.variantDone = false;
                    }
                    else
                    {
                        // going online
                        this.aliasChecked = false;
                        try
                        {
                            if (this.ParaSets.Length > 0)
                            {
                                IPara para = ((IParaGroup)this[0U]).Parameter((uint)OptionalParameter.UNTAC);
                                if (para != null)
                                    para.Update();
                            }
                        }
                        catch { }
                    }
                    base.Online = value;
                }
                catch
                {
                    // If going offline failed part-way, the base is still set offline before the
                    // exception is thrown on, so the device does not stay marked online.
                    if ((value == false) && this.Online)
                        base.Online = value;
                    throw;
                }
            }
        }

        /// <summary>
        /// id list of all parameter that belongs to the motor parameter save group
        /// </summary>
        public override uint[] MotorParameter
        {
            get
            {
                ArrayList mp = new ArrayList(300);
                if (this.ChildCount > 0)
                {
                    foreach (IPara iPara in this[0U].Parameters)
                    {
                        // Parameters flagged for save group 1 (Drive) count as motor parameters.
                        // Each SaveGroups array must hold at least two entries.
                        if (iPara.SaveGroups[(int)SaveGroups.Drive])
                            mp.Add(iPara.Id);
                    }
                }
                return (uint[])mp.ToArray(typeof(uint));
            }
        }

        /// <summary>
        /// id list of all parameter that belongs to the encoder parameter save group
        /// </summary>
        public override uint[] EncoderParameter
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override void CheckDeviceName()
        {
            try
            {
                if (this.ChildCount == 0)
                    return;
                this.AliasName = ((IParaGroup)this[0U]).Parameter((uint)Parameter.NAME)[0U].DirectAsString;
            }
            catch (Exception e)
            {
                if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                    throw;
            }
        }

        /// <summary>
        /// restart the device
        /// </summary>
        public override void RestartDevice()
        {
            try
            {
                BService.Instance.MessageCollection.AddLog("Demand for restarting device ...", this);
                (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                // Parameter 45 is the restart command; CanRestartDevice tests that it exists.
                ISubPara execSubPara = ((IParaGroup)this[0U]).Parameter(45U)[0U];
                execSubPara.AsUnsigned = 1;
                execSubPara.BroadCastFlush(OnlineAccessPriority.AsyncError);
            }
            catch (Exception)
            {
                // Here we can't clearly detect if restart will do really
                // so we should not throw any exception in any case
            }
            finally
            {
                (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }

        public override bool CanRestartDevice
        {
            get
            {
                try
                {
                    if (this.ChildCount == 0)
                        return false;
                    return (((IParaGroup)this[0U]).Parameter(45U) != null);
                }
                catch (Exception e)
                {
                    if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                        throw;
                }
                return false;
            }
        }

        public override bool ControlMenuAllowed
        {
            get
            {
                bool result = false;
                if (this.ChildCount > 0)
                {
                    // The control menu is allowed only while STAT is 2 or 3, SwitchOnDisabled or
                    // ReadyToSwitchOn in DriveState.
                    switch (((IParaGroup)this[0U]).Parameter((uint)Parameter.STAT)[0U].DirectAsInt)
                    {
                        case 2:
                        case 3:
                            result = true;
                            break;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// gets password (plain text) - may be "" / "????" / "xxxx" if not online
        /// </summary>
        protected override string GetPassWord(Interfaces.UserLevels level, bool online)
        {
            try
            {
                if (this.ChildCount == 0)
                    return "";
                ISubPara passSubPara = null;
                try
                {
                    // Observer to Administrator read PSW3 to PSW6. None returns an empty password,
                    // and any other level returns "????".
                    switch (level)
                    {
                        case Interfaces.UserLevels.None:
                            return "";
                        case Interfaces.UserLevels.Observer:
                            passSubPara = ((IParaGroup)this[0U]).Parameter((uint)Parameter.PSW3)[0U];
                            break;
                        case Interfaces.UserLevels.Operator:
                            passSubPara = ((IParaGroup)this[0U]).Parameter((uint)Parameter.PSW4)[0U];
                            break;
                        case Interfaces.UserLevels.Fitter:
                            passSubPara = ((IParaGroup)this[0U]).Parameter((uint)Parameter.PSW5)[0U];
                            break;
                        case Interfaces.UserLevels.Administrator:
                            passSubPara = ((IParaGroup)this[0U]).Parameter((uint)Parameter.PSW6)[0U];
                            break;
                        default: return "????";
                    }
                }
                catch (Exception e)
                {
                    // Info-class exceptions are thrown on. They then reach the outer catch, which
                    // logs them and returns the base password.
                    if ((e is IException) && ((e as IException).ErrorType == ExceptionClassification.Info))
                        throw;
                    BService.Instance.MessageCollection.AddWarning(
                        String.Format("No corresponding password parameter found for level {0}", level),
                        e.Message, this.RootPath, @"C:\Work\Projects\DriveServiceTool\1Kernel\1System\cline\BaseClineDevice.cs", 1217);
                    return base.GetPassWord(level, online);
                }
                try
                {
                    if (online)
                        passSubPara.Update();
                }
                catch (Exception e)
                {
                    if ((e is IException) && (e as IException).ErrorType == ExceptionClassification.Critical)
                        throw;
                    // A failed refresh is wrapped as critical for the log only. Execution goes on
                    // with the cached value.
                    AException aex = new AException(ExceptionClassification.Critical, Errors.PasswordDeterminationFailed, e);
                    BService.Instance.MessageCollection.AddWarning(aex);
                }
                // A password value of 0 means no password is set, so an empty string is returned.
                if (passSubPara.AsUnsigned == 0)
                    return "";
                return passSubPara.AsString;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return base.GetPassWord(level, online);
        }

        /// <summary>
        /// Name of the device (used for errortable determination)
        /// </summary>
        private string DetermineErrorFile()
        {
            // Rounds the id the same way as the device type, e.g. 2417 becomes 2000. That rounded
            // value names both the view directory list and the subdirectory searched below.
            uint devIdRounded = (this.Id / 1000) * 1000;
            string last = null;
            foreach (string iDir in BService.Instance.Directories.DirGlobalParameterViews(devIdRounded))
            {
                string dir = Path.Combine(iDir, devIdRounded.ToString());
                CultureInfo uiCult = BService.Instance.UiCulture;
                string dirlin = Path.Combine(dir, uiCult.IetfLanguageTag);
                // A file in the language subdirectory of the UI culture, e.g. "<dir>/2000/en-US",
                // wins at once, even over one in the neutral directory of an earlier view
                // directory.
                string found = GetBestMatchingErrorFileOfDirectory(new DirectoryInfo(dirlin));
                if (found != null)
                    return found;
                // Only the neutral match of the first view directory that has one is kept, so
                // earlier view directories take priority for the fallback.
                if (last == null)
                    last = GetBestMatchingErrorFileOfDirectory(new DirectoryInfo(dir));
            }
            // Null when no directory holds a matching file; callers then build errors without
            // description data.
            return last;
        }

        /// <summary>
        /// extract error info file name which matches current version in a special format out of a directory content:
        /// 1000!3.80-3.90.xerrorIntro      valid only from 3.80 up to 3.90 incl.
        /// the file with the narrowest matching version range is taken
        /// </summary>
        private string GetBestMatchingErrorFileOfDirectory(DirectoryInfo dirInfo)
        {
            List<string> canditateErrorFileNames = new List<string>();
            if (dirInfo.Exists)
            {
                foreach (FileInfo iFileInfo in dirInfo.GetFiles())
                {
                    if (IsMatchingErrorFile(iFileInfo))
                    {
                        canditateErrorFileNames.Add(iFileInfo.FullName);
                    }
                }
            }
            try
            {
                if (canditateErrorFileNames.Count > 0)
                {   // there is something
                    double maxMargin = double.MaxValue;
                    double margin;
                    int bestFileIndexSoFar = -1;
                    for (int i = 0; i < canditateErrorFileNames.Count; i++)
                    {
                        try
                        {
                            // The path, minus the extension, is split on '!'. Element 1 is the
                            // part after the first '!', so a '!' in a directory name would shift
                            // the parts.
                            string canditate = canditateErrorFileNames[i].Replace(".xerrorIntro", "");
                            string[] canditateParts = canditate.Split(new char[] { '!' }, StringSplitOptions.RemoveEmptyEntries);
                            string rangeString = canditateParts[1];
                            string lowerVersionString = rangeString.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[0];
                            // The upper bound is everything after the first '-', so it may hold
                            // further '-' characters. Any text that does not parse as a number
                            // makes Double.Parse throw and the file is skipped.
                            string upperVersionString = rangeString.Substring(lowerVersionString.Length + 1 /*1 for delimiter*/);
                            double lowerVersion = Double.Parse(lowerVersionString, CultureInfo.InvariantCulture);
                            double upperVersion = Double.Parse(upperVersionString, CultureInfo.InvariantCulture);
                            // The narrowest range wins. For 3.80-3.90 against 3.00-4.00 the
                            // margins are 0.10 and 1.00, so the first is kept. On equal margins
                            // the earlier file in directory order stays, because the test is
                            // strict.
                            margin = upperVersion - lowerVersion;
                            if (margin < maxMargin)
                            {
                                bestFileIndexSoFar = i;
                                maxMargin = margin;
                            }
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }
                    // bestFileIndexSoFar stays -1 if every candidate failed to parse. The indexer
                    // then throws, and the outer catch turns that into a warning and a null
                    // result.
                    BService.Instance.MessageCollection.AddInformation(
                        "Matching error information file found",
                        canditateErrorFileNames[bestFileIndexSoFar], this);
                    return canditateErrorFileNames[bestFileIndexSoFar];
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return null;
        }

        /// <summary>
        /// checks if file is a potential error information file matching 
        /// current device version for this device instance
        /// </summary>
        private bool IsMatchingErrorFile(FileInfo fileInfo)
        {
            if (fileInfo.Extension != ".xerrorIntro")
                return false;
            try
            {
                if (fileInfo.Name.Contains("!"))
                {
                    string canditate = fileInfo.Name.Replace(fileInfo.Extension, "");
                    string rangeString = canditate.Split(new char[] { '!' }, StringSplitOptions.RemoveEmptyEntries)[1];
                    string lowerVersionString = rangeString.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[0];
                    string upperVersionString = rangeString.Substring(lowerVersionString.Length + 1 /*1 for delimiter*/);
                    // Both bounds need the same number of characters, so "3.80-3.90" is accepted
                    // and "3.8-3.90" is not. Names without this form are never candidates.
                    if ((lowerVersionString.Length > 0) && (lowerVersionString.Length == upperVersionString.Length))
                    {
                        double lowerVersion = Double.Parse(lowerVersionString, CultureInfo.InvariantCulture);
                        double upperVersion = Double.Parse(upperVersionString, CultureInfo.InvariantCulture);
                        // The bounds are inclusive: a version of exactly 3.90 matches 3.80-3.90.
                        if (this.SwVersion < lowerVersion || this.SwVersion > upperVersion)
                            return false;
                        return true;
                    }
                }
                return false;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// wait array for detection of end of restart
        /// </summary>
        public override TimeSpan[] RestartDetectionWaitArray
        {
            get
            {
                // Delays between checks for a restarted device: 10 s first, then six of 4 s and
                // six of 7 s, 76 s in all.
                return new TimeSpan[] { 
                    new TimeSpan(0, 0, 10),
                    new TimeSpan(0, 0, 4),
                    new TimeSpan(0, 0, 4),
                    new TimeSpan(0, 0, 4),
                    new TimeSpan(0, 0, 4),
                    new TimeSpan(0, 0, 4),
                    new TimeSpan(0, 0, 4),
                    new TimeSpan(0, 0, 7),
                    new TimeSpan(0, 0, 7),
                    new TimeSpan(0, 0, 7),
                    new TimeSpan(0, 0, 7),
                    new TimeSpan(0, 0, 7),
                    new TimeSpan(0, 0, 7)
                    };

            }
        }

        /// <summary>
        /// begin proccess of storing all adjustments in EEPROM 
        /// </summary>
        public override void BeginSave()
        {
            if (this.ChildCount == 0)
                return;
            // Change detection stays off only while the command is written, and is switched back
            // on even if the write throws.
            this.com.ParameterChangesDetectionEnabled = false;
            try
            {
                if (this.Online)
                {
                    ((IParaGroup)this[0U]).Parameter("SAVE")[0U].DirectAsInt = 1;
                    BService.Instance.MessageCollection.AddLog("Begin saving device adjustment", this);
                }
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// end of storing all adjustments in EEPROM
        /// the device ought to be restarted before usage!
        /// </summary>
        /// <returns>if save process is complete and succeeded</returns>
        public override bool EndSave()
        {
            if (this.ChildCount == 0)
                return true;
            if (this.Online)
            {
                try
                {
                    // SAVE reads 1 while busy and 0 when done. Any other value or a read failure
                    // counts as not finished. Offline ends the save as done, with a warning.
                    switch (((IParaGroup)this[0U]).Parameter("SAVE")[0U].DirectAsInt)
                    {
                        case 0: BService.Instance.MessageCollection.AddLog("End saving device adjustment", this); return true;
                        case 1: BService.Instance.MessageCollection.AddLog("Saving device adjustment still busy", this); return false;
                    }
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddLog(e);
                }
                BService.Instance.MessageCollection.AddLog("Unknown value of parameter 'SAVE' detected while saving device adjustment", this);
                return false;
            }
            BService.Instance.MessageCollection.AddWarning("End saving device adjustment because node is offline", this);
            return true;
        }

        /// <summary>
        /// begin proccess of resetting all adjustments to factory default 
        /// </summary>
        public override void BeginReset()
        {
            if (this.ChildCount == 0)
                return;
            this.com.ParameterChangesDetectionEnabled = false;
            try
            {
                if (this.Online)
                {
                    ((IParaGroup)this[0U]).Parameter("PROG")[0U].DirectAsInt = 1;
                    BService.Instance.MessageCollection.AddInformation("Begin reset of device setting to factory setting", this);
                }
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// end of reset of all adjustments to factory default 
        /// </summary>
        /// <returns>if reset process is complete and succeeded</returns>
        public override bool EndReset()
        {
            if (this.ChildCount == 0)
                return true;
            if (this.Online)
            {
                // A negative PROG value means the reset is still running. Any value of 0 or more
                // ends it and finalizes set 0.
                if (((IParaGroup)this[0U]).Parameter("PROG")[0U].DirectAsInt < 0)
                {
                    BService.Instance.MessageCollection.AddInformation("Sequence of reset of device setting to factory setting still busy", this);
                    return false;
                }
                BService.Instance.MessageCollection.AddInformation("End of reset of device setting to factory setting", this);
                this[0U].FinalizeReset();
                return true;
            }
            BService.Instance.MessageCollection.AddWarning("End of reset of device adjustment because node is offline", this);
            return true;
        }


        public override String ID_SerialNumber
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.ID_SerialNumber;
                return ((IParaGroup)this[0U]).Parameter((uint)Parameter.SRNR)[0U].AsString;
            }
        }

        public override String ID_ArticleNumber
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.ID_ArticleNumber;
                return ((IParaGroup)this[0U]).Parameter((uint)Parameter.ARNR)[0U].AsString;
            }
        }

        public override String ID_OEM_SerialNumber
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.ID_OEM_SerialNumber;
                return this.ID_SerialNumber;
            }
        }

        public override String ID_FamilyName
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.ID_FamilyName;
                return SearchBackward<IComManager>().SupportedDeviceFamilyName;
            }
        }
        public override String ID_ProductName
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.ID_ProductName;
                if (this.Online)
                    return this.com.DeviceInfo;
                // 6 is used if PowerStageName does not parse. A parse failure is logged and thrown
                // on anyway.
                ushort uPowerStage = 6;

                try
                {
                    // PowerStageName has the form "2.5A". The 'A' becomes a space and the number
                    // is converted to ushort with rounding, e.g. "2.5A" gives 2 (banker's
                    // rounding). "Any" does not parse.
                    uPowerStage = Convert.ToUInt16(Double.Parse(PowerStageName.Replace('A', ' '), CultureInfo.InvariantCulture));
                }
                catch (Exception exc)
                {
                    Exception edi = new Exception("Error while determination of power stage value for creating device name",exc);
                    BService.Instance.MessageCollection.AddWarning(edi);
                    throw edi;
                }

                return (this.com as clineChannel).DeviceInfoOfExpliciteType((ushort)this.DeviceType, uPowerStage, this.SwVersion);
            }
        }
        public override String ID_VendorName
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.ID_VendorName;
                return OEM.VendorKeyName;
            }
        }

        public override void UpdateDeviceIdentification()
        {
            if (this.ChildCount == 0)
                return;
            if (this.Online)
            {
                ((IParaGroup)this[0U]).Parameter((uint)Parameter.NAME)[0U].Update(OnlineAccessPriority.Gui);
                ((IParaGroup)this[0U]).Parameter((uint)Parameter.TYPE1)[0U].Update(OnlineAccessPriority.Gui);
                ((IParaGroup)this[0U]).Parameter((uint)Parameter.REV)[0U].Update(OnlineAccessPriority.Gui);
                ((IParaGroup)this[0U]).Parameter((uint)Parameter.TYPE)[0U].Update(OnlineAccessPriority.Gui);
                ((IParaGroup)this[0U]).Parameter((uint)Parameter.CRIDX)[0U].Update(OnlineAccessPriority.Gui);
                ((IParaGroup)this[0U]).Parameter((uint)Parameter.CFPNM)[0U].Update(OnlineAccessPriority.Gui);

                // Identification may have changed, so the variant is found again on its next read.
                this.variantDone = false;
                // Serial and article number may be missing on some devices, so their refresh
                // failures are ignored.
                try
                {
                    ((IParaGroup)this[0U]).Parameter((uint)Parameter.SRNR)[0U].Update(OnlineAccessPriority.Gui);
                }
                catch { }
                try
                {
                    ((IParaGroup)this[0U]).Parameter((uint)Parameter.ARNR)[0U].Update(OnlineAccessPriority.Gui);
                }
                catch { }
            }
            this.AliasName = ((IParaGroup)this[0U]).Parameter((uint)Parameter.NAME)[0U].AsString;
            // The device name comes from TYPE1, TYPE and REV, whether these were just read online
            // or are cached offline values.
            this.deviceName = (this.com as clineChannel).DeviceInfoOfExpliciteType(Convert.ToUInt16(((IParaGroup)this[0U]).Parameter((uint)Parameter.TYPE1)[0U].AsUnsigned), Convert.ToUInt16(((IParaGroup)this[0U]).Parameter((uint)Parameter.TYPE)[0U].AsUnsigned), ((IParaGroup)this[0U]).Parameter((uint)Parameter.REV)[0U].AsDouble);
            this.deviceType = (uint)(((IParaGroup)this[0U]).Parameter((uint)Parameter.TYPE1)[0U].AsUnsigned / 1000 * 1000);
            this.swVersion = ((IParaGroup)this[0U]).Parameter((uint)Parameter.REV)[0U].AsDouble;
            this.SwVersionString = this.swVersion.ToString("F2", CultureInfo.InvariantCulture);
            try
            {
                // E.g. REV 3.8 and CRIDX 2 give "V3.80-2". If CRIDX is missing, the string stays
                // "3.80" and the plain REV version is kept.
                this.SwVersionString = string.Format(CultureInfo.InvariantCulture, "V{0}-{1}", this.SwVersionString, ((IParaGroup)this[0U]).Parameter((uint)Parameter.CRIDX)[0U].AsString);
                this.swVersion = clineChannel.MakeUnifiedDeviceSwVersion(this.swVersion, Convert.ToByte(((IParaGroup)this[0U]).Parameter((uint)Parameter.CRIDX)[0U].AsUnsigned));
            }
            catch { }
            this.SerialNumber = ((IParaGroup)this[0U]).Parameter((uint)Parameter.SRNR)[0U].AsString;
            this.OEMSerialNumber = this.SerialNumber;
            this.VendorName = this.ID_VendorName;
            this.ArticleNumber = ((IParaGroup)this[0U]).Parameter((uint)Parameter.ARNR)[0U].AsString;
            this.PowerStageName = "Any";
            try
            {
                // The CFPNM string is inserted as it is. The F1 format has no effect on a string,
                // so the result is that text plus "A".
                this.PowerStageName = string.Format(CultureInfo.InvariantCulture,"{0:F1}A", ((IParaGroup)this[0U]).Parameter((uint)Parameter.CFPNM)[0U].AsString);
            }
            catch { }
            this.MainVoltage = "Any";
            try
            {
                uint type = (uint)((IParaGroup)this[0U]).Parameter((uint)Parameter.TYPE)[0U].AsUnsigned;
                // Keeps the last four digits of TYPE, and the thousands digit of those picks the
                // voltage. 2 gives 230V, 4 gives 380V, and any other digit d gives d*100 V, e.g.
                // 5xxx gives "500V".
                type = type - (type / 10000) * 10000;
                if (type / 1000 == 2)
                {
                    this.MainVoltage = "230V";
                }
                else if (type / 1000 == 4)
                {
                    this.MainVoltage = "380V";
                }
                else
                {
                    this.MainVoltage = string.Format("{0}V", type / 1000 * 100);
                }
            }
            catch { }
        }

        /// <summary>
        /// Serial number of this node
        /// Setter sets serial number to online instance
        /// </summary>
        /// <remarks>This makes sense only in standalone device for serial bus</remarks>
        public override string SerialNumber
        {
            get
            {
                try
                {
                    if (this.ChildCount == 0)
                        return base.SerialNumber;
                    return ((IParaGroup)this[0U]).Parameter((uint)Parameter.SRNR)[0U].AsString.Trim();
                }
                catch { return base.SerialNumber; }
            }
            set
            {
                base.SerialNumber = value;
            }
        }

        /// <summary>
        /// Betriebsmittelkenzeichen
        /// </summary>
        /// <remarks>This makes sense only in standalone device for serial bus</remarks>
        public override string ArticleNumber
        {
            get
            {
                try
                {
                    if (this.ChildCount == 0)
                        return base.ArticleNumber;
                    return ((IParaGroup)this[0U]).Parameter((uint)Parameter.ARNR)[0U].AsString.Trim();
                }
                catch { return base.ArticleNumber; }
            }
            set
            {
                base.ArticleNumber = value;
            }
        }


        /// <summary>
        /// Name of the vendor of this device class. This is independent from any device version or idn.
        /// </summary>
        public override string VendorName
        {
            get
            {
                try
                {
                    return OEM.VendorKeyName;
                }
                catch { return base.VendorName; }
            }
            set
            {
                base.VendorName = value;
            }
        }

        /// <summary>
        /// Small Icon of this device class.
        /// For efficient operation at GUIs at least 10 devices should return the same icon.
        /// If eCl@ss domain available, this gives eClass ID of this device class or its property group.
        /// </summary>
        [XmlIgnore]
        public override Image SmallIcon
        {
            get { return this.Icon; }
        }

        /// <summary>
        /// Large Icon of this device class.
        /// For efficient operation at GUIs at least 10 devices should return the same icon.
        /// If eCl@ss domain available, this gives eClass ID of an appropriate property group only.
        /// </summary>
        [XmlIgnore]
        public override Image LargeIcon
        {
            get { return Resource1.Device50x60; }
        }

        /// <summary>
        /// Icon of this device family, used by the navigator/GUI
        /// </summary>
        [XmlIgnore]
        public override Image FamilyIcon
        {
            get { return this.LargeIcon; }
        }

        protected override string TypeOfId
        {
            get { return OEM.ClineGeneralDeviceName; }
        }

        public override String Name
        {
            get { return OEM.ClineGeneralDeviceName; }
        }

        /// <summary>
        /// Icon of parameter. This is a members feature of IDmObject to offer his icon to UI
        /// </summary>
        [XmlIgnore]
        public override Image Icon
        {
            get
            {
                return Resource1.Device16;
            }
        }

        /// <summary>
        /// Has this parameter a non trivial value substitution?
        /// </summary>
        public override bool HasNativeValueSubText
        {
            get { return true; }
        }

        #endregion

        #region IParaDevice Members

        /// <summary>
        /// file related cache objects of this device
        /// </summary>
        [XmlIgnore]
        public override FileInfo[] CacheFiles
        {
            get
            {
                List<FileInfo> list = new List<FileInfo>(base.CacheFiles);
                // Adds a ".DSCF" file next to the first base cache file. This needs the base to
                // supply at least one file.
                list.Add(new FileInfo(Path.ChangeExtension(list[0].FullName, ".DSCF")));
                return list.ToArray();
            }
        }

        /// <summary>
        /// in this directory are all the implicit files
        /// that are provided with shipped DriveServiceTool
        /// (except device_structure.xml)
        /// </summary>
        [XmlIgnore]
        public override FileInfo[] ImplicitCacheFiles
        {
            get
            {
                List<FileInfo> list = new List<FileInfo>(base.ImplicitCacheFiles);
                list.Add(new FileInfo(Path.ChangeExtension(list[0].FullName, ".DSCF")));
                return list.ToArray();
            }
        }

        /// <summary>
        /// determine the real unit for users based on device unit in language dependent unit concatenations
        /// </summary>
        /// <param name="DeviceUnit">pre5.24 - based "speed_unit" and "acc_unit" unit text IDs or unit names, 5.24 unit text ids with "speed_unit_txt" or "acc_unit_txt" or unit names</param>
        /// <returns>users unit, Hz or min-1</returns>
        protected override string DetermineUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
        {
            if (!this.Online)
                return DeviceUnit;
            try
            {
                // Only unit ids holding "speed_unit" or "acc_unit" depend on UNTAC. Other text
                // passes through unchanged.
                if ((!DeviceUnit.Contains("speed_unit")) && (!DeviceUnit.Contains("acc_unit")))
                return DeviceUnit; // for message text
                ISubPara UntacPara = null;
                try
                {
                    IPara UntacPar = ((IParaGroup)this[0]).Parameter((uint)OptionalParameter.UNTAC);
                    if (UntacPar == null)
                        return DeviceUnit;
                    UntacPara = UntacPar[0];
                }
                catch
                {
                    return DeviceUnit; // for message text
                }
                // compare with languag independent ids or comparing to vom 5.24 independent unit text values
                // variants of all language don't occur here, since they don't appear at GUI or added text elements
                if (DeviceUnit.Contains("speed_unit"))
                {
                    // UNTAC 0 selects Hz-based units, and any other value selects rpm-based units.
                    if (UntacPara.AsUnsigned == 0)
                        return "Hz"; // one unit instead of combined
                    return "1/min"; // one unit instead of combined
                }
                if (DeviceUnit.Contains("acc_unit"))
                {
                    if (UntacPara.AsUnsigned == 0)
                        return "Hz/s"; // one unit instead of combined
                    return "1/min/s"; // one unit instead of combined
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                throw;
            }
            return DeviceUnit; // for message text
        }

        /// <summary>
        /// Same search as DetermineErrorFile, but for ".xsignalIntro" files. The language
        /// subdirectory comes first, then the neutral fallback from the first view directory that
        /// has a match; null if none.
        /// </summary>
        public string DetermineSignalIntroFile()
        {
            uint devIdRounded = (this.Id / 1000) * 1000;
            string last = null;
            string lastDirDone = null;
            foreach (string iDir in BService.Instance.Directories.DirGlobalParameterViews(devIdRounded))
            {
                lastDirDone = Path.Combine(iDir, devIdRounded.ToString());
                CultureInfo uiCult = BService.Instance.UiCulture;
                string dirlin = Path.Combine(lastDirDone, uiCult.IetfLanguageTag);
                string found = GetBestMatchingSignalIntroFileOfDirectory(new DirectoryInfo(dirlin));
                if (found != null)
                    return found;
                if (last == null)
                    last = GetBestMatchingSignalIntroFileOfDirectory(new DirectoryInfo(lastDirDone));
            }
            return last;
        }

        /// <summary>
        /// extract signal info file name which matches current version in a special format out of a directory content:
        /// 1000!3.80-3.90.xsignalIntro      valid only from 3.80 up to 3.90 incl.
        /// the file with the narrowest matching version range is taken
        /// </summary>
        private string GetBestMatchingSignalIntroFileOfDirectory(DirectoryInfo dirInfo)
        {
            List<string> canditateErrorFileNames = new List<string>();
            if (dirInfo.Exists)
            {
                foreach (FileInfo iFileInfo in dirInfo.GetFiles())
                {
                    if (IsMatchingSignalIntroFile(iFileInfo))
                    {
                        canditateErrorFileNames.Add(iFileInfo.FullName);
                    }
                }
            }
            try
            {
                if (canditateErrorFileNames.Count > 0)
                {   // there is something
                    double maxMargin = double.MaxValue;
                    double margin;
                    int bestFileIndexSoFar = -1;
                    for (int i = 0; i < canditateErrorFileNames.Count; i++)
                    {
                        try
                        {
                            // Mirrors the error file parsing. Keep both copies in step, or error
                            // and signal files would be chosen by different rules.
                            string canditate = canditateErrorFileNames[i].Replace(".xsignalIntro", "");
                            string[] canditateParts = canditate.Split(new char[] { '!' }, StringSplitOptions.RemoveEmptyEntries);
                            string rangeString = canditateParts[1];
                            string lowerVersionString = rangeString.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[0];
                            string upperVersionString = rangeString.Substring(lowerVersionString.Length + 1 /*1 for delimiter*/);
                            double lowerVersion = Double.Parse(lowerVersionString, CultureInfo.InvariantCulture);
                            double upperVersion = Double.Parse(upperVersionString, CultureInfo.InvariantCulture);
                            margin = upperVersion - lowerVersion;
                            if (margin < maxMargin)
                            {
                                bestFileIndexSoFar = i;
                                maxMargin = margin;
                            }
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }
                    BService.Instance.MessageCollection.AddInformation(
                        "Matching signal introduction file found",
                        canditateErrorFileNames[bestFileIndexSoFar], this);
                    return canditateErrorFileNames[bestFileIndexSoFar];
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return null;
        }


        /// <summary>
        /// checks if file is a potential signal introduction file matching 
        /// current device version for this device instance
        /// </summary>
        private bool IsMatchingSignalIntroFile(FileInfo fileInfo)
        {
            if (fileInfo.Extension != ".xsignalIntro")
                return false;
            try
            {
                if (fileInfo.Name.Contains("!"))
                {
                    string canditate = fileInfo.Name.Replace(fileInfo.Extension, "");
                    string rangeString = canditate.Split(new char[] { '!' }, StringSplitOptions.RemoveEmptyEntries)[1];
                    string lowerVersionString = rangeString.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[0];
                    string upperVersionString = rangeString.Substring(lowerVersionString.Length + 1 /*1 for delimiter*/);
                    // Same rule as for error files: non-empty bounds of equal length, inclusive
                    // range.
                    if ((lowerVersionString.Length > 0) && (lowerVersionString.Length == upperVersionString.Length))
                    {
                        double lowerVersion = Double.Parse(lowerVersionString, CultureInfo.InvariantCulture);
                        double upperVersion = Double.Parse(upperVersionString, CultureInfo.InvariantCulture);
                        if (this.SwVersion < lowerVersion || this.SwVersion > upperVersion)
                            return false;
                        return true;
                    }
                }
                return false;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// device variant
        /// </summary>
        public override string Variant
        {
            get
            {
                if (this.ChildCount == 0)
                    return base.Variant;
                try
                {
                    if (!this.variantDone)
                    {
                        IPara unitPara = ((IParaGroup)this[0U]).Parameter((uint)OptionalParameter.UNTAC);
                        if (unitPara != null)
                        {
                            // The text id check makes sure id 935 really is UNTAC before it sets
                            // the variant.
                            if (unitPara.TextId.ToUpper(CultureInfo.InvariantCulture).Equals("UNTAC"))
                            {   // seems to be really the probe unit parameter
                                if (unitPara[0U].DirectAsUnsigned == 0)
                                    base.Variant = "Hz";
                                else
                                    base.Variant = "rpm";
                                // The variant is fixed only after an online read, so an offline
                                // value is checked again later.
                                if (unitPara[0U].Online)
                                    this.variantDone = true;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                }
                return base.Variant;
            }
            set
            {
                base.Variant = value;
            }
        }

        /// <summary>
        /// does this device support an own hex loader? returns the same as ParaDevice::IsHexLoaderSupported
        /// </summary>
        public override bool HasHexLoader
        {
            get { return true; }
        }

        public override IHexLoader GetHexLoaderInstance()
        {
            return new clineHelper.clineBootLoader(this);
        }

        public override string HexLoaderVariantName
        {
            get { return null; }
        }

        public override bool HasOnlineLoader
        {
            get { return true; }
        }

        public override void ActivateOnlineLoader()
        {
            BService.Instance.MessageCollection.AddLog("Trying to activate online loader of device", this);
            IPara activateCommand = ((IParaGroup)this[0U]).Parameter((uint)Parameter.PROG);
            // Writing 333 to PROG starts the online loader. The channel's parent then goes
            // offline, because the device stops answering parameter traffic.
            activateCommand[0U].AsUnsigned = 333;
            activateCommand[0U].BroadCastFlush(OnlineAccessPriority.Default);
            BService.Instance.MessageCollection.AddInformation("Online loader activated", this);
            this.com.Parent.Online = false;
        }

        /// <summary>
        /// parameter of device password employment
        /// </summary>
        [XmlIgnore]
        public override ISubPara[] PasswordParameter
        {
            get
            {
                if (this.ChildCount == 0)
                    return new ISubPara[0];
                List<ISubPara> result = new List<ISubPara>();
                try
                {
                    IPara passOpenPara = ((IParaGroup)this[0]).Parameter((uint)Parameter.PSWCT);
                    IPara pass2Para = ((IParaGroup)this[0]).Parameter((uint)Parameter.PSW2);
                    IPara pass3Para = ((IParaGroup)this[0]).Parameter((uint)Parameter.PSW3);
                    IPara pass4Para = ((IParaGroup)this[0]).Parameter((uint)Parameter.PSW4);
                    IPara pass5Para = ((IParaGroup)this[0]).Parameter((uint)Parameter.PSW5);
                    IPara pass6Para = ((IParaGroup)this[0]).Parameter((uint)Parameter.PSW6);
                    if (pass2Para != null)
                    {
                        // The order is PSW2 to PSW6, then PSWCT last. Missing parameters are
                        // skipped.
                        result.Add(pass2Para[0]);
                    }
                    if (pass3Para != null)
                    {
                        result.Add(pass3Para[0]);
                    }
                    if (pass4Para != null)
                    {
                        result.Add(pass4Para[0]);
                    }
                    if (pass5Para != null)
                    {
                        result.Add(pass5Para[0]);
                    }
                    if (pass6Para != null)
                    {
                        result.Add(pass6Para[0]);
                    }
                    if (passOpenPara != null)
                    {
                        result.Add(passOpenPara[0]);
                    }
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                return result.ToArray();
            }
        }

        /// <summary>
        /// the device specific loader instance (requieres DataDescription.xml data)
        /// </summary>
        /// <returns></returns>
        public override IxLoader GetLoaderInstance()
        {
            if (this.loaderInstance == null)
            {
                loaderInstance = new clineHelper.clineXLoader(this);
            }
            return loaderInstance;
        }
        AxLoader loaderInstance = null;

        #endregion

        /// <summary>
        /// use Dm3ToSetting.BuildCache to create a new device
        /// </summary>
        /// <param name="dm3FileName"></param>
        /// <returns></returns>
        public static BaseClineDevice CreateDeviceFromDm3Archive(string dm3FileName)
        {
            return CreateDeviceFromDm3Archive(dm3FileName, false);
        }


        /// <summary>
        /// use Dm3ToSetting.BuildCache to create a new device
        /// </summary>
        /// <param name="dm3FileName"></param>
        /// <returns></returns>
        public static BaseClineDevice CreateDeviceFromDm3Archive(string dm3FileName, bool partial)
        {
            // The archive is always read from its ".00D" file, whatever extension was passed in.
            dm3FileName = Path.ChangeExtension(dm3FileName, "00D");
            // A temporary RS232 port and channel hold the device built from the archive. Callers
            // must remove them again, as ConvertDm3ArchivetoDeviceAdjustment does.
            RS232 newRS232 = new RS232(99, false);
            clineChannel newChannel = new clineChannel(0);
            ((IDmAdminObject)newRS232).Add(newChannel);
            // online-device data -> offline-device data
            newChannel.CreateParaDevice_Offline(Dm3ToSetting.BuildCache(new FileInfo(dm3FileName),partial), false);
            BaseClineDevice newNode = newChannel.ChildAt(0) as BaseClineDevice;
            // offline-device data -> "final" offline-device data
            newChannel.CreateParaDeviceFinished(newNode);
            // Without a text id, the alias is built from TYPE1, TYPE (0 if unreadable) and REV.
            if (newNode.TextId.Trim().Equals(""))
            {
                ushort type = 0;
                try { type = Convert.ToUInt16(((IParaGroup)newNode[0U]).Parameter((uint)Parameter.TYPE)[0U].AsUnsigned); }
                catch { }
                newNode.AliasName = newChannel.DeviceInfoOfExpliciteType(Convert.ToUInt16(((IParaGroup)newNode[0U]).Parameter((uint)Parameter.TYPE1)[0U].AsUnsigned), type, ((IParaGroup)newNode[0U]).Parameter((uint)Parameter.REV)[0U].AsDouble);
            }
            return newNode;
        }

        /// <summary>
        /// create a new DeviceAdjustment out of an existing dm3 archive
        /// </summary>
        /// <param name="dm3ArchiveFile">the valid archive</param>
        /// <param name="DeviceAdjustmemtFilePath">file to be created</param>
        /// <remarks>
        /// remove offline para device, existing due the archives device name 
        /// </remarks>
        public static void ConvertDm3ArchivetoDeviceAdjustment(FileInfo dm3ArchiveFile, string DeviceAdjustmemtFilePath)
        {
            BaseClineDevice paraDevice = BaseClineDevice.CreateDeviceFromDm3Archive(
                            Path.ChangeExtension(dm3ArchiveFile.FullName, "00D"), true);
            try
            {
                DataSet.DeviceAdjustment.SaveAsValueFile(
                    paraDevice,
                    DeviceAdjustmemtFilePath,
                    Environment.UserName,
                    DeviceAdjustmemtFilePath);
            }
            finally
            {
                // The whole temporary communication tree is removed. Only if that cannot be found
                // or removed is the device removed by itself.
                IComManager com = null;
                try
                {
                    com = paraDevice.SearchBackward<IComManager>();
                }
                catch { }
                if (com != null)
                {
                    try
                    {
                        ((IDmAdminObject)(com as IADmObject)).Remove();
                    }
                    catch { com = null; }
                }
                if (com == null)
                    paraDevice.Remove();
            }
        }




        protected override void Dispose(bool disposing)
        {
            // Only the loaded error description data is released here. Base class disposal is not
            // called.
            if (disposing)
            {
                if (this.errorIntros != null)
                {
                    this.errorIntros.Dispose();
                }
            }
        }

        /// <summary>
        /// error ids of this class
        /// </summary>
        private enum Errors
        {
            PasswordDeterminationFailed = 0
        }

        /// <summary>
        /// ids of parameters that are optional for the device
        /// </summary>
        public enum OptionalParameter : uint
        {
            SREV = 90,
            UNTAC = 935
        }

        /// <summary>
        /// ids of parameters that are scanned at the device
        /// </summary>
        public enum Parameter : uint
        {
            PROG = 4,
            GROUP = 8,
            PLRDY = 15,
            HWID = 17,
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
            BSTAT = 410
        }

        /// <summary>
        /// user levels of cline devices
        /// </summary>
        public enum UserLevels : uint
        {
            None = 0,
            Observer = 1,
            Operator = 2,
            Fitter = 3,
            Administrator = 4,
            ServiceEngineer = 5,
            DevelopEngineer = 6,
            Internal = 7,
            BasicDeviceInit = 8
        }
    }
}
