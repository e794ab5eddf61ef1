/*
 * Serializable snapshot of a library folder tree's display names and expansion states, which Apply
 * restores onto the matching view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.MVVM.ViewModel.Library;

namespace SafePLC.MVVM.Model.Library.LibraryObjects
{
    /// <summary>
    /// Stores property information of library forders for serialization
    /// </summary>
    [DataContract (IsReference = false)]
    internal class LibraryFolderXmlData
    {
        [DataMember]
        public String DisplayName {get; set;}

        [DataMember]
        public Boolean IsExpanded { get; set; }

        [DataMember]
        public List<LibraryFolderXmlData> Children
        {
            get { return _children; }
            set { _children = value; }
        }
        
        public void Apply(LibraryObjectVM libObjVM)
        {
            // A differing display name stops the restore for this node and its whole subtree.
            if (DisplayName != libObjVM.LibObject.DisplayName)
                return;

            if (libObjVM.IsExpanded != IsExpanded)
                libObjVM.IsExpanded = IsExpanded;

            // Children are paired by position, not by name. Surplus entries on either side are
            // ignored, and each pair then checks its own name.
            for (int i = 0; i < Children.Count; i++)
            {
                var childVM = libObjVM.Children.ElementAtOrDefault(i);
                if (childVM != null)
                    Children[i].Apply(childVM);
            }
        }

        private List<LibraryFolderXmlData> _children = new List<LibraryFolderXmlData>();
    }
}
