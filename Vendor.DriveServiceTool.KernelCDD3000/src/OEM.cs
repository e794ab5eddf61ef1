namespace Vendor.DriveServiceTool.KernelCDD3000 
{
    /// <summary>
    /// static class of Variables and Settings for each product family
    /// </summary>
    public class OEM
    {
        // configuration setting for each softwarevariant or denominator; used for referencing..
        public const string FamilyName_cline = "CLine";
        /// <summary>
        /// These names and intros are const, so their values are compiled into every assembly that
        /// references them. A change takes effect there only after those assemblies are rebuilt.
        /// </summary>
        public const string FamilyIntro_cline = "Drive controller and frequency inverter of the Economy Class";

        /// <summary>
        /// Name of the Product (1/1) => "CDD3000"
        /// </summary>
        public const string DeviceName_CDD3000 = "CDD3000";

        /// <summary>
        /// Drive controller of the Economy Class, optimized for interaction with synchronous servomotors
        /// </summary>
        public const string DeviceIntro_CDD3000 = "Drive controller of the Economy Class, optimized for interaction with synchronous servomotors";
    }
}
