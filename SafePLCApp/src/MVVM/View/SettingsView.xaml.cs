/*
 * Settings window that uses a SettingsVM as its data context, forwards every closing attempt to
 * the view model's command, and closes itself on a "CloseView" notification.
 */
using DevExpress.Xpf.Core;
using GalaSoft.MvvmLight.Messaging;
using SafePLCApp.Core;
using SafePLCApp.MVVM.ViewModel;

namespace SafePLCApp.MVVM.View
{
  /// <summary>
  /// Interaction logic for SettingsView.xaml
  /// </summary>
  public partial class SettingsView : DXWindow
  {
    public SettingsView()
    {
      InitializeComponent();
      // Registered on the default messenger, so a NotificationMessage sent from anywhere reaches
      // this window.
      Messenger.Default.Register<NotificationMessage>(this, NotificationMessageReceived);
      DataContext = new SettingsVM();
      Closing += (s, e) => ((SettingsVM)DataContext).WindowClosingCommand.Execute(e);
    }

    private void NotificationMessageReceived(NotificationMessage msg)
    {
      if (msg.Notification == "CloseView")
      {
        Close();
      }
    }
  }
}
