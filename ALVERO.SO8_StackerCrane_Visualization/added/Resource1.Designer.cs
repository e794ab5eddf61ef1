// Written for the gap `Resource1` of the stacker-crane visualisation (058): the error texts of the
// transmission calculation, the manual-mode messages of TransmissionSettings2 and the motor pictures
// of MotorSettings (blank placeholders), read from Resource1.resx.
namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SO8.VisuStackerCrane.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string ERR_NoError { get { return ResourceManager.GetString("ERR_NoError"); } }
        internal static string ERR_Unit { get { return ResourceManager.GetString("ERR_Unit"); } }
        internal static string ERR_GearRange { get { return ResourceManager.GetString("ERR_GearRange"); } }
        internal static string ERR_GearNegative { get { return ResourceManager.GetString("ERR_GearNegative"); } }
        internal static string ManualMode_NoFactorPara { get { return ResourceManager.GetString("ManualMode_NoFactorPara"); } }
        internal static string ManualMode_LevelToLow { get { return ResourceManager.GetString("ManualMode_LevelToLow"); } }
        internal static string ManualMode_ControlLocked { get { return ResourceManager.GetString("ManualMode_ControlLocked"); } }
        internal static string OperationEnabledWaitMessage { get { return ResourceManager.GetString("OperationEnabledWaitMessage"); } }
        internal static string TransmissionSettings_MotorEncoder { get { return ResourceManager.GetString("TransmissionSettings_MotorEncoder"); } }
        internal static string TransmissionSettings_PositionEncoder { get { return ResourceManager.GetString("TransmissionSettings_PositionEncoder"); } }
        internal static string TransmissionSetting_80PercentRequired { get { return ResourceManager.GetString("TransmissionSetting_80PercentRequired"); } }
        internal static string CalculatedNormalization { get { return ResourceManager.GetString("CalculatedNormalization"); } }
        internal static global::System.Drawing.Bitmap MotorSynchron_black_64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MotorSynchron_black_64x64"); } }
        internal static global::System.Drawing.Bitmap MotorLinear_black_64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MotorLinear_black_64x64"); } }
        internal static global::System.Drawing.Bitmap MotorAsynchron_black_64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MotorAsynchron_black_64x64"); } }
        internal static global::System.Drawing.Bitmap motor_none_64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("motor_none_64x64"); } }
    }
}
