/*
 * Serves as the browser tree's view model: the document view model is the tree root, and
 * drag-and-drop inside the tree goes through DropCommand. CanDrop accepts only Move drops and,
 * item by item, decides whether the drop is a sibling reorder, recording that in
 * args.IsReordering. Drop reads that flag. A reorder moves items before or after the target inside
 * one undo batch and then raises visual update events. Otherwise the items go to the target's
 * sheet through the shared MoveItemToSheetCommand.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Observers;
using SafePLC.Core.Utilities.DragAndDrop;
using System;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Browser;
using System.Windows;

namespace SafePLC.MVVM.ViewModel
{
    // browser view
    internal class BrowserVM : ViewModelBase, IBrowserVM
    {
        #region Class Vars

        /// <summary>
        /// Backing field for DocumentVM, which is also returned as the tree Root.
        /// </summary>
        private DocumentVM _documentVM;

        #endregion

        #region Commands

        /// <summary>
        /// Bound to the tree's drop gesture; CanDrop is its can-execute predicate and Drop its
        /// action.
        /// </summary>
        public RelayCommand<TreeDropCommandArgs> DropCommand { get; private set; }

        #endregion

        public BrowserVM(DocumentVM docVM)
        {
            // create objects
            DocumentVM = docVM;

            // create commands
            DropCommand = new RelayCommand<TreeDropCommandArgs>(Drop, CanDrop);
        }

        #region Properties

        public DocumentVM DocumentVM
        {
            get
            {
                return _documentVM;
            }
            set
            {
                // Reassigning the same instance raises no PropertyChanged notification.
                if (ReferenceEquals(_documentVM, value))
                    return;

                _documentVM = value;
                RaisePropertyChanged("DocumentVM");
            }
        }

        public IBrowserItemVM Root
        {
            get
            {
                return DocumentVM;
            }
        }

        #endregion

        /// <summary>
        /// Validates a drop and, as a side effect, sets args.IsReordering for items that are
        /// dropped onto a sibling.
        /// </summary>
        private bool CanDrop(TreeDropCommandArgs args)
        {
            ObjectVM targetItem = args.TargetItemData as ObjectVM;

            IEnumerable<IBrowserItemVM> draggedItems = null;

            // A single ObjectVM is wrapped in a one-item array and a browser-item collection is
            // used as given; any other payload leaves draggedItems null and the drop is refused.
            if (args.DraggedItemData is ObjectVM)
                draggedItems = new[] { (ObjectVM)args.DraggedItemData };
            else if (args.DraggedItemData is IEnumerable<IBrowserItemVM>)
                draggedItems = (IEnumerable<IBrowserItemVM>)args.DraggedItemData;

            if (draggedItems == null || targetItem == null)
                return false;

            // items should be reordered
            if (args.Effect == DragDropEffects.Move)
            {
                foreach (var item in draggedItems)
                {
                    ObjectVM dragItem = item as ObjectVM;

                    // check if dragged item is ObjectVM - if not, then cannot drag
                    if (dragItem == null)
                        return false;

                    // two visual items from the same scheme should be switched in the circuits order if the device has smart order
                    if (dragItem is VisualItemVM)
                    {
                        VisualItemVM vDragItem = dragItem as VisualItemVM;

                        // A functional-scheme visual item is compared against the master device
                        // that owns its logical element.
                        if (vDragItem.TargetScheme == SchemeTypeM.Functional && vDragItem.LogicalElementVM != null)
                        {
                            LogicalDeviceVM master = vDragItem.LogicalElementVM.ParentDeviceVM;

                            if (targetItem is VisualItemVM)
                            {
                                VisualItemVM vTargetItem = targetItem as VisualItemVM;

                                if (vTargetItem.TargetScheme == SchemeTypeM.Functional && vTargetItem.LogicalElementVM != null &&
                                    vTargetItem.LogicalElementVM.ParentDeviceVM == master)
                                {
                                    // A functional item of the same master under a different
                                    // parent is accepted but not marked as a reorder.
                                    if (dragItem.ParentVM != targetItem.ParentVM)
                                        continue;
                                    args.IsReordering = true;
                                    continue;
                                }
                            }
                            else if (targetItem is SheetVM)
                            {
                                SheetVM sheet = targetItem as SheetVM;

                                // Dropping onto another functional sheet owned by the same master
                                // is accepted without reordering, so Drop handles it as a move to
                                // that sheet.
                                if (vDragItem.ParentSheetVM != sheet
                                    && sheet.ParentAsScheme != null && sheet.ParentAsScheme.SchemeType == SchemeTypeM.Functional
                                    && sheet.Owner == master)
                                    continue;
                            }
                        }
                    }

                    // Every other accepted item must share the target's parent.
                    if (dragItem.ParentVM != targetItem.ParentVM)
                        return false;

                    // do not allow reordering logical items with different connector types
                    if ((dragItem is LogicalItemVM) && (targetItem is LogicalItemVM) &&
                        ((LogicalItemVM)dragItem).GetFirstOccupiedConnectorType() !=
                        ((LogicalItemVM)targetItem).GetFirstOccupiedConnectorType())
                        return false;

                    // Any item reaching here marks the whole drop as a reorder.
                    args.IsReordering = true;
                }
                // Reached only when no item was refused; an empty dragged collection also returns
                // true.
                return true;
            }

            // Copy, link and other non-Move effects are never accepted.
            return false;
        }

        private void Drop(TreeDropCommandArgs args)
        {
            if (args.DraggedItemData == null || args.TargetItemData == null)
                return;

            ObjectVM targetItem = args.TargetItemData as ObjectVM;

            IEnumerable<IBrowserItemVM> draggedItems = null;

            if (args.DraggedItemData is ObjectVM)
                draggedItems = new[] { (ObjectVM)args.DraggedItemData };
            else if (args.DraggedItemData is IEnumerable<IBrowserItemVM>)
                draggedItems = (IEnumerable<IBrowserItemVM>)args.DraggedItemData;

            // Unlike CanDrop, Drop also ignores an empty dragged collection.
            if (draggedItems == null || !draggedItems.Any() || targetItem == null)
                return;

            //drag&drop operation MOVE
            if (args.Effect == DragDropEffects.Move)
            {
                // change positions, dragged and dropped from the same parent
                if (args.IsReordering)
                {
                    // Groups every move into one undo step, closed by EndCommandBatch after the
                    // update events.
                    Undo.BeginCommandBatch("IDS_Undo_Reorder_Items_In_Browser");

                    // switch dragged and target
                    var list = args.MoveBeforeTarget ? draggedItems.OfType<ObjectVM>() : draggedItems.OfType<ObjectVM>().Reverse();

                    // For "after target" the items run reversed, because each is inserted directly
                    // after the target. For example, A,B after T gives T,B and then T,A,B, which
                    // keeps the dragged order.
                    foreach (var item in list)
                    {
                        // Items whose parent differs from the target's are skipped here, even when
                        // the drop is a reorder.
                        if (!ReferenceEquals(item.ParentVM, targetItem.ParentVM))
                            continue;

                        if (item.ParentVM == null)
                            continue;

                        if (args.MoveBeforeTarget)
                            item.ParentVM.MoveChildBeforeChild(item, targetItem);
                        else
                            item.ParentVM.MoveChildAfterChild(item, targetItem);
                    }

                    // Visual rearrangement is requested after the skip-logical-update event is
                    // raised.
                    VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventSkipLogicalUpdate);
                    VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventVisualRearrange);

                    Undo.EndCommandBatch(null);
                }
                else
                {
                    // change parent - drag&dropped from different branches
                    SheetVM targetsSheet = targetItem.GetFirstAncestorAs<SheetVM>(true);

                    // The command instance is shared, so its properties are set just before each
                    // use.
                    MoveItemToSheetCommand cmd = (MoveItemToSheetCommand)Commands.MoveItemToSheetCommand;

                    // Insert position and target item are assigned only when the target is a
                    // visual item.
                    if (targetItem is VisualItemVM)
                    {
                        cmd.MoveBeforeTarget = args.MoveBeforeTarget;
                        cmd.TargetItem = targetItem as VisualItemVM;
                    }

                    // If the command refuses the target sheet, the drop ends silently.
                    if (!cmd.CanExecute(targetsSheet))
                        return;
                    cmd.Execute(targetsSheet);
                }
            }
        }
    }
}
