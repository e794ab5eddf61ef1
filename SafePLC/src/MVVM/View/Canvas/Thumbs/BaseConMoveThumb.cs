/*
 * Lets the user interact with connection segments and their endpoints on a sheet canvas: dragging
 * them, starting a new connection, selecting them, or opening a context menu. The base class runs
 * the drag lifecycle. OnDragStarted clears the drag flag. The first OnDragDelta subscribes an
 * Escape handler on MainVM and calls SetupDrag, which asks the subclass to start
 * ConnectionItemMover. Later deltas pass offsets to the mover. OnDragCompleted unsubscribes and
 * finishes the mover. The _dragMode flag decides whether a left press selects the item or starts a
 * connection through ConnectionCreatorV; subclasses supply styles, cursors, the mover start and
 * menu items.
 */
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Messages;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.View.Canvas.Adorners;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.View.Document.Base;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.UserRights;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc.Platform;
using GalaSoft.MvvmLight.Ioc;

namespace SafePLC.MVVM.View.Canvas.Thumbs {
    #region BaseConMoveThumb
    /// <summary>
    /// Subclasses must implement OnSetupDrag, which starts the mover on their model, and
    /// OnSetupCursor; the other hooks default to doing nothing.
    /// </summary>
    abstract class BaseConMoveThumb : BaseThumb {
        #region Constants
        /// <summary>
        /// Timer interval in seconds, used by StartTimer.
        /// </summary>
        private const int _conCreateTime = 2;
        #endregion
        #region Properties
        /// <summary>
        /// Null when DataContext is not a ConSegmentVM; most members dereference it without
        /// checking.
        /// </summary>
        public ConSegmentVM SegmentVM { get { return DataContext as ConSegmentVM; } }
        #endregion
        #region Data
        /// <summary>
        /// True means a left press selects and a drag moves the item; false means a press starts a
        /// new connection and drag deltas are ignored.
        /// </summary>
        protected Boolean _dragMode;
        private DispatcherTimer _timer;
        private readonly Boolean _useConCreateTimer;
        /// <summary>
        /// Captured relative to the adorner when the menu opens and copied into the command
        /// parameters of the menu items.
        /// </summary>
        protected Point _contextMenuOrigin;
        #endregion
        #region Constructor
        protected BaseConMoveThumb(ConSegmentVM dataContext) {
            DataContext = dataContext;
            _dragMode = true;
        }
        #endregion
        #region BaseThumb

        /// <summary>
        /// While a move is in progress the mover, not the thumb, decides whether highlighting is
        /// allowed.
        /// </summary>
        public override bool CanHighlight() {
            if (ConnectionItemMover.Singleton.IsMoving)
                return ConnectionItemMover.Singleton.CanHighlight();
            return base.CanHighlight();
        }

        public virtual void Selected(bool isHighlighted, bool isSelected) {
        }
        /// <summary>
        /// Rebinds to whatever view model the parent now maps the same segment model to; if the
        /// lookup gives nothing, the current DataContext stays.
        /// </summary>
        public void RefreshData() {
            ConSegmentM model = SegmentVM.ModelAsConSegmentM;
            ConSegmentVM newDataContext = SegmentVM.Parent.ConItemVMOf(model) as ConSegmentVM;
            if (newDataContext != null)
                DataContext = newDataContext;
        }
        #endregion
        #region Moving
        /// <summary>
        /// Runs only when _useConCreateTimer is set and no drag is active. Each call stops and
        /// restarts the countdown, so with the 2 s interval the tick fires only after the pointer
        /// has rested for 2 s; a mouse move at 1.5 s starts the count again.
        /// </summary>
        protected void StartTimer() {
            if (!_useConCreateTimer)
                return;
            if (GetIsDrag())
                return;
            if (_timer == null) {
                _timer = new DispatcherTimer();
                _timer.Interval = TimeSpan.FromSeconds(_conCreateTime);
                _timer.Tick += OnTimerTick;
            }
            _timer.Stop();
            _timer.Start();
            OnSetupCursor();
        }
        /// <summary>
        /// Drops the timer entirely, so the next StartTimer creates a new one and hooks Tick again.
        /// </summary>
        protected void StopTimer() {
            if (_timer != null) {
                _timer.Stop();
                _timer = null;
            }
        }
        /// <summary>
        /// Selection and highlight are cleared whether or not the creator accepted the start.
        /// </summary>
        protected Boolean StartConnection(Point pnt) {
            Boolean rslt = ConnectionCreatorV.Singleton.Start(this, pnt);
            SegmentVM.IsSelected = false;
            SegmentVM.IsHighlighted = false;
            return rslt;
        }
        /// <summary>
        /// Returns false so the caller cancels the drag: on Network sheets, or when the subclass
        /// could not start the mover. The segment is highlighted only after the mover has accepted.
        /// </summary>
        protected Boolean SetupDrag() {
            SheetVM sheetVM = SegmentVM.Parent.ConnectionManagerVM.GetFirstAncestorAs<SheetVM>();
            if (sheetVM.SchemeType == SchemeTypeM.Network)
                return false;
            //The two next lines fix a bug
            //Highlighted is left on when dragging although the SegmentM is not supposed to be highlighted
            SegmentVM.IsSelected = false;
            SegmentVM.IsHighlighted = false;
            if (!OnSetupDrag())
                return false;
            SegmentVM.IsHighlighted = true;

            // The adorner is rearranged so it reflects the new highlight state.
            SegmentAdorner adorner = ExtensionMethods.FindParentByType<SegmentAdorner>(this, true);
            if (adorner != null)
                adorner.InvalidateArrange();

            return true;
        }
        protected abstract bool OnSetupDrag();
        #endregion
        #region Cursor

