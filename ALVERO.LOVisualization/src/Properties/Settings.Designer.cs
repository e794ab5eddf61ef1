namespace Vendor.DriveServiceTool.LO.Visualization.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfBoolean xmlns:xsi=\"http://www" +
            ".w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <b" +
            "oolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r" +
            "\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolea" +
            "n>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</" +
            "boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>fa" +
            "lse</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boole" +
            "an>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <" +
            "boolean>false</boolean>\r\n</ArrayOfBoolean>")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfInt xmlns:xsi=\"http://www.w3." +
            "org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <int>" +
            "0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <i" +
            "nt>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  " +
            "<int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r" +
            "\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n</ArrayOfInt>")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfInt xmlns:xsi=\"http://www.w3." +
            "org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <int>" +
            "0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <i" +
            "nt>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  " +
            "<int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r" +
            "\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n</ArrayOfInt>")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfBoolean xmlns:xsi=\"http://www" +
            ".w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <b" +
            "oolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r" +
            "\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolea" +
            "n>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</" +
            "boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>fa" +
            "lse</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boole" +
            "an>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <" +
            "boolean>false</boolean>\r\n</ArrayOfBoolean>")]
        public bool[] InstrumentDrawInstrument {
            get {
                return ((bool[])(this["InstrumentDrawInstrument"]));
            }
            set {
                this["InstrumentDrawInstrument"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfBoolean xmlns:xsi=\"http://www" +
            ".w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <b" +
            "oolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r" +
            "\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolea" +
            "n>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</" +
            "boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>fa" +
            "lse</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boole" +
            "an>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <" +
            "boolean>false</boolean>\r\n</ArrayOfBoolean>")]
        public bool[] InstrumentDraw3D {
            get {
                return ((bool[])(this["InstrumentDraw3D"]));
            }
            set {
                this["InstrumentDraw3D"] = value;
            }
        }
    }
}
