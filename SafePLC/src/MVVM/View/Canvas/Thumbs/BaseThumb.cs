using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using SafePLC.Core.Commands.ThumbCommands;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.View.Canvas.Thumbs
{
    /// <summary>
    /// Base for canvas thumbs. The drag command is created lazily on the first delta, so a click
    /// without movement starts no command.
    /// </summary>
    abstract class BaseThumb : Thumb
    {
        private CanvasV _canvasV;
        private ContentControl _baseItem;
        private bool _isDragFinished;

        protected BaseThumb()
        {
            DragStarted += OnDragStarted;
            DragDelta += OnDragDelta;
            DragCompleted += OnDragCompleted;
        }

        /// <summary>
        /// Lets a caller provide the canvas directly; otherwise it is searched for in the visual
        /// tree on first use.
        /// </summary>
        protected BaseThumb(CanvasV canvasV) : this()
        {
            _canvasV = canvasV;
        }

        /// <summary>
        /// Gets or sets whether the drag command is initialized in any child class.
        /// </summary>
        protected bool IsCommandInitialized { get; set; }

        /// <summary>
        /// The command to run on drag changed.
        /// </summary>
        internal BaseThumbCommand Command { get; set; }

        /// <summary>
        /// Returns <c>true</c> if Thumb is dragged.
        /// </summary>
        /// <returns><c>true</c> if Thumb is dragged.</returns>
        public bool GetIsDrag()
        {
            return IsCommandInitialized;
        }

        /// <summary>
        /// Question whether it is possible to highlight the visual element attached to this thumb.
        /// </summary>
        /// <returns>true in <see cref="VisualElementVM"/> higlighting is allowed.</returns>
        public virtual bool CanHighlight()
        {
            return !GetIsDrag();
        }

        /// <summary>
        /// Called when the Thumb drag starts.
        /// </summary>
        /// <param name="sender">The Thumb.</param>
        /// <param name="e">DragStarted event args.</param>
        protected virtual void OnDragStarted(object sender, DragStartedEventArgs e)
        {
            // Subscribes so that a stop-drag event from the canvas cancels this thumb's drag;
            // OnDragCompleted removes the subscription again.
            GetCanvasV().CanvasStopDrag += OnCanvasStopDrag;
        }

        /// <summary>
        /// Called when the thumb dragging due to a mouse movement.
        /// </summary>
        /// <param name="sender">The Thumb.</param>
        /// <param name="e">DragDelta event args.</param>
        protected virtual void OnDragDelta(object sender, DragDeltaEventArgs e)
        {
            // Setup, Start and the flag are set in this order so the command has its dragged
            // element before it starts, and runs only once per drag.
            if (!IsCommandInitialized)
            {
                OnSetupCommand();
                Command.Start();
                IsCommandInitialized = true;
            }
            // Deltas are passed as a vector of the changes reported by the Thumb for the current
            // drag.
            Command.Delta(new Vector(e.HorizontalChange, e.VerticalChange));
        }
        /// <summary>
        /// Called when the Thumb drag ends.
        /// </summary>
        /// <param name="sender">The Thumb.</param>
        /// <param name="e">DragCompleted event args.</param>
        protected virtual void OnDragCompleted(object sender, DragCompletedEventArgs e)
        {
            // When no delta occurred, no command was started, so Completed is not called.
            if (IsCommandInitialized)
            {
                Command.Completed(e.Canceled);
                IsCommandInitialized = false;
            }
            // Unsubscribing here keeps the canvas handler list from growing by one per drag.
            GetCanvasV().CanvasStopDrag -= OnCanvasStopDrag;
            // Clears the cursor override, returning to the normal cursor.
            SetCursor(null);
        }

        /// <summary>
        /// Called when the command should be initialized with its values in any child class.
        /// </summary>
        protected virtual void OnSetupCommand()
        {
            // The thumb's DataContext is the view model being dragged; subclasses that override
            // should keep this assignment.
            Command.DraggedElementVm = DataContext;
        }
        /// <summary>
        /// Sets the default mouse cursor.
        /// </summary>
        /// <param name="cursor">The Cursor.</param>
        protected void SetCursor(Cursor cursor)
        {
            Mouse.OverrideCursor = cursor;
        }

        /// <summary>
        /// Gets the parent item.
        /// </summary>
        /// <returns>The parent <see cref="BaseItemV"/>.</returns>
        protected ContentControl GetBaseItem()
        {
            // Cached after the first lookup; the parent is found by base type BaseItemV.
            return _baseItem ?? (_baseItem = this.FindParentByBaseType<BaseItemV>());
        }

        /// <summary>
        /// Gets the <see cref="CanvasV"/> where the drag event occured.
        /// </summary>
        /// <returns>The <see cref="CanvasV"/>.</returns>
        protected CanvasV GetCanvasV()
        {
            return _canvasV ?? (_canvasV = this.FindParentByType<CanvasV>());
        }

        /// <summary>
        /// Sets a flag whether the Thumb is in drag mode.
        /// </summary>
        /// <param name="value">Whether the thumb is in drag mode.</param>
        protected void SetIsDrag(bool value)
        {
            IsCommandInitialized = value;
        }

        protected bool GetIsDragFinished()
        {
            return _isDragFinished;
        }

        protected void SetIsDragFinished(bool value)
        {
            _isDragFinished = value;
        }

        /// <summary>
        /// Called when the <see cref="CanvasV.CanvasStopDrag"/> event of the canvas is raised.
        /// </summary>
        protected void OnCanvasStopDrag(object sender, System.EventArgs eventArgs)
        {
            CancelDrag();
        }
    }
}
