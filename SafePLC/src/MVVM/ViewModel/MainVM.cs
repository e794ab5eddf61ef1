/*
 * Acts as the application's top-level view model: it builds the library, the current document and
 * the browser, message, search, output-table and user-rights view models, and it switches between
 * documents. The current user lives in a static property, and each change raises a static event
 * that refreshes the document's permission bindings. Many properties pass straight through to the
 * persisted settings object, so changing one changes the stored setting. Auto-recovery runs on a
 * dispatcher timer that is started while the document is dirty, paused during connection drawing,
 * and caught up when the block is lifted. Messenger notifications drive the post-startup login
 * flow and device-interface updates when the active sheet changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Messaging;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.Diag;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities.ScriptCompiler;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.Messages;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.DebugVM;
using SafePLC.MVVM.ViewModel.Library;

namespace SafePLC.MVVM.ViewModel
{
    /// <summary>
    /// Root view model that implements both the main-window contract and the user-settings
    /// contract, with undo support from its base class.
    /// </summary>
    internal class MainVM : ViewModelUndo, IMainVM, IUserSettings
    {
        #region Private Fields

        /// <summary>
        /// Current document; replaced only through the DocVM setter, which closes the previous one.
        /// </summary>
        private DocumentVM docVM;

        private readonly BrowserVM _browserVM;
        private readonly MessageWindowVM _messageWindowVM;
        private readonly GlobalSearchVM _globalSearchVM;
        private readonly UserRightsDialogVM _userRightsDialogVM;
        /// <summary>
        /// Current interaction mode; entering or leaving connection drawing also blocks or unblocks
        /// auto-recovery.
        /// </summary>
        private ActionModes _actionMode;

        private ActionSubModes _actionSubMode;

        /// <summary>
        /// Defaults to true but is overwritten from the user settings in the constructor.
        /// </summary>
        private bool _isAutoArrange = true;

        private readonly LibraryVM _library;

        /// <summary>
        /// Library item armed for click placement; changes to it are recorded for undo.
        /// </summary>
        private IDraggable _objectToDropByClick;
        /// <summary>
        /// Created lazily on first read of FilterSettings.
        /// </summary>
        private FilterSettings _filterSettings;

        private string _currentFilePath;
        /// <summary>
        /// Filled in the constructor with only those stored recent paths that still exist on disk.
        /// </summary>
        private ObservableCollection<string> _recentFiles = new ObservableCollection<string>();

        private bool _isPrintPreviewVisible;
        private FixedDocumentSequence _printPreviewDocument;

        private readonly FunctionalOutputTableVM _functionalOutputTableVM;
        /// <summary>
        /// Starts true; it is turned off while device-interface mode is on.
        /// </summary>
        bool _canManipulateDocument = true;
        /// <summary>
        /// Static, so the user is shared by every MainVM instance and read through the static
        /// CurrentUser property.
        /// </summary>
        private static User _currentUser;
        private readonly LogVM _logVM;
        /// <summary>
        /// Created lazily with a null argument by DummyDeviceInterfaceVM.
        /// </summary>
        private DeviceInterfaceVM _dummyDeviceInterfaceVM;
        private bool _isDeviceInterfaceMode;
        private bool _isDocPropertiesVisible;

        /// <summary>
        /// Backing field for IsCreatingAutoRecovery; each set also broadcasts a label notification.
        /// </summary>
        private bool _isCreatingAutoRecovery = false;
        /// <summary>
        /// Created on the first call to ToggleAutoRecoveryTimer with a dirty document, then reused
        /// for stopping, restarting and interval changes.
        /// </summary>
        private DispatcherTimer _autoRecoveryTimer;
        /// <summary>
        /// While true, leaving the block may trigger a pending auto-recovery save.
        /// </summary>
        private bool _isAutoRecoveryBlocked;
        private bool _isTestingMode;
        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// Builds the sub view models in dependency order: the library before the document that
        /// takes it, and the document before the browser that wraps it.
        /// </summary>
        public MainVM()
        {
            // Started first, before any document or library is created.
            ScriptCompiler.InitializeAsync();

            // Undo recording is switched off during construction so that setup writes, such as
            // IsAutoArrange calling Undo.OnChangingField, are not recorded; the previous flag is
            // saved to restore it later.
            var isUndoEnabled = UndoRoot.Current.IsUndoEnabled;
            UndoRoot.Current.IsUndoEnabled = false;

            IsAutoArrange = AppInfo.SettingFile.UserSettings.IsAutoArrange;
            SafePlcApi.Current.LocalizationMgr.LanguageChangedEvent += EventLanguageChanged;

            _library = new LibraryVM();
            // Assigning through the DocVM setter rather than the field also applies scheme
            // selection, library filtering and timer state for the first document.
            DocVM = new DocumentVM(LibraryVM);
            ((NewDocumentCommand)SafePLC.Core.Commands.Commands.NewDocumentCommand).WriteNewDocumentCommandToScript();
            _browserVM = new BrowserVM(DocVM);
            _messageWindowVM = new MessageWindowVM();
            _globalSearchVM = new GlobalSearchVM();
            _functionalOutputTableVM = new FunctionalOutputTableVM();
            _userRightsDialogVM = new UserRightsDialogVM();

            // Recent files are stored as one string separated by '|'; for example "a.spl|b.spl"
            // yields two candidates, and a path whose file is gone is dropped from the list.
            var defFilesArray = AppInfo.SettingFile.RecentFilesSettings.RecentFilesString.Split('|');
            foreach (var item in defFilesArray)
            {
                if (File.Exists(item))
                {
                    RecentFiles.Add(item);
                }
            }
            // Falls back when the stored default folder is empty or no longer exists: first the
            // user's Personal folder, then the process working directory if that lookup returns an
            // empty string.
            if (string.IsNullOrEmpty(AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath) || !Directory.Exists(AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath))
            {
                AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath.Length == 0)
                {
                    AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath = Directory.GetCurrentDirectory();
                }
            }

            _logVM = LogVM.Current;

            // Restores the saved undo flag and clears any history, so the new window starts with
            // an empty undo stack.
            UndoRoot.Current.IsUndoEnabled = isUndoEnabled;
            UndoRoot.Current.Clear();
            // Subscribes this instance to the static UserChanged event, which is raised with a
            // null sender by the CurrentUser setter.
            UserChanged += OnUserChanged;
            // Receives "WindowContentRendered", which starts the login flow, and
            // "ActiveSheetChanged" through NotificationMessageReceived.
            Messenger.Default.Register<NotificationMessage>(this, NotificationMessageReceived);
        }

        #endregion Constructor

        #region IMainVM implementation

        /// <summary>
        /// Raised when current user is changed.
        /// </summary>
        public static event EventHandler UserChanged;

        /// <summary>
        /// Raised when a key is pressed in main window.
        /// </summary>
        public event EventHandler<KeyPressedEventArgs> KeyPressed = delegate { };

        /// <summary>
        /// Resolves MainVM through a new ViewModelLocator on every read; which instance comes back
        /// depends on that locator.
        /// </summary>
        public static MainVM Singleton
        {
            get
            {
                return new ViewModelLocator().MainVM;
            }
        }

        /// <summary>
        /// Static current user; each assignment raises UserChanged, even when the same user is set
        /// again.
        /// </summary>
        public static User CurrentUser
        {
            get
            {
                return _currentUser;
            }
            set
            {
                _currentUser = value;
                // Guard needed because the static event has no default empty handler.
                if (UserChanged != null)
                {
                    UserChanged(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Full path to current file. Shown in Windows "Save File" dialog
        /// </summary>
        public string CurrentFilePath
        {
            get
            {
                return _currentFilePath;
            }
            set
            {
                // A null assignment is ignored and keeps the previous path; an empty string is
                // accepted and raises the change.
                if (value == null)
                {
                    return;
                }
                _currentFilePath = value;
                RaisePropertyChanged("CurrentFilePath");
            }
        }
        public string LastExportedLibraryPath { get; set; }

        public IBrowserVM Browser
        {
            get
            {
                return BrowserVM;
            }
        }

        public IGlobalSearchVM GlobalSearch
        {
            get
            {
                return GlobalSearchVM;
            }
        }

        public ILibraryVM Library
        {
            get
            {
                return LibraryVM;
            }
        }

        public IMessageWindowVM MessageWindow
        {
            get
            {
                return MessageWindowVM;
            }
        }

        /// <summary>
        /// Document VM - The entire document.
        /// </summary>
        public DocumentVM DocVM
        {
            get
            {
                return docVM;
            }

            // Switching documents closes the old one first, then re-applies selection, library
            // filtering, browser binding and auto-recovery state to the new one.
            internal set
            {
                if (docVM != value)
                {
                    if (docVM != null)
                    {
                        docVM.Close();
                    }

                    docVM = value;
                    // The selected scheme index is read before the change notifications and
                    // written back after them, so any selection change made by listeners while
                    // they react is overwritten.
                    var selectedSchemeIndex = docVM.SelectedSchemeIndex;

                    RaisePropertyChanged("DocVM");
                    RaisePropertyChanged("Document");

                    // A negative index means no scheme is selected; then the first visible
                    // SchemeVM, or none when there is no such scheme, becomes active.
                    if (selectedSchemeIndex >= 0)
                    {
                        docVM.SelectedSchemeIndex = selectedSchemeIndex;
                    }
                    else
                    {
                        docVM.SetActiveScheme(docVM.Schemes.OfType<SchemeVM>().FirstOrDefault(sch => sch.IsVisible));
                    }

                    // The library view is refiltered to the new document's device group.
                    LibraryVM.OnDeviceGroupChanged(docVM.ModelAsDocumentM.DeviceGroupId);
                    docVM.UpdateLibraryView();

                    if (BrowserVM != null)
                    {
                        BrowserVM.DocumentVM = docVM;
                    }
                    if (MessageWindowVM != null)
                    {
                        // Compilation output from the previous document is cleared from the
                        // message window.
                        MessageWindowVM.SetCompilationContent(null);
                    }
                    // The timer runs only if the incoming document is already dirty; a clean
                    // document stops a running timer.
                    ToggleAutoRecoveryTimer(docVM != null && docVM.IsDocumentDirty);
                }
            }
        }

        /// <summary>
        /// Interface view of DocVM; the DocVM setter raises "Document" so bindings to either name
        /// update.
        /// </summary>
        public IDocumentVM Document
        {
            get { return DocVM; }
        }

        /// <summary>
        /// Component of DocVM. Manages Browser tree in view.
        /// </summary>
        public BrowserVM BrowserVM
        {
            get
            {
                return _browserVM;
            }
        }

        /// <summary>
        /// Component of DocVM. Handles project messages in view.
        /// </summary>
        public MessageWindowVM MessageWindowVM
        {
            get
            {
                return _messageWindowVM;
            }
        }

        /// <summary>
        /// Component of MainVM. Handles "Global search" dialog.
        /// </summary>
        public GlobalSearchVM GlobalSearchVM
        {
            get
            {
                return _globalSearchVM;
            }
        }

        /// <summary>
        /// Component of MainVM. Handles "User rights" dialog.
        /// </summary>
        public UserRightsDialogVM UserRightsDialogVM
        {
            get
            {
                return _userRightsDialogVM;
            }
        }

        public FunctionalOutputTableVM FunctionalOutputTableVM
        {
            get
            {
                return _functionalOutputTableVM;
            }
        }

        /// <summary>
        /// Holds names of most recently opened files
        /// </summary>
        public ObservableCollection<string> RecentFiles
        {
            get
            {
                // The setter replaces the collection without raising a change notification.
                return _recentFiles;
            }
            set
            {
                _recentFiles = value;
            }
        }

        public ActionModes ActionMode
        {
            get
            {
                return _actionMode;
            }
            set
            {
                // Repeated assignment of the same mode is ignored, so auto-recovery blocking is
                // not re-evaluated.
                if (_actionMode == value)
                {
                    return;
                }

                _actionMode = value;
                RaisePropertyChanged("ActionMode");
                // Only these two modes touch blocking; switching to any other mode leaves
                // IsAutoRecoveryBlocked as it was.
                if (_actionMode == ActionModes.DrawingConnectionMode)
                {
                    IsAutoRecoveryBlocked = true;
                }
                else if (_actionMode == ActionModes.NormalMode)
                {
                    IsAutoRecoveryBlocked = false;
                }
            }
        }

        public ActionSubModes ActionSubMode
        {
            get
            {
                return _actionSubMode;
            }
            set
            {
                if (_actionSubMode == value)
                {
                    return;
                }

                _actionSubMode = value;
                RaisePropertyChanged("ActionSubMode");
            }
        }

        public bool IsAutoArrange
        {
            get
            {
                return _isAutoArrange;
            }
            set
            {
                if (_isAutoArrange == value)
                {
                    return;
                }

                // The old and new values are recorded against the backing field name, so undo
                // restores the field itself; the value is also persisted to the user settings.
                Undo.OnChangingField(this, "_isAutoArrange", _isAutoArrange, value);
                _isAutoArrange = value;
                AppInfo.SettingFile.UserSettings.IsAutoArrange = _isAutoArrange;
                RaisePropertyChanged("IsAutoArrange");
            }
        }

        /// <summary>
        /// Whether - Normal, add or reverse selection mode
        /// </summary>
        public SelectionModes SelectionMode
        {
            get
            {
                // Computed from the live keyboard state on each read, so bindings see no change
                // notification when modifier keys change.
                return GetSelectionMode();
            }
        }

        /// <summary>
        /// Item from Library ready to be placed on canvas by left mouse button click.
        /// </summary>
        public IDraggable ObjectToDropByClick
        {
            get { return _objectToDropByClick; }
            set
            {
                if (value == _objectToDropByClick)
                {
                    return;
                }

                // Recorded for undo, so undoing can re-arm or clear the item waiting to be placed.
                Undo.OnChangingField(this, "_objectToDropByClick", _objectToDropByClick, value);

                _objectToDropByClick = value;
                RaisePropertyChanged("ObjectToDropByClick");
            }
        }

        public FilterSettings FilterSettings
        {
            get { return _filterSettings ?? (_filterSettings = new FilterSettings()); }
        }

        public LibraryVM LibraryVM
        {
            get
            {
                return _library;
            }
        }

        public bool IsAdminLoggedIn
        {
            get
            {
                // Exact, case-sensitive match on the group name; no user means not admin.
                return CurrentUser != null && CurrentUser.Group.Name == "Administrator";
            }
        }

        //for printing

        public bool IsPrintPreviewVisible
        {
            get
            {
                return _isPrintPreviewVisible;
            }
            set
            {
                // GridThickness depends on this flag, so it is notified too, and every sheet of
                // every scheme is marked to rebuild its visuals for the new mode.
                _isPrintPreviewVisible = value;
                RaisePropertyChanged("IsPrintPreviewVisible");
                RaisePropertyChanged("GridThickness");
                foreach (var sheet in DocVM.Schemes.Cast<SchemeVM>().SelectMany(scheme => scheme.SheetsVM))
                {
                    sheet.NeedsRefreshingOfVisualItems = true;
                }
            }
        }

        public FixedDocumentSequence PrintPreviewDocument
        {
            get
            {
                return _printPreviewDocument;
            }
            set
            {
                _printPreviewDocument = value;
                RaisePropertyChanged("PrintPreviewDocument");
            }
        }

        /// <summary>
        /// The print preview properties below keep no local copy; each one reads and writes the
        /// persisted printing settings.
        /// </summary>
        public int PrintPreviewCopyCount
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.CopyCount;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.CopyCount = value;
            }
        }

        public PageOrientation PrintPreviewPageOrientation
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.PageOrientation;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.PageOrientation = value;
                RaisePropertyChanged("PrintPreviewPageOrientation");
            }
        }

        public PageMediaSizeName PrintPreviewPageMediaSizeName
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.PageMediaSizeName;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.PageMediaSizeName = value;
            }
        }

        public double PrintPreviewPageMediaSizeWidth
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.PageMediaSizeWidth;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.PageMediaSizeWidth = value;
            }
        }

        public double PrintPreviewPageMediaSizeHeight
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.PageMediaSizeHeight;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.PageMediaSizeHeight = value;
            }
        }

        public string PrintPreviewPageRange
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.PageRange;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.PageRange = value;
            }
        }

        public double PrintPreviewLeftMargin
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.LeftMargin;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.LeftMargin = value;
            }
        }

        public double PrintPreviewRightMargin
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.RightMargin;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.RightMargin = value;
            }
        }

        public double PrintPreviewTopMargin
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.TopMargin;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.TopMargin = value;
            }
        }

        public double PrintPreviewBottomMargin
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.BottomMargin;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.BottomMargin = value;
            }
        }

        public double PrintPreviewZoom
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.Zoom;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.Zoom = value;
                RaisePropertyChanged("PrintPreviewZoom");
            }
        }

        public string PrintPreviewUnit
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.Unit;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.Unit = value;
                RaisePropertyChanged("PrintPreviewUnit");
            }
        }

        public bool IsPrintPreviewGridVisible
        {
            get
            {
                return AppInfo.SettingFile.PrintingSettings.IsGridVisible;
            }
            set
            {
                AppInfo.SettingFile.PrintingSettings.IsGridVisible = value;
                RaisePropertyChanged("IsPrintPreviewGridVisible");
                RaisePropertyChanged("GridThickness");
            }
        }

        /// <summary>
        /// Returns 0 only when preview is on and the preview grid is off; for example, preview
        /// visible with grid hidden gives 0, while preview hidden gives the canvas setting whatever
        /// the grid flag is.
        /// </summary>
        public double GridThickness
        {
            get
            {
                if (IsPrintPreviewVisible && !IsPrintPreviewGridVisible)
                {
                    return 0;
                }
                return AppInfo.SettingFile.CanvasSettings.GridThickness;
            }
        }
        public bool UseLargeLibraryIcons
        {
            get
            {
                return AppInfo.SettingFile.UserSettings.UseLargeLibraryIcons;
            }
            set
            {
                AppInfo.SettingFile.UserSettings.UseLargeLibraryIcons = value;
                RaisePropertyChanged("UseLargeLibraryIcons");
            }
        }
        public bool IsValidationEnabled
        {
            get
            {
                return AppInfo.SettingFile.UserSettings.IsValidationEnabled;
            }
            set
            {
                // After the setting changes, every LogicalElementVM in the document tree is
                // collected and refreshed with true, so validation state shows the new setting at
                // once.
                AppInfo.SettingFile.UserSettings.IsValidationEnabled = value;
                RaisePropertyChanged("IsValidationEnabled");

                List<ObjectVM> all = new List<ObjectVM>();
                DocVM.GetAllDescendants(all, child => child is LogicalElementVM);
                all.ForEach(child => child.RefreshState(true));
            }
        }
        /// <summary>
        /// Component of MainVM. Handles log dialog.
        /// </summary>
        public LogVM LogVM
        {
            get
            {
                return _logVM;
            }
        }

        public ILogVM Log
        {
            get
            {
                return _logVM;
            }
        }

        public bool CanManipulateDocument
        {
            get
            {
                return _canManipulateDocument;
            }
            set
            {
                _canManipulateDocument = value;
                RaisePropertyChanged("CanManipulateDocument");
            }
        }

        public DeviceInterfaceVM DummyDeviceInterfaceVM
        {
            // Created lazily with a null argument.
            get { return _dummyDeviceInterfaceVM ?? (_dummyDeviceInterfaceVM = new DeviceInterfaceVM(null)); }
        }

        public bool IsDeviceInterfaceMode
        {
            get { return _isDeviceInterfaceMode; }
            set
            {
                // Entering device-interface mode locks the document and disables manipulation;
                // leaving restores both.
                _isDeviceInterfaceMode = value;
                CanManipulateDocument = !value;
                DocVM.IsLocked = value;
                RaisePropertyChanged("IsDeviceInterfaceMode");
            }
        }

        /// <summary>
        /// True if auto recovery should not be created.
        /// </summary>
        public bool IsAutoRecoveryBlocked
        {
            get { return _isAutoRecoveryBlocked; }
            set
            {
                if (value == _isAutoRecoveryBlocked)
                {
                    return;
                }
                _isAutoRecoveryBlocked = value;
                // Unblocking runs a deferred auto-recovery save, but only if one is pending and
                // the command can currently execute.
                if (!_isAutoRecoveryBlocked && IsAutoRecoveryPending && SafePLC.Core.Commands.Commands.CreateAutoRecoveryFileCommand.CanExecute(null))
                {
                    SafePLC.Core.Commands.Commands.CreateAutoRecoveryFileCommand.Execute(null);
                }
            }
        }

        /// <summary>
        /// True when new auto-recovery file should be created, but IsAutoRecoveryBlocked is True at the moment.
        /// </summary>
        public bool IsAutoRecoveryPending { get; internal set; }

        public bool IsDocPropertiesVisible
        {
            get
            {
                return _isDocPropertiesVisible;
            }
            set
            {
                _isDocPropertiesVisible = value;
                RaisePropertyChanged("IsDocPropertiesVisible");
            }
        }

        /// <summary>
        /// True when an auto recovery file is being created.
        /// </summary>
        public bool IsCreatingAutoRecovery
        {
            get { return _isCreatingAutoRecovery; }
            set
            {
                _isCreatingAutoRecovery = value;
                RaisePropertyChanged("IsCreatingAutoRecovery");
                // Sends "ShowAutoRecoveryLabel" or "HideAutoRecoveryLabel" through the messenger
                // on every set, even when the value did not change.
                Messenger.Default.Send(new NotificationMessage(value ? "ShowAutoRecoveryLabel" : "HideAutoRecoveryLabel"));
            }
        }

        public bool IsTestingMode
        {
            get { return _isTestingMode; }
            set { _isTestingMode = value; }
        }

        /// <summary>
        /// Checks if there is an active scheme that has an active sheet.
        /// </summary>
        /// <returns></returns>
        public bool IsAnyActiveSheet()
        {
            // Checks each level in turn, so a document without an active scheme or sheet returns
            // false rather than throwing.
            return DocVM != null && DocVM.ActiveSchemeVM != null && DocVM.ActiveSchemeVM.ActiveSheetVM != null;
        }

        public bool IsAnyRealMaster()
        {
            return DocVM != null && DocVM.LogicalTreeVM != null && DocVM.LogicalTreeVM.RealMasterDevicesVM.Any();
        }

        public void InvokeKeyPressedEvent(Key key)
        {
            // KeyPressed starts with an empty delegate, so it can be raised without a null check;
            // subscribers run before Escape cancels the action mode.
            KeyPressed(this, new KeyPressedEventArgs { KeyPressed = key });
            if (key == Key.Escape)
            {
                SafePLC.Core.Commands.Commands.CancelActionModeCommand.Execute(null);
            }
        }

        public void DestroyDeviceInterfaces()
        {
            // Reading DummyDeviceInterfaceVM creates it if it does not exist yet, and then it is
            // destroyed along with the interface of each real master device.
            if (DummyDeviceInterfaceVM != null)
            {
                DummyDeviceInterfaceVM.Destroy();
            }
            foreach (var deviceVM in DocVM.LogicalTreeVM.RealMasterDevicesVM)
            {
                deviceVM.DeviceInterfaceVM.Destroy();
            }
        }

        /// <summary>
        /// Starts or stops auto recovery timer.
        /// </summary>
        /// <param name="isDocumentDirty">Is document dirty</param>
        public void ToggleAutoRecoveryTimer(bool isDocumentDirty)
        {
            // Dirty: create the timer once, then start it if stopped. Clean: stop it if running;
            // the timer object is kept for reuse.
            if (isDocumentDirty)
            {
                if (_autoRecoveryTimer == null)
                {
                    // The interval is set in minutes; for example an AutoRecoveryInterval of 5
                    // gives TimeSpan(0, 0, 5, 0), five minutes, and ticks run at Background
                    // priority on the application's dispatcher.
                    _autoRecoveryTimer = new DispatcherTimer(new TimeSpan(0, 0, PropertiesProvider.AutoRecoveryInterval, 0), DispatcherPriority.Background, AutoRecoveryTimer_OnTick, Application.Current.Dispatcher);
                }
                if (!_autoRecoveryTimer.IsEnabled)
                {
                    _autoRecoveryTimer.Start();
                }
            }
            else if (_autoRecoveryTimer != null && _autoRecoveryTimer.IsEnabled)
            {
                _autoRecoveryTimer.Stop();
            }
        }

        /// <summary>
        /// Changes auto recovery interval, in minutes.
        /// </summary>
        /// <param name="minutes">Interval is in minutes, 0 is to call this function in case of a destroy document.</param>
        public void ChangeAutoRecoveryInterval(int minutes)
        {
            // Has no effect before the timer has first been created.
            if (_autoRecoveryTimer != null)
            {
                _autoRecoveryTimer.Interval = new TimeSpan(0, 0, minutes, 0);
            }
        }

        #endregion IMainVM imlementation

        private void NotificationMessageReceived(NotificationMessage msg)
        {
            // Runs once the main window has rendered: it warns if the hardlock check returns zero
            // or less, then settles the current user.
            if (msg.Notification == "WindowContentRendered")
            {
                if (SafePlcApi.Current.Hardlock.CheckLock() <= 0)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetString("IDS_Hardlock_Not_Found", true), LocalizationMgr.GetString("IDS_Warning", true));
                }

                // When users can log in manually, the login dialog is shown; if it leaves no user,
                // the database's current user is used, or the application shuts down when there is
                // none.
                if (SafePlcApi.Current.UserRightsManager.UserDatabaseService.CanChangeUserManually)
                {
                    SafePLC.Core.Commands.Commands.ShowUserLoginDialogCommand.Execute(null);

                    if (CurrentUser == null)
                    {
                        if (SafePlcApi.Current.UserRightsManager.UserDatabaseService.CurrentUser != null)
                        {
                            CurrentUser = SafePlcApi.Current.UserRightsManager.GetCurrentUser();
                        }
                        else
                        {
                            Application.Current.Shutdown();
                        }
                    }
                }
                else if (SafePlcApi.Current.UserRightsManager.UserDatabaseService.CurrentUser != null)
                {
                    CurrentUser = SafePlcApi.Current.UserRightsManager.GetCurrentUser();
                }
                else
                {
                    // With no manual login and no database user, an anonymous user with an empty
                    // name and a group whose three flags are false is set, so CurrentUser is never
                    // left null on this path.
                    CurrentUser = new User(string.Empty, new UserGroup(string.Empty, false, false, false));
                }
            }

            if (msg.Notification == "ActiveSheetChanged")
            {
                // Device interfaces follow the active sheet only while device-interface mode is on
                // and the document has an active interface.
                if (IsDeviceInterfaceMode && DocVM.ActiveDeviceInterfaceVM != null)
                {
                    DeviceInterfaceVM.OnActiveSheetChanged(this.DocVM.ActiveSheetVM);
                }
            }
        }

        private SelectionModes GetSelectionMode()
        {
            // Ctrl is checked first, so Ctrl+Shift gives Reverse, not Add.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                return SelectionModes.Reverse;
            }
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                return SelectionModes.Add;
            }
            return SelectionModes.Normal;
        }

        /// <summary>
        /// Forwards the language change to the document and the library so both refresh their
        /// localized text.
        /// </summary>
        private void EventLanguageChanged(object sender, EventArgs e)
        {
            if (DocVM != null)
            {
                DocVM.OnLanguageChanged();
            }
            if (LibraryVM != null)
            {
                LibraryVM.OnLanguageChanged();
            }
        }
        /// <summary>
        /// Reacts to user change (login window <---> main window). Refreshes <c>CanChange</c> bindings.
        /// </summary>
        /// <param name="sender">Sender. Null when main window is shown and login window is hidden.</param>
        /// <param name="eventArgs">Arguments</param>
        private void OnUserChanged(object sender, EventArgs eventArgs)
        {
            // Re-raises the permission and title properties so bindings re-read them for the new
            // user, then hands the user to the document.
            DocVM.RaisePropertyChangedPublic("CanRead");
            DocVM.RaisePropertyChangedPublic("CanWrite");
            DocVM.RaisePropertyChangedPublic("CanLink");
            DocVM.RaisePropertyChangedPublic("Title");
            RaisePropertyChanged("IsAdminLoggedIn");
            DocVM.OnCurrentUserChanged(CurrentUser);
        }

        /// <summary>
        /// On-tick action - creates auto recovery file, if auto recovery is enabled.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="eventArgs">Arguments</param>
        private static void AutoRecoveryTimer_OnTick(object sender, EventArgs eventArgs)
        {
            // The auto-recovery setting is checked on every tick, so turning it off skips saves
            // without stopping the timer.
            if (!PropertiesProvider.IsAutoRecovery)
            {
                return;
            }
            // The command's own CanExecute decides whether a save can happen at this moment.
            if (SafePLC.Core.Commands.Commands.CreateAutoRecoveryFileCommand.CanExecute(null))
            {
                SafePLC.Core.Commands.Commands.CreateAutoRecoveryFileCommand.Execute(null);
            }
        }
    }
}
