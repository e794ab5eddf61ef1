namespace InstallerBase.Properties
{
  /// <summary>
  /// A strongly-typed resource class, for looking up localized strings, etc.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Resources
  {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources()
    {
    }

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          resourceMan = new global::System.Resources.ResourceManager("InstallerBase.Properties.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
      }
    }

    /// <summary>
    /// Overrides the current thread's CurrentUICulture property for all
    /// resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    private static string GetText(string name)
    {
      return ResourceManager.GetString(name, resourceCulture);
    }

    internal static string Ask_InstallComponents { get { return GetText("Ask_InstallComponents"); } }
    internal static string Ask_InstallEvenNewerVersion { get { return GetText("Ask_InstallEvenNewerVersion"); } }
    internal static string Ask_UninstallComponents { get { return GetText("Ask_UninstallComponents"); } }
    internal static string Ask_UninstallOldComponents { get { return GetText("Ask_UninstallOldComponents"); } }
    internal static string Ask_UninstallOlderBetaVersions { get { return GetText("Ask_UninstallOlderBetaVersions"); } }
    internal static string Ask_UninstallOlderVersions { get { return GetText("Ask_UninstallOlderVersions"); } }
    internal static string AskUninstallPackage { get { return GetText("AskUninstallPackage"); } }
    internal static string Caption_Error { get { return GetText("Caption_Error"); } }
    internal static string Caption_Info { get { return GetText("Caption_Info"); } }
    internal static string Caption_Question { get { return GetText("Caption_Question"); } }
    internal static string Caption_Warning { get { return GetText("Caption_Warning"); } }
    internal static string ComponentsLevelInfo { get { return GetText("ComponentsLevelInfo"); } }
    internal static string ComponentsLevelName { get { return GetText("ComponentsLevelName"); } }
    internal static string Error_Install { get { return GetText("Error_Install"); } }
    internal static string Error_InstallNotConfirmed { get { return GetText("Error_InstallNotConfirmed"); } }
    internal static string Error_InstallNotConfirmed_Debug { get { return GetText("Error_InstallNotConfirmed_Debug"); } }
    internal static string Error_Uninstall { get { return GetText("Error_Uninstall"); } }
    internal static string Error_UninstallNotConfirmed { get { return GetText("Error_UninstallNotConfirmed"); } }
    internal static string Error_UninstallNotConfirmed_Debug { get { return GetText("Error_UninstallNotConfirmed_Debug"); } }
    internal static string Info_ForeignUse { get { return GetText("Info_ForeignUse"); } }
    internal static string Info_ForeignUse_Debug { get { return GetText("Info_ForeignUse_Debug"); } }
    internal static string Info_InstallerBreaked { get { return GetText("Info_InstallerBreaked"); } }
    internal static string Info_InstallerReady { get { return GetText("Info_InstallerReady"); } }
    internal static string Info_MandatoryComponent { get { return GetText("Info_MandatoryComponent"); } }
    internal static string Info_NoInstaller { get { return GetText("Info_NoInstaller"); } }
    internal static string Info_NoUninstaller { get { return GetText("Info_NoUninstaller"); } }
    internal static string Info_OtherPackageInstvalbeTolreadyRunning { get { return GetText("Info_OtherPackageInstvalbeTolreadyRunning"); } }
    internal static string Info_UninstallerBreaked { get { return GetText("Info_UninstallerBreaked"); } }
    internal static string Info_UninstallerReady { get { return GetText("Info_UninstallerReady"); } }
    internal static string InvalidXml_MandatoryWithNoInstaller { get { return GetText("InvalidXml_MandatoryWithNoInstaller"); } }
    internal static string MustClose { get { return GetText("MustClose"); } }
    internal static string MustCloseCLI { get { return GetText("MustCloseCLI"); } }
    internal static string PackageLevelInfo { get { return GetText("PackageLevelInfo"); } }
    internal static string PackageLevelName { get { return GetText("PackageLevelName"); } }
    internal static string PreName_LangPack { get { return GetText("PreName_LangPack"); } }
    internal static string PreName_LangPackDevices { get { return GetText("PreName_LangPackDevices"); } }
    internal static string PreName_LangPackDialogs { get { return GetText("PreName_LangPackDialogs"); } }

    internal static byte[] SmartBindContainer
    {
      get { return (byte[])ResourceManager.GetObject("SmartBindContainer", resourceCulture); }
    }

    internal static string Text_About_Copyright { get { return GetText("Text_About_Copyright"); } }
    internal static string Text_About_Copyright_label { get { return GetText("Text_About_Copyright_label"); } }
    internal static string Text_About_Description { get { return GetText("Text_About_Description"); } }
    internal static string Text_About_Description_label { get { return GetText("Text_About_Description_label"); } }
    internal static string Text_About_Program_label { get { return GetText("Text_About_Program_label"); } }
    internal static string Text_About_Vendor { get { return GetText("Text_About_Vendor"); } }
    internal static string Text_About_Vendor_label { get { return GetText("Text_About_Vendor_label"); } }
    internal static string Text_About_Version_label { get { return GetText("Text_About_Version_label"); } }
    internal static string Text_and { get { return GetText("Text_and"); } }
    internal static string Text_BeforeInstallingDotNet { get { return GetText("Text_BeforeInstallingDotNet"); } }
    internal static string Text_ErrorsOccuredCheckLog { get { return GetText("Text_ErrorsOccuredCheckLog"); } }
    internal static string Text_FromSystemOrOther { get { return GetText("Text_FromSystemOrOther"); } }
    internal static string Text_InstallDotNet { get { return GetText("Text_InstallDotNet"); } }
    internal static string Text_Installed { get { return GetText("Text_Installed"); } }
    internal static string Text_InstalledOn { get { return GetText("Text_InstalledOn"); } }
    internal static string Text_InvalidOption { get { return GetText("Text_InvalidOption"); } }
    internal static string Text_Mandatory { get { return GetText("Text_Mandatory"); } }
    internal static string Text_NoLicense { get { return GetText("Text_NoLicense"); } }
    internal static string Text_NotInstalled { get { return GetText("Text_NotInstalled"); } }
    internal static string Text_Optional { get { return GetText("Text_Optional"); } }
    internal static string Text_OptionHelp { get { return GetText("Text_OptionHelp"); } }
    internal static string Text_or { get { return GetText("Text_or"); } }
    internal static string Text_RoughlyTimeMinutesWithoutSeconds { get { return GetText("Text_RoughlyTimeMinutesWithoutSeconds"); } }
    internal static string Text_RoughlyTimeMinutesWithSeconds { get { return GetText("Text_RoughlyTimeMinutesWithSeconds"); } }
    internal static string Text_RoughlyTimeMinuteWithoutSeconds { get { return GetText("Text_RoughlyTimeMinuteWithoutSeconds"); } }
    internal static string Text_RoughlyTimeMinuteWithSeconds { get { return GetText("Text_RoughlyTimeMinuteWithSeconds"); } }
    internal static string Text_RoughlyTimeSeconds { get { return GetText("Text_RoughlyTimeSeconds"); } }
    internal static string Text_RoughlyTimeWithHours { get { return GetText("Text_RoughlyTimeWithHours"); } }
    internal static string Text_Splash_InstallerRunning { get { return GetText("Text_Splash_InstallerRunning"); } }
    internal static string Text_Splash_UninstallerRunning { get { return GetText("Text_Splash_UninstallerRunning"); } }
    internal static string Text_StartAsAdmin { get { return GetText("Text_StartAsAdmin"); } }
    internal static string Text_SystemOrOther { get { return GetText("Text_SystemOrOther"); } }
    internal static string Text_ThisPackage { get { return GetText("Text_ThisPackage"); } }
    internal static string Text_UnknownComponent { get { return GetText("Text_UnknownComponent"); } }
    internal static string Text_WaitInstallingPackage { get { return GetText("Text_WaitInstallingPackage"); } }
    internal static string Text_WaitUninstallingPackage { get { return GetText("Text_WaitUninstallingPackage"); } }
    internal static string Title_About { get { return GetText("Title_About"); } }
    internal static string Title_AutoUninstaller { get { return GetText("Title_AutoUninstaller"); } }

    internal static byte[] TrialLicense
    {
      get { return (byte[])ResourceManager.GetObject("TrialLicense", resourceCulture); }
    }

    internal static string Wait_Installation { get { return GetText("Wait_Installation"); } }
    internal static string Wait_Uninstallation { get { return GetText("Wait_Uninstallation"); } }
    internal static string x_ButtonClose { get { return GetText("x_ButtonClose"); } }
    internal static string x_Title { get { return GetText("x_Title"); } }
  }
}
