using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Library.LibraryObjects;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.SharedProperties;

namespace SafePLC.MVVM.ViewModel.Library
{
    /// <summary>
    /// Represents a library object in the project's Library.
    /// </summary>
    internal class LibraryObjectVM : ViewModelUndo, IDraggable, ISimpleDialogTreeItem
    {
        #region PrivateFields

        private readonly ObservableCollection<LibraryObjectVM> _children;
        private readonly LibraryObjectVM _parent;

        private readonly LibraryObject _libraryObject;

        private bool _isExpanded;
        private bool _isSelected;
        private bool _meetRequirements = true;
        private System.Type _userStoredFolderType;
        private bool _isVisible;

        #endregion PrivateFields

        #region Constructors

        public LibraryObjectVM(LibraryObject libraryObject, LibraryObjectVM parent)
        {
            _libraryObject = libraryObject;
            _parent = parent;

            _children = new ObservableCollection<LibraryObjectVM>();
            Icon = _libraryObject.GetIcon();

            _children.CollectionChanged += OnChildrenCollectionChanged;
        }

        #endregion Constructors

        #region Properties

        #region ISimpleDialogTreeItem Properties

        public IEnumerable<LibraryObjectVM> Children { get { return _children; } }

        /// <summary>
        /// Collection is intended to be used by UI in order to support filtering.
        /// </summary>
        public virtual IEnumerable<LibraryObjectVM> ChildrenForView { get { return _children; } }

        IEnumerable<ISimpleDialogTreeItem> ISimpleDialogTreeItem.Children { get { return Children; } }

        /// <summary>
        /// Gets name of the LibraryObject.
        /// </summary>
        public virtual string Name
        {
            get
            {
                try
                {
                    // Without a running WPF application no localization is attempted. When a key
                    // has no resource, the raw DisplayName is shown instead.
                    if (Application.Current != null) return LocalizationMgr.GetString(_libraryObject.DisplayName);
                }
                catch (ResourceReferenceKeyNotFoundException) { }
                return _libraryObject.DisplayName;
            }
        }

        /// <summary>
        /// Gets the name of this VM as it appears in the DeviceReplaceDialog.
        /// </summary>
        public string NameInDevReplaceDialog
        {
            get
            {
                // Inside a combo folder the name is followed by a space and the combo item name.
                // Note that ItemNameInCombo falls back to Name, so a failed lookup gives the name
                // twice, for example "Valve Valve".
                if (Parent is LibraryComboFolderVM)
                {
                    string nameInCombo = ItemNameInCombo;
                    if (!string.IsNullOrEmpty(nameInCombo)) return Name + ' ' + nameInCombo;
                }
                return Name;
            }
        }

        /// <summary>
        /// Gets Base Icon of the LibraryObject.
        /// </summary>
        public virtual ImageSource Icon { get; private set; }

        public virtual string Id { get { return _libraryObject.Id; } }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected == value) return;
                _isSelected = value;
                RaisePropertyChanged("IsSelected");
                // The library is told about selection changes only after the value has actually
                // changed, because equal values return early above.
                MainVM.Singleton.DocVM.Library.OnLibraryObjectSelectionChanged(this);
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the item is expanded within its parent.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // There is no equality check here, so the change is raised even when the value
                // stays the same.
                _isExpanded = value;
                RaisePropertyChanged("IsExpanded");
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (value == _isVisible) return;

                // UserProfile and UserGroup VMs are created dynamically and do not store undo handler. So wi do not need to store undo for those items.
                // Also we do not need to have an undo handler for individual stored objects because they are not contained in folders and we do not store undo
                // actions from stored library objects anyway.
                if (UserStoredFolderType == null && !(LibObject is LibraryStoredObject))
                {
                    Undo.OnChangingField(this, "_isVisible", _isVisible, value, false, false);
                }
                _isVisible = value;
                RaisePropertyChanged("IsVisible");

