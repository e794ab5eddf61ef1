/*
 * Binds a boolean to whether a value equals the parameter, as in radio buttons, and writes the
 * parameter back to the source when the boolean becomes true.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
	public class EqualityToBooleanConverter : IValueConverter
	{
		#region IValueConverter Members
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return object.Equals(value, parameter);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// UnsetValue stops the binding from updating the source, so false leaves the source
			// unchanged; a value that is not a bool throws on the cast.
			return (bool)value ? parameter : DependencyProperty.UnsetValue;
		}

		#endregion
	}
}
