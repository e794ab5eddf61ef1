/*
 * Holds a scope record as a typed System.Data.DataSet of ten tables, in two layouts that differ
 * only in the DataSet name. The constructor adds the tables and links them with nested relations
 * over hidden auto-numbered keys, so the XML keeps each child inside its parent element while the
 * key columns are left out of the XML data. Rows are added through each table's Add method, which
 * fills the data columns in order and copies the parent's key. They are read back through typed
 * getters that map DBNull to the type's default, and through Get methods that follow a relation by
 * its name.
 */
using System;
using System.Data;

namespace Vendor.DriveServiceTool.ExportFilter
{
    /// <summary>
    /// The older DataSet layouts of a scope record file (V0 and V1), read and written by
    /// DigitalScopeRecordConverter. The record row holds the trigger, time setting and channels
    /// rows; each channel holds its signal and sample rows. Child rows are nested under their
    /// parent row in the XML.
    /// </summary>
    public abstract class DigitalScopeRecordDataSet : System.Data.DataSet
    {
        /// <summary>
        /// Each property is set once, in the constructor, to the same table instance it adds to
        /// Tables.
        /// </summary>
        public RecordDataTable Record { get; private set; }
        public TB_HeaderDataTable TB_Header { get; private set; }
        public TB_AddInfoDataTable TB_AddInfo { get; private set; }
        public TB_TimeSettingDataTable TB_TimeSetting { get; private set; }
        public TB_TriggerDataTable TB_Trigger { get; private set; }
        public TB_TriggerSignalDataTable TB_TriggerSignal { get; private set; }
        public TB_ChannelsDataTable TB_Channels { get; private set; }
        public TB_ChannelDataTable TB_Channel { get; private set; }
        public TB_SignalDataTable TB_Signal { get; private set; }
        public TB_SampleDataTable TB_Sample { get; private set; }

        protected DigitalScopeRecordDataSet(string name)
        {
            DataSetName = name;
            Tables.Add(Record = new RecordDataTable());
            Tables.Add(TB_Header = new TB_HeaderDataTable());
            Tables.Add(TB_AddInfo = new TB_AddInfoDataTable());
            Tables.Add(TB_TimeSetting = new TB_TimeSettingDataTable());
            Tables.Add(TB_Trigger = new TB_TriggerDataTable());
            Tables.Add(TB_TriggerSignal = new TB_TriggerSignalDataTable());
            Tables.Add(TB_Channels = new TB_ChannelsDataTable());
            Tables.Add(TB_Channel = new TB_ChannelDataTable());
            Tables.Add(TB_Signal = new TB_SignalDataTable());
            Tables.Add(TB_Sample = new TB_SampleDataTable());
            // The relations are added after all tables exist, so each key column Nest adds comes
            // after that table's data columns, which AddRow relies on when it writes values by
            // index from 0. Record is the parent three times but gets one "Record_Id" key, and
            // TB_Header and TB_AddInfo take part in no relation.
            Nest(Record, TB_TimeSetting);
            Nest(Record, TB_Trigger);
            Nest(TB_Trigger, TB_TriggerSignal);
            Nest(Record, TB_Channels);
            Nest(TB_Channels, TB_Channel);
            Nest(TB_Channel, TB_Signal);
            Nest(TB_Channel, TB_Sample);
        }

        /// <summary>Relation "Parent_Child" over the hidden key column "Parent_Id".</summary>
        private void Nest(DataTable parent, DataTable child)
        {
            // Example: Nest(Record, TB_Trigger) adds to Record, if absent, the auto-increment
            // primary key "Record_Id", adds a "Record_Id" column to TB_Trigger, and names the
            // relation "Record_TB_Trigger", the name Children later looks up; the Contains check
            // makes a later Nest with the same parent reuse that key.
            string key = parent.TableName + "_Id";
            if (!parent.Columns.Contains(key))
            {
                DataColumn id = parent.Columns.Add(key, typeof(int));
                id.AutoIncrement = true;
                // Hidden columns are not written as XML data; with Nested set, the parent-child
                // link is carried by element nesting instead, and ReadXml links the rows from it.
                id.ColumnMapping = MappingType.Hidden;
                parent.PrimaryKey = new[] { id };
            }
            DataColumn fk = child.Columns.Add(key, typeof(int));
            fk.ColumnMapping = MappingType.Hidden;
            Relations.Add(new DataRelation(parent.TableName + "_" + child.TableName, parent.Columns[key], fk) { Nested = true });
        }

