    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using GalaSoft.MvvmLight.Command;
    using SafePLC.Alerts.Base;
    using SafePLC.Core;
    using SafePLC.Core.Interfaces;
    using SafePLC.Core.UndoFw;
    using SafePLC.MVVM.Model;
    using SafePLC.MVVM.ViewModel.ContextMenu;
    using SafePLC.MVVM.ViewModel.Document;
    using SafePLC.MVVM.ViewModel.Document.Base;
    using SafePLC.Properties;
    using Point = System.Windows.Point;



namespace SafePLC.MVVM.ViewModel.Browser {
    // This VM is used for networks, devices & network folders & device folders.
    // Basically all stuff that requires no special task other than drag & drop op, display name & possible context menu options
    // Same VM is used in two types of browser, logical & functional

    internal class SimpleBrowserFolderVM : ViewModelUndo, IBrowserItemVM, IHasHelp, ISelectionObj {

    #region Backing Fields

        private bool _isSelected;
        private string _ownName;
        private string _IDSName;
        private ImageSource _icon;
        private int _iconSize;
        private LogicalDeviceVM _parentDeviceVM;
        private readonly UndoObservableCollection<ObjectVM> _logicalChildren;
        private readonly UndoObservableCollection<SimpleBrowserFolderVM> _foldersChildren;
        private IEnumerable<string> _childrenFilterLogicalTypes;
        private SchemeTypeM[] _allowedSchemes;
        private readonly IEnumerable<ContextMenuItemVM> _contextMenuItems;
        private bool _isEditingName;
        private readonly int _index;

    #endregion Backing Fields


        // The form the device's peripheral and slave folders are made with: logical types of the
        // children, the collection new children go to, and the schemes the folder is not shown for.
        public SimpleBrowserFolderVM(
              LogicalDeviceVM parentDeviceVM,
              string IDS_Name,
              string ownName,
              ImageSource icon = null,
              int? iconSize = null,
              UndoObservableCollection<SimpleBrowserFolderVM> foldersChildren = null,
              IEnumerable<string> types = null,
              UndoObservableCollection<ObjectVM> targetsToAddChildren = null,
              SchemeTypeM[] schemeTypesToIgnore = null,
              int index = 0)
            : this(parentDeviceVM, IDS_Name, ownName, icon, iconSize, foldersChildren, targetsToAddChildren, types,
                   ((SchemeTypeM[])Enum.GetValues(typeof(SchemeTypeM))).Where(t => t != SchemeTypeM.NotDefined && (schemeTypesToIgnore == null || !schemeTypesToIgnore.Contains(t))).ToArray(),
                   null, index) {
        }

        // 1st 3 = _foldersChildren, _logicalChilddren, & childrenFilterLogicalTypes are mutually exclusive (i.e. they shouldn't be non-null at the same time).
        // childrenFilterLogicalTypes is used for functional tree root folders.
        public SimpleBrowserFolderVM(
              LogicalDeviceVM parentDeviceVM,
              string IDS_Name,
              string ownName,
              ImageSource icon,
              int? iconSize,
              UndoObservableCollection<SimpleBrowserFolderVM> foldersChildren,
              UndoObservableCollection<ObjectVM> logicalChildren,
              IEnumerable<string> childrenFilterLogicalTypes,
              SchemeTypeM[] allowedSchemes,
              ContextMenuItemVM[] contextMenuItems = null,
              int index = 0) {

            _parentDeviceVM = parentDeviceVM;

            _childrenFilterLogicalTypes = childrenFilterLogicalTypes;
            _logicalChildren = logicalChildren;
            _foldersChildren = foldersChildren;
            _allowedSchemes = allowedSchemes;
            _index = index;

            // Sub folders are listed before the filtered logical children, because that is the
            // order the containers are added to the composite collection.
            if (foldersChildren != null) _childrenForBrowser.Add(new CollectionContainer { Collection = _foldersChildren });

            if (logicalChildren != null)
                _childrenForBrowser.Add(
                    new CollectionContainer { Collection = FilteredLogicalChildren });

            _IDSName = IDS_Name;
            _ownName = ownName;
            _icon = icon;
            if (iconSize.HasValue) _iconSize = iconSize.Value;

            BrowserItemToViewCommand = new RelayCommand(BringToView);
            SwitchToEditingMode = new RelayCommand(() => IsEditingName = !IsEditingName);
            CancelEditingMode = new RelayCommand(() => {
                IsEditingName = false;
                RaisePropertyChanged("BrowserNameToEdit");
            });
            // One extra slot is reserved for the Rename entry, which is always appended after the
            // caller's menu items.
            int size = contextMenuItems == null ? 0 : contextMenuItems.Length;
            size++;
            var menuItems = new List<ContextMenuItemVM>(size);
            if (contextMenuItems != null) menuItems.AddRange(contextMenuItems);
            menuItems.Add(
                  new ContextMenuItemVM(
                        LocalizationMgr.GetString("IDS_Rename", true),
                        new RelayCommand(() => IsEditingName = true),
                        null,
                        null,
                        null));
            _contextMenuItems = menuItems;
        }


