// Written for a gap of this part: the debug trace Form1 writes notes to (e.g. a password prompt that
// is already open). Writing a note never throws.
namespace Vendor.DriveServiceTool.Version5
{
    internal static class ParaTrace
    {
        public static void SafeDebug(string message)
        {
            try { System.Diagnostics.Trace.WriteLine(message, "ParaTrace"); }
            catch (System.Exception) { }
        }
    }
}
