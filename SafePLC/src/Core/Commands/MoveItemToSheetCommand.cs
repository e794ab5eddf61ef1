/*
 * Moves the selected logical elements and text items to another sheet of the same owner in the
 * active scheme. Activation takes the target sheet from the parameter or, if none is given, from a
 * list dialog. That dialog also offers moving the peripherals connected to selected devices.
 * Execution collects each element's visual child for the target scheme type, moves them with
 * ItemRestructure and, when TargetItem is set, reorders them next to it. Finally it clears
 * TrgSheet and TargetItem so the next run starts fresh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core.PerformanceTesting;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Localization;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Schemes;
using SafePLC.MVVM.View.Managers;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Schemes;
using SafePLC.MVVM.Model.Document;
using UtilitiesInterfaces;

namespace SafePLC.Core.Commands
{
    class MoveItemToSheetCommand : BaseSelCommand
    {
        protected SheetVM TrgSheet { get; set; }
        /// <summary>
        /// Set during activation. When true, OnExecute also moves the elements in each selected
        /// device's ConnectedElementsVM.
        /// </summary>
        protected bool MovePeripherals { get; set; }

        /// <summary>
        /// Optional anchor for ordering after the move; MoveBeforeTarget chooses the side. Both are
        /// used only in OnExecute.
        /// </summary>
        public VisualItemVM TargetItem { get; set; }
        public bool MoveBeforeTarget { get; set; }

        internal MoveItemToSheetCommand()
            : base("Move Items to Sheet")
        {
            // Logical elements and text items can be moved; selected connection segments are
            // tolerated but are not moved themselves.
            SupportedSelections.Add(typeof(LogicalElementVM));
            SupportedSelections.Add(typeof(VisualTextItemVM));
            IgnorableSelections.Add(typeof(ConSegmentVM));
        }

        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
                return false;

            // Group and SD bus group schemes are excluded. Without a sheet parameter, another
            // sheet with the same owner must exist to choose from.
            if (ActiveScheme == null || ActiveScheme.SchemeType == SchemeTypeM.Groups || ActiveScheme.SchemeType == SchemeTypeM.SDBusGroups)
                return false;

            if (!(parameter is SheetVM))
            {
                if (!ActiveScheme.SheetsVM.Any(obj => obj != ActiveSheet && ActiveSheet != null && obj.Owner == ActiveSheet.Owner))
                    return false;
            }

            return true;
        }

        protected override bool OnActivate(object parameter)
        {
            if (!base.OnActivate(parameter))
                return false;

            TrgSheet = parameter as SheetVM;
            MovePeripherals = false;
            if (TrgSheet == null)
            {
                // Select the sheet to move the items to
                var sheets = ActiveScheme.SheetsVM.Where(obj => obj != ActiveSheet && obj.Owner == ActiveSheet.Owner).ToList();
                var sheetItemSource = sheets.Select(obj => new System.Tuple<string, System.Windows.Media.ImageSource>(obj.Name, obj.Icon));
                // Passed by ref: it goes in as the checkbox state, null when no device is
                // selected, and comes back as the user's choice.
                bool? chkPeripheralsMove = true;
                // Offer moving peripherals only if a device is selected
                if (!SelSet.Any(obj => obj is LogicalDeviceVM))
                    chkPeripheralsMove = null;
                // The returned index refers to the sheets list, since the item source is built
                // from it in the same order.
                int? idx = SafePlcApi.Current.SimpleDialogProvider.ShowSingleSelectionListBoxWithCheckbox(
                    "IDS_MoveItemToSheetTitle", "IDS_SelectSheet", sheetItemSource,
                    0, "SimpleDialogListSmallItemTemplate", "IDS_MovePeripheralsToo",
                    ref chkPeripheralsMove);
                // A cancelled dialog (null) or an index outside the list aborts activation.
                if (idx == null || idx < 0 || idx >= sheets.Count)
                    return false;
                TrgSheet = sheets[(int)idx];
                
                // A null result is read as true. This only matters when devices are selected,
                // because only devices contribute peripherals.
                MovePeripherals = chkPeripheralsMove ?? true;
            }
            if (TrgSheet == null)
                return false;
            
            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            if (TrgSheet == null) return false;

            var logicalElements = SelSet.OfType<LogicalElementVM>().ToList();
            if (MovePeripherals)
            {
                var lstPeripherals = new List<LogicalElementVM>();
                foreach (var device in logicalElements.OfType<LogicalDeviceVM>())
                    lstPeripherals.AddRange(device.ConnectedElementsVM);
                logicalElements.AddRange(lstPeripherals);
                // Distinct removes peripherals that were already selected or that are shared by
                // several selected devices.
                logicalElements = logicalElements.Distinct().ToList();
            }

            var lstVisualItems = new List<VisualCanvasItemVM>();
            foreach (var logicalElement in logicalElements)
            {
                // Elements without a visual child for the target sheet's scheme type are skipped.
                VisualItemVM visualChild = logicalElement.GetVisualChildForSchemeType(TrgSheet.SchemeType);

                if (visualChild != null)
                    lstVisualItems.Add((VisualCanvasItemVM)visualChild);
            }

            // Text items have no logical element, so they are added directly from the selection.
            lstVisualItems.AddRange(SelSet.OfType<VisualTextItemVM>().Cast<VisualCanvasItemVM>());
            ItemRestructure itemMover = new ItemRestructure(TrgSheet);
            itemMover.MoveItems(lstVisualItems, null, true);
            if (TargetItem != null)
            {
                // The target index is read once, after the move. For example, with the target at 5
                // and MoveBeforeTarget set, an item already at 4 is left in place; any other item
                // is moved before the target.
                int nIdxTrg = TargetItem.ParentVM.GetIndexOfChild(TargetItem);
                foreach (var logicalElement in logicalElements)
                {
                    VisualItemVM visualChild = logicalElement.GetVisualChildInSheet(TrgSheet);
                    if (visualChild != null)
                    {
                        int nIdx = TargetItem.ParentVM.GetIndexOfChild(visualChild);
                        if (MoveBeforeTarget)
                        {
                            if (nIdx != nIdxTrg - 1)
                                TargetItem.ParentVM.MoveChildBeforeChild(visualChild, TargetItem);
                        }
                        else
                        {
                            if (nIdx != nIdxTrg + 1)
                                TargetItem.ParentVM.MoveChildAfterChild(visualChild, TargetItem);
                        }
                    }
                }
                // The target sheet is activated only when reordering around TargetItem.
                TrgSheet.IsActive = true;
            }

            // Cleared so that a later OnExecute without a new activation returns false, and a
            // stale TargetItem is not reused.
            TrgSheet = null;
            TargetItem = null;
            return true;
        }

    }
}
