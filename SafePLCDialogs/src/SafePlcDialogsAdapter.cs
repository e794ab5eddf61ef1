/*
 * Static entry point for the dialogs. Each Open method creates a new view model and returns its
 * OpenDialog result for the caller's dictionary. GetResource loads XAML text from the assembly's
 * embedded resources and parses it again on every call. The ResourceManager and the Styles
 * dictionary are created on first use and then reused.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows;
using SafePLCBase.Core.Utilities;
using SafePLCDialogs.Dialogs;

namespace SafePLCDialogs
{
    public static class SafePlcDialogsAdapter
    {
        private static ResourceManager _resMgr;
        private static ResourceDictionary _styles;

        private static ResourceDictionary Styles
        {
            // Loaded from the "Styles" resource on first use. If that resource isn't a
            // ResourceDictionary, nothing is cached and GetStyle's lookup throws on the null.
            get { return _styles ?? (_styles = GetResource("Styles") as ResourceDictionary); }
        }

        internal static object GetResource(string resourceName)
        {
            if (_resMgr == null)
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                _resMgr = new ResourceManager("SafePLCDialogs.Properties.Resources", assembly);
            }

            // GetObject returns null for an unknown name. The check below turns a null result or
            // any reported error text into a XamlParseException that names the resource.
            var xaml = _resMgr.GetObject(resourceName);
            string error;
            var resource = XamlParser.GetObjectFromXamlText(xaml as string, out error);
            if (resource == null || error != "")
            {
                throw new System.Xaml.XamlParseException(string.Format("Could not find or parse resource {0}, error: {1}", resourceName, error));
            }

            return resource;
        }

        /// <summary>
        /// Returns null when the key is missing or holds something other than a Style.
        /// </summary>
        internal static Style GetStyle(string styleName)
        {
            return Styles[styleName] as Style;
        }
        
        public static bool? OpenSmfPositionsDialog(IDictionary<string, object> providedData)
        {
            var viewModel = new SmfPositionsDialogVM();

            return viewModel.OpenDialog(providedData);
        }

        public static bool? OpenSmfCellValuesDialog(IDictionary<string, object> providedData)
        {
            var viewModel = new SmfCellValuesDialogVM();

            return viewModel.OpenDialog(providedData);
        }

        public static bool? OpenResolutionCalculationDialog(IDictionary<string, object> providedData)
        {
            var viewModel = new ResolutionSelectionDialogVM();

            return viewModel.OpenDialog(providedData);
        }

        public static bool? OpenOffsetCalculationDialog(IDictionary<string, object> providedData)
        {
            var viewModel = new OffsetCalculationDialogVM();

            return viewModel.OpenDialog(providedData);
        }

        public static bool? OpenESIImportDialog(IDictionary<string, object> providedData)
        {
            var viewModel = new ESIImportDialogVM();

            return viewModel.OpenDialog(providedData);
        }
    }
}
