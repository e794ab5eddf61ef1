/*
 * Holds an element's link to a library object by id and a dictionary of its properties keyed by
 * property Id, both serialized as data members. Changes to the id go through Undo, and cloning
 * rebuilds the dictionary with each property cloned through the given CloneMgr.
 * SetReferencesToLibraryObjects reconciles the properties with a library element: it links each
 * unlinked property to a library or code property, drops those neither side knows, then adds
 * clones of any library properties still missing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Data of an element: reference to its library object and its properties.
    /// </summary>
    [DataContract(IsReference = false)]
    internal class ElementData : ICloneableObj
    {
        #region Data Members
        [DataMember]
        private string _libraryObjectId;
        [DataMember]
        private UndoObservableDictionary<string, BaseProperty> _properties = new UndoObservableDictionary<string, BaseProperty>(false, false);
        #endregion

        #region Constructors
        public ElementData()
        { }
        #endregion

        #region Properties
        public string LibraryObjectId
        {
            get { return _libraryObjectId; }
            set
            {
                // Assigning the same id returns early, so no undo step is recorded for a no-op.
                if (_libraryObjectId == value)
                    return;

                // The old and new value are handed to Undo before the field changes, so the record
                // still sees the previous id.
                Undo.OnChangingField(this, "_libraryObjectId", _libraryObjectId, value, false, false);
                _libraryObjectId = value;
            }
        }

        public UndoObservableDictionary<string, BaseProperty> Properties
        {
            get { return _properties; }
        }
        #endregion

        #region Methods
        #region ICloneable
        public virtual ICloneableObj Clone(CloneMgr mgr)
        {
            // MemberwiseClone copies the id; the original-to-clone pair is registered with the
            // manager, and the properties dictionary is replaced below so the clone does not share
            // it.
            ElementData clone = (ElementData)MemberwiseClone();
            mgr.AddMap(this, clone);

            clone._properties = new UndoObservableDictionary<string, BaseProperty>();
            if (_properties != null)
            {
                // Each property is cloned through mgr and stored under the same key in the new
                // dictionary.
                foreach (KeyValuePair<string, BaseProperty> pair in _properties)
                    clone._properties.Add(pair.Key, (BaseProperty)mgr.Clone(pair.Value));
            }

            return clone;
        }
        #endregion

        public bool AddProperty(BaseProperty prop)
        {
            if (prop == null)
                return false;

            // A property whose Id is already present is refused with false, and the existing entry
            // is kept.
            if (Properties.ContainsKey(prop.Id))
                return false;

            Properties.Add(prop.Id, prop);
            return true;
        }

        public void RemoveProperty(string key)
        {
            // Removal happens only when the key exists; an unknown key is ignored.
            BaseProperty prop = Property(key);
            if (prop != null)
                Properties.Remove(key);
        }

        public BaseProperty Property(string key)
        {
            if (Properties.ContainsKey(key))
                return Properties[key];

            return null;
        }

        /// <summary>
        /// Assigns library properties to the element properties, removes properties unknown to the library
        /// and adds the properties of the library element that are missing.
        /// </summary>
        public void SetReferencesToLibraryObjects(LibraryElement libraryElement)
        {
            List<string> keysToRemove = new List<string>();

            foreach (KeyValuePair<string, BaseProperty> pair in Properties)
            {
                // Properties already linked to a library property are left as they are.
                if (pair.Value.LibraryProperty != null)
                    continue;

                if (libraryElement.LibraryElementData.LibraryProperties.ContainsKey(pair.Key))
                {
                    pair.Value.LibraryProperty = libraryElement.LibraryElementData.LibraryProperties[pair.Key];
                }
                else
                {
                    // A key absent from the library element is looked up among the code library
                    // properties; if that also fails, the property is queued for removal.
                    LibraryBaseProperty codeProperty = SafePlcApi.Current.LibraryProvider.GetCodeLibraryProperty(pair.Key);
                    if (codeProperty != null)
                        pair.Value.LibraryProperty = codeProperty;
                    else
                        keysToRemove.Add(pair.Key);
                }
            }

            // Removing after the loop keeps the dictionary unchanged while it is being enumerated.
            foreach (string key in keysToRemove)
                Properties.Remove(key);

            foreach (KeyValuePair<string, BaseProperty> pair in libraryElement.ElementData.Properties)
            {
                if (Properties.ContainsKey(pair.Key))
                    continue;

                // Missing properties are copied from the library element's own ElementData with a
                // fresh CloneMgr, and the lookup below requires LibraryProperties to hold the same
                // key; for example, a library property Delay that this element lacks is cloned,
                // linked and added.
                BaseProperty newProperty = pair.Value.Clone(new CloneMgr()) as BaseProperty;
                newProperty.LibraryProperty = libraryElement.LibraryElementData.LibraryProperties[pair.Key];
                AddProperty(newProperty);
            }
        }
        #endregion
    }
}
