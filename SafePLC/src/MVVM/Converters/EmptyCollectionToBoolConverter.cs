/*
 * One-way WPF converter that turns a bound collection into whether it holds any items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace SafePLC.MVVM.Converters
{
  /// <summary>
  /// Checks if enumerable has any items in it
  /// </summary>
  public class EmptyCollectionToBoolConverter : System.Windows.Data.IValueConverter
  {
    public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // A null value yields true, while an empty collection yields false.
      if (value == null)
        return true;
      IEnumerable<object> itemList = value as IEnumerable<object>;
      // Values that are not IEnumerable<object> return UnsetValue so the binding falls back. This
      // includes lists of value types such as List<int>, because covariance excludes them.
      if (itemList == null)
        return DependencyProperty.UnsetValue;
      return itemList.Any();
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Only source-to-target binding is supported.
      throw new NotSupportedException();
    }
  }
}
