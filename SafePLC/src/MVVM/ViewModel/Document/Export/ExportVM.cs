/*
 * View model for the export table shown for the selected export element. Activation refreshes the
 * export users repository and rebuilds the rows, deactivation empties them, and every selection
 * change rebuilds them. Property changes are passed on to the shared property-grid wrapper and to
 * the rows.
 */
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model.Library.Export;
using static SafePLC.MVVM.Utilities;
using System;
using System.Linq;

namespace SafePLC.MVVM.ViewModel.Document.Export
{
    class ExportVM : ViewModelBase, SafePLC.Core.Interfaces.IExportVM
    {
        public UndoObservableCollection<ExportTableRowVM> TableRowsVM { get; private set; }

        public ExportVM()
        {
            this.TableRowsVM = new UndoObservableCollection<ExportTableRowVM>(false, false);
        }

        public void OnActivated()
        {
            if (MainVM.Singleton.DocVM != null)
                MainVM.Singleton.DocVM.ExportUsersRepositoryVM.RefreshUsersVM();
            this.RefreshTableRowsVM();
        }

        public void OnDeactivated()
        {
            this.TableRowsVM.Clear();
        }

        public void OnSelectionChanged()
        {
            this.RefreshTableRowsVM();
        }

        public void NotifyPropertyChanged(object instance, string propertyName)
        {
            // The undo property name is set only when the change comes from the element whose rows
            // are shown.
            if (object.ReferenceEquals(_elementVM, instance))
            {
                _wrapper.RaisePropertyChangedForUndoProperty = propertyName;
            }
            // The rows are told about changes to these two properties, whatever instance raised
            // them.
            if (propertyName == "ActiveUsersString" || propertyName == "IsActive")
            {
                this.TableRowsVM.ForEach(r => r.RaisePropertyChangedLight(propertyName));
            }
        }

        private void RefreshTableRowsVM()
        {
            // Clearing first leaves the table empty when there is no document or when the
            // selection does not hold exactly one export element.
            this.TableRowsVM.Clear();
            var docM = MainVM.Singleton.DocVM;
            if (docM == null)
                return;
            var exportElementVMs = docM.SelectionSet.OfType<ExportElementVM>().ToList();
            if (exportElementVMs.Count == 1)
            {
                _elementVM = exportElementVMs.Single();
                // All rows share this one wrapper around the selected element.
                _wrapper = new PropertyGridWrapper { Instance = _elementVM };
                var exportTable = _elementVM.GetExportTable();
                if (exportTable != null)
                {
                    exportTable.Rows.Select(r => new ExportTableRowVM(_wrapper, r))
                        .ForEach(rvm => this.TableRowsVM.Add(rvm));
                }
            }
        }

        #region Fields

        private PropertyGridWrapper _wrapper;
        private ExportElementVM _elementVM;
        #endregion
    }
}
