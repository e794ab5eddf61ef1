using DevExpress.Xpf.Core;
using NBug;
using NBug.Enums;
using SafePLC;
using static SafePLC.AppInfo;
using SafePLC.Core;
using System;
using System.Printing;
using System.Runtime.CompilerServices;
using System.Windows;

namespace SafePLCApp
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Constructor

        public App()
        {
            //NBug settings 
            NBug.Settings.UIMode = UIMode.Full;
            //Set WPF Provider for progress bar
            NBug.Settings.UIProvider = UIProvider.WPF;
            NBug.Settings.MiniDumpType = MiniDumpType.Tiny;
            NBug.Settings.SleepBeforeSend = 10;
            NBug.Settings.MaxQueuedReports = 5;
            NBug.Settings.StopReportingAfter = 1825;
            NBug.Settings.StoragePath = StoragePath.WindowsTemp;
            NBug.Settings.WriteLogToDisk = false;
            NBug.Settings.ExitApplicationImmediately = true;
            NBug.Settings.Destination1 = "Type=FTP;Url=ftp://ftp.reports.example/;Username=FTP_USERNAME;Password=FTP_PASSWORD;";
#if !DEBUG
            NBug.Settings.ReleaseMode = true;
#endif
            System.AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            System.Windows.Application.Current.DispatcherUnhandledException += Handler.DispatcherUnhandledException;

            InitializeComponent();

            // Type forces static ctor
            RuntimeHelpers.RunClassConstructor(typeof(Branding).TypeHandle);

            DXSplashScreen.Show<SafePLCApp.MVVM.View.SplashScreen>();

            //Initialize SafePLC api
            SafePlcApi.Current.Initialize(this, new Core.SimpleDXDialog(), new Core.DXWindowProvider());

            _ = Core.Settings.AppSettingFile.Current;
            LoadTheme();
        }

        #endregion


        #region Event handlers

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (!(e.ExceptionObject is PrintQueueException))
                Handler.UnhandledException(sender, e);
        }

        private void ApplicationExit(object sender, ExitEventArgs e)
        {

        }

        #endregion Event handlers

        #region Private Methods

        private void LoadTheme()
        {
            if (string.IsNullOrWhiteSpace(SafePLC.AppInfo.SettingFile.MainSettings.CurrentTheme) ||
                (Theme.FindTheme(SafePLC.AppInfo.SettingFile.MainSettings.CurrentTheme)) == null)
            {
                var defaultTheme = Theme.FindTheme(SafePLC.Core.Settings.MainSettings.DefaultTheme);

                if (defaultTheme != null)
                {
                    ThemeManager.ApplicationThemeName = defaultTheme.Name;
                    SafePLC.AppInfo.SettingFile.MainSettings.CurrentTheme = SafePLC.Core.Settings.MainSettings.DefaultTheme;
                    return;
                }
            }
            else
            {
                ThemeManager.ApplicationThemeName = (Theme.FindTheme(SafePLC.AppInfo.SettingFile.MainSettings.CurrentTheme)).Name;
            }
        }

        #endregion

    }
}
