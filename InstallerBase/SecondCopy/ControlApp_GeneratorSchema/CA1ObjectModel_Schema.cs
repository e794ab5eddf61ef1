namespace ControlApp_GeneratorSchema {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("SetupCtrl", Namespace="http://tempuri.org/SetupCtrlSchema.xsd", IsNullable=false)]
    public partial class SetupCtrl_type {
        
        private LocalizedStrings stringsField;
        
        private Package_type packageField;
        
        private Vendor_type vendorField;
        
        private string installDirField;
        
        private Size_type window_StartSizeField;
        
        private string splashImageFileField;
        
        private Process_type[] closeBeforeField;
        
        private LevelList_type levelsField;
        
        private InstallerProfile_type[] installerField;
        
        private UninstallerProfile_type[] uninstallerField;
        
        private IsinstalledProfile_type[] isInstalledField;
        
        private Component_type[] componentsField;
        
        private VisuTextElement_type splashProgressTextField;
        
        private VisuTextElement_type splashTextField;
        
        private VisuTextElement_type splashIntroField;
        
        private VisuElement_type splashProgressField;
        
        private Slide_type[] slide_InstallerField;
        
        private Slide_type[] slide_UninstallerField;
        
        private string licensesFolderField = "[Working_Directory]\\Software\\Licenses";
        
        private bool hideComponentInstallationStatusField = true;
        
        private bool debugModeField = false;
        
        private bool consoleListenerField = false;
        
        private bool loggerOnField = false;
        
        private string loggerFolderField = "";
        
        private bool loggerAppendField = true;
        
        private bool logDetailsField = false;
        
        private bool autoModeField = true;
        
        private bool isSimulationField = false;
        
        private bool addUninstallerShortcutField = false;
        
        private ActionOnOlderVersion_type actionOnOlderVersionField = ActionOnOlderVersion_type.QueryUser;
        
        private ActionOnNewerVersion_type actionOnNewerVersionField = ActionOnNewerVersion_type.QueryUser;
        
        private string backcolor_WorkingAreaField = "LightGray";
        
        private string backcolor_TitleBannerField = "LightGray";
        
        private string backcolor_ButtonPanelField = "LightGray";
        
        private int secondsPerWeightPointField = 10;

        private string helpFileField = "";
        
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
            this.secondsPerWeightPointField = 10;
            this.helpFileField = "";
        }

        /// <remarks/>
        public object Clone()
        {
        object myclone;
            myclone = this.MemberwiseClone();
            return myclone;
        }
        
        /// <remarks/>
        public LocalizedStrings Strings {
            get {
                return this.stringsField;
            }
            set {
                this.stringsField = value;
            }
        }
        
        /// <remarks/>
        public Package_type Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
            }
        }
        
        /// <remarks/>
        public Vendor_type Vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InstallDir {
            get {
                return this.installDirField;
            }
            set {
                this.installDirField = value;
            }
        }
        
        /// <remarks/>
        public Size_type Window_StartSize {
            get {
                return this.window_StartSizeField;
            }
            set {
                this.window_StartSizeField = value;
            }
        }
        
        /// <remarks/>
        public string SplashImageFile {
            get {
                return this.splashImageFileField;
            }
            set {
                this.splashImageFileField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LevelList_type Levels {
            get {
                return this.levelsField;
            }
            set {
                this.levelsField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuTextElement_type SplashProgressText {
            get {
                return this.splashProgressTextField;
            }
            set {
                this.splashProgressTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuTextElement_type SplashText {
            get {
                return this.splashTextField;
            }
            set {
                this.splashTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuTextElement_type SplashIntro {
            get {
                return this.splashIntroField;
            }
            set {
                this.splashIntroField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VisuElement_type SplashProgress {
            get {
                return this.splashProgressField;
            }
            set {
                this.splashProgressField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(10)]
        public int SecondsPerWeightPoint {
            get {
                return this.secondsPerWeightPointField;
            }
            set {
                this.secondsPerWeightPointField = value;
            }
        }
        
        /// <remarks/>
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class StringList_type {
        
        private String_type[] stringField;
        
        private string langField = "";
        
        public StringList_type() {
            this.langField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("String")]
        public String_type[] String {
            get {
                return this.stringField;
            }
            set {
                this.stringField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class Font_type {
        
        private string familyField = "Arial";
        
        private int sizeField = 12;
        
        public Font_type() {
            this.familyField = "Arial";
            this.sizeField = 12;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class Point_type {
        
        private int xField = 0;
        
        private int yField = 0;
        
        public Point_type() {
            this.xField = 0;
            this.yField = 0;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class VisuElement_type {
        
        private Point_type positionField;
        
        private Size_type sizeField;
        
        private string foreColorField = "Black";
        
        private string backColorField = "#00000000";
        
        private bool visibleField = true;
        
        public VisuElement_type() {
            this.foreColorField = "Black";
            this.backColorField = "#00000000";
            this.visibleField = true;
        }
        
        /// <remarks/>
        public Point_type Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public Size_type Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class Size_type {
        
        private int widthField = 0;
        
        private int heightField = 0;
        
        public Size_type() {
            this.widthField = 0;
            this.heightField = 0;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class CopyInfo_type {
        
        private string[] addFileField;
        
        private string[] addFolderField;
        
        private string[] removeFileField;
        
        private string[] removeFolderField;
        
        private bool protectedField = false;
        
        private bool targetFolderRecursiveField = false;
        
        private bool targetFolderNoneRecursiveField = false;
        
        public CopyInfo_type() {
            this.protectedField = false;
            this.targetFolderRecursiveField = false;
            this.targetFolderNoneRecursiveField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddFile")]
        public string[] AddFile {
            get {
                return this.addFileField;
            }
            set {
                this.addFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddFolder")]
        public string[] AddFolder {
            get {
                return this.addFolderField;
            }
            set {
                this.addFolderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RemoveFile")]
        public string[] RemoveFile {
            get {
                return this.removeFileField;
            }
            set {
                this.removeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RemoveFolder")]
        public string[] RemoveFolder {
            get {
                return this.removeFolderField;
            }
            set {
                this.removeFolderField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class ShortCut_type {
        
        private bool ifCommonFolderField = true;
        
        private string fullNameField;
        
        private string targetPathField;
        
        private string argumentsField = "";
        
        private string workingDirectoryField = "";
        
        private string iconLocationField = "";
        
        private string descriptionField = "";
        
        private string hotKeyField = "";
        
        public ShortCut_type() {
            this.ifCommonFolderField = true;
            this.argumentsField = "";
            this.workingDirectoryField = "";
            this.iconLocationField = "";
            this.descriptionField = "";
            this.hotKeyField = "";
        }

        /// <remarks/>
        public object Clone()
        {
        object myclone;
            myclone = this.MemberwiseClone();
            return myclone;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetPath {
            get {
                return this.targetPathField;
            }
            set {
                this.targetPathField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class ShortCutList_type {
        
        private ShortCut_type[] newShortCutField;
        
        private string[] existingShortCutField;
        
        private string targetFolderField = "";
        
        public ShortCutList_type() {
            this.targetFolderField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NewShortCut")]
        public ShortCut_type[] NewShortCut {
            get {
                return this.newShortCutField;
            }
            set {
                this.newShortCutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExistingShortCut")]
        public string[] ExistingShortCut {
            get {
                return this.existingShortCutField;
            }
            set {
                this.existingShortCutField = value;
            }
        }
        
        /// <remarks/>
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


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class Setup_type {
        
        private bool versionCheckGreaterOrEqualField = false;
        
        private string mainNameWithoutVersionField = "";
        
        private bool isDotNetFrameWorkField = false;
        
        public Setup_type() {
            this.versionCheckGreaterOrEqualField = false;
            this.mainNameWithoutVersionField = "";
            this.isDotNetFrameWorkField = false;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
