// Added: the strongly typed access to Properties/Resources.resx that FolderBrowser reads
// (no .resx or generated class came with the code).
namespace Vendor.DriveServiceTool.FolderBrowser.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.FolderBrowser.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static string S(string name) { return ResourceManager.GetString(name); }
        private static System.Drawing.Bitmap B(string name) { return (System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        internal static string Ask_DeleteFolder { get { return S("Ask_DeleteFolder"); } }
        internal static string SpecFolder_Desktop { get { return S("SpecFolder_Desktop"); } }
        internal static string SpecFolder_Documents { get { return S("SpecFolder_Documents"); } }
        internal static string SpecFolder_Downloads { get { return S("SpecFolder_Downloads"); } }
        internal static string SpecFolder_Pictures { get { return S("SpecFolder_Pictures"); } }
        internal static string SpecFolder_QuickAccess { get { return S("SpecFolder_QuickAccess"); } }
        internal static string SpecFolder_ThisPC { get { return S("SpecFolder_ThisPC"); } }
        internal static string SpecFolder_User { get { return S("SpecFolder_User"); } }
        internal static string SpecFolder_Videos { get { return S("SpecFolder_Videos"); } }
        internal static string Text_NewFolder { get { return S("Text_NewFolder"); } }
        internal static string Text_RemoveableDisk { get { return S("Text_RemoveableDisk"); } }
        internal static System.Drawing.Bitmap Delete { get { return B("Delete"); } }
        internal static System.Drawing.Bitmap Edit { get { return B("Edit"); } }
        internal static System.Drawing.Bitmap Left { get { return B("Left"); } }
        internal static System.Drawing.Bitmap NewFolder { get { return B("NewFolder"); } }
        internal static System.Drawing.Bitmap Project { get { return B("Project"); } }
        internal static System.Drawing.Bitmap Refresh { get { return B("Refresh"); } }
        internal static System.Drawing.Bitmap Right { get { return B("Right"); } }
    }
}
