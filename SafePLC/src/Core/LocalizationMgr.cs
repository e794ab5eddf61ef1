/*
 * Loads the translation strings for a culture as WPF resource dictionaries and merges them into
 * the application's resources. Each culture has a file named Localization.<culture>.xaml, looked
 * up in a default resource folder and a branded one, and either may be missing. Switching language
 * removes the previously merged localization dictionaries, adds the default file and then the
 * branded file, sets the thread culture and may raise LanguageChangedEvent. The static GetString
 * and GetStringFormat look translations up by "IDS_" key through Application.Current, so they read
 * whatever dictionaries the last switch left merged.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using System.IO;
using System.Globalization;
using System.Threading;
using SafePLCBase.Interfaces;

namespace SafePLC.Core
{
    /// <summary>
    /// Class to manage localization.
    /// </summary>
    public sealed class LocalizationMgr : ILocalizationMgr
    {
        /// <summary>
        /// The application whose merged dictionaries are swapped on every language switch.
        /// </summary>
        private readonly Application _app;
        /// <summary>
        /// Stays null when the constructor finds no file for either the requested or the fallback
        /// culture outside the "(Default)" case.
        /// </summary>
        private string _currentCultureName;
        /// <summary>
        /// Path of the branded file computed by the last load, kept even when that file does not
        /// exist, so ReloadLanguage can tell whether a new device group resolves to a different
        /// file.
        /// </summary>
        private string _currentBrandingDic;

        /// <summary>
        /// Raised only after a successful switch that asked for notification; the constructor's
        /// initial load does not raise it.
        /// </summary>
        public event EventHandler LanguageChangedEvent;

        public string CurrentCultureName
        {
            get { return _currentCultureName; }
            // Assigning the current name does nothing. SwitchLanguage throws
            // CultureNotFoundException when neither file exists, and the field changes only when
            // at least one dictionary was added.
            set
            {
                if (value == _currentCultureName)
                {
                    return;
                }
                if (SwitchLanguage(value, null, true))
                {
                    _currentCultureName = value;
                }
            }
        }
        
        /// <summary>
        /// "(Default)" tries the operating system culture, then defaultCultureName, and throws if
        /// neither has a file. Any other name falls back to defaultCultureName; for example "fr-FR"
        /// with no Localization.fr-FR.xaml in either folder loads the default culture. If that is
        /// missing too, a message box is shown and no dictionary is loaded.
        /// </summary>
        public LocalizationMgr(Application app, string cultureName, string defaultCultureName = Settings.MainSettings.DefaultCulture)
        {
            _app = app;
            if (cultureName == "(Default)")
            {
                if (HasLocalizationFilesFor(CultureInfo.CurrentCulture.Name, null))
                {
                    _currentCultureName = CultureInfo.CurrentCulture.Name;
                }
                else if (HasLocalizationFilesFor(defaultCultureName, null))
                {
                    _currentCultureName = defaultCultureName;
                }
                else
                {
                    throw new CultureNotFoundException("Localization file for default culture doesn't exist!");
                }
            }
            else
            {
                if (HasLocalizationFilesFor(cultureName, null))
                {
                    _currentCultureName = cultureName;
                }
                else if (HasLocalizationFilesFor(defaultCultureName, null))
                {
                    _currentCultureName = defaultCultureName;
                }
            }
            if (_currentCultureName != null)
            {
                // Initial load with notification off, since no subscriber can be attached yet.
                SwitchLanguage(_currentCultureName, null, false);
            }
            else
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Localization file for culture " + cultureName + " doesn't exist!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Null when there is no application, "NULL_IDS" for null or empty input. Text not starting
        /// with "IDS_" is returned unchanged, so plain text can pass through callers. Otherwise the
        /// key is resolved with TryFindResource, and a resource that is not a string counts as
        /// missing; a missing key yields "&lt;key&gt; not found!" and, if requested, a dialog
        /// naming the current culture.
        /// </summary>
        public static string GetString(string IDS_string, bool showDialogOnError = true)
        {
            if (Application.Current == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(IDS_string))
            {
                return "NULL_IDS";
            }
            // The prefix must be at position 0 with an ordinal match, so "xIDS_A" or "ids_A" comes
            // back as is.
            if (IDS_string.IndexOf("IDS_", StringComparison.Ordinal) != 0)
            {
                return IDS_string;
            }

            string result = Application.Current.TryFindResource(IDS_string) as string;
            if (result == null)
            {
                result = IDS_string + " not found!";
                if (Application.Current != null)
                {
                    if (showDialogOnError)
                    {
                        SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Translation for " + IDS_string + " is not found in resources files for culture: " + SafePlcApi.Current.LocalizationMgr.CurrentCultureName);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Instance wrapper so callers going through the interface get the static lookup, always
        /// with the error dialog on.
        /// </summary>
        public string GetStringInstance(string IDS_string)
        {
            // ReSharper disable ExplicitCallerInfoArgument
            return GetString(IDS_string, true);
            // ReSharper restore ExplicitCallerInfoArgument
        }

        public string GetStringFormatInstance(string IDS_string, params Object[] args)
        {
            return GetStringFormat(IDS_string, args);
        }

        /// <summary>
        /// Formats the translated text with args. If string.Format throws, for example a
        /// translation containing {2} given one argument, or a null translation when there is no
        /// application, the unformatted translation is returned instead.
        /// </summary>
        public static string GetStringFormat(string IDS_string, params Object[] args)
        {
            if (string.IsNullOrEmpty(IDS_string))
            {
                return "NULL_IDS";
            }
            try
            {
                // ReSharper disable ExplicitCallerInfoArgument
                return string.Format(GetString(IDS_string), args);
                // ReSharper restore ExplicitCallerInfoArgument
            }
            catch (Exception)
            {
                // ReSharper disable ExplicitCallerInfoArgument
                return GetString(IDS_string);
                // ReSharper restore ExplicitCallerInfoArgument
            }
        }

        /// <summary>
        /// Collects cultures from the file names in the branded and default folders, top level
        /// only. The culture name is the text between the last "Localization." and the last
        /// ".xaml", so "...\Localization.de-DE.xaml" gives "de-DE". The HashSet keeps a culture
        /// found in both folders once, and names CultureInfo does not recognise throw and are
        /// skipped.
        /// </summary>
        public static IEnumerable<CultureInfo> GetSupportedLocalizations()
        {
            string curDir = Branding.GetAbsPathForResourceFolderByBrandingAndDeviceGroup(true, "Localization", null);
            string defDir = Branding.GetAbsPathForResourceFolderByBrandingAndDeviceGroup(false, "Localization", null);

            List<string> locFiles = new List<string>();

            if (Directory.Exists(curDir))
            {
                locFiles.AddRange(Directory.GetFiles(curDir, "Localization.*.xaml", SearchOption.TopDirectoryOnly));
            }
            if (Directory.Exists(defDir))
            {
                locFiles.AddRange(Directory.GetFiles(defDir, "Localization.*.xaml", SearchOption.TopDirectoryOnly));
            }

            HashSet<CultureInfo> cultureInfoList = new HashSet<CultureInfo>();
            foreach (string locFile in locFiles)
            {
                int endOfKey = locFile.LastIndexOf("Localization.", StringComparison.Ordinal) + "Localization.".Length;
                int endOfCultureName = locFile.LastIndexOf(".xaml", StringComparison.Ordinal);
                string cultureName = locFile.Substring(endOfKey, endOfCultureName - endOfKey);
                try
                {
                    cultureInfoList.Add(CultureInfo.GetCultureInfo(cultureName));
                }
                catch (Exception)
                {
                }
            }

            return cultureInfoList;
        }

        public static string GetLocalizedConnectorType(string connectorType)
        {
            // Maps the connector type to its resource key through the library's table, then
            // translates that key.
            return GetString(SafePlcApi.Current.MainVM.LibraryVM.GetAllConnectorTypes()[connectorType]);
        }

        /// <summary>
        /// Reloads only when the branded file for newDeviceGroup differs from the one last loaded,
        /// and notifies subscribers when it does.
        /// </summary>
        public void ReloadLanguage(string newDeviceGroup = null)
        {
            string branded = GetPathToLocFile(_currentCultureName, true, newDeviceGroup);
            if (branded == _currentBrandingDic)
            {
                return;
            }
            this.SwitchLanguage(_currentCultureName, newDeviceGroup, true);
        }

        /// <summary>
        /// Throws when neither file exists and returns false when no dictionary could be added. The
        /// thread culture and UI culture are replaced only when the name differs, and the event is
        /// raised only when bNotify is set and there is a subscriber.
        /// </summary>
        private bool SwitchLanguage(string cultureName, string newDeviceGroup, bool bNotify = true)
        {
            if (!HasLocalizationFilesFor(cultureName, newDeviceGroup))
            {
                throw new CultureNotFoundException("Resource dictionary file doesn't exist for culture=" + cultureName);
            }
            if (!SetLanguageResourceDictionary(cultureName, newDeviceGroup))
            {
                return false;
            }
            if (!Thread.CurrentThread.CurrentCulture.Name.Equals(cultureName))
            {
                var culture = new CultureInfo(cultureName);

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            if (LanguageChangedEvent != null)
            {
                if (bNotify)
                {
                    LanguageChangedEvent(this, new EventArgs());
                }
            }
            return true;
        }

        /// <summary>
        /// Check if ResourceDictionary file for given cultureName exist.
        /// </summary>
        /// <returns>True if file exist.</returns>
        private static bool HasLocalizationFilesFor(string cultureName, string newDeviceGroup)
        {
            // Either file is enough; loading later uses whichever of the two exist.
            return File.Exists(GetPathToLocFile(cultureName, true, newDeviceGroup)) || File.Exists(GetPathToLocFile(cultureName, false, newDeviceGroup));
        }

        private static string GetPathToLocFile(string cultureName, bool currentBranding, string newDeviceGroup)
        {
            return Path.Combine(Branding.GetAbsPathForResourceFolderByBrandingAndDeviceGroup(currentBranding, "Localization", newDeviceGroup),
                                "Localization." + cultureName + ".xaml");
        }

        /// <summary>
        /// Set language for WPF application.
        /// </summary>
        /// <param name="cultureName">Name of new language.</param>
        /// <returns>True if language was set.</returns>
        private bool SetLanguageResourceDictionary(String cultureName, string newDeviceGroup)
        {
            if(!HasLocalizationFilesFor(cultureName, newDeviceGroup))
            {
                return false;
            }

            // Localization dictionaries are recognised by a "ResourceDictionaryName" entry
            // starting with "Localization-", so a loaded file lacking that entry is never removed
            // by later switches. ToList iterates a copy, which lets the loop remove from the live
            // collection.
            var dicts = _app.Resources.MergedDictionaries;
            foreach (var itemDic in dicts.ToList())
            {
                if (itemDic.Contains("ResourceDictionaryName"))
                {
                    if (itemDic["ResourceDictionaryName"].ToString().StartsWith("Localization-"))
                    {
                        dicts.Remove(itemDic);
                    }
                }
            }

            // By the time this runs the old localization dictionaries are already gone, so a false
            // result leaves none merged.
            bool ret = false;
            //Always first load default
            string def = GetPathToLocFile(cultureName, false, newDeviceGroup);
            if (File.Exists(def))
            {
                // Only XamlParseException is reported as a corrupt file; other exceptions from
                // loading propagate to the caller.
                try
                {
                    ResourceDictionary langRd = new ResourceDictionary
                    {
                        Source = new Uri(def),
                    };
                    dicts.Add(langRd);
                    ret = true;
                }
                catch (XamlParseException)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Localization file: " + def + " is corrupted!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
            _currentBrandingDic = GetPathToLocFile(cultureName, true, newDeviceGroup);
            //Load branded as overwrite
            if (_currentBrandingDic != def && File.Exists(_currentBrandingDic))
            {
                try
                { 
                    ResourceDictionary langRd = new ResourceDictionary
                    {
                        Source = new Uri(_currentBrandingDic),
                    };
                    dicts.Add(langRd);
                    ret = true;
                }
                catch (XamlParseException)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Localization file: " + _currentBrandingDic + " is corrupted!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }

            // True when at least one of the two files was added.
            return ret;
        }
    }
}
