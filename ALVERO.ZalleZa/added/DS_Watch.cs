// Written for the gap DS_Watch: the typed data set of the debug view's watch list (no .xsd came with the
// code). Basis holds one row per watched variable (an ID and its name); Data holds one row per element of
// that variable, tied to its Basis row by ID (relation 0, so deleting a variable finds its elements): name,
// address, ANSI and device type names, value, base type, value in hex, address in hex, SFR flag and the
// raw value bytes. The columns are in the order Elf_Helper.AddNewRow fills them.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Builds a watch-list data set with two typed tables and one relation, all created in the
    /// constructor. Each table overrides GetRowType and NewRowFromBuilder so that NewRow yields its
    /// typed row class, and overrides CreateInstance so that copies made by Clone stay typed. Rows
    /// go in through AddBasisRow first, which takes its ID from the auto-increment key, then
    /// through AddDataRow, which copies that ID from the given parent row. The relation's foreign
    /// key rejects a Data row whose ID names no Basis row.
    /// </summary>
    [Serializable]
    public class DS_Watch : System.Data.DataSet
    {
        public DS_Watch()
        {
            DataSetName = "DS_Watch";
            Tables.Add(new BasisDataTable());
            Tables.Add(new DataDataTable());
            // This must come after both Tables.Add calls, since it reads the columns through Basis
            // and Data. This constructor form also creates a unique constraint on Basis.ID and a
            // foreign key on Data.ID.
            Relations.Add(new DataRelation("Basis_Data", Basis.IDColumn, Data.IDColumn));
        }

        /// <summary>
        /// Looks up the table by name, so each table's constructor must keep passing exactly Basis
        /// or Data to base; otherwise the indexer gives null and so does this property.
        /// </summary>
        public BasisDataTable Basis { get { return (BasisDataTable)Tables["Basis"]; } }
        public DataDataTable Data { get { return (DataDataTable)Tables["Data"]; } }

        public class BasisDataTable : DataTable
        {
            public BasisDataTable() : base("Basis")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                // IDs start at 1 and step by 1, the default step, so the first Basis row gets 1
                // and the second gets 2; callers never set ID themselves.
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                PrimaryKey = new[] { id };
                Columns.Add("Name", typeof(string));
            }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public int Count { get { return Rows.Count; } }
            public BasisRow this[int index] { get { return (BasisRow)Rows[index]; } }
            /// <summary>
            /// Without these two overrides NewRow would build plain rows, and the casts in
            /// AddBasisRow and the indexer would throw.
            /// </summary>
            protected override Type GetRowType() { return typeof(BasisRow); }
            protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BasisRow(builder); }
            protected override DataTable CreateInstance() { return new BasisDataTable(); }

            public BasisRow AddBasisRow(string Name)
            {
                BasisRow row = (BasisRow)NewRow();
                row["Name"] = Name;
                Rows.Add(row);
                return row;
            }
        }

        public class BasisRow : System.Data.DataRow
        {
            internal BasisRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The primary key keeps ID from being null, so this cast does not meet DBNull.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
        }

        public class DataDataTable : DataTable
        {
            public DataDataTable() : base("Data")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Addr", typeof(uint));
                Columns.Add("Type_ANSI", typeof(string));
                Columns.Add("Type_CYVONEX", typeof(string));
                Columns.Add("Value", typeof(double));
                Columns.Add("Type_BASE", typeof(string));
                Columns.Add("Value_HEX", typeof(string));
                Columns.Add("Addr_HEX", typeof(string));
                Columns.Add("SFR", typeof(bool));
                Columns.Add("Value_Byte", typeof(byte[]));
            }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public DataColumn ValueColumn { get { return Columns["Value"]; } }
            public DataColumn Value_HEXColumn { get { return Columns["Value_HEX"]; } }
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// Inside DS_Watch the name DataRow means the nested row class, which is why the base
            /// types are written out as System.Data.DataRow.
            /// </summary>
            public DataRow this[int index] { get { return (DataRow)Rows[index]; } }
            protected override Type GetRowType() { return typeof(DataRow); }
            protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataRow(builder); }
            protected override DataTable CreateInstance() { return new DataDataTable(); }

            public DataRow AddDataRow(BasisRow parentBasisRow, string Name, uint Addr, string Type_ANSI, string Type_CYVONEX,
                double Value, string Type_BASE, string Value_HEX, string Addr_HEX, bool SFR, byte[] Value_Byte)
            {
                DataRow row = (DataRow)NewRow();
                // The values must follow the column order set in the constructor. A null parent
                // stores DBNull in ID, which the foreign key lets through, and a null byte array
                // also stores DBNull.
                row.ItemArray = new object[] { parentBasisRow == null ? (object)DBNull.Value : parentBasisRow.ID, Name, Addr, Type_ANSI, Type_CYVONEX,
                    Value, Type_BASE, Value_HEX, Addr_HEX, SFR, (object)Value_Byte ?? DBNull.Value };
                Rows.Add(row);
                return row;
            }
        }

        public class DataRow : System.Data.DataRow
        {
            internal DataRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// For a Data row added with a null parent, ID holds DBNull and this cast throws
            /// InvalidCastException.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public uint Addr { get { return (uint)this["Addr"]; } set { this["Addr"] = value; } }
            public string Type_ANSI { get { return (string)this["Type_ANSI"]; } set { this["Type_ANSI"] = value; } }
            public string Type_CYVONEX { get { return (string)this["Type_CYVONEX"]; } set { this["Type_CYVONEX"] = value; } }
            public double Value { get { return (double)this["Value"]; } set { this["Value"] = value; } }
            public string Type_BASE { get { return (string)this["Type_BASE"]; } set { this["Type_BASE"] = value; } }
            public string Value_HEX { get { return (string)this["Value_HEX"]; } set { this["Value_HEX"] = value; } }
            public string Addr_HEX { get { return (string)this["Addr_HEX"]; } set { this["Addr_HEX"] = value; } }
            public bool SFR { get { return (bool)this["SFR"]; } set { this["SFR"] = value; } }
            /// <summary>
            /// Unlike the other getters this one uses as, so a DBNull cell reads as null instead of
            /// throwing.
            /// </summary>
            public byte[] Value_Byte { get { return this["Value_Byte"] as byte[]; } set { this["Value_Byte"] = value; } }
        }
    }
}
