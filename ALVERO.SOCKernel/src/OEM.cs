using System;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// General Device Nameing Properties to show in the Client GUI.
    /// </summary>
    public class OEM
    {
        /// <summary>
        /// The Package Name
        /// </summary>
        public const string PackageName_ServoOneCM = "D3-Kernel";
        /// <summary>
        /// The Package Description
        /// </summary>
        public const string PackageIntro_ServoOneCM = "Kernel of D3 multi-axis system with triple-axis controller";
        /// <summary>
        /// The Implicit Device Name, queried in live mode.
        /// </summary>
        public const string ImplicitDeviceName_ServoOneCM_BIOS = "[BIOS] D3-x";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceName_ServoOneCM_BIOS = "[BIOS] D3";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_ServoOneCM_BIOS = "Attention!! Multiple-axis servo controller in BIOS-mode, DC-powered by central supply unit";

        /// <summary>
        /// The Implicit Device Name, queried in live mode.
        /// </summary>
        public const string ImplicitDeviceName_ServoOneCM = "SOCM-x.xxxx.xxxx.x";
        /// <summary>
        /// The Implicit Device Name, queried in live mode.
        /// </summary>
        public const string ImplicitDeviceName_D3 = "D3-DA";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceName_D3 = "D3";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceName_ServoOneCM = "ServoOne CM";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_ServoOneCM_1Axis = "Single-axis servo controller, DC-powered by central supply unit";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_ServoOneCM_2Axis = "Double-axis servo controller, DC-powered by central supply unit";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_ServoOneCM_3Axis = "Triple-axis servo controller, DC-powered by central supply unit";

        /// <summary>
        /// The Implicit Device Name, queried in live mode.
        /// </summary>
        public const string ImplicitDeviceName_SOCMX = "D3-DR 3xx/D-xxxx-xx";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceName_ServoOneCMX = "D3 2x3 Axis";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_SOCMX_1Axis = "Single-axis controller as part of multiple-axis servo controller, DC-powered by central supply unit";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_SOCMX_2Axis = "Double-axis controller as part of multiple-axis servo controller, DC-powered by central supply unit";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_SOCMX_3Axis = "Triple-axis controller as part of multiple-axis servo controller, DC-powered by central supply unit";

        /// <summary>
        /// The Implicit Device Name, queried in live mode.
        /// </summary>
        public const string ImplicitDeviceName_LaserIO = "MO CM-E.0013.0000.0";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceName_LaserIO = "MO CM-E";
        /// <summary>
        /// Queried from OEM layer at compile time.
        /// </summary>
        public const string DeviceIntro_LaserIO = "Extension module MO CM (Laser IO)";

        /// <summary>
        /// Gets the general device family name.
        /// </summary>
        /// <value>
        /// The general device family name.
        /// </value>
        public const string FamilyNameD3 = "KeDrive";
        /// <summary>
        /// The family name
        /// </summary>
        public const string FamilyNameSOCM = "ServoOne";
    }
}
