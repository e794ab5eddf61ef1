/*
 * Picks a contrasting foreground brush for a color: dim gray over bright colors and white over
 * dark ones. A value that is not a Color, including null, also gets white, so Convert returns a
 * brush in every case, while ConvertBack is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Converters
{
    internal class ColorToOppositeBrushConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(!(value is Color))
                return new SolidColorBrush(Colors.White);

            var color = (Color)value;
            return new SolidColorBrush(color.IsBrightColor() ? Colors.DimGray : Colors.White);
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
