/*
 * Callback given one parameter change.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void SubParaChange(IParaChange change);
}
