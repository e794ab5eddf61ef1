using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.View.Canvas;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.View
{
    /// <summary>
    /// Interaction logic for SheetV.xaml
    /// </summary>
    public partial class SheetV : UserControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public SheetV()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Event occurring when the canvas was loaded
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void OnCanvasLoaded(object sender, RoutedEventArgs e)
        {
            var childV = sender as Canvas.CanvasV;
            if (childV == null) return;

            // Set the scroll viewer
            if (childV.ScrollViewer == null)
                childV.ScrollViewer = SheetScrollViewer;

            // Update the ViewModel
            var sheetVM = DataContext as SheetVM;
            if (sheetVM == null) return;

            if (sheetVM.MyCanvas as Canvas.CanvasV != childV) // Needed for the OpenSubSheet
                sheetVM.MyCanvas = childV;

            if (sheetVM.InitialScrollCenter.HasValue)
            {
                // The point is multiplied by the zoom to get content coordinates, and half the
                // viewport is subtracted to centre it. For example, X 500, zoom 2 and width 800
                // give an offset of 1000 - 400 = 600.
                var x = sheetVM.InitialScrollCenter.Value.X * childV.Zoom - childV.ScrollViewer.ViewportWidth / 2;
                var y = sheetVM.InitialScrollCenter.Value.Y * childV.Zoom - childV.ScrollViewer.ViewportHeight / 2;
                // In case someone changes the scroll default behavior to Cursor Centric
                childV.ScrollViewer.ScrollToHorizontalOffset(x);
                childV.ScrollViewer.ScrollToVerticalOffset(y);

                // Cleared so the start point is applied only once. Later Loaded events keep the
                // user's scroll position.
                sheetVM.InitialScrollCenter = null;
            }

            // Paired with the unregister in OnCanvasUnloaded, so each load and unload cycle leaves
            // a single registration.
            childV.RegisterEventHandlerForKeyPressed();
        }

        /// <summary>
        ///     Event occurring when the canvas was unloaded
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void OnCanvasUnloaded(object sender, RoutedEventArgs e)
        {
            var childV = sender as Canvas.CanvasV;
            if (childV == null) return;
            childV.UnregisterEventHandlerForKeyPressed();
        }

        /// <summary>
        ///     Event occurring when the scroll viewer is clicked
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">MouseEvent arguments</param>
        private void SheetScrollViewer_OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Takes the first CanvasV in this control's visual tree. If there is none, the click
            // is not forwarded.
            var canvasVM = this.FindVisualChildren<Canvas.CanvasV>(true).FirstOrDefault();

            // Exit (let the Canvas scroll viewer handle it) if the Occurrence Window is touched (Border is the seperator)
            var border = e.OriginalSource as Border;
            FrameworkElement parent = (border != null) ? VisualTreeHelper.GetParent(border) as FrameworkElement : null;

            if (parent != null)
            { 
                if (parent.Name == "DraggingState")
                    return;
            }
            if (canvasVM != null)
                canvasVM.ScrollViewer_PreviewMouseDown(e);
        }

        /// <summary>
        ///     Event occurring when the visibility of the sheet has changed
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void SheetV_OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only handling the shown event
            if (DataContext == null || MainVM.Singleton.IsPrintPreviewVisible)
            {
                // While the print preview is visible, visibility changes are ignored and the
                // refresh flag is left unchanged.
                return;
            }

            // NewValue is a boxed bool, so Equals compares the value. Hiding the sheet does
            // nothing.
            if (e.NewValue.Equals(true))
            {
                // Refresh the visual items of the shown sheet, if any changes occurred
                var vm = (SheetVM)DataContext;

                if (!vm.NeedsRefreshingOfVisualItems)
                {
                    return;
                }

                vm.RefreshVisualItems();
                // Reset only after a refresh that did not throw, so a failed refresh is retried
                // the next time the sheet is shown.
                vm.NeedsRefreshingOfVisualItems = false;
            }
        }
    }
}
