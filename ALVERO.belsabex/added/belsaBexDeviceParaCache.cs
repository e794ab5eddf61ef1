// Written for the gap `belsaBexDeviceParaCache`: the data set of a belsabex device's cached parameter
// descriptions (no .xsd came with the code). The device description, its save groups and parameter
// groups, the parameters and their sub parameters: the tables, columns and accessors that the channels
// (baseChannel's cache access, 079's Communication) and the kernels' GetIdentFromCache/AdaptCacheToSignature
// (073, 075, 079, 083) use.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.belsabex
{
    public partial class belsaBexDeviceParaCache : System.Data.DataSet
    {
        /// <summary>A table whose rows are of the typed row class TRow.</summary>
        public class TypedTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// Builds each row for this table; NewRowFromBuilder hands every builder to it, so all
            /// rows the table creates (through NewRow or Rows.Add) are of type TRow.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> create;

            public TypedTable(string name, Func<DataRowBuilder, TRow> create) : base(name) { this.create = create; }

            /// <summary>
            /// Reports TRow as the row type, which matches the rows that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return create(builder); }
            /// <summary>
            /// Casts the row at the given position to TRow; an index outside the row count throws
            /// from the DataRowCollection.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }
            /// <summary>
            /// Values are taken by position in column order, so each Add method below must pass
            /// them in the order the constructor adds the columns. A null in the first position
            /// lets the auto-increment Key column get its generated value. The row is created
            /// through NewRowFromBuilder, which makes the cast hold.
            /// </summary>
            internal TRow AddRow(params object[] values) { return (TRow)Rows.Add(values); }
            /// <summary>
            /// Adds the column at the end, so the call order fixes the position each value takes in
            /// AddRow.
            /// </summary>
            internal DataColumn Col(string name, Type type) { return Columns.Add(name, type); }
        }

        /// <summary>
        /// Base class of all typed rows; its column and relation access is by name, so the names
        /// used here must match the constructor's columns and relations.
        /// </summary>
        public class TypedRow : DataRow
        {
            protected internal TypedRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Unboxes the stored value to T. A DBNull in a column left unset throws
            /// InvalidCastException, and T must be the exact column type (for example byte for
            /// ReadLevel, not int).
            /// </summary>
            protected T Get<T>(string column) { return (T)this[column]; }
            /// <summary>
            /// Looks up this row's children through the named relation and casts each one to TRow;
            /// a row with no children gives an empty array.
            /// </summary>
            protected TRow[] Children<TRow>(string relation) where TRow : DataRow
            {
                return Array.ConvertAll(GetChildRows(relation), r => (TRow)r);
            }
        }

        public TB_DeviceDescriptionDataTable TB_DeviceDescription { get; private set; }
        public TB_SaveGroupsDataTable TB_SaveGroups { get; private set; }
        public TB_SaveGroupListDataTable TB_SaveGroupList { get; private set; }
        public TB_GroupsDataTable TB_Groups { get; private set; }
        public TB_GroupListDataTable TB_GroupList { get; private set; }
        public TB_ParameterDataTable TB_Parameter { get; private set; }
        public TB_SubParameterDataTable TB_SubParameter { get; private set; }

        /// <summary>
        /// Every table gets its Key column first, so the value order for AddRow is Key, then the
        /// columns in the order they are added here. The DataColumn handles kept from Key and from
        /// the link columns are wired into the relations at the end.
        /// </summary>
        public belsaBexDeviceParaCache()
        {
            DataSetName = "belsaBexDeviceParaCache";
            TB_DeviceDescription = new TB_DeviceDescriptionDataTable();
            DataColumn devKey = Key(TB_DeviceDescription);
            TB_DeviceDescription.Col("Id", typeof(uint));
            TB_DeviceDescription.Col("Name", typeof(string));
            TB_DeviceDescription.Col("SwVersionString", typeof(string));
            TB_DeviceDescription.Col("SwVersion", typeof(uint));
            TB_DeviceDescription.Col("ParaCount", typeof(uint));

            TB_SaveGroups = new TB_SaveGroupsDataTable();
            DataColumn saveKey = Key(TB_SaveGroups);
            // Holds the Key of the owning TB_DeviceDescription row; the Device_SaveGroups relation
            // ties the two together.
            DataColumn saveDev = TB_SaveGroups.Col("DeviceKey", typeof(int));
            TB_SaveGroupList = new TB_SaveGroupListDataTable();
            Key(TB_SaveGroupList);
            TB_SaveGroupList.Col("Name", typeof(string));
            // Holds the Key of the owning TB_SaveGroups row, so each name row sits under one
            // save-group row.
            DataColumn saveList = TB_SaveGroupList.Col("SaveGroupsKey", typeof(int));

            TB_Groups = new TB_GroupsDataTable();
            DataColumn grpKey = Key(TB_Groups);
            DataColumn grpDev = TB_Groups.Col("DeviceKey", typeof(int));
            TB_GroupList = new TB_GroupListDataTable();
            Key(TB_GroupList);
            TB_GroupList.Col("Name", typeof(string));
            DataColumn grpList = TB_GroupList.Col("GroupsKey", typeof(int));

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
            TB_Parameter.Col("SaveGroups", typeof(uint));
            TB_Parameter.Col("Stream", typeof(string));
            // Added last, so it is the final value in a TB_Parameter row; the
            // TB_DeviceDescriptionRow property on the row sets it.
            DataColumn paraDev = TB_Parameter.Col("DeviceKey", typeof(int));

            TB_SubParameter = new TB_SubParameterDataTable();
            Key(TB_SubParameter);
            TB_SubParameter.Col("SubId", typeof(uint));
            TB_SubParameter.Col("Name", typeof(string));
            TB_SubParameter.Col("Unit", typeof(string));
            TB_SubParameter.Col("Introduction", typeof(string));
            TB_SubParameter.Col("DataType", typeof(uint));
            TB_SubParameter.Col("DataTypeName", typeof(string));
            TB_SubParameter.Col("Attributes", typeof(uint));
            TB_SubParameter.Col("Min", typeof(string));
            TB_SubParameter.Col("Max", typeof(string));
            TB_SubParameter.Col("Value", typeof(string));
            TB_SubParameter.Col("Length", typeof(uint));
            // Holds the Key of the owning TB_Parameter row and is the last value that
            // AddTB_SubParameterRow passes.
            DataColumn subPara = TB_SubParameter.Col("ParameterKey", typeof(int));

            // The tables are added before the relations because a relation needs both of its
            // columns in this DataSet. By default each relation also adds a foreign-key
            // constraint, so a child row whose link value is not an existing parent Key is
            // rejected while constraints are enforced.
            Tables.AddRange(new DataTable[] { TB_DeviceDescription, TB_SaveGroups, TB_SaveGroupList, TB_Groups, TB_GroupList, TB_Parameter, TB_SubParameter });
            Relations.Add("Device_SaveGroups", devKey, saveDev);
            Relations.Add("SaveGroups_SaveGroupList", saveKey, saveList);
            Relations.Add("Device_Groups", devKey, grpDev);
            Relations.Add("Groups_GroupList", grpKey, grpList);
            Relations.Add("Device_Parameter", devKey, paraDev);
            Relations.Add("Parameter_SubParameter", paraKey, subPara);
        }

        /// <summary>
        /// Adds the int Key column, with auto-increment and the default seed 0 and step 1, so the
        /// first row gets 0 and the next gets 1. Making it the primary key keeps it unique and
        /// non-null, and lets the relations use it as the parent column.
        /// </summary>
        private static DataColumn Key(DataTable table)
        {
            DataColumn key = table.Columns.Add("Key", typeof(int));
            key.AutoIncrement = true;
            table.PrimaryKey = new[] { key };
            return key;
        }

        public class TB_DeviceDescriptionDataTable : TypedTable<TB_DeviceDescriptionRow>
        {
            public TB_DeviceDescriptionDataTable() : base("TB_DeviceDescription", b => new TB_DeviceDescriptionRow(b)) { }
            public TB_DeviceDescriptionRow AddTB_DeviceDescriptionRow(uint id, string name, string swVersionString, uint swVersion, uint paraCount)
            {
                // The leading null leaves the Key to auto-increment. The other values follow the
                // column order Id, Name, SwVersionString, SwVersion, ParaCount.
                return AddRow(null, id, name, swVersionString, swVersion, paraCount);
            }
        }

        public class TB_SaveGroupsDataTable : TypedTable<TB_SaveGroupsRow>
        {
            public TB_SaveGroupsDataTable() : base("TB_SaveGroups", b => new TB_SaveGroupsRow(b)) { }
            /// <summary>
            /// Links the new row to its device by copying the device row's Key into DeviceKey; that
            /// key must exist in TB_DeviceDescription.
            /// </summary>
            public TB_SaveGroupsRow AddTB_SaveGroupsRow(TB_DeviceDescriptionRow device) { return AddRow(null, device["Key"]); }
        }

        public class TB_SaveGroupListDataTable : TypedTable<TB_SaveGroupListRow>
        {
            public TB_SaveGroupListDataTable() : base("TB_SaveGroupList", b => new TB_SaveGroupListRow(b)) { }
            /// <summary>
            /// Values in order: generated Key, Name, then the Key of the TB_SaveGroups row the name
            /// belongs to.
            /// </summary>
            public TB_SaveGroupListRow AddTB_SaveGroupListRow(string name, TB_SaveGroupsRow groups) { return AddRow(null, name, groups["Key"]); }
        }

        public class TB_GroupsDataTable : TypedTable<TB_GroupsRow>
        {
            public TB_GroupsDataTable() : base("TB_Groups", b => new TB_GroupsRow(b)) { }
            public TB_GroupsRow AddTB_GroupsRow(TB_DeviceDescriptionRow device) { return AddRow(null, device["Key"]); }
        }

        public class TB_GroupListDataTable : TypedTable<TB_GroupListRow>
        {
            public TB_GroupListDataTable() : base("TB_GroupList", b => new TB_GroupListRow(b)) { }
            /// <summary>
            /// Values in order: generated Key, Name, then the Key of the TB_GroupsRow that holds
            /// this name list entry.
            /// </summary>
            public TB_GroupListRow AddTB_GroupListRow(string name, TB_GroupsRow groups) { return AddRow(null, name, groups["Key"]); }
        }

        public class TB_ParameterDataTable : TypedTable<TB_ParameterRow>
        {
            public TB_ParameterDataTable() : base("TB_Parameter", b => new TB_ParameterRow(b)) { }
            /// <summary>
            /// Returns a detached TB_ParameterRow whose columns are still unset. The caller fills
            /// them, including its device through the TB_DeviceDescriptionRow property, and then
            /// passes the row to AddTB_ParameterRow. Any column left unset stays DBNull and makes
            /// its getter throw.
            /// </summary>
            public TB_ParameterRow NewTB_ParameterRow() { return (TB_ParameterRow)NewRow(); }
            public void AddTB_ParameterRow(TB_ParameterRow row) { Rows.Add(row); }
        }

        public class TB_SubParameterDataTable : TypedTable<TB_SubParameterRow>
        {
            public TB_SubParameterDataTable() : base("TB_SubParameter", b => new TB_SubParameterRow(b)) { }
            public TB_SubParameterRow AddTB_SubParameterRow(uint subId, string name, string unit, string introduction, uint dataType, string dataTypeName,
                uint attributes, string min, string max, string value, uint length, TB_ParameterRow parameter)
            {
                // Thirteen values, in the column order from the constructor: the generated Key
                // first and the parent parameter's Key last.
                return AddRow(null, subId, name, unit, introduction, dataType, dataTypeName, attributes, min, max, value, length, parameter["Key"]);
            }
        }

        public class TB_DeviceDescriptionRow : TypedRow
        {
            internal TB_DeviceDescriptionRow(DataRowBuilder rb) : base(rb) { }
            public uint Id { get { return Get<uint>("Id"); } set { this["Id"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public string SwVersionString { get { return Get<string>("SwVersionString"); } set { this["SwVersionString"] = value; } }
            public uint SwVersion { get { return Get<uint>("SwVersion"); } set { this["SwVersion"] = value; } }
            public uint ParaCount { get { return Get<uint>("ParaCount"); } set { this["ParaCount"] = value; } }
            /// <summary>
            /// The device's parameters, found through Device_Parameter by matching DeviceKey
            /// against this row's Key.
            /// </summary>
            public TB_ParameterRow[] GetTB_ParameterRows() { return Children<TB_ParameterRow>("Device_Parameter"); }
            public TB_GroupsRow[] GetTB_GroupsRows() { return Children<TB_GroupsRow>("Device_Groups"); }
            public TB_SaveGroupsRow[] GetTB_SaveGroupsRows() { return Children<TB_SaveGroupsRow>("Device_SaveGroups"); }
        }

        public class TB_SaveGroupsRow : TypedRow
        {
            internal TB_SaveGroupsRow(DataRowBuilder rb) : base(rb) { }
            public TB_SaveGroupListRow[] GetTB_SaveGroupListRows() { return Children<TB_SaveGroupListRow>("SaveGroups_SaveGroupList"); }
        }

        public class TB_SaveGroupListRow : TypedRow
        {
            internal TB_SaveGroupListRow(DataRowBuilder rb) : base(rb) { }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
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
            public uint SaveGroups { get { return Get<uint>("SaveGroups"); } set { this["SaveGroups"] = value; } }
            public string Stream { get { return Get<string>("Stream"); } set { this["Stream"] = value; } }
            /// <summary>
            /// The getter gives the parent device row through Device_Parameter, or null when
            /// DeviceKey matches no device. The setter writes the given device's Key into
            /// DeviceKey, and uses the relation from this table's DataSet, so the row's table must
            /// belong to a DataSet.
            /// </summary>
            public TB_DeviceDescriptionRow TB_DeviceDescriptionRow
            {
                get { return (TB_DeviceDescriptionRow)GetParentRow("Device_Parameter"); }
                set { SetParentRow(value, Table.DataSet.Relations["Device_Parameter"]); }
            }
            /// <summary>
            /// The sub parameters whose ParameterKey equals this parameter's Key, in the order
            /// GetChildRows returns them.
            /// </summary>
            public TB_SubParameterRow[] GetTB_SubParameterRows() { return Children<TB_SubParameterRow>("Parameter_SubParameter"); }
        }

        public class TB_SubParameterRow : TypedRow
        {
            internal TB_SubParameterRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Only Value can be set on a sub parameter; the other accessors read the values fixed
            /// when AddTB_SubParameterRow added the row.
            /// </summary>
            public uint SubId { get { return Get<uint>("SubId"); } }
            public string Name { get { return Get<string>("Name"); } }
            public string Unit { get { return Get<string>("Unit"); } }
            public string Introduction { get { return Get<string>("Introduction"); } }
            public uint DataType { get { return Get<uint>("DataType"); } }
            public string Min { get { return Get<string>("Min"); } }
            public string Max { get { return Get<string>("Max"); } }
            public string Value { get { return Get<string>("Value"); } set { this["Value"] = value; } }
            public uint Length { get { return Get<uint>("Length"); } }
        }
    }
}
