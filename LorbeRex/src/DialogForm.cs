/*
 * Declares part of DialogForm, a Windows Forms window class. It holds six change-notification
 * events, three flag fields and the private fields for the window's controls. Those controls
 * include a menu bar, a toolbar, a grid context menu, tab pages, data grids, option panels with
 * checkboxes and combo boxes, and a status strip with a progress bar. All six events use the plain
 * EventHandler signature, so subscribers learn that something changed but get no value with the
 * notification. The control fields stay null until something assigns them.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using static LorbeRex.DataClass;
using SMDiag;
using System.Xml.Schema;
using System.Threading;
using System.Globalization; //culture

namespace LorbeRex
{
    public partial class DialogForm : Form
    {
        #region Events
        
        /// <summary>
        /// With no subscriber attached, an event's backing delegate is null, so raising it needs a
        /// null check or ?.Invoke to avoid a NullReferenceException. When raised, handlers run
        /// synchronously on the raising thread, in the order they were attached.
        /// </summary>
        public event EventHandler ProgressValueChanged;
        /// <summary>
        /// Like ProgressValueChanged, these events use the non-generic EventHandler, so any method
        /// taking (object, EventArgs) can be attached to any of them.
        /// </summary>
        public event EventHandler ConnectionStatusChanged;
        public event EventHandler TransmissionStatusChanged;
        public event EventHandler StatusChanged;
        public event EventHandler DescStatusChanged;
        public event EventHandler DuStatusChanged;
        #endregion

        /// <summary>
        /// Being static, this flag is shared by every DialogForm instance in the process rather
        /// than held per window, and it reads false until something sets it.
        /// </summary>
        private static bool _isLibraryOnly;
        /// <summary>
        /// The nullable type gives three states: null, which is the value until first assigned,
        /// true and false. Reading Value while it is null throws InvalidOperationException, so
        /// readers need HasValue, GetValueOrDefault or a comparison such as == true.
        /// </summary>
        private bool? _isInDiag;
        /// <summary>
        /// Same three-state form as _isInDiag, and also null until assigned. A test such as
        /// _isInScope == true yields false while it is null, and so does _isInScope == false.
        /// </summary>
        private bool? _isInScope;

        /// <summary>
        /// Each control field is a private reference that is null until assigned, so touching one
        /// before it is created throws NullReferenceException.
        /// </summary>
        private PictureBox LogopictureBox;
        /// <summary>
        /// An ImageList addresses its images by index or key, so inserting or reordering images
        /// changes which picture a given index refers to.
        /// </summary>
        private ImageList IconsimageList;
        private ImageList BigIconsimageList;
        private ImageList FlagsImageList;
        private SplitContainer MainsplitContainer;
        private TreeView ElementstreeView;
        private Panel Configurationpanel;
        private PictureBox LockpictureBox;
        private Label Titlelabel;
        private PictureBox ElementSymbolpictureBox;
        private Label CycleTimelabel;
        /// <summary>
        /// Column objects such as the ones below take part in a grid only once they are added to
        /// that grid's Columns collection.
        /// </summary>
        private DataGridView ParametersdataGridView;
        /// <summary>
        /// A checkbox cell's Value can be null as well as true or false, or a CheckState when the
        /// column is in three-state mode, so reading it needs a null-aware conversion rather than a
        /// direct cast to bool.
        /// </summary>
        private DataGridViewCheckBoxColumn ActiveColumn;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewCheckBoxColumn RengeFagColumn;
        private DataGridViewTextBoxColumn ValColumn;
        private DataGridViewTextBoxColumn MinColumn;
        private DataGridViewTextBoxColumn MaxColumn;
        private DataGridViewTextBoxColumn UnitColumn;
        private DataGridViewTextBoxColumn DescriptionColumn;
        private MenuStrip MainmenuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        /// <summary>
        /// A ToolStripSeparator only draws a divider between neighbouring items and raises no click
        /// action of its own.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem ConnectionToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem validationToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStrip MaintoolStrip;
        private ToolStripButton ConnecttoolStripButton;
        private ToolStripMenuItem undoSelectedToolStripMenuItem;
        private ToolStripMenuItem undoGlobalToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem resetToOriginalSelectedToolStripMenuItem;
        private ToolStripMenuItem resetToOriginalGlobalToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem SettingToolStripMenuItem;
        private ToolStripMenuItem connectToolStripMenuItem;
        private ToolStripMenuItem disconnectToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem runToolStripMenuItem;
        private ToolStripMenuItem stopToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem sendConfigToolStripMenuItem;
        private ToolStripMenuItem lockValuesToolStripMenuItem;
        private ToolStripMenuItem unlockValuesToolStripMenuItem;
        private ToolStripMenuItem diagnosisToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem sendToolStripMenuItem;
        private ToolStripMenuItem readToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem recoverFromDeviceToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem generateExportToolStripMenuItem;
        private ToolStripMenuItem validateAndSaveToolStripMenuItem;
        private ToolStripMenuItem generatePMTReportToolStripMenuItem;
        private ToolStripMenuItem lockConfigToolStripMenuItem;
        private ToolStripMenuItem UL_configurationToolStripMenuItem;
        private ToolStripMenuItem UL_pRFTableToolStripMenuItem;
        private ToolStripMenuItem UL_sMFMatrixToolStripMenuItem;
        private ToolStripMenuItem DL_configurationToolStripMenuItem;
        private ToolStripMenuItem DL_pRFTableToolStripMenuItem;
        private ToolStripMenuItem DL_sMFMatrixToolStripMenuItem;
        /// <summary>
        /// Fully qualified because System.Threading is also imported and defines its own Timer
        /// class, which would make the bare name ambiguous and stop the file compiling. The Windows
        /// Forms timer raises Tick on the UI thread, so its handler may touch controls directly but
        /// freezes the window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer Statustimer;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only for controls whose ContextMenuStrip
        /// property refers to it.
        /// </summary>
        private ContextMenuStrip GridcontextMenuStrip;
        private ToolStripButton DisconnecttoolStripButton;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem changeValueToolStripMenuItem;
        private ToolStripButton RuntoolStripButton;
        private ToolStripButton StoptoolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton LockValuestoolStripButton;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem activateSelectedToolStripMenuItem;
        private ToolStripMenuItem deactivateSelectedToolStripMenuItem;
        private ToolStripMenuItem activateAllToolStripMenuItem;
        private ToolStripMenuItem deactivateAllToolStripMenuItem;
        private ToolStripMenuItem activateGlobalToolStripMenuItem;
        private ToolStripMenuItem deactivateGlobalToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripSeparator toolStripMenuItem10;
        /// <summary>
        /// Items ending in Context are separate objects from their menu-bar namesakes. A
        /// ToolStripItem has a single owner, and adding it to another strip removes it from the
        /// first, so each menu needs its own instance.
        /// </summary>
        private ToolStripMenuItem UndoselectedtoolStripMenuItemContext;
        private ToolStripMenuItem undoGlobalToolStripMenuItemContext;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem changeValueToolStripMenuItemContext;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem resetToOriginalSelectedToolStripMenuItemContext;
        private ToolStripMenuItem resetToOriginalGlobalToolStripMenuItemContext;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem SelectAlltoolStripMenuItemContext;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem activateSelectedToolStripMenuItemContext;
        private ToolStripMenuItem activateAllToolStripMenuItemContext;
        private ToolStripMenuItem activateGlobalToolStripMenuItemContext;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem deactivateSelectedToolStripMenuItemContext;
        private ToolStripMenuItem deactivateAllToolStripMenuItemContext;
        private ToolStripMenuItem deactivateGlobalToolStripMenuItemContext;
        private TabPage ParameterstabPage;
        private TabPage DiagtabPage;
        private TabPage ScopetabPage;
        private ToolStripButton DiagnosistoolStripButton;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem languagesToolStripMenuItem;
        private ToolStripMenuItem deutschToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private Label ParameterCounterlabel;
        private ImageList TabimageList;
        /// <summary>
        /// Setting Value outside the Minimum to Maximum range (0 to 100 by default) throws
        /// ArgumentOutOfRangeException, so any computed progress must be clamped first.
        /// </summary>
        private ToolStripProgressBar DeviceProgressBar;
        private ToolStripStatusLabel ConnectiontoolStripStatusLabel;
        private ToolStripStatusLabel TransmittoolStripStatusLabel;
        private ToolStripStatusLabel StatustoolStripStatusLabel;
        private ToolStripStatusLabel MediatoolStripStatusLabel;
        private StatusStrip MainstatusStrip;
        private TabPage ProjecttabPage;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripMenuItem deviceMonitorToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;
        private FixedTabControl MaintabControl;
        private ToolStripStatusLabel DLocktoolStripStatusLabel;
        private ToolStripMenuItem uploadCurrentConfigurationToolStripMenuItem;
        private ToolStripButton ScopetoolStripButton;
        private ToolStripMenuItem scopeToolStripMenuItem;
        private ToolStripButton ValidateAndSavetoolStripButton;
        private ToolStripButton GeneratePMTReporttoolStripButton;
        private ToolStripButton LockConfigurationtoolStripButton;
        private ToolStripButton SendSMFtoolStripButton;
        private ToolStripButton SendPRFtoolStripButton;
        private ToolStripMenuItem sendPRFTableToolStripMenuItem;
        private ToolStripMenuItem sendSMFMartixToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private TabPage PrfSmftabPage;
        private DataGridView SMFdataGridView;
        private DataGridView PRFYdataGridView;
        private Label PRFXlabel;
        private DataGridView PRFXdataGridView;
        private Label PRFYlabel;
        private Label YCountlabel;
        private Label XCountlabel;
        /// <summary>
        /// A Button raises Click from the mouse and also from Enter or Space while it has focus.
        /// </summary>
        private Button Devicebutton;
        private Button Originalbutton;
        private Button Exportbutton;
        private Button Importbutton;
        private Button ApplyGUItoSMFPRFbutton;
        private ToolStripMenuItem sendSerialToolStripMenuItem;
        private ToolStripStatusLabel DUStatustoolStripStatusLabel;
        private ToolStripMenuItem generateReportToolStripMenuItem;
        private ToolStripButton GenerateReporttoolStripButton;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton SettingtoolStripButton;
        private ToolStripButton SendConfigtoolStripButton;
        private ToolStripMenuItem prfSmfCRCToolStripMenuItem;
        private ToolStripButton SendPDFtoolStripButton;
        private ToolStripMenuItem sendPDFTableToolStripMenuItem;
        private ToolStripMenuItem UL_pDFTableToolStripMenuItem;
        private ToolStripMenuItem DL_pDFTableToolStripMenuItem;
        private ToolStripStatusLabel DescStripStatusLabel;
        private ToolStripMenuItem sendPMTCRCModularToolStripMenuItem;
        private ToolStripMenuItem emptyToolStripMenuItem;
        private ToolStripMenuItem binaryToolStripMenuItem;
        /// <summary>
        /// The numeric suffix is all that separates this field from readToolStripMenuItem; both are
        /// independent menu items.
        /// </summary>
        private ToolStripMenuItem readToolStripMenuItem1;
        private ToolStripMenuItem pRFSMFEditorToolStripMenuItem;
        private ToolStripMenuItem firmwareToolStripMenuItem;
        private ToolStripMenuItem readFileToolStripMenuItem;
        private ToolStripMenuItem sendWithCRCToolStripMenuItem;
        private ToolStripMenuItem sendFileToolStripMenuItem;
        private ToolStripMenuItem offsetTableToolStripMenuItem;
        private ToolStripMenuItem readCompactToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem sendModularToolStripMenuItem;
        private ToolStripMenuItem reportToolStripMenuItem;
        private ToolStripMenuItem deviceToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem pMTToolStripMenuItem;
        private ToolStripMenuItem showingCaseToolStripMenuItem;
        /// <summary>
        /// Like readToolStripMenuItem1, these numbered fields are distinct objects from
        /// deviceToolStripMenuItem, exportToolStripMenuItem and pMTToolStripMenuItem, declared just
        /// above.
        /// </summary>
        private ToolStripMenuItem deviceToolStripMenuItem1;
        private ToolStripMenuItem exportToolStripMenuItem1;
        private ToolStripMenuItem pMTToolStripMenuItem1;
        private ToolStripMenuItem resetCachePasswordToolStripMenuItem;
        private ToolStripMenuItem oKToolStripMenuItem;
        private ToolStripMenuItem denyToolStripMenuItem;
        private ToolStripMenuItem allowToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem1;
        private ToolStripMenuItem configurationToolStripMenuItem;
        private ToolStripMenuItem cachePRFToolStripMenuItem;
        private ToolStripMenuItem prfToolStripMenuItem;
        private ToolStripMenuItem sMFToolStripMenuItem;
        private ToolStripMenuItem readTestModularToolStripMenuItem;
        private ToolStripMenuItem sendOriginalConfigToolStripMenuItem;
        private ToolStripMenuItem modularToolStripMenuItem;
        private ToolStripMenuItem compactToolStripMenuItem;
        private ToolStripMenuItem showCRCToolStripMenuItem;
        private ToolStripMenuItem readModularToolStripMenuItem;
        private ToolStripMenuItem versionToolStripMenuItem;
        private TabPage ControltabPage;
        /// <summary>
        /// MaxLength, 32767 characters by default, limits only what the user types. Text assigned
        /// from code bypasses that limit.
        /// </summary>
        private TextBox LogtextBox;
        private TextBox InstallertextBox;
        private TextBox SuppliertextBox;
        private Label Installerlabel;
        private TextBox CustomertextBox;
        private Label Supplierlabel;
        private TextBox FaxtextBox1;
        private TextBox AKZtextBox;
        private Label Faxlabel1;
        private TextBox PhonetextBox1;
        private Label AKZlabel;
        private TextBox VersiontextBox;
        private Label Phonelabel1;
        private TextBox InstallationtextBox;
        private Label Versionlabel;
        private Label Customerlabel;
        private Label InstallationLabel;
        private TextBox FunctionalcharacteristictextBox;
        private Label Functionalcharacteristicslabel;
        private TextBox DesctextBox;
        private Label Desclabel;
        private Panel DevicePanel;
        /// <summary>
        /// A CheckBox reports its state through Checked, and through CheckState, which adds
        /// Indeterminate when ThreeState is on. Code that reads only Checked treats Indeterminate
        /// as checked.
        /// </summary>
        private CheckBox D_LockcheckBox;
        private CheckBox D_GotoRUNcheckBox;
        private CheckBox D_GenerateReportcheckBox;
        private CheckBox D_SendSMFcheckBox;
        private CheckBox D_SendPDFcheckBox;
        private CheckBox D_SendPRFcheckBox;
        private CheckBox D_ConfigcheckBox;
        private Button Applybutton;
        private CheckBox AgreementcheckBox;
        /// <summary>
        /// SelectedIndex is -1 and SelectedItem is null while nothing is chosen, so readers of
        /// these combo boxes must handle the empty selection.
        /// </summary>
        private ComboBox D_ReportTypecomboBox;
        private Panel Exportpanel;
        private ComboBox E_ReportTypecomboBox;
        private ComboBox E_ExportReportTypecomboBox;
        private CheckBox E_GenerateReportcheckBox;
        private CheckBox E_GenerateExportReportcheckBox;
        private CheckBox E_ValidateSavecheckBox;
        private CheckBox E_SendSMFcheckBox;
        private CheckBox E_SendPDFcheckBox;
        private CheckBox E_SendPRFcheckBox;
        private CheckBox E_GenerateExportcheckBox;
        private Panel PMTpanel;
        private ComboBox P_ReportTypecomboBox;
        private ComboBox P_PMTReportTypecomboBox;
        private CheckBox P_GenerateReportcheckBox;
        private CheckBox P_GeneratePMTReportcheckBox;
        private CheckBox P_LockcheckBox;
        private CheckBox P_SendSMFcheckBox;
        private CheckBox P_SendPDFcheckBox;
        private CheckBox P_SendPRFcheckBox;
        private CheckBox P_ConfigcheckBox;
        private Panel Statuspanel;
        private PictureBox StatuspictureBox;
        private PictureBox ErrorpictureBox;
        private CheckBox P_SavecheckBox;
        private ToolStripMenuItem UL_programToolStripMenuItem;
        private ToolStripButton SendSerialtoolStripButton;
        private CheckBox InstallationcheckBox;
        private CheckBox DesccheckBox;
        private CheckBox FunctionalcharacteristiccheckBox;
        private CheckBox FaxcheckBox1;
        private CheckBox InstallercheckBox;
        private CheckBox AKZcheckBox;
        private CheckBox SuppliercheckBox;
        private CheckBox PhonecheckBox1;
        private CheckBox CustomercheckBox;
        private CheckBox VersioncheckBox;
        private CheckBox PMTCPcheckBox;
        private GroupBox PMTSettingsgroupBox;
        private CheckBox PMTSendConfigurationcheckBox;
        private CheckBox PMTSendPRFcheckBox;
        private ComboBox PMTGeneratePMTReportcomboBox;
        private CheckBox PMTSendPDFcheckBox;
        private CheckBox PMTSendSMFcheckBox;
        private CheckBox PMTLockConfigurationcheckBox;
        private CheckBox PMTGeneratePMTReportcheckBox;
        /// <summary>
        /// These buttons are plain Button instances like Applybutton. Their prefixes match the
        /// option checkboxes, but nothing in these declarations binds a button to a panel.
        /// </summary>
        private Button P_ValidationReportOpen;
        private Button P_PMTReportOpen;
        private Button E_ValidationReportOpen;
        private Button E_ExportReportOpen;
        private Button D_ValidationReportOpen;
        private Button PMT_ValidationReportOpen;
        private Button PMT_ExportReportOpen;
        private ToolStripMenuItem DL_programToolStripMenuItem;
        private CheckBox PMTSaveProjectcheckBox;
        /// <summary>
        /// These numbered fax and phone fields join FaxtextBox1, PhonetextBox1 and their checkboxes
        /// and labels. Within each group the text box, checkbox and label share a stem and number.
        /// Nothing in the declarations links them beyond those names, so code that pairs them must
        /// keep the numbers matched.
        /// </summary>
        private CheckBox FaxcheckBox4;
        private CheckBox FaxcheckBox3;
        private CheckBox FaxcheckBox2;
        private CheckBox PhonecheckBox4;
        private CheckBox PhonecheckBox3;
        private CheckBox PhonecheckBox2;
        private TextBox FaxtextBox4;
        private TextBox FaxtextBox3;
        private Label Faxlabel4;
        private TextBox FaxtextBox2;
        private Label Faxlabel3;
        private TextBox PhonetextBox4;
        private Label Faxlabel2;
        private TextBox PhonetextBox3;
        private TextBox PhonetextBox2;
        private Label Phonelabel4;
        private Label Phonelabel3;
        private Label Phonelabel2;
        private CheckBox HardwarecheckBox;
        private TextBox HardwaretextBox;
        private Label Hardwarelabel;
        /// <summary>
        /// Controls added to a GroupBox take their position from the group box and move, hide and
        /// disable with it.
        /// </summary>
        private GroupBox ContactDetailsgroupBox;
        private GroupBox DescriptionsgroupBox;
        private TextBox EndCustomertextBox;
        private Label EndCustomerlabel;
        private Label Labellinglabel;
        private Label Datelabel;
        private Label Configurationlabel;
        private TextBox DatetextBox;
        private TextBox ConfigurationtextBox;
        /// <summary>
        /// The _Des suffix marks a second, separate set of installer controls beside
        /// InstallertextBox, InstallercheckBox and Installerlabel, declared earlier. Each set holds
        /// its own text and checked state.
        /// </summary>
        private CheckBox InstallercheckBox_Des;
        private Label Locationlabel;
        private TextBox LabellingtextBox;
        private Label Installerlabel_Des;
        private TextBox LocationtextBox;
        private CheckBox LocationcheckBox;
        private TextBox InstallertextBox_Des;
        private CheckBox DatecheckBox;
        private CheckBox EndCustomercheckBox;
        private CheckBox ConfigurationcheckBox;
        private CheckBox LabellingcheckBox;
        private ToolStripMenuItem completeToolStripMenuItem;
        private CheckBox PMTGenerateCompleteReportcheckBox;
        private CheckBox P_GenerateCompleteReportcheckBox;
        private Button P_CompleteReportOpen;
        private ToolStripMenuItem writeCompactToolStripMenuItem;
        private ToolStripMenuItem edtorToolStripMenuItem;
        private ToolStripMenuItem readFRAMToolStripMenuItem;
        private ToolStripMenuItem programToolStripMenuItem;
        private ToolStripMenuItem fRamDiagToolStripMenuItem;
        private ToolStripMenuItem NetworkConfigToolStripMenuItem;
        private Label E_PRFMessageCRClabel;
        /// <summary>
        /// As with readToolStripMenuItem1, the numeric suffix is all that separates
        /// sendToolStripMenuItem1 and readToolStripMenuItem2 from the earlier sendToolStripMenuItem
        /// and readToolStripMenuItem fields.
        /// </summary>
        private ToolStripMenuItem sendToolStripMenuItem1;
        private ToolStripMenuItem readToolStripMenuItem2;
    }
}
