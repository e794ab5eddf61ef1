using AppUpdateManagement.SetupEngine;
#pragma warning disable 1591

namespace setup {
    using System.Xml.Serialization;
    
    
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
        
        private int timeout_install_secField;
        
        private int timeout_instState_secField;
        
        private string minOSVersionField;
        
        private string maxOSVersionField;
        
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

        private bool useForChildPackageDetectionField;

        private bool autoSetVersionInIDEField;

        public object Clone()
        {
            return MemberwiseClone();
        }

        public Component_type() {
            this.sourceFileField = "";
            this.nameField = "";
            this.versionField = "";
            this.typeField = ComponentType_type.Setup;
            this.targetDirField = "[MainInstallDir]";
            this.iconFileField = "[Working_Directory]\\Resources\\Component.png";
            this.checkedField = true;
            this.mandatoryField = false;
            this.onWin64SystemField = false;
            this.programTypeField = ProgramType_type.any;
            this.timeout_install_secField = 300;
            this.timeout_instState_secField = 60;
            this.minOSVersionField = "0.0.0.0";
            this.maxOSVersionField = "2147483647.2147483647.2147483647.2147483647";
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
            this.useForChildPackageDetectionField = false;
            this.autoSetVersionInIDEField = false;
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
        [System.ComponentModel.DefaultValueAttribute("[Working_Directory]\\Resources\\Component.png")]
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
        [System.ComponentModel.DefaultValueAttribute(300)]
        public int Timeout_install_sec {
            get {
                return this.timeout_install_secField;
            }
            set {
                this.timeout_install_secField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(60)]
        public int Timeout_instState_sec {
            get {
                return this.timeout_instState_secField;
            }
            set {
                this.timeout_instState_secField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0.0.0.0")]
        public string MinOSVersion {
            get {
                return this.minOSVersionField;
            }
            set {
                this.minOSVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("2147483647.2147483647.2147483647.2147483647")]
        public string MaxOSVersion {
            get {
                return this.maxOSVersionField;
            }
            set {
                this.maxOSVersionField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseForChildPackageDetection {
            get {
                return this.useForChildPackageDetectionField;
            }
            set {
                this.useForChildPackageDetectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AutoSetVersionInIDE {
            get {
                return this.autoSetVersionInIDEField;
            }
            set {
                this.autoSetVersionInIDEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class ActionProfile_type {
        
        private string[] optionField;
        
        private InstallerCall_type callTypeField;
        
        private string callField;
        
        private bool useQuotationmarksField;
        
        private string option_SourceFileField;
        
        private bool option_SourceFile_AtLastField;
        
        private string option_GUIField;
        
        private bool option_GUI_AtLastField;
        
        private string option_PassiveField;
        
        private bool option_Passive_AtLastField;
        
        private string option_SilentField;
        
        private bool option_Silent_AtLastField;
        
        private string option_LogField;
        
        private bool option_Log_AtLastField;
        
        private string option_DebugField;
        
        private bool option_Debug_AtLastField;
        
        private string option_RestartField;
        
        private bool option_Restart_AtLastField;
        
        private string option_NoRestartField;
        
        private bool option_NoRestart_AtLastField;
        
        private string option_NoARPField;
        
        private bool option_NoArp_AtLastField;
        
        private string option_ARPField;
        
        private bool option_ARP_AtLastField;
        
        private string option_InstallDirField;
        
        private bool option_InstallDir_AtLastField;
        
        private bool changeDirField;
        
        private string call_RegKeyNameField;
        
        private string call_RegValueNameField;
        
        private bool check_CallerExistsField;
        
        private string isInstalledFileFlagField;

        private bool sTDOUT_OutputRedirectionField;

        private bool sTDERR_OutputRedirectionField;

        private string logFileField;
        
        private bool ignoreErrorLevelField;
        
        private bool errorLevelInfoField;
        
        private int errorLevelForTrueField;
        
        private int errorLevelForFalseField;

        public ActionProfile_type() {
            this.callTypeField = InstallerCall_type.SourceFileCall;
            this.callField = "";
            this.useQuotationmarksField = true;
            this.option_SourceFileField = "";
            this.option_SourceFile_AtLastField = false;
            this.option_GUIField = "";
            this.option_GUI_AtLastField = false;
            this.option_PassiveField = "";
            this.option_Passive_AtLastField = false;
            this.option_SilentField = "";
            this.option_Silent_AtLastField = false;
            this.option_LogField = "";
            this.option_Log_AtLastField = false;
            this.option_DebugField = "";
            this.option_Debug_AtLastField = false;
            this.option_RestartField = "";
            this.option_Restart_AtLastField = false;
            this.option_NoRestartField = "";
            this.option_NoRestart_AtLastField = false;
            this.option_NoARPField = "";
            this.option_NoArp_AtLastField = false;
            this.option_ARPField = "";
            this.option_ARP_AtLastField = false;
            this.option_InstallDirField = "";
            this.option_InstallDir_AtLastField = false;
            this.changeDirField = false;
            this.call_RegKeyNameField = "";
            this.call_RegValueNameField = "";
            this.check_CallerExistsField = false;
            this.isInstalledFileFlagField = "";
            this.sTDOUT_OutputRedirectionField = false;
            this.sTDERR_OutputRedirectionField = false;
            this.logFileField = "";
            this.ignoreErrorLevelField = false;
            this.errorLevelInfoField = false;
            this.errorLevelForTrueField = -2;
            this.errorLevelForFalseField = -1;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        [System.Xml.Serialization.XmlElementAttribute("Option", IsNullable=true)]
        public string[] Option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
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
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool UseQuotationmarks {
            get {
                return this.useQuotationmarksField;
            }
            set {
                this.useQuotationmarksField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_SourceFile_AtLast {
            get {
                return this.option_SourceFile_AtLastField;
            }
            set {
                this.option_SourceFile_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_GUI_AtLast {
            get {
                return this.option_GUI_AtLastField;
            }
            set {
                this.option_GUI_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_Passive_AtLast {
            get {
                return this.option_Passive_AtLastField;
            }
            set {
                this.option_Passive_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_Silent_AtLast {
            get {
                return this.option_Silent_AtLastField;
            }
            set {
                this.option_Silent_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_Log_AtLast {
            get {
                return this.option_Log_AtLastField;
            }
            set {
                this.option_Log_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_Debug_AtLast {
            get {
                return this.option_Debug_AtLastField;
            }
            set {
                this.option_Debug_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_Restart_AtLast {
            get {
                return this.option_Restart_AtLastField;
            }
            set {
                this.option_Restart_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_NoRestart_AtLast {
            get {
                return this.option_NoRestart_AtLastField;
            }
            set {
                this.option_NoRestart_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_NoArp_AtLast {
            get {
                return this.option_NoArp_AtLastField;
            }
            set {
                this.option_NoArp_AtLastField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Option_ARP_AtLast {
            get {
                return this.option_ARP_AtLastField;
            }
            set {
                this.option_ARP_AtLastField = value;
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
        public bool Option_InstallDir_AtLast {
            get {
                return this.option_InstallDir_AtLastField;
            }
            set {
                this.option_InstallDir_AtLastField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool STDOUT_OutputRedirection {
            get {
                return this.sTDOUT_OutputRedirectionField;
            }
            set {
                this.sTDOUT_OutputRedirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool STDERR_OutputRedirection {
            get {
                return this.sTDERR_OutputRedirectionField;
            }
            set {
                this.sTDERR_OutputRedirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LogFile {
            get {
                return this.logFileField;
            }
            set {
                this.logFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IgnoreErrorLevel {
            get {
                return this.ignoreErrorLevelField;
            }
            set {
                this.ignoreErrorLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ErrorLevelInfo {
            get {
                return this.errorLevelInfoField;
            }
            set {
                this.errorLevelInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(-2)]
        public int ErrorLevelForTrue {
            get {
                return this.errorLevelForTrueField;
            }
            set {
                this.errorLevelForTrueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int ErrorLevelForFalse {
            get {
                return this.errorLevelForFalseField;
            }
            set {
                this.errorLevelForFalseField = value;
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
}

#pragma warning restore 1591
