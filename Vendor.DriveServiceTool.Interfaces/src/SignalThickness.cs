namespace Vendor.DriveServiceTool.Interfaces
{
    public enum SignalThickness
    {
        /// <summary>
        /// A thickness of one is the default line width.
        /// </summary>
        DefaultOne = 1,
        // Further names the callers use.
        Mid, T1, Thick,
    }
}
