// Written for the gap `x2DeviceParaCache` tables: 070's src/x2DeviceParaCache.Designer.cs (built here with
// the x2 family) holds the typed rows of the x2 drives' parameter description and its change events;
// no .xsd came with the code, so the data set's tables, their columns and the nested relations that the
// rows name are written here. The x2 channel reads the device's ParameterDataBase.xml and its cache
// files with ReadXml and writes the cache with WriteXml: the tables nest as the relations below say,
// each *_Id key column being a hidden auto-numbered column.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.belsabex
{
    public partial class x2DeviceParaCache
    {
        /// <summary>A table whose rows are of the typed row class TRow.</summary>
        public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// The name given is the table's name in the DataSet and the element name under which
            /// WriteXml writes and ReadXml reads its rows.
            /// </summary>
            protected TypedTable(string name) : base(name) { }
            /// <summary>
            /// Each table returns its own row class here; NewRowFromBuilder below routes every row
            /// creation through it.
            /// </summary>
            protected abstract TRow Create(DataRowBuilder builder);
            /// <summary>
            /// Reporting TRow as the row type lets the DataTable build rows of that class whenever
            /// it creates them, as NewRow and ReadXml do.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
            /// <summary>
            /// Every new row, whether from NewRow or from ReadXml filling the table, is built by
            /// Create, so the rows this table makes are all TRow and the indexer's cast holds for
            /// them.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return Create(builder); }
            /// <summary>
            /// The index counts from 0 up to Count - 1 in the order of Rows; an index outside that
            /// range throws from the Rows collection.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// Adds a visible column at the end of Columns and returns it, so the order of the Col
            /// and Hidden calls in a constructor is the table's column order.
            /// </summary>
            protected DataColumn Col(string name, Type type) { return Columns.Add(name, type); }
            /// <summary>
            /// Adds an int column that the XML does not show as element or attribute. A key column
            /// is auto-numbered, non-null and unique, so each row gets its own number as it is
            /// added. A non-key column holds the parent's number, which a nested relation fills
            /// from the enclosing element.
            /// </summary>
            protected DataColumn Hidden(string name, bool key)
            {
                DataColumn c = Columns.Add(name, typeof(int));
                c.ColumnMapping = MappingType.Hidden;
                // AutoIncrement uses the default seed 0 and step 1, so the first row added gets 0,
                // the next 1, and so on.
                if (key) { c.AutoIncrement = true; c.AllowDBNull = false; c.Unique = true; }
                return c;
            }
        }

        public partial class TBx_DeviceDescriptionRow
        {
            /// <summary>
            /// The typed table that owns this row, kept for the row's typed accessors.
            /// </summary>
            private TBx_DeviceDescriptionDataTable tableTBx_DeviceDescription;

            /// <summary>
            /// Internal, because rows are made by the table's Create through a DataRowBuilder, not
            /// by callers.
            /// </summary>
            internal TBx_DeviceDescriptionRow(DataRowBuilder rb) : base(rb)
            {
                // Table is already set when the base constructor returns, and only
                // TBx_DeviceDescriptionDataTable.Create builds this row, so the cast holds.
                tableTBx_DeviceDescription = (TBx_DeviceDescriptionDataTable)Table;
            }
        }

        /// <summary>
        /// Root table of the description: its hidden key is what the groups, save groups and
        /// parameter tables refer to.
        /// </summary>
        public class TBx_DeviceDescriptionDataTable : TypedTable<TBx_DeviceDescriptionRow>
        {
            public TBx_DeviceDescriptionDataTable() : base("TBx_DeviceDescription")
            {
                // The key is added first, before the visible columns; the relations in the DataSet
                // constructor link it to three child tables.
                TB_DeviceDescription_IdColumn = Hidden("TB_DeviceDescription_Id", true);
                // Id, SwVersion and ParaCount are unsigned, so their XML text is read into uint
                // values.
                IdColumn = Col("Id", typeof(uint));
                NameColumn = Col("Name", typeof(string));
                SwVersionStringColumn = Col("SwVersionString", typeof(string));
                SwVersionColumn = Col("SwVersion", typeof(uint));
                ParaCountColumn = Col("ParaCount", typeof(uint));
            }
            protected override TBx_DeviceDescriptionRow Create(DataRowBuilder builder) { return new TBx_DeviceDescriptionRow(builder); }
            public DataColumn TB_DeviceDescription_IdColumn { get; private set; }
            public DataColumn IdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn SwVersionStringColumn { get; private set; }
            public DataColumn SwVersionColumn { get; private set; }
            public DataColumn ParaCountColumn { get; private set; }
        }

        /// <summary>
        /// Holds only keys: a row stands for one nested groups element, and the group names are its
        /// TBx_GroupList children.
        /// </summary>
        public class TBx_GroupsDataTable : TypedTable<TBx_GroupsRow>
        {
            public TBx_GroupsDataTable() : base("TBx_Groups")
            {
                TB_Groups_IdColumn = Hidden("TB_Groups_Id", true);
                // Not a key, so one value repeats for all groups elements of one device
                // description, namely that description's key.
                TB_DeviceDescription_IdColumn = Hidden("TB_DeviceDescription_Id", false);
            }
            protected override TBx_GroupsRow Create(DataRowBuilder builder) { return new TBx_GroupsRow(builder); }
            public DataColumn TB_Groups_IdColumn { get; private set; }
            public DataColumn TB_DeviceDescription_IdColumn { get; private set; }
        }

        /// <summary>
        /// A leaf table without a key of its own; each row is one group name, tied to its groups
        /// row by TB_Groups_Id.
        /// </summary>
        public class TBx_GroupListDataTable : TypedTable<TBx_GroupListRow>
        {
            public TBx_GroupListDataTable() : base("TBx_GroupList")
            {
                TB_Groups_IdColumn = Hidden("TB_Groups_Id", false);
                NameColumn = Col("Name", typeof(string));
            }
            protected override TBx_GroupListRow Create(DataRowBuilder builder) { return new TBx_GroupListRow(builder); }
            public DataColumn TB_Groups_IdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
        }

        /// <summary>
        /// Same shape as TBx_Groups, for the save groups: keys only, with the names in
        /// TBx_SaveGroupList.
        /// </summary>
        public class TBx_SaveGroupsDataTable : TypedTable<TBx_SaveGroupsRow>
        {
            public TBx_SaveGroupsDataTable() : base("TBx_SaveGroups")
            {
                TB_SaveGroups_IdColumn = Hidden("TB_SaveGroups_Id", true);
                TB_DeviceDescription_IdColumn = Hidden("TB_DeviceDescription_Id", false);
            }
            protected override TBx_SaveGroupsRow Create(DataRowBuilder builder) { return new TBx_SaveGroupsRow(builder); }
            public DataColumn TB_SaveGroups_IdColumn { get; private set; }
            public DataColumn TB_DeviceDescription_IdColumn { get; private set; }
        }

        public class TBx_SaveGroupListDataTable : TypedTable<TBx_SaveGroupListRow>
        {
            public TBx_SaveGroupListDataTable() : base("TBx_SaveGroupList")
            {
                // Its name starts with TBx_ while the parent key column is TB_SaveGroups_Id; the
                // relation joins the two by column object, not by name.
                TBx_SaveGroups_IdColumn = Hidden("TBx_SaveGroups_Id", false);
                NameColumn = Col("Name", typeof(string));
            }
            protected override TBx_SaveGroupListRow Create(DataRowBuilder builder) { return new TBx_SaveGroupListRow(builder); }
            public DataColumn TBx_SaveGroups_IdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
        }

        /// <summary>
        /// One row per parameter of a description, the parent of its sub parameters through
        /// TB_Parameter_Id.
        /// </summary>
        public class TBx_ParameterDataTable : TypedTable<TBx_ParameterRow>
        {
            public TBx_ParameterDataTable() : base("TBx_Parameter")
            {
                TB_Parameter_IdColumn = Hidden("TB_Parameter_Id", true);
                TB_DeviceDescription_IdColumn = Hidden("TB_DeviceDescription_Id", false);
                IdColumn = Col("Id", typeof(uint));
                SubCountColumn = Col("SubCount", typeof(uint));
                NameColumn = Col("Name", typeof(string));
                // ReadLevel and WriteLevel are bytes, so they can hold only 0 to 255.
                ReadLevelColumn = Col("ReadLevel", typeof(byte));
                WriteLevelColumn = Col("WriteLevel", typeof(byte));
                IntroductionColumn = Col("Introduction", typeof(string));
                DetailedDescriptionColumn = Col("DetailedDescription", typeof(string));
                // Attributes and ServiceAttributes are kept as raw 32-bit unsigned values.
                AttributesColumn = Col("Attributes", typeof(uint));
                ServiceAttributesColumn = Col("ServiceAttributes", typeof(uint));
                GroupIdColumn = Col("GroupId", typeof(uint));
                SaveGroupsColumn = Col("SaveGroups", typeof(uint));
                // IsComplex and IsInteractive are bool columns, so their XML text is read as true
                // or false.
                IsComplexColumn = Col("IsComplex", typeof(bool));
                IsInteractiveColumn = Col("IsInteractive", typeof(bool));
                StreamColumn = Col("Stream", typeof(string));
            }
            protected override TBx_ParameterRow Create(DataRowBuilder builder) { return new TBx_ParameterRow(builder); }
            public DataColumn TB_Parameter_IdColumn { get; private set; }
            public DataColumn TB_DeviceDescription_IdColumn { get; private set; }
            public DataColumn IdColumn { get; private set; }
            public DataColumn SubCountColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn ReadLevelColumn { get; private set; }
            public DataColumn WriteLevelColumn { get; private set; }
            public DataColumn IntroductionColumn { get; private set; }
            public DataColumn DetailedDescriptionColumn { get; private set; }
            public DataColumn AttributesColumn { get; private set; }
            public DataColumn ServiceAttributesColumn { get; private set; }
            public DataColumn GroupIdColumn { get; private set; }
            public DataColumn SaveGroupsColumn { get; private set; }
            public DataColumn IsComplexColumn { get; private set; }
            public DataColumn IsInteractiveColumn { get; private set; }
            public DataColumn StreamColumn { get; private set; }
        }

        public class TBx_SubParameterDataTable : TypedTable<TBx_SubParameterRow>
        {
            public TBx_SubParameterDataTable() : base("TBx_SubParameter")
            {
                TBx_SubParameter_IdColumn = Hidden("TBx_SubParameter_Id", true);
                // Filled with the enclosing parameter's key. For example, a parameter row that got
                // key 4 passes 4 to each of its sub parameter rows, while each of those rows takes
                // the next free TBx_SubParameter_Id.
                TB_Parameter_IdColumn = Hidden("TB_Parameter_Id", false);
                IdColumn = Col("Id", typeof(uint));
                NameColumn = Col("Name", typeof(string));
                IntroductionColumn = Col("Introduction", typeof(string));
                UnitColumn = Col("Unit", typeof(string));
                // Byte-typed like FieldbusDatatypes, so a stored code such as 7 casts directly to
                // PARA_DT_FLOAT.
                DataTypeColumn = Col("DataType", typeof(byte));
                sDataTypeNameColumn = Col("sDataTypeName", typeof(string));
                // Min, Max and Default are kept as text, so one column serves every data type; the
                // reader converts them according to DataType.
                MinColumn = Col("Min", typeof(string));
                MaxColumn = Col("Max", typeof(string));
                DefaultColumn = Col("Default", typeof(string));
                MaxStringLenColumn = Col("MaxStringLen", typeof(uint));
                AttributesColumn = Col("Attributes", typeof(uint));
            }
            protected override TBx_SubParameterRow Create(DataRowBuilder builder) { return new TBx_SubParameterRow(builder); }
            public DataColumn TBx_SubParameter_IdColumn { get; private set; }
            public DataColumn TB_Parameter_IdColumn { get; private set; }
            public DataColumn IdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn IntroductionColumn { get; private set; }
            public DataColumn UnitColumn { get; private set; }
            public DataColumn DataTypeColumn { get; private set; }
            public DataColumn sDataTypeNameColumn { get; private set; }
            public DataColumn MinColumn { get; private set; }
            public DataColumn MaxColumn { get; private set; }
            public DataColumn DefaultColumn { get; private set; }
            public DataColumn MaxStringLenColumn { get; private set; }
            public DataColumn AttributesColumn { get; private set; }
        }

        /// <summary>
        /// Texts of a sub parameter, nested under its row: the leaf of the longest chain, which
        /// runs from device description to parameter to sub parameter to text.
        /// </summary>
        public class TBx_SubParaTextDataTable : TypedTable<TBx_SubParaTextRow>
        {
            public TBx_SubParaTextDataTable() : base("TBx_SubParaText")
            {
                // Hidden parent key that nesting fills with the enclosing sub parameter's key.
                TBx_SubParameter_IdColumn = Hidden("TBx_SubParameter_Id", false);
                // Unlike the other parent keys, TB_Parameter_Id is a visible int column here. No
                // relation uses it, so its value comes from the XML itself.
                TB_Parameter_IdColumn = Col("TB_Parameter_Id", typeof(int));
                TextIdColumn = Col("TextId", typeof(int));
                SubParaIdColumn = Col("SubParaId", typeof(uint));
                NameColumn = Col("Name", typeof(string));
                IntroductionColumn = Col("Introduction", typeof(string));
            }
            protected override TBx_SubParaTextRow Create(DataRowBuilder builder) { return new TBx_SubParaTextRow(builder); }
            public DataColumn TBx_SubParameter_IdColumn { get; private set; }
            public DataColumn TB_Parameter_IdColumn { get; private set; }
            public DataColumn TextIdColumn { get; private set; }
            public DataColumn SubParaIdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn IntroductionColumn { get; private set; }
        }

        /// <summary>
        /// The typed tables, set once by the constructor and read-only afterwards.
        /// </summary>
        public TBx_DeviceDescriptionDataTable TBx_DeviceDescription { get; private set; }
        public TBx_GroupsDataTable TBx_Groups { get; private set; }
        public TBx_GroupListDataTable TBx_GroupList { get; private set; }
        public TBx_SaveGroupsDataTable TBx_SaveGroups { get; private set; }
        public TBx_SaveGroupListDataTable TBx_SaveGroupList { get; private set; }
        public TBx_ParameterDataTable TBx_Parameter { get; private set; }
        public TBx_SubParameterDataTable TBx_SubParameter { get; private set; }
        public TBx_SubParaTextDataTable TBx_SubParaText { get; private set; }

        /// <summary>
        /// Tables are added before relations because a relation can only be added once both of its
        /// tables belong to this DataSet. The relations nest three chains under the description:
        /// groups to group list, save groups to save group list, and parameter to sub parameter to
        /// text.
        /// </summary>
        public x2DeviceParaCache()
        {
            // WriteXml names the root element after DataSetName.
            DataSetName = "x2DeviceParaCache";
            Tables.Add(TBx_DeviceDescription = new TBx_DeviceDescriptionDataTable());
            Tables.Add(TBx_Groups = new TBx_GroupsDataTable());
            Tables.Add(TBx_GroupList = new TBx_GroupListDataTable());
            Tables.Add(TBx_SaveGroups = new TBx_SaveGroupsDataTable());
            Tables.Add(TBx_SaveGroupList = new TBx_SaveGroupListDataTable());
            Tables.Add(TBx_Parameter = new TBx_ParameterDataTable());
            Tables.Add(TBx_SubParameter = new TBx_SubParameterDataTable());
            Tables.Add(TBx_SubParaText = new TBx_SubParaTextDataTable());
            // Each relation also puts a foreign key constraint on the child column against the
            // parent's unique key. Nested makes WriteXml write child rows inside their parent's
            // element and makes ReadXml fill the child's hidden column from the enclosing parent.
            Relations.Add(new DataRelation("TBx_DeviceDescription_TBx_Groups", TBx_DeviceDescription.TB_DeviceDescription_IdColumn, TBx_Groups.TB_DeviceDescription_IdColumn) { Nested = true });
            Relations.Add(new DataRelation("TBx_Groups_TBx_GroupList", TBx_Groups.TB_Groups_IdColumn, TBx_GroupList.TB_Groups_IdColumn) { Nested = true });
            Relations.Add(new DataRelation("TBx_DeviceDescription_TBx_SaveGroups", TBx_DeviceDescription.TB_DeviceDescription_IdColumn, TBx_SaveGroups.TB_DeviceDescription_IdColumn) { Nested = true });
            Relations.Add(new DataRelation("TBx_SaveGroups_TBx_SaveGroupList", TBx_SaveGroups.TB_SaveGroups_IdColumn, TBx_SaveGroupList.TBx_SaveGroups_IdColumn) { Nested = true });
            Relations.Add(new DataRelation("TBx_DeviceDescription_TBx_Parameter", TBx_DeviceDescription.TB_DeviceDescription_IdColumn, TBx_Parameter.TB_DeviceDescription_IdColumn) { Nested = true });
            Relations.Add(new DataRelation("TBx_Parameter_TBx_SubParameter", TBx_Parameter.TB_Parameter_IdColumn, TBx_SubParameter.TB_Parameter_IdColumn) { Nested = true });
            // Example: with one description (key 0), one parameter (key 0) and two sub parameters
            // (keys 0 and 1), a text element inside the second sub parameter gets
            // TBx_SubParameter_Id 1.
            Relations.Add(new DataRelation("TBx_SubParameter_TBx_SubParaText", TBx_SubParameter.TBx_SubParameter_IdColumn, TBx_SubParaText.TBx_SubParameter_IdColumn) { Nested = true });
        }
    }
}
