namespace Vendor.DriveServiceTool.Interfaces
{
    public enum IdSettingMode
    {
        None,
        Manually,
        ByIndex
    }
}
