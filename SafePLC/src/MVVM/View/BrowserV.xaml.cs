/*
 * Code-behind for a browser tree that handles inline renaming and context menus. When a name edit
 * box loses focus, its item leaves edit mode. When the box becomes visible, it takes focus and
 * selects its text.
 */
using SafePLC.MVVM.ViewModel.Browser;
using System.Windows.Markup;

namespace SafePLC.MVVM.View
{
  /// <summary>
  /// Browser.
  /// </summary>
  public partial class BrowserV
  {
    public BrowserV()
    {
      this.InitializeComponent();
    }

    private void textEdit_LostFocus(object sender, System.Windows.RoutedEventArgs e)
    {
      System.Windows.Controls.TextBox textBox = (System.Windows.Controls.TextBox)sender;

      IBrowserItemVM browserItemVM = textBox.DataContext as IBrowserItemVM;
      if (browserItemVM != null)
      {
        // The prior state is read before clearing, so EditingNameJustEnded is set only when a real
        // edit ended, not on every focus loss.
        bool wasEditingName = browserItemVM.IsEditingName;
        browserItemVM.IsEditingName = false;

        if (wasEditingName)
        {
          browserItemVM.EditingNameJustEnded = true;
        }
      }
    }

    private void textEdit_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      System.Windows.Controls.TextBox textBox = (System.Windows.Controls.TextBox)sender;
      if (textBox.IsVisible)
      {
        textBox.Focus();
        textBox.SelectAll();
      }
    }

    private void ContextMenu_OnContextMenuOpening(object sender, System.Windows.Controls.ContextMenuEventArgs e)
    {
      System.Windows.Controls.TreeViewItem treeViewItem = sender as System.Windows.Controls.TreeViewItem;

      if (treeViewItem.DataContext is SafePLC.MVVM.ViewModel.Document.ObjectVM
            && !(((SafePLC.MVVM.ViewModel.Document.ObjectVM)treeViewItem.DataContext)).CanRead)
      {
        // Marking the event handled suppresses the menu for objects whose CanRead is false.
        e.Handled = true;
      }
    }
  }
}
