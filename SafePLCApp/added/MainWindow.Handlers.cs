// Handlers MainWindow.xaml and its constructor name and no first-commit file declares: the
// messages the editor sends to the window, the printer list of the print preview ribbon, and the
// application menu's Settings and About, which open 104's settings and about windows, and the pane
// items of the Window and Debug pages, which restore the pane their Tag names.
using System.Linq;
using System.Printing;
using System.Windows;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors.Settings;
using GalaSoft.MvvmLight.Messaging;
using SafePLC.Core;
using SafePLCApp.MVVM.View;

namespace SafePLCApp
{
  public partial class MainWindow
  {
    private void NotificationMessageReceived(NotificationMessage msg)
    {
      switch (msg.Notification)
      {
        case "ShowCompilationOutput":
          ShowMessageWindow(MessageWindowOutputType.Compilation);
          break;
        case "EnablingDeviceInterfaceMode":
          AddDiagnosisPanels();
          break;
        case "DisablingDeviceInterfaceMode":
          RemoveDiagnosisPanels();
          break;
        case "ShowAutoRecoveryLabel":
          eAutoRecoveryItem.IsVisible = true;
          break;
        case "HideAutoRecoveryLabel":
          eAutoRecoveryItem.IsVisible = false;
          break;
      }
    }

    private void EventSettingsClick(object sender, ItemClickEventArgs e)
    {
      new SettingsView { Owner = this }.ShowDialog();
    }

    private void EventAboutClick(object sender, ItemClickEventArgs e)
    {
      new AboutWindow { Owner = this }.ShowDialog();
    }

    private void EventRestorePaneClick(object sender, ItemClickEventArgs e)
    {
      var pane = (BaseLayoutItem)FindName((string)e.Item.Tag);
      _dockLayoutManager.DockController.Restore(pane);
      _dockLayoutManager.DockController.Activate(pane);
    }

    private void BPrintPrinter_OnLoaded(object sender, RoutedEventArgs e)
    {
      var item = (BarEditItem)sender;
      var settings = item.EditSettings as ComboBoxEditSettings;
      if (settings == null || settings.Items.Count > 0) return;
      using (var server = new LocalPrintServer())
      {
        foreach (var queue in server.GetPrintQueues())
          settings.Items.Add(queue.FullName);
        if (item.EditValue == null && server.DefaultPrintQueue != null)
          item.EditValue = server.DefaultPrintQueue.FullName;
      }
    }
  }
}
