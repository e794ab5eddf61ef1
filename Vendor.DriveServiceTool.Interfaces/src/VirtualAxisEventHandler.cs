/*
 * Callback given one virtual parameter axis.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void VirtualAxisEvent(IVirtualParaAxis axis);
}
