/*
 * A multi-binding converter that is true when every bound value is the same object as the first.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Configuration;
using SafePLC.Core;
using UserManagement;
using SafePLC.MVVM.ViewModel.Library;
using SafePLC.MVVM.ViewModel.Library.LibraryParameters;

namespace SafePLC.MVVM.Converters
{
#region Multi Value Converters
    class ReferencesEqualConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!values.Any())
            {
                return false;
            }
            var firstValue = values[0];
            // == on object compares references, so two separately boxed values of 5 give false. An
            // empty array returns false rather than true.
            return values.All(value => value == firstValue);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
#endregion
}
