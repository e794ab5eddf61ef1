// Written for a gap of this part: the strongly typed access to the command line's texts (no resource
// file came with the code); Resource1.resx holds the entries its files read, worded after their names.
namespace Vendor.DriveServiceTool.PAMCLI
{
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.PAMCLI.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static string Company_Text { get { return ResourceManager.GetString("Company_Text"); } }
        internal static string Copyright_Text { get { return ResourceManager.GetString("Copyright_Text"); } }
    }
}
