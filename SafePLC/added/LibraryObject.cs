// The part of LibraryObject that its subclasses override and no first-commit file declares:
// making model instances of a library object and finding property definitions up the parent chain.
using System.Collections.Generic;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    internal abstract partial class LibraryObject
    {
        /// <summary>Creates the model objects of this library object; a plain library object makes none.</summary>
        public virtual IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            return null;
        }

        /// <summary>Creates the one model object of this library object from its cloned data; a plain library object makes none.</summary>
        protected virtual ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            return null;
        }

        /// <summary>The property with this id, as defined by the nearest ancestor that defines it.</summary>
        public virtual BaseProperty GetPropertyDefinition(LibraryBaseProperty libProp, string id)
        {
            return Parent != null ? Parent.GetPropertyDefinition(libProp, id) : null;
        }

        /// <summary>The library property with this id, as defined by the nearest ancestor that defines it.</summary>
        public virtual LibraryBaseProperty GetLibraryPropertyDefinition(string id)
        {
            return Parent != null ? Parent.GetLibraryPropertyDefinition(id) : null;
        }
    }
}

