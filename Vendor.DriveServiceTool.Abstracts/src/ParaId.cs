namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>Ids of the parameters every device has.</summary>
    public enum ParaId : uint
    {
        /// <summary>The device type parameter (ACom.GetDeviceTypeID reads it).</summary>
        DeviceType = 1,
    }
}
