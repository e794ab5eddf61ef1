// Written for the gap `Resource1` of the safety visualisation (056): the texts and images of the
// network-information view, read from Resource1.resx (the images are blank placeholders).
using System.Drawing;
using System.Resources;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    internal class Resource1
    {
        /// <summary>
        /// Stays null until the first read of ResourceManager, and is then reused for every lookup
        /// of the class.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the manifest name of the embedded Resource1.resx, which
                // is the namespace plus the file name; otherwise the first GetString or GetObject
                // throws MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.SO8.Safety.Visualization.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Each text is looked up again on every read, in the current UI culture. The lookup
        /// returns null when the key is absent.
        /// </summary>
        internal static string AllDevicesConnectedText => ResourceManager.GetString("AllDevicesConnectedText");
        internal static string CheckNetworkConnectionText => ResourceManager.GetString("CheckNetworkConnectionText");
        internal static string DevicesNotAccessibleText => ResourceManager.GetString("DevicesNotAccessibleText");
        internal static string FatalErrorText => ResourceManager.GetString("FatalErrorText");
        internal static string SlaveAddressText => ResourceManager.GetString("SlaveAddressText");
        /// <summary>
        /// GetObject returns the stored object and the cast accepts null. An entry of another type
        /// throws InvalidCastException here rather than in the caller's drawing code.
        /// </summary>
        internal static Bitmap IO_Device => (Bitmap)ResourceManager.GetObject("IO_Device");
        internal static Bitmap IO_Device_grey => (Bitmap)ResourceManager.GetObject("IO_Device_grey");
        internal static Bitmap broken => (Bitmap)ResourceManager.GetObject("broken");
        internal static Bitmap connection_both => (Bitmap)ResourceManager.GetObject("connection_both");
        internal static Bitmap connection_left => (Bitmap)ResourceManager.GetObject("connection_left");
        internal static Bitmap connection_right => (Bitmap)ResourceManager.GetObject("connection_right");
        internal static Bitmap device_FS => (Bitmap)ResourceManager.GetObject("device_FS");
        internal static Bitmap device_FS_grey => (Bitmap)ResourceManager.GetObject("device_FS_grey");
    }
}
