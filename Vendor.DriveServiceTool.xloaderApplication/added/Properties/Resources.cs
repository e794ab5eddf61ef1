// Written for a gap of this part: the texts of the firmware loader (no resource file came with the code);
// Resources.resx holds the entries its files read.
namespace Vendor.DriveServiceTool.xloaderApplication.Properties
{
    /// <summary>
    /// Each text of the loader is a static property that looks up the entry of the same name on
    /// every read, through the one shared ResourceManager, so the text follows the current UI
    /// culture at the time of the call.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Cache of the manager; it stays null until the first read of ResourceManager and is then
        /// reused by every property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built on first use from the embedded resources whose full name is the namespace
                // plus Resources; if those resources cannot be found, GetString throws
                // MissingManifestResourceException instead of returning text.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.xloaderApplication.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// A key that is absent from the resources gives null, not an exception, so a caller that
        /// formats or displays these strings gets nothing for it.
        /// </summary>
        internal static string Button_CloseDialog { get { return ResourceManager.GetString("Button_CloseDialog"); } }
        internal static string Button_CloseDocument { get { return ResourceManager.GetString("Button_CloseDocument"); } }
        internal static string Button_CloseProject { get { return ResourceManager.GetString("Button_CloseProject"); } }
        internal static string Button_DoNothing { get { return ResourceManager.GetString("Button_DoNothing"); } }
        internal static string Button_ExitProgram { get { return ResourceManager.GetString("Button_ExitProgram"); } }
        /// <summary>
        /// The NameOf entries are folder names that Directories appends to the documents folder to
        /// build its default subfolders, so changing one moves where those defaults resolve and are
        /// created.
        /// </summary>
        internal static string NameOfDeviceSettingsFolder { get { return ResourceManager.GetString("NameOfDeviceSettingsFolder"); } }
        internal static string NameOfDigitalScopeDocumentsFolder { get { return ResourceManager.GetString("NameOfDigitalScopeDocumentsFolder"); } }
        internal static string NameOfGeneralFolder { get { return ResourceManager.GetString("NameOfGeneralFolder"); } }
        internal static string NameOfLocalParameterViewsFolder { get { return ResourceManager.GetString("NameOfLocalParameterViewsFolder"); } }
        /// <summary>
        /// SetProjectPath also compares the last path segment with this name, to step up from the
        /// project documents folder to the project folder.
        /// </summary>
        internal static string NameOfProjectDocumentsFolder { get { return ResourceManager.GetString("NameOfProjectDocumentsFolder"); } }
        internal static string Console_InvalidOption { get { return ResourceManager.GetString("Console_InvalidOption"); } }
        internal static string OptionTitle { get { return ResourceManager.GetString("OptionTitle"); } }
        internal static string Console_LoaderHelpText { get { return ResourceManager.GetString("Console_LoaderHelpText"); } }
        internal static string NoCommFile { get { return ResourceManager.GetString("NoCommFile"); } }
        internal static string Loader_Title { get { return ResourceManager.GetString("Loader_Title"); } }
        internal static string Loader_Loading { get { return ResourceManager.GetString("Loader_Loading"); } }
        internal static string Loader_NoPlugIn { get { return ResourceManager.GetString("Loader_NoPlugIn"); } }
        internal static string Loader_NoLoader { get { return ResourceManager.GetString("Loader_NoLoader"); } }
        internal static string Loader_Setting { get { return ResourceManager.GetString("Loader_Setting"); } }
        internal static string Loader_Result { get { return ResourceManager.GetString("Loader_Result"); } }
        internal static string Loader_Close { get { return ResourceManager.GetString("Loader_Close"); } }
        internal static string Loader_ProjectEntries { get { return ResourceManager.GetString("Loader_ProjectEntries"); } }
        internal static string Loader_NoDrive { get { return ResourceManager.GetString("Loader_NoDrive"); } }
        internal static string LoaderName { get { return ResourceManager.GetString("LoaderName"); } }
    }
}
