/*
 * Code-behind for the main ribbon window. It hands the docking layout manager to LayoutHandler,
 * and on load it restores the user layout before closing the splash screen. Ribbon clicks reset,
 * save or load that layout, and closing the window saves the app settings. It can add one
 * diagnosis dock panel per logical device, keeping them in a list so the same panels can be
 * removed later. It also copies ListView selections to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Ribbon;
using GalaSoft.MvvmLight.Messaging;
using NBug;
using SafePLC;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Helper;
using SafePLC.Languages;
using SafePLC.MVVM.Converters;
using SafePLC.MVVM.ViewModel;
using SafePLCApp.Core;
using SafePLCApp.Core.Settings;
using SafePLCApp.Properties;

namespace SafePLCApp
{
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : DXRibbonWindow
  {
    /// <summary>
    /// Holds exactly the panels AddDiagnosisPanels created, so RemoveDiagnosisPanels undocks those
    /// and no others.
    /// </summary>
    private readonly List<LayoutPanel> _diagnosisPanels = new List<LayoutPanel>();

    public MainWindow()
    {
      InitializeComponent();
      // Must follow InitializeComponent, which assigns the XAML-named _dockLayoutManager.
      LayoutHandler.Init(_dockLayoutManager);
      Messenger.Default.Register<NotificationMessage>(this, NotificationMessageReceived);
      Application.Current.MainWindow = this;

      rDebug.IsVisible = false;

      // When the setting is on, the message pane is opened at startup showing application output.
      if (SafePlcApi.Current.ShowAppOutputAfterStart)
      {
        ShowMessageWindow(MessageWindowOutputType.Application);
      }
    }

    private void EventMainWindowLoaded(object sender, EventArgs e)
    {
      // The splash screen closes only after the saved layout is applied, then the window is
      // brought to the front.
      LayoutHandler.LoadUserNormalLayout(_dockLayoutManager, _ribbonControl, false);
      DXSplashScreen.Close();
      Activate();
    }

    private void MainWindow_OnContentRendered(object sender, EventArgs e)
    {
      // Broadcasts that rendering finished so registered listeners can react.
      Messenger.Default.Send(new NotificationMessage("WindowContentRendered"));
    }

    private void EventResetLayoutClick(object sender, ItemClickEventArgs e)
    {
      LayoutHandler.ResetLayout(_dockLayoutManager, _ribbonControl);
    }

    private void EventSaveUserLayoutClick(object sender, RoutedEventArgs e)
    {
      LayoutHandler.SaveUserLayoutToFile(_dockLayoutManager);
    }

    private void EventLoadUserLayoutClick(object sender, RoutedEventArgs e)
    {
      LayoutHandler.LoadUserLayout(_dockLayoutManager, _ribbonControl, false);
    }
    private void EventMainWindowClosed(object sender, EventArgs e)
    {
      AppSettingFile.Current.Save();
    }

    private void EventGcCollectClick(object sender, RoutedEventArgs e)
    {
      // Collects, then blocks until finalizers queued by that collection have run.
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    private void AddDiagnosisPanels()
    {
      foreach (ILogicalDeviceVM logicalDevice in SafePlcApi.Current.Main.Document.LogicalTree.LogicalDevices)
      {
        LayoutPanel panel = new LayoutPanel()
        {
          Style = this.Resources["DiagnosisPanelStyle"] as Style
        };
        // The panel caption follows the device's Name.
        var binding = new Binding("Name") { Source = logicalDevice };
        panel.SetBinding(LayoutPanel.CaptionProperty, binding);

        // Two-way and inverted: closing the panel sets IsDiagnosisVisible to false, and setting it
        // to true reopens the panel.
        var binding2 = new Binding("IsDiagnosisVisible")
        {
          Source = logicalDevice.DeviceInterface,
          Mode = BindingMode.TwoWay,
          Converter = new InvertedBooleanConverter()
        };
        panel.SetBinding(LayoutPanel.ClosedProperty, binding2);

        panel.Content = logicalDevice.DeviceInterface.DiagnosisControl;

        this._diagnosisPanels.Add(panel);
        // Each panel goes in at index 0, so for devices A then B the group shows B before A.
        this._dockLayoutManager.DockController.Insert(DiagnosisLayoutGroup, panel, 0);
      }
    }

    private void RemoveDiagnosisPanels()
    {
      foreach (LayoutPanel pane in this._diagnosisPanels)
      {
        // Content is cleared first so the device's DiagnosisControl is detached from the panel
        // being removed.
        pane.Content = null;
        this._dockLayoutManager.DockController.RemovePanel(pane);
      }
      this._diagnosisPanels.Clear();
      foreach (ILogicalDeviceVM logicalDevice in SafePlcApi.Current.Main.Document.LogicalTree.LogicalDevices)
      {
        // Resets every device's flag so the view model matches the removed panels.
        logicalDevice.DeviceInterface.IsDiagnosisVisible = false;
      }
    }

    private void EventListViewCopyExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
    {
      ListView listView = (ListView)sender;
      string clipText = string.Empty;
      // Each selected item's ToString is followed by a newline; items "a" and "b" give "a",
      // newline, "b", newline.
      foreach (object path in listView.SelectedItems)
      {
        clipText += path.ToString();
        clipText += Environment.NewLine;
      }

      // With no selection the text stays empty and the clipboard is left untouched.
      if (!string.IsNullOrEmpty(clipText))
      {
        Clipboard.SetText(clipText);
      }
    }

    private void EventListViewCopyCanExecuted(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
    {
      ListView listView = (ListView)sender;
      // Copy is disabled while nothing is selected.
      e.CanExecute = listView.SelectedItems.Count != 0;
    }

    private void ShowMessageWindow(MessageWindowOutputType mode)
    {
      // The pane is restored in case it was closed, activated, then switched to the requested
      // output.
      _dockLayoutManager.DockController.Restore(paneMessageWindow);
      _dockLayoutManager.DockController.Activate(paneMessageWindow);
      SafePlcApi.Current.Main.MessageWindow.SetActiveOutputType(mode);
    }
  }
}
