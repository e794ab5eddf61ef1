/*
 * Creates title items at the exact insert point, with no cursor offset. It rejects schemes that
 * are not among the listed drop schemes and stamps each created title item with the scheme it was
 * dropped on.
 */
using System.Collections.Generic;
using System.Windows;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    internal class LibraryVisualTitleItem : LibraryElement
    {
        /// <summary>
        /// Always a title item, whatever the logical parent.
        /// </summary>
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData,
            ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            return new VisualTitleItemM(Version, elementData, visualData);
        }

        public override IEnumerable<ObjectM> CreateInstances(
            LibraryProvider library,
            Point insertPoint,
            SchemeTypeM requestTo,
            bool preview,
            ObjectM logicalParent,
            ObjectM visualParent,
            ChildCategory childCat,
            LogicalDeviceVM activeMaster)
        {
            // Same rule as for visual items: reject only a specific scheme that a non-empty
            // drop-scheme list does not contain.
            if (requestTo != SchemeTypeM.NotDefined &&
                !IsDropSchemesNullOrEmpty() &&
                !IsInDropSchemes(requestTo))
            {
                return null;
            }

            Point point = insertPoint;

            IEnumerable<ObjectM> createdObjs = base.CreateInstances(library, point, requestTo, preview, logicalParent, visualParent, childCat, activeMaster);
            if (createdObjs == null) return null;

            foreach (ObjectM obj in createdObjs)
            {
                // Every created object must be a VisualTitleItemM; any other type makes this cast
                // throw InvalidCastException.
                VisualTitleItemM visTitleItem = (VisualTitleItemM)obj;
                // The requested scheme when one is given, otherwise the first listed drop scheme.
                visTitleItem.DropTarget = requestTo != SchemeTypeM.NotDefined ? requestTo : GetFirstDropSchemeType();
            }

            return createdObjs;
        }
    }
}
