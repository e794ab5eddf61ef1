namespace Vendor.DriveServiceTool.ExportFilter.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.ExportFilter.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ColTitle_Attributes {
            get {
                return ResourceManager.GetString("ColTitle_Attributes", resourceCulture);
            }
        }
        
        internal static string ColTitle_BusObjectId {
            get {
                return ResourceManager.GetString("ColTitle_BusObjectId", resourceCulture);
            }
        }
        
        internal static string ColTitle_BusObjectIndex {
            get {
                return ResourceManager.GetString("ColTitle_BusObjectIndex", resourceCulture);
            }
        }
        
        internal static string ColTitle_Default {
            get {
                return ResourceManager.GetString("ColTitle_Default", resourceCulture);
            }
        }
        
        internal static string ColTitle_Id {
            get {
                return ResourceManager.GetString("ColTitle_Id", resourceCulture);
            }
        }
        
        internal static string ColTitle_Intro {
            get {
                return ResourceManager.GetString("ColTitle_Intro", resourceCulture);
            }
        }
        
        internal static string ColTitle_Max {
            get {
                return ResourceManager.GetString("ColTitle_Max", resourceCulture);
            }
        }
        
        internal static string ColTitle_Min {
            get {
                return ResourceManager.GetString("ColTitle_Min", resourceCulture);
            }
        }
        
        internal static string ColTitle_Name {
            get {
                return ResourceManager.GetString("ColTitle_Name", resourceCulture);
            }
        }
        
        internal static string ColTitle_Range {
            get {
                return ResourceManager.GetString("ColTitle_Range", resourceCulture);
            }
        }
        
        internal static string ColTitle_ReadLevel {
            get {
                return ResourceManager.GetString("ColTitle_ReadLevel", resourceCulture);
            }
        }
        
        internal static string ColTitle_SubId {
            get {
                return ResourceManager.GetString("ColTitle_SubId", resourceCulture);
            }
        }
        
        internal static string ColTitle_Type {
            get {
                return ResourceManager.GetString("ColTitle_Type", resourceCulture);
            }
        }
        
        internal static string ColTitle_Unit {
            get {
                return ResourceManager.GetString("ColTitle_Unit", resourceCulture);
            }
        }
        
        internal static string ColTitle_Value {
            get {
                return ResourceManager.GetString("ColTitle_Value", resourceCulture);
            }
        }
        
        internal static string ColTitle_WriteLevel {
            get {
                return ResourceManager.GetString("ColTitle_WriteLevel", resourceCulture);
            }
        }
        
        internal static string DataTypeText {
            get {
                return ResourceManager.GetString("DataTypeText", resourceCulture);
            }
        }
        
        internal static string ERR_ObjectTypeNotSupported {
            get {
                return ResourceManager.GetString("ERR_ObjectTypeNotSupported", resourceCulture);
            }
        }
        
        internal static string FieldIdText {
            get {
                return ResourceManager.GetString("FieldIdText", resourceCulture);
            }
        }
        
        internal static string FileName_IPara {
            get {
                return ResourceManager.GetString("FileName_IPara", resourceCulture);
            }
        }
        
        internal static string FileName_IParaDevice {
            get {
                return ResourceManager.GetString("FileName_IParaDevice", resourceCulture);
            }
        }
        
        internal static string FileName_IParaGroup {
            get {
                return ResourceManager.GetString("FileName_IParaGroup", resourceCulture);
            }
        }
        
        internal static string FileName_IParaSet {
            get {
                return ResourceManager.GetString("FileName_IParaSet", resourceCulture);
            }
        }
        
        internal static string FileName_IProject {
            get {
                return ResourceManager.GetString("FileName_IProject", resourceCulture);
            }
        }
        
        internal static string MonitoringFileName_IParaDevice {
            get {
                return ResourceManager.GetString("MonitoringFileName_IParaDevice", resourceCulture);
            }
        }
        
        internal static string Progress_AddList {
            get {
                return ResourceManager.GetString("Progress_AddList", resourceCulture);
            }
        }
        
        internal static string Progress_AddParameterOfObject {
            get {
                return ResourceManager.GetString("Progress_AddParameterOfObject", resourceCulture);
            }
        }
        
        internal static string SheetName_IPara {
            get {
                return ResourceManager.GetString("SheetName_IPara", resourceCulture);
            }
        }
        
        internal static string ShortFileName_IParaGroup {
            get {
                return ResourceManager.GetString("ShortFileName_IParaGroup", resourceCulture);
            }
        }
        
        internal static string SubParaNotInSet {
            get {
                return ResourceManager.GetString("SubParaNotInSet", resourceCulture);
            }
        }
        
        internal static string ValueSettingX {
            get {
                return ResourceManager.GetString("ValueSettingX", resourceCulture);
            }
        }
    }
}
