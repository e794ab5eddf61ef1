namespace StartProductSetup.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("StartProductSetup.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string Ask_InstallComponents {
            get {
                return ResourceManager.GetString("Ask_InstallComponents", resourceCulture);
            }
        }

        public static string Ask_InstallEvenNewerVersion {
            get {
                return ResourceManager.GetString("Ask_InstallEvenNewerVersion", resourceCulture);
            }
        }

        public static string Ask_UninstallComponents {
            get {
                return ResourceManager.GetString("Ask_UninstallComponents", resourceCulture);
            }
        }

        public static string Ask_UninstallOldComponents {
            get {
                return ResourceManager.GetString("Ask_UninstallOldComponents", resourceCulture);
            }
        }

        public static string Ask_UninstallOlderVersions {
            get {
                return ResourceManager.GetString("Ask_UninstallOlderVersions", resourceCulture);
            }
        }

        public static string Ask_UninstallOlderVersionsFirst {
            get {
                return ResourceManager.GetString("Ask_UninstallOlderVersionsFirst", resourceCulture);
            }
        }

        public static string AskUninstallPackage {
            get {
                return ResourceManager.GetString("AskUninstallPackage", resourceCulture);
            }
        }

        public static string Caption_Error {
            get {
                return ResourceManager.GetString("Caption_Error", resourceCulture);
            }
        }

        public static string Caption_Info {
            get {
                return ResourceManager.GetString("Caption_Info", resourceCulture);
            }
        }

        public static string Caption_Question {
            get {
                return ResourceManager.GetString("Caption_Question", resourceCulture);
            }
        }

        public static string Caption_Warning {
            get {
                return ResourceManager.GetString("Caption_Warning", resourceCulture);
            }
        }

        public static string Error_BlockingInstallerRunning {
            get {
                return ResourceManager.GetString("Error_BlockingInstallerRunning", resourceCulture);
            }
        }

        public static string Error_Install {
            get {
                return ResourceManager.GetString("Error_Install", resourceCulture);
            }
        }

        public static string Error_InstallNotConfirmed {
            get {
                return ResourceManager.GetString("Error_InstallNotConfirmed", resourceCulture);
            }
        }

        public static string Error_InstallNotConfirmed_Debug {
            get {
                return ResourceManager.GetString("Error_InstallNotConfirmed_Debug", resourceCulture);
            }
        }

        public static string Error_Uninstall {
            get {
                return ResourceManager.GetString("Error_Uninstall", resourceCulture);
            }
        }

        public static string Error_UninstallNotConfirmed {
            get {
                return ResourceManager.GetString("Error_UninstallNotConfirmed", resourceCulture);
            }
        }

        public static string Error_UninstallNotConfirmed_Debug {
            get {
                return ResourceManager.GetString("Error_UninstallNotConfirmed_Debug", resourceCulture);
            }
        }

        public static string FinalErrorMsg {
            get {
                return ResourceManager.GetString("FinalErrorMsg", resourceCulture);
            }
        }

        public static string Info_InstallerBreaked {
            get {
                return ResourceManager.GetString("Info_InstallerBreaked", resourceCulture);
            }
        }

        public static string Info_InstallerReady {
            get {
                return ResourceManager.GetString("Info_InstallerReady", resourceCulture);
            }
        }

        public static string Info_MandatoryComponent {
            get {
                return ResourceManager.GetString("Info_MandatoryComponent", resourceCulture);
            }
        }

        public static string Info_NoInstaller {
            get {
                return ResourceManager.GetString("Info_NoInstaller", resourceCulture);
            }
        }

        public static string Info_NoUninstaller {
            get {
                return ResourceManager.GetString("Info_NoUninstaller", resourceCulture);
            }
        }

        public static string Info_UninstallerBreaked {
            get {
                return ResourceManager.GetString("Info_UninstallerBreaked", resourceCulture);
            }
        }

        public static string Info_UninstallerReady {
            get {
                return ResourceManager.GetString("Info_UninstallerReady", resourceCulture);
            }
        }

        public static string InvalidXml_MandatoryWithNoInstaller {
            get {
                return ResourceManager.GetString("InvalidXml_MandatoryWithNoInstaller", resourceCulture);
            }
        }

        public static string MustClose {
            get {
                return ResourceManager.GetString("MustClose", resourceCulture);
            }
        }

        public static string MustCloseCLI {
            get {
                return ResourceManager.GetString("MustCloseCLI", resourceCulture);
            }
        }

        public static string PackageLevelInfo {
            get {
                return ResourceManager.GetString("PackageLevelInfo", resourceCulture);
            }
        }

        public static string PackageLevelName {
            get {
                return ResourceManager.GetString("PackageLevelName", resourceCulture);
            }
        }

        public static string PreName_LangPack {
            get {
                return ResourceManager.GetString("PreName_LangPack", resourceCulture);
            }
        }

        public static string PreName_LangPackDevices {
            get {
                return ResourceManager.GetString("PreName_LangPackDevices", resourceCulture);
            }
        }

        public static string PreName_LangPackDialogs {
            get {
                return ResourceManager.GetString("PreName_LangPackDialogs", resourceCulture);
            }
        }

        public static string Text_About_Copyright {
            get {
                return ResourceManager.GetString("Text_About_Copyright", resourceCulture);
            }
        }

        public static string Text_About_Copyright_label {
            get {
                return ResourceManager.GetString("Text_About_Copyright_label", resourceCulture);
            }
        }

        public static string Text_About_Description {
            get {
                return ResourceManager.GetString("Text_About_Description", resourceCulture);
            }
        }

        public static string Text_About_Description_label {
            get {
                return ResourceManager.GetString("Text_About_Description_label", resourceCulture);
            }
        }

        public static string Text_About_Program_label {
            get {
                return ResourceManager.GetString("Text_About_Program_label", resourceCulture);
            }
        }

        public static string Text_About_Vendor {
            get {
                return ResourceManager.GetString("Text_About_Vendor", resourceCulture);
            }
        }

        public static string Text_About_Vendor_label {
            get {
                return ResourceManager.GetString("Text_About_Vendor_label", resourceCulture);
            }
        }

        public static string Text_About_Version_label {
            get {
                return ResourceManager.GetString("Text_About_Version_label", resourceCulture);
            }
        }

        public static string Text_BeforeInstallingDotNet {
            get {
                return ResourceManager.GetString("Text_BeforeInstallingDotNet", resourceCulture);
            }
        }

        public static string Text_InstallDotNet {
            get {
                return ResourceManager.GetString("Text_InstallDotNet", resourceCulture);
            }
        }

        public static string Text_Installed {
            get {
                return ResourceManager.GetString("Text_Installed", resourceCulture);
            }
        }

        public static string Text_Installer {
            get {
                return ResourceManager.GetString("Text_Installer", resourceCulture);
            }
        }

        public static string Text_InvalidOption {
            get {
                return ResourceManager.GetString("Text_InvalidOption", resourceCulture);
            }
        }

        public static string Text_Mandatory {
            get {
                return ResourceManager.GetString("Text_Mandatory", resourceCulture);
            }
        }

        public static string Text_NotInstalled {
            get {
                return ResourceManager.GetString("Text_NotInstalled", resourceCulture);
            }
        }

        public static string Text_Optional {
            get {
                return ResourceManager.GetString("Text_Optional", resourceCulture);
            }
        }

        public static string Text_OptionHelp {
            get {
                return ResourceManager.GetString("Text_OptionHelp", resourceCulture);
            }
        }

        public static string Text_RoughlyTimeMinutesWithoutSeconds {
            get {
                return ResourceManager.GetString("Text_RoughlyTimeMinutesWithoutSeconds", resourceCulture);
            }
        }

        public static string Text_RoughlyTimeMinutesWithSeconds {
            get {
                return ResourceManager.GetString("Text_RoughlyTimeMinutesWithSeconds", resourceCulture);
            }
        }

        public static string Text_RoughlyTimeMinuteWithoutSeconds {
            get {
                return ResourceManager.GetString("Text_RoughlyTimeMinuteWithoutSeconds", resourceCulture);
            }
        }

        public static string Text_RoughlyTimeMinuteWithSeconds {
            get {
                return ResourceManager.GetString("Text_RoughlyTimeMinuteWithSeconds", resourceCulture);
            }
        }

        public static string Text_RoughlyTimeSeconds {
            get {
                return ResourceManager.GetString("Text_RoughlyTimeSeconds", resourceCulture);
            }
        }

        public static string Text_RoughlyTimeWithHours {
            get {
                return ResourceManager.GetString("Text_RoughlyTimeWithHours", resourceCulture);
            }
        }

        public static string Text_Splash_InstallerRunning {
            get {
                return ResourceManager.GetString("Text_Splash_InstallerRunning", resourceCulture);
            }
        }

        public static string Text_Splash_UninstallerRunning {
            get {
                return ResourceManager.GetString("Text_Splash_UninstallerRunning", resourceCulture);
            }
        }

        public static string Text_StartAsAdmin {
            get {
                return ResourceManager.GetString("Text_StartAsAdmin", resourceCulture);
            }
        }

        public static string Text_Uninstaller {
            get {
                return ResourceManager.GetString("Text_Uninstaller", resourceCulture);
            }
        }

        public static string Text_UnknownComponent {
            get {
                return ResourceManager.GetString("Text_UnknownComponent", resourceCulture);
            }
        }

        public static string Text_WaitInstallingPackage {
            get {
                return ResourceManager.GetString("Text_WaitInstallingPackage", resourceCulture);
            }
        }

        public static string Text_WaitUninstallingPackage {
            get {
                return ResourceManager.GetString("Text_WaitUninstallingPackage", resourceCulture);
            }
        }

        public static string Title_About {
            get {
                return ResourceManager.GetString("Title_About", resourceCulture);
            }
        }

        public static string Title_AutoUninstaller {
            get {
                return ResourceManager.GetString("Title_AutoUninstaller", resourceCulture);
            }
        }

        public static string Wait_Installation {
            get {
                return ResourceManager.GetString("Wait_Installation", resourceCulture);
            }
        }

        public static string Wait_Uninstallation {
            get {
                return ResourceManager.GetString("Wait_Uninstallation", resourceCulture);
            }
        }

        public static string x_ButtonClose {
            get {
                return ResourceManager.GetString("x_ButtonClose", resourceCulture);
            }
        }

        public static string x_Title {
            get {
                return ResourceManager.GetString("x_Title", resourceCulture);
            }
        }
    }
}
