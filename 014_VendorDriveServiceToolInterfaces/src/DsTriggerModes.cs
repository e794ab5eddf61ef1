namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum that defines the trigger modes.
    /// </summary>
    public enum DsTriggerModes
    {
        /// <summary>
        /// The implicit values run 0 to 6 in the same order as TriggerMode_type, so a cast maps
        /// each mode to its namesake.
        /// </summary>
        Auto = 0,
        FallingEdge,
        RisingEdge,
        Both,
        FallingEdgeSymmetrical,
        RisingEdgeSymmetrical,
        BothSymmetrical,
        // Further names the callers use.
        @event, DsTrigger_No, Rising, Single, all, automatic, both, dstrDirect, dstrSignal,
        // rising and falling are single bits: the cline trigger takes rising | falling as both edges.
        falling = 0x200, levelTouch, rising = 0x100, tmTime,
    }
}
