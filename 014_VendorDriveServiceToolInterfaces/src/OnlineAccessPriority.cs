namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Listed from highest to lowest priority, so High is 0.
    /// </summary>
    public enum OnlineAccessPriority
    {
        High,
        AboveNormal,
        Normal,
        BelowNormal,
        Low
    }
}