        public ICommand BrowserItemToViewCommand { get; private set; }
        public ICommand SwitchToEditingMode { get; private set; }
        public ICommand CancelEditingMode { get; private set; }
        public int Index { get { return _index; } }

    #region IBrowserItemVM implementation

        public bool IsSelected {
            get { return _isSelected; }
            set {
                if (_isSelected == value) return;
                // Selecting an item first expands its ancestors through the root master device, so
                // a newly selected folder is never hidden inside a collapsed branch.
                if (value && ParentDeviceVM != null) {
                    // May need to expand all parents
                    LogicalDeviceVM deviceAsMaster = ParentDeviceVM.RootAsMasterDevice;
                    if (deviceAsMaster != null) deviceAsMaster.BrowserExpandTo(this);
                }

                // Selection is recorded in undo with different flags from expansion and
                // visibility.
                Undo.OnChangingField(this, "_isSelected", _isSelected, value, false, false);
                _isSelected = value;
                RaisePropertyChanged("IsSelected");

                // No need to do anything when associated DocumentVM is NULL (happens when WE are not connected to device)
                if (ParentDeviceVM != null) {
                    // The parent is cached locally and the document is checked for null, because a
                    // folder can exist while no document is attached.
                    LogicalDeviceVM parentDeviceVMLocal = ParentDeviceVM;
                    // 1st take care of timer
                    if (_isSelected) parentDeviceVMLocal.OnFolderIsSelected(this);

                    // Update property grid
                     DocumentVM documentVM = parentDeviceVMLocal.ParentDocumentVM;
                    if (documentVM != null) {
                        // Changes to the selection set are mirrored here before the property grid
                        // is refreshed, so the grid reads the new set.
                        if (_isSelected) documentVM.AddToSelSet(this);
                        else documentVM.RemoveFromSelSet(this);
                        documentVM.UpdatePropertyGrid();
                    }
                }
            }
        }

    #region Expanded

        bool _isExpanded = true;

        public bool IsExpanded {
            get { return _isExpanded; }
            set {
                if (_isExpanded == value) return;
                Undo.OnChangingField(this, "_isExpanded", _isExpanded, value, true, true);
                _isExpanded = value;
                RaisePropertyChanged("IsExpanded");
            }
        }

    #endregion Expanded

    #region IsVisible

        bool _isVisible = true; // Some elements (mainly schemes in functional format) may be visible in the program but hidden in the browser

        public bool IsVisibleInBrowser {
            get { return _isVisible; }
            set {
                if (_isVisible == value) return;
                Undo.OnChangingField(this, "_isVisible", _isVisible, value, true, true);
                _isVisible = value;
                RaisePropertyChanged("IsVisibleInBrowser");
            }
        }

    #endregion IsVisible

    #region Browser Display Name (both getter & setter work in tandem with Browser name in _resource if any

