/*
 * Models a multi-axis controller running in BIOS mode by overriding a base device class so that
 * most runtime features report nothing. Motor and encoder parameters and error histories come back
 * empty, activity and error flags read false, cache refreshes do nothing, and help and
 * control-menu access are turned off. User-visible names gain a prefix, and icons and the front
 * image switch to BIOS resources. Restart is refused for firmware at or below a version threshold.
 * Identification is refreshed from parameters of the first child axis, access levels use a fixed
 * password table, and the parameter-set password is compared with a value read from that axis.
 */
using System;
using System.Drawing;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Common;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Everything not overridden here comes from the base class; the constructors only forward
    /// their arguments to the matching base constructors.
    /// </summary>
    public class BIOS_ServoOneCM : ServoOneCM
    {
        /// <summary>
        /// The AliasName and DeviceName getters put this in front of the base value unless that
        /// value already contains it anywhere.
        /// </summary>
        public new const String BIOS_Prefix="[BIOS] ";
        public BIOS_ServoOneCM() : base() { }
        public BIOS_ServoOneCM(uint ID) : base (ID) { }
        public BIOS_ServoOneCM(ACom detectCom) : base(detectCom) { }
        public BIOS_ServoOneCM(IDeviceIdentification ident) : base(ident) { }
        public BIOS_ServoOneCM(uint level, IDeviceIdentification ident) : 
            base(level, ident) { }
        /// <summary>
        /// Always true, so callers can tell this object apart from a normally running device of the
        /// base type.
        /// </summary>
        public override bool IsBiosMode
        {
            get { return true; }
        }
        /// <summary>
        /// Restart is refused for firmware versions at or below the threshold checked below;
        /// otherwise the base decides.
        /// </summary>
        public override bool CanRestartDevice
        {
            get
            {//not allowed in older bios versions.
                // If reading SwVersion throws, the inner catch swallows it and the base answer is
                // used; if the base getter itself throws, the outer catch turns that into false.
                try
                {
                    try
                    {
                        if(SwVersion <=102503)
                            return false;
                    }
                    catch { }
                    return base.CanRestartDevice;
                }
                catch { }
                return false;
            }
        }
        /// <summary>
        /// Returns a new zero-length array on each read, so callers can iterate without a null
        /// check; XmlIgnore keeps it out of XML serialization, as on the other overridden
        /// properties.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override uint[] MotorParameter
        {
            get { return new uint[] { }; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override uint[] EncoderParameter
        {
            get { return new uint[] { }; }
        }
        /// <summary>
        /// Reported as inactive both live and cached, and the update method does nothing, so these
        /// reads never touch the device.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override bool DeviceActive
        {
            get
            {
                return false;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override bool DeviceActive_Cached
        {
            get { return false; }
        }
        public override void DeviceActive_UpdateCache()
        {
            ;
        }
        /// <summary>
        /// The setter discards the value, so the error state reads false whatever is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override bool ErrorState
        {
            get { return false; }
            set { ; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override bool ErrorState_Cached
        {
            get { return false; }
        }
        public override void ErrorState_UpdateCache()
        {
        }
        /// <summary>
        /// Error histories are empty arrays and their refresh methods do nothing, so no history is
        /// ever fetched in this mode.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override IMultiAxisDeviceError[] ErrorHistoryAxis_Cached
        {
            get { return new IMultiAxisDeviceError[] { }; }
        }
        public override void ErrorHistoryAxis_UpdateCache()
        {
            ;
        }

        [System.Xml.Serialization.XmlIgnore]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get { return new IDeviceError[] { }; }
        }
        public override void ErrorHistory_UpdateCache()
        {
            ;
        }
        /// <summary>
        /// Fixed names, independent of anything the device reports.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string ImplicitDeviceName
        {
            get { return "[BIOS] D3-x"; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override string GeneralOemDeviceName
        {
            get { return "[BIOS] D3"; }
        }
        public override string introduction
        {
            get { return "Attention!! Multiple-axis servo controller in BIOS-mode, DC-powered by central supply unit"; }
        }
        /// <summary>
        /// The setter discards the value, so this always reads "None".
        /// </summary>
        public override string PowerStageName
        {
            get { return "None"; }
            set { ; }
        }
        /// <summary>
        /// Refreshes identification parameters on the first child axis only, and returns at once
        /// when there are no children. A lookup can yield null, and such entries are skipped, so a
        /// missing parameter does not stop the others from updating. The base method is not called.
        /// </summary>
        public override void UpdateDeviceIdentification()
        {
            if (ChildCount == 0) return;
            IPara p8 = this[0].Parameter((uint)Parameter.PN_DV_VendorName);
            IPara p11 = this[0].Parameter((uint)Parameter.PN_DV_ArticleNumber);
            IPara p9 = this[0].Parameter((uint)Parameter.PN_DV_SerialNumber);
            IPara p4 = this[0].Parameter((uint)Parameter.PN_DV_SwVersion);
            IPara p6 = this[0].Parameter((uint)Parameter.PN_DV_SwVersionId);
            IPara p2 = this[0].Parameter((uint)Parameter.PN_DV_DeviceName);
            IPara p10 = this[0].Parameter((uint)Parameter.PN_DV_OEM_SerialNumber);
            
            if (p8 != null) p8.Update();
            if (p11 != null) p11.Update();
            if (p9 != null) p9.Update();
            if (p4 != null) p4.Update();
            if (p6 != null) p6.Update();
            if (p2 != null) p2.Update();
            if (p10 != null) p10.Update();
        }
        [System.Xml.Serialization.XmlIgnore]
        public override Image LargeIcon
        {
            get { return Vendor.DriveServiceTool.SOCKernel.Properties.Resources.ServoOneCM_BIOS64x64; }
        }
        /// <summary>
        /// Only the front view gets the BIOS picture; every other view is passed to the base with
        /// the same arguments.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            if (view == DeviceImageViewDirection.FRONT)
                return Vendor.DriveServiceTool.SOCKernel.Properties.Resources.ServoOne_CM_BIOS;


            return base.GetDeviceImage(view, sig);
        }
        private static Image BIOS_icon { get { return Properties.Resources.ServoOneCMBIOS16x16; } }
        [System.Xml.Serialization.XmlIgnore]
        public override Image Icon
        {
            get { return BIOS_icon; }
        }
       
        #region set/get DeviceName,TypeName
        
       
        /// <summary>
        /// For example, a base alias "Axis A" reads as "[BIOS] Axis A", while "[BIOS] Axis A" is
        /// returned unchanged. The setter stores the value as given, so writing back a read value
        /// keeps the prefix in the base, and the Contains check stops it from being added twice.
        /// </summary>
        public override string AliasName
        {
            get
            {
                if (base.AliasName.Contains(BIOS_Prefix))
                    return base.AliasName;
                return BIOS_Prefix + base.AliasName;}
            set { base.AliasName = value; }
        }
        /// <summary>
        /// Applies the same prefix rule as AliasName to the base DeviceName.
        /// </summary>
        public override string DeviceName
        {
            get {
                if (base.DeviceName.Contains(BIOS_Prefix))
                    return base.DeviceName;
                return BIOS_Prefix + base.DeviceName; }
            set { base.DeviceName = value; }
        }
        /// <summary>
        /// Fixed to the class name rather than taken from the device.
        /// </summary>
        public override String Name
        {
            get { return "BIOS_ServoOneCM"; }
        }

        #endregion

        #region password handling
        /// <summary>
        /// Compares the password with sub-index 0 of parameter 94 on the first axis and returns
        /// that result directly. The base check is used only when the read throws. Exceptions
        /// classified as device errors are rethrown, and all others are logged as warnings before
        /// the fallback.
        /// </summary>
        public override bool CheckParaSetPassword(string password)
        {
            try
            {
                return (this[0].Parameter(94)[0].DirectAsString == password);
            }
            catch (Exception e)
            {
                if (e is IException && (e as IException).ErrorType == ExceptionClassification.Device)
                    throw;
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return base.CheckParaSetPassword(password);
        }
        /// <summary>
        /// Maps each user level to a fixed password: Observer, WriteLow and WriteHigh get an empty
        /// string, WriteHighCritical and FunctionCall each get their own fixed string, and any
        /// other level gets "????". The catch path also yields an empty string.
        /// </summary>
        protected override string GetPassWord(UserLevels level, bool online)
        {
            try
            {
                switch (level)
                {
                    case UserLevels.Observer:
                        return "";
                    case UserLevels.WriteLow:
                        return "";
                    case UserLevels.WriteHigh:
                        return "";
                    case UserLevels.WriteHighCritical:
                        return "<PASSWORD_WRITE_HIGH_CRITICAL>";
                    case UserLevels.FunctionCall:
                        return "<PASSWORD_FUNCTION_CALL>";

                    default:
                        return "????";
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return "";
        }
        /// <summary>
        /// Without child axes the base decides. Otherwise the result is FunctionCall when
        /// IsDeviceLevelChecked confirms that level, else WriteHigh, so no level below WriteHigh is
        /// returned here.
        /// </summary>
        public override UserLevels GetHighestFreeLevel(bool online)
        {
            if (ChildCount == 0)
                return base.GetHighestFreeLevel(online);
            if (!Online)
                online = false;
            if (IsDeviceLevelChecked(UserLevels.FunctionCall))
                return UserLevels.FunctionCall;
            return UserLevels.WriteHigh;
        }

        /// <summary>
        /// The control menu is locked unconditionally: it counts as protected, no password opens
        /// it, and it is never allowed.
        /// </summary>
        public override bool IsControlMenuProtected()
        {
            return true;
        }
        public override bool CheckControlMenuPassword(string password)
        {
            return false;
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool ControlMenuAllowed
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region help handling
        /// <summary>
        /// Help is disabled: the getters return none, null, null and "-1" whatever was set. The
        /// setters still forward values to the base, but these getters never read them back.
        /// </summary>
        public override HelpFormat HelpFileFormat
        {
            get
            {
                return HelpFormat.none;
            }
            set
            {
                base.HelpFileFormat = value;
            }
        }
        public override string HelpFileName
        {
            get
            {
                return null;
            }
            set
            {
                base.HelpFileName = value;
            }
        }
        public override string[] HelpFilePath
        {
            get
            {
                return (string[])null;
            }
            set
            {
                base.HelpFilePath = value;
            }
        }
        public override string HelpId
        {
            get
            {
                return "-1";
            }
            set
            {
                base.HelpId = value;
            }
        }
        #endregion

        /// <summary>
        /// Parameter numbers passed to Parameter(uint) on the first axis when identification is
        /// refreshed.
        /// </summary>
        private enum Parameter : uint
        {
            PN_DV_DeviceId = 1,
            PN_DV_DeviceName = 2,
            PN_DV_DeviceAliasName = 3,
            PN_DV_SwVersion = 4,
            PN_DV_DeviceFamilyName = 5,
            PN_DV_SwVersionId = 6,
            PN_DV_SwModulVersion = 7,
            PN_DV_VendorName = 8,
            PN_DV_SerialNumber = 9,
            PN_DV_OEM_SerialNumber = 10,
            PN_DV_ArticleNumber = 11,
            PN_DV_AxisCount = 14,
            PN_DV_IPAddress = 15,
        }
    }
}