        /// <summary>
        /// A DBNull value gives default(T): a missing string reads as null, a number as 0, a bool
        /// as false and a DateTime as DateTime.MinValue. A value already of type T is returned as
        /// it is; any other value goes through Convert.ChangeType with the invariant culture, so
        /// the string "2.5" reads as the double 2.5 in every locale, and a value that cannot
        /// convert throws.
        /// </summary>
        private static T Get<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value is DBNull) return default(T);
            if (value is T) return (T)value;
            return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Looks up the relation by this row's table name and the child table name, as Nest names
        /// it, e.g. "TB_Channel_TB_Sample"; an unknown name yields null from the collection and an
        /// empty array here, and each child row casts to T because the child table builds its rows
        /// as that type.
        /// </summary>
        private static T[] Children<T>(DataRow row, string child) where T : DataRow
        {
            DataRelation relation = row.Table.DataSet.Relations[row.Table.TableName + "_" + child];
            return relation == null ? new T[0] : Array.ConvertAll(row.GetChildRows(relation), r => (T)r);
        }

        /// <summary>
        /// Base of the typed tables: the columns come as name/type pairs, so ("Sample",
        /// typeof(double), "Record", typeof(double)) gives two double columns, and every row is
        /// built as TRow.
        /// </summary>
        public abstract class Table<TRow> : DataTable where TRow : DataRow
        {
            protected Table(string name, params object[] columns) : base(name)
            {
                for (int i = 0; i < columns.Length; i += 2)
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            public int Count { get { return Rows.Count; } }
            public TRow this[int index] { get { return (TRow)Rows[index]; } }
            /// <summary>
            /// DataTable uses this together with each subclass's NewRowFromBuilder to create rows
            /// of the typed class, which the casts in the indexer, AddRow and Children need.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
            /// <summary>Adds a row with the values in column order, then the parent row if any.</summary>
            protected TRow AddRow(DataRow parent, params object[] values)
            {
                // Values go to columns 0, 1, … in the order given, so the Add methods pass them in
                // the column order of the table's constructor, and columns given no value stay
                // DBNull. The parent row must belong to the table nested directly above, as only
                // its key column exists here; its auto-incremented key, e.g. "Record_Id" for a
                // trigger row, is copied so the relation ties the two rows.
                TRow row = (TRow)NewRow();
                for (int i = 0; i < values.Length; i++) row[i] = values[i];
                if (parent != null)
                {
                    string key = parent.Table.TableName + "_Id";
                    row[key] = parent[key];
                }
                Rows.Add(row);
                return row;
            }
        }

        /// <summary>
        /// Record is the root of the nesting: it gets only the "Record_Id" key from Nest, and its
        /// Add method passes no parent.
        /// </summary>
        public class RecordDataTable : Table<RecordRow>
        {
            public RecordDataTable() : base("Record", "Originator", typeof(string), "Description", typeof(string), "Time", typeof(DateTime), "Path", typeof(string), "MainRecord", typeof(bool), "SecondRecord", typeof(bool)) { }
            /// <summary>
            /// CreateInstance lets DataTable.Clone and Copy produce the typed table again; each
            /// table below overrides it the same way.
            /// </summary>
            protected override DataTable CreateInstance() { return new RecordDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RecordRow(builder); }
            public RecordRow AddRecordRow(string Originator, string Description, DateTime Time, string Path, bool MainRecord, bool SecondRecord)
            { return AddRow(null, Originator, Description, Time, Path, MainRecord, SecondRecord); }
        }
        public class RecordRow : DataRow
        {
            internal RecordRow(DataRowBuilder builder) : base(builder) { }
            public string Originator { get { return Get<string>(this, "Originator"); } }
            public string Description { get { return Get<string>(this, "Description"); } }
            public DateTime Time { get { return Get<DateTime>(this, "Time"); } }
            public string Path { get { return Get<string>(this, "Path"); } }
            public bool MainRecord { get { return Get<bool>(this, "MainRecord"); } }
            public bool SecondRecord { get { return Get<bool>(this, "SecondRecord"); } }
        }

