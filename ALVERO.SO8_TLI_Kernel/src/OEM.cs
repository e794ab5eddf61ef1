namespace Vendor.DriveServiceTool.SO8.TLI.Kernel
{
    /// <summary>
    /// Display strings for the user interface only. Family and device entries currently hold
    /// identical text.
    /// </summary>
    public class OEM
    {
        /// <summary>
        /// Name to be displayed in the GUI 
        /// </summary>
        public const string FamilyName_ServoOne_TLI = "ServoOne-TLI";
        /// <summary>
        /// Short description to be displayed in the GUI 
        /// </summary>
        public const string FamilyIntro_ServoOne_TLI = "High performance single axis drive with three level inverter technologie";

        /// <summary>
        /// Name to be displayed in the GUI 
        /// </summary>
        public const string DeviceName_ServoOne_TLI = "ServoOne-TLI";
        /// <summary>
        /// Short description to be displayed in the GUI 
        /// </summary>
        public const string DeviceIntro_ServoOne_TLI = "High performance single axis drive with three level inverter technologie";

    }
}
