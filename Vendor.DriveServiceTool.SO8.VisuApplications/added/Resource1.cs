// Written for the gap `Resource1` of the SO8 visu applications (060): their message texts and images,
// read from Resource1.resx (the images are blank placeholders).
using System.Drawing;
using System.Resources;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    internal class Resource1
    {
        /// <summary>
        /// Holds the one manager shared by every property below. It stays null until
        /// ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Every property below reads through this getter, so the embedded resources are opened on
        /// first use, not when the type loads.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built once and then reused. The base name must match the embedded
                // name of Resource1.resx in this assembly, or every lookup below throws
                // MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.SO8.VisuApplications.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Each text is looked up again on every read, in the current UI culture, so a change of UI
        /// language shows on the next read. An unknown key returns null rather than throwing.
        /// </summary>
        internal static string ASMotorParameterElectricalCaption => ResourceManager.GetString("ASMotorParameterElectricalCaption");
        internal static string ASMotorParameterElectricalInfoText => ResourceManager.GetString("ASMotorParameterElectricalInfoText");
        internal static string DCF_Error_General => ResourceManager.GetString("DCF_Error_General");
        internal static string DCF_Info_TryAgainLater => ResourceManager.GetString("DCF_Info_TryAgainLater");
        internal static string DCF_Info_UploadReady => ResourceManager.GetString("DCF_Info_UploadReady");
        internal static string EDS_Error_General => ResourceManager.GetString("EDS_Error_General");
        internal static string EDS_Info_TryAgainLater => ResourceManager.GetString("EDS_Info_TryAgainLater");
        internal static string EDS_Info_UploadReady => ResourceManager.GetString("EDS_Info_UploadReady");
        internal static string InitializationNotSuccessful => ResourceManager.GetString("InitializationNotSuccessful");
        internal static string InitializationSuccessful => ResourceManager.GetString("InitializationSuccessful");
        internal static string LicenceWarningInvalidKey => ResourceManager.GetString("LicenceWarningInvalidKey");
        internal static string LicenceWarningReset => ResourceManager.GetString("LicenceWarningReset");
        /// <summary>
        /// Images are fetched with GetObject and then cast. A missing key gives null, and an entry
        /// that is not a bitmap makes the cast throw InvalidCastException.
        /// </summary>
        internal static Bitmap ISA00 => (Bitmap)ResourceManager.GetObject("ISA00");
        internal static Bitmap ISA00_steps => (Bitmap)ResourceManager.GetObject("ISA00_steps");
        internal static Bitmap Led_green_16x16 => (Bitmap)ResourceManager.GetObject("Led_green_16x16");
        internal static Bitmap Led_green_32x32 => (Bitmap)ResourceManager.GetObject("Led_green_32x32");
        internal static Bitmap Led_grey_16x16 => (Bitmap)ResourceManager.GetObject("Led_grey_16x16");
        internal static Bitmap Led_grey_32x32 => (Bitmap)ResourceManager.GetObject("Led_grey_32x32");
        internal static Bitmap Led_yellow_16x16 => (Bitmap)ResourceManager.GetObject("Led_yellow_16x16");
        internal static Bitmap actuator_P => (Bitmap)ResourceManager.GetObject("actuator_P");
        internal static Bitmap actuator_PI => (Bitmap)ResourceManager.GetObject("actuator_PI");
        internal static Bitmap actuator_PT1 => (Bitmap)ResourceManager.GetObject("actuator_PT1");
        internal static Bitmap actuator_PT2 => (Bitmap)ResourceManager.GetObject("actuator_PT2");
        internal static Bitmap actuator_t => (Bitmap)ResourceManager.GetObject("actuator_t");
        internal static Bitmap commutation_LHMEAS_picture => (Bitmap)ResourceManager.GetObject("commutation_LHMEAS_picture");
        internal static Bitmap commutation_picture => (Bitmap)ResourceManager.GetObject("commutation_picture");
        internal static Bitmap friction => (Bitmap)ResourceManager.GetObject("friction");
        internal static Bitmap test_signal_random => (Bitmap)ResourceManager.GetObject("test_signal_random");
        internal static Bitmap test_signal_sine => (Bitmap)ResourceManager.GetObject("test_signal_sine");
        /// <summary>
        /// Only the key string ties a property to its resource entry. Adding an image therefore
        /// needs an entry of exactly that name in Resource1.resx as well as a property here.
        /// </summary>
        internal static Bitmap test_signal_square => (Bitmap)ResourceManager.GetObject("test_signal_square");
    }
}
