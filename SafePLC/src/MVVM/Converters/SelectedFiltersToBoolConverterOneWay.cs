/*
 * Decides whether a filter entry counts as selected for a multi-binding that passes the current
 * filters, a type string and a FilterKind. The global filter settings are read from the main view
 * model through a new ViewModelLocator on every conversion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel;

namespace SafePLC.MVVM.Converters
{
    internal class SelectedFiltersToBoolConverterOneWay : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // While the first two bound values are not yet of the expected types, the result is
            // true.
            if (!(values[0] is ICollection<Filter>) || !(values[1] is string))
            {
                return true;
            }
            ICollection<Filter> currentFilters = (ICollection<Filter>)values[0];
            string filterParameter = (string)values[1];
            // The third value is cast without a check, so it must be a FilterKind whenever the
            // first two checks pass.
            FilterKind filterKind = (FilterKind)values[2];
            MainVM mainvm = new ViewModelLocator().MainVM;
            FilterSettings filterSettings = mainvm != null ? mainvm.FilterSettings : null;
            if (filterSettings == null)
            {
                return true;
            }
            List<Filter> allFilters = new List<Filter>();
            filterSettings.FilterGroups.ForEach(g => allFilters.AddRange(g.Filters));

            // A kind and type pair that no filter group defines returns true; otherwise the result
            // is whether any current filter contains that pair.
            bool isDenied = !allFilters.Any(f => f.Types.Any(t => t.Kind == filterKind && t.Type == filterParameter));
            if (isDenied)
            {
                return true;
            }

            return currentFilters.Any(f => f.Types.Any(t => t.Kind == filterKind && t.Type == filterParameter));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
