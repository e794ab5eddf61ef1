/*
 * WPF value converters. A Color becomes a SolidColorBrush, numbers pass between int and decimal,
 * and a bool maps to Visibility with an optional inversion.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;

namespace SafePLC.MVVM.Converters
{
  //--------------------------------------------------------------------------
  internal class ColorToSolidColorBrushConverter : IValueConverter
  {
    #region Methods

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value == null)
        return null;
      if (value is Color)
        return new SolidColorBrush((Color)value);
      // Any non-null value that is not a Color gets a light gray brush instead of an error.
      return new SolidColorBrush(Colors.LightGray);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotImplementedException();
    }

    #endregion Methods
  }

  //--------------------------------------------------------------------------

  public class IntToDecimalConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // System.Convert throws for values it cannot convert to decimal.
      return System.Convert.ToDecimal(value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to even, so 2.5
      // becomes 2.
      return System.Convert.ToInt32(value);
    }
  }

  //--------------------------------------------------------------------------

  public class BoolToVisibilityConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (!(value is bool))
        return DependencyProperty.UnsetValue;

      bool result = (bool)value;
      // Any string parameter that contains "invert" in any letter case reverses the mapping.
      bool invert = parameter is string && ((string)parameter).ToLowerInvariant().Contains("invert");

      if (invert)
        return result ? Visibility.Collapsed : Visibility.Visible;
      return result ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (!(value is Visibility))
        return DependencyProperty.UnsetValue;
      Visibility result = (Visibility)value;
      bool invert = parameter is string && ((string)parameter).ToLowerInvariant().Contains("invert");
      // Both Collapsed and Hidden count as not visible, so Hidden reads back as false, or as true
      // when inverted.
      return invert ? result != Visibility.Visible : result == Visibility.Visible;
    }
  }
}
