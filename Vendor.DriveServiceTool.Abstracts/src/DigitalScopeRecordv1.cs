// Typed data set DigitalScopeRecordv1: tables, rows and relations that the code reads and writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>Scope record file of format version 1: header, record description, additional texts, trigger with its signal, time setting, and the channels with their signal and samples.</summary>
    [Serializable]
    public partial class DigitalScopeRecordv1 : System.Data.DataSet
    {
        /// <summary>
        /// Builds the whole schema in memory: ten typed tables, then eight nested parent–child
        /// relations that join them through hidden integer keys. A fresh instance holds no rows.
        /// </summary>
        public DigitalScopeRecordv1()
        {
            // DataSetName becomes the root element name when the set is written as XML, so
            // changing it changes the shape of files written and read with this set.
            DataSetName = "DigitalScopeRecordv1";
            // All tables are added before any relation, because the relations reach their columns
            // through the typed accessors. Those accessors look tables up by name in Tables and
            // would yield null for a table not yet added.
            Tables.Add(new TB_HeaderDataTable());
            Tables.Add(new RecordDataTable());
            Tables.Add(new TB_AddInfoDataTable());
            Tables.Add(new TB_TriggerDataTable());
            Tables.Add(new TB_TriggerSignalDataTable());
            Tables.Add(new TB_TimeSettingDataTable());
            Tables.Add(new TB_ChannelsDataTable());
            Tables.Add(new TB_ChannelDataTable());
            Tables.Add(new TB_SignalDataTable());
            Tables.Add(new TB_SampleDataTable());
            // Each relation ties a parent key to the child column of the same name. With Nested
            // set, XML output puts child elements inside their parent's element, which is why the
            // keys themselves can stay hidden. This DataRelation constructor also creates
            // constraints, so adding it puts a foreign-key constraint on the child table: a child
            // key must match an existing parent key or be null.
            Relations.Add(new DataRelation("Record_TB_AddInfo", Record.Columns["Record_Id"], TB_AddInfo.Columns["Record_Id"]) { Nested = true });
            // The trigger hangs under the record, and its signal description hangs one level lower
            // through the next relation.
            Relations.Add(new DataRelation("Record_TB_Trigger", Record.Columns["Record_Id"], TB_Trigger.Columns["Record_Id"]) { Nested = true });
            // Second level of nesting: the trigger table's own auto-incremented key,
            // TB_Trigger_Id, links each trigger to its signal rows.
            Relations.Add(new DataRelation("TB_Trigger_TB_TriggerSignal", TB_Trigger.Columns["TB_Trigger_Id"], TB_TriggerSignal.Columns["TB_Trigger_Id"]) { Nested = true });
            // A time setting hangs directly under the record, with no deeper children.
            Relations.Add(new DataRelation("Record_TB_TimeSetting", Record.Columns["Record_Id"], TB_TimeSetting.Columns["Record_Id"]) { Nested = true });
            // TB_Channels is an intermediate grouping level under the record, and the individual
            // channels hang beneath it through the next relation.
            Relations.Add(new DataRelation("Record_TB_Channels", Record.Columns["Record_Id"], TB_Channels.Columns["Record_Id"]) { Nested = true });
            Relations.Add(new DataRelation("TB_Channels_TB_Channel", TB_Channels.Columns["TB_Channels_Id"], TB_Channel.Columns["TB_Channels_Id"]) { Nested = true });
            // A channel is parent to two tables, its signal description and its samples, and both
            // use TB_Channel_Id.
            Relations.Add(new DataRelation("TB_Channel_TB_Signal", TB_Channel.Columns["TB_Channel_Id"], TB_Signal.Columns["TB_Channel_Id"]) { Nested = true });
            // Each sample row carries only the channel key, so a channel's samples are found
            // through this relation and not by their position in TB_Sample.
            Relations.Add(new DataRelation("TB_Channel_TB_Sample", TB_Channel.Columns["TB_Channel_Id"], TB_Sample.Columns["TB_Channel_Id"]) { Nested = true });
        }
        /// <summary>
        /// Each accessor looks its table up by name on every call. The string must equal the
        /// TableName set in that table's constructor, and the cast holds because the constructor
        /// above creates each table as its typed class. TB_Header is the only table in no relation,
        /// so its rows stand apart from every record.
        /// </summary>
        public TB_HeaderDataTable TB_Header { get { return (TB_HeaderDataTable)Tables["TB_Header"]; } }
        /// <summary>
        /// Record is the root of the relation tree: every table except TB_Header hangs under it
        /// directly or through TB_Trigger, TB_Channels or TB_Channel.
        /// </summary>
        public RecordDataTable Record { get { return (RecordDataTable)Tables["Record"]; } }
        public TB_AddInfoDataTable TB_AddInfo { get { return (TB_AddInfoDataTable)Tables["TB_AddInfo"]; } }
        public TB_TriggerDataTable TB_Trigger { get { return (TB_TriggerDataTable)Tables["TB_Trigger"]; } }
        public TB_TriggerSignalDataTable TB_TriggerSignal { get { return (TB_TriggerSignalDataTable)Tables["TB_TriggerSignal"]; } }
        public TB_TimeSettingDataTable TB_TimeSetting { get { return (TB_TimeSettingDataTable)Tables["TB_TimeSetting"]; } }
        public TB_ChannelsDataTable TB_Channels { get { return (TB_ChannelsDataTable)Tables["TB_Channels"]; } }
        public TB_ChannelDataTable TB_Channel { get { return (TB_ChannelDataTable)Tables["TB_Channel"]; } }
        public TB_SignalDataTable TB_Signal { get { return (TB_SignalDataTable)Tables["TB_Signal"]; } }
        /// <summary>
        /// TB_Sample is the deepest level, reached from a record through TB_Channels and
        /// TB_Channel.
        /// </summary>
        public TB_SampleDataTable TB_Sample { get { return (TB_SampleDataTable)Tables["TB_Sample"]; } }

        public partial class TB_HeaderDataTable : DataTable, IEnumerable<TB_HeaderRow>
        {
            /// <summary>
            /// Creates the header table with two string columns and no key, so nothing here limits
            /// it to one row.
            /// </summary>
            public TB_HeaderDataTable()
            {
                // TableName must match the string used by the data set's TB_Header accessor, and
                // it is also the XML element name for each row.
                TableName = "TB_Header";
                // No DefaultValue is set, so a row made by NewTB_HeaderRow starts with DBNull in
                // both columns until they are assigned.
                Columns.Add("Version", typeof(string));
                Columns.Add("Revision", typeof(string));
            }
            /// <summary>
            /// Column accessors resolve by name on each call. If a column is renamed in only one
            /// place, the accessor returns null.
            /// </summary>
            public DataColumn VersionColumn { get { return Columns["Version"]; } }
            public DataColumn RevisionColumn { get { return Columns["Revision"]; } }
            /// <summary>
            /// Count is Rows.Count, which includes rows marked deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The index is a position in Rows, from 0 to Count - 1. Values out of that range throw
            /// from the underlying row collection.
            /// </summary>
            public TB_HeaderRow this[int index] { get { return (TB_HeaderRow)Rows[index]; } }
            /// <summary>
            /// Builds, fills and appends a row in one call. NewRow yields a TB_HeaderRow because
            /// NewRowFromBuilder is overridden below, which is what makes the cast succeed.
            /// </summary>
            public TB_HeaderRow AddTB_HeaderRow(string Version, string Revision)
            {
                TB_HeaderRow row = (TB_HeaderRow)NewRow();
                row["Version"] = Version;
                row["Revision"] = Revision;
                // Constraints are checked when the row is added to Rows. This table has none, so
                // any pair of strings, null included, is accepted.
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Overload for a row made with NewTB_HeaderRow and filled by hand. The row must come
            /// from this table, because the row collection rejects rows created by another table.
            /// </summary>
            public void AddTB_HeaderRow(TB_HeaderRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once, instead of only marking it
            /// deleted.
            /// </summary>
            public void RemoveTB_HeaderRow(TB_HeaderRow row) { Rows.Remove(row); }
            /// <summary>
            /// Returns a detached row with this table's schema. It only joins the table through one
            /// of the Add overloads.
            /// </summary>
            public TB_HeaderRow NewTB_HeaderRow() { return (TB_HeaderRow)NewRow(); }
            /// <summary>
            /// Walks Rows lazily in collection order and casts each row. Adding or removing rows
            /// during the walk ends the enumeration with an error, as for any collection.
            /// </summary>
            public IEnumerator<TB_HeaderRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_HeaderRow)r; }
            /// <summary>
            /// The non-generic enumerator hands off to the typed one, so both yield the same rows
            /// in the same order.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            /// <summary>
            /// DataTable calls CreateInstance when it copies its structure, as in Clone or Copy, so
            /// the copy stays a TB_HeaderDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new TB_HeaderDataTable(); }
            /// <summary>
            /// This is the factory behind NewRow. Every row this table creates is a TB_HeaderRow,
            /// which the casts in this class rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_HeaderRow(builder); }
            /// <summary>
            /// Tells DataTable which row class to use when it builds typed row arrays.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_HeaderRow); }
        }

        public partial class TB_HeaderRow : DataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table's NewRow path and always have the builder
            /// that binds them to this table.
            /// </summary>
            internal TB_HeaderRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull cell reads back as null. The setter writes straight into the cell, so a
            /// value of the wrong type fails with the DataRow's own conversion error.
            /// </summary>
            public string Version { get { return this["Version"] is DBNull ? default(string) : (string)this["Version"]; } set { this["Version"] = value; } }
            /// <summary>
            /// For string columns a null from the property already means DBNull, and this check
            /// gives the same answer without reading the value.
            /// </summary>
            public bool IsVersionNull() { return IsNull("Version"); }
            /// <summary>
            /// Writes DBNull explicitly. This is the stored form of "no value" that IsVersionNull
            /// tests for.
            /// </summary>
            public void SetVersionNull() { this["Version"] = DBNull.Value; }
            public string Revision { get { return this["Revision"] is DBNull ? default(string) : (string)this["Revision"]; } set { this["Revision"] = value; } }
            public bool IsRevisionNull() { return IsNull("Revision"); }
            public void SetRevisionNull() { this["Revision"] = DBNull.Value; }
        }

        public partial class RecordDataTable : DataTable, IEnumerable<RecordRow>
        {
            /// <summary>
            /// Root table: six data columns plus a hidden auto-incremented Record_Id. That key is
            /// the parent of TB_AddInfo, TB_Trigger, TB_TimeSetting and TB_Channels.
            /// </summary>
            public RecordDataTable()
            {
                TableName = "Record";
                Columns.Add("Originator", typeof(string));
                Columns.Add("Description", typeof(string));
                // Time is typed DateTime, so assigning any other type to the cell fails on
                // conversion.
                Columns.Add("Time", typeof(DateTime));
                Columns.Add("Path", typeof(string));
                Columns.Add("MainRecord", typeof(bool));
                Columns.Add("SecondRecord", typeof(bool));
                // AutoIncrement uses the DataColumn defaults, seed 0 and step 1, so rows added to
                // a fresh set get Record_Id 0, 1, 2 and so on. Hidden keeps the key out of XML
                // output, where nesting stands in for it.
                Columns.Add(new DataColumn("Record_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // The second argument makes this unique constraint the table's primary key. The
                // relations built in the data set's constructor use it as their parent key.
                Constraints.Add(new UniqueConstraint(Columns["Record_Id"], true));
            }
            public DataColumn OriginatorColumn { get { return Columns["Originator"]; } }
            public DataColumn DescriptionColumn { get { return Columns["Description"]; } }
            public DataColumn TimeColumn { get { return Columns["Time"]; } }
            public DataColumn PathColumn { get { return Columns["Path"]; } }
            public DataColumn MainRecordColumn { get { return Columns["MainRecord"]; } }
            public DataColumn SecondRecordColumn { get { return Columns["SecondRecord"]; } }
            public int Count { get { return Rows.Count; } }
            public RecordRow this[int index] { get { return (RecordRow)Rows[index]; } }
            /// <summary>
            /// Record_Id is not a parameter because auto-increment fills it when NewRow creates the
            /// row. The returned row can therefore be passed straight to the child Add methods as
            /// their parent.
            /// </summary>
            public RecordRow AddRecordRow(string Originator, string Description, DateTime Time, string Path, bool MainRecord, bool SecondRecord)
            {
                RecordRow row = (RecordRow)NewRow();
                row["Originator"] = Originator;
                row["Description"] = Description;
                row["Time"] = Time;
                row["Path"] = Path;
                row["MainRecord"] = MainRecord;
                row["SecondRecord"] = SecondRecord;
                // Adding the row enforces the primary key. A duplicate Record_Id, which can only
                // come from a key set by hand, throws here.
                Rows.Add(row);
                return row;
            }
            public void AddRecordRow(RecordRow row) { Rows.Add(row); }
            /// <summary>
            /// The foreign-key constraints created by the relations apply when a record is removed.
            /// Under their default cascade rule, the record's child rows are removed with it.
            /// </summary>
            public void RemoveRecordRow(RecordRow row) { Rows.Remove(row); }
            public RecordRow NewRecordRow() { return (RecordRow)NewRow(); }
            public IEnumerator<RecordRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (RecordRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            /// <summary>
            /// Keeps copies made through Clone or Copy typed as RecordDataTable, so the data set's
            /// Record accessor cast still holds for them.
            /// </summary>
            protected override DataTable CreateInstance() { return new RecordDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RecordRow(builder); }
            protected override Type GetRowType() { return typeof(RecordRow); }
        }

        public partial class RecordRow : DataRow
        {
            internal RecordRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Reads return null for a DBNull cell, so a caller can test Originator for null or
            /// call IsOriginatorNull with the same result.
            /// </summary>
            public string Originator { get { return this["Originator"] is DBNull ? default(string) : (string)this["Originator"]; } set { this["Originator"] = value; } }
            public bool IsOriginatorNull() { return IsNull("Originator"); }
            public void SetOriginatorNull() { this["Originator"] = DBNull.Value; }
            public string Description { get { return this["Description"] is DBNull ? default(string) : (string)this["Description"]; } set { this["Description"] = value; } }
            public bool IsDescriptionNull() { return IsNull("Description"); }
            public void SetDescriptionNull() { this["Description"] = DBNull.Value; }
            /// <summary>
            /// A DBNull Time reads as default(DateTime), the same as a stored DateTime.MinValue.
            /// Only IsTimeNull can tell them apart.
            /// </summary>
            public DateTime Time { get { return this["Time"] is DBNull ? default(DateTime) : (DateTime)this["Time"]; } set { this["Time"] = value; } }
            public bool IsTimeNull() { return IsNull("Time"); }
            public void SetTimeNull() { this["Time"] = DBNull.Value; }
            public string Path { get { return this["Path"] is DBNull ? default(string) : (string)this["Path"]; } set { this["Path"] = value; } }
            public bool IsPathNull() { return IsNull("Path"); }
            public void SetPathNull() { this["Path"] = DBNull.Value; }
            /// <summary>
            /// A DBNull flag reads as false, so IsMainRecordNull is the only way to tell an unset
            /// MainRecord from a stored false.
            /// </summary>
            public bool MainRecord { get { return this["MainRecord"] is DBNull ? default(bool) : (bool)this["MainRecord"]; } set { this["MainRecord"] = value; } }
            public bool IsMainRecordNull() { return IsNull("MainRecord"); }
            public void SetMainRecordNull() { this["MainRecord"] = DBNull.Value; }
            public bool SecondRecord { get { return this["SecondRecord"] is DBNull ? default(bool) : (bool)this["SecondRecord"]; } set { this["SecondRecord"] = value; } }
            public bool IsSecondRecordNull() { return IsNull("SecondRecord"); }
            public void SetSecondRecordNull() { this["SecondRecord"] = DBNull.Value; }
            /// <summary>
            /// Follows the nested relation by its name and casts each child to the typed row. When
            /// the record has no children the result is an empty array, not null.
            /// </summary>
            public TB_AddInfoRow[] GetTB_AddInfoRows() { return Array.ConvertAll(GetChildRows("Record_TB_AddInfo"), r => (TB_AddInfoRow)r); }
            /// <summary>
            /// Nothing in the schema limits a record to one trigger, one time setting or one
            /// channels group. These methods return every row that carries this record's key.
            /// </summary>
            public TB_TriggerRow[] GetTB_TriggerRows() { return Array.ConvertAll(GetChildRows("Record_TB_Trigger"), r => (TB_TriggerRow)r); }
            public TB_TimeSettingRow[] GetTB_TimeSettingRows() { return Array.ConvertAll(GetChildRows("Record_TB_TimeSetting"), r => (TB_TimeSettingRow)r); }
            public TB_ChannelsRow[] GetTB_ChannelsRows() { return Array.ConvertAll(GetChildRows("Record_TB_Channels"), r => (TB_ChannelsRow)r); }
        }

        public partial class TB_AddInfoDataTable : DataTable, IEnumerable<TB_AddInfoRow>
        {
            /// <summary>
            /// Four text columns plus the hidden Record_Id foreign key. The table has no key of its
            /// own, so it cannot be a parent in any relation.
            /// </summary>
            public TB_AddInfoDataTable()
            {
                TableName = "TB_AddInfo";
                Columns.Add("Info1", typeof(string));
                Columns.Add("XAxisLabel", typeof(string));
                Columns.Add("Y1AxisLabel", typeof(string));
                Columns.Add("Y2AxisLabel", typeof(string));
                // This key is not auto-incremented. Its value comes from a parent record, either
                // in AddTB_AddInfoRow or through the RecordRow setter.
                Columns.Add(new DataColumn("Record_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn Info1Column { get { return Columns["Info1"]; } }
            public DataColumn XAxisLabelColumn { get { return Columns["XAxisLabel"]; } }
            public DataColumn Y1AxisLabelColumn { get { return Columns["Y1AxisLabel"]; } }
            public DataColumn Y2AxisLabelColumn { get { return Columns["Y2AxisLabel"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_AddInfoRow this[int index] { get { return (TB_AddInfoRow)Rows[index]; } }
            /// <summary>
            /// The parent is optional. With null, Record_Id stays DBNull, the row is stored with no
            /// parent, and no record's GetTB_AddInfoRows returns it.
            /// </summary>
            public TB_AddInfoRow AddTB_AddInfoRow(string Info1, string XAxisLabel, string Y1AxisLabel, string Y2AxisLabel, RecordRow parentRecordRowByRecord_TB_AddInfo)
            {
                TB_AddInfoRow row = (TB_AddInfoRow)NewRow();
                row["Info1"] = Info1;
                row["XAxisLabel"] = XAxisLabel;
                row["Y1AxisLabel"] = Y1AxisLabel;
                row["Y2AxisLabel"] = Y2AxisLabel;
                // Copies the parent's key: a parent with Record_Id 3 gives this row Record_Id 3.
                // The foreign-key constraint checks the value when the row is added on the next
                // line.
                if (parentRecordRowByRecord_TB_AddInfo != null) row["Record_Id"] = parentRecordRowByRecord_TB_AddInfo["Record_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_AddInfoRow(TB_AddInfoRow row) { Rows.Add(row); }
            public void RemoveTB_AddInfoRow(TB_AddInfoRow row) { Rows.Remove(row); }
            public TB_AddInfoRow NewTB_AddInfoRow() { return (TB_AddInfoRow)NewRow(); }
            public IEnumerator<TB_AddInfoRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_AddInfoRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_AddInfoDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_AddInfoRow(builder); }
            protected override Type GetRowType() { return typeof(TB_AddInfoRow); }
        }

        public partial class TB_AddInfoRow : DataRow
        {
            internal TB_AddInfoRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull cell reads as null here, so an absent Info1 and a null string look the same
            /// to callers.
            /// </summary>
            public string Info1 { get { return this["Info1"] is DBNull ? default(string) : (string)this["Info1"]; } set { this["Info1"] = value; } }
            public bool IsInfo1Null() { return IsNull("Info1"); }
            public void SetInfo1Null() { this["Info1"] = DBNull.Value; }
            public string XAxisLabel { get { return this["XAxisLabel"] is DBNull ? default(string) : (string)this["XAxisLabel"]; } set { this["XAxisLabel"] = value; } }
            public bool IsXAxisLabelNull() { return IsNull("XAxisLabel"); }
            public void SetXAxisLabelNull() { this["XAxisLabel"] = DBNull.Value; }
            public string Y1AxisLabel { get { return this["Y1AxisLabel"] is DBNull ? default(string) : (string)this["Y1AxisLabel"]; } set { this["Y1AxisLabel"] = value; } }
            public bool IsY1AxisLabelNull() { return IsNull("Y1AxisLabel"); }
            public void SetY1AxisLabelNull() { this["Y1AxisLabel"] = DBNull.Value; }
            public string Y2AxisLabel { get { return this["Y2AxisLabel"] is DBNull ? default(string) : (string)this["Y2AxisLabel"]; } set { this["Y2AxisLabel"] = value; } }
            public bool IsY2AxisLabelNull() { return IsNull("Y2AxisLabel"); }
            public void SetY2AxisLabelNull() { this["Y2AxisLabel"] = DBNull.Value; }
            /// <summary>
            /// Reads the raw foreign key. A missing parent, stored as DBNull, reads as 0, which is
            /// also the first auto-increment value of Record_Id. Use RecordRow or a null check on
            /// the cell to tell whether a parent is really set.
            /// </summary>
            public int Record_Id { get { return this["Record_Id"] is DBNull ? default(int) : (int)this["Record_Id"]; } set { this["Record_Id"] = value; } }
            /// <summary>
            /// The getter resolves the parent through the relation name and returns null when there
            /// is none. The setter copies the parent's key into Record_Id and looks up the relation
            /// through Table.DataSet, so the row's table must already belong to a data set.
            /// </summary>
            public RecordRow RecordRow { get { return (RecordRow)GetParentRow("Record_TB_AddInfo"); } set { SetParentRow(value, Table.DataSet.Relations["Record_TB_AddInfo"]); } }
        }

        public partial class TB_TriggerDataTable : DataTable, IEnumerable<TB_TriggerRow>
        {
            /// <summary>
            /// Trigger settings per record. Unlike TB_AddInfo, this table has its own hidden
            /// auto-incremented key, TB_Trigger_Id, so it can be the parent of TB_TriggerSignal.
            /// </summary>
            public TB_TriggerDataTable()
            {
                TableName = "TB_Trigger";
                Columns.Add("Pre", typeof(double));
                Columns.Add("Level", typeof(double));
                Columns.Add("BitTriggerMode", typeof(bool));
                Columns.Add("BitTriggerBitNo", typeof(int));
                Columns.Add("Mode", typeof(string));
                // Seeded at 0 with step 1 like Record_Id. Each trigger row gets the next value no
                // matter which record it belongs to.
                Columns.Add(new DataColumn("TB_Trigger_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // Primary key of the trigger table, and the parent key used by the
                // TB_Trigger_TB_TriggerSignal relation.
                Constraints.Add(new UniqueConstraint(Columns["TB_Trigger_Id"], true));
                // Record_Id is added after the key and its constraint. Column order does not
                // matter to the relations, which find columns by name.
                Columns.Add(new DataColumn("Record_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn PreColumn { get { return Columns["Pre"]; } }
            public DataColumn LevelColumn { get { return Columns["Level"]; } }
            public DataColumn BitTriggerModeColumn { get { return Columns["BitTriggerMode"]; } }
            public DataColumn BitTriggerBitNoColumn { get { return Columns["BitTriggerBitNo"]; } }
            public DataColumn ModeColumn { get { return Columns["Mode"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_TriggerRow this[int index] { get { return (TB_TriggerRow)Rows[index]; } }
            /// <summary>
            /// The returned row already has its TB_Trigger_Id assigned, so it can be passed as the
            /// parent to AddTB_TriggerSignalRow.
            /// </summary>
            public TB_TriggerRow AddTB_TriggerRow(double Pre, double Level, bool BitTriggerMode, int BitTriggerBitNo, string Mode, RecordRow parentRecordRowByRecord_TB_Trigger)
            {
                TB_TriggerRow row = (TB_TriggerRow)NewRow();
                row["Pre"] = Pre;
                row["Level"] = Level;
                row["BitTriggerMode"] = BitTriggerMode;
                row["BitTriggerBitNo"] = BitTriggerBitNo;
                row["Mode"] = Mode;
                // With a null parent, the trigger is stored without a record link and is not
                // returned by any record's GetTB_TriggerRows.
                if (parentRecordRowByRecord_TB_Trigger != null) row["Record_Id"] = parentRecordRowByRecord_TB_Trigger["Record_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_TriggerRow(TB_TriggerRow row) { Rows.Add(row); }
            public void RemoveTB_TriggerRow(TB_TriggerRow row) { Rows.Remove(row); }
            public TB_TriggerRow NewTB_TriggerRow() { return (TB_TriggerRow)NewRow(); }
            public IEnumerator<TB_TriggerRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_TriggerRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_TriggerDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_TriggerRow(builder); }
            protected override Type GetRowType() { return typeof(TB_TriggerRow); }
        }

        public partial class TB_TriggerRow : DataRow
        {
            internal TB_TriggerRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Pre and Level are plain doubles. A DBNull cell reads as 0.0, so IsPreNull and
            /// IsLevelNull are needed to tell an unset value from zero.
            /// </summary>
            public double Pre { get { return this["Pre"] is DBNull ? default(double) : (double)this["Pre"]; } set { this["Pre"] = value; } }
            public bool IsPreNull() { return IsNull("Pre"); }
            public void SetPreNull() { this["Pre"] = DBNull.Value; }
            public double Level { get { return this["Level"] is DBNull ? default(double) : (double)this["Level"]; } set { this["Level"] = value; } }
            public bool IsLevelNull() { return IsNull("Level"); }
            public void SetLevelNull() { this["Level"] = DBNull.Value; }
            public bool BitTriggerMode { get { return this["BitTriggerMode"] is DBNull ? default(bool) : (bool)this["BitTriggerMode"]; } set { this["BitTriggerMode"] = value; } }
            public bool IsBitTriggerModeNull() { return IsNull("BitTriggerMode"); }
            public void SetBitTriggerModeNull() { this["BitTriggerMode"] = DBNull.Value; }
            /// <summary>
            /// BitTriggerBitNo is stored independently of BitTriggerMode, and the schema does not
            /// tie the two together. A DBNull reads as 0.
            /// </summary>
            public int BitTriggerBitNo { get { return this["BitTriggerBitNo"] is DBNull ? default(int) : (int)this["BitTriggerBitNo"]; } set { this["BitTriggerBitNo"] = value; } }
            public bool IsBitTriggerBitNoNull() { return IsNull("BitTriggerBitNo"); }
            public void SetBitTriggerBitNoNull() { this["BitTriggerBitNo"] = DBNull.Value; }
            public string Mode { get { return this["Mode"] is DBNull ? default(string) : (string)this["Mode"]; } set { this["Mode"] = value; } }
            public bool IsModeNull() { return IsNull("Mode"); }
            public void SetModeNull() { this["Mode"] = DBNull.Value; }
            /// <summary>
            /// A trigger with no record link reads Record_Id as 0, the same as a link to the first
            /// record. RecordRow returning null is the reliable test.
            /// </summary>
            public int Record_Id { get { return this["Record_Id"] is DBNull ? default(int) : (int)this["Record_Id"]; } set { this["Record_Id"] = value; } }
            public RecordRow RecordRow { get { return (RecordRow)GetParentRow("Record_TB_Trigger"); } set { SetParentRow(value, Table.DataSet.Relations["Record_TB_Trigger"]); } }
            /// <summary>
            /// Returns the trigger's signal rows through the second-level relation, or an empty
            /// array when none were added.
            /// </summary>
            public TB_TriggerSignalRow[] GetTB_TriggerSignalRows() { return Array.ConvertAll(GetChildRows("TB_Trigger_TB_TriggerSignal"), r => (TB_TriggerSignalRow)r); }
        }

        public partial class TB_TriggerSignalDataTable : DataTable, IEnumerable<TB_TriggerSignalRow>
        {
            /// <summary>
            /// Describes a signal attached to a trigger, with the same seven data columns as
            /// TB_Signal. Only the hidden parent key differs.
            /// </summary>
            public TB_TriggerSignalDataTable()
            {
                TableName = "TB_TriggerSignal";
                // Id and SubId are ordinary data columns with no uniqueness constraint. The hidden
                // TB_Trigger_Id is the only link back to the trigger.
                Columns.Add("Id", typeof(int));
                Columns.Add("SubId", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Unit", typeof(string));
                Columns.Add("ValueType", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add("Type", typeof(string));
                // Foreign key to TB_Trigger. It is filled from the parent and checked by the
                // constraint that the relation added.
                Columns.Add(new DataColumn("TB_Trigger_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn SubIdColumn { get { return Columns["SubId"]; } }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn UnitColumn { get { return Columns["Unit"]; } }
            public DataColumn ValueTypeColumn { get { return Columns["ValueType"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn TypeColumn { get { return Columns["Type"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_TriggerSignalRow this[int index] { get { return (TB_TriggerSignalRow)Rows[index]; } }
            /// <summary>
            /// The parent is a trigger row, not a record. Without one, the signal is not reachable
            /// from any trigger.
            /// </summary>
            public TB_TriggerSignalRow AddTB_TriggerSignalRow(int Id, int SubId, string Name, string Unit, string ValueType, string Introduction, string Type, TB_TriggerRow parentTB_TriggerRowByTB_Trigger_TB_TriggerSignal)
            {
                TB_TriggerSignalRow row = (TB_TriggerSignalRow)NewRow();
                row["Id"] = Id;
                row["SubId"] = SubId;
                row["Name"] = Name;
                row["Unit"] = Unit;
                row["ValueType"] = ValueType;
                row["Introduction"] = Introduction;
                row["Type"] = Type;
                // Copies the trigger's key: a trigger with TB_Trigger_Id 2 gives this signal
                // TB_Trigger_Id 2.
                if (parentTB_TriggerRowByTB_Trigger_TB_TriggerSignal != null) row["TB_Trigger_Id"] = parentTB_TriggerRowByTB_Trigger_TB_TriggerSignal["TB_Trigger_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_TriggerSignalRow(TB_TriggerSignalRow row) { Rows.Add(row); }
            public void RemoveTB_TriggerSignalRow(TB_TriggerSignalRow row) { Rows.Remove(row); }
            public TB_TriggerSignalRow NewTB_TriggerSignalRow() { return (TB_TriggerSignalRow)NewRow(); }
            public IEnumerator<TB_TriggerSignalRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_TriggerSignalRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_TriggerSignalDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_TriggerSignalRow(builder); }
            protected override Type GetRowType() { return typeof(TB_TriggerSignalRow); }
        }

        public partial class TB_TriggerSignalRow : DataRow
        {
            internal TB_TriggerSignalRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Id is an int column, so a DBNull reads as 0. Use IsIdNull to tell an unset Id from a
            /// stored zero.
            /// </summary>
            public int Id { get { return this["Id"] is DBNull ? default(int) : (int)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public int SubId { get { return this["SubId"] is DBNull ? default(int) : (int)this["SubId"]; } set { this["SubId"] = value; } }
            public bool IsSubIdNull() { return IsNull("SubId"); }
            public void SetSubIdNull() { this["SubId"] = DBNull.Value; }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Unit { get { return this["Unit"] is DBNull ? default(string) : (string)this["Unit"]; } set { this["Unit"] = value; } }
            public bool IsUnitNull() { return IsNull("Unit"); }
            public void SetUnitNull() { this["Unit"] = DBNull.Value; }
            public string ValueType { get { return this["ValueType"] is DBNull ? default(string) : (string)this["ValueType"]; } set { this["ValueType"] = value; } }
            public bool IsValueTypeNull() { return IsNull("ValueType"); }
            public void SetValueTypeNull() { this["ValueType"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public string Type { get { return this["Type"] is DBNull ? default(string) : (string)this["Type"]; } set { this["Type"] = value; } }
            public bool IsTypeNull() { return IsNull("Type"); }
            public void SetTypeNull() { this["Type"] = DBNull.Value; }
            /// <summary>
            /// A DBNull key reads as 0, which is also a valid trigger key. Check the parent through
            /// TB_TriggerRow instead.
            /// </summary>
            public int TB_Trigger_Id { get { return this["TB_Trigger_Id"] is DBNull ? default(int) : (int)this["TB_Trigger_Id"]; } set { this["TB_Trigger_Id"] = value; } }
            /// <summary>
            /// The setter reaches the relation through Table.DataSet, so it fails if the row's
            /// table was never added to a data set.
            /// </summary>
            public TB_TriggerRow TB_TriggerRow { get { return (TB_TriggerRow)GetParentRow("TB_Trigger_TB_TriggerSignal"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Trigger_TB_TriggerSignal"]); } }
        }

        public partial class TB_TimeSettingDataTable : DataTable, IEnumerable<TB_TimeSettingRow>
        {
            /// <summary>
            /// Two timing values per record, stored as doubles with no unit in the schema. The
            /// table hangs under Record and has no key of its own.
            /// </summary>
            public TB_TimeSettingDataTable()
            {
                TableName = "TB_TimeSetting";
                Columns.Add("Sample", typeof(double));
                // This column is named Record but is a double data column. It is separate from the
                // Record table and from the hidden Record_Id key.
                Columns.Add("Record", typeof(double));
                Columns.Add(new DataColumn("Record_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn SampleColumn { get { return Columns["Sample"]; } }
            public DataColumn RecordColumn { get { return Columns["Record"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_TimeSettingRow this[int index] { get { return (TB_TimeSettingRow)Rows[index]; } }
            /// <summary>
            /// Both timing values are always written, so neither cell is DBNull after this call.
            /// Only the parent link may be left empty.
            /// </summary>
            public TB_TimeSettingRow AddTB_TimeSettingRow(double Sample, double Record, RecordRow parentRecordRowByRecord_TB_TimeSetting)
            {
                TB_TimeSettingRow row = (TB_TimeSettingRow)NewRow();
                row["Sample"] = Sample;
                row["Record"] = Record;
                // Copies the record's key when a parent is given. Otherwise Record_Id stays DBNull
                // and the row has no record.
                if (parentRecordRowByRecord_TB_TimeSetting != null) row["Record_Id"] = parentRecordRowByRecord_TB_TimeSetting["Record_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_TimeSettingRow(TB_TimeSettingRow row) { Rows.Add(row); }
            public void RemoveTB_TimeSettingRow(TB_TimeSettingRow row) { Rows.Remove(row); }
            public TB_TimeSettingRow NewTB_TimeSettingRow() { return (TB_TimeSettingRow)NewRow(); }
            public IEnumerator<TB_TimeSettingRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_TimeSettingRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_TimeSettingDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_TimeSettingRow(builder); }
            protected override Type GetRowType() { return typeof(TB_TimeSettingRow); }
        }

        public partial class TB_TimeSettingRow : DataRow
        {
            internal TB_TimeSettingRow(DataRowBuilder builder) : base(builder) { }
            public double Sample { get { return this["Sample"] is DBNull ? default(double) : (double)this["Sample"]; } set { this["Sample"] = value; } }
            public bool IsSampleNull() { return IsNull("Sample"); }
            public void SetSampleNull() { this["Sample"] = DBNull.Value; }
            /// <summary>
            /// The Record property returns this double. The parent record row is reached through
            /// RecordRow.
            /// </summary>
            public double Record { get { return this["Record"] is DBNull ? default(double) : (double)this["Record"]; } set { this["Record"] = value; } }
            public bool IsRecordNull() { return IsNull("Record"); }
            public void SetRecordNull() { this["Record"] = DBNull.Value; }
            public int Record_Id { get { return this["Record_Id"] is DBNull ? default(int) : (int)this["Record_Id"]; } set { this["Record_Id"] = value; } }
            public RecordRow RecordRow { get { return (RecordRow)GetParentRow("Record_TB_TimeSetting"); } set { SetParentRow(value, Table.DataSet.Relations["Record_TB_TimeSetting"]); } }
        }

        public partial class TB_ChannelsDataTable : DataTable, IEnumerable<TB_ChannelsRow>
        {
            /// <summary>
            /// One grouping row per record, holding Number and the flags XLogarithmic and
            /// YLogarithmic. It has its own auto-incremented key, so the individual channel rows
            /// can hang beneath it.
            /// </summary>
            public TB_ChannelsDataTable()
            {
                TableName = "TB_Channels";
                // Number is stored as given. Nothing checks it against how many TB_Channel rows
                // actually hang under this group.
                Columns.Add("Number", typeof(int));
                Columns.Add("XLogarithmic", typeof(bool));
                Columns.Add("YLogarithmic", typeof(bool));
                Columns.Add(new DataColumn("TB_Channels_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // Primary key of the channels group. It is the parent key of the
                // TB_Channels_TB_Channel relation.
                Constraints.Add(new UniqueConstraint(Columns["TB_Channels_Id"], true));
                Columns.Add(new DataColumn("Record_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn NumberColumn { get { return Columns["Number"]; } }
            public DataColumn XLogarithmicColumn { get { return Columns["XLogarithmic"]; } }
            public DataColumn YLogarithmicColumn { get { return Columns["YLogarithmic"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_ChannelsRow this[int index] { get { return (TB_ChannelsRow)Rows[index]; } }
            /// <summary>
            /// The returned row carries its TB_Channels_Id and is ready to be the parent in
            /// AddTB_ChannelRow.
            /// </summary>
            public TB_ChannelsRow AddTB_ChannelsRow(int Number, bool XLogarithmic, bool YLogarithmic, RecordRow parentRecordRowByRecord_TB_Channels)
            {
                TB_ChannelsRow row = (TB_ChannelsRow)NewRow();
                row["Number"] = Number;
                row["XLogarithmic"] = XLogarithmic;
                row["YLogarithmic"] = YLogarithmic;
                // With a null parent, the group has no record and is missed by every
                // GetTB_ChannelsRows call.
                if (parentRecordRowByRecord_TB_Channels != null) row["Record_Id"] = parentRecordRowByRecord_TB_Channels["Record_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_ChannelsRow(TB_ChannelsRow row) { Rows.Add(row); }
            public void RemoveTB_ChannelsRow(TB_ChannelsRow row) { Rows.Remove(row); }
            public TB_ChannelsRow NewTB_ChannelsRow() { return (TB_ChannelsRow)NewRow(); }
            public IEnumerator<TB_ChannelsRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_ChannelsRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_ChannelsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ChannelsRow(builder); }
            protected override Type GetRowType() { return typeof(TB_ChannelsRow); }
        }

        public partial class TB_ChannelsRow : DataRow
        {
            internal TB_ChannelsRow(DataRowBuilder builder) : base(builder) { }
            public int Number { get { return this["Number"] is DBNull ? default(int) : (int)this["Number"]; } set { this["Number"] = value; } }
            public bool IsNumberNull() { return IsNull("Number"); }
            public void SetNumberNull() { this["Number"] = DBNull.Value; }
            /// <summary>
            /// A DBNull flag reads as false, the same as a stored false. IsXLogarithmicNull tells
            /// them apart.
            /// </summary>
            public bool XLogarithmic { get { return this["XLogarithmic"] is DBNull ? default(bool) : (bool)this["XLogarithmic"]; } set { this["XLogarithmic"] = value; } }
            public bool IsXLogarithmicNull() { return IsNull("XLogarithmic"); }
            public void SetXLogarithmicNull() { this["XLogarithmic"] = DBNull.Value; }
            public bool YLogarithmic { get { return this["YLogarithmic"] is DBNull ? default(bool) : (bool)this["YLogarithmic"]; } set { this["YLogarithmic"] = value; } }
            public bool IsYLogarithmicNull() { return IsNull("YLogarithmic"); }
            public void SetYLogarithmicNull() { this["YLogarithmic"] = DBNull.Value; }
            public int Record_Id { get { return this["Record_Id"] is DBNull ? default(int) : (int)this["Record_Id"]; } set { this["Record_Id"] = value; } }
            public RecordRow RecordRow { get { return (RecordRow)GetParentRow("Record_TB_Channels"); } set { SetParentRow(value, Table.DataSet.Relations["Record_TB_Channels"]); } }
            /// <summary>
            /// Lists the channel rows of this group. The length of the result is independent of the
            /// Number column.
            /// </summary>
            public TB_ChannelRow[] GetTB_ChannelRows() { return Array.ConvertAll(GetChildRows("TB_Channels_TB_Channel"), r => (TB_ChannelRow)r); }
        }

        public partial class TB_ChannelDataTable : DataTable, IEnumerable<TB_ChannelRow>
        {
            /// <summary>
            /// A single channel with its own auto-incremented TB_Channel_Id, which is the parent of
            /// both TB_Signal and TB_Sample rows. The visible Id column is separate data and is not
            /// unique.
            /// </summary>
            public TB_ChannelDataTable()
            {
                TableName = "TB_Channel";
                Columns.Add("Id", typeof(int));
                Columns.Add("RightAxis", typeof(bool));
                Columns.Add("SignalColor", typeof(int));
                Columns.Add("Thickness", typeof(int));
                Columns.Add(new DataColumn("TB_Channel_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // Primary key of the channel table. Both the signal and the sample relations use
                // it as their parent key.
                Constraints.Add(new UniqueConstraint(Columns["TB_Channel_Id"], true));
                // Foreign key to the channels group. Its name has an s, TB_Channels_Id, unlike
                // this table's own key TB_Channel_Id two lines up.
                Columns.Add(new DataColumn("TB_Channels_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn RightAxisColumn { get { return Columns["RightAxis"]; } }
            public DataColumn SignalColorColumn { get { return Columns["SignalColor"]; } }
            public DataColumn ThicknessColumn { get { return Columns["Thickness"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_ChannelRow this[int index] { get { return (TB_ChannelRow)Rows[index]; } }
            /// <summary>
            /// The parent is a TB_ChannelsRow, not a record, so a channel reaches its record only
            /// through its group.
            /// </summary>
            public TB_ChannelRow AddTB_ChannelRow(int Id, bool RightAxis, int SignalColor, int Thickness, TB_ChannelsRow parentTB_ChannelsRowByTB_Channels_TB_Channel)
            {
                TB_ChannelRow row = (TB_ChannelRow)NewRow();
                row["Id"] = Id;
                row["RightAxis"] = RightAxis;
                row["SignalColor"] = SignalColor;
                row["Thickness"] = Thickness;
                // The first two channels added under a group with TB_Channels_Id 0 both get
                // TB_Channels_Id 0, and get their own keys TB_Channel_Id 0 and 1 from the
                // auto-increment.
                if (parentTB_ChannelsRowByTB_Channels_TB_Channel != null) row["TB_Channels_Id"] = parentTB_ChannelsRowByTB_Channels_TB_Channel["TB_Channels_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_ChannelRow(TB_ChannelRow row) { Rows.Add(row); }
            public void RemoveTB_ChannelRow(TB_ChannelRow row) { Rows.Remove(row); }
            public TB_ChannelRow NewTB_ChannelRow() { return (TB_ChannelRow)NewRow(); }
            public IEnumerator<TB_ChannelRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_ChannelRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_ChannelDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ChannelRow(builder); }
            protected override Type GetRowType() { return typeof(TB_ChannelRow); }
        }

        public partial class TB_ChannelRow : DataRow
        {
            internal TB_ChannelRow(DataRowBuilder builder) : base(builder) { }
            public int Id { get { return this["Id"] is DBNull ? default(int) : (int)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public bool RightAxis { get { return this["RightAxis"] is DBNull ? default(bool) : (bool)this["RightAxis"]; } set { this["RightAxis"] = value; } }
            public bool IsRightAxisNull() { return IsNull("RightAxis"); }
            public void SetRightAxisNull() { this["RightAxis"] = DBNull.Value; }
            /// <summary>
            /// SignalColor is a plain int with no range checked by the schema. A DBNull reads as 0.
            /// </summary>
            public int SignalColor { get { return this["SignalColor"] is DBNull ? default(int) : (int)this["SignalColor"]; } set { this["SignalColor"] = value; } }
            public bool IsSignalColorNull() { return IsNull("SignalColor"); }
            public void SetSignalColorNull() { this["SignalColor"] = DBNull.Value; }
            /// <summary>
            /// Thickness is stored as given, and a DBNull reads as 0, so IsThicknessNull separates
            /// unset from zero.
            /// </summary>
            public int Thickness { get { return this["Thickness"] is DBNull ? default(int) : (int)this["Thickness"]; } set { this["Thickness"] = value; } }
            public bool IsThicknessNull() { return IsNull("Thickness"); }
            public void SetThicknessNull() { this["Thickness"] = DBNull.Value; }
            /// <summary>
            /// A DBNull group key reads as 0, which is indistinguishable here from a link to the
            /// first channels group.
            /// </summary>
            public int TB_Channels_Id { get { return this["TB_Channels_Id"] is DBNull ? default(int) : (int)this["TB_Channels_Id"]; } set { this["TB_Channels_Id"] = value; } }
            public TB_ChannelsRow TB_ChannelsRow { get { return (TB_ChannelsRow)GetParentRow("TB_Channels_TB_Channel"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Channels_TB_Channel"]); } }
            /// <summary>
            /// Signal description rows for this channel. The schema allows any number of them,
            /// including none.
            /// </summary>
            public TB_SignalRow[] GetTB_SignalRows() { return Array.ConvertAll(GetChildRows("TB_Channel_TB_Signal"), r => (TB_SignalRow)r); }
            /// <summary>
            /// Returns the channel's samples in the order GetChildRows yields them. Nothing here
            /// sorts them by TimeStamp.
            /// </summary>
            public TB_SampleRow[] GetTB_SampleRows() { return Array.ConvertAll(GetChildRows("TB_Channel_TB_Sample"), r => (TB_SampleRow)r); }
        }

        public partial class TB_SignalDataTable : DataTable, IEnumerable<TB_SignalRow>
        {
            /// <summary>
            /// Signal description under a channel. It mirrors TB_TriggerSignal column for column
            /// but is linked by TB_Channel_Id instead of TB_Trigger_Id.
            /// </summary>
            public TB_SignalDataTable()
            {
                TableName = "TB_Signal";
                Columns.Add("Id", typeof(int));
                Columns.Add("SubId", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Unit", typeof(string));
                Columns.Add("ValueType", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add("Type", typeof(string));
                // Hidden foreign key to the channel table. It holds the parent's TB_Channel_Id,
                // not the visible Id column of TB_Channel.
                Columns.Add(new DataColumn("TB_Channel_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn SubIdColumn { get { return Columns["SubId"]; } }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn UnitColumn { get { return Columns["Unit"]; } }
            public DataColumn ValueTypeColumn { get { return Columns["ValueType"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn TypeColumn { get { return Columns["Type"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SignalRow this[int index] { get { return (TB_SignalRow)Rows[index]; } }
            /// <summary>
            /// Same column set as AddTB_TriggerSignalRow, but the parent must be a channel row.
            /// </summary>
            public TB_SignalRow AddTB_SignalRow(int Id, int SubId, string Name, string Unit, string ValueType, string Introduction, string Type, TB_ChannelRow parentTB_ChannelRowByTB_Channel_TB_Signal)
            {
                TB_SignalRow row = (TB_SignalRow)NewRow();
                row["Id"] = Id;
                row["SubId"] = SubId;
                row["Name"] = Name;
                row["Unit"] = Unit;
                row["ValueType"] = ValueType;
                row["Introduction"] = Introduction;
                row["Type"] = Type;
                // Copies the channel's TB_Channel_Id. With a null parent, the signal is stored
                // without any channel.
                if (parentTB_ChannelRowByTB_Channel_TB_Signal != null) row["TB_Channel_Id"] = parentTB_ChannelRowByTB_Channel_TB_Signal["TB_Channel_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_SignalRow(TB_SignalRow row) { Rows.Add(row); }
            public void RemoveTB_SignalRow(TB_SignalRow row) { Rows.Remove(row); }
            public TB_SignalRow NewTB_SignalRow() { return (TB_SignalRow)NewRow(); }
            public IEnumerator<TB_SignalRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SignalRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SignalDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SignalRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SignalRow); }
        }

        public partial class TB_SignalRow : DataRow
        {
            internal TB_SignalRow(DataRowBuilder builder) : base(builder) { }
            public int Id { get { return this["Id"] is DBNull ? default(int) : (int)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public int SubId { get { return this["SubId"] is DBNull ? default(int) : (int)this["SubId"]; } set { this["SubId"] = value; } }
            public bool IsSubIdNull() { return IsNull("SubId"); }
            public void SetSubIdNull() { this["SubId"] = DBNull.Value; }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Unit { get { return this["Unit"] is DBNull ? default(string) : (string)this["Unit"]; } set { this["Unit"] = value; } }
            public bool IsUnitNull() { return IsNull("Unit"); }
            public void SetUnitNull() { this["Unit"] = DBNull.Value; }
            public string ValueType { get { return this["ValueType"] is DBNull ? default(string) : (string)this["ValueType"]; } set { this["ValueType"] = value; } }
            public bool IsValueTypeNull() { return IsNull("ValueType"); }
            public void SetValueTypeNull() { this["ValueType"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public string Type { get { return this["Type"] is DBNull ? default(string) : (string)this["Type"]; } set { this["Type"] = value; } }
            public bool IsTypeNull() { return IsNull("Type"); }
            public void SetTypeNull() { this["Type"] = DBNull.Value; }
            /// <summary>
            /// Reads 0 for a signal with no channel, the same as for the first channel.
            /// TB_ChannelRow returns null in the first case.
            /// </summary>
            public int TB_Channel_Id { get { return this["TB_Channel_Id"] is DBNull ? default(int) : (int)this["TB_Channel_Id"]; } set { this["TB_Channel_Id"] = value; } }
            /// <summary>
            /// The getter returns null when no channel row matches this key. The setter needs the
            /// table to be inside a data set.
            /// </summary>
            public TB_ChannelRow TB_ChannelRow { get { return (TB_ChannelRow)GetParentRow("TB_Channel_TB_Signal"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Channel_TB_Signal"]); } }
        }

        public partial class TB_SampleDataTable : DataTable, IEnumerable<TB_SampleRow>
        {
            /// <summary>
            /// Time and value pairs with no key of the table's own. Each row carries only the
            /// hidden key of its channel.
            /// </summary>
            public TB_SampleDataTable()
            {
                TableName = "TB_Sample";
                Columns.Add("TimeStamp", typeof(double));
                Columns.Add("Value", typeof(double));
                // The only link from a sample to its channel. It is set from the parent passed to
                // AddTB_SampleRow or through the TB_ChannelRow setter.
                Columns.Add(new DataColumn("TB_Channel_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn TimeStampColumn { get { return Columns["TimeStamp"]; } }
            public DataColumn ValueColumn { get { return Columns["Value"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SampleRow this[int index] { get { return (TB_SampleRow)Rows[index]; } }
            /// <summary>
            /// Appends one sample per call. For a channel with TB_Channel_Id 4,
            /// AddTB_SampleRow(0.5, 12.0, channel) stores TimeStamp 0.5, Value 12.0 and
            /// TB_Channel_Id 4.
            /// </summary>
            public TB_SampleRow AddTB_SampleRow(double TimeStamp, double Value, TB_ChannelRow parentTB_ChannelRowByTB_Channel_TB_Sample)
            {
                TB_SampleRow row = (TB_SampleRow)NewRow();
                row["TimeStamp"] = TimeStamp;
                row["Value"] = Value;
                // With a null parent, the sample is stored with a DBNull channel key and is not
                // returned by any channel's GetTB_SampleRows.
                if (parentTB_ChannelRowByTB_Channel_TB_Sample != null) row["TB_Channel_Id"] = parentTB_ChannelRowByTB_Channel_TB_Sample["TB_Channel_Id"];
                Rows.Add(row);
                return row;
            }
            public void AddTB_SampleRow(TB_SampleRow row) { Rows.Add(row); }
            /// <summary>
            /// Removes a single sample. It has no child rows, so no other table is affected.
            /// </summary>
            public void RemoveTB_SampleRow(TB_SampleRow row) { Rows.Remove(row); }
            public TB_SampleRow NewTB_SampleRow() { return (TB_SampleRow)NewRow(); }
            public IEnumerator<TB_SampleRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SampleRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SampleDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SampleRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SampleRow); }
        }

        public partial class TB_SampleRow : DataRow
        {
            internal TB_SampleRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull TimeStamp or Value reads as 0.0. IsTimeStampNull and IsValueNull tell a
            /// missing reading from a real zero.
            /// </summary>
            public double TimeStamp { get { return this["TimeStamp"] is DBNull ? default(double) : (double)this["TimeStamp"]; } set { this["TimeStamp"] = value; } }
            public bool IsTimeStampNull() { return IsNull("TimeStamp"); }
            public void SetTimeStampNull() { this["TimeStamp"] = DBNull.Value; }
            public double Value { get { return this["Value"] is DBNull ? default(double) : (double)this["Value"]; } set { this["Value"] = value; } }
            public bool IsValueNull() { return IsNull("Value"); }
            public void SetValueNull() { this["Value"] = DBNull.Value; }
            public int TB_Channel_Id { get { return this["TB_Channel_Id"] is DBNull ? default(int) : (int)this["TB_Channel_Id"]; } set { this["TB_Channel_Id"] = value; } }
            /// <summary>
            /// Resolves the owning channel by relation name, or returns null for an orphan sample.
            /// Setting it rewrites TB_Channel_Id from the given channel.
            /// </summary>
            public TB_ChannelRow TB_ChannelRow { get { return (TB_ChannelRow)GetParentRow("TB_Channel_TB_Sample"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Channel_TB_Sample"]); } }
        }
    }
}
