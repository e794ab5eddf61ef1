// The resources of 016 (no .resx came with the code): the texts read from added/Resource1.resx,
// the images are blank 16x16 placeholders.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>
    /// Gives typed, read-only access to the assembly's string resources and to a fixed set of small
    /// bitmaps. Code elsewhere reads these members for captions, format strings and menu icons.
    /// </summary>
    internal class Resource1
    {
        /// <summary>
        /// Cached manager. It stays null until the ResourceManager property is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created lazily and without a lock. If two threads reach this
                // point at the same time, each can build its own manager, and the field keeps the
                // one assigned last.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.AdminTools.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, which makes each lookup use the current UI culture. Setting this value
        /// changes the language of every string getter below at once.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each getter queries the manager on every read and caches nothing. GetString returns null
        /// when a key is absent from all cultures that are searched.
        /// </summary>
        internal static string Ask_OvertakeDataAnyHow { get { return ResourceManager.GetString("Ask_OvertakeDataAnyHow", Culture); } }
        internal static string Exception_LoadDialogFailed { get { return ResourceManager.GetString("Exception_LoadDialogFailed", Culture); } }
        internal static string Info_ErrorsWhileCheckActualTextList { get { return ResourceManager.GetString("Info_ErrorsWhileCheckActualTextList", Culture); } }
        internal static string Info_ErrorsWhileCheckingView { get { return ResourceManager.GetString("Info_ErrorsWhileCheckingView", Culture); } }
        internal static string Location_ValueSubstChecker { get { return ResourceManager.GetString("Location_ValueSubstChecker", Culture); } }
        internal static string NameBitText { get { return ResourceManager.GetString("NameBitText", Culture); } }
        internal static string NameDevice { get { return ResourceManager.GetString("NameDevice", Culture); } }
        internal static string NameHeader { get { return ResourceManager.GetString("NameHeader", Culture); } }
        internal static string NameSaveGroups { get { return ResourceManager.GetString("NameSaveGroups", Culture); } }
        internal static string NameTools { get { return ResourceManager.GetString("NameTools", Culture); } }
        internal static string NameValueSubst { get { return ResourceManager.GetString("NameValueSubst", Culture); } }
        internal static string NameWaste { get { return ResourceManager.GetString("NameWaste", Culture); } }
        internal static string NewGroupNode { get { return ResourceManager.GetString("NewGroupNode", Culture); } }
        internal static string NewToolButtonNode { get { return ResourceManager.GetString("NewToolButtonNode", Culture); } }
        internal static string PrepareViewTable { get { return ResourceManager.GetString("PrepareViewTable", Culture); } }
        /// <summary>
        /// Used as a format string, with {0} filled by the device's RootPath in the compatibility
        /// check.
        /// </summary>
        internal static string Text_CheckViewWithDevice { get { return ResourceManager.GetString("Text_CheckViewWithDevice", Culture); } }
        internal static string Text_CheckingViewContent { get { return ResourceManager.GetString("Text_CheckingViewContent", Culture); } }
        /// <summary>
        /// Shown in the wait message before the partial check. Text_CheckingViewContent replaces it
        /// once the partial check passes.
        /// </summary>
        internal static string Text_CheckingViewContentPartial { get { return ResourceManager.GetString("Text_CheckingViewContentPartial", Culture); } }
        /// <summary>
        /// Appended after Info_ErrorsWhileCheckingView, with a newline between them, in the
        /// compatibility error box.
        /// </summary>
        internal static string Text_FutherInfoInLogger { get { return ResourceManager.GetString("Text_FutherInfoInLogger", Culture); } }
        internal static string Text_GabValue { get { return ResourceManager.GetString("Text_GabValue", Culture); } }
        internal static string Text_Line { get { return ResourceManager.GetString("Text_Line", Culture); } }
        /// <summary>
        /// Format string whose {0} receives the name of the original view. The result becomes the
        /// comment of the merged view, whose name is Text_MergeViewName.
        /// </summary>
        internal static string Text_MergeViewIntro { get { return ResourceManager.GetString("Text_MergeViewIntro", Culture); } }
        internal static string Text_MergeViewName { get { return ResourceManager.GetString("Text_MergeViewName", Culture); } }
        internal static string Text_Value { get { return ResourceManager.GetString("Text_Value", Culture); } }
        internal static string ToolButtonMovementNote { get { return ResourceManager.GetString("ToolButtonMovementNote", Culture); } }
        internal static string WantToChangeTextEntryName { get { return ResourceManager.GetString("WantToChangeTextEntryName", Culture); } }
        internal static string WantToDeleteSelectedQuantityTextEntries { get { return ResourceManager.GetString("WantToDeleteSelectedQuantityTextEntries", Culture); } }
        internal static string Warning_MaximumReduced { get { return ResourceManager.GetString("Warning_MaximumReduced", Culture); } }
        internal static string Warning_MinimumEnhanced { get { return ResourceManager.GetString("Warning_MinimumEnhanced", Culture); } }
        internal static string Warning_SubstListHasGabs { get { return ResourceManager.GetString("Warning_SubstListHasGabs", Culture); } }
        internal static string Warning_ValueSubstListIsEmpty { get { return ResourceManager.GetString("Warning_ValueSubstListIsEmpty", Culture); } }

        /// <summary>
        /// Each image getter builds a new 16x16 Bitmap on every read. Two reads give two distinct
        /// objects, so reference comparisons between them fail. Each instance holds a GDI+ handle,
        /// so whoever receives it owns it.
        /// </summary>
        internal static Bitmap Add162 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Administration_86_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap CheckDevice_16x16 { get { return new Bitmap(16, 16); } }
        /// <summary>
        /// Passed as the icon when a merged view's editor is registered.
        /// </summary>
        internal static Bitmap DeviceSet16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap DiffNew3Way { get { return new Bitmap(16, 16); } }
        internal static Bitmap Event161 { get { return new Bitmap(16, 16); } }
        internal static Bitmap QuestionMark161 { get { return new Bitmap(16, 16); } }
        internal static Bitmap UptoDate { get { return new Bitmap(16, 16); } }
        internal static Bitmap ViewTable_16x16 { get { return new Bitmap(16, 16); } }
        /// <summary>
        /// Read once per enum name while a level menu is filled. Each level item therefore gets its
        /// own instance.
        /// </summary>
        internal static Bitmap arrange16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap check { get { return new Bitmap(16, 16); } }
        internal static Bitmap del16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap gps_vcs_removed { get { return new Bitmap(16, 16); } }
        internal static Bitmap gps_vcs_unknown { get { return new Bitmap(16, 16); } }
        internal static Bitmap pos16_first { get { return new Bitmap(16, 16); } }
        internal static Bitmap pos16_last { get { return new Bitmap(16, 16); } }
        internal static Bitmap pos16_up { get { return new Bitmap(16, 16); } }
        /// <summary>
        /// Unlike its siblings in the pos16_ group, this name has no size suffix.
        /// </summary>
        internal static Bitmap pos_down { get { return new Bitmap(16, 16); } }
    }
}
