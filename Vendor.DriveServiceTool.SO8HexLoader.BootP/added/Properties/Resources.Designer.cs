// Written for the gap `Properties.Resources` of the SO8 boot loader (051): the images its form,
// busy window and status label show (blank placeholders in Resources.resx).
namespace Vendor.DriveServiceTool.SO8HexLoader.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SO8HexLoader.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap Image(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap busy { get { return Image("busy"); } }
        internal static global::System.Drawing.Bitmap CommOff { get { return Image("CommOff"); } }
        internal static global::System.Drawing.Bitmap CommOn { get { return Image("CommOn"); } }
        internal static global::System.Drawing.Bitmap ETH_32x32 { get { return Image("ETH_32x32"); } }
        internal static global::System.Drawing.Bitmap USB_32x32 { get { return Image("USB_32x32"); } }
    }
}
