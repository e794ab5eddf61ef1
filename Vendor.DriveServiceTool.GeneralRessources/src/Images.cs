/*
 * Gives the tool's shared images from the embedded Images resources. Each property asks a lazily
 * created ResourceManager for its entry by key and casts the result to a Bitmap, so callers get
 * dialog icons, LEDs and state marks without loading files themselves.
 */
namespace Vendor.DriveServiceTool.GeneralRessources
{
    /// <summary>
    /// The shared images of the tool (Images.resx).
    /// </summary>
    public class Images
    {
        /// <summary>
        /// Shared by every property; stays null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// This class has no setter for it, so it stays null and every GetObject call uses the
        /// thread's current UI culture, falling back to the neutral images.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Images() { }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name has to match the namespace and file name of the embedded Images
                // resource, or GetObject throws MissingManifestResourceException.
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.GeneralRessources.Images", typeof(Images).Assembly);
                return resourceMan;
            }
        }

        public static global::System.Drawing.Bitmap Achtung_32x32
        {
            // A missing entry gives null; an entry that is not a Bitmap makes the cast throw
            // InvalidCastException.
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Achtung_32x32", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap CheckGreen_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CheckGreen_32x32", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap File16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("File16x16", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap Info32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Info32x32", resourceCulture); }
        }

        /// <summary>
        /// The strings passed to GetObject are the resource keys themselves, so renaming an entry
        /// in Images.resx needs the matching string here changed too.
        /// </summary>
        public static global::System.Drawing.Bitmap Led_green_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Led_green_16x16", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap Led_grey_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Led_grey_16x16", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap MinusGrey_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MinusGrey_32x32", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap Note
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Note", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap Question
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Question", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap xRed_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("xRed_32x32", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap xGrey_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("xGrey_32x32", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap Help_Icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Help_Icon", resourceCulture); }
        }
    }
}
