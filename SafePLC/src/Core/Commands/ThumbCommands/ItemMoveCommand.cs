using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.ViewModel.Library;
using System.Collections.Generic;
using System;


namespace SafePLC.Core.Commands.ThumbCommands
{
    /// <summary>
    /// Command that moves visual item on canvas, if there is snap to GridLines SnapLines, the visual item is snaped to closest snapline
    /// </summary>
    internal sealed class ItemMoveCommand : BaseThumbCommand
    {
        #region Fields
        #endregion //Fields

        #region Constructors
        public ItemMoveCommand() :
            base("Move object")
        {
            this.PartOfDrag = false;
            this.MakesDocumentDirty = false;
        }
        #endregion //Constructors

        #region Properties
        /// <summary>
        /// True if this move command is part of a drag, so it should not select the new item position connection
        /// </summary>
        public bool PartOfDrag { get; set; }
        #endregion //Properties

        #region Base Overrides
        protected override bool OnPreExecute(object parameter)
        {
            //when item is dragged, the dragged item has to be overlapping=false (so it can be replaced), than if user want to abort, the overlapping should get back to true

            bool rslt = base.OnPreExecute(parameter);
            if (!rslt)
            {
                return false;
            }

            // The cast throws if the dragged element is not a VisualElementVM; base.OnPreExecute
            // is expected to have set DraggedElementVm before this point.
            VisualElementVM visualElementVM = (VisualElementVM)DraggedElementVm;

            if (ActiveSheet != null)
            {
                ActiveSheet.SelectionBox.RefreshBox();
                ActiveSheet.SelectionBox.RefreshRelPositions();
                ActiveSheet.SelectionBox.RecordFirstPos();
            }

            // ActiveSheet is dereferenced here without the null check used above, so a null sheet
            // throws at this point.
            foreach (VisualElementVM element in this.ActiveSheet.SelectedVisualElements)
            {
                if (element != null)
                    element.IsOverlapping = false;
            }
            // The dragged element is cleared as well, because it need not be part of the current
            // selection.
            visualElementVM.IsOverlapping = false;

            return true;
        }

        protected override sealed bool OnExecute(object parameter)
        {
            Vector vector = (Vector)parameter;

            double difX = vector.X;
            double difY = vector.Y;


            // The mover is started only once per drag; later calls in the same drag reuse it and
            // only record and move.
            if (!ConnectionItemMover.Singleton.IsMoving)
            {
                List<VisualElementM> list = new List<VisualElementM>();

                VisualCanvasItemVM[] visualCanvasItems = ActiveSheet.SelectedVisualElements.Select(o => o.MyCanvasItemVM).ToArray();

                // Several selected elements can share one model, so duplicates are dropped before
                // the list is handed to the mover.
                foreach(VisualCanvasItemVM obj in visualCanvasItems)
                {
                    VisualElementM my = obj.ModelAsVisualElementM;

                    if (!list.Contains(my))
                    {
                        list.Add(my);
                    }
                }



                if (list.Count > 0)
                {
                    ConnectionItemMover.Singleton.Start(list, false);
                }
            }
            // Connection items stay selected, while everything else is deselected so that only the
            // moving group keeps its state.
            ActiveSheet.RootDocument.ClearSelSet(obj => !(obj is ConItemVM));
            ActiveSheet.ClearHighlightSet();

            // The position is recorded before the box moves, so MoveUsingRecord can apply the same
            // offset to the attached connections.
            ConnectionItemMover.Singleton.RecordPos();

            if (ActiveSheet != null)
            {
                // The final false means no snapping while dragging; snapping happens once in
                // OnPostExecute.
                ActiveSheet.SelectionBox.MoveBox(difX, difY, out bool ownerMoved, false);
                ActiveSheet.SelectionBox.MoveItemsRelatively(false);
            }

            ConnectionItemMover.Singleton.MoveUsingRecord();
            return true;
        }

        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            VisualElementVM visualElementVM = (VisualElementVM)DraggedElementVm;

            ConnectionItemMover.Singleton.RecordPos();

            if (!isAborted)
            {
                if (ActiveSheet != null)
                {
                    // The offsets come from the dragged element's absolute position to the grid
                    // square, so the whole selection shifts by the amount that snaps that one
                    // element.
                    double difX = visualElementVM.AbsLeft.GetDifToSquareSize();
                    double difY = visualElementVM.AbsTop.GetDifToSquareSize();
                    ActiveSheet.SelectionBox.MoveBox(difX, difY, out bool ownerMoved, true);
                    ActiveSheet.SelectionBox.MoveItemsRelatively(true);
                }
            }
           
            // This runs even when aborted, so connections follow whatever position the box was
            // left at before Finish closes the move.
            ConnectionItemMover.Singleton.MoveUsingRecord();
            ConnectionItemMover.Singleton.Finish(isAborted);

            if (!PartOfDrag) //reasons for not selecting the connection lines of dragged object that is part of drag process is performance, it is quite heavy to do this during the dragging and resizing process
                             //when the process is ended, the connections are selected
            {
                ActiveSheet.SelectedVisualElements.OfType<VisualItemVM>().ToList().ForEach(obj => obj.AutoSelectConnection());
            }

            // The flag is reset so the next use of this command instance selects connections again
            // unless the caller sets it.
            PartOfDrag = false;

            base.OnPostExecute(parameter, isAborted);
        }
        #endregion //Base Overrides
    }
}
