/*
 * Shows a boxed short diagnosis value as text, or "-" when it equals -1. The value must be a boxed
 * short for the cast to succeed.
 */
namespace SafePLC.MVVM.Converters
{
	using System;
	using System.Globalization;
	using System.Windows.Data;

	class DiagnosisValueToStringConverter : IValueConverter
	{
		const string NotValidString = "-";
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if ((short)value != -1)
			{ return value.ToString(); }
			else return NotValidString;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
