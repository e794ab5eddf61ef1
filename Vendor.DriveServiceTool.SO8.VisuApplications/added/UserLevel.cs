// Written for the gap `UserLevel` of the SO8 visu applications (060): the user-level number that the EDS
// upload (EdsFileUpload) compares with the service's global user level. Its twin, the DCF upload, compares
// with 3 for the same choice (the level from which the plain animation replaces the progress bar).
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    internal static class UserLevel
    {
        public const uint ExpertDebugger1 = 3u;
    }
}
