using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
	/// <summary>
	/// Converts library and its group status to visibility flag 
	/// </summary>
	class BrowserItemToVisibilityConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// An empty binding yields UnsetValue so the target keeps its default.
			if (!values.Any())
				return DependencyProperty.UnsetValue;

			bool isLibrary = values[0] is bool && (bool)values[0];
			// A missing or non-bool second value counts as a group, so single-value bindings
			// depend only on the first.
			bool isGroup = values.Length <= 1 || !(values[1] is bool) || (bool)values[1];
			bool isUserGroup = values.Length > 2 && values[2] is bool && (bool)values[2];

			// Collapses group and its items overriding groups visibility
			if (isGroup && (!isLibrary || !isUserGroup))
				return Visibility.Visible;

			return Visibility.Collapsed;
		}
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
