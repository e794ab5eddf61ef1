/*
 * Sets up the main device/parameter window for a Device: the constructor picks or builds the
 * ConnectClass, loads icons and an optional splash image, parses and runs the dispatch XML node
 * tree, hides feature controls according to Config flags and startup parameters, creates the
 * diagnosis and scope controls, then calls InitLoad. Config.FormCase (PMT, Export, Device or None)
 * decides which of these steps run. RefreshLables pushes text translated for
 * MyParentClass.languageID onto menus, buttons, check boxes, labels, grid headers and the window
 * title, and ends by re-running the tree selection handler. OnDisconnect clears cached device
 * information and the sync state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using diagram = Syncfusion.Windows.Forms.Diagram;
using System.IO;
using System.Xml;
using static LorbeRex.DataClass;
using ConnectionClassLibrary;
using InfoClass;
using Keys = System.Windows.Forms.Keys;
using LorbeRex.Overloaded;
using LorbeRex.Tools;

namespace LorbeRex
{
    /// <summary>
    /// For the media drivers that requiere to have a UI we can use this form in STAND ALONE
    /// MODE or in the DEVICE INTERFACE this should happen in the startup by CODE
    /// </summary>

    public partial class DialogForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only touched by RefreshLables when non-null, so it may stay null, for example when
        /// DisableDiagnosis skips InitDiagnosisControl in the constructor.
        /// </summary>
        private Diagnosis.DiagnosisControl DiagnosisControl = null;
        /// <summary>
        /// Same as the diagnosis control: RefreshLables checks for null, since DisableScope skips
        /// initScopeControl.
        /// </summary>
        private Scope.ScopeControl ScopeControl = null;

        public List<Parameter> ActiveParams = new List<Parameter>();

        /// <summary>
        /// Settled once in the constructor from one of three sources (fixed RPC from the Device, a
        /// caller-supplied object, or a newly built one); this form's connect, disconnect, run and
        /// stop handlers are attached to whichever object wins.
        /// </summary>
        public ConnectClass ConnectClass = null;

        /// <summary>
        /// ParentClass for parent indexing
        /// </summary>

        public Device MyParentClass = null;

        /// <summary>
        /// <see cref="DataClass"/> created in Device.ParseXML method 
        /// </summary>
        public DataClass DataDoc = null;

        /// <summary>
        /// In opening phase every element of screens tree will be invoked with this flag.
        /// so tree element will no do any post actions (Because of related invokations on load object)
        /// after openning project, this flag is reseted
        /// </summary>
        public bool Finilized = false;

        public bool DeviceLocked = false;
        public bool Device_DU_Locked = false;
        public bool Locked = false;
        public bool OnTop = false;
        private bool closingPending = false;

        /// <summary>
        /// Captured at the very end of the constructor from the form's Owner property.
        /// </summary>
        private Form OwnerForm = null;
        /// <summary>
        /// Reset to SyncState.None by OnDisconnect.
        /// </summary>
        public Config.SyncState CurrentSyncState = Config.SyncState.None;

        public int stringCnt1 = 0;
        public int stringCnt2 = 0;

        public Authenticate_States Authenticate_state = Authenticate_States.None;

        /// <summary>
        /// OnDisconnect sets the compact and modular info back to null.
        /// </summary>
        public ConnectionClassLibrary.ConnectionConfig.SystemInfo_Compact_Typ CurrentDeviceCompactInfo = null;
        public ConnectionClassLibrary.ConnectionConfig.SystemInfo_Modular_Typ CurrentDeviceModularInfo = null;
        public ConnectionClassLibrary.ConnectionConfig.SystemInfo_SCP_Typ CurrentDeviceSCPInfo = null;

       /// <summary>
       /// MyParentClass is dereferenced at once (IPAdr, RPC_DllPath, StartupParameter), so P and
       /// those members must be non-null. Connection selection order: a Device with both an IP and
       /// an RPC DLL path always gets its own RPC connection, even if connectClass is supplied; the
       /// argument is used only when that test fails.
       /// </summary>
       public DialogForm(Device P, String deviceId, ConnectionClassLibrary.ConnectClass connectClass = null, Boolean isLibrary = false)
        {
            // Stored before anything else and also handed to RefreshWindowsOwner as the last step.
            _isLibraryOnly = isLibrary;
            MyParentClass = P;
            // Both strings must be non-empty; for example an IP with an empty RPC_DllPath falls
            // through to the caller's object or the defaults branch.
            if (MyParentClass.IPAdr.Length > 0 && MyParentClass.RPC_DllPath.Length > 0)
            {
                ConnectClass = new ConnectClass(deviceId, false);
                ConnectClass.IP = MyParentClass.IPAdr;
                ConnectClass.RPCDLL = MyParentClass.RPC_DllPath;
                ConnectClass.Connection_Media = AlneZo.DynEnums.ValueOf("Connect_Media.RPC",DeviceId);
                // ConstantSetting is set to true only on this branch; the other two branches leave
                // it as ConnectClass provides it.
                ConnectClass.ConstantSetting = true;
            }
            else if (connectClass != null)
            {
                // The caller's object is used as-is, so the handlers attached below and the
                // RPCAddress settings further down are applied to that shared object.
                ConnectClass = connectClass;
            }
            else
            { // dialogform.connectclass is not given, create our own.
                // With SetDefaults the object is built with false and then each non-empty default
                // is copied in; without it the object is built with true and no defaults are
                // applied.
                if (MyParentClass.StartupParameter.SetDefaults)
                {
                    ConnectClass = new ConnectClass(deviceId, false);
                    // A default media of Connect_Media.None is not kept; Serial is used instead.
                    if (MyParentClass.StartupParameter.DefaultConnection_Media != AlneZo.DynEnums.ValueOf("Connect_Media.None", DeviceId))
                        ConnectClass.Connection_Media = MyParentClass.StartupParameter.DefaultConnection_Media;
                    else
                        ConnectClass.Connection_Media = AlneZo.DynEnums.ValueOf("Connect_Media.Serial", DeviceId);
                    // Empty default strings are skipped, so ConnectClass keeps whatever values it
                    // started with for RPCDLL, RPCIP and IP.
                    if (MyParentClass.StartupParameter.DefaultRPCDLLPath.Length != 0)
                        ConnectClass.RPCDLL = MyParentClass.StartupParameter.DefaultRPCDLLPath;
                    if (MyParentClass.StartupParameter.DefaultRPCIP.Length != 0)
                        ConnectClass.RPCIP = MyParentClass.StartupParameter.DefaultRPCIP;
                    if (MyParentClass.StartupParameter.DefaultIP.Length != 0)
                        ConnectClass.IP = MyParentClass.StartupParameter.DefaultIP;
                    // StartupParameter_Ex is optional; when null the COM port and timeout are left
                    // untouched.
                    if (MyParentClass.StartupParameter_Ex != null)
                    {
                        ConnectClass.SerialComPort = MyParentClass.StartupParameter_Ex.ComPort;
                        ConnectClass.Timeout_Interval = MyParentClass.StartupParameter_Ex.ConnectionTimeout;
                    }
                }
                else ConnectClass = new ConnectClass(deviceId, true);
            }

            //Config Addressing in inial data
            if (!string.IsNullOrEmpty(MyParentClass.StartupParameter.DeviceAddress))
            {
                // This runs for all three branches, so a non-empty DeviceAddress enables extended
                // RPC read/write even on a caller-supplied or fixed RPC connection, and an empty
                // one turns it off there too.
                ConnectClass.RPCAddress = MyParentClass.StartupParameter.DeviceAddress;
                ConnectClass.ExtendedReadWriteRPC = true;
            }
            else ConnectClass.ExtendedReadWriteRPC = false;


            // Visual styles must be enabled before InitializeComponent creates the controls for
            // them to take effect; DoEvents lets pending window messages run first.
            Application.EnableVisualStyles();
            Application.DoEvents();
            // The image lists, tree view, tab pages and menu items used from here on exist only
            // after this call, so all control work must come after it.
            InitializeComponent();

            String img;
            Image image;
            // The folder path is built by plain string concatenation, so GetDirectoryNameX must
            // return a name ending in a separator for "Images" to land inside the executable's
            // folder.
            if (Directory.Exists(MyParentClass.GetDirectoryNameX(Application.ExecutablePath) + "Images"))
            {
                // Each .ico is keyed by its file name without extension (for example "Run.ico"
                // becomes key "Run") and the same decoded image goes into both the large and small
                // lists.
                foreach (string file in Directory.GetFiles(MyParentClass.GetDirectoryNameX(Application.ExecutablePath) + "Images", "*.ico"))
                {
                    img = file;
                    image = Image.FromFile(img);

                    BigIconsimageList.Images.Add(Path.GetFileNameWithoutExtension(img), image);
                    IconsimageList.Images.Add(Path.GetFileNameWithoutExtension(img), image);
                }
            }

            // The tree uses the small list, so tree nodes can refer to the icons by those
            // file-name keys.
            ElementstreeView.ImageList = IconsimageList;

            //Connect to Connection Action Modul handler
            ConnectClass.OnConnect += new EventHandler(OnConnect);
            // These subscriptions are made after ConnectClass is final, so whichever object was
            // chosen raises its events into this form.
            ConnectClass.OnDisconnect += new EventHandler(OnDisconnect);
            ConnectClass.OnGotoRun += new ConnectClass.GotorunEventHandler(OnGotoRun);
            ConnectClass.OnGotoStop += new ConnectClass.GotoStopEventHandler(OnGotoStop);

            // Init runs on the parent only in PMT mode with an input file, and before the dispatch
            // tree is parsed and processed below.
            if (Config.FormCase == Config.ShowingCase.PMT && MyParentClass != null && MyParentClass.inputFilename.Length != 0)
            {
                MyParentClass.Init();
            }

            // The splash bitmap is optional and loaded only for Export and Device forms; the PMT
            // form keeps its designer logo.
            if (Config.FormCase == Config.ShowingCase.Export || Config.FormCase == Config.ShowingCase.Device)
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\Pic\\splash.bmp"))
                {
                    // Each image is decoded from its own in-memory copy of the bytes, so the bitmap
                    // file is not held open by the image. The streams are never closed here, and
                    // GDI+ may need them to stay readable for as long as an image built from it is
                    // alive.
                    MemoryStream stream = new MemoryStream(File.ReadAllBytes(Path.GetDirectoryName(Application.ExecutablePath) + "\\Pic\\splash.bmp"));
                    // The parent keeps an unmodified copy, while the form's own copy has white
                    // made transparent, so the two images differ after this block.
                    MyParentClass.PictureBoxImage = Image.FromStream(stream);
                    LogopictureBox.Image = Image.FromStream(new MemoryStream(stream.ToArray()));
                    ((System.Drawing.Bitmap)LogopictureBox.Image).MakeTransparent(Color.White);
                    LogopictureBox.BackColor = Color.Transparent;
                }

            // The dispatch file path is used as given when rooted, otherwise it is joined to the
            // executable's folder.
            Node RootNode = new Node((Node)null);
            XmlTextReader reader = new XmlTextReader(Path.IsPathRooted(Config.DispachXml) ? Config.DispachXml : MyParentClass.GetDirectoryNameX(Application.ExecutablePath) + Config.DispachXml);
            // With no resolver, the reader does not fetch external DTDs or entities referenced by
            // the dispatch file.
            reader.XmlResolver = null;
            int idx = RootNode.Parse(reader);
            int steps = RootNode.GetSteps();

            // The reader is closed after parsing and before Proceed, so Proceed works only from
            // the node tree already built.
            reader.Close();

            RootNode.Proceed();

            // Only an embedded Device interface (not standalone) raises the compile request, and
            // only after the tree has been processed.
            if (Config.FormCase == Config.ShowingCase.Device && !MyParentClass.Standalone)
                MyParentClass.Device_event.OnCompileRequest();

            // Everything in this block applies to PMT and Device forms; an Export form keeps its
            // designer defaults for these controls and never creates diagnosis or scope controls.
            if (Config.FormCase == Config.ShowingCase.PMT || Config.FormCase == Config.ShowingCase.Device)
            {
                // Inside this branch DisableDiagnosis is true, so the chained assignment sets both
                // the button and the menu item to hidden.
                if (MyParentClass.StartupParameter.DisableDiagnosis)
                {
                    MaintabControl.TabPages.Remove(DiagtabPage);
                    DiagnosistoolStripButton.Visible =
                    diagnosisToolStripMenuItem.Visible = !MyParentClass.StartupParameter.DisableDiagnosis;
                }
                else
                    InitDiagnosisControl();

                // Each feature flag that is off hides all of its menu entries and batch check
                // boxes at once; the PDF, SMF and lock blocks below follow the same pattern.
                if (!Config.PRFActivate)
                {
                    DL_pRFTableToolStripMenuItem.Visible =
                     UL_pRFTableToolStripMenuItem.Visible =
                     PMTSendPRFcheckBox.Visible =
                     P_SendPRFcheckBox.Visible =
                     E_SendPRFcheckBox.Visible =
                     D_SendPRFcheckBox.Visible = false;
                }
                if (!Config.PDFActivate)
                {
                    DL_pDFTableToolStripMenuItem.Visible =
                    UL_pDFTableToolStripMenuItem.Visible =
                    PMTSendPDFcheckBox.Visible =
                    P_SendPDFcheckBox.Visible =
                    E_SendPDFcheckBox.Visible =
                    D_SendPDFcheckBox.Visible = false;
                }
                if (!Config.SMFActivate)
                {
                    DL_sMFMatrixToolStripMenuItem.Visible =
                    UL_sMFMatrixToolStripMenuItem.Visible =
                    PMTSendSMFcheckBox.Visible =
                    P_SendSMFcheckBox.Visible =
                    E_SendSMFcheckBox.Visible =
                    D_SendSMFcheckBox.Visible = false;
                }
                if (!Config.LockConfigActivate)
                {
                    PMTLockConfigurationcheckBox.Visible =
                    P_LockcheckBox.Visible =
                    D_LockcheckBox.Visible = false;
                }
                // The parent's AnalogFunctions is cleared here, before initScopeControl receives
                // it, so this must stay ahead of the scope setup.
                if (!Config.AnalogFunctions)
                {
                    MyParentClass.AnalogFunctions = false;
                }
                // This can only make the FRam menu visible; when the flag is off its visibility is
                // left as the designer set it.
                if (Config.FRam_Read) fRamDiagToolStripMenuItem.Visible = true;

                // Same pattern as diagnosis: the tab is removed and, because DisableScope is true
                // here, the button and menu item are hidden.
                if (MyParentClass.StartupParameter.DisableScope)
                {
                    MaintabControl.TabPages.Remove(ScopetabPage);
                    ScopetoolStripButton.Visible =
                    scopeToolStripMenuItem.Visible = !MyParentClass.StartupParameter.DisableScope;
                }
                else
                    initScopeControl(MyParentClass.AnalogFunctions);
                // The separator is hidden only when both of the tools it sits beside are gone.
                if (MyParentClass.StartupParameter.DisableScope && MyParentClass.StartupParameter.DisableDiagnosis)
                    toolStripSeparator1.Visible = false;
            }
            // Runs after all controls, connection handlers and feature visibility are in place.
            InitLoad(true);
            // Owner is read at the end of construction, so OwnerForm holds whatever owner the form
            // has at this moment.
            OwnerForm = Owner;
            RefreshWindowsOwner(isLibrary);
        }

        /// <summary>
        /// Only calls GC.SuppressFinalize, which stops the runtime from running a finalizer for
        /// this object.
        /// </summary>
        private void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Every text is looked up with FastTranslate using the English wording as key and
        /// MyParentClass.languageID as target, so changing a literal here changes the lookup key as
        /// well. Chained assignments give a menu item and its context-menu, toolbar or tab
        /// counterpart the same text in one call.
        /// </summary>
        private void RefreshLables()
        {
            fileToolStripMenuItem.Text = FastTranslate.Translate("File", MyParentClass.languageID);

            openToolStripMenuItem.Text = FastTranslate.Translate("Open", MyParentClass.languageID);

            saveToolStripMenuItem.Text = FastTranslate.Translate("Save", MyParentClass.languageID);

            saveAsToolStripMenuItem.Text = FastTranslate.Translate("Save As", MyParentClass.languageID);

            exitToolStripMenuItem.Text = FastTranslate.Translate("Exit", MyParentClass.languageID);

            editToolStripMenuItem.Text = FastTranslate.Translate("Edit", MyParentClass.languageID);

            selectAllToolStripMenuItem.Text = FastTranslate.Translate("Select All", MyParentClass.languageID);

            UndoselectedtoolStripMenuItemContext.Text =
            undoSelectedToolStripMenuItem.Text = FastTranslate.Translate("Undo (Selected)", MyParentClass.languageID);

            undoGlobalToolStripMenuItemContext.Text =
            undoGlobalToolStripMenuItem.Text = FastTranslate.Translate("Undo (Global)", MyParentClass.languageID);

            changeValueToolStripMenuItemContext.Text =
            changeValueToolStripMenuItem.Text = FastTranslate.Translate("Change Value", MyParentClass.languageID);

            resetToOriginalSelectedToolStripMenuItemContext.Text =
            resetToOriginalSelectedToolStripMenuItem.Text = FastTranslate.Translate("Reset to original (Selected)", MyParentClass.languageID);

            resetToOriginalGlobalToolStripMenuItemContext.Text =
            resetToOriginalGlobalToolStripMenuItem.Text = FastTranslate.Translate("Reset to original (Global)", MyParentClass.languageID);


            activateSelectedToolStripMenuItemContext.Text =
            activateSelectedToolStripMenuItem.Text = FastTranslate.Translate("Activate Selected", MyParentClass.languageID);

            activateAllToolStripMenuItemContext.Text =
            activateAllToolStripMenuItem.Text = FastTranslate.Translate("Activate All", MyParentClass.languageID);

            activateGlobalToolStripMenuItemContext.Text =
            activateGlobalToolStripMenuItem.Text = FastTranslate.Translate("Activate Global", MyParentClass.languageID);


            deactivateSelectedToolStripMenuItemContext.Text =
            deactivateSelectedToolStripMenuItem.Text = FastTranslate.Translate("Deactivate Selected", MyParentClass.languageID);

            deactivateAllToolStripMenuItemContext.Text =
            deactivateAllToolStripMenuItem.Text = FastTranslate.Translate("Deactivate All", MyParentClass.languageID);

            deactivateGlobalToolStripMenuItemContext.Text =
            deactivateGlobalToolStripMenuItem.Text = FastTranslate.Translate("Deactivate Global", MyParentClass.languageID);


            lockValuesToolStripMenuItem.Text = FastTranslate.Translate("Lock Values", MyParentClass.languageID);

            unlockValuesToolStripMenuItem.Text = FastTranslate.Translate("Unlock Values", MyParentClass.languageID);


            viewToolStripMenuItem.Text = FastTranslate.Translate("View", MyParentClass.languageID);

            languagesToolStripMenuItem.Text = FastTranslate.Translate("Languages", MyParentClass.languageID);

            deutschToolStripMenuItem.Text = FastTranslate.Translate("Deutsch", MyParentClass.languageID);

            englishToolStripMenuItem.Text = FastTranslate.Translate("English", MyParentClass.languageID);

            alwaysOnTopToolStripMenuItem.Text = FastTranslate.Translate("Always On Top", MyParentClass.languageID);

            ConnectionToolStripMenuItem.Text = FastTranslate.Translate("Connection", MyParentClass.languageID);

            SettingtoolStripButton.Text =
            SettingToolStripMenuItem.Text = FastTranslate.Translate("Settings", MyParentClass.languageID);

            ConnecttoolStripButton.Text =
            connectToolStripMenuItem.Text = FastTranslate.Translate("Connect", MyParentClass.languageID);

            DisconnecttoolStripButton.Text =
            disconnectToolStripMenuItem.Text = FastTranslate.Translate("Disconnect", MyParentClass.languageID);

            // Run and Stop toolbar buttons receive the translation as a tooltip, not as their
            // Text, while their menu items get it as Text.
            RuntoolStripButton.ToolTipText =
            runToolStripMenuItem.Text = FastTranslate.Translate("Run", MyParentClass.languageID);

            StoptoolStripButton.ToolTipText =
            stopToolStripMenuItem.Text = FastTranslate.Translate("Stop", MyParentClass.languageID);

            // In an Export form this toolbar text is overwritten by the switch further down, so
            // that later assignment must stay after this one.
            SendConfigtoolStripButton.Text =
            sendConfigToolStripMenuItem.Text = FastTranslate.Translate("Send Config", MyParentClass.languageID);

            DiagtabPage.Text =
            DiagnosistoolStripButton.Text =
            diagnosisToolStripMenuItem.Text = FastTranslate.Translate("Diagnosis", MyParentClass.languageID);

            // The scope tab page title is set in the same chain even when the page was removed
            // from the tab control in the constructor.
            ScopetoolStripButton.Text =
            scopeToolStripMenuItem.Text = ScopetabPage.Text = FastTranslate.Translate("Scope", MyParentClass.languageID);

            sendToolStripMenuItem.Text = FastTranslate.Translate("Send", MyParentClass.languageID);

            readToolStripMenuItem.Text = FastTranslate.Translate("Read", MyParentClass.languageID);

            UL_configurationToolStripMenuItem.Text =
            DL_configurationToolStripMenuItem.Text = FastTranslate.Translate("Configuration", MyParentClass.languageID);

            DL_programToolStripMenuItem.Text =
            UL_programToolStripMenuItem.Text = FastTranslate.Translate("Program", MyParentClass.languageID);

            SendPRFtoolStripButton.Text =
            sendPRFTableToolStripMenuItem.Text = FastTranslate.Translate("Send PRF Table", MyParentClass.languageID);

            SendPDFtoolStripButton.Text =
            sendPDFTableToolStripMenuItem.Text = FastTranslate.Translate("Send PDF Table", MyParentClass.languageID);

            DL_pRFTableToolStripMenuItem.Text =
            UL_pRFTableToolStripMenuItem.Text = FastTranslate.Translate("PRF Table", MyParentClass.languageID);

            DL_pDFTableToolStripMenuItem.Text =
            UL_pDFTableToolStripMenuItem.Text = FastTranslate.Translate("PDF Table", MyParentClass.languageID);

            SendSMFtoolStripButton.Text =
            sendSMFMartixToolStripMenuItem.Text = FastTranslate.Translate("Send SMF Matrix", MyParentClass.languageID);

            DL_sMFMatrixToolStripMenuItem.Text =
            UL_sMFMatrixToolStripMenuItem.Text = FastTranslate.Translate("SMF Matrix", MyParentClass.languageID);

            recoverFromDeviceToolStripMenuItem.Text = FastTranslate.Translate("Recover from device", MyParentClass.languageID);

            validationToolStripMenuItem.Text = FastTranslate.Translate("Validation", MyParentClass.languageID);

            GenerateReporttoolStripButton.Text =
            generateReportToolStripMenuItem.Text = FastTranslate.Translate("Generate Report", MyParentClass.languageID);

            generateExportToolStripMenuItem.Text = FastTranslate.Translate("Generate Export", MyParentClass.languageID);

            ValidateAndSavetoolStripButton.Text =
            validateAndSaveToolStripMenuItem.Text = FastTranslate.Translate("Validate and Save", MyParentClass.languageID);

            GeneratePMTReporttoolStripButton.Text =
            generatePMTReportToolStripMenuItem.Text = FastTranslate.Translate("Generate PMT Report", MyParentClass.languageID);

            LockConfigurationtoolStripButton.Text =
            lockConfigToolStripMenuItem.Text = FastTranslate.Translate("Lock Configuration", MyParentClass.languageID);

            // The locked status label and tab titles follow the same lookup by English wording.
            DLocktoolStripStatusLabel.Text = FastTranslate.Translate("Locked", MyParentClass.languageID);
            ControltabPage.Text = FastTranslate.Translate("Control", MyParentClass.languageID);
            ParameterstabPage.Text = FastTranslate.Translate("Parameters", MyParentClass.languageID);

            ProjecttabPage.Text = FastTranslate.Translate("Project", MyParentClass.languageID);

            // The whole sentence is the translation key, so any change in wording or punctuation
            // must match the translation data exactly.
            AgreementcheckBox.Text = FastTranslate.Translate("By checking this box I accept that the device state/CRC may change during execution of these procedures and new validation report required", MyParentClass.languageID);

            PMT_ExportReportOpen.Text = FastTranslate.Translate("Export Report", MyParentClass.languageID);

            PMT_ValidationReportOpen.Text = FastTranslate.Translate("Validation Report", MyParentClass.languageID);

            Applybutton.Text = FastTranslate.Translate("Execute Batch", MyParentClass.languageID);

            // Configuration check boxes on the D, P and PMT batch panels share one translated
            // text.
            D_ConfigcheckBox.Text =
            P_ConfigcheckBox.Text = PMTSendConfigurationcheckBox.Text = FastTranslate.Translate("Send Configuration", MyParentClass.languageID);

            // The PRF, PDF and SMF check boxes are translated on every panel regardless of whether
            // the constructor hid them.
            P_SendPRFcheckBox.Text =
            D_SendPRFcheckBox.Text =
            E_SendPRFcheckBox.Text = PMTSendPRFcheckBox.Text = FastTranslate.Translate("Send PRF Table", MyParentClass.languageID);

            E_PRFMessageCRClabel.Text = FastTranslate.Translate("PRF CRC was changed!", MyParentClass.languageID);

            P_SendPDFcheckBox.Text =
             D_SendPDFcheckBox.Text =
            E_SendPDFcheckBox.Text = PMTSendPDFcheckBox.Text = FastTranslate.Translate("Send PDF Table", MyParentClass.languageID);

            P_SendSMFcheckBox.Text =
             D_SendSMFcheckBox.Text =
            E_SendSMFcheckBox.Text = PMTSendSMFcheckBox.Text = FastTranslate.Translate("Send SMF Matrix", MyParentClass.languageID);

            P_GenerateReportcheckBox.Text =
            E_GenerateReportcheckBox.Text =
            D_GenerateReportcheckBox.Text = FastTranslate.Translate("Generate Validation Report", MyParentClass.languageID);

            D_GotoRUNcheckBox.Text = FastTranslate.Translate("Change device state to RUN", MyParentClass.languageID);

            P_LockcheckBox.Text =
            D_LockcheckBox.Text = PMTLockConfigurationcheckBox.Text = FastTranslate.Translate("Lock Configuration", MyParentClass.languageID);

            E_GenerateExportcheckBox.Text = FastTranslate.Translate("Generate Export", MyParentClass.languageID);

            E_GenerateExportReportcheckBox.Text = FastTranslate.Translate("Generate Export Report", MyParentClass.languageID);

            E_ValidateSavecheckBox.Text = FastTranslate.Translate("Validate and Save Export", MyParentClass.languageID);

            P_SavecheckBox.Text =
            PMTSaveProjectcheckBox.Text = FastTranslate.Translate("Save Project", MyParentClass.languageID);

            P_GeneratePMTReportcheckBox.Text =
            PMTGeneratePMTReportcheckBox.Text = FastTranslate.Translate("Generate PMT Report", MyParentClass.languageID);

            PMTGenerateCompleteReportcheckBox.Text =
             P_GenerateCompleteReportcheckBox.Text = FastTranslate.Translate("Generate Complete Report", MyParentClass.languageID);

            PMTSettingsgroupBox.Text = FastTranslate.Translate("PMT Batch", MyParentClass.languageID);

            PMTCPcheckBox.Text = FastTranslate.Translate("Allow Control Panel in PMT", MyParentClass.languageID);

            InstallationLabel.Text = FastTranslate.Translate("Installation", MyParentClass.languageID);

            Customerlabel.Text = FastTranslate.Translate("Customer", MyParentClass.languageID);

            Supplierlabel.Text = FastTranslate.Translate("Supplier", MyParentClass.languageID);

            Installerlabel.Text = FastTranslate.Translate("Installer", MyParentClass.languageID);

            Versionlabel.Text = FastTranslate.Translate("Version", MyParentClass.languageID);

            // All four phone labels, and below all four fax labels, share one translation each.
            Phonelabel4.Text =
            Phonelabel3.Text =
            Phonelabel2.Text =
            Phonelabel1.Text = FastTranslate.Translate("Phone", MyParentClass.languageID);

            AKZlabel.Text = FastTranslate.Translate("AKZ", MyParentClass.languageID);

            Faxlabel4.Text =
            Faxlabel3.Text =
            Faxlabel2.Text =
            Faxlabel1.Text = FastTranslate.Translate("Fax", MyParentClass.languageID);

            Functionalcharacteristicslabel.Text = FastTranslate.Translate("Functional characteristics", MyParentClass.languageID);

            Desclabel.Text = FastTranslate.Translate("Comments", MyParentClass.languageID);

            ContactDetailsgroupBox.Text = FastTranslate.Translate("Contact Details", MyParentClass.languageID);

            DescriptionsgroupBox.Text = FastTranslate.Translate("Descriptions", MyParentClass.languageID);

            EndCustomerlabel.Text = FastTranslate.Translate("End Customer", MyParentClass.languageID);

            Labellinglabel.Text = FastTranslate.Translate("Labelling", MyParentClass.languageID);

            Locationlabel.Text = FastTranslate.Translate("Location", MyParentClass.languageID);

            Installerlabel_Des.Text = FastTranslate.Translate("Installer", MyParentClass.languageID);

            Configurationlabel.Text = FastTranslate.Translate("Configuration", MyParentClass.languageID);

            Datelabel.Text = FastTranslate.Translate("Create Date", MyParentClass.languageID);

            Hardwarelabel.Text = FastTranslate.Translate("Hardware", MyParentClass.languageID);

            // Child controls take the language ID only if they were created, which the constructor
            // skips when their feature is disabled.
            if (DiagnosisControl != null) DiagnosisControl.LanguageID = MyParentClass.languageID;
            if (ScopeControl != null) ScopeControl.LanguageID = MyParentClass.languageID;

            // Column Name is used as the translation key, so a grid column's Name doubles as its
            // lookup text.
            foreach (DataGridViewColumn X in ParametersdataGridView.Columns)
                X.HeaderText = FastTranslate.Translate(X.Name, MyParentClass.languageID);

            // The title depends on the form case; Export also replaces the Send Config toolbar
            // text set earlier with "Generate Export".
            switch (Config.FormCase)
            {
                case Config.ShowingCase.Export:
                    LockValuestoolStripButton.ToolTipText = FastTranslate.Translate("Values are locked for editing in SafePMT and can\nbe unlocked by entering correct password in\nUnlock menu or by clicking on this icon", MyParentClass.languageID);
                    Text = FastTranslate.Translate("Parameter Export", MyParentClass.languageID);
                    SendConfigtoolStripButton.Text = FastTranslate.Translate("Generate Export", MyParentClass.languageID);
                    break;
                case Config.ShowingCase.PMT:
                    LockValuestoolStripButton.ToolTipText = FastTranslate.Translate("Values are locked for editing and\ncan be unlocked by entering correct password in\nUnlock menu or by clicking on this icon", MyParentClass.languageID);
                    // A VendorID of 9 selects a different PMT window title; any other value gets
                    // the SafePMT title.
                    if (MyParentClass.VendorID == 9)
                        Text = FastTranslate.Translate("Zallevia Parameter Editor For CMGA", MyParentClass.languageID);
                    else
                        Text = FastTranslate.Translate("SafePMT Parameter Editor", MyParentClass.languageID);
                    break;
                case Config.ShowingCase.Device:
                    Text = FastTranslate.Translate("Device Interface", MyParentClass.languageID);
                    break;
                // ShowingCase.None clears the title; any case not listed leaves the title as it
                // was.
                case Config.ShowingCase.None:
                    Text = "";
                    break;
            }
            // The connection object gets the same language ID when present.
            if (ConnectClass != null) ConnectClass.LanguageID = MyParentClass.languageID;

            // The selection handler is re-run with null sender and arguments so that content
            // derived from the selected tree element is rebuilt in the new language; the handler
            // therefore has to accept null arguments.
            ElementstreeView_AfterSelect(null, null);
        }

        /// <summary>
        /// Subscribed in the constructor but has no body, so a connect event changes nothing in
        /// this form.
        /// </summary>
        private void OnConnect(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the cached compact and modular device info and resets the sync state so no stale
        /// device data is kept after the link drops.
        /// </summary>
        private void OnDisconnect(object sender, EventArgs e)
        {
            CurrentDeviceCompactInfo = null;
            CurrentDeviceModularInfo = null;
            CurrentSyncState = Config.SyncState.None;
        }
    }
}
