/*
 * Turns a bound value into true when it is a null or empty string.
 */
using System;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
    internal class EmptyStringToBoolConverter : IValueConverter
    {
        #region IValueConverter members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as cast gives null for any value that is not a string, so non-string input also
            // converts to true.
            return string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion back is not provided and throws whenever a binding calls it.
            throw new NotImplementedException();
        }

        #endregion
    }
}
