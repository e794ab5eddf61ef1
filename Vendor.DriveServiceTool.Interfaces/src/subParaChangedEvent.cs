/*
 * Callback for a changed sub parameter, given its old and new value as strings.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void subParaChangedEvent(ISubPara subPara, string OldValue, string NewValue);
}
