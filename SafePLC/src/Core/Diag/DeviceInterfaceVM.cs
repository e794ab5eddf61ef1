/*
 * Bridges one logical master device in the document to an external device interface form. It
 * builds startup parameters and connection settings, starts the form, and mirrors the form's
 * status, lock and progress values as bindable properties through its change events. OnActivated
 * copies dispatch and report definitions from the library into fresh temporary folders,
 * initializes the interface once, and starts a 100 ms timer that refreshes command availability
 * and switches live connector labelling. OnDeactivated disconnects, stops the timer, closes the
 * form and deletes those folders, and Destroy releases the connection. Commands forward to the
 * current DialogFormInst and do nothing, or report, when none exists. Connector labels sit in a
 * static map keyed by symbol address and shared by every instance, so it is emptied only once no
 * instance is labelling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using GalaSoft.MvvmLight;
using CommonServiceLocator;
using SafePLC.Core.Commands;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis;
using SafePLC.MVVM.ViewModel.Document;
using SafePLCBase.Core.Utilities;
using LorbeRex;
using AlneZo;
using LorbeRex_Conf;
using static AlneZo.SharedEnums;
using AlneZo.Library;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.DeviceInterface.Diagnosis;
using ConnectionClassLibrary;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Threading;
using SafePLC.MVVM.View.DeviceInterface;
using System.Threading;
using System.Globalization;
using SafePLC.MVVM.Model.Library.LibraryObjects;
using SafePLCBase.Core.Utilities.Library.LibraryObjects;
using GalaSoft.MvvmLight.Command;

using SafePLC.MVVM.View;
using System.Windows.Input;
using System.IO;
using SafePLC.Core.Diag;

namespace SafePLC.Core.Diag
{
    /// <summary>
    /// DeviceInterface view-model implementation.
    /// </summary>
    internal class DeviceInterfaceVM : SafePLC.MVVM.ViewModel.ViewModelBase, SafePLC.Core.Interfaces.IDeviceInterfaceVM
    {
        #region Interaction with SMX's Device Interface

        /// <summary>
        /// Set true by OnInitialized once the form has started, and set false again by
        /// OnDeactivated and OnDialogClosing; while true, Initialize returns at once.
        /// </summary>
        private bool _isInitialized;
        private LorbeRex.DialogForm _dialogFormInst;
        private ConnectionClassLibrary.ConnectClass _connectClassInstance;
        private SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis.DiagnosisVM _diagnosisVm;
        private ConnectClassVM _connectClassVM;
        /// <summary>
        /// Per-instance labelling flag, read across instances by LabelledInstances; the static
        /// connector map is emptied only when no instance has it set.
        /// </summary>
        private bool _isConnectorLabelling;
        private SafePLC.MVVM.View.DeviceInterface.ScopeForm _scopeForm;
        /// <summary>
        /// Each holds the GUID-named temporary folder created by the latest Generate call; only
        /// that latest folder is removed by the matching Delete method.
        /// </summary>
        private string _reportTempDir;
        private string _dispatchTempDir;

        public SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis.DiagnosisVM DiagnosisVM
        {
            get { return _diagnosisVm; }
            set
            {
                _diagnosisVm = value;
                RaisePropertyChanged("DiagnosisVM");
            }
        }

        public SafePLC.MVVM.View.DeviceInterface.ScopeForm ScopeForm
        {
            // Created lazily on first read and then kept for the life of this view-model, so the
            // scope keeps its data across deactivation and reactivation of the interface.
            get
            {
                if (_scopeForm == null)
                {
                    _scopeForm = new ScopeForm
                    {
                        Text = SafePlcApi.Current.LocalizationMgr.GetStringInstance("IDS_Connection_Scope")
                    };
                    // Showing or hiding the form by any means, including its own close box,
                    // re-raises IsScopeVisible so bindings stay in step with the real window.
                    _scopeForm.VisibleChanged += (sender, args) => RaisePropertyChanged("IsScopeVisible");
                }
                return _scopeForm;
            }
        }

        public bool IsInitialized
        {
            get
            {
                return _isInitialized;
            }
            set
            {
                // IsStarted and IsDiagnosticsVisible are raised as well, because bindings for
                // those names depend on the initialization state.
                _isInitialized = value;
                RaisePropertyChanged("IsInitialized");
                RaisePropertyChanged("IsStarted");
                RaisePropertyChanged("IsDiagnosticsVisible");
            }
        }

        public LorbeRex.DialogForm DialogFormInst
        {
            get
            {
                return _dialogFormInst;
            }
            set
            {
                // Handlers are detached from the outgoing form first, so a replaced form can no
                // longer push status changes into this view-model; assigning null only detaches.
                if (_dialogFormInst != null)
                {
                    _dialogFormInst.ProgressValueChanged -= ProgressValueChanged;
                    _dialogFormInst.ConnectionStatusChanged -= OnConnectionStatusChanged;
                    _dialogFormInst.TransmissionStatusChanged -= OnTransmissionStatusChanged;
                    _dialogFormInst.StatusChanged -= OnStatusChanged;
                    _dialogFormInst.DescStatusChanged -= OnDescStatusChanged;
                    _dialogFormInst.DuStatusChanged -= OnDuStatusChanged;
                    _dialogFormInst.MediaStatusChanged -= OnMediaStatusChanged;
                    _dialogFormInst.LockStatusChanged -= OnLockStatusChanged;
                    _dialogFormInst.Device_LockChanged -= OnDevice_LockChanged;
                    _dialogFormInst.Device_DU_LockChanged -= OnDevice_DU_LockChanged;
                }
                _dialogFormInst = value;
                if(_dialogFormInst != null)
                {
                    // Only these three caches are reset. With a null cache the next change event
                    // for that status stores the value and raises it without writing a log line,
                    // so the new form's first reading is not logged as a change.
                    _cachedConnectionStatus = null;
                    _cachedTransmissionStatus = null;
                    _cachedStatus = null;

                    _dialogFormInst.ProgressValueChanged += ProgressValueChanged;
                    _dialogFormInst.ConnectionStatusChanged += OnConnectionStatusChanged;
                    _dialogFormInst.TransmissionStatusChanged += OnTransmissionStatusChanged;
                    _dialogFormInst.StatusChanged += OnStatusChanged;
                    _dialogFormInst.DescStatusChanged += OnDescStatusChanged;
                    _dialogFormInst.DuStatusChanged += OnDuStatusChanged;
                    _dialogFormInst.MediaStatusChanged += OnMediaStatusChanged;
                    _dialogFormInst.LockStatusChanged += OnLockStatusChanged;
                    _dialogFormInst.Device_LockChanged += OnDevice_LockChanged;
                    _dialogFormInst.Device_DU_LockChanged += OnDevice_DU_LockChanged;

                    // Raised at once so bindings read the new form's current values instead of
                    // waiting for its first change event.
                    RaisePropertyChanged("ConnectionStatus");
                    RaisePropertyChanged("TransmissionStatus");
                    RaisePropertyChanged("Status");
                    RaisePropertyChanged("DescStatus");
                    RaisePropertyChanged("DuStatus");
                    RaisePropertyChanged("MediaStatus");
                    RaisePropertyChanged("LockStatus");
                }
            }
        }

        public bool IsConnected
        {
            get
            {
                return DialogFormInst != null && DialogFormInst.IsConnected;
            }
        }

        public bool IsRunning
        {
            get
            {
                return DialogFormInst != null && DialogFormInst.IsRunning;
            }
        }

        public bool IsDeviceLocked
        {
            get
            {
                // Counts as locked when the static device lock is set, when no form exists yet, or
                // when the form's authentication state is Lock; with no form this is true even
                // though nothing is connected.
                return LorbeRex.Device.IsLocked ||
                    DialogFormInst == null ||
                    DialogFormInst.Authenticate_state == LorbeRex.DialogForm.Authenticate_States.Lock;
            }
        }

        private bool _isDiagnosisVisible;

        public bool IsDiagnosisVisible
        {
            get { return _isDiagnosisVisible; }
            set
            {
                // Visibility drives diagnosis polling: showing the view starts updating and hiding
                // it stops it; without a DiagnosisVM only the flag and notification change.
                _isDiagnosisVisible = value;
                RaisePropertyChanged("IsDiagnosisVisible");
                if (DiagnosisVM == null)
                {
                    return;
                }
                if (value)
                {
                    DiagnosisVM.StartUpdating();
                }
                else
                {
                    DiagnosisVM.StopUpdating();
                }
            }
        }

        public bool IsScopeVisible
        {
            get
            {
                return _scopeForm != null && _scopeForm.Visible;
            }
            set
            {
                // Does nothing until the ScopeForm getter has created the form, so setting true
                // before that first read neither creates nor shows a scope.
                if (_scopeForm == null)
                {
                    return;
                }
                if (value)
                {
                    _scopeForm.Show();
                    // BringToFront lifts an already visible scope above other windows, so setting
                    // true works as "show and focus".
                    _scopeForm.BringToFront();
                }
                else
                {
                    _scopeForm.Hide();
                }
                RaisePropertyChanged("IsScopeVisible");
            }
        }

        internal SafePLC.MVVM.View.DiagnosisV DiagnosisV { get; set; }
        internal System.Windows.Forms.UserControl ScopeControl { get; set; }

        /// <summary>
        /// Both hosts are created with the view-model and exposed read-only, so views embed the
        /// same WinForms hosts every time they bind.
        /// </summary>
        private readonly WindowsFormsHost _diagnosticsHost = new WindowsFormsHost();
        private readonly WindowsFormsHost _scopeHost = new WindowsFormsHost();

        public System.Windows.Controls.UserControl DiagnosisControl
        {
            get
            {
                return DiagnosisV;
            }
        }

        public System.Windows.Forms.Integration.WindowsFormsHost DiagnosticsHost
        {
            get { return _diagnosticsHost; }
        }

        public System.Windows.Forms.Integration.WindowsFormsHost ScopeHost
        {
            get { return _scopeHost; }
        }

        public double ProgressValue
        {
            get
            {
                // Falls back to 0 while no form exists.
                return DialogFormInst != null ? DialogFormInst.ProgressValue : 0;
            }
        }

        public string ConnectionStatus
        {
            get
            {
                // Every status getter below falls back to the same localized "unknown" text while
                // no form has been started, so bindings never receive null from this path.
                if (DialogFormInst == null)
                {
                    return LocalizationMgr.GetString("IDS_Device_Interface_Unknown");
                }
                return DialogFormInst.ConnectionStatus;
            }
        }

        public string TransmissionStatus
        {
            get
            {
                if (DialogFormInst == null)
                {
                    return LocalizationMgr.GetString("IDS_Device_Interface_Unknown");
                }
                return DialogFormInst.TransmissionStatus;
            }
        }

        public string Status
        {
            get
            {
                if (DialogFormInst == null)
                {
                    return LocalizationMgr.GetString("IDS_Device_Interface_Unknown");
                }
                return DialogFormInst.Status;
            }
        }

        public string DescStatus
        {
            get
            {
                if (DialogFormInst == null)
                {
                    return LocalizationMgr.GetString("IDS_Device_Interface_Unknown");
                }
                return DialogFormInst.DescStatus;
            }
        }

        public string DuStatus
        {
            get
            {
                if (DialogFormInst == null)
                {
                    return LocalizationMgr.GetString("IDS_Device_Interface_Unknown");
                }
                return DialogFormInst.DuStatus;
            }
        }

        public string MediaStatus
        {
            get
            {
                if (DialogFormInst == null)
                {
                    return LocalizationMgr.GetString("IDS_Device_Interface_Unknown");
                }
                return DialogFormInst.MediaStatus;
            }
        }

        public string LockStatus
        {
            get
            {
                if (DialogFormInst == null)
                {
                    return LocalizationMgr.GetString("IDS_Device_Interface_Unknown");
                }
                return DialogFormInst.LockStatus;
            }
        }

        public LorbeRex.Device Device { get; private set; }

        public ConnectionClassLibrary.ConnectClass ConnectClassInstance
        {
            get
            {
                // Created lazily with the master's library id; MasterLibraryId is null when there
                // is no master.
                return _connectClassInstance ?? (_connectClassInstance = new ConnectClass(MasterLibraryId));
            }
            set
            {
                // The outgoing connection is first set to the library's Disconnected state and
                // then disposed, so a replaced ConnectClass is not left looking connected.
                if (_connectClassInstance != null)
                {
                    _connectClassInstance.Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", MasterLibraryId);
                    _connectClassInstance.Dispose();
                }
                _connectClassInstance = value;
                RaisePropertyChanged("ConnectClassInstance");
                // The wrapping view-model is rebuilt for each new connection object, or cleared
                // with null, so it never wraps a disposed ConnectClass.
                ConnectClassVM = _connectClassInstance != null ? new ConnectClassVM(_connectClassInstance) : null;
            }
        }

        public ConnectClassVM ConnectClassVM
        {
            // Lazily builds the wrapper; reading it also goes through the ConnectClassInstance
            // getter, which creates a connection object if none exists.
            get { return _connectClassVM ?? (_connectClassVM = (ConnectClassInstance == null ? null : new ConnectClassVM(ConnectClassInstance))); }
            private set { _connectClassVM = value; RaisePropertyChanged("ConnectClassVM"); }
        }

        #endregion

        #region Interaction MainVM

        public LogicalDeviceVM MasterVM { get; private set; }

        private string MasterLibraryId
        {
            // Key used for every DynEnums lookup and for new ConnectClass and Device objects; null
            // when this interface has no master device.
            get { return MasterVM == null ? null : MasterVM.LibraryId; }
        }

        // Key is symbol address.
        // Only the blocks on the currently active sheet.
        public static Dictionary<string, List<VisualConnectorVM>> ActiveSheetConnectors
        {
            // Lazily created static map shared by all instances; each symbol address lists every
            // connector on the active sheet that carries it.
            get { return _activeSheetBlocks ?? (_activeSheetBlocks = new Dictionary<string, List<VisualConnectorVM>>()); }
        }

        private static Dictionary<string, List<VisualConnectorVM>> _activeSheetBlocks;

        private bool _isDeveloperHardlock;
        public bool IsDeveloperHardlock
        {
            get { return _isDeveloperHardlock; }
            set
            {
                _isDeveloperHardlock = value;
                RaisePropertyChanged("IsDeveloperHardlock");
            }
        }

        public bool IsProgramDownloadUploadAllowed
        {
            get
            {
                // True only for modular masters that are not Modular200; with no master it is
                // false.
                bool ret = false;
                // Program send is not allowed for logic module 200.
                if (MasterVM != null && MasterVM.IsModular && !MasterVM.IsModular200)
                {
                    ret = true;
                }

                return ret;
            }
        }

        public bool IsNetworkConfigAllowed
        {
            get
            {
                // Allowed by default and turned off for either of two vendor settings.
                bool ret = true;

                if (DialogForm.IsVendor(Config.VENDOR.AUTOMATIONWERK))
                {
                    ret = false;
                }

                if (DialogForm.IsVendor(Config.VENDOR.HUT))
                {
                    ret = false;
                }

                return ret;
            }
        }

        public bool IsSafeModeAllowed
        {
            get
            {
                // Allowed only for Modular200 or compact masters, and vetoed by one vendor setting
                // even then.
                bool ret = false;

                if (MasterVM != null)
                {
                    if (MasterVM.IsModular200 || MasterVM.IsCompact)
                    {
                        ret = true;
                    }
                }

                if (DialogForm.IsVendor(Config.VENDOR.HUT02))
                {
                    ret = false;
                }

                return ret;
            }
        }

        public bool IsSendProfileAllowed
        {
            get
            {
                // Allowed whenever a master exists, except for one vendor setting.
                bool ret = false;

                if (MasterVM != null)
                {
                    ret = true;
                }

                if (DialogForm.IsVendor(Config.VENDOR.AUTOMATIONWERK))
                {
                    ret = false;
                }

                return ret;
            }
        }

        #region Report

        /// <summary>
        /// Offers every value of the ReportFileType enum to the view.
        /// </summary>
        public IEnumerable<ReportFileType> ReportFileTypes { get { return SafePLC.Utils.GetValuesOfEnum<ReportFileType>(); } }

        public ReportFileType SelectedReportFileType
        {
            // The choice is stored in PropertiesProvider rather than in this instance, so every
            // device interface shares it.
            get { return PropertiesProvider.ReportFileType; }
            set
            {
                PropertiesProvider.ReportFileType = value;
                RaisePropertyChanged("SelectedReportFileType");
            }
        }
        #endregion

        #region Custom conditions

        public bool IsIdle
        {
            get
            {
                // Compares the form's transmit state with the library-specific Idle value, so it
                // depends on the DynEnums set for MasterLibraryId being loaded.
                return DialogFormInst != null && DialogFormInst.ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Idle", MasterLibraryId);
            }
        }

        public bool IsDevice_DU_Locked
        {
            get
            {
                return DialogFormInst != null && DialogFormInst.Device_DU_Locked;
            }
        }

        public bool IsDevice_Locked
        {
            get
            {
                // Unlike IsDeviceLocked, this is true only while connected and the form reports
                // the device as locked.
                return IsConnected && DialogFormInst != null && DialogFormInst.DeviceLocked;
            }
        }

        public bool IsInDiag
        {
            get
            {
                return DialogFormInst != null && DialogFormInst.IsInDiag;
            }
        }

        public bool IsInScope
        {
            get
            {
                // IsInScope follows only the scope window's visibility, not whether it is
                // capturing.
                return DialogFormInst != null && IsScopeVisible;
            }
        }

        public bool IsScopeCapturing
        {
            get
            {
                // IsInScope is true only when _scopeForm already exists, so the ScopeForm getter
                // here never creates a form.
                return DialogFormInst != null && IsInScope && ScopeForm.ScopeControl.IsCapturing;
            }
        }

        public bool IsConfigVerified
        {
            get
            {
                return DialogFormInst != null && DialogFormInst.ConnectClass.Config_Verify;
            }
        }


        #endregion

        #endregion

        #region Startup
        
        public static List<DeviceInterfaceVM> LabelledInstances
        {
            get
            {
                // Scans the document's master devices, or its dummy device, for interfaces whose
                // labelling flag is set; the list is rebuilt on every read.
                List<LogicalDeviceVM> instances = MainVM.Singleton.DocVM.LogicalTreeVM.DummyXorMasterDevicesVM.Where(d => d.DeviceInterfaceVM != null && d.DeviceInterfaceVM._isConnectorLabelling).ToList();
                return instances.Select(d => d.DeviceInterfaceVM).ToList();
            }
        }

        public bool IsShowingExportDialog { get; private set; }

        static DeviceInterfaceVM()
        {
            // Runs once per application domain, so the message helper's box and line requests are
            // routed to this program's dialog provider and message window only once, however many
            // instances exist.
            DiMessageHelper.Initialize(isLibrary: true);
            DiMessageHelper.ShowMessageBoxRequest += SharedUtilsOnShowMessageBoxRequest;
            DiMessageHelper.ShowMessageRequest += SharedUtilsOnShowMessageRequest;
        }

        /// <summary>
        /// Ticks every 100 ms while the interface is active: it drives connector labelling and
        /// refreshes command availability.
        /// </summary>
        private readonly DispatcherTimer _statusTimer = new DispatcherTimer
        { Interval = new TimeSpan(days: 0, hours: 0, minutes: 0, seconds: 0, milliseconds: 100) };
        
        public DeviceInterfaceVM(LogicalDeviceVM logDeviceVM)
        {
            MasterVM = logDeviceVM;
            _statusTimer.Tick += StatusTimerOnTick;

            // Keeps the form's language id in step with the UI language; removed again in Destroy.
            SafePlcApi.Current.LocalizationMgr.LanguageChangedEvent += OnLanguageChanged;
        }

        /// <summary>
        /// Gets called from DeviceInterfaceV(UserControl) constructor/destructor.
        /// They are gonna be called when we are showing our unity window.
        /// </summary>
        public void OnActivated()
        {
            // Temporary files are regenerated on each activation: the previous folders are deleted
            // first, then new GUID-named folders are filled and the paths handed to Config before
            // the form may start.
            DocumentVM documentVM = MainVM.Singleton.DocVM;

            if (documentVM != null)
            {
                DeleteDispatchFile();

                DeleteReportFiles();

                GenerateDispatchFile(AppInfo.BrandingNameOrDefault, MainVM.Singleton.DocVM.DeviceGroupId);
                GenerateReportFiles(AppInfo.BrandingNameOrDefault, MainVM.Singleton.DocVM.DeviceGroupId);
            }

            // A form that survived deactivation is not reused: OnDeactivated clears IsInitialized,
            // so each activation after it starts the interface again.
            if(!IsInitialized)
            {
                Initialize();
                InitializeDiagnosis();
                InitializeScope();
            }
            
            if (documentVM != null && documentVM.ActiveSheetVM != null)
            {
                // Rebuilds the shared connector map for the sheet being shown, so labels match the
                // current sheet.
                FillActiveSheetBlocks(MainVM.Singleton.DocVM.ActiveSheetVM);
            }

            IsDeveloperHardlock = SafePlcApi.Current.Hardlock.IsDeveloper();

            // Started last, after the form and diagnosis exist, because each tick reads their
            // state.
            _statusTimer.Start();
        }

        private void InitializeDiagnosis()
        {
            // Without the diagnosis id property no diagnosis view is built, DiagnosisVM stays
            // null, and a warning line is written instead.
            if (MasterVM == null || !MasterVM.HasDynamicProperty("IDP_Diagnosis_Id"))
            {
                MainVM.Singleton.MessageWindowVM.AddDiLine(LocalizationMgr.GetStringFormat("IDS_Warning_Diagnosis_Not_Found", "IDP_Diagnosis_Id"), MessageKind.Warning);
                return;
            }
            string diagId = MasterVM["IDP_Diagnosis_Id"].ToString();
            string error = null;
            // The id is resolved through the library provider and the parsed object builds the
            // diagnosis model; the view-model receives this interface, its current form and its
            // connection.
            LibraryDiagnosisWindow mdwLib = (LibraryDiagnosisWindow)SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(diagId, ref error);
            DiagnosisM diagM = mdwLib.CreateInstance() as DiagnosisM;
            DiagnosisVM = new DiagnosisVM(diagM, new Dictionary<SafePLC.Core.ICloneableObj, SafePLC.MVVM.ViewModel.Document.Base.IObjectVM>(), false, this, DialogFormInst, ConnectClassInstance);
            // The WPF diagnosis view is bound to the new view-model and exposed through
            // DiagnosisControl.
            DiagnosisV = new DiagnosisV { DataContext = DiagnosisVM };
        }
        
        /// <summary>
        /// The scope actually "lives" in the Device Interface.
        /// After closing and opening Device Interface, Scope remembers last state (data).
        /// </summary>
        private void InitializeScope()
        {
            // Links the persistent scope to the current connection and form; the ScopeForm getter
            // creates the form on first use.
            ScopeForm.Initialize(ConnectClassInstance, DialogFormInst);
            if (MasterVM != null)
            {
                // Replaces the localized title set at creation with one naming the master device.
                ScopeForm.Text = "Scope - " + MasterVM.Name;
            }
        }

        public static void Wait(int milisec)
        {
            // Spins until the given time has passed, pumping WinForms messages with DoEvents and
            // sleeping 1 ms per round, so Wait(200) keeps the UI responsive for about 200 ms while
            // queued handlers can run in the middle of the caller.
            DateTime start = DateTime.Now;
            while (DateTime.Now.Subtract(start).TotalMilliseconds < milisec)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(millisecondsTimeout: 1);
            }
        }

        /// <summary>
        /// Initializes Device Interface.
        /// </summary>
        private void Initialize(Config.ShowingCase showingCase = Config.ShowingCase.Online)
        {
            // Guard that makes repeated calls, for example from Connect, harmless once a form is
            // up.
            if (IsInitialized)
            {
                return;
            }
            DocumentVM documentVM = MainVM.Singleton.DocVM;
            // In export mode a document with a dirty compilation must compile first; if compiling
            // fails or leaves it dirty, nothing is started.
            if (showingCase == Config.ShowingCase.ExportConfiguration &&
                documentVM.IsCompilationDirty &&
                !TryCompile())
            {
                return;
            }

            if (MasterVM != null)
            {
                // Loads this library's enum and dictionary sets before any DynEnums lookup below,
                // such as the Device_Type values and the Disconnected state used by the
                // ConnectClassInstance setter.
                InitializeDynEnums();
                InitializeDynDicts();
            }
            Wait(200);
            // Reading ConnectClassInstance creates a connection if none exists, so on the first
            // run a fresh object is made only to be copied; the copy keeps media, addresses and
            // cached timeout or port settings.
            ConnectClass tempConnect = CopyConnectSettings(ConnectClassInstance);
            Wait(200);
            // The setter disconnects and disposes the previous connection and wraps the copy in a
            // new ConnectClassVM.
            ConnectClassInstance = tempConnect;
            // The Device is created once and reused by later initializations.
            Device = Device ?? new Device(MasterLibraryId);
            Wait(200);
            // Without a master the document's dummy device supplies the dynamic descriptions; if
            // neither exists the device gets an empty sequence rather than null.
            LogicalDeviceVM dummyXorRealMaster = (MasterVM ?? MainVM.Singleton.DocVM.LogicalTreeVM.GetDummyDevice());
            var dynamicDescriptions = dummyXorRealMaster == null
                ? null
                : dummyXorRealMaster.DescriptionVM;
            
            Device.Description.DynamicDescriptions = dynamicDescriptions == null
                ? Enumerable.Empty<DynamicDescription>()
                : dynamicDescriptions.GetDynamicDescriptions();
            // The device event carries the closing command back to OnDialogClosing and the master
            // used for compile requests.
            Device.SetDeviceEvent(new DeviceEvent
            {
                Device = Device,
                OnDialogClosingCommand = new RelayCommand<LorbeRex.Device>(OnDialogClosing),
                RealMasterVM = MasterVM
            });
            Wait(200);
            // Reuses the device's existing startup parameters when present, so settings not
            // overwritten below carry over between starts.
            StartupParameters_Ex sp = Device.StartupParameter_Ex ?? new StartupParameters_Ex();
            sp.ExtendedPI = MasterVM != null && MasterVM.SupportsExProcessImage;
            if (MasterVM != null && MasterVM.DeviceAddress != null) // DeviceAddress can be null in magical library, or vendor library
            {
                sp.DeviceAddress = MasterVM.DeviceAddress;
            }
            sp.DeviceSerial = Device.DeviceSerialNumber;
            // A title is only set when the document has more than one real master, to tell their
            // interfaces apart; with no master the localized "Master" text is used.
            if (MainVM.Singleton.DocVM.LogicalTreeVM.RealMasterDevicesVM.Count() > 1)
            {
                sp.DeviceTitle = MasterVM == null ? LocalizationMgr.GetString("IDS_Master") : MasterVM.Name;
            }
            Wait(200);
            CultureInfo ci = System.Globalization.CultureInfo.GetCultureInfo(SafePlcApi.Current.LocalizationMgr.CurrentCultureName);
            // Maps the current culture's two-letter code to the form's language enum, e.g. "de-DE"
            // gives "de" and GERMAN, while an unlisted language such as "pt" falls back to
            // ENGLISH.
            switch (ci.TwoLetterISOLanguageName)
            {
                case "de": sp.languageID = (int)Config.Language.GERMAN; break;
                case "en": sp.languageID = (int)Config.Language.ENGLISH; break;
                case "es": sp.languageID = (int)Config.Language.SPANISH; break;
                case "fr": sp.languageID = (int)Config.Language.FRENSH; break;
                case "it": sp.languageID = (int)Config.Language.ITALIAN; break;
                case "nl": sp.languageID = (int)Config.Language.DUTCH; break;
                default:
                    sp.languageID = (int)Config.Language.ENGLISH;
                    break;
            }
            sp.IsLocked = false;
            // Starts as Unknown and, when a master exists, becomes Modular200, Modular or Compact;
            // Modular200 is tested first because such a master may also count as modular.
            sp.Device_Type = DynEnums.ValueOf("Connected_Device_Type.Unknown", MasterLibraryId);
            if (MasterVM != null)
            {
                // For some reason ConnectClass.Device_Type is ignored but
                // must still be sent to the device manager.
                if (MasterVM.IsModular200)
                {
                    sp.Device_Type = DynEnums.ValueOf("Connected_Device_Type.Modular200", MasterLibraryId);
                }
                else if (MasterVM.IsModular)
                {
                    sp.Device_Type = DynEnums.ValueOf("Connected_Device_Type.Modular", MasterLibraryId);
                }
                else
                {
                    sp.Device_Type = DynEnums.ValueOf("Connected_Device_Type.Compact", MasterLibraryId);
                }
            }
            // Prefers the saved file path and falls back to the document name for documents never
            // saved.
            sp.DocName = !string.IsNullOrEmpty(documentVM.SavedToFileFullPath) ? documentVM.SavedToFileFullPath : documentVM.Name;
            // Note that we cannot pass unsaved documents for user-export, user-import ("untitled document") anymore since query files.
            
            sp.ShowCase = showingCase;
            
            // Online mode attaches a function block event handler so diagnosis can work with
            // blocks; export mode attaches none and pushes the compiled document data into the
            // device before the form starts.
            if (showingCase == Config.ShowingCase.Online)
            {
                sp.BlockEventHandler = new FunctionBlockEvent();
                sp.ActFunctionBlock = true;
            }
            else
                if (showingCase == Config.ShowingCase.ExportConfiguration)
                {
                    sp.BlockEventHandler = null;
                    sp.ActFunctionBlock = false;
                    SendData(Device);
                }
            Wait(200);
            // If startup throws, the error is reported: DialogFormInst keeps its previous
            // value and OnInitialized is reached only if a form exists.
            try
            {
                DialogFormInst = Device.StartDeviceInterfaceExFromSafePlc2(sp, tempConnect,
                                                                                  showingCase == Config.ShowingCase.Online);
            }
            catch (Exception e)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError(
                    "Cannot start device interface." + Environment.NewLine + Environment.NewLine +
                    "Message:" + Environment.NewLine + e.Message, true);
            }
            // The language id is applied after the form exists, because SwitchLanguageId only
            // writes it into a started form.
            SwitchLanguageId();
            Wait(200);
            if (DialogFormInst != null)
            {
                OnInitialized();
            }
        }

        private void InitializeDynEnums()
        {
            if (MasterVM != null)
            {
                LibraryLogicalDevice libDev = MasterVM.ModelAsElementObjectM.GetDefinition() as LibraryLogicalDevice;
                // Parsing happens only when the library declares an enum file and no set for this
                // library id is loaded yet, so a set is parsed at most once per library id.
                if (libDev != null && libDev.DynEnumsFilePath != null &&
                    !DynEnums.ContainsSet(MasterVM.LibraryId))
                {
                    string error = "";
                    string libPath = libDev.GetDynEnumsFullFilePath();
                    DynEnums.Parse((XElement)XmlExtension.LoadXmlWithVersionCheck(null, libPath, out error),
                        libDev.Id,
                        ref error);
                    // A parse or load failure is shown to the user and not thrown, so startup
                    // continues with whatever sets are loaded.
                    if (!String.IsNullOrEmpty(error))
                    {
                        SafePlcApi.Current.SimpleDialogProvider.ShowError(
                            string.Format("Could not parse dynamic enums for device with Id {0}, from library path: {1}",
                            MasterVM.LibraryId, libPath), true);
                    }
                }
            }
        }

        private void InitializeDynDicts()
        {
            if (MasterVM != null)
            {
                LibraryLogicalDevice libDev = MasterVM.ModelAsElementObjectM.GetDefinition() as LibraryLogicalDevice;
                // Same once-per-library rule as for dynamic enums, applied to the dynamic
                // dictionary file.
                if (libDev != null && libDev.DynDictsFilePath != null &&
                    !DynDicts.ContainsSet(MasterVM.LibraryId))
                {
                    string error = "";
                    string libPath = libDev.GetDynDictsFullFilePath();
                    DynDicts.Parse((XElement)XmlExtension.LoadXmlWithVersionCheck(null, libPath, out error),
                        libDev.Id,
                        ref error);
                    if (!String.IsNullOrEmpty(error))
                    {
                        SafePlcApi.Current.SimpleDialogProvider.ShowError(
                            string.Format("Could not parse dynamic dicts for device with Id {0}, from library path: {1}",
                            MasterVM.LibraryId, libPath), true);
                    }
                }
            }
        }

        public void OnDeactivated()
        {
            // Workaround for disconnecting on close (otherwise not happening)
            if (CanDisconnect())
                Disconnect();

            // Cleared early so IsInitialized bindings and the next OnActivated see the interface
            // as stopped, which makes the next activation start a new form.
            IsInitialized = false;
            _statusTimer.Stop();
            if (DiagnosisVM != null)
            {
                DiagnosisVM.Cleanup();
            }
            if (_connectClassInstance != null)
            {
                // Flushes the connection, which stays alive and is copied by CopyConnectSettings
                // on the next Initialize.
                _connectClassInstance.Flush();
            }
            if (DialogFormInst != null)
            {
                // Without this a bunch of device interfaces sit on vrcs64["run"].Communication_Device as active, eventually streaming and blocking.
                // It will also hold IdProcessIOReady to 0 if no config was sent from PLC.
                DialogFormInst.MainForm_FormClosing(null, null);
            }
            // Each temporary folder is deleted only while a document exists; failures are shown
            // and not thrown.
            if (MainVM.Singleton.DocVM != null)
            {
                DeleteDispatchFile();
            }
            if (MainVM.Singleton.DocVM != null)
            {
                DeleteReportFiles();
            }
                
            // Lets queued messages from the closing form and the disconnect run before control
            // returns.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Gets called from UnityAppWindowVM.cs when PLC has been closed.
        /// Releases all resources.
        /// </summary>
        public void Destroy()
        {
            // Unhooking here drops the localization manager's reference to this view-model.
            SafePlcApi.Current.LocalizationMgr.LanguageChangedEvent -= OnLanguageChanged;
            if (DialogFormInst != null)
            {
                // This will let the device interface know the config was taken, rather than going in a loop.
                DialogFormInst.Exit(true);
            }
            if (_connectClassInstance != null)
            {
                // Only the connection is disposed here; the form was told to exit above.
                _connectClassInstance.Dispose();
            }
        }

        private void StartDiagnosisScopeUpdating()
        {
            // The scope takes precedence: when it is visible only it resumes, and diagnosis
            // resumes only when the scope is hidden and the diagnosis view is shown.
            if (IsScopeVisible)
            {
                ScopeForm.StartUpdating();
            }
            else if (IsDiagnosisVisible && DiagnosisVM != null)
            {
                DiagnosisVM.StartUpdating();
            }
        }
        private void StopDiagnosisScopeUpdating()
        {
            // Mirrors StartDiagnosisScopeUpdating, so a stop and a later start touch the same
            // component.
            if (IsScopeVisible)
            {
                ScopeForm.StopUpdating();
            }
            else if (IsDiagnosisVisible && DiagnosisVM != null)
            {
                DiagnosisVM.StopUpdating();
            }
        }

        #region Events

        private void ProgressValueChanged(object sender, EventArgs eventArgs)
        {
            // Forwards the form's progress event; the value itself is read live through
            // ProgressValue.
            RaisePropertyChanged("ProgressValue");
        }

        private string _cachedConnectionStatus;
        private string _cachedTransmissionStatus;
        private string _cachedStatus;
        private string _cachedDescStatus;
        private string _cachedDuStatus;
        private string _cachedLockStatus;
        private string _cachedMediaStatus;

        private void OnConnectionStatusChanged(object sender, EventArgs eventArgs)
        {
            // With a cached value equal to the new one the event is ignored; otherwise a non-null
            // cache means a real change, so it is logged, e.g. cached "Connected" and new
            // "Disconnected" writes one line, then stores and raises.
            if (_cachedConnectionStatus != null)
            {
                // A status equal to the cached one counts as no change and is neither logged nor
                // raised.
                if (ConnectionStatus == _cachedConnectionStatus)
                {
                    return;
                }
            }
            if (_cachedConnectionStatus != null)
            {
                SafePlcApi.Current.Main.MessageWindow.AddDiLine(
                    LocalizationMgr.GetStringFormat("IDS_Connection_Status_Changed_To", ConnectionStatus), MessageKind.Info);
            }
            _cachedConnectionStatus = ConnectionStatus;
            RaisePropertyChanged("ConnectionStatus");
        }

        private void OnTransmissionStatusChanged(object sender, EventArgs eventArgs)
        {
            // Equal values are dropped; a first value arriving on a null cache is stored and
            // raised without a log line.
            if (TransmissionStatus == _cachedTransmissionStatus)
            {
                return;
            }
            if (_cachedTransmissionStatus != null)
            {
                SafePlcApi.Current.Main.MessageWindow.AddDiLine(
                    LocalizationMgr.GetStringFormat("IDS_Transmission_Status_Changed_To", TransmissionStatus), MessageKind.Info);
            }
            _cachedTransmissionStatus = TransmissionStatus;
            RaisePropertyChanged("TransmissionStatus");
        }

        private void OnStatusChanged(object sender, EventArgs eventArgs)
        {
            // Same rule as for transmission status: log only on a real change after the first
            // value.
            if (Status == _cachedStatus)
            {
                return;
            }
            if (_cachedStatus != null)
            {
                SafePlcApi.Current.Main.MessageWindow.AddDiLine(
                    LocalizationMgr.GetStringFormat("IDS_Status_Changed_To", Status), MessageKind.Info);
            }
            _cachedStatus = Status;
            RaisePropertyChanged("Status");
        }

        private void OnDescStatusChanged(object sender, EventArgs eventArgs)
        {
            // These four statuses are raised on every event, without a duplicate check and without
            // any log line.
            _cachedDescStatus = DescStatus;
            RaisePropertyChanged("DescStatus");
        }

        private void OnDuStatusChanged(object sender, EventArgs eventArgs)
        {
            _cachedDuStatus = DuStatus;
            RaisePropertyChanged("DuStatus");
        }

        private void OnMediaStatusChanged(object sender, EventArgs eventArgs)
        {
            _cachedMediaStatus = MediaStatus;
            RaisePropertyChanged("MediaStatus");
        }

        private void OnLockStatusChanged(object sender, EventArgs eventArgs)
        {
            _cachedLockStatus = LockStatus;
            RaisePropertyChanged("LockStatus");
        }

        private void OnDevice_DU_LockChanged(object sender, EventArgs eventArgs)
        {
            // Only notifications are raised; both lock values are read live from the form.
            RaisePropertyChanged("IsDevice_DU_Locked");
        }

        private void OnDevice_LockChanged(object sender, EventArgs eventArgs)
        {
            RaisePropertyChanged("IsDevice_Locked");
        }
        #endregion
        #endregion

        #region Device Interface

        public void OpenFile()
        {
        }

        public void SaveFile()
        {
        }

        public void SaveAsFile()
        {
        }

        public bool CanConnect()
        {
            // Connecting is possible before any form exists, because Connect starts one through
            // Initialize.
            return DialogFormInst == null || DialogFormInst.CanExe_Connect;
        }

        public void Connect()
        {
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Connecting"), MessageKind.Info);
            // Initialize returns at once when a form is already up, so this only starts a form
            // when needed; if startup fails no connect is attempted.
            Initialize();
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_Connect();
                // Checked right after connecting so the user is warned at once when the device's
                // configuration or program differs from the document.
                CheckSyncState();
            }
            // Diagnosis or scope updating is resumed even when no form could be started.
            StartDiagnosisScopeUpdating();
        }

        public bool CanDisconnect()
        {
            return DialogFormInst != null && DialogFormInst.CanExe_Disconnect;
        }

        public void Disconnect()
        {
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Disconnecting"), MessageKind.Info);
            // Updating stops before the disconnect so diagnosis and scope stop polling a link that
            // is going away.
            StopDiagnosisScopeUpdating();
            if (DialogFormInst == null || !DialogFormInst.CanExe_Disconnect)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Cannot disconnect!");
                return;
            }
            DialogFormInst.Exe_Disconnect();
            // Connector labels are only dropped once the form reports the link as closed.
            if (!IsConnected)
            {
                StopConnectorLabels(this);
            }
        }

        public bool CanRunDevice()
        {
            // Run is offered only when the form allows it and the device is not locked by
            // authentication.
            return DialogFormInst != null && DialogFormInst.CanExe_Run && DialogFormInst.Authenticate_state != DialogForm.Authenticate_States.Lock;
        }

        public void RunDevice(DocumentVM docVM)
        {
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Running"), MessageKind.Info);
            // Polling pauses while the run command goes out and resumes after the sync check.
            StopDiagnosisScopeUpdating();
            if (IsRunning)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Called RunDevice() but already running!");
                return;
            }
            if (DialogFormInst == null)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Cannot run!");
                return;
            }
            DialogFormInst.Exe_Run();
            // Running can reveal that config or program are out of step, so the sync state is read
            // again.
            CheckSyncState();
            StartDiagnosisScopeUpdating();
        }

        public bool CanStopDevice()
        {
            return DialogFormInst != null && DialogFormInst.CanExe_Stop && DialogFormInst.Authenticate_state != DialogForm.Authenticate_States.Lock;
        }

        public void StopDevice()
        {
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Stopping"), MessageKind.Info);
            StopDiagnosisScopeUpdating();
            // Without a form nothing is sent and updating simply resumes.
            if (DialogFormInst != null)
            {
                if (DialogFormInst.IsStopped)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Called Stop() but already stopped!");
                    return;
                }
                DialogFormInst.Exe_Stop();
            }
            StartDiagnosisScopeUpdating();
        }

        // Device TAB
        public void ShowSettings()
        {
            // Without a master device the document's dummy device is shown instead, when it exists
            // and the command accepts it.
            if (MasterVM == null)
            {
                LogicalDeviceVM dummyDevice = MainVM.Singleton.DocVM.LogicalTreeVM.GetDummyDevice();
                if (dummyDevice != null && Commands.Commands.ShowDevicePropertiesCommand.CanExecute(dummyDevice))
                {
                    Commands.Commands.ShowDevicePropertiesCommand.Execute(dummyDevice);
                }
            }
            else
            {
                if (Commands.Commands.ShowDevicePropertiesCommand.CanExecute(MasterVM))
                {
                    Commands.Commands.ShowDevicePropertiesCommand.Execute(MasterVM);
                }
            }
        }

        // Send (button and context menu item) -> Config
        public bool CanSendConfig()
        {
            // Requires a live, disconnectable form that is not authentication-locked, and then
            // either an idle transmission or an open diagnosis or scope.
            if (!CanDisconnect() || DialogFormInst.Authenticate_state == DialogForm.Authenticate_States.Lock)
            {
                return false;
            }
            if (IsIdle)
            {
                return true;
            }
            if (IsInDiag || IsInScope)
            {
                return true;
            }
            return IsDevice_DU_Locked && false;
        }

        public void SendConfig()
        {
            // Sending is refused while diagnosis or scope is open; the user is told to close them
            // first.
            if (!AskToCloseDiagnosis() || !AskToCloseScope())
            {
                return;
            }
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Sending_Config"), MessageKind.Info);
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SendConfig();
            }
        }

        // Send (button and context menu item) -> PRF Table
        public bool CanSendPRFTable
        {
            get
            {
                if (MasterVM == null)
                {
                    return false;
                }
                // Offered only when the master uses a PRF or SPM table, and then under the same
                // conditions as sending the configuration.
                if (!MasterVM.IsPRFUsed() && !MasterVM.IsSPMUsed())
                {
                    return false;
                }
                return CanSendConfig();
            }
        }

        public void SendPRFTable()
        {
            if (!AskToCloseDiagnosis() || !AskToCloseScope())
            {
                return;
            }
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Sending_PRF_Table"), MessageKind.Info);
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SendPRFTable();
            }
        }

        // Send
        public bool CanSendPDF()
        {
            return CanSendConfig();
        }

        public void SendPDF()
        {
        }

        // Send
        public bool CanSendSMF
        {
            get
            {
                // Offered only when the master uses an SMF matrix, and then under the same
                // conditions as sending the configuration.
                if (MasterVM == null || !MasterVM.IsSMFUsed())
                {
                    return false;
                }
                return CanSendConfig();
            }
        }

        public void SendSMF()
        {
            if (!AskToCloseDiagnosis() || !AskToCloseScope())
            {
                return;
            }
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Sending_SMF_Matrix"), MessageKind.Info);
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SendSMFMartix();
            }
        }

        public void ValidateAndSave()
        {
        }

        public void GeneratePMTReport()
        {
        }

        public bool CanLockConfig()
        {
            if (!CanDisconnect() || DialogFormInst.Authenticate_state == DialogForm.Authenticate_States.Lock)
            {
                return false;
            }
            if (IsIdle)
            {
                return true;
            }
            if (IsInDiag || IsInScope)
            {
                return true;
            }
            return IsDevice_DU_Locked && false;
        }

        public void LockConfig()
        {
            // Locking needs diagnosis and scope closed, like the send commands.
            if (!AskToCloseDiagnosis() || !AskToCloseScope())
            {
                return;
            }
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Locking_Config"), MessageKind.Info);
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_LockConfig();
            }
        }

        public bool CanGenerateReport()
        {
            // Same conditions as CanSendConfig.
            if (!CanDisconnect() || DialogFormInst.Authenticate_state == DialogForm.Authenticate_States.Lock)
            {
                return false;
            }
            if (IsIdle)
            {
                return true;
            }
            if (IsInDiag || IsInScope)
            {
                return true;
            }
            return IsDevice_DU_Locked && false;
        }

        public void GenerateReport()
        {
            if (!AskToCloseDiagnosis() || !AskToCloseScope())
            {
                return;
            }
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Generating_Report"), MessageKind.Info);
            if (DialogFormInst != null)
            {
                // We need to initialize description of type of device.
                if (ConnectClassInstance.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", ConnectClassInstance.DeviceId))
                {
                    return;
                }
                // The type-specific descriptions are loaded just before generating, and the
                // selected report file type is passed on.
                Device.InitializeDeviceTypeXmlDescriptions(ConnectClassInstance.ConnectedDeviceType);
                DialogFormInst.Exe_GenerateReport(SelectedReportFileType);
            }
        }

        // GENERAL TAB
        public void SendSerial()
        {
        }

        // GLOBAL TAB

        public void UndoSelected()
        {
        }

        public void UndoGlobal()
        {
        }

        public void ChangeValue()
        {
        }

        public void ResetToOriginalSelected()
        {
        }

        public void ResetToOriginalGlobal()
        {
        }

        public void SelectAll()
        {
        }

        public void ActivateSelected()
        {
        }

        public void ActivateAll()
        {
        }

        public void ActivateGlobal()
        {
        }

        public void DeactivateSelected()
        {
        }

        public void DeactivateAll()
        {
        }

        public void DeactivateGlobal()
        {
        }

        public void LockValues()
        {
        }

        public void UnlockValues()
        {
        }

        public void TriggerSafeMode()
        {
            if (DialogFormInst != null)
            {
                // Safe mode, profile, network and the tools below forward directly to the form and
                // do nothing without one.
                DialogFormInst.Exe_TriggerSafeMode();
            }
        }

        // Device TAB
        public void SendProfileConfig()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SendProfileConfig();
            }
        }

        public bool CanSendNetworkConfig()
        {
            // Network config can be sent only when the master's compiled configuration holds a
            // "Network" entry.
            return MasterVM != null &&
                   MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration != null &&
                   MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["Network"] != null;
        }
        public void SendNetworkConfig()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SendNetworkConfig();
            }
        }

        public void DeviceMonitor()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_DeviceMonitor();
            }
        }

        public void FirmwareEditor()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_FirmwareEditor();
            }
        }

        public void DirectReportDevice()
        {
            if (DialogFormInst != null)
            {
                // Uses the shared SelectedReportFileType, like GenerateReport.
                DialogFormInst.Exe_DirectReportDevice(true, SelectedReportFileType);
            }
        }

        public void SaveCachedConfiguration()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SaveCachedConfiguration();
            }
        }

        public bool CanSendConfigSubmenu()
        {
            return DialogFormInst != null && DialogFormInst.CanExe_SendConfigSubmenu;
        }

        public void SendConfigSubmenu()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SendConfigSubmenu();
            }
        }

        public bool CanSendProgramSubmenu()
        {
            return DialogFormInst != null && DialogFormInst.CanExe_SendProgramSubmenu;
        }

        public void SendProgramSubmenu()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_SendProgramSubmenu();
            }
        }

        public bool CanReadConfigSubmenu()
        {
            return DialogFormInst != null && DialogFormInst.CanExe_ReadConfigSubmenu;
        }

        public void ReadConfigSubmenu()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_ReadConfigSubmenu();
            }
        }

        public bool CanReadProgramSubmenu()
        {
            return DialogFormInst != null && DialogFormInst.CanExe_ReadPogramSubmenu;
        }

        public void ReadProgramSubmenu()
        {
            if (DialogFormInst != null)
            {
                DialogFormInst.Exe_ReadProgramSubmenu();
            }
        }

        public bool CanShowExportDialog()
        {
            // The export dialog may start only when no interface form is up or the current one is
            // no longer initialized.
            return DialogFormInst == null || !IsInitialized;
        }

        /// <summary>
        /// Gets called from Compile command.
        /// Initializes Device Interface in Export Configuration mode.
        /// </summary>
        public void ShowExportDialog()
        {
            // Force creation of temporary dispatch, so we can delete directories upon closing the device interface.
            if (MainVM.Singleton.DocVM != null)
            {
                // The temporary files are created here without an earlier delete; OnDialogClosing
                // removes them once the export dialog closes.
                GenerateDispatchFile(AppInfo.BrandingNameOrDefault, MainVM.Singleton.DocVM.DeviceGroupId);
            }

            // Force creation of temporary reports, so we can delete directories upon closing the device interface.
            if (MainVM.Singleton.DocVM != null)
            {
                GenerateReportFiles(AppInfo.BrandingNameOrDefault, MainVM.Singleton.DocVM.DeviceGroupId);
            }

            // Export mode compiles a dirty document first and loads the compiled data into the
            // device before the form starts.
            Initialize(Config.ShowingCase.ExportConfiguration);
            if (DialogFormInst != null)
            {
                if (MainVM.Singleton.DocVM != null)
                {
                    // The document stays locked while the export dialog is open and is unlocked in
                    // OnDialogClosing.
                    MainVM.Singleton.DocVM.IsLocked = true; // Editing version is not considered here.
                }
                IsShowingExportDialog = true;
            }
        }
        #endregion

        public void AddFunctionBlockConnector(VisualConnectorVM con)
        {
            // The block is built from the connector even when no diagnosis is present; it is only
            // added when a function block view-model exists.
            global::Diagnosis.FunctionBlockStruct block = GetFunctionBlock(con);
            if (DiagnosisVM != null && DiagnosisVM.FunctionBlockVM != null)
            {
                DiagnosisVM.FunctionBlockVM.AddFunctionBlock(block);
            }
        }

        private static void StartConnectorLabels(DeviceInterfaceVM diVM)
        {
            // The timer calls this every 100 ms, so the early return makes the map fill only on
            // the switch from off to on.
            if (diVM._isConnectorLabelling)
            {
                return;
            }
            diVM._isConnectorLabelling = true;
            FillActiveSheetBlocks(MainVM.Singleton.DocVM.ActiveSheetVM);
        }

        private static void StopConnectorLabels(DeviceInterfaceVM diVM)
        {
            if (!diVM._isConnectorLabelling)
            {
                return;
            }
            diVM._isConnectorLabelling = false;
            // The map is shared, so it is only cleared when no instance is labelling any more.
            int instancesWithDeviceInterfaceCount = LabelledInstances.Count;
            if (instancesWithDeviceInterfaceCount == 0)
            {
                ClearActiveSheetBlocks();
            }
        }
        
        private static void FillActiveSheetBlocks(SheetVM activeSheetVM)
        {
            if (activeSheetVM == null)
            {
                return;
            }
            // The map is rebuilt from scratch for each sheet.
            ActiveSheetConnectors.Clear();
            var visualItemsChildren = activeSheetVM.ChildrenVMReadOnly.OfType<VisualItemVM>();
            string symAddr;
            foreach (VisualItemVM child in visualItemsChildren)
            {
                foreach (VisualConnectorVM con in child.GetAllConnectors())
                {
                    // Connectors without the symbol address property, or with an empty address,
                    // are skipped; connectors sharing an address are grouped, e.g. two connectors
                    // at the same address give one key listing both.
                    if (con.HasDynamicProperty("IDP_Symbol_Address"))
                    {
                        symAddr = (string)con["IDP_Symbol_Address"];
                        if (!string.IsNullOrEmpty(symAddr))
                        {
                            if (ActiveSheetConnectors.ContainsKey(symAddr))
                            {
                                ActiveSheetConnectors[symAddr].Add(con);
                            }
                            else
                            {
                                ActiveSheetConnectors.Add(symAddr, new List<VisualConnectorVM> { con });
                            }
                        }
                    }
                }
            }
        }

        private static void ClearActiveSheetBlocks()
        {
            // Each connector's diagnostic value is cleared before the map is emptied, so no stale
            // label stays drawn.
            foreach (List<VisualConnectorVM> con in ActiveSheetConnectors.Values)
            {
                foreach (VisualConnectorVM block in con)
                {
                    block.ClearDiagnosticValue();
                }
            }
            ActiveSheetConnectors.Clear();
        }

        // THIS gets called with null activeSheetVM on sheet tab deleted.
        public static void OnActiveSheetChanged(SafePLC.MVVM.ViewModel.Document.SheetVM activeSheetVM)
        {
            // With no labelling instance the map is left alone; it is refilled when labelling
            // starts.
            if (LabelledInstances.Count == 0)
            {
                return;
            }
            // A null sheet, as after a deleted tab, leaves the map empty because
            // FillActiveSheetBlocks returns at once.
            ClearActiveSheetBlocks();
            FillActiveSheetBlocks(activeSheetVM);
        }

        public static void OnValueChanged(string symAddr, short value)
        {
            // Values for addresses not on the active sheet are ignored.
            if (ActiveSheetConnectors.ContainsKey(symAddr))
            {
                foreach (VisualConnectorVM con in ActiveSheetConnectors[symAddr])
                {
                    con.DiagnosticText = GetDiagnosticText(symAddr, value);
                    if (con.ConnectionVM != null)
                    {
                        // The connection line shows the signal as on only when the value equals
                        // IOValue.ON.
                        con.ConnectionVM.IsSignalOn = value == (short)IOValue.ON;
                    }
                }
            }
        }

        private static string GetDiagnosticText(string symbolAdress, short value)
        {
            // Formats with the invariant culture; -1 is shown as "-", so address A and value -1
            // give "A: -".
            return String.Format("{0}: {1}", symbolAdress, value == -1 ? "-" : value.ToStringInvariant());
        }

        private static void SharedUtilsOnShowMessageBoxRequest(object sender, DiMessageHelper.MessageData e)
        {
            var messageData = e;
            if (messageData == null)
            {
                return;
            }

            MessageBoxButton buttons; // OK, OKCancel, YesNo, YesNoCancel and None.
            // WinForms enum values are mapped to WPF by name, e.g. OKCancel becomes OKCancel; a
            // name with no WPF counterpart fails to parse and leaves the default, OK for buttons
            // and None for the icon.
            Enum.TryParse(((System.Windows.Forms.MessageBoxButtons)messageData.Buttons).ToString(), out buttons);
            
            MessageBoxImage icon; // Asterisk, Error, Exclamation, Hand, Information, None, Question, Stop, Warning.
            Enum.TryParse(((System.Windows.Forms.MessageBoxIcon)messageData.Icon).ToString(), out icon);
            
            MessageBoxResult result =
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(messageData.Text,
                    string.IsNullOrEmpty(messageData.Caption) ? "IDS_Application_Title" : messageData.Caption, 
                    buttons,
                    icon);

            System.Windows.Forms.DialogResult dialogResult;
            // The WPF result is mapped back by name, e.g. Yes becomes DialogResult.Yes, and stored
            // on the request for the caller.
            Enum.TryParse(result.ToString(), out dialogResult);
            messageData.Result = dialogResult;
        }
        
        private static void SharedUtilsOnShowMessageRequest(object sender, DiMessageHelper.MessageData e)
        {
            var messageData = e;
            if (messageData == null)
            {
                return;
            }

            // Plain messages go to the message window with the requester's message kind.
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(e.Text, e.Kind);
        }
        
        /// <summary>
        /// This method gets called when DeviceInterfaceForm.exe has been initialized.
        /// </summary>
        private void OnInitialized()
        {
            // The setter also raises IsStarted and IsDiagnosticsVisible.
            IsInitialized = true;
        }

        /// <summary>
        /// This method gets called when user has pressed 'X' button, and DeviceInterfaceForm.exe window is about to close.
        /// </summary>
        /// <param name="device"></param>
        private void OnDialogClosing(Device device)
        {
            // Clearing the flag lets the next activation or Connect start a new form, and the two
            // commands are refreshed so the open and export commands reflect it.
            IsInitialized = false;
            Commands.Commands.DeviceInterfaceOpenCommand.RaiseCanExecuteChanged();
            Commands.Commands.DeviceInterfaceShowExportDialogCommand.RaiseCanExecuteChanged();
            MainVM.Singleton.DocVM.IsLocked = false; // Editing version is not considered here.

            // After we exit from exportd device interface we need to delete temporary
            // exported dispatch and report.
            if (IsShowingExportDialog)
            {
                // Temporary files are deleted here only after an export dialog; in online mode
                // OnDeactivated deletes them.
                IsShowingExportDialog = false;
                if (MainVM.Singleton.DocVM != null)
                {
                    DeleteDispatchFile();
                }
                if (MainVM.Singleton.DocVM != null)
                {
                    DeleteReportFiles();
                }
            }
        }
        
        private global::Diagnosis.FunctionBlockStruct GetFunctionBlock(VisualConnectorVM con)
        {
            string symbolAdress = (string)con["IDP_Symbol_Address"];
            // The connector id's hash code is cast to uint in an unchecked context, so a negative
            // hash such as -1 becomes 4294967295.
            uint code = (uint)con.Id.GetHashCode();
            VisualCanvasItemVM item = con.MyCanvasItemVM;
            global::Diagnosis.FunctionBlockStruct block = new global::Diagnosis.FunctionBlockStruct
            {
                Description = item.Name,
                pCnctr = code,
                SymbolAddress = symbolAdress,
                OldSymbolAddress = SafePLC.Utils.SymbolAddressToOldSymbolAddress(symbolAdress, con.ParentVisualElementVMWithLogElement.LogicalElementVM.RootAsMasterDevice.ConnectorMap)
            };
            return block;
        }

        /// <summary>
        /// Tries to compile
        /// Returns TRUE if the document has been succesfully compiled.
        /// </summary>
        private bool TryCompile()
        {
            // Success is judged after running the command: the document must no longer be marked
            // dirty.
            if (Commands.Commands.CompileCommand.CanExecute(null))
            {
                Commands.Commands.CompileCommand.Execute(null);
            }
            else
            {
                // When the compile command cannot run, the user is told and false is returned.
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Cannot_Compile");
                return false;
            }
            DocumentVM documentVM = SafePlcApi.Current.MainVM.DocVM;
            if (documentVM.IsCompilationDirty)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Saves the data from the Document to Device Interface.
        /// </summary>
        /// <param name="device"></param>
        private void SendData(Device device)
        {
            // Without a master or a compiled configuration nothing is saved into the device.
            if (MasterVM == null || MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration == null)
            {
                return;
            }
            // Each configuration entry is stored only when present; SMF, PRF and SPM entries are
            // also gated by whether the master uses them.
            byte[] rawData = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["Export"];
            if (rawData != null)
            {
                device.SaveConfigExport(rawData);
            }
            byte[] networkData = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["Network"];
            if (networkData != null)
            {
                device.SaveConfigNetwork(networkData);
            }
            if (MasterVM.IsSMFUsed())
            {
                byte[] smfData = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["SMF_Transfer"];
                if (smfData != null)
                {
                    device.SaveSMF(smfData);
                }
            }
            if (MasterVM.IsPRFUsed())
            {
                byte[] prfData = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["PRF_Transfer"];
                if (prfData != null)
                {
                    device.SavePRF(prfData);
                }
            }
            if (MasterVM.IsSPMUsed())
            {
                byte[] data = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["PRF_Transfer"];
                if (data != null)
                {
                    device.SaveSPM(data);
                }
            }
            // The hardware variant picks one configuration path: Compact, then Modular200, then
            // Modular.
            if (MasterVM.IsCompact)
            {
                byte[] data = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["Compact"];
                if (data != null)
                {
                    device.SaveConfigCompact(data);
                }
            }
            else
                if (MasterVM.IsModular200)
                {
                    byte[] data = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["Modular200"];
                    device.SaveConfig(data);
                }
                else if (MasterVM.IsModular)
                {
                    byte[] mod = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["Modular"];
                    byte[] modCode = MasterVM.ModelAsLogicalDeviceM.DeviceConfiguration["Modular Code"];
                    byte[] modCodeTo = null;
                    // The first 500 bytes of the modular code are skipped, e.g. 1200 bytes give a
                    // 700-byte array copied from index 500; code of 500 bytes or fewer is passed
                    // unchanged.
                    if (modCode != null && modCode.Length > 500)
                    {
                        modCodeTo = new byte[modCode.Length - 500];
                        for (int i = 0, j = 500; i < modCodeTo.Length; i++, j++)
                        {
                            modCodeTo[i] = modCode[j];
                        }
                    }
                    else
                    {
                        modCodeTo = modCode;
                    }
                    // Configuration and program are saved only as a pair; if either is missing
                    // neither is written.
                    if (mod != null && modCodeTo != null)
                    {
                        device.SaveConfigModular(mod);
                        device.SaveProg(modCodeTo);
                    }
                }
        }
        
        private void StatusTimerOnTick(object sender, EventArgs eventArgs)
        {
            // Labelling runs only while connected, stoppable, diagnosis shown with an active
            // function block view, and the scope hidden; any other state switches it off.
            if (IsConnected && CanStopDevice() && IsDiagnosisVisible && DiagnosisVM != null && DiagnosisVM.FunctionBlockVM != null && DiagnosisVM.FunctionBlockVM.IsActive && !IsScopeVisible)
            {
                StartConnectorLabels(this);
            }
            else
            {
                StopConnectorLabels(this);
            }
            // Configuration is allowed only while the connection reports the library's
            // Disconnected state.
            if (_connectClassVM != null && _connectClassInstance != null)
            {
                ConnectClassVM.CanConfigure = _connectClassInstance.Connection_State == DynEnums.ValueOf("Connect_State.Disconnected", _connectClassInstance.DeviceId);
            }
            else
            {
                // Reading ConnectClassVM here goes through the lazy getters, which create a
                // connection and its view-model if none exist.
                ConnectClassVM.CanConfigure = false;
            }
            // Command buttons are refreshed on every tick because the form's state changes without
            // events these commands listen to.
            Commands.Commands.DeviceInterfaceConnectCommand.RaiseCanExecuteChanged();
            Commands.Commands.DeviceInterfaceRunCommand.RaiseCanExecuteChanged();
            Commands.Commands.DeviceInterfaceStopCommand.RaiseCanExecuteChanged();
            Commands.Commands.DeviceInterfaceDisconnectCommand.RaiseCanExecuteChanged();
            Commands.Commands.DeviceInterfaceSendConfigCommand.RaiseCanExecuteChanged();
            Commands.Commands.DeviceInterfaceLockConfigCommand.RaiseCanExecuteChanged();
            Commands.Commands.DeviceInterfaceGenerateReportCommand.RaiseCanExecuteChanged();
        }

        private void OnLanguageChanged(object sender, EventArgs args)
        {
            SwitchLanguageId();
        }

        private void SwitchLanguageId()
        {
            // Same six-language mapping as used in Initialize, read from the thread's culture: it is
            // already switched when LanguageChangedEvent is raised, CurrentCultureName is not yet.
            Config.Language languageId;
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName)
            {
                case "de": languageId = Config.Language.GERMAN; break;
                case "es": languageId = Config.Language.SPANISH; break;
                case "fr": languageId = Config.Language.FRENSH; break;
                case "it": languageId = Config.Language.ITALIAN; break;
                case "nl": languageId = Config.Language.DUTCH; break;
                default: languageId = Config.Language.ENGLISH; break;
            }
            if (DialogFormInst != null)
            {
                // The language is written into the form's parent object; before a form exists
                // nothing is changed.
                DialogFormInst.MyParentClass.languageID = (int)languageId;
            }
        }

        private ConnectClass CopyConnectSettings(ConnectClass oldConnect)
        {
            // A new connection always starts from this library's defaults and only selected
            // settings carry over.
            ConnectClass newConnect = new ConnectClass(MasterLibraryId);

            if (oldConnect == null)
            {
                return newConnect;
            }
            // Cached timeout and serial port are copied only when set, a zero timeout or null port
            // leaving the new defaults in place; media and addresses are always copied.
            if (oldConnect.Timeout_Interval_Cache != 0)
            {
                newConnect.Timeout_Interval = oldConnect.Timeout_Interval_Cache;
            }
            if (oldConnect.SerialComPort_Cache != null)
            {
                newConnect.SerialComPort = oldConnect.SerialComPort_Cache;
            }
            newConnect.Connection_Media = oldConnect.Connection_Media;
            newConnect.IP = oldConnect.IP;
            newConnect.RPCIP = oldConnect.RPCIP;
            newConnect.RPCDLL = oldConnect.RPCDLL;
            return newConnect;
        }

        private bool AskToCloseDiagnosis()
        {
            // Returns true when diagnosis is not open; otherwise it informs the user and returns
            // false so the caller stops.
            if (!IsInDiag)
            {
                return true;
            }
            SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Device_Interface_Msg_Close_Diagnosis", "IDS_Application_Title", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            return false;
        }
        
        private bool AskToCloseScope()
        {
            // Same pattern for the scope window.
            if (!IsInScope)
            {
                return true;
            }
            SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Device_Interface_Msg_Close_Scope", "IDS_Application_Title", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            return false;
        }

        private void GenerateDispatchFile(string branding, string deviceGroup)
        {
            // Library path for the branding and device group, e.g. "Default\Default\".
            string baseDir = GetDeviceGroupInLibraryPath(branding, deviceGroup);

            // Copy dispatch file from compact library folder.
            string myQueryStringDispatch = Path.Combine(baseDir, "Dispatch.xml");
            // A new GUID-named folder per call keeps temporary copies apart; the path is stored
            // before any check so DeleteDispatchFile targets it, and Directory.Exists there covers
            // a folder never created.
            _dispatchTempDir = Path.Combine(AppInfo.Paths.DispatchTempDir, Guid.NewGuid().ToString());

            try
            {
                ILibrarySystem libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                // Without a library system nothing is copied and Config keeps its previous
                // dispatch path.
                if (libSystem == null)
                {
                    return;
                }

                string dispatch = null;

                Stream stream1 = libSystem.GetStream(
                        myQueryStringDispatch, ref dispatch);
                SafePLC.Utils.CopyStreamToFile(
                        stream1,
                        Path.Combine(_dispatchTempDir, "Dispatch.xml"));

                // Config is pointed at the copy only after it has been written.
                Config.DispachXml = Path.Combine(_dispatchTempDir, "Dispatch.xml");
            }
            catch (Exception e)
            {
                // Failures are shown with message and stack trace and not thrown, so activation
                // continues.
                SafePlcApi.Current.SimpleDialogProvider.ShowError(
                    "Cannot copy dispatch file to: " + _dispatchTempDir + Environment.NewLine + Environment.NewLine +
                    "Message:" + Environment.NewLine + e.Message +
                    Environment.NewLine + Environment.NewLine +
                    "StackTrace:" + Environment.NewLine + e.StackTrace, true);
            }
        }

        private void GenerateReportFiles(string branding, string deviceGroup)
        {
            string baseDir = GetDeviceGroupInLibraryPath(branding, deviceGroup);

            // Copy report definition from library.
            string myQueryStringToFiles = String.Format("{0}\\Report\\", baseDir);
            // The format adds a separator after baseDir, which already ends in one, so
            // "Default\Default\" plus "\Report\" becomes "Default\Default\\Report\" and the
            // replace collapses it to "Default\Default\Report\".
            myQueryStringToFiles = myQueryStringToFiles.Replace(@"\\", @"\");
            _reportTempDir = Path.Combine(AppInfo.Paths.ReportTempDir, Guid.NewGuid().ToString());

            try
            {
                ILibrarySystem libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                if (libSystem == null)
                {
                    return;
                }

                // Process files in root folder of the categories path
                foreach (string file in libSystem.EnumerateFiles(myQueryStringToFiles, "", "*"))
                {
                    string xmlFile = Path.Combine(myQueryStringToFiles, file);
                    string xml = null;

                    Stream stream = libSystem.GetStream(xmlFile, ref xml);
                    SafePLC.Utils.CopyStreamToFile(stream, Path.Combine(_reportTempDir, xmlFile));
                }

                // Process directories in the root folder of the categories path
                List<string> directories = libSystem.EnumerateDirectories(myQueryStringToFiles);
                // Only one level of subfolders under the report folder is copied.
                foreach (string subDirectory in directories)
                {
                    string subDirectoryPath = Path.Combine(myQueryStringToFiles, subDirectory);
                    List<string> subDirectories = libSystem.EnumerateFiles(subDirectoryPath, "", "*");
                    foreach (string file in subDirectories)
                    {
                        string reportFile = Path.Combine(subDirectoryPath, file);
                        string report = null;

                        Stream stream = libSystem.GetStream(reportFile, ref report);
                        SafePLC.Utils.CopyStreamToFile(stream, Path.Combine(_reportTempDir, reportFile));
                    }
                }

                // Config is pointed at the copied report folder and its ReportDef.xml.
                Config.ReportDir = Path.Combine(_reportTempDir, myQueryStringToFiles);
                Config.ReportDefFile = String.Format("{0}\\{1}", Config.ReportDir, "ReportDef.xml");
            }
            catch (Exception e)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError(
                    "Cannot copy report definition to: " + _reportTempDir + Environment.NewLine + Environment.NewLine +
                    "Message:" + Environment.NewLine + e.Message +
                    Environment.NewLine + Environment.NewLine +
                    "StackTrace:" + Environment.NewLine + e.StackTrace, true);
            }
        }

        private string GetDeviceGroupInLibraryPath(string branding, string deviceGroup)
        {
            // Empty branding or device group default to "Default".
            if (string.IsNullOrEmpty(branding))
            {
                branding = "Default";
            }
            if (string.IsNullOrEmpty(deviceGroup))
            {
                deviceGroup = "Default";
            }

            // Default branding supports only the default group, so any other group is replaced
            // after telling the user.
            if (branding == "Default" && deviceGroup != "Default")
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError("You have selected non-default device group. Note that default branding supports only default device group, hence report will use default branding.", true);
                deviceGroup = "Default";
            }

            string brandingWithSlash = string.Format(@"{0}\", branding);
            string deviceGroupWithSlash = string.Format(@"{0}\", deviceGroup);
            // Both parts end in a separator, e.g. branding "B" and group "G" give "B\G\".
            return Path.Combine(brandingWithSlash, deviceGroupWithSlash);
        }

        private void DeleteDispatchFile()
        {
            if (String.IsNullOrEmpty(_dispatchTempDir))
            {
                return;
            }
            try
            {
                if (Directory.Exists(_dispatchTempDir))
                {
                    // Deleted recursively; a failure is shown and not thrown.
                    Directory.Delete(_dispatchTempDir, true);
                }
            }
            catch (Exception e)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError(
                    "Cannot delete disaptch temp directory from: " + _dispatchTempDir + ". Stacktrace: " + e.StackTrace, true);
            }
        }
        
        private void DeleteReportFiles()
        {
            if (String.IsNullOrEmpty(_reportTempDir))
            {
                return;
            }
            try
            {
                if (Directory.Exists(_reportTempDir))
                {
                    // Same recursive delete for the report copy.
                    Directory.Delete(_reportTempDir, true);
                }
            }
            catch (Exception e)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError(
                    "Cannot delete report temp directory from: " + _reportTempDir + ". Stacktrace: " + e.StackTrace, true);
            }
        }

        private void CheckSyncState()
        {
            if (DialogFormInst == null)
            {
                return;
            }
            // IsSync is set to false first, so only a fully synchronized state leaves it true.
            DialogFormInst.GetSyncState();
            DialogFormInst.ConnectClass.IsSync = false;
            switch (DialogFormInst.CurrentSyncState)
            {
                case Config.SyncState.Unknown:
                    break;
                case Config.SyncState.Not_Initialized:
                    break;
                case Config.SyncState.Config_Null:
                    // Three mismatch states warn the user; Unknown and Not_Initialized pass
                    // silently.
                    SafePlcApi.Current.SimpleDialogProvider.ShowWarning("IDS_Warning_No_Config");
                    break;
                case Config.SyncState.Config_Not_Sync:
                    SafePlcApi.Current.SimpleDialogProvider.ShowWarning("IDS_Warning_Config_Not_Sync");
                    break;
                case Config.SyncState.Program_Not_Sync:
                    SafePlcApi.Current.SimpleDialogProvider.ShowWarning("IDS_Warning_Program_Not_Sync");
                    break;
                case Config.SyncState.Config_Program_Sync:
                    DialogFormInst.ConnectClass.IsSync = true;
                    break;
            }
        }
        
        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);
            // Every notification raised by this class also passes through OnPropertyChanged.
            OnPropertyChanged(propertyName);
        }
        private void OnPropertyChanged(string propertyName)
        {
        }

        #region DeviceEvent
        /// <summary>
        /// Given to the Device in Initialize so the interface form can ask for compiled data and
        /// report its closing.
        /// </summary>
        public class DeviceEvent : LorbeRex.DeviceEvent
        {
            public RelayCommand<LorbeRex.Device> OnDialogClosingCommand;
            public LorbeRex.Device Device { get; set; }
            public LogicalDeviceVM RealMasterVM { get; set; }
            
            // REALY MASTERS ONLY
            public void OnCompileRequest()
            {
                if (RealMasterVM == null)
                {
                    return;
                }
                // A dirty document is compiled first; if that fails, no data is sent.
                if (MainVM.Singleton.DocVM.IsCompilationDirty &&
                    !RealMasterVM.DeviceInterfaceVM.TryCompile())
                {
                    return;
                }
                // Pushes the master's compiled configuration into the device.
                RealMasterVM.DeviceInterfaceVM.SendData(Device);
            }

            public void OnCloseDialog()
            {
                if (OnDialogClosingCommand != null && OnDialogClosingCommand.CanExecute(null))
                {
                    // Runs OnDialogClosing on the owning view-model with this event's device.
                    OnDialogClosingCommand.Execute(Device);
                }
            }
        }

        /// <summary>
        /// Attached to the startup parameters in online mode only; its handlers do nothing.
        /// </summary>
        public class FunctionBlockEvent : global::Diagnosis.FunctionBlockEvent
        {
            public LogicalDeviceVM MasterVM { get; set; }

            public void OnValueReceive(global::Diagnosis.FunctionBlockStruct block)
            {
                // Not needed anymore, because we are using environment now.
            }

            public void OnSelectBlock(global::Diagnosis.FunctionBlockStruct block)
            {
            }
        }
        #endregion
    }
}
