namespace Vendor.DriveServiceTool.Interfaces
{
    public enum IdSettingMode
    {
        None,
        Manually,
        ByIndex,
        // Further names the callers use.
        Auto, Direct, ID, Manual, PresetId,
    }
}
