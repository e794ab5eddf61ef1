/*
 * Holds one synchronized application-settings object whose only setting is a user-scoped string
 * collection stored under the key "LastFiles"; callers read and write it through Default.
 */
namespace Vendor.DriveServiceTool.ServiceEnvironment.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings1 : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once when the type initializes and wrapped by Synchronized, so every caller of
        /// Default shares one thread-safe instance.
        /// </summary>
        private static Settings1 defaultInstance = ((Settings1)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings1())));
        
        public static Settings1 Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection LastFiles {
            get {
                // The indexer key must equal the property name, because the base class keys its
                // settings by property name.
                return ((global::System.Collections.Specialized.StringCollection)(this["LastFiles"]));
            }
            set {
                this["LastFiles"] = value;
            }
        }
    }
}
