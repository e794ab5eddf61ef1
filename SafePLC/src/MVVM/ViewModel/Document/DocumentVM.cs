/*
 * Keeps the view-model state of one open project document on top of the DocumentM it wraps. That
 * state covers the scheme tabs, the selected and active scheme, the active master and complex
 * devices, the selection set, lock and dirty flags, and batching of property-grid refreshes. The
 * constructor fills Schemes from the visual tree and picks an active scheme, first from the stored
 * id and then from the first visible scheme; a new document also gets a dummy master device. The
 * SelectedSchemeIndex and ActiveSchemeVM setters call each other to stay aligned and record their
 * changes through Undo. Scheme, selection, lock and device changes feed the shared refresh paths
 * UpdatePropertyGrid, UpdateLibraryView and SetActiveDevices, which report through Messenger
 * messages and property-change notifications.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using CommonServiceLocator;
using SafePLC.Core;
using SafePLC.Core.DeviceInterface;
using SafePLC.Core.Diag;
using SafePLC.Core.Hardlock;
using SafePLC.Core.Helpers;
using SafePLC.Core.Interfaces;
using SafePLC.Core.LibraryFw;
using SafePLC.Core.Migration;
using SafePLC.Core.Observers;
using SafePLC.Core.Plugability;
using SafePLC.Core.Scopes;
using SafePLC.Core.Settings;
using SafePLC.Core.ToolboxManagement;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.Messages;
using SafePLC.MVVM.Messages.ToolboxMessages;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.Model.ResourceChecker.DiagramDependency;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Export;
using SafePLC.MVVM.ViewModel.Library;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// Root view model of a document. Its children are read by position: VisualTreeVM must sit at
    /// index 0 and LogicalTreeVM at index 1, because the VisualTreeVM and LogicalTreeVM properties
    /// call ElementAt(0) and ElementAt(1).
    /// </summary>
    class DocumentVM : ObjectVM, IDocumentVM, ILockableObjectVM
    {
        /// <summary>
        /// Library view model handed in at construction; UpdateLibraryView, AvailableTitles and the
        /// DeviceGroupId handling in OnPropertyChanged all go through it.
        /// </summary>
        readonly LibraryVM _libraryVM;
        SchemeVM _activeSchemeVM;

        /// <summary>
        /// Scheme tabs of the document, kept apart from the visual tree children in an undo-tracked
        /// collection. SelectedSchemeIndex is a position in this collection, so every insert or
        /// removal must keep the index in step (see OnChildRequestClose and OnChildDetached).
        /// </summary>
        readonly UndoObservableCollection<ObjectVM> _schemes = new UndoObservableCollection<ObjectVM>();
        /// <summary>
        /// Starts at -1, meaning no scheme is selected; the SelectedSchemeIndex setter turns any
        /// negative value into a null ActiveSchemeVM.
        /// </summary>
        int _selectedSchemeIndex = -1;
        /// <summary>
        /// Current selection with the newest entry first, because AddToSelSet inserts at index 0.
        /// It is built with both constructor flags false, unlike _schemes. Its CollectionChanged
        /// event drives connector clickability.
        /// </summary>
        readonly UndoObservableCollection<ISelectionObj> _selectionSet = new UndoObservableCollection<ISelectionObj>(false, false);
        /// <summary>
        /// Changed only through the private setters called from SetActiveDevices; the setter
        /// refuses a device that is not a master.
        /// </summary>
        LogicalDeviceVM _activeMasterDevice;
        LogicalDeviceVM _activeComplexDevice;
        
        /// <summary>
        /// Kept only in the view model. Each change of the flag switches the main view model's
        /// auto-recovery timer on or off.
        /// </summary>
        bool _isDocumentDirty;
        /// <summary>
        /// Receives registrations for visual elements and their child items from
        /// RegisterToVisualItemObserver; Close unregisters everything at once.
        /// </summary>
        readonly VisualItemUpdaterObserver _propertyObserver;
        /// <summary>
        /// Local lock flag. IsLocked also reports true while the model holds a password, so
        /// clearing this flag alone does not unlock a password-protected document.
        /// </summary>
        bool _isLocked;

        // PropertyGrid BatchMode
        int _updatePropertyGridBatchModeCounter;
        /// <summary>
        /// Set when UpdatePropertyGrid is called while the batch counter is above zero, so that
        /// EndUpdatePropertyGridBatchMode performs exactly one deferred refresh instead of many.
        /// </summary>
        bool _updatePropertyGridCaptured;

        /// <summary>
        /// Created lazily on first access through DocumentPropertiesVM.
        /// </summary>
        DocumentPropertiesVM _documentProperties;

        /// <summary>
        /// Read through ExportUsersRepositoryVM, whose private setter raises the change
        /// notification.
        /// </summary>
        ExportUsersRepositoryVM _exportUsersRepository;

        #region Commands
        /// <summary>
        /// Bound to AddNewScheme, which creates a scheme of the given type and activates it.
        /// </summary>
        public RelayCommand<SchemeTypeM> AddNewSchemeCommand { get; private set; }
        public RelayCommand<LibraryElement> AddTitleItemCommand { get; private set; }
        #endregion

        /// <summary>
        /// Creates a brand-new document. Branding and version come from the library system when one
        /// exists and are empty otherwise. It passes bNewDoc as true, so the private constructor
        /// also adds a dummy master device.
        /// </summary>
        public DocumentVM(LibraryVM libraryVM) : this(libraryVM, new DocumentM(libraryVM.LibraryProvider.LibrarySystem != null ? libraryVM.LibraryProvider.LibrarySystem.Branding : "", libraryVM.LibraryProvider.LibrarySystem != null ? libraryVM.LibraryProvider.LibrarySystem.Version : "", PropertiesProvider.DeviceGroupSetting), null, true)
        {
        }
       
        /// <summary>
        /// Wraps an existing DocumentM with an optional model-to-view-model map and passes bNewDoc
        /// as false, so no dummy master device is added.
        /// </summary>
        public DocumentVM(LibraryVM libraryVM, DocumentM documentModel, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap) : this(libraryVM, documentModel, modelToViewModelMap, false)
        {
        }
        /// <summary>
        /// Shared constructor. The order matters: the undo command is opened first, the selection
        /// handler and commands are wired next, then the schemes are collected, then the active
        /// scheme is chosen, and the dummy device comes last.
        /// </summary>
        private DocumentVM(LibraryVM libraryVM, DocumentM documentModel, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool bNewDoc) : base(documentModel, modelToViewModelMap)
        {
            // Opened before any state changes so that the field changes recorded during
            // construction, such as the active scheme, are grouped under one undo command.
            Undo.NewUndoCommand("DocumentVM constructor");
            _propertyObserver = new VisualItemUpdaterObserver(this);
            _libraryVM = libraryVM;
            // Subscribed before anything can be selected, so the first change to the selection set
            // already adjusts connector clickability.
            _selectionSet.CollectionChanged += SelectionSetOnCollectionChanged;

            AddNewSchemeCommand = new RelayCommand<SchemeTypeM>(AddNewScheme);
            AddTitleItemCommand = new RelayCommand<LibraryElement>(AddTitleItemExecute);

            // Make Schemes
            LogicalTreeVM.RefreshNetworkSchemeVisibility();     // show hide network, if project consists only of NN then network should be visible
            // Runs after RefreshNetworkSchemeVisibility so that the IsVisible values used in the
            // fallback below already reflect the project content.
            foreach (SchemeVM sch in VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
            {
                Schemes.Add(sch);
            }

            // Init current actives
            SchemeVM active = null;
            // The active scheme is chosen in this order: the scheme whose Id equals the stored
            // ActiveSchemeId, then the first visible scheme in visual-tree order. When neither
            // exists, ActiveSchemeVM stays null and SelectedSchemeIndex stays -1.
            if (ModelAsDocumentM.ActiveSchemeId.HasValue)
            {
                active = Schemes.OfType<SchemeVM>().FirstOrDefault(sch => ModelAsDocumentM.ActiveSchemeId == sch.Id);
            }
            if (active == null)
            {
                active = Schemes.OfType<SchemeVM>().FirstOrDefault(sch => sch.IsVisible);
            }
            if (active != null)
            {
                // Assigning here also moves SelectedSchemeIndex to the scheme's position, because
                // the scheme was just added to Schemes.
                ActiveSchemeVM = active;
            }
            // if new document automatically add a dummy device
            if (bNewDoc)
            {
                // A new document starts with a placeholder master device. SetGlobalNetworkMode
                // deletes it when global network mode is enabled and adds it back when the mode is
                // disabled and no real master is left.
                LogicalTreeVM.AddDummyMasterDevice();
            }
        }

        /// <summary>
        /// Runs on every change to the selection set and recomputes from the whole set rather than
        /// only the changed items. Only LogicalElementVM and VisualCanvasItemVM entries count, and
        /// a logical element contributes all of its visual items. Connectors of every such item
        /// become clickable only when at most one entry counts. Example: with one element selected
        /// its connectors stay clickable; selecting a second element makes the count 2, so the
        /// connectors of both lose CanBeClicked.
        /// </summary>
        void SelectionSetOnCollectionChanged(object o, NotifyCollectionChangedEventArgs e)
        {
            // 1. Make sure only visual elements are selected
            // Set selection visible and hittest to false of all connectors on all selected objects
            // only when single selection (hide connectors)
            // set it always for simplicity sake

            List<ISelectionObj> selectedVisabibles = SelectionSet.Where(i => i is LogicalElementVM || i is VisualCanvasItemVM).ToList();

            // With zero or one counted entry the value is true, so a single selection keeps its
            // connectors clickable and a multiple selection disables them.
            bool visible = selectedVisabibles.Count <= 1;
            List<VisualCanvasItemVM> selectedVisualItems = new List<VisualCanvasItemVM>();
            foreach (ISelectionObj visib in selectedVisabibles)
            {
                if (visib is LogicalElementVM)
                {
                    selectedVisualItems.AddRange((visib as LogicalElementVM).VisualItemsVM);
                }
                else
                {
                    selectedVisualItems.Add(visib as VisualCanvasItemVM);
                }
            }

            foreach (VisualConnectorVM vc in selectedVisualItems.SelectMany(i => i.GetAllConnectors()))
            {
                vc.CanBeClicked = visible;
            }

            // Logical elements that were removed are no longer in the list above, so the loop
            // there does not reach them. Their connectors are explicitly made clickable again
            // here.
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (object old in e.OldItems)
                {
                    if (old is LogicalElementVM)
                    {
                        foreach (VisualItemVM vc in (old as LogicalElementVM).VisualItemsVM)
                        {
                            foreach (VisualConnectorVM vvc in vc.GetAllConnectors())
                            {
                                vvc.CanBeClicked = true;
                            }
                        }
                    }
                }
            }
        }

        #region PublicProperties
        /// <summary>
        /// Return parent view model, the actual library view model that creates all objects.
        /// </summary>
        public LibraryVM Library
        {
            get { return _libraryVM; }
        }

        public UndoObservableCollection<ObjectVM> Schemes
        {
            get { return _schemes; }
        }

        /// <summary>
        /// Out-of-range values at or above Count, and repeated values, are ignored. Negative values
        /// are accepted and clear the active scheme.
        /// </summary>
        public int SelectedSchemeIndex
        {
            get { return _selectedSchemeIndex; }
            set
            {
                if (value >= Schemes.Count)
                {
                    return;
                }
                if (_selectedSchemeIndex == value)
                {
                    return;
                }

                // A new undo command is opened only when the top of the undo stack is not already
                // a scheme change. Consecutive tab switches therefore merge into one undo step.
                // Example: switching 0 to 1 and then 1 to 2 records both field changes under a
                // single command.
                if (UndoRoot.Current.UndoStackTop == null ||
                    (UndoRoot.Current.UndoStackTop != null && UndoRoot.Current.UndoStackTop.Description != "IDS_Undo_Change_Active_Scheme"))
                {
                    Undo.NewUndoCommand("IDS_Undo_Change_Active_Scheme");
                }

                // The old value is recorded before the assignment so that undoing the change
                // restores the previous index.
                Undo.OnChangingField(this, "_selectedSchemeIndex", _selectedSchemeIndex, value, false);
                _selectedSchemeIndex = value;

                RaisePropertyChanged("SelectedSchemeIndex");

                // Negative index: the active scheme is cleared and no Schemes lookup happens,
                // which would otherwise fail.
                if (_selectedSchemeIndex < 0)
                {
                    ActiveSchemeVM = null;
                    return;
                }

                // The two setters call each other; this check and the equality check at the top
                // stop the recursion. Example: setting index 2 assigns Schemes[2] to
                // ActiveSchemeVM, whose setter finds SelectedSchemeIndex already 2 and does not
                // set it again. An entry that is not a SchemeVM becomes null through the cast.
                if (ActiveSchemeVM != Schemes[_selectedSchemeIndex] as SchemeVM)
                {
                    ActiveSchemeVM = Schemes[_selectedSchemeIndex] as SchemeVM;
                }

            }
        }

        public SchemeVM ActiveSchemeVM
        {
            get { return _activeSchemeVM; }
            // Runs every step even when the same scheme is assigned again. The action mode is
            // reset unless the app is in pan mode, the index is synchronised, the property grid is
            // notified and OnActiveSchemeChanged is raised; only the field update and its two
            // notifications depend on a real change.
            private set
            {
                // First unselect any visual items of the current scheme
                // Release the sheet (we don't want any commands from the MenuBar Document to operate anymore on selected visual items)
                if (_activeSchemeVM != null && _activeSchemeVM.ActiveSheetVM != null)
                {
                    // Only panning survives a scheme switch; any other action mode is dropped
                    // because the previous sheet stops being the target.
                    if (new ViewModelLocator().MainVM.ActionMode != ActionModes.PanMode)
                    {
                        new ViewModelLocator().MainVM.ActionMode = ActionModes.None; //to prevent copying of visualitems without active sheet
                    }
                }

                // The comparison is by reference, so the undo record and the ActiveSchemeVM and
                // ActiveScheme notifications happen only for a different instance.
                if (!ReferenceEquals(_activeSchemeVM, value))
                {
                    Undo.OnChangingField(this, "_activeSchemeVM", _activeSchemeVM, value, false);
                    _activeSchemeVM = value;

                    RaisePropertyChanged("ActiveSchemeVM");
                    RaisePropertyChanged("ActiveScheme");
                }

                // Keeps the tab index aligned with the new scheme. A scheme that is not in Schemes
                // leaves the index unchanged, and so does a null value, because Contains(null) is
                // false here.
                if (Schemes.Contains(_activeSchemeVM))
                {
                    int index = Schemes.IndexOf(_activeSchemeVM);
                    if (SelectedSchemeIndex != index)
                    {
                        SelectedSchemeIndex = index;
                    }
                }

                // When activated update properties from container
                if (_activeSchemeVM != null && _activeSchemeVM.ActiveSheetVM != null)
                {
                    // Shows the first selected visual element of the new active sheet, or null
                    // when nothing is selected, then broadcasts the ActiveSheetChanged
                    // notification for other listeners.
                    Messenger.Default.Send(new ShowInPropertyGridMessage(_activeSchemeVM.ActiveSheetVM.SelectedVisualElements.FirstOrDefault()) { Identifier = "showComponentInPropertyGrid" });

                    Messenger.Default.Send(new NotificationMessage("ActiveSheetChanged"));
                }

                // A null value leaves ActiveSchemeId untouched, so the model keeps the id of the
                // last non-null active scheme for the next load.
                if (value != null)
                {
                    ModelAsDocumentM.ActiveSchemeId = value.Id;
                }



                // Refreshes the property grid and the library view for the new scheme; the
                // IsActiveSchemeFunctionalOrGroup notification is raised separately in
                // OnPropertyChanged.
                OnActiveSchemeChanged(_activeSchemeVM);
            }
        }


        /// <summary>
        /// Returns the active scheme. Used in code masters clones.
        /// </summary>
        public ISchemeVM ActiveScheme
        {
            get { return ActiveSchemeVM; }
        }

        public SheetVM ActiveSheetVM
        {
            get
            {
                if (ActiveSchemeVM == null)
                {
                    return null;
                }
                return ActiveSchemeVM.ActiveSheetVM;
            }
        }

        /// <summary>
        /// False when no scheme is active. Listeners are told it changed whenever ActiveSchemeVM is
        /// raised outside undo or redo (see OnPropertyChanged).
        /// </summary>
        public bool IsActiveSchemeFunctionalOrGroup
        {
            get
            {
                if (ActiveSchemeVM == null)
                {
                    return false;
                }
                return ActiveSchemeVM.SchemeType == SchemeTypeM.Functional || ActiveSchemeVM.SchemeType == SchemeTypeM.Groups;
            }
        }

        public LogicalDeviceVM ActiveMasterDevice
        {
            get { return _activeMasterDevice; }
            // Ignores assignments that are unchanged or that pass a device that is not a master.
            // It records undo, activates the device interface when device-interface mode is on,
            // then raises the four properties that derive from the active master.
            private set
            {
                if (_activeMasterDevice == value)
                {
                    return;
                }

                // Example: passing a device whose IsMaster is false returns silently and keeps the
                // previous master; null is still accepted and clears it.
                if (value != null && !value.IsMaster)
                {
                    return;
                }

                Undo.OnChangingField(this, "_activeMasterDevice", _activeMasterDevice, value);
                _activeMasterDevice = value;

                // The main view model is fetched with the OrDefault accessor and checked for null,
                // so the activation step is skipped when no main view model is available.
                MainVM mainVM = new ViewModelLocator().MainVmOrDefault;
                if (_activeMasterDevice != null && mainVM != null && mainVM.IsDeviceInterfaceMode && _activeMasterDevice.DeviceInterfaceVM != null)
                {
                    _activeMasterDevice.DeviceInterfaceVM.OnActivated();
                }

                RaisePropertyChanged("ActiveMasterDevice");
                RaisePropertyChanged("ActiveRealDeviceInterfaceVM");
                RaisePropertyChanged("ActiveDeviceInterface");
                RaisePropertyChangedPublic("ActiveDeviceInterfaceVM");
            }
        }

        public LogicalDeviceVM ActiveComplexDevice
        {
            get { return _activeComplexDevice; }
            private set
            {
                if (_activeComplexDevice == value)
                {
                    return;
                }

                // Same guard as for the master: a device that is not complex is silently refused,
                // while null clears the value.
                if (value != null && !value.IsComplex)
                {
                    return;
                }

                Undo.OnChangingField(this, "_activeComplexDevice", _activeComplexDevice, value);
                _activeComplexDevice = value;

                RaisePropertyChanged("ActiveComplexDevice");
            }
        }

        public DeviceInterfaceVM ActiveRealDeviceInterfaceVM
        {
            get
            {
                // A dummy master has no real interface, so both a missing master and a dummy
                // master yield null.
                if (ActiveMasterDevice == null || ActiveMasterDevice.IsDummyDevice)
                {
                    return null;
                }
                return ActiveMasterDevice.DeviceInterfaceVM;
            }
        }

        public bool IsDeveloperHardlock
        {
            get
            {
                return SafePlcApi.Current.Hardlock.IsDeveloper();
            }
        }

        // Returns the active deviceInterfaceVM or a dummy one in DI mode
        public DeviceInterfaceVM ActiveDeviceInterfaceVM
        {
            get
            {
                // Never returns the real interface of a dummy master; it falls back to the main
                // view model's dummy interface so that bindings in device-interface mode always
                // have an object.
                return ActiveRealDeviceInterfaceVM ?? MainVM.Singleton.DummyDeviceInterfaceVM;
            }
        }
        #endregion

        #region ILockableObjectVM members
        /// <summary>
        /// True when either the local flag or the model's password lock is set. Example: on a
        /// password-locked model, setting false clears _isLocked, but the getter still returns true
        /// until UnLock succeeds.
        /// </summary>
        public bool IsLocked
        {
            get { return _isLocked || ModelAsDocumentM.IsLocked(); }
            // Only the local flag is written; OnLockedChanged refreshes the property grid and the
            // lock-related bindings.
            set
            {
                if (value == _isLocked)
                {
                    return;
                }
                _isLocked = value;
                OnLockedChanged();
            }
        }

        public bool HasPassword
        {
            get { return ModelAsDocumentM.IsLocked(); }
        }
        #endregion

        #region Logical Title
        /// <summary>
        /// Returns the first LogicalTitleVM child or null; CheckChildForAttach allows at most one
        /// such child.
        /// </summary>
        public LogicalTitleVM LogicalTitleVM
        {
            get { return ChildrenVMReadOnly.OfType<LogicalTitleVM>().FirstOrDefault(); }
        }
        #endregion

        /// <summary>
        /// Static, so the flag is shared by every DocumentVM instance rather than belonging to one
        /// document.
        /// </summary>
        public static bool IsOpening { get; set; } // QueueVM(i.e. UndoBlock) work... this is a must!

        #region ObjectVM and ICloneableObj

        /// <summary>
        /// Positional lookup; the cast yields null if the first child is not a VisualTreeVM.
        /// </summary>
        public VisualTreeVM VisualTreeVM
        {
            get { return ChildrenVM.ElementAt(0) as VisualTreeVM; }
        }

        public LogicalTreeVM LogicalTreeVM
        {
            get { return ChildrenVM.ElementAt(1) as LogicalTreeVM; }
        }

        public override Type[] SupportedChildTypes
        {
            get { return new Type[] { typeof(LogicalTreeVM), typeof(VisualTreeVM), typeof(LogicalTitleVM) }; }
        }

        /// <summary>
        /// An empty name gives the bare application title. Otherwise the format places the name
        /// first, then the user and group in parentheses, and the application title last. Example:
        /// name "Line1", user "op", group "G1" gives "Line1 - op(G1) - " followed by the
        /// application title.
        /// </summary>
        public string Title
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Name))
                {
                    return LocalizationMgr.GetString("IDS_Application_Title");
                }
                // The user part is added only when a current user exists and both the user name
                // and the group name are non-blank; otherwise only the name and application title
                // are shown.
                return MainVM.CurrentUser != null && !string.IsNullOrWhiteSpace(MainVM.CurrentUser.Name) && !string.IsNullOrWhiteSpace(MainVM.CurrentUser.Group.Name)
                           ? string.Format("{0} - {2}({3}) - {1}", Name, LocalizationMgr.GetString("IDS_Application_Title"), MainVM.CurrentUser.Name, MainVM.CurrentUser.Group.Name)
                           : string.Format("{0} - {1}", Name, LocalizationMgr.GetString("IDS_Application_Title"));
            }
        }

        public override ImageSource Icon
        {
            get
            {
                return Branding.Icon_Document_16;
            }
        }

        /// <summary>
        /// Renaming the document also renames the project in the title block when one exists.
        /// </summary>
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                if (LogicalTitleVM != null)
                {
                    LogicalTitleVM.ProjectName = value;
                }
            }
        }

        public override string DefaultNameIDS
        {
            get { return "IDS_New_Document"; }
        }

        #endregion

        #region IDocumentVM Interface
        /// <summary>
        /// Stored on the model as a round-trip "O" string. Reading parses it with the invariant
        /// culture and returns null when the string is empty or cannot be parsed.
        /// </summary>
        public DateTime? SavedOnDate
        {
            get
            {
                DateTime date;
                // Parsing with exactly the "O" format means only values written by the setter
                // below, or identically formatted ones, are read back.
                if (!string.IsNullOrEmpty(ModelAsDocumentM.SavedOnDateAsString) &&
                    DateTime.TryParseExact(ModelAsDocumentM.SavedOnDateAsString, "O", CultureInfo.InvariantCulture,
                                           DateTimeStyles.None, out date))
                    return date;
                return null;
            }
            set
            {
                // Null is stored as an empty string, and the date is mirrored into the title
                // block's Date.
                ModelAsDocumentM.SavedOnDateAsString = value.HasValue ? value.Value.ToString("O") : string.Empty;
                if (LogicalTitleVM != null)
                {
                    LogicalTitleVM.Date = value;
                }
            }
        }

        /// <summary>
        /// Stored on the model and mirrored into the title block's FilePath, so the title block
        /// follows each save location.
        /// </summary>
        public string SavedToFileFullPath
        {
            get
            {
                // Will return empty string for new or copied document

                return ModelAsDocumentM.SavedToFileFullPath;
            }
            set
            {
                ModelAsDocumentM.SavedToFileFullPath = value;
                if (LogicalTitleVM != null)
                {
                    LogicalTitleVM.FilePath = value;
                }
            }
        }

        public IEnumerable<LibraryElement> AvailableTitles
        {
            get { return Library.GetAllTitles(); }
        }
        #endregion

        #region IDocument Interface
        public DocumentM ModelAsDocumentM
        {
            get { return Model as DocumentM; }
        }

        /// <summary>
        /// Returns a new list on each call. Callers can iterate it while the selection changes, and
        /// changing it has no effect; the selection changes only through AddToSelSet,
        /// RemoveFromSelSet and ClearSelSet.
        /// </summary>
        public List<ISelectionObj> SelectionSet
        {
            get { return _selectionSet.ToList(); }
        }

        public bool IsDocumentDirty
        {
            get { return _isDocumentDirty; }
            // Only a real change reaches the notification and the timer, so repeatedly setting the
            // same value does not restart auto-recovery.
            set
            {
                if (value == _isDocumentDirty)
                {
                    return;
                }

                _isDocumentDirty = value;
                RaisePropertyChanged("IsDocumentDirty");
                // The auto-recovery timer runs only while the document has unsaved changes.
                MainVM.Singleton.ToggleAutoRecoveryTimer(_isDocumentDirty);
            }
        }

        public bool IsCompilationDirty
        {
            get { return ModelAsDocumentM.IsCompilationDirty; }
            set
            {
                if (value == ModelAsDocumentM.IsCompilationDirty)
                {
                    return;
                }

                ModelAsDocumentM.IsCompilationDirty = value;
                RaisePropertyChanged("IsCompilationDirty");
            }
        }

        public bool IsGlobalNetworkMode
        {
            get { return ModelAsDocumentM.IsGlobalNetworkMode; }
            // Private; reached through SetGlobalNetworkMode. The model is written first, so the
            // devices, schemes and logical tree notified afterwards read the new mode.
            private set
            {
                if (value == IsGlobalNetworkMode)
                {
                    return;
                }

                // Only real master devices are notified, so a dummy master is skipped.
                ModelAsDocumentM.IsGlobalNetworkMode = value;
                foreach (LogicalDeviceVM dev in LogicalTreeVM.RealMasterDevicesVM)
                {
                    dev.OnGlobalNetworkModeChanged();
                }

                foreach (SchemeVM sch in VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
                {
                    sch.OnGlobalNetworkModeChanged();
                }

                LogicalTreeVM.OnGlobalNetworkModeChanged();

                RaiseGlobalNetworkMode();

                // Runs last, because the address numbering reads IsGlobalNetworkMode and needs the
                // new value already stored.
                UpdateSMMCAddresses();
            }
        }

        public string LibraryBranding
        {
            get
            {
                return ModelAsDocumentM.LibraryBranding;
            }
        }

        public string LibraryVersion
        {
            get
            {
                return ModelAsDocumentM.LibraryVersion;
            }
        }

        public string DeveloperName
        {
            get
            {
                return ModelAsDocumentM.DeveloperName;
            }
            set
            {
                // Edits are silently dropped while the document is locked, whether the lock comes
                // from the local flag or from a password.
                if (IsLocked)
                {
                    return;
                }

                // The undo record is written before the model changes so that undo can restore the
                // old text.
                Undo.OnChangingProperty(this, "DeveloperName", ModelAsDocumentM.DeveloperName, value, true);
                ModelAsDocumentM.DeveloperName = value;
                RaisePropertyChanged("DeveloperName");
            }
        }

        public string Comment
        {
            get
            {
                return ModelAsDocumentM.Comment;
            }
            set
            {
                if (IsLocked)
                {
                    return;
                }

                Undo.OnChangingProperty(this, "Comment", ModelAsDocumentM.Comment, value, true);
                ModelAsDocumentM.Comment = value;
                RaisePropertyChanged("Comment");
            }
        }

        // Returns the deviceInterfaceVM for the active Master device or null if no device interface is selected
        public IDeviceInterfaceVM ActiveDeviceInterface
        {
            get
            {
                return ActiveRealDeviceInterfaceVM;
            }
        }

        /// <summary>
        /// Lazily created, so every caller shares the same instance once it exists.
        /// </summary>
        public DocumentPropertiesVM DocumentPropertiesVM
        {
            get { return _documentProperties ?? (_documentProperties = new DocumentPropertiesVM()); }
        }

        public IDocumentProperties DocumentProperties
        {
            get { return DocumentPropertiesVM; }
        }

        public ILogicalTree LogicalTree
        {
            get { return LogicalTreeVM; }
        }

        /// <summary>
        /// Not undo-tracked. Raising the change runs OnPropertyChanged, which switches the library
        /// to the new device group and refreshes the library view.
        /// </summary>
        public string DeviceGroupId
        {
            get { return ModelAsDocumentM.DeviceGroupId; }
            set
            {
                if (ModelAsDocumentM.DeviceGroupId == value)
                {
                    return;
                }

                // Raising DeviceGroupId leads to Library.OnDeviceGroupChanged, UpdateLibraryView
                // and DocumentPropertiesVM.SetCurrentDevGroup.
                ModelAsDocumentM.DeviceGroupId = value;
                RaisePropertyChanged("DeviceGroupId");
            }
        }

        public string LockedBy
        {
            get
            {
                return ModelAsDocumentM.LockedBy;
            }
        }

        public bool IsBrowserFiltered
        {
            get { return ModelAsDocumentM.IsBrowserFiltered; }
            set
            {
                if (value == ModelAsDocumentM.IsBrowserFiltered)
                {
                    return;
                }

                ModelAsDocumentM.IsBrowserFiltered = value;
                RaisePropertyChanged("IsBrowserFiltered");
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The lock overrides user rights: a locked document is never writable, whatever the base
        /// check allows.
        /// </summary>
        public override bool GetCanWrite(User user)
        {
            return base.GetCanWrite(user) && !IsLocked;
        }
        #endregion

        /// <summary>
        /// Steps run in this order: reload the language for the stored device group, finish the
        /// base load, set the active devices from the owner of the active sheet, migrate when the
        /// library version differs, then apply the saved library view settings.
        /// </summary>
        public override void OnLoaded()
        {
            // reload language for actual device group (already set during initial import)            
            SafePlcApi.Current.LocalizationMgr.ReloadLanguage(ModelAsDocumentM.DeviceGroupId);

            base.OnLoaded();

            // Update actual ActiveDevices/Interfaces
            if (ActiveSchemeVM != null && ActiveSchemeVM.ActiveSheetVM != null && ActiveSchemeVM.ActiveSheetVM.Owner != null)
            {
                // The master root of the sheet owner is passed in, so the complex device stays
                // null here and only the master is set.
                SetActiveDevices(ActiveSchemeVM.ActiveSheetVM.Owner.RootAsMasterDevice);
            }

            // Migration (must be the last command)
            ILibrarySystem librarySystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (librarySystem != null)
            {
                // Any difference between the two version strings triggers migration, not only an
                // older document version; with no library system, nothing is compared.
                string libVersion = librarySystem.Version;
                string docVersion = LibraryVersion;

                if (libVersion != docVersion)
                {
                    Migrator migrator = new Migrator();
                    migrator.MigrateDocumentByLibrary(this);
                }
            }

            // Library view settings saved in the document replace the shared LibraryViewSettings
            // instance and are applied immediately.
            if (ModelAsDocumentM.LibraryViewSettings != null)
            {
                LibraryViewSettings.Instance = ModelAsDocumentM.LibraryViewSettings;
                LibraryViewSettings.Instance.Apply();
            }
        }

        /// <summary>
        /// A null scheme is ignored, and so is the scheme already selected. A scheme not yet in
        /// Schemes is appended first; selecting its index then also sets ActiveSchemeVM.
        /// </summary>
        public void SetActiveScheme(SchemeVM schVM)
        {
            if (schVM == null)
            {
                return;
            }
            if (Schemes.Contains(schVM) && Schemes.IndexOf(schVM) == SelectedSchemeIndex)
            {
                return;
            }

            if (!Schemes.Contains(schVM))
            {
                Schemes.Add(schVM);
            }

            int index = Schemes.IndexOf(schVM);
            SelectedSchemeIndex = index;
        }

        /// <summary>
        /// Picks the first visible scheme of the given type in Schemes order. It returns false,
        /// leaving the active scheme unchanged, when there is none.
        /// </summary>
        public bool SetActiveScheme(SchemeTypeM schemeType)
        {
            List<SchemeVM> schemes = Schemes.OfType<SchemeVM>().Where(s => s.SchemeType == schemeType && s.IsVisible).ToList();
            if (schemes.Any())
            {
                SetActiveScheme(schemes.First());
                return true;
            }
            return false;
        }

        #region ObjectVM Overrides

        /// <summary>
        /// Before removal the selection moves away from a closing active scheme: to the previous
        /// tab when it is the last one, otherwise to the next. Example: Schemes [A,B,C] with B
        /// active: the index moves to 2 (C); removing B shifts C to position 1, and because 1 &lt;
        /// 2 the index drops to 1, still C.
        /// </summary>
        public override void OnChildRequestClose(ObjectVM child)
        {
            int removedIndex = Schemes.IndexOf(child);
            // Captured before removal, because the removal shifts the positions used in the
            // adjustment below.
            if (child == _activeSchemeVM)
            {
                if (SelectedSchemeIndex == Schemes.Count - 1)
                {
                    SelectedSchemeIndex -= 1;
                }
                else
                {
                    SelectedSchemeIndex += 1;
                }
            }

            Schemes.Remove(child);
            // Tabs after the removed one move down by one, so the selected index follows them.
            // Example: with C (index 2) active and A (index 0) removed, the index becomes 1 and
            // still points at C.
            if (removedIndex >= 0 && removedIndex < SelectedSchemeIndex)
            {
                SelectedSchemeIndex -= 1;
            }
        }

        /// <summary>
        /// Unregisters all property observers first, then closes each scheme through its own close
        /// command.
        /// </summary>
        public void Close()
        {
            // Unregister propertyChanged callbacks
            if (_propertyObserver != null)
            {
                _propertyObserver.UnregisterAll();
            }

            // Schemes
            List<ObjectVM> schemes = Schemes.ToList();
            // Iterates a copied list so that removals from Schemes during the close commands do
            // not disturb the loop.
            foreach (SchemeVM sch in schemes)
            {
                sch.CloseCommand.Execute(null);   // this will delete the scheme and the linked master dev
            }

            // Do not remove model from parent as it it's the root parent
        }

        /// <summary>
        /// Returns null when the child may be attached and a localized error text otherwise; a
        /// second LogicalTitleVM is refused even when the base check passes.
        /// </summary>
        public override string CheckChildForAttach(ObjectVM childVM)
        {
            string error = base.CheckChildForAttach(childVM);
            if (error != null)
            {
                return error;
            }

            // Enforces the single-title rule that the LogicalTitleVM property relies on.
            if (childVM is LogicalTitleVM && ChildrenVMReadOnly.OfType<LogicalTitleVM>().Any())
            {
                return LocalizationMgr.GetStringFormat("IDS_Error_Object_Can_Have_One_Instance_Child_Type", Name, childVM.GetType().ToString());
            }
            return null;
        }

        /// <summary>
        /// Same index bookkeeping as OnChildRequestClose for children detached from the document.
        /// Schemes is changed only when the detached child is listed there.
        /// </summary>
        protected override void OnChildDetached(ObjectVM detachedChild)
        {
            int removedIndex = Schemes.IndexOf(detachedChild);
            if (ActiveSchemeVM == detachedChild)
            {
                if (SelectedSchemeIndex == Schemes.Count - 1)
                {
                    SelectedSchemeIndex -= 1;
                }
                else
                {
                    SelectedSchemeIndex += 1;
                }
            }

            // Inside this branch removedIndex is a valid position, so the comparison below only
            // runs for a real entry.
            if (Schemes.Contains(detachedChild))
            {
                Schemes.Remove(detachedChild);
                if (removedIndex < SelectedSchemeIndex)
                {
                    SelectedSchemeIndex -= 1;
                }
            }
        }

        /// <summary>
        /// DeviceGroupId is handled even during undo or redo, and the flag is passed so that the
        /// properties view can tell. The derived notifications for Title and
        /// IsActiveSchemeFunctionalOrGroup are skipped during undo or redo.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // A device-group change reaches the library, the library view and the document
            // properties, in that order.
            if (propertyName == "DeviceGroupId")
            {
                Library.OnDeviceGroupChanged(DeviceGroupId);
                UpdateLibraryView();
                DocumentPropertiesVM.SetCurrentDevGroup(DeviceGroupId, UndoRoot.Current.IsUndoingOrRedoing);
            }

            // Everything below is skipped while undo or redo replays changes.
            if (UndoRoot.Current.IsUndoingOrRedoing)
            {
                return;
            }

            if (propertyName == "Name")
            {
                RaisePropertyChanged("Title");
            }
            if (propertyName == "ActiveSchemeVM")
            {
                RaisePropertyChanged("IsActiveSchemeFunctionalOrGroup");
            }
        }

        /// <summary>
        /// Migrates all logical element descendants in four complete passes: resources, then
        /// requirements, then local properties, then state refresh. Each pass finishes for every
        /// element before the next begins. Always returns true.
        /// </summary>
        protected override bool DoMigrate()
        {
            // Collected into an array once, so all four passes work on the same set of elements.
            LogicalElementVM[] logElements = GetAllDescendantsAs<LogicalElementVM>().ToArray();
            logElements.ForEach(logE => logE.MigrateResourcesByLibrary());
            logElements.ForEach(logE => logE.MigrateRequirementsByLibrary());
            logElements.ForEach(logE => logE.UpdateLocalProperties());
            logElements.ForEach(logE => logE.RefreshState(false));
            return true;
        }

        #endregion

        #region Document specific Methods
        /// <summary>
        /// Refreshes the property grid and then the library view; the new scheme argument itself is
        /// not read here.
        /// </summary>
        public void OnActiveSchemeChanged(SchemeVM newActiveScheme)
        {
            UpdatePropertyGrid();

            UpdateLibraryView();
        }

        public void OnActiveSheetChanged()
        {
            UpdatePropertyGrid();
        }

        /// <summary>
        /// Returns true if successfully inserted to library drop scheme, false if not and dropped to document only
        /// </summary>
        /// <param name="child"></param>
        /// <param name="target"></param>
        /// <param name="preferredTargetSheetVM"></param>
        /// <param name="addPeriferalAlsoToFunctional"></param>
        /// <param name="showErrorDialog"></param>
        /// <returns></returns>
        public bool InsertVisualChildTo(ObjectVM child, SchemeTypeM target, SheetVM preferredTargetSheetVM = null, bool addPeriferalAlsoToFunctional = false, bool showErrorDialog = false)
        {
            // Returns true when the child was attached to a sheet, or when a peripheral is skipped
            // on purpose for a Functional target. It returns false when there is no active sheet,
            // no scheme of the target type, or no matching sheet.
            SchemeVM activeScheme = ActiveSchemeVM;
            if (activeScheme == null || activeScheme.ActiveSheetVM == null)
            {
                return false;
            }

            // For a Functional target this is the active scheme, whatever its own type, whenever a
            // scheme is active.
            SchemeVM targetSchemeVM = GetSchemeChildByType(target);
            if (targetSchemeVM != null)
            {
                if (child is VisualItemVM && (child as VisualItemVM).LogicalElementVM != null)
                {
                    VisualItemVM childAsVisualItem = (VisualItemVM)child;
                    LogicalElementVM childLogElement = childAsVisualItem.LogicalElementVM;

                    // Peripheral items are not placed in Functional unless the caller asks for it;
                    // true is returned so the caller treats the item as handled.
                    if (target == SchemeTypeM.Functional && addPeriferalAlsoToFunctional == false && childAsVisualItem.IsPeripheral)
                    {
                        return true;
                    }

                    if (target == SchemeTypeM.GlobalNetwork && childAsVisualItem.LogicalElementVM == null)
                    {
                        SheetVM sheetVM = targetSchemeVM.ActiveSheetVM ?? targetSchemeVM.SheetsVM.FirstOrDefault();
                        if (sheetVM != null)
                        {
                            return sheetVM.AttachChild(child, showErrorDialog);
                        }
                    }

                    // Device items go to a sheet of the target scheme. In Global Network they go
                    // to its active sheet or else its first sheet. Otherwise they go to the
                    // preferred sheet when it belongs to the target scheme and is owned by that
                    // device, else to the first sheet owned by the device.
                    if (childLogElement is LogicalDeviceVM)
                    {
                        LogicalDeviceVM childAsDeviceVM = (LogicalDeviceVM)childAsVisualItem.LogicalElementVM;
                        // Only the SchemeType of the resolved scheme decides this branch, so a
                        // Functional target that resolved to an active network scheme also goes
                        // here.
                        if (targetSchemeVM.SchemeType == SchemeTypeM.GlobalNetwork)
                        {
                            if (targetSchemeVM.ActiveSheetVM != null)
                            {
                                return targetSchemeVM.ActiveSheetVM.AttachChild(child, showErrorDialog);

                            }
                            SheetVM sheetVM = targetSchemeVM.SheetsVM.FirstOrDefault();
                            if (sheetVM != null)
                            {
                                return sheetVM.AttachChild(child, showErrorDialog);
                            }
                        }
                        else
                        {
                            // The preferred sheet is used only when it is a child of the target
                            // scheme and its owner is the device itself.
                            if (preferredTargetSheetVM != null && targetSchemeVM.ChildrenVMReadOnly.Contains(preferredTargetSheetVM) && preferredTargetSheetVM.Owner == childAsDeviceVM)
                            {
                                return preferredTargetSheetVM.AttachChild(child, showErrorDialog);
                            }

                            foreach (SheetVM sheetVM in targetSchemeVM.ChildrenVMReadOnly.OfType<SheetVM>())
                            {
                                if (sheetVM.Owner == childAsDeviceVM)
                                {
                                    // A device already on its own sheet is reported as placed
                                    // without being attached a second time.
                                    if (sheetVM.ChildrenVMReadOnly.Contains(child))
                                    {
                                        return true;
                                    }
                                    return sheetVM.AttachChild(child, showErrorDialog);
                                }
                            }
                        }
                    }
                    
                    // Elements that belong to a device are placed on a sheet owned by the same
                    // sheet owner. An empty or missing LibraryDropSchemes list allows every
                    // scheme.
                    if (childLogElement != null && childLogElement.ParentDeviceVM != null)
                    {
                        SchemeTypeM[] libDropScheme = childAsVisualItem.LibraryDropSchemes;
                        ISheetOwnerVM sheetOwner = childLogElement.ParentSheetOwner;

                        // The active scheme is preferred when its type is allowed. Sheets are
                        // tried in this order: the preferred sheet, the active sheet, the first
                        // sheet with the same owner, and finally the Global Network active sheet.
                        // TargetScheme is set on the item before each attach in the active scheme.
                        if ((libDropScheme == null) || (!libDropScheme.Any()) || libDropScheme.Contains(activeScheme.SchemeType))
                        {
                            if (preferredTargetSheetVM != null && (activeScheme.ChildrenVMReadOnly.Contains(preferredTargetSheetVM)))
                            {
                                if (preferredTargetSheetVM.Owner == sheetOwner)
                                {
                                    childAsVisualItem.TargetScheme = activeScheme.SchemeType;
                                    return preferredTargetSheetVM.AttachChild(child, showErrorDialog);
                                }
                            }

                            // Active sheet check; the method returned early if ActiveSheetVM were
                            // null, so it exists here.
                            if (activeScheme.ActiveSheetVM.Owner == sheetOwner)
                            {
                                childAsVisualItem.TargetScheme = activeScheme.SchemeType;
                                return activeScheme.ActiveSheetVM.AttachChild(child, showErrorDialog);
                            }

                            SheetVM targetSheetVM = activeScheme.ChildrenVMReadOnly.OfType<SheetVM>().FirstOrDefault(sheet => sheet.Owner == sheetOwner);
                            if (targetSheetVM != null)
                            {
                                childAsVisualItem.TargetScheme = activeScheme.SchemeType;
                                return targetSheetVM.AttachChild(child, showErrorDialog);
                            }

                            // device is not in the sc, but should be dropped in the GN
                            if (target == SchemeTypeM.GlobalNetwork && targetSchemeVM.ActiveSheetVM != null)
                            {
                                return targetSchemeVM.ActiveSheetVM.AttachChild(child, showErrorDialog);
                            }
                        }
                        else if ((libDropScheme == null) || (!libDropScheme.Any()) || libDropScheme.Contains(targetSchemeVM.SchemeType))
                        {
                            // Fallback to the target scheme when the active scheme's type is not
                            // allowed. It uses the same sheet order but does not set TargetScheme.
                            if (preferredTargetSheetVM != null && (targetSchemeVM.ChildrenVMReadOnly.Contains(preferredTargetSheetVM)))
                            {
                                if (preferredTargetSheetVM.Owner == sheetOwner)
                                {
                                    return preferredTargetSheetVM.AttachChild(child, showErrorDialog);
                                }
                            }
                            if (targetSchemeVM.ActiveSheetVM != null && targetSchemeVM.ActiveSheetVM.Owner == sheetOwner)
                            {
                                return targetSchemeVM.ActiveSheetVM.AttachChild(child, showErrorDialog);
                            }

                            SheetVM targetSheetVM = targetSchemeVM.ChildrenVMReadOnly.OfType<SheetVM>().FirstOrDefault(sheet => sheet.Owner == sheetOwner);
                            if (targetSheetVM != null)
                            {
                                return targetSheetVM.AttachChild(child, showErrorDialog);
                            }

                            // device is not in the sc, but should be dropped in the GN
                            if (target == SchemeTypeM.GlobalNetwork && targetSchemeVM.ActiveSheetVM != null)
                            {
                                return targetSchemeVM.ActiveSheetVM.AttachChild(child, showErrorDialog);
                            }

                        }
                    }
                }
                else if (child is VisualCanvasItemVM)
                {
                    // Canvas items without a logical element are not tied to a sheet owner, so
                    // they go straight to the preferred or active sheet.
                    VisualCanvasItemVM childAsVisualCanvasItem = (VisualCanvasItemVM)child;

                    SchemeTypeM[] libDropScheme = childAsVisualCanvasItem.LibraryDropSchemes;

                    if ((libDropScheme == null) || (!libDropScheme.Any()) || libDropScheme.Contains(activeScheme.SchemeType))
                    {
                        // The preferred sheet is used without checking which scheme it belongs to,
                        // and TargetScheme takes that sheet's own scheme type.
                        if (preferredTargetSheetVM != null)
                        {
                            childAsVisualCanvasItem.TargetScheme = preferredTargetSheetVM.SchemeType;
                            return preferredTargetSheetVM.AttachChild(child, showErrorDialog);
                        }
                        childAsVisualCanvasItem.TargetScheme = activeScheme.SchemeType;
                        return activeScheme.ActiveSheetVM.AttachChild(child, showErrorDialog);
                    }
                    // Otherwise only the target scheme's active sheet is tried; if it has none,
                    // the method falls through to false.
                    if (!libDropScheme.Any() || libDropScheme.Contains(targetSchemeVM.SchemeType))
                    {
                        if (targetSchemeVM.ActiveSheetVM != null)
                        {
                            return targetSchemeVM.ActiveSheetVM.AttachChild(child, showErrorDialog);
                        }
                    }
                }
            }
            // Every placement path that found no sheet ends here.
            return false;
        }

        /// <summary>
        /// Functional resolves to the active scheme whenever one exists. Any other type, or
        /// Functional with no active scheme, gives the first scheme of that type in visual-tree
        /// order, or null.
        /// </summary>
        public SchemeVM GetSchemeChildByType(SchemeTypeM type)
        {
            if (type == SchemeTypeM.Functional && ActiveSchemeVM != null)
            {
                return ActiveSchemeVM;
            }
            return VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>().FirstOrDefault(sch => sch.SchemeType == type);
        }

        /// <summary>
        /// Does nothing when there is no library or its updating is disabled. Otherwise it picks a
        /// device as context for the library's resource check and allowed child types; with no
        /// context all three context values are null and only the tree-wide checker is passed.
        /// </summary>
        public void UpdateLibraryView()
        {
            if (Library == null || !Library.EnabledUpdating)
            {
                return;
            }

            LogicalDeviceVM context = null;
            if (ActiveSchemeVM != null)
            {
                // Network and Global Network schemes use the master device. Every other scheme
                // type uses the complex device first and falls back to the master.
                switch (ActiveSchemeVM.SchemeType)
                {
                    case SchemeTypeM.GlobalNetwork:
                    case SchemeTypeM.Network:
                        context = ActiveMasterDevice;
                        break;
                    default:
                        context = ActiveComplexDevice ?? ActiveMasterDevice;
                        break;
                }
            }
            // The context device's checker and type data go together with the whole tree's
            // checker, so the library can filter by both.
            ResourceCheckerM checker = context != null ? context.ResourceChecker : null;
            string instanceType = context != null ? context.InstanceLogicalType : null;
            IEnumerable<string> supportedTypes = context != null ? context.SupportedChildrenLogTypesForLibrary : null;
            Library.UpdateView(checker, LogicalTreeVM.ResourceChecker, instanceType, supportedTypes);
        }

        /// <summary>
        /// Scrolls every sheet showing the element to it, but switches tabs only when needed. The
        /// current sheet is kept if it shows the element and matches the preferred type. Otherwise
        /// the sheet of the preferred type wins; failing that, the sheet whose scheme type has the
        /// lowest enum value wins.
        /// </summary>
        public void NavigateToLogElement(LogicalElementVM logElementVM, bool scrollToCenter, SchemeTypeM? preferedSchemeType = null)
        {
            if (logElementVM == null)
            {
                return;
            }

            // Only sheets in visible schemes are collected as switch targets, although sheets in
            // hidden schemes are still scrolled.
            List<SheetVM> ownSheetsOfChildVisuals = new List<SheetVM>();
            foreach (VisualItemVM child in logElementVM.VisualItemsVM.Where(i => i.ParentSheetVM != null && i.ParentSchemeVM != null))
            {
                SheetVM sheetVM = child.ParentSheetVM;

                sheetVM.NavigateToVisualCanvasItem(child, scrollToCenter);
                var schVM = sheetVM.ParentAsScheme;
                if (schVM.IsVisible)
                {
                    ownSheetsOfChildVisuals.Add(sheetVM);
                }
            }

            // check if active scheme contains own sheet
            SheetVM currentSheetVM = ActiveSheetVM;
            // With no preferred type, any sheet already showing the element keeps the current
            // view.
            if (ownSheetsOfChildVisuals.Contains(currentSheetVM) && (preferedSchemeType == null || currentSheetVM.SchemeType == (SchemeTypeM)preferedSchemeType))
            {
                return;
            }

            SheetVM nextSheetVm;
            if (preferedSchemeType != null && ownSheetsOfChildVisuals.Any(s => s.SchemeType == preferedSchemeType))
            {
                nextSheetVm = ownSheetsOfChildVisuals.First(s => s.SchemeType == preferedSchemeType);
            }
            else
            {
                // The sort is by the numeric enum value of SchemeType, so the first declared
                // scheme type wins. Example: sheets in schemes of types with values 3 and 1 lead
                // to the sheet of type 1.
                nextSheetVm = ownSheetsOfChildVisuals.OrderBy(s => s.SchemeType).FirstOrDefault();
            }

            if (nextSheetVm != null)
            {
                // The scheme is activated first so that the sheet is switched inside the scheme
                // that is now active.
                SetActiveScheme(nextSheetVm.ParentAsScheme);
                nextSheetVm.IsActive = true;
            }
        }

        public bool IsAnyActiveSheet()
        {
            if (ActiveSchemeVM != null && ActiveSchemeVM.ActiveSheetVM != null)
            {
                return true;
            }
            return false;
        }

        public override void OnLanguageChanged()
        {
            base.OnLanguageChanged();
            RaisePropertyChanged("Title");
        }

        #endregion

        #region PropertyGrid

        /// <summary>
        /// Calls nest: each Begin raises the counter, and refreshes stay deferred until a matching
        /// End brings it back to zero.
        /// </summary>
        public void BeginUpdatePropertyGridBatchMode()
        {
            _updatePropertyGridBatchModeCounter++;
        }

        /// <summary>
        /// Extra End calls cannot push the counter below zero, because it is reset to 0. However
        /// many refreshes were requested during the batch, only one runs.
        /// </summary>
        public void EndUpdatePropertyGridBatchMode()
        {
            _updatePropertyGridBatchModeCounter--;
            // Runs at depth zero or below; an End without a matching Begin also lands here and
            // clears the captured flag.
            if (_updatePropertyGridBatchModeCounter <= 0)
            {
                if (_updatePropertyGridCaptured)
                {
                    UpdatePropertyGrid();
                }
                _updatePropertyGridCaptured = false;
                _updatePropertyGridBatchModeCounter = 0;
            }
        }

        /// <summary>
        /// Default: selected visual elements in active sheet
        /// </summary>
        public void UpdatePropertyGrid()
        {
            // Inside a batch the request is only recorded, and EndUpdatePropertyGridBatchMode
            // performs the actual refresh.
            if (_updatePropertyGridBatchModeCounter > 0)
            {
                _updatePropertyGridCaptured = true;
                return;
            }

            // A set, so the same item found both on the sheet and in the browser counts once.
            HashSet<IBrowserItemVM> toShowInPropertyGrid = new HashSet<IBrowserItemVM>();
            if (ActiveSchemeVM != null && ActiveSchemeVM.ActiveSheetVM != null)
            {
                foreach (VisualElementVM element in ActiveSchemeVM.ActiveSheetVM.SelectedVisualElements)
                {
                    toShowInPropertyGrid.Add(element);
                }
            }

            // More than one selected visual element on the active sheet clears the grid at once,
            // without consulting the browser.
            if (toShowInPropertyGrid.Count > 1)
            {
                // Show empty - multiple selection!
                Messenger.Default.Send(new ShowInPropertyGridMessage(null) { Identifier = "showComponentInPropertyGrid" });
                return;
            }

            // Find Browser Selected elements!
            List<IBrowserItemVM> browserSelected = new List<IBrowserItemVM>();
            // Browser selections are added as follows: export elements always, and logical
            // elements only when none of their visual elements is already in the set. Visual
            // elements in the browser are skipped because the sheet selection already covers them.
            BrowserRoot.GetSelectedBrowserDescendants(browserSelected);

            foreach (IBrowserItemVM item in browserSelected)
            {
                // Don't add docs, only add select objects from document (sheets and visual elements)
                if (!(item is VisualElementVM))
                {
                    if (item is ExportElementVM)
                    {
                        toShowInPropertyGrid.Add(item);
                    }
                    else
                    {
                        LogicalElementVM logElementVM = item as LogicalElementVM;
                        if (logElementVM != null)
                        {
                            // This prevents the same component from appearing twice, once through
                            // its visual element and once through its logical element.
                            if (!toShowInPropertyGrid.Any(ele => ele is VisualElementVM && logElementVM.VisualElementsVM.Contains(ele)))
                            {
                                toShowInPropertyGrid.Add(item);
                            }
                        }
                    }
                }
            };

            // Only a single ElementObjectVM is shown. Zero items, several items, or one item of
            // another kind falls through and clears the grid.
            if (toShowInPropertyGrid.Count == 1)
            {
                IBrowserItemVM item = toShowInPropertyGrid.FirstOrDefault();

                // Null first to enable notifications to fire
                if (item is ElementObjectVM)
                {
                    Messenger.Default.Send(new ShowInPropertyGridMessage(null) { Identifier = "showComponentInPropertyGrid" });

                    Messenger.Default.Send(new ShowInPropertyGridMessage(item as ElementObjectVM) { Identifier = "showComponentInPropertyGrid" });
                    return;
                }
            }

            // Show empty - multiple selection!
            Messenger.Default.Send(new ShowInPropertyGridMessage(null) { Identifier = "showComponentInPropertyGrid" });
        }
        #endregion

        /// <summary>
        /// Switches global network mode and reshapes the devices around it. Enabling removes the
        /// dummy master and drops a master-to-master network onto the first Global Network sheet.
        /// Disabling deletes all real masters but the one to keep, restores a dummy master if none
        /// is left and deletes the network. It returns false when a deletion or the drop fails.
        /// </summary>
        public bool SetGlobalNetworkMode(bool enable, LogicalDeviceVM masterToStayAtDisabling = null)
        {
            // The mode is stored before the device changes, so a false return from the steps below
            // leaves IsGlobalNetworkMode at the new value.
            IsGlobalNetworkMode = enable;

            SchemeVM gnScheme = VisualTreeVM.GetChildSchemeByType(SchemeTypeM.GlobalNetwork);
            if (IsGlobalNetworkMode)
            {
                // Delete dummy master if applicable
                LogicalDeviceVM dummyDev = LogicalTreeVM.GetDummyDevice();
                if (dummyDev != null)
                {
                    // DoDelete returning false counts as cancelled, and the method stops before
                    // any network is added.
                    bool cancel = !dummyDev.DoDelete();
                    if (cancel)
                    {
                        return false;
                    }
                }

                // Add master to master network,
                if (gnScheme != null)
                {
                    SheetVM gnSheetVM = gnScheme.SheetsVM.FirstOrDefault();
                    if (gnSheetVM != null)
                    {
                        // Drops the library element with this id at the sheet origin, with the
                        // logical tree as drop target. An empty result is treated as failure.
                        IEnumerable<ObjectVM> newItems = gnSheetVM.DoLibraryDrop("ID_Network_Master_To_Master", new Point(), false, dropTarget: LogicalTreeVM);
                        bool succ = newItems.Any();
                        if (!succ)
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Collected into an array before deleting, because deleting masters changes
                // RealMasterDevicesVM while the loop runs.
                IEnumerable<LogicalDeviceVM> allMasters = LogicalTreeVM.RealMasterDevicesVM.Where(dev => dev != masterToStayAtDisabling);
                foreach (LogicalDeviceVM master in allMasters.ToArray())
                {
                    master.DoDelete();
                }
                if (masterToStayAtDisabling != null)
                {
                    masterToStayAtDisabling.MakeSingleSelected();
                }

                // Add dummy master
                LogicalDeviceVM dummyDev = LogicalTreeVM.GetDummyDevice();
                // A dummy master is added only when none exists and no real master is left. This
                // covers the case where masterToStayAtDisabling is null and every master was
                // deleted.
                if (dummyDev == null)
                {
                    if (!LogicalTreeVM.RealMasterDevicesVM.Any())
                    {
                        LogicalTreeVM.AddDummyMasterDevice();
                    }
                }

                // Delete network
                NetworkVM masterToMasterNetwork = LogicalTreeVM.MasterToMasterNetwork;
                if (masterToMasterNetwork != null)
                {
                    masterToMasterNetwork.DoDelete();
                }
            }

            // Enable/Disable the master to master network in all master device
            // This must be done after deleting the network as this method reenables it in all master devices
            foreach (LogicalDeviceVM dev in LogicalTreeVM.RealMasterDevicesVM)
            {
                dev.SetNetworkEnabled("MasterToMaster", IsGlobalNetworkMode);
            }

            // After enabling, the Global Network scheme becomes the active tab when it exists.
            if (IsGlobalNetworkMode && gnScheme != null)
            {
                SetActiveScheme(gnScheme);
            }

            return true;
        }

        public void RaiseGlobalNetworkMode()
        {
            RaisePropertyChanged("IsGlobalNetworkMode");
            RaisePropertyChanged("BrowserRoot");
        }

        /// <summary>
        /// Numbers the masters that take part in the master-to-master network from 0 upward, in
        /// RealMasterDevicesVM order, and sets every other master to -1. Example: three masters
        /// carrying the property, global mode on, the second with the network disabled, get 0, -1
        /// and 1.
        /// </summary>
        public void UpdateSMMCAddresses()
        {
            int smmcAddr = 0;
            bool globalNetwork = IsGlobalNetworkMode;
            foreach (LogicalDeviceVM master in LogicalTreeVM.RealMasterDevicesVM)
            {
                // Masters without the property are skipped and do not use up a number.
                if (master.HasDynamicProperty("IDP_LogSMMCMasterAddr"))
                {
                    if (globalNetwork && master.IsNetworkEnabled("MasterToMaster"))
                    {
                        // The post-increment stores the current value and then advances, so the
                        // first eligible master gets 0.
                        master["IDP_LogSMMCMasterAddr"] = smmcAddr++;
                    }
                    else
                    {
                        master["IDP_LogSMMCMasterAddr"] = -1;
                    }
                    master.RaiseAllNamesProperties();
                }
            }
            // The network's own properties are refreshed only in global mode, after every master
            // has its new address.
            if (globalNetwork && LogicalTreeVM.MasterToMasterNetwork != null)
            {
                LogicalTreeVM.MasterToMasterNetwork.UpdateLocalProperties();
            }
        }

        /// <summary>
        /// A complex device sets itself and its root master. A master sets itself and clears the
        /// complex device. Null, or a device that is neither, clears both. Schemes are notified and
        /// the library view refreshed only when the pair actually changes.
        /// </summary>
        public void SetActiveDevices(LogicalDeviceVM masterOrComplexDev)
        {
            // Get Master and Complex
            LogicalDeviceVM newMaster = null;
            LogicalDeviceVM newComplex = null;

            // Complex is checked first, so a device that is both complex and master is treated as
            // complex.
            if (masterOrComplexDev != null)
            {
                if (masterOrComplexDev.IsComplex)
                {
                    newComplex = masterOrComplexDev;
                    newMaster = newComplex.RootAsMasterDevice;
                }
                else if (masterOrComplexDev.IsMaster)
                {
                    newMaster = masterOrComplexDev;
                    newComplex = null;
                }
            }

            // Unchanged pair: nothing is set, notified or refreshed.
            if (ActiveMasterDevice == newMaster && ActiveComplexDevice == newComplex)
            {
                return;
            }

            // Set them
            if (newMaster != null)
            {
                // The master is set before the complex device. The private setters silently refuse
                // a device of the wrong kind, for example a complex device whose root is not a
                // master.
                ActiveMasterDevice = newMaster;
                ActiveComplexDevice = newComplex;
            }
            else
            {
                // Clearing goes in the reverse order, complex device first.
                ActiveComplexDevice = null;
                ActiveMasterDevice = null;
            }

            // Notify all sheet that active devs changed
            foreach (SchemeVM schVM in VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
            {
                // Every scheme in the visual tree is told, not only those listed in Schemes.
                schVM.OnActiveDeviceForSheetsChanged(ActiveMasterDevice, ActiveComplexDevice);
            }

            // Update library view only if the new active device is different from the current one
            UpdateLibraryView();
        }

        /// <summary>
        /// Locking is always supported for a document instance.
        /// </summary>
        public bool IsSupportedLockingForInstance
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always null for a document.
        /// </summary>
        public string OldPassword
        {
            get { return null; }
        }

        public ExportUsersRepositoryVM ExportUsersRepositoryVM
        {
            get { return _exportUsersRepository; }
            private set
            {
                // Raises the change after every assignment, even for the same value.
                _exportUsersRepository = value;
                RaisePropertyChanged("ExportUsersRepositoryVM");
            }
        }

        /// <summary>
        /// Stores the password and who locked it on the model; IsLocked and HasPassword then read
        /// true through the model.
        /// </summary>
        public void Lock(string password, string lockedBy)
        {
            ModelAsDocumentM.SetPassword(password, lockedBy);
            OnLockedChanged();
        }

        public bool ValidatePassword(string password)
        {
            return ModelAsDocumentM.ValidatePassword(password);
        }

        /// <summary>
        /// A wrong password returns false and changes nothing. A correct one resets the model
        /// password and refreshes the lock bindings; the local _isLocked flag is not touched.
        /// </summary>
        public bool UnLock(string password)
        {
            // 1. Check old password used for unlocking:
            if (!ModelAsDocumentM.ValidatePassword(password))
            {
                return false;
            }

            // 2. Reset the password
            ModelAsDocumentM.ResetPassword();
            OnLockedChanged();
            return true;
        }

        /// <summary>
        /// The root document, which has no parent, reports a fixed path; otherwise the base path is
        /// used.
        /// </summary>
        public override string GetObjectPath()
        {
            if (ParentVM == null)
            {
                return "Document";
            }
            return base.GetObjectPath();
        }

        #region Selection
        public bool AddToSelSet(ISelectionObj selObj)
        {
            // Because of this redirect, RemoveFromSelSet must redirect the same way to find the
            // entry.
            if (selObj.LogicalSelection != null)
            {
                selObj = selObj.LogicalSelection;
            }

            if (_selectionSet.Contains(selObj))
            {
                return false;
            }

            // The two descendant rules below apply only to visual elements, so logical objects
            // never block or replace each other.
            VisualElementVM visElement = selObj as VisualElementVM;
            if (visElement != null)
            {
                // Visual items can't be members of an already existing parent (just above) selection
                if (_selectionSet.OfType<ObjectVM>().Any(iter => visElement.IsDescendantOf(iter)))
                {
                    selObj.IsSelected = false;
                    return false;
                }
            }

            // deselect all descendants (visualelements), because they become irrelevant
            if (visElement != null)
            {
                // Selected descendants of the new element are deselected through IsSelected; the
                // set itself is not changed here.
                List<ObjectVM> descendants = _selectionSet.OfType<ObjectVM>().Where(iter => iter.IsDescendantOf(visElement)).ToList();
                descendants.ForEach(iter => iter.IsSelected = false);
            }

            // Inserted at index 0, so the most recent selection comes first in SelectionSet.
            _selectionSet.Insert(0, selObj);
            selObj.IsSelected = true;

            // Every selection change clears the library description panel.
            SafePlcApi.Current.MainVM.LibraryVM.SetDescriptionContent(null, false);

            return true;
        }

        /// <summary>
        /// Uses the same LogicalSelection redirect as AddToSelSet. An item that is not in the set
        /// is ignored.
        /// </summary>
        public void RemoveFromSelSet(ISelectionObj selObj)
        {
            if (selObj.LogicalSelection != null)
            {
                selObj = selObj.LogicalSelection;
            }

            if (!_selectionSet.Contains(selObj))
            {
                return;
            }

            _selectionSet.Remove(selObj);
            selObj.IsSelected = false;

            SafePlcApi.Current.MainVM.LibraryVM.SetDescriptionContent(null, false);
        }

        /// <summary>
        /// Removes every entry unless the predicate keeps it; a null predicate clears all.
        /// </summary>
        public void ClearSelSet(Predicate<ISelectionObj> keepSelected = null)
        {
            if (!_selectionSet.Any())
            {
                return;
            }

            // Iterates a copy because RemoveFromSelSet changes _selectionSet during the loop.
            List<ISelectionObj> set = _selectionSet.ToList();
            foreach (ISelectionObj iter in set)
            {
                if (keepSelected == null || !keepSelected(iter))
                {
                    RemoveFromSelSet(iter);
                }
            }
        }

        /// <summary>
        /// Keeps the entries that are in the list and also those that a listed item's
        /// LogicalSelection points to. Passing the visual items therefore keeps their logical
        /// selections, which is what the set stores.
        /// </summary>
        public void ClearSelSet(List<ISelectionObj> keepSelected)
        {
            if (!_selectionSet.Any())
            {
                return;
            }

            List<ISelectionObj> set = _selectionSet.ToList();
            foreach (ISelectionObj iter in set)
            {
                // The second test matches the redirect done by AddToSelSet.
                if (!keepSelected.Contains(iter) && !keepSelected.Any(obj => obj.LogicalSelection == iter))
                {
                    RemoveFromSelSet(iter);
                }
            }
        }
        #endregion

        #region Observers
        /// <summary>
        /// Registers the element and every VisualChildItemVM below it.
        /// UnregisterFromVisualItemObserver removes the same set.
        /// </summary>
        public void RegisterToVisualItemObserver(VisualElementVM itemVM)
        {
            if (_propertyObserver != null)
            {
                _propertyObserver.RegisterObject(itemVM);
                // Descendants are registered individually, so changes on child items are observed
                // as well as the element itself.
                foreach (VisualChildItemVM child in itemVM.GetAllDescendantsAs<VisualChildItemVM>())
                {
                    _propertyObserver.RegisterObject(child);
                }
            }
        }

        /// <summary>
        /// Mirror of the registration: the element and its VisualChildItemVM descendants are
        /// unregistered one by one.
        /// </summary>
        public void UnregisterFromVisualItemObserver(VisualElementVM itemVM)
        {
            if (_propertyObserver != null)
            {
                _propertyObserver.UnregisterObject(itemVM);
                foreach (VisualChildItemVM child in itemVM.GetAllDescendantsAs<VisualChildItemVM>())
                {
                    _propertyObserver.UnregisterObject(child);
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Command handler; a new scheme is always activated.
        /// </summary>
        private void AddNewScheme(SchemeTypeM type)
        {
            AddScheme(type, true);
        }

        /// <summary>
        /// The scheme is attached first. SetActiveScheme then appends it to Schemes if needed and
        /// selects it, which also makes it the active scheme.
        /// </summary>
        private void AddScheme(SchemeTypeM type, bool bActivate)
        {
            // A new scheme is created for every call, even when a scheme of that type already
            // exists.
            SchemeVM schemeVM = new SchemeVM(type);
            AttachChild(schemeVM);
            if (bActivate)
            {
                SetActiveScheme(schemeVM);
            }
        }

        /// <summary>
        /// Replaces the document's title block. An existing title needs a Yes confirmation. After
        /// confirming, the old title is deleted and a new one is created from the chosen library
        /// element, set up and inserted into the sheets.
        /// </summary>
        private void AddTitleItemExecute(LibraryElement chosenTitle)
        {
            string elementId = chosenTitle.Id;
            // The undo command is opened only after confirmation, so cancelling leaves no undo
            // entry.
            if (LogicalTitleVM != null)
            {
                string msg = LocalizationMgr.GetString("IDS_Sure_About_Replace") + "\n\n" + LogicalTitleVM.Name;
                var result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Replace",
                    MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if (result != MessageBoxResult.Yes)
                {
                    return;
                }
            }

            // Grouping the delete and the creation under one command lets a single undo restore
            // the old title.
            Undo.NewUndoCommand("IDS_Undo_Add_Title");

            if (LogicalTitleVM != null)
            {
                LogicalTitleVM.DoDelete();
            }

            // Created at a fixed point with no scheme type and with the document as owner. Success
            // requires exactly one new item, and that item must be a VisualTitleItemVM.
            List<ObjectVM> newItems = VisualElementVM.CreateItemViewModel(elementId, new Point(1980d, 1440d), SchemeTypeM.NotDefined, this).ToList();
            if (newItems.Count != 1 || !(newItems.FirstOrDefault() is VisualTitleItemVM))
            {
                // Title not created, do not create undo block eventhough there are changes
                return;
            }

            VisualTitleItemVM newTitleItem = (VisualTitleItemVM)newItems.First();
            LogicalTitleVM logTitle = newTitleItem.LogicalElementVM as LogicalTitleVM;
            if (logTitle == null)
            {
                // This check is same as above
                return;
            }

            // This is called because the vis element is not dropped (copied)
            // normally this would be called with OnDrop(VisualElementVM element, bool createCopy, bool isDropInSheet)
            logTitle.UpdateProperties();
            // The visual item becomes the pattern for the title's visuals before
            // InsertVisualsIntoSheets places them.
            logTitle.SetVisualChildPattern(newTitleItem);

            // Places the title visuals into the document's sheets. LogicalTitleVM is raised
            // afterwards so bindings pick up the new title.
            logTitle.InsertVisualsIntoSheets(this);

            RaisePropertyChanged("LogicalTitleVM");
        }

        /// <summary>
        /// Called after every lock or unlock. It refreshes the property grid and raises the four
        /// properties that depend on the lock state.
        /// </summary>
        private void OnLockedChanged()
        {
            // Disenable dragging
            UpdatePropertyGrid();

            RaisePropertyChanged("IsLocked");
            RaisePropertyChanged("CanWrite");
            RaisePropertyChanged("HasPassword");
            RaisePropertyChanged("LockedBy");
        }
        #endregion
    }
}
