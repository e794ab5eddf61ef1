/*
 * Binding converter, usable directly as a markup extension, that wraps a connection class in a new
 * ConnectClassVM; conversion works one way only.
 */
namespace SafePLC.MVVM.Converters
{
    using System;
    using System.Globalization;
    using System.Security.RightsManagement;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;
    using SafePLC.MVVM.ViewModel;
    using SafePLC.MVVM.ViewModel.Document.Base;

    public class ConnectClassToVmConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Cached per extension instance, so repeated ProvideValue calls on the same extension
        /// object return one converter.
        /// </summary>
        private ConnectClassToVmConverter _current;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_current == null)
                _current = new ConnectClassToVmConverter();

            return _current;
        }
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ConnectionClassLibrary.ConnectClass cnctrClass = value as ConnectionClassLibrary.ConnectClass;
            // A non-ConnectClass value, including null, yields UnsetValue so the binding falls
            // back; each conversion builds a fresh view model.
            return cnctrClass == null ? DependencyProperty.UnsetValue : new ConnectClassVM(cnctrClass);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Back-conversion is unsupported, so only one-way bindings can use this.
            throw new NotSupportedException();
        }
    }
}