        protected abstract void OnSetupCursor();

        #endregion
        #region Drag
        /// <summary>
        /// Read-only segments cancel at once. Otherwise the drag flag is cleared, so the first
        /// delta performs the setup.
        /// </summary>
        protected override void OnDragStarted(object sender, DragStartedEventArgs e) {
            if (SegmentVM.IsReadOnly) {
                CancelDrag();
                return;
            }
            SetIsDrag(false);
        }
        protected override void OnDragDelta(object sender, DragDeltaEventArgs e) {
            if (!_dragMode)
                return;
            // Setup happens lazily on the first delta, so a plain click that never moves does not
            // start the mover.
            if (!GetIsDrag()) {
                SetIsDrag(true);
                StopTimer();
                // The Escape subscription made here is removed in OnDragCompleted, which runs it
                // only while the drag flag is set.
                MainVM mainVM = new ViewModelLocator().MainVM;
                mainVM.KeyPressed += OnKeyPressed;
                if (!SetupDrag()) {
                    // The drag flag is already true here, so the DragCompleted that WPF raises on
                    // CancelDrag unsubscribes the handler and calls Finish with Canceled set.
                    CancelDrag();
                    return;
                }
            }
            // The mover gets the offset since the last delta, e.g. a delta of (5, -3) becomes
            // Vector(5, -3); its result drives the subclass cursor feedback.
            Boolean moveOK = ConnectionItemMover.Singleton.Move(new Vector(e.HorizontalChange, e.VerticalChange));
            OnDragFeedback(moveOK);
            SegmentAdorner adorner = ExtensionMethods.FindParentByType<SegmentAdorner>(this, true);
            if (adorner != null)
                adorner.InvalidateArrange();
        }
        protected virtual void OnDragFeedback(bool moveOK) {

        }
        /// <summary>
        /// Only drags that passed the first delta are finished; e.Canceled tells the mover whether
        /// the drag was cancelled by Escape or a failed setup.
        /// </summary>
        protected override void OnDragCompleted(object sender, DragCompletedEventArgs e) {
            if (GetIsDrag()) {
                MainVM mainVM = new ViewModelLocator().MainVM;
                mainVM.KeyPressed -= OnKeyPressed;
                ConnectionItemMover.Singleton.Finish(e.Canceled);
                SetIsDrag(false);
                SegmentVM.IsHighlighted = false;
                SegmentVM.IsHighlighted = true;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Mouse enter and mouse move restart the timer and mouse leave stops it, so the tick can
        /// only fire while the pointer stays over the thumb.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e) {
            base.OnMouseEnter(e);
            StartTimer();
        }
        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            StartTimer();
        }
        protected override void OnMouseLeave(MouseEventArgs e) {
            base.OnMouseLeave(e);
            StopTimer();
        }
        /// <summary>
        /// Switches the thumb into connection-creation mode and shows the add cursor.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e) {
            _dragMode = false;
            StopTimer();
            Cursor = Branding.AddCursor;
        }
        /// <summary>
        /// In drag mode the press only selects, and e.Handled stays false so the thumb's own drag
        /// still begins. Otherwise a connection may start. On an adorned element that is not a
        /// ConnectorV this needs a Functional or Groups sheet; it always needs write access.
        /// Marking the event handled keeps the press from also being treated as the start of a
        /// drag.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnPreviewMouseLeftButtonDown(e);
            SegmentAdorner adorner = ExtensionMethods.FindParentByType<SegmentAdorner>(this, true);
            if (adorner == null)
                return;
            Control adorned = adorner.AdornedElement as Control;
            CanvasV canvas = ExtensionMethods.FindParentByType<CanvasV>(adorned, true);
            SheetVM sheetVM = canvas.GetParentSheetVM();

