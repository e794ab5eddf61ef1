namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum that defines the channel types.
    /// </summary>
    public enum DsSignalTypes
    {
        /// <summary>
        /// The numbers match SignalType_Type, so casting between the two keeps each member.
        /// </summary>
        None = 0,
        ScopeSignal = 1,
        Parameter = 2,
        IEC61131Variable = 3,
    }
}
