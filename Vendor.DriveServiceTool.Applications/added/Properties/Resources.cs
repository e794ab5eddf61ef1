// The resources of 017 (no .resx came with the code): the texts read from Properties/Resources.resx,
// the images are blank placeholders of the size their names give.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Vendor.DriveServiceTool.Applications.Properties
{
    /// <summary>
    /// Gives typed access to the assembly's string resources and builds each image property as an
    /// empty bitmap of a fixed size.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Held after the first read of ResourceManager so that later lookups reuse one manager.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The base name has to match the embedded resources' manifest name; when no such
                // resources exist, the GetString calls below throw
                // MissingManifestResourceException rather than returning null.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.Applications.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Passed to every GetString call; while it is null the lookup uses the current thread's UI
        /// culture, and setting it changes the texts returned from the next read on, since no text
        /// is cached.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Returns a new bitmap of the given size with nothing drawn on it; every call allocates
        /// one, and a width or height of zero or less makes the Bitmap constructor throw
        /// ArgumentException.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>
        /// Each text property looks its key up anew on every read; the key is the property's name,
        /// and a key absent from the resources of Culture and its fallback cultures yields null, so
        /// callers that format or display the text get null rather than an exception.
        /// </summary>
        internal static string Ask_InsertProgramFrame { get { return ResourceManager.GetString("Ask_InsertProgramFrame", Culture); } }
        internal static string Caption_ScintillaLicence { get { return ResourceManager.GetString("Caption_ScintillaLicence", Culture); } }
        internal static string Text_ScintillaLicence { get { return ResourceManager.GetString("Text_ScintillaLicence", Culture); } }
        internal static string AxesInProject { get { return ResourceManager.GetString("AxesInProject", Culture); } }
        internal static string DevicesInProject { get { return ResourceManager.GetString("DevicesInProject", Culture); } }
        /// <summary>
        /// The two Formatter texts are returned as stored; any format placeholders in them are
        /// filled in by the callers, not here.
        /// </summary>
        internal static string Formatter_CopyOfFile { get { return ResourceManager.GetString("Formatter_CopyOfFile", Culture); } }
        internal static string Formatter_CopyXofFile1 { get { return ResourceManager.GetString("Formatter_CopyXofFile1", Culture); } }
        internal static string Info_SelectValidFirmwarePackageFile { get { return ResourceManager.GetString("Info_SelectValidFirmwarePackageFile", Culture); } }
        internal static string Question_OnlineDeviceNeeded { get { return ResourceManager.GetString("Question_OnlineDeviceNeeded", Culture); } }
        internal static string SelectAxesSettings { get { return ResourceManager.GetString("SelectAxesSettings", Culture); } }
        internal static string SelectDeviceCommissioning { get { return ResourceManager.GetString("SelectDeviceCommissioning", Culture); } }
        internal static string SelectDeviceSettings { get { return ResourceManager.GetString("SelectDeviceSettings", Culture); } }
        internal static string Text_AddingProject { get { return ResourceManager.GetString("Text_AddingProject", Culture); } }
        /// <summary>
        /// Texts whose names share a prefix, such as Text_CmLd_ here, are still separate keys; the
        /// prefix is part of the key and not a resource section.
        /// </summary>
        internal static string Text_CmLd_AddingFragment { get { return ResourceManager.GetString("Text_CmLd_AddingFragment", Culture); } }
        internal static string Text_CmLd_DeviceSettingIntro { get { return ResourceManager.GetString("Text_CmLd_DeviceSettingIntro", Culture); } }
        internal static string Text_CmLd_DeviceSettingName { get { return ResourceManager.GetString("Text_CmLd_DeviceSettingName", Culture); } }
        internal static string Text_CmLd_FirmwarePackage { get { return ResourceManager.GetString("Text_CmLd_FirmwarePackage", Culture); } }
        internal static string Text_CmLd_FirmwarePackageIntro { get { return ResourceManager.GetString("Text_CmLd_FirmwarePackageIntro", Culture); } }
        internal static string Text_CmLd_Source_Device { get { return ResourceManager.GetString("Text_CmLd_Source_Device", Culture); } }
        internal static string Text_CmLd_Source_File { get { return ResourceManager.GetString("Text_CmLd_Source_File", Culture); } }
        internal static string Text_CmLd_Source_Restore { get { return ResourceManager.GetString("Text_CmLd_Source_Restore", Culture); } }
        internal static string Text_DataSource { get { return ResourceManager.GetString("Text_DataSource", Culture); } }
        internal static string Text_DeviceIdentData { get { return ResourceManager.GetString("Text_DeviceIdentData", Culture); } }
        /// <summary>
        /// The Text_SourceType_ texts are keys distinct from the Text_CmLd_Source_ texts above, so
        /// each set can be translated on its own.
        /// </summary>
        internal static string Text_SourceType_Device { get { return ResourceManager.GetString("Text_SourceType_Device", Culture); } }
        internal static string Text_SourceType_File { get { return ResourceManager.GetString("Text_SourceType_File", Culture); } }
        internal static string Text_SourceType_Restore { get { return ResourceManager.GetString("Text_SourceType_Restore", Culture); } }
        internal static string Title_HelpBrowserDevice { get { return ResourceManager.GetString("Title_HelpBrowserDevice", Culture); } }
        internal static string Title_HelpBrowserDeviceWithCulture { get { return ResourceManager.GetString("Title_HelpBrowserDeviceWithCulture", Culture); } }
        /// <summary>
        /// The Wait_ texts go through the same lookup; nothing here shows or times them.
        /// </summary>
        internal static string Wait_ExtractingDmObjectText { get { return ResourceManager.GetString("Wait_ExtractingDmObjectText", Culture); } }
        internal static string Wait_MergeDicWithDmObject { get { return ResourceManager.GetString("Wait_MergeDicWithDmObject", Culture); } }
        internal static string Wait_MergeDicWithFile { get { return ResourceManager.GetString("Wait_MergeDicWithFile", Culture); } }
        internal static string Wait_OpeningDictionaryFile { get { return ResourceManager.GetString("Wait_OpeningDictionaryFile", Culture); } }
        internal static string Wait_ShrinkDicByDmObject { get { return ResourceManager.GetString("Wait_ShrinkDicByDmObject", Culture); } }
        internal static string Wait_TranslatingDmObject { get { return ResourceManager.GetString("Wait_TranslatingDmObject", Culture); } }
        internal static string Wait_UpdateFileName { get { return ResourceManager.GetString("Wait_UpdateFileName", Culture); } }

        /// <summary>
        /// Each image property calls Blank on every read, so two reads give two separate bitmaps; a
        /// caller that keeps one owns it and must dispose it, and drawing on one does not change
        /// what later reads return.
        /// </summary>
        internal static Bitmap Color_fontHS { get { return Blank(16, 16); } }
        /// <summary>
        /// Sizes follow from the arguments only: Debug_Off24 and Debug_On24 are both 24 by 24 and,
        /// being built the same way, look identical.
        /// </summary>
        internal static Bitmap Debug_Off24 { get { return Blank(24, 24); } }
        internal static Bitmap Debug_On24 { get { return Blank(24, 24); } }
        internal static Bitmap HistoryPause_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap HistoryPlay_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap HistoryRecord_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap LoadPlcProgramFromDevice32 { get { return Blank(32, 32); } }
        internal static Bitmap ProgramCusorPos32 { get { return Blank(32, 32); } }
        internal static Bitmap SavePlcProgramToDevice32 { get { return Blank(32, 32); } }
        /// <summary>
        /// BlueDawn21 is the only image here that is not square: 200 pixels wide and 21 high.
        /// </summary>
        internal static Bitmap BlueDawn21 { get { return Blank(200, 21); } }
        internal static Bitmap DeviceSet16 { get { return Blank(16, 16); } }
        internal static Bitmap DocInfo { get { return Blank(16, 16); } }
        internal static Bitmap ExcelFile16 { get { return Blank(16, 16); } }
        /// <summary>
        /// FS_File and FS_Folder both come out as empty 16 by 16 bitmaps, so a view that tells
        /// files from folders by these icons shows no difference.
        /// </summary>
        internal static Bitmap FS_File { get { return Blank(16, 16); } }
        internal static Bitmap FS_Folder { get { return Blank(16, 16); } }
        internal static Bitmap Fs16_Append { get { return Blank(16, 16); } }
        internal static Bitmap Fs16_CreateFolder { get { return Blank(16, 16); } }
        internal static Bitmap Fs16_Cut { get { return Blank(16, 16); } }
        internal static Bitmap Fs16_Download { get { return Blank(16, 16); } }
        internal static Bitmap Fs16_Execute { get { return Blank(16, 16); } }
        internal static Bitmap Fs16_Update { get { return Blank(16, 16); } }
        internal static Bitmap Fs16_Upload { get { return Blank(16, 16); } }
        /// <summary>
        /// The Fs24_ images match the Fs16_ set name for name at 24 by 24: Append, CreateFolder,
        /// Cut, Download, Execute, Update and Upload.
        /// </summary>
        internal static Bitmap Fs24_Append { get { return Blank(24, 24); } }
        internal static Bitmap Fs24_CreateFolder { get { return Blank(24, 24); } }
        internal static Bitmap Fs24_Cut { get { return Blank(24, 24); } }
        internal static Bitmap Fs24_Download { get { return Blank(24, 24); } }
        internal static Bitmap Fs24_Execute { get { return Blank(24, 24); } }
        internal static Bitmap Fs24_Update { get { return Blank(24, 24); } }
        internal static Bitmap Fs24_Upload { get { return Blank(24, 24); } }
        /// <summary>
        /// Every 32 by 32 image has 32 at the end of its name; Up_36_24x24 further down is 24 by
        /// 24, matching its trailing 24x24 rather than the 36.
        /// </summary>
        internal static Bitmap Help_new_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap HistoryClear_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap HistoryEdit_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap HistoryUndoneClear_32x32 { get { return Blank(32, 32); } }
        internal static Bitmap NewProject16 { get { return Blank(16, 16); } }
        internal static Bitmap NewProject_1 { get { return Blank(16, 16); } }
        internal static Bitmap Object { get { return Blank(16, 16); } }
        internal static Bitmap OpenFile_2 { get { return Blank(16, 16); } }
        internal static Bitmap OpenFile_21 { get { return Blank(16, 16); } }
        internal static Bitmap Project_17 { get { return Blank(16, 16); } }
        internal static Bitmap SyncTime { get { return Blank(16, 16); } }
        internal static Bitmap Up_36_24x24 { get { return Blank(24, 24); } }
        /// <summary>
        /// The lower-case names from edit16x16 to world use no resource key, so renaming them only
        /// affects code that reads them.
        /// </summary>
        internal static Bitmap edit16x16 { get { return Blank(16, 16); } }
        internal static Bitmap gps_vcs_added { get { return Blank(16, 16); } }
        internal static Bitmap gps_vcs_removed { get { return Blank(16, 16); } }
        internal static Bitmap log_in2 { get { return Blank(16, 16); } }
        internal static Bitmap log_out1 { get { return Blank(16, 16); } }
        internal static Bitmap world { get { return Blank(16, 16); } }
    }
}
