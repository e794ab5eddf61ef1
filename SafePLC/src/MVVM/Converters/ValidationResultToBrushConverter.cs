using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace SafePLC.MVVM.Converters
{
    /// <summary>
    /// A class for converting the ValidationErrors property values to stroke brushes of shapes.
    /// </summary>
    public class ValidationResultToBrushConverter : IValueConverter
    {

        /// <summary>
        /// Converts the ValidationErrors property values to its correct color (<paramref name="parameter"/>).
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">The desired type of output.</param>
        /// <param name="parameter">Color.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Returns a <see cref="System.Windows.Media.Brush"/> type.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Convert.ToBoolean treats null as false, and non-convertible values throw.
            bool hasErrors = System.Convert.ToBoolean(value);

            // A false value returns the PropertyGridItemNotValid resource; a true value returns
            // the parameter brush. The direction is the reverse of what the variable name
            // suggests.
            if (!hasErrors)
                return Application.Current.Resources["PropertyGridItemNotValid"];

            // Without a brush parameter the binding falls back to its default value.
            if (parameter is Brush)
                return parameter;
            else
                //Undefined state: bind to normal state
                return DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
