using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using MvvmUtils;
using OfflineValidationTmp;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.Model.Document.Export;
using SafePLC.MVVM.Model.Document.Properties;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Data model object - base class
    /// </summary>
    [KnownType(typeof (DocumentM))]
    [KnownType(typeof (LogicalConnectorM))]
    [KnownType(typeof (NetworkM))]
    [KnownType(typeof (LogicalTerminalInM))]
    [KnownType(typeof (LogicalTerminalOutM))]
    [KnownType(typeof (SheetM))]
    [KnownType(typeof (VisualTerminalOutM))]
    [KnownType(typeof (VisualTerminalInM))]
    [KnownType(typeof (LogicalDeviceM))]
    [KnownType(typeof (LogicalGroupM))]
    [KnownType(typeof (VisualGroupM))]
    [KnownType(typeof (LogicalGroupInterfaceM))]
    [KnownType(typeof (LogicalTitleM))]
    [KnownType(typeof (LogicalTreeM))]
    [KnownType(typeof (VisualTitleItemM))]
    [KnownType(typeof (ElementObjectM))]
    [KnownType(typeof (VisualChildItemM))]
    [KnownType(typeof (VisualTreeM))]
    [KnownType(typeof (VisualElementM))]
    [KnownType(typeof (VisualConnectorM))]
    [KnownType(typeof (ConnectionManagerM))]
    [KnownType(typeof (VisualItemM))]
    [KnownType(typeof (LogicalItemM))]
    [KnownType(typeof (LogicalEncoderCombItemM))]
    [KnownType(typeof (SchemeM))]
    [KnownType(typeof (PropertyReferenceM))]
    [KnownType(typeof (ExportElementM))]
    [KnownType(typeof (ExportTreeM))]
    [KnownType(typeof (VisualTextItemM))]
    [KnownType(typeof (LogicalSDBusGroupM)), DataContract(IsReference = false)]
    internal abstract class ObjectM : ICloneableObj
    {
        // DONT FORGET TO UPDATE KNOWNTYPE WHEN ADDING NEW CLASS!! //
        // more here: http://msdn.microsoft.com/en-us/library/ff647752.aspx
        [DataMember]
        private Guid _id;

        /// <summary>
        /// Parent object in tree
        /// </summary>
        [DataMember]
        private ObjectM _parentM;
        /// <summary>
        /// Name - used for displaying in browser and in other similar controls.
        /// </summary>
        [DataMember]
        private string _name;
        [DataMember]
        private UndoObservableCollection<ObjectM> _childrenM = new UndoObservableCollection<ObjectM>();
        [DataMember]
        private bool _isMovingChildrenAllowed = true;
        [DataMember]
        private bool _isHiddenInBrowserByFilter;
        private bool _isCreatingFromStoredObject;

        /// <summary>
        /// Constructor.
        /// </summary>
        protected ObjectM()
        {
            _id = Guid.NewGuid();
        }

        /// <summary>
        /// Unique ID of the object.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Parent object in visual tree.
        /// </summary>
        public ObjectM ParentM
        {
            get { return _parentM; }
            set
            {
                if (ReferenceEquals(_parentM, value)) {return;}
                Undo.OnChangingField(this, "_parentM", _parentM, value);
                _parentM = value;
            }
        }

        /// <summary>
        /// Observable collection containing children in tree.
        /// </summary>
        public ObservableCollection<ObjectM> ChildrenM
        {
            get { return _childrenM; }
        }

        /// <summary>
        /// Name of the item that is displayed in browsers.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    Undo.OnChangingField(this, "_name", _name, value, allowMerge: false);
                    _name = value;
                }
            }
        }

        /// <summary>
        /// Returns true if the item can move its childrent - used in move undo action.
        /// </summary>
        protected bool IsMovingChildrenAllowed
        {
            get { return _isMovingChildrenAllowed; }
            set
            {
                if (_isMovingChildrenAllowed == value) {return;}
                Undo.OnChangingField(this, "_isMovingChildrenAllowed", _isMovingChildrenAllowed, value);
                _isMovingChildrenAllowed = value;
            }
        }

        public bool IsCreatingFromStoredObject
        {
            get { return _isCreatingFromStoredObject; }
            set
            {
                if (_isCreatingFromStoredObject == value) {return;}
                Undo.OnChangingField(this, "_isCreatingFromStoredObject", _isCreatingFromStoredObject, value);
                _isCreatingFromStoredObject = value;

                // The flag is propagated to the whole subtree, and each level records its own undo
                // entry.
                foreach (var child in ChildrenM)
                {
                    child.IsCreatingFromStoredObject = value;
                }
            }
        }

        /// <summary>
        /// Represents this object being hidden in explorer due to it not passing predicate.
        /// </summary>
        public bool IsHiddenInBrowserByFilter
        {
            get { return _isHiddenInBrowserByFilter; }
            set
            {
                if(_isHiddenInBrowserByFilter == value){return;}
                Undo.OnChangingField(this, "_isHiddenInBrowserByFilter", _isHiddenInBrowserByFilter, value, allowMerge: false);
                _isHiddenInBrowserByFilter = value;
            }
        }

        public DocumentM RootDocument
        {
            get { return GetRoot() as DocumentM; }
        }

        /// <summary>
        /// Clones this object and all of its children. If there are references to other
        /// objects in children it maps them with mgr.
        /// </summary>
        /// <param name="mgr">Map of cloned objects.</param>
        /// <returns>Cloned object.</returns>
        public virtual ICloneableObj Clone(CloneMgr mgr)
        {
            // MemberwiseClone copies every field shallowly, so derived classes must replace any
            // shared reference fields themselves. The id, parent and children are reset here so
            // the clone never shares tree links with the source.
            ObjectM cloned = (ObjectM) MemberwiseClone();
            // The mapping is registered before the children are cloned, so references from
            // descendants back to this object can be mapped to the clone.
            mgr.AddMap(this, cloned);
            cloned._id = Guid.NewGuid();
            cloned._parentM = null;
            cloned._childrenM = new UndoObservableCollection<ObjectM>();

            foreach (ObjectM child in _childrenM)
            {
                ObjectM clonedChild = (ObjectM) mgr.Clone(child);
                // The clone manager may return null, and such children are dropped from the clone.
                if (clonedChild != null)
                {
                    cloned._childrenM.Add(clonedChild);
                    clonedChild.ParentM = cloned;
                }
            }

            return cloned;
        }

        /// <summary>
        /// Attaches child to this object.
        /// </summary>
        /// <param name="childM">Child.</param>
        /// <param name="index">Position index of child (if null child is added to the end).</param>
        /// <returns>True if any change was needed (otherwise child was already attached.).</returns>
        public bool AttachChild(ObjectM childM, int? index = null)
        {
            // The first check makes re-attaching an existing child a no-op that reports false.
            if (ChildrenM.Contains(childM))
            {
                return false;
            }

            // This rejects cycles: an object cannot become a child of itself or of one of its own
            // descendants.
            if (IsDescendantOf(childM) || ReferenceEquals(this, childM))
            {
                // Cannot be descendant of its child.
                return false;
            }

            // ParentM is set before the collection changes, and the setter records undo only when
            // the reference actually changes. The previous parent's ChildrenM is not modified
            // here.
            if (childM.ParentM == null)
            {
                childM.ParentM = this;
            }
            else if (!ReferenceEquals(childM.ParentM, this))
            {
                childM.ParentM = this;
            }

            if (index != null)
            {
                // An out-of-range index throws from Insert.
                ChildrenM.Insert(index.Value, childM);
            }
            else
            {
                ChildrenM.Add(childM);
            }

            return true;
        }

        /// <summary>
        /// Removes child from children list.
        /// </summary>
        /// <param name="childM">Child</param>
        /// <returns>True if the child was removed.</returns>
        public bool RemoveChild(ObjectM childM)
        {
            // Check if the base and child are related.
            if (!ChildrenM.Contains(childM))
            {
                return false;
            }

            return ChildrenM.Remove(childM);
        }

        /// <summary>
        /// Changes the index of the child item.
        /// </summary>
        /// <param name="index">index of the item.</param>
        /// <param name="newIndex">new index of the item.</param>
        public void MoveChild(int index, int newIndex)
        {
            // Out-of-range indices are silently ignored rather than throwing.
            if (index < 0 || index >= ChildrenM.Count || newIndex < 0 || newIndex >= ChildrenM.Count)
            {
                return;
            }

            ObjectM child = ChildrenM[index];
            // Removing and then inserting at newIndex means newIndex refers to the position in the
            // list after removal.
            ChildrenM.RemoveAt(index);
            ChildrenM.Insert(newIndex, child);
        }

        /// <summary>
        /// Checks if this object is somewhere in item's parent hierarchy.
        /// </summary>
        /// <param name="item">Item to check.</param>
        /// <returns>True if this object is a descendant.</returns>
        public bool IsDescendantOf(ObjectM item)
        {
            ObjectM currentItem = this;
            while (currentItem.ParentM != null)
            {
                if (ReferenceEquals(currentItem.ParentM, item)) {return true;}
                currentItem = currentItem.ParentM;
            }
            return false;
        }

        /// <summary>
        /// Returns index of the given child.
        /// </summary>
        /// <param name="child">Child to get index of.</param>
        public int GetIndexOfChild(ObjectM child)
        {
            return ChildrenM.IndexOf(child);
        }

        /// <summary>
        /// Recursive method that goes around whole tree patridged by this item.
        /// </summary>
        /// <param name="childrenOut"></param>
        /// <param name="match">match condition</param>
        public void GetAllDescendants(IList<ObjectM> childrenOut, Predicate<ObjectM> match)
        {
            //Ordinary children.
            if (ChildrenM == null) {return;}
            // Matching children are added before their descendants, giving a pre-order result.
            foreach (ObjectM child in ChildrenM)
            {
                if (match(child)) {childrenOut.Add(child);}
                child.GetAllDescendants(childrenOut, match);
            }
        }

        /// <summary>
        /// Recursive method that goes around whole tree.
        /// </summary>
        /// <param name="predicate">match condition</param>
        /// <param name="list">output list to be filled (can be null)</param>
        public IList<ObjectM> GetAllDescendantsShallow(Predicate<ObjectM> predicate, IList<ObjectM> list = null)
        {
            //Ordinary children.
            if (list == null) { list = new List<ObjectM>(); }
            // Because list is created first, this branch is reachable only if the children
            // collection is null.
            if (ChildrenM == null) { return null; }

            // Unlike GetAllDescendants, recursion stops at a matching child, so nothing beneath a
            // match is collected.
            foreach (ObjectM child in ChildrenM)
            {
                //If child matches predicate, stop
                if (predicate(child))
                {
                    list.Add(child);
                    continue;
                }

                child.GetAllDescendantsShallow(predicate, list);
            }

            return list;
        }

        /// <summary>
        /// Gets first instance of object of type T when going up in the hierarchy.
        /// </summary>
        /// <typeparam name="T">Type of object to find.</typeparam>
        /// <param name="orThis">True if this object may also match.</param>
        /// <returns>Object of the requested type or null if no match was found.</returns>
        public T GetFirstAncestorAs<T>(bool orThis = false) where T : ObjectM
        {
            if (orThis)
            {
                T t = this as T;
                if (t != null)
                {
                    return t;
                }
            }

            ObjectM current = this.ParentM;
            while (current != null)
            {
                T t = current as T;
                if (t != null)
                {
                    return t;
                }
                current = current.ParentM;
            }
            return null;
        }

        /// <summary>
        /// Method used for updating the collection depending on the notify collection change action. It's used in undo.
        /// Redo and undo work by calling opposite actions.
        /// </summary>
        /// <param name="action">Action which has triggered this call.</param>
        /// <param name="newChildren">Items which were affected (new items that should be added).</param>
        /// <param name="newStartingIndex">Index.</param>
        /// <param name="oldChildren">Items which were affected (old items that should be removed).</param>
        /// <param name="oldStartingIndex">Index.</param>
        public void UpdateChildrenCollection(NotifyCollectionChangedAction action, IList<ObjectM> newChildren, int newStartingIndex, IList<ObjectM> oldChildren, int oldStartingIndex)
        {
            // Move actions are refused with an exception on objects that forbid moving children.
            if (action == NotifyCollectionChangedAction.Move && !IsMovingChildrenAllowed)
            {
                throw new Exception("Moving children for this object is forbidden!" + Name);
            }

            if (newChildren != null)
            {
                // New children are re-parented before the list is updated, keeping ParentM
                // consistent for undo and redo.
                foreach (var newChild in newChildren)
                {
                    if (!ReferenceEquals(newChild.ParentM, this)) {newChild.ParentM = this;}
                }                    
            }

            CollectionUtils.UpdateListCollection(ChildrenM, action, newChildren, newStartingIndex, oldChildren, oldStartingIndex);
        }

        /// <summary>
        /// This method goes recursively down all the objects and sets the references to library objects, so there are no/no unnecessary queries to straight library.
        /// </summary>
        public virtual bool SetReferencesToLibraryObjects()
        {
            foreach (var child in ChildrenM)
            {
                // This stops at the first child that fails, so later siblings are left without
                // library references.
                if (!child.SetReferencesToLibraryObjects()){return false;}
            }

            return true;
        }

        /// <summary>
        /// This method goes recursivelly down all the object and performs preparation work for save.
        /// </summary>
        public virtual void BeforeSave()
        {
            foreach (var child in ChildrenM)
            {
                child.BeforeSave();
            }
        }

        /// <summary>
        /// Method counts subobjects of the object.
        /// </summary>
        /// <returns>Number of subobjects.</returns>
        public int CountSubObjects()
        {
            // This counts all descendants, excluding this object itself.
            int children = ChildrenM.Count();

            foreach (var child in ChildrenM)
            {
                children += child.CountSubObjects();
            }

            return children;
        }

        /// <summary>
        /// Returns root of the visual tree.
        /// </summary>
        /// <returns>Root of the visual tree = tree object.</returns>
        protected ObjectM GetRoot()
        {
            ObjectM current = this;
            while (current.ParentM != null && current.ParentM != null)
            {
                current = current.ParentM;
            }

            return current;
        }
    }

    [DataContract(IsReference = false)]
    internal abstract class ElementObjectM : ObjectM, IHasLibraryObject
    {
        [DataMember]
        private int _version;
        [DataMember]
        private ElementData _elementData;
        [DataMember]
        private string _instanceId;
        [DataMember]
        private UndoObservableDictionary<string, PropertyReferenceM> _propertyReferencesM;

        protected ElementObjectM(int version, ElementData elementData)
        {
            _version = version;
            _elementData = elementData;
        }

        /// <summary>
        /// Version of the stored element. There may be several versions, so older instances must be updatet so they can work.
        /// </summary>
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public ElementData ElementData
        {
            get { return _elementData; }
        }

        public string InstanceId
        {
            get { return _instanceId; }
            set
            {
                if (_instanceId == value) {return;}
                Undo.OnChangingField(this, "_instanceId", _instanceId, value);
                _instanceId = value;
            }
        }

        private UndoObservableDictionary<string, PropertyReferenceM> PropertyReferencesM
        {
            get { return _propertyReferencesM; }
            set
            {
                if (ReferenceEquals(_propertyReferencesM, value)){return;}
                Undo.OnChangingField(this, "_propertyReferencesM", _propertyReferencesM, value);
                _propertyReferencesM = value;
            }
        }

        /// <summary>
        /// Indexer for easy access to instance properties for converters.
        /// Access by Id.
        /// Can also contain a suffix - warning/hint, tooltip or unit. Suffixes are optional.
        /// </summary>
        /// <param name="key">Property Id with optional suffix _VALUE_VALIDATION (warning/hint suffix), _TOOLTIP (tooltip suffix) or _WITH_UNIT (suffix indicating that the property grid value should be returned)</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.IndexerName("DynamicInstanceProperty")]
        public object this[string key]
        {
            get
            {
                // The suffixes are stripped in a fixed order: validation, then tooltip, then unit.
                // A key with several suffixes loses each one that sits at the end when its check
                // runs. For example, "X_TOOLTIP_WITH_UNIT" loses only _WITH_UNIT, because the
                // tooltip check runs before the unit suffix is removed.
                bool warningSuffix = CheckForValueValidationAndRemoveItFromKey(ref key);
                bool tooltipSuffix = CheckForTooltipAndRemoveItFromKey(ref key);
                bool unitSuffix = CheckForUnitAndRemoveUnitFromKey(ref key);
                BaseProperty prop = Property(key);
                // If property value == null -> return null, but not blackrow
                if (prop != null)
                {
                    // When several suffix flags are set, unit wins over warning, and warning wins
                    // over tooltip. Only one view of the property is ever returned.
                    if (unitSuffix)
                    {
                        return prop.PropertyGridValue;
                    }
                    if (warningSuffix)
                    {
                        return prop.ValueValidation();
                    }
                    if (tooltipSuffix)
                    {
                        return prop.Tooltip();
                    }
                    else
                    {
                        return prop.Value;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        public string LibraryName
        {
            get
            {
                var definition = GetDefinition();
                if (definition != null)
                {
                    return LocalizationMgr.GetString(definition.DisplayName, true);
                }
                // The literal "NULL" is shown when no definition resolves.
                return "NULL";
            }
        }

        public string NameOrLibraryName
        {
            get {
                if (!string.IsNullOrEmpty(Name))
                {
                    return Name;
                }

                return LibraryName;
            }
        }

        public IEnumerable<PropertyReferenceM> PropertyReferencesMReadOnly
        {
            get { return PropertyReferencesM?.Values; }
        }

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            var cloned = (ElementObjectM)base.Clone(mgr);
            // Element data is cloned through the manager so the clone does not share the property
            // store with the source.
            cloned._elementData = (ElementData)mgr.Clone(_elementData);

            if (_propertyReferencesM != null)
            {
                cloned._propertyReferencesM = new UndoObservableDictionary<string, PropertyReferenceM>();

                foreach (var propertyReferencePair in _propertyReferencesM)
                {
                    var clonedPropertyReference = (PropertyReferenceM)mgr.Clone(propertyReferencePair.Value);
                    // Each cloned reference is keyed by its own Key, which may differ from the
                    // source key if the key depends on the mapped owner.
                    cloned._propertyReferencesM.Add(clonedPropertyReference.Key, clonedPropertyReference);
                }
            }

            return cloned;
        }

        #region Library related
        public LibraryObject GetDefinition()
        {
            if (ElementData != null && ElementData.LibraryObjectId != null)
            {
                string errorMsg = null;
                // Any parse error is reported to the message window, but the parsed object is
                // still returned.
                var libraryObject = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(ElementData.LibraryObjectId, ref errorMsg);
                if (!string.IsNullOrEmpty(errorMsg)) { SafePlcApi.Current.Main.MessageWindow.AddApplicationLine(errorMsg); }
                return libraryObject;
            }

            return null;
        }

        public virtual BaseProperty Property(string key)
        {
            if (ElementData == null || key == null)
            {
                return null;
            }

            return ElementData.Property(key);
        }

        public bool HasDynamicProperty(string key)
        {
            // Should be calling the library, but instances may not be equal with their definitions
            // and we don't want to be calling that many library calls
            if (Property(key) == null)
            {
                return false;
            }
            return true;
        }

        public bool AddProperty(BaseProperty prop)
        {
            if (ElementData == null || prop == null)
            {
                return false;
            }

            return ElementData.AddProperty(prop);
        }

        #region Children array
        /// <summary>
        /// Creates one instance from a children-array category, attaches it as a child and numbers
        /// it. Returns null if the category is null, or if it produces nothing or something that is
        /// not an ElementObjectM.
        /// </summary>
        public ElementObjectM AddOneItemFromChildrenArray(ChildrenArrayCategory childCategoryArray)
        {
            if (childCategoryArray == null) {return null;}

            var newChildInstance = childCategoryArray.NewInstanceFromChildrenArray();
            if (newChildInstance == null) {return null;}
            if(!(newChildInstance is ElementObjectM)) {return null;}
            // The child is attached before its order number is computed. GetNextChildIndex only
            // looks at children with a matching InstanceId, so the new child counts only if that
            // id is already set at this point.
            AttachChild(newChildInstance);
            int nextChildIdx = GetNextChildIndex(childCategoryArray.Id);
            // The order-number property is added before InitializeChildIstance, so initialization
            // can see it.
            ChildCategory.AddNewProperty(newChildInstance, "IDP_ChildrenArrayProp_OrderNumber", PropertyType.PropertyInt, nextChildIdx);
            childCategoryArray.InitializeChildIstance(newChildInstance);

            return (ElementObjectM)newChildInstance;
        }
        #endregion
        #endregion

        #region Inherited methods
        public override bool SetReferencesToLibraryObjects()
        {
            if (!base.SetReferencesToLibraryObjects()) { return false; }

            // Children are processed before this object's own data. A null ElementData fails the
            // whole chain.
            if (ElementData == null) { return false; }

            // A missing definition shows an error dialog for every failing element and aborts the
            // walk.
            var definition = GetDefinition() as LibraryElement;
            if (definition == null)
            {
                var libId = ElementData.LibraryObjectId.ToString();
                var msg = LocalizationMgr.GetStringFormat("IDS_Missing_library_definition_object", libId);
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            ElementData.SetReferencesToLibraryObjects(definition);

            return true;
        }

        #region Property References
        public bool HasPropertyReference(ElementObjectM owner, string propertyId)
        {
            if (PropertyReferencesM == null) { return false; }
            // The key is derived from the owner and the property id, so one owner/property pair
            // holds at most one reference.
            var key = PropertyReferenceM.GetKey(owner, propertyId);
            return PropertyReferencesM.ContainsKey(key);
        }

        public PropertyReferenceM AddPropertyReference(ElementObjectM owner, string propertyId)
        {
            // The dictionary is created lazily through the undo-tracked setter, so the creation
            // itself can be undone.
            if (PropertyReferencesM == null) { PropertyReferencesM = new UndoObservableDictionary<string, PropertyReferenceM>(); }
            var key = PropertyReferenceM.GetKey(owner, propertyId);
            // Adding an existing pair returns the existing reference instead of creating a
            // duplicate.
            if (PropertyReferencesM.ContainsKey(key)) { return PropertyReferencesM[key]; }

            var newRef = new PropertyReferenceM(owner, propertyId);
            PropertyReferencesM.Add(newRef.Key, newRef);
            return newRef;
        }

        public void RemovePropertyReference(string key)
        {
            if (PropertyReferencesM == null || !PropertyReferencesM.ContainsKey(key)) { return; }
            PropertyReferencesM.Remove(key);
        }
        #endregion

        public override void BeforeSave()
        {
            base.BeforeSave();

            if (PropertyReferencesM != null)
            {
                // ToArray takes a snapshot so entries can be removed while iterating. Invalid
                // references are removed before save.
                foreach (var propertyReferencePair in PropertyReferencesM.ToArray().Where(propertyReferencePair => !propertyReferencePair.Value.IsValid()))
                {
                    RemovePropertyReference(propertyReferencePair.Key);
                }
            }
        }
        #endregion

        /// <summary>
        /// Computes the order number for a new array child, counting only siblings whose InstanceId
        /// equals the given id and that carry an integer order-number property.
        /// </summary>
        protected int GetNextChildIndex(string childInstanceId)
        {
            var otherChildren = new List<int>();
            foreach (var exObjM in ChildrenM.OfType<ElementObjectM>())
            {
                if (childInstanceId == exObjM.InstanceId)
                {
                    var orderNumber = exObjM.Property("IDP_ChildrenArrayProp_OrderNumber") as PropertyInt;
                    if (orderNumber != null)
                    {
                        otherChildren.Add((int) orderNumber.Value);
                    }
                }

            }
            otherChildren.Sort();

            // The fast path: when sorted order numbers are exactly 1..n (the last equals the
            // count), the next number is n+1. For example, {1,2,3} gives 4.
            if (otherChildren.Any() && otherChildren.LastOrDefault() == otherChildren.Count)
            {
                return otherChildren.Count + 1;
            }

            // Otherwise the first gap is reused. For example, {1,2,4} gives 3, and {2,3} gives 1.
            // Duplicates or numbers above the count also end the scan at the first mismatch.
            for (var i = 0; i < otherChildren.Count; i++)
            {
                if (otherChildren[i] != i + 1)
                {
                    return i + 1;
                }
            }
            // Reached only when no sibling with this instance id has an order number, so numbering
            // starts at 1.
            return 1;
        }

        #region static methods
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Data stored with version 0 is normalised to 1 after deserialization.
            if (_version == 0)
            {
                _version = 1;
            }
        }

        public static IEnumerable<ObjectM> CreateInstances(string defId, System.Windows.Point mousePoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent = null, ObjectM visualParent = null, ChildCategory childCat = null, MVVM.ViewModel.Document.LogicalDeviceVM activeMaster = null)
        {
            //Get coorect pallete group definition
            var definition = SafePlcApi.Current.LibraryProvider.GetLibraryObject(defId);

            if (definition == null)
            {
                return null;
            }
            
            if (definition is LibraryFolder)
            {
                return null;
            }

            string errorMsg = null;
            if (!SafePlcApi.Current.LibraryProvider.IsFullyParsed(definition, ref errorMsg))
            {
                return null;
            }

            return definition.CreateInstances(SafePlcApi.Current.LibraryProvider, mousePoint, requestTo, preview, logicalParent, visualParent, childCat, activeMaster);
        }

        #region Check for value validation and for tooltip suffixes at the end of indexer string - static methods
        /// <summary>
        /// Checks key for unit suffix "_WITH_UNIT" and accordingly change indexer value.
        /// </summary>
        /// <param name="key"> Value for checking unit suffix</param>
        /// <returns>True if unit suffix was present</returns>
        public static bool CheckForUnitAndRemoveUnitFromKey(ref string key)
        {
            // The last-character test is a cheap pre-check before EndsWith. The 10 removed
            // characters are the length of "_WITH_UNIT".
            if (!string.IsNullOrEmpty(key) && key[key.Length - 1] == 'T' && key.EndsWith("_WITH_UNIT"))
            {
                key = key.Substring(0, key.Length - 10);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks key for value validation suffix, and accordingly change indexer value 
        /// </summary>
        /// <param name="key"> Value for checking value validation suffix</param>
        /// <returns>True if value validation suffix was present</returns>
        public static bool CheckForValueValidationAndRemoveItFromKey(ref string key)
        {
            if (!string.IsNullOrEmpty(key) && key[key.Length - 1] == 'N' && key.EndsWith("_VALUE_VALIDATION"))
            {
                // 17 is the length of "_VALUE_VALIDATION".
                key = key.Substring(0, key.Length - 17);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks key for tooltip suffix, and accordingly change indexer value 
        /// </summary>
        /// <param name="key"> Value for checking tooltip suffix</param>
        /// <returns>True if tooltip suffix was present</returns>
        public static bool CheckForTooltipAndRemoveItFromKey(ref string key)
        {
            if (!string.IsNullOrEmpty(key) && key[key.Length - 1] == 'P' && key.EndsWith("_TOOLTIP"))
            {
                // 8 is the length of "_TOOLTIP".
                key = key.Substring(0, key.Length - 8);
                return true;
            }
            return false;
        }

        public static bool CheckForValuesAndRemoveItFromKey(ref string key)
        {
            if (!string.IsNullOrEmpty(key) && key[key.Length - 1] == 'S' && key.EndsWith("_VALUES"))
            {
                // 7 is the length of "_VALUES". The indexer and CheckForDynamicProperty do not use
                // this suffix.
                key = key.Substring(0, key.Length - 7);
                return true;
            }
            return false;
        }
    /// <summary>
    /// Checks key if it has any type of property suffix.
    /// </summary>
    /// <param name="key"> Key for checking property suffix </param>
    /// <returns> True if key contains any type of properties suffix </returns>
        public static bool CheckForDynamicProperty(string key)
        {
            if (string.IsNullOrEmpty(key)) { return false; }
            if (key[key.Length - 1] == 'T' && key.EndsWith("_WITH_UNIT"))
                {
                    return true;
                }

            if (key[key.Length - 1] == 'N' && key.EndsWith("_VALUE_VALIDATION"))
                {
                    return true;
                }
            if (key[key.Length-1] == 'P' && key.EndsWith("_TOOLTIP"))
                {
                    return true;
                }

            return false;
        }

        #endregion
        #endregion
    }

    [DataContract(IsReference = false)]
    internal class LogicalElementM : ElementObjectM
    {
        [DataMember]
        private readonly string _instanceLogicalType;
        [DataMember]
        private UndoObservableCollection<VisualElementM> _visualElementsM = new UndoObservableCollection<VisualElementM>();
        
        public LogicalElementM(int version, ElementData elementData, string instanceLogicalType):base(version, elementData)
        {
            _instanceLogicalType = instanceLogicalType;
        }

        /// <summary>
        /// Visual elements that represent this logical schems for FB
        /// Don't add any child objects here, only visual devices or 1 logic device
        /// </summary>
        public IEnumerable<VisualElementM> VisualElementsM
        {
            get { return _visualElementsM; }
        }

        public string InstanceLogicalType
        {
            // A null logical type is reported as an empty string.
            get { return _instanceLogicalType ?? ""; }
        }

        public IEnumerable<LibraryResource> Resources
        {
            get
            {
                LibraryLogicalElement objM = LibraryLogElement;
                if (objM != null)
                {
                    return objM.Resources;
                }

                return Enumerable.Empty<LibraryResource>();
            }
        }

        public IEnumerable<LibraryRequirement> Requirements
        {
            get
            {
                LibraryLogicalElement objM = LibraryLogElement;
                if (objM == null) return Enumerable.Empty<LibraryRequirement>();

                var masterM = GetFirstAncestorAs<LogicalDeviceM>(true);
                // If this element is itself a non-master device, the search moves up to the
                // nearest ancestor device.
                if (masterM != null && !masterM.IsMaster) { masterM = GetFirstAncestorAs<LogicalDeviceM>(false); }
                var masterLogicalType = (masterM != null ? masterM.InstanceLogicalType : null);
                // Requirements used only for library filtering are excluded. Master-restricted
                // requirements apply when the master type is unknown or listed.
                return objM.Requirements.Where(req => 
                    !req.OnlyForLibraryFiltering
                    && (!req.OnlyForMasterLogTypes.Any()
                        || string.IsNullOrEmpty(masterLogicalType)
                        || req.OnlyForMasterLogTypes.Contains(masterLogicalType)));
            }
        }

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            var cloned = (LogicalElementM)base.Clone(mgr);

            // This replaces the collection shared by MemberwiseClone. Cloned visual elements are
            // added directly, so the back-link to the logical element is not set here.
            cloned._visualElementsM = new UndoObservableCollection<VisualElementM>();

            foreach (var child in _visualElementsM)
            {
                var clonedChild = (VisualElementM)mgr.Clone(child);
                if (clonedChild != null)
                {
                    cloned._visualElementsM.Add(clonedChild);
                }
            }

            return cloned;
        }

		#region Library related
        public LibraryLogicalElement LibraryLogElement
        {
            get
            {
                return GetDefinition() as LibraryLogicalElement;
            }
        }

        public IEnumerable<LogicalConnectorM> LogicalConnectorsM
        {
            get
            {
                return ChildrenM.OfType<LogicalConnectorM>();
            }
        }
        

        public string ElementTypeForConnectors
        {
            get
            {
                var objM = LibraryLogElement;
                if (objM != null)
                {
                    return objM.ElementTypeForConnectors;
                }

                return null;
            }
        }
        #endregion

		#region Cloning	
        public void AddVisualChild(VisualElementM child)
        {
            if (child != null && !_visualElementsM.Contains(child))
            {
                _visualElementsM.Add(child);
                // The back-link is set only when the element is newly added. Duplicates and nulls
                // are ignored.
                child.LogicalElementM = this;
            }
        }

        public void RemoveVisualChild(VisualElementM child)
        {
            if (child != null && _visualElementsM.Contains(child))
            {
                _visualElementsM.Remove(child);
                child.LogicalElementM = null;
            }
        }
        #endregion

        #region inherited methods
        public override bool SetReferencesToLibraryObjects()
        {
            if (!base.SetReferencesToLibraryObjects()) { return false; }

            // Visual elements are not in ChildrenM, so they are walked separately here after the
            // tree.
            foreach (var visualElementM in VisualElementsM)
            {
                if (!visualElementM.SetReferencesToLibraryObjects())
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
    }


    [DataContract(IsReference = false)]
    internal class LogicalItemM : LogicalElementM
    {
        [DataMember]
        private bool _isInFunctionalScheme;
        [DataMember]
        private int _defaultNameNumber = 1;

        public LogicalItemM(int version, ElementData elementData, string instanceLogicalType):base(version, elementData, instanceLogicalType)
        {
        }

        public bool IsInFunctionalScheme
        {
            get { return _isInFunctionalScheme; }
            set
            {
                if(_isInFunctionalScheme == value) {return;}
                Undo.OnChangingField(this, "_isInFunctionalScheme", _isInFunctionalScheme, value);
                _isInFunctionalScheme = value;
            }
        }

        public int DefaultNameNumber
        {
            get { return _defaultNameNumber; }
            set
            {
                if(_defaultNameNumber == value) {return;}
                Undo.OnChangingField(this, "_defaultNameNumber", _defaultNameNumber, value);
                _defaultNameNumber = value;
            }
        }
    }
}
