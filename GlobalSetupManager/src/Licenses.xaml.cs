namespace GlobalSetupManager {
	using System;
	using System.IO;
	using System.Diagnostics;
	using InstallerBase;
	using System.Windows;
	using System.Windows.Markup;
  using System.Windows.Controls;
  using Customized_WpfControlLibrary;

	/// <summary>
	/// Interaction logic for Licenses.xaml
	/// </summary>
	public partial class Licenses : Window{

    public Licenses(){
      this.InitializeComponent();
      this.StateChanged += (s, args) => SytemMenu.WindowState = WindowState;
      // Every handler below casts DataContext to DataModel_Licenses, so assigning another type
      // here breaks selection and the external view.
      this.DataContext = new DataModel_Licenses();
    }
  
		#region Titelleisten

		#region SystemMenu
		#region WindowResize : Window.SizeChanged
		/// <summary>
		/// This event is used to sync the maximize chach of the window and the restore-Button of the sytemmenu togther.
		/// The Window.Resize-Event is trigert by the windowsystem on every state-change, so the restore-Button can securely synced to the a restored window state.
		/// </summary>
		void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e) {
			SytemMenu.WindowState = WindowState;
		}
		#endregion
		#region SystemMenu Eventhandles
		
		void TitelBanner_MoveWindow(object sender, RoutedEventArgs e) {
			// DragMove throws unless the left mouse button is down, so MoveWindow must only be
			// raised while it is pressed.
			DragMove();
		}

		void SytemMenu_ToggleMaximizeWindow(object sender, RoutedEventArgs e) {
			// A minimized window is restored to Normal, never straight to Maximized.
			if (WindowState == WindowState.Minimized) {
				WindowState = WindowState.Normal;
			}
			else {
				if (WindowState == WindowState.Maximized) {
					WindowState = WindowState.Normal;
				}
				else {
					WindowState = WindowState.Maximized;
				}
			}
		}

		void SytemMenu_MinimizeWindow(object sender, RoutedEventArgs e) {
			WindowState = WindowState.Minimized;

		}

		void SytemMenu_CloseWindow(object sender, RoutedEventArgs e) {
			Close();
		}
		#endregion
		#endregion
		#endregion

    void ListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
      try {
        (DataContext as DataModel_Licenses).CurrentLicense = e.AddedItems[0] as DataModel_Licenses.License;
        LicenseView.Source = (DataContext as DataModel_Licenses).CurrentLicenseFile;
        LicenseeView.Source = (DataContext as DataModel_Licenses).CurrentLicenseeFile;
      }
      catch (Exception ex) {
        AppEnv.ShowException(ex);
      }
    }

    void ShowExtern_ButtonClicked(object sender, RoutedEventArgs e) {
      try {
        // Process.Start with a file path opens it in the default viewer. With no license picked
        // yet, the failure is shown by AppEnv.ShowException.
        Process.Start((DataContext as DataModel_Licenses).CurrentLicense.File.FullName);
      }
      catch (Exception ex) {
        AppEnv.ShowException(ex);
      }
    }

    void Close_ButtonClicked(object sender, RoutedEventArgs e) {
      this.Close();
    }
  }
}
