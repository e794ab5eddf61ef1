/*
 * Splash window shown during startup. It fills in the entry assembly's name and version and loads
 * the application and company logos from the current branding folder. It closes itself by playing
 * a storyboard and calling Close when the storyboard completes. Progress and SetProgressState
 * drive the progress bar.
 */
using DevExpress.Xpf.Core;
using static SafePLC.AppInfo;
using SafePLC.Core;
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace SafePLCApp.MVVM.View
{
    /// <summary>
    /// Code behind for SpashScreen.
    /// </summary>
    public partial class SplashScreen : ISplashScreen
    {
        #region Constructor

        public SplashScreen()
        {
            InitializeComponent();
            SetVersionAndDateInfo();
            board.Completed += OnAnimationCompleted;
            // Each logo is tried from the current branding folder first. Only an IOException
            // switches to the default branding folder, and a second IOException leaves the image
            // empty.
            try
            {
                string pathCurrent = Branding.CurrentBrandingPathAbsolute();
                Uri uri = new Uri(Path.Combine(pathCurrent, "Images", "splash_application_logo.png"), UriKind.Absolute);
                ImageApplicationLogo.Source = new BitmapImage(uri);
            }
            catch (IOException)
            {
                try
                {
                    var pathDefault = Branding.DefaultBrandingPathAbsolute();
                    var uri = new Uri(Path.Combine(pathDefault, "Images", "splash_application_logo.png"), UriKind.Absolute);
                    ImageApplicationLogo.Source = new BitmapImage(uri);
                }
                catch (IOException) { }
            }
            try
            {
                string pathCurrent = Branding.CurrentBrandingPathAbsolute();
                Uri uri = new Uri(Path.Combine(pathCurrent, "Images", "splash_company_logo.png"), UriKind.Absolute);
                ImageCompanyLogo.Source = new BitmapImage(uri);
            }
            catch (IOException)
            {
                try
                {
                    var pathDefault = Branding.DefaultBrandingPathAbsolute();
                    var uri = new Uri(Path.Combine(pathDefault, "Images", "splash_company_logo.png"), UriKind.Absolute);
                    ImageCompanyLogo.Source = new BitmapImage(uri);
                }
                catch (IOException) { }
            }
        }

        #endregion Constructor

        #region Public Methods

        public void Progress(double value)
        {
            progressBar.Value = value;
        }

        public void CloseSplashScreen()
        {
            // The window is not closed here; Close runs from OnAnimationCompleted once the
            // storyboard ends.
            board.Begin(this);
        }

        public void SetProgressState(bool isIndeterminate)
        {
            progressBar.IsIndeterminate = isIndeterminate;
        }

        #endregion Public Methods

        #region Private Methods

        void OnAnimationCompleted(object sender, EventArgs e)
        {
            // Unsubscribes before closing so the handler runs at most once for this storyboard.
            board.Completed -= OnAnimationCompleted;
            Close();
        }
        
        public void SetVersionAndDateInfo()
        {
            var assembly = Assembly.GetEntryAssembly();
            AssemblyName name = assembly.GetName();
            Version version = name.Version;
            Footer_Text.Text = $"{name.Name}, {"Version"} {version}";
        }
        #endregion Private Methods

    }
}
