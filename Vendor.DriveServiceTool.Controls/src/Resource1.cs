// Typed access to the entries of Resource1.resx (the texts and images the controls read).
namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Every member is static, so an instance would carry no state. Each property looks up its
    /// entry by key every time it is read.
    /// </summary>
    internal class Resource1
    {
        /// <summary>
        /// Stays null until ResourceManager is first read; that read creates and caches the
        /// manager, and every later read reuses the same instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the embedded resource's name without its .resources
                // suffix. If it does not, the manager finds no neutral resources, and every lookup
                // below throws MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.Controls.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, which makes each lookup use the current thread's UI culture. Because it
        /// is static, setting it changes the culture of every later read from all properties of
        /// this class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each image property calls GetObject and casts the result to Bitmap. A key that is
        /// missing returns null, which the cast passes through. An entry of another type throws
        /// InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap CutHS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CutHS", Culture); } }
        internal static System.Drawing.Bitmap Edit_RedoHS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Edit_RedoHS", Culture); } }
        internal static System.Drawing.Bitmap Edit_UndoHS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Edit_UndoHS", Culture); } }
        internal static System.Drawing.Bitmap FindHS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FindHS", Culture); } }
        internal static System.Drawing.Bitmap FindNextHS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FindNextHS", Culture); } }
        internal static System.Drawing.Bitmap GoToNextHS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GoToNextHS", Culture); } }
        internal static System.Drawing.Bitmap GotoDefinition { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GotoDefinition", Culture); } }
        internal static System.Drawing.Bitmap Help { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Help", Culture); } }
        internal static System.Drawing.Bitmap PasteHS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PasteHS", Culture); } }
        internal static System.Drawing.Bitmap RenameVariable { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RenameVariable", Culture); } }
        /// <summary>
        /// Strings fall back through parent cultures to the neutral resources. For example, with
        /// Culture set to de-AT the lookup tries de-AT, then de, then the neutral set. A key found
        /// in none of them yields null, so callers must allow for null.
        /// </summary>
        internal static string BindingWords { get { return ResourceManager.GetString("BindingWords", Culture); } }
        /// <summary>
        /// This entry differs from BindingWords only by its Invariant_ prefix. It is still read
        /// with Culture, not with the invariant culture, so any invariant behaviour comes from the
        /// stored text rather than from this lookup.
        /// </summary>
        internal static string Invariant_BindingWords { get { return ResourceManager.GetString("Invariant_BindingWords", Culture); } }
        internal static string Content_HelpIndex { get { return ResourceManager.GetString("Content_HelpIndex", Culture); } }
        internal static string Content_HelpText { get { return ResourceManager.GetString("Content_HelpText", Culture); } }
        internal static string Content_HelpTopic { get { return ResourceManager.GetString("Content_HelpTopic", Culture); } }
        internal static string Context_ActualValue { get { return ResourceManager.GetString("Context_ActualValue", Culture); } }
        internal static string Context_BitText { get { return ResourceManager.GetString("Context_BitText", Culture); } }
        internal static string Context_ExtendedDescription { get { return ResourceManager.GetString("Context_ExtendedDescription", Culture); } }
        internal static string Context_Id { get { return ResourceManager.GetString("Context_Id", Culture); } }
        internal static string Context_Introduction { get { return ResourceManager.GetString("Context_Introduction", Culture); } }
        internal static string Context_Name { get { return ResourceManager.GetString("Context_Name", Culture); } }
        internal static string Context_Range { get { return ResourceManager.GetString("Context_Range", Culture); } }
        /// <summary>
        /// The DataSetSelectorFile_ keys and the DataSetSelector_ keys below are separate entries
        /// with matching suffixes. MotorBrake is the one exception and exists only in the
        /// DataSetSelector_ form.
        /// </summary>
        internal static string DataSetSelectorFile_DigitalScope { get { return ResourceManager.GetString("DataSetSelectorFile_DigitalScope", Culture); } }
        internal static string DataSetSelectorFile_Encoder { get { return ResourceManager.GetString("DataSetSelectorFile_Encoder", Culture); } }
        internal static string DataSetSelectorFile_General { get { return ResourceManager.GetString("DataSetSelectorFile_General", Culture); } }
        internal static string DataSetSelectorFile_Motor { get { return ResourceManager.GetString("DataSetSelectorFile_Motor", Culture); } }
        internal static string DataSetSelector_DigitalScope { get { return ResourceManager.GetString("DataSetSelector_DigitalScope", Culture); } }
        internal static string DataSetSelector_Encoder { get { return ResourceManager.GetString("DataSetSelector_Encoder", Culture); } }
        internal static string DataSetSelector_General { get { return ResourceManager.GetString("DataSetSelector_General", Culture); } }
        internal static string DataSetSelector_Motor { get { return ResourceManager.GetString("DataSetSelector_Motor", Culture); } }
        internal static string DataSetSelector_MotorBrake { get { return ResourceManager.GetString("DataSetSelector_MotorBrake", Culture); } }
        internal static string FS_File { get { return ResourceManager.GetString("FS_File", Culture); } }
        internal static string FS_Folder { get { return ResourceManager.GetString("FS_Folder", Culture); } }
        internal static string FS_Volume { get { return ResourceManager.GetString("FS_Volume", Culture); } }
        /// <summary>
        /// Key lookup is case-sensitive unless the manager's IgnoreCase is set, and it is not set
        /// here. This key and every other must therefore match the resx entry exactly.
        /// </summary>
        internal static string IParaGroupType { get { return ResourceManager.GetString("IParaGroupType", Culture); } }
        internal static string IParaType { get { return ResourceManager.GetString("IParaType", Culture); } }
        internal static string InvalidUserInput { get { return ResourceManager.GetString("InvalidUserInput", Culture); } }
        internal static string Text_Device { get { return ResourceManager.GetString("Text_Device", Culture); } }
        internal static string Text_Errors { get { return ResourceManager.GetString("Text_Errors", Culture); } }
        internal static string Text_Help { get { return ResourceManager.GetString("Text_Help", Culture); } }
        internal static string Text_Infos { get { return ResourceManager.GetString("Text_Infos", Culture); } }
        internal static string Text_NoMatch { get { return ResourceManager.GetString("Text_NoMatch", Culture); } }
        internal static string Text_Parameter { get { return ResourceManager.GetString("Text_Parameter", Culture); } }
        internal static string Text_Range { get { return ResourceManager.GetString("Text_Range", Culture); } }
        internal static string Text_Warnings { get { return ResourceManager.GetString("Text_Warnings", Culture); } }
        /// <summary>
        /// These strings are fetched anew on every read, so a change to Culture takes effect on the
        /// next read without rebuilding the manager.
        /// </summary>
        internal static string Wait_ExtractingDmObjectText { get { return ResourceManager.GetString("Wait_ExtractingDmObjectText", Culture); } }
        internal static string Wait_MergeDicWithDmObject { get { return ResourceManager.GetString("Wait_MergeDicWithDmObject", Culture); } }
        internal static string Wait_UpdatingTree { get { return ResourceManager.GetString("Wait_UpdatingTree", Culture); } }
        internal static string What_Help { get { return ResourceManager.GetString("What_Help", Culture); } }
        internal static string What_Parameter { get { return ResourceManager.GetString("What_Parameter", Culture); } }
        internal static string What_Signal { get { return ResourceManager.GetString("What_Signal", Culture); } }
        internal static string What_SubPara { get { return ResourceManager.GetString("What_SubPara", Culture); } }
        internal static string What_Topic { get { return ResourceManager.GetString("What_Topic", Culture); } }
        /// <summary>
        /// The lookup depends only on the key string passed to GetString, not on the property name.
        /// Renaming a property alone keeps it working, while renaming only the resx entry makes the
        /// property return null.
        /// </summary>
        internal static string WikiTip { get { return ResourceManager.GetString("WikiTip", Culture); } }
    }
}
