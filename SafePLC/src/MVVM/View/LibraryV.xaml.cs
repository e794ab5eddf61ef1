using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Library;

namespace SafePLC.MVVM.View
{
    /// <summary>
    ///     Interaction logic for LibraryV.xaml
    /// </summary>
    public partial class LibraryV : UserControl
    {
        /// <summary>
        /// Both properties default to NotDefined. Change callbacks don't run for default values, so
        /// the initial Visibility stays until one of them is set.
        /// </summary>
        public static readonly DependencyProperty SchemeTypeProperty =
            DependencyProperty.Register("SchemeType", typeof (SchemeTypeM), typeof (LibraryV),
                new PropertyMetadata(SchemeTypeM.NotDefined, SchemeTypeChanged));

        public static readonly DependencyProperty ActiveSchemeTypeProperty =
            DependencyProperty.Register("ActiveSchemeType", typeof (SchemeTypeM), typeof (LibraryV),
                new PropertyMetadata(SchemeTypeM.NotDefined, ActiveSchemeTypeChanged));

        /// <summary>
        ///     Constructor
        /// </summary>
        public LibraryV()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     SchemeType dependency property
        ///     The scheme this library belongs to
        /// </summary>
        public SchemeTypeM SchemeType
        {
            get { return (SchemeTypeM) GetValue(SchemeTypeProperty); }
            set { SetValue(SchemeTypeProperty, value); }
        }

        /// <summary>
        ///     ActiveSchemeType dependency property
        ///     The active scheme in the LD or FBD editor
        /// </summary>
        public SchemeTypeM ActiveSchemeType
        {
            get { return (SchemeTypeM) GetValue(ActiveSchemeTypeProperty); }
            set { SetValue(ActiveSchemeTypeProperty, value); }
        }

        /// <summary>
        ///     Event occurring when the SchemeType dependency property has changed
        /// </summary>
        /// <param name="d">Dependency Object</param>
        /// <param name="e">Event arguments</param>
        private static void SchemeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LibraryV) d).UpdateVisibility();
        }

        /// <summary>
        ///     Event occurring when the ActiveSchemeType dependency property has changed
        /// </summary>
        /// <param name="d">Dependency Object</param>
        /// <param name="e">Event arguments</param>
        private static void ActiveSchemeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LibraryV) d).UpdateVisibility();
        }

        /// <summary>
        ///     Update, if this library must be visible
        /// </summary>
        private void UpdateVisibility()
        {
            // Only the library whose SchemeType equals the active type is visible. Collapsed also
            // removes the others from layout.
            Visibility = (ActiveSchemeType == SchemeType) ? Visibility.Visible : Visibility.Collapsed;
            // Runs whenever either property changes and the two then match, so the library VM is
            // told each time this library becomes the one shown.
            if (ActiveSchemeType == SchemeType)
                MainVM.Singleton.DocVM.Library.OnLibraryForSchemeIsJustShowed(SchemeType);
        }

        /// <summary>
        ///     Event occurring when the left mouse button has been pressed
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void TreeViewItem_LeftMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a TreeViewItem.
            var item = (TreeViewItem) sender;
            var vm = item.DataContext as LibraryObjectVM;
            // Items whose DataContext is not a LibraryObjectVM, or whose VM is not selected, are
            // ignored.
            if (vm != null && vm.IsSelected)
            {
                MainVM.Singleton.DocVM.Library.OnLibraryObjectSelectionChanged(vm);
            }
        }
    }
}