            if (_dragMode) {
                OnSelect(sheetVM); 
                return;
            }
            if (!(adorned is ConnectorV)) {
                if (sheetVM.SchemeType != SchemeTypeM.Functional && sheetVM.SchemeType != SchemeTypeM.Groups)
                    return;
            }
            if (!sheetVM.CanWrite)
                return;
            Point pnt = e.GetPosition(canvas);
            if (StartConnection(pnt))
                e.Handled = true;
        }
        /// <summary>
        /// Double click starts a connection whatever _dragMode is, but only on writable Functional
        /// or Groups sheets and for segments that are not read-only.
        /// </summary>
        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e) {
            base.OnPreviewMouseDoubleClick(e);
            SegmentAdorner adorner = ExtensionMethods.FindParentByType<SegmentAdorner>(this, true);
            if (adorner == null)
                return;
            Control adorned = adorner.AdornedElement as Control;
            CanvasV canvas = ExtensionMethods.FindParentByType<CanvasV>(adorned, true);
            SheetVM sheetVM = canvas.GetParentSheetVM();
            if (!sheetVM.CanWrite)
                return;
            if (sheetVM.SchemeType != SchemeTypeM.Functional && sheetVM.SchemeType != SchemeTypeM.Groups)
                return;
            if (SegmentVM.IsReadOnly)
                return;
            Point pnt = e.GetPosition(canvas);
            if (StartConnection(pnt))
                e.Handled = true;
        }
        /// <summary>
        /// Selection is reset so that only this segment is selected, and the Delete menu item
        /// therefore acts on it. The menu is rebuilt on every opening.
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e) {
            base.OnContextMenuOpening(e);
            SegmentAdorner adorner = ExtensionMethods.FindParentByType<SegmentAdorner>(this, true);
            _contextMenuOrigin = Mouse.GetPosition(adorner);

            SegmentVM.Parent.ConnectionManagerVM.RootDocument.ClearSelSet();
            SegmentVM.IsSelected = true;
            ContextMenu = new System.Windows.Controls.ContextMenu {
                ItemsSource = GetContextMenuItems(),
                ItemContainerStyle = TryFindResource("ContextMenuItemStyle") as Style,
            };
        }
        /// <summary>
        /// A null item source gives an empty menu.
        /// </summary>
        protected virtual IEnumerable<IContextMenuItemVM> GetContextMenuItems() {
            return null;
        }


        protected virtual void OnSelect(SheetVM sheetVM) {

        }
        /// <summary>
        /// Escape during a drag cancels it through the same path as a failed setup.
        /// </summary>
        private void OnKeyPressed(object sender, KeyPressedEventArgs e) {
            if (e.KeyPressed == System.Windows.Input.Key.Escape)
                CancelDrag();
        }
        #endregion
    }
    #endregion
    #region ConSegmentMoveThumb
    /// <summary>
    /// Thumb for a whole segment; dragging moves the segment through the mover.
    /// </summary>
    class ConSegmentMoveThumb : BaseConMoveThumb {
        #region Constructor
        public ConSegmentMoveThumb(ConSegmentVM dataContext)
            : base(dataContext) {
            Style = (Style)Application.Current.FindResource("ConSegmentMoveThumbStyle");
            OnSetupCursor();
        }
        #endregion
        #region BaseConMoveThumb
        /// <summary>
        /// Highlighted takes precedence over selected.
        /// </summary>
        public override void Selected(bool isHighlighted, bool isSelected) {
            if (isHighlighted) {
                Style = (Style)Application.Current.FindResource("ConSegmentMoveHighlightedThumbStyle");
            }
            else if (isSelected) {
                Style = (Style)Application.Current.FindResource("ConSegmentMoveSelectedThumbStyle");
            }
            else {
                Style = (Style)Application.Current.FindResource("ConSegmentMoveThumbStyle");
            }
        }
        /// <summary>
        /// Starts the mover on the segment model itself and passes the sheet; the point thumb
        /// passes null instead.
        /// </summary>
        protected override bool OnSetupDrag() {
            SheetVM sheetVM = SegmentVM.Parent.ConnectionManagerVM.ParentVM as SheetVM;
            return ConnectionItemMover.Singleton.Start(SegmentVM.ModelAsConSegmentM, true, sheetVM);
        }
        /// <summary>
        /// The cursor shows the allowed move axis: a horizontal segment can only shift up or down,
        /// so it gets SizeNS, and a vertical one gets SizeWE. Rigid segments keep the default
        /// cursor unless the model is an OffsetSegmentM. Invalid or read-only segments and Network
        /// sheets leave the cursor unchanged.
        /// </summary>
        protected override void OnSetupCursor() {
            if (SegmentVM.IsValid && !SegmentVM.IsReadOnly) {
                SheetVM sheetVM = SegmentVM.Parent.ConnectionManagerVM.GetFirstAncestorAs<SheetVM>();
                if (sheetVM.SchemeType == SchemeTypeM.Network)
                    return;
                if (!SegmentVM.IsRigid) {
                    if (SegmentVM.IsHorizontal)
                        Cursor = Cursors.SizeNS;
                    else if (SegmentVM.IsVertical)
                        Cursor = Cursors.SizeWE;
                    else
                        Cursor = Cursors.SizeAll;
                }
                else if (SegmentVM.Model is OffsetSegmentM)
                    Cursor = Cursors.SizeAll;
            }
        }
        /// <summary>
        /// Only offset segments give feedback: the add cursor while the mover accepts the position,
        /// a cross when it rejects it.
        /// </summary>
        protected override void OnDragFeedback(bool moveOK) {
            if (SegmentVM.Model is OffsetSegmentM)
                Cursor = moveOK ? Branding.AddCursor : Cursors.Cross;
        }
        /// <summary>
        /// The two add items receive this segment and the click position; the item created without
        /// arguments sits between them and Delete, which uses the shared delete command on the
        /// current selection.
        /// </summary>
        protected override IEnumerable<IContextMenuItemVM> GetContextMenuItems() {
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Add_Junction"), SegmentVM.AddJunction, Branding.Icon_AddNewSheet_16, null)
                { CommandParameter = new ConSegmentContextMenuEventArgs { SegmentVM = SegmentVM, OriginPosition = _contextMenuOrigin } };
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Add_Segment"), SegmentVM.AddSegment, Branding.Icon_AddNewSheet_16, null)
                { CommandParameter = new ConSegmentContextMenuEventArgs { SegmentVM = SegmentVM, OriginPosition = _contextMenuOrigin  } };
            yield return new ContextMenuItemVM();
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Delete"), SafePLC.Core.Commands.Commands.DeleteSelectedObjectsCommand, Branding.Icon_Delete_16, null);
        }
        /// <summary>
        /// Normal mode calls ClearSelSet with a predicate matching this segment, then selects it;
        /// Add only selects it and Remove only deselects it. Other modes do nothing.
        /// </summary>
        protected override void OnSelect(SheetVM sheetVM) {
            MainVM mainVM = new ViewModelLocator().MainVM;
            switch (mainVM.SelectionMode) {
                case SelectionModes.Normal:
                    DocumentVM rootDocument = sheetVM.RootDocument;
                    rootDocument.ClearSelSet(obj => obj == SegmentVM);

                    SegmentVM.IsSelected = true;
                    break;
                case SelectionModes.Add:
                    SegmentVM.IsSelected = true;
                    break;
                case SelectionModes.Remove:
                    SegmentVM.IsSelected = false;
                    break;
                default:
                    break;
            }
        }       
        #endregion
    }
    #endregion
    #region ConPointMoveThumb
    /// <summary>
    /// Thumb on the start or end point of a segment, chosen by the constructor flag.
    /// </summary>
    class ConPointMoveThumb : BaseConMoveThumb {
        #region Properties
        /// <summary>
        /// "true" if this thumb is attached to the Start point of the ConSegmentM.
        /// </summary>
        public Boolean IsStartPnt { get { return _startPnt; } }
        /// <summary>
        /// The ConPointM.
        /// </summary>
        public IConPoint ModelConPoint {
            // Can be null, which IsJunction and OnSetupCursor check for.
            get {
                if (!IsStartPnt)
                    return SegmentVM.ModelAsConSegmentM.EndPnt;
                return SegmentVM.ModelAsConSegmentM.StartPnt;
            }
        }
        public Point Position {
            get {
                if (!_startPnt)
                    return SegmentVM.EndPnt;
                return SegmentVM.StartPnt;
            }
        }
        /// <summary>
        /// A missing point counts as not a junction.
        /// </summary>
        public Boolean IsJunction {
            get {
                if (IsStartPnt) {
                    if (SegmentVM.ModelAsConSegmentM.StartPnt == null)
                        return false;
                    return SegmentVM.ModelAsConSegmentM.StartPnt.IsJunction;
                }
                else {
                    if (SegmentVM.ModelAsConSegmentM.EndPnt == null)
                        return false;
                    return SegmentVM.ModelAsConSegmentM.EndPnt.IsJunction;
                }
            }
        }
        #endregion
        #region Data
        private readonly Boolean _startPnt;
        /// <summary>
        /// Set only when the point is a VisualConnectorM that has a matching connector view model
        /// in the parent; its presence turns the thumb into a connection starter.
        /// </summary>
        private readonly VisualConnectorVM _connector;
        #endregion
        #region Constructor
        public ConPointMoveThumb(ConSegmentVM dataContext, Boolean startPnt)
            : base(dataContext) {
            _startPnt = startPnt;
            Style = (Style)Application.Current.FindResource("ConPointMoveThumbStyle");
            // The connector lookup compares model references, so the tooltip appears only for a
            // connector the parent already holds.
            IConPoint conPnt = startPnt ? dataContext.ModelAsConSegmentM.StartPnt : dataContext.ModelAsConSegmentM.EndPnt;
            if (conPnt is VisualConnectorM) {
                _connector = dataContext.Parent.Connectors.FirstOrDefault(obj => obj.ModelAsConnector == conPnt);
                if (_connector != null)
                    ToolTip = _connector.ToolTipTextID;
            }
            OnSetupCursor();
        }
        #endregion
        #region BaseConMoveThumb
        public override void Selected(bool isHighlighted, bool isSelected) {
            if (isHighlighted) {
                Style = (Style)Application.Current.FindResource("ConPointMoveHighlightedThumbStyle");
            }
            else if (isSelected) {
                Style = (Style)Application.Current.FindResource("ConPointMoveSelectedThumbStyle");
            }
            else {
                Style = (Style)Application.Current.FindResource("ConPointMoveThumbStyle");
            }
        }
        /// <summary>
        /// Moves just this point's model; no sheet is passed.
        /// </summary>
        protected override bool OnSetupDrag() {
            return ConnectionItemMover.Singleton.Start(ModelConPoint, true, null);
        }
        /// <summary>
        /// A connector point, or a redundant ConPointM, gets a cross cursor and turns drag mode
        /// off, so a press starts a connection instead. A movable point gets SizeAll. Rigid or null
        /// points, read-only segments and Network sheets keep the default cursor with drag mode on.
        /// </summary>
        protected override void OnSetupCursor() {
            if (_connector != null) {
                Cursor = Cursors.Cross;
                _dragMode = false;
                return;
            }
            if (ModelConPoint != null && !ModelConPoint.IsRigid) {
                if (!SegmentVM.IsReadOnly) {
                    SheetVM sheetVM = SegmentVM.Parent.ConnectionManagerVM.GetFirstAncestorAs<SheetVM>();
                    if (sheetVM.SchemeType == SchemeTypeM.Network)
                        return;
                    if (ModelConPoint is ConPointM && (ModelConPoint as ConPointM).IsRedundant) {
                        Cursor = Cursors.Cross;
                        _dragMode = false;
                    }
                    else
                        Cursor = Cursors.SizeAll;
                }
            }
        }
        /// <summary>
        /// Same as the segment menu but without the add-segment item.
        /// </summary>
        protected override IEnumerable<IContextMenuItemVM> GetContextMenuItems() {
            yield return new ContextMenuItemVM( LocalizationMgr.GetString("IDS_Add_Junction"), SegmentVM.AddJunction, Branding.Icon_AddNewSheet_16, null)
                { CommandParameter = new ConSegmentContextMenuEventArgs { SegmentVM = SegmentVM, OriginPosition = _contextMenuOrigin } };

            yield return new ContextMenuItemVM();
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Delete"), SafePLC.Core.Commands.Commands.DeleteSelectedObjectsCommand, Branding.Icon_Delete_16, null);
        }
        #endregion
    }
    #endregion
}