        public class TB_HeaderDataTable : Table<TB_HeaderRow>
        {
            public TB_HeaderDataTable() : base("TB_Header", "Version", typeof(string), "Release", typeof(string)) { }
            protected override DataTable CreateInstance() { return new TB_HeaderDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_HeaderRow(builder); }
            /// <summary>
            /// Header rows have no parent and sit at the top level of the XML; Release is stored,
            /// but only Version has a getter.
            /// </summary>
            public TB_HeaderRow AddTB_HeaderRow(string Version, string Release) { return AddRow(null, Version, Release); }
        }
        public class TB_HeaderRow : DataRow
        {
            internal TB_HeaderRow(DataRowBuilder builder) : base(builder) { }
            public string Version { get { return Get<string>(this, "Version"); } }
        }

        public class TB_AddInfoDataTable : Table<TB_AddInfoRow>
        {
            public TB_AddInfoDataTable() : base("TB_AddInfo", "XAxisLabel", typeof(string), "Y1AxisLabel", typeof(string), "Y2AxisLabel", typeof(string), "Info1", typeof(string), "Info2", typeof(string), "Info3", typeof(string)) { }
            protected override DataTable CreateInstance() { return new TB_AddInfoDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_AddInfoRow(builder); }
            /// <summary>
            /// Add-info rows also have no parent, and only four of their six columns have getters.
            /// </summary>
            public TB_AddInfoRow AddTB_AddInfoRow(string XAxisLabel, string Y1AxisLabel, string Y2AxisLabel, string Info1, string Info2, string Info3)
            { return AddRow(null, XAxisLabel, Y1AxisLabel, Y2AxisLabel, Info1, Info2, Info3); }
        }
        public class TB_AddInfoRow : DataRow
        {
            internal TB_AddInfoRow(DataRowBuilder builder) : base(builder) { }
            public string XAxisLabel { get { return Get<string>(this, "XAxisLabel"); } }
            public string Y1AxisLabel { get { return Get<string>(this, "Y1AxisLabel"); } }
            public string Y2AxisLabel { get { return Get<string>(this, "Y2AxisLabel"); } }
            public string Info1 { get { return Get<string>(this, "Info1"); } }
        }

        public class TB_TimeSettingDataTable : Table<TB_TimeSettingRow>
        {
            public TB_TimeSettingDataTable() : base("TB_TimeSetting", "Sample", typeof(double), "Record", typeof(double)) { }
            protected override DataTable CreateInstance() { return new TB_TimeSettingDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_TimeSettingRow(builder); }
            /// <summary>
            /// A time setting row hangs under the record row passed as parent, through
            /// "Record_TB_TimeSetting".
            /// </summary>
            public TB_TimeSettingRow AddTB_TimeSettingRow(double Sample, double Record, RecordRow parent) { return AddRow(parent, Sample, Record); }
        }
        public class TB_TimeSettingRow : DataRow
        {
            internal TB_TimeSettingRow(DataRowBuilder builder) : base(builder) { }
            public double Sample { get { return Get<double>(this, "Sample"); } }
            public double Record { get { return Get<double>(this, "Record"); } }
        }

