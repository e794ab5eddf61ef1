/*
 * View model for a license-agreement page that supplies the package name, the path of a
 * culture-specific license file and four color strings. The color setters raise PropertyChanged so
 * bound views refresh. ProductName and LicensePage are recomputed from AppEnv on each read and
 * raise no notification, so they reflect AppEnv only when a view reads them.
 */
using System.ComponentModel;

namespace InstallerBase
{
    public class DataModel_LicenseAgreement : INotifyPropertyChanged
    {
        /// <summary>
        /// Color names are kept as plain strings and hold these defaults until a setter replaces
        /// them.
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
            get
            {
                return AppEnv.XmlControlFile.PackageName;
            }
        }

        public string LicensePage
        {
            get
            {
                string LicenseFileName;
                // Looks up "License.mht" for the current AppEnv.Culture; when no file is found the
                // page gets an empty string rather than null.
                if (AppEnv.GetCultureFile("License.mht",AppEnv.Culture,out LicenseFileName, null) == false)
                    return ""; // no license file
                else
                    return LicenseFileName;
            }
        }

        public string License_Background_Color
        {
            get
            {
                return _license_Background_Color;
            }
            set
            {
                _license_Background_Color = value;
                // The string passed must match the property name exactly, or bound views will not
                // refresh.
                NotifyPropertyChanged("License_Background_Color");
            }
        }

        public string Window_Background_Color
        {
            get
            {
                return _window_Background_Color;
            }
            set
            {
                _window_Background_Color = value;
                NotifyPropertyChanged("Window_Background_Color");
            }
        }

        public string Banner_Background_Color
        {
            get
            {
                return _banner_Background_Color;
            }
            set
            {
                _banner_Background_Color = value;
                NotifyPropertyChanged("Banner_Background_Color");
            }
        }

        public string Banner_Foreground_Color
        {
            get
            {
                return _banner_Foreground_Color;
            }
            set
            {
                _banner_Foreground_Color = value;
                NotifyPropertyChanged("Banner_Foreground_Color");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string property)
        {
            // With no subscribers the event is null, so nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
