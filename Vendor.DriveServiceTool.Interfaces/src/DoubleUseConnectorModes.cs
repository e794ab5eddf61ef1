namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum that defines the communication modes for CMD.
    /// </summary>
    public enum DoubleUseConnectorModes
    {
        /// <summary>
        /// The two modes of a connector that serves both buses.
        /// </summary>
        FieldBus,
        ServiceBus,
        // Further names the callers use.
        BelsaBexMode, EtherCATMode,
    }
}
