/*
 * Exports one property of an element by adding a reference to it on one of the element's enclosing
 * logical elements, as an undoable step. The parameter is a tuple of a property grid item, whose
 * Instance must be an ElementObjectVM, and a property name. GetLogicalParentsBranch collects the
 * owner's LogicalElementVM ancestors from nearest to outermost. OnExecute turns that chain into a
 * single-branch tree, with elements that already reference the property shown but not selectable.
 * It asks the user to pick one element in a tree dialog and adds the reference to the chosen
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using Xceed.Wpf.Toolkit.PropertyGrid;

namespace SafePLC.Core.Commands
{
    internal class ExportPropertyCommand : UndoBaseCommand
    {
        /// <summary>
        /// A tree node for the selection dialog. Data holds the LogicalElementVM so the chosen node
        /// can be mapped back to an element.
        /// </summary>
        private class SimpleTreeDialogItem : ISimpleDialogTreeItem
        {
            public object Data { get; set; }
            public string Name { get; set; }
            public string Tooltip { get; set; }
            public ImageSource Icon { get; set; }
            public IEnumerable<ISimpleDialogTreeItem> Children { get; set; }
            public bool CanBeChosen { get; set; }
            public bool IsSelected { get; set; }
        }

        public ExportPropertyCommand()
            : base("IDS_Undo_Export_Property")
        {
        }

        public override bool CanExecute(object parameter)
        {
            ElementObjectVM propOwner;
            string propName;
            // The command is offered only when the parameter is valid, the owner has at least one
            // logical ancestor, and the owner's properties may be changed.
            if (!GetPropertyOwnerAndNameFromParam(parameter, out propOwner, out propName))
                return false;

            var availableLogicalElementChain = GetLogicalParentsBranch(propOwner);
            if (!availableLogicalElementChain.Any())
                return false;

            if (!propOwner.CanChangeMyProperties)
                return false;

            return base.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            ElementObjectVM propOwner;
            string propName;
            if (!GetPropertyOwnerAndNameFromParam(parameter, out propOwner, out propName))
                return false;

            // Only execution checks that the owner really has the named property; CanExecute does
            // not.
            if (!propOwner.HasProperty(propName))
                return false;

            var availableLogicalElementChain = GetLogicalParentsBranch(propOwner);
            if (!availableLogicalElementChain.Any())
                return false;

            // The chain runs from the innermost element outward, and each new node becomes the
            // parent of the one before it. For the chain [A nearest, B, C] the result is C
            // containing B containing A, and nextChildElement ends as the root C.
            SimpleTreeDialogItem nextChildElement = null;

            bool isExported;
            foreach (var logElem in availableLogicalElementChain)
            {
                // An element that already references this property gets a suffix and a tooltip and
                // cannot be chosen.
                isExported = logElem.HasPropertyReference(propOwner, propName);
                var curElement = new SimpleTreeDialogItem
                {
                    Data = logElem,
                    Name = isExported ? logElem.Name + " - " + LocalizationMgr.GetString("IDS_Already_Exists") : logElem.Name,
                    Icon = logElem.Icon,
                    CanBeChosen = !isExported,
                    Tooltip = isExported ? LocalizationMgr.GetString("IDS_Exported_Property_Is_There") : null
                };
                if (nextChildElement != null)
                    curElement.Children = new[] { nextChildElement };

                nextChildElement = curElement;
            }

            var selectedItem = SafePlcApi.Current.SimpleDialogProvider.ShowTreeView(
                "IDS_Export_Property",
                "IDS_Select_Item_For_Property_Export",
                new[] { nextChildElement });

            // A cancelled dialog or a result that is not one of these nodes gives false.
            var selectedElement = selectedItem as SimpleTreeDialogItem;
            if (selectedElement == null)
                return false;

            var elementObjectVM = selectedElement.Data as ElementObjectVM;
            if (elementObjectVM == null)
                return false;
            // A false result from AddPropertyReference is reported to the user as an
            // already-exported property.
            if (!elementObjectVM.AddPropertyReference(propOwner, propName))
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Exported_Property_Is_There",
                    "IDS_Error", System.Windows.MessageBoxButton.OK,
                    System.Windows.MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        private static bool GetPropertyOwnerAndNameFromParam(object parameter, out ElementObjectVM propOwner, out string propName)
        {
            propName = null;
            propOwner = null;

            // Only an exact Tuple<IPropertyGridItem, string> is accepted, with an ElementObjectVM
            // instance and a non-empty name.
            var tupleParam = parameter as Tuple<IPropertyGridItem, string>;
            if (tupleParam == null)
                return false;

            propOwner = tupleParam.Item1.Instance as ElementObjectVM;
            if (propOwner == null)
                return false;

            propName = tupleParam.Item2;
            if (string.IsNullOrEmpty(propName))
                return false;
            return true;
        }

        private static IList<LogicalElementVM> GetLogicalParentsBranch(ElementObjectVM obj)
        {
            var resultList = new List<LogicalElementVM>();
            // If the element has no logical ancestor, two fallbacks are tried in turn. A visual
            // item uses the logical ancestor of its linked LogicalElementVM, not that element
            // itself. Otherwise a sheet ancestor is used, if its Owner is a LogicalElementVM.
            var firstLogicalParent = obj.GetFirstAncestorAs<LogicalElementVM>();
            if (firstLogicalParent == null)
            {
                // Casting through object lets the as-test compile whatever the static relation
                // between the two types.
                var visual = (object)obj as VisualItemVM;
                if (visual != null && visual.LogicalElementVM != null)
                    firstLogicalParent = visual.LogicalElementVM.GetFirstAncestorAs<LogicalElementVM>();

                if (firstLogicalParent == null)
                {
                    var sheetVM = obj.GetFirstAncestorAs<SheetVM>();
                    if (sheetVM != null && (object)sheetVM.Owner is LogicalElementVM)
                        firstLogicalParent = (LogicalElementVM)(object)sheetVM.Owner;
                }
            }

            if (firstLogicalParent != null)
            {
                resultList.Add(firstLogicalParent);
                var curLogElement = firstLogicalParent;
                // The loop walks up one logical ancestor at a time until none is left, so the list
                // is ordered nearest first. The list is empty when no start element was found.
                while (curLogElement != null)
                {
                    curLogElement = curLogElement.GetFirstAncestorAs<LogicalElementVM>();
                    if (curLogElement != null) resultList.Add(curLogElement);
                }
            }

            return resultList;
        }
    }
}
