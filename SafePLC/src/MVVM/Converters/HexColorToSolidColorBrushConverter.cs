/*
 * Turns a bound string colour into a WPF brush for one-way bindings; null stays null, any
 * non-string value falls back to a light grey brush, and converting back throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace SafePLC.MVVM.Converters
{
    class HexColorToSolidColorBrushConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            if (value is string)
            {
                var converter = new BrushConverter();
                // BrushConverter parses the string, for example a hex value such as #FF0000 or a
                // named colour, and throws on text it cannot parse.
                return converter.ConvertFrom(value);
            }
            else
            {
                return new SolidColorBrush(Colors.LightGray);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
