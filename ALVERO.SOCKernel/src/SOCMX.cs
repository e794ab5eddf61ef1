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
    /// Class describing a SOCMX.
    /// </summary>
    public class SOCMX : ServoOneCM
    {
        /// <summary>
        /// Gets the device part.
        /// </summary>
        public const int DevicePart = 1;
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SOCMX"/> class.
        /// </summary>
        public SOCMX()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOCMX"/> class.
        /// </summary>
        /// <param name="ID">The Device Address.</param>
        public SOCMX(UInt32 ID)
            : base(ID)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOCMX"/> class.
        /// </summary>
        /// <param name="detectCom">The DetectCom.</param>
        public SOCMX(ACom detectCom)
            : base(detectCom)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOCMX"/> class.
        /// </summary>
        /// <param name="ident">The ident.</param>
        public SOCMX(IDeviceIdentification ident)
            : base(ident)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOCMX"/> class.
        /// </summary>
        /// <param name="level">The Level.</param>
        /// <param name="ident">The ident.</param>
        public SOCMX(UInt32 level, IDeviceIdentification ident)
            : base(level, ident)
        {
        }
        #endregion

        /// <summary>
        /// Gets the implicit name (used if the device type could not be obtained either manual or automatic at all).
        /// </summary>
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            // Fixed text; unlike the base class, it does not depend on whether the variant is
            // SOCM.
            get { return OEM.ImplicitDeviceName_SOCMX; }
        }

        /// <summary>
        /// Gets the device general name on HW/OEM level.
        /// </summary>
        /// <value>The OEM device name.</value>
        [XmlIgnore]
        public override string GeneralOemDeviceName
        {
            // The same fixed name for every variant.
            get { return OEM.DeviceName_ServoOneCMX; }
        }

        /// <summary>
        /// Hides the base method with new. Being static, the call is bound at compile time, so only
        /// code written in this class reaches these texts. Counts other than 1 to 3 fall back to
        /// the triple-axis text.
        /// </summary>
        internal new static string GetDeviceDescription(int Axis)
        {
            switch (Axis)
            {
                case 1:
                    return OEM.DeviceIntro_SOCMX_1Axis;
                case 2:
                    return OEM.DeviceIntro_SOCMX_2Axis;
                case 3:
                    return OEM.DeviceIntro_SOCMX_3Axis;
            }
            return OEM.DeviceIntro_SOCMX_3Axis;
        }

        /// <summary>
        /// Gets the introduction.
        /// </summary>
        public override string introduction
        {
            get
            {
                // This override must stay: the inherited introduction would call the ServoOneCM
                // method and show the single-device texts.
                return String.Format(GetDeviceDescription(this.Axis.Length), this.PowerStageName);
            }
        }

        /// <summary>
        /// Gets the device large icon.
        /// </summary>
        /// <value>The device large icon.</value>
        public override Image LargeIcon
        {
            get { return Properties.Resources.ServoOneCMDevice64x64; }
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
            // Every front view shows the same picture, ignoring variant, power stage and axis
            // count, and sig is not read. Other views go through ServoOneCM.GetDeviceImage, which
            // reads sig.Variant first, so sig must not be null there.
            if (view == DeviceImageViewDirection.Front)
                return Properties.Resources.ServoOne_CMX;
            return base.GetDeviceImage(view, sig);
        }

        #region Device States
        /// <summary>
        /// Gets a value indicating whether this network instance is the master device.
        /// </summary>
        /// <value><c>true</c> if this instance is master device; otherwise, <c>false</c>.</value>
        public virtual bool IsMasterDevice
        {
            get
            {
                try
                {
                    // Readthrough User's access
                    IPara para = this[0U].Parameter(17U);
                    if (para != null)
                    {
                        // Sub-index 1 of parameter 17 decides: the device is master while bit
                        // value 4 is clear. For example, 0x05 means not master and 0x01 means
                        // master.
                        return (para[1U].AsUnsigned & 4) == 0;
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                // A missing parameter returns true silently. Any exception during lookup or read
                // logs a warning and also returns true, so the device counts as master when
                // nothing is known.
                return true;
            }
        }

        /// <summary>
        /// Updates the cache IsMasterDevice  property.
        /// </summary>
        /// <param name="AnyTime">if set to <c>true</c> [any time].</param>
        public virtual void Update_IsMasterDevice(bool AnyTime = true)
        {
            // Nothing is read until identification is complete and at least one parameter set
            // exists. AnyTime true uses UpdateAnyTime; false requests a high-priority online
            // update. Exceptions are logged as warnings and not rethrown.
            try
            {
                // Readthrough User's access
                if (!this.DeviceIdentificationReady || this.ParaSets.Length == 0)
                    return;
                IPara para = this[0U].Parameter(17U);
                if (para != null)
                {
                    if (AnyTime)
                        para[1U].UpdateAnyTime();
                    else
                        para[1U].Update(OnlineAccessPriority.High);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SOCMX">SOCMX</see> is online.
        /// </summary>
        /// <value><c>true</c> if online; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                // Despite its name, this holds the online state from before the assignment.
                bool StateChanged = base.Online;
                // The base state is set first, so the refresh below runs with the device already
                // online.
                base.Online = value;
                if (!this.DeviceIdentificationReady || this.ParaSets.Length == 0)
                    return;
                // The master flag is refreshed only on a change from offline to online, with a
                // high-priority read. Setting the same value again, or going offline, reads
                // nothing.
                if (!(StateChanged == value) && value == true)
                    Update_IsMasterDevice(false);
            }
        }

        [XmlIgnore]
        private Dictionary<LoaderComponentSelectionSet, SOCMX.LoaderComponent> _list;
        /// <summary>
        /// Gets the list of supported ComponentSelection sets in the right order.
        /// Array: LoaderComponentSelectionSet, Name, Introduction, List of Symbol Paths.
        /// </summary>
        [XmlIgnore]
        protected override IDictionary<LoaderComponentSelectionSet, LoaderComponent> LoaderComponentDic
        {
            get
            {
                // Built once per instance on first use, with the same four sets and path counts
                // (14, 8, 4, 4) as LaserIO. The firmware parts come from DV_DR instead of DV_LS;
                // the settings and flash-drive paths are identical.
                if (_list == null)
                {
                    _list = new Dictionary<LoaderComponentSelectionSet, LoaderComponent>();
                    _list.Add(LoaderComponentSelectionSet.DeviceClone, new LoaderComponent(LoaderComponentSelectionSet.DeviceClone, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_DeviceClone
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_DeviceClone
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_DeviceClone
                        , new string[] { @"Software update:\DV_DR\ServoBaseSoft\OMAP_BIOS", @"Software update:\DV_DR\ServoBaseSoft\OMAP_Firmware", @"Software update:\DV_DR\ServoBaseSoft\Supply_Firmware", 
            @"Software update:\DV_DR\ServoBaseSoft\Power_Stage", @"Settings:\DV_MO\DeviceSetting\Backup\System", @"Settings:\DV_MO\DeviceSetting\Backup\Drive",
            @"Settings:\DV_MO\DeviceSetting\Backup\Diagnoses", @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB", @"Settings:\DV_MO\DeviceSetting\Files\PrivateUserData",
            @"Flash-Drive:\Backup_Configuration", @"Flash-Drive:\OEMdefaults_System", @"Flash-Drive:\OEMdefaults_Drive", @"Flash-Drive:\OEMdefaults_Diagnoses",
            @"Flash-Drive:\OEMdefaults_Configuration" }));
                    _list.Add(LoaderComponentSelectionSet.FirmwareAndSettings, new LoaderComponent(LoaderComponentSelectionSet.FirmwareAndSettings, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_FirmwareAndSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_FirmwareAndSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_FirmwareAndSetting
                        , new string[] { @"Software update:\DV_DR\ServoBaseSoft\OMAP_BIOS", @"Software update:\DV_DR\ServoBaseSoft\OMAP_Firmware", @"Software update:\DV_DR\ServoBaseSoft\Supply_Firmware", 
            @"Software update:\DV_DR\ServoBaseSoft\Power_Stage", @"Settings:\DV_MO\DeviceSetting\Backup\System", @"Settings:\DV_MO\DeviceSetting\Backup\Drive",
            @"Settings:\DV_MO\DeviceSetting\Backup\Diagnoses", @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB" }));
                    _list.Add(LoaderComponentSelectionSet.Firmware, new LoaderComponent(LoaderComponentSelectionSet.Firmware, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_Firmware
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_Firmware
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_Firmware
                        , new string[] { @"Software update:\DV_DR\ServoBaseSoft\OMAP_BIOS", @"Software update:\DV_DR\ServoBaseSoft\OMAP_Firmware", @"Software update:\DV_DR\ServoBaseSoft\Supply_Firmware", 
            @"Software update:\DV_DR\ServoBaseSoft\Power_Stage" }));
                    _list.Add(LoaderComponentSelectionSet.DeviceSetting, new LoaderComponent(LoaderComponentSelectionSet.DeviceSetting, Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoName_DeviceSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoIntro_DeviceSetting
                        , Vendor.DriveServiceTool.SOCKernel.Properties.Resources.LcoUseCase_Setting
                        , new string[] { @"Settings:\DV_MO\DeviceSetting\Backup\System", @"Settings:\DV_MO\DeviceSetting\Backup\Drive", @"Settings:\DV_MO\DeviceSetting\Backup\Diagnoses", 
            @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB" }));
                }
                return _list;
            }
        }
    }
}
