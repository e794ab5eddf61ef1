/*
 * Represents one library object and creates its instances on demand. The library object id, the
 * list of property overrides and the optional visual data are serialized, and changes to them go
 * through the undo framework. AddChildToObjectM creates the instances for that id and puts logical
 * ones under the logical parent and the rest under the visual parent. InitializeChildIstance then
 * gives each instance this category's Id and applies the overrides through the static
 * OverrideProperty, which converts a loosely typed value into the property's concrete kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
	[DataContract(IsReference = false)]
	class ChildCategory : BaseCategory
	{
		#region serialized members
		[DataMember]
		string _libraryObjectId;
		[DataMember]
		UndoObservableCollection<PropertyOverrideXmlData> _overrideProps = new UndoObservableCollection<PropertyOverrideXmlData>();
		[DataMember]
		VisualData _visualData;
		#endregion

		#region public properties
		public string LibraryObjectId
		{
			get { return _libraryObjectId; }
			set
			{
				if (_libraryObjectId == value)
					return;
				// Old and new values go to the undo manager before the field changes; an equal
				// value returns early and leaves no undo entry.
				Undo.OnChangingField(this, "_libraryObjectId", _libraryObjectId, value, true, true);
				_libraryObjectId = value;
			}
		}
		public UndoObservableCollection<PropertyOverrideXmlData> OverrideProps
		{
			get { return _overrideProps; }
		}
		public VisualData VisualData
		{
			get { return _visualData; }
			set
			{
				if (_visualData == value)
					return;
				Undo.OnChangingField(this, "_visualData", _visualData, value, true, true);
				_visualData = value;
			}
		}
		#endregion

		#region clone support
		/// <summary>
		/// Clones deeply through the clone manager. The visual data copy is re-owned by the new
		/// category, and the override list is rebuilt so the copy never shares the source
		/// collection; overrides whose clone is null are dropped.
		/// </summary>
		public override ICloneableObj Clone(CloneMgr mgr)
		{
			var childCat = (ChildCategory)base.Clone(mgr);

			childCat._visualData = (VisualData)mgr.Clone(_visualData);
			if (childCat._visualData != null)
				childCat._visualData.Owner = childCat;

			childCat._overrideProps = new UndoObservableCollection<PropertyOverrideXmlData>();
			foreach(var oProp in _overrideProps)
			{
				var p = (PropertyOverrideXmlData)mgr.Clone(oProp);
				if(p != null)
					childCat._overrideProps.Add(p);
			}

			return childCat;
		}
		#endregion
		#region public methods
		public override void AddReferecesToList(ref List<String> list)
		{
			base.AddReferecesToList(ref list);
			// The library object id is added after the base references, even when it is null.
			list.Add(LibraryObjectId);
		}
		/// <summary>
		/// Returns the passed list, or a new one, with the created instances appended; a null
		/// library, two null parents or no created instances return it unchanged. An instance is
		/// attached only if its matching parent exists, so with only a visual parent, logical
		/// instances stay unattached but are still initialized and returned.
		/// </summary>
		public override List<ObjectM> AddChildToObjectM(LibraryProvider library, ObjectM logicalParentM, ObjectM visualParentM, List<ObjectM> list = null)
		{
			// Initialize list
			if (list == null)
				list = new List<ObjectM>();

			if (library == null)
				return list;

			// Both parents can't be null
			if (visualParentM == null && logicalParentM == null)
				return list;

			// Create child instances
			IEnumerable<ObjectM> childsM = ElementObjectM.CreateInstances(LibraryObjectId, new System.Windows.Point(), SchemeTypeM.NotDefined, false, logicalParentM, visualParentM, this);

			if (childsM == null || !childsM.Any())
				return list;

			// Attach visual child to visual parent
			// Attach logical child to logical parent
			foreach (var child in childsM)
			{
				if (child is LogicalElementM)
				{
					// Child is logical
					if (logicalParentM != null)
						logicalParentM.AttachChild(child);
				}
				else
				{
					// Child is not logical, is visual
					if (visualParentM != null)
						visualParentM.AttachChild(child);
				}
				InitializeChildIstance(child);
			}

			if (childsM != null)
				list.AddRange(childsM);
			return list;
        }
		/// <summary>
		/// These three lookups add nothing for this category.
		/// </summary>
		public override void ChildrenArrayForAssocProperty(string associatedProp, ref List<BaseCategory> categories)
		{
		}
		public override void ChildrenArrayForAssociatedLibraryObjectId(string associatedID, ref List<BaseCategory> categories)
		{
		}
		public override void ChildrenArrayCategoriesIds(ref List<string> categoriesIds)
		{
		}

		/// <summary>
		/// Non-element objects are ignored. Overrides are applied in list order, so a later
		/// override of the same property id wins.
		/// </summary>
		public override void InitializeChildIstance(ObjectM objectM)
		{
			if (!(objectM is ElementObjectM))
				return;

			var newInstance = (ElementObjectM)objectM;
			newInstance.InstanceId = Id;

			// Set override properies
			foreach (PropertyOverrideXmlData oProp in OverrideProps)
				OverrideProperty(objectM, oProp.PropertyId, oProp.NewValue);
        }
		/// <summary>
		/// Returns false for a null owner or value, a non-element owner, an unknown property id or
		/// an unsupported property kind. A string naming a property of the owner's element parent
		/// returns true and leaves the property untouched. Otherwise the value is converted to the
		/// property's kind: "true" for PropertyBool, decimal or hex text for PropertyInt, and "1.2"
		/// parsed with invariant culture for PropertyFloat. Convert.ToBoolean and Double.Parse
		/// throw on text they cannot parse.
		/// </summary>
		public static bool OverrideProperty(ObjectM owner, string propId, Object newValue)
		{
			if (owner == null || newValue == null)
				return false;
			BaseProperty ownerProp = null;
			if (owner is ElementObjectM)
			{
				// Set Properties
				ownerProp = (owner as ElementObjectM).Property(propId);
			}
			if (ownerProp == null)
				return false;


			// Check if we don't override prop of category by prop of parent
			if ((owner.ParentM as ElementObjectM != null) && (newValue is String))
			{
				// Check parent
				BaseProperty parentProp = (owner.ParentM as ElementObjectM).Property((String)newValue);
				if (parentProp != null)
				{
					// Parent prop should be utilized for overriding. Do nothing and continune
					return true;
				}
			}

			// Parse "true" / "false" (object) to bool
			if (ownerProp is PropertyBool)
			{
				if (newValue is bool)
					ownerProp.Value = newValue;
				else
					ownerProp.Value = Convert.ToBoolean(newValue.ToString());
			}
				// New Enum has to be in format "Name.Value" (i.e. PLCField. IDE1.Value)
			else if (ownerProp is PropertyEnum)
				ownerProp.Value = newValue.ToString();
				// Parse "1" (object) to int
				// hex numbers are allowed too
			else if (ownerProp is PropertyInt)
			{
			    int parsed = 0;
                MathUtils.TryParseIntegerOrHexNumber(newValue.ToString(), out parsed);
				ownerProp.Value = parsed;
			}
			// Parse "1.2" (object) to double (Culture settings has to be invariant so it would work on all languages version of OS)
			else if (ownerProp is PropertyFloat)
				ownerProp.Value = Double.Parse(newValue.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
			else if (ownerProp is PropertyString)
				ownerProp.Value = newValue.ToString();
			else
				return false;

			return true;
		}
        /// <summary>
        /// Needs a library definition for propId. Enum kinds are built directly from the value;
        /// other kinds come from Utils.CreateProperty and then get the value. The property is
        /// linked to its definition and added only to an ElementObjectM, and the result is what
        /// AddProperty reports.
        /// </summary>
        public static bool AddNewProperty(ObjectM owner, string propId, PropertyType propType, object newValue)
        {
            if (owner == null || newValue == null || string.IsNullOrEmpty(propId))
                return false;

            LibraryBaseProperty propDef = SafePlcApi.Current.LibraryProvider.GetCodeLibraryProperty(propId);
            if (propDef == null)
                return false;

            BaseProperty ownerProp = null;
            if (propType == PropertyType.PropertyEnum)
                ownerProp = new PropertyEnum(newValue);
            else if (propType == PropertyType.PropertyEnum)
                ownerProp = new PropertyEnumDynamic(newValue, null);
            else if (propType == PropertyType.PropertyEnumDynamicDisplayName)
                ownerProp = new PropertyEnumDynamicDisplayName(newValue);
            else
            {
                ownerProp = Utils.CreateProperty(propDef, propType);
                if (ownerProp == null)
                    return false;
                ownerProp.Value = newValue;
            }
            ownerProp.LibraryProperty = propDef;
            // Set Properties
            return owner is ElementObjectM && (owner as ElementObjectM).AddProperty(ownerProp);
        }
		#endregion
	}
}
