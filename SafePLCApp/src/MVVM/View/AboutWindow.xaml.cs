/*
 * Fills an about window with the application version, library versions, build date and OS string,
 * and opens the localized vendor link when clicked. FillData is a routed event handler, so these
 * fields stay empty until that event fires.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;

using DevExpress.Xpf.Core;

using SafePLC;
using SafePLC.Core;

namespace SafePLCApp.MVVM.View
{ 
    public partial class AboutWindow : DXWindow
    {
        public AboutWindow()
        {
            InitializeComponent();
            var url = LocalizationMgr.GetString("IDS_About_Vendor_Url", true);
            
            Uri uri;
            // TryCreate leaves uri null when the localized string is not a valid URI, so the link
            // then has no target instead of the constructor throwing.
            Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out uri);    
            tCopyrightHyperlink.NavigateUri = uri;
        }

        private void BOkClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void FillData(object sender, RoutedEventArgs e)
        {
            var appVersion = AppInfo.AppVersion;

            tVersionContent.Text = string.Format("{0}.{1}", appVersion.Major, appVersion.Minor);
            tVersionLibrary.Text = SafePlcApi.Current.LibraryVersion;
            tDocVersionLibrary.Text = SafePlcApi.Current.docLibVersion;

            tBuildContent.Text = appVersion.ToString();
            // Taken from the executing assembly file's last write time and shown in the long date
            // pattern.
            DateTime fd = File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location);
            tCompileDateContent.Text = fd.ToString("D");
            
            tOSContent.Text = Environment.OSVersion.VersionString;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.ToString());
            e.Handled = true;
        }
    }
}
