// Accessor of the resources in Resources.resx (only the entries the code reads); written for the gap
// Vendor.DriveServiceTool.SOCKernel.Properties.Resources.
namespace Vendor.DriveServiceTool.SOCKernel.Properties
{
    /// <summary>
    /// Every property below reads its entry by a key spelled exactly as the property's own name, at
    /// each read and through the one shared ResourceManager. Nothing else is cached, so a key that
    /// is renamed or missing in the resx shows up only when that property is read, and then as a
    /// null result, not as a build error.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until the first read of ResourceManager creates it; from then on the same instance
        /// serves every lookup of the class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Passed to every lookup; while it is null the ResourceManager uses the current thread's
        /// UI culture. Setting it switches the language of all texts and images of this class at
        /// once. A culture without its own entry falls back to the neutral resources, so a culture
        /// that lacks Text_Signals still gets the neutral text.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name has to be the name under which Resources.resx is embedded in this
                // assembly, less its .resources ending. With a wrong name, the first GetString or
                // GetObject throws MissingManifestResourceException instead of returning null, so
                // every property then fails.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SOCKernel.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// Image entries come from GetObject as object and are cast. A missing key gives null,
        /// which the cast passes on, while an entry of another type throws InvalidCastException at
        /// this read.
        /// </summary>
        internal static global::System.Drawing.Bitmap Axis1_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis1_16", Culture); } }
        internal static global::System.Drawing.Bitmap Axis2_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis2_16", Culture); } }
        /// <summary>
        /// There is no indexed lookup over Axis1_16 to Axis3_16: a caller holding an axis number
        /// must pick the property itself, so 3 maps to Axis3_16, and a fourth axis has no entry
        /// here.
        /// </summary>
        internal static global::System.Drawing.Bitmap Axis3_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis3_16", Culture); } }
        /// <summary>
        /// Text entries come from GetString, which returns the text for Culture or its fallback. It
        /// returns null if no resource set has the key and throws InvalidOperationException if the
        /// entry is not a string.
        /// </summary>
        internal static string CheckingList { get { return ResourceManager.GetString("CheckingList", Culture); } }
        internal static global::System.Drawing.Bitmap D3 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("D3", Culture); } }
        /// <summary>
        /// D3 and its six variants are seven separate keys. The _1Axis to _3Axis and _BG2_ parts
        /// exist only in the key names, so adding a variant means adding both the resx entry and a
        /// property of the same name.
        /// </summary>
        internal static global::System.Drawing.Bitmap D3_1Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("D3_1Axis", Culture); } }
        internal static global::System.Drawing.Bitmap D3_2Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("D3_2Axis", Culture); } }
        internal static global::System.Drawing.Bitmap D3_3Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("D3_3Axis", Culture); } }
        internal static global::System.Drawing.Bitmap D3_BG2_1Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("D3_BG2_1Axis", Culture); } }
        internal static global::System.Drawing.Bitmap D3_BG2_2Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("D3_BG2_2Axis", Culture); } }
        internal static global::System.Drawing.Bitmap D3_BG2_3Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("D3_BG2_3Axis", Culture); } }
        internal static global::System.Drawing.Bitmap EtherCAT_Logo_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("EtherCAT_Logo_16x16", Culture); } }
        /// <summary>
        /// The texts are returned exactly as stored. If a resx text holds format placeholders, the
        /// caller has to fill them, since these accessors do no formatting.
        /// </summary>
        internal static string FS_FileAlreadyUpToDate { get { return ResourceManager.GetString("FS_FileAlreadyUpToDate", Culture); } }
        internal static string FS_UploadingFile { get { return ResourceManager.GetString("FS_UploadingFile", Culture); } }
        /// <summary>
        /// InstantiateGlobalView and InstantiateLocalView are separate keys, each looked up anew at
        /// every read, so a change of Culture between two reads can give the two texts in different
        /// languages.
        /// </summary>
        internal static string InstantiateGlobalView { get { return ResourceManager.GetString("InstantiateGlobalView", Culture); } }
        internal static string InstantiateLocalView { get { return ResourceManager.GetString("InstantiateLocalView", Culture); } }
        internal static string IntroNativeParaList { get { return ResourceManager.GetString("IntroNativeParaList", Culture); } }
        /// <summary>
        /// LaserIO, LaserIO16x16 and LaserIO64x64 are three distinct entries. Nothing here scales
        /// one image into another size, so each size has to exist in the resx on its own.
        /// </summary>
        internal static global::System.Drawing.Bitmap LaserIO { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("LaserIO", Culture); } }
        internal static global::System.Drawing.Bitmap LaserIO16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("LaserIO16x16", Culture); } }
        internal static global::System.Drawing.Bitmap LaserIO64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("LaserIO64x64", Culture); } }
        /// <summary>
        /// The Lco texts form families by prefix (LcoIntro_, LcoName_, LcoUseCase_) and by suffix.
        /// Each property is looked up on its own, so the intro, name and use case of one entry take
        /// three reads, and any one of them can be null while the others are not.
        /// </summary>
        internal static string LcoIntro_DeviceClone { get { return ResourceManager.GetString("LcoIntro_DeviceClone", Culture); } }
        internal static string LcoIntro_DeviceSetting { get { return ResourceManager.GetString("LcoIntro_DeviceSetting", Culture); } }
        internal static string LcoIntro_Firmware { get { return ResourceManager.GetString("LcoIntro_Firmware", Culture); } }
        internal static string LcoIntro_FirmwareAndSetting { get { return ResourceManager.GetString("LcoIntro_FirmwareAndSetting", Culture); } }
        internal static string LcoName_DeviceClone { get { return ResourceManager.GetString("LcoName_DeviceClone", Culture); } }
        internal static string LcoName_DeviceSetting { get { return ResourceManager.GetString("LcoName_DeviceSetting", Culture); } }
        internal static string LcoName_Firmware { get { return ResourceManager.GetString("LcoName_Firmware", Culture); } }
        internal static string LcoName_FirmwareAndSetting { get { return ResourceManager.GetString("LcoName_FirmwareAndSetting", Culture); } }
        internal static string LcoUseCase_DeviceClone { get { return ResourceManager.GetString("LcoUseCase_DeviceClone", Culture); } }
        internal static string LcoUseCase_Firmware { get { return ResourceManager.GetString("LcoUseCase_Firmware", Culture); } }
        internal static string LcoUseCase_FirmwareAndSetting { get { return ResourceManager.GetString("LcoUseCase_FirmwareAndSetting", Culture); } }
        internal static string LcoUseCase_Setting { get { return ResourceManager.GetString("LcoUseCase_Setting", Culture); } }
        internal static string NameNativeParaList { get { return ResourceManager.GetString("NameNativeParaList", Culture); } }
        internal static string ScanningList { get { return ResourceManager.GetString("ScanningList", Culture); } }
        /// <summary>
        /// The key string has to change together with the property name; renaming only the property
        /// keeps it reading the old key.
        /// </summary>
        internal static string SerachingViews { get { return ResourceManager.GetString("SerachingViews", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOneCMBIOS16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOneCMBIOS16x16", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOneCMDevice64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOneCMDevice64x64", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOneCM_BIOS64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOneCM_BIOS64x64", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CMX { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CMX", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_1Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_1Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_2Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_2Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_3Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_3Axis", Culture); } }
        /// <summary>
        /// The BG-numbered image keys do not cover every axis count: BG2 has 1, 2 and 3 axes, BG3
        /// only 1 and 2, and BG4 only 1. A caller combining a BG number with an axis count
        /// therefore has no property for, say, BG4 with 2 axes.
        /// </summary>
        internal static global::System.Drawing.Bitmap ServoOne_CM_BG2_1Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_BG2_1Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_BG2_2Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_BG2_2Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_BG2_3Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_BG2_3Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_BG3_1Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_BG3_1Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_BG3_2Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_BG3_2Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_BG4_1Axis { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_BG4_1Axis", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_CM_BIOS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_CM_BIOS", Culture); } }
        internal static global::System.Drawing.Bitmap ServoOne_Compact16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ServoOne_Compact16x16", Culture); } }
        /// <summary>
        /// Each of these texts is read independently of the images above, so a text and an image
        /// can resolve to different cultures only if Culture changes between the two reads.
        /// </summary>
        internal static string TCP_IP_channel_Introduction { get { return ResourceManager.GetString("TCP_IP_channel_Introduction", Culture); } }
        internal static string Text_NativeDigitalScopeSignals { get { return ResourceManager.GetString("Text_NativeDigitalScopeSignals", Culture); } }
        internal static string Text_Signals { get { return ResourceManager.GetString("Text_Signals", Culture); } }
        internal static string Text_SystemGroup { get { return ResourceManager.GetString("Text_SystemGroup", Culture); } }
        internal static string WaitTranslatingDeviceText { get { return ResourceManager.GetString("WaitTranslatingDeviceText", Culture); } }
        /// <summary>
        /// Fourteen x2Text_ParaAtt_ texts follow, one per attribute name. Each read is its own
        /// lookup, so listing all of them takes fourteen lookups, and an entry missing from the
        /// resx yields null only for its own property.
        /// </summary>
        internal static string x2Text_ParaAtt_AsapEffective { get { return ResourceManager.GetString("x2Text_ParaAtt_AsapEffective", Culture); } }
        internal static string x2Text_ParaAtt_ComplexArray { get { return ResourceManager.GetString("x2Text_ParaAtt_ComplexArray", Culture); } }
        internal static string x2Text_ParaAtt_DataSetMember { get { return ResourceManager.GetString("x2Text_ParaAtt_DataSetMember", Culture); } }
        internal static string x2Text_ParaAtt_FireReadEvent { get { return ResourceManager.GetString("x2Text_ParaAtt_FireReadEvent", Culture); } }
        internal static string x2Text_ParaAtt_FireWriteEvent { get { return ResourceManager.GetString("x2Text_ParaAtt_FireWriteEvent", Culture); } }
        internal static string x2Text_ParaAtt_FirstAxisPara { get { return ResourceManager.GetString("x2Text_ParaAtt_FirstAxisPara", Culture); } }
        internal static string x2Text_ParaAtt_HasBackupMemory { get { return ResourceManager.GetString("x2Text_ParaAtt_HasBackupMemory", Culture); } }
        internal static string x2Text_ParaAtt_Interactive { get { return ResourceManager.GetString("x2Text_ParaAtt_Interactive", Culture); } }
        internal static string x2Text_ParaAtt_MultiAxisPara { get { return ResourceManager.GetString("x2Text_ParaAtt_MultiAxisPara", Culture); } }
        internal static string x2Text_ParaAtt_NoDeviceReset { get { return ResourceManager.GetString("x2Text_ParaAtt_NoDeviceReset", Culture); } }
        internal static string x2Text_ParaAtt_PDO_Readable { get { return ResourceManager.GetString("x2Text_ParaAtt_PDO_Readable", Culture); } }
        internal static string x2Text_ParaAtt_PDO_Writeable { get { return ResourceManager.GetString("x2Text_ParaAtt_PDO_Writeable", Culture); } }
        internal static string x2Text_ParaAtt_ProfileConform { get { return ResourceManager.GetString("x2Text_ParaAtt_ProfileConform", Culture); } }
        /// <summary>
        /// The list ends here: any further x2Text_ParaAtt_ text in the resx stays unreachable
        /// through this class until a property with its key name is added.
        /// </summary>
        internal static string x2Text_ParaAtt_RealTimeEffective { get { return ResourceManager.GetString("x2Text_ParaAtt_RealTimeEffective", Culture); } }
    }
}