        public string OwnName {
            get { return _ownName; }
            private set {
                // No equality check is made here; callers filter out unchanged names before
                // assigning.
                Undo.OnChangingField(this, "_ownName", _ownName, value, true, true);
                _ownName = value;
                // The raised name is BrowserName rather than OwnName, because the tree binds to
                // the name that falls back to the localized IDS name.
                RaisePropertyChanged("BrowserName");
                // Notify parent device VM that the name has changed, since the name of this object is persisted into the resources file of parent device VM
                // Unfortunately _parentDeviceVM == NULL for a while after an undo is run (collection in which this objects lives has been cleared).
                if (ParentDeviceVM != null) ParentDeviceVM.OnFolderNameChanged(this);
            }
        }

    #endregion Browser Display Name

    #region IsHiddenInBrowser

        public bool IsHiddenInBrowserByFilter {
            get { return false; }
            // Setting this property is ignored, and the getter always returns false.
            set { }             // parent device VM sets this field directly
        }

    #endregion IsHiddenInBrowser

        public string IDSName { get { return _IDSName; } }

        public ImageSource Icon { get { return _icon; } }

        public double IconSize {
            get {
                // An icon size of 0 means none was given, so the icon's own width is used instead.
                if (_iconSize == 0 && Icon != null) return Icon.Width;
                return _iconSize;
            }
        }

        public LogicalDeviceVM ParentDeviceVM { get { return _parentDeviceVM; } }

    #region BrowserChildren (Sub Folders & children) & How they are displayed

        public UndoObservableCollection<ObjectVM> LogicalChildren { get { return _logicalChildren; } }
        public ObservableCollection<SimpleBrowserFolderVM> FoldersChildren { get { return _foldersChildren; } }

        private readonly CompositeCollection _childrenForBrowser = new CompositeCollection();
        public ICollectionView ChildrenForBrowser {
            get {
                // Each call builds a new view over the same composite collection, so views taken
                // from separate calls do not share filter or currency state.
                return new CollectionViewSource { Source = _childrenForBrowser }.View;
            }
        }

        public IBrowserItemVM BrowserRoot {
            get {
                if (ParentDeviceVM == null) return null;
                return ParentDeviceVM.BrowserRoot;
            }
        }

        public IEnumerable<IContextMenuItemVM> ContextMenuForBrowser { get { return GetContextMenu().ToArray(); } }

    #region Children's Filter types & GetEnumerableOfChildren

        public IEnumerable<string> ChildrenFilterLogicalTypes {
            get { return _childrenFilterLogicalTypes; }
            set {
                Undo.OnChangingField(this, "_childrenFilterLogicalTypes", _childrenFilterLogicalTypes, value, true, true);
                _childrenFilterLogicalTypes = value;
            }
        }

    #endregion Children's Filter types & GetEnumerableOfChildren

    #endregion BrowserChildren (Sub Folders & children) & How they are displayed

    #region Allowed schemes (used to highlight when mouse is over an associated toolbox item)

        public SchemeTypeM[] AllowedSchemes { get { return _allowedSchemes; } }

    #endregion Allowed schemes (used to highlight when mouse is over an associated toolbox item)

        public string BrowserName {
            get {
                // Remember that Undo/Redo may cause _ownName to be NULL (like in local registration )
                if (!string.IsNullOrEmpty(OwnName)) return OwnName;
                return LocalizationMgr.GetString(_IDSName, true);
            }
        }

        //filters for the children of the folder
        private ICollectionView FilteredLogicalChildren {
            get {
                var collectionView = new CollectionViewSource { Source = LogicalChildren }.View;
                // A logical element is shown only if its type is in the filter list, and a sheet
                // only if it belongs to this folder's device. Any other child is hidden.
                collectionView.Filter =
                      o =>
                            (o is LogicalElementVM &&
                             IsLogInstanceLogicalTypeInChildrenTypes(((LogicalElementVM)o).InstanceLogicalType)) ||
                            (o is SheetVM && ((SheetVM)o).Owner == ParentDeviceVM);
                return collectionView;
            }
        }

        public string LibraryIdForBrowser { get { return null; } }

