/*
 * A resize handle on a canvas item; its alignment within the item selects which edge or corner it
 * drags. OnSetupCommand copies that alignment into the ResizeCommand and subscribes to the canvas
 * CanvasStopDrag event. OnDragCompleted removes that handler and forwards the drag as cancelled
 * when the canvas reports OutOfScrollViewer. Drag deltas are passed on only in drag mode with the
 * middle button released. Mouse movement picks a resize cursor from the alignment.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using SafePLC.Core.Commands.ThumbCommands;

namespace SafePLC.MVVM.View.Canvas.Thumbs
{
    class ResizeThumb : BaseThumb
    {
        #region Construction
        public ResizeThumb()
        {
            Command = ThumbCommands.ResizeCommand;
        }
        #endregion

        #region Overrides

        protected override void OnDragDelta(object sender, DragDeltaEventArgs e)
        {
            // Deltas are dropped when the thumb has no base item, when the canvas is not in drag
            // mode, or when the middle button is held down.
            if (GetBaseItem() != null && GetCanvasV().ActionMode == Core.ActionModes.Drag && Mouse.MiddleButton != MouseButtonState.Pressed)
            {
                base.OnDragDelta(sender, e);
            }
            // The event is left unhandled whether or not the delta was applied, so it keeps
            // routing to other handlers.
            e.Handled = false;
        }

        protected override void OnDragCompleted(object sender, DragCompletedEventArgs e)
        {
            GetCanvasV().CanvasStopDrag -= OnCanvasStopDrag;
            var horChange = e.HorizontalChange;
            var verChange = e.VerticalChange;
            var cancelled = GetCanvasV().OutOfScrollViewer;
            // Canceled is read-only on DragCompletedEventArgs, so a new instance carries the
            // original changes with the canvas OutOfScrollViewer flag as its cancel state.
            var args = new DragCompletedEventArgs(horChange, verChange, cancelled);

            base.OnDragCompleted(sender, args);
        }

        /// <summary>
        /// The cursor is picked on the first unhandled mouse move and then kept, even if the
        /// alignment changes later.
        /// </summary>
        private Cursor _sizeThis;

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (!e.Handled && _sizeThis == null)
            {
                // align adds up flags: 1 for left, 2 for right, 4 for top, 8 for bottom. Top+Left
                // gives 5, the NW-SE cursor, and Bottom+Left gives 9, the NE-SW cursor. Center or
                // Stretch on both axes leaves 0, no case matches, and Cursor is set to null, so
                // the next move tries again.
                var align = 0u;

                switch (VerticalAlignment)
                {
                    case VerticalAlignment.Bottom:
                        align += 8;
                        break;
                    case VerticalAlignment.Top:
                        align += 4;
                        break;
                }
                switch (HorizontalAlignment)
                {
                    case HorizontalAlignment.Left:
                        align += 1;
                        break;
                    case HorizontalAlignment.Right:
                        align += 2;
                        break;
                }
                switch (align)
                {
                    case 1:
                        _sizeThis = Cursors.SizeWE;
                        break;
                    case 2:
                        _sizeThis = Cursors.SizeWE;
                        break;
                    case 4:
                        _sizeThis = Cursors.SizeNS;
                        break;
                    case 8:
                        _sizeThis = Cursors.SizeNS;
                        break;
                    case 5:
                        _sizeThis = Cursors.SizeNWSE;
                        break;
                    case 6:
                        _sizeThis = Cursors.SizeNESW;
                        break;
                    case 9:
                        _sizeThis = Cursors.SizeNESW;
                        break;
                    case 10:
                        _sizeThis = Cursors.SizeNWSE;
                        break;
                }
                Cursor = _sizeThis;
            }

        }

        #endregion

        #region Help

        protected override void OnSetupCommand()
        {
            base.OnSetupCommand();
            ((ResizeCommand)Command).HorizontalAlignment = HorizontalAlignment;
            ((ResizeCommand)Command).VerticalAlignment = VerticalAlignment;
            // Each setup adds one handler here, and OnDragCompleted removes one.
            GetCanvasV().CanvasStopDrag += OnCanvasStopDrag;
        }

        #endregion
    }
}
