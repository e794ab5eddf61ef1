using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document {
    /// <summary>
    /// DAG property references that may be part of a DAG expression.
    /// 
    /// This can reference a property from another element at a moment in time.
    /// This supports references to single properties only, not an element entire.
    /// This feature is very fragile in that a reference can be invalid because the
    /// referenced element doesn't exist. 
    /// </summary>
    class PropertyReferenceVM {
        public string Key { get; private set; }

        public ElementObjectVM Owner { get; private set; }

        public string PropertyId { get; private set; }

        /// <summary>
        /// Key, owner and property id are stored as given; nothing is checked here.
        /// </summary>
        public PropertyReferenceVM(string key, ElementObjectVM owner, string propertyId) {
            Key = key;
            Owner = owner;
            PropertyId = propertyId;
        }

        public bool IsValid() {
            // An owner that no longer has a parent counts as gone, so the reference is invalid.
            return Owner != null && Owner.ParentVM != null;
        }

        public object GetValue(bool withUnit, bool valueValidation, bool tooltip) {
            // Only one suffix is added, in the order unit, validation, tooltip; for "Speed" with
            // withUnit and tooltip both set, the id is "Speed_WITH_UNIT".
            string id = PropertyId;
            if (withUnit) id += "_WITH_UNIT";
            else if (valueValidation) id += "_VALUE_VALIDATION";
            else if (tooltip) id += "_TOOLTIP";

            if (!IsValid()) {
                return null;
            }
            return Owner[id];
        }

        /// <summary>
        /// Returns false whatever happens; the value is written only when the reference is valid.
        /// </summary>
        public bool SetValue(object value) {
            if (IsValid()) {
                Owner[PropertyId] = value;
            }
            return false;
        }

        public bool HasProperty() {
            // Not guarded by IsValid; needs an owner.
            return Owner.HasProperty(PropertyId);
        }

        public object GetProperty() {
            return Owner.GetProperty(PropertyId);
        }


        public static bool IsPropertyReferenceName(string propertyName) {
            // Reference property names are recognized only by this prefix.
            return !string.IsNullOrEmpty(propertyName) && propertyName.StartsWith("PropReference_");
        }
    }
}
