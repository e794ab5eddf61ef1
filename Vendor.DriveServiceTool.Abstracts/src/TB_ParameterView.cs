// Typed data set TB_ParameterView: tables, rows and relations that the code reads and writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>Parameter view of a device type (read from its view file): the header, the device with its groups, parameters, sub parameters, signals, value substitution and bit texts, tool buttons, save groups and desktops.</summary>
    [Serializable]
    public partial class TB_ParameterView : System.Data.DataSet
    {
        /// <summary>
        /// The schema is built in a fixed order: all fourteen tables, then the eleven nested
        /// relations, then the ParentGroup expression. The relations find their columns through the
        /// table accessors, which look tables up by TableName. A relation added before its tables
        /// would therefore dereference a null table and throw.
        /// </summary>
        public TB_ParameterView()
        {
            // This is also the name of the root element that WriteXml writes around all tables.
            DataSetName = "TB_ParameterView";
            // TB_Header and TB_Desktop (added last) take part in no relation. Their rows stand on
            // their own at the top level of the XML, outside the device tree.
            Tables.Add(new TB_HeaderDataTable());
            // TB_Device is the top of every relation tree. Its hidden TB_Device_Id is the parent
            // key for groups, value substitution entries, bit text entries, tool buttons and save
            // groups.
            Tables.Add(new TB_DeviceDataTable());
            Tables.Add(new TB_GroupDataTable());
            // TB_Parameter sits in the middle of the tree: it is a child of TB_Group and the
            // parent of TB_SubParameter and TB_SaveGroupFlag.
            Tables.Add(new TB_ParameterDataTable());
            Tables.Add(new TB_SubParameterDataTable());
            Tables.Add(new TB_SignalDataTable());
            // Value substitution texts and bit texts are two-level lists. An entry row holds the
            // Key, and the text rows below it link to the entry's own hidden id.
            Tables.Add(new TB_ValueSubstitutionTextEntryDataTable());
            Tables.Add(new TB_ValueSubstitutionTextDataTable());
            Tables.Add(new TB_BitTextEntryDataTable());
            Tables.Add(new TB_BitTextDataTable());
            Tables.Add(new TB_ToolButtonDataTable());
            Tables.Add(new TB_SaveGroupDataTable());
            Tables.Add(new TB_SaveGroupFlagDataTable());
            Tables.Add(new TB_DesktopDataTable());
            // When added, each relation built with this constructor also creates constraints. The
            // parent column keeps its existing primary-key UniqueConstraint, and the child column
            // gets a ForeignKeyConstraint whose default rules cascade deletes from parent to
            // children. Nested = true makes WriteXml write each group inside its device element.
            // Because hidden columns are not written, ReadXml relies on that nesting to fill the
            // id columns again.
            Relations.Add(new DataRelation("TB_Device_TB_Group", TB_Device.Columns["TB_Device_Id"], TB_Group.Columns["TB_Device_Id"]) { Nested = true });
            // The ParentGroup expression at the end of this constructor names this relation, and
            // an expression is bound when it is assigned. This relation must therefore exist
            // before that line runs.
            Relations.Add(new DataRelation("TB_Group_TB_Parameter", TB_Group.Columns["TB_Group_Id"], TB_Parameter.Columns["TB_Group_Id"]) { Nested = true });
            // Like groups, parameters have two nested children: sub parameters here, and save
            // group flags through the last relation. A parameter deleted under the cascade rule
            // takes both kinds with it.
            Relations.Add(new DataRelation("TB_Parameter_TB_SubParameter", TB_Parameter.Columns["TB_Parameter_Id"], TB_SubParameter.Columns["TB_Parameter_Id"]) { Nested = true });
            // Signals share the group as nested parent with parameters, so a group element in the
            // XML holds its parameter and signal elements side by side. Signals have no id column
            // of their own, so nothing can be a child of a signal.
            Relations.Add(new DataRelation("TB_Group_TB_Signal", TB_Group.Columns["TB_Group_Id"], TB_Signal.Columns["TB_Group_Id"]) { Nested = true });
            // Entries hang off the device, but their Key column has no unique constraint. Two
            // entries with the same Key under one device are therefore accepted.
            Relations.Add(new DataRelation("TB_Device_TB_ValueSubstitutionTextEntry", TB_Device.Columns["TB_Device_Id"], TB_ValueSubstitutionTextEntry.Columns["TB_Device_Id"]) { Nested = true });
            // Text rows link to their entry through the entry's auto-increment id, not through
            // Key. Changing an entry's Key leaves its texts attached.
            Relations.Add(new DataRelation("TB_ValueSubstitutionTextEntry_TB_ValueSubstitutionText", TB_ValueSubstitutionTextEntry.Columns["TB_ValueSubstitutionTextEntry_Id"], TB_ValueSubstitutionText.Columns["TB_ValueSubstitutionTextEntry_Id"]) { Nested = true });
            // Bit texts follow the same pattern as the value substitution pair above: entry rows
            // under the device, and text rows under each entry through the hidden
            // TB_BitTextEntry_Id.
            Relations.Add(new DataRelation("TB_Device_TB_BitTextEntry", TB_Device.Columns["TB_Device_Id"], TB_BitTextEntry.Columns["TB_Device_Id"]) { Nested = true });
            Relations.Add(new DataRelation("TB_BitTextEntry_TB_BitText", TB_BitTextEntry.Columns["TB_BitTextEntry_Id"], TB_BitText.Columns["TB_BitTextEntry_Id"]) { Nested = true });
            // Tool buttons hang directly off the device, not off a group. Their GroupGuid is a
            // plain string that no relation ties to TB_Group.Guid, so the data set does not check
            // that the named group exists.
            Relations.Add(new DataRelation("TB_Device_TB_ToolButton", TB_Device.Columns["TB_Device_Id"], TB_ToolButton.Columns["TB_Device_Id"]) { Nested = true });
            // Save groups are device children holding only a name and an introduction. No relation
            // links a save group row to TB_SaveGroupFlag, whose rows hang off parameters instead.
            Relations.Add(new DataRelation("TB_Device_TB_SaveGroup", TB_Device.Columns["TB_Device_Id"], TB_SaveGroup.Columns["TB_Device_Id"]) { Nested = true });
            // This is the last relation. Once the expression below is assigned, ParentGroup
            // becomes read-only and its value always comes from the parameter's group row; a
            // parameter with no group reads DBNull there.
            Relations.Add(new DataRelation("TB_Parameter_TB_SaveGroupFlag", TB_Parameter.Columns["TB_Parameter_Id"], TB_SaveGroupFlag.Columns["TB_Parameter_Id"]) { Nested = true });
            // A parameter's parent group path is its group's (the rows that the view editor and MergeViews add give none).
            TB_Parameter.ParentGroupColumn.Expression = "Parent(TB_Group_TB_Parameter).ParentGroup";
        }
        /// <summary>
        /// Each accessor looks its table up by name on every call and casts it. If a table's
        /// TableName were changed, Tables[...] would return null, so would the accessor, and the
        /// relation setup in the constructor would throw.
        /// </summary>
        public TB_HeaderDataTable TB_Header { get { return (TB_HeaderDataTable)Tables["TB_Header"]; } }
        public TB_DeviceDataTable TB_Device { get { return (TB_DeviceDataTable)Tables["TB_Device"]; } }
        public TB_GroupDataTable TB_Group { get { return (TB_GroupDataTable)Tables["TB_Group"]; } }
        public TB_ParameterDataTable TB_Parameter { get { return (TB_ParameterDataTable)Tables["TB_Parameter"]; } }
        public TB_SubParameterDataTable TB_SubParameter { get { return (TB_SubParameterDataTable)Tables["TB_SubParameter"]; } }
        public TB_SignalDataTable TB_Signal { get { return (TB_SignalDataTable)Tables["TB_Signal"]; } }
        public TB_ValueSubstitutionTextEntryDataTable TB_ValueSubstitutionTextEntry { get { return (TB_ValueSubstitutionTextEntryDataTable)Tables["TB_ValueSubstitutionTextEntry"]; } }
        public TB_ValueSubstitutionTextDataTable TB_ValueSubstitutionText { get { return (TB_ValueSubstitutionTextDataTable)Tables["TB_ValueSubstitutionText"]; } }
        public TB_BitTextEntryDataTable TB_BitTextEntry { get { return (TB_BitTextEntryDataTable)Tables["TB_BitTextEntry"]; } }
        public TB_BitTextDataTable TB_BitText { get { return (TB_BitTextDataTable)Tables["TB_BitText"]; } }
        public TB_ToolButtonDataTable TB_ToolButton { get { return (TB_ToolButtonDataTable)Tables["TB_ToolButton"]; } }
        public TB_SaveGroupDataTable TB_SaveGroup { get { return (TB_SaveGroupDataTable)Tables["TB_SaveGroup"]; } }
        public TB_SaveGroupFlagDataTable TB_SaveGroupFlag { get { return (TB_SaveGroupFlagDataTable)Tables["TB_SaveGroupFlag"]; } }
        public TB_DesktopDataTable TB_Desktop { get { return (TB_DesktopDataTable)Tables["TB_Desktop"]; } }

        public partial class TB_HeaderDataTable : DataTable, IEnumerable<TB_HeaderRow>
        {
            /// <summary>
            /// The header table has no hidden id, no key and no constraint. The schema therefore
            /// allows any number of header rows, and the typed members below work on whichever row
            /// a caller picks.
            /// </summary>
            public TB_HeaderDataTable()
            {
                TableName = "TB_Header";
                Columns.Add("ViewName", typeof(string));
                Columns.Add("Comment", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add("DeviceFamily", typeof(string));
                // DeviceID is uint, and VersionLow and VersionHigh are double. Values written
                // through the untyped row indexer are converted to the column type, and a value
                // that cannot be converted throws.
                Columns.Add("DeviceID", typeof(uint));
                Columns.Add("VersionLow", typeof(double));
                Columns.Add("VersionHigh", typeof(double));
                Columns.Add("UserLevel", typeof(int));
                Columns.Add("PathSeparator", typeof(string));
                Columns.Add("Base", typeof(string));
                Columns.Add("HideOthers", typeof(bool));
                Columns.Add("DialogGuid", typeof(string));
                // Guid and DialogGuid are stored as text, not as System.Guid, so this table
                // neither checks their format nor keeps them unique.
                Columns.Add("Guid", typeof(string));
            }
            public DataColumn ViewNameColumn { get { return Columns["ViewName"]; } }
            public DataColumn CommentColumn { get { return Columns["Comment"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn DeviceFamilyColumn { get { return Columns["DeviceFamily"]; } }
            public DataColumn DeviceIDColumn { get { return Columns["DeviceID"]; } }
            public DataColumn VersionLowColumn { get { return Columns["VersionLow"]; } }
            public DataColumn VersionHighColumn { get { return Columns["VersionHigh"]; } }
            public DataColumn UserLevelColumn { get { return Columns["UserLevel"]; } }
            public DataColumn PathSeparatorColumn { get { return Columns["PathSeparator"]; } }
            public DataColumn BaseColumn { get { return Columns["Base"]; } }
            public DataColumn HideOthersColumn { get { return Columns["HideOthers"]; } }
            public DataColumn DialogGuidColumn { get { return Columns["DialogGuid"]; } }
            public DataColumn GuidColumn { get { return Columns["Guid"]; } }
            /// <summary>
            /// Count reads Rows.Count. Rows deleted with DataRow.Delete stay in Rows in the Deleted
            /// state until AcceptChanges, so they are counted and also returned by the indexer and
            /// the enumerator; reading their fields throws DeletedRowInaccessibleException.
            /// </summary>
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The index is the row's position in Rows, from 0 to Count - 1. Any other index makes
            /// the row collection throw IndexOutOfRangeException.
            /// </summary>
            public TB_HeaderRow this[int index] { get { return (TB_HeaderRow)Rows[index]; } }
            /// <summary>
            /// Every column is filled from the arguments. A column stays DBNull only when a string
            /// argument is null, because assigning null to a column stores DBNull. Example: passing
            /// Comment = null makes IsCommentNull() true, and Comment then reads back as null.
            /// </summary>
            public TB_HeaderRow AddTB_HeaderRow(string ViewName, string Comment, string Introduction, string DeviceFamily, uint DeviceID, double VersionLow, double VersionHigh, int UserLevel, string PathSeparator, string Base, bool HideOthers, string DialogGuid, string Guid)
            {
                TB_HeaderRow row = (TB_HeaderRow)NewRow();
                row["ViewName"] = ViewName;
                row["Comment"] = Comment;
                row["Introduction"] = Introduction;
                row["DeviceFamily"] = DeviceFamily;
                row["DeviceID"] = DeviceID;
                row["VersionLow"] = VersionLow;
                row["VersionHigh"] = VersionHigh;
                row["UserLevel"] = UserLevel;
                row["PathSeparator"] = PathSeparator;
                row["Base"] = Base;
                row["HideOthers"] = HideOthers;
                row["DialogGuid"] = DialogGuid;
                row["Guid"] = Guid;
                // The row is detached until this call. Rows.Add attaches it with RowState Added,
                // and the same row is returned to the caller.
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// This overload takes a row from NewTB_HeaderRow that the caller filled; columns it
            /// left unset stay DBNull. Adding a row that already belongs to a table throws
            /// ArgumentException.
            /// </summary>
            public void AddTB_HeaderRow(TB_HeaderRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once. The row leaves Rows
            /// immediately instead of lingering as Deleted, and GetChanges no longer sees it.
            /// </summary>
            public void RemoveTB_HeaderRow(TB_HeaderRow row) { Rows.Remove(row); }
            /// <summary>
            /// The row is returned detached. NewRow creates it through NewRowFromBuilder below,
            /// which is why the cast to TB_HeaderRow succeeds.
            /// </summary>
            public TB_HeaderRow NewTB_HeaderRow() { return (TB_HeaderRow)NewRow(); }
            /// <summary>
            /// The enumerator walks Rows in collection order, so it yields the same rows, deleted
            /// ones included, as Count and the indexer.
            /// </summary>
            public IEnumerator<TB_HeaderRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_HeaderRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            /// <summary>
            /// The base table calls this when it needs a new empty table of the same kind, as in
            /// Clone, so a clone is again a TB_HeaderDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new TB_HeaderDataTable(); }
            /// <summary>
            /// NewRow and the rows that ReadXml creates are built here, so every cast to
            /// TB_HeaderRow in this class depends on this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_HeaderRow(builder); }
            protected override Type GetRowType() { return typeof(TB_HeaderRow); }
        }

        public partial class TB_HeaderRow : DataRow
        {
            /// <summary>
            /// The builder comes from the table's NewRow path, so rows are created only through the
            /// table, never constructed on their own.
            /// </summary>
            internal TB_HeaderRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Typed getters map DBNull to the type's default, which is null for strings. An unset
            /// ViewName and one set to null therefore read the same, because both are stored as
            /// DBNull.
            /// </summary>
            public string ViewName { get { return this["ViewName"] is DBNull ? default(string) : (string)this["ViewName"]; } set { this["ViewName"] = value; } }
            public bool IsViewNameNull() { return IsNull("ViewName"); }
            public void SetViewNameNull() { this["ViewName"] = DBNull.Value; }
            public string Comment { get { return this["Comment"] is DBNull ? default(string) : (string)this["Comment"]; } set { this["Comment"] = value; } }
            public bool IsCommentNull() { return IsNull("Comment"); }
            public void SetCommentNull() { this["Comment"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public string DeviceFamily { get { return this["DeviceFamily"] is DBNull ? default(string) : (string)this["DeviceFamily"]; } set { this["DeviceFamily"] = value; } }
            public bool IsDeviceFamilyNull() { return IsNull("DeviceFamily"); }
            public void SetDeviceFamilyNull() { this["DeviceFamily"] = DBNull.Value; }
            /// <summary>
            /// An unset DeviceID reads 0, exactly like a stored 0. IsDeviceIDNull is the only way
            /// to tell the two apart.
            /// </summary>
            public uint DeviceID { get { return this["DeviceID"] is DBNull ? default(uint) : (uint)this["DeviceID"]; } set { this["DeviceID"] = value; } }
            public bool IsDeviceIDNull() { return IsNull("DeviceID"); }
            public void SetDeviceIDNull() { this["DeviceID"] = DBNull.Value; }
            /// <summary>
            /// Both versions read 0.0 when unset. Nothing in the table relates them, so a
            /// VersionLow greater than VersionHigh is accepted.
            /// </summary>
            public double VersionLow { get { return this["VersionLow"] is DBNull ? default(double) : (double)this["VersionLow"]; } set { this["VersionLow"] = value; } }
            public bool IsVersionLowNull() { return IsNull("VersionLow"); }
            public void SetVersionLowNull() { this["VersionLow"] = DBNull.Value; }
            public double VersionHigh { get { return this["VersionHigh"] is DBNull ? default(double) : (double)this["VersionHigh"]; } set { this["VersionHigh"] = value; } }
            public bool IsVersionHighNull() { return IsNull("VersionHigh"); }
            public void SetVersionHighNull() { this["VersionHigh"] = DBNull.Value; }
            /// <summary>
            /// UserLevel is int, whereas ReadLevel, WriteLevel and Level in the parameter and
            /// signal tables are uint.
            /// </summary>
            public int UserLevel { get { return this["UserLevel"] is DBNull ? default(int) : (int)this["UserLevel"]; } set { this["UserLevel"] = value; } }
            public bool IsUserLevelNull() { return IsNull("UserLevel"); }
            public void SetUserLevelNull() { this["UserLevel"] = DBNull.Value; }
            public string PathSeparator { get { return this["PathSeparator"] is DBNull ? default(string) : (string)this["PathSeparator"]; } set { this["PathSeparator"] = value; } }
            public bool IsPathSeparatorNull() { return IsNull("PathSeparator"); }
            public void SetPathSeparatorNull() { this["PathSeparator"] = DBNull.Value; }
            public string Base { get { return this["Base"] is DBNull ? default(string) : (string)this["Base"]; } set { this["Base"] = value; } }
            public bool IsBaseNull() { return IsNull("Base"); }
            public void SetBaseNull() { this["Base"] = DBNull.Value; }
            /// <summary>
            /// An unset HideOthers reads false, the same as an explicit false; IsHideOthersNull
            /// separates the two cases.
            /// </summary>
            public bool HideOthers { get { return this["HideOthers"] is DBNull ? default(bool) : (bool)this["HideOthers"]; } set { this["HideOthers"] = value; } }
            public bool IsHideOthersNull() { return IsNull("HideOthers"); }
            public void SetHideOthersNull() { this["HideOthers"] = DBNull.Value; }
            public string DialogGuid { get { return this["DialogGuid"] is DBNull ? default(string) : (string)this["DialogGuid"]; } set { this["DialogGuid"] = value; } }
            public bool IsDialogGuidNull() { return IsNull("DialogGuid"); }
            public void SetDialogGuidNull() { this["DialogGuid"] = DBNull.Value; }
            public string Guid { get { return this["Guid"] is DBNull ? default(string) : (string)this["Guid"]; } set { this["Guid"] = value; } }
            public bool IsGuidNull() { return IsNull("Guid"); }
            public void SetGuidNull() { this["Guid"] = DBNull.Value; }
        }

        public partial class TB_DeviceDataTable : DataTable, IEnumerable<TB_DeviceRow>
        {
            /// <summary>
            /// TB_Device_Id is an auto-increment primary key with the default seed 0 and step 1:
            /// the first device row gets 0, the next 1, and so on. Because it is Hidden, it is
            /// never written to XML and is numbered again when a file is read.
            /// </summary>
            public TB_DeviceDataTable()
            {
                TableName = "TB_Device";
                Columns.Add("HelpFileName", typeof(string));
                Columns.Add("HelpFileFormat", typeof(string));
                Columns.Add("HasSaveGroups", typeof(bool));
                Columns.Add(new DataColumn("TB_Device_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                // The second argument makes this constraint the primary key. The device relations
                // use this column as their parent key, and no second unique constraint is created
                // on it.
                Constraints.Add(new UniqueConstraint(Columns["TB_Device_Id"], true));
            }
            public DataColumn HelpFileNameColumn { get { return Columns["HelpFileName"]; } }
            public DataColumn HelpFileFormatColumn { get { return Columns["HelpFileFormat"]; } }
            public DataColumn HasSaveGroupsColumn { get { return Columns["HasSaveGroups"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_DeviceRow this[int index] { get { return (TB_DeviceRow)Rows[index]; } }
            /// <summary>
            /// Only the three visible columns are set here. NewRow has already given the row the
            /// next auto-increment TB_Device_Id before it is added.
            /// </summary>
            public TB_DeviceRow AddTB_DeviceRow(string HelpFileName, string HelpFileFormat, bool HasSaveGroups)
            {
                TB_DeviceRow row = (TB_DeviceRow)NewRow();
                row["HelpFileName"] = HelpFileName;
                row["HelpFileFormat"] = HelpFileFormat;
                row["HasSaveGroups"] = HasSaveGroups;
                Rows.Add(row);
                return row;
            }
            public void AddTB_DeviceRow(TB_DeviceRow row) { Rows.Add(row); }
            /// <summary>
            /// Removing a device deletes it, and the cascading foreign keys delete its groups,
            /// entries, tool buttons and save groups, and through those their own children.
            /// Cascaded children that were not newly added are only marked Deleted, because
            /// AcceptChanges on the device does not reach them, so they keep counting in their
            /// tables until AcceptChanges.
            /// </summary>
            public void RemoveTB_DeviceRow(TB_DeviceRow row) { Rows.Remove(row); }
            public TB_DeviceRow NewTB_DeviceRow() { return (TB_DeviceRow)NewRow(); }
            public IEnumerator<TB_DeviceRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_DeviceRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_DeviceDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_DeviceRow(builder); }
            protected override Type GetRowType() { return typeof(TB_DeviceRow); }
        }

        public partial class TB_DeviceRow : DataRow
        {
            internal TB_DeviceRow(DataRowBuilder builder) : base(builder) { }
            public string HelpFileName { get { return this["HelpFileName"] is DBNull ? default(string) : (string)this["HelpFileName"]; } set { this["HelpFileName"] = value; } }
            public bool IsHelpFileNameNull() { return IsNull("HelpFileName"); }
            public void SetHelpFileNameNull() { this["HelpFileName"] = DBNull.Value; }
            public string HelpFileFormat { get { return this["HelpFileFormat"] is DBNull ? default(string) : (string)this["HelpFileFormat"]; } set { this["HelpFileFormat"] = value; } }
            public bool IsHelpFileFormatNull() { return IsNull("HelpFileFormat"); }
            public void SetHelpFileFormatNull() { this["HelpFileFormat"] = DBNull.Value; }
            public bool HasSaveGroups { get { return this["HasSaveGroups"] is DBNull ? default(bool) : (bool)this["HasSaveGroups"]; } set { this["HasSaveGroups"] = value; } }
            public bool IsHasSaveGroupsNull() { return IsNull("HasSaveGroups"); }
            public void SetHasSaveGroupsNull() { this["HasSaveGroups"] = DBNull.Value; }
            /// <summary>
            /// Each call returns a new array holding the child rows found at that moment. Rows
            /// added later never appear in an array already returned.
            /// </summary>
            public TB_GroupRow[] GetTB_GroupRows() { return Array.ConvertAll(GetChildRows("TB_Device_TB_Group"), r => (TB_GroupRow)r); }
            public TB_ValueSubstitutionTextEntryRow[] GetTB_ValueSubstitutionTextEntryRows() { return Array.ConvertAll(GetChildRows("TB_Device_TB_ValueSubstitutionTextEntry"), r => (TB_ValueSubstitutionTextEntryRow)r); }
            public TB_BitTextEntryRow[] GetTB_BitTextEntryRows() { return Array.ConvertAll(GetChildRows("TB_Device_TB_BitTextEntry"), r => (TB_BitTextEntryRow)r); }
            public TB_ToolButtonRow[] GetTB_ToolButtonRows() { return Array.ConvertAll(GetChildRows("TB_Device_TB_ToolButton"), r => (TB_ToolButtonRow)r); }
            /// <summary>
            /// Device rows have no parent property because TB_Device is the top of every relation.
            /// </summary>
            public TB_SaveGroupRow[] GetTB_SaveGroupRows() { return Array.ConvertAll(GetChildRows("TB_Device_TB_SaveGroup"), r => (TB_SaveGroupRow)r); }
        }

        public partial class TB_GroupDataTable : DataTable, IEnumerable<TB_GroupRow>
        {
            /// <summary>
            /// The table holds its own auto-increment primary key TB_Group_Id, which is the parent
            /// key for parameters and signals, and a hidden TB_Device_Id as the foreign key to the
            /// device. Neither column is written to XML.
            /// </summary>
            public TB_GroupDataTable()
            {
                TableName = "TB_Group";
                Columns.Add("Name", typeof(string));
                Columns.Add("Introduction", typeof(string));
                // ParentGroup and ParentGroupGuid are plain strings. No relation in this data set
                // joins a group to another group row through them, so nothing here checks that the
                // named parent exists.
                Columns.Add("ParentGroup", typeof(string));
                Columns.Add("IconFileName", typeof(string));
                Columns.Add("DialogGuid", typeof(string));
                Columns.Add("HelpId", typeof(string));
                // Position is a plain int that the schema neither keeps unique nor sorts by. Rows
                // stay in the order they were added or read.
                Columns.Add("Position", typeof(int));
                Columns.Add("Guid", typeof(string));
                Columns.Add("IconOpened", typeof(string));
                Columns.Add("ParentGroupGuid", typeof(string));
                Columns.Add("Hide", typeof(bool));
                Columns.Add("FirstAxisGroup", typeof(bool));
                Columns.Add(new DataColumn("TB_Group_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                Constraints.Add(new UniqueConstraint(Columns["TB_Group_Id"], true));
                Columns.Add(new DataColumn("TB_Device_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn ParentGroupColumn { get { return Columns["ParentGroup"]; } }
            public DataColumn IconFileNameColumn { get { return Columns["IconFileName"]; } }
            public DataColumn DialogGuidColumn { get { return Columns["DialogGuid"]; } }
            public DataColumn HelpIdColumn { get { return Columns["HelpId"]; } }
            public DataColumn PositionColumn { get { return Columns["Position"]; } }
            public DataColumn GuidColumn { get { return Columns["Guid"]; } }
            public DataColumn IconOpenedColumn { get { return Columns["IconOpened"]; } }
            public DataColumn ParentGroupGuidColumn { get { return Columns["ParentGroupGuid"]; } }
            public DataColumn HideColumn { get { return Columns["Hide"]; } }
            public DataColumn FirstAxisGroupColumn { get { return Columns["FirstAxisGroup"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_GroupRow this[int index] { get { return (TB_GroupRow)Rows[index]; } }
            /// <summary>
            /// A null device row leaves TB_Device_Id DBNull, so the group has no device. Otherwise
            /// the device's id is copied; for example, a device with TB_Device_Id 0 gives the group
            /// TB_Device_Id 0. The device must already be in TB_Device, or Rows.Add fails the
            /// foreign key.
            /// </summary>
            public TB_GroupRow AddTB_GroupRow(TB_DeviceRow parentTB_DeviceRowByTB_Device_TB_Group, string Name, string Introduction, string ParentGroup, string IconFileName, string DialogGuid, string HelpId, int Position, string Guid, string IconOpened, string ParentGroupGuid, bool Hide, bool FirstAxisGroup)
            {
                TB_GroupRow row = (TB_GroupRow)NewRow();
                if (parentTB_DeviceRowByTB_Device_TB_Group != null) row["TB_Device_Id"] = parentTB_DeviceRowByTB_Device_TB_Group["TB_Device_Id"];
                row["Name"] = Name;
                row["Introduction"] = Introduction;
                row["ParentGroup"] = ParentGroup;
                row["IconFileName"] = IconFileName;
                row["DialogGuid"] = DialogGuid;
                row["HelpId"] = HelpId;
                row["Position"] = Position;
                row["Guid"] = Guid;
                row["IconOpened"] = IconOpened;
                row["ParentGroupGuid"] = ParentGroupGuid;
                row["Hide"] = Hide;
                row["FirstAxisGroup"] = FirstAxisGroup;
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// A row added through this overload keeps whatever TB_Device_Id was set on it before.
            /// Assign TB_DeviceRow first to attach the group to a device.
            /// </summary>
            public void AddTB_GroupRow(TB_GroupRow row) { Rows.Add(row); }
            /// <summary>
            /// Removing a group deletes its parameters and signals through the cascading foreign
            /// keys. Each deleted parameter in turn deletes its sub parameters and save group
            /// flags.
            /// </summary>
            public void RemoveTB_GroupRow(TB_GroupRow row) { Rows.Remove(row); }
            public TB_GroupRow NewTB_GroupRow() { return (TB_GroupRow)NewRow(); }
            public IEnumerator<TB_GroupRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_GroupRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_GroupDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_GroupRow(builder); }
            protected override Type GetRowType() { return typeof(TB_GroupRow); }
        }

        public partial class TB_GroupRow : DataRow
        {
            internal TB_GroupRow(DataRowBuilder builder) : base(builder) { }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public string ParentGroup { get { return this["ParentGroup"] is DBNull ? default(string) : (string)this["ParentGroup"]; } set { this["ParentGroup"] = value; } }
            public bool IsParentGroupNull() { return IsNull("ParentGroup"); }
            public void SetParentGroupNull() { this["ParentGroup"] = DBNull.Value; }
            public string IconFileName { get { return this["IconFileName"] is DBNull ? default(string) : (string)this["IconFileName"]; } set { this["IconFileName"] = value; } }
            public bool IsIconFileNameNull() { return IsNull("IconFileName"); }
            public void SetIconFileNameNull() { this["IconFileName"] = DBNull.Value; }
            public string DialogGuid { get { return this["DialogGuid"] is DBNull ? default(string) : (string)this["DialogGuid"]; } set { this["DialogGuid"] = value; } }
            public bool IsDialogGuidNull() { return IsNull("DialogGuid"); }
            public void SetDialogGuidNull() { this["DialogGuid"] = DBNull.Value; }
            public string HelpId { get { return this["HelpId"] is DBNull ? default(string) : (string)this["HelpId"]; } set { this["HelpId"] = value; } }
            public bool IsHelpIdNull() { return IsNull("HelpId"); }
            public void SetHelpIdNull() { this["HelpId"] = DBNull.Value; }
            /// <summary>
            /// An unset Position reads 0, the same as a stored 0; IsPositionNull tells the two
            /// apart.
            /// </summary>
            public int Position { get { return this["Position"] is DBNull ? default(int) : (int)this["Position"]; } set { this["Position"] = value; } }
            public bool IsPositionNull() { return IsNull("Position"); }
            public void SetPositionNull() { this["Position"] = DBNull.Value; }
            public string Guid { get { return this["Guid"] is DBNull ? default(string) : (string)this["Guid"]; } set { this["Guid"] = value; } }
            public bool IsGuidNull() { return IsNull("Guid"); }
            public void SetGuidNull() { this["Guid"] = DBNull.Value; }
            public string IconOpened { get { return this["IconOpened"] is DBNull ? default(string) : (string)this["IconOpened"]; } set { this["IconOpened"] = value; } }
            public bool IsIconOpenedNull() { return IsNull("IconOpened"); }
            public void SetIconOpenedNull() { this["IconOpened"] = DBNull.Value; }
            public string ParentGroupGuid { get { return this["ParentGroupGuid"] is DBNull ? default(string) : (string)this["ParentGroupGuid"]; } set { this["ParentGroupGuid"] = value; } }
            public bool IsParentGroupGuidNull() { return IsNull("ParentGroupGuid"); }
            public void SetParentGroupGuidNull() { this["ParentGroupGuid"] = DBNull.Value; }
            /// <summary>
            /// Hide, like FirstAxisGroup below, reads false when unset.
            /// </summary>
            public bool Hide { get { return this["Hide"] is DBNull ? default(bool) : (bool)this["Hide"]; } set { this["Hide"] = value; } }
            public bool IsHideNull() { return IsNull("Hide"); }
            public void SetHideNull() { this["Hide"] = DBNull.Value; }
            public bool FirstAxisGroup { get { return this["FirstAxisGroup"] is DBNull ? default(bool) : (bool)this["FirstAxisGroup"]; } set { this["FirstAxisGroup"] = value; } }
            public bool IsFirstAxisGroupNull() { return IsNull("FirstAxisGroup"); }
            public void SetFirstAxisGroupNull() { this["FirstAxisGroup"] = DBNull.Value; }
            /// <summary>
            /// This reads 0 both when the column is DBNull and when the group belongs to the first
            /// device, whose id is 0. There is no IsTB_Device_IdNull, so test TB_DeviceRow for null
            /// to find a group without a device.
            /// </summary>
            public int TB_Device_Id { get { return this["TB_Device_Id"] is DBNull ? default(int) : (int)this["TB_Device_Id"]; } set { this["TB_Device_Id"] = value; } }
            /// <summary>
            /// The getter follows the nested relation. The setter copies the device's key into
            /// TB_Device_Id, and assigning null sets that column to DBNull, which leaves the group
            /// without a device.
            /// </summary>
            public TB_DeviceRow TB_DeviceRow { get { return (TB_DeviceRow)GetParentRow("TB_Device_TB_Group"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Device_TB_Group"]); } }
            /// <summary>
            /// Parameters and signals are the group's two kinds of children. Each call builds a
            /// fresh typed array by casting the untyped child rows.
            /// </summary>
            public TB_ParameterRow[] GetTB_ParameterRows() { return Array.ConvertAll(GetChildRows("TB_Group_TB_Parameter"), r => (TB_ParameterRow)r); }
            public TB_SignalRow[] GetTB_SignalRows() { return Array.ConvertAll(GetChildRows("TB_Group_TB_Signal"), r => (TB_SignalRow)r); }
        }

        public partial class TB_ParameterDataTable : DataTable, IEnumerable<TB_ParameterRow>
        {
            /// <summary>
            /// Id is the visible uint number of the parameter and nothing keeps it unique. It is
            /// separate from the hidden auto-increment primary key TB_Parameter_Id, which is what
            /// sub parameters and save group flags link to.
            /// </summary>
            public TB_ParameterDataTable()
            {
                TableName = "TB_Parameter";
                Columns.Add("Id", typeof(uint));
                Columns.Add("Name", typeof(string));
                Columns.Add("Introduction", typeof(string));
                // ReadLevel and WriteLevel sit beside the flags IsReadLevel and IsWriteLevel. Each
                // column is stored on its own, so a level can hold a value while its flag is
                // false.
                Columns.Add("ReadLevel", typeof(uint));
                Columns.Add("WriteLevel", typeof(uint));
                Columns.Add("IsReadLevel", typeof(bool));
                Columns.Add("IsWriteLevel", typeof(bool));
                Columns.Add("Position", typeof(int));
                Columns.Add("IsName", typeof(bool));
                Columns.Add("IsIntroduction", typeof(bool));
                Columns.Add("Hide", typeof(bool));
                // ParentGroup starts as an ordinary string column here. The data set's constructor
                // later makes it an expression over the parent group, and from then on it is
                // read-only.
                Columns.Add("ParentGroup", typeof(string));
                Columns.Add(new DataColumn("TB_Parameter_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                Constraints.Add(new UniqueConstraint(Columns["TB_Parameter_Id"], true));
                Columns.Add(new DataColumn("TB_Group_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn ReadLevelColumn { get { return Columns["ReadLevel"]; } }
            public DataColumn WriteLevelColumn { get { return Columns["WriteLevel"]; } }
            public DataColumn IsReadLevelColumn { get { return Columns["IsReadLevel"]; } }
            public DataColumn IsWriteLevelColumn { get { return Columns["IsWriteLevel"]; } }
            public DataColumn PositionColumn { get { return Columns["Position"]; } }
            public DataColumn IsNameColumn { get { return Columns["IsName"]; } }
            public DataColumn IsIntroductionColumn { get { return Columns["IsIntroduction"]; } }
            public DataColumn HideColumn { get { return Columns["Hide"]; } }
            public DataColumn ParentGroupColumn { get { return Columns["ParentGroup"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_ParameterRow this[int index] { get { return (TB_ParameterRow)Rows[index]; } }
            /// <summary>
            /// There is no ParentGroup argument, because that value comes from the group row
            /// through the expression. With a null group row, TB_Group_Id stays DBNull and
            /// ParentGroup reads as null.
            /// </summary>
            public TB_ParameterRow AddTB_ParameterRow(TB_GroupRow parentTB_GroupRowByTB_Group_TB_Parameter, uint Id, string Name, string Introduction, uint ReadLevel, uint WriteLevel, bool IsReadLevel, bool IsWriteLevel, int Position, bool IsName, bool IsIntroduction, bool Hide)
            {
                TB_ParameterRow row = (TB_ParameterRow)NewRow();
                // The group's hidden key is copied; for example, a group whose TB_Group_Id is 2
                // gives this parameter TB_Group_Id 2. The group must already be in TB_Group, or
                // Rows.Add fails the foreign key.
                if (parentTB_GroupRowByTB_Group_TB_Parameter != null) row["TB_Group_Id"] = parentTB_GroupRowByTB_Group_TB_Parameter["TB_Group_Id"];
                row["Id"] = Id;
                row["Name"] = Name;
                row["Introduction"] = Introduction;
                row["ReadLevel"] = ReadLevel;
                row["WriteLevel"] = WriteLevel;
                row["IsReadLevel"] = IsReadLevel;
                row["IsWriteLevel"] = IsWriteLevel;
                row["Position"] = Position;
                row["IsName"] = IsName;
                row["IsIntroduction"] = IsIntroduction;
                row["Hide"] = Hide;
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// A row from NewTB_ParameterRow already holds its auto-increment TB_Parameter_Id. It
            /// belongs to no group unless TB_GroupRow was set before the add.
            /// </summary>
            public void AddTB_ParameterRow(TB_ParameterRow row) { Rows.Add(row); }
            /// <summary>
            /// Removing a parameter cascades to its sub parameters and save group flags. The
            /// parameter row itself leaves Rows at once.
            /// </summary>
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
            /// <summary>
            /// Id reads 0 when unset. A parameter numbered 0 reads the same, so IsIdNull decides
            /// whether a number was stored.
            /// </summary>
            public uint Id { get { return this["Id"] is DBNull ? default(uint) : (uint)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            /// <summary>
            /// ReadLevel, like WriteLevel below, reads 0 when unset. IsReadLevelNull tests this
            /// column for DBNull, whereas IsReadLevel reads the separate flag column.
            /// </summary>
            public uint ReadLevel { get { return this["ReadLevel"] is DBNull ? default(uint) : (uint)this["ReadLevel"]; } set { this["ReadLevel"] = value; } }
            public bool IsReadLevelNull() { return IsNull("ReadLevel"); }
            public void SetReadLevelNull() { this["ReadLevel"] = DBNull.Value; }
            public uint WriteLevel { get { return this["WriteLevel"] is DBNull ? default(uint) : (uint)this["WriteLevel"]; } set { this["WriteLevel"] = value; } }
            public bool IsWriteLevelNull() { return IsNull("WriteLevel"); }
            public void SetWriteLevelNull() { this["WriteLevel"] = DBNull.Value; }
            public bool IsReadLevel { get { return this["IsReadLevel"] is DBNull ? default(bool) : (bool)this["IsReadLevel"]; } set { this["IsReadLevel"] = value; } }
            public bool IsIsReadLevelNull() { return IsNull("IsReadLevel"); }
            public void SetIsReadLevelNull() { this["IsReadLevel"] = DBNull.Value; }
            public bool IsWriteLevel { get { return this["IsWriteLevel"] is DBNull ? default(bool) : (bool)this["IsWriteLevel"]; } set { this["IsWriteLevel"] = value; } }
            public bool IsIsWriteLevelNull() { return IsNull("IsWriteLevel"); }
            public void SetIsWriteLevelNull() { this["IsWriteLevel"] = DBNull.Value; }
            public int Position { get { return this["Position"] is DBNull ? default(int) : (int)this["Position"]; } set { this["Position"] = value; } }
            public bool IsPositionNull() { return IsNull("Position"); }
            public void SetPositionNull() { this["Position"] = DBNull.Value; }
            public bool IsName { get { return this["IsName"] is DBNull ? default(bool) : (bool)this["IsName"]; } set { this["IsName"] = value; } }
            public bool IsIsNameNull() { return IsNull("IsName"); }
            public void SetIsNameNull() { this["IsName"] = DBNull.Value; }
            public bool IsIntroduction { get { return this["IsIntroduction"] is DBNull ? default(bool) : (bool)this["IsIntroduction"]; } set { this["IsIntroduction"] = value; } }
            public bool IsIsIntroductionNull() { return IsNull("IsIntroduction"); }
            public void SetIsIntroductionNull() { this["IsIntroduction"] = DBNull.Value; }
            public bool Hide { get { return this["Hide"] is DBNull ? default(bool) : (bool)this["Hide"]; } set { this["Hide"] = value; } }
            public bool IsHideNull() { return IsNull("Hide"); }
            public void SetHideNull() { this["Hide"] = DBNull.Value; }
            /// <summary>
            /// The getter returns the ParentGroup text of the parameter's group row, or null when
            /// there is no group or that group's ParentGroup is DBNull. The column carries an
            /// expression, so it is read-only, and the setter's assignment is refused with
            /// ReadOnlyException.
            /// </summary>
            public string ParentGroup { get { return this["ParentGroup"] is DBNull ? default(string) : (string)this["ParentGroup"]; } set { this["ParentGroup"] = value; } }
            public bool IsParentGroupNull() { return IsNull("ParentGroup"); }
            public void SetParentGroupNull() { this["ParentGroup"] = DBNull.Value; }
            /// <summary>
            /// There is no IsTB_Group_IdNull. A DBNull foreign key and a link to the group with id
            /// 0 both read 0, so test TB_GroupRow for null instead.
            /// </summary>
            public int TB_Group_Id { get { return this["TB_Group_Id"] is DBNull ? default(int) : (int)this["TB_Group_Id"]; } set { this["TB_Group_Id"] = value; } }
            /// <summary>
            /// Assigning another group rewrites TB_Group_Id. ParentGroup then follows the new
            /// group, because the expression is evaluated against whichever parent row the
            /// parameter has.
            /// </summary>
            public TB_GroupRow TB_GroupRow { get { return (TB_GroupRow)GetParentRow("TB_Group_TB_Parameter"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Group_TB_Parameter"]); } }
            /// <summary>
            /// This returns only the rows of this relation. Save group flags come from the separate
            /// getter below, even though both kinds hang off the same parameter key.
            /// </summary>
            public TB_SubParameterRow[] GetTB_SubParameterRows() { return Array.ConvertAll(GetChildRows("TB_Parameter_TB_SubParameter"), r => (TB_SubParameterRow)r); }
            public TB_SaveGroupFlagRow[] GetTB_SaveGroupFlagRows() { return Array.ConvertAll(GetChildRows("TB_Parameter_TB_SaveGroupFlag"), r => (TB_SaveGroupFlagRow)r); }
        }

        public partial class TB_SubParameterDataTable : DataTable, IEnumerable<TB_SubParameterRow>
        {
            /// <summary>
            /// Sub parameters have no key of their own, so nothing can hang below them. Their only
            /// hidden column is the foreign key to the parameter.
            /// </summary>
            public TB_SubParameterDataTable()
            {
                TableName = "TB_SubParameter";
                Columns.Add("Name", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add("ShowType", typeof(string));
                // Min, Max and Default are doubles that sit beside the flags IsMin, IsMax and
                // IsDefault. The schema neither orders Min and Max nor keeps Default between them,
                // so a row with Min 10 and Max 5 is stored as given.
                Columns.Add("Min", typeof(double));
                Columns.Add("Max", typeof(double));
                Columns.Add("Default", typeof(double));
                // MaxStringLen is an int with its own flag IsMaxStringLen. The schema does not
                // compare it with the length of DefaultString.
                Columns.Add("MaxStringLen", typeof(int));
                Columns.Add("IsMin", typeof(bool));
                Columns.Add("IsMax", typeof(bool));
                Columns.Add("IsMaxStringLen", typeof(bool));
                Columns.Add("IsDefault", typeof(bool));
                // This is stored as a plain string. No relation joins it to
                // TB_ValueSubstitutionTextEntry.Key, so the data set accepts a key that matches no
                // entry, or one that matches several.
                Columns.Add("ValueSubstitutionKey", typeof(string));
                Columns.Add("DefaultString", typeof(string));
                Columns.Add("IsNumerical", typeof(bool));
                Columns.Add("Unit", typeof(string));
                Columns.Add("IsUnit", typeof(bool));
                Columns.Add("IsName", typeof(bool));
                Columns.Add("IsIntroduction", typeof(bool));
                // BitTextKey is likewise a plain string. The data set does not check it against
                // TB_BitTextEntry.Key.
                Columns.Add("BitTextKey", typeof(string));
                Columns.Add(new DataColumn("TB_Parameter_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn ShowTypeColumn { get { return Columns["ShowType"]; } }
            public DataColumn MinColumn { get { return Columns["Min"]; } }
            public DataColumn MaxColumn { get { return Columns["Max"]; } }
            public DataColumn DefaultColumn { get { return Columns["Default"]; } }
            public DataColumn MaxStringLenColumn { get { return Columns["MaxStringLen"]; } }
            public DataColumn IsMinColumn { get { return Columns["IsMin"]; } }
            public DataColumn IsMaxColumn { get { return Columns["IsMax"]; } }
            public DataColumn IsMaxStringLenColumn { get { return Columns["IsMaxStringLen"]; } }
            public DataColumn IsDefaultColumn { get { return Columns["IsDefault"]; } }
            public DataColumn ValueSubstitutionKeyColumn { get { return Columns["ValueSubstitutionKey"]; } }
            public DataColumn DefaultStringColumn { get { return Columns["DefaultString"]; } }
            public DataColumn IsNumericalColumn { get { return Columns["IsNumerical"]; } }
            public DataColumn UnitColumn { get { return Columns["Unit"]; } }
            public DataColumn IsUnitColumn { get { return Columns["IsUnit"]; } }
            public DataColumn IsNameColumn { get { return Columns["IsName"]; } }
            public DataColumn IsIntroductionColumn { get { return Columns["IsIntroduction"]; } }
            public DataColumn BitTextKeyColumn { get { return Columns["BitTextKey"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SubParameterRow this[int index] { get { return (TB_SubParameterRow)Rows[index]; } }
            /// <summary>
            /// Nineteen column values plus an optional parent are taken. A null parameter row
            /// leaves TB_Parameter_Id DBNull. Numbers and flags are stored as given, so only string
            /// arguments passed as null leave a column DBNull.
            /// </summary>
            public TB_SubParameterRow AddTB_SubParameterRow(TB_ParameterRow parentTB_ParameterRowByTB_Parameter_TB_SubParameter, string Name, string Introduction, string ShowType, double Min, double Max, double Default, int MaxStringLen, bool IsMin, bool IsMax, bool IsMaxStringLen, bool IsDefault, string ValueSubstitutionKey, string DefaultString, bool IsNumerical, string Unit, bool IsUnit, bool IsName, bool IsIntroduction, string BitTextKey)
            {
                TB_SubParameterRow row = (TB_SubParameterRow)NewRow();
                if (parentTB_ParameterRowByTB_Parameter_TB_SubParameter != null) row["TB_Parameter_Id"] = parentTB_ParameterRowByTB_Parameter_TB_SubParameter["TB_Parameter_Id"];
                row["Name"] = Name;
                row["Introduction"] = Introduction;
                row["ShowType"] = ShowType;
                row["Min"] = Min;
                row["Max"] = Max;
                row["Default"] = Default;
                row["MaxStringLen"] = MaxStringLen;
                row["IsMin"] = IsMin;
                row["IsMax"] = IsMax;
                row["IsMaxStringLen"] = IsMaxStringLen;
                row["IsDefault"] = IsDefault;
                row["ValueSubstitutionKey"] = ValueSubstitutionKey;
                row["DefaultString"] = DefaultString;
                row["IsNumerical"] = IsNumerical;
                row["Unit"] = Unit;
                row["IsUnit"] = IsUnit;
                row["IsName"] = IsName;
                row["IsIntroduction"] = IsIntroduction;
                row["BitTextKey"] = BitTextKey;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SubParameterRow(TB_SubParameterRow row) { Rows.Add(row); }
            /// <summary>
            /// A sub parameter has no children, so removing one affects no other table.
            /// </summary>
            public void RemoveTB_SubParameterRow(TB_SubParameterRow row) { Rows.Remove(row); }
            public TB_SubParameterRow NewTB_SubParameterRow() { return (TB_SubParameterRow)NewRow(); }
            public IEnumerator<TB_SubParameterRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SubParameterRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SubParameterDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SubParameterRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SubParameterRow); }
        }

        public partial class TB_SubParameterRow : DataRow
        {
            internal TB_SubParameterRow(DataRowBuilder builder) : base(builder) { }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public string ShowType { get { return this["ShowType"] is DBNull ? default(string) : (string)this["ShowType"]; } set { this["ShowType"] = value; } }
            public bool IsShowTypeNull() { return IsNull("ShowType"); }
            public void SetShowTypeNull() { this["ShowType"] = DBNull.Value; }
            /// <summary>
            /// An unset Min reads 0.0, just like an explicit Min of 0.0. IsMinNull tests this
            /// column for DBNull, while the IsMin property reads the separate flag.
            /// </summary>
            public double Min { get { return this["Min"] is DBNull ? default(double) : (double)this["Min"]; } set { this["Min"] = value; } }
            public bool IsMinNull() { return IsNull("Min"); }
            public void SetMinNull() { this["Min"] = DBNull.Value; }
            public double Max { get { return this["Max"] is DBNull ? default(double) : (double)this["Max"]; } set { this["Max"] = value; } }
            public bool IsMaxNull() { return IsNull("Max"); }
            public void SetMaxNull() { this["Max"] = DBNull.Value; }
            public double Default { get { return this["Default"] is DBNull ? default(double) : (double)this["Default"]; } set { this["Default"] = value; } }
            public bool IsDefaultNull() { return IsNull("Default"); }
            public void SetDefaultNull() { this["Default"] = DBNull.Value; }
            public int MaxStringLen { get { return this["MaxStringLen"] is DBNull ? default(int) : (int)this["MaxStringLen"]; } set { this["MaxStringLen"] = value; } }
            public bool IsMaxStringLenNull() { return IsNull("MaxStringLen"); }
            public void SetMaxStringLenNull() { this["MaxStringLen"] = DBNull.Value; }
            /// <summary>
            /// IsIsMinNull tests the IsMin flag column for DBNull. Do not confuse it with
            /// IsMinNull, which tests Min.
            /// </summary>
            public bool IsMin { get { return this["IsMin"] is DBNull ? default(bool) : (bool)this["IsMin"]; } set { this["IsMin"] = value; } }
            public bool IsIsMinNull() { return IsNull("IsMin"); }
            public void SetIsMinNull() { this["IsMin"] = DBNull.Value; }
            public bool IsMax { get { return this["IsMax"] is DBNull ? default(bool) : (bool)this["IsMax"]; } set { this["IsMax"] = value; } }
            public bool IsIsMaxNull() { return IsNull("IsMax"); }
            public void SetIsMaxNull() { this["IsMax"] = DBNull.Value; }
            public bool IsMaxStringLen { get { return this["IsMaxStringLen"] is DBNull ? default(bool) : (bool)this["IsMaxStringLen"]; } set { this["IsMaxStringLen"] = value; } }
            public bool IsIsMaxStringLenNull() { return IsNull("IsMaxStringLen"); }
            public void SetIsMaxStringLenNull() { this["IsMaxStringLen"] = DBNull.Value; }
            public bool IsDefault { get { return this["IsDefault"] is DBNull ? default(bool) : (bool)this["IsDefault"]; } set { this["IsDefault"] = value; } }
            public bool IsIsDefaultNull() { return IsNull("IsDefault"); }
            public void SetIsDefaultNull() { this["IsDefault"] = DBNull.Value; }
            public string ValueSubstitutionKey { get { return this["ValueSubstitutionKey"] is DBNull ? default(string) : (string)this["ValueSubstitutionKey"]; } set { this["ValueSubstitutionKey"] = value; } }
            public bool IsValueSubstitutionKeyNull() { return IsNull("ValueSubstitutionKey"); }
            public void SetValueSubstitutionKeyNull() { this["ValueSubstitutionKey"] = DBNull.Value; }
            public string DefaultString { get { return this["DefaultString"] is DBNull ? default(string) : (string)this["DefaultString"]; } set { this["DefaultString"] = value; } }
            public bool IsDefaultStringNull() { return IsNull("DefaultString"); }
            public void SetDefaultStringNull() { this["DefaultString"] = DBNull.Value; }
            public bool IsNumerical { get { return this["IsNumerical"] is DBNull ? default(bool) : (bool)this["IsNumerical"]; } set { this["IsNumerical"] = value; } }
            public bool IsIsNumericalNull() { return IsNull("IsNumerical"); }
            public void SetIsNumericalNull() { this["IsNumerical"] = DBNull.Value; }
            public string Unit { get { return this["Unit"] is DBNull ? default(string) : (string)this["Unit"]; } set { this["Unit"] = value; } }
            public bool IsUnitNull() { return IsNull("Unit"); }
            public void SetUnitNull() { this["Unit"] = DBNull.Value; }
            public bool IsUnit { get { return this["IsUnit"] is DBNull ? default(bool) : (bool)this["IsUnit"]; } set { this["IsUnit"] = value; } }
            public bool IsIsUnitNull() { return IsNull("IsUnit"); }
            public void SetIsUnitNull() { this["IsUnit"] = DBNull.Value; }
            public bool IsName { get { return this["IsName"] is DBNull ? default(bool) : (bool)this["IsName"]; } set { this["IsName"] = value; } }
            public bool IsIsNameNull() { return IsNull("IsName"); }
            public void SetIsNameNull() { this["IsName"] = DBNull.Value; }
            public bool IsIntroduction { get { return this["IsIntroduction"] is DBNull ? default(bool) : (bool)this["IsIntroduction"]; } set { this["IsIntroduction"] = value; } }
            public bool IsIsIntroductionNull() { return IsNull("IsIntroduction"); }
            public void SetIsIntroductionNull() { this["IsIntroduction"] = DBNull.Value; }
            public string BitTextKey { get { return this["BitTextKey"] is DBNull ? default(string) : (string)this["BitTextKey"]; } set { this["BitTextKey"] = value; } }
            public bool IsBitTextKeyNull() { return IsNull("BitTextKey"); }
            public void SetBitTextKeyNull() { this["BitTextKey"] = DBNull.Value; }
            public int TB_Parameter_Id { get { return this["TB_Parameter_Id"] is DBNull ? default(int) : (int)this["TB_Parameter_Id"]; } set { this["TB_Parameter_Id"] = value; } }
            /// <summary>
            /// Assigning another parameter moves the sub parameter by rewriting TB_Parameter_Id.
            /// Assigning null detaches it from any parameter.
            /// </summary>
            public TB_ParameterRow TB_ParameterRow { get { return (TB_ParameterRow)GetParentRow("TB_Parameter_TB_SubParameter"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Parameter_TB_SubParameter"]); } }
        }

        public partial class TB_SignalDataTable : DataTable, IEnumerable<TB_SignalRow>
        {
            /// <summary>
            /// Id and SubId are uint columns, and the pair is not constrained to be unique. Signals
            /// carry no key of their own, only the hidden foreign key to their group.
            /// </summary>
            public TB_SignalDataTable()
            {
                TableName = "TB_Signal";
                Columns.Add("Id", typeof(uint));
                Columns.Add("SubId", typeof(uint));
                Columns.Add("Name", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add("IsName", typeof(bool));
                Columns.Add("IsIntroduction", typeof(bool));
                Columns.Add("SignalType", typeof(string));
                Columns.Add("Position", typeof(int));
                // Level sits beside the flag IsLevel. Both are stored independently, as with the
                // parameter levels.
                Columns.Add("Level", typeof(uint));
                Columns.Add("IsLevel", typeof(bool));
                Columns.Add("Hide", typeof(bool));
                Columns.Add(new DataColumn("TB_Group_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IdColumn { get { return Columns["Id"]; } }
            public DataColumn SubIdColumn { get { return Columns["SubId"]; } }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn IsNameColumn { get { return Columns["IsName"]; } }
            public DataColumn IsIntroductionColumn { get { return Columns["IsIntroduction"]; } }
            public DataColumn SignalTypeColumn { get { return Columns["SignalType"]; } }
            public DataColumn PositionColumn { get { return Columns["Position"]; } }
            public DataColumn LevelColumn { get { return Columns["Level"]; } }
            public DataColumn IsLevelColumn { get { return Columns["IsLevel"]; } }
            public DataColumn HideColumn { get { return Columns["Hide"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SignalRow this[int index] { get { return (TB_SignalRow)Rows[index]; } }
            /// <summary>
            /// A null group row leaves TB_Group_Id DBNull. Otherwise the group's key is copied, and
            /// that group must already be in TB_Group.
            /// </summary>
            public TB_SignalRow AddTB_SignalRow(TB_GroupRow parentTB_GroupRowByTB_Group_TB_Signal, uint Id, uint SubId, string Name, string Introduction, bool IsName, bool IsIntroduction, string SignalType, int Position, uint Level, bool IsLevel, bool Hide)
            {
                TB_SignalRow row = (TB_SignalRow)NewRow();
                if (parentTB_GroupRowByTB_Group_TB_Signal != null) row["TB_Group_Id"] = parentTB_GroupRowByTB_Group_TB_Signal["TB_Group_Id"];
                row["Id"] = Id;
                row["SubId"] = SubId;
                row["Name"] = Name;
                row["Introduction"] = Introduction;
                row["IsName"] = IsName;
                row["IsIntroduction"] = IsIntroduction;
                row["SignalType"] = SignalType;
                row["Position"] = Position;
                row["Level"] = Level;
                row["IsLevel"] = IsLevel;
                row["Hide"] = Hide;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SignalRow(TB_SignalRow row) { Rows.Add(row); }
            /// <summary>
            /// A signal has no children, so removing one deletes nothing else.
            /// </summary>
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
            public uint Id { get { return this["Id"] is DBNull ? default(uint) : (uint)this["Id"]; } set { this["Id"] = value; } }
            public bool IsIdNull() { return IsNull("Id"); }
            public void SetIdNull() { this["Id"] = DBNull.Value; }
            public uint SubId { get { return this["SubId"] is DBNull ? default(uint) : (uint)this["SubId"]; } set { this["SubId"] = value; } }
            public bool IsSubIdNull() { return IsNull("SubId"); }
            public void SetSubIdNull() { this["SubId"] = DBNull.Value; }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public bool IsName { get { return this["IsName"] is DBNull ? default(bool) : (bool)this["IsName"]; } set { this["IsName"] = value; } }
            public bool IsIsNameNull() { return IsNull("IsName"); }
            public void SetIsNameNull() { this["IsName"] = DBNull.Value; }
            public bool IsIntroduction { get { return this["IsIntroduction"] is DBNull ? default(bool) : (bool)this["IsIntroduction"]; } set { this["IsIntroduction"] = value; } }
            public bool IsIsIntroductionNull() { return IsNull("IsIntroduction"); }
            public void SetIsIntroductionNull() { this["IsIntroduction"] = DBNull.Value; }
            public string SignalType { get { return this["SignalType"] is DBNull ? default(string) : (string)this["SignalType"]; } set { this["SignalType"] = value; } }
            public bool IsSignalTypeNull() { return IsNull("SignalType"); }
            public void SetSignalTypeNull() { this["SignalType"] = DBNull.Value; }
            public int Position { get { return this["Position"] is DBNull ? default(int) : (int)this["Position"]; } set { this["Position"] = value; } }
            public bool IsPositionNull() { return IsNull("Position"); }
            public void SetPositionNull() { this["Position"] = DBNull.Value; }
            /// <summary>
            /// An unset Level reads 0, the same as a stored 0; IsLevelNull tells the two apart.
            /// </summary>
            public uint Level { get { return this["Level"] is DBNull ? default(uint) : (uint)this["Level"]; } set { this["Level"] = value; } }
            public bool IsLevelNull() { return IsNull("Level"); }
            public void SetLevelNull() { this["Level"] = DBNull.Value; }
            public bool IsLevel { get { return this["IsLevel"] is DBNull ? default(bool) : (bool)this["IsLevel"]; } set { this["IsLevel"] = value; } }
            public bool IsIsLevelNull() { return IsNull("IsLevel"); }
            public void SetIsLevelNull() { this["IsLevel"] = DBNull.Value; }
            public bool Hide { get { return this["Hide"] is DBNull ? default(bool) : (bool)this["Hide"]; } set { this["Hide"] = value; } }
            public bool IsHideNull() { return IsNull("Hide"); }
            public void SetHideNull() { this["Hide"] = DBNull.Value; }
            public int TB_Group_Id { get { return this["TB_Group_Id"] is DBNull ? default(int) : (int)this["TB_Group_Id"]; } set { this["TB_Group_Id"] = value; } }
            /// <summary>
            /// The setter moves the signal to another group by rewriting TB_Group_Id, and null
            /// leaves it without a group.
            /// </summary>
            public TB_GroupRow TB_GroupRow { get { return (TB_GroupRow)GetParentRow("TB_Group_TB_Signal"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Group_TB_Signal"]); } }
        }

        public partial class TB_ValueSubstitutionTextEntryDataTable : DataTable, IEnumerable<TB_ValueSubstitutionTextEntryRow>
        {
            /// <summary>
            /// Only Key is written to XML. The hidden auto-increment primary key links the text
            /// rows, and the hidden TB_Device_Id links the entry to its device.
            /// </summary>
            public TB_ValueSubstitutionTextEntryDataTable()
            {
                TableName = "TB_ValueSubstitutionTextEntry";
                Columns.Add("Key", typeof(string));
                Columns.Add(new DataColumn("TB_ValueSubstitutionTextEntry_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                Constraints.Add(new UniqueConstraint(Columns["TB_ValueSubstitutionTextEntry_Id"], true));
                Columns.Add(new DataColumn("TB_Device_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn KeyColumn { get { return Columns["Key"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_ValueSubstitutionTextEntryRow this[int index] { get { return (TB_ValueSubstitutionTextEntryRow)Rows[index]; } }
            /// <summary>
            /// A null device row leaves the entry without a device. Otherwise the device must
            /// already be in TB_Device, or Rows.Add fails the foreign key.
            /// </summary>
            public TB_ValueSubstitutionTextEntryRow AddTB_ValueSubstitutionTextEntryRow(TB_DeviceRow parentTB_DeviceRowByTB_Device_TB_ValueSubstitutionTextEntry, string Key)
            {
                TB_ValueSubstitutionTextEntryRow row = (TB_ValueSubstitutionTextEntryRow)NewRow();
                if (parentTB_DeviceRowByTB_Device_TB_ValueSubstitutionTextEntry != null) row["TB_Device_Id"] = parentTB_DeviceRowByTB_Device_TB_ValueSubstitutionTextEntry["TB_Device_Id"];
                row["Key"] = Key;
                Rows.Add(row);
                return row;
            }
            public void AddTB_ValueSubstitutionTextEntryRow(TB_ValueSubstitutionTextEntryRow row) { Rows.Add(row); }
            /// <summary>
            /// Removing an entry deletes its text rows through the cascading foreign key.
            /// </summary>
            public void RemoveTB_ValueSubstitutionTextEntryRow(TB_ValueSubstitutionTextEntryRow row) { Rows.Remove(row); }
            public TB_ValueSubstitutionTextEntryRow NewTB_ValueSubstitutionTextEntryRow() { return (TB_ValueSubstitutionTextEntryRow)NewRow(); }
            public IEnumerator<TB_ValueSubstitutionTextEntryRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_ValueSubstitutionTextEntryRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_ValueSubstitutionTextEntryDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ValueSubstitutionTextEntryRow(builder); }
            protected override Type GetRowType() { return typeof(TB_ValueSubstitutionTextEntryRow); }
        }

        public partial class TB_ValueSubstitutionTextEntryRow : DataRow
        {
            internal TB_ValueSubstitutionTextEntryRow(DataRowBuilder builder) : base(builder) { }
            public string Key { get { return this["Key"] is DBNull ? default(string) : (string)this["Key"]; } set { this["Key"] = value; } }
            public bool IsKeyNull() { return IsNull("Key"); }
            public void SetKeyNull() { this["Key"] = DBNull.Value; }
            public int TB_Device_Id { get { return this["TB_Device_Id"] is DBNull ? default(int) : (int)this["TB_Device_Id"]; } set { this["TB_Device_Id"] = value; } }
            public TB_DeviceRow TB_DeviceRow { get { return (TB_DeviceRow)GetParentRow("TB_Device_TB_ValueSubstitutionTextEntry"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Device_TB_ValueSubstitutionTextEntry"]); } }
            /// <summary>
            /// Each call returns a fresh array of this entry's text rows, linked by
            /// TB_ValueSubstitutionTextEntry_Id.
            /// </summary>
            public TB_ValueSubstitutionTextRow[] GetTB_ValueSubstitutionTextRows() { return Array.ConvertAll(GetChildRows("TB_ValueSubstitutionTextEntry_TB_ValueSubstitutionText"), r => (TB_ValueSubstitutionTextRow)r); }
        }

        public partial class TB_ValueSubstitutionTextDataTable : DataTable, IEnumerable<TB_ValueSubstitutionTextRow>
        {
            /// <summary>
            /// Text rows hold no key of their own. The hidden foreign key ties each one to its
            /// entry, and nothing can hang below a text row.
            /// </summary>
            public TB_ValueSubstitutionTextDataTable()
            {
                TableName = "TB_ValueSubstitutionText";
                Columns.Add("ShortText", typeof(string));
                // Value is an int with no unique constraint, so two texts under one entry may
                // carry the same Value.
                Columns.Add("Value", typeof(int));
                Columns.Add("Introduction", typeof(string));
                // GroupGuid is a plain string that no relation ties to TB_Group.Guid. A value
                // naming no group is stored unchanged.
                Columns.Add("GroupGuid", typeof(string));
                Columns.Add(new DataColumn("TB_ValueSubstitutionTextEntry_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn ShortTextColumn { get { return Columns["ShortText"]; } }
            public DataColumn ValueColumn { get { return Columns["Value"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public DataColumn GroupGuidColumn { get { return Columns["GroupGuid"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_ValueSubstitutionTextRow this[int index] { get { return (TB_ValueSubstitutionTextRow)Rows[index]; } }
            /// <summary>
            /// A null entry row leaves TB_ValueSubstitutionTextEntry_Id DBNull. Otherwise the
            /// entry's key is copied; for example, an entry with id 3 gives the text 3.
            /// </summary>
            public TB_ValueSubstitutionTextRow AddTB_ValueSubstitutionTextRow(TB_ValueSubstitutionTextEntryRow parentTB_ValueSubstitutionTextEntryRowByTB_ValueSubstitutionTextEntry_TB_ValueSubstitutionText, string ShortText, int Value, string Introduction, string GroupGuid)
            {
                TB_ValueSubstitutionTextRow row = (TB_ValueSubstitutionTextRow)NewRow();
                if (parentTB_ValueSubstitutionTextEntryRowByTB_ValueSubstitutionTextEntry_TB_ValueSubstitutionText != null) row["TB_ValueSubstitutionTextEntry_Id"] = parentTB_ValueSubstitutionTextEntryRowByTB_ValueSubstitutionTextEntry_TB_ValueSubstitutionText["TB_ValueSubstitutionTextEntry_Id"];
                row["ShortText"] = ShortText;
                row["Value"] = Value;
                row["Introduction"] = Introduction;
                row["GroupGuid"] = GroupGuid;
                Rows.Add(row);
                return row;
            }
            public void AddTB_ValueSubstitutionTextRow(TB_ValueSubstitutionTextRow row) { Rows.Add(row); }
            public void RemoveTB_ValueSubstitutionTextRow(TB_ValueSubstitutionTextRow row) { Rows.Remove(row); }
            public TB_ValueSubstitutionTextRow NewTB_ValueSubstitutionTextRow() { return (TB_ValueSubstitutionTextRow)NewRow(); }
            public IEnumerator<TB_ValueSubstitutionTextRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_ValueSubstitutionTextRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_ValueSubstitutionTextDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ValueSubstitutionTextRow(builder); }
            protected override Type GetRowType() { return typeof(TB_ValueSubstitutionTextRow); }
        }

        public partial class TB_ValueSubstitutionTextRow : DataRow
        {
            internal TB_ValueSubstitutionTextRow(DataRowBuilder builder) : base(builder) { }
            public string ShortText { get { return this["ShortText"] is DBNull ? default(string) : (string)this["ShortText"]; } set { this["ShortText"] = value; } }
            public bool IsShortTextNull() { return IsNull("ShortText"); }
            public void SetShortTextNull() { this["ShortText"] = DBNull.Value; }
            /// <summary>
            /// An unset Value reads 0, the same as a text whose Value is 0. IsValueNull tells the
            /// two apart.
            /// </summary>
            public int Value { get { return this["Value"] is DBNull ? default(int) : (int)this["Value"]; } set { this["Value"] = value; } }
            public bool IsValueNull() { return IsNull("Value"); }
            public void SetValueNull() { this["Value"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public string GroupGuid { get { return this["GroupGuid"] is DBNull ? default(string) : (string)this["GroupGuid"]; } set { this["GroupGuid"] = value; } }
            public bool IsGroupGuidNull() { return IsNull("GroupGuid"); }
            public void SetGroupGuidNull() { this["GroupGuid"] = DBNull.Value; }
            public int TB_ValueSubstitutionTextEntry_Id { get { return this["TB_ValueSubstitutionTextEntry_Id"] is DBNull ? default(int) : (int)this["TB_ValueSubstitutionTextEntry_Id"]; } set { this["TB_ValueSubstitutionTextEntry_Id"] = value; } }
            /// <summary>
            /// Reassigning the entry moves the text to another entry's list by rewriting the hidden
            /// id.
            /// </summary>
            public TB_ValueSubstitutionTextEntryRow TB_ValueSubstitutionTextEntryRow { get { return (TB_ValueSubstitutionTextEntryRow)GetParentRow("TB_ValueSubstitutionTextEntry_TB_ValueSubstitutionText"); } set { SetParentRow(value, Table.DataSet.Relations["TB_ValueSubstitutionTextEntry_TB_ValueSubstitutionText"]); } }
        }

        public partial class TB_BitTextEntryDataTable : DataTable, IEnumerable<TB_BitTextEntryRow>
        {
            /// <summary>
            /// Like the value substitution entries, this table has a visible Key, a hidden
            /// auto-increment primary key for its text rows, and a hidden foreign key to the
            /// device. Key is not kept unique.
            /// </summary>
            public TB_BitTextEntryDataTable()
            {
                TableName = "TB_BitTextEntry";
                Columns.Add("Key", typeof(string));
                Columns.Add(new DataColumn("TB_BitTextEntry_Id", typeof(int)) { AutoIncrement = true, ColumnMapping = MappingType.Hidden });
                Constraints.Add(new UniqueConstraint(Columns["TB_BitTextEntry_Id"], true));
                Columns.Add(new DataColumn("TB_Device_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn KeyColumn { get { return Columns["Key"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_BitTextEntryRow this[int index] { get { return (TB_BitTextEntryRow)Rows[index]; } }
            /// <summary>
            /// A null device row leaves TB_Device_Id DBNull. A given device must already be in
            /// TB_Device.
            /// </summary>
            public TB_BitTextEntryRow AddTB_BitTextEntryRow(TB_DeviceRow parentTB_DeviceRowByTB_Device_TB_BitTextEntry, string Key)
            {
                TB_BitTextEntryRow row = (TB_BitTextEntryRow)NewRow();
                if (parentTB_DeviceRowByTB_Device_TB_BitTextEntry != null) row["TB_Device_Id"] = parentTB_DeviceRowByTB_Device_TB_BitTextEntry["TB_Device_Id"];
                row["Key"] = Key;
                Rows.Add(row);
                return row;
            }
            public void AddTB_BitTextEntryRow(TB_BitTextEntryRow row) { Rows.Add(row); }
            public void RemoveTB_BitTextEntryRow(TB_BitTextEntryRow row) { Rows.Remove(row); }
            public TB_BitTextEntryRow NewTB_BitTextEntryRow() { return (TB_BitTextEntryRow)NewRow(); }
            public IEnumerator<TB_BitTextEntryRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_BitTextEntryRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_BitTextEntryDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_BitTextEntryRow(builder); }
            protected override Type GetRowType() { return typeof(TB_BitTextEntryRow); }
        }

        public partial class TB_BitTextEntryRow : DataRow
        {
            internal TB_BitTextEntryRow(DataRowBuilder builder) : base(builder) { }
            public string Key { get { return this["Key"] is DBNull ? default(string) : (string)this["Key"]; } set { this["Key"] = value; } }
            public bool IsKeyNull() { return IsNull("Key"); }
            public void SetKeyNull() { this["Key"] = DBNull.Value; }
            public int TB_Device_Id { get { return this["TB_Device_Id"] is DBNull ? default(int) : (int)this["TB_Device_Id"]; } set { this["TB_Device_Id"] = value; } }
            public TB_DeviceRow TB_DeviceRow { get { return (TB_DeviceRow)GetParentRow("TB_Device_TB_BitTextEntry"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Device_TB_BitTextEntry"]); } }
            /// <summary>
            /// Each call returns a fresh array of this entry's bit text rows.
            /// </summary>
            public TB_BitTextRow[] GetTB_BitTextRows() { return Array.ConvertAll(GetChildRows("TB_BitTextEntry_TB_BitText"), r => (TB_BitTextRow)r); }
        }

        public partial class TB_BitTextDataTable : DataTable, IEnumerable<TB_BitTextRow>
        {
            /// <summary>
            /// BitPosition is a plain int with no range check, so negative positions or repeated
            /// positions under one entry are accepted.
            /// </summary>
            public TB_BitTextDataTable()
            {
                TableName = "TB_BitText";
                Columns.Add("BitPosition", typeof(int));
                Columns.Add("ShortText", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add(new DataColumn("TB_BitTextEntry_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn BitPositionColumn { get { return Columns["BitPosition"]; } }
            public DataColumn ShortTextColumn { get { return Columns["ShortText"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_BitTextRow this[int index] { get { return (TB_BitTextRow)Rows[index]; } }
            /// <summary>
            /// A null entry row leaves the bit text without an entry. Otherwise the entry's hidden
            /// key is copied into TB_BitTextEntry_Id.
            /// </summary>
            public TB_BitTextRow AddTB_BitTextRow(TB_BitTextEntryRow parentTB_BitTextEntryRowByTB_BitTextEntry_TB_BitText, int BitPosition, string ShortText, string Introduction)
            {
                TB_BitTextRow row = (TB_BitTextRow)NewRow();
                if (parentTB_BitTextEntryRowByTB_BitTextEntry_TB_BitText != null) row["TB_BitTextEntry_Id"] = parentTB_BitTextEntryRowByTB_BitTextEntry_TB_BitText["TB_BitTextEntry_Id"];
                row["BitPosition"] = BitPosition;
                row["ShortText"] = ShortText;
                row["Introduction"] = Introduction;
                Rows.Add(row);
                return row;
            }
            public void AddTB_BitTextRow(TB_BitTextRow row) { Rows.Add(row); }
            public void RemoveTB_BitTextRow(TB_BitTextRow row) { Rows.Remove(row); }
            public TB_BitTextRow NewTB_BitTextRow() { return (TB_BitTextRow)NewRow(); }
            public IEnumerator<TB_BitTextRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_BitTextRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_BitTextDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_BitTextRow(builder); }
            protected override Type GetRowType() { return typeof(TB_BitTextRow); }
        }

        public partial class TB_BitTextRow : DataRow
        {
            internal TB_BitTextRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An unset BitPosition reads 0, which looks exactly like bit 0. IsBitPositionNull is
            /// the only way to tell them apart.
            /// </summary>
            public int BitPosition { get { return this["BitPosition"] is DBNull ? default(int) : (int)this["BitPosition"]; } set { this["BitPosition"] = value; } }
            public bool IsBitPositionNull() { return IsNull("BitPosition"); }
            public void SetBitPositionNull() { this["BitPosition"] = DBNull.Value; }
            public string ShortText { get { return this["ShortText"] is DBNull ? default(string) : (string)this["ShortText"]; } set { this["ShortText"] = value; } }
            public bool IsShortTextNull() { return IsNull("ShortText"); }
            public void SetShortTextNull() { this["ShortText"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public int TB_BitTextEntry_Id { get { return this["TB_BitTextEntry_Id"] is DBNull ? default(int) : (int)this["TB_BitTextEntry_Id"]; } set { this["TB_BitTextEntry_Id"] = value; } }
            /// <summary>
            /// Reassigning the entry moves the bit text to another entry by rewriting
            /// TB_BitTextEntry_Id, and null detaches it.
            /// </summary>
            public TB_BitTextEntryRow TB_BitTextEntryRow { get { return (TB_BitTextEntryRow)GetParentRow("TB_BitTextEntry_TB_BitText"); } set { SetParentRow(value, Table.DataSet.Relations["TB_BitTextEntry_TB_BitText"]); } }
        }

        public partial class TB_ToolButtonDataTable : DataTable, IEnumerable<TB_ToolButtonRow>
        {
            /// <summary>
            /// Tool buttons hold visible columns plus the hidden foreign key to the device. Guid is
            /// not kept unique, and GroupGuid is not checked against any group.
            /// </summary>
            public TB_ToolButtonDataTable()
            {
                TableName = "TB_ToolButton";
                Columns.Add("Icon", typeof(string));
                Columns.Add("GroupGuid", typeof(string));
                Columns.Add("Text", typeof(string));
                Columns.Add("ToolTip", typeof(string));
                // TextVisible and Hide are independent flags; neither column depends on the other.
                Columns.Add("TextVisible", typeof(bool));
                Columns.Add("Guid", typeof(string));
                Columns.Add("Position", typeof(int));
                Columns.Add("Hide", typeof(bool));
                Columns.Add(new DataColumn("TB_Device_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IconColumn { get { return Columns["Icon"]; } }
            public DataColumn GroupGuidColumn { get { return Columns["GroupGuid"]; } }
            public DataColumn TextColumn { get { return Columns["Text"]; } }
            public DataColumn ToolTipColumn { get { return Columns["ToolTip"]; } }
            public DataColumn TextVisibleColumn { get { return Columns["TextVisible"]; } }
            public DataColumn GuidColumn { get { return Columns["Guid"]; } }
            public DataColumn PositionColumn { get { return Columns["Position"]; } }
            public DataColumn HideColumn { get { return Columns["Hide"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_ToolButtonRow this[int index] { get { return (TB_ToolButtonRow)Rows[index]; } }
            /// <summary>
            /// A null device row leaves TB_Device_Id DBNull. Otherwise the device must already be
            /// in TB_Device.
            /// </summary>
            public TB_ToolButtonRow AddTB_ToolButtonRow(TB_DeviceRow parentTB_DeviceRowByTB_Device_TB_ToolButton, string Icon, string GroupGuid, string Text, string ToolTip, bool TextVisible, string Guid, int Position, bool Hide)
            {
                TB_ToolButtonRow row = (TB_ToolButtonRow)NewRow();
                if (parentTB_DeviceRowByTB_Device_TB_ToolButton != null) row["TB_Device_Id"] = parentTB_DeviceRowByTB_Device_TB_ToolButton["TB_Device_Id"];
                row["Icon"] = Icon;
                row["GroupGuid"] = GroupGuid;
                row["Text"] = Text;
                row["ToolTip"] = ToolTip;
                row["TextVisible"] = TextVisible;
                row["Guid"] = Guid;
                row["Position"] = Position;
                row["Hide"] = Hide;
                Rows.Add(row);
                return row;
            }
            public void AddTB_ToolButtonRow(TB_ToolButtonRow row) { Rows.Add(row); }
            /// <summary>
            /// A tool button has no children, so removing one deletes nothing else.
            /// </summary>
            public void RemoveTB_ToolButtonRow(TB_ToolButtonRow row) { Rows.Remove(row); }
            public TB_ToolButtonRow NewTB_ToolButtonRow() { return (TB_ToolButtonRow)NewRow(); }
            public IEnumerator<TB_ToolButtonRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_ToolButtonRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_ToolButtonDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ToolButtonRow(builder); }
            protected override Type GetRowType() { return typeof(TB_ToolButtonRow); }
        }

        public partial class TB_ToolButtonRow : DataRow
        {
            internal TB_ToolButtonRow(DataRowBuilder builder) : base(builder) { }
            public string Icon { get { return this["Icon"] is DBNull ? default(string) : (string)this["Icon"]; } set { this["Icon"] = value; } }
            public bool IsIconNull() { return IsNull("Icon"); }
            public void SetIconNull() { this["Icon"] = DBNull.Value; }
            public string GroupGuid { get { return this["GroupGuid"] is DBNull ? default(string) : (string)this["GroupGuid"]; } set { this["GroupGuid"] = value; } }
            public bool IsGroupGuidNull() { return IsNull("GroupGuid"); }
            public void SetGroupGuidNull() { this["GroupGuid"] = DBNull.Value; }
            public string Text { get { return this["Text"] is DBNull ? default(string) : (string)this["Text"]; } set { this["Text"] = value; } }
            public bool IsTextNull() { return IsNull("Text"); }
            public void SetTextNull() { this["Text"] = DBNull.Value; }
            public string ToolTip { get { return this["ToolTip"] is DBNull ? default(string) : (string)this["ToolTip"]; } set { this["ToolTip"] = value; } }
            public bool IsToolTipNull() { return IsNull("ToolTip"); }
            public void SetToolTipNull() { this["ToolTip"] = DBNull.Value; }
            /// <summary>
            /// An unset TextVisible reads false, the same as an explicit false; IsTextVisibleNull
            /// separates the two cases.
            /// </summary>
            public bool TextVisible { get { return this["TextVisible"] is DBNull ? default(bool) : (bool)this["TextVisible"]; } set { this["TextVisible"] = value; } }
            public bool IsTextVisibleNull() { return IsNull("TextVisible"); }
            public void SetTextVisibleNull() { this["TextVisible"] = DBNull.Value; }
            public string Guid { get { return this["Guid"] is DBNull ? default(string) : (string)this["Guid"]; } set { this["Guid"] = value; } }
            public bool IsGuidNull() { return IsNull("Guid"); }
            public void SetGuidNull() { this["Guid"] = DBNull.Value; }
            public int Position { get { return this["Position"] is DBNull ? default(int) : (int)this["Position"]; } set { this["Position"] = value; } }
            public bool IsPositionNull() { return IsNull("Position"); }
            public void SetPositionNull() { this["Position"] = DBNull.Value; }
            public bool Hide { get { return this["Hide"] is DBNull ? default(bool) : (bool)this["Hide"]; } set { this["Hide"] = value; } }
            public bool IsHideNull() { return IsNull("Hide"); }
            public void SetHideNull() { this["Hide"] = DBNull.Value; }
            public int TB_Device_Id { get { return this["TB_Device_Id"] is DBNull ? default(int) : (int)this["TB_Device_Id"]; } set { this["TB_Device_Id"] = value; } }
            /// <summary>
            /// Assigning another device rewrites TB_Device_Id, and null leaves the button without a
            /// device.
            /// </summary>
            public TB_DeviceRow TB_DeviceRow { get { return (TB_DeviceRow)GetParentRow("TB_Device_TB_ToolButton"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Device_TB_ToolButton"]); } }
        }

        public partial class TB_SaveGroupDataTable : DataTable, IEnumerable<TB_SaveGroupRow>
        {
            /// <summary>
            /// Save groups carry only Name and Introduction plus the hidden foreign key to the
            /// device. Name is not kept unique.
            /// </summary>
            public TB_SaveGroupDataTable()
            {
                TableName = "TB_SaveGroup";
                Columns.Add("Name", typeof(string));
                Columns.Add("Introduction", typeof(string));
                Columns.Add(new DataColumn("TB_Device_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn NameColumn { get { return Columns["Name"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SaveGroupRow this[int index] { get { return (TB_SaveGroupRow)Rows[index]; } }
            /// <summary>
            /// A null device row leaves TB_Device_Id DBNull. A given device must already be in
            /// TB_Device.
            /// </summary>
            public TB_SaveGroupRow AddTB_SaveGroupRow(TB_DeviceRow parentTB_DeviceRowByTB_Device_TB_SaveGroup, string Name, string Introduction)
            {
                TB_SaveGroupRow row = (TB_SaveGroupRow)NewRow();
                if (parentTB_DeviceRowByTB_Device_TB_SaveGroup != null) row["TB_Device_Id"] = parentTB_DeviceRowByTB_Device_TB_SaveGroup["TB_Device_Id"];
                row["Name"] = Name;
                row["Introduction"] = Introduction;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SaveGroupRow(TB_SaveGroupRow row) { Rows.Add(row); }
            public void RemoveTB_SaveGroupRow(TB_SaveGroupRow row) { Rows.Remove(row); }
            public TB_SaveGroupRow NewTB_SaveGroupRow() { return (TB_SaveGroupRow)NewRow(); }
            public IEnumerator<TB_SaveGroupRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SaveGroupRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SaveGroupDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SaveGroupRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SaveGroupRow); }
        }

        public partial class TB_SaveGroupRow : DataRow
        {
            internal TB_SaveGroupRow(DataRowBuilder builder) : base(builder) { }
            public string Name { get { return this["Name"] is DBNull ? default(string) : (string)this["Name"]; } set { this["Name"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public void SetNameNull() { this["Name"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
            public int TB_Device_Id { get { return this["TB_Device_Id"] is DBNull ? default(int) : (int)this["TB_Device_Id"]; } set { this["TB_Device_Id"] = value; } }
            /// <summary>
            /// The setter moves the save group to another device by rewriting TB_Device_Id.
            /// </summary>
            public TB_DeviceRow TB_DeviceRow { get { return (TB_DeviceRow)GetParentRow("TB_Device_TB_SaveGroup"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Device_TB_SaveGroup"]); } }
        }

        public partial class TB_SaveGroupFlagDataTable : DataTable, IEnumerable<TB_SaveGroupFlagRow>
        {
            /// <summary>
            /// Each row holds a single bool and the hidden foreign key to its parameter. No column
            /// names a save group, so the schema records only the flag rows beneath each parameter.
            /// </summary>
            public TB_SaveGroupFlagDataTable()
            {
                TableName = "TB_SaveGroupFlag";
                Columns.Add("IsMember", typeof(bool));
                Columns.Add(new DataColumn("TB_Parameter_Id", typeof(int)) { ColumnMapping = MappingType.Hidden });
            }
            public DataColumn IsMemberColumn { get { return Columns["IsMember"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_SaveGroupFlagRow this[int index] { get { return (TB_SaveGroupFlagRow)Rows[index]; } }
            /// <summary>
            /// A null parameter row leaves TB_Parameter_Id DBNull. Otherwise that parameter must
            /// already be in TB_Parameter, or Rows.Add fails the foreign key.
            /// </summary>
            public TB_SaveGroupFlagRow AddTB_SaveGroupFlagRow(TB_ParameterRow parentTB_ParameterRowByTB_Parameter_TB_SaveGroupFlag, bool IsMember)
            {
                TB_SaveGroupFlagRow row = (TB_SaveGroupFlagRow)NewRow();
                if (parentTB_ParameterRowByTB_Parameter_TB_SaveGroupFlag != null) row["TB_Parameter_Id"] = parentTB_ParameterRowByTB_Parameter_TB_SaveGroupFlag["TB_Parameter_Id"];
                row["IsMember"] = IsMember;
                Rows.Add(row);
                return row;
            }
            public void AddTB_SaveGroupFlagRow(TB_SaveGroupFlagRow row) { Rows.Add(row); }
            public void RemoveTB_SaveGroupFlagRow(TB_SaveGroupFlagRow row) { Rows.Remove(row); }
            public TB_SaveGroupFlagRow NewTB_SaveGroupFlagRow() { return (TB_SaveGroupFlagRow)NewRow(); }
            public IEnumerator<TB_SaveGroupFlagRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_SaveGroupFlagRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_SaveGroupFlagDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SaveGroupFlagRow(builder); }
            protected override Type GetRowType() { return typeof(TB_SaveGroupFlagRow); }
        }

        public partial class TB_SaveGroupFlagRow : DataRow
        {
            internal TB_SaveGroupFlagRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An unset IsMember reads false, like an explicit false. IsIsMemberNull tests the
            /// column for DBNull.
            /// </summary>
            public bool IsMember { get { return this["IsMember"] is DBNull ? default(bool) : (bool)this["IsMember"]; } set { this["IsMember"] = value; } }
            public bool IsIsMemberNull() { return IsNull("IsMember"); }
            public void SetIsMemberNull() { this["IsMember"] = DBNull.Value; }
            public int TB_Parameter_Id { get { return this["TB_Parameter_Id"] is DBNull ? default(int) : (int)this["TB_Parameter_Id"]; } set { this["TB_Parameter_Id"] = value; } }
            /// <summary>
            /// Assigning another parameter rewrites TB_Parameter_Id, and null detaches the flag
            /// from every parameter.
            /// </summary>
            public TB_ParameterRow TB_ParameterRow { get { return (TB_ParameterRow)GetParentRow("TB_Parameter_TB_SaveGroupFlag"); } set { SetParentRow(value, Table.DataSet.Relations["TB_Parameter_TB_SaveGroupFlag"]); } }
        }

        public partial class TB_DesktopDataTable : DataTable, IEnumerable<TB_DesktopRow>
        {
            /// <summary>
            /// Desktop rows stand alone, with no hidden column, no key and no relation, so nothing
            /// ties a desktop to the device or the header.
            /// </summary>
            public TB_DesktopDataTable()
            {
                TableName = "TB_Desktop";
                // HorizontalDisplayResolution is a plain int. The schema accepts zero or negative
                // values and does not keep them unique.
                Columns.Add("HorizontalDisplayResolution", typeof(int));
                Columns.Add("File", typeof(string));
                Columns.Add("Introduction", typeof(string));
            }
            public DataColumn HorizontalDisplayResolutionColumn { get { return Columns["HorizontalDisplayResolution"]; } }
            public DataColumn FileColumn { get { return Columns["File"]; } }
            public DataColumn IntroductionColumn { get { return Columns["Introduction"]; } }
            public int Count { get { return Rows.Count; } }
            public TB_DesktopRow this[int index] { get { return (TB_DesktopRow)Rows[index]; } }
            /// <summary>
            /// All three columns are set from the arguments. With no key, adding two identical
            /// desktops is accepted.
            /// </summary>
            public TB_DesktopRow AddTB_DesktopRow(int HorizontalDisplayResolution, string File, string Introduction)
            {
                TB_DesktopRow row = (TB_DesktopRow)NewRow();
                row["HorizontalDisplayResolution"] = HorizontalDisplayResolution;
                row["File"] = File;
                row["Introduction"] = Introduction;
                Rows.Add(row);
                return row;
            }
            public void AddTB_DesktopRow(TB_DesktopRow row) { Rows.Add(row); }
            /// <summary>
            /// Desktop rows have no children, so removing one leaves every other table untouched.
            /// </summary>
            public void RemoveTB_DesktopRow(TB_DesktopRow row) { Rows.Remove(row); }
            public TB_DesktopRow NewTB_DesktopRow() { return (TB_DesktopRow)NewRow(); }
            public IEnumerator<TB_DesktopRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_DesktopRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_DesktopDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_DesktopRow(builder); }
            protected override Type GetRowType() { return typeof(TB_DesktopRow); }
        }

        public partial class TB_DesktopRow : DataRow
        {
            internal TB_DesktopRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An unset resolution reads 0, the same as a stored 0;
            /// IsHorizontalDisplayResolutionNull tells the two apart.
            /// </summary>
            public int HorizontalDisplayResolution { get { return this["HorizontalDisplayResolution"] is DBNull ? default(int) : (int)this["HorizontalDisplayResolution"]; } set { this["HorizontalDisplayResolution"] = value; } }
            public bool IsHorizontalDisplayResolutionNull() { return IsNull("HorizontalDisplayResolution"); }
            public void SetHorizontalDisplayResolutionNull() { this["HorizontalDisplayResolution"] = DBNull.Value; }
            /// <summary>
            /// File is stored as given. Nothing here checks that such a file exists or resolves it
            /// to a path.
            /// </summary>
            public string File { get { return this["File"] is DBNull ? default(string) : (string)this["File"]; } set { this["File"] = value; } }
            public bool IsFileNull() { return IsNull("File"); }
            public void SetFileNull() { this["File"] = DBNull.Value; }
            public string Introduction { get { return this["Introduction"] is DBNull ? default(string) : (string)this["Introduction"]; } set { this["Introduction"] = value; } }
            public bool IsIntroductionNull() { return IsNull("Introduction"); }
            public void SetIntroductionNull() { this["Introduction"] = DBNull.Value; }
        }
    }
}
