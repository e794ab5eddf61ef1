/*
 * The window works through one static view model that it shares with other code. The constructor
 * connects the window to that view model, its panels and the custom system menu. Culture radio
 * buttons are built from the available cultures. When the user checks one, the application culture
 * changes, the view model is reinitialized and the list is rebuilt. Checks that the code sets
 * itself are suppressed so they cause no rebuild. When the window closes, the data model is
 * closed, and an error box appears if that fails.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using InstallerBase;
using GlobalSetupManager.Properties;
using Microsoft.Win32;

namespace GlobalSetupManager
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The constructor dereferences this static property, so it must be assigned before any
        /// MainWindow is created.
        /// </summary>
        public static ViewModel_Main ViewModel
        {
            get { return MainWindow._viewModel; }

            set { MainWindow._viewModel = value; }
        }

        #region _viewModel

        private static ViewModel_Main _viewModel;

        #endregion

        public MainWindow()
        {
            App.Instance.LanguageChangedEvent += this.Instance_LanguageChangedEvent;
            this.InitializeComponent();

            // This must run after InitializeComponent, because the named panels are only set once
            // the XAML has loaded.
            MainWindow.ViewModel.RequireInitialShowComponents(this.Work_DetailedPanel);
            MainWindow.ViewModel.BaseInitTimer();
            this.SytemMenu.CloseWindow += this.SytemMenu_CloseWindow;
            this.SytemMenu.MinimizeWindow += this.SytemMenu_MinimizeWindow;
            this.SytemMenu.ToggleMaximizeWindow += this.SytemMenu_ToggleMaximizeWindow;
            this.SizeChanged += this.MainWindow_SizeChanged;
            // Both StateChanged and SizeChanged push WindowState to the system menu, so its
            // display follows the real window state.
            this.StateChanged += (s, args) => this.SytemMenu.WindowState = this.WindowState;
            AppEnv.Logger.AddDetailsInfo(
                "Trying to initialize extended window components from XML file...");


            this.MouseMove += this.MainWindow_MouseMove;

            MainWindow.ViewModel.WorkPanel = this.Work_StandardPanel;

            this.ShowCultures();
        }

        private void MainWindow_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is relative to the MainWindow1 element and is refreshed on every mouse
            // move.
            MainWindow.ViewModel.CursorPosition = e.GetPosition(this.MainWindow1);
        }

        private void Instance_LanguageChangedEvent(object sender, EventArgs e)
        {
            // Clearing and re-adding the application's merged dictionaries swaps in the resources
            // of the newly chosen language.
            this.Resources.MergedDictionaries.Clear();
            foreach (ResourceDictionary rd in App.Instance.Resources.MergedDictionaries)
            {
                this.Resources.MergedDictionaries.Add(rd);
            }
        }

        void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.SytemMenu.WindowState = this.WindowState;
        }

        private void SytemMenu_ToggleMaximizeWindow(object sender, RoutedEventArgs e)
        {
            // Minimized and Maximized both go back to Normal; only Normal goes to Maximized.
            if (this.WindowState == WindowState.Minimized)
            {
                this.WindowState = WindowState.Normal;
            }
            else if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
            }
            else
            {
                this.WindowState = WindowState.Maximized;
            }
        }

        private void SytemMenu_MinimizeWindow(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void SytemMenu_CloseWindow(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void TitelBanner_MoveWindow(object sender, RoutedEventArgs e)
        {
            // DragMove throws InvalidOperationException unless the primary mouse button is
            // pressed.
            this.DragMove();
        }

        private void MainWindow1_Closed(object sender, EventArgs e)
        {
            // The data model is closed after the window has gone. A false result is reported with
            // the view model's error message.
            if (MainWindow.ViewModel.DataModel.Close() == false)
            {
                MessageBox.Show(MainWindow.ViewModel.ErrorsOccuredMessage, Properties.Resources.Caption_Error, MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Rebuilds the culture list. It checks the current culture first, then its parent, then
        /// the fallback culture. If none of these is listed, no button is checked.
        /// </summary>
        private void ShowCultures()
        {
            this.Cultures.Items.Clear();

            RadioButton rbFallBack = null;
            RadioButton rbTargetCulture = null;
            RadioButton rbParenTargetCulture = null;
            foreach (CultureInfo culture in AppEnv.GetAvailableCultures(null))
            {
                var r = new RadioButton();
                var t = new TextBlock();
                t.Text = culture.NativeName;
                r.Tag = culture;
                r.Content = t;
                r.Checked += this.Button_Checked;
                this.Cultures.Items.Add(r);
                if (culture.Equals(AppEnv.FallBackCulture))
                {
                    rbFallBack = r;
                }

                if (culture.Equals(AppEnv.Culture))
                {
                    rbTargetCulture = r;
                }

                // The parent is only tried for a specific culture; for example, de-DE matches a
                // listed neutral de.
                if (AppEnv.Culture.IsNeutralCulture == false &&
                    culture.Equals(AppEnv.Culture.Parent))
                {
                    rbParenTargetCulture = r;
                }
            }

            // The flag is set before IsChecked so that the Checked event raised by this code only
            // records the culture and does not reinitialize or rebuild again.
            this.noCultureSwitch = true;
            if (rbTargetCulture != null)
            {
                rbTargetCulture.IsChecked = true;
            }
            else if (rbParenTargetCulture != null)
            {
                rbParenTargetCulture.IsChecked = true;
            }
            else if (rbFallBack != null)
            {
                rbFallBack.IsChecked = true;
            }
        }

        /// <summary>
        /// True while the next Checked event comes from ShowCultures rather than from the user.
        /// </summary>
        private bool noCultureSwitch;

        private void Button_Checked(object sender, RoutedEventArgs e)
        {
            // The culture is stored even on a suppressed check, so a parent or fallback selection
            // becomes the active culture.
            AppEnv.Culture = (sender as RadioButton).Tag as CultureInfo;
            if (this.noCultureSwitch)
            {
                this.noCultureSwitch = false;
                return;
            }

            MainWindow.ViewModel.ReInitViewModel();
            // The rebuild sets the suppression flag again, so checking the button inside it ends
            // here instead of looping.
            this.ShowCultures();
        }


        void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The link's absolute URI is started as a process. Setting Handled keeps WPF from
            // navigating itself.
            Process.Start(e.Uri.AbsoluteUri);
            e.Handled = true;
        }
    }
}
