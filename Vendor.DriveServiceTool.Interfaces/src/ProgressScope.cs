/*
 * Progress callback given a percentage and the IDmObject it concerns.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void ProgressScope(int ProgressInPercent, IDmObject obj);
}
