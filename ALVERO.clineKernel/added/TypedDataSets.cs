// Added: the two data sets the cline files use and no file declared (no .xsd came with the code):
// clineDeviceParaCache, the cache of a drive's native parameter list (device, menu groups,
// parameters, sub parameters, value texts), and ErrorEntry, the error texts of a drive
// (error, locations with cause and remedy). Only the tables, columns and accessors called.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>A table whose rows are of the typed row class TRow.</summary>
    public class TypedTable<TRow> : DataTable where TRow : DataRow
    {
        /// <summary>
        /// Called by NewRowFromBuilder with the builder the DataTable supplies; each table passes a
        /// lambda that calls its row class's internal constructor.
        /// </summary>
        private readonly Func<DataRowBuilder, TRow> create;

        /// <summary>
        /// The name becomes the TableName under which the data set and its XML know the table.
        /// </summary>
        public TypedTable(string name, Func<DataRowBuilder, TRow> create) : base(name) { this.create = create; }

        /// <summary>
        /// This override and NewRowFromBuilder together make NewRow and Rows.Add create TRow
        /// objects. That is what lets the casts in the indexer, AddRow and TypedRow.Children
        /// succeed.
        /// </summary>
        protected override Type GetRowType() { return typeof(TRow); }
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return create(builder); }
        /// <summary>
        /// Casts the row at that position; an index outside 0 to Count-1 throws from the Rows
        /// collection.
        /// </summary>
        public TRow this[int index] { get { return (TRow)Rows[index]; } }
        /// <summary>
        /// Values are taken in column order, and fewer values than columns leave the rest at their
        /// defaults. A null in an auto-increment column gets the next generated value, and the
        /// returned row is already in the table.
        /// </summary>
        internal TRow AddRow(params object[] values) { return (TRow)Rows.Add(values); }
        /// <summary>
        /// Columns are appended, so the order of the Col calls fixes the positions that every
        /// AddRow caller relies on.
        /// </summary>
        internal DataColumn Col(string name, Type type) { return Columns.Add(name, type); }
    }

    public class TypedRow : DataRow
    {
        protected internal TypedRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Unboxes the cell, so T must be the column's own type, e.g. uint for a uint column. A
        /// DBNull cell throws InvalidCastException.
        /// </summary>
        protected T Get<T>(string column) { return (T)this[column]; }
        /// <summary>
        /// The relation is looked up by name in the row's data set, so the row must be in a table
        /// of a data set that holds that relation. Each child row is cast to TRow and an empty
        /// array is returned when none exist.
        /// </summary>
        protected TRow[] Children<TRow>(string relation) where TRow : DataRow
        {
            return Array.ConvertAll(GetChildRows(relation), r => (TRow)r);
        }
    }

    /// <summary>
    /// Device rows sit at the top, with group rows and parameter rows as their children. Group rows
    /// own group list names, parameter rows own sub parameters, and sub parameters own value texts;
    /// all links go through the Key columns made by Key.
    /// </summary>
    public class clineDeviceParaCache : System.Data.DataSet
    {
        public TypedTable<TB_DeviceDescriptionRow> TB_DeviceDescription { get; private set; }
        public TypedTable<TB_GroupsRow> TB_Groups { get; private set; }
        public TypedTable<TB_GroupListRow> TB_GroupList { get; private set; }
        public TB_ParameterDataTable TB_Parameter { get; private set; }
        public TypedTable<TB_SubParameterRow> TB_SubParameter { get; private set; }
        public TypedTable<TB_ValueSubstTextRow> TB_ValueSubstText { get; private set; }

        public clineDeviceParaCache()
        {
            DataSetName = "clineDeviceParaCache";
            TB_DeviceDescription = new TypedTable<TB_DeviceDescriptionRow>("TB_DeviceDescription", b => new TB_DeviceDescriptionRow(b));
            // Each table's Key column is returned so the relations below can use it as the parent
            // end.
            DataColumn devKey = Key(TB_DeviceDescription);
            TB_DeviceDescription.Col("Id", typeof(uint));
            TB_DeviceDescription.Col("Name", typeof(string));
            TB_DeviceDescription.Col("SwVersionString", typeof(string));
            TB_DeviceDescription.Col("SwVersion", typeof(double));
            TB_DeviceDescription.Col("ParaCount", typeof(uint));

            TB_Groups = new TypedTable<TB_GroupsRow>("TB_Groups", b => new TB_GroupsRow(b));
            DataColumn grpKey = Key(TB_Groups);
            DataColumn grpDev = TB_Groups.Col("DeviceKey", typeof(int));

            TB_GroupList = new TypedTable<TB_GroupListRow>("TB_GroupList", b => new TB_GroupListRow(b));
            // The keys of TB_GroupList and TB_ValueSubstText serve only as primary keys, because
            // no relation uses them as a parent, so their return values are dropped.
            Key(TB_GroupList);
            DataColumn listGrp = TB_GroupList.Col("GroupsKey", typeof(int));
            TB_GroupList.Col("Name", typeof(string));

            // TB_Parameter is the only table in this set with its own subclass; its rows are made
            // with NewTB_ParameterRow and AddTB_ParameterRow, not from a value list.
            TB_Parameter = new TB_ParameterDataTable();
            DataColumn paraKey = Key(TB_Parameter);
            TB_Parameter.Col("Id", typeof(uint));
            TB_Parameter.Col("SubCount", typeof(uint));
            TB_Parameter.Col("Name", typeof(string));
            TB_Parameter.Col("ReadLevel", typeof(byte));
            TB_Parameter.Col("WriteLevel", typeof(byte));
            TB_Parameter.Col("Introduction", typeof(string));
            TB_Parameter.Col("Attributes", typeof(uint));
            TB_Parameter.Col("DisplayAttributes", typeof(uint));
            TB_Parameter.Col("IsComplex", typeof(bool));
            TB_Parameter.Col("IsInteractive", typeof(bool));
            TB_Parameter.Col("GroupId", typeof(uint));
            TB_Parameter.Col("SaveGroups", typeof(int));
            TB_Parameter.Col("Stream", typeof(string));
            // DeviceKey is the last column and is set through the TB_DeviceDescriptionRow property
            // rather than by position.
            DataColumn paraDev = TB_Parameter.Col("DeviceKey", typeof(int));

            TB_SubParameter = new TypedTable<TB_SubParameterRow>("TB_SubParameter", b => new TB_SubParameterRow(b));
            DataColumn subKey = Key(TB_SubParameter);
            DataColumn subPara = TB_SubParameter.Col("ParameterKey", typeof(int));
            TB_SubParameter.Col("SubId", typeof(uint));
            TB_SubParameter.Col("Name", typeof(string));
            TB_SubParameter.Col("Unit", typeof(string));
            TB_SubParameter.Col("Introduction", typeof(string));
            TB_SubParameter.Col("DataType", typeof(byte));
            TB_SubParameter.Col("DataTypeName", typeof(string));
            TB_SubParameter.Col("Attributes", typeof(uint));
            // Min, Max and Default are strings so that a value of any data type fits, and
            // TB_SubParameterRow hands them back as text.
            TB_SubParameter.Col("Min", typeof(string));
            TB_SubParameter.Col("Max", typeof(string));
            TB_SubParameter.Col("Default", typeof(string));
            TB_SubParameter.Col("MaxStringLen", typeof(uint));

            TB_ValueSubstText = new TypedTable<TB_ValueSubstTextRow>("TB_ValueSubstText", b => new TB_ValueSubstTextRow(b));
            Key(TB_ValueSubstText);
            DataColumn textSub = TB_ValueSubstText.Col("SubParameterKey", typeof(int));
            // Value is a byte, so only values 0 to 255 can carry a substitute text.
            TB_ValueSubstText.Col("Value", typeof(byte));
            TB_ValueSubstText.Col("SubstText", typeof(string));

            Tables.AddRange(new DataTable[] { TB_DeviceDescription, TB_Groups, TB_GroupList, TB_Parameter, TB_SubParameter, TB_ValueSubstText });
            // Each Relations.Add also adds a foreign key constraint on the child column, so a
            // child row whose key names no parent is refused. The relation names are the ones the
            // row classes pass to Children, GetParentRow and SetParentRow. None is nested, so
            // WriteXml writes each table's rows side by side.
            Relations.Add("Device_Groups", devKey, grpDev);
            Relations.Add("Groups_GroupList", grpKey, listGrp);
            Relations.Add("Device_Parameter", devKey, paraDev);
            Relations.Add("Parameter_SubParameter", paraKey, subPara);
            Relations.Add("SubParameter_ValueSubstText", subKey, textSub);
        }

        /// <summary>
        /// Adds Key before any other column, so AddRow callers pass null first. It counts up from
        /// the default seed 0 in steps of 1 and becomes the primary key, so a duplicate value is
        /// refused.
        /// </summary>
        private static DataColumn Key(DataTable table)
        {
            DataColumn key = table.Columns.Add("Key", typeof(int));
            key.AutoIncrement = true;
            table.PrimaryKey = new[] { key };
            return key;
        }

        public class TB_ParameterDataTable : TypedTable<TB_ParameterRow>
        {
            public TB_ParameterDataTable() : base("TB_Parameter", b => new TB_ParameterRow(b)) { }
            /// <summary>
            /// The returned row is detached: its cells stay unset until assigned, and it is not in
            /// the table until AddTB_ParameterRow. Reading an unset cell through Get throws.
            /// </summary>
            public TB_ParameterRow NewTB_ParameterRow() { return (TB_ParameterRow)NewRow(); }
            /// <summary>
            /// Adding checks the constraints, so the DeviceKey set through the parent property must
            /// match a device row already in TB_DeviceDescription.
            /// </summary>
            public void AddTB_ParameterRow(TB_ParameterRow row) { Rows.Add(row); }
        }

        public class TB_DeviceDescriptionRow : TypedRow
        {
            internal TB_DeviceDescriptionRow(DataRowBuilder rb) : base(rb) { }
            public uint Id { get { return Get<uint>("Id"); } set { this["Id"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public string SwVersionString { get { return Get<string>("SwVersionString"); } set { this["SwVersionString"] = value; } }
            public double SwVersion { get { return Get<double>("SwVersion"); } set { this["SwVersion"] = value; } }
            public uint ParaCount { get { return Get<uint>("ParaCount"); } set { this["ParaCount"] = value; } }
            /// <summary>
            /// Both lists follow the relations down from this device and are empty when no rows
            /// point to it.
            /// </summary>
            public TB_GroupsRow[] GetTB_GroupsRows() { return Children<TB_GroupsRow>("Device_Groups"); }
            public TB_ParameterRow[] GetTB_ParameterRows() { return Children<TB_ParameterRow>("Device_Parameter"); }
        }

        public class TB_GroupsRow : TypedRow
        {
            internal TB_GroupsRow(DataRowBuilder rb) : base(rb) { }
            public TB_GroupListRow[] GetTB_GroupListRows() { return Children<TB_GroupListRow>("Groups_GroupList"); }
        }

        public class TB_GroupListRow : TypedRow
        {
            internal TB_GroupListRow(DataRowBuilder rb) : base(rb) { }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
        }

        public class TB_ParameterRow : TypedRow
        {
            internal TB_ParameterRow(DataRowBuilder rb) : base(rb) { }
            public uint Id { get { return Get<uint>("Id"); } set { this["Id"] = value; } }
            public uint SubCount { get { return Get<uint>("SubCount"); } set { this["SubCount"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public byte ReadLevel { get { return Get<byte>("ReadLevel"); } set { this["ReadLevel"] = value; } }
            public byte WriteLevel { get { return Get<byte>("WriteLevel"); } set { this["WriteLevel"] = value; } }
            public string Introduction { get { return Get<string>("Introduction"); } set { this["Introduction"] = value; } }
            public uint Attributes { get { return Get<uint>("Attributes"); } set { this["Attributes"] = value; } }
            public uint DisplayAttributes { get { return Get<uint>("DisplayAttributes"); } set { this["DisplayAttributes"] = value; } }
            public bool IsComplex { get { return Get<bool>("IsComplex"); } set { this["IsComplex"] = value; } }
            public bool IsInteractive { get { return Get<bool>("IsInteractive"); } set { this["IsInteractive"] = value; } }
            public uint GroupId { get { return Get<uint>("GroupId"); } set { this["GroupId"] = value; } }
            public int SaveGroups { get { return Get<int>("SaveGroups"); } set { this["SaveGroups"] = value; } }
            public string Stream { get { return Get<string>("Stream"); } set { this["Stream"] = value; } }
            /// <summary>
            /// The getter follows Device_Parameter up and gives null when DeviceKey names no row.
            /// The setter copies the given row's Key into DeviceKey, and looks the relation up
            /// through Table, so the row needs its table.
            /// </summary>
            public TB_DeviceDescriptionRow TB_DeviceDescriptionRow
            {
                get { return (TB_DeviceDescriptionRow)GetParentRow("Device_Parameter"); }
                set { SetParentRow(value, Table.DataSet.Relations["Device_Parameter"]); }
            }
            public TB_SubParameterRow[] GetTB_SubParameterRows() { return Children<TB_SubParameterRow>("Parameter_SubParameter"); }
        }

        public class TB_SubParameterRow : TypedRow
        {
            internal TB_SubParameterRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Read-only: sub parameter rows get their values only from AddTB_SubParameterRow.
            /// </summary>
            public uint SubId { get { return Get<uint>("SubId"); } }
            public string Name { get { return Get<string>("Name"); } }
            public string Unit { get { return Get<string>("Unit"); } }
            public string Introduction { get { return Get<string>("Introduction"); } }
            public byte DataType { get { return Get<byte>("DataType"); } }
            public string Min { get { return Get<string>("Min"); } }
            public string Max { get { return Get<string>("Max"); } }
            public string Default { get { return Get<string>("Default"); } }
            public string sDataTypeName { get { return Get<string>("DataTypeName"); } }
            public uint MaxStringLen { get { return Get<uint>("MaxStringLen"); } }
            public TB_ValueSubstTextRow[] GetTB_ValueSubstTextRows() { return Children<TB_ValueSubstTextRow>("SubParameter_ValueSubstText"); }
        }

        public class TB_ValueSubstTextRow : TypedRow
        {
            internal TB_ValueSubstTextRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Read-only: value text rows get their values only from AddTB_ValueSubstTextRow.
            /// </summary>
            public byte Value { get { return Get<byte>("Value"); } }
            public string SubstText { get { return Get<string>("SubstText"); } }
        }
    }

    /// <summary>
    /// Extension methods give the tables without their own subclass their Add methods. They can
    /// call the internal AddRow because they sit in the same assembly.
    /// </summary>
    public static class clineDeviceParaCacheRows
    {
        public static clineDeviceParaCache.TB_DeviceDescriptionRow AddTB_DeviceDescriptionRow(this TypedTable<clineDeviceParaCache.TB_DeviceDescriptionRow> t, uint id, string name, string swVersionString, double swVersion, uint paraCount)
        {
            // The leading null fills the auto-increment Key; the rest follow the column order Id,
            // Name, SwVersionString, SwVersion, ParaCount.
            return t.AddRow(null, id, name, swVersionString, swVersion, paraCount);
        }

        public static clineDeviceParaCache.TB_GroupsRow AddTB_GroupsRow(this TypedTable<clineDeviceParaCache.TB_GroupsRow> t, clineDeviceParaCache.TB_DeviceDescriptionRow device)
        {
            // The parent's Key value is copied into the child's link column, which ties the rows
            // through the relation. A null parent row throws NullReferenceException here and in
            // the other Add methods below.
            return t.AddRow(null, device["Key"]);
        }

        public static clineDeviceParaCache.TB_GroupListRow AddTB_GroupListRow(this TypedTable<clineDeviceParaCache.TB_GroupListRow> t, clineDeviceParaCache.TB_GroupsRow groups, string name)
        {
            return t.AddRow(null, groups["Key"], name);
        }

        public static clineDeviceParaCache.TB_SubParameterRow AddTB_SubParameterRow(this TypedTable<clineDeviceParaCache.TB_SubParameterRow> t, clineDeviceParaCache.TB_ParameterRow parameter,
            uint subId, string name, string unit, string introduction, byte dataType, string dataTypeName, uint attributes, string min, string max, string def, uint maxStringLen)
        {
            // The values follow the column order of TB_SubParameter, from ParameterKey through
            // MaxStringLen, with the leading null taken by Key.
            return t.AddRow(null, parameter["Key"], subId, name, unit, introduction, dataType, dataTypeName, attributes, min, max, def, maxStringLen);
        }

        public static clineDeviceParaCache.TB_ValueSubstTextRow AddTB_ValueSubstTextRow(this TypedTable<clineDeviceParaCache.TB_ValueSubstTextRow> t, clineDeviceParaCache.TB_SubParameterRow sub, byte value, string text)
        {
            return t.AddRow(null, sub["Key"], value, text);
        }
    }

    /// <summary>
    /// Error rows are keyed by their own error number rather than an auto-increment, and each
    /// location row carries the number of the error it belongs to.
    /// </summary>
    public class ErrorEntry : System.Data.DataSet
    {
        public TypedTable<TB_ErrorRow> TB_Error { get; private set; }
        public TypedTable<TB_LocationsRow> TB_Locations { get; private set; }

        public ErrorEntry()
        {
            DataSetName = "ErrorEntry";
            TB_Error = new TypedTable<TB_ErrorRow>("TB_Error", b => new TB_ErrorRow(b));
            DataColumn id = TB_Error.Col("ID", typeof(uint));
            // With ID as the primary key, adding a second error row with the same number throws a
            // ConstraintException.
            TB_Error.PrimaryKey = new[] { id };
            TB_Locations = new TypedTable<TB_LocationsRow>("TB_Locations", b => new TB_LocationsRow(b));
            // This ID is the child end of Error_Locations, not a key, so several location rows of
            // one error share the same value.
            DataColumn errorId = TB_Locations.Col("ID", typeof(uint));
            TB_Locations.Col("Location", typeof(uint));
            TB_Locations.Col("Cause", typeof(string));
            TB_Locations.Col("Remedy", typeof(string));
            Tables.AddRange(new DataTable[] { TB_Error, TB_Locations });
            // Nested writes location elements inside their error element in XML, and the foreign
            // key constraint requires a matching error row for every location.
            Relations.Add("Error_Locations", id, errorId).Nested = true;
        }

        public class TB_ErrorRow : TypedRow
        {
            internal TB_ErrorRow(DataRowBuilder rb) : base(rb) { }
            public uint ID { get { return Get<uint>("ID"); } }
            /// <summary>
            /// Returns an empty array for an error that has no location rows.
            /// </summary>
            public TB_LocationsRow[] GetTB_LocationsRows() { return Children<TB_LocationsRow>("Error_Locations"); }
        }

        public class TB_LocationsRow : TypedRow
        {
            internal TB_LocationsRow(DataRowBuilder rb) : base(rb) { }
            public uint Location { get { return Get<uint>("Location"); } }
            public string Cause { get { return Get<string>("Cause"); } }
            public string Remedy { get { return Get<string>("Remedy"); } }
        }
    }
}
