/*
 * Thumb that only tracks a drag: it records the drag flags and the latest mouse position on the
 * canvas, and, unlike BaseThumb, starts no command on delta.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace SafePLC.MVVM.View.Canvas.Thumbs
{
    class MoveThumb : BaseThumb
    {
        protected Point CurrentMousePos;

        #region Overrides of BaseThumb

        protected override void OnDragStarted(object sender, DragStartedEventArgs e)
        {
            SetIsDrag(false);
            SetIsDragFinished(false);
        }

        protected override void OnDragDelta(object sender, DragDeltaEventArgs e)
        {
            SetIsDrag(true);
            // CurrentMousePos is in canvas coordinates and keeps its old value when no parent
            // canvas is found.
            if (GetCanvasV() != null)
                CurrentMousePos = Mouse.GetPosition(GetCanvasV());
        }

        protected override void OnDragCompleted(object sender, DragCompletedEventArgs e)
        {
            //if the canvas stop drag event occured, we dont have access to the canvas anymore.
            if (GetCanvasV() != null)
                GetCanvasV().CanvasStopDrag -= OnCanvasStopDrag;
            GetIsDragFinished();
            // Marks the drag as finished; the drag flag stays true until the next drag starts.
            SetIsDragFinished(true);
        }

        #endregion
    }
}
