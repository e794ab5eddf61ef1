/*
 * Stores a property grid category with an undo-tracked expanded flag and an ordered list of
 * property entries, both serialized as data members. Cloning gives the copy its own list, with
 * each entry cloned through the clone manager.
 */
using System.Runtime.Serialization;

using SafePLC.Core;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// KnownType lets the data contract serializer accept the two derived category types wherever
    /// this type is declared.
    /// </summary>
    [KnownType(typeof(ChildCategory))]    // to serialize derived types
    [KnownType(typeof(ChildrenArrayCategory))]
    [DataContract(IsReference = false)]
    internal class PropertyGridCategory : BaseCategory
    {
        [DataMember]
        private bool _expanded;
        [DataMember]
        private UndoObservableCollection<PropertyInCategory>  _propertiesIds = new UndoObservableCollection<PropertyInCategory>();


        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                // Returning on equal values keeps assignments that change nothing out of the undo
                // history.
                if (_expanded == value)
                    return;

                // The old and new values are recorded under the field name before the field
                // changes.
                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_expanded", _expanded, value, true, true);
                _expanded = value;
            }
        }

        public UndoObservableCollection<PropertyInCategory> PropertiesIds
        {
            get { return _propertiesIds; }
        }


        public override ICloneableObj Clone(CloneMgr mgr)
        {
            var newobj = (PropertyGridCategory)base.Clone(mgr);
            // The new collection gives the copy a list of its own, separate from the original's.
            newobj._propertiesIds = new UndoObservableCollection<PropertyInCategory>();
            foreach (var propertyInCategory in _propertiesIds)
            {
                var newPropertyInCategory = (PropertyInCategory)mgr.Clone(propertyInCategory);
                // Entries for which the manager returns null are dropped, so the copy can end up
                // with fewer entries than the original.
                if (newPropertyInCategory != null)
                    newobj._propertiesIds.Add(newPropertyInCategory);
            }
            return newobj;
        }
    }
}
