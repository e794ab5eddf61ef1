/*
 * Abstract partial base for a parameterised device object. It holds the device's identity: name,
 * alias, type, software version, serial, vendor and article numbers, power stage, mains voltage
 * and variant. Save and reset requests are checked against ParaSetLocked and passed to the element
 * at index 0. The Begin/End pairs use wall-clock time, so callers keep polling End until a fixed
 * delay has passed. Derived classes supply the factories and the device-state and error accessors.
 * Static helpers format power-stage and voltage text and look up a device image through a
 * short-lived device instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract partial class AParaDevice : ADmComObject, IAParaDevice, IxLoaderDevice
    {
        /// <summary>
        /// Numeric software version; SwVersionString falls back to its text form when no explicit
        /// string has been set.
        /// </summary>
        protected double swVersion;

        /// <summary>
        /// These start as empty strings rather than null, so the property getters hand out "" for a
        /// device that never received identification data.
        /// </summary>
        protected string deviceName = "", serialNumber = "", oEMSerialNumber = "",
            vendorName = "", articleNumber = "";

        protected ArrayList setArray = new ArrayList();

        /// <summary>
        /// deviceType backs DeviceType; the id-only constructor copies its id into it.
        /// </summary>
        protected uint activeSet, deviceType;

        /// <summary>
        /// Null until assigned, which makes the SwVersionString getter fall back to
        /// SwVersion.ToString().
        /// </summary>
        private string swVersionString;
        /// <summary>
        /// Starts as "", so setting AliasName to "" on a fresh object returns early and leaves
        /// TextId untouched.
        /// </summary>
        private string aliasName = "";
        private string powerStageName = "";
        private string mainVoltage = "";
        private bool isSynchronized = true;
        /// <summary>
        /// DateTime.MinValue marks that no save is in progress; EndSave returns false while it
        /// holds this value.
        /// </summary>
        private DateTime beginSaveTime = DateTime.MinValue;
        /// <summary>
        /// A save counts as finished only after more than 10 seconds have passed since BeginSave.
        /// </summary>
        private TimeSpan beginSaveTimeSpan = new TimeSpan(0, 0, 10);
        /// <summary>
        /// Written by BeginReset and BeginResetExtended; EndReset measures the elapsed time from
        /// here.
        /// </summary>
        private DateTime ResetStartTime = DateTime.Now;
        private IVariantManager variantManager;
        /// <summary>
        /// EndReset reports busy until at least 5 seconds have passed since ResetStartTime.
        /// </summary>
        private TimeSpan ResetTime = new TimeSpan(0, 0, 5);

        /// <summary>
        /// Each last-update time pairs with a due interval below: device state 1 s, error state 2
        /// s, actual error 2 s, error history 5 s, device active 1 s.
        /// </summary>
        private DateTime deviceState_LastUpdate = DateTime.Now;
        private DateTime errorState_LastUpdate = DateTime.Now;
        private DateTime actualError_LastUpdate = DateTime.Now;
        private DateTime errorHistory_LastUpdate = DateTime.Now;
        private DateTime deviceActive_LastUpdate = DateTime.Now;

        private TimeSpan deviceState_DueTime = new TimeSpan(0, 0, 1);
        private TimeSpan errorState_DueTime = new TimeSpan(0, 0, 2);
        private TimeSpan actualError_DueTime = new TimeSpan(0, 0, 2);
        private TimeSpan errorHistory_DueTime = new TimeSpan(0, 0, 5);
        private TimeSpan deviceActive_DueTime = new TimeSpan(0, 0, 1);

        private bool BuildUniqueDeviceTextId = true;

        /// <summary>
        /// Placeholder returned by every ID_* property in this class; DeviceIdentification also
        /// treats it as a family name that has not been read yet.
        /// </summary>
        public const string ID_Unknown = "?";

        private string uniqueName = "";

        /// <summary>
        /// Backs DeviceIdentificationReady; while true, DeviceIdentification is built from local
        /// fields instead of being fetched through com.
        /// </summary>
        public bool deviceIdentificationReady;

        private bool initialCommissioningDone;


        #region cache

        /// <summary>
        /// Unit cache keyed by string, created with an initial capacity of 100 entries.
        /// </summary>
        private Dictionary<string, subParaUnit> cachedUnits = new Dictionary<string, subParaUnit>(100);

        private string[] cachedUnitKeys;

        private string[] cachedUnitValues;

        #endregion


        #region Event Callbacks

        /// <summary>
        /// Calls the base cleanup first, then detaches every handler from the six lock events so
        /// subscribers no longer keep this device in use.
        /// </summary>
        public override void RemoveEventCallBacks()
        {
            base.RemoveEventCallBacks();

            // Each event is null-checked because calling GetInvocationList on an event with no
            // subscribers would throw NullReferenceException. GetInvocationList returns an array
            // copy, so removing handlers inside the loop is allowed.
            if (AfterControlMenuLocked != null)
            {
                foreach (DeviceEvent d in AfterControlMenuLocked.GetInvocationList())
                    AfterControlMenuLocked -= d;
            }
            if (AfterControlMenuUnLocked != null)
            {
                foreach (DeviceEvent d in AfterControlMenuUnLocked.GetInvocationList())
                    AfterControlMenuUnLocked -= d;
            }
            if (AfterParaSetLocked != null)
            {
                foreach (DeviceEvent d in AfterParaSetLocked.GetInvocationList())
                    AfterParaSetLocked -= d;
            }
            if (AfterParaSetUnLocked != null)
            {
                foreach (DeviceEvent d in AfterParaSetUnLocked.GetInvocationList())
                    AfterParaSetUnLocked -= d;
            }
            if (AfterOnlineLoaderLocked != null)
            {
                foreach (DeviceEvent d in AfterOnlineLoaderLocked.GetInvocationList())
                    AfterOnlineLoaderLocked -= d;
            }
            if (AfterOnlineLoaderUnLocked != null)
            {
                foreach (DeviceEvent d in AfterOnlineLoaderUnLocked.GetInvocationList())
                    AfterOnlineLoaderUnLocked -= d;
            }
        }

        #endregion

        #region Update Intervals

        /// <summary>
        /// Each cached item has an updater delegate and a pending flag, one pair per item that also
        /// has a last-update time and due interval.
        /// </summary>
        private deviceUpdater DeviceState_UpdateAnyTime_Handler;
        private bool DeviceState_UpdateAnyTime_Pending;
        private deviceUpdater ErrorState_UpdateAnyTime_Handler;
        private bool ErrorState_UpdateAnyTime_Pending;
        private deviceUpdater ActualError_UpdateAnyTime_Handler;
        private bool ActualError_UpdateAnyTime_Pending;
        private deviceUpdater ErrorHistory_UpdateAnyTime_Handler;
        private bool ErrorHistory_UpdateAnyTime_Pending;
        private deviceUpdater DeviceActive_UpdateAnyTime_Handler;
        private bool DeviceActive_UpdateAnyTime_Pending;

        #endregion

        #region Factories

        /// <summary>
        /// Derived classes create the concrete groups, sets and parameters that make up this
        /// device's tree.
        /// </summary>
        public abstract IAParaGroup ParaGroupFactory(string textId);

        public abstract IAParaSet ParaSetFactory(string textId, uint level);

        public abstract IAParaSet ParaSetFactory(uint Id, string textId);

        /// <summary>
        /// saveGroups has one flag per save group; SaveGroupCount, SaveGroupText and
        /// SaveGroupIntroduction describe those groups.
        /// </summary>
        public abstract IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups);

        public abstract IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups,
                                                IParaStream paraStream);

        public abstract Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig);

        public abstract int SaveGroupCount { get; }

        public abstract string[] SaveGroupText();

        public abstract string[] SaveGroupIntroduction();

        public abstract void CheckDeviceName();

        public abstract void UpdateDeviceIdentification();

        #endregion

        #region Device State and Error State

        /// <summary>
        /// XmlIgnore keeps live device readings out of XML serialization of the device object.
        /// </summary>
        [XmlIgnore]
        public abstract string DeviceState { get; }

        [XmlIgnore]
        public abstract bool ErrorState { get; set; }

        [XmlIgnore]
        public abstract IDeviceError ActualError { get; }

        [XmlIgnore]
        public abstract IDeviceError[] ErrorHistory { get; }

        /// <summary>
        /// Each _Cached getter pairs with an _UpdateCache method that refreshes the stored value.
        /// </summary>
        [XmlIgnore]
        public abstract bool DeviceActive_Cached { get; }

        public abstract void DeviceActive_UpdateCache();

        [XmlIgnore]
        public abstract string DeviceState_Cached { get; }

        public abstract void DeviceState_UpdateCache();

        [XmlIgnore]
        public abstract bool ErrorState_Cached { get; }

        public abstract void ErrorState_UpdateCache();

        [XmlIgnore]
        public abstract IDeviceError ActualError_Cached { get; }

        public abstract void ActualError_UpdateCache();

        [XmlIgnore]
        public abstract IDeviceError[] ErrorHistory_Cached { get; }

        public abstract void ErrorHistory_UpdateCache();

        /// <summary>
        /// Parameter ids used for frames; the optional list below is kept separate.
        /// </summary>
        [XmlIgnore]
        public abstract uint[] FrameParameterList { get; }

        [XmlIgnore]
        public abstract uint[] OptionalFrameParameterList { get; }

        #endregion

        private bool __inside_NativeToString;
        private bool isComErrorPending;
        private bool _insideOnline;

        private uint errorCounter;

        /// <summary>
        /// Runs PostInit only; deviceLevelsChecked and deviceLevelPasswords stay null on this path.
        /// </summary>
        public AParaDevice()
        {
            PostInit();
        }

        /// <summary>
        /// The id also becomes DeviceType.
        /// </summary>
        public AParaDevice(uint id) : base(id)
        {
            DeviceType = id;
            PostInit();
        }

        /// <summary>
        /// deviceName and aliasName are written to their fields directly, bypassing the DeviceName
        /// and AliasName setters, so TextId is not changed here. Other values go through their
        /// virtual properties.
        /// </summary>
        public AParaDevice(uint id, IDeviceIdentification ident) : base(id, ident.DeviceName)
        {
            PostInit();

            InitialCommissioningDone = false;

            deviceName = ident.DeviceName;
            aliasName = ident.AliasName;
            deviceType = ident.DeviceID;

            swVersion = ident.SwVersion;
            SwVersionString = ident.SwVersionString;

            SerialNumber = ident.SerialNumber;
            OEMSerialNumber = ident.OEMSerialNumber;
            VendorName = ident.VendorName;
            ArticleNumber = ident.ArticleNumber;

            PowerStageName = ident.PowerStage;
            MainVoltage = ident.MainVoltage;
            Variant = ident.Variant;

            // Both arrays get one slot per name in UserLevels.
            deviceLevelsChecked = new bool[Enum.GetNames(typeof(UserLevels)).Length];
            deviceLevelPasswords = new string[Enum.GetNames(typeof(UserLevels)).Length];
        }



        /// <summary>
        /// Wraps the loose identity values in a BDeviceIdentification with Compliant -1, then
        /// chains to the constructor that also stores the level.
        /// </summary>
        public AParaDevice(uint level, uint id, string OemFamily, string deviceName,
                           string aliasName, uint deviceType, double swVersion, string serialNumber, string oEMserialNumber,
                           string vendorName, string articleName)
            : this(id, new BDeviceIdentification(deviceType, swVersion, aliasName, deviceName, OemFamily,
                   serialNumber, oEMserialNumber, vendorName, articleName, Compliant: -1), level)
        { }

        /// <summary>
        /// Same as the overload above but without a level, so level stays at its base value.
        /// </summary>
        public AParaDevice(uint id, string OemFamily, string deviceName, string aliasName, uint deviceType,
                                double swVersion, string serialNumber, string oEMserialNumber, string vendorName, string articleName)
            : this(id, new BDeviceIdentification(deviceType, swVersion, aliasName, deviceName, OemFamily,
                   serialNumber, oEMserialNumber, vendorName, articleName, Compliant: -1))
        { }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException if level is above int.MaxValue.
        /// </summary>
        public AParaDevice(uint id, IDeviceIdentification ident, uint level) : this(id, ident)
        {
            this.level = Convert.ToInt32(level);
        }

        /// <summary>
        /// No scope by default; derived devices that have one override this.
        /// </summary>
        public virtual IDigitalScope ScopeFactory()
        {
            return null;
        }

        public virtual string SerialNumber { get => serialNumber; set => serialNumber = value; }

        public virtual string OEMSerialNumber { get => oEMSerialNumber; set => oEMSerialNumber = value; }

        public virtual string VendorName { get => vendorName; set => vendorName = value; }

        public virtual string ArticleNumber { get => articleNumber; set => articleNumber = value; }

        /// <summary>
        /// TextId follows the name only if it equaled the old name. Example: name "A" with TextId
        /// "A", set to "B", and TextId becomes "B". If TextId was "Axis1", it stays "Axis1".
        /// </summary>
        public virtual string DeviceName
        {
            get => deviceName;
            set
            {
                bool textIdFollowsDeviceName = deviceName == TextId;
                deviceName = value;
                if (textIdFollowsDeviceName)
                    TextId = DeviceName;
            }
        }

        /// <summary>
        /// -1 is the same Compliant value the chaining constructors pass to BDeviceIdentification.
        /// </summary>
        [XmlIgnore]
        public virtual int Compliant => -1;

        public virtual uint DeviceType { get => deviceType; set => deviceType = value; }

        [XmlIgnore]
        public virtual string AliasName
        {
            get => aliasName;
            set
            {
                if (aliasName == value)
                    return;

                aliasName = value;
                if (aliasName.Length != 0)
                    TextId = aliasName;
                else
                    TextId = DeviceName;
            }
        }

        public virtual double SwVersion { get => swVersion; set => swVersion = value; }

        /// <summary>
        /// With no explicit string, SwVersion 2.5 gives "2.5", formatted in the current culture.
        /// </summary>
        public virtual string SwVersionString
        {
            get => swVersionString ?? SwVersion.ToString();
            set => swVersionString = value;
        }

        /// <summary>
        /// Joins type and version with "_" and passes the result through ConvertToFileName.
        /// Example: type 1234 and "2.5" give the input "1234_2.5". The setter discards its value.
        /// </summary>
        [XmlIgnore]
        public virtual string DeviceAndSwVersionIdentString
        {
            get => BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}", DeviceType, SwVersionString));
            set { }
        }

        /// <summary>
        /// Empty by default, so a set copy excludes no parameters.
        /// </summary>
        [XmlIgnore]
        public virtual IPara[] SetCopyExclusionList => new IPara[] { };

        /// <summary>
        /// Builds a fresh list and searches the tree for IParaSet nodes on every read, so each
        /// access costs a full search.
        /// </summary>
        public uint SetCount
        {
            get
            {
                ArrayList arrl = new ArrayList();
                SearchBranch(typeof(IParaSet), arrl);
                return Convert.ToUInt32(arrl.Count);
            }
        }

        #region Save and Restore


        /// <summary>
        /// Throws AException with FunctionActuallyLocked while ParaSetLocked is set. Otherwise it
        /// logs the level and resets the element at index 0.
        /// </summary>
        public virtual void Reset(uint level)
        {
            if (ParaSetLocked)
                throw new AException(ExceptionClassification.ApplicationError, Errors.FunctionActuallyLocked,
                                     this, "Reset setting denied because of ParaSetLocked");
            BService.Instance.MessageCollection.AddInformation("Resetting device adjustment in level " +
                                                              level.ToString(), this);
            this[0].Reset(level);
        }

        public virtual bool HasExtendedReset => false;

        /// <summary>
        /// Starts the 10-second window that EndSave checks, then saves the element at index 0.
        /// </summary>
        public virtual void BeginSave()
        {
            if (ParaSetLocked)
                throw new AException(ExceptionClassification.ApplicationError, Errors.FunctionActuallyLocked, this);
            BService.Instance.MessageCollection.AddInformation("Begin saving device adjustment", this);
            beginSaveTime = DateTime.Now;
            this[0].Save();
        }

        /// <summary>
        /// Poll this after BeginSave. With no save started it returns false. Within 10 s it logs
        /// "still busy" and returns false. After that it clears the start time and returns true
        /// once, so later calls return false again. Example: 5 s after BeginSave it gives false; 11
        /// s after, true.
        /// </summary>
        public virtual bool EndSave()
        {
            if (beginSaveTime == DateTime.MinValue)
                return false;

            if (DateTime.Now - beginSaveTime > beginSaveTimeSpan)
            {
                beginSaveTime = DateTime.MinValue;
                BService.Instance.MessageCollection.AddInformation("End saving device adjustment", this);

                return true;
            }
            else
            {
                BService.Instance.MessageCollection.AddLog("Saving device adjustment still busy", this);
                return false;
            }
        }

        /// <summary>
        /// Unlike the other overloads this one waits: it calls BService.Instance.Sleep(1000) after
        /// passing the save on.
        /// </summary>
        public virtual void Save()
        {
            if (ParaSetLocked)
                throw new AException(ExceptionClassification.ApplicationError, Errors.FunctionActuallyLocked, this);
            BService.Instance.MessageCollection.AddInformation("Saving device adjustment", this);
            this[0].Save();
            BService.Instance.Sleep(1000);
        }

        public virtual void Save(uint level)
        {
            if (ParaSetLocked)
                throw new AException(ExceptionClassification.ApplicationError, Errors.FunctionActuallyLocked,
                                     this, "Save setting denied because of ParaSetLocked");
            BService.Instance.MessageCollection.AddInformation("Saving device adjustment in level " +
                                                              level.ToString(), this);
            this[0].Save(level);
        }

        /// <summary>
        /// Saves only the groups flagged true in saveGroups.
        /// </summary>
        public virtual void Save(bool[] saveGroups)
        {
            if (ParaSetLocked)
                throw new AException(ExceptionClassification.ApplicationError, Errors.FunctionActuallyLocked,
                                     this, "Save setting denied because of ParaSetLocked");
            BService.Instance.MessageCollection.AddInformation("Saving several groups of " +
                                                              "device adjustment", this);
            this[0].Save(saveGroups);
        }

        /// <summary>
        /// The element at index 0 takes the arguments in the reverse order: groups first, then
        /// level.
        /// </summary>
        public virtual void Save(uint level, bool[] saveGroups)
        {
            if (ParaSetLocked)
                throw new AException(ExceptionClassification.ApplicationError, Errors.FunctionActuallyLocked,
                                     this, "Save setting denied because of ParaSetLocked");
            BService.Instance.MessageCollection.AddInformation("Saving several groups of " +
                                                              "device adjustment in level" + level.ToString(), this);
            this[0].Save(saveGroups, level);
        }

        /// <summary>
        /// The start time is taken before Reset runs, so the 5-second window includes the reset
        /// call itself.
        /// </summary>
        public virtual void BeginReset()
        {
            this.ResetStartTime = DateTime.Now;
            this.Reset();

            BService.Instance.MessageCollection.AddInformation("Begin reset of device setting to factory setting", this);
        }

        /// <summary>
        /// Returns false while less than 5 s have passed. After that, each call runs FinalizeReset
        /// on the element at index 0 and returns true. Example: at 3 s it gives false; at 6 s it
        /// finalizes and gives true.
        /// </summary>
        public virtual bool EndReset()
        {
            if (DateTime.Now - ResetStartTime < ResetTime)
            {
                BService.Instance.MessageCollection.AddLog("Sequence of reset of device setting to factory setting still busy", this);
                return false;
            }

            this[0].FinalizeReset();
            BService.Instance.MessageCollection.AddInformation("End of reset of device setting to factory setting", this);

            return true;
        }

        /// <summary>
        /// Shares ResetStartTime with BeginReset, so EndReset also completes an extended reset.
        /// HasExtendedReset is false unless a derived class overrides it.
        /// </summary>
        public virtual void BeginResetExtended()
        {
            this.ResetStartTime = DateTime.Now;
            this.ResetExtended();

            BService.Instance.MessageCollection.AddInformation("Begin extended reset of device setting to factory setting",
                                                              this);
        }

        #endregion

        /// <summary>
        /// Default help id and help page.
        /// </summary>
        private string helpId = "0";

        private string helpFileName = "toc.htm";

        private DesktopPresetting[] presettings = new DesktopPresetting[] { };

        public virtual string OfflineCreate_DefaultVariant => "";

        public virtual string[] OfflineCreate_HideVariants => new string[] { };

        /// <summary>
        /// Copies another identity into this device. The alias goes through SetAliasNameOffline
        /// before DeviceName is set. The serial, OEM serial, vendor and article values go through
        /// the ID_* setters, which discard them unless a derived class overrides them.
        /// </summary>
        public void ChangeDeviceIdentification(IDeviceIdentification other)
        {
            DeviceType = other.DeviceID;
            SetAliasNameOffline(other.AliasName, true);
            Variant = other.Variant;
            SwVersionString = other.SwVersionString;
            SwVersion = other.SwVersion;
            DeviceName = other.DeviceName;
            ID_SerialNumber = other.SerialNumber;
            ID_OEM_SerialNumber = other.OEMSerialNumber;
            ID_VendorName = other.VendorName;
            PowerStageName = other.PowerStage;
            MainVoltage = other.MainVoltage;
            ID_ArticleNumber = other.ArticleNumber;
        }

        [XmlIgnore]
        public IVariantManager VariantManager { get => variantManager; set => variantManager = value; }

        [XmlIgnore]
        public virtual string ImplicitDeviceName => "Abstract implicit device";

        public virtual string Description => "Abstract basic device class";

        /// <summary>
        /// Assembly-qualified name of the runtime type, so the concrete derived class is recorded,
        /// not this abstract one.
        /// </summary>
        public virtual string FullTypeName => this.GetType().AssemblyQualifiedName;

        public virtual string ComFullTypeName => "";

        /// <summary>
        /// Does nothing when there are no parameter sets. Otherwise it calls InitStream on each
        /// parameter in the first set that implements IAPara and skips the rest.
        /// </summary>
        public virtual void FinalInitAfterCreatedOffline()
        {
            if (SetCount > 0)
            {
                // Parameters are located inside parmeterSets[0]
                foreach (IPara para in this.ParaSets[0].Parameters)
                {
                    if (para is IAPara)
                        (para as IAPara).InitStream();
                }
            }
        }

        public virtual bool HasNativeValueSubText => false;

        public virtual bool HasNativeValueSubTextIntroduction => false;

        public virtual bool HasNativeValueBitText => false;

        public virtual bool HasNativeValueBitTextIntroduction => false;

        [XmlIgnore]
        public virtual string DefaultVariant => "";

        public virtual string PowerStageName { get => powerStageName; set => powerStageName = value; }
        public virtual string MainVoltage { get => mainVoltage; set => mainVoltage = value; }

        /// <summary>
        /// Any failure, such as a bad index or a null element, is wrapped, logged as an error and
        /// turned into "???".
        /// </summary>
        public static string BuildPowerStageName(IPara para, uint index)
        {
            try
            {
                return BuildPowerStageName(para[index]);
            }
            catch (Exception ex)
            {
                Exception myEx = new Exception("Cannot determine power stage name", ex);
                BService.Instance.MessageCollection.AddError(myEx);
                return "???";
            }
        }

        public static string BuildPowerStageName(ISubPara nominalCurrent)
        {
            try
            {
                // Value text and unit, e.g. "10" and "A" give "10A"; a failure gives "???".
                return BuildPowerStageName(nominalCurrent.AsString, nominalCurrent.Unit);
            }
            catch (Exception ex)
            {
                Exception myEx = new Exception("Cannot determine power stage name", ex);
                BService.Instance.MessageCollection.AddError(myEx);
                return "???";
            }
        }

        /// <summary>
        /// No separator is inserted: "10" and "A" give "10A".
        /// </summary>
        public static string BuildPowerStageName(string nominalCurrentValue, string unit)
        {
            return string.Format("{0}{1}", nominalCurrentValue, unit);
        }


        /// <summary>
        /// Same pattern as the power stage: "400" and "V" give "400V", and any failure is logged
        /// and returns "???".
        /// </summary>
        public static string BuildMainSupplyVoltageName(IPara para, uint index)
        {
            try
            {
                ISubPara mainVoltage = para[index];
                return string.Format("{0}{1}", mainVoltage.AsString, mainVoltage.Unit);
            }
            catch (Exception ex)
            {
                Exception myEx = new Exception("Cannot determine main supply voltage name", ex);
                BService.Instance.MessageCollection.AddError(myEx);
                return "???";
            }
        }


        /// <summary>
        /// Creates a short-lived device of the signature's type to ask for its image and disposes
        /// it in finally whether or not the call worked. Any exception is swallowed, and the OEM
        /// "not available" image is returned instead.
        /// </summary>
        public static Image GetDeviceImage(ICachedDeviceTypeSignature sig, DeviceImageViewDirection view)
        {
            IParaDevice d = null;

            try
            {
                d = BService.Instance.DeviceManager.CreateDeviceInstance(sig.DeviceTypeID, new BDeviceIdentification(sig));
                return d.GetDeviceImage(view, sig);
            }
            catch { }
            finally
            {
                (d as IDisposable)?.Dispose();
            }

            return OEM.GetDeviceImage_NotAvailable(view);
        }

        /// <summary>
        /// Uses this device's own cache signature.
        /// </summary>
        public Image GetDeviceImage(DeviceImageViewDirection view)
        {
            return GetDeviceImage(view, CacheSignature());
        }

        /// <summary>
        /// The signature is built from the given identification, not from this device's current
        /// one.
        /// </summary>
        public Image GetDeviceImage(DeviceImageViewDirection view, IDeviceIdentification ident, InterfaceType hw)
        {
            return GetDeviceImage(view, CacheSignature(ident));
        }

        /// <summary>
        /// Each ID_* property returns "?" and discards writes until a derived class overrides it.
        /// </summary>
        public virtual string ID_SerialNumber
        {
            get => ID_Unknown;
            set { }
        }

        public virtual string ID_ArticleNumber
        {
            get => ID_Unknown;
            set { }
        }

        public virtual string ID_OEM_SerialNumber
        {
            get => ID_Unknown;
            set { }
        }

        public virtual string ID_FamilyName
        {
            get => ID_Unknown;
            set { }
        }

        public virtual string ID_ProductName
        {
            get => ID_Unknown;
            set { }
        }

        public virtual string ID_VendorName
        {
            get => ID_Unknown;
            set { }
        }

        [XmlIgnore]
        public virtual Image SmallIcon => Icon;

        /// <summary>
        /// Creates a new ResourceManager and loads "IParaDeviceLarge" on every access.
        /// </summary>
        [XmlIgnore]
        public virtual Image LargeIcon
        {
            get
            {
                ResourceManager rm = new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1",
                   typeof(Resource1).Assembly);
                return (Image)rm.GetObject("IParaDeviceLarge");
            }
        }

        [XmlIgnore]
        public virtual Image FamilyIcon => this.Icon;

        private string variant;
        public virtual string Variant
        {
            get
            {
                return variant;
            }
            set
            {
                variant = value;
            }
        }

        private string localFamily;

        /// <summary>
        /// DeviceType 0 always defers to com. If identification is ready or the device is offline,
        /// the result is built from local values, and the family is re-read from ID_FamilyName
        /// while it is null or "?". Otherwise the identification comes from com.
        /// </summary>
        public virtual IDeviceIdentification DeviceIdentification
        {
            get
            {
                if (this.DeviceType == 0)
                    return com.DeviceIdentification;

                if (this.DeviceIdentificationReady || (!Online))
                {
                    // Device identification needs not to be read from device because
                    // this has already happened or the device is currentyl offline
                    if (localFamily == null || localFamily == ID_Unknown)
                        localFamily = ID_FamilyName;

                    return new BDeviceIdentification(this.DeviceType, this.SwVersion, this.SwVersionString, this.AliasName,
                                 this.DeviceName, localFamily, this.serialNumber, this.OEMSerialNumber, this.VendorName, this.ArticleNumber, PowerStageName,
                                      MainVoltage, 1, this.Variant, this.Compliant);
                }
                else
                    return com.DeviceIdentification;
            }
        }

        /// <summary>
        /// Wraps the current DeviceIdentification, so the signature follows the online/offline
        /// choice made there.
        /// </summary>
        public virtual ICachedDeviceTypeSignature CacheSignature()
        {
            return new ADeviceCacheSignature(this.DeviceIdentification, this);
        }

        public virtual ICachedDeviceTypeSignature CacheSignature(uint DeviceTypeID,
                     string DeviceName, string DeviceFamily, string ArticleNumber, string PowerStage, string MainVoltage, string Firmware,
                     double FirmwareVersionId, uint AxisCount, string Variant, string Description, string FullTypeName, string ComFullTypeName,
                     string ComManagerFullTypeName, string Serialzed_Com, string Serialzed_ComManager, string FullTypeAssemblyName,
                     string ComFullTypeAssemblyName, string ComManagerFullTypeAssemblyName, InterfaceType InterfaceHardware, int Compliant = -1)
        {
            return new ADeviceCacheSignature(DeviceTypeID, DeviceName, DeviceFamily, ArticleNumber, PowerStage, MainVoltage,
                Firmware, FirmwareVersionId, AxisCount, Variant, Description, FullTypeName, ComFullTypeName, ComManagerFullTypeName, Serialzed_Com, Serialzed_ComManager,
                FullTypeAssemblyName, ComFullTypeAssemblyName, ComManagerFullTypeAssemblyName, InterfaceHardware, Compliant);
        }

        public virtual ICachedDeviceTypeSignature CacheSignature(IDeviceIdentification di, ICom com)
        {
            return new ADeviceCacheSignature(di, this, com);
        }

        public virtual ICachedDeviceTypeSignature CacheSignature(IDeviceIdentification di)
        {
            return new ADeviceCacheSignature(di, this);
        }

        /// <summary>
        /// Loads the resource named by name on every access; Name uses the same string.
        /// </summary>
        private static Image icon
        {
            get
            {
                ResourceManager rm = new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1",
                   typeof(Resource1).Assembly);
                return (Image)rm.GetObject(name);
            }
        }

        private static string name { get { return "IParaDevice"; } }

        public override string Name
        {
            get
            {
                return name;
            }
        }

        [XmlIgnore]
        public override Image Icon
        {
            get
            {
                return icon;
            }
        }

        /// <summary>
        /// Exposes the public field, which derived classes can override.
        /// </summary>
        public virtual bool DeviceIdentificationReady => this.deviceIdentificationReady;

        [XmlIgnore]
        public virtual bool IsSynchronized { get => isSynchronized; set => isSynchronized = value; }

        private bool[] deviceLevelsChecked;
        private string[] deviceLevelPasswords;

        #region Update Intervals
        /// <summary>
        /// Every constructor reaches this, directly or through chaining, so VariantManager is never
        /// null right after construction.
        /// </summary>
        private void PostInit()
        {
            variantManager = new AVariantManager();
        }

        /// <summary>
        /// Control menu locking
        /// </summary>
        private bool lockControlMenu = false;

        private bool lockParaSet = false;

        #endregion

        #region ViewFiles
        /// <summary>
        /// The same separator in string and char form, for string joining and Split respectively.
        /// </summary>
        public const string ViewFile_VersionSeparatorString = "!";
        public const char ViewFile_VersionSeparatorChar = '!';
        #endregion

        public virtual event DeviceEvent DeviceNameChanged;


        public virtual event DeviceEvent AfterControlMenuLocked;

        public virtual event DeviceEvent AfterControlMenuUnLocked;

        public virtual event DeviceEvent AfterParaSetLocked;

        public virtual event DeviceEvent AfterParaSetUnLocked;


        private bool preLoaderAction_Enabled;
        private bool postLoaderAction_Enabled;
        /// <summary>
        /// Both loader actions start with the "no action defined" resource text.
        /// </summary>
        private string preLoaderAction_Text = Resource1.Text_NoActionDefined;  // No action defined

        private string postLoaderAction_Text = Resource1.Text_NoActionDefined;  // No action defined
        private AxLoader loaderInstance;

        private bool onlineLoaderLocked;


        #region Helper

        private bool BeginRestartDevice_Sync_delegate_running;
        private DateTime BeginRestartDevice_TimeOut;
        private DateTime BeginRestartDevice_Started;
        private bool BeginRestartDevice_Sync_activated = false;
        private bool BeginRestartDeviceActive = false;

        private bool EndRestartDevice_Sync_delegate_running;
        private DateTime EndRestartDevice_TimeOut;

        private int waitArrayIndex;
        private bool pingOk;
        private bool WaitForDeviceRestartReadyAsync_Stop;


        #region ViewFile

        /// <summary>
        /// List of directories used to search for view files
        /// </summary>
        List<string> dirs;

        #endregion

        private DateTime LastLog_EndRestartDevice_Sync = DateTime.MinValue;

        private HelpFormat helpFormat;

        #endregion
    }
}
