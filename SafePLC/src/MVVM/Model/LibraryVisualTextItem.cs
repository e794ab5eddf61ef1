/*
 * Library entry for a text item. It builds VisualTextItemM objects and stamps each one with the
 * scheme type it targets. CreateInstances first applies the drop-scheme gate, then delegates
 * creation to the base class, which reaches the CreateInstance override here, and finally writes
 * DropTarget on every returned instance.
 */
using SafePLC.Core;
using System.Collections.Generic;
using System.Windows;
using SafePLC.MVVM.Model.Document;
using System;
using SafePLC.MVVM.ViewModel.Document;


namespace SafePLC.MVVM.Model
{
    class LibraryVisualTextItem : LibraryElement
    {
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            // The logical parent and active master are not used; the text item is built from
            // version, element data and visual data only.
            return new VisualTextItemM(Version, elementData, visualData);
        }

        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            // The drop-scheme check runs only for a concrete scheme. If the item lists drop
            // schemes and requestTo is not among them, the result is null. An empty list accepts
            // every scheme.
            if (requestTo != SchemeTypeM.NotDefined)
            {
                if (!IsDropSchemesNullOrEmpty() && !IsInDropSchemes(requestTo))
                {
                    return null;
                }
            }

            // With NotDefined, the first listed drop scheme becomes the target; otherwise the
            // requested scheme is used.
            var dropTarget = requestTo == SchemeTypeM.NotDefined ? GetFirstDropSchemeType() : requestTo;

            var insPos = new Point(insertPoint.X, insertPoint.Y);

            var instances = base.CreateInstances(library, insPos, requestTo, preview, logicalParent, visualParent, childCat, activeMaster);
            // A null result from the base class is passed through, and no DropTarget is set.
            if (instances == null)
            {
                return null;
            }
            foreach (var instance in instances)
            {
                VisualTextItemM textItem = (VisualTextItemM)instance;
                textItem.DropTarget = dropTarget;
            }
            
            return instances;
        }

    }
}
