namespace Vendor.DriveServiceTool.Interfaces
{
    public enum StaticParameterChangesDetectionStatus
    {
        Automatic,
        Off,
        On,
        // Further names the callers use.
        OFF, ON, REVISION_ANALYSIS, RuntimeMode, ValueRegistration,
    }
}
