namespace SafePLC.MVVM.Converters
{
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using System.Printing;
	using System.Windows;
	using System.Windows.Data;

	public class PageMediaSizeNameToPageMediaSizeConverter : IMultiValueConverter
	{
		/// <summary>
		/// Returns UnsetValue until the printer-adapted size list is bound, so the selection is not
		/// resolved against a missing list.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			//Values: 0: PageMediaSizeName (or unset) 1: Selected PageMediaSize (unused) 2: Available PageMediaSizes (devices) 3: Available PageMediaSizes (adapted to the printer)
			if (values[3] == DependencyProperty.UnsetValue)
				return DependencyProperty.UnsetValue;

			var nameSelected = values[0] as PageMediaSizeName?;
			var sizesAdapted = (ReadOnlyCollection<PageMediaSize>)values[3];
			foreach (var size in sizesAdapted)
			{
				// Matching is by media size name only; values[1] and values[2] are ignored.
				if (size.PageMediaSizeName == nameSelected)
					return size;
			}
			//nothing returned before: default to first value (shouldn't be null)
			return sizesAdapted.FirstOrDefault();
		}

		/// <summary>
		/// Null width or height is returned as 0.
		/// </summary>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			var size = (PageMediaSize)value;
			return new object[] { size.PageMediaSizeName, size.Width ?? 0, size.Height ?? 0 };
		}
	}
}
