/*
 * Wraps a tree of document model objects in view-model nodes that hold a parent link and an
 * undo-aware child collection, and it keeps that collection in step with the model's own child
 * list. The constructor builds the child view models from the model's children, either by reusing
 * an already mapped view model or by calling the CreateInstance factory. After that, any change to
 * ChildrenVM that is not part of an undo or redo is pushed into the model through
 * UpdateChildrenCollection. Naming, access rights, selection, browser display, drag preview,
 * context menus, object paths and deletion all walk the same ParentVM/ChildrenVM links.
 * AttachChild and DetachChild are the points where a child is linked into or unlinked from both
 * trees.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Observers;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Interfaces;
using System.Windows.Media;
using System.Windows;
using System.ComponentModel;
using SafePLC.Core.Commands;
using ModelClasses = SafePLC.MVVM.Model;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// Base class for all document view models. Subclasses supply Icon and DefaultNameIDS and
    /// override the virtual hooks for attach, detach, delete, children changes and migration. Most
    /// recursive operations walk ChildrenVM and rely on ParentVM being set by AttachChild.
    /// </summary>
    internal abstract class ObjectVM : ViewModelUndo, IBrowserItemVM, IDraggable, Base.IObjectVM, ISelectionObj, IDeletableObj, IHasHelp
    {
        private readonly ModelClasses.ObjectM _model;
        /// <summary>
        /// Set by AttachChild and cleared by DetachChild through the private ParentVM setter, so
        /// the view-model tree and the model's parent link change together.
        /// </summary>
        private ObjectVM _parentVM;
        /// <summary>
        /// Created on first access to ChildrenForBrowser and then reused, so the browser filter is
        /// installed only once per object.
        /// </summary>
        private CollectionViewSource _childrenForBrowser;

        protected bool _isSelected = false;
        private bool _isRenamingAllowed;
        /// <summary>
        /// Fixed at construction; when true, logical element children are left out of the tree (see
        /// CreateVMObjectsAsChildren).
        /// </summary>
        private readonly bool _isPreview;
        private bool _isEditingName;
        /// <summary>
        /// Re-entrancy guard for the two MoveChild*Child methods; it is true only while
        /// ChildrenVM.Move runs for this child as the moved or target item.
        /// </summary>
        private bool _isModifying;
        private bool _isHighlighted;
        /// <summary>
        /// True between BeforeDelete and OnDeleted during DoDelete and exposed through
        /// IsDeletingMe.
        /// </summary>
        private bool _isDeletingMe;
        private bool _isInBadState;

        /// <summary>
        /// The view-side child list; its CollectionChanged event is what mirrors structural edits
        /// into the model, so children should be added and removed here only through AttachChild,
        /// DetachChild and the move methods.
        /// </summary>
        private readonly UndoObservableCollection<ObjectVM> _childrenVM = new UndoObservableCollection<ObjectVM>();
        private bool _isExpanded = true;
        private bool _isAlive = true;

        public abstract ImageSource Icon { get; }
        public abstract string DefaultNameIDS { get; }

        public ICommand CloseCommand { get; private set; }
        public ICommand BrowserItemToViewCommand { get; private set; }
        public ICommand SwitchToEditingMode { get; private set; }
        public ICommand CancelEditingMode { get; private set; }

        #region Constructors

        /// <summary>
        /// Registers this view model in the map before building its children, so when a child model
        /// is met again while the subtree is created, the existing view model is reused instead of
        /// constructing a second one.
        /// </summary>
        protected ObjectVM(ModelClasses.ObjectM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
        {
            if (modelToViewModelMap != null)
                modelToViewModelMap.Add(model, this);

            _model = model;

            _isPreview = isPreview;

            CloseCommand = new RelayCommand(OnRequestClose);
            BrowserItemToViewCommand = new RelayCommand(BringToView);
            // Toggles inline name editing in the browser; the command is disabled while
            // IsRenamingAllowed is false.
            SwitchToEditingMode = new RelayCommand(() => IsEditingName = !IsEditingName, () => IsRenamingAllowed);
            CancelEditingMode = new RelayCommand(() =>
            {
                IsEditingName = false;
                // Raising BrowserNameToEdit makes a bound editor re-read the stored name, so text
                // typed before cancelling is dropped.
                RaisePropertyChanged(nameof(BrowserNameToEdit));
            });

            // Children are created and attached before the CollectionChanged handler is hooked up
            // below. Because of that, these initial inserts are not copied back into the model,
            // which already holds these children.
            CreateVMObjectsAsChildren(Model.ChildrenM, modelToViewModelMap, isPreview);

            ChildrenVM.CollectionChanged += EventChildrenCollectionChanged;
        }
        #endregion
        #region Properties

        public ModelClasses.ObjectM Model => _model;

        public ObjectVM ParentVM
        {
            get
            {
                return _parentVM;
            }
            // Private, so only AttachChild and DetachChild change the parent. Clearing it to null
            // also clears the model's parent link, and the old value is recorded with the undo
            // framework before it is replaced.
            private set
            {
                if (_parentVM == value)
                    return;

                if (value == null)
                    _model.ParentM = null;

                Undo.OnChangingField(this, nameof(_parentVM), _parentVM, value, true);
                _parentVM = value;
                RaisePropertyChanged(nameof(ParentVM));
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (_isExpanded == value)
                    return;

                // Expansion state is recorded with undo, so undo and redo also restore which
                // browser nodes were open.
                Undo.OnChangingField(this, nameof(_isExpanded), _isExpanded, value);
                _isExpanded = value;
                RaisePropertyChanged(nameof(IsExpanded));
            }
        }

        /// <summary>
        /// specifies, whether the VM can respond to UI's HitTestRequest. Typically VisualElementsVM items can respond to mouse cursor hits.
        /// </summary>
        public virtual bool CanHitTest { get { return false; } }

        public virtual bool UseTolerantSelect { get { return false; } }

        /// <summary>
        /// specifies, wheter the item addiction expextd to be done by "IsSelected" property
        /// visual elements rewrite this to false and call DocumentVM.SelectVisual function themselves instead
        /// </summary>
        public virtual bool IsDocSelSetFriendly { get { return false; } }

        public virtual bool IsHighlighted
        {
            get
            {
                return _isHighlighted;
            }
            // Highlighting is not recorded with undo. Each change registers or unregisters this
            // object in the highlight set of the nearest SheetVM ancestor; an object with no
            // SheetVM ancestor only flips its own flag.
            set
            {
                if (_isHighlighted == value)
                    return;

                _isHighlighted = value;

                SheetVM owningSheet = this.GetFirstAncestorAs<SheetVM>();
                if (owningSheet != null)
                {
                    if (_isHighlighted)
                        owningSheet.AddToHighlightSet(this);
                    else
                        owningSheet.RemoveFromHighlightSet(this);
                }

                RaisePropertyChanged(nameof(IsHighlighted));
            }
        }

        public virtual bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            // Registering the selection with the document's selection set is done in
            // OnPropertyChanged, and only when IsDocSelSetFriendly is true; this setter only
            // records the change with undo and raises the notification.
            set
            {
                if (_isSelected == value)
                    return;

                Undo.OnChangingField(this, nameof(_isSelected), _isSelected, value, false, false);
                _isSelected = value;

                RaisePropertyChanged(nameof(IsSelected));
            }
        }

        public virtual ISelectionObj LogicalSelection => null;

        /// <summary>
        /// False unless a subclass enables it; the rename commands, PropertyGridName and
        /// BrowserNameToEdit all check it before changing the name.
        /// </summary>
        public bool IsRenamingAllowed
        {
            get { return _isRenamingAllowed; }
            protected set
            {
                if (_isRenamingAllowed == value)
                    return;

                Undo.OnChangingField(this, nameof(_isRenamingAllowed), _isRenamingAllowed, value);
                _isRenamingAllowed = value;
                RaisePropertyChanged(nameof(IsRenamingAllowed));
            }
        }

        public bool IsPreview => _isPreview;

        public UndoObservableCollection<ObjectVM> ChildrenVM { get => _childrenVM; }
        public IEnumerable<ObjectVM> ChildrenVMReadOnly { get => _childrenVM; }

        /// <summary>
        /// Returns only the direct children by default; CollectAllDirectAndIndirectDescendants
        /// recurses over this list, so an override that adds extra related objects widens that
        /// collection too.
        /// </summary>
        public virtual List<ObjectVM> DirectAndIndirectDescendants
        {
            get { return ChildrenVM.ToList(); }
        }

        public bool IsAlive
        {
            get { return _isAlive; }
            set
            {
                if (value == _isAlive)
                    return;

                Undo.OnChangingField(this, nameof(_isAlive), _isAlive, value);
                _isAlive = value;
            }
        }

        /// <summary>
        /// Translates each view-model collection change into the matching model objects and replays
        /// it on the model with the same action and indices. For example, a Move from index 3 to 1
        /// becomes UpdateChildrenCollection(Move, [model of D], 1, [model of D], 3).
        /// </summary>
        private void EventChildrenCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During undo or redo the change is neither pushed to the model nor passed to the
            // OnChildrenChanged hooks.
            if (UndoRoot.Current.IsUndoingOrRedoing)
                return;

            List<ModelClasses.ObjectM> oldItems = e.OldItems == null ? null : e.OldItems.Cast<ObjectVM>().Select(objectVM => objectVM.Model).ToList();
            List<ModelClasses.ObjectM> newItems = e.NewItems == null ? null : e.NewItems.Cast<ObjectVM>().Select(objectVM => objectVM.Model).ToList();
            Model.UpdateChildrenCollection(e.Action, newItems, e.NewStartingIndex, oldItems, e.OldStartingIndex);

            OnChildrenChanged(e.Action,
            e.OldItems != null ? e.OldItems.Cast<ObjectVM>() : null, e.NewItems != null ? e.NewItems.Cast<ObjectVM>() : null);
        }

        public virtual double IconSize
        {
            // Falls back to 16 when a subclass has no icon.
            get { return Icon == null ? 16 : Icon.Width; }
        }

        public virtual bool IsInBadState
        {
            get => _isInBadState;
            // The value is recorded with undo and a notification is raised on every assignment,
            // including when the value does not change.
            set
            {
                Undo.OnChangingField(this, nameof(_isInBadState), _isInBadState, value);
                _isInBadState = value;
                RaisePropertyChanged(nameof(IsInBadState));
            }
        }

        #endregion

        public override string ToString()
        {
            // Produces text such as "SheetVM: Root->Scheme->Sheet", using FullName for the path.
            return this.GetType().Name + ": " + FullName;
        }

        #region Naming and display names
        /// <summary>
        /// Delegates to the model, so the view model and its model share one identity; access
        /// rights are looked up per user by this Id.
        /// </summary>
        public Guid Id => this.Model.Id;

        /// <summary>
        /// Default name is obtained by calling LocalizationMgr.GetString(this.DefaultNameIDS)
        /// </summary>
        public virtual string Name
        {
            // A blank model name means the object shows a localized default from DefaultNameIDS,
            // and the model keeps the blank value.
            get
            {
                if (HasDefaultName)
                {
                    return LocalizationMgr.GetString(this.DefaultNameIDS, true);
                }
                return this.Model.Name;
            }
            // The first guard does not apply to default-named objects. Example: the name is blank
            // and the getter shows a localized default; assigning that same text passes the first
            // guard, and because Model.Name is still blank it does not equal the value. The text
            // is therefore stored as an explicit name.
            set
            {
                if (this.Name == value && !HasDefaultName)
                    return;

                if (this.Model.Name == value)
                    return;

                string errorMsg;
                // Invalid names are dropped here without any message; callers that want to warn
                // the user check CanHaveNewName themselves before assigning.
                if (!CanHaveNewName(value, out errorMsg))
                    return;

                this.Model.Name = value;
                // Every name-derived property is refreshed, because FullName, BrowserName and the
                // edit text all read from Name.
                RaiseAllNamesProperties();
            }
        }

        public virtual string BrowserName
        {
            get { return Name; }
        }

        /// <summary>
        /// Determines wheter the item has default name assigned
        /// </summary>
        public bool HasDefaultName => string.IsNullOrWhiteSpace(this.Model.Name);

        /// <summary>
        /// Returns the name associated with the Model(ObjectM)
        /// </summary>
        public virtual string UserName
        {
            get { return this.Model.Name; }
        }

        [LocalizedCategory("IDS_Name"), LocalizedDisplayName("IDS_Name")]
        public virtual string PropertyGridName
        {
            get { return Name; }
            // Property grid edits are ignored when renaming is not allowed. An invalid name shows
            // a warning box and keeps the old name; a valid one goes through the Name setter.
            set
            {
                if (!IsRenamingAllowed)
                    return;

                string errorMessage;

                if (!CanHaveNewName(value, out errorMessage))
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(errorMessage, LocalizationMgr.GetString("IDS_Warning"), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                Name = value;
            }
        }
        #endregion

        #region Access rights

        public bool CanRead
        {
            // Evaluated against the logged-in user; with no user logged in, GetCanRead returns
            // true.
            get { return GetCanRead(MainVM.CurrentUser); }
        }
        public bool CanWrite
        {
            get { return GetCanWrite(MainVM.CurrentUser); }
        }
        public bool CanLink
        {
            get { return GetCanLink(MainVM.CurrentUser); }
        }
        /// <summary>
        /// The read flag can only be changed here when the parent grants read, or when there is no
        /// parent.
        /// </summary>
        public virtual bool IsCanReadMutable
        {
            get { return (ParentVM == null ? true : ParentVM.CanRead); }
        }

        public virtual bool IsCanWriteMutable
        {
            // Write can be changed only when the parent grants write (or there is no parent) and
            // this object is readable, which follows the read→write→link chain used in
            // GetCanWrite.
            get { return (ParentVM == null || ParentVM.CanWrite) && CanRead; }
        }

        public virtual bool IsCanLinkMutable
        {
            get { return (ParentVM == null || ParentVM.CanLink) && CanWrite; }
        }

        public virtual bool CanChangeMyProperties
        {
            get { return CanWrite; }
        }

        public virtual bool CanBeDeletedByUser
        {
            get { return CanWrite; }
        }

        /// <summary>
        /// Null or an empty array means any child type is accepted; CheckChildForAttach enforces a
        /// non-empty list.
        /// </summary>
        public virtual Type[] SupportedChildTypes { get { return null; } }
        #endregion

        #region IBrowserItemVM
        #region Names

        public virtual string LibraryIdForBrowser
        {
            get { return null; }
        }
        #endregion
        #endregion

        #region IBrowserItemVM

        #region Subtree
        public virtual ICollectionView ChildrenForBrowser
        {
            // The view is bound to ChildrenVM through a binding rather than set directly, so
            // replacing the collection instance would also be picked up.
            get
            {
                //if null - create and init
                if (_childrenForBrowser == null)
                {
                    _childrenForBrowser = new CollectionViewSource();
                    Binding sourceBinding = new Binding(nameof(ChildrenVM)) { Source = this };
                    BindingOperations.SetBinding(_childrenForBrowser, CollectionViewSource.SourceProperty, sourceBinding);
                    // The filter compares exact runtime types with the ignored-type list, so a
                    // subclass of an ignored type still appears unless it is listed as well.
                    _childrenForBrowser.View.Filter = delegate (object o) { return !Constants.BrowserIgnoredVMTypes.Contains(o.GetType()); };
                }

                return _childrenForBrowser.View;
            }
        }

        #endregion Subtree

        public IBrowserItemVM BrowserRoot
        {
            get
            {
                // In global network mode the document itself is the browser root; otherwise the
                // logical tree is. ExpandBrowserToMe starts its search from here.
                DocumentVM root = RootDocument;
                if (root == null)
                    return null;

                if (root.IsGlobalNetworkMode)
                    return root;

                return root.LogicalTreeVM;
            }
        }

        public virtual bool IsVisibleInBrowser { get { return true; } }

        /// <summary>
        /// The flag lives on the model. The setter also refreshes the context menu, because the
        /// show/hide entry depends on it.
        /// </summary>
        public virtual bool IsHiddenInBrowserByFilter
        {
            get { return Model.IsHiddenInBrowserByFilter; }
            set
            {
                Model.IsHiddenInBrowserByFilter = value;
                OnHiddenInBrowserByFilterChanged();
            }
        }

        /// <summary>
        /// Each read builds a new array from GetContextMenu, so UpdateContextMenu only has to raise
        /// these two names for bound menus to be rebuilt.
        /// </summary>
        public IEnumerable<IContextMenuItemVM> ContextMenuForView { get => GetContextMenu(false, true).ToArray(); }
        public IEnumerable<IContextMenuItemVM> ContextMenuForBrowser { get => GetContextMenu(true, true).ToArray(); }

        public string FullName
        {
            // Built recursively from the root down. Example: a sheet named "S1" under a scheme
            // "Main" under a root "Doc" gives "Doc->Main->S1"; a node whose Name is null uses its
            // type name instead.
            get
            {
                string separator = "->";

                string name = "";
                if (ParentVM != null)
                    name += ParentVM.FullName + separator;

                name += Name ?? this.GetType().Name;

                return name;
            }
        }

        #endregion
        #region Browser drag'n'drop

        /// <summary>
        /// used in BrowserItemsControl for BrowserItemDragWrapper
        /// </summary>
        public DocumentVM RootDocument
        {
            // Follows GetRoot, which also crosses from a sheet to its owner. The result is null
            // when the topmost object is not a DocumentVM, such as a detached subtree or a
            // preview.
            get => GetRoot() as DocumentVM;
        }

        public virtual string KeyToDragDataTemplate
        {
            get { return null; }
        }

        public virtual object PreviewObjectForDragTemplate
        {
            // Each read clones the model and builds a new view model with no parent and no map, so
            // the drag preview is separate from the live tree.
            get
            {
                ModelClasses.ObjectM clonedModel = (ModelClasses.ObjectM)new CloneMgr(null, true).Clone(this.Model);
                return CreateInstance(clonedModel, null, null, true);
            }
        }

        #endregion
        #region Sel obj

        public virtual bool CanBeDeleted
        {
            get { return true; }
        }

        public virtual IDeletableObj ObjectToDelete
        {
            get { return this; }
        }

        public virtual bool IsVisualObject
        {
            get { return false; }
        }

        public virtual bool IsLogicalObject
        {
            get { return false; }
        }

        #region IDeletableObj

        public bool IsFolder
        {
            get { return false; }
        }
        #endregion

        #region IHasHelp

        public virtual string HelpKeyword
        {
            get { return null; }
        }

        public string HelpKeywordOfSelectedItem
        {
            // A keyword is returned only when exactly one item is selected and that item supports
            // help; none or several selected items give null.
            get
            {
                DocumentVM root = RootDocument;
                if (root?.SelectionSet != null && root.SelectionSet.Count == 1)
                {
                    IHasHelp itemWithHelp = root.SelectionSet.First() as IHasHelp;

                    if (itemWithHelp != null)
                        return itemWithHelp.HelpKeyword;
                }
                return null;
            }
        }
        #endregion
        #endregion

        #region Naming

        /// <summary>
        /// Raises every property whose value is derived from the name, so bound views refresh
        /// together after a rename or a language change.
        /// </summary>
        public virtual void RaiseAllNamesProperties()
        {
            RaisePropertyChanged(nameof(Name));
            RaisePropertyChanged(nameof(BrowserName));
            RaisePropertyChanged(nameof(FullName));
            RaisePropertyChanged(nameof(PropertyGridName));
            RaisePropertyChanged(nameof(UserName));
            RaisePropertyChanged(nameof(BrowserNameToEdit));
        }

        /// <summary>
        /// Base rule accepts any name with an empty message; subclasses override it to reject
        /// names.
        /// </summary>
        public virtual bool CanHaveNewName(string newName, out string errorMessage)
        {
            errorMessage = "";
            return true;
        }
        #endregion

        #region GetX(user)

        /// <summary>
        /// A null user is granted everything. Otherwise read access needs the user's own right for
        /// this Id and read access on every ancestor, checked recursively up the parent chain.
        /// </summary>
        public virtual bool GetCanRead(User user)
        {
            if (user == null)
                return true;

            return (ParentVM == null ? true : ParentVM.GetCanRead(user)) && user.GetCanRead(this.Id);
        }

        /// <summary>
        /// Write access requires read on this object, write on every ancestor and the user's own
        /// write right for this Id. Example: when the user may write this object but not its
        /// parent, the result is false.
        /// </summary>
        public virtual bool GetCanWrite(User user)
        {
            if (user == null)
                return true;

            if (!GetCanRead(user))
                return false;

            return (ParentVM == null ? true : ParentVM.GetCanWrite(user)) && user.GetCanWrite(this.Id);
        }

        /// <summary>
        /// Link access builds on write the same way: it requires write here, link on every ancestor
        /// and the user's own link right.
        /// </summary>
        public virtual bool GetCanLink(User user)
        {
            if (user == null)
                return true;

            if (!GetCanWrite(user))
                return false;

            return (ParentVM == null ? true : ParentVM.GetCanLink(user)) && user.GetCanLink(Id);
        }

        /// <summary>
        /// Notifications are raised only for the current user, because the Can* properties always
        /// read MainVM.CurrentUser. A read change can also change write and link, so all three are
        /// raised; OnPropertyChanged then cascades to the dependent flags and to the children.
        /// </summary>
        public virtual void SetCanRead(User user, bool value)
        {
            user.SetCanRead(Id, value);
            if (user == MainVM.CurrentUser)
            {
                RaisePropertyChanged(nameof(CanRead));
                RaisePropertyChanged(nameof(CanWrite));
                RaisePropertyChanged(nameof(CanLink));
            }
        }

        public virtual void SetCanWrite(User user, bool value)
        {
            user.SetCanWrite(Id, value);
            if (user == MainVM.CurrentUser)
            {
                RaisePropertyChanged(nameof(CanWrite));
                RaisePropertyChanged(nameof(CanLink));
            }

        }
        public virtual void SetCanLink(User user, bool value)
        {
            user.SetCanLink(Id, value);
            if (user == MainVM.CurrentUser)
            {
                RaisePropertyChanged(nameof(CanLink));
            }
        }
        #endregion

        #region Selection
        /// <summary>
        /// Selects the object
        /// </summary>
        public void MakeSingleSelected()
        {
            // Clears the whole document selection first, so afterwards this object is the only
            // selected item; without a root document nothing changes.
            DocumentVM document = RootDocument;
            if (document != null)
            {
                document.ClearSelSet();
                this.IsSelected = true;
            }
        }
        #endregion
        #region Browser GUI

        /// <summary>
        /// expands browser to the passed item
        /// </summary>
        public virtual bool BrowserExpandTo(IBrowserItemVM toItem)
        {
            // Depth-first search over the browser-visible children. Each ancestor on the path to
            // the target is expanded as the recursion unwinds, so the whole chain down to the item
            // opens; items hidden by the browser filter cannot be reached.
            if (toItem == this)
                return true;

            foreach (var child in ChildrenForBrowser.OfType<IBrowserItemVM>())
            {
                if (child.BrowserExpandTo(toItem))
                {
                    this.IsExpanded = true;
                    return true;
                }
            }

            return false;
        }

        public bool IsAnyDescendantsInBrowserSelected()
        {
            // Checks this node first, then recurses only through browser-visible children.
            if (IsSelected)
                return true;

            foreach (var child in ChildrenForBrowser.OfType<IBrowserItemVM>())
            {
                if (child.IsAnyDescendantsInBrowserSelected())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Gets selected items in browser
        /// In browser only LogicalItems item are selectable.
        /// </summary>
        public void GetSelectedBrowserDescendants(IList<IBrowserItemVM> result, bool returnLogicalChildren = true)
        {
            // Pre-order collection into the caller's list. With returnLogicalChildren false, a
            // selected LogicalItemVM that is a logical child is left out, but its own children are
            // still visited.
            if (this.IsSelected)
            {
                if (returnLogicalChildren)
                    result.Add(this);
                else
                {
                    var logicalItem = this as LogicalItemVM;
                    if (logicalItem == null || !logicalItem.IsLogicalChild)
                        result.Add(this);
                }
            }

            foreach (var child in ChildrenForBrowser.OfType<IBrowserItemVM>())
            {
                child.GetSelectedBrowserDescendants(result, returnLogicalChildren);
            }
        }

        public bool IsDescendantOf(ObjectVM item)
        {
            // Walks up the parent chain; the item itself is not counted as its own descendant.
            ObjectVM obj = this;
            while (obj.ParentVM != null)
            {
                if (obj.ParentVM == item)
                    return true;

                obj = obj.ParentVM;
            }

            return false;
        }

        #endregion Browser GUI

        #region Descendants

        /// <summary>
        /// Pre-order walk that appends every matching node at any depth and always keeps
        /// descending, even below nodes that match.
        /// </summary>
        public void GetAllDescendants(IList<ObjectVM> childrenOut, Predicate<ObjectVM> match)
        {
            if (ChildrenVM == null)
                return;

            foreach (var child in ChildrenVM)
            {
                if (match(child))
                    childrenOut.Add(child);

                child.GetAllDescendants(childrenOut, match);
            }
        }

        public IEnumerable<T> GetAllDescendantsAs<T>() where T : ObjectVM
        {
            List<ObjectVM> result = new List<ObjectVM>();
            // Filters with an "is" test, so subclasses of T are included as well.
            GetAllDescendants(result, obj => obj is T);
            return result.Cast<T>();
        }

        public IEnumerable<ObjectVM> GetDescendants(Predicate<ObjectVM> match = null)
        {
            // Lazy, depth-first enumeration. Nothing is walked until the result is iterated, and a
            // match == null argument yields every descendant.
            foreach (ObjectVM child in ChildrenVM)
            {
                if (match == null || match(child))
                    yield return child;

                foreach (ObjectVM grandChild in child.GetDescendants(match))
                {
                    if (match == null || match(grandChild))
                        yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Get all children of the selected type. Browser will not search deeper if element type is found
        /// eg. In the network, network elements are defined by "ChannelAdress". Children items (terminal in, terminal out ) has channel adress but will not
        /// be returned because they are children.
        /// </summary>
        public IList<ObjectVM> GetAllDescendantsShallow(Predicate<ObjectVM> predicate, IList<ObjectVM> list = null)
        {
            // Unlike GetAllDescendants, the walk stops at a matching child and does not look
            // inside it. Only non-matching children are searched further.
            if (list == null) list = new List<ObjectVM>();
            if (ChildrenVMReadOnly == null) return list;

            foreach (var child in ChildrenVMReadOnly)
            {
                if (predicate(child))
                    list.Add(child);
                else
                    child.GetAllDescendantsShallow(predicate, list);
            }
            return list;
        }

        /// <summary>
        /// Will return first descendant matching predicate
        /// Warning: behavior differs from LINQ matching wherein if the order of the item is lower it will be returned first event
        /// if there is another object matching the predicate
        /// </summary>
        public ObjectVM GetFirstDescendant(Predicate<ObjectVM> predicate = null)
        {
            // Pre-order depth-first. Example: with children [A, B], where A has a matching child
            // A1 and B also matches, A1 is returned because A's subtree is searched before B is
            // tested.
            foreach (ObjectVM child in this.ChildrenVMReadOnly)
            {
                if (predicate == null || predicate(child))
                {
                    return child;
                }
                var attemp = child.GetFirstDescendant(predicate);
                if (attemp != null) return attemp;
            }
            return null;
        }

        #endregion

        #region Attach and Detach childs

        public bool DoDelete()
        {
            // Cannot delete object without parent
            if (ParentVM == null)
                return true;

            // Cannot delete non-deletable objects
            if (!CanBeDeleted)
                return false;

            // Only a parentless object (true) or a non-deletable one (false) returns early; every
            // other path returns true.
            bool retVal = true;

            BeforeDelete();

            // Delete children
            if (ChildrenVM != null)
            {
                // Copied first, because each child's DoDelete detaches it from ChildrenVM, and
                // removing items from a collection while it is being enumerated would throw.
                var childrenToDelete = ChildrenVM.ToList();
                // Children are deleted depth-first before this object is detached, so each of
                // their BeforeDelete/OnDeleted hooks runs while they are still linked to this
                // parent.
                childrenToDelete.ForEach(obj => obj.DoDelete());
            }

            // Detach all item to another parent
            if (ParentVM != null)
                ParentVM.DetachChild(this);

            OnDeleted();

            return retVal;
        }

        /// <summary>
        /// Detach order: BeforeDetach on the child, removal from ChildrenVM (which also updates the
        /// model through the collection handler), OnChildDetached here, then clearing the child's
        /// ParentVM (which clears its model parent), and finally OnDetached on the child.
        /// </summary>
        public bool DetachChild(ObjectVM childVM)
        {
            if (!ChildrenVM.Contains(childVM))
                return false;

            childVM.BeforeDetach();
            ChildrenVM.Remove(childVM);
            OnChildDetached(childVM);
            childVM.ParentVM = null;
            childVM.OnDetached(this);

            return true;
        }

        /// <summary>
        /// Only for items with models that are children of documentM - scheme, sheeta ... (not childrens of visual items)
        /// </summary>
        public void MoveChildBeforeChild(ObjectVM movedChild, ObjectVM targetChild)
        {
            // Returns when either child is already being moved, so re-entrant calls raised from
            // the collection-change handling during Move do nothing.
            if (movedChild._isModifying || targetChild._isModifying)
                return;

            var indexF = ChildrenVM.IndexOf(movedChild);
            var indexT = ChildrenVM.IndexOf(targetChild);

            if (indexF >= 0 && indexT >= 0 && indexF != indexT)
            {
                // When moving up, the item takes the target's index and the target shifts down.
                // Example: [A,B,C,D], moving D (3) before B (1) gives Move(3,1) and [A,D,B,C].
                if (indexT < indexF)
                {
                    Undo.NewUndoCommand("IDS_Undo_Move_Child_Before_Child");
                    movedChild._isModifying = targetChild._isModifying = true;
                    ChildrenVM.Move(indexF, indexT);
                    movedChild._isModifying = targetChild._isModifying = false;
                    VisualUpdateDispatcher.Singleton.RaiseEvent(movedChild, VisualUpdateDispatcher.EventDirty);
                }
                else if (indexF != indexT - 1)
                {
                    Undo.NewUndoCommand("IDS_Undo_Move_Child_Before_Child");
                    movedChild._isModifying = targetChild._isModifying = true;
                    ChildrenVM.Move(indexF, indexT - 1);
                    movedChild._isModifying = targetChild._isModifying = false;
                    VisualUpdateDispatcher.Singleton.RaiseEvent(movedChild, VisualUpdateDispatcher.EventDirty);
                }
            }
        }

        /// <summary>
        /// Only for items with models that are children of documentM - scheme, sheeta ... (not childrens of visual items)
        /// </summary>
        public void MoveChildAfterChild(ObjectVM movedChild, ObjectVM targetChild)
        {
            if (movedChild._isModifying || targetChild._isModifying)
                return;

            var indexF = ChildrenVM.IndexOf(movedChild);
            var indexT = ChildrenVM.IndexOf(targetChild);

            if (indexF >= 0 && indexT >= 0 && indexF != indexT)
            {
                // When moving up, the item goes to indexT+1, just behind the target. Example:
                // [A,B,C,D], moving D (3) after A (0) gives Move(3,1) and [A,D,B,C]. Nothing
                // happens when it already directly follows the target.
                if (indexT < indexF)
                {
                    if (indexF != indexT + 1)
                    {
                        Undo.NewUndoCommand("IDS_Undo_Move_Child_After_Child");
                        movedChild._isModifying = targetChild._isModifying = true;
                        ChildrenVM.Move(indexF, indexT + 1);
                        movedChild._isModifying = targetChild._isModifying = false;
                        VisualUpdateDispatcher.Singleton.RaiseEvent(movedChild, VisualUpdateDispatcher.EventDirty);
                    }
                }
                else
                {
                    Undo.NewUndoCommand("IDS_Undo_Move_Child_After_Child");
                    movedChild._isModifying = targetChild._isModifying = true;
                    ChildrenVM.Move(indexF, indexT);
                    movedChild._isModifying = targetChild._isModifying = false;
                    VisualUpdateDispatcher.Singleton.RaiseEvent(movedChild, VisualUpdateDispatcher.EventDirty);
                }
            }
        }

        public bool CanMoveUp()
        {
            if (ParentVM == null)
                return false;

            var index = ParentVM.GetIndexOfChild(this);
            return index > 0;
        }

        public bool CanMoveDown()
        {
            if (ParentVM == null)
                return false;

            var index = ParentVM.GetIndexOfChild(this);
            // False when this object is the last child, or when the parent's collection does not
            // contain it (index -1).
            return index >= 0 && index < ParentVM.ChildrenVMReadOnly.Count() - 1;
        }

        public void MoveChildUp(ObjectVM child)
        {
            var oldIndex = ChildrenVM.IndexOf(child);
            if (oldIndex > 0)
            {
                // Each step opens its own undo command, so every single move can be undone
                // separately.
                Undo.NewUndoCommand("IDS_Undo_Move_Child_Up");
                ChildrenVM.Move(oldIndex, oldIndex - 1);
            }
        }

        public void MoveChildDown(ObjectVM child)
        {
            var oldIndex = ChildrenVM.IndexOf(child);
            // Indices at the end or not found (-1) are ignored, so moving the last child down does
            // nothing.
            if (oldIndex >= 0 && oldIndex + 1 < ChildrenVM.Count)
            {
                Undo.NewUndoCommand("IDS_Undo_Move_Child_Down");
                ChildrenVM.Move(oldIndex, oldIndex + 1);
            }
        }

        public int GetIndexOfChild(ObjectVM child)
        {
            return ChildrenVM.IndexOf(child);
        }
        #endregion
        #region Tree structure, access to items

        public virtual void OnChildRequestClose(ObjectVM child)
        {

        }

        public ObjectVM GetRoot()
        {
            ObjectVM root = this;
            ObjectVM rootNext = null;
            // Climbs ParentVM links. A SheetVM with no parent but with an Owner continues from the
            // owner's parent, so sheets owned by another object still reach the document root. The
            // last node found is returned, which may not be a DocumentVM.
            while (root.ParentVM != null ||
                (root is SheetVM && ((SheetVM)root).Owner != null))
            {
                rootNext = root.ParentVM ?? ((SheetVM)root).Owner.ParentVM;
                root = rootNext;
            }
            return root;
        }

        public virtual void BringToView()
        {
        }

        public void SelectAllChildren()
        {
            foreach (ObjectVM child in ChildrenVM)
                child.IsSelected = true;
        }

        public T GetFirstAncestorAs<T>(bool orThis = false, Predicate<T> match = null) where T : ObjectVM
        {
            Type type = typeof(T);

            // With orThis the search also tests this object first; match can reject a
            // type-compatible candidate, in which case the search continues upward.
            if (orThis)
            {
                if (this.GetType() == type || type.IsAssignableFrom(this.GetType()))
                {
                    if (match == null || match((T)this))
                        return (T)this;
                }
            }

            for (ObjectVM parent = this.ParentVM; parent != null; parent = parent.ParentVM)
            {
                if (parent.GetType() == type || type.IsInstanceOfType(parent))
                {
                    if (match == null || match((T)parent))
                        return (T)parent;
                }
            }

            return null;
        }

        public T GetLastAncestorAs<T>(bool orThis = false) where T : ObjectVM
        {
            Type type = typeof(T);

            // Starts at the nearest T ancestor and climbs while the next parent is still a T.
            // Example: when P1 and P2 are T but P3 above them is not, P2 is returned, the topmost
            // node of that unbroken run.
            for (ObjectVM parent = (ObjectVM)GetFirstAncestorAs<T>(orThis); parent != null; parent = parent.ParentVM)
            {
                if (parent.GetType() != type && !type.IsAssignableFrom(parent.GetType()))
                    break;
                if (parent.ParentVM == null || (parent.ParentVM.GetType() != type && !type.IsAssignableFrom(parent.ParentVM.GetType())))
                    return parent as T;
            }

            return null;
        }

        public virtual void ResolveViewModelReferences(Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
        {
            // Recursion only; subclasses that hold references to other view models override this
            // to look them up in the model-to-view-model map.
            foreach (ObjectVM child in ChildrenVM)
            {
                child.ResolveViewModelReferences(modelToViewModelMap);
            }
        }

        public virtual void RefreshState(bool iterateOverChildren = true)
        {
            // Check childs
            if (iterateOverChildren)
            {
                // Here isOk is true when at least one direct child is an ElementObjectVM in bad
                // state; deeper descendants are not examined.
                bool isOk = ChildrenVM.Any(t => (t is ElementObjectVM) && (t as ElementObjectVM).IsInBadState);

                if (isOk)
                {
                    this.IsInBadState = true;
                    // Returns before the reset below, so a bad child keeps this object marked bad.
                    // With iterateOverChildren false, the state is always cleared.
                    return;
                }
            }
            this.IsInBadState = false;
        }

        public virtual void OnLoaded()
        {
            foreach (ObjectVM child in ChildrenVM)
                child.OnLoaded();
        }

        public virtual void OnCapturedByNewDevice()
        {
            foreach (ObjectVM child in ChildrenVM)
                child.OnCapturedByNewDevice();
        }

        /// <summary>
        /// Language has been changed. When some item hold information about localized string in propery and underline item didnt have mechanism to propagate this information to the GUI, data binding will not propagate information about changed language to GUI in druing execution and all items will not be correctly localized. This manyally set up does needed action and recall GetString(...) to set up the required string and propagate property changed message to the GUI
        /// </summary>
        public virtual void OnLanguageChanged()
        {
            // Children are refreshed before this object's own name properties, so a localized
            // default name is read again from LocalizationMgr at every level.
            foreach (ObjectVM objVM in ChildrenVM)
            {
                objVM.OnLanguageChanged();
            }

            RaiseAllNamesProperties();
        }

        public virtual ObjectVM GetDescendantByModel(ModelClasses.ObjectM model)
        {
            // Checks all direct children first and then searches each child's subtree, so a direct
            // child wins over a deeper node that has the same model.
            foreach (ObjectVM objVM in ChildrenVM)
            {
                if (objVM.Model == model)
                    return objVM;
            }

            foreach (ObjectVM objVM in ChildrenVM)
            {
                ObjectVM obj = objVM.GetDescendantByModel(model);
                if (obj != null)
                    return obj;
            }

            return null;
        }

        public void ExpandBrowserToMe()
        {
            BrowserRoot.BrowserExpandTo(this);
        }

        public virtual void OnCurrentUserChanged(User newUser)
        {
            // Children are notified before this object's context menu is rebuilt.
            foreach (ObjectVM child in ChildrenVMReadOnly)
                child.OnCurrentUserChanged(newUser);

            UpdateContextMenu();
        }

        public virtual bool CanDropToFunctionalSheet(object sheetOwner)
        {
            return false;
        }

        public virtual bool IsItemMyVisualChild(IBrowserItemVM item)
        {
            return false;
        }

        public virtual void OnHiddenInBrowserByFilterChanged()
        {
            RaisePropertyChanged(nameof(IsHiddenInBrowserByFilter));
            UpdateContextMenu();
        }

        public List<ObjectVM> CollectAllDirectAndIndirectDescendants(List<ObjectVM> result = null)
        {
            // Reuses the caller's list when given. The Contains check keeps each object once even
            // when an overridden DirectAndIndirectDescendants returns overlapping sets.
            result = result ?? new List<ObjectVM>();

            foreach (ObjectVM child in this.DirectAndIndirectDescendants)
            {
                if (!result.Contains(child))
                    result.Add(child);
                child.CollectAllDirectAndIndirectDescendants(result);
            }
            return result;
        }

        #endregion

        #region IMigrable
        public void Migrate()
        {
            // A false result from BeforeMigrate stops silently. A failed DoMigrate shows an error
            // and skips AfterMigrate.
            if (!BeforeMigrate())
                return;

            if (!DoMigrate())
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError("Migration failed!");
                return;
            }

            AfterMigrate();
        }

        #endregion IMigrable

        /// <summary>
        /// Builds a path such as "this.Children[0].Children[2]" from child indices, which
        /// getObjectForObjectPath can resolve again from the same root. When the parent does not
        /// list this object, ".ERROR" is appended, and that path does not resolve.
        /// </summary>
        public virtual string GetObjectPath()
        {
            if (this.ParentVM == null)
                return "this";

            var parentCommandPath = ParentVM.GetObjectPath();

            if (ParentVM.ChildrenVM.Contains(this))
                parentCommandPath += ".Children[" + ParentVM.ChildrenVM.IndexOf(this) + "]";
            else
                parentCommandPath += ".ERROR";

            return parentCommandPath;
        }

        /// <summary>
        /// Example: "this.Children[2].Children[0]" loses "this.", then "Children[2]" is parsed with
        /// ']' at index 10, and the remainder from index 12, "Children[0]", is resolved on child 2.
        /// A malformed index, one out of range or any other text gives null.
        /// </summary>
        public ObjectVM getObjectForObjectPath(string objectPath)
        {
            if (string.IsNullOrEmpty(objectPath))
                return null;

            if (objectPath == "this")
                return this;

            if (objectPath.StartsWith("this."))
                return getObjectForObjectPath(objectPath.Substring("this.".Length));

            string childrenItemStart = "Children[";
            if (objectPath.StartsWith(childrenItemStart))
            {
                int closeBracketIndex = objectPath.IndexOf(']', childrenItemStart.Length);
                if (closeBracketIndex == -1)
                    return null;

                string itemIndexStr = objectPath.Substring(childrenItemStart.Length, closeBracketIndex - childrenItemStart.Length);
                int itemIndex = 0;
                if (!int.TryParse(itemIndexStr, out itemIndex))
                    return null;

                if (itemIndex >= 0 && itemIndex < ChildrenVM.Count)
                {
                    var object1 = ChildrenVM[itemIndex];
                    // The extra +1 skips the '.' after ']'. When nothing follows ']', the child
                    // found so far is the result.
                    if (objectPath.Length > closeBracketIndex + 1 + 1)
                        return object1.getObjectForObjectPath(objectPath.Substring(closeBracketIndex + 1 + 1));
                    else
                        return object1;
                }
            }

            return null;
        }

        public void UpdateContextMenu()
        {
            RaisePropertyChanged(nameof(ContextMenuForBrowser));
            RaisePropertyChanged(nameof(ContextMenuForView));
        }

        /// <summary>
        /// Only for temporary check for debug purposes
        /// </summary>
        public bool CanAttachChild(ObjectVM childVM)
        {
            return CheckChildForAttach(childVM) == null;
        }

        public virtual string CheckChildForAttach(ObjectVM childVM)
        {
            // The write-right check is skipped while a document is opening and while a lockable
            // object is being rebuilt from a stored object. Title items and connectors may still
            // be attached to read-only parents.
            if (!DocumentVM.IsOpening && //During parsing CanWrite is false
                !((this is ILockableObjectVM) && this.Model.IsCreatingFromStoredObject))
            {
                if (!this.CanWrite && !(childVM is VisualTitleItemVM) && !(childVM is VisualConnectorVM))
                    return LocalizationMgr.GetStringFormat("IDS_Error_Impossible_Attach_Child_Due_To_ReadOnly", this.Name);
            }

            if (ChildrenVM.Contains(childVM))
                return LocalizationMgr.GetStringFormat("IDS_Error_Object_Already_Contains_Child", this.Name, childVM.Name);

            if (SupportedChildTypes != null && SupportedChildTypes.Any())
            {
                // A child passes when it is an instance of any listed type, subclasses included.
                // The error text lists all supported types, joined by ", ", with the last
                // separator removed.
                if (!SupportedChildTypes.Any((Type type) => { return type.IsInstanceOfType(childVM); }))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (Type type in SupportedChildTypes)
                    {
                        sb.Append(type.ToString() + ", ");
                    }
                    sb.Remove(sb.Length - 2, 2);

                    return LocalizationMgr.GetStringFormat("IDS_Error_Object_Can_Have_Types_Of_Children", this.Name, sb.ToString());
                }
            }

            return null;
        }

        public bool AttachChild(ObjectVM childVM, bool showErrorMsg = false, int? index = null, bool replaceMode = false)
        {
            // Checks are skipped while opening and in replace mode. Otherwise a failed check
            // returns false, and the warning box is shown only when showErrorMsg is true.
            if (!DocumentVM.IsOpening && !replaceMode)
            {
                string error = CheckChildForAttach(childVM);
                if (error != null)
                {
                    if (showErrorMsg)
                        SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, "IDS_Error_Adding_item", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }


            // The model is attached first and only when it does not already hold the child, as
            // during construction from existing models; the view collection change that follows
            // then mirrors the same order into the model.
            if (!this.Model.ChildrenM.Contains(childVM.Model))
                this.Model.AttachChild(childVM.Model, index);

            childVM.ParentVM = this;


            // With an index the child is inserted there; without one it is appended only when not
            // already present.
            if (index.HasValue)
                ChildrenVM.Insert(index.Value, childVM);
            else if (!ChildrenVM.Contains(childVM))
                ChildrenVM.Add(childVM);

            OnChildAttached(childVM);
            childVM.OnAttachedToParent();

            return true;
        }

        protected virtual void OnChildAttached(ObjectVM attachedChild) { }
        protected virtual void OnChildDetached(ObjectVM detachedChild) { }

        protected virtual void BeforeDetach() { }

        protected virtual void OnDetached(ObjectVM oldParent)
        {
        }

        protected virtual void OnAttachedToParent()
        {
            // Attaching ends the "created from stored object" state, which turns the write check
            // in CheckChildForAttach back on for this object's own children.
            this.Model.IsCreatingFromStoredObject = false;
        }

        protected virtual void BeforeDelete()
        {
            _isDeletingMe = true;
        }

        protected virtual void OnDeleted()
        {
            _isDeletingMe = false;
        }

        #region Property changed

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification is always raised; the side effects below are skipped during
            // undo and redo.
            base.OnPropertyChanged(propertyName);

            if (UndoRoot.Current.IsUndoingOrRedoing)
                return;

            if (propertyName == nameof(IsSelected))
            {
                // Only doc-selection-friendly objects sync here: the browser is expanded to the
                // object, it is added to or removed from the document selection set, and the
                // property grid is refreshed.
                if (IsDocSelSetFriendly && RootDocument != null)
                {
                    ExpandBrowserToMe();
                    if (IsSelected)
                        RootDocument.AddToSelSet(this);
                    else
                        RootDocument.RemoveFromSelSet(this);

                    RootDocument.UpdatePropertyGrid();
                }
            }
            else if (propertyName == nameof(CanRead) || propertyName == nameof(CanWrite) || propertyName == nameof(CanLink))
            {
                RaisePropertyChanged(nameof(IsCanReadMutable));
                RaisePropertyChanged(nameof(IsCanWriteMutable));
                RaisePropertyChanged(nameof(IsCanLinkMutable));
                RaisePropertyChanged(nameof(CanChangeMyProperties));
                RaisePropertyChanged(nameof(CanBeDeletedByUser));

                // Losing read access deselects the object, so the selection set no longer refers
                // to it.
                if (propertyName == nameof(CanRead))
                {
                    if (IsSelected)
                        IsSelected = false;
                }

                // Rights are inherited from the parent, so each child raises the same right again,
                // and that cascades down the whole subtree.
                foreach (ObjectVM child in ChildrenVMReadOnly)
                    child.RaisePropertyChanged(propertyName);
            }
        }

        #endregion
        #region Context menu

        protected virtual IEnumerable<IContextMenuItemVM> GetContextMenu(bool isForBrowser, bool deleteAllSelected)
        {
            // delete selected
            if (deleteAllSelected)
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Delete"), Commands.DeleteSelectedObjectsCommand, Branding.Icon_Delete_16);
            }
            else
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Delete"), Commands.DeleteObjectCommand, Branding.Icon_Delete_16) { CommandParameter = this };
            }

            // it could be useful to choose another element and be able to rename it in the browser without returning to the view
            if (isForBrowser)
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Rename"), new RelayCommand(() => IsEditingName = true, () => IsRenamingAllowed));
            }
            else
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Rename"), new RelayCommand(() => Rename(this), () => IsRenamingAllowed));
            }

            // permissions
            if (SafePlcApi.Current.MainVM.IsAdminLoggedIn)
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Change_Permissions_For_Selection"), Commands.ShowSmallUserRightsDialogCommand, Branding.Icon_User_Lock_16);
            }

            // Only one of the show/hide entries is offered, chosen by the current filter state;
            // OnHiddenInBrowserByFilterChanged refreshes the menu when that state changes.
            if (IsHiddenInBrowserByFilter)
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Show_Item_In_Browser"), Commands.ShowItemInBrowserCommand) { CommandParameter = this };
            }
            else
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Hide_Item_In_Browser"), Commands.HideItemInBrowserCommand) { CommandParameter = this };
            }

            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Hide_All_Of_This_Type_In_Browser"), Commands.HideAllItemsOfTypeInBrowserCommand) { CommandParameter = this };

            // show all of this type in browser
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Show_All_Of_This_Type_In_Browser"), Commands.ShowAllItemsOfTypeInBrowserCommand) { CommandParameter = this };
        }

        #endregion

        #region Children Collection changed

        protected virtual void OnChildrenChanged(NotifyCollectionChangedAction action,
            IEnumerable<ObjectVM> oldItems, IEnumerable<ObjectVM> newItems)
        {
            // The parameterless hook runs for every action; OnChildrenMoved runs in addition only
            // for Move and gets the moved items.
            OnChildrenChanged();

            if (action == NotifyCollectionChangedAction.Move)
                OnChildrenMoved(newItems);
        }

        protected virtual void OnChildrenChanged()
        {

        }

        protected virtual void OnChildrenMoved(IEnumerable<ObjectVM> newItems)
        {
        }

        #endregion

        public void RaisePropertyChangingPublic(string key, object originalValue, ref object newValue)
        {
            // Changing notifications are dropped while a document is opening.
            if (DocumentVM.IsOpening)
                return;

            RaisePropertyChanging(key, originalValue, ref newValue);
        }

        protected virtual void Rename(ObjectVM objToRename)
        {
            if (!objToRename.IsRenamingAllowed || objToRename == null)
                return;

            string oldName = this.PropertyGridName;
            string newName = oldName;
            // The dialog is shown again with the last text typed until a valid name is given or
            // the user cancels. Returning null, or the unchanged starting name, ends the loop
            // without a change.
            do
            {
                newName = SafePlcApi.Current.SimpleDialogProvider.ShowEditBox("IDS_Rename", "IDS_New_Name", newName);

                // Cancel renaming
                if (newName == null || newName == oldName)
                    return;

                string errorMsg;
                if (objToRename.CanHaveNewName(newName, out errorMsg))
                {
                    // The name change is wrapped in one undo batch, so it is undone as a single
                    // step.
                    Undo.BeginCommandBatch(LocalizationMgr.GetString("IDS_Undo_Rename_Object"));
                    objToRename.Name = newName;
                    Undo.EndCommandBatch();
                    return;
                }
                else
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(errorMsg, LocalizationMgr.GetString("IDS_Warning"), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    continue;
                }
            } while (true);
        }

        #region IMigrable

        //return false if migraion should not continue
        protected virtual bool BeforeMigrate()
        {
            return true;
        }

        protected virtual bool DoMigrate()
        {
            return true;
        }

        protected virtual void AfterMigrate()
        {
        }

        #endregion IMigrable

        #region Helpers

        private void CreateVMObjectsAsChildren(IEnumerable<ModelClasses.ObjectM> objectsM, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
        {
            foreach (ModelClasses.ObjectM child in objectsM)
            {
                // Preview objects leave out logical element children.
                if (isPreview && child is ModelClasses.LogicalElementM)
                    continue;

                // A child model already in the map reuses its view model; otherwise the factory
                // builds a new one with this object as parent.
                IObjectVM childObject = modelToViewModelMap != null && modelToViewModelMap.ContainsKey(child) ? modelToViewModelMap[child] : CreateInstance(child, this, modelToViewModelMap, isPreview);

                ObjectVM childAsObjectVM = childObject as ObjectVM;

                if (childAsObjectVM != null)
                {
                    int index = -1;
                    if (child.ParentM != null)
                        index = child.ParentM.GetIndexOfChild(child);

                    // The child goes to the model's index only when that index already exists in
                    // ChildrenVM; otherwise it is appended. Example: when children arrive in model
                    // order 0,1,2, each index equals the current count, so every child is appended
                    // and the order still matches the model.
                    if (index >= 0 && index < this.ChildrenVM.Count())
                        AttachChild(childAsObjectVM, false, index, false);
                    else
                        AttachChild(childAsObjectVM);
                }
            }
        }

        private void OnRequestClose()
        {
            if (ParentVM != null)
                ParentVM.OnChildRequestClose(this);
        }

        /// <summary>
        /// Returns false only for an empty list; otherwise it deletes and returns true. Deletion
        /// can show a confirmation for orphaned peripherals and can change the selection
        /// afterwards.
        /// </summary>
        public static bool DeleteObjects(IList<IDeletableObj> objectsToDelete, DocumentVM doc)
        {
            if (!objectsToDelete.Any())
                return false;

            bool isFunctional = doc.ActiveSchemeVM != null && doc.ActiveSchemeVM.SchemeType == SchemeTypeM.Functional;

            //delete physical object on functional sheet
            foreach (IDeletableObj obj in objectsToDelete.ToArray())
            {
                bool functPhysObjHandled = false;

                if (isFunctional)
                {
                    HashSet<LogicalElementVM> logicalObjectsToDelete = new HashSet<LogicalElementVM>();

                    var selObjType = obj as LogicalElementVM;
                    // On a functional scheme, a peripheral logical element that has a functional
                    // visual on a sheet is not deleted. Only that visual is removed from its
                    // sheet.
                    if (selObjType != null && selObjType.IsPeripheral)
                    {
                        var visualChild = selObjType.GetVisualElementForSchemeType(SchemeTypeM.Functional);
                        if (visualChild != null && visualChild.ParentSheetVM != null)
                        {
                            logicalObjectsToDelete.Add(selObjType);
                            functPhysObjHandled = true;
                        }
                    }
                    else
                    {
                        // For a sheet, the peripheral logical elements of its visual elements are
                        // collected so their functional visuals are taken off their sheets; the
                        // sheet itself is still deleted below, because functPhysObjHandled stays
                        // false.
                        var sel = obj as SheetVM;
                        if (sel != null)
                        {
                            foreach (VisualElementVM visVM in sel.ChildrenVMReadOnly.OfType<VisualElementVM>().Where(vis => vis.LogicalElementVM != null && vis.LogicalElementVM.IsPeripheral))
                                logicalObjectsToDelete.Add(visVM.LogicalElementVM);
                        }
                    }

                    if (logicalObjectsToDelete.Any())
                    {
                        foreach (LogicalElementVM logicalElementVM in logicalObjectsToDelete)
                        {
                            VisualItemVM visualChild = logicalElementVM.GetVisualChildForSchemeType(SchemeTypeM.Functional);
                            if (visualChild != null && visualChild.ParentSheetVM != null)
                            {
                                // Listeners get the delete event before the visual is detached
                                // from its sheet.
                                VisualUpdateDispatcher.Singleton.RaiseEvent(visualChild, VisualUpdateDispatcher.EventDeleteOnSheet);
                                visualChild.ParentSheetVM.DetachChild(visualChild);
                            }
                        }
                    }
                }
                if (!functPhysObjHandled)
                    obj.DoDelete();
            }

            #region check physical modules

            //After deleting of selected objects any peripheral items can be alone
            var peripheralOrphans = new List<LogicalElementVM>();
            // Deletions can leave peripherals under a master device whose supported peripheral
            // types no longer include them; these are gathered for one confirmation.
            foreach (var device in doc.LogicalTreeVM.RealMasterDevicesVM)
            {
                var supportedPeripheralsTypes = device.GetSupportedPeripheralChildren();

                peripheralOrphans.AddRange(device.ChildrenVMReadOnly.OfType<LogicalElementVM>().Where
                    (element => element.IsPeripheral && !supportedPeripheralsTypes.Contains(element.InstanceLogicalType)));
            }

            if (peripheralOrphans.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (LogicalElementVM el in peripheralOrphans)
                    sb.AppendLine(el.Name);
                var msg = LocalizationMgr.GetString("IDS_Peripherals_Cannot_Connect_So_Delete") + "\n\n" + sb;

                var result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Delete", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                // The orphaned peripherals are deleted only when the user answers Yes; on No they
                // stay.
                if (result == MessageBoxResult.Yes)
                {
                    foreach (LogicalElementVM element in peripheralOrphans)
                    {
                        element.DoDelete();
                    }
                }
            }

            // When no master or complex device is active after deletion, the first master device
            // becomes the single selection.
            if (doc.ActiveMasterDevice == null && doc.ActiveComplexDevice == null)
            {
                var firstMaster = doc.LogicalTreeVM.RealMasterDevicesVM.FirstOrDefault();
                if (firstMaster != null)
                    firstMaster.MakeSingleSelected();
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Creates new instance of the corresponding ViewModel for the given model
        /// </summary>
        public static ObjectVM CreateInstance(ModelClasses.ObjectM model, ObjectVM parentVM = null, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap = null, bool isPreview = false)
        {
            // Dispatch is on the exact runtime type, so a model class derived from one of these
            // types falls through to the exception. Some branches always pass false for preview,
            // whatever isPreview holds.
            Type type = model.GetType();

            if (type == typeof(SchemeM))
                return new SchemeVM(model as SchemeM, modelToViewModelMap);
            else if (type == typeof(SheetM))
                return new SheetVM(model as SheetM, modelToViewModelMap);
            else if (type == typeof(ModelClasses.VisualConnectorM))
                return new VisualConnectorVM(model as ModelClasses.VisualConnectorM, modelToViewModelMap);
            else if (type == typeof(VisualItemM))
                return new VisualItemVM(model as VisualItemM, modelToViewModelMap, isPreview);
            else if (type == typeof(VisualChildItemM))
                return new VisualChildItemVM(model as VisualChildItemM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.Document.VisualTextItemM))
                return new VisualTextItemVM(model as ModelClasses.Document.VisualTextItemM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.VisualTitleItemM))
                return new VisualTitleItemVM(model as ModelClasses.VisualTitleItemM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.LogicalTreeM))
                return new LogicalTreeVM(model as ModelClasses.LogicalTreeM, modelToViewModelMap);
            else if (type == typeof(ModelClasses.VisualTreeM))
                return new VisualTreeVM(model as ModelClasses.VisualTreeM, modelToViewModelMap);
            else if (type == typeof(ModelClasses.LogicalItemM))
                return new LogicalItemVM(model as ModelClasses.LogicalItemM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.LogicalDeviceM))
                return new LogicalDeviceVM(model as ModelClasses.LogicalDeviceM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.LogicalTitleM))
                return new LogicalTitleVM(model as ModelClasses.LogicalTitleM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.LogicalConnectorM))
                return new LogicalConnectorVM(model as ModelClasses.LogicalConnectorM, modelToViewModelMap);
            else if (type == typeof(ModelClasses.NetworkM))
                return new NetworkVM(model as ModelClasses.NetworkM, modelToViewModelMap, false);
            else if (type == typeof(ModelClasses.LogicalTerminalInM))
                return new LogicalTerminalInVM(model as ModelClasses.LogicalTerminalInM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.LogicalTerminalOutM))
                return new LogicalTerminalOutVM(model as ModelClasses.LogicalTerminalOutM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.VisualTerminalInM))
                return new VisualTerminalInVM(model as ModelClasses.VisualTerminalInM, modelToViewModelMap, false);
            else if (type == typeof(ModelClasses.VisualTerminalOutM))
                return new VisualTerminalOutVM(model as ModelClasses.VisualTerminalOutM, modelToViewModelMap, false);
            else if (type == typeof(ModelClasses.LogicalGroupM))
                return new LogicalGroupVM(model as ModelClasses.LogicalGroupM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.VisualGroupM))
                return new VisualGroupVM(model as ModelClasses.VisualGroupM, modelToViewModelMap, false);
            else if (type == typeof(ModelClasses.LogicalGroupInterfaceM))
                return new LogicalGroupInterfaceVM(model as ModelClasses.LogicalGroupInterfaceM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.ConnectionManagerM))
                return new ConnectionManagerVM(model as ModelClasses.ConnectionManagerM, modelToViewModelMap);
            else if (type == typeof(ModelClasses.LogicalSDBusGroupM))
                return new LogicalSDBusGroupVM(model as ModelClasses.LogicalSDBusGroupM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.LogicalEncoderCombItemM))
                return new LogicalEncoderCombItemVM(model as ModelClasses.LogicalEncoderCombItemM, modelToViewModelMap, isPreview);
            else if(type == typeof(ModelClasses.Document.Export.ExportElementM))
                return new Export.ExportElementVM(model as ModelClasses.Document.Export.ExportElementM, modelToViewModelMap, isPreview);
            else if (type == typeof(ModelClasses.ExportTreeM))
                return new ExportTreeVM(model as ModelClasses.ExportTreeM, modelToViewModelMap);

            throw new Exception("Model class has not assigned ViewModel class!");
        }
        #endregion

        #region For Brow'n'Drop

        public bool EditingNameJustEnded { get; set; }

        /// <summary>
        /// Editint in the browser. True if editing name.
        /// </summary>
        public bool IsEditingName
        {
            get
            {
                return _isEditingName;
            }
            // Raises a notification on every assignment, even when the value does not change.
            set
            {
                _isEditingName = value; RaisePropertyChanged(nameof(IsEditingName));
            }
        }
        /// <summary>
        /// Virtual, so subclasses may report deletion in progress in their own way; the base value
        /// is set by BeforeDelete and OnDeleted.
        /// </summary>
        public virtual bool IsDeletingMe => _isDeletingMe;

        public virtual bool HasAddToFunctionalIcon => false;
        /// <summary>
        /// safe setter for CurrentEditName - can be bound inside browser
        /// </summary>
        public string BrowserNameToEdit
        {
            get
            {
                return PropertyGridName;
            }
            // Any commit ends inline editing first. Blank text, or text equal to the current
            // display, user or model name, is ignored; an invalid name shows a warning; a valid
            // one is set inside a single undo batch.
            set
            {
                IsEditingName = false;
                if (!IsRenamingAllowed)
                    return;
                if (string.IsNullOrWhiteSpace(value))
                    return;
                if (value == PropertyGridName)
                    return;
                if (value == UserName)
                    return;
                if (value == Name)
                    return;
                string errorMessage;
                if (!CanHaveNewName(value, out errorMessage))
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(errorMessage, LocalizationMgr.GetString("IDS_Warning"), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                Undo.BeginCommandBatch(LocalizationMgr.GetString("IDS_Undo_Rename_Object"));
                Name = value;
                Undo.EndCommandBatch();
            }
        }

        #endregion
    }
}
