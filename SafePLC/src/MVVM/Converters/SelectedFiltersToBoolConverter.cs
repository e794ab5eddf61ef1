/*
 * Converts a collection of selected filters plus a filter id into a bool for a toggle, and
 * converts the toggle back by editing the main view model's SelectedFilters directly. Convert
 * stores the id in a field that ConvertBack later reads, so ConvertBack acts on whichever id this
 * converter instance last saw in Convert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Browser;

namespace SafePLC.MVVM.Converters
{
	/// <summary>
	/// Input values: 
	/// - ICollection of selected Filters  (only one value)
	/// - FilterId (only other)
	/// 
	/// Funkion:
	/// FilterId mussd er gewünsche Filter sein, auf Basis der Ausgangswerte wird überprüft ob es aktiviert ist.   
	/// </summary>
	public class SelectedFiltersToBoolConverter : IMultiValueConverter
	{
		private string _filterId;

		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Returns null instead of a bool until both bindings deliver usable values, for
			// example while the first value is not yet a Filter collection.
			if (!(values[0] is ICollection<Filter>) || values[1] == null)
			{
				return null;
			}

			var selectedFilters = (ICollection<Filter>)values[0];
			_filterId = (string)values[1];

			var vm = new ViewModelLocator().MainVM;
			FilterSettings fs = vm?.FilterSettings;
			if(fs == null)
			{
				return null;
			}

			List<Filter> allFilters = new List<Filter>();
			fs.FilterGroups.ForEach(g => { allFilters.AddRange(g.Filters); });

			// An id that appears in none of the filter groups counts as enabled, so such a toggle
			// shows true whatever the selection holds.
			if (allFilters.All(f => f.Id != _filterId))
			{
				return true;
			}
			else
			{
				return selectedFilters.Any(v => v.Id == _filterId);
			}
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			// Without an id saved by an earlier Convert call there is nothing to toggle.
			if (string.IsNullOrEmpty(_filterId)) return null;
			if (!(value is bool)) return null;

			var toggle = (bool)value;
			var vm = new ViewModelLocator().MainVM;
			FilterSettings fs = vm?.FilterSettings;
			if (fs == null){ return null; }

			List<Filter> allFilters = new List<Filter>();
			fs.FilterGroups.ForEach(g => { allFilters.AddRange(g.Filters); });
			ObservableCollection<Filter> selectedFilters = fs.SelectedFilters;
			if (selectedFilters == null) { return null; }

			if(allFilters.All(v => v.Id != _filterId)) { return null; }

			// Adds the group's filter only if it is not already selected, so repeated true values
			// do not duplicate it; false removes it only when it is present.
			if(toggle && selectedFilters.All(v => v.Id != _filterId))
			{
				selectedFilters.Add(allFilters.First(v => v.Id == _filterId));
			}
			else if(!toggle && selectedFilters.Any(v => v.Id == _filterId))
			{
				selectedFilters.Remove(allFilters.First(v => v.Id == _filterId));
			}

			// The returned array holds two nulls; the real effect of this method is the change to
			// SelectedFilters above.
			return new object[2];
		}
	}
}
