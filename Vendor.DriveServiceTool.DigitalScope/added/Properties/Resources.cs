// Written for the gap `Properties.Resources` of 025: the strongly typed access to the texts and
// images that the scope's views read (Properties/Resources.resx holds them; the images are blank placeholders).
namespace Vendor.DriveServiceTool.DigitalScope.Properties
{
    /// <summary>
    /// Typed access to the resources embedded under the base name below; each property asks the
    /// manager anew, which looks up the key for the current UI culture and falls back to the
    /// neutral resources.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on first use by ResourceManager and kept for the life of the process.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The base name must match the name of the embedded .resources in this assembly, or the
        /// first lookup throws MissingManifestResourceException. The check-and-assign is not
        /// locked, so two threads may each create a manager; the last one assigned is kept.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager(
                "Vendor.DriveServiceTool.DigitalScope.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// GetString returns null for a key that is not in the resources, so a missing entry shows
        /// as no text rather than an error.
        /// </summary>
        internal static string Ask_RestoreScopeOnDevice => ResourceManager.GetString("Ask_RestoreScopeOnDevice");
        internal static string ContextMenu_Copy => ResourceManager.GetString("ContextMenu_Copy");
        internal static string ContextMenu_Cut => ResourceManager.GetString("ContextMenu_Cut");
        internal static string ContextMenu_Paste => ResourceManager.GetString("ContextMenu_Paste");
        internal static string ContextMenu_SaveImage => ResourceManager.GetString("ContextMenu_SaveImage");
        internal static string ContextMenu_VisualSignalSettings => ResourceManager.GetString("ContextMenu_VisualSignalSettings");
        internal static string EnableDisableDragAndDrop => ResourceManager.GetString("EnableDisableDragAndDrop");
        internal static string MeasurementAverage => ResourceManager.GetString("MeasurementAverage");
        internal static string MeasurementDelta => ResourceManager.GetString("MeasurementDelta");
        internal static string MeasurementMax => ResourceManager.GetString("MeasurementMax");
        internal static string MeasurementMin => ResourceManager.GetString("MeasurementMin");
        internal static string MeasurementPeakToPeak => ResourceManager.GetString("MeasurementPeakToPeak");
        internal static string MeasurementRMS => ResourceManager.GetString("MeasurementRMS");
        internal static string MeasurementStandardDeviation => ResourceManager.GetString("MeasurementStandardDeviation");
        internal static string MeasurementTime => ResourceManager.GetString("MeasurementTime");
        internal static string MeasurementX1 => ResourceManager.GetString("MeasurementX1");
        internal static string MeasurementX2 => ResourceManager.GetString("MeasurementX2");
        internal static string Name_NewContainer => ResourceManager.GetString("Name_NewContainer");
        internal static string ShowMarkers => ResourceManager.GetString("ShowMarkers");
        internal static string SignalNotMappedText => ResourceManager.GetString("SignalNotMappedText");
        internal static string Text_Channel => ResourceManager.GetString("Text_Channel");
        internal static string TriggerMappedText => ResourceManager.GetString("TriggerMappedText");
        /// <summary>
        /// GetObject returns null for a missing key, which the cast passes through; an entry of
        /// another type throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap Channel_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("Channel_16x16");
        internal static System.Drawing.Bitmap HistoryClear_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("HistoryClear_16x16");
        internal static System.Drawing.Bitmap OpenFile_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("OpenFile_2");
        internal static System.Drawing.Bitmap ScopeSignalFolderIcon => (System.Drawing.Bitmap)ResourceManager.GetObject("ScopeSignalFolderIcon");
        internal static System.Drawing.Bitmap play_trans_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("play_trans_16x16");
        internal static System.Drawing.Bitmap signalGroup => (System.Drawing.Bitmap)ResourceManager.GetObject("signalGroup");
        internal static System.Drawing.Bitmap stop_trans_16x16 => (System.Drawing.Bitmap)ResourceManager.GetObject("stop_trans_16x16");
    }
}
