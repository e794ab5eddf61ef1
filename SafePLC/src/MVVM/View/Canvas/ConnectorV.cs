/*
 * A connector control on the canvas that starts connection creation on left mouse-down and mirrors
 * the canvas cursor while loaded. It swaps its control template when a diagnostic label appears or
 * disappears, and passes its filter flag to an IFilterable data context. Load and unload attach
 * and detach the CursorChanged handler on the ancestor CanvasV. The canvas is kept in a field so
 * that unload detaches from the same instance. The connector's own cursor is saved at the first
 * override and restored when the canvas reports a null sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.View.Canvas.Adorners;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.View.Canvas {
    class ConnectorV : Control {
        /// <summary>
        /// Registered as attached properties; Occupied defaults to true and IsInput to false.
        /// </summary>
        public static readonly DependencyProperty OccupiedProperty = DependencyProperty.RegisterAttached(nameof(Occupied), typeof(bool), typeof(ConnectorV), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty IsInputProperty = DependencyProperty.RegisterAttached(nameof(IsInput), typeof(bool), typeof(ConnectorV), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty IsFilteredProperty = DependencyProperty.Register("IsFiltered", typeof(bool), typeof(ConnectorV), new FrameworkPropertyMetadata(true, OnFilteredStateChanged));
        /// <summary>
        /// Defaults to null; the callback switches between the normal and diagnostics templates.
        /// </summary>
        public static readonly DependencyProperty DiagnosticLabelProperty = DependencyProperty.Register("DiagnosticLabel", typeof(string), typeof(ConnectorV), new PropertyMetadata(null, DiagnosticLabelChangedCallback));


        /// <summary>
        /// The connector's cursor before the first override by the canvas cursor.
        /// </summary>
        private Cursor _baseCursor;
        /// <summary>
        /// Records whether _baseCursor was saved, because the saved cursor may itself be null.
        /// </summary>
        private bool _bBaseCursor;
        private CanvasV _canvasV;

        
        public bool Occupied {
            get { return (bool)GetValue(OccupiedProperty); }
            set { SetValue(OccupiedProperty, value); }
        }

        public bool IsInput {
            get { return (bool)GetValue(IsInputProperty); }
            set { SetValue(IsInputProperty, value); }
        }
        
        public bool IsFiltered
        {
            get { return (bool)GetValue(IsFilteredProperty); }
            set { SetValue(IsFilteredProperty, value); }
        }

        public string DiagnosticLabel
        {
            get { return (string)GetValue(DiagnosticLabelProperty); }
            set { SetValue(DiagnosticLabelProperty, value); }
        }


        /// <summary>
        /// Tracks which template was last requested, so repeated non-empty labels do not apply the
        /// template again.
        /// </summary>
        private bool _isShowingDiagnosticLabel;

        private static void DiagnosticLabelChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
            {
                return;
            }

            ConnectorV pipeConnectorView = (ConnectorV)d;
            var diagStr = e.NewValue as string;

            // Any non-empty string shows the diagnostics template; null or empty switches back
            // only if it was shown.
            if (!string.IsNullOrEmpty(diagStr))
            {
                if (!pipeConnectorView._isShowingDiagnosticLabel)
                {
                    pipeConnectorView._isShowingDiagnosticLabel = true;
                    pipeConnectorView.ShowDiagnosticLabel();
                }
            }
            else
            {
                if (pipeConnectorView._isShowingDiagnosticLabel)
                {
                    pipeConnectorView._isShowingDiagnosticLabel = false;
                    pipeConnectorView.HideDiagnosticLabel();
                }
            }
        }

        // This method is called when things are updated from GUI.
        private static void OnFilteredStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if ((bool)e.NewValue == (bool)e.OldValue) {
                return;
            }

            var item = d as FrameworkElement;
            if (item == null) {
                return;
            }

            // Data contexts that are not IFilterable are ignored.
            var @is = item.DataContext as IFilterable;
            if (@is == null) {
                return;
            }

            @is.IsFiltered = (bool)e.NewValue;
        }

        public VisualConnectorVM ConnectorVM {
            get {
                // Null when the data context is not a VisualConnectorVM.
                return DataContext as VisualConnectorVM;
            }
        }

        public ConnectorV() {
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        private void OnLoaded( object sender, RoutedEventArgs routedEventArgs ) {
            var canvasV = GetCanvasV();
            // Stored so that unload unhooks the same canvas it hooked.
            _canvasV = canvasV;
            if (canvasV != null) {
                canvasV.CursorChanged += CanvasVOnCursorChanged;
            }
        }

        private void OnUnloaded(object sender, RoutedEventArgs routedEventArgs) {
            var canvasV = _canvasV;
            _canvasV = null;
            if (canvasV != null) {
                canvasV.CursorChanged -= CanvasVOnCursorChanged;
            }
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnPreviewMouseDown(e);

            // If the singleton creator accepts this connector as a start, the event is marked
            // handled, so later handlers on the route ignore it.
            if (ConnectionCreatorV.Singleton.Start(this)) {
                e.Handled = true;
            }
        }

        private void CanvasVOnCursorChanged(object sender, EventArgs eventArgs) {
            // A null sender restores the saved cursor; a sender that is not a FrameworkElement is
            // ignored.
            if (sender != null) {
                var frm = sender as FrameworkElement;
                if (frm != null) {
                    SetCursor(frm.Cursor);
                }
            }
            else {
                SetCursor(null);
            }
        }

        private CanvasV GetCanvasV() {
            return this.FindParentByType<CanvasV>(true);
        }

        private void SetCursor( Cursor cursor ) {
            if (cursor != null) {
                // Saves the cursor only on the first override, so later canvas cursors do not
                // overwrite it.
                if (!_bBaseCursor) {
                    _bBaseCursor = true;
                    _baseCursor = Cursor;
                }

                this.Cursor = cursor;
            }
            else if(_bBaseCursor) {
                Cursor = _baseCursor;
                _baseCursor = null;
                _bBaseCursor = false;
            }
        }

        private void ShowDiagnosticLabel()
        {
            // If the resource is not found, the template stays as it is, though the label flag is
            // already set.
            var template = this.TryFindResource("ConnectorVTemplateDiagnostics") as ControlTemplate;
            if (template != null)
            {
                Template = template;
            }
            
        }

        private void HideDiagnosticLabel()
        {
            // Looks up the normal template by key; if it is not found, the current template stays.
            var template = this.TryFindResource("ConnectorVTemplate") as ControlTemplate;
            if (template != null)
            {
                Template = template;
            }

        }
    }
}
