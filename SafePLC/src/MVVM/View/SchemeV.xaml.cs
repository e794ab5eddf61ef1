/*
 * Hosts the scheme view and, when a drag enters a tab, brings that tab's sheet into view.
 */
using SafePLC.MVVM.ViewModel.Document;
using System.Windows.Controls;
using System.Windows;

namespace SafePLC.MVVM.View
{

    /// <summary>
    /// Interaction logic for SchemeV.xaml
    /// </summary>
    public partial class SchemeV : UserControl
    {
        public SchemeV()
        {
            InitializeComponent();
        }

        private void TabItem_DragEnter(object sender, DragEventArgs e)
        {
            // Only content controls whose DataContext is a SheetVM react; other senders and
            // contexts are ignored.
            if (sender is ContentControl)
            {
                var ele = sender as ContentControl;
                var datasheetVM = ele.DataContext;
                if (datasheetVM is SheetVM)
                {

                    SheetVM sheetVM = datasheetVM as SheetVM;
                    sheetVM.BringToView();
                }
            }
        }
    }
}