                // A change in a child's visibility is passed up to its folder. The folder becomes
                // visible when any child is visible, and that change can ripple further up through
                // UpdateVisibility.
                if (_parent != null && (_parent.IsFolder || _parent.IsComboFolder))
                {
                    _parent.UpdateVisibility();
                }
            }
        }

        public bool MeetRequirements
        {
            get { return _meetRequirements; }
            set
            {
                if (value == _meetRequirements) return;
                Undo.OnChangingField(this, "_meetRequirements", _meetRequirements, value, false, false);
                _meetRequirements = value;
                RaisePropertyChanged("MeetRequirements");

                if (_parent != null && (_parent.IsFolder || _parent.IsComboFolder))
                {
                    _parent.UpdateMeetRequirements();
                }
            }
        }

        /// <summary>
        /// Gets this <see cref="LibraryObject"/>'s parent <see cref="LibraryObject"/>'s <see cref="ViewModel"/>.
        /// </summary>
        public LibraryObjectVM Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// Gets the Description of the LibraryObject.
        /// </summary>
        public string Description
        {
            get
            {
                // A blank description yields null rather than a lookup, so the tooltip shows
                // nothing.
                if (string.IsNullOrWhiteSpace(_libraryObject.Description)) return null;
                return LocalizationMgr.GetString(_libraryObject.Description);
            }
        }

        public string Tooltip { get { return Description; } }

        bool ISimpleDialogTreeItem.CanBeChosen { get { return !IsFolder; } }

        #endregion ISimpleDialogTreeItem Properties

        #region IDraggable Properties

        public LibraryObject LibObject
        {
            get { return _libraryObject; }
        }

        /// <summary>
        /// Gets Description of the LibraryObject.
        /// </summary>
        public virtual FrameworkElement DescriptionContent
        {
            get
            {
                var returnValue = _libraryObject.GetDescriptionContent();
                // The description content binds to this VM.
                if (returnValue != null) returnValue.DataContext = this;

                return returnValue;
            }
        }

        /// <summary>
        /// If the library object is inside a combo folder and it has property that represents name of the object, i.e. name of the device, this property
        /// returns the value stored in that property. Otherwise returns Name.
        /// </summary>
        public string ItemNameInCombo
        {
            get
            {
                var parentAsComboFolder = Parent as LibraryComboFolderVM;
                if (parentAsComboFolder != null)
                {
                    string itemNameProperty = parentAsComboFolder.ItemNameProperty;
                    if (!string.IsNullOrEmpty(itemNameProperty))
                    {
                        // The property is looked up by reflection using the name the combo folder
                        // supplies. Falls back to Name when that property is missing, is not a
                        // string, or is empty.
                        PropertyInfo pi = LibObject.GetType().GetProperty(itemNameProperty);
                        if (pi != null)
                        {
                            string name = pi.GetValue(LibObject, null) as string;
                            if (!string.IsNullOrEmpty(name)) return name;
                        }
                    }
                }
                return Name;
            }
        }

        /// <summary>
        /// Gets a Type of object that can be stored in this folder by user. The value is null for libraryObject folders
        /// that can't be edited by user.
        /// </summary>
        public System.Type UserStoredFolderType
        {
            get { return _userStoredFolderType; }
        }

        /// <summary>
        /// Gets a flag indicating whether this library object is folder/
        /// </summary>
        public bool IsFolder
        {
            get { return LibObject is LibraryFolder; }
        }

        /// <summary>
        /// Gets a flag indicating whether this is combo folder.
        /// </summary>
        public bool IsComboFolder
        {
            // This is true for LibraryComboFolderVM and its subclasses, whatever library object
            // they wrap.
            get { return (this as LibraryComboFolderVM) != null; }
        }

        public string KeyToDragDataTemplate { get { return "DragTemplateVisuaItemVM"; } }

        /// <summary>
        /// A logical object that is dragged. It will be sent by reference, so you need to clone it if you want to modify it.
        /// </summary>
        public object PreviewObjectForDragTemplate
        {
            get
            {
                string gigoError = null;
                // The preview is built from the parsed library object looked up by Id, not from
                // the object this VM wraps. When parsing yields null, or no scheme is active, the
                // result is null.
                LibraryObject parsedLibraryObj = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(Id, ref gigoError);
                var libEle = parsedLibraryObj as LibraryElement;
                var activeScheme = (new ViewModelLocator()).MainVM.DocVM.ActiveSchemeVM;

                if (parsedLibraryObj != null && activeScheme != null)
                {
                    var finalLibraryObj = (LibraryObject)null;
                    if (libEle != null)
                    {
                        // The element itself is the drag preview only when it may be dropped and
                        // lists the active scheme type. Otherwise the first child element that
                        // passes the same two checks is used.
                        if (libEle.IsInDropSchemes(activeScheme.SchemeType) && libEle.DropAllowed)
                        {
                            finalLibraryObj = libEle;
                        }
                        if (finalLibraryObj == null)
                        {
                            finalLibraryObj = libEle.Children.OfType<LibraryElement>().FirstOrDefault(libEle1 => libEle1.DropAllowed && libEle1.IsInDropSchemes(activeScheme.SchemeType));
                        }
                    }
                    else if (parsedLibraryObj is LibraryStoredObject)
                    {
                        VisualItemVM visItemVM = null;
                        // Undo recording is switched off while the preview is built, so the
                        // temporary elements leave no entries in the undo history. The previous
                        // flag is saved rather than set to true afterwards, so a caller that
                        // already had undo disabled keeps it disabled.
                        bool IsUndoEnabled = UndoRoot.Current.IsUndoEnabled;
                        UndoRoot.Current.IsUndoEnabled = false;

                        // Create Logical Element
                        var logEleM = ((LibraryStoredObject)parsedLibraryObj).PreviewElementM;
                        if (logEleM != null)
                        {
                            // Set References to LibraryObjects
                            logEleM.SetReferencesToLibraryObjects();

                            var logEleVM = (LogicalElementVM)ObjectVM.CreateInstance(logEleM, null, new Dictionary<ICloneableObj, IObjectVM>(), true);
                            logEleVM.UpdateProperties(false);
                            visItemVM = logEleVM.GetVisualChildForSchemeType(activeScheme.SchemeType) ?? logEleVM.VisualItemsVM.FirstOrDefault();
                        }

                        // The saved undo flag is restored before returning. If CreateInstance or
                        // UpdateProperties throws, this line is skipped and undo stays disabled.
                        UndoRoot.Current.IsUndoEnabled = IsUndoEnabled;
                        return visItemVM;
                    }

                    if (finalLibraryObj != null)
                    {
                        var libVisItem = finalLibraryObj as LibraryVisualItem;
                        if (libVisItem != null)
                        {
                            bool IsUndoEnabled = UndoRoot.Current.IsUndoEnabled;
                            UndoRoot.Current.IsUndoEnabled = false;

                            // VisualItem Model
                            var cloner = new CloneMgr();
                            var elementData = (ElementData)cloner.Clone(libVisItem.ElementData);
                            var visData = new VisualData { AbsPos = new Vector() };
                            var visItemM = GetVisualModel(libEle, elementData, visData);

                            // Logical Element Model
                            ObjectVM logicalElementVM = null;
                            // A separate logical model is built only when the preview comes from a
                            // child visual item of a logical element. When the element itself was
                            // picked, there is no separate logical part to attach.
                            if (finalLibraryObj != libEle && libEle is LibraryLogicalElement)
                            {
                                cloner = new CloneMgr();
                                var logicalData = (ElementData)cloner.Clone(libEle.ElementData);
                                var logEleM = GetLogicalModel(libEle, logicalData, activeScheme.SchemeType);
                                logicalElementVM = ObjectVM.CreateInstance(logEleM, null, null, true);
                                var logicalElementWithProps = logicalElementVM as ElementObjectVM;
                                if (logicalElementWithProps != null)
                                {
                                    logicalElementWithProps.UpdateProperties(false);
                                }
                                visItemM.LogicalElementM = logEleM;
                            }

                            // Canvas Children
                            foreach (var child in libVisItem.CanvasChildren)
                            {
                                child.AddChildToObjectM(SafePlcApi.Current.LibraryProvider, null, visItemM);
                            }

                            // VisualElement VM
                            var visEleVM = ObjectVM.CreateInstance(visItemM, null, null, true);
                            // The logical VM is linked before UpdateProperties and the position
                            // update run, so both can see the logical element.
                            if (visEleVM is VisualItemVM && logicalElementVM is LogicalElementVM)
                            {
                                ((VisualItemVM)visEleVM).LogicalElementVM = (LogicalElementVM)logicalElementVM;
                            }
                            var eleVMWithProps = visEleVM as ElementObjectVM;
                            if (eleVMWithProps != null)
                            {
                                eleVMWithProps.UpdateProperties(true);
                            }
                            if (visEleVM is VisualItemVM) ((VisualItemVM)visEleVM).UpdateChildrenAndConnectorPositions();

                            UndoRoot.Current.IsUndoEnabled = IsUndoEnabled;
                            return visEleVM;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gets ContextMenu items for this library object.
        /// </summary>
        public IEnumerable<IContextMenuItemVM> ContextMenu
        {
            // The menu is materialized into an array so that the bindings see a fixed list.
            // RefreshIsLocked raises ContextMenu so the list is rebuilt after a lock change.
            get { return GetContextMenu().ToArray(); }
        }

        /// <summary>
        /// Gets a flag indicating whethter the library object is locked.
        /// </summary>
        public bool IsLocked
        {
            get
            {
                var lo = LibObject as LibraryStoredObject;
                return lo != null && lo.IsLocked;
            }
        }

        /// <summary>
        /// Gets a help keyword that should be used to open help when user hit 'F1'. If the object doesn't support HelpKeyword, it returns null.
        /// </summary>
        public virtual string HelpKeyword { get { return LibObject.HelpKeyword; } }

        #endregion IDraggable Properties

        #endregion Properties

        #region Methods

        #region IMultiLanguageUIAware Methods

        /// <summary>
        /// This methods should called from all VMs when language is changed. It raises change notifications
        /// for all language-dependent properties.
        /// </summary>
        public void OnLanguageChanged()
        {
            // Raise notification that localized strings for the object should be changed.
            RaisePropertyChanged("Name");
        }

        #endregion IMultiLanguageUIAware Methods

        /// <summary>
        /// Depth-first pre-order: each child comes before its own descendants. The enumeration is
        /// lazy and recursive, so its cost grows with the depth of the tree.
        /// </summary>
        public IEnumerable<LibraryObjectVM> GetDescendants()
        {
            foreach (LibraryObjectVM child in Children)
            {
                yield return child;
                foreach (LibraryObjectVM grandChild in child.GetDescendants()) yield return grandChild;
            }
        }

        /// <summary>
        /// Deletes me so I am gone.
        /// </summary>
        public bool DeleteMe()
        {
            // Returns false when there is no parent or when this item is not among the parent's
            // children. A successful removal raises the parent's collection-changed handler, which
            // updates the folder's flags.
            return _parent != null && _parent._children.Contains(this) && _parent._children.Remove(this);
        }

        /// <summary>
        /// Adds the given collection of objects to this. This objects will be become children of this one.
        /// </summary>
        /// <param name="newChildren"></param>
        public void AddChildren(params LibraryObjectVM[] newChildren)
        {
            if (newChildren != null) foreach (LibraryObjectVM newChild in newChildren) _children.Add(newChild);
        }

        /// <summary>
        /// Deletes all descendants matching given predicate.
        /// </summary>
        /// <param name="match">A predicate match</param>
        public void DeleteDescendants(System.Predicate<LibraryObjectVM> match)
        {
            // The children are copied to an array first, because removing an item while
            // enumerating an ObservableCollection throws. A matching child is removed together
            // with its whole subtree, and its descendants are not tested.
            foreach (LibraryObjectVM child in Children.ToArray())
            {
                if (match(child)) _children.Remove(child);
                else child.DeleteDescendants(match);
            }
        }

        public void ReloadIcon()
        {
            Icon = _libraryObject.GetIcon();
            RaisePropertyChanged("Icon");
        }

        public void RefreshIsLocked()
        {
            RaisePropertyChanged("IsLocked");
            RaisePropertyChanged("ContextMenu");
            RaisePropertyChanged("Description");
            RaisePropertyChanged("Tooltip");
        }

        /// <summary>
        /// Gets XmlData object that knows how to serialize current library object.
        /// </summary>
        /// <returns></returns>
        public LibraryFolderXmlData GetXmlData()
        {
            // Only the display name, the expanded state and the hierarchy are serialized.
            // Visibility and selection are not saved.
            var data = new LibraryFolderXmlData { DisplayName = LibObject.DisplayName, IsExpanded = IsExpanded };
            foreach (LibraryObjectVM child in Children)
            {
                LibraryFolderXmlData childData = child.GetXmlData();
                data.Children.Add(childData);
            }
            return data;
        }

        /// <summary>
        /// Creates LibraryObjectVM hierarchy based on given LibraryStructureFolder items.
        /// </summary>
        /// <param name="sourceFolder"></param>
        /// <param name="parent"></param>
        /// <param name="schemeType"></param>
        /// <param name="libDictionary">Dictionary with key value being ID of the library object and value being the object itself.</param>
        /// <param name="objects"></param>
        public static void CreateFromStructure(LibraryStructureFolder sourceFolder, LibraryObjectVM parent, SchemeTypeM schemeType,
            IList<LibraryObjectVM> objects, Dictionary<string, LibraryObject> libDictionary)
        {
            // Subfolders.
            if (sourceFolder.Folders != null)
            {
                foreach (LibraryStructureFolder folder in sourceFolder.Folders)
                {
                    LibraryObjectVM libObj;
                    if (folder.IsComboFolder)
                    {
                        libObj = new LibraryComboFolderVM(LibraryComboFolder.CreateComboFolder("ID_Library_Combo_Folder", folder.DisplayName,
                            folder.DefaultComboItem, folder.ComboItemNameProperty), parent);
                    }
                    else
                    {
                        libObj = new LibraryObjectVM(LibraryFolder.CreateLibraryFolder("ID_Library_Folder", folder.DisplayName, folder.Icon,
                            folder.HelpKeyword), parent) { IsExpanded = folder.IsExpanded };
                    }

                    objects.Add(libObj);
                    // Recursion fills the new folder's own children collection, so the folder is
                    // added to its parent's list before its contents exist. Each add fires that
                    // folder's collection-changed handler.
                    CreateFromStructure(folder, libObj, schemeType, libObj._children, libDictionary);
                }
            }

            // Items.
            if (sourceFolder.ItemList != null)
            {
                foreach (string itemID in sourceFolder.ItemList)
                {
                    // Item IDs missing from the dictionary are ignored unless they are one of the
                    // four stored-object keywords, so unknown IDs are skipped silently.
                    if (libDictionary.ContainsKey(itemID))
                    {
                        var libObj = libDictionary[itemID];
                        // Object is visible.
                        if (!libObj.Invisible)
                        {
                            var libEle = libObj as LibraryLogicalElement;
                            if (libEle != null)
                            {
                                // Add only if having at least one logiclal type that should be added to current scheme.
                                foreach (LibraryObject child in libEle.Children)
                                {
                                    var visItem = child as LibraryVisualItem;
                                    if (visItem != null && visItem.IsInDropSchemes(schemeType) && visItem.DropAllowed)
                                    {
                                        objects.Add(new LibraryObjectVM(libObj, parent));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (itemID == "StoredGroup" || itemID == "StoredUserGroup" || itemID == "StoredProfile" || itemID == "StoredUserProfile")
                    {
                        // Special items.
                        bool isUserStoredObject = itemID == "StoredUserGroup" || itemID == "StoredUserProfile";
                        if (itemID == "StoredGroup" || itemID == "StoredUserGroup")
                        {
                            // Create stored groups.
                            CreateStoredObjectsVM(typeof(LibraryStoredGroup), libDictionary, objects, isUserStoredObject, parent);
                            // Marks the parent as a user stored folder for groups. This assumes a
                            // non-null parent, so a stored keyword at the root would throw here.
                            if (isUserStoredObject) parent._userStoredFolderType = typeof(LibraryStoredGroup);
                        }
                        else
                        {
                            // Create stored profiles.
                            CreateStoredObjectsVM(typeof(LibraryStoredProfile), libDictionary, objects, isUserStoredObject, parent);
                            if (isUserStoredObject) parent._userStoredFolderType = typeof(LibraryStoredProfile);
                        }
                    }
                }
            }
        }

        public static void CreateStoredObjectsVM(System.Type storedObjType, Dictionary<string, LibraryObject> libDictionary, IList<LibraryObjectVM> outObjects,
            bool isUserObject, LibraryObjectVM parent)
        {
            // Filter library objects for type.
            var objs = libDictionary.Values.Where(libObj => libObj.GetType() == storedObjType);

            // Create stored objects for each object of given type.
            foreach (LibraryStoredObject storedObj in objs.OfType<LibraryStoredObject>())
            {
                if (!storedObj.Invisible && isUserObject == storedObj.IsUserObject)
                {
                    outObjects.Add(new LibraryObjectVM(storedObj, parent));
                }
            }
        }

        /// <summary>
        /// Gets ContextMenu items for this library object.
        /// </summary>
        protected virtual IEnumerable<IContextMenuItemVM> GetContextMenu()
        {
            // Help.
            if (!string.IsNullOrEmpty(LibObject.HelpKeyword))
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Help"), ApplicationCommands.Help, null, null) { CommandParameter = LibObject.HelpKeyword };
            }

            // Lock/Unlock, Delete application programs.
            var lo = LibObject as LibraryStoredObject;                            
            if (lo != null)
            {
                // Depending on the current lock state, either Unlock or Lock is offered, never
                // both. Delete is offered for every stored object.
                if (lo.IsLocked)
                {
                    yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Unlock"), Commands.UnlockLibraryStoredObjectCommand, null) { CommandParameter = lo };
                }
                else
                {
                    yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Lock"), Commands.LockLibraryStoredObjectCommand, null) { CommandParameter = lo };                    
                }
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Delete"), Commands.DeleteLibraryStoredObjectCommand, Branding.Icon_Delete_16) { CommandParameter = lo };            
            }
        }

        protected virtual void OnChildrenChanged()
        {
        }


        /// <summary>
        /// Updates flag indicating that some of children are visible.
        /// </summary>
        private void UpdateVisibility()
        {
            // This assigns through the IsVisible setter, so undo, change notification and the
            // propagation to the next folder up all run. A folder with no children becomes
            // invisible.
            IsVisible = Children.Any(child => child.IsVisible);
        }

        /// <summary>
        /// Updates flag indicating that some of children meet requirements.
        /// </summary>
        private void UpdateMeetRequirements()
        {
            // A folder meets the requirements when at least one child does. A folder with no
            // children ends up false.
            MeetRequirements = Children.Any(child => child.MeetRequirements);
        }

        #region PrivateMethods

        #region EventHandling

        private void OnChildrenCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnChildrenChanged();

            // Only for folders.
            if (IsFolder)
            {
                UpdateVisibility();
                UpdateMeetRequirements();
            }
        }

        #endregion EventHandling

        private static VisualItemM GetVisualModel(LibraryElement libEle, ElementData eleData, VisualData visData)
        {
            // The checks run in a fixed order: Group first, then TerminalIn, then TerminalOut,
            // then the generic item. An element that matches several is given the first matching
            // type.
            if (libEle.HasLogicalType("Group"))
            {
                return new VisualGroupM(libEle.Version, eleData, visData);
            }
            if (libEle.ContainsAnyLogicalType("TerminalIn"))
            {
                return new VisualTerminalInM(libEle.Version, eleData, visData);
            }
            if (libEle.ContainsAnyLogicalType("TerminalOut"))
            {
                return new VisualTerminalOutM(libEle.Version, eleData, visData);
            }

            return new VisualItemM(libEle.Version, eleData, visData);
        }

        private static LogicalElementM GetLogicalModel(LibraryElement libEle, ElementData logicalData, SchemeTypeM schemeType)
        {
            if (libEle.HasLogicalType("Group"))
            {
                return new LogicalGroupM(libEle.Version, logicalData, "Group");
            }
            if (libEle.ContainsAnyLogicalType("TerminalIn"))
            {
                // Terminal elements take the first logical type without a null check, whereas the
                // generic path below tolerates null LogicalTypes.
                return new LogicalTerminalInM(libEle.Version, logicalData, libEle.LogicalTypes.First(), schemeType);
            }
            if (libEle.ContainsAnyLogicalType("TerminalOut"))
            {
                return new LogicalTerminalOutM(libEle.Version, logicalData, libEle.LogicalTypes.First(), schemeType);
            }

            string logType = libEle.LogicalTypes == null ? null : libEle.LogicalTypes.FirstOrDefault();

            if (libEle is LibraryLogicalDevice)
            {
                return new LogicalDeviceM(libEle.Version, logicalData, logType);
            }
            return new LogicalItemM(libEle.Version, logicalData, logType);
        }
        #endregion PrivateMethods

        #endregion Methods
    }
}
