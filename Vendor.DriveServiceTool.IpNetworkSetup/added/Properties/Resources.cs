// Written for a gap of this part: the texts of the IP network setup (no resource file came with the code);
// Resources.resx holds the entries its files read.
namespace Vendor.DriveServiceTool.IpNetworkSetup.Properties
{
    /// <summary>
    /// Gives each text entry a static property that looks up the entry under the same key in this
    /// assembly's Properties.Resources resource set each time it is read.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is made on first use and then reused; the check is not locked, so
                // two threads may each create one and the later assignment is kept.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.IpNetworkSetup.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// GetString resolves the key for the current UI culture, falls back to the neutral
        /// resources, and returns null when no entry has that key.
        /// </summary>
        internal static string Button_CloseDialog { get { return ResourceManager.GetString("Button_CloseDialog"); } }
        internal static string Button_CloseDocument { get { return ResourceManager.GetString("Button_CloseDocument"); } }
        internal static string Button_CloseProject { get { return ResourceManager.GetString("Button_CloseProject"); } }
        internal static string Button_DoNothing { get { return ResourceManager.GetString("Button_DoNothing"); } }
        internal static string Button_ExitProgram { get { return ResourceManager.GetString("Button_ExitProgram"); } }
        /// <summary>
        /// Directories joins these folder names onto the documents or Personal folder;
        /// SetProjectPath also compares NameOfProjectDocumentsFolder with the last part of a path.
        /// </summary>
        internal static string NameOfDeviceSettingsFolder { get { return ResourceManager.GetString("NameOfDeviceSettingsFolder"); } }
        internal static string NameOfDigitalScopeDocumentsFolder { get { return ResourceManager.GetString("NameOfDigitalScopeDocumentsFolder"); } }
        internal static string NameOfGeneralFolder { get { return ResourceManager.GetString("NameOfGeneralFolder"); } }
        internal static string NameOfLocalParameterViewsFolder { get { return ResourceManager.GetString("NameOfLocalParameterViewsFolder"); } }
        internal static string NameOfProjectDocumentsFolder { get { return ResourceManager.GetString("NameOfProjectDocumentsFolder"); } }
        internal static string Form1_Title { get { return ResourceManager.GetString("Form1_Title"); } }
        internal static string Form1_Scan { get { return ResourceManager.GetString("Form1_Scan"); } }
        internal static string Form1_LowestIP { get { return ResourceManager.GetString("Form1_LowestIP"); } }
        internal static string Form1_HighestIP { get { return ResourceManager.GetString("Form1_HighestIP"); } }
        internal static string Form1_ColumnIP { get { return ResourceManager.GetString("Form1_ColumnIP"); } }
        internal static string Form1_ColumnType { get { return ResourceManager.GetString("Form1_ColumnType"); } }
        internal static string Form1_ColumnDevice { get { return ResourceManager.GetString("Form1_ColumnDevice"); } }
        /// <summary>
        /// Form1 passes the lowest and highest addresses as format arguments 0 and 1, and
        /// Form1_Found gets the list count as argument 0; a missing entry gives string.Format a
        /// null format, which throws ArgumentNullException.
        /// </summary>
        internal static string Form1_Searching { get { return ResourceManager.GetString("Form1_Searching"); } }
        internal static string Form1_Found { get { return ResourceManager.GetString("Form1_Found"); } }
        internal static string Form1_UnknownDevice { get { return ResourceManager.GetString("Form1_UnknownDevice"); } }
    }
}
