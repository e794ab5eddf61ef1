/*
 * Gives WPF elements context-sensitive help from a compiled help (CHM) file. Init binds
 * ApplicationCommands.Help on every FrameworkElement and loads an optional XML map from keywords
 * to topic names. When help is invoked, Executed picks a keyword from the command parameter, from
 * the source element's attached Keyword property, or from the nearest visual ancestor that sets
 * it. A special keyword hands the choice to the element's DataContext through IHasHelp. The
 * keyword is then translated through the map, given an ".htm" suffix and shown with Windows Forms
 * Help.ShowHelp, against a file chosen by branding, device group and culture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;
using System.Xml;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.ViewModel;
using System.Xml.Linq;

namespace SafePLC.Core
{
    /// <summary>
    /// Helper containing WPF help system common method implementations 
    /// </summary>
    public static class HelpProvider
    {
        #region Constants (Private)

        /// <summary>
        /// The map file is looked for first in the Help folder returned for the branding call with
        /// true, then in the one returned with false.
        /// </summary>
        private const string keywordsMapFileName = "KeywordsMap.xml";

        /// <summary>
        /// Sentinel keyword. When it is resolved for an element whose DataContext implements
        /// IHasHelp, the topic comes from HelpKeywordOfSelectedItem instead. Otherwise the sentinel
        /// itself stays as the keyword.
        /// </summary>
        public const string HELP_SPECIAL_USE_KEYWORD_OF_SELECTED_ITEM = "HELP_SPECIAL_USE_KEYWORD_OF_SELECTED_ITEM";
        
        #endregion

        #region Constants (Public)

        /// <summary>
        /// Dependency property registration for Keyword property 
        /// </summary>
        public static readonly DependencyProperty KeywordProperty =
            DependencyProperty.RegisterAttached("Keyword", typeof(string), typeof(HelpProvider));

        #endregion

        #region Fields (Private)

        /// <summary>
        /// KeywordsMap - UI-dependent <see cref="Keyword"/> and topic map
        /// </summary>
        private static readonly Dictionary<string, string> _keywordsMap = new Dictionary<string, string>();

        #endregion

        #region Methods (Public)

        /// <summary>
        /// Initializes the provider: registers the Help command binding and loads the keywords map
        /// </summary>
        public static void Init()
        {
            // A class-level binding on FrameworkElement makes every framework element handle Help
            // without its own CommandBinding.
            CommandManager.RegisterClassCommandBinding(
                typeof(FrameworkElement),
                new CommandBinding(
                    ApplicationCommands.Help,
                    Executed,
                    CanExecute));

            // A missing or unreadable map leaves _keywordsMap empty. Keywords are then passed to
            // the help file unchanged.
            LoadKeywordsMapFromFile();
        }

        /// <summary>
        /// Gets the value of <see cref="Keyword"/> DependencyProperty 
        /// </summary>
        /// <param name="d">The dependency object</param>
        /// <returns>The <see cref="Keyword"/> property value</returns>
        public static string GetKeyword(DependencyObject d)
        {
            return (string)d.GetValue(KeywordProperty);
        }

        /// <summary>
        /// Sets the value of <see cref="Keyword"/> DependencyProperty
        /// </summary>
        /// <param name="d">The dependency object</param>
        /// <param name="value">The new <see cref="Keyword"/> property value</param>
        public static void SetKeyword(DependencyObject d, string value)
        {
            d.SetValue(KeywordProperty, value);
        }

        #endregion

        #region Methods (Private)

        /// <summary>
        /// Help is enabled only for FrameworkElement senders. For any other sender CanExecute is
        /// left untouched.
        /// </summary>
        private static void CanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            FrameworkElement fe = sender as FrameworkElement;
            if (fe != null)
            {
                args.CanExecute = true;
            }
        }

        private static void Executed(object sender, ExecutedRoutedEventArgs args)
        {
            DependencyObject elem = args.OriginalSource as DependencyObject;
            // An explicit string parameter wins over the element's own Keyword. If neither exists,
            // ancestors are searched. For example, a TextBox without Keyword inside a panel with
            // Keyword="X" resolves to "X".
            string keyword = (args.Parameter as string) ?? GetKeyword(elem);
            if (keyword == null)
            {
                keyword = GetParentKeyword(elem);
            }

            // if the keyword is HELP_SPECIAL_USE_KEYWORD_OF_SELECTED_ITEM - try getting a DataContext property of elem, check if it's a DataContext 
            // if the DataContext is presented and implements IHasHelp interface, get the value of the HelpKeywordOfSelectedItem property
            if (keyword == HELP_SPECIAL_USE_KEYWORD_OF_SELECTED_ITEM && elem is FrameworkElement)
            {
                // The DataContext is read from the original source element, not from the ancestor
                // that supplied the keyword.
                object dataContext = ((FrameworkElement)elem).DataContext;
                IHasHelp selectedItem = dataContext as IHasHelp;
                if (selectedItem != null)
                {
                    keyword = selectedItem.HelpKeywordOfSelectedItem;
                }
            }

            // The HELP_INDEX fallback still goes through the map below, like any other keyword.
            if (string.IsNullOrEmpty(keyword))
                keyword = "HELP_INDEX";

            // useStringForTopic records whether the keyword was replaced by a mapped topic name.
            // Mapped names are opened with the explicit HelpNavigator.Topic overload, and other
            // keywords with the keyword overload.
            bool useStringForTopic = false;
            if (_keywordsMap.ContainsKey(keyword))
            {
                keyword = _keywordsMap[keyword];
                useStringForTopic = true;
            }

            // The file is resolved on every request, so the current device group and culture are
            // used. A null result has already shown an error, so the request simply ends.
            string helpFile = GetHelpFileName();
            if (helpFile == null)
                return;

            if (!string.IsNullOrEmpty(keyword))
            {
                // "Intro" becomes "Intro.htm", and "Intro.htm" is left as it is. The suffix check
                // is case-sensitive.
                if( ! keyword.EndsWith(".htm") )
                {
                    keyword = keyword + ".htm";
                }
                if(useStringForTopic)
                {
                    Help.ShowHelp(null, helpFile, HelpNavigator.Topic, keyword);
                }
                else
                {
                    Help.ShowHelp(null, helpFile, keyword);
                }
            }
            else
            {
                Help.ShowHelp(null, helpFile);
            }
        }

        /// <summary>
        /// Candidates are tried in this order, for device group G, assembly A and culture de-DE:
        /// G_A.de-DE.chm and G_A.en-US.chm in the branded device-group folder, then A.de-DE.chm and
        /// A.en-US.chm in the general folder. The device group comes from settings, but the main
        /// view model's document overrides it when one exists.
        /// </summary>
        private static string GetHelpFileName()
        {
            string path = Branding.GetAbsPathForResourceFolderByBrandingAndDeviceGroup(true, "Help");
            string deviceGroup = PropertiesProvider.DeviceGroupSetting;
            var mainVM = new ViewModelLocator().MainVmOrDefault;
            if (mainVM != null)
                deviceGroup = mainVM.Document.DeviceGroupId;
            string fileName = Path.Combine(path, deviceGroup + "_" + AppInfo.AssemblyName + "." + SafePlcApi.Current.LocalizationMgr.CurrentCultureName + ".chm");
            if (File.Exists(fileName))
                return fileName;

            fileName = Path.Combine(path, deviceGroup + "_" + AppInfo.AssemblyName + ".en-US.chm");
            if (File.Exists(fileName))
                return fileName;

            path = Branding.GetAbsPathForResourceFolderByBrandingAndDeviceGroup(false, "Help");

            fileName = Path.Combine(path, AppInfo.AssemblyName + "." + SafePlcApi.Current.LocalizationMgr.CurrentCultureName + ".chm");
            if (File.Exists(fileName))
                return fileName;

            fileName = Path.Combine(path, AppInfo.AssemblyName + ".en-US.chm");
            if (File.Exists(fileName))
                return fileName;

            // The message names only the last candidate tried, the general en-US file.
            SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("The Help file: \"" + fileName + "\" was not found", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);

            return null;
        }

        /// <summary>
        /// Recursively climbs the visual tree and returns the first ancestor's Keyword, or null at
        /// the root. The starting element itself is not checked.
        /// </summary>
        private static string GetParentKeyword(DependencyObject d)
        {
            DependencyObject parent = System.Windows.Media.VisualTreeHelper.GetParent(d);
            if (parent != null)
            {
                string k = GetKeyword(parent);
                if (k != null)
                {
                    return k;
                }
                else
                {
                    return GetParentKeyword(parent);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only the first existing map file is read. Entries are added to the static dictionary, so
        /// a second call keeps existing entries and only adds new keys.
        /// </summary>
        private static void LoadKeywordsMapFromFile()
        {
            string path = Branding.GetAbsPathForResourceFolderByBrandingAndDeviceGroup(true, "Help");

            string fileName = Path.Combine(path, keywordsMapFileName);
            if (!File.Exists(fileName))
            {
                path = Branding.GetAbsPathForResourceFolderByBrandingAndDeviceGroup(false, "Help");

                fileName = Path.Combine(path, keywordsMapFileName);
                if (!File.Exists(fileName))
                    return;
            }
            try
            {
                // DTD processing is prohibited and no resolver is set. A map containing a DTD
                // therefore throws while loading and is skipped by the catch below.
                var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                XDocument xDocument;
                using (var reader = XmlReader.Create(fileName, readerSettings))
                    xDocument = XDocument.Load(reader);
                // Any element named Keyword at any depth is read, for example <Keyword Id="MAIN"
                // TopicId="main_window"/>. Entries with a missing or empty attribute are skipped.
                // For a duplicate Id, the first TopicId wins.
                var descendants = xDocument.Descendants("Keyword");
                foreach (var item in descendants)
                {
                    var keywordAttr = item.Attribute("Id");
                    var keywordTopicIdAttr = item.Attribute("TopicId");
                    if (keywordAttr != null && !String.IsNullOrEmpty(keywordAttr.Value) && keywordTopicIdAttr != null && !String.IsNullOrEmpty(keywordTopicIdAttr.Value))
                    {
                        if (!_keywordsMap.ContainsKey(keywordAttr.Value))
                        {
                            _keywordsMap.Add(keywordAttr.Value, keywordTopicIdAttr.Value);
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any failure ends loading silently. Entries added before it stay in the map.
                return;
            }
        }

        #endregion
    }
}
