// Written for the gap `x2ScopeSignalCache`: the data set of the x2 drives' digital-scope signal
// description (the device's "Meta Data:\DigitalScope\XML\SignalDataBase.xml", kept as a cache file),
// which x2DsSignals reads with ReadXml. No .xsd came with the code (070's designer file holds only an
// empty placeholder of this name); the tables and columns are those the scope signals read: a
// description with its axis id offset, and below it one TB_Signal row a signal, nested.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Typed data set built in code: the constructor creates both tables and the nested relation,
    /// so ReadXml can fill description rows and the signal rows nested under each of them.
    /// </summary>
    public class x2ScopeSignalCache : System.Data.DataSet
    {
        public class TB_SignalDescriptionDataTable : DataTable
        {
            public TB_SignalDescriptionDataTable() : base("TB_SignalDescription")
            {
                // Hidden keeps the key out of the XML columns; auto-increment gives each
                // description row a new key as it is read, and the nested relation copies it into
                // the child rows.
                DataColumn key = Columns.Add("TB_SignalDescription_Id", typeof(int));
                key.ColumnMapping = MappingType.Hidden;
                key.AutoIncrement = true;
                key.Unique = true;
                Columns.Add("AxisIdOffset", typeof(int));
            }
            /// <summary>
            /// These two overrides make the table create typed rows, so the casts in the indexer
            /// and in GetTB_SignalRows succeed.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_SignalDescriptionRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SignalDescriptionRow(builder); }
            public TB_SignalDescriptionRow this[int index] { get { return (TB_SignalDescriptionRow)Rows[index]; } }
        }

        public class TB_SignalDataTable : DataTable
        {
            public TB_SignalDataTable() : base("TB_Signal")
            {
                // This hidden link column is not read as signal data; the nested relation fills it
                // from the enclosing description row.
                Columns.Add("TB_SignalDescription_Id", typeof(int)).ColumnMapping = MappingType.Hidden;
                Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add("Unit", typeof(string));
                Columns.Add("ValueType", typeof(int));
                Columns.Add("Group", typeof(string));
                Columns.Add("SubGroup", typeof(string));
                Columns.Add("Axis", typeof(int));
            }
            protected override Type GetRowType() { return typeof(TB_SignalRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SignalRow(builder); }
        }

        public class TB_SignalDescriptionRow : DataRow
        {
            internal TB_SignalDescriptionRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// There is no default for a missing value, so unboxing DBNull here throws
            /// InvalidCastException.
            /// </summary>
            public int AxisIdOffset { get { return (int)this["AxisIdOffset"]; } }
            public TB_SignalRow[] GetTB_SignalRows()
            {
                // The relation name must match the one added in the x2ScopeSignalCache
                // constructor.
                return Array.ConvertAll(GetChildRows("TB_SignalDescription_TB_Signal"), r => (TB_SignalRow)r);
            }
        }

        public class TB_SignalRow : DataRow
        {
            internal TB_SignalRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// ID and ValueType throw on a missing value, like AxisIdOffset.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } }
            /// <summary>
            /// A missing text reads as DBNull, which "as string" turns into null, so the caller
            /// gets "".
            /// </summary>
            public string Name { get { return this["Name"] as string ?? ""; } }
            public string Introduction { get { return this["Introduction"] as string ?? ""; } }
            public string Unit { get { return this["Unit"] as string ?? ""; } }
            public int ValueType { get { return (int)this["ValueType"]; } }
            public string Group { get { return this["Group"] as string ?? ""; } }
            public string SubGroup { get { return this["SubGroup"] as string ?? ""; } }
            /// <summary>
            /// A signal without an Axis value reads as -1.
            /// </summary>
            public int Axis { get { return IsNull("Axis") ? -1 : (int)this["Axis"]; } }
        }

        public TB_SignalDescriptionDataTable TB_SignalDescription { get; private set; }
        public TB_SignalDataTable TB_Signal { get; private set; }

        public x2ScopeSignalCache()
        {
            DataSetName = "x2ScopeSignalCache";
            Tables.Add(TB_SignalDescription = new TB_SignalDescriptionDataTable());
            Tables.Add(TB_Signal = new TB_SignalDataTable());
            // Nested means TB_Signal elements written inside a TB_SignalDescription element are
            // read as its children rather than as a separate top-level table.
            Relations.Add(new DataRelation("TB_SignalDescription_TB_Signal", TB_SignalDescription.Columns["TB_SignalDescription_Id"], TB_Signal.Columns["TB_SignalDescription_Id"]) { Nested = true });
        }
    }
}
