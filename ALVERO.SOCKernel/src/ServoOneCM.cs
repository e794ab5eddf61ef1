using System;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsaBex;
using System.Xml.Serialization;
using System.Resources;
using System.Globalization;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Defines a main multi axis single axis device by composition of individual single axis devices
    /// </summary>
    public class ServoOneCM : x2Device
    {
        /// <summary>
        /// Max supported axis count.
        /// </summary>
        public const int MaxAxisCount = 3;

        /// <summary>
        /// Checks meta object property VARIANT to determine device family.
        /// </summary>
        public bool IsNativeSOCM
        {
            get
            {
                try
                {
                    // Variant must name a VariantsSOCM member exactly, since Enum.Parse here is
                    // case-sensitive. Null, empty or unknown text, which makes Parse throw, all
                    // yield false, so such devices use the D3 names and pictures.
                    if (this.Variant != null && this.Variant != "")
                    {
                        return (VariantsSOCM)Enum.Parse(typeof(VariantsSOCM), this.Variant) == VariantsSOCM.SOCM;
                    }
                }
                catch
                {

                }
                return false;
            }
        }

        /// <summary>
        /// Gets the implicit name (used if the device type could not be obtained either manual or automatic at all).
        /// </summary>
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get { 
                // SOCM variants use the ServoOne CM placeholder, everything else the D3 one.
                if (this.IsNativeSOCM){
                    return OEM.ImplicitDeviceName_ServoOneCM;
                }else{
                    return OEM.ImplicitDeviceName_D3;
                }
            }
        }

        /// <summary>
        /// Gets the device general name on HW/OEM level.
        /// </summary>
        /// <value>The OEM device name.</value>
        [XmlIgnore]
        public override string GeneralOemDeviceName
        {
            get
            {
                if (this.IsNativeSOCM)
                {
                    return OEM.DeviceName_ServoOneCM;
                }
                else
                {
                    return OEM.DeviceName_D3;
                }
            }
        }


        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="ServoOneCM"/> class.
        /// </summary>
        public ServoOneCM()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServoOneCM"/> class.
        /// </summary>
        /// <param name="ID">The Device Address.</param>
        public ServoOneCM(UInt32 ID)
            : base(ID)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServoOneCM"/> class.
        /// </summary>
        /// <param name="detectCom">The DetectCom.</param>
        public ServoOneCM(ACom detectCom)
            : base(detectCom)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServoOneCM"/> class.
        /// </summary>
        /// <param name="ident">The ident.</param>
        public ServoOneCM(IDeviceIdentification ident)
            : base(ident)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServoOneCM"/> class.
        /// </summary>
        /// <param name="level">The Level.</param>
        /// <param name="ident">The ident.</param>
        public ServoOneCM(UInt32 level, IDeviceIdentification ident)
            : base(level, ident)
        {
        }
        #endregion Constructor

        /// <summary>
        /// Gets the device description.
        /// </summary>
        /// <param name="Axis">The multiaxie count.</param>
        internal static string GetDeviceDescription(int Axis) {
            // Axis counts 1 to 3 select their text. Any other count, including 0 or more than
            // MaxAxisCount, falls back to the triple-axis text.
            switch (Axis)
            {
                case 1:
                    return OEM.DeviceIntro_ServoOneCM_1Axis;
                case 2:
                    return OEM.DeviceIntro_ServoOneCM_2Axis;
                case 3:
                    return OEM.DeviceIntro_ServoOneCM_3Axis;
            }
            return OEM.DeviceIntro_ServoOneCM_3Axis;
        }
        
        /// <summary>
        /// Gets the introduction.
        /// </summary>
        public override string introduction
        {
            get{
                // PowerStageName is passed as format argument {0}. The OEM intro texts contain no
                // placeholder, so they come out unchanged. This static call always binds to this
                // class's method, which is why SOCMX overrides introduction as well.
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
        /// Gets the device large icon.
        /// </summary>
        /// <value>The device large icon.</value>
        public static Image LargeIcon_static
        {
            // Static twin of LargeIcon for callers without an instance; both return the same
            // resource.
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
            // The signature's variant wins; the device's own Variant is used only when the
            // signature carries none. sig is read before the view is checked, so it must not be
            // null for any view.
            String DeviceVariant = sig.Variant;

            if (DeviceVariant == null || DeviceVariant == "")
            {
                if (this.Variant != null && this.Variant != "")
                {
                    DeviceVariant = this.Variant;
                }
            }

            if (view == DeviceImageViewDirection.Front)
            {
                // A missing power stage or the wildcard "Any" skips the ampere-based choice and
                // goes to the generic picture below.
                if (sig.PowerStage != null && sig.PowerStage != "" && sig.PowerStage != "Any")
                {
                    // The unit letter is replaced by a space, which double.Parse accepts as
                    // trailing white space, so "12A" gives 12. The parse sits outside the try
                    // block, so text that is still not a number throws out of this method.
                    double powerStage = double.Parse(sig.PowerStage.Replace('A', ' '), CultureInfo.InvariantCulture);

                    try
                    {
                        // An unknown variant makes Enum.Parse throw, and the catch below sends it
                        // on to the D3 pictures.
                        if( DeviceVariant != null && DeviceVariant != "" && (VariantsSOCM)Enum.Parse(typeof(VariantsSOCM), DeviceVariant) == VariantsSOCM.SOCM)
                        {
                            // SOCM size steps, checked in order: below 12 A by axis count; up to
                            // 18 A only single-axis keeps the small housing; below 24 A, or
                            // exactly 24 A single-axis, BG2; up to 80 A BG3 for one or two axes;
                            // up to 210 A BG4. For example, 16 A with two axes gives BG2_2Axis,
                            // and 30 A with three axes gives BG4_1Axis because BG3 has no
                            // three-axis picture.
                            if (powerStage < 12)
                            {
                                switch (sig.AxisCount)
                                {
                                    case 1:
                                        return Properties.Resources.ServoOne_CM_1Axis;
                                    case 2:
                                        return Properties.Resources.ServoOne_CM_2Axis;
                                    case 3:
                                        return Properties.Resources.ServoOne_CM_3Axis;
                                }
                            }
                            else if (powerStage <= 18 && sig.AxisCount == 1)
                            {
                                return Properties.Resources.ServoOne_CM_1Axis;
                            }


                            if (powerStage < 24)
                            {
                                switch (sig.AxisCount)
                                {
                                    case 1:
                                        return Properties.Resources.ServoOne_CM_BG2_1Axis;
                                    case 2:
                                        return Properties.Resources.ServoOne_CM_BG2_2Axis;
                                    case 3:
                                        return Properties.Resources.ServoOne_CM_BG2_3Axis;
                                }
                            }
                            else if (powerStage == 24 && sig.AxisCount == 1)
                            {
                                return Properties.Resources.ServoOne_CM_BG2_1Axis;
                            }

                            if (powerStage <= 80)
                            {
                                switch (sig.AxisCount)
                                {
                                    case 1:
                                        return Properties.Resources.ServoOne_CM_BG3_1Axis;
                                    case 2:
                                        return Properties.Resources.ServoOne_CM_BG3_2Axis;
                                }
                            }
                            if (powerStage <= 210)
                            {
                                return Properties.Resources.ServoOne_CM_BG4_1Axis;
                            }

                            // Above 210 A the generic ServoOne CM picture is used.
                            return Properties.Resources.ServoOne_CM;
                        }

                    
                    }catch{

                    }
                    // Reached for every non-SOCM variant. Below 12 A the picture follows the axis
                    // count, and 12 to 18 A single-axis stays small. Any other current uses BG2 by
                    // axis count, so 80 A with two axes gives D3_BG2_2Axis.
                    if (powerStage < 12)
                    {
                        switch (sig.AxisCount)
                        {
                            case 1:
                                return Properties.Resources.D3_1Axis;
                            case 2:
                                return Properties.Resources.D3_2Axis;
                            case 3:
                                return Properties.Resources.D3_3Axis;
                        }
                    }
                    else if (powerStage <= 18 && sig.AxisCount == 1)
                    {
                        return Properties.Resources.D3_1Axis;
                    }
                    switch (sig.AxisCount)
                    {
                        case 1:
                            return Properties.Resources.D3_BG2_1Axis;
                        case 2:
                            return Properties.Resources.D3_BG2_2Axis;
                        case 3:
                            return Properties.Resources.D3_BG2_3Axis;
                    }
                    
                }
                // Reached without a usable power stage, or on the D3 path with an axis count
                // outside 1 to 3. The variant alone then picks the generic picture.
                try
                {
                    if (DeviceVariant != null && DeviceVariant != "" && (VariantsSOCM)Enum.Parse(typeof(VariantsSOCM), DeviceVariant) == VariantsSOCM.SOCM)
                    {
                        return Properties.Resources.ServoOne_CM;
                    }
                }
                catch
                {
                    
                }
                return Properties.Resources.D3;
            }
            // Only the front view is chosen here; other directions are left to the base class.
            return base.GetDeviceImage(view, sig);
        }


        #region Device Parameter
        /// <summary>
        /// Gets the main supply voltage parameter.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns>The parameter of the special type is returned. 0xffffffff will be returned if there's no supported parameter.</returns>
        public override uint GetMainVoltageParameter(out uint Index)
        {
            // Defers to the base class without change.
            return base.GetMainVoltageParameter(out Index);
        }

        /// <summary>
        /// Gets the power stage parameter.
        /// </summary>
        /// <param name="Index">The Index.</param>
        /// <returns>
        /// The parameter of the special type is returned. 0xffffffff will be returned if there's no supported parameter.
        /// </returns>
        public override uint GetPowerStageParameter(out uint Index)
        {
            // Fixed parameter number and index for every device of this class. The 0xffffffff "not
            // supported" result is never returned here.
            Index = 18U;
            return 2652U;
        }

        /// <summary>
        /// Gets the default variant.
        /// </summary>
        /// <value>The default variant.</value>
        public override string DefaultVariant
        {
            get
            {
                // The same OEM.DeviceName_D3 text that GeneralOemDeviceName returns for non-SOCM
                // variants.
                return OEM.DeviceName_D3;
            }
        }
        #endregion
    }
}
