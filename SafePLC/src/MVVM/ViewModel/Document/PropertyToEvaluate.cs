using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    internal class PropertyToEvaluate
    {
        /// <summary>
        /// The element owning the property. 
        /// </summary>
        public ElementObjectVM Owner
        {
            get;
            set;
        }
        /// <summary>
        /// The name of the property
        /// </summary>
        public string PropertyName
        {
            get;
            set;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">The element owning the property</param>
        /// <param name="propertyName">The property name</param>
        public PropertyToEvaluate(ElementObjectVM owner, string propertyName)
        {
            Owner = owner;
            PropertyName = propertyName;
        }

        /// <summary>
        /// Two entries are equal only for the very same owner instance and the same property name,
        /// so one element can hold several pending entries, one per property.
        /// </summary>
        public override bool Equals(object obj)
        {
            PropertyToEvaluate o = obj as PropertyToEvaluate;
            return o != null && object.ReferenceEquals(Owner, o.Owner) && (PropertyName == o.PropertyName);
        }
        public override int GetHashCode()
        {
            // Hashing the owner alone keeps equal entries on equal hashes, since equal entries
            // share the same owner; this throws if Owner is null.
            return Owner.GetHashCode();
        }
    }

    /// <summary>
    /// Unlike PropertyToEvaluate, this keeps the property object itself and uses default reference
    /// equality.
    /// </summary>
    internal class PropertyToNotify
    {
        /// <summary>
        /// The element owning the property. 
        /// </summary>
        public ElementObjectVM Owner
        {
            get;
            set;
        }
        /// <summary>
        /// The property
        /// </summary>
        public BaseProperty Property
        {
            get;
            set;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">The element owning the property</param>
        /// <param name="property">The property</param>
        public PropertyToNotify(ElementObjectVM owner, BaseProperty property)
        {
            Owner = owner;
            Property = property;
        }
    }
}
