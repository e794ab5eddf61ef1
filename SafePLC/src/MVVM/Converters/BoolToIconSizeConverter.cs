/*
 * Converts a boxed bool into an icon size, 32 for true and 16 for false, for one-way bindings. A
 * non-bool value makes the cast throw, and ConvertBack always throws NotSupportedException.
 */
using System;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
    /// <summary>
    /// Converter, which converts a bool value to a corresponding icon size
    /// </summary>
    public class BoolToIconSizeConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var res = (bool)value;
            return res ? 32 : 16;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
