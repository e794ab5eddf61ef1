/*
 * Converts between a vector and a WPF Point for bindings using explicit casts; a bound value of
 * the wrong type gives the origin instead.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Converters
{
	class VectorToPointConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return value is Vector ? (Point)(Vector)value : new Point(0, 0);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Mirrors Convert: anything that is not a Point gives a default zero vector.
			return value is Point ? (Vector)(Point)value : new Vector();
		}
		#endregion
	}
}