        public bool CanHitTest { get { return false; } }

        public bool UseTolerantSelect { get { return false; } }

        public bool IsHighlighted { get; set; }

        public ISelectionObj LogicalSelection { get { return null; } }

    #endregion IBrowserItemVM implementation

    #region Events
        public void OnLanguageChanged() {
            RaisePropertyChanged("BrowserName");
            if (FoldersChildren != null) foreach (var folder in FoldersChildren) folder.OnLanguageChanged();
        }

        // Some "context actions" e.g. dragging an object might want to deselect sub folders
        public void DeselectSubFolders() {
            if (FoldersChildren != null) {
                foreach (SimpleBrowserFolderVM subFolderVM in FoldersChildren) {
                    subFolderVM.IsSelected = false;
                    subFolderVM.DeselectSubFolders();
                }
            }
        }

        // When called, opens / expands all folders that need to be expanded in prep to expand toItem in the Browser
        // Returns bool (in IsExpanded) indicating if this node should be expanded.
        public bool BrowserExpandTo(IBrowserItemVM toItem) {
            // Recursion stops at the target, and each ancestor on the path expands itself as the
            // calls return true.
            if (toItem == this) return true;

            // See if we should expand one of our kids
            foreach (IBrowserItemVM browserItemVM in ChildrenForBrowser.OfType<IBrowserItemVM>()) {
                if (browserItemVM.BrowserExpandTo(toItem)) {
                    IsExpanded = true;
                    return true;
                }
            }
            return false;
        }

        public bool IsAnyDescendantsInBrowserSelected() {
            if (IsSelected) return true;

            foreach (IBrowserItemVM childVM in ChildrenForBrowser.OfType<IBrowserItemVM>())
                if (childVM.IsAnyDescendantsInBrowserSelected()) return true;

            return false;
        }

        // Returns ALL "selected" descendents which are not due to sub-selection, only due to being selected
        public void GetSelectedBrowserDescendants(IList<IBrowserItemVM> result, bool returnLogicalChildren = true) {
            // Only items that are selected themselves are collected; parents are still searched,
            // so selected descendants under an unselected folder are found too.
            if (IsSelected) result.Add(this);
            foreach (IBrowserItemVM childVM in ChildrenForBrowser.OfType<IBrowserItemVM>())
                childVM.GetSelectedBrowserDescendants(result, returnLogicalChildren);
        }

        public bool CanDropToFunctionalSheet(object sheetOwner) { return false; }

        //method to see if we can highlight folders while the user is dragging from the toolbox to the canvas
        public bool IsMeOrMySubFolderSelectedAndHasAllowedScheme(SchemeTypeM allowedSchemeTypeM) {
            // Only sub folders are searched, not logical children.
            if (IsSelected && AllowedSchemes != null && AllowedSchemes.Contains(allowedSchemeTypeM)) return true;
            if (FoldersChildren != null && FoldersChildren.Any(folderChild => folderChild.IsMeOrMySubFolderSelectedAndHasAllowedScheme(allowedSchemeTypeM))) {
                return true;
            }
            return false;
        }

        public bool IsItemMyVisualChild(IBrowserItemVM item) { return false; }
    #endregion Events

        private void BringToView() {
            if (ParentDeviceVM == null || ParentDeviceVM.ParentDocumentVM == null) return;

            // Folders with no allowed schemes are never brought into view.
            if(AllowedSchemes != null && AllowedSchemes.Length > 0) {
                // [1] Before anything else we have to set the scheme to one of the folder's allowed ones
                if (!AllowedSchemes.Contains(ParentDeviceVM.ParentDocumentVM.ActiveSchemeVM.SchemeType)) {
                    // Schemes are tried in their declared order, and the first one that
                    // SetActiveScheme accepts is kept.
                    foreach (var scheme in AllowedSchemes) {
                        if (ParentDeviceVM.ParentDocumentVM.SetActiveScheme(scheme)) break;
                    }
                }
                // [2] Now let's see what sheets / pages are associated with my device in the new active scheme
                var pagesOfMyDevice =
                      ParentDeviceVM.ParentDocumentVM.ActiveSchemeVM.ChildrenVMReadOnly.
                            OfType<SheetVM>().
                            Where(s => s.Owner == ParentDeviceVM);
                // If the active sheet already belongs to this device, nothing changes; otherwise
                // the first sheet of the device is brought into view.
                if (pagesOfMyDevice.Any() && !pagesOfMyDevice.Contains(ParentDeviceVM.ParentDocumentVM.ActiveSchemeVM.ActiveSheetVM)) {
                    // [3] Now if there are some associated sheets and the active one is not included, we bring the first sheet to view
                    pagesOfMyDevice.First().BringToView();
                }
            }
        }

