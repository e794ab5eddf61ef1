/*
 * Callback given a simple parameter change history and one parameter change.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void SimpleHistorySubParaChange(ISimpleParaChangeHistory history,IParaChange change);
}
