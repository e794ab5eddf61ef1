/*
 * Canvas item view that pushes each change of its IsFiltered dependency property to a data context
 * implementing IFilterable, and on Loaded passes itself to a VisualElementVM data context through
 * OnContentLoaded.
 */
namespace SafePLC.MVVM.View.Canvas {
    using System.Windows;
    using SafePLC.Core.Interfaces;
    using SafePLC.MVVM.ViewModel.Document.Base;

    internal class ItemV : BaseItemV {


    #region IsFiltered DependencyProperty

        /// <summary>
        /// The default is true, and WPF does not invoke the change callback for the default value,
        /// so a data context only hears about later changes.
        /// </summary>
        public static readonly DependencyProperty IsFilteredProperty = DependencyProperty.Register(
              "IsFiltered",
              typeof (bool),
              typeof (ItemV),
              new FrameworkPropertyMetadata(true, OnFilteredStateChanged));

        public bool IsFiltered {
            get {
                return (bool)GetValue(IsFilteredProperty);
            }
            set {
                SetValue(IsFilteredProperty, value);
            }
        }

        private static void OnFilteredStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if ((bool)e.NewValue == (bool)e.OldValue) return;

            var item = d as FrameworkElement;

            if (item == null) return;

            var dc = item.DataContext as IFilterable;

            if (dc == null) return;

            // The value flows one way, from the view to the data context.
            dc.IsFiltered = (bool)e.NewValue;
        }

    #endregion IsFiltered DependencyProperty

        public ItemV() {
            Loaded += OnLoaded;
        }

        protected override void OnLoaded(object sender, RoutedEventArgs routedEventArgs) {
            if (DataContext is VisualElementVM)
                (DataContext as VisualElementVM).OnContentLoaded(this);
        }
    }
}
