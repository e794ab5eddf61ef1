using System.Collections.Generic;
using System.Linq;

namespace SafePLC.MVVM.Model.Library.Export
{
    /// <summary>
    /// Basically represents a list of cells that are associated
    /// with a single row (configuration object) in the export-table 
    /// data model
    /// </summary>
    internal class ExportTableRow
    {
        private readonly List<ExportTableCell> _cells = new List<ExportTableCell> ();

        /// <summary>
        /// The Id identifies the row in the export-table data model.
        /// It can be used to map the cell collection that is associated 
        /// with the particular row to one of the row objects.
        /// </summary>
        public string Id { get; set; }

        public List<ExportTableCell> Cells
        {
            get { return _cells; }
        }

        /// <summary>
        /// Each named cell is looked up by column id, and a cell without a PropertyId is never
        /// matched.
        /// </summary>
        public ExportTableCell IndexCell
        {
            get { return GetCell ("Index"); }
        }

        public ExportTableCell ActiveUsersCell
        {
            get { return GetCell ("ActiveUsers"); }
        }

        public ExportTableCell NameCell
        {
            get { return GetCell ("Name"); }
        }

        public ExportTableCell ValueCell
        {
            get { return GetCell ("Value"); }
        }

        public ExportTableCell MinimumCell
        {
            get { return GetCell ("Minimum"); }
        }

        public ExportTableCell MaximumCell
        {
            get { return GetCell ("Maximum"); }
        }

        public ExportTableCell UnitCell
        {
            get { return GetCell ("Unit"); }
        }

        public ExportTableCell DescriptionCell
        {
            get { return GetCell ("Description"); }
        }

        private ExportTableCell GetCell (string columnId)
        {
            var cell = _cells.FirstOrDefault (
                r => !string.IsNullOrEmpty (r.PropertyId) && r.ColumnId == columnId);
            // A missing column yields a new placeholder cell with PropertyId "null" that is not
            // added to the row, so changes made to it are lost.
            if (cell == null)
            {
                cell = new ExportTableCell ()
                {
                    ColumnId = columnId,
                    PropertyId = "null"
                };
            }
            return cell;
        }
    }
}
