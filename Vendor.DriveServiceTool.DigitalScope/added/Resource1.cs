// Written for the gap `Resource1` of 025: the accessor of the scope's texts in Resource1.resx
// (only the entries the code reads).
namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Same lazy accessor pattern as Properties.Resources, but on a separate embedded resource set
    /// with its own base name.
    /// </summary>
    internal class Resource1
    {
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The base name has no Properties segment, so it points to a different .resources than
        /// Properties.Resources.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager(
                "Vendor.DriveServiceTool.DigitalScope.Resource1", typeof(Resource1).Assembly));

        /// <summary>
        /// Each property looks its key up anew for the current UI culture; GetString gives null
        /// when the key is missing.
        /// </summary>
        internal static string Channel => ResourceManager.GetString("Channel");
        internal static string Channels => ResourceManager.GetString("Channels");
        internal static string Label_Time => ResourceManager.GetString("Label_Time");
        internal static string NotAllStatusLED_Text => ResourceManager.GetString("NotAllStatusLED_Text");
        internal static string ScopeContainerCaption => ResourceManager.GetString("ScopeContainerCaption");
        internal static string ScopeContainer_SaveAsCaption => ResourceManager.GetString("ScopeContainer_SaveAsCaption");
        internal static string ScopeContainer_AskOverwrite => ResourceManager.GetString("ScopeContainer_AskOverwrite");
        internal static string ScopePlot_NameTooLong => ResourceManager.GetString("ScopePlot_NameTooLong");
        internal static string ScopeContainer_AskCloseSaveCaption => ResourceManager.GetString("ScopeContainer_AskCloseSaveCaption");
    }
}
