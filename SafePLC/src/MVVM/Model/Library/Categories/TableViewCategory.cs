using System.Runtime.Serialization;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model.Library.Categories
{
    /// <summary>
    /// Contains several rows of an editable table i.e. for productions
    /// </summary>
    [DataContract(IsReference = false)]
    class TableViewCategory : BaseCategory
    {
        /// <summary>
        /// The field is the data member because the property has no setter. DataContractSerializer
        /// skips initializers, so after loading this holds only what was stored.
        /// </summary>
        [DataMember]
        private UndoObservableCollection<TableViewRowCategory> _rowCategories = new UndoObservableCollection<TableViewRowCategory>(false, false); 

        /// <summary>
        /// Rows of the table
        /// </summary>
        public UndoObservableCollection<TableViewRowCategory> RowCategories
        {
            get
            {
                return _rowCategories;
            }

        }
    }
}
