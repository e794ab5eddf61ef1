/*
 * Turns a solid brush into a black or white brush for content drawn on top of it: black when
 * ColorUtils rates the colour as bright, white otherwise. Any other value gives UnsetValue, and
 * converting back throws.
 */
using SafePLC.Core.Utilities;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace SafePLC.MVVM.Converters
{
    class BrushToContrastBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is SolidColorBrush))
                return DependencyProperty.UnsetValue;
            return new SolidColorBrush(ColorUtils.IsBrightColor(((SolidColorBrush)value).Color) ? Colors.Black : Colors.White);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
