/*
 * Turns a bound value into TrueObject only when it is a boxed true. False, null or any non-bool
 * value yields FalseObject. It is a one-way converter, since ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
    internal class BooleanToObjectConverter : IValueConverter
    {
        public object TrueObject { get; set; }
        public object FalseObject { get; set; }


        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool && (bool)value)
                return TrueObject;
            return FalseObject;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
