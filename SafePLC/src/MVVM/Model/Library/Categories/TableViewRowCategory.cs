/*
 * Serializable table row made of cell categories, kept in an undo-aware collection. The collection
 * has no setter, so cells are added or removed through the exposed instance.
 */
using System.Runtime.Serialization;
using SafePLC.Core.PerformanceTesting;
using SafePLC.Core.RulesEngine;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Document;

namespace SafePLC.MVVM.Model.Library.Categories
{
    [DataContract(IsReference = false)]
    class TableViewRowCategory : BaseCategory
    {
        [DataMember]
        UndoObservableCollection<TableViewCellCategory> _cellCategories =
            new UndoObservableCollection<TableViewCellCategory>(false, false);
        public UndoObservableCollection<TableViewCellCategory> CellCategories { get { return _cellCategories; } }
    }
}
