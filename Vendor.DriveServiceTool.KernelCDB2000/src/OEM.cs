/*
 * Holds fixed display texts for the CLine family and the CDB2000 device, a name and a one-line
 * introduction for each, as compile-time constants.
 */
namespace Vendor.DriveServiceTool.KernelCDB2000 {
    public class OEM {
        public const string FamilyName_cline = "CLine";
        public const string FamilyIntro_cline = "Drive controller and frequency inverter of the Economy Class";

        public const string DeviceName_CDB2000 = "CDB2000";
        public const string DeviceIntro_CDB2000 = "Cost optimized drive controller, based on 1 x 230V AC supply up to 4A";
    }
}
