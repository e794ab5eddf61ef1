// Written for the gap `GroupUniqueIdentification` of the stacker-crane motor settings (058 MotorSettings):
// the Guids of the parameter groups its button opens, the control settings of each motor kind. The
// device description that holds these groups did not come with the code, so the Guids are new ones;
// a device description naming these groups opens them.
namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    internal static class GroupUniqueIdentification
    {
        /// <summary>Control settings of a rotary permanent-magnet synchronous motor.</summary>
        public const string ControlSettingsPSMotor = "2ba35f68-b8e0-4119-adc2-03ae951d8315";
        /// <summary>Control settings of a linear permanent-magnet synchronous motor.</summary>
        public const string ControlSettingsPSLinearMotor = "f88f0e52-d79d-4d1d-a590-926e7ffc0b76";
        /// <summary>Control settings of an asynchronous motor.</summary>
        public const string ControlSettingsASMotor = "33b4cbf4-6cfb-4935-958d-a1ac36d0e683";
    }
}
