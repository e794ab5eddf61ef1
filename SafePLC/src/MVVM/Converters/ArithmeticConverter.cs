/*
 * Scales a double binding value by a factor given as a string converter parameter, and divides by
 * the same factor on the way back; any value that is not a double yields UnsetValue.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;

namespace SafePLC.MVVM.Converters
{
    /// <summary>
    /// Mathematically multiplies values and divides them back.
    /// </summary>
    public class ArithmeticConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Double))
                return DependencyProperty.UnsetValue;
            // double.Parse uses the current thread culture here; with parameter "2", 3.5 converts
            // to 7.0 and back to 3.5.
            double dParam = double.Parse((string)parameter);

            return (double)value * dParam;
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Double))
                return DependencyProperty.UnsetValue;
            double dParam = double.Parse((string)parameter);

            return (double)value / dParam;
        }
    }
}
