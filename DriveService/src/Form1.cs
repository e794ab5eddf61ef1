/*
 * Declares the state and controls of the application's top-level Windows Forms window, which also
 * implements IMainForm, IServiceHostProgram and IHelpVisualization. The class body is made of
 * constants, fields and two DeviceEvent events. The fields hold service, settings and project
 * context, flags and counters for device and online-state handling, several timers, and the menus,
 * tool strips, file dialogs, C1FlexGrid grids and SandDock docking windows of the user interface.
 * Every instance field starts at its type's default (null, false or zero) unless it has an
 * initializer, and only six do. Code reading a reference field must therefore allow for null until
 * something assigns it.
 */
#region using
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using TD.SandDock;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5.Properties;
#endregion using

namespace Vendor.DriveServiceTool.Version5
{
  /// <summary>
  /// This represents the main top level MDI window for DriveServiceTool.
  /// </summary>
  public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
  {
    #region needed externals
    /// <summary>
    /// Null until assigned. No initializer exists for this or the splash field, so code reading
    /// either before assignment sees null.
    /// </summary>
    private ServiceEnv service;
    private Splash frmSplash;
    /// <summary>
    /// Public constants are copied into every assembly that references them at compile time, so
    /// changing one of these strings means rebuilding those assemblies as well. Each of the six
    /// values starts with a dot, which is the form Path.GetExtension returns. For example,
    /// Path.GetExtension("plant.regdat") yields ".regdat", so a direct string comparison against
    /// these constants works without adding or removing a dot.
    /// </summary>
    public const string FileExtension_Layout            = ".regdat";
    public const string FileExtension_Register_user     = ".reguser";
    public const string FileExtension_Register_standard = ".regdef";
    /// <summary>
    /// Although these three names end in the plural, each constant holds exactly one extension
    /// string and not a list or a filter pattern.
    /// </summary>
    public const string ProjectCommissioningFileExtensions  = ".comprjarc";
    public const string DeviceCommissioningFileExtensions   = ".comdvarc";
    public const string FirmwarePackageFileExtensions      = ".comfwarc";
    #endregion needed externals


    /// <summary>
    /// An array of reflection Assembly objects with no initializer, so it is null rather than empty
    /// until assigned. A foreach over it before assignment throws NullReferenceException.
    /// </summary>
    private System.Reflection.Assembly[] all_GUI_Assemblies;

    /// <summary>
    /// Four sequence objects of different types, each null until the class assigns it.
    /// </summary>
    private StartSequence s_start;
    private ProgressSequence s_Progress;
    private EndSequence s_End;
    private TextSequence s_TextChanged;

    /// <summary>
    /// System.Windows.Forms.Timer raises Tick on the UI thread through the message loop. Its
    /// handlers can touch controls directly, but long work inside one freezes the window, and the
    /// timer never fires while the loop is blocked.
    /// </summary>
    private System.Windows.Forms.Timer MessageTimer;

    /// <summary>
    /// Null until a document is assigned, so code that treats null as "no project open" must check
    /// before use.
    /// </summary>
    private IDocument projectDocument;

    /// <summary>
    /// A public field rather than a property, so any code holding the form can read it or replace
    /// the whole object without passing any validation.
    /// </summary>
    public Settings settings;

    private Directories directories;

    /// <summary>
    /// No access modifier, so the field is private, like the other unmodified fields further down.
    /// </summary>
    RecentList LastProjects;

    /// <summary>
    /// System.Threading.Timer runs its callback on a thread-pool thread, not the UI thread. A
    /// callback must use Invoke or BeginInvoke before touching any control. Callbacks can also
    /// overlap if one runs longer than the period. Keeping the timer in this field holds a
    /// reference, which stops it from being garbage collected and silently stopping.
    /// </summary>
    private System.Threading.Timer asyncTimer;
    /// <summary>
    /// Holds a device reference across some later step. It stays null until set, so restoring from
    /// it must handle null.
    /// </summary>
    private IParaDevice LastCurrentDeviceBeforeCultureChange;


    /// <summary>
    /// Four independent flags, all starting false. Nothing in the declarations ties them together,
    /// so any combination of values is possible unless code enforces otherwise.
    /// </summary>
    bool SystemSuspended;
    bool SystemSuspendedRemove;
    bool SystemChangedOfflineAfterSuspended;
    bool TimerHaltedAfterSystemSuspended;

    /// <summary>
    /// Public and writable from outside the class, with a default of false.
    /// </summary>
    public bool dummyIsError;

    ErrorMonitor errorInit;

    /// <summary>
    /// An interface-typed controller, kept apart from the timer_DeviceState Forms timer declared
    /// further down. The two are separate objects.
    /// </summary>
    private ITimerController timerController_DeviceState;

    #region constructor context managment
    /// <summary>
    /// Null until an axis is assigned.
    /// </summary>
    private IParaAxis _actualAxis;
    private SubProjectContext SubProjectLoaded;
    private IParaDevice oldActualDevice;
    /// <summary>
    /// The explicit false matches the bool default, so removing the initializer would change
    /// nothing at run time. The same holds for the other "= false" initializers in this class.
    /// </summary>
    private bool isInsideChangeActualAxis = false;
    private bool dontSwitchToOtherDevice;
    private bool dontSwitchToOtherDevice_OneTime;
    /// <summary>
    /// A device reference paired by name with the bool that follows. Both start empty, at null and
    /// false.
    /// </summary>
    private IParaDevice Device_dmTreeView_Project_OnDeviceRenamed;
    private bool Demand_dmTreeView_Project_OnDeviceRenamed;
    /// <summary>
    /// Keeps a TreeNode reference that outlives the node's place in a tree. After the node is
    /// removed, the reference is still valid but its TreeView property returns null.
    /// </summary>
    private TreeNode lastSelectedNode;
    private WaitForm waitForm;

    /// <summary>
    /// This group starts with the result false, Pending false, Object null, NewState false and
    /// Silent false. ShowErrors is the only one set to true by an initializer. Code that resets the
    /// group must set ShowErrors back to true explicitly, because assigning default values would
    /// leave it false.
    /// </summary>
    private bool _changeOnlineState_result;
    private bool _changeOnlineStateRequest_Pending = false;
    private IDmObject _changeOnlineStateRequest_Object;
    private bool _changeOnlineStateRequest_NewState;
    private bool _changeOnlineStateRequest_Silent;
    private bool _changeOnlineStateRequestObject_ShowErrors = true;

    /// <summary>
    /// A separate flag from _changeOnlineStateRequest_Pending above. Both start false and are
    /// distinct fields, so setting one leaves the other unchanged.
    /// </summary>
    private bool changeOnlineState_pending = false;

    private ProgressForm progressForm;
    private IMessageCollection Collection;
    /// <summary>
    /// Two arrays with no initializer, both null until assigned. The language does not keep their
    /// lengths equal, so indexing both with one index requires code that makes them the same
    /// length.
    /// </summary>
    private string[] MsgStr;
    private int[] MsgCount;
    /// <summary>
    /// Starts at 0.
    /// </summary>
    private int deviceMessageId;
    private bool QueryDeleteLogsDone;
    private bool projectReady;
    private IWaitMessage checkDeviceChanges_wait;
    /// <summary>
    /// An unsigned counter starting at 0. In C#'s default unchecked context, incrementing past
    /// 4294967295 wraps to 0 instead of throwing.
    /// </summary>
    private uint counter;
    /// <summary>
    /// A signed int starting at 0, private by default.
    /// </summary>
    int deviceCounter_SaveProject;

    /// <summary>
    /// A second IDocument field besides projectDocument, also null until assigned.
    /// </summary>
    IDocument dummy;


    /// <summary>
    /// A delegate-typed field, null until assigned. Invoking it directly while null throws
    /// NullReferenceException, so callers need a null check or ?.Invoke.
    /// </summary>
    private DmObjectHandler ObjectSelectedHandler;
    private IParaDevice diconnectDevFlag;
    private AfterProjectCompleteLoaded_Context AfterMainProjectLoadedReady;
    /// <summary>
    /// ComboBox-style controls raise SelectedIndexChanged both when the user picks an item and when
    /// code sets SelectedIndex or changes the selection. A handler therefore cannot tell the two
    /// apart by the event alone.
    /// </summary>
    private bool DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged;

    #endregion constructor context managment

    #region variablen

    /// <summary>
    /// Starts false.
    /// </summary>
    private bool NoListener;
    /// <summary>
    /// The explicit 0 matches the int default.
    /// </summary>
    int sema = 0;
    /// <summary>
    /// A SandDock DockControl reference with no modifier, so it is private and null until set.
    /// </summary>
    TD.SandDock.DockControl lastActivatedWindow;

    #endregion variablen


    #region Event-Handling
    /// <summary>
    /// A field-like event. It is null while nobody has subscribed, so raising it needs a null check
    /// or ?.Invoke. Being public, other objects can subscribe with +=. The form then holds
    /// references to those handlers and keeps their targets reachable until they unsubscribe with
    /// -=.
    /// </summary>
    public event DeviceEvent afterParaSetLocked;

    /// <summary>
    /// A second event of the same DeviceEvent type. It has its own subscriber list, so subscribing
    /// to one event does not subscribe to the other.
    /// </summary>
    public event DeviceEvent afterParaSetUntLocked;

    #endregion

    #region members

    /// <summary>
    /// Two private flags starting false. See the combo box notes below for how SelectedIndexChanged
    /// is raised.
    /// </summary>
    private bool ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire;


    private bool ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire;
    private IParaAppli ParaAppli;

    /// <summary>
    /// Starts at 0 and wraps to int.MinValue on overflow in the default unchecked context.
    /// </summary>
    private int paraChangeCounter;
    private IParaDevice lastToolButtonDevice;
    /// <summary>
    /// Another Forms timer, so its Tick runs on the UI thread like MessageTimer's.
    /// </summary>
    private System.Windows.Forms.Timer timerSearch;

    private ToolStripTextBox textBoxSearch;
    /// <summary>
    /// A dialog-form reference kept in a field, so the same instance can be reused until it is
    /// disposed or replaced.
    /// </summary>
    private ChooseSettingsToCompareForm fom;
    /// <summary>
    /// A flag and a manager reference with matching prefixes, both starting empty (false and null).
    /// </summary>
    private bool progress_SelectAndScanOneNetwork_AfterUserAborted_Flag;
    private IAIPComManager progress_SelectAndScanOneNetwork_AfterUserAborted_Manager;
    private bool dontShowDeviceChanges;
    private bool AllChanges_Log;
    /// <summary>
    /// FileInfo caches file attributes when first read. Exists and Length keep their old values
    /// after the file changes until Refresh is called on the same instance.
    /// </summary>
    private System.IO.FileInfo AllChanges_LogFile;
    private bool AllChanges_AsEtherCatID;
    private IParaDevice parameterMacroDevice;
    private bool layoutToggle;
    private string layout;
    private bool AllDevices_RestartDevice_Aborted;
    /// <summary>
    /// Explicitly false, the same as the default.
    /// </summary>
    private bool askForRestartAll = false;
    private Form_SelectNetwork sel;
    private bool sortProjectTreeRequest;
    DeviceUnloadedContext DeviceUnload;
    /// <summary>
    /// A fully qualified Form reference, null until assigned, next to two flags that both start
    /// false.
    /// </summary>
    private System.Windows.Forms.Form _errorDialog;
    private bool _errorDialogPending;
    private bool _errorDialogActive;
    #endregion members


    /// <summary>
    /// An IContainer that components can be registered with when they are created through
    /// constructors taking a container. Components added this way can then be disposed together
    /// through it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Node;

    private System.Windows.Forms.ToolStripMenuItem collapseToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem expandToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator Tree_toolStripSeparator;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator Network_toolStripSeparator;
    private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem openNetworkStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem CreateParaDevicetoolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem EditDevicetoolStripMenuItem;

    private System.Windows.Forms.ImageList imageList_Right;

    private System.Windows.Forms.Timer timer1;
    /// <summary>
    /// Each file dialog here is its own instance, so each keeps its own FileName, Filter and
    /// InitialDirectory values between openings. Sharing one dialog between file types would carry
    /// one type's last file name and filter into the next use.
    /// </summary>
    private System.Windows.Forms.SaveFileDialog saveFileDialog_Project;
    private System.Windows.Forms.OpenFileDialog openFileDialog_Project;
    private System.Windows.Forms.ToolStripMenuItem Online;
    private System.Windows.Forms.ToolStripSeparator DeviceAdmin_toolStripSeparator;
    /// <summary>
    /// An open/save pair kept as separate instances, so loading and saving each remember their own
    /// last path.
    /// </summary>
    private System.Windows.Forms.OpenFileDialog openFileDialog_DeviceAdjustment;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_DeviceAdjustment;
    private System.Windows.Forms.ToolStripMenuItem WorkWith_toolStripMenuItem;
    /// <summary>
    /// A separate instance from the other open dialogs, so its filter and last file stay
    /// independent of theirs.
    /// </summary>
    private System.Windows.Forms.OpenFileDialog openFileDialog_DigitalScopeRecord;

    private System.Windows.Forms.OpenFileDialog openFileDialog_All;

    /// <summary>
    /// The SandDock manager for the window's docking layout. DockableWindow and DockContainer
    /// fields further down come from the same library.
    /// </summary>
    private SandDockManager sandDockManager1;
    private System.Windows.Forms.ToolStripButton speichernToolStripButton;
    private System.Windows.Forms.ToolStripButton druckenToolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
    private System.Windows.Forms.ToolStripComboBox UserLevel_toolStripComboBox;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
    private System.Windows.Forms.ToolStripButton hilfeToolStripButton;
    private System.Windows.Forms.MenuStrip menuStrip1;


    #region ToolStripMenu

    private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem digitalScopeRecordToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem speichernunterToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem druckenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem seitenansichtToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem rückgängigToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem wiederholenToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem ausschneidenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem kopierenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem einfügenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem anpassenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem WindowstoolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator MdiStarttoolStripSeparator;
    private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem inhaltToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;


    /// <summary>
    /// A StatusStrip with a text label and a ToolStripProgressBar. Setting the bar's Value outside
    /// its Minimum to Maximum range throws ArgumentOutOfRangeException.
    /// </summary>
    private System.Windows.Forms.StatusStrip statusStrip_standard;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Action;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar_Progress;

    private System.Windows.Forms.ToolStripStatusLabel Icon_toolStripStatusLabel;
    private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem messagesToolStripMenuItem;
    private System.Windows.Forms.OpenFileDialog openFileDialog_LogFile;
    /// <summary>
    /// Public, so code outside the form can add or remove images. Any control that shows images by
    /// index from this list is affected by such changes.
    /// </summary>
    public System.Windows.Forms.ImageList imageList_MessageSeverage;
    private System.Windows.Forms.ContextMenuStrip ctxWindow;
    private System.Windows.Forms.ToolStripMenuItem mnuWindowNewHorizontalTabGroup;
    private System.Windows.Forms.ToolStripMenuItem mnuWindowNewVerticalTabGroup;
    private System.Windows.Forms.ToolStripMenuItem mnuWindowFloat;
    private System.Windows.Forms.ToolStripMenuItem mnuWindowDock;
    private System.Windows.Forms.ToolStripMenuItem mnuWindowAutoHide;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    private System.Windows.Forms.ToolStripMenuItem mnuWindowClose;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
    private System.Windows.Forms.ToolStripMenuItem deviceSettingToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem messageLoggerToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem RecentProjects_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem RecentFiles_toolStripMenuItem;

    private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;

    /// <summary>
    /// Its own save dialog instance, separate from openFileDialog_ParameterView declared further
    /// down.
    /// </summary>
    private System.Windows.Forms.SaveFileDialog saveFileDialog_ParameterView;

    private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Rename;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
    private System.Windows.Forms.ToolStripMenuItem CloseTabbed_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
    private System.Windows.Forms.ToolStripMenuItem Specials_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem CreateParaView_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ResetDeviceParaCache_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem Device_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem DeviceSetting_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LoadAdjustmentFrom_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem valueFileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem projectDeviceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem SaveDevice_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem nonVolatileInsideDeviceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toFileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toOtherDeviceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem DeviceCalibration_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem loadFromFileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ResetDevice_toolStripMenuItem;
    private System.Windows.Forms.ToolStripButton toolStripButton_SaveAll;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SaveAll;
    private System.Windows.Forms.ToolStripButton NaviBack_toolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
    private System.Windows.Forms.ToolStripButton DeviceSave_toolStripButton;
    private System.Windows.Forms.ToolStripButton DeviceToFile_toolStripButton;
    private System.Windows.Forms.ToolStripButton FileToDevice_toolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
    private System.Windows.Forms.ImageList imageList_NavigatorStrip;
    /// <summary>
    /// Setting SelectedIndex from code raises SelectedIndexChanged just like a user choice.
    /// Clearing or replacing Items can also change the selection and raise the event.
    /// </summary>
    private System.Windows.Forms.ToolStripComboBox ActualAxis_toolStripComboBox;
    /// <summary>
    /// A ToolStripSplitButton has two parts. Clicking the button part raises ButtonClick, and the
    /// arrow opens DropDownItems, so each part needs its own handling.
    /// </summary>
    private System.Windows.Forms.ToolStripSplitButton Undo_toolStripButton;

    private System.Windows.Forms.ToolStripSplitButton Repeat_toolStripButton;
    private System.Windows.Forms.ToolStripButton DeviceScope_toolStripButton;
    private System.Windows.Forms.ToolStripMenuItem communicationChannelTestToolStripMenuItem;
    private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
    private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem digitalScopeRecordToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem deviceSettingToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem messageLoggerToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
    private System.Windows.Forms.ToolStripMenuItem parameterChangesToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem userParameterGridToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Update;
    private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    private System.Windows.Forms.ToolStripButton ProjectOnOffline_toolStripButton6;

    private System.Windows.Forms.ToolStripMenuItem scopePlotToolStripMenuItem;

    #endregion ToolStripMenu

    /// <summary>
    /// Another split button. Its drop-down holds its own menu items, separate from the File menu
    /// items with similar names.
    /// </summary>
    private System.Windows.Forms.ToolStripSplitButton New_toolStripSplitButton;
    private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem firmwareLoaderToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem compareSettingsToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
    private System.Windows.Forms.ContextMenuStrip NoProject_contextMenuStrip;

    private System.Windows.Forms.ToolStripMenuItem NewProject_toolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem blinkToolStripMenuItem;
    /// <summary>
    /// FolderBrowserDialog keeps SelectedPath on the instance, so reopening the same dialog starts
    /// from the folder last chosen in it.
    /// </summary>
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private ToolStripMenuItem BusStressTest_ToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator21;
    private ToolStripMenuItem parameterConformanceTestToolStripMenuItem;

    private ToolStripButton SaveLayout_toolStripButton;
    private OpenFileDialog openFileDialog_Layout;
    private SaveFileDialog saveFileDialog_Layout;
    private ToolStripSeparator toolStripSeparator22;
    private ToolStripMenuItem saveDesktopLayoutToolStripMenuItem;
    private ToolStripMenuItem loadDesktopLayoutToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator17;
    private ToolStripSeparator toolStripSeparator23;
    private ToolStripMenuItem ActualDeviceMain_toolStripMenuItem;
    private ToolStripMenuItem Save_toolStripMenuItem28;
    private ToolStripMenuItem blinkToolStripMenuItem1;
    private ToolStripMenuItem resetToolStripMenuItem;
    private ToolStripMenuItem FileToDevice_toolStripMenuItem30;
    private ToolStripMenuItem digitalScopeToolStripMenuItem;
    private ToolStripMenuItem restartDevToolStripMenuItem;
    private ToolStripMenuItem DeviceToFile_toolStripMenuItem29;

    private ToolStripButton NaviForward_toolStripButton;
    private ToolStripButton NaviUp_toolStripButton;
    private ToolStripButton NaviHome_toolStripButton;

    private ToolStripMenuItem loadDeviceStandardDesktopToolStripMenuItem;

    /// <summary>
    /// A Forms timer, separate from the timerController_DeviceState interface field. Its Tick runs
    /// on the UI thread.
    /// </summary>
    private System.Windows.Forms.Timer timer_DeviceState;

    private ToolStripMenuItem toolStripMenuItem27;
    private ToolStripMenuItem cSVParameterDataFileToolStripMenuItem;
    private OpenFileDialog openFileDialog_CSVparameterData;
    private ToolStripMenuItem becomeActualDeviceToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator24;
    private ToolStripMenuItem toolbarsToolStripMenuItem;
    /// <summary>
    /// Both tool strips are public, so code outside the form can change their items, visibility and
    /// layout directly.
    /// </summary>
    public  System.Windows.Forms.ToolStrip toolStrip_Standard;
    public  System.Windows.Forms.ToolStrip toolStrip_ActiveDevice;
   
    private ContextMenuStrip ChangesHistory_contextMenuStrip;
    private ToolStripMenuItem selectAllToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator25;
    private ToolStripMenuItem editToolStripMenuItem1;
    private ToolStripMenuItem undoToolStripMenuItem;
    private ToolStripMenuItem redoToolStripMenuItem;
    private ToolStripMenuItem removeToolStripMenuItem1;
    private ToolStripSeparator toolStripSeparator27;
    private ToolStripMenuItem removeToolStripMenuItem2;
    private ToolStripMenuItem removeUndoneToolStripMenuItem;
    private ToolStripMenuItem removeDoneToolStripMenuItem;

    private ToolStripMenuItem pageSettingsToolStripMenuItem;
    /// <summary>
    /// PageSetupDialog.ShowDialog throws ArgumentException when Document, PageSettings and
    /// PrinterSettings are all null. One of them must be set before the dialog is shown.
    /// </summary>
    private PageSetupDialog pageSetupDialog1;

    private ToolStripMenuItem replaceDeviceStandardDesktopToolStripMenuItem;
    private ToolStripMenuItem ScanNetwork_toolStripMenuItem;
    /// <summary>
    /// A Forms timer whose Tick runs on the UI thread. The name is used as it stands.
    /// </summary>
    private System.Windows.Forms.Timer TimeOutTimer_CreateParaDevicesASyncx;

    private ToolStripMenuItem dictionaryToolStripMenuItem;
    private ToolStripMenuItem dictionaryToolStripMenuItem1;
    private OpenFileDialog openFileDialog_Dictionary;
    private SaveFileDialog saveFileDialog_CSVparameterData;
    private ToolStripMenuItem scopePlotContainerToolStripMenuItem;
    private OpenFileDialog openFileDialog_DigitalScopeContainer;
    private ToolStripMenuItem FsExplorer_toolStripMenuItem;
    private ToolStripSeparator toolStripSeparator26;
    private ToolStripMenuItem projectFileToolStripMenuItem;

    private ToolStripMenuItem decompressToolStripMenuItem;
    private ToolStripMenuItem compressXMLToolStripMenuItem;
    private ToolStripMenuItem restartToolStripMenuItem;
    private ToolStripMenuItem loadStandardDesktopToolStripMenuItem;

    private ToolStripMenuItem setFrameSizeToolStripMenuItem;
    private ToolStripMenuItem horizontalToolStripMenuItem;
    /// <summary>
    /// ToolStripTextBox.Text is a string. Any numeric use needs parsing, which fails on empty or
    /// non-numeric input unless TryParse is used.
    /// </summary>
    private ToolStripTextBox Horizontal_toolStripTextBox;
    private ToolStripMenuItem verticalToolStripMenuItem;
    private ToolStripTextBox Vertical_toolStripTextBox;
    private ToolStripMenuItem licenceToolStripMenuItem;
    private ToolStripMenuItem setExpiredTestversionToolStripMenuItem;
    private ToolStripMenuItem checkCompatibilityOfParameterViewDefinitionToolStripMenuItem;
    private OpenFileDialog openFileDialog_ParameterView;
    private DockableWindow Messages_dockableWindow;
    /// <summary>
    /// Two C1FlexGrid grids from the C1 library imported at the top, declared next to their
    /// DockableWindow fields.
    /// </summary>
    private C1FlexGrid c1FlexGrid_DeviceMessages;
    private ToolStrip toolStrip4;
    private ToolStripButton Log_toolStripButton;
    private ToolStripButton Info_toolStripButton;
    private ToolStripButton Warning_toolStripButton;
    private ToolStripButton Error_toolStripButton;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripButton toolStripButton1;
    private ToolStripButton toolStripButton2;
    private DockableWindow ParameterChanges_dockableWindow;
    private C1FlexGrid ParaChanges_c1FlexGrid;
    private ToolStrip toolStrip5;
    private ToolStripButton ClearParameterChangeHistory_toolStripButton;
    private ToolStripButton ClearUndoneParameterChanges_toolStripButton;
    private ToolStripButton UndoGlobalParameterChange_toolStripButton3;
    private ToolStripButton RedoGlobalParameterChange_toolStripButton;
    private ToolStripButton EditChangedParameter_toolStripButton;
    private ToolStripButton ParaMacro_StartRecording_toolStripButton;
    private ToolStripButton ParaMacro_StopRecording_toolStripButton;

    /// <summary>
    /// SandDock containers and dockable windows. Each one is null until created, like every other
    /// control field here.
    /// </summary>
    private TD.SandDock.DockContainer dockContainer4;
    private TD.SandDock.DockableWindow Properties_dockableWindow;
    private PropertiesView propertiesView1;
    private TD.SandDock.DockContainer dockContainer5;
    private TD.SandDock.DockableWindow Project_dockableWindow;
    private TD.SandDock.DockableWindow Search_dockableWindow;
    private DmTreeView dmTreeView_Project;
    private ToolStrip toolStrip3;
    private ToolStripComboBox toolStripComboBox1;
    private ToolStripTextBox toolStripTextBox1;
    private ToolStrip SelectedNode_toolStrip;
    private ToolStripSplitButton toolStripSplitButton_Indent;
    private ToolStripMenuItem toolStripMenuItem_IndentLevel1;
    private ToolStripMenuItem toolStripMenuItem_IndentLevel2;
    private ToolStripMenuItem toolStripMenuItem_IndentLevel3;
    private ToolStripMenuItem toolStripMenuItem_IndentLevel4;
    private ToolStripMenuItem toolStripMenuItem_IndentLevel5;
    /// <summary>
    /// A ToolStripContainer provides four edge panels for tool strips and a content panel filling
    /// the middle. The panel fields below have the same types.
    /// </summary>
    private ToolStripContainer toolStripContainer1;
    private OpenFileDialog openFileDialog_ProjectCommisioning;
    private OpenFileDialog openFileDialog_DeviceCommisioning;
    private SaveFileDialog saveFileDialog_DeviceCommisioning;
    private SaveFileDialog saveFileDialog_ProjectCommisioning;
    private OpenFileDialog openFileDialog_FirmwareArchive;
    private SaveFileDialog saveFileDialog_FirmwareArchive;
    private ToolStripMenuItem DeviceloaderToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem23;
    private ToolStripMenuItem toolStripMenuItem29;
    private ToolStripMenuItem createFirmwareArchiveToolStripMenuItem;
    private ToolStripMenuItem specialsToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem26;

    private ToolStripMenuItem excecuteCSVParameterScriptToolStripMenuItem;
    private ToolStripMenuItem BatchCommisioning_toolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem30;
    private ToolStripMenuItem toolStripMenuItem31;
    private ToolStripMenuItem ChangeComAddress_toolStripMenuItem;
    /// <summary>
    /// Standalone panel fields, distinct objects from those inside toolStripContainer1 unless code
    /// assigns them from it.
    /// </summary>
    private ToolStripPanel BottomToolStripPanel;
    private ToolStripPanel RightToolStripPanel;
    private ToolStripPanel LeftToolStripPanel;
    private ToolStripContentPanel ContentPanel;
    private ToolStripPanel TopToolStripPanel;
    private ToolStripMenuItem goIntoTrapToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem_EmailTo;
    private ToolStripButton toolStripButton4;
    private ToolStripMenuItem deviceHelpToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator29;
    private ToolStripButton toolStripButton_CreateArchive;
    private ToolStripButton toolStripButton_LoadArchive;
    private ToolStripMenuItem toolStripMenuItem_CreateArchive;
    private ToolStripMenuItem toolStripMenuItem_LoadArchive;
    private ToolStrip DeviceButtons_toolStrip;

    private ToolStripSeparator toolStripSeparator28;
    private OpenFileDialog openFileDialog_ExtractArchive;
    private SaveFileDialog saveFileDialog_ProjectArchive;
    private ToolStripMenuItem projectAssistantToolStripMenuItem;
    private ToolStripButton toolStripButton5;
    private OpenFileDialog openFileDialog_ThawFrozenProjects;
    private OpenFileDialog openFileDialog_LoadProjectTemplate;
    private ToolStripMenuItem viewTableToolStripMenuItem;
    private ToolStripMenuItem helpToolStripMenuItem;
    private OpenFileDialog openFileDialog_clineErrorFile;
    private SaveFileDialog saveFileDialog_clineXmlErrorFile;
    private ToolStripMenuItem clineToolStripMenuItem;
    private ToolStripMenuItem importDM3xErrorFileToolStripMenuItem;
    private ToolStripMenuItem Export_toolStripMenuItem;
    private ToolStripMenuItem toMSExcelFile_ToolStripMenuItem;
    private SaveFileDialog MsExcel_saveFileDialog;
    private ToolStripMenuItem searchToolStripMenuItem;
    /// <summary>
    /// A second ToolStripComboBox. As with ActualAxis_toolStripComboBox, changing its selection
    /// from code raises SelectedIndexChanged.
    /// </summary>
    private ToolStripComboBox ActualDevice_toolStripComboBox;
    private ToolStripMenuItem Axis_toolStripMenuItem;
    private ToolStripMenuItem takeAsActualAxisToolStripMenuItem;
    private ToolStripMenuItem settingToolStripMenuItem1;
    private ToolStripMenuItem SaveAxisSettingToFileToolStripMenuItem;
    private ToolStripMenuItem LoadAxisSettingFromFileStripMenuItem;
    private ToolStripMenuItem motorDataToolStripMenuItem;
    private ToolStripMenuItem SaveMotorDataToFileStripMenuItem;
    private ToolStripMenuItem LoadMotorDataFromFileToolStripMenuItem;
    /// <summary>
    /// An open/save pair for axis data, separate instances that each keep their own last file and
    /// filter.
    /// </summary>
    private SaveFileDialog saveFileDialog_AxisData;
    private OpenFileDialog openFileDialog_AxisData;
    private ToolStripButton LoadAxisData_toolStripButton;
    private ToolStripButton SaveAxisData_toolStripButton;
    private ToolStripMenuItem communictionMonitorMenuItem;
    private ToolStripButton toolStripButton7;
    private ToolStripSeparator toolStripSeparator33;
    private ToolStripMenuItem _NewSmartPLCSequenceProgram_Menu;
    private ToolStripMenuItem _Open_SmartPLCSequenceProgram_Menu;
    private ToolStripMenuItem _NewSmartPLCSequenceProgram;
    private ToolStripMenuItem _OpenSmartPLCSequenceProgram;
    private OpenFileDialog SmartPLC_openFileDialog;
    private SaveFileDialog saveFileDialog_TFTP_DeviceCommissioningFile;
    private ToolStripMenuItem translationSupportToolStripMenuItem;
    private ToolStripMenuItem openAllProjectTopicsToolStripMenuItem;
    /// <summary>
    /// A public ParaWiki field, reachable and replaceable from outside the form.
    /// </summary>
    public ParaWiki paraWiki1;

    private ToolStripMenuItem _Project;
    private ToolStripMenuItem toolStripMenuItem33;
    private ToolStripMenuItem _ProjectCommissioning;
    private ToolStripMenuItem workToolStripMenuItem;
    private ToolStripMenuItem _CreateProject;
    private ToolStripMenuItem _OpenProject;
    private ToolStripSeparator toolStripSeparator34;
    private ToolStripMenuItem _CloseProject;
    private ToolStripMenuItem _SaveProject;
    private ToolStripMenuItem _SaveProjectAs;
    private ToolStripSeparator toolStripSeparator35;
    private ToolStripSeparator toolStripSeparator30;
    private ToolStripMenuItem _AllDevices;
    private ToolStripMenuItem _AllDevicesSaveSettingNonevolatileInsideDevice;
    private ToolStripMenuItem _AllDevicesQuitError;
    private ToolStripMenuItem _AllDevicesRestart;
    private ToolStripMenuItem _AllDevicesResetToFactorySetting;
    private ToolStripSeparator toolStripSeparator36;
    private ToolStripMenuItem _ProjectUserLevel;
    private ToolStripMenuItem _ProjectCommissioningLoad;
    private ToolStripMenuItem _ProjectCommissioningSave;
    private ToolStripSeparator toolStripSeparator37;
    private ToolStripMenuItem sToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem32;
    private ToolStripMenuItem archivExtrahierenToolStripMenuItem;
    private ToolStripMenuItem archivSpeichernversendenToolStripMenuItem;
    private ToolStripMenuItem sendArchiveToolStripMenuItem;
    private ToolStripMenuItem freezeProjectMenuItem;
    private ToolStripMenuItem thawProjectMenuItem;
    private ToolStripMenuItem _AllDevicesGoOnline;
    private ToolStripMenuItem _AllDevicesDigitalScope;
    private ToolStripSeparator toolStripSeparator31;
    private ToolStripMenuItem toolStripMenuItem34;
    private ToolStripMenuItem saveToolStripMenuItem;
    private ToolStripMenuItem loadToolStripMenuItem;
    private ToolStripMenuItem expandrestoreDocumentToolStripMenuItem;
    private ToolStripMenuItem _AllDeviceLoadDeviceCommissioningFile;
    private ToolStripMenuItem _ActualAxis;
    private ToolStripMenuItem _ActAxis_SettingFromFile;
    private ToolStripMenuItem _ActAxis_Reset;
    private ToolStripMenuItem _ActAxis_SettingToFile;
    private ToolStripMenuItem ctx_Axis_Reset;
    private ToolStripMenuItem _AddDevice_toolStripMenuItem;
    private ToolStripMenuItem _RemoveDevice_toolStripMenuItem;
    private ToolStripSeparator toolStripSeparator32;
    private ToolStripButton _RemoveDeviceFromProject_StripButton;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton _AddDeviceToProject_toolStripButton;
    private ToolStripSeparator ausschneidenToolStripButton;
    private ToolStripMenuItem AddDevice_toolStripMenuItem;
    private ToolStripMenuItem RemoveDevice_toolStripMenuItem;
    private ToolStripMenuItem AllDevices_toolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem36;
    private ToolStripMenuItem toolStripMenuItem37;
    private ToolStripMenuItem toolStripMenuItem38;
    private ToolStripMenuItem toolStripMenuItem39;
    private ToolStripMenuItem toolStripMenuItem40;
    private ToolStripMenuItem AllDeviceScope_toolStripMenuItem;
    private ToolStripMenuItem _OpenWithParameterEditor;
    private ToolStripMenuItem toCSVFileToolStripMenuItem;
    private ToolStripMenuItem Import_toolStripMenuItem;
    private ToolStripMenuItem fromcSVParameterDataFileToolStripMenuItem;
    private ToolStripMenuItem deviceReposittoryToolStripMenuItem;

    private ToolStripMenuItem _DeviceRepository_Import_ToolStripMenuItem;
    private ToolStripMenuItem _DeviceRepository_Export_ToolStripMenuItem;
    /// <summary>
    /// Two folder dialogs for import and export. As separate instances, each keeps its own
    /// SelectedPath between openings.
    /// </summary>
    private FolderBrowserDialog _DeviceRepository_Import_folderBrowserDialog;
    private FolderBrowserDialog _DeviceRepository_Export_folderBrowserDialog;


    private ToolStripMenuItem convertDM3xPITToScopeSignalIntroductionXmlfileToolStripMenuItem;
    /// <summary>
    /// An open/save pair of separate instances, independent of openFileDialog_clineErrorFile and
    /// saveFileDialog_clineXmlErrorFile above.
    /// </summary>
    private OpenFileDialog openFileDialog_clinePitFile;
    private SaveFileDialog saveFileDialog_clineSignalIntroFile;
    private ToolStripMenuItem manageToolStripMenuItem;
    private ToolStripMenuItem clearDeviceParameterCachesToolStripMenuItem;
    private ToolStripMenuItem _DeviceRepositoryReset_toolStripMenuItem;
    private ToolStripSeparator toolStripSeparator38;
    private ToolStripSeparator toolStripSeparator39;
    private ToolStripSeparator toolStripSeparator40;
    private ToolStripMenuItem testBenchToolStripMenuItem;
    private ToolStripMenuItem topicDialogTestForEntireProjectToolStripMenuItem;
    private ToolStripButton _ClearLogsOfTheDay;
    private ToolStripMenuItem ChangeSioAddress_toolStripMenuItem;
    private ToolStripMenuItem ShowParameterStatistics_toolStripMenuItem;
    private ToolStripSplitButton LoadLayout_toolStripSplitButton;
    private ToolStripMenuItem importDM3DataSetAsProjectNodeToolStripMenuItem;
    /// <summary>
    /// Its own open dialog instance with its own filter and last file.
    /// </summary>
    private OpenFileDialog openFileDialog_Dm3DataSet;
    private ToolStripMenuItem convertDM3ArchiveFolderRecursiveToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem_CreateDeviceOffline;
    private ToolStripSplitButton ParaMacro_PlayRecord_toolStripButton;
    private ToolStripMenuItem fieldbusConnectorModeToolStripMenuItem;
    /// <summary>
    /// Separate from openFileDialog_Project, so the two do not share a last-opened file name.
    /// </summary>
    private OpenFileDialog openFileDialog_OfflineProject;
    private ToolStripMenuItem _LoadeDevice_MenutItem;
    private ToolStripMenuItem _UnLoadDevice_MenuItem;
    private ToolStripMenuItem _UnLoadNoneUsedDevice_MenuItem;
    private ToolStripMenuItem OpenInFileExplorerMenuItem;
    private ToolStripMenuItem _LoadUnloadedDevices_MenuItem;
    private ToolStripSeparator toolStripSeparator41;
    private ToolStripMenuItem checkXerrorIntroFileToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem28;

    private ToolStripMenuItem optionalToolStripMenuItem;
    private ToolStripMenuItem Setting_TFTP_ToolStripMenuItem;
    private ToolStripMenuItem Setting_TFTP_Import_ToolStripMenuItem;
    private ToolStripMenuItem Setting_TFTP_Export_ToolStripMenuItem;
    /// <summary>
    /// The import open dialog and the export save dialog declared below are separate instances.
    /// Each keeps its own last path.
    /// </summary>
    private OpenFileDialog openFileDialog_TFTP_Setting_Import;
    private ToolStripMenuItem tFTPToolStripMenuItem;
    private ToolStripMenuItem Axis_TFTP_import_ToolStripMenuItem;
    private ToolStripMenuItem Axis_TFTP_exportTo_ToolStripMenuItem;
    private SaveFileDialog saveFileDialog_TFTP_Setting_Export;
    /// <summary>
    /// A tool strip button and a menu item with matching names. They are two separate controls, so
    /// enabling or hiding one does not affect the other.
    /// </summary>
    private ToolStripButton toolStripButton_Build_FoE_Archive;
    private ToolStripMenuItem toolStripMenuItem_Build_FoE_Archive;
    private ToolStripMenuItem createFoEDeviceCommissiongFileToolStripMenuItem;
    /// <summary>
    /// The last control field. Like the others, it is null until created and assigned.
    /// </summary>
    private ToolStripMenuItem devicesStatusInformation_toolStripMenuItem;
  }

}
