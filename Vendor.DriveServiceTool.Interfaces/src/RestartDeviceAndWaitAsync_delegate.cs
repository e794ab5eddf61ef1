/*
 * Callback with no parameters and no return value.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void RestartDeviceAndWaitAsync_delegate();
}
