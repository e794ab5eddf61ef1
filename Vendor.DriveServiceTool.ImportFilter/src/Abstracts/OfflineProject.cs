/*
 * Declares an empty public class with no members or behavior.
 */
namespace Vendor.DriveServiceTool.Abstracts
{
    public class OfflineProject
    {
    }
}
