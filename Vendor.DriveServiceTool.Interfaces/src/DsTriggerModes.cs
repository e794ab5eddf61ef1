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
        @event, DsTrigger_No, Single = 10, all, dstrDirect = 14, dstrSignal, levelTouch = 0x201, tmTime = 0x101,
        // The cline trigger's names of the same modes: rising and falling are single bits, rising | falling is both edges.
        automatic = Auto, falling = FallingEdge, rising = RisingEdge, both = Both,
        // The step responses' name of the rising edge (a record holds only the seven modes).
        Rising = RisingEdge,
    }
}
