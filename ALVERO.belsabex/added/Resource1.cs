// Accessor of the resources in Resource1.resx (only the entries the code reads); written for the gap Resource1.
namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Gives typed static access to entries of the embedded resource set
    /// "Vendor.DriveServiceTool.belsabex.Resource1" in this class's own assembly. Every property
    /// asks one shared ResourceManager, created on first use, for its key and passes Culture with
    /// it. Image entries are cast to Bitmap and text entries come back as strings. Only the manager
    /// is kept; each property read does a fresh lookup, and no value is stored here.
    /// </summary>
    public class Resource1
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, then holds the one manager that every
        /// property uses.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// The constructor is internal, so code outside the assembly can't create instances. Every
        /// member is static, so no instance is needed anyway.
        /// </summary>
        internal Resource1() { }
        /// <summary>
        /// This setting is static, so a value set by one caller applies to every later lookup from
        /// any caller. When it is left null, the ResourceManager resolves each lookup against the
        /// current thread's UI culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only while the field is null, and later reads return the
                // same object. The base name must match the embedded resources' name exactly; if
                // it doesn't, lookups throw MissingManifestResourceException instead of returning
                // a value.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.belsabex.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// GetObject returns null for a missing key, and the cast passes that null on. An entry
        /// that is not a Bitmap makes the cast throw InvalidCastException.
        /// </summary>
        public static global::System.Drawing.Bitmap Axis1_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis1_16", Culture); } }
        /// <summary>
        /// Uses the same lookup and cast as Axis1_16, with only the key changed.
        /// </summary>
        public static global::System.Drawing.Bitmap Axis2_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis2_16", Culture); } }
        public static global::System.Drawing.Bitmap Axis3_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis3_16", Culture); } }
        /// <summary>
        /// GetString returns null when the key is missing, and throws InvalidOperationException
        /// when the entry exists but isn't a string.
        /// </summary>
        public static string CheckingList { get { return ResourceManager.GetString("CheckingList", Culture); } }
        /// <summary>
        /// The DeviceIntro_ entries are separate keys, and each one is looked up on its own under
        /// the current Culture.
        /// </summary>
        public static string DeviceIntro_CaldeVel { get { return ResourceManager.GetString("DeviceIntro_CaldeVel", Culture); } }
        public static string DeviceIntro_SO8 { get { return ResourceManager.GetString("DeviceIntro_SO8", Culture); } }
        public static string DeviceIntro_SO8_DC { get { return ResourceManager.GetString("DeviceIntro_SO8_DC", Culture); } }
        public static string DeviceIntro_SO8_Safety { get { return ResourceManager.GetString("DeviceIntro_SO8_Safety", Culture); } }
        public static string DeviceIntro_SO8_Safety_DC { get { return ResourceManager.GetString("DeviceIntro_SO8_Safety_DC", Culture); } }
        public static string DeviceIntro_SO8_TLI { get { return ResourceManager.GetString("DeviceIntro_SO8_TLI", Culture); } }
        public static string DeviceIntro_SO_Junior { get { return ResourceManager.GetString("DeviceIntro_SO_Junior", Culture); } }
        public static string DeviceIntro_ServoOneCM { get { return ResourceManager.GetString("DeviceIntro_ServoOneCM", Culture); } }
        /// <summary>
        /// Like every text entry, this returns whichever translation matches Culture. If no
        /// translation exists for it, the neutral resources are used instead.
        /// </summary>
        public static string Error_NoUSBdriveAvailable { get { return ResourceManager.GetString("Error_NoUSBdriveAvailable", Culture); } }
        /// <summary>
        /// This image uses the same cast-and-null rules as the Axis bitmaps.
        /// </summary>
        public static global::System.Drawing.Bitmap EtherCAT_Logo_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("EtherCAT_Logo_16x16", Culture); } }
        /// <summary>
        /// The FS_ texts are read the same way as the other strings, and nothing in this class
        /// formats or fills them.
        /// </summary>
        public static string FS_FileAlreadyUpToDate { get { return ResourceManager.GetString("FS_FileAlreadyUpToDate", Culture); } }
        public static string FS_UploadingFile { get { return ResourceManager.GetString("FS_UploadingFile", Culture); } }
        public static string InstantiateGlobalView { get { return ResourceManager.GetString("InstantiateGlobalView", Culture); } }
        public static string InstantiateLocalView { get { return ResourceManager.GetString("InstantiateLocalView", Culture); } }
        public static string IntroNativeParaList { get { return ResourceManager.GetString("IntroNativeParaList", Culture); } }
        /// <summary>
        /// The Lco entries form groups of Intro, Name and UseCase keys. Each group reads
        /// independently, so a key missing from one group does not affect the others.
        /// </summary>
        public static string LcoIntro_DeviceClone { get { return ResourceManager.GetString("LcoIntro_DeviceClone", Culture); } }
        public static string LcoIntro_DeviceSetting { get { return ResourceManager.GetString("LcoIntro_DeviceSetting", Culture); } }
        public static string LcoIntro_Firmware { get { return ResourceManager.GetString("LcoIntro_Firmware", Culture); } }
        public static string LcoIntro_FirmwareAndSetting { get { return ResourceManager.GetString("LcoIntro_FirmwareAndSetting", Culture); } }
        public static string LcoName_DeviceClone { get { return ResourceManager.GetString("LcoName_DeviceClone", Culture); } }
        public static string LcoName_DeviceSetting { get { return ResourceManager.GetString("LcoName_DeviceSetting", Culture); } }
        public static string LcoName_Firmware { get { return ResourceManager.GetString("LcoName_Firmware", Culture); } }
        public static string LcoName_FirmwareAndSetting { get { return ResourceManager.GetString("LcoName_FirmwareAndSetting", Culture); } }
        public static string LcoUseCase_DeviceClone { get { return ResourceManager.GetString("LcoUseCase_DeviceClone", Culture); } }
        public static string LcoUseCase_Firmware { get { return ResourceManager.GetString("LcoUseCase_Firmware", Culture); } }
        public static string LcoUseCase_FirmwareAndSetting { get { return ResourceManager.GetString("LcoUseCase_FirmwareAndSetting", Culture); } }
        public static string LcoUseCase_Setting { get { return ResourceManager.GetString("LcoUseCase_Setting", Culture); } }
        public static string NameNativeParaList { get { return ResourceManager.GetString("NameNativeParaList", Culture); } }
        /// <summary>
        /// These plain text keys have no prefix but follow the same lookup rules.
        /// </summary>
        public static string OpeningForRead { get { return ResourceManager.GetString("OpeningForRead", Culture); } }
        public static string ReadFailed { get { return ResourceManager.GetString("ReadFailed", Culture); } }
        public static string ScanningList { get { return ResourceManager.GetString("ScanningList", Culture); } }
        /// <summary>
        /// The key is spelled "SerachingViews" here, and it must match the entry name in the
        /// resources exactly for the lookup to find it.
        /// </summary>
        public static string SerachingViews { get { return ResourceManager.GetString("SerachingViews", Culture); } }
        /// <summary>
        /// The channel introduction texts are plain strings looked up by key, like the ones above.
        /// </summary>
        public static string TCP_IP_channel_Introduction { get { return ResourceManager.GetString("TCP_IP_channel_Introduction", Culture); } }
        /// <summary>
        /// The Text_ entries return their strings as stored, and no formatting is done by this
        /// class.
        /// </summary>
        public static string Text_DetermingDeviceDescription { get { return ResourceManager.GetString("Text_DetermingDeviceDescription", Culture); } }
        public static string Text_NativeDigitalScopeSignals { get { return ResourceManager.GetString("Text_NativeDigitalScopeSignals", Culture); } }
        public static string Text_ScopeWorkaround1 { get { return ResourceManager.GetString("Text_ScopeWorkaround1", Culture); } }
        public static string Text_SearchingAllIPs { get { return ResourceManager.GetString("Text_SearchingAllIPs", Culture); } }
        public static string Text_SearchingIPs { get { return ResourceManager.GetString("Text_SearchingIPs", Culture); } }
        public static string Text_SearchingNetIPs { get { return ResourceManager.GetString("Text_SearchingNetIPs", Culture); } }
        public static string Text_Signals { get { return ResourceManager.GetString("Text_Signals", Culture); } }
        public static string Text_SystemGroup { get { return ResourceManager.GetString("Text_SystemGroup", Culture); } }
        public static string USB_channel_Introduction { get { return ResourceManager.GetString("USB_channel_Introduction", Culture); } }
        /// <summary>
        /// This is the last image entry, using the same GetObject call and Bitmap cast as the
        /// others.
        /// </summary>
        public static global::System.Drawing.Bitmap UsbIoManager { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("UsbIoManager", Culture); } }
        public static string WaitTranslatingDeviceText { get { return ResourceManager.GetString("WaitTranslatingDeviceText", Culture); } }
        /// <summary>
        /// The x2Text_ParaAtt_ keys form one set of attribute texts and the xText_ParaAtt_ keys
        /// below form another. Both sets are read through the same manager and Culture.
        /// </summary>
        public static string x2Text_ParaAtt_AsapEffective { get { return ResourceManager.GetString("x2Text_ParaAtt_AsapEffective", Culture); } }
        public static string x2Text_ParaAtt_ComplexArray { get { return ResourceManager.GetString("x2Text_ParaAtt_ComplexArray", Culture); } }
        public static string x2Text_ParaAtt_DataSetMember { get { return ResourceManager.GetString("x2Text_ParaAtt_DataSetMember", Culture); } }
        public static string x2Text_ParaAtt_FireReadEvent { get { return ResourceManager.GetString("x2Text_ParaAtt_FireReadEvent", Culture); } }
        public static string x2Text_ParaAtt_FireWriteEvent { get { return ResourceManager.GetString("x2Text_ParaAtt_FireWriteEvent", Culture); } }
        public static string x2Text_ParaAtt_FirstAxisPara { get { return ResourceManager.GetString("x2Text_ParaAtt_FirstAxisPara", Culture); } }
        public static string x2Text_ParaAtt_HasBackupMemory { get { return ResourceManager.GetString("x2Text_ParaAtt_HasBackupMemory", Culture); } }
        public static string x2Text_ParaAtt_Interactive { get { return ResourceManager.GetString("x2Text_ParaAtt_Interactive", Culture); } }
        public static string x2Text_ParaAtt_MultiAxisPara { get { return ResourceManager.GetString("x2Text_ParaAtt_MultiAxisPara", Culture); } }
        public static string x2Text_ParaAtt_NoDeviceReset { get { return ResourceManager.GetString("x2Text_ParaAtt_NoDeviceReset", Culture); } }
        public static string x2Text_ParaAtt_PDO_Readable { get { return ResourceManager.GetString("x2Text_ParaAtt_PDO_Readable", Culture); } }
        public static string x2Text_ParaAtt_PDO_Writeable { get { return ResourceManager.GetString("x2Text_ParaAtt_PDO_Writeable", Culture); } }
        public static string x2Text_ParaAtt_ProfileConform { get { return ResourceManager.GetString("x2Text_ParaAtt_ProfileConform", Culture); } }
        public static string x2Text_ParaAtt_RealTimeEffective { get { return ResourceManager.GetString("x2Text_ParaAtt_RealTimeEffective", Culture); } }
        /// <summary>
        /// This set repeats some attribute names from the x2Text_ group, but the keys differ by
        /// prefix, so each key resolves to its own entry.
        /// </summary>
        public static string xText_ParaAtt_AsapEffective { get { return ResourceManager.GetString("xText_ParaAtt_AsapEffective", Culture); } }
        public static string xText_ParaAtt_ComplexArray { get { return ResourceManager.GetString("xText_ParaAtt_ComplexArray", Culture); } }
        public static string xText_ParaAtt_HasBackupMemory { get { return ResourceManager.GetString("xText_ParaAtt_HasBackupMemory", Culture); } }
        public static string xText_ParaAtt_Interactive { get { return ResourceManager.GetString("xText_ParaAtt_Interactive", Culture); } }
        public static string xText_ParaAtt_PDO_Readable { get { return ResourceManager.GetString("xText_ParaAtt_PDO_Readable", Culture); } }
        public static string xText_ParaAtt_RealTimeEffective { get { return ResourceManager.GetString("xText_ParaAtt_RealTimeEffective", Culture); } }
    }
}
