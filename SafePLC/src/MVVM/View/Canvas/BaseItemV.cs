using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.View.Canvas
{
    /// <summary>
    ///     Base class for the visual diagram item (=content control)
    ///     This class keeps track of the selection of this item (IsSelected)
    /// </summary>
    internal class BaseItemV : ContentControl
    {
        /// <summary>
        ///     Dependency property IsSelected
        ///     The property IsSelected indicates, if this visual element is selected in the canvas view.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected",
                typeof (bool),
                typeof (BaseItemV),
                new FrameworkPropertyMetadata(false));


        /// <summary>
        ///     IsSelected dependency property
        /// </summary>
        public bool IsSelected
        {
            get { return (bool) GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }


        static BaseItemV()
        {
            // Makes WPF look up the implicit style keyed by BaseItemV instead of the
            // ContentControl style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof (BaseItemV), new FrameworkPropertyMetadata(typeof (BaseItemV)));
        }

        /// <summary>
        ///     Raise OnToolTipOpening event on the VisualElementVM if this visual element is a VisualElementVM
        /// </summary>
        protected override void OnToolTipOpening(ToolTipEventArgs e)
        {
            // Raising the change before the tooltip opens makes its binding re-read the current
            // validation results.
            if (DataContext is VisualElementVM)
                (DataContext as VisualElementVM).RaisePropertyChangedPublic("ValidationResultsTooltip");
        }

        /// <summary>
        ///     Opening of the context menu
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            var canvasVM = DataContext as ObjectVM;
            if ((canvasVM != null) && !canvasVM.CanRead)
            {
                // Marking the event handled suppresses the context menu for items that cannot be
                // read.
                e.Handled = true;
            }

            base.OnContextMenuOpening(e);
        }

        /// <summary>
        ///     Handle left mouse double click, to edit the text or open the sub sheet
        /// </summary>
        /// <param name="e">The event's arguments</param>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            var canvasV = GetCanvasV();
            var mode = canvasV?.SelectionMode;

            // Acts only on a left double-click of an already selected item while the canvas is in
            // rubber-band mode. Without a parent canvas, mode is null and nothing happens.
            if ((e.ChangedButton == MouseButton.Left) && IsSelected &&
                (mode.HasValue && (mode.Value == SelectionModes.RubberBand)))
            {
                OnLeftDoubleClickIfSelected();
            }
        }

        /// <summary>
        ///     Action at left double click for the given DataContext
        /// </summary>
        private void OnLeftDoubleClickIfSelected()
        {
            // The type checks run in this order, and only the first match acts.
            if (DataContext is VisualTextItemVM)
            {
                var itemVM = DataContext as VisualTextItemVM;
                // Each double-click toggles edit mode on or off.
                itemVM.IsEditing = !itemVM.IsEditing;
            }
            else if (DataContext is VisualGroupVM)
            {
                var logGroupVM = (DataContext as VisualGroupVM).LogicalGroupVM;
                logGroupVM?.ShowMySheet();
            }
            else if (DataContext is VisualItemVM)
            {
                // Among plain visual items, only SD bus groups open a sheet. All other items are
                // left unchanged.
                var sdbGroupVM = (DataContext as VisualItemVM).LogicalElementVM as LogicalSDBusGroupVM;
                sdbGroupVM?.ShowMySheet();
            }
        }


        /// <summary>
        ///     Event occurring when the visual has been loaded
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="routedEventArgs">Event arguments</param>
        protected virtual void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Subscribe to cursor changed in canvas
            var parentCanvas = GetCanvasV();
            // Without a parent CanvasV, this item does not follow the canvas cursor.
            if (parentCanvas != null)
            {
                parentCanvas.CursorChanged += CanvasVOnCursorChanged;
            }
        }

        /// <summary>
        ///     Event handler called when the cursor of the Canvas changed
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="eventArgs">Event arguments.</param>
        private void CanvasVOnCursorChanged(object sender, System.EventArgs eventArgs)
        {
            // A null sender means the canvas cursor was reset, so the item's own cursor is
            // restored.
            if (sender != null)
            {
                var canvasV = sender as FrameworkElement;
                if (canvasV != null)
                {
                    SetCursor(canvasV.Cursor);
                }
            }
            else
            {
                SetCursor(null);
            }
        }
        
        protected CanvasV GetCanvasV()
        {
            // A found canvas is cached. A null result is not cached, so the search is repeated on
            // the next call.
            return _canvasV ?? (_canvasV = this.FindParentByType<CanvasV>(true));
        }


        protected void SetCursor(Cursor cursor)
        {
            if (cursor != null)
            {
                // The original cursor is saved only once, so repeated canvas cursors don't
                // overwrite it. A separate flag is needed because the original may itself be null.
                if (!_bBaseCursor)
                {
                    _bBaseCursor = true;
                    _baseCursor = Cursor;
                }
                Cursor = cursor;
            }
            else
            {
                // Revert to original cursor
                if (_bBaseCursor)
                {
                    // Restores only when a cursor was saved. Otherwise a null cursor is ignored.
                    Cursor = _baseCursor;
                    _baseCursor = null;
                    _bBaseCursor = false;
                }
            }
        }

        #region Private members

        private CanvasV _canvasV = null;
        private Cursor _baseCursor = null;
        bool _bBaseCursor = false;

        #endregion
    }
}
