using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;


namespace SafePLC.Core
{
    /// <summary>
    /// Loades htmls from HelpFiles depending on DataContext
    /// </summary>
    public class HtmlLoader : ContentControl
    {
        #region Dependency Properties

        /// <summary>
        /// Setting FileBaseName reloads the content just like a DataContext change. Loading waits
        /// until both are present, so either may be set first.
        /// </summary>
        public static readonly DependencyProperty FileBaseNameProperty =
            DependencyProperty.Register(
            "FileBaseName", typeof(string), typeof(HtmlLoader),
            new PropertyMetadata(null, PropertyChangedCallback));

        private static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HtmlLoader control = (HtmlLoader)d;
            control.LoadHtml();
        }

        /// <summary>
        /// Gets or sets the FileBaseName of the hmtl
        /// Fixed name will be instance specfic object name such that 'FileBaseName'.html
        /// </summary>
        public string FileBaseName
        {
            get { return (string)GetValue(FileBaseNameProperty); }
            set { SetValue(FileBaseNameProperty, value); }
        }

        #endregion

        /// <summary>
        /// Constructor adds eventlistener to datachange
        /// </summary>
        public HtmlLoader()
        {
            DataContextChanged += OnDataContextChanged;
        }

        ~HtmlLoader()
        {
            if (_stream != null)
            {
                _stream.Dispose();
            }

            if (_browser != null)
            {
                var browser = _browser;
                browser.Dispatcher.BeginInvoke(new Action(browser.Dispose));
            }
        }


        #region Variables
        /// <summary>
        /// Browser for display
        /// </summary>
        private WebBrowser _browser;

        /// <summary>
        /// Stream for html file
        /// </summary>
        private Stream _stream;
        #endregion

        #region Functions
        /// <summary>
        /// Handles DataContextChanged. Updates the controls content
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dependencyPropertyChangedEventArgs"></param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            LoadHtml();
        }

        /// <summary>
        /// Loades html file to browser
        /// </summary>
        /// <returns></returns>
        private void LoadHtml()
        {
            //Load stream from library system
            if (string.IsNullOrEmpty(FileBaseName))
            {
                return;
            }

            if (DataContext == null)
            {
                return;
            }

            // Only a LibraryObjectVM context loads HTML. Any other context leaves the current
            // content in place.
            var libraryObjectVM = DataContext as MVVM.ViewModel.Library.LibraryObjectVM;
            if (libraryObjectVM == null)
            {
                return;
            }

            var ls = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (ls == null)
            {
                return;
            }

            var path = ls.GetDescriptionFile(libraryObjectVM.LibObject.Path, FileBaseName, "html");
            
            // Without a description file, the current content stays.
            if (path == null)
            {
                return;
            }
            
            // Each successful lookup creates a new browser that replaces Content.
            var oldBrowser = _browser;
            var oldStream = _stream;
            _browser = new WebBrowser();
            string error = null;
            // The error starts as null, so for LibraryFileSystem a missing or unreadable file
            // shows a dialog.
            _stream = ls.GetStream(path, ref error);

            try
            {
                if (_stream != null)
                {
                    // The stream is kept in a field because the browser reads from it after this
                    // call returns.
                    _browser.NavigateToStream(_stream);
                }
            }
            catch (Exception){}

            // The browser is shown even when the stream was null or navigation failed, giving an
            // empty page.
            Content= _browser;

            if (oldBrowser != null)
            {
                oldBrowser.Dispose();
            }

            if (oldStream != null)
            {
                oldStream.Dispose();
            }
        }
        #endregion
    }
}
