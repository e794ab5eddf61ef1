/*
 * Turns a bound value into Collapsed when it is not an IList or is an empty list, and into Visible
 * otherwise; converting back always throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
	public class ListToVisibilityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var list = value as IList;

			if (list == null || list.Count == 0)
			{
				return Visibility.Collapsed;
			}

			return Visibility.Visible;
		}

		public object ConvertBack(object value, Type targetType, object parameter,
			CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
