/*
 * Library entry for a stored logical group. It reports whether the entry is a user group, what
 * type it deserializes to, and how it previews and instantiates. ExportToLibrary collects the
 * group's objects through a filter and hands them to the shared LibraryStoredObject export with
 * group-specific names and paths. CreateInstances deserializes a fresh LogicalGroupM, moves every
 * visual child to the drop point, and links its library references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.Core;
using System.Windows;

namespace SafePLC.MVVM.Model
{
    class LibraryStoredGroup : LibraryStoredObject
    {
        #region LibraryObject overrides

        public override bool IsUserObject
        {
            get { return HasLogicalType("StoredUserGroup"); }
        }

        public override Type DeserializedObjectType
        {
            get { return typeof(LogicalGroupM); }
        }

        /// <summary>
        /// Each read deserializes a new instance, so repeated reads return different objects.
        /// </summary>
        public override LogicalElementM PreviewElementM
        {
            get { return CreateModelInstance() as LogicalElementM; }
        }

        public override ElementTypes ElementType
        {
            get { return ElementTypes.StoredGroup; }
        }
        #endregion
        public static bool ExportToLibrary(LogicalGroupM model, bool overrideExisting = false)
        {
            // The model must contain at least one VisualGroupM, otherwise First throws; that
            // group's sheet is used to recognize local connectors.
            SheetM visualGroupSheetM = model.VisualElementsM.OfType<VisualGroupM>().First().GetFirstAncestorAs<SheetM>(false); 

            //Predicate to specify which objects to export. Visual titles are ignored. Connectors that belongs to the selected sheet are ignored.
            Predicate<ICloneableObj> pred = delegate(ICloneableObj obj)
            {
                //Ignore visual titles.
                if (obj is VisualTitleItemM) return false;

                //Ignore connectors from the selected visual group's sheet.
                IConItem visConnectable = obj as IConItem;
                // VisualConnectorM items are always kept; other connectable items are dropped when
                // their connection's owner sits on the group's own sheet.
                if (visConnectable != null && !(visConnectable is VisualConnectorM))
                {
                    // An item without a connection yields a null sheet, so it is excluded only if
                    // the group itself has no sheet ancestor.
                    SheetM connSheetM = visConnectable.ConnectionM != null ? visConnectable.ConnectionM.Owner.GetFirstAncestorAs<SheetM>(false) : null;
                    if (connSheetM == visualGroupSheetM) return false;
                }

                return true;
            };

            return LibraryStoredObject.ExportToLibrary(model, pred, ElementTypes.StoredGroup, "IDE_StoredGroup_", "StoredGroup", PropertiesProvider.PathUserGroups, SafePlcApi.Current.LibraryProvider.GetPathToGroupStore(), "IDS_Group", "IDS_Group_Store", "HELP_LIB_GROUPS", overrideExisting);
        }

        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, System.Windows.Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, ViewModel.Document.LogicalDeviceVM activeMaster)
        {
            // Returns null rather than an empty list when the stored data does not deserialize to
            // a LogicalGroupM.
            LogicalGroupM groupM = CreateModelInstance() as LogicalGroupM;
            if (groupM == null) return null;
            // All visual children get the same absolute position, so they are stacked at the
            // insert point instead of keeping their relative layout.
            foreach (var visChild in groupM.VisualElementsM)
            {
                visChild.VisualData.SetAbsPosX(insertPoint.X);
                visChild.VisualData.SetAbsPosY(insertPoint.Y);
            }

            // References to library objects are restored before the group is handed back as the
            // single created instance.
            groupM.SetReferencesToLibraryObjects();
            return new List<ObjectM>() { groupM };
        }
    }
}
