// Accessor of the resources in Resource1.resx (only the entries the code reads).
namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Every member is static. Each string property returns the entry whose resource name equals
    /// the property name, looked up through the shared ResourceManager with Culture. Each Bitmap
    /// property does the same through GetObject.
    /// </summary>
    internal class Resource1
    {
        /// <summary>
        /// The cached manager stays null until the first read of ResourceManager. It is then reused
        /// by every property for the rest of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// An instance gives access to nothing, since every member is static.
        /// </summary>
        internal Resource1() { }
        /// <summary>
        /// Culture is passed to every lookup, strings and bitmaps alike. While it is null,
        /// ResourceManager resolves entries for the current thread's CurrentUICulture. Setting it
        /// switches all later reads to that culture, with the usual fallback to parent cultures and
        /// then the neutral resources.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        /// <summary>
        /// The base name Vendor.DriveServiceTool.Abstracts.Resource1 must match the resource
        /// compiled into this assembly. Otherwise the first lookup through any property throws
        /// MissingManifestResourceException, not the getter itself.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The null check and the assignment are not inside a lock. Two threads reading at
                // once may each build a manager; the later assignment is the one kept, and both
                // callers get a usable instance.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly);
                // Later reads return the same instance, so all properties share one manager and
                // the resource sets it has already loaded per culture.
                return resourceMan;
            }
        }
        /// <summary>
        /// GetString returns null when no culture in the fallback chain has the key, so a missing
        /// entry reaches callers as null, not as an exception. It throws InvalidOperationException
        /// if the entry exists but is not a string.
        /// </summary>
        public static string ACom_Introduction { get { return ResourceManager.GetString("ACom_Introduction", Culture); } }
        public static string Banner_DeviceInfo { get { return ResourceManager.GetString("Banner_DeviceInfo", Culture); } }
        public static string DeleteRepositoriesWait { get { return ResourceManager.GetString("DeleteRepositoriesWait", Culture); } }
        /// <summary>
        /// The Error_ and Warning_ texts are returned exactly as stored. Nothing here inserts
        /// arguments, so any placeholders they contain are left for the code that formats the
        /// returned string.
        /// </summary>
        public static string Error_GroupExistingTwice { get { return ResourceManager.GetString("Error_GroupExistingTwice", Culture); } }
        public static string Error_GroupGuidInvalid { get { return ResourceManager.GetString("Error_GroupGuidInvalid", Culture); } }
        public static string Error_GroupGuidMultipleUsed { get { return ResourceManager.GetString("Error_GroupGuidMultipleUsed", Culture); } }
        public static string Error_PostLoaderAction { get { return ResourceManager.GetString("Error_PostLoaderAction", Culture); } }
        public static string Error_PreLoaderAction { get { return ResourceManager.GetString("Error_PreLoaderAction", Culture); } }
        public static string Error_SubstListOfParaDoesnotExist { get { return ResourceManager.GetString("Error_SubstListOfParaDoesnotExist", Culture); } }
        public static string Error_SubstWithoutCorrespondingGroup { get { return ResourceManager.GetString("Error_SubstWithoutCorrespondingGroup", Culture); } }
        public static string Error_ToolButtonGroupInvalid { get { return ResourceManager.GetString("Error_ToolButtonGroupInvalid", Culture); } }
        public static string Error_ToolButtonWithoutGroup { get { return ResourceManager.GetString("Error_ToolButtonWithoutGroup", Culture); } }
        public static string Error_UnmatchingDataType { get { return ResourceManager.GetString("Error_UnmatchingDataType", Culture); } }
        public static string Error_UnmatchingDataTypeForSubst { get { return ResourceManager.GetString("Error_UnmatchingDataTypeForSubst", Culture); } }
        public static string Error_UnmatchingExplicedShowType { get { return ResourceManager.GetString("Error_UnmatchingExplicedShowType", Culture); } }
        public static string FS_UploadingFile { get { return ResourceManager.GetString("FS_UploadingFile", Culture); } }
        public static string FirstAxis_TextKey { get { return ResourceManager.GetString("FirstAxis_TextKey", Culture); } }
        public static string FirstAxis_TranslatedTextKey { get { return ResourceManager.GetString("FirstAxis_TranslatedTextKey", Culture); } }
        /// <summary>
        /// Keys are used exactly as they stand, including Level_Name_GloblalAdministrator. Renaming
        /// a property without renaming its resx entry, or the reverse, makes that property return
        /// null.
        /// </summary>
        public static string Level_Name_DeviceInternal { get { return ResourceManager.GetString("Level_Name_DeviceInternal", Culture); } }
        public static string Level_Name_Fitter { get { return ResourceManager.GetString("Level_Name_Fitter", Culture); } }
        public static string Level_Name_GloblalAdministrator { get { return ResourceManager.GetString("Level_Name_GloblalAdministrator", Culture); } }
        public static string Level_Name_LocalAdministrator { get { return ResourceManager.GetString("Level_Name_LocalAdministrator", Culture); } }
        public static string Level_Name_NoOne { get { return ResourceManager.GetString("Level_Name_NoOne", Culture); } }
        public static string Level_Name_Observer { get { return ResourceManager.GetString("Level_Name_Observer", Culture); } }
        public static string Location_ViewContentChecker { get { return ResourceManager.GetString("Location_ViewContentChecker", Culture); } }
        public static string NoValidScopeSignal { get { return ResourceManager.GetString("NoValidScopeSignal", Culture); } }
        public static string NoValueTextAvailable { get { return ResourceManager.GetString("NoValueTextAvailable", Culture); } }
        public static string PreErrorString { get { return ResourceManager.GetString("PreErrorString", Culture); } }
        public static string ScopeRecordCaption { get { return ResourceManager.GetString("ScopeRecordCaption", Culture); } }
        public static string SendEmail { get { return ResourceManager.GetString("SendEmail", Culture); } }
        public static string SendMailAttachmentSize { get { return ResourceManager.GetString("SendMailAttachmentSize", Culture); } }
        public static string SubParaValueChangedMessage { get { return ResourceManager.GetString("SubParaValueChangedMessage", Culture); } }
        public static string Text_Axis { get { return ResourceManager.GetString("Text_Axis", Culture); } }
        public static string Text_CheckResult { get { return ResourceManager.GetString("Text_CheckResult", Culture); } }
        public static string Text_CheckingFileTimeStamps { get { return ResourceManager.GetString("Text_CheckingFileTimeStamps", Culture); } }
        public static string Text_CheckingViewContent { get { return ResourceManager.GetString("Text_CheckingViewContent", Culture); } }
        public static string Text_CheckingViewContentPartial { get { return ResourceManager.GetString("Text_CheckingViewContentPartial", Culture); } }
        public static string Text_DetermingDeviceDescription { get { return ResourceManager.GetString("Text_DetermingDeviceDescription", Culture); } }
        public static string Text_Device { get { return ResourceManager.GetString("Text_Device", Culture); } }
        public static string Text_DeviceIdentData { get { return ResourceManager.GetString("Text_DeviceIdentData", Culture); } }
        public static string Text_FileIsUpToDate { get { return ResourceManager.GetString("Text_FileIsUpToDate", Culture); } }
        public static string Text_GabValue { get { return ResourceManager.GetString("Text_GabValue", Culture); } }
        public static string Text_NativeAndViewRange { get { return ResourceManager.GetString("Text_NativeAndViewRange", Culture); } }
        public static string Text_NativeDataTypeAndShowType { get { return ResourceManager.GetString("Text_NativeDataTypeAndShowType", Culture); } }
        public static string Text_NativeDataTypeAndSubstList { get { return ResourceManager.GetString("Text_NativeDataTypeAndSubstList", Culture); } }
        public static string Text_NewProgramFrame { get { return ResourceManager.GetString("Text_NewProgramFrame", Culture); } }
        public static string Text_NewSmartPlcProgram { get { return ResourceManager.GetString("Text_NewSmartPlcProgram", Culture); } }
        public static string Text_NoActionDefined { get { return ResourceManager.GetString("Text_NoActionDefined", Culture); } }
        public static string Text_PostLoaderAction_Done { get { return ResourceManager.GetString("Text_PostLoaderAction_Done", Culture); } }
        public static string Text_PostLoaderAction_Start { get { return ResourceManager.GetString("Text_PostLoaderAction_Start", Culture); } }
        public static string Text_PreLoaderAction_Done { get { return ResourceManager.GetString("Text_PreLoaderAction_Done", Culture); } }
        public static string Text_PreLoaderAction_Start { get { return ResourceManager.GetString("Text_PreLoaderAction_Start", Culture); } }
        public static string Text_ReadAndWriteLevel { get { return ResourceManager.GetString("Text_ReadAndWriteLevel", Culture); } }
        public static string Text_ScanFileSystem { get { return ResourceManager.GetString("Text_ScanFileSystem", Culture); } }
        public static string Text_SearchingAllIPs { get { return ResourceManager.GetString("Text_SearchingAllIPs", Culture); } }
        public static string Text_SearchingIPs { get { return ResourceManager.GetString("Text_SearchingIPs", Culture); } }
        public static string Text_SearchingNetIPs { get { return ResourceManager.GetString("Text_SearchingNetIPs", Culture); } }
        public static string Text_Value { get { return ResourceManager.GetString("Text_Value", Culture); } }
        public static string Text_ViewAndNativeDataType { get { return ResourceManager.GetString("Text_ViewAndNativeDataType", Culture); } }
        public static string Text_ViewAndNativeIndex { get { return ResourceManager.GetString("Text_ViewAndNativeIndex", Culture); } }
        public static string Text_ViewCheckResult { get { return ResourceManager.GetString("Text_ViewCheckResult", Culture); } }
        public static string Text_ViewCheckerStartMessage { get { return ResourceManager.GetString("Text_ViewCheckerStartMessage", Culture); } }
        /// <summary>
        /// Text_numerical and Text_string keep their lower-case suffixes. ResourceManager matches
        /// names case-sensitively unless IgnoreCase is set, and it is not set here, so the keys
        /// must keep this exact spelling.
        /// </summary>
        public static string Text_numerical { get { return ResourceManager.GetString("Text_numerical", Culture); } }
        public static string Text_string { get { return ResourceManager.GetString("Text_string", Culture); } }
        /// <summary>
        /// Nothing is cached in this class. Every read is a fresh lookup, so two reads of the same
        /// property with a Culture change in between can return two different texts.
        /// </summary>
        public static string Wait_MigratingProjectFile { get { return ResourceManager.GetString("Wait_MigratingProjectFile", Culture); } }
        public static string Wait_UpdateParameterList { get { return ResourceManager.GetString("Wait_UpdateParameterList", Culture); } }
        public static string Warning_IndexEnlarged { get { return ResourceManager.GetString("Warning_IndexEnlarged", Culture); } }
        public static string Warning_IndexReduced { get { return ResourceManager.GetString("Warning_IndexReduced", Culture); } }
        public static string Warning_ParameterNotImplemented { get { return ResourceManager.GetString("Warning_ParameterNotImplemented", Culture); } }
        public static string Warning_RangeEnlarged { get { return ResourceManager.GetString("Warning_RangeEnlarged", Culture); } }
        public static string Warning_RangeRestricted { get { return ResourceManager.GetString("Warning_RangeRestricted", Culture); } }
        public static string Warning_SubstListHasGabs { get { return ResourceManager.GetString("Warning_SubstListHasGabs", Culture); } }
        public static string Warning_SubstNoUsed { get { return ResourceManager.GetString("Warning_SubstNoUsed", Culture); } }
        public static string Warning_UnmatchingCommissioningFile { get { return ResourceManager.GetString("Warning_UnmatchingCommissioningFile", Culture); } }
        public static string Warning_ValueSubstListIsEmpty { get { return ResourceManager.GetString("Warning_ValueSubstListIsEmpty", Culture); } }
        /// <summary>
        /// The Properties.Resource1 class below forwards its OthersGroupName to this property, so
        /// both names read this single entry.
        /// </summary>
        public static string OthersGroupName { get { return ResourceManager.GetString("OthersGroupName", Culture); } }
        /// <summary>
        /// GetObject returns the stored object, and the cast gives null when the entry is missing.
        /// It throws InvalidCastException when the entry holds something other than a Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap SignalFolder { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SignalFolder", Culture); } }
        public static global::System.Drawing.Bitmap IDsSignals { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IDsSignals", Culture); } }
        public static global::System.Drawing.Bitmap deviceCluster { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("deviceCluster", Culture); } }
        public static global::System.Drawing.Bitmap IParaGroup { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IParaGroup", Culture); } }
        public static global::System.Drawing.Bitmap ADsChannelFolder { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ADsChannelFolder", Culture); } }
        /// <summary>
        /// Axis_16 through Axis_64 are four separate entries. Each property reads only its own key,
        /// and none falls back to another size when its entry is missing.
        /// </summary>
        public static global::System.Drawing.Bitmap Axis_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis_16", Culture); } }
        public static global::System.Drawing.Bitmap Axis_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis_32", Culture); } }
        public static global::System.Drawing.Bitmap Axis_40 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis_40", Culture); } }
        public static global::System.Drawing.Bitmap Axis_64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis_64", Culture); } }
        public static global::System.Drawing.Bitmap IDsChannel { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IDsChannel", Culture); } }
        public static global::System.Drawing.Bitmap IDsControl { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IDsControl", Culture); } }
        public static global::System.Drawing.Bitmap IDsTime { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IDsTime", Culture); } }
        public static global::System.Drawing.Bitmap IDsTrigger { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IDsTrigger", Culture); } }
        public static global::System.Drawing.Bitmap IFS_File { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IFS_File", Culture); } }
        public static global::System.Drawing.Bitmap IFS_Folder { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IFS_Folder", Culture); } }
        public static global::System.Drawing.Bitmap IFS_System { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IFS_System", Culture); } }
        public static global::System.Drawing.Bitmap IFS_Volume { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IFS_Volume", Culture); } }
        public static global::System.Drawing.Bitmap IParaDevice { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IParaDevice", Culture); } }
        public static global::System.Drawing.Bitmap IPara { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IPara", Culture); } }
        public static global::System.Drawing.Bitmap ISubPara { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ISubPara", Culture); } }
        public static global::System.Drawing.Bitmap IParaSet { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IParaSet", Culture); } }
        public static global::System.Drawing.Bitmap ICom { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICom", Culture); } }
        /// <summary>
        /// The image lookups follow Culture like the strings, so a culture-specific resource set
        /// can replace an image as well as a text.
        /// </summary>
        public static global::System.Drawing.Bitmap IDigitalScope { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IDigitalScope", Culture); } }
    }
}
namespace Vendor.DriveServiceTool.Abstracts.Properties
{
    /// <summary>The texts some files read under Properties.Resource1; they sit in Resource1.resx.</summary>
    internal class Resource1
    {
        /// <summary>
        /// This forwards to the class above, so it shares that class's ResourceManager and Culture.
        /// This class has no Culture of its own; setting Culture on the outer class changes what
        /// this property returns.
        /// </summary>
        public static string OthersGroupName { get { return Abstracts.Resource1.OthersGroupName; } }
    }
}
