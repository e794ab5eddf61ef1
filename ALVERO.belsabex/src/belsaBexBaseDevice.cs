/*
 * Connects a drive device to the service tool by mapping the tool's device properties onto
 * numbered parameters of its first parameter set (this[0]). Getters read those parameters, usually
 * trimming strings, and fall back to the base class value when there is no set, the parameter is
 * missing or access throws. Setters write the set, clear OfflineChanged and then pass the value to
 * the base. Status, error, password, IP and identification values all come from that set: _Cached
 * members read stored values, while _UpdateCache methods and UpdateDeviceIdentification refresh
 * them from the device. Reset and save take two steps: a Begin call writes a command sub-parameter
 * of parameter 11, and the matching End call is polled until the device reports Ready or Error. A
 * static helper reads identification straight from a channel before any device object exists.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Definitions;
using Vendor.DriveServiceTool.BasicTypes;
using Vendor.DriveServiceTool.KernelTools;
using System.Globalization;
using System.IO;
using System.Timers;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text;
using IInterfaceMessageDescriptors;
using IInterfaceLanguage;
using System.Xml.Xsl;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Abstract base for the device types of this family. Subclasses must supply GetIdentFromCache
    /// and may override AdaptCacheToSignature and the Native* state members.
    /// </summary>
    public abstract class belsaBexBaseDevice : belsabexViewDevice
    {
        /// <summary>
        /// Type number used as the first part of DeviceAndSwVersionIdentString. For example, with a
        /// SwVersionID text of "5" that string is built from "20000_5".
        /// </summary>
        public const int BaseDeviceType = 20000;

        /// <summary>
        /// Parameter numbers that every device of this family is expected to have.
        /// FrameParameterList adds all of them, so changing or adding a value here changes which
        /// parameters are requested as part of the frame.
        /// </summary>
        protected enum BaseParameter : uint
        {
            DeviceMessages = 23,
            StateString = 152,
            ErrorStack = 31,
            ErrorStackPtr = 32,
            ActualError = 33,
            RestartDevice = 40,
            DV_SwStatus = 49,
            ERROR_EXP_Id = 4100,
            ERROR_EXP_LocCount = 4101,
            ERROR_EXP_Location = 4102,
            ERROR_EXP_Text = 4103,
            PARA_PSW_Level1 = 90,
            PARA_PSW_Level2 = 91,
            PARA_PSW_Level3 = 92,
            PARA_PSW_Level4 = 93,
            PARA_PSW_ParaDownloadAndSave = 94,
            MON_STAT = 702
        }
        /// <summary>
        /// Parameter numbers a device may lack. They go into OptionalFrameParameterList, and the
        /// members that read them either check for null or catch the failure and fall back to the
        /// base value.
        /// </summary>
        protected enum OptionalBaseParameter : uint
        {
            PARA_PSW_OnlineLoader = 96,
            PARA_StartFirmwareLoader = 41,
            PARA_FirmwareLoaderVersion = 80,
            DV_Blink = 42,
            SB_UDP_BufferSize = 1766,
            SB_USB_BufferSize = 1767,
            SB_TCPIP_BufferSize = 1768,
            IPAddress = 671,
            SwVersionString = 4,
            DV_DeviceName = 2,
            DV_DeviceAliasName = 3,
            PST_NomCurr = 1008,
            PST_VoltageDefault = 1080
        }
        /// <summary>
        /// Identification parameter numbers, also added to FrameParameterList.
        /// DeviceIdentification_Online reads several of them directly from the channel, and
        /// UpdateDeviceIdentification refreshes them in the set.
        /// </summary>
        protected enum DeviceIdentParameter : uint
        {
            DeviceType = 1,
            SwVersionID = 6,
            SerialNumber = 672,
            OEM_SerialNumber = 674,
            ProductName = 675,
            FamilyName = 678,
            VendorName = 677,
            ArticleNumber = 676
        }
        /// <summary>
        /// Error codes passed to belsaBexException and AException. ResetError, SaveError and
        /// IncompatibleDeviceChange are raised in this class.
        /// </summary>
        public enum Errors
        {
            SaveError,
            ResetError,
            IncompatibleDeviceChange,
            ErrLoaderWithProgramm,
            ForbiddenAction,
        }

        /// <summary>
        /// Raw user level numbers as the device stores them. HarmonizeLevel maps them one to one.
        /// </summary>
        protected enum belsabexUserLevels: uint
        {
            Observer = 0,
            Fitter = 1,
            LocalAdmin = 2,
            GlobalAdmin = 3,
            Internal = 4,
            NoOne = 5
        }

        /// <summary>
        /// The constructors only forward to belsabexViewDevice and attach no parameter set. That is
        /// why most members below check ChildCount before they touch this[0].
        /// </summary>
        public belsaBexBaseDevice()
        {
        }
        public belsaBexBaseDevice(uint ID)
            : base(ID)
        {
        }
        public belsaBexBaseDevice(ACom detectCom)
            : base(detectCom)
        {
        }
        public belsaBexBaseDevice(IDeviceIdentification ident)
            : base(ident)
        {
        }
        public belsaBexBaseDevice(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        /// <summary>
        /// Returns the same number for each known level from 0 to 5. Any other input gets 5, the
        /// NoOne value; for example, 7 gives 5.
        /// </summary>
        public override uint HarmonizeLevel(uint belsaBexUserLevel)
        {
            switch (belsaBexUserLevel)
            {
                case (uint)belsabexUserLevels.NoOne:
                    return 5;
                case (uint)belsabexUserLevels.Observer:
                    return 0;
                case (uint)belsabexUserLevels.Fitter:
                    return 1;
                case (uint)belsabexUserLevels.LocalAdmin:
                    return 2;
                case (uint)belsabexUserLevels.GlobalAdmin:
                    return 3;
                case (uint)belsabexUserLevels.Internal:
                    return 4;
                default:
                    return 5;
            }
        }
        /// <summary>
        /// Set by ActualError_UpdateCache. ActualError_Cached uses it to fetch the error from the
        /// device once, the first time it is read, and afterwards only reads stored values.
        /// </summary>
        bool actualError_FirstUpdateDone = false;

        #region IP address
        [XmlIgnore]
        public override System.Net.IPAddress IpAddress
        {
            // Refreshes the IPAddress parameter with high priority, then reads sub-parameters 7
            // down to 4 as address bytes 0 to 3. For example, 192, 168, 1 and 10 in subs 7, 6, 5
            // and 4 give 192.168.1.10. Without a parameter set the base address is returned.
            get
            {
                if (ChildCount != 0)
                {
                    try
                    {
                        this[0].Parameter((uint)OptionalBaseParameter.IPAddress).Update(OnlineAccessPriority.HIGH);
                        ISubPara byte0 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[7];
                        ISubPara byte1 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[6];
                        ISubPara byte2 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[5];
                        ISubPara byte3 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[4];
                        // Convert.ToByte throws on a value above 255, and the catch below handles
                        // that like any other failed read.
                        return new System.Net.IPAddress(new byte[] { Convert.ToByte(byte0.AsUnsigned), Convert.ToByte(byte1.AsUnsigned), Convert.ToByte(byte2.AsUnsigned), Convert.ToByte(byte3.AsUnsigned) });
                    }
                    catch (Exception e)
                    {
                        // On any failure a warning is logged. If the channel is IP based its own
                        // address is returned; otherwise the getter throws with the channel's root
                        // path in the message.
                        BService.Instance.MessageCollection.AddWarning(e.Message, this);
                        if (com is IIPCom)
                            return (com as IIPCom).IP;
                        throw new Exception(String.Format("The connection '{0}' does not support IP communication", com.RootPath));
                    }
                }
                return base.IpAddress;
            }
            set
            {
                // Writes in the same order the getter reads: address byte 0 goes to sub-parameter
                // 7 and byte 3 to sub-parameter 4. The setter uses DirectAsUnsigned and does no
                // refresh.
                byte[] bytes = value.GetAddressBytes();
                ISubPara byte0 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[7];
                ISubPara byte1 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[6];
                ISubPara byte2 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[5];
                ISubPara byte3 = this[0].Parameter((uint)OptionalBaseParameter.IPAddress)[4];
                byte0.DirectAsUnsigned = bytes[0];
                byte1.DirectAsUnsigned = bytes[1];
                byte2.DirectAsUnsigned = bytes[2];
                byte3.DirectAsUnsigned = bytes[3];
            }
        }
        #endregion

        #region device status
        /// <summary>
        /// The public state members delegate to the Native* virtuals, so a subclass can change
        /// where the state text comes from without overriding all three.
        /// </summary>
        [XmlIgnore]
        public override string DeviceState
        {
            get { return NativeDeviceState; }
        }
        [XmlIgnore]
        public override string DeviceState_Cached
        {
            get { return NativeDeviceState_Cached; }
        }
        public override void DeviceState_UpdateCache()
        {
            NativeDeviceState_UpdateCache();
        }
        [XmlIgnore]
        protected virtual string NativeDeviceState
        {
            // Refreshes sub-parameter 0 of StateString from the device and returns its text. With
            // no set, or on a non-fatal error, it returns "?????". FataL exceptions propagate to
            // the caller.
            get
            {
                if (ChildCount != 0)
                {
                    try
                    {
                        ISubPara para = (this[0]).Parameter((uint)BaseParameter.StateString)[0];
                        para.Update();
                        return para.AsString;
                    }
                    catch (Exception e)
                    {
                        if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                            throw;
                    }
                }
                return "?????";
            }
        }
        [XmlIgnore]
        protected virtual string NativeDeviceState_Cached
        {
            // Same text without a refresh: it returns whatever value the set last held.
            // NativeDeviceState_UpdateCache is what brings that value up to date.
            get
            {
                if (this.ChildCount != 0)
                {
                    try
                    {
                        return ((this[0])).Parameter((uint)BaseParameter.StateString)[0].AsString;
                    }
                    catch (Exception e)
                    {
                        if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                            throw;
                    }
                }
                return "?????";
            }
        }
        /// <summary>
        /// Refreshes the state string so that later cached reads see the current value. Non-fatal
        /// failures are ignored and only FataL ones propagate.
        /// </summary>
        protected virtual void NativeDeviceState_UpdateCache()
        {
            if (this.ChildCount != 0)
            {
                try
                {
                    (this[0]).Parameter((uint)BaseParameter.StateString)[0].Update();
                }
                catch (Exception e)
                {
                    if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                        throw;
                }
            }
        }
        #endregion

        #region error handling
        [XmlIgnore]
        public override IDeviceError ActualError
        {
            // Finds the first parameter set under this device and wraps its ActualError parameter,
            // from sub-parameter offset 0, in a belsaBexError using the best matching UI culture.
            // Returns null when there is no set or no such parameter.
            get
            {
                IParaSet set = this.SearchFirst(typeof(IParaSet)) as IParaSet;
                if (set == null)
                    return null;
                IPara Ps1 = set.Parameter((uint)BaseParameter.ActualError);
                if (Ps1 == null)
                    return null;
                return new belsaBexError(Ps1, 0, CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)));
            }
        }
        [XmlIgnore]
        public override IDeviceError ActualError_Cached
        {
            get
            {
                IParaSet set = this.SearchFirst(typeof(IParaSet)) as IParaSet;
                if (set == null)
                    return null;
                IPara Ps1 = set.Parameter((uint)BaseParameter.ActualError);
                if (Ps1 == null)
                    return null;
                // The first cached read triggers one refresh so it does not show a value that was
                // never read. The trailing true builds the error from stored values.
                if (!actualError_FirstUpdateDone)
                    ActualError_UpdateCache();
                return new belsaBexError(Ps1, 0, CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)), true);
            }
        }
        /// <summary>
        /// Reads the error from the device through belsaBexError.Update and marks the first update
        /// as done. With no set or no parameter the flag stays false, so the next cached read tries
        /// again.
        /// </summary>
        public override void ActualError_UpdateCache()
        {
            IParaSet set = this.SearchFirst(typeof(IParaSet)) as IParaSet;
            if (set == null)
                return;
            IPara Ps1 = set.Parameter((uint)BaseParameter.ActualError);
            if (Ps1 == null)
                return;
            belsaBexError.Update(Ps1, 0);
            actualError_FirstUpdateDone = true;
        }

        [XmlIgnore]
        public override IDeviceError[] ErrorHistory
        {
            // Refreshes the stack and its pointer first, then builds the list from those fresh
            // values through ErrorHistory_Cached.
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
                // With no parameter set the history is an empty array, not null.
                if (this.ChildCount == 0)
                {
                    return new IDeviceError[0];
                }
                // Each entry spans as many sub-parameters as ErrorParaSubId has members. For
                // example, 40 sub-parameters with 4 members per entry give 10 entries; integer
                // division drops any remainder.
                int ErrorCount = (this[0]).Parameter((uint)BaseParameter.ErrorStack).ChildCount / Enum.GetValues(typeof(belsaBexError.ErrorParaSubId)).Length;
                IDeviceError[] Errors_ = new IDeviceError[ErrorCount];
                // The stack pointer gives the slot that receives stack entry 0. Later entries go
                // to lower slots and wrap around to the end of the array.
                int id = Convert.ToInt32((this[0]).Parameter((uint)BaseParameter.ErrorStackPtr)[0].AsInt);
                for (int i = 0; i < ErrorCount; i++)
                {
                    // Example with 10 entries and pointer 3: stack entries 0 to 3 land in slots 3
                    // to 0, entry 4 wraps to slot 9, and entry 9 ends in slot 4. The array
                    // indexing needs the pointer to be below the entry count.
                    if (id < 0)
                        id = Errors_.Length - 1;
                    // i times the entry width is the offset of entry i inside the ErrorStack
                    // parameter. The true flag makes belsaBexError use the stored values without
                    // reading the device again.
                    Errors_[id] = new belsaBexError((this[0]).Parameter((uint)BaseParameter.ErrorStack), i * Enum.GetValues(typeof(belsaBexError.ErrorParaSubId)).Length, CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)), true);
                    id--;
                }
                return Errors_;
            }
        }
        /// <summary>
        /// Refreshes both the stack and its pointer. ErrorHistory_Cached combines the two, so both
        /// must come from the same read.
        /// </summary>
        public override void ErrorHistory_UpdateCache()
        {
            if (this.ChildCount == 0)
                return;
            (this[0]).Parameter((uint)BaseParameter.ErrorStack).Update();
            (this[0]).Parameter((uint)BaseParameter.ErrorStackPtr).Update();
        }
        #endregion

        #region ident
        /// <summary>
        /// A fixed name shared by all instances. Name returns it for every subclass that does not
        /// override Name.
        /// </summary>
        static string name { get { return "belsaBexBaseDevice"; } }
        public override string Name
        {
            get { return name; }
        }

        [XmlIgnore]
        public override Boolean Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                // execute only, if change in status occured
                if (base.Online == value)
                    return;

                // firstOnline is true only on an offline-to-online change. aliasChecked is cleared
                // at that point, as UpdateDeviceIdentification also does.
                bool firstOnline = false;
                if (!base.Online & value)
                {
                    firstOnline = true;
                    aliasChecked = false;
                }
                base.Online = value;

                // On that first change, and only when a parameter set exists, the channel's
                // service buffer size is taken from the buffer-size parameter that matches the
                // channel type. Any other channel type leaves the size unchanged.
                if (firstOnline && ParaSets.Length != 0)
                {
                    try
                    {
                        IPara para = null;
                        if (com is SB_UdpChannel)
                            para = this[0].Parameter((uint)OptionalBaseParameter.SB_UDP_BufferSize);
                        else if (com is UsbIoChannelNew)
                            para = this[0].Parameter((uint)OptionalBaseParameter.SB_USB_BufferSize);
                        else if (com is TcpChannel)
                            para = this[0].Parameter((uint)OptionalBaseParameter.SB_TCPIP_BufferSize);
                        if (para != null)
                        {
                            try
                            {
                                ((ACom)com).ServiceBufferGrossSize = Convert.ToInt32(para[0].DirectAsInt);
                                // A size smaller than the channel's frame size is logged as an
                                // error and replaced by 8192. Any failure while reading or setting
                                // the size is swallowed by the inner catch.
                                if (((ACom)com).ServiceBufferGrossSize < ((ACom)com).ServiceFrameSize)
                                {
                                    BService.Instance.MessageCollection.AddError(new Exception(String.Format("ServiceBufferGrossSize has illegal value ({0} byte), reset to default value done!!", ((ACom)com).ServiceBufferGrossSize)));
                                    ((ACom)com).ServiceBufferGrossSize = 8192;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        // Only FataL errors leave the setter, and by then base.Online already
                        // holds the new value.
                        if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Empty lists: this class names no motor or encoder parameters.
        /// </summary>
        public override uint[] MotorParameter
        {
            get
            {
                return new uint[] { };
            }
        }
        public override uint[] EncoderParameter
        {
            get
            {
                return new uint[] { };
            }
        }
        #endregion

        #region control menu password

        /// <summary>
        /// The control menu is off here: it reports no protection, accepts no password and is not
        /// allowed.
        /// </summary>
        public override Boolean IsControlMenuProtected()
        {
            return false;
        }

        public override Boolean CheckControlMenuPassword(String password)
        {
            return false; // no control menu for LT
        }

        //availability of control menu
        public override Boolean ControlMenuAllowed { get { return false; } }
        #endregion

        #region password protection & user rights

        // sets or paras are always PasswordProtected by default
        public override bool IsParaSetProtected()
        {
            // A set counts as protected when there is no set, when the base says so, or when the
            // download-and-save password string is not empty. For example, an empty password with
            // an unprotected base gives false.
            try
            {
                if (ChildCount == 0)
                    return true;
                if (base.IsParaSetProtected())
                    return true;
                return (this[0]).Parameter((uint)BaseParameter.PARA_PSW_ParaDownloadAndSave)[0].DirectAsString != "";
            }
            catch (Exception e)
            {
                // FataL errors propagate. Others are logged as warnings and the base answer is
                // used.
                if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                    throw;

                BService.Instance.MessageCollection.AddWarning(e);
            }
            return base.IsParaSetProtected();
        }
        public override bool CheckParaSetPassword(String password)
        {
            try
            {
                // With no set no password matches. Otherwise the given text must equal the stored
                // download-and-save password exactly, with an ordinal, case-sensitive string
                // comparison.
                if (ChildCount == 0)
                    return false;
                return (this[0]).Parameter((uint)BaseParameter.PARA_PSW_ParaDownloadAndSave)[0].DirectAsString == password;
            }
            catch (Exception e)
            {
                if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                    throw;

                BService.Instance.MessageCollection.AddWarning(e);
            }
            return base.CheckParaSetPassword(password);
        }

        /// <summary>
        /// Returns the stored password for a user level, refreshing it from the device first when
        /// online is true. With no parameter set it returns an empty string.
        /// </summary>
        protected override string GetPassWord(Vendor.DriveServiceTool.Interfaces.UserLevels level, Boolean online)
        {
            try
            {
                if (ChildCount == 0)
                    return "";
                ISubPara para = null;
                try
                {

                    // Observer to GlobalAdmin use parameters 90 to 93, the same numbers as
                    // PARA_PSW_Level1 to PARA_PSW_Level4. NoOne has an empty password, and any
                    // other level, such as Internal, gets "????".
                    switch (level)
                    {
                        case UserLevels.NoOne:
                            return "";
                        case UserLevels.Observer:
                            para = this[0].Parameter(90)[0];
                            break;
                        case UserLevels.Fitter:
                            para = this[0].Parameter(91)[0];
                            break;
                        case UserLevels.LocalAdmin:
                            para = this[0].Parameter(92)[0];
                            break;
                        case UserLevels.GlobalAdmin:
                            para = this[0].Parameter(93)[0];
                            break;
                        default:
                            return "????";
                    }
                }
                catch (Exception e)
                {
                    // A DanglingSearch error is rethrown. Any other error while looking up the
                    // parameter logs a warning naming the level and falls back to the base
                    // password.
                    if (e is IException && (e as IException).ErrorType == ExceptionClassification.DanglingSearch)
                        throw;

                    BService.Instance.MessageCollection.AddWarning(String.Format("No corresponding password parameter found for level {0}", level.ToString()), e.Message, RootPath);
                    return base.GetPassWord(level, online);

                }
                try
                {
                    // The refresh is optional: a non-fatal failure is logged and the value already
                    // stored is still returned.
                    if (online)
                        para.Update();
                }
                catch (Exception e)
                {
                    if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                        throw;

                    BService.Instance.MessageCollection.AddWarning(e);
                }
                return para.AsString;
            }
            catch (Exception e)
            {
                // Exceptions rethrown by the inner handlers, DanglingSearch and FataL ones
                // included, are caught here as well. They are logged and answered with the base
                // password.
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return base.GetPassWord(level, online);
        }

        #endregion

        #region DV
        /// <summary>
        /// DeviceActive is always false at this level, and its cache refresh does nothing.
        /// </summary>
        public override bool DeviceActive { get { return false; } }
        public override bool DeviceActive_Cached { get { return false; } }
        public override void DeviceActive_UpdateCache()
        {
        }
        /// <summary>
        /// No parameters are excluded when a set is copied.
        /// </summary>
        [XmlIgnore]
        public override IPara[] SetCopyExclusionList { get { return new IPara[0]; } }
        public override void RestartDevice()
        {
            try
            {
                // Writes 1 to sub-parameter 0 of RestartDevice and flushes it with automatic
                // priority. Change detection on the nearest channel is off during the write and is
                // turned back on in finally. Any error from the write is swallowed.
                BService.Instance.MessageCollection.AddLog("Demand for restarting device ...", this);

                (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                ISubPara subPara = (ParaSets[0]).Parameter((uint)BaseParameter.RestartDevice)[0];
                subPara.AsDouble = 1;
                subPara.BroadCastFlush(OnlineAccessPriority.AUTOMATIC);

            }
            catch (Exception)
            {
            }
            finally
            {
                (this.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }

        }
        #endregion

        #region ID data

        // sets the optional device ident properties ==> FrameParameterList and HasCompleteDeviceIdentification
        [XmlIgnore]
        public override uint[] FrameParameterList
        {
            get
            {
                // The base numbers followed by every BaseParameter and DeviceIdentParameter value.
                // The list is not de-duplicated, so a number the base already holds appears twice.
                System.Collections.Generic.List<uint> l = new System.Collections.Generic.List<uint>(base.FrameParameterList);
                l.AddRange(Enum.GetValues(typeof(BaseParameter)) as uint[]);
                l.AddRange(Enum.GetValues(typeof(DeviceIdentParameter)) as uint[]);
                return l.ToArray();
            }
        }

        [XmlIgnore]
        public override uint[] OptionalFrameParameterList
        {
            get
            {
                // The base optional numbers followed by every OptionalBaseParameter value.
                System.Collections.Generic.List<uint> l = new System.Collections.Generic.List<uint>(base.OptionalFrameParameterList);
                l.AddRange(Enum.GetValues(typeof(OptionalBaseParameter)) as uint[]);
                return l.ToArray();
            }
        }

        public override string ID_OEM_SerialNumber
        {
            get
            {
                // Returns the trimmed device value. It returns the base value when there is no set
                // or when reading throws; a missing parameter makes the indexing fail, and the
                // catch handles that.
                if (ChildCount == 0) return base.ID_OEM_SerialNumber;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_OEM_SerialNumber;
                }
            }
            set
            {
                if (ChildCount != 0 && this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber) != null)
                {
                    // The value is written to the set and OfflineChanged is then cleared, so
                    // identification data is not treated as a pending user edit. A set without the parameter (the
                    // smart-energy drive's) keeps the value in the base alone, as UpdateDeviceIdentification skips it.
                    this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber)) as IAPara).OfflineChanged = false;
                }
                base.ID_OEM_SerialNumber = value;
            }
        }
        public override string ID_SerialNumber
        {
            get
            {
                // Same pattern as ID_OEM_SerialNumber, for the SerialNumber parameter: trimmed
                // DirectAsString on read, base fallback, and a write that clears OfflineChanged
                // only when the parameter exists.
                if (ChildCount == 0) return base.ID_SerialNumber;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_SerialNumber;
                }
            }
            set
            {
                if (ChildCount != 0 && this[0].Parameter((uint)DeviceIdentParameter.SerialNumber) != null)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)) as IAPara).OfflineChanged = false;
                }
                base.ID_SerialNumber = value;
            }
        }
        public override string ID_ArticleNumber
        {
            get
            {
                // Same read, fallback and guarded write pattern, for the ArticleNumber parameter.
                if (ChildCount == 0) return base.ID_ArticleNumber;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_ArticleNumber;
                }
            }
            set
            {
                if (ChildCount != 0 && this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber) != null)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)) as IAPara).OfflineChanged = false;
                }
                base.ID_ArticleNumber = value;
            }
        }

        public override string ID_FamilyName
        {
            get
            {
                if (ChildCount == 0) return base.ID_FamilyName;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.FamilyName)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_FamilyName;
                }
            }
            set
            {
                // This setter writes whenever a set exists, so the FamilyName parameter has to be
                // present in it.
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.FamilyName)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.FamilyName)) as IAPara).OfflineChanged = false;
                }
                base.ID_FamilyName = value;
            }
        }

        public override string ID_ProductName
        {
            get
            {
                if (ChildCount == 0) return base.ID_ProductName;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.ProductName)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_ProductName;
                }
            }
            set
            {
                // Writes whenever a set exists, so the ProductName parameter has to be present in
                // it.
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.ProductName)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.ProductName)) as IAPara).OfflineChanged = false;
                }
                base.ID_ProductName = value;
            }
        }
        public override string ID_VendorName
        {
            get
            {
                // Same read, fallback and guarded write pattern, for the VendorName parameter.
                if (ChildCount == 0) return base.ID_VendorName;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.VendorName)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_VendorName;
                }
            }
            set
            {
                if (ChildCount != 0 && this[0].Parameter((uint)DeviceIdentParameter.VendorName) != null)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.VendorName)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.VendorName)) as IAPara).OfflineChanged = false;
                }
                base.ID_VendorName = value;
            }
        }

        public override string OEMSerialNumber
        {
            get
            {
                // Reads the same parameter as ID_OEM_SerialNumber, but through AsString instead of
                // DirectAsString. The setter writes whenever a set exists, so the parameter must
                // be there.
                if (ChildCount == 0) return base.OEMSerialNumber;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber)[0].AsString.Trim();
                }
                catch
                {
                    return base.OEMSerialNumber;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber)) as IAPara).OfflineChanged = false;
                }
                base.OEMSerialNumber = value;
            }
        }
        public override string SerialNumber
        {
            get
            {
                // AsString counterpart of ID_SerialNumber. Its setter requires the SerialNumber
                // parameter whenever a set exists.
                if (ChildCount == 0) return base.SerialNumber;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)[0].AsString.Trim();
                }
                catch
                {
                    return base.SerialNumber;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)) as IAPara).OfflineChanged = false;
                }
                base.SerialNumber = value;
            }
        }
        public override string ArticleNumber
        {
            get
            {
                // AsString counterpart of ID_ArticleNumber. Its setter requires the parameter
                // whenever a set exists.
                if (ChildCount == 0) return base.ArticleNumber;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)[0].AsString.Trim();
                }
                catch
                {
                    return base.ArticleNumber;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)) as IAPara).OfflineChanged = false;
                }
                base.ArticleNumber = value;
            }
        }
        public override string VendorName
        {
            get
            {
                // AsString counterpart of ID_VendorName. Its setter requires the parameter
                // whenever a set exists.
                if (ChildCount == 0) return base.VendorName;
                try
                {
                    return this[0].Parameter((uint)DeviceIdentParameter.VendorName)[0].AsString.Trim();
                }
                catch
                {
                    return base.VendorName;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.VendorName)[0].AsString = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.VendorName)) as IAPara).OfflineChanged = false;
                }
                base.VendorName = value;
            }
        }
        public override double SwVersion
        {
            get
            {
                // Numeric version from sub-parameter 0 of SwVersionID. A missing parameter is
                // reported by its number in a logged warning, and then the base version is
                // returned.
                if (ChildCount == 0) return base.SwVersion;
                try
                {
                    if (SetCount == 0) return base.SwVersion;
                    IPara para = this[0].Parameter((uint)DeviceIdentParameter.SwVersionID);
                    if (para == null)
                        throw new Exception(String.Format("Parameter P-{0} used to identify SW-version-ID missing!", (uint)DeviceIdentParameter.SwVersionID));
                    return para[0].AsDouble;
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                return base.SwVersion;
            }
            set
            {
                // Writes the set before the base value. The SwVersionID parameter must exist
                // whenever a set is attached.
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.SwVersionID)[0].AsDouble = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.SwVersionID)) as IAPara).OfflineChanged = false;
                }
                base.SwVersion = value;
            }
        }

        public override string SwVersionString
        {
            get
            {
                if (ChildCount == 0) return base.SwVersionString;
                try
                {
                    // The parameter's value once read from the device; before (the scan has not listed it yet, or a
                    // project opened again: the value is not saved with it) the version the device was made with.
                    IPara para = this[0].Parameter((uint)OptionalBaseParameter.SwVersionString);
                    // An empty string is treated as not yet read, so the base value is used
                    // instead.
                    if (para != null && para[0].AsString != string.Empty)
                        return para[0].AsString;
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                return base.SwVersionString;
            }
            set
            {
                // The setter writes whenever a set exists, so the SwVersionString parameter has to
                // be present.
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)OptionalBaseParameter.SwVersionString)[0].AsString = value;
                    ((this[0].Parameter((uint)OptionalBaseParameter.SwVersionString)) as IAPara).OfflineChanged = false;
                }
                base.SwVersionString = value;
            }
        }

        public override string DeviceName
        {
            get
            {
                try
                {
                    // Returns the parameter's string untrimmed. With no set, a SetCount of zero, a
                    // missing parameter or a logged error, it returns the base name.
                    if (ChildCount == 0) return base.DeviceName;
                    if (SetCount != 0)
                    {
                        IPara para = this[0].Parameter((uint)OptionalBaseParameter.DV_DeviceName);
                        if (para != null)
                            return para[0].AsString;
                    }
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                return base.DeviceName;
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)OptionalBaseParameter.DV_DeviceName)[0].AsString = value;
                    ((this[0].Parameter((uint)OptionalBaseParameter.DV_DeviceName)) as IAPara).OfflineChanged = false;
                }
                base.DeviceName = value;
            }
        }

        public override string PowerStageName
        {
            get
            {
                // Returns the nominal current text with "A" appended; for example, "10" gives
                // "10A". A failed read is logged and the base value is used.
                if (ChildCount == 0) return base.PowerStageName;
                try
                {
                    return this[0].Parameter((uint)OptionalBaseParameter.PST_NomCurr)[0].AsString + "A";
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                return base.PowerStageName;
            }
            set
            {
                if (ChildCount != 0 && this[0].Parameter((uint)OptionalBaseParameter.PST_NomCurr) != null)
                {
                    // Every "A" is removed before the write, so "10A" is stored as "10". The value
                    // reaches the set only when the PST_NomCurr parameter exists.
                    this[0].Parameter((uint)OptionalBaseParameter.PST_NomCurr)[0].AsString = value.Replace("A", "");
                    ((this[0].Parameter((uint)OptionalBaseParameter.PST_NomCurr)) as IAPara).OfflineChanged = false;
                }
                base.PowerStageName = value;
            }
        }

        public override string MainVoltage
        {
            get
            {
                if (ChildCount == 0) return base.MainVoltage;
                try
                {
                    // Returns the default voltage text with "V" appended; for example, "400" gives
                    // "400V". A failed read is logged and the base value is used.
                    return this[0].Parameter((uint)OptionalBaseParameter.PST_VoltageDefault)[0].AsString + "V";
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                return base.MainVoltage;
            }
            set
            {
                if (ChildCount != 0 && this[0].Parameter((uint)OptionalBaseParameter.PST_VoltageDefault) != null)
                {
                    // Every "V" is removed before the write, so "400V" is stored as "400", and
                    // only when the PST_VoltageDefault parameter exists.
                    this[0].Parameter((uint)OptionalBaseParameter.PST_VoltageDefault)[0].AsString = value.Replace("V", "");
                    ((this[0].Parameter((uint)OptionalBaseParameter.PST_VoltageDefault)) as IAPara).OfflineChanged = false;
                }
                base.MainVoltage = value;
            }
        }


        public override uint DeviceType
        {
            get
            {
                // The native list's DeviceType parameter once its value is read (no device type is 0); until
                // then (no list yet, a scan just made) the type the device was created with.
                IPara type = ChildCount == 0 ? null : this[0].Parameter((uint)DeviceIdentParameter.DeviceType);
                // Example: a stored value of 0 returns base.DeviceType, while a stored value of
                // 20001 returns 20001.
                uint value = type == null ? 0 : (uint)type[0].AsUnsigned;
                return value != 0 ? value : base.DeviceType;
            }
            set
            {
                // The base value is set first, then the set. The DeviceType parameter must exist
                // whenever a set is attached.
                base.DeviceType = value;
                if (ChildCount != 0)
                {
                    this[0].Parameter((uint)DeviceIdentParameter.DeviceType)[0].AsUnsigned = value;
                    ((this[0].Parameter((uint)DeviceIdentParameter.DeviceType)) as IAPara).OfflineChanged = false;
                }
            }
        }

        public override void UpdateDeviceIdentification()
        {
            // Refreshes each identification parameter that is present in the set and skips missing
            // ones, then clears aliasChecked. The identification getters above read the refreshed
            // values afterwards.
            if (ChildCount == 0)
                return;
            IPara para_DEV_Type = this[0].Parameter((uint)DeviceIdentParameter.DeviceType);
            IPara para_DEV_Manufacturer = this[0].Parameter((uint)DeviceIdentParameter.VendorName);
            IPara para_DEV_MachineModelName = this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber);
            IPara para_DEV_SerialNumber = this[0].Parameter((uint)DeviceIdentParameter.SerialNumber);
            IPara para_DEV_OEM_SerialNumber = this[0].Parameter((uint)DeviceIdentParameter.OEM_SerialNumber);
            IPara para_SW_MajorRel = this[0].Parameter((uint)DeviceIdentParameter.SwVersionID);
            IPara para_SW_Version = this[0].Parameter((uint)OptionalBaseParameter.SwVersionString);
            IPara para_DEV_DeviceName = this[0].Parameter((uint)OptionalBaseParameter.DV_DeviceName);
            IPara para_DEV_PowerStageName = this[0].Parameter((uint)OptionalBaseParameter.PST_NomCurr);
            IPara para_DEV_MainVoltage = this[0].Parameter((uint)OptionalBaseParameter.PST_VoltageDefault);

            if (para_DEV_Type != null)
                para_DEV_Type.Update();
            if (para_DEV_Manufacturer != null)
                para_DEV_Manufacturer.Update();
            if (para_DEV_MachineModelName != null)
                para_DEV_MachineModelName.Update();
            if (para_DEV_SerialNumber != null)
                para_DEV_SerialNumber.Update();
            if (para_DEV_OEM_SerialNumber != null)
                para_DEV_OEM_SerialNumber.Update();
            if (para_SW_MajorRel != null)
                para_SW_MajorRel.Update();
            if (para_SW_Version != null)
                para_SW_Version.Update();
            if (para_DEV_DeviceName != null)
                para_DEV_DeviceName.Update();
            if (para_DEV_PowerStageName != null)
                para_DEV_PowerStageName.Update();
            if (para_DEV_MainVoltage != null)
                para_DEV_MainVoltage.Update();
            aliasChecked = false;
        }
        #endregion

        public override Boolean LoaderPresentAndReady()
        {
            // Asks a DeviceActionSequences for this device whether it is ready for batch
            // commissioning, passing false.
            var devAc = new DeviceActionSequences(this);
            return devAc.IsReadyForBatchCommisioning(false);
        }

        public override string DeviceAndSwVersionIdentString
        {
            get
            {
                // Built from BaseDeviceType and the SW version ID text, for example "20000_5",
                // then made usable as a file name by the directories service. Returns the base
                // value with no set or on a non-fatal error.
                if (ChildCount == 0) return base.DeviceAndSwVersionIdentString;
                try
                {
                    return BService.Instance.Directories.ConvertToFileName(String.Format("{0}_{1}", (uint)BaseDeviceType, this[0].Parameter((uint)belsaBexBaseDevice.DeviceIdentParameter.SwVersionID)[0].DirectAsString));
                }
                catch (Exception e)
                {
                    if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                        throw;
                }
                return base.DeviceAndSwVersionIdentString;
            }
        }

        /// <summary>
        /// Cached check for parameter 21, which decides the 128-character limits below; once found
        /// it stays true. Online it probes with a write through CheckStringSizes; offline it only
        /// checks that the set holds parameter 21.
        /// </summary>
        bool hasDSC_SubPara2
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                if (_hasDSC_SubPara2) return true;
                if (Online)
                {
                    CheckStringSizes();
                    return _hasDSC_SubPara2;
                }
                else
                {
                    try
                    {
                        return (_hasDSC_SubPara2 = (this[0]).Parameter(21) != null);
                    }
                    catch (Exception e)
                    {
                        if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                            throw;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Assigned by the CheckStringSizes probe and by the offline existence check.
        /// hasDSC_SubPara2 returns early as soon as this is true.
        /// </summary>
        bool _hasDSC_SubPara2 = false;

        /// <summary>
        /// Probes by writing the 32-bit value 1 to sub-parameter 0 of parameter 21 through the
        /// channel. Success marks the parameter as present; a non-fatal failure only logs an
        /// information message and leaves the flag unchanged.
        /// </summary>
        private void CheckStringSizes()
        {
            try
            {
                UInt32 subSetIdx = 1;
                (com as belsaBexChannel).WriteParaStream(-1, 21, 0, BitConverter.GetBytes((UInt32)subSetIdx));
                _hasDSC_SubPara2 = true;
            }
            catch (Exception e)
            {
                if (e is IException && (e as IException).ErrorType == ExceptionClassification.FataL)
                    throw;
                BService.Instance.MessageCollection.AddInformation("PARA_DSC_SubPara2 not available", e.Message, this);
            }
        }

        public override int MaxParaValueStringSize
        {
            get
            {
                // 128 characters when parameter 21 is available, otherwise the base limit.
                if (hasDSC_SubPara2)
                    return 128;
                return base.MaxParaValueStringSize;
            }
        }

        public override int MaxParaIntroductionSize
        {
            get
            {
                // Same rule as MaxParaValueStringSize: 128 with parameter 21, otherwise the base
                // limit.
                if (hasDSC_SubPara2)
                    return 128;
                return base.MaxParaIntroductionSize;
            }
        }

        #region reset & save
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            // The string-size probe runs once, after the device has been added to the model.
            CheckStringSizes();
        }

        public override void BeginReset()
        {
            // Starts a factory reset by writing 1 to sub-parameter 2 of parameter 11, online only.
            // Change detection is off around the write and back on in finally. EndReset is then
            // polled.
            if (ChildCount == 0)
                return;
            com.ParameterChangesDetectionEnabled = false;
            try
            {
                if (Online)
                {
                    this[0].Parameter(11)[2].DirectAsInt = 1;
                    BService.Instance.MessageCollection.AddInformation("Begin reset of device setting to factory setting", this);
                }
            }
            finally
            {
                com.ParameterChangesDetectionEnabled = true;
            }
        }
        public override bool EndReset()
        {
            if (ChildCount == 0)
                return base.EndReset();
            if (Online)
            {
                // Reads the same sub-parameter back as a PARA_SetCmd_Status. Error throws
                // ResetError; Ready logs and finalizes the set; any other value means busy and
                // returns false, so the caller polls again.
                belsaBexParaSet.PARA_SetCmd_Status state = (belsaBexParaSet.PARA_SetCmd_Status)Enum.ToObject(typeof(belsaBexParaSet.PARA_SetCmd_Status), this[0].Parameter(11)[2].DirectAsInt);
                switch (state)
                {
                    case belsaBexParaSet.PARA_SetCmd_Status.Error:
                        throw new belsaBexException(ExceptionClassification.SequenceError, Errors.ResetError, this);
                    case belsaBexParaSet.PARA_SetCmd_Status.Ready:
                        BService.Instance.MessageCollection.AddInformation("End of reset of device setting to factory setting", this);
                        break;
                    default:
                        BService.Instance.MessageCollection.AddInformation("Sequence of reset of device setting to factory setting still busy", this);
                        return false;
                }
                this[0].FinalizeReset();
            }
            else
                BService.Instance.MessageCollection.AddWarning("End of reset of device adjustment because node is offline", this);
            // Offline, the reset ends at once with a warning and returns true.
            return true;
        }

        public override void BeginSave()
        {
            // Starts saving by writing 1 to sub-parameter 0 of parameter 11, only with a set and
            // while online. Change detection is off during the write. EndSave is then polled.
            if (ChildCount == 0)
                return;
            if (!online)
                return;
            com.ParameterChangesDetectionEnabled = false;
            try
            {
                this[0].Parameter(11)[0].DirectAsInt = 1;
                BService.Instance.MessageCollection.AddLog("Begin saving device adjustment", this);
            }
            finally
            {
                com.ParameterChangesDetectionEnabled = true;
            }
        }
        /// <summary>
        /// Returns true on Done or when offline, false while still busy, and throws on Error. With
        /// no parameter set it returns true, since there is nothing to save.
        /// </summary>
        public override bool EndSave()
        {
            if (ChildCount == 0)
                return true;
            if (!online)
            {
                BService.Instance.MessageCollection.AddWarning("End saving device adjustment because node is offline", this);
                return true;
            }
            // Reads the same sub-parameter 0 that BeginSave wrote. The status mapping matches
            // EndReset, except that Ready finalizes nothing here.
            belsaBexParaSet.PARA_SetCmd_Status state = (belsaBexParaSet.PARA_SetCmd_Status)Enum.ToObject(typeof(belsaBexParaSet.PARA_SetCmd_Status), this[0].Parameter(11)[0].DirectAsInt);
            switch (state)
            {
                case belsaBexParaSet.PARA_SetCmd_Status.Error:
                    throw new belsaBexException(ExceptionClassification.SequenceError, Errors.SaveError, this);
                case belsaBexParaSet.PARA_SetCmd_Status.Ready:
                    BService.Instance.MessageCollection.AddLog("End saving device adjustment", this);
                    return true;
                default:
                    BService.Instance.MessageCollection.AddLog("Saving device adjustment still busy", this);
                    break;
            }
            return false;
        }
        #endregion

        #region helpers
        public static IDeviceIdentification DeviceIdentification_Online(IACom com)
        {
            // Reads identification values straight from the channel, each as sub-parameter 0 with
            // -1 as the first argument, before a device object exists, and packs them into a
            // BDeviceIdentification.
            byte[] buf = null;
            UInt32 NodeId;
            // DeviceType is read first and kept as NodeId. This read has no handler in this
            // method, so its failure reaches the caller directly.
            com.ReadParaStream(-1, (uint)DeviceIdentParameter.DeviceType, 0, 1, ref buf);
            BinaryReader rd = new BinaryReader(new MemoryStream(buf));
            NodeId = rd.ReadUInt32();
            rd.Close();

            bool warning = false;
            // warning is set when the channel already holds a device whose Id differs from the
            // type just read. A later failed required read is then reported as
            // IncompatibleDeviceChange.
            if (com.ChildCount != 0 && com.Childs[0] is IParaDevice)
                warning = com.Childs[0].Id != NodeId;

            String sn, mfr, md, oem_sn, dn, name, family;
            double sw;
            Int32 compatible = -1;
            String pwName = null;
            String hwNameString = null;
            String voltageString = "Any";
            int maxAccell = -1;
            try
            {
                // SW version string
                com.ReadParaStream(-1, (uint)OptionalBaseParameter.SwVersionString, 0, 1, ref buf);
                rd = new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII);
                sn = com.ReadString(rd, 32);
                rd.Close();

                // device alias name
                com.ReadParaStream(-1, (uint)OptionalBaseParameter.DV_DeviceAliasName, 0, 1, ref buf);
                rd = new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII);
                mfr = com.ReadString(rd, 32);
                rd.Close();

                // device name
                com.ReadParaStream(-1, (uint)OptionalBaseParameter.DV_DeviceName, 0, 1, ref buf);
                rd = new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII);
                md = com.ReadString(rd, 32).Trim();
                rd.Close();

                try
                {
                    // Parameter 5 is optional here: on failure the error is logged and oem_sn
                    // becomes "belsabex device".
                    com.ReadParaStream(-1, 5, 0, 1, ref buf);
                    oem_sn = com.ReadString(new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII), 32).Trim();
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddError(e);
                    oem_sn = "belsabex device";
                }

                // SW version ID
                com.ReadParaStream(-1, (uint)DeviceIdentParameter.SwVersionID, 0, 1, ref buf);
                rd = new BinaryReader(new MemoryStream(buf));
                // The SW version ID is read as an unsigned 32-bit value and stored as a double.
                // Once it has been read, compatible is set to 1.
                sw = rd.ReadUInt32();
                compatible = 1;

                // Parameter 8 goes into dn, and the SerialNumber parameter into family. Both reads
                // are required.
                com.ReadParaStream(-1, 8, 0, 1, ref buf);
                rd = new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII);
                dn = com.ReadString(rd, 32).Trim();
                rd.Close();

                // Serialnumber
                com.ReadParaStream(-1, (uint)DeviceIdentParameter.SerialNumber, 0, 1, ref buf);
                rd = new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII);
                family = com.ReadString(rd, 32).Trim();
                rd.Close();

                // OEM SerialNumber (optional)
                try
                {
                    com.ReadParaStream(-1, (uint)DeviceIdentParameter.OEM_SerialNumber, 0, 1, ref buf);
                    rd = new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII);
                    name = com.ReadString(rd, 32).Trim();
                    rd.Close();
                }
                catch
                {
                    // Without an OEM serial number, name falls back to the family value.
                    name = family;
                }

                // ArticleNumber (optional)
                try
                {
                    com.ReadParaStream(-1, (uint)DeviceIdentParameter.ArticleNumber, 0, 1, ref buf);
                    rd = new BinaryReader(new MemoryStream(buf), System.Text.Encoding.ASCII);
                    // pwName stays null when ArticleNumber cannot be read.
                    pwName = com.ReadString(rd, 32).Trim();
                    rd.Close();
                }
                catch { }

                // HW string (optional)
                try
                {
                    com.ReadParaStream(-1, (uint)OptionalBaseParameter.PST_NomCurr, 0, 1, ref buf);
                    rd = new BinaryReader(new MemoryStream(buf));
                    // Nominal current as a float in invariant culture plus "A"; for example, 10.5
                    // gives "10.5A". hwNameString stays null on failure.
                    hwNameString = rd.ReadSingle().ToString(System.Globalization.CultureInfo.InvariantCulture) + "A";
                    rd.Close();
                }
                catch { }

                // Voltage string (optional)
                try
                {
                    com.ReadParaStream(-1, (uint)OptionalBaseParameter.PST_VoltageDefault, 0, 1, ref buf);
                    rd = new BinaryReader(new MemoryStream(buf));
                    // Default voltage as an unsigned integer plus "V"; for example, 400 gives
                    // "400V". On failure voltageString keeps "Any".
                    voltageString = rd.ReadUInt32().ToString() + "V";
                    rd.Close();
                }
                catch { }
            }
            catch (Exception e)
            {
                // A failed required read is wrapped as IncompatibleDeviceChange when the channel's
                // existing device has a different Id. Otherwise it is rethrown unchanged.
                if (warning)
                    throw new AException(ExceptionClassification.CommunicationError, belsaBexBaseDevice.Errors.IncompatibleDeviceChange, com, e);
                throw;
            }

            // check and set compatibility state based on device type specification
            IParaDevice pd = null;
            try
            {
                // A temporary device of the read type supplies Compliant as maxAccell and is
                // disposed in finally. Any failure leaves maxAccell at -1.
                pd = BService.Instance.DeviceManager.CreateDeviceInstance(NodeId);
                maxAccell = pd.Compliant;
            }
            catch
            {
            }
            finally
            {
                if (pd != null)
                    pd.Dispose();
            }
            // compatible is 1 on every path that reaches this line.
            return new BDeviceIdentification(NodeId, sw, sn, mfr, md, oem_sn, family, name, dn, pwName, hwNameString, voltageString, Convert.ToInt32(compatible), maxAccell);
        }

        /// <summary>
        /// Empty hook that subclasses can override to adjust the parameter cache to a cached device
        /// type signature.
        /// </summary>
        public virtual void AdaptCacheToSignature(belsabex.baseChannel belsaBexChannel, ICachedDeviceTypeSignature adaptSig, belsaBexDeviceParaCache ParaCache)
        {          
        }

        #endregion

        /// <summary>
        /// Each subclass builds an identification from the parameter cache for the given channel
        /// and device ID.
        /// </summary>
        public abstract BDeviceIdentification GetIdentFromCache(belsabex.baseChannel com, uint DeviceId, belsaBexDeviceParaCache ParaCache);
    }
}
