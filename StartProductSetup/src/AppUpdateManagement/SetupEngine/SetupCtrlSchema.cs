using StartProductSetup;
using setup;
namespace AppUpdateManagement.SetupEngine {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("SetupCtrl", Namespace="http://tempuri.org/SetupCtrlSchema.xsd", IsNullable=false)]
    public class SetupCtrl_type {
        
        private LocalizedStrings stringsField;
        
        private Package_type packageField;
        
        private Vendor_type vendorField;
        
        private string installDirField;
        
        private DeleteFolder_type[] folderToDeleteField;
        
        private Size_type window_StartSizeField;
        
        private string splashImageFileField;
        
        private Process_type[] closeBeforeField;
        
        private LevelList_type levelsField;
        
        private InstallerProfile_type[] installerField;
        
        private UninstallerProfile_type[] uninstallerField;
        
        private IsinstalledProfile_type[] isInstalledField;
        
        private Component_type[] componentsField;
        
        private VisuStaticTextElement_type vendorHomepageLinkField;
        
        private VisuStaticAlternativeTextElement_type welcomeTitleField;
        
        private VisuStaticAlternativeTextElement_type welcomeIntroField;

    
        private VisuStaticAlternativeTextElement_type welcomeDetailsField;

        private VisuTextElement_type splashProgressTextField;

        private VisuTextElement_type splashTextField;

        private VisuTextElement_type splashIntroField;

        private VisuElement_type splashProgressField;

        private Slide_type[] slide_InstallerField;

        private Slide_type[] slide_UninstallerField;

        private string licensesFolderField;

        private bool hideComponentInstallationStatusField;

        private bool debugModeField;

        private bool consoleListenerField;

        private bool loggerOnField;

        private string loggerFolderField;

        private bool loggerAppendField;

        private bool logDetailsField;

        private bool autoModeField;

        private bool isSimulationField;

        private bool addUninstallerShortcutField;

        private ActionOnOlderVersion_type actionOnOlderVersionField;

        private ActionOnNewerVersion_type actionOnNewerVersionField;

        private string backcolor_WorkingAreaField;

        private string backcolor_TitleBannerField;

        private string backcolor_ButtonPanelField;
        
        private int secondsPerWeightPointField;
        
        private string helpFileField;
        
        public SetupCtrl_type() {
            this.splashImageFileField = "";
            this.licensesFolderField = "[Working_Directory]\\Software\\Licenses";
            this.hideComponentInstallationStatusField = true;
            this.debugModeField = false;
            this.consoleListenerField = false;
            this.loggerOnField = false;
            this.loggerFolderField = "";
            this.loggerAppendField = true;
            this.logDetailsField = false;
            this.autoModeField = true;
            this.isSimulationField = false;
            this.addUninstallerShortcutField = false;
            this.actionOnOlderVersionField = ActionOnOlderVersion_type.QueryUser;
            this.actionOnNewerVersionField = ActionOnNewerVersion_type.QueryUser;
            this.backcolor_WorkingAreaField = "LightGray";
            this.backcolor_TitleBannerField = "LightGray";
            this.backcolor_ButtonPanelField = "LightGray";
            this.secondsPerWeightPointField = 3;
            this.helpFileField = "";
        }
        
        public LocalizedStrings Strings {
            get {
                return this.stringsField;
            }
            set {
                this.stringsField = value;
            }
        }
        
        public Package_type Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
            }
        }
        
        public Vendor_type Vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InstallDir {
            get {
                return this.installDirField;
            }
            set {
                this.installDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Folder", IsNullable=false)]
        public DeleteFolder_type[] FolderToDelete {
            get {
                return this.folderToDeleteField;
            }
            set {
                this.folderToDeleteField = value;
            }
        }
        
        public Size_type Window_StartSize {
            get {
                return this.window_StartSizeField;
            }
            set {
                this.window_StartSizeField = value;
            }
        }
        
        public string SplashImageFile {
            get {
                return this.splashImageFileField;
            }
            set {
                this.splashImageFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Process", IsNullable=false)]
        public Process_type[] CloseBefore {
            get {
                return this.closeBeforeField;
            }
            set {
                this.closeBeforeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LevelList_type Levels {
            get {
                return this.levelsField;
            }
            set {
                this.levelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("InstallerProfile", IsNullable=false)]
        public InstallerProfile_type[] Installer {
            get {
                return this.installerField;
            }
            set {
                this.installerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UninstallerProfile", IsNullable=false)]
        public UninstallerProfile_type[] Uninstaller {
            get {
                return this.uninstallerField;
            }
            set {
                this.uninstallerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IsinstalledProfile", IsNullable=false)]
        public IsinstalledProfile_type[] IsInstalled {
            get {
                return this.isInstalledField;
            }
            set {
                this.isInstalledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Component", IsNullable=false)]
        public Component_type[] Components {
            get {
                return this.componentsField;
            }
            set {
                this.componentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public VisuStaticTextElement_type VendorHomepageLink {
            get {
                return this.vendorHomepageLinkField;
            }
            set {
                this.vendorHomepageLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuStaticAlternativeTextElement_type WelcomeTitle {
            get {
                return this.welcomeTitleField;
            }
            set {
                this.welcomeTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuStaticAlternativeTextElement_type WelcomeIntro {
            get {
                return this.welcomeIntroField;
            }
            set {
                this.welcomeIntroField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuStaticAlternativeTextElement_type WelcomeDetails {
            get {
                return this.welcomeDetailsField;
            }
            set {
                this.welcomeDetailsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuTextElement_type SplashProgressText {
            get {
                return this.splashProgressTextField;
            }
            set {
                this.splashProgressTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuTextElement_type SplashText {
            get {
                return this.splashTextField;
            }
            set {
                this.splashTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuTextElement_type SplashIntro {
            get {
                return this.splashIntroField;
            }
            set {
                this.splashIntroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuElement_type SplashProgress {
            get {
                return this.splashProgressField;
            }
            set {
                this.splashProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Slide", IsNullable=false)]
        public Slide_type[] Slide_Installer {
            get {
                return this.slide_InstallerField;
            }
            set {
                this.slide_InstallerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Slide", IsNullable=false)]
        public Slide_type[] Slide_Uninstaller {
            get {
                return this.slide_UninstallerField;
            }
            set {
                this.slide_UninstallerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("[Working_Directory]\\Software\\Licenses")]
        public string LicensesFolder {
            get {
                return this.licensesFolderField;
            }
            set {
                this.licensesFolderField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool HideComponentInstallationStatus {
            get {
                return this.hideComponentInstallationStatusField;
            }
            set {
                this.hideComponentInstallationStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DebugMode {
            get {
                return this.debugModeField;
            }
            set {
                this.debugModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ConsoleListener {
            get {
                return this.consoleListenerField;
            }
            set {
                this.consoleListenerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool LoggerOn {
            get {
                return this.loggerOnField;
            }
            set {
                this.loggerOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LoggerFolder {
            get {
                return this.loggerFolderField;
            }
            set {
                this.loggerFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool LoggerAppend {
            get {
                return this.loggerAppendField;
            }
            set {
                this.loggerAppendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool LogDetails {
            get {
                return this.logDetailsField;
            }
            set {
                this.logDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AutoMode {
            get {
                return this.autoModeField;
            }
            set {
                this.autoModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsSimulation {
            get {
                return this.isSimulationField;
            }
            set {
                this.isSimulationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AddUninstallerShortcut {
            get {
                return this.addUninstallerShortcutField;
            }
            set {
                this.addUninstallerShortcutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ActionOnOlderVersion_type.QueryUser)]
        public ActionOnOlderVersion_type ActionOnOlderVersion {
            get {
                return this.actionOnOlderVersionField;
            }
            set {
                this.actionOnOlderVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ActionOnNewerVersion_type.QueryUser)]
        public ActionOnNewerVersion_type ActionOnNewerVersion {
            get {
                return this.actionOnNewerVersionField;
            }
            set {
                this.actionOnNewerVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("LightGray")]
        public string Backcolor_WorkingArea {
            get {
                return this.backcolor_WorkingAreaField;
            }
            set {
                this.backcolor_WorkingAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("LightGray")]
        public string Backcolor_TitleBanner {
            get {
                return this.backcolor_TitleBannerField;
            }
            set {
                this.backcolor_TitleBannerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("LightGray")]
        public string Backcolor_ButtonPanel {
            get {
                return this.backcolor_ButtonPanelField;
            }
            set {
                this.backcolor_ButtonPanelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(3)]
        public int SecondsPerWeightPoint {
            get {
                return this.secondsPerWeightPointField;
            }
            set {
                this.secondsPerWeightPointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HelpFile {
            get {
                return this.helpFileField;
            }
            set {
                this.helpFileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class StringList_type {
        
        private String_type[] stringField;
        
        private string langField;
        
        public StringList_type() {
            this.langField = "";
        }
        
        [System.Xml.Serialization.XmlElementAttribute("String")]
        public String_type[] String {
            get {
                return this.stringField;
            }
            set {
                this.stringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class VisuElement_type {
        
        private Point_type positionField;
        
        private Size_type sizeField;
        
        private string foreColorField;

        private string backColorField;


        private bool visibleField;
        
        public VisuElement_type() {
            this.foreColorField = "Black";
            this.backColorField = "#00000000";
            this.visibleField = true;
        }
        
        public Point_type Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public Size_type Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Black")]
        public string ForeColor {
            get {
                return this.foreColorField;
            }
            set {
                this.foreColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("#00000000")]
        public string BackColor {
            get {
                return this.backColorField;
            }
            set {
                this.backColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class Point_type {
        
        private int xField;
        
        private int yField;
        
        public Point_type() {
            this.xField = 0;
            this.yField = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class Size_type {
        
        private int widthField;
        
        private int heightField;
        
        public Size_type() {
            this.widthField = 0;
            this.heightField = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class Font_type {
        
        private string familyField;
        
        private int sizeField;
        
        public Font_type() {
            this.familyField = "Arial";
            this.sizeField = 12;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Arial")]
        public string Family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(12)]
        public int Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class CopyInfo_type {
        
        private string[] addFileField;
        
        private string[] addFolderField;
        
        private string[] removeFileField;
        
        private string[] removeFolderField;
        
        private bool protectedField;
        
        private bool targetFolderRecursiveField;
        
        private bool targetFolderNoneRecursiveField;
        
        public CopyInfo_type() {
            this.protectedField = false;
            this.targetFolderRecursiveField = false;
            this.targetFolderNoneRecursiveField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddFile")]
        public string[] AddFile {
            get {
                return this.addFileField;
            }
            set {
                this.addFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddFolder")]
        public string[] AddFolder {
            get {
                return this.addFolderField;
            }
            set {
                this.addFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RemoveFile")]
        public string[] RemoveFile {
            get {
                return this.removeFileField;
            }
            set {
                this.removeFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RemoveFolder")]
        public string[] RemoveFolder {
            get {
                return this.removeFolderField;
            }
            set {
                this.removeFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TargetFolderRecursive {
            get {
                return this.targetFolderRecursiveField;
            }
            set {
                this.targetFolderRecursiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TargetFolderNoneRecursive {
            get {
                return this.targetFolderNoneRecursiveField;
            }
            set {
                this.targetFolderNoneRecursiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class ShortCut_type {
        
        private bool ifCommonFolderField;
        
        private string fullNameField;
        
        private string targetPathField;
        
        private string argumentsField;
        
        private string workingDirectoryField;
        
        private string iconLocationField;
        
        private string descriptionField;
        
        private string hotKeyField;
        
        public ShortCut_type() {
            this.ifCommonFolderField = true;
            this.argumentsField = "";
            this.workingDirectoryField = "";
            this.iconLocationField = "";
            this.descriptionField = "";
            this.hotKeyField = "";
        }
        
        public object Clone() {
            return this.MemberwiseClone();
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IfCommonFolder {
            get {
                return this.ifCommonFolderField;
            }
            set {
                this.ifCommonFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetPath {
            get {
                return this.targetPathField;
            }
            set {
                this.targetPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkingDirectory {
            get {
                return this.workingDirectoryField;
            }
            set {
                this.workingDirectoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string IconLocation {
            get {
                return this.iconLocationField;
            }
            set {
                this.iconLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HotKey {
            get {
                return this.hotKeyField;
            }
            set {
                this.hotKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class ShortCutList_type {
        
        private ShortCut_type[] newShortCutField;
        
        private ExistingShortCut_type[] existingShortCutField;
        
        private string targetFolderField;
        
        public ShortCutList_type() {
            this.targetFolderField = "";
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NewShortCut")]
        public ShortCut_type[] NewShortCut {
            get {
                return this.newShortCutField;
            }
            set {
                this.newShortCutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExistingShortCut")]
        public ExistingShortCut_type[] ExistingShortCut {
            get {
                return this.existingShortCutField;
            }
            set {
                this.existingShortCutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TargetFolder {
            get {
                return this.targetFolderField;
            }
            set {
                this.targetFolderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class File_type {
        
        private bool isZipFileField;

        private bool isOwnedByPackageField;


        public File_type() {
            this.isZipFileField = false;
            this.isOwnedByPackageField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsZipFile {
            get {
                return this.isZipFileField;
            }
            set {
                this.isZipFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsOwnedByPackage {
            get {
                return this.isOwnedByPackageField;
            }
            set {
                this.isOwnedByPackageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public class Setup_type {
        
        private bool partialInstallationField;
        
        private bool versionCheckGreaterOrEqualField;

        private string mainNameWithoutVersionField;

        private bool isDotNetFrameWorkField;


        public Setup_type() {
            this.partialInstallationField = false;
            this.versionCheckGreaterOrEqualField = false;
            this.mainNameWithoutVersionField = "";
            this.isDotNetFrameWorkField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PartialInstallation {
            get {
                return this.partialInstallationField;
            }
            set {
                this.partialInstallationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool VersionCheckGreaterOrEqual {
            get {
                return this.versionCheckGreaterOrEqualField;
            }
            set {
                this.versionCheckGreaterOrEqualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MainNameWithoutVersion {
            get {
                return this.mainNameWithoutVersionField;
            }
            set {
                this.mainNameWithoutVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDotNetFrameWork {
            get {
                return this.isDotNetFrameWorkField;
            }
            set {
                this.isDotNetFrameWorkField = value;
            }
        }
    }
}
