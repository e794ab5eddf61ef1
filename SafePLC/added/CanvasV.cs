// The canvas a sheet is drawn on: no first-commit file declares it; written from its callers
// (the thumbs, adorners, item views, SheetV and the drag-and-drop helper).
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.View.Canvas
{
    /// <summary>
    /// Shows the items of a sheet (its data context is the SheetVM), zooms with a scale
    /// transform, and passes mouse events of the adorners on to the sheet's tools.
    /// </summary>
    public class CanvasV : System.Windows.Controls.Canvas, ICanvas
    {
        private readonly ScaleTransform _scale = new ScaleTransform(1, 1);
        private bool _isDragging;

        public CanvasV()
        {
            // Setting the transform before any zoom lets the commands work from the first click.
            // ZoomIn multiplies by 1.25 and ZoomOut divides by it, so one of each returns to the
            // same factor (1.0 → 1.25 → 1.0) up to floating rounding. ZoomAll simply resets to
            // 1.0.
            LayoutTransform = _scale;
            ZoomTo10 = new RelayCommand(() => Zoom = 0.10);
            ZoomTo25 = new RelayCommand(() => Zoom = 0.25);
            ZoomTo50 = new RelayCommand(() => Zoom = 0.50);
            ZoomTo75 = new RelayCommand(() => Zoom = 0.75);
            ZoomTo100 = new RelayCommand(() => Zoom = 1.0);
            ZoomTo200 = new RelayCommand(() => Zoom = 2.0);
            ZoomTo500 = new RelayCommand(() => Zoom = 5.0);
            ZoomIn = new RelayCommand(() => Zoom = Zoom * 1.25);
            ZoomOut = new RelayCommand(() => Zoom = Zoom / 1.25);
            ZoomAll = new RelayCommand(() => Zoom = 1.0);
        }

        /// <summary>Raised when a drag on the canvas ends.</summary>
        public event EventHandler CanvasStopDrag;
        /// <summary>Raised when the zoom changes.</summary>
        public event EventHandler OnScaleTransformChanged;
        /// <summary>Raised when the canvas cursor changes.</summary>
        public event EventHandler CursorChanged;

        internal ActionModes ActionMode { get; set; }
        internal SelectionModes SelectionMode { get; set; }
        /// <summary>
        /// This is read from the data context on each access, so it is null while the canvas has no
        /// SheetVM.
        /// </summary>
        internal SelectionBox SelectionBox { get { var sheet = GetParentSheetVM(); return sheet != null ? sheet.SelectionBox : null; } }

        public bool DoMoveThumbDuringAutoscroll { get; set; }
        public Point? LastMousePosDuringMoving { get; set; }
        public bool OutOfScrollViewer { get; private set; }

        private ScrollViewer _scrollViewer;

        /// <summary>The scroll viewer the canvas lies in; set by the sheet view, else the nearest one.</summary>
        public ScrollViewer ScrollViewer
        {
            // A value that was set always wins. Otherwise the visual tree is walked on every read,
            // which gives null before the canvas is in a tree, so the callers below check for
            // null.
            get { return _scrollViewer ?? FindAncestor<ScrollViewer>(null); }
            set { _scrollViewer = value; }
        }

        private Window _keyWindow;

        /// <summary>Lets the canvas see the keys pressed in its window (Escape ends the current action).</summary>
        public void RegisterEventHandlerForKeyPressed()
        {
            // Unregistering first keeps a repeated call from hooking the handler twice. It also
            // drops the handler on a window the canvas may have left.
            UnregisterEventHandlerForKeyPressed();
            // Window.GetWindow gives null when the canvas is not yet in a window. Then nothing is
            // hooked, and a later call must register again.
            _keyWindow = Window.GetWindow(this);
            if (_keyWindow != null)
                _keyWindow.PreviewKeyDown += OnWindowKeyDown;
        }

        public void UnregisterEventHandlerForKeyPressed()
        {
            if (_keyWindow != null)
                _keyWindow.PreviewKeyDown -= OnWindowKeyDown;
            _keyWindow = null;
        }

        private void OnWindowKeyDown(object sender, KeyEventArgs e)
        {
            // Escape only resets the two mode properties. The event is not marked handled, so
            // other handlers still see the key.
            if (e.Key == Key.Escape)
            {
                ActionMode = ActionModes.None;
                SelectionMode = SelectionModes.Normal;
            }
        }

        /// <summary>A click in the scroll viewer around the canvas gives the canvas the keyboard focus.</summary>
        public void ScrollViewer_PreviewMouseDown(MouseButtonEventArgs e)
        {
            // Only the focus changes; the event is left unhandled, so the click and scrolling go
            // on as usual.
            Focus();
        }

        public double Zoom
        {
            get { return _scale.ScaleX; }
            set
            {
                // Zero and negative factors are ignored. An unchanged factor is ignored too, so
                // setting the same zoom raises no OnScaleTransformChanged and leaves the SheetVM
                // untouched.
                if (value <= 0 || value == _scale.ScaleX)
                    return;
                // Both axes always share one factor. Because the transform is a LayoutTransform,
                // the canvas's layout size and the scroll viewer's extent follow the zoom.
                _scale.ScaleX = _scale.ScaleY = value;
                var sheet = GetParentSheetVM();
                // The SheetVM's Zoom is kept in step, and the event is raised only after both
                // values are set.
                if (sheet != null)
                    sheet.Zoom = value;
                OnScaleTransformChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ICommand ZoomTo10 { get; private set; }
        public ICommand ZoomTo25 { get; private set; }
        public ICommand ZoomTo50 { get; private set; }
        public ICommand ZoomTo75 { get; private set; }
        public ICommand ZoomTo100 { get; private set; }
        public ICommand ZoomTo200 { get; private set; }
        public ICommand ZoomTo500 { get; private set; }
        public ICommand ZoomIn { get; private set; }
        public ICommand ZoomOut { get; private set; }
        public ICommand ZoomAll { get; private set; }

        public Point MousePos
        {
            get { return Mouse.GetPosition(this); }
        }

        public Point CursorPos { get; private set; }

        internal SheetVM GetParentSheetVM()
        {
            return DataContext as SheetVM;
        }

        public object GetSheetOwner()
        {
            var sheet = GetParentSheetVM();
            return sheet != null ? sheet.Owner : null;
        }

        public bool IsDragging()
        {
            return _isDragging;
        }

        public void ScrollToItem(Rect itemRect, bool forceToCenter)
        {
            var viewer = ScrollViewer;
            if (viewer == null)
                return;
            // This is the item's centre in scaled pixels: a rect at (100,40) of size 20×10 at zoom
            // 2.0 gives (220,90). Only the centre is tested against the scrolled viewport, so a
            // partly hidden item whose centre shows is not scrolled unless forceToCenter is set.
            double x = (itemRect.X + itemRect.Width / 2) * Zoom;
            double y = (itemRect.Y + itemRect.Height / 2) * Zoom;
            bool visible = x >= viewer.HorizontalOffset && x <= viewer.HorizontalOffset + viewer.ViewportWidth
                && y >= viewer.VerticalOffset && y <= viewer.VerticalOffset + viewer.ViewportHeight;
            if (forceToCenter || !visible)
            {
                // These calls centre the item in the viewport; the ScrollViewer clamps offsets
                // that fall below zero or past its extent.
                viewer.ScrollToHorizontalOffset(x - viewer.ViewportWidth / 2);
                viewer.ScrollToVerticalOffset(y - viewer.ViewportHeight / 2);
            }
        }

        public void OnLibraryItemDragOver(DragEventArgs e)
        {
            CursorPos = e.GetPosition(this);
        }

        public void OnLibraryItemDragLeave(DragEventArgs e)
        {
        }

        /// <summary>Notes whether the mouse left the scroll viewer while an item is moved.</summary>
        public void CheckIsMouseOutOfScrollViewer(Point delta, Point posRelMainBeforeScaling, RoutedEventArgs args)
        {
            var viewer = ScrollViewer;
            if (viewer == null)
            {
                OutOfScrollViewer = false;
                return;
            }
            var mouseArgs = args as MouseEventArgs;
            // The position is taken relative to the viewer, from the event when it is a mouse
            // event and from the current mouse position otherwise.
            var pos = mouseArgs != null ? mouseArgs.GetPosition(viewer) : Mouse.GetPosition(viewer);
            // The bounds are inclusive: with a viewport 400 wide, x = 400 still counts as inside
            // while x = 401 is out.
            OutOfScrollViewer = pos.X < 0 || pos.Y < 0 || pos.X > viewer.ViewportWidth || pos.Y > viewer.ViewportHeight;
        }

        internal void Adorner_MouseDown(MouseButtonEventArgs e)
        {
            // Any mouse-down resets the flag, so a press without the left button clears a drag
            // that had not ended. CanvasStopDrag fires only when a mouse-up follows a left-button
            // press.
            _isDragging = e.LeftButton == MouseButtonState.Pressed;
            CursorPos = e.GetPosition(this);
        }

        internal void Adorner_MouseMove(MouseEventArgs e)
        {
            CursorPos = e.GetPosition(this);
        }

        internal void Adorner_MouseUp(MouseButtonEventArgs e)
        {
            CursorPos = e.GetPosition(this);
            if (_isDragging)
            {
                _isDragging = false;
                CanvasStopDrag?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Adorner_MouseWheel(MouseWheelEventArgs e)
        {
            // Only Ctrl on its own zooms; Ctrl+Shift does not match. Each wheel notch multiplies
            // or divides by 1.1 (1.0 → 1.1 → 1.21), and the new value still goes through the Zoom
            // setter's checks.
            if (Keyboard.Modifiers == ModifierKeys.Control)
                Zoom = e.Delta > 0 ? Zoom * 1.1 : Zoom / 1.1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            CursorPos = e.GetPosition(this);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Only a change of the Cursor dependency property raises CursorChanged; every other
            // property change goes only to the base class.
            if (e.Property == CursorProperty)
                CursorChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The nearest ancestor of type T (with this name, if a name is given).</summary>
        public T FindAncestor<T>(string name) where T : FrameworkElement
        {
            // The search starts at the parent, so the canvas itself never matches. The loop climbs
            // to the root of the visual tree and gives null when nothing fits.
            DependencyObject current = VisualTreeHelper.GetParent(this);
            while (current != null)
            {
                var element = current as T;
                // When a name is given, an ancestor of the right type with another name is
                // skipped, and the search goes on upward.
                if (element != null && (name == null || element.Name == name))
                    return element;
                current = VisualTreeHelper.GetParent(current);
            }
            return null;
        }
    }
}
