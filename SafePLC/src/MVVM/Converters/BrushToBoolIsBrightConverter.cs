/*
 * WPF converter that reports whether a SolidColorBrush's color is bright per
 * ColorUtils.IsBrightColor. Any other value yields DependencyProperty.UnsetValue, and converting
 * back is not supported.
 */
namespace SafePLC.MVVM.Converters
{
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Media;

	internal class BrushToBoolIsBrightConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!(value is SolidColorBrush))
				return DependencyProperty.UnsetValue;
			return Core.Utilities.ColorUtils.IsBrightColor(((SolidColorBrush)value).Color);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
