/*
 * Turns a double into a Thickness that is uniform or set on only the side named by the converter
 * parameter, and reads the left side back as a double.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace SafePLC.MVVM.Converters
{
    internal class DoubleToThicknessConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a double, such as a boxed int, becomes 0 and gives a zero
            // thickness.
            var actDouble = (value is double) ? (double)value : 0;

            if(parameter == null)
                return new Thickness(actDouble);

            string borderName = parameter.ToString();
            // Side names are matched case-sensitively, so other text such as "left" falls through
            // to a uniform thickness; for example, 3 with "left" gives 3,3,3,3.
            switch(borderName)
            {
                case "Left":
                    return new Thickness(actDouble, 0, 0, 0);
                case "Top":
                    return new Thickness(0, actDouble, 0, 0);
                case "Right":
                    return new Thickness(0, 0, actDouble, 0);
                case "Bottom":
                    return new Thickness(0, 0, 0, actDouble);
            }
            return new Thickness(actDouble);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // Only Left is read back, so a Top, Right or Bottom thickness returns 0, and a value
            // that is not a Thickness also returns 0.
            return ((value is Thickness) ? (Thickness)value : new Thickness()).Left;
        }

        #endregion
    }

}
