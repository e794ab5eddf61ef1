// Written for the gap ProtectedCalibrationSettingsPassword: the calibration view's prompt for the device
// password before it shows the advanced calibration steps. It is the power-stage settings' prompt
// (ProtectedPowerStageSettingsPassword: the device's password, which an administrator may change).
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class ProtectedCalibrationSettingsPassword : ProtectedPowerStageSettingsPassword
    {
        public ProtectedCalibrationSettingsPassword(IParaDevice device)
            : base(device)
        {
        }
    }
}
