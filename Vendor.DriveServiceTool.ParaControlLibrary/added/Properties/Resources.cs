// Written for the gaps of 045: the strongly typed access to the resource strings the controls read
// (Properties/Resources.resx holds them).
namespace Vendor.DriveServiceTool.ParaControlLibrary.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager(
                "Vendor.DriveServiceTool.ParaControlLibrary.Properties.Resources", typeof(Resources).Assembly));

        internal static string Format_bitposition => ResourceManager.GetString("Format_bitposition");
        internal static string Hardware => ResourceManager.GetString("Hardware");
        internal static string IoFunctionCaption => ResourceManager.GetString("IoFunctionCaption");
        internal static string Terminal => ResourceManager.GetString("Terminal");
        /// <summary>The banner's scope-signals icon: a blank placeholder (no image came with the code).</summary>
        internal static System.Drawing.Bitmap ScopeSignalsAvialable => new System.Drawing.Bitmap(16, 16);
    }
}
