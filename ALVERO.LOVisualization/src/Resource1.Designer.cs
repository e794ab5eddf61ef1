namespace Vendor.DriveServiceTool.LO.Visualization {
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.LO.Visualization.Resource1", typeof(Resource1).Assembly);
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
        
        internal static string DCV {
            get {
                return ResourceManager.GetString("DCV", resourceCulture);
            }
        }

        internal static string ErrorHistory_Cause {
            get {
                return ResourceManager.GetString("ErrorHistory_Cause", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Code {
            get {
                return ResourceManager.GetString("ErrorHistory_Code", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Counter {
            get {
                return ResourceManager.GetString("ErrorHistory_Counter", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Info {
            get {
                return ResourceManager.GetString("ErrorHistory_Info", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Label {
            get {
                return ResourceManager.GetString("ErrorHistory_Label", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_PendingError {
            get {
                return ResourceManager.GetString("ErrorHistory_PendingError", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Remedy {
            get {
                return ResourceManager.GetString("ErrorHistory_Remedy", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Source {
            get {
                return ResourceManager.GetString("ErrorHistory_Source", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Text {
            get {
                return ResourceManager.GetString("ErrorHistory_Text", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_TimeStamp {
            get {
                return ResourceManager.GetString("ErrorHistory_TimeStamp", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_TimeStampFirst {
            get {
                return ResourceManager.GetString("ErrorHistory_TimeStampFirst", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_TimeStampLast {
            get {
                return ResourceManager.GetString("ErrorHistory_TimeStampLast", resourceCulture);
            }
        }
        
        internal static string ErrorHistoryAdditional_Comment {
            get {
                return ResourceManager.GetString("ErrorHistoryAdditional_Comment", resourceCulture);
            }
        }
        
        internal static string ErrorHistoryAdditional_ParameterDescription {
            get {
                return ResourceManager.GetString("ErrorHistoryAdditional_ParameterDescription", resourceCulture);
            }
        }
        
        internal static string ErrorHistoryAdditional_Unit {
            get {
                return ResourceManager.GetString("ErrorHistoryAdditional_Unit", resourceCulture);
            }
        }
        
        internal static string ErrorHistoryAdditional_Value {
            get {
                return ResourceManager.GetString("ErrorHistoryAdditional_Value", resourceCulture);
            }
        }
        
        internal static string ErrorShort {
            get {
                return ResourceManager.GetString("ErrorShort", resourceCulture);
            }
        }
        
        internal static string FurtherErrorInformation {
            get {
                return ResourceManager.GetString("FurtherErrorInformation", resourceCulture);
            }
        }
        
        internal static string PopUpMenuDraw3D {
            get {
                return ResourceManager.GetString("PopUpMenuDraw3D", resourceCulture);
            }
        }
        
        internal static string PopUpMenuDrawAnalogInstrument {
            get {
                return ResourceManager.GetString("PopUpMenuDrawAnalogInstrument", resourceCulture);
            }
        }
        
        internal static string PopUpMenuInstrumentName {
            get {
                return ResourceManager.GetString("PopUpMenuInstrumentName", resourceCulture);
            }
        }
        
        internal static string PopUpMenuInstrumentVisible {
            get {
                return ResourceManager.GetString("PopUpMenuInstrumentVisible", resourceCulture);
            }
        }
        
        internal static string PopUpMenuSelectInstruments {
            get {
                return ResourceManager.GetString("PopUpMenuSelectInstruments", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap SelectInstrument {
            get {
                object obj = ResourceManager.GetObject("SelectInstrument", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SPEED {
            get {
                return ResourceManager.GetString("SPEED", resourceCulture);
            }
        }
        
        internal static string TemperatureAX0 {
            get {
                return ResourceManager.GetString("TemperatureAX0", resourceCulture);
            }
        }

        internal static string TemperatureELO0 {
            get {
                return ResourceManager.GetString("TemperatureELO0", resourceCulture);
            }
        }
        
        internal static string TemperatureMot0 {
            get {
                return ResourceManager.GetString("TemperatureMot0", resourceCulture);
            }
        }
        
        internal static string TemperatureMot1 {
            get {
                return ResourceManager.GetString("TemperatureMot1", resourceCulture);
            }
        }
        
        internal static string TemperaturePS0 {
            get {
                return ResourceManager.GetString("TemperaturePS0", resourceCulture);
            }
        }
        
        internal static string TemperatureR10 {
            get {
                return ResourceManager.GetString("TemperatureR10", resourceCulture);
            }
        }
        
        internal static string TemperatureR20 {
            get {
                return ResourceManager.GetString("TemperatureR20", resourceCulture);
            }
        }
        
        internal static string TimeStamp0 {
            get {
                return ResourceManager.GetString("TimeStamp0", resourceCulture);
            }
        }
        
        internal static string TimeStamp2 {
            get {
                return ResourceManager.GetString("TimeStamp2", resourceCulture);
            }
        }
    }
}
