using ControlApp_GeneratorSchema;
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public class Component_type {
    
    private string sourceFileField;
    
    private Setup_type additionalSetupSettingsField;
    
    private File_type additionalFileSettingsField;
    
    private ActionProfile_type installerProfileField;
    
    private ActionProfile_type uninstallerProfileField;
    
    private ActionProfile_type isinstalledProfileField;
    
    private string[] dependenciesField;
    
    private ShortCutList_type shortCutsField;
    
    private CopyInfo_type copyInfoField;
    
    private string idField;
    
    private string nameField;
    
    private string versionField;
    
    private ComponentType_type typeField;
    
    private string targetDirField;
    
    private string iconFileField;
    
    private bool checkedField;
    
    private bool mandatoryField;
    
    private bool onWin64SystemField;
    
    private ProgramType_type programTypeField;
    
    private string enterpriseLevelField;
    
    private string installerProfileNameField;
    
    private string uninstallerProfileNameField;
    
    private string isinstalledProfileNameField;
    
    private int timeWeightField;
    
    private bool hideAutoInstallerProcessField;
    
    private bool hideAutoUninstallerProcessField;
    
    private bool hideAutoIsinstalledProcessField;
    
    private bool instvalbeTovailableField;
    
    private bool isAutoUninstallAllowedField;
    
    private bool canUninstallField;
    
    private string informationField;
    
    private string productCodeField;
    
    private string upgradeCodeField;
    
    private bool toggleInstallationStatusField;
    
    private bool hideSystemInstallationStatusField;
    
    public Component_type() {
        this.sourceFileField = "";
        this.nameField = "";
        this.versionField = "";
        this.typeField = ComponentType_type.Setup;
        this.targetDirField = "[MainInstallDir]";
        this.iconFileField = "[Working_Directory]\\Resources\\DevicePicture.png";
        this.checkedField = true;
        this.mandatoryField = false;
        this.onWin64SystemField = false;
        this.programTypeField = ProgramType_type.any;
        this.enterpriseLevelField = "ComponentsLevel";
        this.installerProfileNameField = "";
        this.uninstallerProfileNameField = "";
        this.isinstalledProfileNameField = "";
        this.timeWeightField = 1;
        this.hideAutoInstallerProcessField = true;
        this.hideAutoUninstallerProcessField = true;
        this.hideAutoIsinstalledProcessField = true;
        this.instvalbeTovailableField = false;
        this.isAutoUninstallAllowedField = true;
        this.canUninstallField = true;
        this.informationField = "";
        this.productCodeField = "";
        this.upgradeCodeField = "";
        this.toggleInstallationStatusField = false;
        this.hideSystemInstallationStatusField = true;
    }
    
    public string SourceFile {
        get {
            return this.sourceFileField;
        }
        set {
            this.sourceFileField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Setup_type AdditionalSetupSettings {
        get {
            return this.additionalSetupSettingsField;
        }
        set {
            this.additionalSetupSettingsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public File_type AdditionalFileSettings {
        get {
            return this.additionalFileSettingsField;
        }
        set {
            this.additionalFileSettingsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ActionProfile_type InstallerProfile {
        get {
            return this.installerProfileField;
        }
        set {
            this.installerProfileField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ActionProfile_type UninstallerProfile {
        get {
            return this.uninstallerProfileField;
        }
        set {
            this.uninstallerProfileField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ActionProfile_type IsinstalledProfile {
        get {
            return this.isinstalledProfileField;
        }
        set {
            this.isinstalledProfileField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("DependsOn", IsNullable=false)]
    public string[] Dependencies {
        get {
            return this.dependenciesField;
        }
        set {
            this.dependenciesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ShortCutList_type ShortCuts {
        get {
            return this.shortCutsField;
        }
        set {
            this.shortCutsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public CopyInfo_type CopyInfo {
        get {
            return this.copyInfoField;
        }
        set {
            this.copyInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ComponentType_type.Setup)]
    public ComponentType_type Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("[MainInstallDir]")]
    public string TargetDir {
        get {
            return this.targetDirField;
        }
        set {
            this.targetDirField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("[Working_Directory]\\Resources\\DevicePicture.png")]
    public string IconFile {
        get {
            return this.iconFileField;
        }
        set {
            this.iconFileField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool Checked {
        get {
            return this.checkedField;
        }
        set {
            this.checkedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Mandatory {
        get {
            return this.mandatoryField;
        }
        set {
            this.mandatoryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool OnWin64System {
        get {
            return this.onWin64SystemField;
        }
        set {
            this.onWin64SystemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ProgramType_type.any)]
    public ProgramType_type ProgramType {
        get {
            return this.programTypeField;
        }
        set {
            this.programTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("ComponentsLevel")]
    public string EnterpriseLevel {
        get {
            return this.enterpriseLevelField;
        }
        set {
            this.enterpriseLevelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string InstallerProfileName {
        get {
            return this.installerProfileNameField;
        }
        set {
            this.installerProfileNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string UninstallerProfileName {
        get {
            return this.uninstallerProfileNameField;
        }
        set {
            this.uninstallerProfileNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string IsinstalledProfileName {
        get {
            return this.isinstalledProfileNameField;
        }
        set {
            this.isinstalledProfileNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(1)]
    public int TimeWeight {
        get {
            return this.timeWeightField;
        }
        set {
            this.timeWeightField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool HideAutoInstallerProcess {
        get {
            return this.hideAutoInstallerProcessField;
        }
        set {
            this.hideAutoInstallerProcessField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool HideAutoUninstallerProcess {
        get {
            return this.hideAutoUninstallerProcessField;
        }
        set {
            this.hideAutoUninstallerProcessField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool HideAutoIsinstalledProcess {
        get {
            return this.hideAutoIsinstalledProcessField;
        }
        set {
            this.hideAutoIsinstalledProcessField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool InstvalbeTovailable {
        get {
            return this.instvalbeTovailableField;
        }
        set {
            this.instvalbeTovailableField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool IsAutoUninstallAllowed {
        get {
            return this.isAutoUninstallAllowedField;
        }
        set {
            this.isAutoUninstallAllowedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool CanUninstall {
        get {
            return this.canUninstallField;
        }
        set {
            this.canUninstallField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Information {
        get {
            return this.informationField;
        }
        set {
            this.informationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ProductCode {
        get {
            return this.productCodeField;
        }
        set {
            this.productCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string UpgradeCode {
        get {
            return this.upgradeCodeField;
        }
        set {
            this.upgradeCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ToggleInstallationStatus {
        get {
            return this.toggleInstallationStatusField;
        }
        set {
            this.toggleInstallationStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool HideSystemInstallationStatus {
        get {
            return this.hideSystemInstallationStatusField;
        }
        set {
            this.hideSystemInstallationStatusField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public class ActionProfile_type {
    
    private InstallerCall_type callTypeField;
    
    private string callField;
    
    private string option_SourceFileField;
    
    private string option_GUIField;
    
    private string option_PassiveField;
    
    private string option_SilentField;
    
    private string option_LogField;
    
    private string option_DebugField;
    
    private string option_RestartField;
    
    private string option_NoRestartField;
    
    private string option_NoARPField;
    
    private string option_ARPField;
    
    private string option_InstallDirField;
    
    private bool changeDirField;
    
    private string call_RegKeyNameField;
    
    private string call_RegValueNameField;
    
    private bool check_CallerExistsField;
    
    private string isInstalledFileFlagField;
    
    public ActionProfile_type() {
        this.callTypeField = InstallerCall_type.SourceFileCall;
        this.callField = "";
        this.option_SourceFileField = "";
        this.option_GUIField = "";
        this.option_PassiveField = "";
        this.option_SilentField = "";
        this.option_LogField = "";
        this.option_DebugField = "";
        this.option_RestartField = "";
        this.option_NoRestartField = "";
        this.option_NoARPField = "";
        this.option_ARPField = "";
        this.option_InstallDirField = "";
        this.changeDirField = false;
        this.call_RegKeyNameField = "";
        this.call_RegValueNameField = "";
        this.check_CallerExistsField = false;
        this.isInstalledFileFlagField = "";
    }
    
    public object Clone() {
        return this.MemberwiseClone();
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(InstallerCall_type.SourceFileCall)]
    public InstallerCall_type CallType {
        get {
            return this.callTypeField;
        }
        set {
            this.callTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Call {
        get {
            return this.callField;
        }
        set {
            this.callField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_SourceFile {
        get {
            return this.option_SourceFileField;
        }
        set {
            this.option_SourceFileField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_GUI {
        get {
            return this.option_GUIField;
        }
        set {
            this.option_GUIField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_Passive {
        get {
            return this.option_PassiveField;
        }
        set {
            this.option_PassiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_Silent {
        get {
            return this.option_SilentField;
        }
        set {
            this.option_SilentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_Log {
        get {
            return this.option_LogField;
        }
        set {
            this.option_LogField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_Debug {
        get {
            return this.option_DebugField;
        }
        set {
            this.option_DebugField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_Restart {
        get {
            return this.option_RestartField;
        }
        set {
            this.option_RestartField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_NoRestart {
        get {
            return this.option_NoRestartField;
        }
        set {
            this.option_NoRestartField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_NoARP {
        get {
            return this.option_NoARPField;
        }
        set {
            this.option_NoARPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_ARP {
        get {
            return this.option_ARPField;
        }
        set {
            this.option_ARPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Option_InstallDir {
        get {
            return this.option_InstallDirField;
        }
        set {
            this.option_InstallDirField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ChangeDir {
        get {
            return this.changeDirField;
        }
        set {
            this.changeDirField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Call_RegKeyName {
        get {
            return this.call_RegKeyNameField;
        }
        set {
            this.call_RegKeyNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Call_RegValueName {
        get {
            return this.call_RegValueNameField;
        }
        set {
            this.call_RegValueNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Check_CallerExists {
        get {
            return this.check_CallerExistsField;
        }
        set {
            this.check_CallerExistsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string IsInstalledFileFlag {
        get {
            return this.isInstalledFileFlagField;
        }
        set {
            this.isInstalledFileFlagField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public class Level_type {
    
    private string idField;
    
    private string nameField;
    
    private string infoField;
    
    private string colorField;
    
    public Level_type() {
        this.nameField = "";
        this.infoField = "";
        this.colorField = "DarkGray";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Info {
        get {
            return this.infoField;
        }
        set {
            this.infoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("DarkGray")]
    public string Color {
        get {
            return this.colorField;
        }
        set {
            this.colorField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public class LevelList_type {
    
    private Level_type[] levelField;
    
    private string idOfOldPackageLevelField;
    
    private string idOfStandardComponentsLevelField;
    
    private string colorOfOldPackageLevelField;
    
    private string colorOfStandardComponentsLevelField;
    
    public LevelList_type() {
        this.idOfOldPackageLevelField = "OldPackageLevel";
        this.idOfStandardComponentsLevelField = "ComponentsLevel";
        this.colorOfOldPackageLevelField = "#FF534959";
        this.colorOfStandardComponentsLevelField = "#FF2F4F4F";
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Level")]
    public Level_type[] Level {
        get {
            return this.levelField;
        }
        set {
            this.levelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("OldPackageLevel")]
    public string IdOfOldPackageLevel {
        get {
            return this.idOfOldPackageLevelField;
        }
        set {
            this.idOfOldPackageLevelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("ComponentsLevel")]
    public string IdOfStandardComponentsLevel {
        get {
            return this.idOfStandardComponentsLevelField;
        }
        set {
            this.idOfStandardComponentsLevelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("#FF534959")]
    public string ColorOfOldPackageLevel {
        get {
            return this.colorOfOldPackageLevelField;
        }
        set {
            this.colorOfOldPackageLevelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("#FF2F4F4F")]
    public string ColorOfStandardComponentsLevel {
        get {
            return this.colorOfStandardComponentsLevelField;
        }
        set {
            this.colorOfStandardComponentsLevelField = value;
        }
    }
}

// Vendor_type, CommonFolder_type and Package_type stand in 034's CommonControlFile.cs too; the fuller copies there are built.
#if INSTALLERBASE_085_SCHEMA_COPIES
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public class Vendor_type {
    
    private string nameField;
    
    private string homePageField;
    
    private string supportEmailField;
    
    private string keyNameField;
    
    public Vendor_type() {
        this.homePageField = "";
        this.supportEmailField = "0.0.0.0";
        this.keyNameField = "";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string HomePage {
        get {
            return this.homePageField;
        }
        set {
            this.homePageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("0.0.0.0")]
    public string SupportEmail {
        get {
            return this.supportEmailField;
        }
        set {
            this.supportEmailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string KeyName {
        get {
            return this.keyNameField;
        }
        set {
            this.keyNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public class CommonFolder_type {
    
    private bool enabledField;
    
    private string pathField;
    
    private bool shortCut_Desktop_EnabledField;
    
    private string shortCut_DesktopField;
    
    private bool shortCut_StartMenu_EnabledField;
    
    private string shortCut_StartMenuField;
    
    private string iconField;
    
    private string informationField;
    
    public CommonFolder_type() {
        this.enabledField = true;
        this.pathField = "";
        this.shortCut_Desktop_EnabledField = true;
        this.shortCut_DesktopField = "";
        this.shortCut_StartMenu_EnabledField = false;
        this.shortCut_StartMenuField = "";
        this.iconField = "";
        this.informationField = "";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool Enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Path {
        get {
            return this.pathField;
        }
        set {
            this.pathField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ShortCut_Desktop_Enabled {
        get {
            return this.shortCut_Desktop_EnabledField;
        }
        set {
            this.shortCut_Desktop_EnabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ShortCut_Desktop {
        get {
            return this.shortCut_DesktopField;
        }
        set {
            this.shortCut_DesktopField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ShortCut_StartMenu_Enabled {
        get {
            return this.shortCut_StartMenu_EnabledField;
        }
        set {
            this.shortCut_StartMenu_EnabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ShortCut_StartMenu {
        get {
            return this.shortCut_StartMenuField;
        }
        set {
            this.shortCut_StartMenuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Icon {
        get {
            return this.iconField;
        }
        set {
            this.iconField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Information {
        get {
            return this.informationField;
        }
        set {
            this.informationField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public class Package_type {
    
    private CommonFolder_type commonFolderField;
    
    private string nameField;
    
    private string versionField;
    
    private string productCodeField;
    
    private bool isEvvarioSystemSetupField;
    
    private bool isEvvario32BitField;
    
    private int betaLevelField;
    
    public Package_type() {
        this.versionField = "0.0.0.0";
        this.isEvvarioSystemSetupField = false;
        this.isEvvario32BitField = false;
        this.betaLevelField = 1;
    }
    
    public CommonFolder_type CommonFolder {
        get {
            return this.commonFolderField;
        }
        set {
            this.commonFolderField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("0.0.0.0")]
    public string Version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProductCode {
        get {
            return this.productCodeField;
        }
        set {
            this.productCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsEvvarioSystemSetup {
        get {
            return this.isEvvarioSystemSetupField;
        }
        set {
            this.isEvvarioSystemSetupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsEvvario32Bit {
        get {
            return this.isEvvario32BitField;
        }
        set {
            this.isEvvario32BitField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(1)]
    public int BetaLevel {
        get {
            return this.betaLevelField;
        }
        set {
            this.betaLevelField = value;
        }
    }
}
#endif
