namespace Vendor.DriveServiceTool.SE.ZalleZa.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InstrumentDataTableValid {
            get {
                return ((bool)(this["InstrumentDataTableValid"]));
            }
            set {
                this["InstrumentDataTableValid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfBoolean xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  " +
            "<boolean>true</boolean>\r\n  <boolean>true</boolean>\r\n  <boolean>true</boolean>\r\n  " +
            "<boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>" +
            "\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boole" +
            "an>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</" +
            "boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>fals" +
            "e</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>" +
            "false</boolean>\r\n  <boolean>false</boolean>\r\n</ArrayOfBoolean>")]
        public bool[] InstrumentsVisibility {
            get {
                return ((bool[])(this["InstrumentsVisibility"]));
            }
            set {
                this["InstrumentsVisibility"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfInt xmlns:xsi=\"http://www.w3.org" +
            "/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <int>0" +
            "</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0" +
            "</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0" +
            "</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>" +
            "0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n</ArrayOfInt>")]
        public int[] InstrumentIdPara {
            get {
                return ((int[])(this["InstrumentIdPara"]));
            }
            set {
                this["InstrumentIdPara"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfInt xmlns:xsi=\"http://www." +
            "w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n " +
            " <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r" +
            "\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</in" +
            "t>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0<" +
            "/int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n</ArrayO" +
            "fInt>")]
        public int[] InstrumentIdSubPara {
            get {
                return ((int[])(this["InstrumentIdSubPara"]));
            }
            set {
                this["InstrumentIdSubPara"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\r\n          \r\n            true\r\n            true\r\n            true\r\n" +
            "            false\r\n            false\r\n            false\r\n            false\r\n            false\r\n" +
            "            false\r\n            false\r\n            false\r\n            false\r\n            false\r\n" +
            "            false\r\n            false\r\n            false\r\n            false\r\n            false\r\n" +
            "          \r\n        ")]
        public string InstrumentDrawInstrument {
            get {
                return ((string)(this["InstrumentDrawInstrument"]));
            }
            set {
                this["InstrumentDrawInstrument"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\r\n          \r\n" +
            "            false\r\n            false\r\n            false\r\n            false\r\n            false\r\n" +
            "            false\r\n            false\r\n            false\r\n            false\r\n            false\r\n" +
            "            false\r\n            false\r\n            false\r\n            false\r\n            false\r\n" +
            "            false\r\n            false\r\n            false\r\n" +
            "          \r\n        ")]
        public string InstrumentDraw3D {
            get {
                return ((string)(this["InstrumentDraw3D"]));
            }
            set {
                this["InstrumentDraw3D"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\r\n          <ArrayOfViewState xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n" +
            "            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n" +
            "            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n" +
            "            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n" +
            "            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n" +
            "            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n            <ViewState>DrawLabel</ViewState>\r\n" +
            "          </ArrayOfViewState>\r\n        ")]
        public global::Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState[] ViewState {
            get {
                return ((global::Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState[])(this["ViewState"]));
            }
            set {
                this["ViewState"] = value;
            }
        }
    }
}
