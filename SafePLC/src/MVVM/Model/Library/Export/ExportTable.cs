/*
 * Export table holding a mutable row list and a deferred projection of each row's active-users
 * property id, one per row, duplicates included.
 */
namespace SafePLC.MVVM.Model.Library.Export
{
    using System.Collections.Generic;
    using System.Linq;

    internal class ExportTable
    {
        private readonly List<ExportTableRow> _rows = new List<ExportTableRow>();

        public List<ExportTableRow> Rows
        {
            get { return _rows; }
        }

        public IEnumerable<string> GetActiveUsersPropertyIds()
        {
            return Rows.Select(r => r.ActiveUsersCell.PropertyId);
        }
    }
}
