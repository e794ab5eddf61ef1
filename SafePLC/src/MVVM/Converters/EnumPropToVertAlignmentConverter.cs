/*
 * One-way binding converter that maps a uint property value to a vertical alignment: 2 gives Top,
 * 4 gives Bottom, and null, other numbers or non-uint values give null.
 */
using System.Globalization;

using System.Windows.Data;
using System.Windows;

namespace SafePLC.MVVM.Converters
{
    class EnumPropToVertAlignmentConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // A boxed int or any other numeric type fails the uint test, so it also yields null.
            if (value == null)
                return null;
            else if (value is uint)
            {
                switch ((uint)value)
                {
                    case 2: // XRUtils.ASLT_OVER
                        return VerticalAlignment.Top;
                    case 4: //XRUtils.ASLT_UNDER
                        return VerticalAlignment.Bottom;
                    default:
                        return null;
                }
            }
            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
