/*
 * Identifies one property of one element by pairing the owning ElementObjectM with a property id,
 * and builds a text key from both. Owner and id are serialized, and cloning goes through a
 * CloneMgr so the clone's owner is the manager's clone of the original owner.
 */
using SafePLC.Core;
using SafePLC.MVVM.Model.Document.Extensions;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Extensions;
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model.Document.Properties
{
    [DataContract(IsReference = false)]
    internal class PropertyReferenceM : ICloneableObj
    {
        public const string PropReferencePrefix = "PropReference_";

        [DataMember]
        private string _propertyId;
        [DataMember]
        private ElementObjectM _owner;

        public PropertyReferenceM(ElementObjectM owner, string propertyId)
        {
            _owner = owner;
            _propertyId = propertyId;
        }

        public ElementObjectM Owner
        {
            get
            {
                return _owner;
            }
        }

        public string PropertyId
        {
            get
            {
                return _propertyId;
            }
        }

        public string Key
        {
            get
            {
                return GetKey(Owner, PropertyId);
            }
        }

        #region ICloneableObj Members

        public virtual ICloneableObj Clone(CloneMgr mgr)
        {
            // MemberwiseClone copies both fields shallowly, so _propertyId is shared as is, and
            // the owner is replaced separately below.
            var clone = (PropertyReferenceM)this.MemberwiseClone();
            // The original-to-clone pair is registered with the manager before the owner itself is
            // cloned.
            mgr.AddMap(this, clone);

            clone._owner = (ElementObjectM)mgr.Clone(Owner);

            return clone;
        }

        #endregion


        /// <summary>
        /// A reference counts as valid only when it has an owner and that owner has a ParentM.
        /// </summary>
        public bool IsValid()
        {
            return Owner != null && Owner.ParentM != null;
        }

        #region static methods

        /// <summary>
        /// The key has the form prefix, then the id in braces, then the owner's Id in braces; for
        /// example, propertyId "Speed" with owner Id "E1" gives "PropReference_{Speed}{E1}". A null
        /// owner throws NullReferenceException.
        /// </summary>
        public static string GetKey(ElementObjectM owner, string propertyId)
        {
            return PropReferencePrefix + "{" + propertyId + "}" + "{" + owner.Id + "}";
        }

        #endregion
    }
}
