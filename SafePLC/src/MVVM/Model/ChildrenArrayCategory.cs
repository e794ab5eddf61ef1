/*
 * A child category, stored through its data contract, that creates an array of child elements from
 * one library object and places them under a parent. AddChildToObjectM gets the child count from
 * GetChildNumber, where ChildrenNumber is either a literal number or the id of a numeric property
 * on the parent. It creates each child through CreateOneChildInstance, attaches it, tags it with a
 * 1-based order number and passes it to InitializeChildIstance, which applies the override
 * properties and writes Location and Offset onto the child. The property setters record each
 * change through Undo.OnChangingField before assigning it. The last three overrides let callers
 * find this category by its id, an associated property id or a library object id.
 */
using System.Collections.Generic;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Language;
using SafePLC.MVVM.ViewModel.UndoRedo;
using System;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.MasterDeviceDocument;
using SafePLC.MVVM.ViewModel.Document.ProgramDocument;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// This class handles ChildrenArray Category.
    /// </summary>
    [DataContract(IsReference = false)]
    internal class ChildrenArrayCategory : ChildCategory
    {
        #region attributes

        /// <summary>
        /// Holds either a number (decimal or hex) or the id of a parent property that supplies the
        /// count; GetChildNumber decides which one at insertion time.
        /// </summary>
        [DataMember]
        string _childrenNumber;

        [DataMember]
        Orientation _location;

        [DataMember]
        double _offset;

        #endregion

        #region properties

        public string ChildrenNumber
        {
            get
            {
                return _childrenNumber;
            }
            set
            {
                // Returning on an equal value keeps a no-op assignment from creating an undo
                // entry. The Location and Offset setters do the same.
                if (_childrenNumber == value)
                    return;

                //Store to undo/redo command
                Undo.OnChangingField(this, "_childrenNumber", _childrenNumber, value);

                //Change current value.
                _childrenNumber = value;
            }
        }

        public Orientation Location
        {
            get
            {
                return _location;
            }
            set
            {
                if (_location == value)
                    return;

                //Store to undo/redo command
                Undo.OnChangingField(this, "_location", _location, value);

                //Change current value.
                _location = value;
            }
        }

        public double Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                if (_offset == value)
                    return;

                //Store to undo/redo command
                Undo.OnChangingField(this, "_offset", _offset, value);

                //Change current value.
                _offset = value;
            }
        }

        #endregion

        #region methods

        public override List<ObjectM> AddChildToObjectM(LibraryProvider library, ObjectM logicalParentM, ObjectM visualParentM, List<ObjectM> list = null)
        {
            // The passed list is returned only on the early exits below; a successful run returns
            // a newly built list and leaves the passed one as it was.
            if (list == null)
                list = new List<ObjectM>();

            if (library == null)
                return list;

            if (visualParentM == null && logicalParentM == null)
                return list;

            // get insert point
            Point insertPoint = new Point();

            // Children start at the parent's absolute position only when the visual parent is a
            // VisualElementM; otherwise they start at (0,0).
            if (visualParentM is VisualElementM)
            {
                insertPoint.X = (visualParentM as VisualElementM).VisualData.AbsPosInParent.X;
                insertPoint.Y = (visualParentM as VisualElementM).VisualData.AbsPosInParent.Y;
            }

            // get number of children to insert
            int childNumber = 0;
            bool isParsedFromProperty = false;
            // The visual parent takes precedence for resolving the count, and the logical parent
            // is used only when there is no visual parent. The resolved property itself is not
            // used here.
            if (visualParentM != null)
            {
                BaseProperty property = null;
                if (!GetChildNumber(visualParentM, ref childNumber, ref isParsedFromProperty, ref property))
                    return list;
            }
            else
            {
                BaseProperty property = null;
                if (!GetChildNumber(logicalParentM, ref childNumber, ref isParsedFromProperty, ref property))
                    return list;
            }

            // insert children to parent
            List<ObjectM> newInstance = new List<ObjectM>();
            for (int i = 0; i < childNumber; i++)
            {
                // A null child, from a library call that gave zero or several objects, is skipped,
                // so fewer children than requested can come back.
                ObjectM child = CreateOneChildInstance(insertPoint, SchemeTypeM.NotDefined);
                if (child != null)
                {
                    // insert child to parent
                    if (child is LogicalElementM)
                    {
                        // Logical children go to the logical parent and all others to the visual
                        // parent. If that parent is null, the child stays unattached but is still
                        // returned.
                        if (logicalParentM != null)
                            logicalParentM.AttachChild(child, null);
                    }
                    else
                    {
                        if (visualParentM != null)
                            visualParentM.AttachChild(child);
                    }
                    // The order number is 1-based; the third child gets 3. It must be added before
                    // initialization, because InitializeChildIstance reads it to match
                    // index-specific overrides.
                    AddNewProperty(child, "IDP_ChildrenArrayProp_OrderNumber", PropertyType.PropertyInt, (i + 1));

                    // initialize child
                    InitializeChildIstance(child);

                    newInstance.Add(child);
                }
            }

            return newInstance;
        }

        public bool GetChildNumber(ObjectM parentM, ref int childNumber, ref bool parsedFromProperty, ref BaseProperty property)
        {
            // The count is resolved in order: an integer or hex literal, then a digit-only number
            // (NumberStyles.None allows no sign, decimal point or spaces), then a property on the
            // parent named by ChildrenNumber.
            childNumber = 0;
            parsedFromProperty = false;
            double dChildNumber = 0;
            bool success = false;
            if (MathUtils.TryParseIntegerOrHexNumber(ChildrenNumber, out childNumber))
                success = true;
            else if ((Double.TryParse(ChildrenNumber, System.Globalization.NumberStyles.None,
                        System.Globalization.CultureInfo.InvariantCulture, out dChildNumber)))
            {
                childNumber = (int)dChildNumber;
                success = true;
            }
            else
            {
                // The property lookup needs an ElementObjectM parent. A PropertyFloat count is
                // truncated, so 3.9 gives 3 children, and any other property type counts as
                // failure.
                BaseProperty currentProperty = null;
                if (parentM is ElementObjectM)
                    currentProperty = (parentM as ElementObjectM).Property(ChildrenNumber);
                if (currentProperty is PropertyInt)
                {
                    childNumber = (int)currentProperty.Value;
                    success = true;
                }
                else if (currentProperty is PropertyFloat)
                {
                    childNumber = (int)Convert.ToDouble(currentProperty.Value);
                    success = true;
                }
                if (success)
                {
                    // property and parsedFromProperty are set only on this property path; for a
                    // literal count they stay null and false.
                    property = currentProperty;
                    parsedFromProperty = true;
                }
            }
            return success;
        }

        public ObjectM NewInstanceFromChildrenArray()
        {
            return CreateOneChildInstance(new Point(), SchemeTypeM.NotDefined);
        }

        ObjectM CreateOneChildInstance(Point mousePoint, SchemeTypeM requestTo)
        {
            // The library object is looked up by LibraryObjectId, and exactly one created object
            // is needed for the result to count as a child.
            IEnumerable<ObjectM> objectMI = ElementObjectM.CreateInstances(LibraryObjectId, mousePoint, requestTo, false, null, null, this);
            if ((objectMI != null) && (objectMI.Count() == 1))
                return objectMI.FirstOrDefault();
            else
                return null;
        }

        public override void InitializeChildIstance(ObjectM objectM)
        {
            if (!(objectM is ElementObjectM))
                return;
            ElementObjectM objectM_E = (ElementObjectM)objectM;

            // Marking the child with this category's Id ties it to the array that created it.
            objectM_E.InstanceId = Id;

            // get index of child
            int indexNumber = -1;
            // When there is no order number, the index stays -1, and then every override below
            // applies whatever its own index.
            if (objectM_E.HasDynamicProperty("IDP_ChildrenArrayProp_OrderNumber"))
                indexNumber = (int)objectM_E["IDP_ChildrenArrayProp_OrderNumber"];

            // override default properties dynamic properties
            foreach (PropertyOverrideXmlData overrideProp in OverrideProps)
            {
                // override properties for every child 
                if (overrideProp.Index < 0 || indexNumber < 0)
                    ChildCategory.OverrideProperty(objectM, overrideProp.PropertyId, overrideProp.NewValue);
                // override properties if it has the same index number
                else if (overrideProp.Index == indexNumber)
                    ChildCategory.OverrideProperty(objectM, overrideProp.PropertyId, overrideProp.NewValue);
            }

            // insert properties from ChildrenArray category.
            if (objectM_E.HasDynamicProperty("IDP_ChildrenArrayProp_Orientation"))
            {
                // An existing orientation property is overwritten; otherwise a new enum property
                // is added. Either way the enum name is stored as text.
                ChildCategory.OverrideProperty(objectM, "IDP_ChildrenArrayProp_Orientation", Location.ToString());
            }
            else
            {
                AddNewProperty(objectM, "IDP_ChildrenArrayProp_Orientation", PropertyType.PropertyEnum, Location.ToString());
            }

            // Offset follows the same overwrite-or-add rule, as a float property.
            if (objectM_E.HasDynamicProperty("IDP_ChildrenArrayProp_Offset"))
            {
                ChildCategory.OverrideProperty(objectM, "IDP_ChildrenArrayProp_Offset", Offset);
            }
            else
            {
                AddNewProperty(objectM, "IDP_ChildrenArrayProp_Offset", PropertyType.PropertyFloat, Offset);
            }            
        }

        public override void ChildrenArrayCategoriesIds(ref List<string> categoriesIds)
        {
            categoriesIds.Add(Id);
        }

        public override void ChildrenArrayForAssocProperty(string associatedProp, ref List<BaseCategory> categories)
        {
            // This compares ChildrenNumber as text, so it matches only when the count is taken
            // from a property with exactly that id.
            if (ChildrenNumber == associatedProp)
                categories.Add(this);
        }

        public override void ChildrenArrayForAssociatedLibraryObjectId(string associatedLibraryObjectId, ref List<BaseCategory> categories)
        {
            if (LibraryObjectId == associatedLibraryObjectId)
                categories.Add(this);
        }

        #endregion
    }
}