        public class TB_TriggerDataTable : Table<TB_TriggerRow>
        {
            /// <summary>
            /// Mode is stored as text, not as a number.
            /// </summary>
            public TB_TriggerDataTable() : base("TB_Trigger", "Pre", typeof(double), "Level", typeof(double), "BitTriggerMode", typeof(bool), "BitTriggerBitNo", typeof(int), "Mode", typeof(string)) { }
            protected override DataTable CreateInstance() { return new TB_TriggerDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_TriggerRow(builder); }
            public TB_TriggerRow AddTB_TriggerRow(double Pre, double Level, bool BitTriggerMode, int BitTriggerBitNo, string Mode, RecordRow parent)
            { return AddRow(parent, Pre, Level, BitTriggerMode, BitTriggerBitNo, Mode); }
        }
        public class TB_TriggerRow : DataRow
        {
            internal TB_TriggerRow(DataRowBuilder builder) : base(builder) { }
            public double Pre { get { return Get<double>(this, "Pre"); } }
            public double Level { get { return Get<double>(this, "Level"); } }
            public bool BitTriggerMode { get { return Get<bool>(this, "BitTriggerMode"); } }
            public int BitTriggerBitNo { get { return Get<int>(this, "BitTriggerBitNo"); } }
            public string Mode { get { return Get<string>(this, "Mode"); } }
        }

        /// <summary>Columns of a signal row (trigger signal or channel signal).</summary>
        private static readonly object[] SignalColumns = { "Id", typeof(int), "SubId", typeof(int), "Name", typeof(string), "Unit", typeof(string), "ValueType", typeof(string), "Introduction", typeof(string), "Type", typeof(string) };

        public class TB_TriggerSignalDataTable : Table<TB_TriggerSignalRow>
        {
            /// <summary>
            /// Both signal tables use SignalColumns, so trigger signal and channel signal rows have
            /// the same columns and share getters through SignalRowBase; only the parent differs, a
            /// trigger row here and a channel row in TB_Signal.
            /// </summary>
            public TB_TriggerSignalDataTable() : base("TB_TriggerSignal", SignalColumns) { }
            protected override DataTable CreateInstance() { return new TB_TriggerSignalDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_TriggerSignalRow(builder); }
            public TB_TriggerSignalRow AddTB_TriggerSignalRow(int Id, int SubId, string Name, string Unit, string ValueType, string Introduction, string Type, TB_TriggerRow parent)
            { return AddRow(parent, Id, SubId, Name, Unit, ValueType, Introduction, Type); }
        }
        /// <summary>
        /// Holds the getters shared by both signal row types; no table builds rows of this class
        /// itself.
        /// </summary>
        public class SignalRowBase : DataRow
        {
            internal SignalRowBase(DataRowBuilder builder) : base(builder) { }
            public int Id { get { return Get<int>(this, "Id"); } }
            public int SubId { get { return Get<int>(this, "SubId"); } }
            public string Name { get { return Get<string>(this, "Name"); } }
            public string Unit { get { return Get<string>(this, "Unit"); } }
            public string ValueType { get { return Get<string>(this, "ValueType"); } }
            public string Introduction { get { return Get<string>(this, "Introduction"); } }
            public string Type { get { return Get<string>(this, "Type"); } }
        }
        public class TB_TriggerSignalRow : SignalRowBase
        {
            internal TB_TriggerSignalRow(DataRowBuilder builder) : base(builder) { }
        }

        public class TB_ChannelsDataTable : Table<TB_ChannelsRow>
        {
            /// <summary>
            /// Count is a stored column, separate from the Count property that gives the table's
            /// number of rows.
            /// </summary>
            public TB_ChannelsDataTable() : base("TB_Channels", "Count", typeof(int), "XLogarithmic", typeof(bool), "YLogarithmic", typeof(bool)) { }
            protected override DataTable CreateInstance() { return new TB_ChannelsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ChannelsRow(builder); }
            public TB_ChannelsRow AddTB_ChannelsRow(int Count, bool XLogarithmic, bool YLogarithmic, RecordRow parent)
            { return AddRow(parent, Count, XLogarithmic, YLogarithmic); }
        }
        public class TB_ChannelsRow : DataRow
        {
            internal TB_ChannelsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Count is the one column with a setter, so it can be rewritten after the row exists.
            /// </summary>
            public int Count { get { return Get<int>(this, "Count"); } set { this["Count"] = value; } }
            public bool XLogarithmic { get { return Get<bool>(this, "XLogarithmic"); } }
            public bool YLogarithmic { get { return Get<bool>(this, "YLogarithmic"); } }
            /// <summary>
            /// Follows "TB_Channels_TB_Channel"; a channels row without channel rows gives an empty
            /// array.
            /// </summary>
            public TB_ChannelRow[] GetTB_ChannelRows() { return Children<TB_ChannelRow>(this, "TB_Channel"); }
        }

