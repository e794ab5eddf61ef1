using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

using GalaSoft.MvvmLight.Command;

using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document.Export
{
    /// <summary>
    /// A browser folder item in the export browser. It contains logical items, possibly
    /// grouped into subfolders.
    /// </summary>
    internal class ExportBrowserFolderVM : ViewModelUndo, IBrowserExportItemVM, ISelectionObj
    {
        #region Private Fields

        /// <summary>
        /// If this folder is selected in the browser.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// If this folder is expanded in the browser.
        /// </summary>
        private bool _isExpanded = true;

        /// <summary>
        /// If this folder is visible in the browser.
        /// </summary>
        private bool _isVisible = true;

        /// <summary>
        /// The name of this folder in the browser. If not set, the folder localization string
        /// indexer is used as the name to show to the user.
        /// </summary>
        private string _ownName;

        /// <summary>
        /// The IDS name that is used to localize the name of this folder in the browser. If _ownName is set,
        /// use the string specified by _ownName.
        /// </summary>
        private readonly string _IDSName;

        /// <summary>
        /// The folder icon to display.
        /// </summary>
        private readonly ImageSource _icon;

        /// <summary>
        /// The folder icon size to display. If not set, the width of the icon is used.
        /// </summary>
        private readonly int _iconSize;

        /// <summary>
        /// The logical children that reside under this folder, if any.
        /// </summary>
        private readonly UndoObservableCollection<ObjectVM> _logicalChildren;

        /// <summary>
        /// The folder children that reside under this folder, if any.
        /// </summary>
        private readonly UndoObservableCollection<ExportBrowserFolderVM> _foldersChildren;

        /// <summary>
        /// A composite collection of _logicalChildren and _foldersChildren, to support showing them in the folder tree in the browser.
        /// Also, it prevents rebuilding collections multiple times.
        /// </summary>
        private readonly CompositeCollection _childrenForBrowser = new CompositeCollection();

        /// <summary>
        /// A filter string if only a subset of logical children are to be displayed. The string is checked against ExportElementVM.BrowserFolderPath.
        /// </summary>
        private string _childrenFilter;

        /// <summary>
        /// The parent device, to which this item belongs.
        /// </summary>
        private readonly LogicalDeviceVM _parentDeviceVM;

        /// <summary>
        /// If editable, and currently being edited.
        /// </summary>
        private bool _isEditingName;

        /// <summary>
        /// A cached context menu.
        /// </summary>
        private readonly IEnumerable<ContextMenuItemVM> _contextMenuItems;

        /// <summary>
        /// The ordering index.
        /// </summary>
        private readonly int _index;

        /// <summary>
        /// Caches if any user is active for any property.
        /// </summary>
        private bool _isAnyUserActiveForAnyProperty;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportBrowserFolderVM" /> class.
        /// </summary>
        /// <param name="parentDeviceVM">The parent document, to which this belongs.</param>
        /// <param name="IDS_Name">The IDS for the name.</param>
        /// <param name="ownName">The name.</param>
        /// <param name="icon">The icon.</param>
        /// <param name="iconSize">Size of the icon.</param>
        /// <param name="foldersChildren">The folders children, if any.</param>
        /// <param name="logicalChildren">The logical children, if any.</param>
        /// <param name="childrenFilter">A filter string if only a subset of logical children are to be displayed. The string is checked against ExportElementVM.BrowserFolderPath.</param>
        /// <param name="contextMenuItems">The context menu items.</param>
        /// <param name="index">The ordering index.</param>
        public ExportBrowserFolderVM(LogicalDeviceVM parentDeviceVM, string IDS_Name, string ownName, ImageSource icon, int? iconSize,
            UndoObservableCollection<ExportBrowserFolderVM> foldersChildren, UndoObservableCollection<ObjectVM> logicalChildren,
            string childrenFilter,
            ContextMenuItemVM[] contextMenuItems = null, int index = 0)
        {
            // The constructor leaves every collection argument as passed; a null folder or logical
            // collection simply adds no container to the browser children.
            _parentDeviceVM = parentDeviceVM;
            _childrenFilter = childrenFilter;
            _logicalChildren = logicalChildren;
            _foldersChildren = foldersChildren;
            _index = index;
            if (foldersChildren != null)
            {
                // Folders are added before logical children, so subfolders always appear above the
                // elements in the browser tree.
                _childrenForBrowser.Add(new CollectionContainer() { Collection = _foldersChildren });
            }
            if (logicalChildren != null)
            {
                // The filtered view is built once here; a later change to ChildrenFilter refreshes
                // it through the setter.
                _childrenForBrowser.Add(new CollectionContainer() { Collection = FilteredLogicalChildren });
            }
            // This runs before the name, icon and commands are set, so the whole-tree refresh sees
            // this folder with its children but without its name.
            RefreshIsAnyUserActiveForAnyPropertyOnWholeTree();

            _IDSName = IDS_Name;
            _ownName = ownName;
            _icon = icon;
            // Without a size, _iconSize stays 0 and IconSize falls back to the icon width.
            if (iconSize.HasValue)
            {
                _iconSize = iconSize.Value;
            }
            BrowserItemToViewCommand = new RelayCommand(BringToView);

            // The toggle means a second invocation leaves editing mode instead of staying in it.
            SwitchToEditingMode = new RelayCommand(() => { IsEditingName = !IsEditingName; });
            // Raising BrowserNameToEdit makes the edit box read BrowserName again, dropping the
            // text typed before cancelling.
            CancelEditingMode = new RelayCommand(() => { IsEditingName = false; RaisePropertyChanged("BrowserNameToEdit"); });

            // One slot more than the given items, for the Rename entry that is always appended
            // last.
            int capacity = contextMenuItems == null ? 0 : contextMenuItems.Length;
            capacity++;
            var allItems = new List<ContextMenuItemVM>(capacity);
            if (contextMenuItems != null)
            {
                allItems.AddRange(contextMenuItems);
            }
            // Rename is always the last menu entry, after any caller-supplied items, and a folder
            // never has an empty context menu.
            allItems.Add(new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Rename"), new RelayCommand(() => { IsEditingName = true; })));

            _contextMenuItems = allItems;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the browser item to view command.
        /// </summary>
        /// <value>
        /// The browser item to view command.
        /// </value>
        public ICommand BrowserItemToViewCommand { get; private set; }

        /// <summary>
        /// Gets the command to switch to editing the name in the browser.
        /// </summary>
        /// <value>
        /// The switch to editing mode.
        /// </value>
        public ICommand SwitchToEditingMode { get; private set; }

        /// <summary>
        /// Gets the command to cancel the editing of the name.
        /// </summary>
        /// <value>
        /// The cancel editing mode.
        /// </value>
        public ICommand CancelEditingMode { get; private set; }

        /// <summary>
        /// Gets the order index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public int Index
        {
            get
            {
                return _index;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this folder is selected in the browser.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Returning early on an unchanged value keeps undo records and selection-set
                // updates from being repeated.
                if (_isSelected == value)
                {
                    return;
                }
                // The tree is expanded to this folder before the field changes, so the item is
                // reachable in the browser when the selection is raised.
                if (value && ParentDeviceVM != null)
                {
                    var device = ParentDeviceVM.RootAsMasterDevice;
                    device?.BrowserExpandTo(this);
                }
                // The selection change is recorded with both flags false, unlike the expand and
                // visibility changes, which pass true.
                Undo.OnChangingField(this, "_isSelected", _isSelected, value, false, false);
                _isSelected = value;
                RaisePropertyChanged("IsSelected");

                if (ParentDeviceVM != null)
                {
                    var device = ParentDeviceVM;
                    if (_isSelected)
                    {
                        // On selection the device is told with a null argument; on deselection it
                        // is not told at all.
                        device.OnFolderIsSelected(null);
                    }
                    var document = device.ParentDocumentVM;
                    if (document != null)
                    {
                        if (_isSelected)
                        {
                            // The selection set and the property grid are only updated when the
                            // device has a parent document.
                            document.AddToSelSet(this);
                        }
                        else
                        {
                            document.RemoveFromSelSet(this);
                        }

                        document.UpdatePropertyGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ExportBrowserFolderVM"/> is expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> if expanded; otherwise, <c>false</c>.
        /// </value>
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (_isExpanded == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_isExpanded", _isExpanded, value, true, true);
                _isExpanded = value;

                RaisePropertyChanged("IsExpanded");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ExportBrowserFolderVM"/> is visible in the browser.
        /// </summary>
        /// <value>
        /// <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsVisibleInBrowser
        {
            get
            {
                return _isVisible;
            }
            set
            {
                if (_isVisible == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_isVisible", _isVisible, value, true, true);
                _isVisible = value;

                RaisePropertyChanged("IsVisibleInBrowser");
            }
        }

        /// <summary>
        /// Gets the browser node name.
        /// </summary>
        public string BrowserName
        {
            get
            {
                // An empty own name counts as unset, so the localized IDS name is shown instead.
                if (!string.IsNullOrEmpty(OwnName))
                {
                    return OwnName;
                }
                else
                {
                    return LocalizationMgr.GetString(_IDSName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of my own chosen name.
        /// </summary>
        public string OwnName
        {
            get
            {
                return _ownName;
            }

            private set
            {
                // No equality check is done here, so callers avoid recording an undo step for an
                // unchanged name.
                Undo.OnChangingField(this, "_ownName", _ownName, value, true, true);
                _ownName = value;

                // Only BrowserName is raised, because OwnName is read through it by the tree.
                RaisePropertyChanged("BrowserName");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is hidden in the browser by the browser filter.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is hidden by the browser filter; otherwise, <c>false</c>.
        /// </value>
        public bool IsHiddenInBrowserByFilter
        {
            get
            {
                // Folders never take part in the browser filter; the setter ignores any value.
                return false;
            }
            set { }
        }

        /// <summary>
        /// Gets the children, to be shown in the browser tree.
        /// </summary>
        /// <value>
        /// The children, for the browser.
        /// </value>
        public ICollectionView ChildrenForBrowser
        {
            get
            {
                // Each read builds a new view over the same composite collection, so callers that
                // iterate it repeatedly pay for a new view each time.
                var cvs = new CollectionViewSource() { Source = _childrenForBrowser };
                return cvs.View;
            }
        }

        /// <summary>
        /// Gets the IDS name that is used to localize the name of this folder in the browser. If OwnName is set,
        /// use the string specified by OwnName.
        /// </summary>
        /// <value>
        /// The user-specific IDS name.
        /// </value>
        public string IDSName
        {
            get
            {
                return _IDSName;
            }
        }

        /// <summary>
        /// Gets the icon, to be shown in the browser for this node.
        /// </summary>
        /// <value>
        /// The icon, for the browser.
        /// </value>
        public ImageSource Icon
        {
            get
            {
                return _icon;
            }
        }

        /// <summary>
        /// Gets the size of the icon, to be shown in the browser for this node. If not given, the width of the icon is used.
        /// </summary>
        /// <value>
        /// The size of the icon, for the browser.
        /// </value>
        public double IconSize
        {
            get
            {
                // A size of 0 means unset; with no icon either, the size stays 0.
                if (_iconSize == 0 && Icon != null)
                {
                    return Icon.Width;
                }
                return _iconSize;
            }
        }

        /// <summary>
        /// Gets the root browser item.
        /// </summary>
        /// <value>
        /// The browser root.
        /// </value>
        public IBrowserItemVM BrowserRoot
        {
            get
            {
                return ParentDeviceVM?.BrowserRoot;
            }
        }

        /// <summary>
        /// Gets the parent device.
        /// </summary>
        /// <value>
        /// The parent device.
        /// </value>
        public LogicalDeviceVM ParentDeviceVM
        {
            get
            {
                return _parentDeviceVM;
            }
        }

        /// <summary>
        /// Gets the collection of logical browser children, that reside under this folder, if any.
        /// </summary>
        /// <value>
        /// The logical children.
        /// </value>
        public UndoObservableCollection<ObjectVM> LogicalChildren
        {
            get
            {
                return _logicalChildren;
            }
        }

        /// <summary>
        /// Gets the collection of folder children, that reside under this folder, if any.
        /// </summary>
        /// <value>
        /// The folder children.
        /// </value>
        public System.Collections.ObjectModel.ObservableCollection<ExportBrowserFolderVM> FoldersChildren
        {
            get
            {
                return _foldersChildren;
            }
        }

        /// <summary>
        /// Gets a context menu for the browser, or <c>null</c>, if none.
        /// </summary>
        /// <value>
        /// The context menu for the browser.
        /// </value>
        public IEnumerable<IContextMenuItemVM> ContextMenuForBrowser
        {
            get
            {
                // ToArray hands the binding a snapshot, not the cached list itself.
                return GetContextMenu().ToArray();
            }
        }

        /// <summary>
        /// Gets or sets a filter string if only a subset of logical children are to be displayed. The string is checked against <see cref="ExportElementVM.BrowserFolderPath"/>.
        /// </summary>
        /// <value>
        /// The children filter.
        /// </value>
        public string ChildrenFilter
        {
            get
            {
                return _childrenFilter;
            }
            set
            {
                // The filtered view created in the constructor is refreshed here, and a change
                // notification is raised.
                Undo.OnChangingField(this, "_childrenFilter", _childrenFilter, value, true, true);
                _childrenFilter = value;
                foreach (var container in _childrenForBrowser.OfType<CollectionContainer>())
                {
                    (container.Collection as ICollectionView)?.Refresh();
                }
                RaisePropertyChanged("ChildrenFilter");
            }
        }

        /// <summary>
        /// Gets a value indicating whether any user is active for any property. Caches the value.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is any user active for any property; otherwise, <c>false</c>.
        /// </value>
        public bool IsAnyUserActiveForAnyProperty
        {
            get
            {
                return _isAnyUserActiveForAnyProperty;
            }
            set
            {
                if (_isAnyUserActiveForAnyProperty == value)
                {
                    return;
                }
                // This cached flag is written into undo like the other fields but with the last
                // flag false.
                Undo.OnChangingField(this, "_isAnyUserActiveForAnyProperty", _isAnyUserActiveForAnyProperty, value, true, false);
                _isAnyUserActiveForAnyProperty = value;
                RaisePropertyChanged("IsAnyUserActiveForAnyProperty");
            }
        }

        /// <summary>
        /// Gets the filtered logical children, by considering ChildrenFilter.
        /// </summary>
        /// <value>
        /// The filtered logical children.
        /// </value>
        private ICollectionView FilteredLogicalChildren
        {
            get
            {
                // Only ExportElementVM items whose BrowserFolderPath equals the filter exactly are
                // shown; with a null filter only elements whose path is null match.
                var cvs = new CollectionViewSource() { Source = LogicalChildren };
                ICollectionView cv = cvs.View;
                cv.Filter = new Predicate<object>(
                    (object o) =>
                {
                    // The lambda reads _childrenFilter on each evaluation rather than capturing
                    // its value at creation.
                    return o is ExportElementVM && ((ExportElementVM)o).BrowserFolderPath == this._childrenFilter;
                }
                );
                return cv;
            }
        }

        #endregion Public Properties

        #region ISelectionObj Implementation

        /// <summary>
        /// Gets a value indicating whether this instance of ViewModel is hit-testable in 2D view.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can be hit-tested; otherwise, <c>false</c>.
        /// </value>
        public bool CanHitTest
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a tolerant selection is used for this item. A tolerant select
        /// requires a valid result from <see cref="ISelectionObj.CanHitTest"/> to be used.
        /// </summary>
        /// <value>
        ///   <c>true</c> if a tolerant select is used for this item; otherwise, <c>false</c>.
        /// </value>
        public bool UseTolerantSelect
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this item is highlighted, usually from a find result.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is highlighted; otherwise, <c>false</c>.
        /// </value>
        public bool IsHighlighted { get; set; }

        /// <summary>
        /// Gets the logical selection object, to select instead, if any that match given input.
        /// </summary>
        /// <value>
        /// The logical selection object.
        /// </value>
        public ISelectionObj LogicalSelection
        {
            get
            {
                return null;
            }
        }

        #endregion ISelectionObj Implementation

        #region IBrowserItemVM Implementation

        /// <summary>
        /// Gets the library identifier, if this is a function block or an icon group. Otherwise <c>null</c>.
        /// </summary>
        /// <value>
        /// The library identifier for the browser.
        /// </value>
        public string LibraryIdForBrowser
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can be added to a functional sheet in the document specified by <paramref name="sheetOwner"/> as a sheet object.
        /// </summary>
        /// <param name="sheetOwner">The sheet owner, to check.</param>
        /// <value>
        ///   <c>true</c> if this instance can be added to functional sheet; otherwise, <c>false</c>.
        /// </value>
        public bool CanDropToFunctionalSheet(object sheetOwner)
        {
            return false;
        }

        /// <summary>
        /// Gets a value indicating whether this instance has add to functional icon.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has add to functional icon; otherwise, <c>false</c>.
        /// </value>
        public bool HasAddToFunctionalIcon
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is in a bad state.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is in a bad state; otherwise, <c>false</c>.
        /// </value>
        public bool IsInBadState
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the editing of the name just ended.
        /// </summary>
        public bool EditingNameJustEnded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether currently editing the name.
        /// </summary>
        public bool IsEditingName
        {
            get
            {
                return _isEditingName;
            }

            set
            {
                // No equality check, so setting the same value still raises the change
                // notification.
                _isEditingName = value;

                RaisePropertyChanged("IsEditingName");
            }
        }

        /// <summary>
        /// Gets or sets the browser name to be edited.
        /// </summary>
        /// <remarks>
        /// This is only used to let the user type a new name, where the checks
        /// for name uniqueness and other checks are done in the document itself.
        /// </remarks>
        /// <value>
        /// The browser name to edit.
        /// </value>
        public string BrowserNameToEdit
        {
            get { return BrowserName; }
            set
            {
                // Editing ends before validation, so a rejected name still closes the edit box.
                IsEditingName = false;

                // Blank names, the current own name, and the localized default while no own name
                // is set are all ignored, so none of them creates an undo step.
                if (string.IsNullOrWhiteSpace(value) || value == this.OwnName || (string.IsNullOrWhiteSpace(OwnName) && value == LocalizationMgr.GetString(_IDSName)))
                {
                    return;
                }

                // The batch wraps the single name change so that undo shows the rename with old
                // and new names.
                Undo.BeginCommandBatch(LocalizationMgr.GetStringFormat("IDS_Undo_Rename_Folder_In_Browser", BrowserName, value));
                OwnName = value;
                Undo.EndCommandBatch();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a visual object.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is a visual object; otherwise, <c>false</c>.
        /// </value>
        public bool IsVisualObject
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a folder.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is a folder; otherwise, <c>false</c>.
        /// </value>
        public bool IsFolder
        {
            get
            {
                return true;
            }
        }

        #endregion IBrowserItemVM Implementation

        #region IHasHelp Implementation

        /// <summary>
        /// Gets the help keyword for this instance, or <c>null</c>, if there is no specific help for this instance, or sub-instance.
        /// </summary>
        /// <remarks>
        /// Used to open the assembly help file at a given topic from the right-click context menus or from the Help menu.
        /// </remarks>
        /// <value>
        /// The help keyword.
        /// </value>
        public virtual string HelpKeyword
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the help keyword for the selected item, if clear, so that full help can be used for the user.
        /// </summary>
        /// <remarks>
        /// Used to open the assembly help file at a given topic from the Help menu.
        /// </remarks>
        /// <value>
        /// The help keyword of selected item.
        /// </value>
        public string HelpKeywordOfSelectedItem
        {
            get
            {
                // This assumes the folder was created with a parent device; a null _parentDeviceVM
                // throws here, unlike the null-checked members.
                DocumentVM doc = _parentDeviceVM.RootDocument;
                if (doc != null && doc.SelectionSet != null && doc.SelectionSet.Count == 1)
                {
                    // A keyword is only returned when exactly one item is selected and that item
                    // provides help.
                    SafePLC.Core.Interfaces.IHasHelp single = doc.SelectionSet.First() as SafePLC.Core.Interfaces.IHasHelp;
                    if (single != null)
                    {
                        return single.HelpKeyword;
                    }
                }

                return null;
            }
        }

        #endregion IHasHelp Implementation

        /// <summary>
        /// Gets a value indicating whether this instance is logical object.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is logical object; otherwise, <c>false</c>.
        /// </value>
        public bool IsLogicalObject
        {
            get
            {
                return false;
            }
        }

        /// <inheritdoc />
        public int CheckmarkIconSize
        {
            get { return 16; }
        }

        #region IBrowserItemVM Implementation

        /// <summary>
        /// Gets a value indicating whether any descendants in the browser is selected, for the purposes of avoiding double-selection of objects.
        /// A node in the tree can be both selected and have descendants that are selected at the same time.
        /// </summary>
        /// <value>
        ///   <c>true</c> if any descendants is selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsAnyDescendantsInBrowserSelected()
        {
            // A folder that is itself selected counts, so this also returns true without looking
            // at children.
            if (IsSelected) { return true; }

            foreach (var item in this.ChildrenForBrowser.OfType<IBrowserItemVM>())
            {
                if (item.IsAnyDescendantsInBrowserSelected()) { return true; }
            }

            return false;
        }

        /// <summary>
        /// Gets the selected browser descendants, for the purpose of being able to return a proper list of selected items, nested.
        /// </summary>
        /// <value>
        /// The selected browser descendants.
        /// </value>
        public void GetSelectedBrowserDescendants(IList<IBrowserItemVM> result, bool returnLogicalChildren = true)
        {
            // Parents are added before their descendants, so the result is in tree order, depth
            // first.
            if (IsSelected) { result.Add(this); }

            foreach (var item in this.ChildrenForBrowser.OfType<IBrowserItemVM>())
            {
                item.GetSelectedBrowserDescendants(result, returnLogicalChildren);
            }
        }

        /// <summary>
        /// Expands this folder, and parent folders as needed, to make the item <paramref name="toItem"/> visible in the browser tree.
        /// The expanded states for parent folders also makes the change to the document.
        /// </summary>
        /// <param name="toItem">To item.</param>
        public bool BrowserExpandTo(IBrowserItemVM toItem)
        {
            // Expanding happens on the way back out of the recursion, so every folder between the
            // match and this one is expanded, but the matching item itself is not.
            if (toItem == this) { return true; }

            foreach (var item in this.ChildrenForBrowser.OfType<IBrowserItemVM>())
            {
                if (item.BrowserExpandTo(toItem))
                {
                    // Going through IsExpanded records the change in undo when the state actually
                    // changes.
                    IsExpanded = true;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Deselects any sub-folders.
        /// </summary>
        public void DeselectSubFolders()
        {
            if (FoldersChildren != null)
            {
                foreach (ExportBrowserFolderVM folder in FoldersChildren)
                {
                    // Only subfolders are cleared; logical children keep their selection state.
                    folder.IsSelected = false;
                    folder.DeselectSubFolders();
                }
            }
        }

        #endregion IBrowserItemVM Implementation

        #region Public Methods

        /// <summary>
        /// Does the setup when the user changes current language.
        /// </summary>
        public void OnLanguageChanged()
        {
            RaisePropertyChanged("BrowserName");

            if (FoldersChildren != null)
            {
                foreach (var folder in FoldersChildren)
                {
                    folder.OnLanguageChanged();
                }
            }
        }

        /// <inheritdoc/>
        public bool IsItemMyVisualChild(IBrowserItemVM item)
        {
            return false;
        }

        /// <summary>
        /// Refreshes the <see cref="IsAnyUserActiveForAnyProperty"/> property for this logical item and all logical children.
        /// </summary>
        /// <returns>A value indicating whether any user is active for any property in this branch.</returns>
        public bool RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren()
        {
            bool any = false;
            // The recursion only reaches children that are export items; other children do not
            // count.
            foreach (var child in ChildrenForBrowser.OfType<IBrowserExportItemVM>())
            {
                if (child.RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren())
                {
                    any = true;
                }
            }

            // Assigning the property raises a change only when the cached value actually changes.
            return IsAnyUserActiveForAnyProperty = any;
        }

        /// <summary>
        /// Refreshes the <see cref="IsAnyUserActiveForAnyProperty"/> property for this logical item, all logical children
        /// and all objects, and if any are active, updates the browser tree background for them.
        /// Any command used to activate or deactivate user access, or other things that changes user access must call this
        /// method.
        /// </summary>
        public void RefreshIsAnyUserActiveForAnyPropertyOnWholeTree()
        {
            // Without a parent device or export tree nothing is refreshed and the cached flag
            // keeps its old value.
            var tree = ParentDeviceVM != null ? ParentDeviceVM.ExportTreeVM : null;
            tree?.RefreshIsAnyUserActiveForAnyPropertyOnWholeTree();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Handles the bring-to-view command. A folder has nothing to bring to view.
        /// </summary>
        private void BringToView()
        {
            var dev = ParentDeviceVM;
            if (dev == null)
            {
                return;
            }
        }

        /// <summary>
        /// Gets a context menu on this object, if any.
        /// </summary>
        /// <returns>
        /// The context menu items, that might be empty if no context menu is available for this item.
        /// </returns>
        private IEnumerable<IContextMenuItemVM> GetContextMenu()
        {
            return _contextMenuItems;
        }

        /// <summary>
        /// Renames this folder, using an edit box.
        /// </summary>
        private void Rename()
        {
            string newName = SafePlcApi.Current.SimpleDialogProvider.ShowEditBox("IDS_Rename", "IDS_New_Name", this.BrowserName);
            if (newName != null && newName != BrowserName)
            {
                Undo.NewUndoCommand("IDS_Undo_Rename_Browser_Folder");
                OwnName = newName;
            }
        }

        #endregion Private Methods
    }
}
