/*
 * Backs the license agreement page with bindable values. The package name and license folder come
 * from AppEnv.XmlControlFile, the license page path is resolved for the current culture, and a
 * visibility flag reports whether the license folder holds any files. The four color settings
 * raise PropertyChanged when set; the other properties are computed on every read and never
 * notify.
 */
using System.IO;
using System.Windows;
using InstallerBase;

namespace GlobalSetupManager
{
    public class DataModel_LicenseAgreement : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Default color names, returned until the matching setter stores another value.
        /// </summary>
        private string _license_Background_Color = "white";
        private string _window_Background_Color = "lightgray";
        private string _banner_Background_Color = "lightgray";
        private string _banner_Foreground_Color = "Black";

        public DataModel_LicenseAgreement()
        {
        }

        public string ProductName
        {
            get { return AppEnv.XmlControlFile.PackageName; }
        }

        public string LicensePage
        {
            get
            {
                string res;
                // GetCultureFile reports success through its return value; on false the out value
                // is ignored and an empty string is returned instead of a null path.
                if (AppEnv.GetCultureFile("License.mht", AppEnv.Culture, out res))
                    return res;
                else
                    return "";
            }
        }

        public string LicenseFolder
        {
            get { return AppEnv.XmlControlFile.LicensesFolder; }
        }

        public Visibility AdditionalLicenses_Visbility
        {
            get
            {
                try
                {
                    // Visible only when the folder setting is a non-empty string, the directory
                    // exists and its top level holds at least one file; subfolders alone leave it
                    // Hidden.
                    if (LicenseFolder != null && LicenseFolder != "")
                    {
                        DirectoryInfo di = new DirectoryInfo(LicenseFolder);
                        if (di.Exists && di.GetFiles().Length > 0)
                            return Visibility.Visible;
                    }
                    return Visibility.Hidden;
                }
                catch
                {
                    // Any exception from the path or the directory listing, such as an invalid
                    // path or denied access, also yields Hidden instead of propagating into the
                    // binding.
                    return Visibility.Hidden;
                }
            }
        }

        public string License_Background_Color
        {
            get { return _license_Background_Color; }
            set
            {
                _license_Background_Color = value;
                // The literal must match the property name exactly, or bindings on it are not
                // refreshed.
                NotifyPropertyChanged("License_Background_Color");
            }
        }

        public string Window_Background_Color
        {
            get { return _window_Background_Color; }
            set
            {
                _window_Background_Color = value;
                NotifyPropertyChanged("Window_Background_Color");
            }
        }

        public string Banner_Background_Color
        {
            get { return _banner_Background_Color; }
            set
            {
                _banner_Background_Color = value;
                NotifyPropertyChanged("Banner_Background_Color");
            }
        }

        public string Banner_Foreground_Color
        {
            get { return _banner_Foreground_Color; }
            set
            {
                _banner_Foreground_Color = value;
                NotifyPropertyChanged("Banner_Foreground_Color");
            }
        }

        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string property)
        {
            // With no subscribers the event is null and nothing is raised.
            if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
        }

        #endregion INotifyPropertyChanged Members

    }
}
