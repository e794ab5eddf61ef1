using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using GalaSoft.MvvmLight;

namespace SafePLC.Core
{
    /// <summary>
    /// Filter settings
    /// </summary>
    internal class FilterSettings :  ViewModelBase
    {
        /// <summary>
        /// Filters for library items
        /// </summary>
        private ObservableCollection<Filter> _selectedFilters;

        /// <summary>
        /// Grouped filters (only for library filters)
        /// </summary>
        private List<FilterGroup> _filterGroups;

        /// <summary>
        /// Gets the filter groups
        /// </summary>
        public List<FilterGroup> FilterGroups
        {
            get
            {
                // Groups are cached only once the library system and its root exist. Until then
                // every read returns a new empty list, so a later read can still pick up the
                // loaded library.
                if (_filterGroups == null)
                {
                    var ls = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                    if (ls != null && ls.RootObject != null)
                    {
                        // A root without groups caches an empty list, so it is not queried again.
                        _filterGroups = ((MVVM.Model.LibraryFolder)(ls.RootObject)).FilterGroups ?? new List<FilterGroup>();
                    }
                    else
                    {
                        return new List<FilterGroup>();
                    }
                }

                return _filterGroups;
            }
        }

        /// <summary>
        /// Gets the selected filters
        /// </summary>
        public ObservableCollection<Filter> SelectedFilters
        { 
            get { return _selectedFilters ?? (_selectedFilters = new ObservableCollection<Filter>()); }
            set { }
        }

        /// <summary>
        /// Constructor. Adds filter for item type icon
        /// </summary>
        public FilterSettings()
        {
            // The handler is attached before the initial adds, so each initial filter also raises
            // the notification.
            SelectedFilters.CollectionChanged += SelectedFiltersOnCollectionChanged;

            // Every filter of every group starts out selected.
            foreach (var filterGroup in FilterGroups)
            {
                filterGroup.Filters.ForEach(f => SelectedFilters.Add(f));
            }
        }

        /// <summary>
        /// Raises selected filter property. Triggers command update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="notifyCollectionChangedEventArgs"></param>
        private void SelectedFiltersOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            // The notification names the collection property itself, so bindings re-read the whole
            // collection after any add or remove.
            RaisePropertyChanged("SelectedFilters");
        }
    }
}
