using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model.Controls.Common;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    // library element which can be instanced into the schemes
    internal class LibraryElement : LibraryObject
    {
        /// <summary>
        /// Element data which will be instanced with this library element
        /// </summary>
        public ElementData ElementData { get; set; }

        /// <summary>
        /// data about library element like which properties need to be enumerated by devices, etc.
        /// </summary>
        public LibraryElementData LibraryElementData { get; set; }

        /// <summary>
        /// Logical children and possibly also Branding Area
        /// Can contain also children arrays with their definitions as generators for logical children.
        /// SchemeTypeM in CategoryM specifies which categories will appear on which schemes
        /// e.g. functional scheme, topology scheme - or if the category is available for both
        /// </summary>
        public ObservableCollection<BaseCategory> CanvasChildren { get; set; }

        /// <summary>
        /// type of schemes the object can be dragged to
        /// </summary>
        public SchemeTypeM[] DropSchemes { get; set; }

        /// <summary>
        /// flag signalizing whether drops on this item are allowed
        /// </summary>
        public bool DropAllowed { get; set; }

        /// <summary>
        /// xaml file path for the canvas design
        /// </summary>
        public string DesignXaml { get; set; }

        /// <summary>
        /// xaml file path for the canvas tooltip
        /// </summary>
        public string TooltipXaml { get; set; }

        public LibraryElement()
        {
            // Defaults are set so callers never meet null data or a null child collection on a new
            // element.
            ElementData = new ElementData();
            LibraryElementData = new LibraryElementData();

            CanvasChildren = new ObservableCollection<BaseCategory>();
        }

        #region GetInstance

        /// <summary>
        /// creates one or more object instances of this library element type
        /// </summary>
        /// <param name="requestTo">scheme the new element is created for, NotDefined means no need for checking, it's just template</param>
        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            // check if element can be dropped on this scheme
            if (requestTo != SchemeTypeM.NotDefined && !IsDropSchemesNullOrEmpty() && !IsInDropSchemes(requestTo))
                return null;

            // This cloned visual data keeps the category's layout; without a category, a new one
            // is positioned at the insert point.
            CloneMgr cloneMgr = new CloneMgr(null, true);

            // check if element will have visual parent
            VisualData clonedVisualData = childCat != null && childCat.VisualData != null ?
                (VisualData)cloneMgr.Clone(childCat.VisualData) :
                new VisualData(null) {AbsPos = (Vector)insertPoint};

            string genMethodError = null;
            // A partially parsed element is fully parsed before cloning; if that fails, nothing is
            // created and null is returned. Callers must handle both null and an empty list.
            if (!SafePlcApi.Current.LibraryProvider.IsFullyParsed(this, ref genMethodError, true))
                return null;
            // A new clone manager is used for the element data, so no state is shared with the
            // visual data clone.
            cloneMgr = new CloneMgr(null, true);
            ElementData clonedElementData = (ElementData)cloneMgr.Clone(ElementData);
            ObjectM child = CreateInstance(clonedVisualData, clonedElementData, logicalParent, activeMaster);

            // assign InstanceId from childCat here - all instances created from the same source need to have the same instance id
            if (child is ElementObjectM && childCat != null)
                ((ElementObjectM)child).InstanceId = childCat.Id;

            List<ObjectM> addedItems = new List<ObjectM>();

            if (child != null)
            {
                LogicalElementM logChild = null;
                VisualElementM visChild = null;

                // attach child to the parents in the structure
                if (child is VisualElementM)
                {
                    if (visualParent != null)
                        visualParent.AttachChild(child);

                    // we need to attach the visual child to the logical template with correct visual TargetScheme in order to create connections later
                    if (child is VisualItemM && logicalParent != null && logicalParent is LogicalElementM)
                        (logicalParent as LogicalElementM).AddVisualChild(child as VisualItemM);

                    // no recursive instancing is required, because children are already included in element data
                    visChild = child as VisualElementM;
                }
                else if (child is LogicalElementM)
                {
                    if (logicalParent != null)
                        logicalParent.AttachChild(child);
                    logChild = child as LogicalElementM;
                }

                // post-create actions of the child categories
                foreach (BaseCategory node in CanvasChildren)     
                    node.AddChildToObjectM(library, logChild, visChild);

                addedItems.Add(child);
            }

            return addedItems;
        }

        #endregion

        #region Drops

        /// <summary>
        /// returns true in case that requested scheme is the schemes where this element could be created
        /// </summary>
        public bool IsInDropSchemes(SchemeTypeM type)
        {
            // Null means "in no list"; callers first check IsDropSchemesNullOrEmpty, because null
            // or empty means any scheme is allowed.
            if (DropSchemes == null)
                return false;

            return DropSchemes.Contains(type);
        }

        /// <summary>
        /// returns true in case that this element can be dropped on any scheme
        /// </summary>
        public bool IsDropSchemesNullOrEmpty()
        {
            return DropSchemes == null || DropSchemes.Length == 0;
        }

        /// <summary>
        /// returns the first drop scheme type of the collections
        /// </summary>
        /// <returns>first drop scheme type of the DropSchemes collection or NotDefined in case that DropSchemes is null or empty</returns>
        public SchemeTypeM GetFirstDropSchemeType()
        {
            if (DropSchemes == null || DropSchemes.Length == 0)
                return SchemeTypeM.NotDefined;

            return DropSchemes[0];
        }

        #endregion 

        #region Properties - children

        public IEnumerable<BaseCategory> GetChildrenArrayForAssocProperty(string associatedProp)
        {
            List<BaseCategory> catChildrenArray = new List<BaseCategory>();

            foreach (BaseCategory node in CanvasChildren)
                node.ChildrenArrayForAssocProperty(associatedProp, ref catChildrenArray);

            return catChildrenArray;
        }

        public IEnumerable<BaseCategory> GetChildrenArrayForAssociatedLibraryObjectId(List<string> associatedLibraryObjectIds)
        {
            List<BaseCategory> catChildrenArray = new List<BaseCategory>();

            // Results build up across ids, so a category matching several ids may appear more than
            // once.
            foreach (string associatedLibraryObjectId in associatedLibraryObjectIds)
                foreach (BaseCategory node in CanvasChildren)
                    node.ChildrenArrayForAssociatedLibraryObjectId(associatedLibraryObjectId, ref catChildrenArray);

            return catChildrenArray;
        }

        public List<ChildrenArrayCategory> GetAllChildrenArrayCategories()
        {
            List<ChildrenArrayCategory> catChildrenArray = new List<ChildrenArrayCategory>();

            foreach (BaseCategory node in CanvasChildren)
                node.GetAllChildrenArrayCategories(ref catChildrenArray);

            return catChildrenArray;
        }

        public List<ChildCategory> GetAllChildCategories()
        {
            List<ChildCategory> catChild = new List<ChildCategory>();

            foreach (BaseCategory node in CanvasChildren)
                node.GetAllChildCategories(ref catChild);

            return catChild;
        }

        public List<string> GetChildrenArrayCategoriesIds()
        {
            List<string> categories = new List<string>();

            foreach (BaseCategory node in CanvasChildren)
                node.ChildrenArrayCategoriesIds(ref categories);

            return categories;
        }

        public bool HasChildrenArrayForAssocProperty(string associatedProp)
        {
            // Count walks the whole result list; this only checks that it is not empty.
            if (GetChildrenArrayForAssocProperty(associatedProp).Count() <= 0)
                return false;

            return true;
        }

        #endregion

        #region Get properties

        /// <summary>
        /// Finds the property on this element, then up the Parent chain. The result is a clone, so
        /// the caller can change it without touching the library definition.
        /// </summary>
        public override BaseProperty GetPropertyDefinition(LibraryBaseProperty libProp, string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;

            // this element is a parent of the searched property - hence checking it first
            if (ElementData != null)
            {
                BaseProperty prop = ElementData.Property(id);
                if (prop != null)
                {
                    CloneMgr cloneMgr = new CloneMgr(null, true);
                    BaseProperty clonedProp = (BaseProperty) cloneMgr.Clone(prop);
                    // A null libProp keeps whatever LibraryProperty the clone already had.
                    if (libProp != null)
                        clonedProp.LibraryProperty = libProp;
                    return clonedProp;
                }
            }

            if (Parent == null)
                return null;

            return Parent.GetPropertyDefinition(libProp, id);
        }

        /// <summary>
        /// Returns library property with specified id defined in this element or Null if specified property does not exist
        /// </summary>
        /// <param name="id">id of property to get</param>
        /// <returns>library property with specified id or Null</returns>
        public override LibraryBaseProperty GetLibraryPropertyDefinition(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;

            // LibraryProperties must not be null here. The library definition is returned as it
            // is, not cloned, unlike GetPropertyDefinition.
            if (LibraryElementData != null && LibraryElementData.LibraryProperties.ContainsKey(id))
                return LibraryElementData.LibraryProperties[id];

            if (Parent == null)
                return null;

            return Parent.GetLibraryPropertyDefinition(id);
        }

        #endregion

        #region Connection parameters

        /// <summary>
        /// Returns remote parameters which are needed to be obtained from remote device for ConnectionsDataMgr - just names of properties, because the values will be read later on library element instance (now we need to know just what other properties are needed by this element)
        /// </summary>
        /// <returns>remote parameters which are needed to be obtained from remote device for ConnectionsDataMgr</returns>
        public virtual IEnumerable<string> GetPropertiesNeededForConnectionsUpdate()
        {
            return Enumerable.Empty<string>();
        }

        #endregion

        public override FrameworkElement GetDescriptionContent()
        {
            ILibrarySystem ls = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (ls == null)
                return null;

            string xamlContent = ls.GetDescriptionFile(Path, "desc", "xaml");
            if (xamlContent == null)
                return null;

            string parsingError = "";
            // Any parsing error is dropped here; a failed parse shows up only through the returned
            // value.
            return ls.ParseXaml<FrameworkElement>(xamlContent, ref parsingError);
        }
    }
}
