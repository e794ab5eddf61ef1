/*
 * Moves selected canvas items by dragging and lets a drag continue onto another sheet through its
 * tab header. In insert mode, drag start snapshots the selected items and their connection lines
 * into a DragDropPreview relative to the canvas SelectionBox. Each delta is forwarded to the base
 * class, the cursor is updated and the sheet tab under the pointer is tracked. Once the pointer
 * has rested 500 ms on the tab of a sheet that is not active, the timer handler cancels the thumb
 * drag, brings that sheet into view and runs a WPF DragDrop carrying the preview, then asks
 * DropCommand to drop. Drag completion clears the tab tracking, resets the canvas autoscroll
 * state, and reports a drop outside the scroll viewer to the base class as cancelled. Positions
 * are taken relative to the main window throughout and translated to each target element.
 */
using System.Windows.Controls;
using System.Windows.Media;
using SafePLC.Core.Commands.ThumbCommands;
using SafePLC.MVVM.ViewModel.Document.Connections;
using System.Windows.Media.Imaging;
using System.Windows;
using SafePLC.Core.Utilities.DragAndDrop;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Commands;
using System.Windows.Input;
using SafePLC.Core.Utilities;
using System.Linq;
using System.Windows.Threading;
using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using SafePLC.MVVM.ViewModel;
using System.Windows.Controls.Primitives;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.View.Canvas.Thumbs
{
    /// <summary>
    /// Thumb for Moving Items in CanvasV
    /// </summary>
    internal class ItemMoveThumb : BaseThumb
    {
        const double Epsilon = 0.00001d;

        private FrameworkElement _tabUnderMouse;
        private DispatcherTimer _mouseOverTabTimer;
        private DragDropPreview _dragDropPreview;

        public ItemMoveThumb()
        {
            // OnMouseOverTabTimeElapsed later casts Command back to ItemMoveCommand to flag the
            // move as part of a drag-drop.
            Command = ThumbCommands.ItemMoveCommand;
        }

        /// <summary>
        /// Tab which is currently under the mouse.
        /// </summary>
        private FrameworkElement TabUnderMouse
        {
            get
            {
                return _tabUnderMouse;
            }
            set
            {
                // Re-setting the same tab does nothing, so the 500 ms countdown runs from the
                // moment a tab is first entered rather than restarting on every delta.
                if (_tabUnderMouse == value)
                {
                    return;
                }

                _tabUnderMouse = value;

                if (_tabUnderMouse != null)
                {
                    // The timer is created once and its Tick handler is attached only at creation.
                    // For an existing timer, Stop followed by Start restarts the full interval
                    // whenever a different tab is entered.
                    if (_mouseOverTabTimer == null)
                    {
                        _mouseOverTabTimer = new DispatcherTimer();
                        _mouseOverTabTimer.Tick += OnMouseOverTabTimeElapsed;
                        _mouseOverTabTimer.Interval = TimeSpan.FromMilliseconds(500);
                    }
                    else
                    {
                        _mouseOverTabTimer.Stop();
                    }

                    _mouseOverTabTimer.Start();
                }
                else if (_mouseOverTabTimer != null)
                {
                    // Leaving all tabs cancels a pending sheet switch.
                    _mouseOverTabTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Called when drag has started.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Args.</param>
        protected override void OnDragStarted(object sender, DragStartedEventArgs e)
        {
            // Set for every drag whatever the mode, and cleared again in OnDragCompleted.
            GetCanvasV().DoMoveThumbDuringAutoscroll = true;

            // The preview is built and the base drag start runs only in insert mode. A base item
            // whose context is not a VisualElementVM also skips both steps.
            if (GetCanvasV().ActionMode == Core.ActionModes.InsertMode)
            {
                var baseElement = GetBaseItem().DataContext as VisualElementVM;
                if (baseElement == null)
                {
                    return;
                }

                _dragDropPreview = CreateDragDropPreview();
                base.OnDragStarted(sender, e);
            }
        }

        /// <summary>
        /// Called when drag is in progress.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Args.</param>
        protected override void OnDragDelta(object sender, DragDeltaEventArgs e)
        {
            // The position is taken in main-window coordinates because GetRelativePosition(Point,
            // UIElement) translates from the main window.
            Point position = Mouse.GetPosition(Application.Current.MainWindow);
            OnDragDelta(sender, e, position);
        }

        /// <summary>
        /// Called when drag is in progress.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Args.</param>
        /// <param name="position">Mouse Position.</param>
        protected void OnDragDelta(object sender, DragDeltaEventArgs e, Point position)
        {
            var mainVM = new ViewModelLocator().MainVM;
            // While panning, the delta is ignored and left unhandled. In every other case it is
            // marked handled below, even when the middle button is held.
            if (mainVM.ActionSubMode == ActionSubModes.PanningMode)
            {
                return;
            }

            if (Mouse.MiddleButton != MouseButtonState.Pressed)
            {
                var baseElement = GetBaseItem().DataContext as VisualElementVM;
                if (baseElement != null)
                {
                    base.OnDragDelta(sender, e);
                    TabUnderMouse = GetTabItemAtPosition(position);

                    // The move cursor shows while the pointer is inside the scroll viewer or over
                    // a sheet tab; anywhere else the no-drop cursor shows.
                    if (!IsPointOutOfScrollViewer(position) || TabUnderMouse != null)
                    {
                        SetCursor(Cursors.SizeAll);
                    }
                    else
                    {
                        SetCursor(Cursors.No);
                    }
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Called when drag has completed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Args.</param>
        protected override void OnDragCompleted(object sender, DragCompletedEventArgs e)
        {
            Point position = Mouse.GetPosition(Application.Current.MainWindow);
            OnDragCompleted(sender, e, position);
        }

        /// <summary>
        /// Called when drag has completed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Args.</param>
        /// <param name="position">Mouse Position</param>
        protected void OnDragCompleted(object sender, DragCompletedEventArgs e, Point position)
        {
            // Clearing the tab stops the timer, so no sheet switch fires after the drop.
            TabUnderMouse = null;

            GetCanvasV().DoMoveThumbDuringAutoscroll = false;
            GetCanvasV().LastMousePosDuringMoving = null;

            var item = GetBaseItem().DataContext as VisualElementVM;

            if (item == null)
            {
                return;
            }

            SheetVM sheet = item.GetFirstAncestorAs<SheetVM>();

            // Only when the base command was not started does the item get checked for overlaps
            // with the rest of its sheet, and the connection mover is finished with the cancel
            // flag.
            if (!IsCommandInitialized) // Ignore if drop item not over any tab
            {
                if (GetBaseItem().DataContext is VisualElementVM)
                {
                    sheet.CheckOverlapping1ToAll(GetBaseItem().DataContext as VisualElementVM);
                }

                ConnectionItemMover.Singleton.Finish(e.Canceled);
            }


            // IsPointOutOfScrollViewer also calls CheckIsMouseOutOfScrollViewer on the canvas, so
            // this line refreshes the canvas state as well as reading it.
            bool outofView = IsPointOutOfScrollViewer(position);

            // A new args object carries the cancel or out-of-view flag as its canceled value, so a
            // cancelled drag or a drop outside the scroll viewer is treated as cancelled by the base class.
            DragCompletedEventArgs e2 = new DragCompletedEventArgs(e.HorizontalChange, e.VerticalChange, e.Canceled || outofView);
            base.OnDragCompleted(sender, e2);
        }

        /// <summary>
        /// Creates preview which will displayed when draging item over tab header.
        /// </summary>
        /// <returns>Preview item.</returns>
        private DragDropPreview CreateDragDropPreview()
        {
            // The cast assumes a VisualElementVM, which OnDragStarted checks before calling this
            // method.
            var sheetVm = ((VisualElementVM)GetBaseItem().DataContext).GetFirstAncestorAs<SheetVM>();

            CanvasV cnvs = this.FindParentByType<CanvasV>();
            // The box is refreshed first because every preview coordinate below is taken relative
            // to its Left and Top.
            cnvs.SelectionBox.RefreshBox();
            cnvs.SelectionBox.RefreshRelPositions();

            DrawingGroup drawGroup = new DrawingGroup();

            sheetVm.ClearHighlightSet();

            // Using the elements in the actual CanvasV_2 to not lose responsiveness when moving
            foreach (var child in cnvs.Children)
            {
                // Every canvas child is cast to FrameworkElement; only those whose context is a
                // selected VisualItemVM are drawn.
                FrameworkElement elem = (FrameworkElement)child;
                if (elem.DataContext is VisualItemVM)
                {
                    var item = (VisualItemVM)elem.DataContext;
                    if (item.IsSelected)
                    {
                        // Layout at the view model's size makes ActualWidth and ActualHeight,
                        // which RenderBitmap uses, match the item.
                        Size size = new Size(item.Width, item.Height);
                        elem.Measure(size);
                        elem.Arrange(new Rect(size));

                        // For example, an item at AbsLeft 120 and AbsTop 80 with the box at
                        // (100,50) is drawn at (20,30) in the preview.
                        Point pos = GetRelativePosition(new Point(item.AbsLeft, item.AbsTop), cnvs.SelectionBox);

                        var bitmap = RenderBitmap(elem);
                        ImageDrawing img = new ImageDrawing(bitmap, new Rect(pos, size));
                        drawGroup.Children.Add(img);
                    }
                }
            }

            // Using the elements in the actual CanvasV_2 to not lose responsiveness when moving
            GeometryGroup connections = new GeometryGroup();
            foreach (var child in cnvs.FindVisualChildren<Line>())
            {
                bool isSelected = false;
                if (child.DataContext is VisualChildItemVM)
                {
                    isSelected = (child.DataContext as VisualChildItemVM).IsSelected;
                }
                else if (child.DataContext is ConSegmentVM)
                {
                    ConSegmentVM csVM = (ConSegmentVM)child.DataContext;
                    // A connection segment is included only when it is selected and every item it
                    // connects is also selected, so lines leading to unmoved items are left out.
                    isSelected = csVM.IsSelected && csVM.Parent.ConnectedItems.All(t => t.IsSelected);
                }
                
                if (isSelected)
                {
                    Point p1 = GetRelativePosition(new Point(child.X1, child.Y1), cnvs.SelectionBox);
                    Point p2 = GetRelativePosition(new Point(child.X2, child.Y2), cnvs.SelectionBox);

                    LineGeometry g = new LineGeometry(p1, p2);
                    connections.Children.Add(g);
                }
            }

            // All collected lines are drawn with a single black pen of width 1.
            GeometryDrawing gd = new GeometryDrawing(Brushes.White, new Pen(Brushes.Black, 1), connections);
            drawGroup.Children.Add(gd);

            DrawingImage drawImage = new DrawingImage(drawGroup);
            drawGroup.Freeze();
            // The pointer is expressed in the same selection-box coordinates as the drawing.
            Point mousePos = GetRelativePosition(Mouse.GetPosition(cnvs), cnvs.SelectionBox);

            var list = new ViewModelLocator().MainVM.DocVM.SelectionSet;
            // Logical elements in the document selection are mapped to their visual child on this
            // sheet and handed to the preview.
            var vcs = list.OfType<LogicalElementVM>().Select(t => t.GetVisualChildInSheet(sheetVm)).ToList();
            var preview = new DragDropPreview(cnvs.SelectionBox.Width, cnvs.SelectionBox.Height, drawImage, mousePos, vcs);

            // The layout transform is cloned and removed, the canvas is laid out again at its
            // render size, and then the transform is put back, after the per-item Measure and
            // Arrange calls above.
            var transCanvas = cnvs.LayoutTransform.Clone();
            cnvs.LayoutTransform = null;
            cnvs.Measure(cnvs.RenderSize);
            cnvs.Arrange(new Rect(cnvs.RenderSize));
            cnvs.LayoutTransform = transCanvas;

            return preview;
        }

        /// <summary>
        /// Gets position relative to rect.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="rect">Rectangle.</param>
        /// <returns>Position relative to rect.</returns>
        private Point GetRelativePosition(Point position, SelectionBox rect)
        {
            // Subtracts the box's top-left corner; for example, (150,90) with the box at (100,50)
            // gives (50,40).
            return new Point(position.X - rect.Left, position.Y - rect.Top);
        }

        /// <summary>
        /// Gets position relative to UI element.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="element">UI element.</param>
        /// <returns>Position relative to UI element.</returns>
        private Point GetRelativePosition(Point position, UIElement element)
        {
            // The input must be in main-window coordinates, as the callers obtain with
            // Mouse.GetPosition(Application.Current.MainWindow).
            return Application.Current.MainWindow.TranslatePoint(position, element);
        }

        /// <summary>
        /// Renders item bitmap.
        /// </summary>
        /// <param name="element">UI element.</param>
        /// <returns>Bitmap.</returns>
        private RenderTargetBitmap RenderBitmap(FrameworkElement element)
        {
            // Adding 1 before truncating keeps fractional sizes from clipping; for example,
            // ActualWidth 40.6 gives a bitmap 41 pixels wide at 96 DPI.
            RenderTargetBitmap bitmap = new RenderTargetBitmap((int)(element.ActualWidth + 1), (int)(element.ActualHeight + 1), 96, 96, PixelFormats.Pbgra32);

            bitmap.Render(element);

            return bitmap;
        }

        /// <summary>
        /// Called when mouse over time has elapsed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Args.</param>
        private void OnMouseOverTabTimeElapsed(object sender, EventArgs e)
        {
            if (_mouseOverTabTimer != null)
            {
                // The timer is one-shot: each tab entry triggers at most one switch.
                _mouseOverTabTimer.Stop();
            }

            if (TabUnderMouse != null && TabUnderMouse.DataContext is SheetVM)
            {
                var sheet = TabUnderMouse.DataContext as SheetVM;
                var baseElement = GetBaseItem().DataContext;

                // A switch happens only for a tab whose sheet is not already active, and only when
                // a VisualItemVM is being dragged.
                if (sheet.ParentAsScheme.ActiveSheetVM != sheet && baseElement is VisualItemVM)
                {
                    var itemMoveCommand = Command as ItemMoveCommand;
                    if (itemMoveCommand != null)
                    {
                        itemMoveCommand.PartOfDrag = true;
                    }

                    // The flag is set before CancelDrag because cancelling a Thumb drag raises
                    // DragCompleted with Canceled set, which runs OnDragCompleted.
                    CancelDrag();
                    sheet.BringToView();

                    DataObject data = new DataObject("ItemMoveThumbDragDrop", _dragDropPreview);
                    // DoDragDrop returns only when the drag-drop ends. Drop targets must query the
                    // same "ItemMoveThumbDragDrop" format to obtain the preview, and TryToDrop
                    // runs afterwards.
                    DragDrop.DoDragDrop(this, data, DragDropEffects.Move);

                    var dropCommand = Commands.DropCommand as DropCommand;
                    if (dropCommand != null)
                    {
                        dropCommand.TryToDrop();
                    }
                }
            }
        }

        /// <summary>
        /// Check if mouse is outside of scrollviewer bounds
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private bool IsPointOutOfScrollViewer(Point point)
        {
            var canvasV = GetCanvasV();
            // The main-window point is translated into both scroll-viewer and canvas coordinates.
            // The canvas performs the check, and its OutOfScrollViewer property carries the
            // result.
            var delta = GetRelativePosition(point, canvasV.ScrollViewer);
            var posRelMainBeforeScaling = GetRelativePosition(point, canvasV);
            RoutedEventArgs args = new RoutedEventArgs(DragDeltaEvent, this);
            canvasV.CheckIsMouseOutOfScrollViewer(delta, posRelMainBeforeScaling, args);

            return canvasV.OutOfScrollViewer;
        }

        /// <summary>
        /// Gets TabItem under specified position.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <returns>TabItem under mouse.</returns>
        private FrameworkElement GetTabItemAtPosition(Point position)
        {
            // Tabs are searched only once the pointer has left the scroll viewer, inside the
            // ancestor ItemsControl named "SheetTabControl".
            if (IsPointOutOfScrollViewer(position))
            {
                var tabControl = GetCanvasV().FindAncestor<ItemsControl>("SheetTabControl");

                if (tabControl != null)
                {
                    if (VisualUtils.IsPositionOverElement(GetRelativePosition(position, tabControl), tabControl))
                    {
                        // ItemsSource must enumerate ObjectVM items. Containers are scanned by
                        // index, unrealized ones come back null and are skipped, and the first
                        // container under the point wins.
                        var tabItems = ((IEnumerable<ObjectVM>)tabControl.ItemsSource).ToArray();
                        for (int idx = 0; idx < tabItems.Length; idx++)
                        {
                            var tabItem = tabControl.ItemContainerGenerator.ContainerFromIndex(idx) as FrameworkElement;
                            if (tabItem != null)
                            {
                                if (VisualUtils.IsPositionOverElement(GetRelativePosition(position, tabItem), tabItem))
                                {
                                    return tabItem;
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }
    }
}
