namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Ordered from least to most mature, so the values can be compared.
    /// </summary>
    public enum SoftwareStatus
    {
        PreAlpha,
        Alpha,
        Beta,
        ReleaseCandidate,
        Release,
        // Further names the callers use.
        Development, Valid,
    }
}
