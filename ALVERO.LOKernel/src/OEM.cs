namespace Vendor.DriveServiceTool.LO.Kernel
{
    /// <summary>
    /// An additonal information set that holds data of a plugin that shall
    /// be visualized in menus of ALVERO.
    /// </summary>
    public class OEM
    {
        /// <summary>
        /// The name of the vendor of the device that is related to the
        /// corresponding plugin dll file
        /// </summary>
        public const string Vendor_CaldeVel = "TALTETO AG";
        /// <summary>
        /// The name of the device family of the corresponding plugin.
        /// In case of a defined hirarchical connection within a hardware or
        /// software architecture, nested families of devices can be used. In this
        /// case the use of a schema with "/" is helpful and regular.
        /// </summary>
        public const string FamilyName_CaldeVel = "Magnetic-Bearing";
        /// <summary>
        /// A short introducing text for the device family.
        /// </summary>
        public const string FamilyIntro_CaldeVel = "Magnetic bearings' electronic units";
        /// <summary>
        /// The name of the device related to the plugin. That name must exist as it
        /// is unique for the corresponding plugin.
        /// </summary>
        public const string DeviceName_CaldeVel = "CaldeVel";
        /// <summary>
        /// A short introductionary text for the device. That text should not be a marketing
        /// text but rather a precise descriptive text.
        /// </summary>
        public const string DeviceIntro_CaldeVel = "Magnetic bearings' electronic";


        /// <summary>
        /// Implicit name of the CaldeVel M variant. No matching implicit name is declared for plain
        /// CaldeVel in this class.
        /// </summary>
        public const string ImplicitName_CaldeVel_M = "muss.noch.definiert.werden";
        /// <summary>
        /// The second device variant in this plugin. Its name must differ from DeviceName_CaldeVel,
        /// since a device name has to be unique for its plugin.
        /// </summary>
        public const string DeviceName_CaldeVel_M = "CaldeVel M";
        /// <summary>
        /// Same intro text as DeviceIntro_CaldeVel, so menus cannot tell the two variants apart by
        /// this text.
        /// </summary>
        public const string DeviceIntro_CaldeVel_M = "Magnetic bearings' electronic";
    }



}
