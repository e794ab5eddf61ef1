/*
 * Converts between device-independent pixels and the printing unit chosen in the settings, taking
 * 96 pixels per inch.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;



using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.Core.Strings;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Converters
{
    /// <summary>
    /// Converts a length in pixels to a length in the unit of the printing settings and back.
    /// </summary>
    public class PixelLengthToLengthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double _value = (double) value;
            switch (AppInfo.SettingFile.PrintingSettings.Unit)
            {
                case "\"":
                    // For inches, 192 px gives 2.
                    return _value / 96;
                case "mm":
                    // For millimetres, 96 px is one inch and gives 25.4; 48 px gives 12.7.
                    return (_value / 96) * 25.4;
            }

            // Any other unit yields 0, here and in ConvertBack. The boxed value must be a double,
            // or the cast throws.
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double _value = System.Convert.ToDouble(value);

            switch (AppInfo.SettingFile.PrintingSettings.Unit)
            {
                case "\"":
                    return _value * 96;
                case "mm":
                    // This is the inverse of Convert: 25.4 mm gives 96 px and 12.7 mm gives 48 px.
                    return _value * 96 / 25.4;
            }

            return 0;
        }
    }
}
