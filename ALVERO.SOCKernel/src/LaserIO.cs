using System;
using System.Collections.Generic;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Class describing a LaserIO.
    /// </summary>
    public class LaserIO : x2Device
    {
        /// <summary>
        /// Gets the implicit name (used if the device type could not be obtained either manual or automatic at all).
        /// </summary>
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            // Fixed OEM text; it does not depend on the variant or on any value read from the
            // device.
            get { return OEM.ImplicitDeviceName_LaserIO; }
        }

        /// <summary>
        /// Gets the device general name on HW/OEM level.
        /// </summary>
        /// <value>The OEM device name.</value>
        [XmlIgnore]
        public override string GeneralOemDeviceName
        {
            get { return OEM.DeviceName_LaserIO; }
        }

        /// <summary>
        /// Gets the introduction.
        /// </summary>
        [XmlIgnore]
        public override string introduction
        {
            get { return OEM.DeviceIntro_LaserIO; }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LaserIO"/> class.
        /// </summary>
        public LaserIO()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LaserIO"/> class.
        /// </summary>
        /// <param name="ID">The Device Address.</param>
        public LaserIO(UInt32 ID)
            : base(ID)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LaserIO"/> class.
        /// </summary>
        /// <param name="detectCom">The DetectCom.</param>
        public LaserIO(ACom detectCom)
            : base(detectCom)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LaserIO"/> class.
        /// </summary>
        /// <param name="ident">The ident.</param>
        public LaserIO(IDeviceIdentification ident)
            : base(ident)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LaserIO"/> class.
        /// </summary>
        /// <param name="level">The Level.</param>
        /// <param name="ident">The ident.</param>
        public LaserIO(UInt32 level, IDeviceIdentification ident)
            : base(level, ident)
        {
        }
        #endregion

        #region General Device Metadata

        /// <summary>
        /// Gets the list of MotorParameters.
        /// </summary>
        [XmlIgnore]
        public override UInt32[] MotorParameter
        {
            get
            {
                // This device has no motor parameters. A new empty array is built on each read, so
                // a caller may keep or change it without affecting other callers.
                return new uint[] {};
            }
        }

        /// <summary>
        /// Gets the list of EncoderParameters.
        /// </summary>
        [XmlIgnore]
        public override UInt32[] EncoderParameter
        {
            get
            {
                // As with the motor list, there are no encoder parameters, and each call gets a
                // fresh empty array.
                return new uint[] {};
            }
        }

        #region Device Status

        /// <summary>
        /// Gets a value indicating whether this instance is device active.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is device active; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public override bool DeviceActive
        {
            get
            {
                // The status members of this device are fixed. It never reports itself active, and
                // the matching UpdateCache methods do nothing, so live and cached values always
                // agree.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is device active.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is device active; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public override bool DeviceActive_Cached
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Updates the cached property if online access was granted.
        /// </summary>
        public override void DeviceActive_UpdateCache()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether [error state].
        /// </summary>
        /// <value><c>true</c> if [error state]; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                // Always false. The setter below discards the assigned value, so a written error
                // state cannot be read back.
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets a value indicating whether [error state].
        /// </summary>
        /// <value><c>true</c> if [error state]; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Updates the cached property if online access was granted.
        /// </summary>
        public override void ErrorState_UpdateCache()
        {
        }

        /// <summary>
        /// Gets the error history of all axis.
        /// </summary>
        [XmlIgnore]
        public override IMultiAxisDeviceError[] ErrorHistoryAxis_Cached
        {
            get
            {
                // No axis error history is kept. Every read returns a new empty array rather than
                // null, so callers can iterate without a null check.
                return new IMultiAxisDeviceError[] {};
            }
        }

        /// <summary>
        /// Updates the cached property if online access was granted.
        /// </summary>
        public override void ErrorHistoryAxis_UpdateCache()
        {
        }

        /// <summary>
        /// Gets the error history of the device.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get
            {
                // Likewise an empty, non-null device error history.
                return new IDeviceError[] {};
            }
        }


        /// <summary>
        /// Updates the cached property if online access was granted.
        /// </summary>
        public override void ErrorHistory_UpdateCache()
        {
        }

        #endregion

        /// <summary>
        /// Gets or sets the name of the power stage.
        /// </summary>
        /// <value>The name of the power stage.</value>
        public override String PowerStageName
        {
            get
            {
                // Fixed text "None"; values assigned through the setter are dropped.
                return "None";
            }
            set
            {
            }
        }

        #region Device Identification
        /// <summary>
        /// Updates the optional device identification.
        /// </summary>
        public override void UpdateDeviceIdentification()
        {
            // Identification parameters are read only from the first child. A device with no
            // children has nothing to refresh and returns before indexing it.
            if (ChildCount == 0)
                return;

            // Each lookup uses a member of the private Parameter enum cast to its number; for
            // example PN_DV_SerialNumber gives 9.
            IPara paraVendorName = this[0U].Parameter((uint)LaserIO.Parameter.PN_DV_VendorName);
            IPara paraArticleNr = this[0U].Parameter((uint)LaserIO.Parameter.PN_DV_ArticleNumber);
            IPara paraSerialNr = this[0U].Parameter((uint)LaserIO.Parameter.PN_DV_SerialNumber);
            IPara paraSwVersion = this[0U].Parameter((uint)LaserIO.Parameter.PN_DV_SwVersion);
            IPara paraSwVersionId = this[0U].Parameter((uint)LaserIO.Parameter.PN_DV_SwVersionId);
            IPara paraDeviceName = this[0U].Parameter((uint)LaserIO.Parameter.PN_DV_DeviceName);
            IPara paraOemSerialNr = this[0U].Parameter((uint)LaserIO.Parameter.PN_DV_OEM_SerialNumber);

            // A null lookup means the child does not offer that parameter. It is skipped so the
            // others are still refreshed, in the order vendor, article number, serial number,
            // software version, version id, device name and OEM serial number.
            if (paraVendorName != null)
                paraVendorName.Update();
            if (paraArticleNr != null)
                paraArticleNr.Update();
            if (paraSerialNr != null)
                paraSerialNr.Update();
            if (paraSwVersion != null)
                paraSwVersion.Update();
            if (paraSwVersionId != null)
                paraSwVersionId.Update();
            if (paraDeviceName != null)
                paraDeviceName.Update();
            if (paraOemSerialNr != null)
                paraOemSerialNr.Update();
        }

        #endregion

        #endregion
        #region Graphical User Interface

        /// <summary>
        /// Gets the device large icon.
        /// </summary>
        /// <value>The device large icon.</value>
        [XmlIgnore]
        public override Image LargeIcon
        {
            get
            {
                return Properties.Resources.LaserIO64x64;
            }
        }

        /// <summary>
        /// Gets the device image dependent on device type description. The returned image should be disposed after usage.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="sig">The device type signature.</param>
        /// <returns>
        /// A image showing the device.
        /// </returns>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            // Only the front view has its own picture, and the signature is not consulted for it.
            // Every other direction is passed to the base class unchanged.
            if (view == DeviceImageViewDirection.Front)
                return Properties.Resources.LaserIO;
            return base.GetDeviceImage(view, sig);
        }

        /// <summary>
        /// Gets the technical name of the device, without spaces or special chars. Example: Servo Controller 300 = ServoController300
        /// </summary>
        public override string Name
        {
            // Constant technical name, already free of spaces and special characters as the
            // summary requires.
            get { return "LaserIO"; }
        }

        /// <summary>
        /// Gets a value indicating whether [control menu allowed].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [control menu allowed]; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public override bool ControlMenuAllowed
        {
            // The control menu is never offered for this module.
            get { return false; }
        }

        /// <summary>
        /// Small 16x16 picture backing Icon, while LargeIcon uses the 64x64 resource.
        /// </summary>
        private static Image LaserIO_icon
        {
            get { return Properties.Resources.LaserIO16x16; }
        }

        /// <summary>
        /// Gets the icon the device uses in the GUI.
        /// </summary>
        /// <value>The icon the device uses in the GUI.</value>
        [XmlIgnore]
        public override Image Icon
        {
            get { return LaserIO_icon; }
        }

        #endregion


        #region IDeviceFirmware Members
        
        [XmlIgnore]
        private Dictionary<LoaderComponentSelectionSet, LaserIO.LoaderComponent> _list;
        /// <summary>
        /// Gets the list of supported ComponentSelection sets in the right order.
        /// Array: LoaderComponentSelectionSet, Name, Introduction, List of Symbol Paths.
        /// </summary>
        [XmlIgnore]
        protected override IDictionary<LoaderComponentSelectionSet, LoaderComponent> LoaderComponentDic
        {
            get
            {
                // The set is built once per instance on first access and then returned as the same
                // object. Dictionary.Add throws on a repeated key, so each selection set may
                // appear only once.
                if (_list == null)
                {
                    _list = new Dictionary<LoaderComponentSelectionSet, LoaderComponent>();
                    // Device clone holds 14 paths: the four firmware parts under DV_LS, five
                    // settings entries including PrivateUserData, and five flash-drive entries.
                    _list.Add(LoaderComponentSelectionSet.DeviceClone, new LoaderComponent(LoaderComponentSelectionSet.DeviceClone, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_DeviceClone
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_DeviceClone
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_DeviceClone
                        , new string[] { @"Software update:\DV_LS\ServoBaseSoft\OMAP_BIOS", @"Software update:\DV_LS\ServoBaseSoft\OMAP_Firmware", @"Software update:\DV_LS\ServoBaseSoft\Supply_Firmware", 
            @"Software update:\DV_LS\ServoBaseSoft\Power_Stage", @"Settings:\DV_MO\DeviceSetting\Backup\System", @"Settings:\DV_MO\DeviceSetting\Backup\Drive",
            @"Settings:\DV_MO\DeviceSetting\Backup\Diagnoses", @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB", @"Settings:\DV_MO\DeviceSetting\Files\PrivateUserData",
            @"Flash-Drive:\Backup_Configuration", @"Flash-Drive:\OEMdefaults_System", @"Flash-Drive:\OEMdefaults_Drive", @"Flash-Drive:\OEMdefaults_Diagnoses",
            @"Flash-Drive:\OEMdefaults_Configuration" }));
                    // Firmware and settings holds 8 paths: the same four firmware parts plus four
                    // settings entries. It leaves out PrivateUserData and everything on the flash
                    // drive.
                    _list.Add(LoaderComponentSelectionSet.FirmwareAndSettings, new LoaderComponent(LoaderComponentSelectionSet.FirmwareAndSettings, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_FirmwareAndSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_FirmwareAndSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_FirmwareAndSetting
                        , new string[] { @"Software update:\DV_LS\ServoBaseSoft\OMAP_BIOS", @"Software update:\DV_LS\ServoBaseSoft\OMAP_Firmware", @"Software update:\DV_LS\ServoBaseSoft\Supply_Firmware", 
            @"Software update:\DV_LS\ServoBaseSoft\Power_Stage", @"Settings:\DV_MO\DeviceSetting\Backup\System", @"Settings:\DV_MO\DeviceSetting\Backup\Drive",
            @"Settings:\DV_MO\DeviceSetting\Backup\Diagnoses", @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB" }));
                    // Firmware only: the four firmware parts.
                    _list.Add(LoaderComponentSelectionSet.Firmware, new LoaderComponent(LoaderComponentSelectionSet.Firmware, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_Firmware
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_Firmware
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_Firmware
                        , new string[] { @"Software update:\DV_LS\ServoBaseSoft\OMAP_BIOS", @"Software update:\DV_LS\ServoBaseSoft\OMAP_Firmware", @"Software update:\DV_LS\ServoBaseSoft\Supply_Firmware", 
            @"Software update:\DV_LS\ServoBaseSoft\Power_Stage" }));
                    // Settings only: the four settings entries shared with the
                    // firmware-and-settings set.
                    _list.Add(LoaderComponentSelectionSet.DeviceSetting, new LoaderComponent(LoaderComponentSelectionSet.DeviceSetting, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_DeviceSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_DeviceSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_Setting
                        , new string[] { @"Settings:\DV_MO\DeviceSetting\Backup\System", @"Settings:\DV_MO\DeviceSetting\Backup\Drive", @"Settings:\DV_MO\DeviceSetting\Backup\Diagnoses", 
            @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB" }));
                }
                return _list;
            }
        }
        #endregion

        /// <summary>
        /// Parameter numbers for identification lookups; the numbering jumps from 11 to 14.
        /// UpdateDeviceIdentification refreshes seven of these members.
        /// </summary>
        private enum Parameter : uint
        {
            PN_DV_DeviceId = 1u,
            PN_DV_DeviceName = 2u,
            PN_DV_DeviceAliasName = 3u,
            PN_DV_SwVersion = 4u,
            PN_DV_DeviceFamilyName = 5u,
            PN_DV_SwVersionId = 6u,
            PN_DV_SwModulVersion = 7u,
            PN_DV_VendorName = 8u,
            PN_DV_SerialNumber = 9u,
            PN_DV_OEM_SerialNumber = 10u,
            PN_DV_ArticleNumber = 11u,
            PN_DV_AxisCount = 14u,
            PN_DV_IPAddress = 15u
        }
    }
}
