/*
 * Holds the categories and library properties of one library element in two keyed dictionaries,
 * and the add methods keep the first entry for each key.
 */
using System.Collections.Generic;

namespace SafePLC.MVVM.Model
{
    internal class LibraryElementData
    {
        private Dictionary<string, BaseCategory> _categories = new Dictionary<string, BaseCategory>();
        private Dictionary<string, LibraryBaseProperty> _libraryProperties = new Dictionary<string, LibraryBaseProperty>();

        public Dictionary<string, BaseCategory> Categories { get { return _categories; } }

        public Dictionary<string, LibraryBaseProperty> LibraryProperties { get { return _libraryProperties; } }

        /// <summary>
        /// A duplicate key is ignored without error, so the first category added under a key is the
        /// one kept.
        /// </summary>
        public void AddCategory(string key, BaseCategory cat)
        {
            if (this.Categories.ContainsKey(key))
            {
                // already there
                return;
            }

            Categories.Add(key, cat);
        }

        /// <summary>
        /// Returns false for a null property or for an Id that is already present, and the earlier
        /// property stays. A null Id makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public bool AddProperty(LibraryBaseProperty prop)
        {
            if (prop == null)
            {
                return false;
            }

            if (LibraryProperties.ContainsKey(prop.Id))
            {
                return false;
            }

            LibraryProperties.Add(prop.Id, prop);
            return true;
        }
    }
}