        public class TB_ChannelDataTable : Table<TB_ChannelRow>
        {
            /// <summary>
            /// Id is a data column of its own, distinct from the hidden "TB_Channel_Id" key that
            /// Nest adds for the signal and sample rows; SignalThickness is stored but has no
            /// getter.
            /// </summary>
            public TB_ChannelDataTable() : base("TB_Channel", "Id", typeof(int), "RightAxis", typeof(bool), "SignalColor", typeof(int), "SignalThickness", typeof(int)) { }
            protected override DataTable CreateInstance() { return new TB_ChannelDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ChannelRow(builder); }
            public TB_ChannelRow AddTB_ChannelRow(int Id, bool RightAxis, int SignalColor, int SignalThickness, TB_ChannelsRow parent)
            { return AddRow(parent, Id, RightAxis, SignalColor, SignalThickness); }
        }
        public class TB_ChannelRow : DataRow
        {
            internal TB_ChannelRow(DataRowBuilder builder) : base(builder) { }
            public int Id { get { return Get<int>(this, "Id"); } }
            public bool RightAxis { get { return Get<bool>(this, "RightAxis"); } }
            public int SignalColor { get { return Get<int>(this, "SignalColor"); } }
            /// <summary>
            /// Samples and signals are both children of the channel row, each found through its own
            /// relation.
            /// </summary>
            public TB_SampleRow[] GetTB_SampleRows() { return Children<TB_SampleRow>(this, "TB_Sample"); }
            public TB_SignalRow[] GetTB_SignalRows() { return Children<TB_SignalRow>(this, "TB_Signal"); }
        }

        public class TB_SignalDataTable : Table<TB_SignalRow>
        {
            public TB_SignalDataTable() : base("TB_Signal", SignalColumns) { }
            protected override DataTable CreateInstance() { return new TB_SignalDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SignalRow(builder); }
            public TB_SignalRow AddTB_SignalRow(int Id, int SubId, string Name, string Unit, string ValueType, string Introduction, string Type, TB_ChannelRow parent)
            { return AddRow(parent, Id, SubId, Name, Unit, ValueType, Introduction, Type); }
        }
        public class TB_SignalRow : SignalRowBase
        {
            internal TB_SignalRow(DataRowBuilder builder) : base(builder) { }
        }

        public class TB_SampleDataTable : Table<TB_SampleRow>
        {
            public TB_SampleDataTable() : base("TB_Sample", "TimeStamp", typeof(double), "Value", typeof(double)) { }
            protected override DataTable CreateInstance() { return new TB_SampleDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SampleRow(builder); }
            /// <summary>
            /// Each sample row holds one time stamp and value and hangs under its channel row.
            /// </summary>
            public TB_SampleRow AddTB_SampleRow(double TimeStamp, double Value, TB_ChannelRow parent) { return AddRow(parent, TimeStamp, Value); }
        }
        public class TB_SampleRow : DataRow
        {
            internal TB_SampleRow(DataRowBuilder builder) : base(builder) { }
            public double TimeStamp { get { return Get<double>(this, "TimeStamp"); } }
            public double Value { get { return Get<double>(this, "Value"); } }
        }
    }

    /// <summary>Scope record layout V1 (written with a header row "DM5V1.0").</summary>
    public class DigitalScopeRecordv1 : DigitalScopeRecordDataSet
    {
        /// <summary>
        /// V1 and V0 differ only in the name passed here, which becomes DataSetName and so the root
        /// element of the written XML.
        /// </summary>
        public DigitalScopeRecordv1() : base("DigitalScopeRecordv1") { }
    }

    /// <summary>Scope record layout V0 (no header row).</summary>
    public class DigitalScopeRecordV0 : DigitalScopeRecordDataSet
    {
        public DigitalScopeRecordV0() : base("DigitalScopeRecord") { }
    }
}
