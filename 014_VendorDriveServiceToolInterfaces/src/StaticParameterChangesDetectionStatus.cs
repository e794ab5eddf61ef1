namespace Vendor.DriveServiceTool.Interfaces
{
    public enum StaticParameterChangesDetectionStatus
    {
        Automatic,
        Off,
        On
    }
}
