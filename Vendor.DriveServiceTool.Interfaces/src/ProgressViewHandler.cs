/*
 * Callback given one progress view.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void ProgressViewHandler(IProgressView msg);
}
