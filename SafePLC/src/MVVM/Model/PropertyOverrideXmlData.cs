    using System.Runtime.Serialization;
    using SafePLC.Core;
    using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model {
    // This class holds the override of a LogicalProperty
    // It holds the property id (will be set to the id in the LogicalPropertyDefinition) &
    // the new value that should be set (e.g. 3 elements in a ChildrenArray, where the normal default size is 2.

    [DataContract(IsReference = false)]
    internal class PropertyOverrideXmlData: ICloneableObj {
        [DataMember]
        private string _propertyId;
        [DataMember]
        private object _newValue;
        [DataMember]
        private int _index;

        public string PropertyId {
            get { return _propertyId;}
            set {
                if(_propertyId == value) return;
                Undo.OnChangingField(this, "_propertyId", _propertyId, value, true, true);
                _propertyId = value;
            }
        }

        public object NewValue {
            get { return _newValue;}
            set {
                // Values are compared by reference, so a boxed value equal to the current one is
                // still recorded as a change.
                if(_newValue == value) return;
                Undo.OnChangingField(this, "_newValue", _newValue, value, true, true);
                _newValue = value;
            }
        }

        public int Index {
            get { return _index;}
            set {
                if(_index == value) return;
                Undo.OnChangingField(this, "_index", _index, value, true, true);
                _index = value;
            }
        }

        public virtual ICloneableObj Clone(CloneMgr mgr) {
            // A memberwise copy shares the boxed or reference value in NewValue with the original.
            var clone = (PropertyOverrideXmlData)MemberwiseClone();

            // The original is mapped to its clone, so the clone manager can resolve later
            // references to this object.
            mgr.AddMap(this, clone);

            return clone;
        }
    }
}
