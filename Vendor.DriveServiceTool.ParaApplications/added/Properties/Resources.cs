// Written for the gaps of 043: the strongly typed access to the resources that NaviParaGridAppli and
// DeviceAppli read (Properties/Resources.resx holds them; the images are blank placeholders).
namespace Vendor.DriveServiceTool.ParaApplications.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager(
                "Vendor.DriveServiceTool.ParaApplications.Properties.Resources", typeof(Resources).Assembly));

        internal static string Info_LookToBlinkingDevice => ResourceManager.GetString("Info_LookToBlinkingDevice");
        internal static string Wait_UpdatingSetting => ResourceManager.GetString("Wait_UpdatingSetting");
        internal static System.Drawing.Bitmap BitText16 => (System.Drawing.Bitmap)ResourceManager.GetObject("BitText16");
        internal static System.Drawing.Bitmap DeviceSet16 => (System.Drawing.Bitmap)ResourceManager.GetObject("DeviceSet16");
        internal static System.Drawing.Bitmap Zoom_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("Zoom_16");
        internal static System.Drawing.Bitmap nbComponents => (System.Drawing.Bitmap)ResourceManager.GetObject("nbComponents");
        internal static System.Drawing.Bitmap arrange16 => (System.Drawing.Bitmap)ResourceManager.GetObject("arrange16");
        internal static System.Drawing.Bitmap SaveSettingsToDevice_21_48x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("SaveSettingsToDevice_21_48x32");
        internal static System.Drawing.Bitmap LoadSettingFromFile_21_37x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("LoadSettingFromFile_21_37x16");
    }
}