    #region 3 Context menu related methods

        private IEnumerable<IContextMenuItemVM> GetContextMenu() { return _contextMenuItems; }

        private void Rename() {
            //open a simple dialog to get the name edit
            string newName = SafePlcApi.Current.SimpleDialogProvider.ShowEditBox("IDS_Rename", "IDS_New_Name", BrowserName);
            // If allowed, set the new name
            if (newName != null && newName != BrowserName) {
                // tell the undo that we are starting a new event
                Undo.NewUndoCommand("IDS_Undo_Rename_Browser_Folder");
                OwnName = newName;
            }
        }

    #endregion 3 Context menu related methods

    #region renaming folders

        public bool HasAddToFunctionalIcon{ get{ return false; } }

        public bool IsInBadState { get { return false; } }
        public bool EditingNameJustEnded { get; set; }

        public bool IsEditingName {
            get { return _isEditingName; }
            set {
                // No equality check is made, so every assignment raises the property change,
                // including one that resets the value to the same state.
                _isEditingName = value;
                RaisePropertyChanged("IsEditingName");
            }
        }

        public string BrowserNameToEdit {
            get {
                return BrowserName;
            }
            set {
                // Editing always ends, even when the new value is then rejected.
                IsEditingName = false;

                if (string.IsNullOrWhiteSpace(value)) {
                    return;
                }

                if (value == OwnName) return;

                // Typing the localized default name while no own name is set stores nothing, so
                // the folder keeps following language changes.
                if ( string.IsNullOrWhiteSpace(OwnName) && value == LocalizationMgr.GetString(_IDSName, true) ) {
                    return;
                }

                // The rename runs inside a batch so it becomes one undo step, labelled with the
                // old and new names.
                Undo.BeginCommandBatch( LocalizationMgr.GetStringFormat("IDS_Undo_Rename_Folder_In_Browser", BrowserName, value));
				
                OwnName = value;

                Undo.EndCommandBatch(null);
            }
        }

    #endregion renaming folders


    #region IBrowserItemVM Members

        public bool IsVisualObject {
            get { return false; }
        }

        public bool IsFolder {
            get { return true; }
        }

    #endregion

    #region ObjectVM Members

        private bool IsLogInstanceLogicalTypeInChildrenTypes(string logInstanceLogicalType) {
            // A missing filter list or an empty type matches nothing.
            if (ChildrenFilterLogicalTypes == null || string.IsNullOrEmpty(logInstanceLogicalType)) return false;
            return ChildrenFilterLogicalTypes.Contains(logInstanceLogicalType);
        }

        public virtual string HelpKeyword { get { return null; } }

        public string HelpKeywordOfSelectedItem {
            get {
                DocumentVM doc = _parentDeviceVM != null ? _parentDeviceVM.RootDocument : null;

                // Help is given only when exactly one item is selected, and only if that item
                // provides help.
                if (doc != null && doc.SelectionSet != null && doc.SelectionSet.Count == 1) {
                    var itemAsIHasHelp = doc.SelectionSet.First() as IHasHelp;
                    if (itemAsIHasHelp != null)
                        return itemAsIHasHelp.HelpKeyword;
                }
                return null;
            }
        }

    #endregion

    #region ISelectionObj Members

        public bool IsLogicalObject {
            get { return false; }
        }

    #endregion
    }
}
