namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Ordered from least to most thorough.
    /// </summary>
    public enum TestEffort
    {
        Quick,
        Medium,
        Detailed,
        // Further names the callers use.
        Basic, High, Low, Mid, Sample, Thorough,
    }
}
