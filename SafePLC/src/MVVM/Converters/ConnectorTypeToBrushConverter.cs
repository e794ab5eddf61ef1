/*
 * Maps a connector-type string to a brush from the application resources, for one-way bindings
 * only. GetColorKeyForConnectorType picks the resource key, with the converter parameter parsed as
 * the output flag. A missing resource falls back to NoConnectionTypeColor and then to a dim gray
 * brush.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Converters
{
    class ConnectorTypeToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string))
            {
                return null;
            }
            bool isOutput = false;
            if (parameter is string)
            {
                // An unparsable parameter leaves isOutput false, because TryParse writes false
                // when it fails.
                bool.TryParse((string) parameter, out isOutput);
            }
            return System.Windows.Application.Current.TryFindResource(
                    SafePLC.Utils.GetColorKeyForConnectorType((string)value, isOutput)) as System.Windows.Media.Brush ??
                System.Windows.Application.Current.TryFindResource("NoConnectionTypeColor") ??
                new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.DimGray);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
