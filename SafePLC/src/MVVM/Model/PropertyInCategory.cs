/*
 * Holds one entry of a property grid category: a property id and whether that property is shown
 * read-only. Both setters report changes to the undo framework, and cloning registers the copy
 * with the clone manager.
 */
using System.Runtime.Serialization;

using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class PropertyInCategory : ICloneableObj
    {
        [DataMember]
        private string   _propertyId;
        [DataMember]
        private bool _readOnly;

        public string PropertyId
        {
            get { return _propertyId; }
            set
            {
                // The strings are compared by value, so an equal id, including null replaced by
                // null, records nothing.
                if (_propertyId == value)
                    return;

                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_propertyId", _propertyId, value, true, true);
                _propertyId = value;
            }
        }
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                if (_readOnly == value)
                    return;

                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_readOnly", _readOnly, value, true, true);
                _readOnly = value;
            }
        }


        public ICloneableObj Clone(CloneMgr mgr)
        {
            // MemberwiseClone copies both fields, so the copy starts with the same id and flag.
            var newobj = (PropertyInCategory)MemberwiseClone();
            // The original and its copy are recorded as a pair in the manager before the copy is
            // returned.
            mgr.AddMap(this, newobj);
            return newobj;
        }
    }
}
