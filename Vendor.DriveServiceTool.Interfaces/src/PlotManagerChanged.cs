/*
 * Callback for a digital scope whose plot manager changed, given the old and new manager as
 * objects.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void PlotManagerChanged(IDigitalScope scope, object oldManager, object newManager);
}
