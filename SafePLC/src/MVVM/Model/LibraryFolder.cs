/*
 * A library folder that holds property definitions and library property definitions keyed by Id
 * and answers lookups for them, walking up its Parent chain when an id is not defined locally. It
 * cannot create objects: both creation overrides throw NotSupportedException. Its icon is chosen
 * from the LibraryIcon string, and it has no description content. Property definitions are handed
 * out as the result of CloneMgr.Clone rather than as the stored instances, while library property
 * definitions are returned exactly as stored.
 */
using System.Collections.Generic;
using System.Windows;
using SafePLC.Core;
using System.Windows.Media;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    class LibraryFolder : LibraryObject
    {
        public List<string> ResourceDictionaries { get; private set; }
        public List<FilterGroup> FilterGroups { get; private set; }

        /// <summary>
        /// Keyed by prop.Id and filled only through AddPropertyDefinition, which keeps the first
        /// definition added for each Id.
        /// </summary>
        Dictionary<string, BaseProperty> _propertyDefinitions = new Dictionary<string, BaseProperty>();
        public Dictionary<string, BaseProperty> PropertyDefinitions { get { return _propertyDefinitions; } }

        /// <summary>
        /// Filled only through AddLibraryPropertyDefinition under the same first-wins rule, and
        /// read only through GetLibraryPropertyDefinition, because there is no public accessor.
        /// </summary>
        Dictionary<string, LibraryBaseProperty> _libraryPropertyDefinitions = new Dictionary<string, LibraryBaseProperty>();

        public LibraryFolder()
        {
            ResourceDictionaries = new List<string>();
            FilterGroups = new List<FilterGroup>();
        }

        /// <summary>
        /// Folders only group definitions, so any request to build an object from one throws
        /// NotSupportedException.
        /// </summary>
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            throw new System.NotSupportedException("Not allowed create instance from folder definition");
        }

        /// <summary>
        /// The multi-instance path throws as well, so drop handling cannot produce objects from a
        /// folder entry.
        /// </summary>
        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            throw new System.NotSupportedException("Not allowed create instance from folder definition");
        }

        /// <summary>
        /// Returns false for a null property, an empty Id or an Id already present. A duplicate
        /// also logs a warning and leaves the existing entry in place, so the first definition
        /// added for an Id is the one kept.
        /// </summary>
        public bool AddPropertyDefinition(BaseProperty prop)
        {
            if(prop == null || string.IsNullOrEmpty(prop.Id))
            {
                return false;
            }
            if(_propertyDefinitions.ContainsKey(prop.Id))
            {
                SafePlcApi.Current.Log.AddWarning("Duplicate property definition found. Property name: " + prop.Id, true, true);
                return false;
            }
            _propertyDefinitions[prop.Id] = prop;
            return true;
        }
        
        /// <summary>
        /// Follows the same rules as AddPropertyDefinition but reports nothing to the caller: null,
        /// an empty Id or a duplicate (after a warning) is simply ignored.
        /// </summary>
        public void AddLibraryPropertyDefinition(LibraryBaseProperty prop)
        {
            if(prop == null || string.IsNullOrEmpty(prop.Id))
            {
                return;
            }
            if(_libraryPropertyDefinitions.ContainsKey(prop.Id))
            {
                SafePlcApi.Current.Log.AddWarning("Duplicate library property definition found. Property name: " + prop.Id, true, true);
                return;
            }
            _libraryPropertyDefinitions[prop.Id] = prop;
        }

        /// <summary>
        /// Resolves id locally first, then recursively through Parent, and returns null once the
        /// root has no match. For example, an id defined only in the grandparent is found after two
        /// recursive calls. A local hit returns a clone, with libProp attached only when it is
        /// non-null.
        /// </summary>
        public override BaseProperty GetPropertyDefinition(LibraryBaseProperty libProp, string id)
        {
            if(string.IsNullOrEmpty(id))
            {
                return null;
            }
            if(_propertyDefinitions != null && _propertyDefinitions.ContainsKey(id))
            {
                var cloner = new CloneMgr();
                BaseProperty prop = (BaseProperty)cloner.Clone(_propertyDefinitions[id]);
                if(libProp != null)
                {
                    prop.LibraryProperty = libProp;
                }
                return prop;
            }
            // A root folder with no local match ends the search with null.
            if(Parent == null)
            {
                return null;
            }
            return Parent.GetPropertyDefinition(libProp, id);
        }

        /// <summary>
        /// Walks up the same way as GetPropertyDefinition, but returns the stored object itself
        /// without cloning it.
        /// </summary>
        public override LibraryBaseProperty GetLibraryPropertyDefinition(string id)
        {
            if(string.IsNullOrEmpty(id))
            {
                return null;
            }
            if(_libraryPropertyDefinitions != null && _libraryPropertyDefinitions.ContainsKey(id))
            {
                return _libraryPropertyDefinitions[id];
            }
            if(Parent == null)
            {
                return null;
            }
            return Parent.GetLibraryPropertyDefinition(id);
        }
        

        /// <summary>
        /// Maps the LibraryIcon string to a Branding image. Any unlisted value, including null,
        /// falls through to the generic folder icon.
        /// </summary>
        public override ImageSource GetIcon()
        {
            switch (LibraryIcon)
            {
                case "Icon_MasterDevice_32":
                    return Branding.Icon_LibraryFolderMasterDevice_32;

                case "Icon_SlaveDevice_32":
                    return Branding.Icon_LibraryFolderSlaveDevice_32;

                case "Icon_Complex_Peripherals_32":
                    return Branding.Icon_Complex_Peripherals_32;

                case "Icon_Input_Peripherals_32":
                    return Branding.Icon_Input_Peripherals_32;

                case "Icon_Output_Peripherals_32":
                    return Branding.Icon_Output_Peripherals_32;

                case "Icon_Encoder_Peripherals_32":
                    return Branding.Icon_Encoder_Peripherals_32;

                case "Icon_SDBusGroup_Folder_32":
                    return Branding.Icon_SDBusGroup_Folder_32;
                
                case "Icon_Communication_32":
                    return Branding.Icon_Communication_32;

                case "Icon_Group_32":
                    return Branding.Icon_Group_32;

                case "Icon_Logic_32":
                    return Branding.Icon_Logic_32;

                case "Icon_Safe_Functions_32":
                    return Branding.Icon_Safe_Functions_32;

                case "Icon_Axis_32":
                    return Branding.Icon_Axis_32;

                case "Icon_Terminals_32":
                    return Branding.Icon_Terminals_32;

                default:
                    return Branding.Icon_LibraryFolder_32;
            }
        }

        /// <summary>
        /// Folders show no description panel.
        /// </summary>
        public override FrameworkElement GetDescriptionContent()
        {
            return null;
        }

        /// <summary>
        /// The ids argument becomes DisplayName. ResourceDictionaries and FilterGroups start out as
        /// empty lists, as set by the constructor.
        /// </summary>
        public static LibraryFolder CreateLibraryFolder(string id, string ids, string icon, string helpKeyword)
        {
            return new LibraryFolder { Id = id, DisplayName = ids, LibraryIcon = icon, HelpKeyword = helpKeyword };
        }
    }
}
