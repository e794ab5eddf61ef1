/*
 * Device action permissions numbered 0 (SaveInsideDevice) to 9 (AdministrationProfile); the caller
 * name administration is the separate value 10.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum Permission
    {
        SaveInsideDevice,
        CopySettingToFile,
        LoadSettingFromFile,
        DigitalScope,
        ResetDeviceToFactorySetting,
        RestartDevice,
        CreateDeviceCommissioningFile,
        LoadDeviceCommissioningFile,
        FirmwareLoader,
        AdministrationProfile,
        // Further names the callers use.
        administration,
    }
}
