// Typed access to the entries of Resources.resx (the book images of the help contents).
namespace Vendor.DriveServiceTool.HtmlBrowser.Properties
{
    /// <summary>
    /// Static accessors over one embedded resource set, whose ResourceManager is created on first
    /// use and then reused for every image read.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on the first access and cached in resourceMan. Its base
                // name has to match the embedded resource's namespace-qualified name, or image
                // lookups cannot find the resource set.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.HtmlBrowser.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The cast passes null through when the set has no entry with this name.
        /// </summary>
        internal static System.Drawing.Bitmap Book { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Book"); } }
        internal static System.Drawing.Bitmap BookOpen { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BookOpen"); } }
    }
}
