/*
 * Handles drops onto the active sheet and unlocking of stored library objects. The drop command
 * accepts either a live drag (DragDropData wrapping DragEventArgs) or a recorded script line such
 * as "DropCommand;Effects=Move;PositionX=10;PositionY=20;LibraryId=x". Both forms are reduced to a
 * dragged object and a position. From there, library objects are placed by the sheet's library
 * drop, browser items are attached or paired, and thumb drag previews are repositioned.
 * SetDataToDrop and TryToDrop let a caller store a drop and execute it once later. The unlock
 * command prompts for a password until it is correct or cancelled, then re-exports the object and
 * refreshes its library view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core.Utilities.DragAndDrop;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Library;
using SafePLC.MVVM.Model;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    #region DropCommand 
    internal sealed class DropCommand : UndoBaseCommand
    {
        /// <summary>
        /// Pending drop stored by SetDataToDrop and consumed once by TryToDrop.
        /// </summary>
        private DragDropData _dataToDrop;

        internal DropCommand()
            : base("IDS_Undo_Drop_Item")
        { }

        public override bool CanExecute(object parameter)
        {
            // A locked document or a missing active sheet or scheme rejects any drop before the
            // parameter is examined.
            if (MainVM.DocVM.IsLocked)
                return false;

            SheetVM sheet = MainVM.DocVM.ActiveSchemeVM.ActiveSheetVM;
            if (sheet == null)
                return false;

            SchemeVM s = sheet.ParentAsScheme;
            if (s == null)
                return false;

            bool isMove = false;
            bool isMoveThumb = false;
            object draggedObj = null;
            object draggedObjThumb = null;

            // A live drag may carry tree data (library or browser items), thumb preview data, or
            // both, and each is read independently.
            if (parameter is DragEventArgs)
            {
                DragEventArgs e = (DragEventArgs)parameter;
                isMove = e.Data.GetDataPresent(TreeDragDropHelper.DataFormatName);
                isMoveThumb = e.Data.GetDataPresent("ItemMoveThumbDragDrop");
                if (isMove)
                {
                    object draggedData = e.Data.GetData(TreeDragDropHelper.DataFormatName);
                    if (draggedData is TreeDragDataObject)
                    {
                        draggedObj = (draggedData as TreeDragDataObject).DraggedData;
                    }
                }

                if(isMoveThumb)
                {
                    draggedObjThumb = e.Data.GetData("ItemMoveThumbDragDrop") as DragDropPreview;
                }
            }
            else if (parameter is string)
            {
                // args[0] is the command name, so parsing starts at index 1. PositionX and
                // PositionY values that fail to parse leave the coordinate at 0. LibraryId is
                // tested with a separate if, so it is checked even when an earlier branch matched.
                string[] args = ((string)parameter).Split(';');
                string myEff = null;
                Point pos = new Point();
                string id = null;
                for (int i = 1; i < args.Length; i++)
                {
                    if (args[i].StartsWith("Effects="))
                    {
                        myEff = args[i].Substring("Effects=".Length);
                    }
                    else if (args[i].StartsWith("PositionX="))
                    {
                        string posX = args[i].Substring("PositionX=".Length);
                        double pom = 0.0d;
                        if (double.TryParse(posX, out pom))
                        {
                            pos.X = pom;
                        }
                    }
                    else if (args[i].StartsWith("PositionY="))
                    {
                        string posY = args[i].Substring("PositionY=".Length);
                        double pom = 0.0d;
                        if (double.TryParse(posY, out pom))
                        {
                            pos.Y = pom;
                        }
                    }
                    if (args[i].StartsWith("LibraryId="))
                    {
                        id = args[i].Substring("LibraryId=".Length);
                    }
                }
                // A script line is accepted only with Effects=Move and a non-empty LibraryId. Any
                // other line, including one carrying only BrowserId entries, is rejected.
                if (!string.IsNullOrEmpty(myEff) && myEff == "Move" && !string.IsNullOrEmpty(id))
                {
                    isMove = true;
                    draggedObj = MainVM.LibraryVM.GetLibraryObject(id);
                }
                else
                {
                    return false;
                }
            }
            else return false;

            if (isMove && draggedObj != null)
            {
                // A valid library object can be dropped onto any scheme type.
                if (IsLibaryObject(draggedObj))
                {
                    return true;
                }
                // Browser items are accepted only on Functional or Groups schemes, and only if at
                // least one of them allows dropping onto this sheet's owner.
                if (s.SchemeType == SchemeTypeM.Functional || s.SchemeType == SchemeTypeM.Groups)
                {
                    IEnumerable<IBrowserItemVM> items = GetDraggedBrowserItems(draggedObj);
                    if (items != null && items.Any())
                    {
                        return items.Any(draggedItem => draggedItem.CanDropToFunctionalSheet(sheet.Owner));
                    }
                }

            }
            // A thumb drag is accepted if at least one selected item has a logical element that
            // belongs to the same owner as the active sheet.
            if(isMoveThumb && draggedObjThumb!=null && draggedObjThumb is DragDropPreview)
            {
                List<VisualItemVM> viewModels = (draggedObjThumb as DragDropPreview).SelectedViewModels;
                var any = viewModels.Where(obj => obj.LogicalElementVM != null && obj.LogicalElementVM.ParentSheetOwner == this.ActiveSheet.Owner);

                return any.Any();
            }
            return false;
        }
        public void SetDataToDrop(DragDropData data)
        {
            this._dataToDrop = data;
        }

        /// <summary>
        /// The stored data is cleared after execution, so repeated calls drop it at most once.
        /// </summary>
        public void TryToDrop()
        {
            if (this._dataToDrop != null)
            {
                this.Execute(this._dataToDrop);
                this._dataToDrop = null;
            }
        }

        protected override bool OnPreExecute(object parameter)
        {
            return base.OnPreExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            DragDropEffects myEff = DragDropEffects.None;
            object parameterForCanExecute = null;
            Point position = new Point();
            object draggedObj = null;
            object draggedObjThumb = null;

            if (parameter is DragDropData)
            {
                // A live drop needs the canvas of the active sheet, because its position refers to
                // that canvas.
                if (ActiveSheet.MyCanvas == null)
                {
                    return false;
                }
                DragDropData data = (DragDropData)parameter;
                var draggedData = data.EventArgs;
                parameterForCanExecute = draggedData;
                myEff = draggedData.Effects;
                position = data.Position;

                if (draggedData.Data.GetDataPresent(TreeDragDropHelper.DataFormatName))
                {
                    object draggedDataTree = draggedData.Data.GetData(TreeDragDropHelper.DataFormatName);
                    if (draggedDataTree is TreeDragDataObject)
                    {
                        draggedObj = (draggedDataTree as TreeDragDataObject).DraggedData;
                    }
                }
                if(draggedData.Data.GetDataPresent("ItemMoveThumbDragDrop"))
                {
                    draggedObjThumb = draggedData.Data.GetData("ItemMoveThumbDragDrop") as DragDropPreview;
                }
            }
            else if(parameter is string)
            {
                parameterForCanExecute = parameter;
                string[] args = ((string)parameter).Split(';');
                string myEff1 = null;
                string id = null;
                for (int i = 1; i < args.Length; i++)
                {
                    if (args[i].StartsWith("Effects="))
                    {
                        myEff1 = args[i].Substring("Effects=".Length);
                    }
                    else if (args[i].StartsWith("PositionX="))
                    {
                        string posX = args[i].Substring("PositionX=".Length);
                        double pom = 0.0d;
                        if (double.TryParse(posX, out pom))
                        {
                            position.X = pom;
                        }
                    }
                    else if (args[i].StartsWith("PositionY="))
                    {
                        string posY = args[i].Substring("PositionY=".Length);
                        double pom = 0.0d;
                        if (double.TryParse(posY, out pom))
                        {
                            position.Y = pom;
                        }
                    }
                    if (args[i].StartsWith("LibraryId="))
                    {
                        id = args[i].Substring("LibraryId=".Length);
                    }
                }
                // Mirrors the parsing in CanExecute. A valid script line is turned into a Move
                // effect, and its library object is looked up by id.
                if (!string.IsNullOrEmpty(myEff1) && myEff1 == "Move" && !string.IsNullOrEmpty(id))
                {                    
                    myEff = DragDropEffects.Move;
                    draggedObj = MainVM.LibraryVM.GetLibraryObject(id);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // CanExecute is re-run with the original event args or string, so both input forms go
            // through the same validation. Drag effects other than Move do nothing.
            if (myEff == DragDropEffects.Move && CanExecute(parameterForCanExecute))
            {
                // Tree data takes precedence: the thumb preview is used only when no tree object
                // was found.
                if (draggedObj!=null)
                {
                    if (IsLibaryObject(draggedObj))
                    {
                        return LibraryItemDrop(draggedObj, position);
                    }
                    return BrowserItemDrop(draggedObj, position);
                }
                if(draggedObjThumb!=null && draggedObjThumb is DragDropPreview)
                {
                    List<VisualItemVM> viewModels = (draggedObjThumb as DragDropPreview).SelectedViewModels;
                    var any =viewModels.Where(obj => obj.LogicalElementVM!=null && (obj.LogicalElementVM.ParentSheetOwner == this.ActiveSheet.Owner)).ToList();

                    // CanExecute has just confirmed that at least one item passes this same
                    // filter, so Min never sees an empty list.
                    double minX = any.Min(t => t.AbsLeft);
                    double minY = any.Min(t => t.AbsTop);
                    ItemRestructure itemRestructure = new ItemRestructure(ActiveSheet);

                    itemRestructure.MoveItems(any, null, true, false, null, true);

                    foreach (VisualItemVM obj in any)
                    {
                        obj.IsHighlighted = false;
                        // Each item keeps its offset from the group's top-left corner. Example:
                        // drop position (300,200), MouseClickPosition (20,10), AbsLeft 150 with
                        // minX 100, and AbsTop 80 with minY 80 give left = 300 - 20 + 50 = 330 and
                        // top = 200 - 10 + 0 = 190.
                        double left = position.X - (draggedObjThumb as DragDropPreview).MouseClickPosition.X + (obj.AbsLeft - minX);
                        double top = position.Y - (draggedObjThumb as DragDropPreview).MouseClickPosition.Y + (obj.AbsTop - minY);

                        obj.SetFinalPosition(new Point(left, top));
                    }

                    return true;
                }
            }
            return false;
        }

        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            base.OnPostExecute(parameter, isAborted);
        }
        /// <summary>
        /// Builds a script line in the same ';'-separated key=value form that CanExecute and
        /// OnExecute parse back. The parameter must be DragDropData.
        /// </summary>
        protected override void WriteCommnadToScript(object parameter)
        {
            string name = this.GetType().Name;
            DragDropData data = (DragDropData)parameter;
            DragEventArgs draggedData = data.EventArgs;

            name += ";Effects=" + draggedData.Effects.ToString();
            name += ";PositionX=" + data.Position.X.ToString();
            name += ";PositionY=" + data.Position.Y.ToString();

            if (draggedData.Data.GetDataPresent(TreeDragDropHelper.DataFormatName))
            {
                object draggedDataTree = draggedData.Data.GetData(TreeDragDropHelper.DataFormatName);
                if (draggedDataTree is TreeDragDataObject)
                {
                    object draggedObj = (draggedDataTree as TreeDragDataObject).DraggedData;
                    if (IsLibaryObject(draggedObj))
                    {
                        LibraryObjectVM libObj = draggedObj as LibraryObjectVM;
                        // Library drops are recorded by id, so replaying the line finds the object
                        // again through GetLibraryObject.
                        name += ";LibraryId=" + libObj.Id;
                    }
                    else if (draggedObj is IEnumerable<object>)
                    {
                        IEnumerable<object> items = (IEnumerable<object>)draggedObj;
                        foreach (var item in items)
                        {
                            // Each browser item is recorded with its ToString value as a separate
                            // BrowserId entry.
                            name += ";BrowserId=" + item.ToString();
                        }
                    }
                }

            }

            if (draggedData.Data.GetDataPresent("ItemMoveThumbDragDrop"))
            {
                name += ";Data=" + "ItemMoveThumbDragDrop";
            }

            AddLineToScript(name);
        }

        /// <summary>
        /// Only a LibraryObjectVM that wraps a library object and is not a folder counts; folders
        /// and empty entries are treated as non-library data.
        /// </summary>
        private bool IsLibaryObject(object draggedObj)
        {
            LibraryObjectVM libObj = draggedObj as LibraryObjectVM;
            if (libObj != null && libObj.LibObject != null && !libObj.IsFolder)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A single ObjectVM becomes a one-element sequence. A sequence of browser items is
        /// filtered lazily to non-folders. Any other object yields null, which callers treat as
        /// nothing to drop.
        /// </summary>
        private IEnumerable<IBrowserItemVM> GetDraggedBrowserItems(object draggedObj)
        {
            IEnumerable<IBrowserItemVM> items = null;
            if (draggedObj is ObjectVM) //if single item is dragged from activeScheme
            {
                items = new[] { (ObjectVM)draggedObj };
            }
            else if (draggedObj is IEnumerable<IBrowserItemVM>) //items dragged from BrowserVM
            {
                items = ((IEnumerable<IBrowserItemVM>)draggedObj).Where(item => !item.IsFolder);
            }

            return items;
        }

        private bool LibraryItemDrop(object draggedObj, Point position)
        {
            LibraryObjectVM libObj = draggedObj as LibraryObjectVM;
            var objects = ActiveSheet.DoLibraryDrop(libObj.Id, position);

            // The drop succeeds only if the sheet created at least one object for the library id.
            return objects.Any();
        }

        private bool BrowserItemDrop(object draggedObj, Point position)
        {
            IEnumerable<IBrowserItemVM> items = GetDraggedBrowserItems(draggedObj);
            bool rslt = false;
            if (items == null)
                return false;

            // Successive dropped items are stacked downward. Example: the first item at (50,40)
            // with height 30 moves the next position to (50,70).
            Point positionToMove = position;
            foreach (IBrowserItemVM item in items.Where(item => item.CanDropToFunctionalSheet(ActiveSheet.Owner)))
            {
                if (item is LogicalItemVM)
                {
                    VisualElementVM visual = ((LogicalItemVM)item).GetVisualElementForSchemeType(SchemeTypeM.Functional) as VisualItemVM;

                    // Only a logical item whose functional visual exists and is not yet on any
                    // sheet is attached. Items already placed are skipped without counting as
                    // success.
                    if (visual != null && visual.ParentSheetVM == null)
                    {
                        // A failed attach returns false at once. Items attached earlier in this
                        // loop stay attached.
                        if (!ActiveSheet.AttachChild(visual, true))
                        {
                            return false;
                        }

                        visual.SetFinalPosition(null);
                        visual.ExpandBrowserToMe();
                        visual.SetFinalPosition(positionToMove); // direct setting of position
                        positionToMove.Y += visual.Height;
                        visual.LogicalElementVM.OnDropped(null, true);

                        DocumentVM docVM = ActiveDocument;
                        if (docVM != null)
                        {
                            docVM.UpdatePropertyGrid();
                        }
                        rslt = true;
                    }
                }
                else if (item is VisualTerminalInVM)
                {
                    var termVM = item as VisualTerminalInVM;
                    if (termVM.LogicalTerminalInVM != null)
                    {
                        // An input terminal is dropped as its paired output terminal from the
                        // library, placed at the current position.
                        LibraryLogicalElement pair = termVM.LogicalTerminalInVM.GetMyLibraryTerminalOutPair();
                        if (pair != null)
                        {
                            var elements = ActiveSheet.DoLibraryDrop(pair.Id, positionToMove).OfType<VisualElementVM>();

                            if (!elements.Any())
                            {
                                return false;
                            }

                            // The input terminal is attached only when the drop yields exactly one
                            // element and that element is an output terminal. With several
                            // elements, nothing is attached and the position does not advance.
                            if (elements.Count() == 1)
                            {
                                positionToMove.Y += elements.First().Height;

                                VisualTerminalOutVM outTerm = elements.First() as VisualTerminalOutVM;
                                if (outTerm != null)
                                {
                                    termVM.LogicalTerminalInVM.AttachTerminalOutToMe(outTerm.LogicalElementVM as LogicalTerminalOutVM);
                                    rslt = true;
                                }
                            }

                        }
                    }
                }
            }

            // True if at least one item was placed or paired, even if other items were skipped.
            return rslt;
        }
    }
    #endregion DropCommand

    #region UnlockLibraryStoredObjectCommand class
    /// <summary>
    /// Removes the password lock from a user-created library object after the correct password is
    /// entered, then updates the stored object and its view models.
    /// </summary>
    internal class UnlockLibraryStoredObjectCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter == null)
                return false;

            // The parameter is expected to be a LibraryStoredObject; a null parameter is rejected
            // just above.
            LibraryStoredObject libStoredObject = (LibraryStoredObject)parameter;

            // Only user objects that are currently locked qualify, on top of the base command
            // conditions.
            return (libStoredObject.IsUserObject && libStoredObject.IsLocked && base.CanExecute(parameter));
        }

        protected override bool OnExecute(object parameter)
        {
            LibraryStoredObject libStoredObject = (LibraryStoredObject)parameter;
            // The lock is checked on a model instance created from the stored object. Instances
            // that cannot be created, are not lockable, or are not locked end the command with
            // false.
            ILibExportableObjectM libObj = libStoredObject.CreateModelInstance();
            if (libObj == null)
                return false;
            ILockableObjectM lockableObj = libObj as ILockableObjectM;
            if (lockableObj == null)
                return false;

            if (!lockableObj.IsLocked()) return false;

            // Prompts repeatedly until the password validates. An empty or cancelled entry stops
            // the command with false, and a wrong one shows a warning and asks again.
            while (true)
            {
                string password = SafePlcApi.Current.SimpleDialogProvider.ShowPasswordEditBox("IDS_Unlock", "IDS_Password");

                if (string.IsNullOrEmpty(password)) return false;

                if (lockableObj.ValidatePassword(password))
                {
                    lockableObj.ResetPassword();
                    break;
                }
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Incorrect_Password", "IDS_Unlock", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            Type type;
            // The unlocked model is exported back to the library. The stored object's lock flag
            // and the matching view models change only if the export succeeds.
            bool canUnlock = libObj.ExportToLibrary(out type, true);
            if (canUnlock)
            {
                libStoredObject.SetLockUnlockOnDeserializedObj(false);

                // Every library view model that wraps this exact stored object refreshes its lock
                // state, so all views of it show the object as unlocked.
                var libObjVMs = MainVM.DocVM.Library.GetAllLibraryObjectsVMs(SchemeTypeM.NotDefined, false, false).Where(obj => obj.LibObject == libStoredObject);
                foreach (var vm in libObjVMs)
                {
                    vm.RefreshIsLocked();
                }
            }

            return canUnlock;
        }
    }
    #endregion UnlockLibraryStoredObjectCommand
}
