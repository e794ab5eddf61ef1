using System.Collections.ObjectModel;
using System.Dynamic;

namespace SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis
{

    /// <summary>
    /// TableViewRowCategory handles the display of one row of a diagnostic table
    /// It has several cells containing the data from the device
    /// </summary>
    class TableViewRowCategoryVM : ViewModelBase
    {
        /// <summary>
        /// property binder
        /// </summary>
        /// <param name="binder"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // This lets bindings address a cell by its Name as if it were a property. The
            // comparison is case-sensitive, and with duplicate names the first cell wins.
            foreach (var cell in Cells)
            {
                if (cell.Name.Equals(binder.Name))
                {
                    // The value is read at lookup time, so bindings see current data after
                    // NotifyPropertiesChange.
                    result = cell.GetValue();
                    
                    return true;
                }
            }
            // default case, handled by .net
            return base.TryGetMember(binder, out result);
        }

        /// <summary>
        /// Construktor
        /// </summary>
        public TableViewRowCategoryVM()
            :base()
        {
            Cells = new ObservableCollection<TableViewCellCategoryVM>();
        }

        /// <summary>
        /// Cells contains all data
        /// </summary>
        public ObservableCollection<TableViewCellCategoryVM> Cells { get; set; }

        /// <summary>
        /// Triggers PropertyChangeNotifications for all cells
        /// </summary>
        public void NotifyPropertiesChange()
        {
            foreach (TableViewCellCategoryVM cell in Cells)
            {
                // One notification per cell name, matching the member names that TryGetMember
                // resolves.
                RaisePropertyChanged(cell.Name);
            }
        }
    }
}
