    /*
     * Defines a serializable, undo-tracked tree of categories, each node holding an id, a display
     * name and subcategories. The recursive queries walk SubCategories depth-first and pass one
     * shared list down for every level to append to; the virtual ones are where derived categories
     * add their own results. Setters report real changes to Undo before assigning.
     */
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SafePLC.Core;
    using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model {
    /// <summary>
    /// With IsReference false the data contract serializer writes nodes by value, and the KnownType
    /// entries let derived categories appear inside _subCategories.
    /// </summary>
    [DataContract(IsReference = false)]
    [KnownType(typeof(ChildCategory))]
    [KnownType(typeof(ChildrenArrayCategory))]
    [KnownType(typeof(PropertyGridCategory))]
    internal class BaseCategory: ICloneableObj {
        [DataMember]
        private string _id;
        [DataMember]
        private string _displayName;
        [DataMember]
        private UndoObservableCollection<BaseCategory> _subCategories = new UndoObservableCollection<BaseCategory>();

        public string Id {
            get { return _id;}
            set {
                if(_id == value) return;
                Undo.OnChangingField(this, "_id", _id, value, false, false);
                _id = value;
            }
        }

        public string DisplayName {
            get { return _displayName;}
            set {
                if(_displayName == value) return;
                Undo.OnChangingField(this, "_displayName", _displayName, value, true, true);
                _displayName = value;
            }
        }

        public UndoObservableCollection<BaseCategory> SubCategories {
            get { return _subCategories;}
        }

        public virtual ICloneableObj Clone(CloneMgr mgr) {
            var clone = (BaseCategory)MemberwiseClone();

            mgr.AddMap(this, clone);

            // MemberwiseClone left the clone pointing at the source's list, so a fresh one is
            // built here and filled with clones of each child.
            clone._subCategories = new UndoObservableCollection<BaseCategory>();
            foreach (BaseCategory subCategory in _subCategories) {
                var subClone = (BaseCategory)mgr.Clone(subCategory);
                // A child for which the manager returns null is dropped, so the copy can have
                // fewer subcategories than the source.
                if (subClone != null) clone._subCategories.Add(subClone);
            }

            return clone;
        }

        public virtual void AddReferecesToList(ref List<string> list) {
            foreach (BaseCategory child in SubCategories) {
                child.AddReferecesToList(ref list);
            }
        }

        /// <summary>
        /// The list is created only on the outermost call, and the same instance is handed to every
        /// descendant, which is why the children's return values are ignored.
        /// </summary>
        public virtual List<ObjectM> AddChildToObjectM(LibraryProvider library, ObjectM logicalParentM, ObjectM visualParentM, List<ObjectM> list = null) {
            if (list == null) list = new List<ObjectM>();

            foreach (BaseCategory child in SubCategories) {
                child.AddChildToObjectM(library, logicalParentM, visualParentM, list);
            }
            return list;
        }

        public virtual void ChildrenArrayForAssocProperty(string associatedProp, ref List<BaseCategory> categories) {
            foreach (BaseCategory child in SubCategories) {
                child.ChildrenArrayForAssocProperty(associatedProp, ref categories);
            }
        }

        public virtual void ChildrenArrayForAssociatedLibraryObjectId(string associatedLibraryObjectId, ref List<BaseCategory> categories) {
            foreach (BaseCategory subCategory in SubCategories) {
                // A matching ChildrenArrayCategory is collected and not searched further; any
                // other child, including a non-matching ChildrenArrayCategory, is searched
                // recursively. This node itself is never tested.
                if (subCategory is ChildrenArrayCategory && (subCategory as ChildrenArrayCategory).LibraryObjectId == associatedLibraryObjectId)
                    categories.Add(subCategory);
                else
                    subCategory.ChildrenArrayForAssociatedLibraryObjectId(
                        associatedLibraryObjectId, ref categories);
            }
        }

        /// <summary>
        /// Collection stops at the first ChildrenArrayCategory on each path: with root, A and A's
        /// subcategory B where A and B are ChildrenArrayCategory, calling on root adds only A, and
        /// calling on A also adds only A.
        /// </summary>
        public void GetAllChildrenArrayCategories(ref List<ChildrenArrayCategory> categories) {
            if (this is ChildrenArrayCategory) categories.Add(this as ChildrenArrayCategory);
            else {
                foreach (BaseCategory subCategory in SubCategories) {
                    if (subCategory is ChildrenArrayCategory) categories.Add(subCategory as ChildrenArrayCategory);
                    else subCategory.GetAllChildrenArrayCategories(ref categories);
                }
            }
        }

        public void GetAllChildCategories(ref List<ChildCategory> categories) {
            if (this is ChildCategory) categories.Add(this as ChildCategory);
            else {
                foreach (BaseCategory subCategory in SubCategories) {
                    subCategory.GetAllChildCategories(ref categories);
                }
            }
        }

        public virtual void ChildrenArrayCategoriesIds(ref List<string> categoriesIds) {
            foreach (BaseCategory cat in SubCategories) {
                cat.ChildrenArrayCategoriesIds(ref categoriesIds);
            }
        }

        public virtual void InitializeChildIstance(ObjectM objectM) { }
    }
}
