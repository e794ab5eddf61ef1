/*
 * Library element that creates visual items on a scheme. It picks the model type from the logical
 * parent and shifts the insert point by the cursor offset. Every visual item it creates, directly
 * or under a logical element, gets its drop target scheme set.
 */
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SafePLC.MVVM.Model
{
    internal class LibraryVisualItem : LibraryElement
    {
        /// <summary>
        /// Offset added to the insert point so the item lands where it was grabbed relative to the
        /// cursor.
        /// </summary>
        private Vector _offsetToCursor;

        public Vector OffsetToCursor
        {
            get
            {
                return _offsetToCursor;
            }
            set
            {
                _offsetToCursor = value;
            }
        }

        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            // The logical parent picks the model: terminal-in, terminal-out and group parents get
            // their own visual types; every other parent, including null, gets VisualItemM.
            if (logicalParent is LogicalTerminalInM)
            {
                return new VisualTerminalInM(Version, elementData, visualData);
            }
            else if (logicalParent is LogicalTerminalOutM)
            {
                return new VisualTerminalOutM(Version, elementData, visualData);
            } 
            else if (logicalParent is LogicalGroupM)
            {
                return new VisualGroupM(Version, elementData, visualData);
            }
            else
            {
                return new VisualItemM(Version, elementData, visualData);
            }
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
            // A specific scheme is rejected only when the drop-scheme list is non-empty and does
            // not contain it; the result is then null. NotDefined or an empty list always passes.
            if (requestTo != SchemeTypeM.NotDefined &&
                    !IsDropSchemesNullOrEmpty() &&
                    !IsInDropSchemes(requestTo))
            {
                return default(IEnumerable<ObjectM>);
            }

            SchemeTypeM dropTarget = 
                requestTo == SchemeTypeM.NotDefined
                    ? GetFirstDropSchemeType()
                    : requestTo;

            // Example: insert point (100,50) with offset (-10,5) creates the item at (90,55).
            Point point = insertPoint + OffsetToCursor;

            // The original requestTo is passed on, not the resolved dropTarget.
            IEnumerable<ObjectM> createdObjs = base.CreateInstances(library, point, requestTo, preview, logicalParent, visualParent, childCat, activeMaster);
            if (createdObjs == null) return createdObjs;

            foreach (ObjectM obj in createdObjs)
            {
                // Logical elements have the drop target set on each of their VisualItemM visuals;
                // direct visual items get it themselves; other objects are left unchanged.
                if (obj is LogicalElementM)
                {
                    foreach (VisualItemM visItem in (obj as LogicalElementM).VisualElementsM.OfType<VisualItemM>())
                    {
                        visItem.DropTarget = dropTarget;
                    }
                } 
                else if (obj is VisualItemM)
                {
                    VisualItemM visItem = obj as VisualItemM;
                    visItem.DropTarget = dropTarget;
                }
            }

            return createdObjs;
        }
    }
}
