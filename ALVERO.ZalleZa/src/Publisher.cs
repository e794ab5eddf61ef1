namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Mapping publisher and offset message.
    /// </summary>
    public enum Publisher
    {
        /// <summary>
        /// Publisher for general message.
        /// </summary>
        General = 1,

        /// <summary>
        /// Publisher for event message.
        /// </summary>
        Events = 4,

        /// <summary>
        /// Publisher for day message.
        /// </summary>
        Day = 7,

        /// <summary>
        /// Publisher for SCB message.
        /// </summary>
        Scb = 10,

        /// <summary>
        /// Publisher for portal message.
        /// </summary>
        Portal = 13,

        /// <summary>
        /// Publisher for dynamic message.
        /// </summary>
        Dynamic = 16
    }
}
