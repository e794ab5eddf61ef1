/*
 * Hosts a document tab that edits a PLC program in the embedded smartPlcControl1 editor. The
 * program is loaded from a text file or from a smart PLC device in the project, and is saved back
 * to a file or uploaded to a device. Every content constructor runs PreConstructorInit, then sets
 * File or PlcDevice, then PostConstructorInit, which subscribes to project device events and
 * starts a 300 ms status timer. The device combo box holds the shared selection: PlcDevice reads
 * it, the first timer tick fills it, and debug mode binds its target to it. While debugging, the
 * tick polls the target's run state to drive the toolbar and the highlighted line, and the source
 * field decides how Save, ShortName and Path behave.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using System.Threading;
using System.Drawing;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Data;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Applications.Properties;

namespace Vendor.DriveServiceTool.Applications
{
    // -------------------------------------------------------------
    //                Konstruktoren
    // -------------------------------------------------------------
    public class SmartPlcAppli : ADocument
    {
        /// <summary>
        /// User settings, loaded in the parameterless constructor; only PLCProgramPath, the last
        /// folder used in the open-file dialog, is read and written here.
        /// </summary>
        Properties.Settings settings;
        #region private
        /// <summary>
        /// Error codes passed to AException; NoSmartPlcDeviceAvailable is raised when an upload is
        /// requested with no device.
        /// </summary>
        enum Errors
        {
            NoSmartPlcDeviceAvailable,
        }
        /// <summary>
        /// Where the program text came from. It stays Undefined until the first file read or device
        /// load, which sets save-as defaults and fixes the value; later loads keep it.
        /// </summary>
        enum Source
        {
            Undefined,
            File,
            Device,
        }
        Source source;
        
        /// <summary>
        /// Definitions used for new program content and program frames; replaced by the device's
        /// definitions whenever a device is assigned.
        /// </summary>
        private IPLC_Definitions PLC_Defintions;
        /// <summary>
        /// Set at the end of PreConstructorInit; until then PLC_Version is buffered in _PLC_Version
        /// instead of the control.
        /// </summary>
        private bool isInitialized = false;
        
        private double _PLC_Version;
        /// <summary>
        /// True only while the five project event handlers below are subscribed, so Close
        /// unsubscribes at most once and never when nothing was added.
        /// </summary>
        private bool handlerInstalled = false;

        /// <summary>
        /// Delegate instances are kept so that Close removes the very instances PostConstructorInit
        /// added.
        /// </summary>
        private DeviceChangesHandler _Project_AfterParaDeviceAdded;
        private DeviceChangesHandler _Project_BeforeParaDeviceRemoved;
        private DeviceChangesHandler _Project_AfterParaDeviceRemoved;
        private DeviceChangesHandler _SmartPlcAppli_DeviceBeforeOnlineStateChanged;
        private DeviceChangesHandler _SmartPlcAppli_DeviceAfterOnlineStateChanged;

        /// <summary>
        /// Set when the debug target is about to go offline during debugging; the next timer tick
        /// switches debug mode off and clears the flag.
        /// </summary>
        private bool _DebugOffRequest=false;

        /// <summary>
        /// Controller wrapping the 300 ms tick timer; the tick stops it while working and starts it
        /// again at the end.
        /// </summary>
        private ITimerController debugStatusTimer;

        public FileInfo file;

        /// <summary>
        /// Backing field of _IsDirty; written only through that setter.
        /// </summary>
        private bool _isDirty;

        /// <summary>
        /// Set when the upload at debug switch-on fails; the next tick then unchecks the debug
        /// button instead of polling the device.
        /// </summary>
        private bool autoSwitchOffDebugMode;

        /// <summary>
        /// Must run after InitializeComponent and before File or PlcDevice is set. It initializes
        /// the editor control and wires the handlers not set up by the designer code. It hides the
        /// device controls until devices appear and pushes any buffered PLC version into the
        /// control. Design-time instances skip the wiring.
        /// </summary>
        private void PreConstructorInit()
        {
            smartPlcControl1.Init();

            if (!base.DesignMode)
            {
                smartPlcControl1.Watch_Enable = false;

                smartPlcControl1._DEF_CanRepair += new EventHandler(smartPlcControl1__DEF_CanRepair);

                smartPlcControl1.WatchLocals_ListChanged += new SmartPlcControl.PlcVarLink(smartPlcControl1_WatchLocals_ListChanged);

                _DB_SelectTargetDevice.SelectedIndexChanged += new EventHandler(_DB_SelectTargetDevice_SelectedIndexChanged);

                // Device-related buttons stay off until a device is assigned or comes online.
                _LoadFromDevice.Enabled = _DB_SwitchOnOffDebugMode.Enabled = _SaveToDevice.Enabled =
                    _DB_SelectTargetDevice.Visible = false;
            }

            // Zero means no version was set before initialization, so the control's own value is
            // kept.
            if (_PLC_Version != 0)
                smartPlcControl1.PLC_Version = _PLC_Version;

            isInitialized = true;
        }
        
        /// <summary>
        /// Resolves a watched variable to a device parameter through the device currently selected
        /// in the combo box.
        /// </summary>
        ISubPara smartPlcControl1_WatchLocals_ListChanged(PlcVar var)
        {   
            return PlcDevice.GetWatchParameter(var);
        }

        /// <summary>
        /// Raised by the control when its defines can be repaired. Syntax check, upload, the debug
        /// toggle and the repair click each hide the button again.
        /// </summary>
        void smartPlcControl1__DEF_CanRepair(object sender, EventArgs e)
        {
            _DEF_AutoRepair.Visible = true;
        }

        /// <summary>
        /// Routes the version to the control once it is initialized and to _PLC_Version before
        /// that, so a value set early is not lost.
        /// </summary>
        private double PLC_Version
        {
            get
	    {
                if (isInitialized) return smartPlcControl1.PLC_Version;
                else return _PLC_Version;
             }
            set
            {
                if (isInitialized) smartPlcControl1.PLC_Version = value;
                else _PLC_Version = value;
            }
        }

        /// <summary>
        /// Base setup shared by every other constructor: designer controls, default definitions, a
        /// default PLC and user settings. No events are wired here; the other constructors wrap
        /// their own work in PreConstructorInit and PostConstructorInit.
        /// </summary>
        public SmartPlcAppli()
        {
            InitializeComponent();

            PLC_Defintions = new B_PLC_Definitions();

            // Default PLC used while no device is selected; the PlcDevice setter builds the same
            // default when given null.
            smartPlcControl1.PLC = (IClinePLC) new clinePLC(3, 1270);

            if (settings == null)
            {
                settings = new Properties.Settings();
                settings.Reload();
            }
        }
        /// <summary>
        /// Runs after the content is set. It subscribes to the control's dirty and breakpoint
        /// events and starts the status timer, whose first tick fills the device list. Project
        /// device events are subscribed only when a project is open.
        /// </summary>
        private void PostConstructorInit()
        {
            if (!base.DesignMode)
            {
                smartPlcControl1.DirtyStatusChanged += new TextChangedDelegate(smartPlcControl1_DirtyStatusChanged);
                smartPlcControl1.BreakPointChanged += new SmartPlcControl.SequencePositionDelegate(smartPlcControl1_BreakPointChanged);

                // All debug status polling happens on this UI-thread timer tick, every 300 ms.
                System.Windows.Forms.Timer _t = new System.Windows.Forms.Timer();
                _t.Interval = 300;
                debugStatusTimer = BService.Instance.GetTimerController(_t, this);
                _t.Tick += new EventHandler(dbTimer_Tick);
                _t.Enabled = true;

                if (BService.Instance.Project != null)
                {
                    _Project_AfterParaDeviceAdded = new DeviceChangesHandler(Project_AfterParaDeviceAdded);
                    _Project_BeforeParaDeviceRemoved = new DeviceChangesHandler(Project_BeforeParaDeviceRemoved);
                    _Project_AfterParaDeviceRemoved = new DeviceChangesHandler(Project_AfterParaDeviceRemoved);
                    _SmartPlcAppli_DeviceBeforeOnlineStateChanged = new DeviceChangesHandler(SmartPlcAppli_DeviceBeforeOnlineStateChanged);
                    _SmartPlcAppli_DeviceAfterOnlineStateChanged = new DeviceChangesHandler(SmartPlcAppli_DeviceAfterOnlineStateChanged);

                    (BService.Instance as IRegisterService).AfterDeviceAdded += _Project_AfterParaDeviceAdded;
                    (BService.Instance as IRegisterService).BeforeDeviceRemoved += _Project_BeforeParaDeviceRemoved;
                    (BService.Instance as IRegisterService).AfterDeviceRemoved += _Project_AfterParaDeviceRemoved;
                    (BService.Instance as IRegisterService).DeviceBeforeOnlineStateChanged += _SmartPlcAppli_DeviceBeforeOnlineStateChanged;
                    (BService.Instance as IRegisterService).DeviceAfterOnlineStateChanged += _SmartPlcAppli_DeviceAfterOnlineStateChanged;

                    // Set only here, so Close unsubscribes only what was actually subscribed.
                    handlerInstalled = true;
                }
            }
        }

        /// <summary>
        /// Catches a target that went offline without the before-event clearing it. It warns, then
        /// drops the target: during debugging only the field is cleared, leaving the button
        /// checked, otherwise the property setter unchecks the debug button. For the edited device
        /// it also updates the debug buttons and, when offline load or save is not supported, the
        /// load and save buttons.
        /// </summary>
        void SmartPlcAppli_DeviceAfterOnlineStateChanged(IParaDevice device)
        {
            if(device == DebugTargetDevice && !device.Online)
            {
                BService.Instance.MessageCollection.AddWarning("Event before device changed to offline mode not fired", ShortName, device);
                if (DebugModeEnabled) 
                {
                    debugTargetDevice = null;
                }
                else DebugTargetDevice = null;
            }
            if (device == PlcDevice)
            {
                _DB_FollowActualProgramPos.Enabled = _DB_SwitchOnOffDebugMode.Enabled = device.Online;
                if (!PlcDevice.PLC_Can_SaveOrLoad_Program_Offline)
                    _SaveToDevice.Enabled = _LoadFromDevice.Enabled = device.Online;
            }
        }

        /// <summary>
        /// When a debugged target is about to go offline, switching debug off is requested through
        /// _DebugOffRequest and carried out by the next tick rather than inside this event. Without
        /// debug mode the target is cleared through the property, which unchecks the debug button.
        /// </summary>
        void SmartPlcAppli_DeviceBeforeOnlineStateChanged(IParaDevice device)
        {
            if (device == DebugTargetDevice && device.Online)
            {
                if (DebugModeEnabled) 
                {
                    _DebugOffRequest = true;
                    debugTargetDevice = null;
                }
                else DebugTargetDevice = null;
            }
        }

        /// <summary>
        /// Adds each smart PLC device once to the target combo box. On the first entry it selects
        /// the debug target, else the edited device, else the first item. It takes that selection
        /// as debug target through the field, so debug mode is not toggled. Selecting raises
        /// SelectedIndexChanged, which assigns PlcDevice unless that is being suppressed.
        /// </summary>
        void Project_AfterParaDeviceAdded(IParaDevice obj)
        {
            if (obj is ISmartPlcDevice)
            {
                // Measured before adding, so it is true only when the list was empty.
                bool firstEntry = _DB_SelectTargetDevice.Items.Count == 0;

                if(!_DB_SelectTargetDevice.Items.Contains(obj))
                    _DB_SelectTargetDevice.Items.Add(obj);

                if (firstEntry)
                {
                    if (DebugTargetDevice != null) _DB_SelectTargetDevice.SelectedItem = DebugTargetDevice;
                    else if (PlcDevice != null) _DB_SelectTargetDevice.SelectedItem = PlcDevice;
                    else _DB_SelectTargetDevice.SelectedIndex = 0;
                    debugTargetDevice = _DB_SelectTargetDevice.SelectedItem as ISmartPlcDevice;
                }

                // The combo box is shown only while it has entries.
                _DB_SelectTargetDevice.Visible = _DB_SelectTargetDevice.Items.Count != 0;
            }
        }

        /// <summary>
        /// Clears the debug target before a device is removed, which unchecks the debug button and
        /// switches debug mode off while the device still exists.
        /// </summary>
        void Project_BeforeParaDeviceRemoved(IParaDevice obj)
        {
            if (obj is ISmartPlcDevice)
            {
                if (obj == DebugTargetDevice) 
                {
                    DebugTargetDevice = null;
                }
            }
        }

        /// <summary>
        /// After removal, clears any reference to the device and takes it out of the combo box; the
        /// box hides once it is empty.
        /// </summary>
        void Project_AfterParaDeviceRemoved(IParaDevice obj)
        {
            if (obj is ISmartPlcDevice)
            {
                if (obj == DebugTargetDevice)
                {
                    DebugTargetDevice = null;
                }
                if(obj == PlcDevice)
                {
                    PlcDevice = null;
                }

                if (_DB_SelectTargetDevice.Items.Contains(obj))
                {
                    _DB_SelectTargetDevice.Items.Remove(obj);
                }
                _DB_SelectTargetDevice.Visible = _DB_SelectTargetDevice.Items.Count != 0;
            }
        }

        /// <summary>
        /// Forwards a breakpoint set in the editor to the debug target; with no target the
        /// breakpoint stays in the editor only.
        /// </summary>
        void smartPlcControl1_BreakPointChanged(IPLC_SequencePosition pos)
        {
            try
            {
                if (DebugTargetDevice != null)
                {
                    DebugTargetDevice.PLC_Debug_BreakPoint = pos;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// isOriginal true means the text equals its clean state, so the tab becomes clean; the
        /// from and to values are not used.
        /// </summary>
        private void smartPlcControl1_DirtyStatusChanged(int from, int to, bool isOriginal)
        {
            _IsDirty = !isOriginal;
        }
        #endregion

        // ---------------------------------------------------------
        #region public Methoden
        #region public Dispose - Methode

        public override event DocumentDirtyHandler DirtyStatusChanged;

        /// <summary>
        /// Reverses PostConstructorInit: unsubscribes the stored delegates, then shuts down the
        /// control and closes the timer controller before the base close.
        /// </summary>
        public override void Close()
        {
            if (handlerInstalled)
            {
                (BService.Instance as IRegisterService).AfterDeviceAdded -= _Project_AfterParaDeviceAdded;
                (BService.Instance as IRegisterService).BeforeDeviceRemoved -= _Project_BeforeParaDeviceRemoved;
                (BService.Instance as IRegisterService).AfterDeviceRemoved -= _Project_AfterParaDeviceRemoved;
                (BService.Instance as IRegisterService).DeviceBeforeOnlineStateChanged -= _SmartPlcAppli_DeviceBeforeOnlineStateChanged;
                (BService.Instance as IRegisterService).DeviceAfterOnlineStateChanged -= _SmartPlcAppli_DeviceAfterOnlineStateChanged;
                handlerInstalled = false;
            }
            smartPlcControl1.ShutDown();
            debugStatusTimer.Close();
            base.Close();
        }
        #endregion

        #region public Constructor
        /// <summary>
        /// Opens a file without fixing source first; the File setter sets source to File only if
        /// the file exists.
        /// </summary>
        public SmartPlcAppli(FileInfo file)
            : this()
        {
            PreConstructorInit();

            this.File = file;

            PostConstructorInit();
        }

        /// <summary>
        /// For new files. When CreateNewFile is true, the control gets the definitions' new program
        /// content and is marked dirty before the file is assigned. The File setter then clears the
        /// dirty flag, so callers recompute it after registering the tab. Source is forced to File
        /// even when the file does not exist yet, so Save writes to it.
        /// </summary>
        public SmartPlcAppli(FileInfo file, bool CreateNewFile)
            : this()
        {
            PreConstructorInit();

            if (CreateNewFile)
            {
                smartPlcControl1._DirtyAsciiProgram = PLC_Defintions.NewProgramContent;
                smartPlcControl1.SetDirtyStatus();
                _IsDirty = true;
            }
            this.File = file;
            source = Source.File;

            PostConstructorInit();
        }

        /// <summary>
        /// Device editor. The control gets the device's PLC before PreConstructorInit, so
        /// initialization works on it. PlcDevice then loads the device's program, because source is
        /// still Undefined.
        /// </summary>
        public SmartPlcAppli(ISmartPlcDevice device)
            : this()
        {
            smartPlcControl1.PLC = device.PLC;

            PreConstructorInit();

            PlcDevice = device;

            PostConstructorInit();
        }

        /// <summary>
        /// Argument-based constructor used when tabs are reopened. With no args the editor starts
        /// empty. Otherwise args[0] is looked up as a project child, and a smart PLC device whose
        /// Guid equals args[1] is opened as device editor. When no child is found and exactly two
        /// args are given, args[1] is opened as a file. Every other case closes the tab again
        /// without PostConstructorInit.
        /// </summary>
        public SmartPlcAppli(string[] args)
            : this()
        {
            PreConstructorInit();

            bool pCI = false;

            if (args.Length == 0)
                pCI = true;
            else
            {
                var obj = BService.Instance.Project.ChildAt(args[0]);
                if (obj != null)
                {
                    if (obj is ISmartPlcDevice)
                    {
                        // args[1] must be a Guid string on this path; the Guid constructor throws
                        // on any other format.
                        if (obj.Guid.Equals(new Guid(args[1])))
                        {
                            PlcDevice = obj as ISmartPlcDevice;
                            pCI = true;      
                        }
                    }
                }
                else
                {
                    if (args.Length == 2)
                    {
                        File = new FileInfo(args[1]);
                        if (File != null)
                            pCI = true;
                    }
                }
            }
            if (pCI) PostConstructorInit();
            else this.CloseRegister();

            // Runs in every case and offers to insert a program frame when the loaded program is
            // empty.
            CheckForEmptyProgramAndAskUser();
        }

        #endregion
        #region public  Methoden und Eigenschften
        /// <summary>
        /// The edited device is whatever is selected in the combo box. tmpDevice covers the time
        /// inside the setter before the device is selected there.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISmartPlcDevice PlcDevice
        {
            get 
            {
                try
                {
                    if (_DB_SelectTargetDevice.SelectedItem != null)
                        return (_DB_SelectTargetDevice.SelectedItem as ISmartPlcDevice);
                }
                catch { }
                return tmpDevice;
            }
            // A device gives the control a new PLC object and its definitions, sets load and save
            // availability, and re-runs the syntax check. Null restores the default PLC and
            // disables load and save. The device is then added to and selected in the combo box
            // with supressDeviceChange set, so the combo box handler does not call this setter
            // again.
            set
            {
                if (value != null)
                {
                    smartPlcControl1.PLC = value.newPLC;

                    PLC_Defintions = value.PLC.PLCDef;
                    smartPlcControl1.PLC_Definitions = PLC_Defintions;

                    if (!value.PLC_Can_SaveOrLoad_Program_Offline)
                        _SaveToDevice.Enabled = _LoadFromDevice.Enabled = value.Online;
                    else
                        _SaveToDevice.Enabled = _LoadFromDevice.Enabled = true;

                    smartPlcControl1._SyntaxCheck();
                }
                else
                {
                    smartPlcControl1.PLC = new clinePLC(3, 1270);
                    _SaveToDevice.Enabled = _LoadFromDevice.Enabled = false;
                }
                // tmpDevice is null outside the try block below, so this block runs for every
                // non-null value.
                if (value != tmpDevice)
                {
                    if (source == Source.Undefined) //Achtung! Programm wurde einmalig mit IsDirty = false vom Device geladen. übernehmen ... warum nicht!
                    {                        
                        // Binary programs are not shown as text; the editor shows a placeholder
                        // line and keeps the binary image for uploading.
                        if (value.IsBinaryProgram)
                        {
                            smartPlcControl1._AsciiProgram = String.Format(";Loading program from device");
                            smartPlcControl1._BinaryProgram = value.PLC_GetProgram();
                        }
                        else
                            smartPlcControl1._AsciiProgram = value.PLC_GetProgramString();

                        if (saveAsFileDialog.InitialDirectory == null || saveAsFileDialog.InitialDirectory == "")
                            saveAsFileDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;

                        // The proposed name is the device TextId, the current short date and short
                        // time, joined by underscores, passed through ConvertToFileName, with .plc
                        // appended.
                        saveAsFileDialog.FileName = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
                            BService.Instance.Directories.ConvertToFileName(value.TextId + "_" + DateTime.Now.ToShortDateString() + "_" + DateTime.Now.ToShortTimeString()) + ".plc");
                        _IsDirty = false;
                        source = Source.Device;
                        _DEF_In.Checked = false;
                    }
                    supressDeviceChange = true;
                    try
                    {
                        tmpDevice = value;
                        if (!_DB_SelectTargetDevice.Items.Contains(value))
                            Project_AfterParaDeviceAdded(value);
                        _DB_SelectTargetDevice.SelectedItem = value;
                    }
                    catch
                    {
                    }
                    finally
                    {
                        supressDeviceChange = false;
                        tmpDevice = null;
                    }
                    
                }
                // Debug and follow buttons are enabled only for an online device.
                _DB_FollowActualProgramPos.Enabled = _DB_SwitchOnOffDebugMode.Enabled = PlcDevice != null && PlcDevice.Online;
                _DB_SelectTargetDevice.Visible = _DB_SelectTargetDevice.Items.Count != 0;
            }
        }

        
        /// <summary>
        /// Setting a non-null file reads its whole text into the control when it exists, and marks
        /// the tab clean either way. The first read proposes a copy name for Save As and fixes
        /// source to File. Null only clears the field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FileInfo File
        {
            get { return file; }
            set
            {
                if (value != null)
                {
                    if (value.Exists)
                    {
                        StreamReader sr = value.OpenText();
                        try
                        {
                            smartPlcControl1._AsciiProgram = sr.ReadToEnd();

                            if (source == Source.Undefined)
                            {
                                if (saveAsFileDialog.InitialDirectory == null || saveAsFileDialog.InitialDirectory == "")
                                    saveAsFileDialog.InitialDirectory = (value.Directory.FullName);

                                saveAsFileDialog.FileName = MakeCopyOfFileName(value);
                                source = Source.File;
                                _DEF_In.Checked = false;
                            }
                        }
                        finally
                        {
                            // The reader is closed even when reading or setting the text throws.
                            sr.Close();
                        }
                    }
                    _IsDirty = false;
                }
                file = value;
            }
        }

        /// <summary>
        /// Proposes a free name for Save As in the file's own folder. An existing file first gets
        /// the Formatter_CopyOfFile name. If that exists too, Formatter_CopyXofFile1 is tried with
        /// counts 2, 3, and so on until a name is free. Only the name is returned, not the path; a
        /// missing file returns its own name.
        /// </summary>
        private string MakeCopyOfFileName(FileInfo file)
        {
            // Refresh re-reads the file state on disk, so Exists is current.
            file.Refresh();
            if (file.Exists)
            {
                FileInfo res = new FileInfo(System.IO.Path.Combine(file.Directory.FullName, string.Format(Resources.Formatter_CopyOfFile, file.Name)));
                int cnt = 2;
                while (res.Exists)
                {
                    res = new FileInfo(System.IO.Path.Combine(file.Directory.FullName, string.Format(Resources.Formatter_CopyXofFile1, cnt++, file.Name)));
                }
                return res.Name;
            }
            else return file.Name;
        }

        /// <summary>
        /// The getter has side effects: it shows a prompt whenever the tab is dirty.
        /// _LoadFromDevice_Click also uses it as a save prompt.
        /// </summary>
        public override bool CanClose
        {
            get
            {
                // Choosing Yes saves and closes only when the save left the tab clean. Choosing
                // No clears the flag so the prompt is not shown again.
                if (IsDirty)
                {
                    switch (MessageBox.Show(ParentForm, "Program changed.\n\nDo you want to save before closing?",
                        GeneralRessources.Text.Caption_Question,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            // For a device source, Save opens Save As; cancelling that dialog
                            // leaves the tab dirty, so the close is refused.
                            Save();
                            return !IsDirty;
                        case DialogResult.No:
                            _IsDirty = false;
                            return true;
                        case DialogResult.Cancel:
                            return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Save needs a file; tabs without one can still use Save As.
        /// </summary>
        public override bool CanSave
        {
            get
            {
                return (this.File != null);
            }
        }

        public override bool CanSaveAs
        {
            get
            {
                return true;
            }
        }

        public override bool CanPrint
        {
            get
            {
                return true;
            }
        }

        public override bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }

        /// <summary>
        /// Stores the flag and raises DirtyStatusChanged only on a real change. While
        /// DirtyStatusChanged has no subscriber, assignments are ignored and the previous value
        /// stays.
        /// </summary>
        private bool _IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                if (DirtyStatusChanged != null)
                {
                    Boolean dirtyChanged = (_isDirty != value);
                    _isDirty = value;
                    // A clean tab also resets the control's dirty status, keeping both in step.
                    if (!value) smartPlcControl1.ResetDirtyStatus();
                    if (dirtyChanged)
                        DirtyStatusChanged(_isDirty, this);
                }
            }
        }

        /// <summary>
        /// A file source writes the text to File; a device source goes through Save As; an
        /// Undefined source does nothing.
        /// </summary>
        public override void Save()
        {
            if (source == Source.File)
            {
                StreamWriter sw = File.CreateText();
                try
                {
                    // CreateText truncates an existing file, and WriteLine adds a line break after
                    // the program text.
                    sw.WriteLine(smartPlcControl1._AsciiProgram);
                    _IsDirty = false;
                }
                finally
                {
                    sw.Close();
                }
            }
            else if (source == Source.Device)
            {
                SaveAs();
            }
        }

        /// <summary>
        /// Writes the text to the chosen file, closes this tab, and opens a new file-backed tab on
        /// the saved file through the argument constructor. Cancelling the dialog changes nothing.
        /// </summary>
        public override void SaveAs()
        {
            if (saveAsFileDialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                FileInfo f = new FileInfo(saveAsFileDialog.FileName);

                // Save as FileInfo
                StreamWriter sw = f.CreateText();
                try
                {
                    sw.WriteLine(smartPlcControl1._AsciiProgram);
                }
                finally
                {
                    sw.Close();
                }
            _IsDirty = false;
            
            CloseRegister();

            // Passes the file name and full path: when the name matches no project child, the
            // two-element form loads the second entry as a file.
            SmartPlcAppli copy = new SmartPlcAppli(new string[] { System.IO.Path.GetFileName(saveAsFileDialog.FileName), saveAsFileDialog.FileName });

            
            IRegister handler = (BService.Instance as IRegisterService).RegisterHandler.Add(copy, Parent.Image, new string[] {System.IO.Path.GetFileName(saveAsFileDialog.FileName), saveAsFileDialog.FileName});
            (BService.Instance as IRegisterService).RegisterHandler.Select(handler);
            }
        }

        public override bool CanPreview
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The print title is the OEM program name followed by the document Path.
        /// </summary>
        public override void Print()
        {
            smartPlcControl1.Print(OEM_Resources.OEM.ProgramName + " - " + Path);
        }

        public override void ShowPageSettingsDialog(IWin32Window owner)
        {
            base.ShowPageSettingsDialog(owner);
        }

        public override void Preview()
        {
            smartPlcControl1.Preview(OEM_Resources.OEM.ProgramName + " - " + Path);
        }

        public override bool HasPageSettingsDialog
        {
            get
            {
                return base.HasPageSettingsDialog;
            }
        }

        /// <summary>
        /// File tabs show the file name, and device tabs show PLC-Editor followed by the device's
        /// string form. Undefined falls back to the base name.
        /// </summary>
        public override string ShortName
        {
            get
            {
                if (source == Source.File) return String.Format("{0}", File.Name);
                else if (source == Source.Device) return String.Format("PLC-Editor {0}", PlcDevice);
                else return base.ShortName;
            }
        }

        /// <summary>
        /// A file source gives the full file path, and a device source gives the device RootPath
        /// when a device is selected; otherwise the base path is used.
        /// </summary>
        public override string Path
        {
            get
            {
                if (source == Source.File) return File.FullName;
                else if (source == Source.Device && PlcDevice != null) return PlcDevice.RootPath;
                else return base.Path;
            }
        }

        /// <summary>
        /// Loads the program from the selected device into this tab, or into a new tab when this
        /// tab is file-backed.
        /// </summary>
        private void _LoadFromDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (source == Source.File)
                {
                    // For a file tab, a device load opens the device in a separate tab through the
                    // argument constructor. CanClose serves only as a save prompt, and this tab
                    // stays open.
                    if (PlcDevice != null && CanClose)
                    {
                        var para = new string[2] { PlcDevice.IdRootPath, PlcDevice.Guid.ToString() };
                        var copy = new SmartPlcAppli(para);
                        IRegister handler = (BService.Instance as IRegisterService).RegisterHandler.Add(copy, Parent.Image, para);
                        (BService.Instance as IRegisterService).RegisterHandler.Select(handler);
                    }
                }
                else
                {
                    if (IsDirty)
                    {
                        // Only Yes, discarding the changes, continues; No and Cancel keep the
                        // current text.
                        DialogResult dr = MessageBox.Show(ParentForm, "The program has been changed. \n\nDo you want to discard these changes?",
                            GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Cancel || dr == DialogResult.No)
                            return;
                    }

                    if (PlcDevice.IsBinaryProgram)
                    {
                        smartPlcControl1._AsciiProgram = String.Format(";Loading program from device");
                        smartPlcControl1._BinaryProgram = PlcDevice.PLC_GetProgram();
                    }
                    else
                        smartPlcControl1._AsciiProgram = PlcDevice.PLC_GetProgramString();

                    CheckForEmptyProgramAndAskUser();

                    _IsDirty = false;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Offers to replace an empty program with the definitions' new program content; accepting
        /// marks the tab dirty.
        /// </summary>
        private void CheckForEmptyProgramAndAskUser()
        {
            if (smartPlcControl1._IsEmpty && MessageBox.Show(ParentForm, Properties.Resources.Ask_InsertProgramFrame, 
                GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
            {
                smartPlcControl1._DirtyAsciiProgram = PLC_Defintions.NewProgramContent;
                smartPlcControl1.SetDirtyStatus();
                _IsDirty = true;
            }
        }

        /// <summary>
        /// Uploads the editor content to dv and returns true on success. Binary devices get the
        /// control's binary image, text devices the ASCII program. Progress and failure are written
        /// to the compiler output.
        /// </summary>
        private bool saveProgramToDevice(ISmartPlcDevice dv)
        {
            try
            {
                _DEF_AutoRepair.Visible = false;
                if (dv == null) throw new AException(ExceptionClassification.SystemError, Errors.NoSmartPlcDeviceAvailable, "PLC-Editor");
                if (dv.IsBinaryProgram)
                {
                    var upd = smartPlcControl1._BinaryProgram;
                    // A binary device with no binary image in the control returns false without a
                    // message.
                    if (upd != null)
                    {
                        smartPlcControl1.compilerOutputControl1._AddInfo("Start saving program on target device...", PlcDevice.ToString());
                        dv.PLC_SetProgram(upd);
                        smartPlcControl1.compilerOutputControl1._AddInfo("Saving program on target device succeeded", PlcDevice.ToString());
                        return true;
                    }
                }
                else
                {
                    smartPlcControl1.compilerOutputControl1._AddInfo("Start saving program on target device...", PlcDevice.ToString());
                    // The text upload is bracketed by these _DEF_In and _DEF_Out calls on the
                    // control; keep this order when changing it.
                    smartPlcControl1._DEF_In(true);
                    smartPlcControl1._DEF_Out(false);
                    dv.PLC_SetProgramString(smartPlcControl1._AsciiProgram);
                    smartPlcControl1._DEF_In(false);
                    smartPlcControl1.compilerOutputControl1._AddInfo("Saving program on target device succeeded", PlcDevice.ToString());
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Failures, including the missing-device error above, are logged and shown, then
                // reported as false rather than rethrown.
                smartPlcControl1.compilerOutputControl1._AddWarning("Saving program on target device failed", 0, 0, PlcDevice.ToString());
                BService.Instance.ShowException(ex, this);
            }
            return false;
        }

        private void _SaveToDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // Only device tabs become clean after a successful upload. File tabs stay dirty
                // until they are written to disk.
                if (saveProgramToDevice(PlcDevice) && source == Source.Device) _IsDirty = false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Every smart PLC device in the open project, in project order; an empty array when no
        /// project is open.
        /// </summary>
        private ISmartPlcDevice[] ActuallyAvailableDevices
        {
            get
            {
                if (BService.Instance.Project==null)
                {
                    return new ISmartPlcDevice[0] { };
                }
                var res = new List<ISmartPlcDevice>();
                foreach (IParaDevice dv in BService.Instance.Project.Devices)
                {
                    if (dv is ISmartPlcDevice)
                    {
                        res.Add(dv as ISmartPlcDevice);
                    }
                }
                return res.ToArray();
            }
        }

        /// <summary>
        /// A new syntax check hides the repair button; the control raises _DEF_CanRepair again if
        /// repair still applies.
        /// </summary>
        private void _SyntaxCheck_Click(object sender, EventArgs e)
        {
            try
            {
                _DEF_AutoRepair.Visible = false;
                smartPlcControl1._SyntaxCheck();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _Undo_Click(object sender, EventArgs e)
        {
            try
            {
                smartPlcControl1._Undo();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _Redo_Click(object sender, EventArgs e)
        {
            try
            {
                smartPlcControl1._Redo();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _SetComment_Click(object sender, EventArgs e)
        {
            try
            {
                smartPlcControl1._CommentIn();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _ResetComment_Click(object sender, EventArgs e)
        {
            try
            {
                smartPlcControl1._CommentOut();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _Search_Replace_Click(object sender, EventArgs e)
        {
            try
            {
                smartPlcControl1._FindDialog();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Opens the device's help file, trying names from the most specific culture to the
        /// plainest. For the UI culture de-DE the order is LuPlcX_de-DE.chm, then LuPlcX_de.chm,
        /// then LuPlcX.chm.
        /// </summary>
        private void _help_Click(object sender, EventArgs e)
        {
            const string hlpPath = "LuPlcX";
            const string hlpExt = ".chm";
            
            try
            {
                FileInfo hlp;
                // 3000 is used when no debug target is set; otherwise the target's Id selects the
                // help directory.
                uint device = 3000;
                if (DebugTargetDevice != null) device = DebugTargetDevice.Id;

                var hlpPaths = BService.Instance.Directories.DirDeviceHelp(device);

                var fn = hlpPath + "_" + ((BService.Instance as IRegisterService).UiCulture).IetfLanguageTag + hlpExt;

                // Only the first help directory is searched, in its LuPLC subfolder; when no
                // candidate exists nothing opens.
                if (hlpPaths.Length > 0)
                {
                    hlp = new FileInfo(System.IO.Path.Combine(hlpPaths[0], "LuPLC", fn));
                    if (hlp.Exists)
                    {
                        Process.Start(hlp.FullName);
                        return;
                    }
                    // A neutral culture has no more general parent tag to try, so that step is
                    // skipped.
                    if (!(BService.Instance as IRegisterService).UiCulture.IsNeutralCulture)
                    {
                        fn = hlpPath + "_" + ((BService.Instance as IRegisterService).UiCulture).Parent.IetfLanguageTag + hlpExt;
                        hlp = new FileInfo(System.IO.Path.Combine(hlpPaths[0], "LuPLC", fn));
                        if (hlp.Exists)
                        {
                            Process.Start(hlp.FullName);
                            return;
                        }
                    }
                    fn = hlpPath + hlpExt;
                    hlp = new FileInfo(System.IO.Path.Combine(hlpPaths[0], "LuPLC", fn));
                    if (hlp.Exists)
                    {
                        Process.Start(hlp.FullName);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Opens the style and color window for this editor control, non-modal, owned by the parent
        /// form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            var ssc = new SmartPlcAppli_StyleColorsSelection(smartPlcControl1);
            ssc.Show(ParentForm);
        }
        /// <summary>
        /// Shows the Scintilla license text from the resources.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(ParentForm, Properties.Resources.Text_ScintillaLicence, Properties.Resources.Caption_ScintillaLicence,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion
        #endregion

        // ---------------------------------------------------------
        #region Privates Auswerteframe + Debug-Mode Util
        private void SetDebugMode(bool on)
        {
            {
                // Changes only the button's check state. Its CheckedChanged handler then runs the
                // DebugModeEnabled setter, which does the actual switching, and only when the
                // state really changes.
                _DB_SwitchOnOffDebugMode.Checked = on;
            }
        }

        /// <summary>
        /// The first tick fills the combo box from the project's devices, after construction has
        /// finished.
        /// </summary>
        private bool firstDeviceScan = true;

        /// <summary>
        /// Polls the debug target every 300 ms. It carries out pending debug-off requests, keeps
        /// the highlighted line on the running position, updates the step, start, stop and halt
        /// buttons, and shows runtime errors. The timer is stopped during the work so ticks do not
        /// overlap, then restarted.
        /// </summary>
        private void dbTimer_Tick(object sender, EventArgs e)
        {
            if (firstDeviceScan)
            {
                firstDeviceScan = false;
                foreach (ISmartPlcDevice dv in ActuallyAvailableDevices)
                {
                    Project_AfterParaDeviceAdded(dv);
                }
            }

            try
            {
                // Debug-off requests from the online-state handler are carried out here, outside
                // the device event.
                if (_DebugOffRequest)
                {
                    DebugModeEnabled = false;
                    _DebugOffRequest = false;
                }

                // The work runs only when Stop() returns true; Start() below resumes polling.
                if (debugStatusTimer.Stop())
                {
                    if (DebugTargetDevice != null && _DB_FollowActualProgramPos.Checked)
                    {
                        // When the device reports the next line, one RenumStep is subtracted. For
                        // example, label 40 with RenumStep 10 highlights label 30. The line is
                        // marked as halted when the program is halted or stopped.
                        if (DebugTargetDevice.ActualSequencePosition_is_NextLine)
                        {
                            var pp = new PlcPosition(DebugTargetDevice.PLC_Debug_ActualSequencePosition.Program,
                                DebugTargetDevice.PLC_Debug_ActualSequencePosition.LineLabel - smartPlcControl1.PLC.RenumStep);
                            smartPlcControl1.DB_ShowActualLine(pp, DebugTargetDevice.PLC_Debug_Halt || DebugTargetDevice.PLC_Debug_Stop);
                        }
                        else
                        {
                            smartPlcControl1.DB_ShowActualLine(DebugTargetDevice.PLC_Debug_ActualSequencePosition, 
                                DebugTargetDevice.PLC_Debug_Halt || DebugTargetDevice.PLC_Debug_Stop);
                        }
                    }
                    if (DebugModeEnabled)
                    {
                        // A failed upload at switch-on is undone here by unchecking the button,
                        // which turns debug mode off through its handler.
                        if ( autoSwitchOffDebugMode )
                        {
                            autoSwitchOffDebugMode = false;
                            SetDebugMode(false);
                        }
                        else
                        {
                            // The device status is refreshed first so all flags read below belong
                            // to the same poll.
                            DebugTargetDevice.PLC_Debug_UpdateStatusAnyTime();
                            if (DebugTargetDevice.PLC_Debug_Halt)
                            {
                                _DB_SingleProgramStep.Enabled = DebugTargetDevice.PLC_Debug_HasSingleStep;
                                _DB_StartProgramSequence.Enabled = true;
                                _DB_StopProgramSequence.Enabled = DebugTargetDevice.PLC_Can_Debug_Stop;
                                _DB_HaltProgramSequence.Enabled = DebugTargetDevice.PLC_Can_Debug_Halt;
                            }
                            else if (DebugTargetDevice.PLC_Debug_Stop)
                            {
                                _DB_SingleProgramStep.Enabled = DebugTargetDevice.PLC_Debug_HasSingleStep;
                                _DB_StartProgramSequence.Enabled = true;
                                _DB_StopProgramSequence.Enabled = false;
                                _DB_HaltProgramSequence.Enabled = false;
                            }
                            else if (DebugTargetDevice.PLC_Debug_Start)
                            {
                                _DB_SingleProgramStep.Enabled = _DB_StartProgramSequence.Enabled = false;
                                _DB_StopProgramSequence.Enabled = DebugTargetDevice.PLC_Can_Debug_Stop;
                                _DB_HaltProgramSequence.Enabled = DebugTargetDevice.PLC_Can_Debug_Halt;
                            }
                            smartPlcControl1.DB_SetBreakPoint(DebugTargetDevice.PLC_Debug_BreakPoint);
                            if (DebugTargetDevice.PLC_Debug_Stop && DebugTargetDevice.PLC_Debug_IsRunTimeError)
                            {
                                smartPlcControl1.DB_ShowErrorLine(DebugTargetDevice.PLC_Debug_RunTimerErrorPosition);
                                // Remembered so that, once debug mode is off, the editor jumps to
                                // the error position.
                                showRunTimeErrorPosInEditMode = true;
                            }
                            else
                            {
                                showRunTimeErrorPosInEditMode = false;
                                smartPlcControl1.DB_HideErrorLine();
                            }
                        }
                    }
                    else
                    {
                        smartPlcControl1.DB_HideErrorLine();
                        // After debug mode ends, the editor jumps once to the runtime error
                        // position left by the debug session.
                        if (showRunTimeErrorPosInEditMode && PlcDevice.PLC_Debug_IsRunTimeError)
                        {
                            smartPlcControl1.Goto(PlcDevice.PLC_Debug_RunTimerErrorPosition);
                            showRunTimeErrorPosInEditMode = false;
                        }
                    }
                    // Setting Checked runs the follow-position handler, so following the program
                    // position turns on and off with debug mode.
                    if (oldDebugEnabled != DebugModeEnabled)
                    { 
                        _DB_FollowActualProgramPos.Checked = oldDebugEnabled = DebugModeEnabled; 
                    }
                }
                debugStatusTimer.Start();
            }
            catch (Exception ex)
            {
                // ProceedException decides: false stops polling for good, and true restarts the
                // timer.
                if (!BService.Instance.ProceedException(ex, this))
                {
                    try
                    {
                        debugStatusTimer.Stop();
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        debugStatusTimer.Start();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Maps each watched variable to its device parameter through PlcDevice. Variables without
        /// a parameter are skipped, and when two variables map to the same parameter the first one
        /// wins.
        /// </summary>
        private Dictionary<ISubPara, PlcVar> GetWatchParameterList(PlcVar[] varList)
        {
            var result = new Dictionary<ISubPara, PlcVar>();

            foreach (var var in varList)
            {
                var param = PlcDevice.GetWatchParameter(var);

                if (param != null && !result.ContainsKey(param))
                    result.Add(param, var);
            }

            return result;
        }

        /// <summary>
        /// Turning on loads the watch list from the editor's variables for the debug target, or an
        /// empty list without a target, and focuses the watch view. Turning off only disables it.
        /// </summary>
        private void SetWatch(bool on)
        {
            smartPlcControl1.Watch_Enable = on;
            if (!on) return;
            if (DebugTargetDevice == null) smartPlcControl1.Watch_SetParameterList(new Dictionary<ISubPara, PlcVar>());
            else smartPlcControl1.Watch_SetParameterList(GetWatchParameterList(smartPlcControl1.Watch_GetStringList()));
            smartPlcControl1.Watch_Focus();
        }
        #endregion

        // ---------------------------------------------------------

        private ISmartPlcDevice tmpDevice;
        #region EventDebugTargetDevice
        /// <summary>
        /// Unlike the field, the setter also checks or unchecks the debug button before storing the
        /// target, which switches debug mode through the button's handler.
        /// </summary>
        private ISmartPlcDevice DebugTargetDevice
        {
            get
            {
                return debugTargetDevice;
            }
            set
            {
                SetDebugMode(value != null);
                debugTargetDevice = value;
            }
        }
        #endregion

        /// <summary>
        /// Following the running position disables editing and device selection, so the text cannot
        /// change under the highlighted line.
        /// </summary>
        private bool ProgramPositionTrace
        {
            get
            {
                return smartPlcControl1.DB_ShowActualLineEnabled;
            }
            set
            {
                _DEF_In.Enabled = _DB_SelectTargetDevice.Enabled = 
                _SetComment.Enabled = _ResetComment.Enabled = _Undo.Enabled = _Redo.Enabled = 
                _Search_Replace.Enabled = _SyntaxCheck.Enabled = _ConsecutiveNumbering.Enabled = _InsertProgram.Enabled = !value;

                smartPlcControl1.DB_ShowActualLineEnabled = value;
            }
        }

        /// <summary>
        /// Switches debug mode on the target device, including syntax check, renumbering, upload
        /// and watch list; switching off stops the program and leaves device debug mode.
        /// </summary>
        private bool DebugModeEnabled
        {
            get
            {
                return debugModeEnabled;
            }
            set
            {
                // The icon is set early and set again in finally from the real state, so an early
                // return shows the correct icon.
                if (value)
                {
                    _DB_SwitchOnOffDebugMode.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.Debug_On24;
                }
                else
                {
                    _DB_SwitchOnOffDebugMode.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.Debug_Off24;
                }
                try
                {
                    // Repeated assignments of the current state do nothing.
                    if (value == debugModeEnabled)
                        return;

                    // Switching on binds the debug target to the device selected in the combo
                    // box, so the device that is debugged is always the one that was selected at
                    // switch-on time. Switching off keeps the current target.
                    if (value) debugTargetDevice = PlcDevice;

                    if (DebugTargetDevice != null)
                    {
                        if (!value)
                        {
                            var pos = DebugTargetDevice.Factory_PlcPosition;
                            pos.LineLabel = pos.Program = 0;
                            DebugTargetDevice.PLC_Debug_Stop = true;
                            DebugTargetDevice.PLC_Debug_BreakPoint = pos;
                            DebugTargetDevice.PLC_Debug_On = false;
                        }
                        else
                        {
                            // Switching on requires a passing syntax check; a failed check returns
                            // with debug mode still off. A program changed since the last upload
                            // is renumbered consecutively first.
                            if (smartPlcControl1._SyntaxCheck())
                            {
                                if (smartPlcControl1.DebugTargetDirty)
                                    smartPlcControl1.ChangeToConsecutiveNumbering();
                            }
                            else return;

                            DebugTargetDevice.PLC_Debug_On = true;
                            DebugTargetDevice.PLC_Debug_Stop = true;
                            var pos = DebugTargetDevice.Factory_PlcPosition;
                            pos.LineLabel = pos.Program = 0;
                            DebugTargetDevice.PLC_Debug_BreakPoint = pos;
                        }
                    }
                    // debugModeEnabled is written in this chained assignment, before the upload
                    // below, so a failed upload leaves debug mode on until the next tick turns it
                    // off through autoSwitchOffDebugMode.
                    _DB_SingleProgramStep.Visible = _DB_HaltProgramSequence.Visible = _DB_StartProgramSequence.Visible =
                    debugModeEnabled = _DB_StopProgramSequence.Visible = smartPlcControl1.DB_DebugModeEnabled = value;

                    _DB_SelectTargetDevice.Enabled = _SetComment.Enabled = _ResetComment.Enabled =
                        _Undo.Enabled = _Redo.Enabled = _Search_Replace.Enabled = _SyntaxCheck.Enabled =
                        _ConsecutiveNumbering.Enabled = _InsertProgram.Enabled = !value;

                    // Loading or uploading manually is blocked while debugging.
                    _LoadFromDevice.Enabled = _SaveToDevice.Enabled = PlcDevice != null && !value;

                    if (value)
                    {
                        if (DebugTargetDevice != null && smartPlcControl1.DebugTargetDirty)
                        {
                            // Programm an Device übertragen
                            if (!saveProgramToDevice(DebugTargetDevice))
                            {
                                autoSwitchOffDebugMode = true;
                                return; 
                            }
                            // After a successful upload a dirty tab is also saved; for a device
                            // source that Save opens Save As.
                            if (IsDirty) Save();
                            smartPlcControl1.DebugTargetDirty = false;
                        }
                    }

                    SetWatch(value);
                }
                finally
                {
                    if (DebugModeEnabled)
                    {
                        _DB_SwitchOnOffDebugMode.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.Debug_On24;
                    }
                    else
                    {
                        _DB_SwitchOnOffDebugMode.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.Debug_Off24;
                    }
                }
            }
        }

        /// <summary>
        /// Skipped while the PlcDevice setter selects an item itself, which prevents re-entering
        /// that setter.
        /// </summary>
        private void _DB_SelectTargetDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!supressDeviceChange)
                    PlcDevice = _DB_SelectTargetDevice.SelectedItem as ISmartPlcDevice;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// When the setter refuses the change, for example after a failed syntax check, the button
        /// is set back to the real state. That nested CheckedChanged then finds no change to make.
        /// </summary>
        private void _DB_SwitchOnOffDebugMode_CheckChanged(object sender, EventArgs e)
        {
            try
            {
                _DEF_AutoRepair.Visible = false;
                DebugModeEnabled = _DB_SwitchOnOffDebugMode.Checked;
                if(DebugModeEnabled != _DB_SwitchOnOffDebugMode.Checked)
                {
                    _DB_SwitchOnOffDebugMode.Checked = DebugModeEnabled;
                }

                smartPlcControl1.Focus();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Start, halt, stop and single step send their command directly to the debug target;
        /// exceptions are shown to the user.
        /// </summary>
        private void _DB_StartProgramSequence_Click(object sender, EventArgs e)
        {
            try
            {
                DebugTargetDevice.PLC_Debug_Start = true;
                smartPlcControl1.DB_HideErrorLine();
                smartPlcControl1.Focus();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _DB_HaltProgramSequence_Click(object sender, EventArgs e)
        {
            try
            {
                DebugTargetDevice.PLC_Debug_Halt = true;
                smartPlcControl1.Focus();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _DB_StopProgramSequence_Click(object sender, EventArgs e)
        {
            try
            {
                DebugTargetDevice.PLC_Debug_Stop = true;
                smartPlcControl1.Focus();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _ConsecutiveNumbering_Click(object sender, EventArgs e)
        {
            try
            {
                if (smartPlcControl1._SyntaxCheck())
                {
                    smartPlcControl1.ChangeToConsecutiveNumbering();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Set while a stopped target shows a runtime error; consumed by the tick once debug mode
        /// is off.
        /// </summary>
        private bool showRunTimeErrorPosInEditMode = false;

        /// <summary>
        /// True while the PlcDevice setter changes the combo selection itself.
        /// </summary>
        private bool supressDeviceChange = false;
        
        /// <summary>
        /// Assigned directly by handlers that must not toggle the debug button; the
        /// DebugTargetDevice property also updates that button.
        /// </summary>
        private ISmartPlcDevice debugTargetDevice=null;

        /// <summary>
        /// Wired to CheckedChanged, so it also runs when the tick sets Checked.
        /// </summary>
        private void _DB_FollowActualProgramPos_Click(object sender, EventArgs e)
        {
            try
            {
                ProgramPositionTrace = _DB_FollowActualProgramPos.Checked;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Substitution is the inverse of the button's check state. If the control did not take the
        /// new value, the button is set back to match it.
        /// </summary>
        private void _DEF_In_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                smartPlcControl1._IsVariableSubstitution = !_DEF_In.Checked;
                if (smartPlcControl1._IsVariableSubstitution == _DEF_In.Checked)
                {
                    _DEF_In.Checked = !smartPlcControl1._IsVariableSubstitution;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Lets the control repair its defines, then hides the button until the control offers a
        /// repair again.
        /// </summary>
        private void _DEF_AutoRepair_Click(object sender, EventArgs e)
        {
            smartPlcControl1.DEF_AutoRepair = true;
            _DEF_AutoRepair.Visible = false;
        }

        /// <summary>
        /// Last debug state the tick synced the follow button to.
        /// </summary>
        private bool oldDebugEnabled = false;

        private bool debugModeEnabled = false;

        /// <summary>
        /// An empty program gets the full new program content. Otherwise a frame numbered one above
        /// the highest program index is appended, so highest index 3 gives frame 4, and the cursor
        /// moves to the last line.
        /// </summary>
        private void _InsertProgram_Click(object sender, EventArgs e)
        {
            try
            {
                if (smartPlcControl1._IsEmpty)
                {
                    smartPlcControl1._DirtyAsciiProgram = PLC_Defintions.NewProgramContent;
                    smartPlcControl1.SetDirtyStatus();
                    _IsDirty = true;
                }
                else 
                {
                    int idx = smartPlcControl1.HighestProgramIndex;
                    smartPlcControl1._DirtyAsciiProgram += PLC_Defintions.ProgramFrame(idx + 1);
                    smartPlcControl1.Goto(smartPlcControl1._AsciiProgramLineCount, 0);
                }
                _IsDirty = true;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Opens a new tab on a file name not yet taken in the device settings folder.
        /// </summary>
        private void _CreateNewEmpty_Click(object sender, EventArgs e)
        {
            try
            {
                FileInfo f = new FileInfo(System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, "New.plc"));
                int nr = 0;
                while (f.Exists)
                {
                    // Names are tried in the order New.plc, New_1.plc, New_2.plc, until one does
                    // not exist.
                    f = new FileInfo(System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, 
                        String.Format("New_{0}.plc", (nr += 1))));
                }

                SmartPlcAppli copy = new SmartPlcAppli(f, true);

                IRegister handler = (BService.Instance as IRegisterService).RegisterHandler.Add(copy, Parent.Image);
                (BService.Instance as IRegisterService).RegisterHandler.Select(handler);

                // Set after registration: a non-empty new program marks the tab dirty, and the
                // setter only stores values while DirtyStatusChanged has a subscriber.
                copy._IsDirty = !copy.smartPlcControl1._IsEmpty;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Like _CreateNewEmpty_Click, but the new tab starts with a copy of this tab's program
        /// text.
        /// </summary>
        private void _NewProgramCopy_Click(object sender, EventArgs e)
        {
            try
            {
                FileInfo f = new FileInfo(System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, "New.plc"));
                int nr = 0;
                while (f.Exists)
                {
                    f = new FileInfo(System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, 
                        String.Format("New_{0}.plc", (nr += 1))));
                }
                SmartPlcAppli copy = new SmartPlcAppli(f, true);
                // Written through _DirtyAsciiProgram, so the copy counts as changed text in its
                // control.
                copy._ProgrammText = this._ProgrammText;

                IRegister handler = (BService.Instance as IRegisterService).RegisterHandler.Add(copy, Parent.Image);
                (BService.Instance as IRegisterService).RegisterHandler.Select(handler);

                copy._IsDirty = !copy.smartPlcControl1._IsEmpty;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }


        /// <summary>
        /// Reads the control's ASCII program and writes through _DirtyAsciiProgram.
        /// </summary>
        public string _ProgrammText
        {
            get { return smartPlcControl1._AsciiProgram; }
            set { smartPlcControl1._DirtyAsciiProgram = value; }
        }

        /// <summary>
        /// Opens a program file through the service. The dialog starts in the last used folder, or
        /// the device settings folder when none is stored. The chosen folder is saved to the user
        /// settings.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (settings != null)
                    openFileDialog.InitialDirectory = settings.PLCProgramPath;

                if (openFileDialog.InitialDirectory == null || openFileDialog.InitialDirectory == "")
                    openFileDialog.InitialDirectory = (BService.Instance.Directories.DirDocuments_DeviceSettings);

                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
                    if (settings != null)
                    {
                        settings.PLCProgramPath = new FileInfo(openFileDialog.FileName).DirectoryName;
                        settings.Save();
                    }
                    (BService.Instance as IRegisterService).OpenAnyFile(openFileDialog.FileName, (IParaDevice)null);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// A single program step on the debug target; the button is enabled by the tick only when
        /// the device reports single-step support.
        /// </summary>
        private void _DB_SingleProgramStep_Click(object sender, EventArgs e)
        {
            try
            {
                DebugTargetDevice.PLC_Debug_SingleStep();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent, so it runs on every selection change, including those made
        /// by the PlcDevice setter while supressDeviceChange is set. It gives the control a new PLC
        /// object from the selected device.
        /// </summary>
        private void _DB_SelectTargetDevice_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if(_DB_SelectTargetDevice.SelectedItem != null)
                {
                    smartPlcControl1.PLC = (_DB_SelectTargetDevice.SelectedItem as ISmartPlcDevice).newPLC;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Save As from the toolbar; exceptions are shown rather than thrown.
        /// </summary>
        private void saveAs_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveAs();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Designer components disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton _SetComment;
        private ToolStripButton _ResetComment;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton _Undo;
        private ToolStripButton _Redo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton _SyntaxCheck;
        private ToolStripButton _ConsecutiveNumbering;
        private ToolStripButton _InsertProgram;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton _Search_Replace;
        private ToolStripButton _help;
        private SmartPlcControl smartPlcControl1;
        private SaveFileDialog saveAsFileDialog;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton _DB_SwitchOnOffDebugMode;
        private ToolStripButton _DB_StartProgramSequence;
        private ToolStripButton _DB_HaltProgramSequence;
        private ToolStripButton _DB_StopProgramSequence;
        private ToolStripComboBox _DB_SelectTargetDevice;
        private ToolStripButton _LoadFromDevice;
        private ToolStripButton _SaveToDevice;
        private ToolStripButton _DB_FollowActualProgramPos;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton _DEF_In;
        private ToolStripButton _DEF_AutoRepair;
        private ToolStripButton _NewProgramCopy;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton _CreateNewEmpty;
        private ToolStripButton toolStripButton3;
        private OpenFileDialog openFileDialog;
        private ToolStripButton _DB_SingleProgramStep;
        private ToolStripButton saveAs_toolStripButton;

        /// <summary>
        /// Disposes the designer components before the base dispose; event unsubscription happens
        /// in Close.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar in display order, applies localized resources, and wires the click
        /// and check handlers. The combo box here only gets its PLC-swapping handler;
        /// PreConstructorInit adds the one that assigns PlcDevice.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SmartPlcAppli));
            B_PLC_Definitions b_PLC_Definitions1 = new B_PLC_Definitions();
            this.toolStrip1 = new ToolStrip();
            this._CreateNewEmpty = new ToolStripButton();
            this._NewProgramCopy = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.saveAs_toolStripButton = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this._SetComment = new ToolStripButton();
            this._ResetComment = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this._Undo = new ToolStripButton();
            this._Redo = new ToolStripButton();
            this._Search_Replace = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this._SyntaxCheck = new ToolStripButton();
            this._ConsecutiveNumbering = new ToolStripButton();
            this._DEF_In = new ToolStripButton();
            this._InsertProgram = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this._DB_SelectTargetDevice = new ToolStripComboBox();
            this._LoadFromDevice = new ToolStripButton();
            this._SaveToDevice = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this._DB_SwitchOnOffDebugMode = new ToolStripButton();
            this._DB_StartProgramSequence = new ToolStripButton();
            this._DB_HaltProgramSequence = new ToolStripButton();
            this._DB_StopProgramSequence = new ToolStripButton();
            this._DB_SingleProgramStep = new ToolStripButton();
            this._DB_FollowActualProgramPos = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this._DEF_AutoRepair = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this._help = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.saveAsFileDialog = new SaveFileDialog();
            this.openFileDialog = new OpenFileDialog();
            this.smartPlcControl1 = new SmartPlcControl();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this._CreateNewEmpty,
            this._NewProgramCopy,
            this.toolStripButton3,
            this.saveAs_toolStripButton,
            this.toolStripSeparator6,
            this._SetComment,
            this._ResetComment,
            this.toolStripSeparator1,
            this._Undo,
            this._Redo,
            this._Search_Replace,
            this.toolStripSeparator2,
            this._SyntaxCheck,
            this._ConsecutiveNumbering,
            this._DEF_In,
            this._InsertProgram,
            this.toolStripSeparator3,
            this._DB_SelectTargetDevice,
            this._LoadFromDevice,
            this._SaveToDevice,
            this.toolStripSeparator5,
            this._DB_SwitchOnOffDebugMode,
            this._DB_StartProgramSequence,
            this._DB_HaltProgramSequence,
            this._DB_StopProgramSequence,
            this._DB_SingleProgramStep,
            this._DB_FollowActualProgramPos,
            this.toolStripSeparator4,
            this._DEF_AutoRepair,
            this.toolStripButton1,
            this._help,
            this.toolStripButton2});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // _CreateNewEmpty
            // 
            this._CreateNewEmpty.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._CreateNewEmpty.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.NewProject_1;
            resources.ApplyResources(this._CreateNewEmpty, "_CreateNewEmpty");
            this._CreateNewEmpty.Name = "_CreateNewEmpty";
            this._CreateNewEmpty.Click += new EventHandler(this._CreateNewEmpty_Click);
            // 
            // _NewProgramCopy
            // 
            this._NewProgramCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._NewProgramCopy.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.gps_vcs_added;
            resources.ApplyResources(this._NewProgramCopy, "_NewProgramCopy");
            this._NewProgramCopy.Name = "_NewProgramCopy";
            this._NewProgramCopy.Click += new EventHandler(this._NewProgramCopy_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.FS_Folder;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // saveAs_toolStripButton
            // 
            this.saveAs_toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.saveAs_toolStripButton, "saveAs_toolStripButton");
            this.saveAs_toolStripButton.Name = "saveAs_toolStripButton";
            this.saveAs_toolStripButton.Click += new EventHandler(this.saveAs_toolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // _SetComment
            // 
            this._SetComment.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._SetComment, "_SetComment");
            this._SetComment.Name = "_SetComment";
            this._SetComment.Click += new EventHandler(this._SetComment_Click);
            // 
            // _ResetComment
            // 
            this._ResetComment.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._ResetComment, "_ResetComment");
            this._ResetComment.Name = "_ResetComment";
            this._ResetComment.Click += new EventHandler(this._ResetComment_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // _Undo
            // 
            this._Undo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._Undo, "_Undo");
            this._Undo.Name = "_Undo";
            this._Undo.Click += new EventHandler(this._Undo_Click);
            // 
            // _Redo
            // 
            this._Redo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._Redo, "_Redo");
            this._Redo.Name = "_Redo";
            this._Redo.Click += new EventHandler(this._Redo_Click);
            // 
            // _Search_Replace
            // 
            this._Search_Replace.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._Search_Replace, "_Search_Replace");
            this._Search_Replace.Name = "_Search_Replace";
            this._Search_Replace.Click += new EventHandler(this._Search_Replace_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // _SyntaxCheck
            // 
            this._SyntaxCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._SyntaxCheck, "_SyntaxCheck");
            this._SyntaxCheck.Name = "_SyntaxCheck";
            this._SyntaxCheck.Click += new EventHandler(this._SyntaxCheck_Click);
            // 
            // _ConsecutiveNumbering
            // 
            this._ConsecutiveNumbering.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._ConsecutiveNumbering, "_ConsecutiveNumbering");
            this._ConsecutiveNumbering.Name = "_ConsecutiveNumbering";
            this._ConsecutiveNumbering.Click += new EventHandler(this._ConsecutiveNumbering_Click);
            // 
            // _DEF_In
            // 
            this._DEF_In.CheckOnClick = true;
            this._DEF_In.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._DEF_In, "_DEF_In");
            this._DEF_In.Name = "_DEF_In";
            this._DEF_In.CheckedChanged += new EventHandler(this._DEF_In_CheckedChanged);
            // 
            // _InsertProgram
            // 
            this._InsertProgram.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._InsertProgram, "_InsertProgram");
            this._InsertProgram.Name = "_InsertProgram";
            this._InsertProgram.Click += new EventHandler(this._InsertProgram_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // _DB_SelectTargetDevice
            // 
            this._DB_SelectTargetDevice.Name = "_DB_SelectTargetDevice";
            resources.ApplyResources(this._DB_SelectTargetDevice, "_DB_SelectTargetDevice");
            this._DB_SelectTargetDevice.SelectedIndexChanged += new EventHandler(this._DB_SelectTargetDevice_SelectedIndexChanged_1);
            // 
            // _LoadFromDevice
            // 
            this._LoadFromDevice.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._LoadFromDevice.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.LoadPlcProgramFromDevice32;
            resources.ApplyResources(this._LoadFromDevice, "_LoadFromDevice");
            this._LoadFromDevice.Name = "_LoadFromDevice";
            this._LoadFromDevice.Click += new EventHandler(this._LoadFromDevice_Click);
            // 
            // _SaveToDevice
            // 
            this._SaveToDevice.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._SaveToDevice.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.SavePlcProgramToDevice32;
            resources.ApplyResources(this._SaveToDevice, "_SaveToDevice");
            this._SaveToDevice.Name = "_SaveToDevice";
            this._SaveToDevice.Click += new EventHandler(this._SaveToDevice_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // _DB_SwitchOnOffDebugMode
            // 
            this._DB_SwitchOnOffDebugMode.CheckOnClick = true;
            this._DB_SwitchOnOffDebugMode.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._DB_SwitchOnOffDebugMode.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.Debug_Off24;
            resources.ApplyResources(this._DB_SwitchOnOffDebugMode, "_DB_SwitchOnOffDebugMode");
            this._DB_SwitchOnOffDebugMode.Name = "_DB_SwitchOnOffDebugMode";
            this._DB_SwitchOnOffDebugMode.CheckedChanged += new EventHandler(this._DB_SwitchOnOffDebugMode_CheckChanged);
            // 
            // _DB_StartProgramSequence
            // 
            this._DB_StartProgramSequence.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._DB_StartProgramSequence.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.HistoryPlay_32x32;
            resources.ApplyResources(this._DB_StartProgramSequence, "_DB_StartProgramSequence");
            this._DB_StartProgramSequence.Name = "_DB_StartProgramSequence";
            this._DB_StartProgramSequence.Click += new EventHandler(this._DB_StartProgramSequence_Click);
            // 
            // _DB_HaltProgramSequence
            // 
            this._DB_HaltProgramSequence.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._DB_HaltProgramSequence.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.HistoryPause_32x32;
            resources.ApplyResources(this._DB_HaltProgramSequence, "_DB_HaltProgramSequence");
            this._DB_HaltProgramSequence.Name = "_DB_HaltProgramSequence";
            this._DB_HaltProgramSequence.Click += new EventHandler(this._DB_HaltProgramSequence_Click);
            // 
            // _DB_StopProgramSequence
            // 
            this._DB_StopProgramSequence.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._DB_StopProgramSequence.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.HistoryRecord_32x32;
            resources.ApplyResources(this._DB_StopProgramSequence, "_DB_StopProgramSequence");
            this._DB_StopProgramSequence.Name = "_DB_StopProgramSequence";
            this._DB_StopProgramSequence.Click += new EventHandler(this._DB_StopProgramSequence_Click);
            // 
            // _DB_SingleProgramStep
            // 
            this._DB_SingleProgramStep.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._DB_SingleProgramStep, "_DB_SingleProgramStep");
            this._DB_SingleProgramStep.Name = "_DB_SingleProgramStep";
            this._DB_SingleProgramStep.Click += new EventHandler(this._DB_SingleProgramStep_Click);
            // 
            // _DB_FollowActualProgramPos
            // 
            this._DB_FollowActualProgramPos.CheckOnClick = true;
            this._DB_FollowActualProgramPos.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._DB_FollowActualProgramPos.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.ProgramCusorPos32;
            resources.ApplyResources(this._DB_FollowActualProgramPos, "_DB_FollowActualProgramPos");
            this._DB_FollowActualProgramPos.Name = "_DB_FollowActualProgramPos";
            this._DB_FollowActualProgramPos.CheckedChanged += new EventHandler(this._DB_FollowActualProgramPos_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // _DEF_AutoRepair
            // 
            this._DEF_AutoRepair.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this._DEF_AutoRepair.ForeColor = Color.Red;
            this._DEF_AutoRepair.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.HistoryUndoneClear_32x32;
            resources.ApplyResources(this._DEF_AutoRepair, "_DEF_AutoRepair");
            this._DEF_AutoRepair.Name = "_DEF_AutoRepair";
            this._DEF_AutoRepair.Click += new EventHandler(this._DEF_AutoRepair_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = Vendor.DriveServiceTool.Applications.Properties.Resources.Color_fontHS;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // _help
            // 
            this._help.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._help, "_help");
            this._help.Name = "_help";
            this._help.Click += new EventHandler(this._help_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // saveAsFileDialog
            // 
            this.saveAsFileDialog.DefaultExt = "plc";
            resources.ApplyResources(this.saveAsFileDialog, "saveAsFileDialog");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "plc";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // smartPlcControl1
            // 
            this.smartPlcControl1.DEF_AutoRepair = false;
            resources.ApplyResources(this.smartPlcControl1, "smartPlcControl1");
            this.smartPlcControl1.Name = "smartPlcControl1";
            this.smartPlcControl1.PLC = null;
            this.smartPlcControl1.PLC_Definitions = b_PLC_Definitions1;
            this.smartPlcControl1.PLC_Version = 0D;
            // 
            // SmartPlcAppli
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.smartPlcControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SmartPlcAppli";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
