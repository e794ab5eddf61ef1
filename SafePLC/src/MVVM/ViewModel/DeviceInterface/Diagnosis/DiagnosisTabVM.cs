/*
 * Builds the view model for a diagnosis tab. The constructor turns each named table category of
 * the model into an observable collection of row view models made from its cells, and evaluates
 * visibility once. Tables can be reached by key through both the string indexer and dynamic member
 * access, so a binding can name a table directly; other names fall back to the base class.
 * Property paths starting with "Data" are answered by the model. Refresh reloads the model, then
 * updates local properties and notifies every row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;

using SafePLC.Compiler;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model.DeviceInterface.Diagnosis;
using SafePLC.MVVM.Model.Library.Categories;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

using ConnectionClassLibrary;
using LorbeRex;

namespace SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis
{
    internal class DiagnosisTabVM : VisualElementVM, IDiagnosisTab
    {
        /// <summary>
        /// Keyed by table category name, with row order kept from the model.
        /// </summary>
        private readonly Dictionary<string, ObservableCollection<TableViewRowCategoryVM>> _tables;
        /// <summary>
        /// Set once in the constructor; later data changes do not change it.
        /// </summary>
        private readonly bool _isVisible;

        private bool _isActive;

        public DiagnosisTabVM(DiagnosisTabM model, DialogForm dialogForm, ConnectClass connectClass) : base(model, null, false)
        {
            _tables = new Dictionary<string, ObservableCollection<TableViewRowCategoryVM>>(model.TableViewCategories.Count);

            foreach (KeyValuePair<string, TableViewCategory> DiagnosisTable in model.TableViewCategories)
            {
                var rows = new ObservableCollection<TableViewRowCategoryVM>();
                foreach (TableViewRowCategory rowCategory in DiagnosisTable.Value.RowCategories)
                {
                    var rowVM = new TableViewRowCategoryVM();
                    foreach (TableViewCellCategory cellCategory in rowCategory.CellCategories)
                    {
                        // Each cell receives this tab as its owner.
                        var cellVM = new TableViewCellCategoryVM(cellCategory.Id, cellCategory.Value, this);
                        rowVM.Cells.Add(cellVM);
                    }
                    rows.Add(rowVM);
                }
                _tables.Add(DiagnosisTable.Key, rows);
            }

            ConnectClass = connectClass;
            // Visibility uses the constructor arguments directly, not the ConnectClass property.
            _isVisible = GetVisibility(dialogForm, connectClass);
            UpdateLocalProperties();
        }

        public DiagnosisTabM Model => (DiagnosisTabM)base.Model;
        public override VisualCanvasItemVM MyCanvasItemVM => null;
        public override bool IsRoundedToGrid => false;
        public ConnectClass ConnectClass { get; set; }
        public bool IsActive { get => _isActive; set { _isActive = value; RaisePropertyChanged("IsActive"); } }
        public bool IsVisible => _isVisible;

        /// <summary>
        /// Edits on this tab never mark compilation as dirty.
        /// </summary>
        protected override bool MakeCompilationDirty => false;

        /// <summary>
        /// Sealed because the constructor calls it, so no derived class can change what runs during
        /// construction.
        /// </summary>
        public sealed override void UpdateLocalProperties()
        {
            base.UpdateLocalProperties();
        }

        #region DynamicObject

        /// <summary>
        /// IndexerName gives the indexer's underlying property the name DynamicInstanceProperty.
        /// Table keys are matched first with exact string equality; unmatched keys go to the base
        /// indexer, and writes always do.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("DynamicInstanceProperty")]
        public override object this[string key]
        {
            get
            {
                foreach (var attribute in _tables)
                {
                    if (attribute.Key.Equals(key))
                        return attribute.Value;
                }

                return base[key];
            }
            set { base[key] = value; }
        }

        /// <summary>
        /// Uses the same lookup as the indexer, so dynamic access to a table's key returns its row
        /// collection.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            foreach (var attribute in _tables)
            {
                if (attribute.Key.Equals(binder.Name))
                {
                    result = attribute.Value;
                    return true;
                }
            }

            return base.TryGetMember(binder, out result);
        }

        #endregion

        public override object GetValueFromPropertyPath(string path, out ElementObjectVM owner, out string dynamicPropertyName, bool showAssert)
        {
            // Any path with this prefix, "DataX" included, is resolved by the model with no owner.
            // The whole path is returned as the dynamic property name.
            if (path.StartsWith("Data"))
            {
                owner = null;
                dynamicPropertyName = path;
                return Model.GetPropertyFromData(path);
            }

            return base.GetValueFromPropertyPath(path, out owner, out dynamicPropertyName, showAssert);
        }

        /// <summary>
        /// The model refreshes first so that the row notifications below read the updated values.
        /// </summary>
        public void Refresh()
        {
            Model.Refresh(this);

            UpdateLocalProperties();

            foreach (var row in _tables.SelectMany(table => table.Value))
                row.NotifyPropertiesChange();
        }

        private bool GetVisibility(DialogForm dialogForm, ConnectClass connectClass)
        {
            if (Model.VisibilityFunction == null)
                return true;

            object result = Model.VisibilityFunction.Evaluate(dialogForm.DataDoc, connectClass);
            // Only an evaluated false hides the tab; a missing function or any non-bool result
            // leaves it visible.
            return !(result is bool) || (bool)result;
        }
    }
}
