/*
 * Callback given one IDmObject when a scope starts.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void StartScope(IDmObject obj);
}
