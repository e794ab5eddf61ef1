// Typed data set DeviceSetting: tables, rows and relations that the code reads and writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Vendor.DriveServiceTool.DataSet
{
    /// <summary>Device setting file (version 2): who saved it, the device, its save groups and lockable parameters, and the parameter values of a set.</summary>
    [Serializable]
    public partial class DeviceSetting : System.Data.DataSet
    {
        /// <summary>
        /// Builds the whole schema: the eight tables first, then the six relations. The relations
        /// look up columns through the typed table properties, so they only work once every table
        /// is in Tables. A relation added this way also puts a foreign key on the child column, so
        /// a child's key must match an existing parent key or stay null.
        /// </summary>
        public DeviceSetting()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML, so renaming it changes the file format.
            DataSetName = "DeviceSetting";
            // Each table's constructor sets its TableName. The typed properties below fetch tables
            // by exactly those names, so a name may only change in both places at once.
            Tables.Add(new TB_SettingDescriptionDataTable());
            Tables.Add(new TB_DeviceDescriptionDataTable());
            Tables.Add(new TB_SaveGroupsDataTable());
            Tables.Add(new TB_PasswordsDataTable());
            Tables.Add(new TB_SetDataTable());
            Tables.Add(new TB_ParameterDataTable());
            Tables.Add(new TB_SaveGroupStateDataTable());
            Tables.Add(new TB_SubparameterDataTable());
            // Nested = true makes WriteXml write each child row inside its parent's element. The
            // joining id columns are hidden, so this nesting is the only place the file records
            // which save groups, lockable parameters and sets belong to which device.
            Relations.Add(new DataRelation("TB_DeviceDescription_TB_SaveGroups", TB_DeviceDescription.Columns["TB_DeviceDescription_Id"], TB_SaveGroups.Columns["TB_DeviceDescription_Id"]) { Nested = true });
            Relations.Add(new DataRelation("TB_DeviceDescription_TB_Passwords", TB_DeviceDescription.Columns["TB_DeviceDescription_Id"], TB_Passwords.Columns["TB_DeviceDescription_Id"]) { Nested = true });
            Relations.Add(new DataRelation("TB_DeviceDescription_TB_Set", TB_DeviceDescription.Columns["TB_DeviceDescription_Id"], TB_Set.Columns["TB_DeviceDescription_Id"]) { Nested = true });
            // Second level of the tree: parameters hang under their set, keyed by the
            // auto-increment TB_Set_Id.
            Relations.Add(new DataRelation("TB_Set_TB_Parameter", TB_Set.Columns["TB_Set_Id"], TB_Parameter.Columns["TB_Set_Id"]) { Nested = true });
            // Third level: save-group states and subparameters both hang under a parameter, so a
            // parameter row has two independent child lists.
            Relations.Add(new DataRelation("TB_Parameter_TB_SaveGroupState", TB_Parameter.Columns["TB_Parameter_Id"], TB_SaveGroupState.Columns["TB_Parameter_Id"]) { Nested = true });
            Relations.Add(new DataRelation("TB_Parameter_TB_Subparameter", TB_Parameter.Columns["TB_Parameter_Id"], TB_Subparameter.Columns["TB_Parameter_Id"]) { Nested = true });
        }
        /// <summary>
        /// Each accessor looks the table up by name on every call and casts it; a name with no
        /// table gives null rather than throwing.
        /// </summary>
        public TB_SettingDescriptionDataTable TB_SettingDescription { get { return (TB_SettingDescriptionDataTable)Tables["TB_SettingDescription"]; } }
        public TB_DeviceDescriptionDataTable TB_DeviceDescription { get { return (TB_DeviceDescriptionDataTable)Tables["TB_DeviceDescription"]; } }
        public TB_SaveGroupsDataTable TB_SaveGroups { get { return (TB_SaveGroupsDataTable)Tables["TB_SaveGroups"]; } }
        public TB_PasswordsDataTable TB_Passwords { get { return (TB_PasswordsDataTable)Tables["TB_Passwords"]; } }
        public TB_SetDataTable TB_Set { get { return (TB_SetDataTable)Tables["TB_Set"]; } }
        public TB_ParameterDataTable TB_Parameter { get { return (TB_ParameterDataTable)Tables["TB_Parameter"]; } }
        public TB_SaveGroupStateDataTable TB_SaveGroupState { get { return (TB_SaveGroupStateDataTable)Tables["TB_SaveGroupState"]; } }
        public TB_SubparameterDataTable TB_Subparameter { get { return (TB_SubparameterDataTable)Tables["TB_Subparameter"]; } }

        public partial class TB_SettingDescriptionDataTable : DataTable, IEnumerable<TB_SettingDescriptionRow>
        {
            /// <summary>
            /// The table has no key column and takes part in no relation, so it is a standalone
            /// table beside the device tree.
            /// </summary>
            public TB_SettingDescriptionDataTable()
            {
                TableName = "TB_SettingDescription";
                Columns.Add("Originator", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("NumberDecimalSeparator", typeof(string));
                Columns.Add("Version", typeof(string));
            }
            public DataColumn OriginatorColumn { get { return Columns["Originator"]; } }
            public DataColumn DescriptionColumn { get { return Columns["Description"]; } }
            public DataColumn NumberDecimalSeparatorColumn { get { return Columns["NumberDecimalSeparator"]; } }
            public DataColumn VersionColumn { get { return Columns["Version"]; } }
            /// <summary>
            /// Rows.Count also counts rows that have been deleted but not yet accepted, so it is
            /// not always the number of live rows.
            /// </summary>
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The cast holds only because NewRowFromBuilder makes every row of this table a
            /// TB_SettingDescriptionRow. An index outside 0 to Count - 1 throws from Rows.
            /// </summary>
            public TB_SettingDescriptionRow this[int index] { get { return (TB_SettingDescriptionRow)Rows[index]; } }
            /// <summary>
            /// Creates the row, fills every column and attaches it in one step, so the returned row
            /// is already part of the table.
            /// </summary>
            public TB_SettingDescriptionRow AddTB_SettingDescriptionRow(string Originator, string Description, string NumberDecimalSeparator, string Version)
            {
                // NewRow gives a detached row that carries this table's schema. The cast is valid
                // because NewRowFromBuilder is overridden below.
                TB_SettingDescriptionRow row = (TB_SettingDescriptionRow)NewRow();
                row["Originator"] = Originator;
                row["Description"] = Description;
                row["NumberDecimalSeparator"] = NumberDecimalSeparator;
                row["Version"] = Version;
                // Attaching the row is when constraints are checked, so a failing value throws
                // here and the row stays detached.
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Takes a row that was built earlier with NewTB_SettingDescriptionRow. A row that
            /// already belongs to a table makes Rows.Add throw.
            /// </summary>
            public void AddTB_SettingDescriptionRow(TB_SettingDescriptionRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of leaving it marked
            /// as deleted.
            /// </summary>
            public void RemoveTB_SettingDescriptionRow(TB_SettingDescriptionRow row) { Rows.Remove(row); }
            /// <summary>
            /// The row comes back detached; it is not counted or enumerated until it is added.
            /// </summary>
            public TB_SettingDescriptionRow NewTB_SettingDescriptionRow() { return (TB_SettingDescriptionRow)NewRow(); }
            /// <summary>
            /// Walks the live Rows collection. Adding or removing rows while a foreach is running
            /// breaks the enumeration, and deleted but unaccepted rows are yielded too.
            /// </summary>
            public IEnumerator<TB_SettingDescriptionRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SettingDescriptionRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            /// <summary>
            /// DataTable calls this when it clones or copies a table, so copies keep this typed
            /// class and its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new TB_SettingDescriptionDataTable(); }
            /// <summary>
            /// Hook behind every NewRow call: it is what lets the typed casts across this file
            /// succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SettingDescriptionRow(builder); }
            /// <summary>
            /// Reports the typed row class to DataTable so that arrays of rows it builds internally
            /// are of this type.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_SettingDescriptionRow); }
        }

        public partial class TB_SettingDescriptionRow : DataRow
        {
            /// <summary>
            /// Internal, so rows are only made through the table's NewRow and always belong to a
            /// table.
            /// </summary>
            internal TB_SettingDescriptionRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull cell reads as null. For strings, IsOriginatorNull and a null result
            /// therefore mean the same thing.
            /// </summary>
            public string Originator { get { return this["Originator"] is DBNull ? default(string) : (string)this["Originator"]; } set { this["Originator"] = value; } }
            public bool IsOriginatorNull() { return IsNull("Originator"); }
            public void SetOriginatorNull() { this["Originator"] = DBNull.Value; }
            public string Description { get { return this["Description"] is DBNull ? default(string) : (string)this["Description"]; } set { this["Description"] = value; } }
            public bool IsDescriptionNull() { return IsNull("Description"); }
            public void SetDescriptionNull() { this["Description"] = DBNull.Value; }
            public string NumberDecimalSeparator { get { return this["NumberDecimalSeparator"] is DBNull ? default(string) : (string)this["NumberDecimalSeparator"]; } set { this["NumberDecimalSeparator"] = value; } }
            public bool IsNumberDecimalSeparatorNull() { return IsNull("NumberDecimalSeparator"); }
            public void SetNumberDecimalSeparatorNull() { this["NumberDecimalSeparator"] = DBNull.Value; }
            public string Version { get { return this["Version"] is DBNull ? default(string) : (string)this["Version"]; } set { this["Version"] = value; } }
            public bool IsVersionNull() { return IsNull("Version"); }
            public void SetVersionNull() { this["Version"] = DBNull.Value; }
        }

        public partial class TB_DeviceDescriptionDataTable : DataTable, IEnumerable<TB_DeviceDescriptionRow>
        {
            /// <summary>
            /// The root of the device tree: save groups, lockable parameters and sets all point to
            /// a row here through its hidden auto-increment id.
            /// </summary>
            public TB_DeviceDescriptionDataTable()
            {
                TableName = "TB_DeviceDescription";
                Columns.Add("Name", typeof(string));
                Columns.Add("Alias", typeof(string));
                Columns.Add("Family", typeof(string));
                Columns.Add("Version", typeof(string));
                Columns.Add("Introduction", typeof(string));
                // The only non-string column of the device row; its row accessor turns a missing
                // value into 0.
                Columns.Add("DeviceTypeID", typeof(int));
                // AutoIncrement hands out a new id when NewRow runs. With the default seed 0 and
                // step 1, the first device row gets 0 and the second gets 1. ColumnMapping Hidden
                // keeps the id out of the XML.
                Columns.Add(new DataColumn("TB_DeviceDescription_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // Passing true makes this unique constraint the table's primary key. It is also
                // the parent key that the three device relations point to.
                Constraints.Add(new UniqueConstraint(Columns["TB_DeviceDescription_Id"], true));
            }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn AliasColumn { get { return Columns["Alias"]; } }
            public DataColumn FamilyColumn { get { return Columns["Family"]; } }
            public DataColumn VersionColumn { get { return Columns["Version"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn DeviceTypeIDColumn { get { return Columns["DeviceTypeID"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_DeviceDescriptionRow this[int index] { get { return (TB_DeviceDescriptionRow)Rows[index]; } }
            /// <summary>
            /// Only the visible columns are set. TB_DeviceDescription_Id was already filled in by
            /// NewRow, so children can be linked to the returned row right away.
            /// </summary>
            public TB_DeviceDescriptionRow AddTB_DeviceDescriptionRow(string Name, string Alias, string Family, string Version, string Introduction, int DeviceTypeID)
            {
                TB_DeviceDescriptionRow row = (TB_DeviceDescriptionRow)NewRow();
                row["Name"] = Name;
                row["Alias"] = Alias;
                row["Family"] = Family;
                row["Version"] = Version;
                row["Introduction"] = Introduction;
                // The int parameter is boxed into the cell, so the column always holds a real
                // value after this call and never DBNull.
                row["DeviceTypeID"] = DeviceTypeID;
                Rows.Add(row);
                return row;
            }
            public void AddTB_DeviceDescriptionRow(TB_DeviceDescriptionRow row) { Rows.Add(row); }
            public void RemoveTB_DeviceDescriptionRow(TB_DeviceDescriptionRow row) { Rows.Remove(row); }
            public TB_DeviceDescriptionRow NewTB_DeviceDescriptionRow() { return (TB_DeviceDescriptionRow)NewRow(); }
            public IEnumerator<TB_DeviceDescriptionRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_DeviceDescriptionRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_DeviceDescriptionDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_DeviceDescriptionRow(builder); }
            protected override Type GetRowType() { return typeof(TB_DeviceDescriptionRow); }
        }

        public partial class TB_DeviceDescriptionRow : DataRow
        {
            internal TB_DeviceDescriptionRow(DataRowBuilder builder) : base(builder) { }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Alias { get { return this["Alias"] is DBNull ? default(string) : (string)this["Alias"]; } set { this["Alias"] = value; } }
            public bool IsAliasNull() { return IsNull("Alias"); }
            public void SetAliasNull() { this["Alias"] = DBNull.Value; }
            public string Family { get { return this["Family"] is DBNull ? default(string) : (string)this["Family"]; } set { this["Family"] = value; } }
            public bool IsFamilyNull() { return IsNull("Family"); }
            public void SetFamilyNull() { this["Family"] = DBNull.Value; }
            public string Version { get { return this["Version"] is DBNull ? default(string) : (string)this["Version"]; } set { this["Version"] = value; } }
            public bool IsVersionNull() { return IsNull("Version"); }
            public void SetVersionNull() { this["Version"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            /// <summary>
            /// Reads 0 when the cell is DBNull, so use IsDeviceTypeIDNull to tell a stored 0 from a
            /// missing value.
            /// </summary>
            public int DeviceTypeID { get { return this["DeviceTypeID"] is DBNull ? default(int) : (int)this["DeviceTypeID"]; } set { this["DeviceTypeID"] = value; } }
            public bool IsDeviceTypeIDNull() { return IsNull("DeviceTypeID"); }
            public void SetDeviceTypeIDNull() { this["DeviceTypeID"] = DBNull.Value; }
            /// <summary>
            /// GetChildRows finds the save-group rows whose TB_DeviceDescription_Id equals this
            /// row's id. ConvertAll turns them into a typed array, which is empty when there are no
            /// children.
            /// </summary>
            public TB_SaveGroupsRow[] GetTB_SaveGroupsRows() { return Array.ConvertAll(GetChildRows("TB_DeviceDescription_TB_SaveGroups"), r => (TB_SaveGroupsRow)r); }
            public TB_PasswordsRow[] GetTB_PasswordsRows() { return Array.ConvertAll(GetChildRows("TB_DeviceDescription_TB_Passwords"), r => (TB_PasswordsRow)r); }
            public TB_SetRow[] GetTB_SetRows() { return Array.ConvertAll(GetChildRows("TB_DeviceDescription_TB_Set"), r => (TB_SetRow)r); }
        }

        public partial class TB_SaveGroupsDataTable : DataTable, IEnumerable<TB_SaveGroupsRow>
        {
            /// <summary>
            /// A save group holds only a name plus a hidden link to its device. Its rows have no
            /// key of their own.
            /// </summary>
            public TB_SaveGroupsDataTable()
            {
                TableName = "TB_SaveGroups";
                Columns.Add("Name", typeof(string));
                // The foreign key to TB_DeviceDescription. It is hidden in XML because nesting
                // under the device element carries the same link.
                Columns.Add(new DataColumn("TB_DeviceDescription_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SaveGroupsRow this[int index] { get { return (TB_SaveGroupsRow)Rows[index]; } }
            /// <summary>
            /// The parent row is passed first so that the new save group is linked before it is
            /// added to the table.
            /// </summary>
            public TB_SaveGroupsRow AddTB_SaveGroupsRow(TB_DeviceDescriptionRow parentTB_DeviceDescriptionRowByTB_DeviceDescription_TB_SaveGroups, string Name)
            {
                TB_SaveGroupsRow row = (TB_SaveGroupsRow)NewRow();
                // When a parent is given, its auto-increment id is copied into the hidden link
                // column. For example, a parent with id 1 gives a child with
                // TB_DeviceDescription_Id 1. A null parent leaves the column DBNull, so the row
                // belongs to no device.
                if (parentTB_DeviceDescriptionRowByTB_DeviceDescription_TB_SaveGroups != null) row["TB_DeviceDescription_Id"] = parentTB_DeviceDescriptionRowByTB_DeviceDescription_TB_SaveGroups["TB_DeviceDescription_Id"];
                row["Name"] = Name;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SaveGroupsRow(TB_SaveGroupsRow row) { Rows.Add(row); }
            public void RemoveTB_SaveGroupsRow(TB_SaveGroupsRow row) { Rows.Remove(row); }
            public TB_SaveGroupsRow NewTB_SaveGroupsRow() { return (TB_SaveGroupsRow)NewRow(); }
            public IEnumerator<TB_SaveGroupsRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SaveGroupsRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SaveGroupsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SaveGroupsRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SaveGroupsRow); }
        }

        public partial class TB_SaveGroupsRow : DataRow
        {
            internal TB_SaveGroupsRow(DataRowBuilder builder) : base(builder) { }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            /// <summary>
            /// Returns 0 both for a row linked to the device with id 0 and for a row with no
            /// device, so TB_DeviceDescriptionRow is the way to tell the two apart.
            /// </summary>
            public int TB_DeviceDescription_Id { get { return this["TB_DeviceDescription_Id"] is DBNull ? default(int) : (int)this["TB_DeviceDescription_Id"]; } set { this["TB_DeviceDescription_Id"] = value; } }
            /// <summary>
            /// The getter returns null when the link column is DBNull or matches no device. The
            /// setter copies the new parent's id into the link column. It finds the relation
            /// through Table.DataSet, so the row must belong to a table inside a DeviceSetting.
            /// </summary>
            public TB_DeviceDescriptionRow TB_DeviceDescriptionRow { get { return (TB_DeviceDescriptionRow)GetParentRow("TB_DeviceDescription_TB_SaveGroups"); } set { SetParentRow(value, Table.DataSet.Relations["TB_DeviceDescription_TB_SaveGroups"]); } }
        }

        public partial class TB_PasswordsDataTable : DataTable, IEnumerable<TB_PasswordsRow>
        {
            public TB_PasswordsDataTable()
            {
                TableName = "TB_Passwords";
                // Identifies a lockable parameter by two unsigned numbers. The getters cast the
                // cell straight to uint, so the column type must stay uint.
                Columns.Add("ParaID", typeof(uint));
                Columns.Add("ParaIndex", typeof(uint));
                Columns.Add(new DataColumn("TB_DeviceDescription_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn ParaIDColumn { get { return Columns["ParaID"]; } }
            public DataColumn ParaIndexColumn { get { return Columns["ParaIndex"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_PasswordsRow this[int index] { get { return (TB_PasswordsRow)Rows[index]; } }
            /// <summary>
            /// Same linking rule as the save groups: a null parent leaves the row detached from
            /// every device.
            /// </summary>
            public TB_PasswordsRow AddTB_PasswordsRow(TB_DeviceDescriptionRow parentTB_DeviceDescriptionRowByTB_DeviceDescription_TB_Passwords, uint ParaID, uint ParaIndex)
            {
                TB_PasswordsRow row = (TB_PasswordsRow)NewRow();
                // Copies the parent's id into the hidden column, which is enough for GetParentRow
                // and the foreign key to match it.
                if (parentTB_DeviceDescriptionRowByTB_DeviceDescription_TB_Passwords != null) row["TB_DeviceDescription_Id"] = parentTB_DeviceDescriptionRowByTB_DeviceDescription_TB_Passwords["TB_DeviceDescription_Id"];
                row["ParaID"] = ParaID;
                row["ParaIndex"] = ParaIndex;
                Rows.Add(row);
                return row;
            }
            public void AddTB_PasswordsRow(TB_PasswordsRow row) { Rows.Add(row); }
            public void RemoveTB_PasswordsRow(TB_PasswordsRow row) { Rows.Remove(row); }
            public TB_PasswordsRow NewTB_PasswordsRow() { return (TB_PasswordsRow)NewRow(); }
            public IEnumerator<TB_PasswordsRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_PasswordsRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_PasswordsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_PasswordsRow(builder); }
            protected override Type GetRowType() { return typeof(TB_PasswordsRow); }
        }

        public partial class TB_PasswordsRow : DataRow
        {
            internal TB_PasswordsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull cell reads as 0, which cannot be told apart from a stored ParaID of 0
            /// without IsParaIDNull.
            /// </summary>
            public uint ParaID { get { return this["ParaID"] is DBNull ? default(uint) : (uint)this["ParaID"]; } set { this["ParaID"] = value; } }
            public bool IsParaIDNull() { return IsNull("ParaID"); }
            public void SetParaIDNull() { this["ParaID"] = DBNull.Value; }
            public uint ParaIndex { get { return this["ParaIndex"] is DBNull ? default(uint) : (uint)this["ParaIndex"]; } set { this["ParaIndex"] = value; } }
            public bool IsParaIndexNull() { return IsNull("ParaIndex"); }
            public void SetParaIndexNull() { this["ParaIndex"] = DBNull.Value; }
            /// <summary>
            /// Hidden link column, written and read like the one on TB_SaveGroupsRow.
            /// </summary>
            public int TB_DeviceDescription_Id { get { return this["TB_DeviceDescription_Id"] is DBNull ? default(int) : (int)this["TB_DeviceDescription_Id"]; } set { this["TB_DeviceDescription_Id"] = value; } }
            /// <summary>
            /// Same parent lookup as for save groups, through the TB_DeviceDescription_TB_Passwords
            /// relation.
            /// </summary>
            public TB_DeviceDescriptionRow TB_DeviceDescriptionRow { get { return (TB_DeviceDescriptionRow)GetParentRow("TB_DeviceDescription_TB_Passwords"); } set { SetParentRow(value, Table.DataSet.Relations["TB_DeviceDescription_TB_Passwords"]); } }
        }

        public partial class TB_SetDataTable : DataTable, IEnumerable<TB_SetRow>
        {
            /// <summary>
            /// A set is both a child of a device and the parent of its parameters, so it carries
            /// its own auto-increment key and also a link up to the device.
            /// </summary>
            public TB_SetDataTable()
            {
                TableName = "TB_Set";
                Columns.Add("Id", typeof(uint));
                Columns.Add("Name", typeof(string));
                // The table's own hidden key. TB_Parameter rows copy it to find their set.
                Columns.Add(new DataColumn("TB_Set_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // Makes TB_Set_Id the primary key. The Set-to-Parameter relation needs this unique
                // parent column.
                Constraints.Add(new UniqueConstraint(Columns["TB_Set_Id"], true));
                // Link to the owning device. It is added after the key column and stays DBNull
                // until a parent is assigned.
                Columns.Add(new DataColumn("TB_DeviceDescription_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SetRow this[int index] { get { return (TB_SetRow)Rows[index]; } }
            /// <summary>
            /// Unlike the other child tables, this method takes no parent. The new set stays
            /// unlinked until TB_DeviceDescriptionRow or TB_DeviceDescription_Id is set on the
            /// returned row.
            /// </summary>
            public TB_SetRow AddTB_SetRow(uint Id, string Name)
            {
                TB_SetRow row = (TB_SetRow)NewRow();
                // Id is the set's visible number in the file. Rows link through the hidden
                // TB_Set_Id, not through this value.
                row["Id"] = Id;
                row["Name"] = Name;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SetRow(TB_SetRow row) { Rows.Add(row); }
            public void RemoveTB_SetRow(TB_SetRow row) { Rows.Remove(row); }
            public TB_SetRow NewTB_SetRow() { return (TB_SetRow)NewRow(); }
            public IEnumerator<TB_SetRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SetRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SetDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SetRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SetRow); }
        }

        public partial class TB_SetRow : DataRow
        {
            internal TB_SetRow(DataRowBuilder builder) : base(builder) { }
            public uint Id { get { return this["Id"] is DBNull ? default(uint) : (uint)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            /// <summary>
            /// Reads 0 for a set without a device, which equals a link to the device with id 0.
            /// Check TB_DeviceDescriptionRow for null instead.
            /// </summary>
            public int TB_DeviceDescription_Id { get { return this["TB_DeviceDescription_Id"] is DBNull ? default(int) : (int)this["TB_DeviceDescription_Id"]; } set { this["TB_DeviceDescription_Id"] = value; } }
            /// <summary>
            /// Assigning the device here is how a row made by AddTB_SetRow(uint, string) gets
            /// linked, because SetParentRow writes the device id into TB_DeviceDescription_Id.
            /// </summary>
            public TB_DeviceDescriptionRow TB_DeviceDescriptionRow { get { return (TB_DeviceDescriptionRow)GetParentRow("TB_DeviceDescription_TB_Set"); } set { SetParentRow(value, Table.DataSet.Relations["TB_DeviceDescription_TB_Set"]); } }
            /// <summary>
            /// The getter casts without a DBNull check. This works because NewRow always fills this
            /// auto-increment key.
            /// </summary>
            public int TB_Set_Id { get { return (int)this["TB_Set_Id"]; } set { this["TB_Set_Id"] = value; } }
            /// <summary>
            /// Returns the parameters whose hidden TB_Set_Id equals this row's key, or an empty
            /// array for a set without parameters.
            /// </summary>
            public TB_ParameterRow[] GetTB_ParameterRows() { return Array.ConvertAll(GetChildRows("TB_Set_TB_Parameter"), r => (TB_ParameterRow)r); }
        }

        public partial class TB_ParameterDataTable : DataTable, IEnumerable<TB_ParameterRow>
        {
            /// <summary>
            /// Middle level of the tree: each parameter belongs to a set, and it owns both
            /// save-group states and subparameters.
            /// </summary>
            public TB_ParameterDataTable()
            {
                TableName = "TB_Parameter";
                Columns.Add("Id", typeof(uint));
                Columns.Add("Name", typeof(string));
                // Auto-increment key for parameters. Both the save-group-state and the
                // subparameter rows point to it.
                Columns.Add(new DataColumn("TB_Parameter_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                Constraints.Add(new UniqueConstraint(Columns["TB_Parameter_Id"], true));
                // Link up to the set. It is DBNull when AddTB_ParameterRow gets a null parent.
                Columns.Add(new DataColumn("TB_Set_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_ParameterRow this[int index] { get { return (TB_ParameterRow)Rows[index]; } }
            /// <summary>
            /// The parent set goes first so that the parameter is linked before Rows.Add checks the
            /// foreign key.
            /// </summary>
            public TB_ParameterRow AddTB_ParameterRow(TB_SetRow parentTB_SetRowByTB_Set_TB_Parameter, uint Id, string Name)
            {
                TB_ParameterRow row = (TB_ParameterRow)NewRow();
                // Copies the set's key. For example, if a set has TB_Set_Id 2, every parameter
                // added under it stores 2 and GetTB_ParameterRows on that set returns them.
                if (parentTB_SetRowByTB_Set_TB_Parameter != null) row["TB_Set_Id"] = parentTB_SetRowByTB_Set_TB_Parameter["TB_Set_Id"];
                row["Id"] = Id;
                row["Name"] = Name;
                Rows.Add(row);
                return row;
            }
            public void AddTB_ParameterRow(TB_ParameterRow row) { Rows.Add(row); }
            public void RemoveTB_ParameterRow(TB_ParameterRow row) { Rows.Remove(row); }
            public TB_ParameterRow NewTB_ParameterRow() { return (TB_ParameterRow)NewRow(); }
            public IEnumerator<TB_ParameterRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_ParameterRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_ParameterDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ParameterRow(builder); }
            protected override Type GetRowType() { return typeof(TB_ParameterRow); }
        }

        public partial class TB_ParameterRow : DataRow
        {
            internal TB_ParameterRow(DataRowBuilder builder) : base(builder) { }
            public uint Id { get { return this["Id"] is DBNull ? default(uint) : (uint)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            /// <summary>
            /// Cast directly, like TB_Set_Id on the set row, because NewRow always gives the key a
            /// value.
            /// </summary>
            public int TB_Parameter_Id { get { return (int)this["TB_Parameter_Id"]; } set { this["TB_Parameter_Id"] = value; } }
            /// <summary>
            /// Returns 0 when no set is linked, so a parameter of the set with key 0 and an
            /// unlinked parameter read alike.
            /// </summary>
            public int TB_Set_Id { get { return this["TB_Set_Id"] is DBNull ? default(int) : (int)this["TB_Set_Id"]; } set { this["TB_Set_Id"] = value; } }
            /// <summary>
            /// The getter gives null for an unlinked parameter. The setter needs the row's table to
            /// be inside a DeviceSetting, because it fetches the relation through Table.DataSet.
            /// </summary>
            public TB_SetRow TB_SetRow { get { return (TB_SetRow)GetParentRow("TB_Set_TB_Parameter"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Set_TB_Parameter"]); } }
            /// <summary>
            /// Returns the Checked flags stored under this parameter, in the order the rows sit in
            /// TB_SaveGroupState, or an empty array.
            /// </summary>
            public TB_SaveGroupStateRow[] GetTB_SaveGroupStateRows() { return Array.ConvertAll(GetChildRows("TB_Parameter_TB_SaveGroupState"), r => (TB_SaveGroupStateRow)r); }
            public TB_SubparameterRow[] GetTB_SubparameterRows() { return Array.ConvertAll(GetChildRows("TB_Parameter_TB_Subparameter"), r => (TB_SubparameterRow)r); }
        }

        public partial class TB_SaveGroupStateDataTable : DataTable, IEnumerable<TB_SaveGroupStateRow>
        {
            /// <summary>
            /// Each row is one Checked flag under a parameter. The table has no position or
            /// group-name column, so only row order ties a flag to a particular save group.
            /// </summary>
            public TB_SaveGroupStateDataTable()
            {
                TableName = "TB_SaveGroupState";
                // A bool column. An unset cell reads as false through the row accessor.
                Columns.Add("Checked", typeof(bool));
                Columns.Add(new DataColumn("TB_Parameter_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn CheckedColumn { get { return Columns["Checked"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SaveGroupStateRow this[int index] { get { return (TB_SaveGroupStateRow)Rows[index]; } }
            /// <summary>
            /// With a null parent the flag belongs to no parameter and no GetTB_SaveGroupStateRows
            /// call will return it.
            /// </summary>
            public TB_SaveGroupStateRow AddTB_SaveGroupStateRow(TB_ParameterRow parentTB_ParameterRowByTB_Parameter_TB_SaveGroupState, bool Checked)
            {
                TB_SaveGroupStateRow row = (TB_SaveGroupStateRow)NewRow();
                // Copies the parameter's auto-increment key into the hidden link column.
                if (parentTB_ParameterRowByTB_Parameter_TB_SaveGroupState != null) row["TB_Parameter_Id"] = parentTB_ParameterRowByTB_Parameter_TB_SaveGroupState["TB_Parameter_Id"];
                row["Checked"] = Checked;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SaveGroupStateRow(TB_SaveGroupStateRow row) { Rows.Add(row); }
            public void RemoveTB_SaveGroupStateRow(TB_SaveGroupStateRow row) { Rows.Remove(row); }
            public TB_SaveGroupStateRow NewTB_SaveGroupStateRow() { return (TB_SaveGroupStateRow)NewRow(); }
            public IEnumerator<TB_SaveGroupStateRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SaveGroupStateRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SaveGroupStateDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SaveGroupStateRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SaveGroupStateRow); }
        }

        public partial class TB_SaveGroupStateRow : DataRow
        {
            internal TB_SaveGroupStateRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Reads false for DBNull, so IsCheckedNull is the only way to tell an unset flag from
            /// a cleared one.
            /// </summary>
            public bool Checked { get { return this["Checked"] is DBNull ? default(bool) : (bool)this["Checked"]; } set { this["Checked"] = value; } }
            public bool IsCheckedNull() { return IsNull("Checked"); }
            public void SetCheckedNull() { this["Checked"] = DBNull.Value; }
            /// <summary>
            /// A 0 here means either the parameter with key 0 or no parameter at all.
            /// </summary>
            public int TB_Parameter_Id { get { return this["TB_Parameter_Id"] is DBNull ? default(int) : (int)this["TB_Parameter_Id"]; } set { this["TB_Parameter_Id"] = value; } }
            /// <summary>
            /// Navigates to the owning parameter through the TB_Parameter_TB_SaveGroupState
            /// relation; the result is null when the row is unlinked.
            /// </summary>
            public TB_ParameterRow TB_ParameterRow { get { return (TB_ParameterRow)GetParentRow("TB_Parameter_TB_SaveGroupState"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Parameter_TB_SaveGroupState"]); } }
        }

        public partial class TB_SubparameterDataTable : DataTable, IEnumerable<TB_SubparameterRow>
        {
            /// <summary>
            /// The leaves of the tree: each subparameter holds an id, a name and its value as a
            /// string under one parameter.
            /// </summary>
            public TB_SubparameterDataTable()
            {
                TableName = "TB_Subparameter";
                Columns.Add("Id", typeof(uint));
                Columns.Add("Name", typeof(string));
                Columns.Add("Value", typeof(string));
                // Hidden link to the parameter. The Subparameter element is nested in the
                // Parameter element in XML instead.
                Columns.Add(new DataColumn("TB_Parameter_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn ValueColumn { get { return Columns["Value"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SubparameterRow this[int index] { get { return (TB_SubparameterRow)Rows[index]; } }
            /// <summary>
            /// Value is passed and stored as a string, so any conversion to a number happens
            /// outside this table.
            /// </summary>
            public TB_SubparameterRow AddTB_SubparameterRow(TB_ParameterRow parentTB_ParameterRowByTB_Parameter_TB_Subparameter, uint Id, string Name, string Value)
            {
                TB_SubparameterRow row = (TB_SubparameterRow)NewRow();
                // Same linking rule as for save-group states. The parent's TB_Parameter_Id is
                // copied, or the cell is left DBNull when no parent is given.
                if (parentTB_ParameterRowByTB_Parameter_TB_Subparameter != null) row["TB_Parameter_Id"] = parentTB_ParameterRowByTB_Parameter_TB_Subparameter["TB_Parameter_Id"];
                row["Id"] = Id;
                row["Name"] = Name;
                row["Value"] = Value;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SubparameterRow(TB_SubparameterRow row) { Rows.Add(row); }
            public void RemoveTB_SubparameterRow(TB_SubparameterRow row) { Rows.Remove(row); }
            public TB_SubparameterRow NewTB_SubparameterRow() { return (TB_SubparameterRow)NewRow(); }
            public IEnumerator<TB_SubparameterRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SubparameterRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SubparameterDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SubparameterRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SubparameterRow); }
        }

        public partial class TB_SubparameterRow : DataRow
        {
            internal TB_SubparameterRow(DataRowBuilder builder) : base(builder) { }
            public uint Id { get { return this["Id"] is DBNull ? default(uint) : (uint)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Value { get { return this["Value"] is DBNull ? default(string) : (string)this["Value"]; } set { this["Value"] = value; } }
            public bool IsValueNull() { return IsNull("Value"); }
            public void SetValueNull() { this["Value"] = DBNull.Value; }
            /// <summary>
            /// Returns 0 when the subparameter has no parameter, so use TB_ParameterRow to find out
            /// whether it is linked.
            /// </summary>
            public int TB_Parameter_Id { get { return this["TB_Parameter_Id"] is DBNull ? default(int) : (int)this["TB_Parameter_Id"]; } set { this["TB_Parameter_Id"] = value; } }
            /// <summary>
            /// The setter moves the subparameter to another parameter by rewriting TB_Parameter_Id.
            /// The foreign key on the relation still requires that parameter to exist in
            /// TB_Parameter.
            /// </summary>
            public TB_ParameterRow TB_ParameterRow { get { return (TB_ParameterRow)GetParentRow("TB_Parameter_TB_Subparameter"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Parameter_TB_Subparameter"]); } }
        }
    }
}
