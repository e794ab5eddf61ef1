namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Reset mode for device reset operation
    /// </summary>
    public enum DeviceResetMode
    {
        /// <summary>
        /// Device reset or identification not supported.
        /// </summary>
        Standard,

        /// <summary>
        /// Device reset supported.
        /// </summary>
        Extended,
    }
}
