namespace SafePLC.MVVM.Model.Library.Export
{
    /// <summary>
    /// Represent a datatable cell to be exported.
    /// </summary>
    internal class ExportTableCell
    {
        /// <summary>
        /// Pairs a column id with the property id exported for it.
        /// </summary>
        public string ColumnId { get; set; }
        public string PropertyId { get; set; }
    }
}
