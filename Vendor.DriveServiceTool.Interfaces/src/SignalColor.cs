namespace Vendor.DriveServiceTool.Interfaces
{
    public enum SignalColor
    {
        /// <summary>
        /// The unchecked cast stores the opaque black ARGB value as a negative int.
        /// </summary>
        DefaultBlack = unchecked((int)0xFF000000),
        // Further names the callers use.
        Black, UndefinedColor,
    }
}
