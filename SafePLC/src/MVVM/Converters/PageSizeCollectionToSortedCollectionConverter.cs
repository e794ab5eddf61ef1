namespace SafePLC.MVVM.Converters
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Printing;
  using System.Windows.Data;

  /// <summary>
  /// This converter is used to order the list of pagesizes by its name.
  /// </summary>
  public class PageSizeCollectionToSortedCollectionConverter : IValueConverter
  {
    /// <summary>
    /// Converts the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns>The sorted list as readonly collection.</returns>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // value must be a ReadOnlyCollection<PageMediaSize>; any other type fails this cast.
        ReadOnlyCollection<PageMediaSize> collSource = (ReadOnlyCollection<PageMediaSize>)value;

        // Every entry must have a PageMediaSizeName, because .Value is read on it; names
        // containing "Rotated" are dropped.
        IEnumerable<PageMediaSize> collFiltered = from t in collSource
                                                                         where !t.PageMediaSizeName.Value.ToString().Contains("Rotated")
                                                                         select t;

        List<PageMediaSize> collSorted;
        // Sorting compares the PageMediaSizeName enum values, so the order follows the enum's
        // numeric values.
        collSorted = collFiltered.OrderBy(x => x.PageMediaSizeName).ToList();
        return new ReadOnlyCollection<PageMediaSize>(collSorted);
    }

    /// <summary>
    /// Converts the back. Not supported.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns>Nothing, always throws.</returns>
    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
