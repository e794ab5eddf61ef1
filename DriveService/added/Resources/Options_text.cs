// Written for a gap of this part: the texts of the option pages (no resource file came with the code);
// Options_text.resx holds the entries their files read.
namespace Vendor.DriveServiceTool.Version5
{
    internal class Options_text
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.Version5.Options_text", typeof(Options_text).Assembly);
                return resourceMan;
            }
        }

        internal static string DirectoryError { get { return ResourceManager.GetString("DirectoryError"); } }
    }
}
