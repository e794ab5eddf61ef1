/*
 * Binding converter from text to bool: true for any non-empty string, and false for null, an empty
 * string or a non-string value, because the as cast yields null for those. Converting back is not
 * supported.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace SafePLC.MVVM.Converters
{
    class ReversedEmptyStringToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(value as string))
            {
                return false;
            }
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
