/*
 * Library entry for a stored complex profile. Deserialization yields a ComplexProfileM, but
 * previews and inserted instances use the profile's ComplexDevice. Export filters out visual
 * titles and passes the profile to the shared LibraryStoredObject export with profile-specific
 * names, paths and no help key. On insertion, network-level visuals are moved to the drop point,
 * and the device keeps a cached link back to its profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.Core;
using System.Windows;

namespace SafePLC.MVVM.Model
{
    class LibraryStoredProfile : LibraryStoredObject
    {
        #region LibraryObject overrides

        public override bool IsUserObject
        {
            get { return HasLogicalType("StoredUserProfile"); }
        }

        public override Type DeserializedObjectType
        {
            get { return typeof(ComplexProfileM); }
        }

        public override LogicalElementM PreviewElementM
        {
            get
            {
                ComplexProfileM complexProfile = CreateModelInstance() as ComplexProfileM; 
                // The preview shows the contained complex device, not the profile wrapper.
                if (complexProfile != null) return complexProfile.ComplexDevice; 

               return null;
            }
        }

        public override ElementTypes ElementType
        {
            get { return ElementTypes.StoredProfile; }
        }
        #endregion

        public static bool ExportToLibrary(ComplexProfileM model, bool overrideExisting = false)
        {
            //Predicate to specify which objects to export. Visual title is always ignored.
            Predicate<ICloneableObj> includedObjectsPredicate = delegate(ICloneableObj obj)
            {
                //Ignore visual titles.
                if (obj is VisualTitleItemM) return false;

                return true;
            }; 

            // A null help key is passed here, while the group export supplies one.
            return LibraryStoredObject.ExportToLibrary(model, includedObjectsPredicate, ElementTypes.StoredProfile, "IDE_StoredProfile_", "StoredProfile", PropertiesProvider.PathUserComplexProfiles, SafePlcApi.Current.LibraryProvider.GetPathToComplexProfilesStore(), "IDS_Complex_Profile", "IDS_Profiles_Store", null, overrideExisting);
        }

        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, System.Windows.Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, ViewModel.Document.LogicalDeviceVM activeMaster)
        {
            ComplexProfileM complexProfileM = CreateModelInstance() as ComplexProfileM;
            if (complexProfileM == null) return null;
            var logicalComplexDevM = complexProfileM.ComplexDevice;

            // Only visuals meant for the network scheme are positioned; visuals for other scheme
            // types keep their stored coordinates.
            foreach (var visChild in logicalComplexDevM.VisualItemsM.Where(visChild => visChild.DropTarget == SchemeTypeM.Network))
            {
                visChild.VisualData.SetAbsPosX(insertPoint.X);
                visChild.VisualData.SetAbsPosY(insertPoint.Y);
            }

            // The device keeps a reference to the profile it came from, since only the device is
            // returned to the caller.
            logicalComplexDevM.ComplexProfileCache = complexProfileM;
            logicalComplexDevM.SetReferencesToLibraryObjects();
            return new List<ObjectM>() { logicalComplexDevM };
        }
    }
}
