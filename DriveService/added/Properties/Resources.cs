// Written for a gap of this part: the main program's images (no resource file came with the code);
// Resources.resx holds the entries its files read, as blank placeholders.
namespace Vendor.DriveServiceTool.Version5.Properties
{
    /// <summary>
    /// Typed access to images in the embedded resource set; each property looks its entry up by
    /// name on every read, with no caching in this class.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.Version5.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// GetObject returns null for a name that is not in the set, so these getters yield null
        /// rather than throwing when an entry is absent; a null passes the Bitmap cast.
        /// </summary>
        internal static global::System.Drawing.Bitmap CollapseWin16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CollapseWin16x16"); } }
        internal static global::System.Drawing.Bitmap DriveDescription_56_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DriveDescription_56_16x16"); } }
        internal static global::System.Drawing.Bitmap ExpandWin16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ExpandWin16x16"); } }
        internal static global::System.Drawing.Bitmap FileOpen { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FileOpen"); } }
        internal static global::System.Drawing.Bitmap HistoryPause_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("HistoryPause_16x16"); } }
        internal static global::System.Drawing.Bitmap HistoryPlay_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("HistoryPlay_16x16"); } }
        internal static global::System.Drawing.Bitmap HistoryRecord_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("HistoryRecord_16x16"); } }
        internal static global::System.Drawing.Bitmap LoadStandardDesktop_28_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("LoadStandardDesktop_28_16x16"); } }
        internal static global::System.Drawing.Bitmap Messages16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Messages16"); } }
        internal static global::System.Drawing.Bitmap Offline_40_24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Offline_40_24x24"); } }
        internal static global::System.Drawing.Bitmap Online_40_24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Online_40_24x24"); } }
        /// <summary>
        /// The Bitmap cast throws InvalidCastException if an entry of this name exists but holds
        /// another type.
        /// </summary>
        internal static global::System.Drawing.Bitmap PlcEdtorIcon { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("PlcEdtorIcon"); } }
        internal static global::System.Drawing.Bitmap Project16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Project16x16"); } }
        /// <summary>
        /// The key string must match the entry name exactly, case included, since the manager does
        /// not ignore case by default; renaming a property does not rename its entry.
        /// </summary>
        internal static global::System.Drawing.Bitmap TFTP_OUT_Node26x26 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TFTP_OUT_Node26x26"); } }
    }
}
