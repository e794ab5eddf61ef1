/*
 * Provides a panel for editing compensation-table CSV files and for assigning device files to the
 * two compensation slots of each axis. Text moves between a local file, an editor box and a folder
 * on the drive's file system. Construction runs init, which builds the file list view, reads the
 * device folder through HandleFileSystem and starts a timer whose ticks decide which buttons are
 * enabled. Device actions share fsframe: each one logs in, does its work and logs out, and the
 * code refuses to act while fsframe reports IsLogged. IFS_File_List holds one entry per device
 * file, with its selection and the axis/slot pairs found in the parameter set, and
 * UpdateFileSystemGrid rebuilds the visible rows from it after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO;

using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// A SignedAppli panel. The constructor taking a group wires the drive, loads the file list and
    /// starts the button timer. The parameterless constructor only builds the controls of
    /// InitializeComponent and starts nothing.
    /// </summary>
    public class x2CompensationTable : SignedAppli
    {
        #region public enums
        /// <summary>
        /// Base parameter numbers. Every use passes them through axis.AxisParaID to get the ID for
        /// one axis, so one enum serves all axes. Each compensation slot has a settings parameter,
        /// whose element [1] is compared with and set to a file name, and an action parameter.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Read as element 0 in CheckButtonEnable. Only bit 0 is tested, and a set bit keeps
            /// the upload button disabled.
            /// </summary>
            MPRO_DRVCOM_ControlWord = 2251,
            CON_COMP_1_Settings = 3000,
            CON_COMP_1_Action = 3003,
            CON_COMP_2_Settings = 3006,
            CON_COMP_2_Action = 3009,
        }

        /// <summary>
        /// Values for element 0 of a slot's action parameter. This class writes only LOAD, after
        /// uploading a file that a slot already names, and logs that write as a reload.
        /// </summary>
        public enum CON_COMP_Action_value : int
        {
            READY = 0,
            FAIL = 1,
            INIT = 2,
            LOAD = 3,
            RESET = 4,
            SAVE = 5,
            RELOAD = 6,
            DELETE = 7
        }
        #endregion

        #region public structs
        /// <summary>
        /// One device file plus its display state. It is a struct, so code that changes a field
        /// must write the copy back into IFS_File_List[i]. activeInList is a reference, so adding
        /// to it or clearing it acts on the stored list even without that write-back.
        /// </summary>
        public struct IFSFile_t {
            public IFS_File file;
            public bool selected;
            /// <summary>
            /// Set by the activate and deactivate handlers. The grid takes its active marking from
            /// the parameter set, not from this flag.
            /// </summary>
            public bool active;
            /// <summary>
            /// Axis/slot pairs whose settings parameter names this file. UpdateFileSystemGrid
            /// clears and refills it from the parameter set on every refresh, so any entry added
            /// elsewhere lasts only until the next refresh.
            /// </summary>
            public List<activeIn_t> activeInList;
        }

        /// <summary>
        /// One assignment of a file to a slot. Because it is a struct, List.Remove finds an entry
        /// by value, comparing both fields.
        /// </summary>
        public struct activeIn_t {
            /// <summary>
            /// Slot number, 1 or 2 as created here. Activation and deactivation treat any value
            /// other than 1 as slot 2, while the reload after an upload logs a warning for it.
            /// </summary>
            public UInt32 compensation;
            /// <summary>
            /// Axis Id as returned by IParaAxis.Id. Texts show it plus one, so Id 0 appears as axis
            /// 1. The activation handlers also use it as the index into the drive's Axis
            /// collection.
            /// </summary>
            public UInt32 axis;
        }
        #endregion

        #region private datafields
        /// <summary>
        /// Holds the last CSV name and folder. It is loaded in init and saved when the ParaView
        /// shuts down.
        /// </summary>
        internal Vendor.DriveServiceTool.SOC.VisuApplications.Properties.Settings settings;

        /// <summary>
        /// Drive that owns the axes. It is set by the group constructor and resolved again on every
        /// CheckButtonEnable call, so on every timer tick.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// Wrapper around timer_ActivateAllowedChecker. It is set to null after shutdown; the tick
        /// handler checks for null and then neither runs the checks nor restarts.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// One entry per file in the compensation folder, rebuilt by GetAllFilesFromFileSystem. Its
        /// order is the row order in listViewEx1, and the Check and handler methods find the
        /// selected file by scanning it.
        /// </summary>
        private List<IFSFile_t> IFS_File_List = new List<IFSFile_t>();
        /// <summary>
        /// Session on the device file system, created in HandleFileSystem. It stays null when the
        /// drive was offline or had no file system at init. Each device action logs in and logs out
        /// around its work, and IsLogged marks a session that is still open.
        /// </summary>
        private FileSystemFrame fsframe;
        /// <summary>
        /// Folder read by the last successful GetAllFilesFromFileSystem. It is the upload target
        /// and the starting point for finding the file system's TextId when a new local path is
        /// built.
        /// </summary>
        private IFS_Folder actualFolder;
        /// <summary>
        /// Created in init, not in InitializeComponent. Each row carries one embedded
        /// x2CompensationTableElement in column 0 instead of item text.
        /// </summary>
        private ListViewEx listViewEx1;
        /// <summary>
        /// True when the file last clicked has at least one slot assignment. It keeps the delete
        /// button disabled.
        /// </summary>
        private bool fileIsActive;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button editorToPc_button;
        private System.Windows.Forms.Button pcToEditor_button;
        private System.Windows.Forms.Button deviceToEditor_button;
        private System.Windows.Forms.Button editorToDevice_button;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label lastDate_label;
        private System.Windows.Forms.Label fileSize_label;
        private System.Windows.Forms.Label fileName_label;
        private System.Windows.Forms.Label lastDateShow_label;
        private System.Windows.Forms.Label fileSizeShow_label;
        private System.Windows.Forms.Label fileNameShow_label;
        private System.Windows.Forms.Button clear_button;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button delete_button;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label editFile_label;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel compensation_panel;
        private System.Windows.Forms.Label notAvailable_label;

        /// <summary>
        /// Last local CSV folder and name. They preset the open and save dialogs; only
        /// pcToEditor_button_Click copies them back into settings.
        /// </summary>
        private string csvFilePath = "";
        private string csvFileName = "";
        /// <summary>
        /// Device folder that holds the tables. With its colon removed it also forms the local
        /// mirror path below the device-settings directory.
        /// </summary>
        private string fileSystemDirectory = @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB\";
        /// <summary>
        /// Name of the device file last clicked. Empty means none, which disables the
        /// device-to-editor and delete buttons. Activation, deactivation and deletion set it back
        /// to empty.
        /// </summary>
        private string deviceSelectedFile = "";
        /// <summary>
        /// Full local path the editor text belongs to: the PC file that was opened, the local copy
        /// of a device file, or a path built from a new name. It is empty after Clear, which makes
        /// the next upload ask for a name.
        /// </summary>
        private string actualFile = "";


        #endregion

        #region constructors
        /// <summary>
        /// Sets the identity properties and builds the controls, but does not call init, so there
        /// is no drive, no file list and no timer.
        /// </summary>
        public x2CompensationTable()
        {
            Guid = new Guid("80173ef4-eea4-476b-acc7-45f13d34b764");
            Description = "Compensation table functionality.";
            DesignedBy = "Alex Example";
            DesignedFor = "ServoOne CM";

            InitializeComponent();
        }

        /// <summary>
        /// Finds the drive by searching backward from the group, then runs init, which resolves the
        /// parameter set and file system through LinkObject.
        /// </summary>
        public x2CompensationTable(IDmObject group) : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// Resolves args[0] as a project child and delegates to the group constructor, so args
        /// needs at least one element.
        /// </summary>
        public x2CompensationTable(String[] args)
            : this(BService.Instance.Project.ChildAt(args[ 0 ]))
        {
        }
        #endregion

        #region public methods
        /// <summary>
        /// Order matters here. ParaView must be assigned before GetParaSet uses it, and listViewEx1
        /// must exist before HandleFileSystem fills it. The Check calls then set the first button
        /// states before the timer takes over.
        /// </summary>
        private void init() {
            InitializeComponent();

            paraView1.ParentControl = this;
            ParaView = paraView1;
            // On shutdown the handler stops the timer and saves settings.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetParaSet();

            settings = new Vendor.DriveServiceTool.SOC.VisuApplications.Properties.Settings();
            // Reload brings in the stored values before the CSV fields are copied from them.
            settings.Reload();
            csvFilePath = settings.CSVFilePath;
            csvFileName = settings.CSVFileName;
            // Returns before tooltips, the list view and the timer are set up when the controls of
            // InitializeComponent are missing.
            if(editorToPc_button == null) {
                return;
            }
            // First image only. delete_button_EnabledChanged switches between the red and grey
            // image after that.
            delete_button.Image = Images.xRed_32x32;

            // Delays are in milliseconds: a tip appears after 100 and hides after 5000.
            ToolTip toolTip = new ToolTip() {
                AutoPopDelay = 5000,
                InitialDelay = 100,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(clear_button, Resource1.Compensation_ClearTextEditor_TEXT);
            toolTip.SetToolTip(pcToEditor_button, Resource1.Compensation_LoadCSVFromDiskToEditor_TEXT);
            toolTip.SetToolTip(editorToPc_button, Resource1.Compensation_SaveCSVOnComputer_TEXT);
            toolTip.SetToolTip(editorToDevice_button, Resource1.Compensation_SaveCSVToDevice_TEXT);
            toolTip.SetToolTip(deviceToEditor_button, Resource1.Compensation_LoadCSVFromDevice_TEXT);
            toolTip.SetToolTip(delete_button, Resource1.Compensation_Delete_TEXT);

            // The size comes from a default x2CompensationTableElement: width plus 5 and height
            // times 1.1. For example, a 200 by 40 element gives 205 by 44. UpdateFileSystemGrid
            // later sets the height again from the row count.
            listViewEx1 = new ListViewEx();
            listViewEx1.AllowColumnReorder = true;
            listViewEx1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
            listViewEx1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listViewEx1.FullRowSelect = true;
            listViewEx1.HideSelection = false;
            Point location = new Point(0, 0);
            listViewEx1.Location = location;
            listViewEx1.Name = "listViewEx1";
            int width = new x2CompensationTableElement().Width + 5;
            int height = (int)(new x2CompensationTableElement().Height * 1.1);
            listViewEx1.Size = new Size(width, height);
            listViewEx1.TabIndex = 0;
            listViewEx1.View = View.Details;
            listViewEx1.ContextMenuStrip = contextMenuStrip1;
            compensation_panel.Controls.Add(listViewEx1);

            // A single column as wide as one element, because the embedded control covers the
            // whole row.
            listViewEx1.Columns.Clear();
            ColumnHeader fileHeader = new ColumnHeader(Resource1.Compensation_FilesInFileSystem_TEXT);
            fileHeader.Text = Resource1.Compensation_FilesInFileSystem_TEXT;
            fileHeader.Width = new x2CompensationTableElement().Width;
            listViewEx1.Columns.Add(fileHeader);

            // Loads the device folder once here. After this, only uploads and deletions list the
            // folder again.
            HandleFileSystem();
            // First button states. CheckEditorToDeviceButton already reads the drive's parameters
            // through CheckButtonEnable.
            CheckEditorToPcButton();
            CheckEditorToDeviceButton();
            CheckDeviceToEditorButton();
            CheckDeviceDeleteButton();

            CheckClearButton();

            // Ticks then repeat these Check calls every 500 ms, so button states follow the editor
            // text, the selection, the file-system session and the drive status.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Setting the field to null makes any later tick return at once without restarting the
        /// timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null) {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
            // Saves the CSV name and path that pcToEditor_button_Click stored in memory.
            if (settings != null) {
                settings.Save();
            }
        }

        /// <summary>
        /// Resolves the drive from LinkObject again each time the upload button is checked.
        /// </summary>
        private void GetActualDevice() {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Every parameter lookup goes through ParaView.ParaSet, so this must run before any
        /// Parameter call.
        /// </summary>
        private void GetParaSet() {
            ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// True only when, for every non-null axis, the project and drive are online, neither the
        /// drive nor the axis has its control menu locked, and bit 0 of that axis's control word is
        /// clear. For example, a control word of 5 has bit 0 set and disables uploading, while 4
        /// does not. With no axes the result stays true.
        /// </summary>
        private bool CheckButtonEnable() {
            bool retval = true;
            try {
                GetActualDevice();
                GetParaSet();
                foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis) {
                    if (axis != null) {
                        bool en = false;

                        if (axis != null) {
                            UInt32 e = axis.AxisParaID((UInt32)ParameterList.MPRO_DRVCOM_ControlWord);
                            // Element 0 of this axis's control word, read as an integer.
                            Int64 o = ParaView.ParaSet.Parameter(e)[0].DirectAsInt;
                            en = ((o & 1) != 0);
                        }

                        bool res = BService.Instance.Project.Online;
                        // The &= means that one failing axis makes the whole result false.
                        retval &= res && device.Online && !((IVirtualParaAxis)device).ControlMenuLocked && !((IVirtualParaAxis)axis).ControlMenuLocked && !en;      // check all complete
                    }
                }

            } catch (Exception ex) {
                // An exception is logged as a warning, not shown in a dialog. The method then
                // returns the value reached so far, which is true if the failure came before any
                // axis was checked.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            return retval;
        }

        private void myListView_selectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Connects to the drive's file system and fills the list. With no list view or an offline
        /// drive it returns without creating fsframe. A missing file system throws; the catch below
        /// shows that error. The progress view is closed in finally in every case.
        /// </summary>
        private void HandleFileSystem() {
            BService.Instance.MessageCollection.AddInformation("----- enter HandleFileSystem() -----", "", "");
            IProgressView progressView = null;
            try {
                if (listViewEx1 == null) {
                    BService.Instance.MessageCollection.AddInformation("listViewEx1 is not available (null)", "x2CompensationTable.cs", "HandleFileSystem()");
                    BService.Instance.MessageCollection.AddInformation("----- leave HandleFileSystem() -----", "", "");
                    return;
                }
                IParaDevice prdev = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                // prdev is resolved again here rather than taken from device.
                if (!prdev.Online) {
                    BService.Instance.MessageCollection.AddInformation("device is offline", "x2CompensationTable.cs", "HandleFileSystem()");
                    BService.Instance.MessageCollection.AddInformation("----- leave HandleFileSystem() -----", "", "");
                    return;
                }
                // Check, if en device has a file system:
                if (!xs2FS_System.IsPresent(prdev as x2ViewDevice)) {
                    throw new Exception("Cannot read parameter description. Device has no file system");
                }

                progressView = BService.Instance.ProgressView;
                // The progress view stays open until finally, covering both the folder listing and
                // the grid build.
                progressView.Show(Resource1.FS_LoadFileSystem + ": " + prdev.DeviceIdentification.DeviceName);

                BService.Instance.MessageCollection.AddInformation("instantiate IFS_Sysstem fs", "x2CompensationTable.cs", "HandleFileSystem()");
                IFS_System fs = EnsureFileSystem(prdev as x2ViewDevice);

                BService.Instance.MessageCollection.AddInformation("instantiate fsframe", "x2CompensationTable.cs", "HandleFileSystem()");
                // A new session over the file system; all later device actions reuse it.
                fsframe = new FileSystemFrame(fs);

                // The listing must come before the grid build, because the grid reads
                // IFS_File_List.
                GetAllFilesFromFileSystem();
                UpdateFileSystemGrid();
            } catch (Exception ex) {
                // Errors here, including a missing file system, are shown to the user. fsframe
                // stays unset when the failure happened before it was created.
                BService.Instance.ShowException(ex, this);
            } finally {
                if (progressView != null) {
                    progressView.Close();
                }
            }
            BService.Instance.MessageCollection.AddInformation("----- leave HandleFileSystem() -----", "", "");
        }

        /// <summary>
        /// Rebuilds IFS_File_List from the device folder. When fsframe is already logged in, it
        /// shows a note and the red label and leaves the list as it was. Otherwise every entry
        /// starts unselected with no slot assignments, and UpdateFileSystemGrid fills the
        /// assignments in.
        /// </summary>
        private void GetAllFilesFromFileSystem() {
            BService.Instance.MessageCollection.AddInformation("----- enter GetAllFilesFromFileSystem() -----", "", "");
            // IsLogged means a session is already open, so no log-in is attempted.
            if (fsframe.IsLogged) {
                BService.Instance.MessageCollection.AddInformation("fsframe is logged, show dialog", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                // A modal caution dialog. During init it appears before the panel shows any rows.
                OKCancelDialog dia = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.FS_LoggedTryLater, GeneralRessources.Text.OK, true, "", false, Images.Note);
                dia.ShowDialog();
                BService.Instance.MessageCollection.AddInformation("show not available text", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                // The red label stays visible until a later listing gets past the IsLogged check.
                notAvailable_label.Text = Resource1.FS_LoggedTryLater;
                notAvailable_label.Visible = true;
            } else {
                BService.Instance.MessageCollection.AddInformation("fsframe is not logged", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                try {
                    notAvailable_label.Visible = false;
                    BService.Instance.MessageCollection.AddInformation("try to clear the file list", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                    // Clearing drops all selection flags, so after a reload no file shows as
                    // selected.
                    IFS_File_List.Clear();
                    BService.Instance.MessageCollection.AddInformation("try to logg in", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                    fsframe.LogIn();

                    BService.Instance.MessageCollection.AddInformation("try to get folder", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                    // Absolute device path, ending with a backslash.
                    IFS_Folder folder = fsframe.GetAbsolutDir(fileSystemDirectory);
                    if (folder == null) {
                        BService.Instance.MessageCollection.AddWarning("folder not available (null)", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                    }
                    // Kept for uploads and for finding the file system's TextId in
                    // editorToDevice_button_Click.
                    actualFolder = folder;
                    BService.Instance.MessageCollection.AddInformation("try to store all files in a list", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                    foreach (IFS_File file in folder.FsFiles) {
                        BService.Instance.MessageCollection.AddInformation("create new IFSFile_t fileElement", "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                        IFSFile_t fileElement = new IFSFile_t();
                        fileElement.file = file;
                        fileElement.active = false;
                        fileElement.selected = false;
                        fileElement.activeInList = new List<activeIn_t>();
                        BService.Instance.MessageCollection.AddInformation(String.Format("add file '{0}' to list", file.FsName), "x2CompensationTable.cs", "GetAllFilesFromFileSystem()");
                        IFS_File_List.Add(fileElement);
                    }
                } catch (Exception ex) {
                    // The inner exception is shown when present, otherwise the exception itself.
                    BService.Instance.ShowException(ex.InnerException ?? ex, this);
                } finally {
                    // Runs after success and after failure, so the session opened above is closed
                    // on both paths.
                    fsframe.LogOut();
                }
            }
            BService.Instance.MessageCollection.AddInformation("----- leave GetAllFilesFromFileSystem() -----", "", "");
        }

        /// <summary>
        /// Works out the slot assignments of each file from the parameter set and replaces all rows
        /// with new x2CompensationTableElement controls. It depends only on drive state and
        /// IFS_File_List, so callers run it after any change to either. Exceptions are logged as
        /// warnings.
        /// </summary>
        private void UpdateFileSystemGrid() {
            BService.Instance.MessageCollection.AddInformation("----- enter UpdateFileSystemGrid() -----", "", "");
            try {
                BService.Instance.MessageCollection.AddInformation("create new ImageList imageList", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                ImageList imageList = new ImageList();
                // In details view a ListView row is as tall as the small image list's images.
                // Square images as tall as one element therefore make each row fit its embedded
                // control.
                imageList.ImageSize = new Size(new x2CompensationTableElement().Height, new x2CompensationTableElement().Height);
                listViewEx1.SmallImageList = imageList;
                // The height starts again at 0 and grows by 1.1 element heights per row below. For
                // example, three 40 px elements give 132.
                listViewEx1.Height = 0;

                BService.Instance.MessageCollection.AddInformation("create new compensationList", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                List<x2CompensationTableElement> compensationList = new List<x2CompensationTableElement>();
                if (compensationList == null) {
                    BService.Instance.MessageCollection.AddInformation("compensationList is not available (null)", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                }
                compensationList.Clear();
                BService.Instance.MessageCollection.AddInformation(String.Format("loop over all file elements  -  number of elements: {0}",IFS_File_List.Count), "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                for (int i = 0; i < IFS_File_List.Count; i++) {
                    IFSFile_t fileElement = IFS_File_List[i];
                    BService.Instance.MessageCollection.AddInformation(String.Format("fileElement: '{0}'", fileElement.file.FsName), "x2CompensationTable.cs", "UpdateFileSystemGrid()");

                    // Refilled from scratch so that removed assignments disappear. The list object
                    // is shared with the stored entry.
                    fileElement.activeInList.Clear();
                    // check if file is active
                    bool retval = false;
                    // retval, axisId and compensation keep the last match in axis order, then slot
                    // order, while every match goes into activeInList. For example, matches in
                    // axis 0 slot 2 and axis 1 slot 1 leave axisId 1 and compensation 1.
                    UInt32 axisId = 0;
                    UInt32 compensation = 0;

                    BService.Instance.MessageCollection.AddInformation("loop over all axes", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                    foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis) {
                        if (axis != null) {
                            BService.Instance.MessageCollection.AddInformation(String.Format("axis: {0}", axis.Id), "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                            UInt32 comp1SettingsId = axis.AxisParaID((uint)ParameterList.CON_COMP_1_Settings);
                            // Element 1 of the settings parameter holds the assigned file name.
                            // The == test below is exact and case-sensitive.
                            String s1 = ParaView.ParaSet.Parameter(comp1SettingsId)[ 1 ].DirectAsString;
                            BService.Instance.MessageCollection.AddInformation(String.Format("compare CON_COMP_1_Settings: '{0}' with fileElement: '{1}'", s1, fileElement.file.FsName), "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                            if (s1 == fileElement.file.FsName) {
                                BService.Instance.MessageCollection.AddInformation(String.Format("found for compensation 1: '{0}'", fileElement.file.FsName), "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                                retval = true;
                                axisId = axis.Id;
                                compensation = 1;
                                activeIn_t activeIn = new activeIn_t();
                                activeIn.axis = axis.Id;
                                activeIn.compensation = compensation;
                                fileElement.activeInList.Add(activeIn);
                                // Writes back because fileElement is a struct copy.
                                IFS_File_List[ i ] = fileElement;
                            }
                            UInt32 comp2SettingsId = axis.AxisParaID((uint)ParameterList.CON_COMP_2_Settings);
                            // Same test for slot 2. A file can match both slots and several axes.
                            if (ParaView.ParaSet.Parameter(comp2SettingsId)[ 1 ].DirectAsString == fileElement.file.FsName) {
                                BService.Instance.MessageCollection.AddInformation(String.Format("found for compensation 2: '{0}'", fileElement.file.FsName), "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                                retval = true;
                                axisId = axis.Id;
                                compensation = 2;
                                activeIn_t activeIn = new activeIn_t();
                                activeIn.axis = axis.Id;
                                activeIn.compensation = compensation;
                                fileElement.activeInList.Add(activeIn);
                                IFS_File_List[ i ] = fileElement;
                            }
                        }
                    }

                    BService.Instance.MessageCollection.AddInformation("create new x2CompensationTableElement cte", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                    // The element shows name, size, timestamp and selection, and whether any match
                    // was found.
                    x2CompensationTableElement cte = new x2CompensationTableElement(fileElement.file.FsName, fileElement.file.FsFileSize, fileElement.file.FsTimeStamp.ToString(), fileElement.selected, retval, axisId, compensation);
                    if (cte == null) {
                        BService.Instance.MessageCollection.AddInformation("cte is not available (null)", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                    }
                    foreach(activeIn_t element in fileElement.activeInList) {
                        BService.Instance.MessageCollection.AddInformation(String.Format("add compensation string: '{0}'", String.Format(Resource1.Compensation_CompensationInAxis_TEXT, element.compensation, element.axis + 1)), "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                        // One text line per assignment, with the axis shown as Id plus one.
                        cte.CompensationStringAdd(String.Format(Resource1.Compensation_CompensationInAxis_TEXT, element.compensation, element.axis + 1));
                    }
                    BService.Instance.MessageCollection.AddInformation("add fileElement as tag", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                    // The struct is boxed into Tag as a copy. Later changes to the list entry's
                    // value fields do not reach it, but activeInList is still the same list.
                    cte.Tag = fileElement;
                    if (cte != null) {
                        BService.Instance.MessageCollection.AddInformation("add cte to compensationList", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                        compensationList.Add(cte);
                    }
                }
                BService.Instance.MessageCollection.AddInformation("clear all controls and items in liestViewEx1", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                // Old embedded controls are removed before new ones are added, so each refresh
                // replaces every row.
                listViewEx1.ClearAllControls();
                listViewEx1.Items.Clear();

                int y = 0;
                foreach (x2CompensationTableElement cte in compensationList)
                {
                    // A blank item reserves the row that the embedded control covers.
                    ListViewItem lvi = new ListViewItem(" ");
                    listViewEx1.Items.Add(lvi);
                    listViewEx1.Height += (int)(cte.Height * 1.1);
                    // Click handlers go onto the new controls on each refresh.
                    cte.Click += new EventHandler(MyListClick);
                    BService.Instance.MessageCollection.AddInformation("add new control element to the list", "x2CompensationTable.cs", "UpdateFileSystemGrid()");
                    // Placed in column 0 at row y, which matches the file's index in
                    // IFS_File_List.
                    listViewEx1.AddEmbeddedControl(cte, 0, y);
                    y++;
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

            BService.Instance.MessageCollection.AddInformation("----- leave UpdateFileSystemGrid() -----", "", "");
        }

        /// <summary>
        /// Makes the clicked element the selected entry, records its name and whether it has
        /// assignments, then rebuilds the grid, which creates all controls again.
        /// </summary>
        private void MyListClick(object sender, EventArgs e) {
            try {
                // Saved before the rebuild and restored after it.
                int oldPanelScroll = compensation_panel.VerticalScroll.Value;
                for (int i = 0; i < IFS_File_List.Count; i++) {
                    IFSFile_t fileElement = IFS_File_List[ i ];
                    // Matching is by file name; every other entry is deselected.
                    if (fileElement.file.FsName == (sender as x2CompensationTableElement).FileName) {
                        fileElement.selected = true;
                        deviceSelectedFile = fileElement.file.FsName;
                        // fileIsActive then keeps the delete button disabled from the next tick
                        // on.
                        if (fileElement.activeInList.Count > 0) {
                            fileIsActive = true;
                        } else {
                            fileIsActive = false;
                        }
                    } else {
                        fileElement.selected = false;
                    }
                    IFS_File_List[ i ] = fileElement;
                }
                // Rebuilt so every element shows its new selection state.
                UpdateFileSystemGrid();
                listViewEx1.Invalidate();
                compensation_panel.VerticalScroll.Value = oldPanelScroll;
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Returns the device file system as <see cref="IFS_System"/> instance. If the device has no file system available,
        /// it is simulated.
        /// </summary>
        /// <param name="Device">Target device</param>
        /// <returns>File system object</returns>
        private IFS_System EnsureFileSystem(x2ViewDevice Device)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter EnsureFileSystem(x2ViewDevice Device) -----", "", "");

            IFS_System result = null;
            // Reuses a file system already attached to the drive. A new one is created only when
            // none is found.
            if ((result = Device.SearchFirst(typeof(IFS_System)) as IFS_System) == null)
            {
                // A new xs2FS_System is added as a child of the drive and set online, so later
                // calls find it through SearchFirst.
                if (xs2FS_System.IsPresent(Device))
                {
                    result = new xs2FS_System();
                    BService.Instance.MessageCollection.AddInformation("created new xs2FS_System() fs", "x2CompensationTable.cs", "EnsureFileSystem(x2ViewDevice Device)");
                    (result as ADmObject).AccessLevel = 3; 
                    BService.Instance.MessageCollection.AddInformation("add file system to device", "x2CompensationTable.cs", "EnsureFileSystem(x2ViewDevice Device)");
                    Device.Add(result);
                    result.Online = true;
                }
                else
                {
                    // Reached when no file system is attached and none can be detected.
                    throw new Exception(String.Format("Device '{0}' has no file system support", Device.RootPath));
                }
            }
            BService.Instance.MessageCollection.AddInformation("----- leave EnsureFileSystem(x2ViewDevice Device) -----", "", "");
            return result;
        }

        /// <summary>
        /// Treats a missing fsframe as not logged, so the buttons then depend only on their other
        /// conditions.
        /// </summary>
        private bool CheckFileSystemLocked()
        {
            if (fsframe == null) {
                BService.Instance.MessageCollection.AddWarning("fsframe is not available (null)", "x2CompensationTable.cs", "CheckFileSystemLocked()");
                return false;
            }
            return (fsframe.IsLogged);
        }
        #endregion

        #region load_datei_von_PC
        //Laden der Datei vom PC
        private void pcToEditor_button_Click(object sender, EventArgs e)
        {
            // Loads a local CSV chosen in the open dialog into the editor, shows its name, size
            // and time, and remembers its folder.
            BService.Instance.MessageCollection.AddInformation("----- enter pcToEditor_button_Click(object sender, EventArgs e) -----", "", "");
            try {
                // Presets the dialog with the last used file when one is known.
                if (csvFileName != "") {
                    BService.Instance.MessageCollection.AddInformation(String.Format("csvFileName already set: '{0}'", csvFileName), "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                    openFileDialog1.FileName = csvFileName;
                    openFileDialog1.InitialDirectory = csvFilePath;
                }
                BService.Instance.MessageCollection.AddInformation("open openFileDialog1", "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                if (openFileDialog1.ShowDialog((BService.Instance as IRegisterService).MainForm) == DialogResult.OK) {
                    if (openFileDialog1.FileName != "") {
                        BService.Instance.MessageCollection.AddInformation(String.Format("valid file name: '{0}'", openFileDialog1.FileName), "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                        BService.Instance.MessageCollection.AddInformation("clear richTextBox1", "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                        richTextBox1.Clear();
                        BService.Instance.MessageCollection.AddInformation(String.Format("try to create a new file info for file", openFileDialog1.FileName), "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                        FileInfo info = new FileInfo(openFileDialog1.FileName);
                        // actualFile now points at the PC file. A later upload to the device
                        // therefore first writes the editor text back to this same file.
                        actualFile = info.FullName;

                        csvFileName = info.Name;
                        csvFilePath = info.DirectoryName;
                        BService.Instance.MessageCollection.AddInformation("show data in the mask", "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                        fileNameShow_label.Text = csvFileName;
                        fileSizeShow_label.Text = info.Length.ToString();
                        lastDateShow_label.Text = info.LastWriteTime.ToString();
                        BService.Instance.MessageCollection.AddInformation("try to read file from disk", "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                        // ReadFileFromDisk appends, which is why the editor was cleared first.
                        ReadFileFromDisk(openFileDialog1.FileName);

                        // Held in memory only here; paraView1_AfterShutDown saves them.
                        settings.CSVFileName = csvFileName;
                        settings.CSVFilePath = csvFilePath;
                        BService.Instance.MessageCollection.AddInformation("show the file in the edit file label", "x2CompensationTable.cs", "pcToEditor_button_Click(object sender, EventArgs e)");
                        // The format string receives the file name.
                        editFile_label.Text = String.Format(Resource1.Compensation_FileFromComputer_TEXT, csvFileName);
                    }
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave pcToEditor_button_Click(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// Appends the whole file text to the editor. A read error is logged as a warning, and the
        /// editor gets nothing from this call.
        /// </summary>
        private void ReadFileFromDisk(string filename)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter ReadFileFromDisk(string filename) -----", "", "");
            try {
                BService.Instance.MessageCollection.AddInformation(String.Format("create new file info for file: '{0}'", filename), "x2CompensationTable.cs", "ReadFileFromDisk(string filename)");
                FileInfo info = new FileInfo(filename);
                BService.Instance.MessageCollection.AddInformation(String.Format("create new stream reader: '{0}'", filename), "x2CompensationTable.cs", "ReadFileFromDisk(string filename)");
                // StreamReader uses its default encoding detection: UTF-8 unless the file starts
                // with a byte order mark.
                StreamReader reader = new StreamReader(filename);
                if (reader != null) {
                    BService.Instance.MessageCollection.AddInformation("read file and append text to textBox1", "x2CompensationTable.cs", "ReadFileFromDisk(string filename)");
                    richTextBox1.AppendText(reader.ReadToEnd());
                    reader.Close();
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave ReadFileFromDisk(string filename) -----", "", "");
        }
        #endregion

        #region save_datei_auf_PC
        //Speichern der Datei auf dem PC
        private void editorToPc_button_Click(object sender, EventArgs e)
        {
            // Saves the editor lines to a local file chosen in the save dialog. An empty editor
            // returns before the dialog opens.
            BService.Instance.MessageCollection.AddInformation("----- enter editorToPc_button_Click(object sender, EventArgs e) -----", "", "");
            try {
                if(richTextBox1.Text == "") {
                    // Only a warning is logged; no dialog tells the user.
                    BService.Instance.MessageCollection.AddWarning("richTextBox1 is empty", "x2CompensationTable.cs", "editorToPc_button_Click(object sender, EventArgs e)");
                    return;
                }
                if (csvFileName != "") {
                    saveFileDialog1.FileName = csvFileName;
                    saveFileDialog1.InitialDirectory = csvFilePath;
                }
                BService.Instance.MessageCollection.AddInformation("open saveFileDialog1", "x2CompensationTable.cs", "editorToPc_button_Click(object sender, EventArgs e)");
                if (saveFileDialog1.ShowDialog((BService.Instance as IRegisterService).MainForm) == DialogResult.OK) {
                    BService.Instance.MessageCollection.AddInformation(String.Format("create new file info for file: '{0}'", saveFileDialog1.FileName), "x2CompensationTable.cs", "editorToPc_button_Click(object sender, EventArgs e)");
                    FileInfo info = new FileInfo(saveFileDialog1.FileName);

                    // Updates the fields that preset the next dialogs but not settings. Across
                    // sessions, only a file loaded through pcToEditor is remembered.
                    csvFileName = info.Name;
                    csvFilePath = info.DirectoryName;

                    BService.Instance.MessageCollection.AddInformation(String.Format("create StreamWriter for file: '{0}'", info.FullName), "x2CompensationTable.cs", "editorToPc_button_Click(object sender, EventArgs e)");
                    // false means an existing file is overwritten, not appended to.
                    StreamWriter writer = new StreamWriter(info.FullName, false);
                    if (writer != null) {
                        BService.Instance.MessageCollection.AddInformation("write all lines to disk", "x2CompensationTable.cs", "editorToPc_button_Click(object sender, EventArgs e)");
                        // WriteLine adds the platform line break after every line, including the
                        // last, so a saved file always ends with one.
                        foreach (string txt in richTextBox1.Lines) {
                            writer.WriteLine(txt);
                        }
                        writer.Close();
                        // FileInfo reads its data on the first access to Length, which happens
                        // after the writer has closed, so size and time describe the written file.
                        fileNameShow_label.Text = csvFileName;
                        fileSizeShow_label.Text = info.Length.ToString();
                        lastDateShow_label.Text = info.LastWriteTime.ToString();
                    }
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave editorToPc_button_Click(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// Switches to the grey arrow when disabled. EnabledChanged fires only when the value
        /// really changes, so the Check calls on each tick do not reset the image.
        /// </summary>
        private void editorToPc_button_EnabledChanged(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter editorToPc_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
            try {
                if (editorToPc_button.Enabled) {
                    editorToPc_button.Image = Resource1.arrow_left_64 as Image;
                } else {
                    editorToPc_button.Image = Resource1.arrow_left_grey_64 as Image;
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave editorToPc_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// Saving to the PC needs editor text.
        /// </summary>
        private void CheckEditorToPcButton() {
            if (richTextBox1.Text == "") {
                editorToPc_button.Enabled = false;
            } else {
                editorToPc_button.Enabled = true;
            }
        }
        #endregion

        #region clear_datei_und_labels

        /// <summary>
        /// Empties the editor and the file labels and forgets actualFile, so the next upload asks
        /// for a new name.
        /// </summary>
        private void clear_button_Click(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter clear_button_Click(object sender, EventArgs e) -----", "", "");
            try {
                richTextBox1.Clear();
                fileNameShow_label.Text = "-";
                fileSizeShow_label.Text = "-";
                lastDateShow_label.Text = "-";
                editFile_label.Text = "-";
                actualFile = "";
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave clear_button_Click(object sender, EventArgs e) -----", "", "");
        }

        private void clear_button_EnabledChanged(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter clear_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
            try {
                bool enabled = clear_button.Enabled;
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave clear_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// Clear is available only when the editor has text.
        /// </summary>
        private void CheckClearButton()
        {
            if (richTextBox1.Text == "") {
                clear_button.Enabled = false;
            } else {
                clear_button.Enabled = true;
            }
        }

        #endregion

        #region Übertragung_von_Editor_auf_die_SPS_und_Eintrag_in_Parametersatz
        /// <summary>
        /// Von richTextBox1 in Geraet kopieren
        /// </summary>
        private void editorToDevice_button_Click(object sender, EventArgs e)
        {
            // Uploads the editor text to the device folder. The text is first written to the local
            // file actualFile, with a name from a dialog if there is none, and that file is
            // uploaded under an open session. The list is then reloaded, and each slot that
            // already names a file of that name gets a LOAD action.
            BService.Instance.MessageCollection.AddInformation("----- enter editorToDevice_button_Click(object sender, EventArgs e) -----", "", "");
            try {
                // An offline drive gets a note dialog and nothing else.
                if (device.Online) {    // is device online, then enable editor functions
                    if (actualFile == "") { // no actual file available
                        BService.Instance.MessageCollection.AddInformation("no actual file, create a new file name", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        // The dialog takes names of up to 128 characters. Cancelling leaves
                        // actualFile empty, so nothing is saved below.
                        NewNameDialog dialog = new NewNameDialog(GeneralRessources.Text.NewFileName, GeneralRessources.Text.EnterNewFileName, "", 128);
                        if (dialog.ShowDialog((BService.Instance as IRegisterService).MainForm) == DialogResult.OK) {
                            string newFileName = dialog.NewNameString;
                            // Removes every ".csv" before adding one at the end. For example,
                            // "tab.csv" stays "tab.csv", "a.csv.csv" becomes "a.csv" and
                            // "x.csvdata" becomes "xdata.csv".
                            if (newFileName.Contains(".csv")) {
                                newFileName = newFileName.Replace(".csv","");
                            }

                            newFileName = newFileName + ".csv";     // so there is only once an ".csv"

                            // The local mirror path is the device-settings directory, then the
                            // file system's TextId, then the device folder with its colon removed,
                            // then the name.
                            actualFile = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
                                actualFolder.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);  // device -> axis -> drive -> *.dvs -> file system
                            actualFile = System.IO.Path.Combine(actualFile, fileSystemDirectory.Replace(":", ""));    // DV -> Files -> Direcory -> 'COMPTAB'
                            actualFile = System.IO.Path.Combine(actualFile, newFileName);     // "new.csv"
                            actualFile = actualFile.TrimEnd('\\');      // delete last slash - doesn't work without
                            fileNameShow_label.Text = actualFile;   // show new filename and path in jump marks
                            BService.Instance.MessageCollection.AddInformation(String.Format("new file name created: '{0}'", actualFile), "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        }
                    }

                    // save the editor content on disk
                    if (fsframe == null) {
                        BService.Instance.MessageCollection.AddWarning("fsframe not available (null)", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                    } else if (actualFile == "") {
                        BService.Instance.MessageCollection.AddInformation("no file name given, nothing to save", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                    } else {
                        BService.Instance.MessageCollection.AddInformation(String.Format("create new fileInfo for file: '{0}'", actualFile), "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        // Its Name is the value compared with device file names in the reload
                        // check below.
                        System.IO.FileInfo info = new System.IO.FileInfo(actualFile);
                        BService.Instance.MessageCollection.AddInformation("create new StreamWriter sw", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        // The writer overwrites any existing file and is closed in finally, so the
                        // file is complete before the upload reads it.
                        StreamWriter sw = new StreamWriter(info.FullName, false);
                        if (sw != null) {
                            try {
                                BService.Instance.MessageCollection.AddInformation("write all lines", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                                foreach (string l in richTextBox1.Lines) {
                                    sw.WriteLine(l);
                                }
                            } finally {
                                sw.Close();
                            }
                        }
                        BService.Instance.MessageCollection.AddInformation("try to log in fsframe", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        // The session opened here is closed in the finally below after success or
                        // failure.
                        fsframe.LogIn();
                        BService.Instance.MessageCollection.AddInformation("create new IFS_File_handler handler", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        // The overwrite question is asked through this handler. It is attached
                        // only for this upload and detached in finally.
                        IFS_File_Handler handler = new IFS_File_Handler(folder_AskForOverwrite);
                        if (handler == null) {
                            BService.Instance.MessageCollection.AddWarning("handler not available (null)", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        }
                        actualFolder.AskForOverwrite += handler;  // says wether overwriting an existing file is allowed or not
                        try {
                            // upload the file to device if it is not already present
                            if (actualFolder is AFS_Folder) {  // create possibility to write files with .FsFileLoadFrom() method from IFS_File_Loader Interface
                                BService.Instance.MessageCollection.AddInformation(String.Format("upload file to device (version 1): '{0}'", actualFile), "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                                (actualFolder as AFS_Folder).FsFileLoadFrom(actualFile);
                            } else {
                                BService.Instance.MessageCollection.AddInformation(String.Format("upload file to device (version 2): '{0}'", actualFile), "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                                actualFolder.FsFileLoadFrom(actualFile);
                            }
                        } catch (Exception ex) {
                            // The inner exception is shown when present, otherwise the exception itself.
                            BService.Instance.ShowException(ex.InnerException ?? ex, this);
                        } finally {
                            actualFolder.AskForOverwrite -= handler;
                            BService.Instance.MessageCollection.AddInformation("logout fsframe again", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                            fsframe.LogOut();
                        }
                        BService.Instance.MessageCollection.AddInformation("try to GetAllFilesFromFileSystem()", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        // The reload and grid rebuild must come before the loop below, because
                        // only UpdateFileSystemGrid fills activeInList from the slot parameters.
                        GetAllFilesFromFileSystem();
                        BService.Instance.MessageCollection.AddInformation("try to UpdateFileSystemGrid()", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        UpdateFileSystemGrid();
                        BService.Instance.MessageCollection.AddInformation("try to invalidate listViewEx1", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        listViewEx1.Invalidate();
                        BService.Instance.MessageCollection.AddInformation("check if the saved file is already active in the device", "x2CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                        // For every slot whose settings already name the uploaded file, writes
                        // LOAD into that slot's action parameter on the matching axis. Slots that
                        // name other files are not touched.
                        foreach (IFSFile_t fileElement in IFS_File_List) {
                            if (fileElement.file.FsName == info.Name) {
                                foreach (activeIn_t comp in fileElement.activeInList) {
                                    foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis) {
                                        if (comp.axis == axis.Id) {
                                            UInt32 compActionId = 0;
                                            // A slot number other than 1 or 2 logs a warning and
                                            // leaves compActionId at 0, which skips the write.
                                            if (comp.compensation == 1) {
                                                compActionId = axis.AxisParaID((uint)ParameterList.CON_COMP_1_Action);
                                            } else if (comp.compensation == 2) {
                                                compActionId = axis.AxisParaID((uint)ParameterList.CON_COMP_2_Action);
                                            } else {
                                                BService.Instance.MessageCollection.AddWarning(String.Format("Reloading of file '{0}' failed, wrong compensation number", fileElement.file.FsName),
                                                    String.Format("device: {0}", device.TextId),
                                                    String.Format("axis: {0}", axis.TextId));
                                            }
                                            if (compActionId != 0) { // could be possible that it is not transmitted
                                                // LOAD goes into element 0 of the per-axis action
                                                // parameter.
                                                ParaView.ParaSet.Parameter(compActionId)[ 0 ].DirectAsInt = (Int32)CON_COMP_Action_value.LOAD;
                                                BService.Instance.MessageCollection.AddInformation(String.Format("Reload file '{0}' to compensation function '{1}' in axis '{2}", fileElement.file.FsName, comp.compensation, comp.axis + 1), 
                                                    String.Format("device: {0}", device.TextId), 
                                                    String.Format("axis: {0}", axis.TextId));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } else {
                    BService.Instance.MessageCollection.AddInformation("device is not online, can't access file system", "CompensationTable.cs", "editorToDevice_button_Click(object sender, EventArgs e)");
                    OKCancelDialog dia = new OKCancelDialog();
                    dia = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.DeviceNotOnline, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.Achtung_32x32);
                    // Shown over the parent form.
                    dia.ShowDialog(FindForm());
                }

            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave editorToDevice_button_Click(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// Yes returns true, and the AskForOverwrite event gets that value as its answer.
        /// </summary>
        private bool folder_AskForOverwrite(IFS_File file)
        {
            DialogResult result = MessageBox.Show(FindForm(), String.Format("File \"{0}\" from {1} already exists.{2}Do you want to overwrite?", file.FsName,
                file.FsTimeStamp, Environment.NewLine), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return result == DialogResult.Yes;
        }
        /// <summary>
        /// Uploading needs editor text, no open session, and a true result from CheckButtonEnable.
        /// </summary>
        private void CheckEditorToDeviceButton() {
            if (richTextBox1 == null) {
                BService.Instance.MessageCollection.AddWarning("richTextBox1 is not available (null)", "CompensationTable.cs", "CheckEditorToDeviceButton()");
                return;
            }
            if (editorToDevice_button == null) {
                BService.Instance.MessageCollection.AddWarning("editorToDevice_button is not available (null)", "CompensationTable.cs", "CheckEditorToDeviceButton()");
                return;
            }
            // Because of short-circuit order, CheckButtonEnable and its parameter reads run only
            // when the editor has text and the file system is free.
            if (richTextBox1.Text == "" || CheckFileSystemLocked() || !CheckButtonEnable()) {
                editorToDevice_button.Enabled = false;
            } else {
                editorToDevice_button.Enabled = true;
            }
        }

        /// <summary>
        /// Switches between the normal and grey right arrow whenever the enabled state changes.
        /// </summary>
        private void editorToDevice_button_EnabledChanged(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter editorToDevice_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
            try {
                if (editorToDevice_button.Enabled) {
                    editorToDevice_button.Image = Resource1.arrow_right_64 as Image;
                } else {
                    editorToDevice_button.Image = Resource1.arrow_right_grey_64 as Image;
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave editorToDevice_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
        }
        #endregion

        #region Übertragung_von_der_SPS_Übertragung_in_den_Editor
        /// <summary>
        /// An offline drive gets a note; otherwise EditFile copies the selected device file into
        /// the editor.
        /// </summary>
        private void deviceToEditor_button_Click(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter deviceToEditor_button_Click(object sender, EventArgs e) -----", "", "");
            try {
                if (!device.Online) {
                    BService.Instance.MessageCollection.AddInformation("device is not online, can't access file system", "CompensationTable.cs", "deviceToEditor_button_Click(object sender, EventArgs e)");
                    OKCancelDialog dia = new OKCancelDialog();
                    dia = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.DeviceNotOnline, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.Achtung_32x32);
                    dia.ShowDialog(FindForm());
                } else {   // edit the selected file
                    BService.Instance.MessageCollection.AddInformation("try to edit file", "CompensationTable.cs", "deviceToEditor_button_Click(object sender, EventArgs e)");
                    EditFile();
                }
            } catch(Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave deviceToEditor_button_Click(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// For each selected entry, builds the local mirror path from the device-settings
        /// directory, the file system's TextId and the file's FsPath, and creates the directory. It
        /// then copies the device file there under a session and loads it into the editor. The
        /// local copy becomes actualFile, so a later upload sends the edits back under the same
        /// name.
        /// </summary>
        private void EditFile() {
            BService.Instance.MessageCollection.AddInformation("----- enter EditFile() -----", "", "");
            IFS_File workFile = null;
            string path = null;
            try {
                if (IFS_File_List != null) {
                    BService.Instance.MessageCollection.AddInformation("foreach over all fileelements", "CompensationTable.cs", "EditFile()");
                    foreach (IFSFile_t fileElement in IFS_File_List) {
                        BService.Instance.MessageCollection.AddInformation(String.Format("fileElement: '{0}'", fileElement.file.FsName), "CompensationTable.cs", "EditFile()");
                        if (fileElement.selected) {
                            BService.Instance.MessageCollection.AddInformation(String.Format("fileElement: '{0}' is selected", fileElement.file.FsName), "CompensationTable.cs", "EditFile()");
                            workFile = fileElement.file;    // set file to edit
                            if (workFile != null) {
                                BService.Instance.MessageCollection.AddInformation(String.Format("valid file: '{0}'", workFile.FsName), "CompensationTable.cs", "EditFile()");
                                path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
                                    workFile.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);  // device -> axis -> drive -> *.dvs -> file system
                                path = System.IO.Path.Combine(path, workFile.FsPath);    // DV -> Files -> Direcory -> 'COMPTAB'
                                path = path.TrimEnd('\\');      // delete last slash - doesn't work without
                                actualFile = path;
                                BService.Instance.MessageCollection.AddInformation(String.Format("complete file path: '{0}'", actualFile), "CompensationTable.cs", "EditFile()");

                                // generate new Folder and file path to store the file on disk and edit it:
                                DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(path));
                                // DirectoryInfo.Create makes every missing directory in the chain
                                // before the copy.
                                if (!di.Exists) {
                                    BService.Instance.MessageCollection.AddInformation("directory doesn't exist => create it", "CompensationTable.cs", "EditFile()");
                                    di.Create();
                                }
                                try {
                                    if (fsframe != null) {
                                        // A session that is already open blocks the copy with a
                                        // caution dialog.
                                        if (fsframe.IsLogged) {
                                            BService.Instance.MessageCollection.AddInformation(String.Format("Can't edit file '{0}' - file system is alredy locked", workFile.FsName), "", "");
                                            OKCancelDialog dia = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.FS_LoggedTryLater, GeneralRessources.Text.OK, true, "", false, Images.Achtung_32x32);
                                            dia.ShowDialog(FindForm());
                                        } else {
                                            BService.Instance.MessageCollection.AddInformation("try to log in fsframe", "CompensationTable.cs", "EditFile()");
                                            fsframe.LogIn();
                                            BService.Instance.MessageCollection.AddInformation(String.Format("copy file to disk temporarily: '{0}'", path), "CompensationTable.cs", "EditFile()");
                                            // The device file is copied to the local path before
                                            // it is read.
                                            workFile.FsFileCopyTo(path);
                                            BService.Instance.MessageCollection.AddInformation("clear richTextBox1", "CompensationTable.cs", "EditFile()");
                                            richTextBox1.Clear();
                                            BService.Instance.MessageCollection.AddInformation(String.Format("try to read file from disk: '{0}'", path), "CompensationTable.cs", "EditFile()");
                                            ReadFileFromDisk(path);

                                            // The PC-file labels are reset because the text now
                                            // comes from the device; editFile_label names the
                                            // source.
                                            fileNameShow_label.Text = "-";
                                            fileSizeShow_label.Text = "-";
                                            lastDateShow_label.Text = "-";
                                            editFile_label.Text = String.Format(Resource1.Compensation_FileFromDevice_TEXT, workFile.FsName);
                                        }
                                    } else {
                                        BService.Instance.MessageCollection.AddWarning("fsframe is null", "CompensationTable.cs", "EditFile()");
                                    }
                                } catch (Exception ex) {
                                    BService.Instance.ShowException(ex.InnerException ?? ex, this);
                                } finally {
                                    // LogOut runs in finally on every path through this block.
                                    fsframe.LogOut();
                                }
                            } else {
                                BService.Instance.MessageCollection.AddWarning("file in fileElement is null", "CompensationTable.cs", "EditFile()");
                            }
                        }
                    }
                } else {
                    BService.Instance.MessageCollection.AddWarning("file list == null", "CompensationTable.cs", "EditFile()");
                }
            } catch (Exception ex) {
                BService.Instance.ShowException(ex, this);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave EditFile() -----", "", "");
        }

        /// <summary>
        /// Loading from the device needs a clicked file and no open session.
        /// </summary>
        private void CheckDeviceToEditorButton() {
            if (deviceSelectedFile == "" || CheckFileSystemLocked()) {
                deviceToEditor_button.Enabled = false;
            } else {
                deviceToEditor_button.Enabled = true;
            }
        }

        private void deviceToEditor_button_EnabledChanged(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter deviceToEditor_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
            try {
                if (deviceToEditor_button.Enabled) {
                    deviceToEditor_button.Image = Resource1.arrow_left_64 as Image;
                } else {
                    deviceToEditor_button.Image = Resource1.arrow_left_grey_64 as Image;
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave deviceToEditor_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
        }
        #endregion

        #region Löschen_von_Dateien
        /// <summary>
        /// Deletes each selected device file under its own session and its own abortable wait
        /// message, then reloads the list and the grid. If a session is already open, a caution
        /// dialog appears instead of the delete.
        /// </summary>
        private void delete_button_Click(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter delete_button_Click(object sender, EventArgs e) -----", "", "");
            try {
                IFS_File workFile = null;
                BService.Instance.MessageCollection.AddInformation("loop over all fileElements", "CompensationTable.cs", "delete_button_Click(object sender, EventArgs e)");
                foreach (IFSFile_t fileElement in IFS_File_List) {
                    if (fileElement.selected) {
                        workFile = fileElement.file;    // set file to edit
                        if (workFile != null) {
                            BService.Instance.MessageCollection.AddInformation(String.Format("deleting file: '{0}'", workFile.FsName), "CompensationTable.cs", "delete_button_Click(object sender, EventArgs e)");
                            // The wait message is shown for each file and closed in finally.
                            IWaitMessage message = BService.Instance.WaitMessage;
                            message.Abortable = true;
                            message.ShowMessage("Deleting files");
                            BService.Instance.MessageCollection.AddInformation(String.Format("Deleting '{0}' from file system", workFile.FsName), "", "");
                            try {
                                if (fsframe.IsLogged) {
                                    BService.Instance.MessageCollection.AddInformation(String.Format("Can't delete file '{0}' - file system is alredy locked", workFile.FsName), "", "");
                                    OKCancelDialog dia = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.FS_LoggedTryLater, GeneralRessources.Text.OK, true, "", false, Images.Achtung_32x32);
                                    dia.ShowDialog(FindForm());
                                } else {
                                    BService.Instance.MessageCollection.AddInformation(String.Format("before login: '{0}'", workFile.FsName), "", "");
                                    fsframe.LogIn();
                                    BService.Instance.MessageCollection.AddInformation(String.Format("after login: '{0}'", workFile.FsName), "", "");
                                    BService.Instance.MessageCollection.AddInformation(String.Format("before delete: '{0}'", workFile.FsName), "", "");
                                    workFile.FsDelete();
                                    BService.Instance.MessageCollection.AddInformation(String.Format("after delete: '{0}'", workFile.FsName), "", "");
                                    // Clearing the name disables the device buttons on the next
                                    // tick.
                                    deviceSelectedFile = "";
                                }
                            } catch (Exception ex) {
                                BService.Instance.MessageCollection.AddWarning(ex);
                            } finally {
                                BService.Instance.MessageCollection.AddInformation(String.Format("before logout: '{0}'", workFile.FsName), "", "");
                                // Logout and closing the wait message run even when the delete
                                // throws.
                                fsframe.LogOut();
                                BService.Instance.MessageCollection.AddInformation(String.Format("after logout: '{0}'", workFile.FsName), "", "");
                                if (message != null) {
                                    message.Close();
                                    message = null;
                                }
                            }
                        }
                    }
                }
                BService.Instance.MessageCollection.AddInformation("try to GetAllFilesFromFileSystem()", "CompensationTable.cs", "delete_button_Click(object sender, EventArgs e)");
                GetAllFilesFromFileSystem();
                BService.Instance.MessageCollection.AddInformation("try to UpdateFileSystemGrid()", "CompensationTable.cs", "delete_button_Click(object sender, EventArgs e)");
                UpdateFileSystemGrid();
                listViewEx1.Invalidate();
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave delete_button_Click(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// Deleting also needs the clicked file to have no slot assignment, which rules out
        /// removing a file a slot still names.
        /// </summary>
        private void CheckDeviceDeleteButton() {
            if (deviceSelectedFile == "" || fileIsActive || CheckFileSystemLocked()) {
                delete_button.Enabled = false;
            } else {
                delete_button.Enabled = true;
            }

        }

        private void delete_button_EnabledChanged(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter delete_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
            try {
                if (delete_button.Enabled) {
                    delete_button.Image = Images.xRed_32x32 as Image;
                } else {
                    delete_button.Image = Images.xGrey_32x32 as Image;
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave delete_button_EnabledChanged(object sender, EventArgs e) -----", "", "");
        }

        #endregion

        #region contextmenustrip
        /// <summary>
        /// Rebuilt each time the menu opens. For each selected file it adds two activate items per
        /// axis, for slots 1 and 2. If the file has assignments, a separator and one deactivate
        /// item per assignment follow. With nothing selected the item list stays empty.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("----- enter contextMenuStrip1_Opening(object sender, CancelEventArgs e) -----", "", "");
            try {
                contextMenuStrip1.Items.Clear();

                for (int i = 0; i < IFS_File_List.Count; i++) {
                    IFSFile_t fileElement = IFS_File_List[ i ];
                    if (fileElement.selected) {
                        foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis) {
                            // The format receives the file name, the slot and the axis Id plus
                            // one.
                            ToolStripItem item = contextMenuStrip1.Items.Add(String.Format(Resource1.Compensation_ActivateToolStripMenuItem_TEXT, fileElement.file.FsName, 1, axis.Id + 1),
                                null, // Image
                                new EventHandler(ActivateCompensation_EventHandler));
                            activeIn_t sender1 = new activeIn_t();
                            sender1.axis = axis.Id;
                            sender1.compensation = 1;
                            // Tag gets a boxed copy of sender1, so changing sender1 for the slot 2
                            // item below does not alter this tag.
                            item.Tag = sender1;
                            // An item is disabled when its axis/slot pair already holds any listed
                            // file.
                            item.Enabled = !CheckIfOccupied((activeIn_t)item.Tag);

                            ToolStripItem item2 = contextMenuStrip1.Items.Add(String.Format(Resource1.Compensation_ActivateToolStripMenuItem_TEXT, fileElement.file.FsName, 2, axis.Id + 1),
                                null, // Image
                                new EventHandler(ActivateCompensation_EventHandler));
                            sender1.axis = axis.Id;
                            sender1.compensation = 2;
                            item2.Tag = sender1;
                            item2.Enabled = !CheckIfOccupied((activeIn_t)item2.Tag);
                        }
                        if (fileElement.activeInList.Count != 0) {   // if there are entries in (via corresponding file) axis, create seperator
                            contextMenuStrip1.Items.Add(new ToolStripSeparator());
                            
                            foreach (activeIn_t comp in fileElement.activeInList) {
                                // Each deactivate item carries the assignment it removes as its
                                // Tag.
                                contextMenuStrip1.Items.Add(String.Format(Resource1.Compensation_DeactivateToolStripmenuItem_TEXT, fileElement.file.FsName, comp.compensation, comp.axis+1),
                                    null, // Image
                                    new EventHandler(DeactivateCompensation_EventHandler)).Tag = comp;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave contextMenuStrip1_Opening(object sender, CancelEventArgs e) -----", "", "");
        }

        /// <summary>
        /// True when any file's activeInList holds the same axis and slot. break leaves only the
        /// inner loop, and the result stays true.
        /// </summary>
        private bool CheckIfOccupied(activeIn_t activeIn) {
            BService.Instance.MessageCollection.AddInformation("----- enter CheckIfOccupied(activeIn_t activeIn) -----", "", "");
            bool retval = false;
            foreach (IFSFile_t fileElement in IFS_File_List) {
                foreach (activeIn_t item in fileElement.activeInList) {     
                    if (item.compensation == activeIn.compensation && item.axis == activeIn.axis) {   // if there is already a compensation table in this combination
                        retval = true;
                        break;
                    }
                }
            }
            BService.Instance.MessageCollection.AddInformation("----- leave CheckIfOccupied(activeIn_t activeIn) -----", "", "");
            return retval;
        }

        /// <summary>
        /// Writes the selected file's name into the settings parameter of the axis and slot stored
        /// in the clicked item's Tag, then rebuilds the grid. The rebuild works out activeInList
        /// again from the parameter set, so the parameter write is what makes the assignment
        /// appear.
        /// </summary>
        private void ActivateCompensation_EventHandler(object sender, EventArgs e) {
            BService.Instance.MessageCollection.AddInformation("----- enter ActivateCompensation_EventHandler(object sender, EventArgs e) -----", "", "");
            IFS_File workFile = null;
            Int32 oldPanelScroll = compensation_panel.VerticalScroll.Value;
            try {
                for(int i = 0; i < IFS_File_List.Count; i++) {
                    IFSFile_t fileElement = IFS_File_List[ i ];
                    if (fileElement.selected) {
                        workFile = fileElement.file;    // set file to edit

                        if (workFile != null) {
                            activeIn_t activeIn = (activeIn_t)(sender as ToolStripItem).Tag;
                            // activeIn.axis, an axis Id, is used as the index into Axis.
                            IParaAxis paraAxis = (device as IParaMultiAxisDevice).Axis[(Int32)activeIn.axis];

                            if (paraAxis != null) {
                                UInt32 con_comp_settings = 0;   // set default to not possible value
                                // Any slot number other than 1 selects slot 2.
                                if (activeIn.compensation == 1) {
                                    con_comp_settings = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Settings);
                                } else {
                                    con_comp_settings = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Settings);
                                }
                                String actualComp = ParaView.ParaSet.Parameter(con_comp_settings)[ 1 ].DirectAsString;
                                // Element 1 of the settings parameter receives the file name and
                                // replaces whatever the slot held before.
                                ParaView.ParaSet.Parameter(con_comp_settings)[ 1 ].DirectAsString = workFile.FsName;

                                activeIn_t comp = new activeIn_t();
                                comp.axis = paraAxis.Id;
                                comp.compensation = activeIn.compensation;

                                
                                fileElement.activeInList.Add(comp);  // store changes in list (will be stored for later use)
                                fileElement.active = true;
                                IFS_File_List[ i ] = fileElement;
                            }
                        }

                    } 
                }
                UpdateFileSystemGrid();
                listViewEx1.Invalidate();
                // Restores the scroll position saved before the rebuild.
                compensation_panel.VerticalScroll.Value = oldPanelScroll;
                // The entry stays selected, but clearing the name disables the device buttons on
                // the next tick.
                deviceSelectedFile = "";
            } catch(Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave ActivateCompensation_EventHandler(object sender, EventArgs e) -----", "", "");
        }

        /// <summary>
        /// Empties the settings parameter of the slot stored in the clicked item's Tag and drops
        /// that assignment, then rebuilds the grid from the parameter set.
        /// </summary>
        private void DeactivateCompensation_EventHandler(object sender, EventArgs e) {
            BService.Instance.MessageCollection.AddInformation("----- enter DeactivateCompensation_EventHandler(object sender, EventArgs e) -----", "", "");
            try {
                Int32 oldPanelScroll = compensation_panel.VerticalScroll.Value;
                for(int i = 0; i < IFS_File_List.Count; i++) {
                    IFSFile_t fileElement = IFS_File_List[ i ];
                    if (fileElement.selected) {
                        IFS_File workFile = fileElement.file;    // set file to edit
                        if (workFile != null) {
                            // The Tag holds an activeIn_t copied from activeInList, so Remove
                            // below finds it by value.
                            activeIn_t activeIn = (activeIn_t)(sender as ToolStripItem).Tag;
                            IParaAxis paraAxis = (device as IParaMultiAxisDevice).Axis[ (Int32)activeIn.axis ];

                            if (paraAxis != null) {
                                UInt32 con_comp_settings = 0;   // set default to not possible value
                                if (activeIn.compensation == 1) {
                                    con_comp_settings = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Settings);
                                } else {
                                    con_comp_settings = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Settings);
                                }
                                ParaView.ParaSet.Parameter(con_comp_settings)[ 1 ].DirectAsString = "";     // remove actual file from parameter
                                fileElement.activeInList.Remove(activeIn);  // store changes in list (will be stored for later use)
                                if (fileElement.activeInList.Count == 0) {  // if empty, than set bool to false
                                    fileElement.active = false;
                                }
                                IFS_File_List[ i ] = fileElement;
                            }
                        }
                    }
                }
                // The rebuild reads the now empty settings parameter, so the file no longer shows
                // this slot.
                UpdateFileSystemGrid();
                listViewEx1.Invalidate();
                compensation_panel.VerticalScroll.Value = oldPanelScroll;
                deviceSelectedFile = "";
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            BService.Instance.MessageCollection.AddInformation("----- leave DeactivateCompensation_EventHandler(object sender, EventArgs e) -----", "", "");
        }
        #endregion

        #region timer
        /// <summary>
        /// Stops the timer while the Check calls run and restarts it in finally, so the next 500 ms
        /// tick cannot enter again while checks are running, for example during a modal
        /// ShowException. After shutdown the field is null and nothing runs.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Goes on only when Stop() returns true.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try {
                CheckEditorToPcButton();
                CheckEditorToDeviceButton();
                CheckDeviceToEditorButton();
                CheckDeviceDeleteButton();
                CheckClearButton();
                // return still passes through finally, which restarts the timer.
                return;
            } catch (Exception ex) {
                BService.Instance.ShowException(ex, this);
            } finally {
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Cleans up used resources.
        /// </summary>
        /// <param name="disposing">True/False indicating whether to dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // The container from InitializeComponent owns the timer and the context menu, so
            // disposing it releases both.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private methods

        /// <summary>
        /// Erzeugt unter Verwendung des Codegenerators die GUI und alle Initialisierungsmethoden. 
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2CompensationTable));
            this.panel1 = new System.Windows.Forms.Panel();
            this.compensation_panel = new System.Windows.Forms.Panel();
            this.notAvailable_label = new System.Windows.Forms.Label();
            this.editFile_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.delete_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.clear_button = new System.Windows.Forms.Button();
            this.lastDateShow_label = new System.Windows.Forms.Label();
            this.fileSizeShow_label = new System.Windows.Forms.Label();
            this.fileNameShow_label = new System.Windows.Forms.Label();
            this.lastDate_label = new System.Windows.Forms.Label();
            this.fileSize_label = new System.Windows.Forms.Label();
            this.fileName_label = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.editorToPc_button = new System.Windows.Forms.Button();
            this.pcToEditor_button = new System.Windows.Forms.Button();
            this.deviceToEditor_button = new System.Windows.Forms.Button();
            this.editorToDevice_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.compensation_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.compensation_panel);
            this.panel1.Controls.Add(this.editFile_label);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.delete_button);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.clear_button);
            this.panel1.Controls.Add(this.lastDateShow_label);
            this.panel1.Controls.Add(this.fileSizeShow_label);
            this.panel1.Controls.Add(this.fileNameShow_label);
            this.panel1.Controls.Add(this.lastDate_label);
            this.panel1.Controls.Add(this.fileSize_label);
            this.panel1.Controls.Add(this.fileName_label);
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Controls.Add(this.editorToPc_button);
            this.panel1.Controls.Add(this.pcToEditor_button);
            this.panel1.Controls.Add(this.deviceToEditor_button);
            this.panel1.Controls.Add(this.editorToDevice_button);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // compensation_panel
            // 
            resources.ApplyResources(this.compensation_panel, "compensation_panel");
            this.compensation_panel.Controls.Add(this.notAvailable_label);
            this.compensation_panel.Name = "compensation_panel";
            // 
            // notAvailable_label
            // 
            resources.ApplyResources(this.notAvailable_label, "notAvailable_label");
            this.notAvailable_label.ForeColor = System.Drawing.Color.DarkRed;
            this.notAvailable_label.Name = "notAvailable_label";
            // 
            // editFile_label
            // 
            resources.ApplyResources(this.editFile_label, "editFile_label");
            this.editFile_label.Name = "editFile_label";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // delete_button
            // 
            this.delete_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.delete_button, "delete_button");
            this.delete_button.Name = "delete_button";
            this.delete_button.UseVisualStyleBackColor = false;
            this.delete_button.EnabledChanged += new System.EventHandler(this.delete_button_EnabledChanged);
            this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // clear_button
            // 
            this.clear_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.clear_button, "clear_button");
            this.clear_button.Name = "clear_button";
            this.clear_button.UseVisualStyleBackColor = false;
            this.clear_button.EnabledChanged += new System.EventHandler(this.clear_button_EnabledChanged);
            this.clear_button.Click += new System.EventHandler(this.clear_button_Click);
            // 
            // lastDateShow_label
            // 
            resources.ApplyResources(this.lastDateShow_label, "lastDateShow_label");
            this.lastDateShow_label.Name = "lastDateShow_label";
            // 
            // fileSizeShow_label
            // 
            resources.ApplyResources(this.fileSizeShow_label, "fileSizeShow_label");
            this.fileSizeShow_label.Name = "fileSizeShow_label";
            // 
            // fileNameShow_label
            // 
            resources.ApplyResources(this.fileNameShow_label, "fileNameShow_label");
            this.fileNameShow_label.Name = "fileNameShow_label";
            // 
            // lastDate_label
            // 
            resources.ApplyResources(this.lastDate_label, "lastDate_label");
            this.lastDate_label.Name = "lastDate_label";
            // 
            // fileSize_label
            // 
            resources.ApplyResources(this.fileSize_label, "fileSize_label");
            this.fileSize_label.Name = "fileSize_label";
            // 
            // fileName_label
            // 
            resources.ApplyResources(this.fileName_label, "fileName_label");
            this.fileName_label.Name = "fileName_label";
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.richTextBox1.Name = "richTextBox1";
            // 
            // editorToPc_button
            // 
            this.editorToPc_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.editorToPc_button, "editorToPc_button");
            this.editorToPc_button.Name = "editorToPc_button";
            this.editorToPc_button.UseVisualStyleBackColor = false;
            this.editorToPc_button.EnabledChanged += new System.EventHandler(this.editorToPc_button_EnabledChanged);
            this.editorToPc_button.Click += new System.EventHandler(this.editorToPc_button_Click);
            // 
            // pcToEditor_button
            // 
            this.pcToEditor_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pcToEditor_button, "pcToEditor_button");
            this.pcToEditor_button.Name = "pcToEditor_button";
            this.pcToEditor_button.UseVisualStyleBackColor = false;
            this.pcToEditor_button.Click += new System.EventHandler(this.pcToEditor_button_Click);
            // 
            // deviceToEditor_button
            // 
            this.deviceToEditor_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.deviceToEditor_button, "deviceToEditor_button");
            this.deviceToEditor_button.Name = "deviceToEditor_button";
            this.deviceToEditor_button.UseVisualStyleBackColor = false;
            this.deviceToEditor_button.EnabledChanged += new System.EventHandler(this.deviceToEditor_button_EnabledChanged);
            this.deviceToEditor_button.Click += new System.EventHandler(this.deviceToEditor_button_Click);
            // 
            // editorToDevice_button
            // 
            this.editorToDevice_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.editorToDevice_button, "editorToDevice_button");
            this.editorToDevice_button.Name = "editorToDevice_button";
            this.editorToDevice_button.UseVisualStyleBackColor = false;
            this.editorToDevice_button.EnabledChanged += new System.EventHandler(this.editorToDevice_button_EnabledChanged);
            this.editorToDevice_button.Click += new System.EventHandler(this.editorToDevice_button_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "csv";
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // x2CompensationTable
            // 
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Compensation table functionality.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("80173ef4-eea4-476b-acc7-45f13d34b764");
            this.Name = "x2CompensationTable";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.compensation_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
