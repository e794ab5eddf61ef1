// Written for the gap `GroupUniqueIdentification` of x2MotorConfiguration: the Guids of the parameter
// groups its two buttons open for the configured motor kind. The motor data identification group is the
// one the designer gives that button; the device description that holds the control-settings groups did
// not come with the code, so their Guids are new ones (a device description naming these groups opens them).
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    internal static class GroupUniqueIdentification
    {
        /// <summary>Control settings of a rotary permanent-magnet synchronous motor.</summary>
        public const string CM_ControlSettingsPSMotor = "572d9cc8-0c04-4629-81e1-739e335b5000";
        /// <summary>Control settings of a linear permanent-magnet synchronous motor.</summary>
        public const string CM_ControlSettingsPSLinearMotor = "c3754c52-cd91-45ab-9601-bbe9b423d56c";
        /// <summary>Control settings of an asynchronous motor.</summary>
        public const string CM_ControlSettingsASMotor = "660a6235-777b-4a20-adef-d096ef0ffd79";
        /// <summary>Motor data identification (x2MotorConfiguration.Designer.cs gives callParaAppli_Button4 this group).</summary>
        public const string CM_ControlSettingsMotorDataIdentification = "66e3b30e-6888-4054-80d5-95b09d4800ef";
    }
}
