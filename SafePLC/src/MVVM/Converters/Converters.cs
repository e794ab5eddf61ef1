using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
	public class StringToVisibilityConverter : IValueConverter
	{
		#region IValueConverter Members

		/// <summary>
		/// Null or empty strings collapse the element. Any other value makes it visible. A value
		/// that is not a string throws on the cast.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return String.IsNullOrEmpty((string)value) ? Visibility.Collapsed : Visibility.Visible;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new System.NotSupportedException();
		}

		#endregion
	}
	/// <summary>
	/// Converter that converts boolean values to their inverted value and vice versa.
	/// </summary>
	[ValueConversion(typeof(System.Boolean), typeof(System.Boolean))]
	public class InvertedBooleanConverter : IValueConverter
	{
		#region Implementation of IValueConverter
		/// <summary>
		/// Converts boolean values to their inverted value and vice versa.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns null, the valid null value is used. </returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null or non-bool value throws on the unboxing cast.
			return !(bool)value;
		}

		/// <summary>
		/// Converts boolean values to their inverted value and vice versa.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns null, the valid null value is used. </returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(bool)value;
		}
		#endregion
	}


}
