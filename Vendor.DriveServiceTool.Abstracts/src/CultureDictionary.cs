// Typed data set CultureDictionary: tables, rows and relations that the code reads and writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>Culture dictionary file (.dmculdic): a header with version, culture and description, and its translations.</summary>
    [Serializable]
    public partial class CultureDictionary : System.Data.DataSet
    {
        /// <summary>
        /// Builds the schema in order: both tables are added before the relation, because the
        /// relation reads their columns through the Header and TranslationTable properties, which
        /// look the tables up by name.
        /// </summary>
        public CultureDictionary()
        {
            DataSetName = "CultureDictionary";
            Tables.Add(new HeaderDataTable());
            Tables.Add(new TranslationTableDataTable());
            // The relation links each translation row to a header through Header_Id. Nested means
            // that, in XML output, the translation rows are written inside their header's element,
            // so the hidden key column is not needed there.
            Relations.Add(new DataRelation("Header_TranslationTable", Header.Columns["Header_Id"], TranslationTable.Columns["Header_Id"]) { Nested = true });
        }
        /// <summary>
        /// Looks the table up by name on each call and casts it; the cast works because the
        /// constructor added typed table instances under these names.
        /// </summary>
        public HeaderDataTable Header { get { return (HeaderDataTable)Tables["Header"]; } }
        public TranslationTableDataTable TranslationTable { get { return (TranslationTableDataTable)Tables["TranslationTable"]; } }

        public partial class HeaderDataTable : DataTable, IEnumerable<HeaderRow>
        {
            public HeaderDataTable()
            {
                TableName = "Header";
                Columns.Add("Version", typeof(string));
                Columns.Add("Culture", typeof(string));
                Columns.Add("Description", typeof(string));
                // Header_Id is generated by the table and never set by the typed Add method. With
                // the default seed and step, the first header gets 0, the next gets 1, and so on.
                // The Hidden mapping keeps it out of the element and attribute output.
                Columns.Add(new DataColumn("Header_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // The second argument makes this constraint the table's primary key, so duplicate
                // Header_Id values are rejected.
                Constraints.Add(new UniqueConstraint(Columns["Header_Id"], true));
            }
            public DataColumn VersionColumn { get { return Columns["Version"]; } }
            public DataColumn CultureColumn { get { return Columns["Culture"]; } }
            public DataColumn DescriptionColumn { get { return Columns["Description"]; } }
            public int Count { get { return Rows.Count; } }
            public HeaderRow this[int index] { get { return (HeaderRow)Rows[index]; } }
            /// <summary>
            /// Header_Id is not assigned here, so the auto-increment supplies it when the row is
            /// created.
            /// </summary>
            public HeaderRow AddHeaderRow(string Version, string Culture, string Description)
            {
                HeaderRow row = (HeaderRow)NewRow();
                row["Version"] = Version;
                row["Culture"] = Culture;
                row["Description"] = Description;
                Rows.Add(row);
                return row;
            }
            public void AddHeaderRow(HeaderRow row) { Rows.Add(row); }
            public void RemoveHeaderRow(HeaderRow row) { Rows.Remove(row); }
            public HeaderRow NewHeaderRow() { return (HeaderRow)NewRow(); }
            /// <summary>
            /// Each row can be cast to HeaderRow because NewRowFromBuilder below creates every row
            /// of this table as that type.
            /// </summary>
            public IEnumerator<HeaderRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (HeaderRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            /// <summary>
            /// Makes copies and clones of the table keep the typed class, so casts on their rows
            /// still succeed.
            /// </summary>
            protected override DataTable CreateInstance() { return new HeaderDataTable(); }
            /// <summary>
            /// Without this override, NewRow would return a plain DataRow and the casts in
            /// AddHeaderRow and NewHeaderRow would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HeaderRow(builder); }
            protected override Type GetRowType() { return typeof(HeaderRow); }
        }

        public partial class HeaderRow : DataRow
        {
            internal HeaderRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull cell is read as null, so a caller cannot tell an unset Version from one
            /// that is null; IsVersionNull checks the cell itself.
            /// </summary>
            public string Version { get { return this["Version"] is DBNull ? default(string) : (string)this["Version"]; } set { this["Version"] = value; } }
            public bool IsVersionNull() { return IsNull("Version"); }
            public void SetVersionNull() { this["Version"] = DBNull.Value; }
            public string Culture { get { return this["Culture"] is DBNull ? default(string) : (string)this["Culture"]; } set { this["Culture"] = value; } }
            public bool IsCultureNull() { return IsNull("Culture"); }
            public void SetCultureNull() { this["Culture"] = DBNull.Value; }
            public string Description { get { return this["Description"] is DBNull ? default(string) : (string)this["Description"]; } set { this["Description"] = value; } }
            public bool IsDescriptionNull() { return IsNull("Description"); }
            public void SetDescriptionNull() { this["Description"] = DBNull.Value; }
            /// <summary>
            /// Follows the nested relation from this header to its translations and returns an
            /// empty array when there are none.
            /// </summary>
            public TranslationTableRow[] GetTranslationTableRows() { return Array.ConvertAll(GetChildRows("Header_TranslationTable"), r => (TranslationTableRow)r); }
        }

        public partial class TranslationTableDataTable : DataTable, IEnumerable<TranslationTableRow>
        {
            public TranslationTableDataTable()
            {
                TableName = "TranslationTable";
                Columns.Add("InvaritantText", typeof(string));
                Columns.Add("CultureText", typeof(string));
                Columns.Add("Comment", typeof(string));
                // Unlike the header's key, this column is not generated. It only holds a value
                // when a parent header is given, as in AddTranslationTableRow, or when HeaderRow
                // is set.
                Columns.Add(new DataColumn("Header_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn InvaritantTextColumn { get { return Columns["InvaritantText"]; } }
            public DataColumn CultureTextColumn { get { return Columns["CultureText"]; } }
            public DataColumn CommentColumn { get { return Columns["Comment"]; } }
            public int Count { get { return Rows.Count; } }
            public TranslationTableRow this[int index] { get { return (TranslationTableRow)Rows[index]; } }
            /// <summary>
            /// Fills the three text columns and, when a parent header is given, copies its
            /// Header_Id. With a null parent, Header_Id stays DBNull and the row has no header.
            /// </summary>
            public TranslationTableRow AddTranslationTableRow(string InvaritantText, string CultureText, string Comment, HeaderRow parentHeaderRowByHeader_TranslationTable)
            {
                TranslationTableRow row = (TranslationTableRow)NewRow();
                row["InvaritantText"] = InvaritantText;
                row["CultureText"] = CultureText;
                row["Comment"] = Comment;
                // Copies the parent's generated key, for example 0 for the first header, which is
                // what links this row to that header through the relation.
                if (parentHeaderRowByHeader_TranslationTable != null) row["Header_Id"] = parentHeaderRowByHeader_TranslationTable["Header_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTranslationTableRow(TranslationTableRow row) { Rows.Add(row); }
            public void RemoveTranslationTableRow(TranslationTableRow row) { Rows.Remove(row); }
            public TranslationTableRow NewTranslationTableRow() { return (TranslationTableRow)NewRow(); }
            public IEnumerator<TranslationTableRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TranslationTableRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TranslationTableDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TranslationTableRow(builder); }
            protected override Type GetRowType() { return typeof(TranslationTableRow); }
        }

        public partial class TranslationTableRow : DataRow
        {
            internal TranslationTableRow(DataRowBuilder builder) : base(builder) { }
            public string InvaritantText { get { return this["InvaritantText"] is DBNull ? default(string) : (string)this["InvaritantText"]; } set { this["InvaritantText"] = value; } }
            public bool IsInvaritantTextNull() { return IsNull("InvaritantText"); }
            public void SetInvaritantTextNull() { this["InvaritantText"] = DBNull.Value; }
            public string CultureText { get { return this["CultureText"] is DBNull ? default(string) : (string)this["CultureText"]; } set { this["CultureText"] = value; } }
            public bool IsCultureTextNull() { return IsNull("CultureText"); }
            public void SetCultureTextNull() { this["CultureText"] = DBNull.Value; }
            public string Comment { get { return this["Comment"] is DBNull ? default(string) : (string)this["Comment"]; } set { this["Comment"] = value; } }
            public bool IsCommentNull() { return IsNull("Comment"); }
            public void SetCommentNull() { this["Comment"] = DBNull.Value; }
            /// <summary>
            /// A DBNull key reads as 0, the same number the first header's auto-increment produces.
            /// Use HeaderRow, which returns null for such a row, to tell whether a parent actually
            /// exists.
            /// </summary>
            public int Header_Id { get { return this["Header_Id"] is DBNull ? default(int) : (int)this["Header_Id"]; } set { this["Header_Id"] = value; } }
            /// <summary>
            /// The setter goes through the named relation, which writes the parent's Header_Id into
            /// this row. It reads Table.DataSet, so the row must already belong to a table inside a
            /// CultureDictionary.
            /// </summary>
            public HeaderRow HeaderRow { get { return (HeaderRow)GetParentRow("Header_TranslationTable"); } set { SetParentRow(value, Table.DataSet.Relations["Header_TranslationTable"]); } }
        }
    }
}
