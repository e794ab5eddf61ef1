/*
 * Builds the typed data set TB_Root in code. The constructor creates ten tables, adds them to
 * Tables, and then links four parent/child pairs through nested relations on hidden int columns.
 * Tables derived from TB_TypedTable define their columns in InitClass, which the shared base
 * constructor calls between BeginInit and EndInit. TB_InfoDataTable and TB_HelpDataTable build
 * their columns directly in their own constructors and expose typed row-change events. The
 * row-change event classes and delegates at the end carry a typed row and its DataRowAction to
 * those events' handlers.
 */
namespace SetupApplication
{
    using System;
    using System.Collections;
    using System.Data;

    // The parts of the typed data set TB_Root that came without their generated code: the data set's
    // own tables and relations, the tables TB_Settings, TB_Programs, TB_Info1, TB_Archives, TB_Info2,
    // TB_AlreadyInstalledFragments, the rest of TB_Info and TB_Help, and the row event types.
    public partial class TB_Root
    {
        /// <summary>
        /// Every table is added before any relation is made, because a DataRelation can only join
        /// columns of tables that already belong to this data set; moving AddRelation above the
        /// Tables.Add calls would make Relations.Add throw.
        /// </summary>
        public TB_Root()
        {
            this.DataSetName = "TB_Root";
            this.Namespace = "http://tempuri.org/Info1.xsd";
            this.BeginInit();
            this.Tables.Add(this.TB_Settings = new TB_SettingsDataTable());
            this.Tables.Add(this.TB_Programs = new TB_ProgramsDataTable());
            this.Tables.Add(this.TB_Info = new TB_InfoDataTable());
            this.Tables.Add(this.TB_UninstallBefore = new TB_UninstallBeforeDataTable());
            this.Tables.Add(this.TB_Batches = new TB_BatchesDataTable());
            this.Tables.Add(this.TB_Info1 = new TB_Info1DataTable());
            this.Tables.Add(this.TB_Archives = new TB_ArchivesDataTable());
            this.Tables.Add(this.TB_Info2 = new TB_Info2DataTable());
            this.Tables.Add(this.TB_AlreadyInstalledFragments = new TB_AlreadyInstalledFragmentsDataTable());
            this.Tables.Add(this.TB_Help = new TB_HelpDataTable());
            // The child tables are written nested in their parent rows; the hidden id columns link them.
            this.AddRelation("TB_Programs_TB_Info", this.TB_Programs.TB_Programs_IdColumn, this.TB_Info.TB_Programs_IdColumn);
            this.AddRelation("TB_Programs_TB_UninstallBefore", this.TB_Programs.TB_Programs_IdColumn, this.TB_UninstallBefore.TB_Programs_IdColumn);
            this.AddRelation("TB_Batches_TB_Info1", this.TB_Batches.TB_Batches_IdColumn, this.TB_Info1.TB_Batches_IdColumn);
            this.AddRelation("TB_Archives_TB_Info2", this.TB_Archives.TB_Archives_IdColumn, this.TB_Info2.TB_Archives_IdColumn);
            this.EndInit();
        }

        /// <summary>
        /// Passing false for createConstraints means the relation adds no unique or foreign-key
        /// constraint of its own. A child row whose id matches no parent is therefore not rejected.
        /// Uniqueness on the parent side comes only from AddIdColumn's constraint, as on
        /// TB_Programs and TB_Archives. Nested = true makes XML reading and writing place child
        /// rows inside their parent's element.
        /// </summary>
        private void AddRelation(string name, DataColumn parent, DataColumn child)
        {
            this.Relations.Add(new DataRelation(name, new DataColumn[] { parent }, new DataColumn[] { child }, false) { Nested = true });
        }

        /// <summary>
        /// Get-only auto properties, assigned once in the constructor, so each one returns the same
        /// table instance that was added to Tables.
        /// </summary>
        public TB_SettingsDataTable TB_Settings { get; }
        public TB_ProgramsDataTable TB_Programs { get; }
        public TB_InfoDataTable TB_Info { get; }
        public TB_UninstallBeforeDataTable TB_UninstallBefore { get; }
        public TB_BatchesDataTable TB_Batches { get; }
        public TB_Info1DataTable TB_Info1 { get; }
        public TB_ArchivesDataTable TB_Archives { get; }
        public TB_Info2DataTable TB_Info2 { get; }
        public TB_AlreadyInstalledFragmentsDataTable TB_AlreadyInstalledFragments { get; }
        public TB_HelpDataTable TB_Help { get; }

        /// <summary>Common part of the tables written here: typed rows, count, index, enumeration.</summary>
        public abstract class TB_TypedTable<TRow> : DataTable, IEnumerable where TRow : DataRow
        {
            /// <summary>
            /// InitClass runs inside this base constructor, before the derived constructor's body.
            /// The derived tables here have empty bodies, so all their columns exist as soon as
            /// construction returns.
            /// </summary>
            protected TB_TypedTable(string tableName)
            {
                this.TableName = tableName;
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected abstract void InitClass();

            /// <summary>
            /// With hidden set, the column is mapped as MappingType.Hidden and placed in the data
            /// set's XML namespace; otherwise it is a plain element column. Columns made here allow
            /// DBNull, because only AddIdColumn changes that.
            /// </summary>
            protected DataColumn AddColumn(string name, Type type, bool hidden = false)
            {
                DataColumn column = new DataColumn(name, type, null, hidden ? MappingType.Hidden : MappingType.Element);
                if (hidden)
                {
                    column.Namespace = "http://tempuri.org/Info1.xsd";
                }
                this.Columns.Add(column);
                return column;
            }

            /// <summary>
            /// The UniqueConstraint is created with isPrimaryKey true, so this column becomes the
            /// table's primary key. Its fixed name "Constraint1" means a second call on the same
            /// table would throw a duplicate-name exception, so each table can have at most one id
            /// column. AutoIncrement keeps the default seed and step, so new rows get 0, 1, 2 and
            /// so on.
            /// </summary>
            protected DataColumn AddIdColumn(string name)
            {
                DataColumn column = this.AddColumn(name, typeof(int), true);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { column }, true));
                column.AutoIncrement = true;
                column.AllowDBNull = false;
                return column;
            }

            /// <summary>
            /// Same value as Rows.Count; an empty table gives 0.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// An index outside 0 to Count-1 throws from Rows. The cast holds because
            /// NewRowFromBuilder in each derived table builds a TRow.
            /// </summary>
            public TRow this[int index] { get { return (TRow)this.Rows[index]; } }

            /// <summary>
            /// Enumerates untyped DataRow objects, so a foreach over the table must cast each item
            /// to TRow.
            /// </summary>
            public virtual IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Reports TRow to DataTable as the row type. This works together with each subclass's
            /// NewRowFromBuilder, which must build that same type.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
        }

        /// <summary>
        /// Has no id column, so it has no primary key and takes no part in any relation.
        /// </summary>
        public class TB_SettingsDataTable : TB_TypedTable<TB_SettingsRow>
        {
            public TB_SettingsDataTable() : base("TB_Settings") { }
            public DataColumn DebugModeColumn { get; private set; }
            public DataColumn HelpColumn { get; private set; }
            protected override void InitClass()
            {
                this.DebugModeColumn = this.AddColumn("DebugMode", typeof(bool));
                this.HelpColumn = this.AddColumn("Help", typeof(string));
            }
            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so a copy keeps the typed table class
            /// and its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new TB_SettingsDataTable(); }
            /// <summary>
            /// DataTable.NewRow and row loading build rows through this override, which is why the
            /// indexer's cast holds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SettingsRow(builder); }
        }

        /// <summary>
        /// The id column is added first, so it is column 0; it is the parent key of the TB_Info and
        /// TB_UninstallBefore relations. ShowWaitForm is stored as a byte, not a bool.
        /// </summary>
        public class TB_ProgramsDataTable : TB_TypedTable<TB_ProgramsRow>
        {
            public TB_ProgramsDataTable() : base("TB_Programs") { }
            public DataColumn TB_Programs_IdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn VersionColumn { get; private set; }
            public DataColumn SetupColumn { get; private set; }
            public DataColumn ShowWaitFormColumn { get; private set; }
            public DataColumn CheckIndexVersionColumn { get; private set; }
            public DataColumn CheckedColumn { get; private set; }
            public DataColumn Setup64Column { get; private set; }
            protected override void InitClass()
            {
                this.TB_Programs_IdColumn = this.AddIdColumn("TB_Programs_Id");
                this.NameColumn = this.AddColumn("Name", typeof(string));
                this.VersionColumn = this.AddColumn("Version", typeof(string));
                this.SetupColumn = this.AddColumn("Setup", typeof(string));
                this.ShowWaitFormColumn = this.AddColumn("ShowWaitForm", typeof(byte));
                this.CheckIndexVersionColumn = this.AddColumn("CheckIndexVersion", typeof(bool));
                this.CheckedColumn = this.AddColumn("Checked", typeof(bool));
                this.Setup64Column = this.AddColumn("Setup64", typeof(string));
            }
            protected override DataTable CreateInstance() { return new TB_ProgramsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ProgramsRow(builder); }
        }

        /// <summary>
        /// Same pattern as TB_Programs: the id column comes first and is the parent key of the
        /// TB_Archives_TB_Info2 relation.
        /// </summary>
        public class TB_ArchivesDataTable : TB_TypedTable<TB_ArchivesRow>
        {
            public TB_ArchivesDataTable() : base("TB_Archives") { }
            public DataColumn TB_Archives_IdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn TargetDirColumn { get; private set; }
            public DataColumn ArchiveColumn { get; private set; }
            public DataColumn UnInstallColumn { get; private set; }
            public DataColumn CheckedColumn { get; private set; }
            public DataColumn ShowWaitFormColumn { get; private set; }
            protected override void InitClass()
            {
                this.TB_Archives_IdColumn = this.AddIdColumn("TB_Archives_Id");
                this.NameColumn = this.AddColumn("Name", typeof(string));
                this.TargetDirColumn = this.AddColumn("TargetDir", typeof(string));
                this.ArchiveColumn = this.AddColumn("Archive", typeof(string));
                this.UnInstallColumn = this.AddColumn("UnInstall", typeof(string));
                this.CheckedColumn = this.AddColumn("Checked", typeof(bool));
                this.ShowWaitFormColumn = this.AddColumn("ShowWaitForm", typeof(byte));
            }
            protected override DataTable CreateInstance() { return new TB_ArchivesDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_ArchivesRow(builder); }
        }

        /// <summary>
        /// TB_Batches_Id is a hidden plain int, not an id column: it has no unique constraint and
        /// no auto-increment, so many Info1 rows can point to one batch row.
        /// </summary>
        public class TB_Info1DataTable : TB_TypedTable<TB_Info1Row>
        {
            public TB_Info1DataTable() : base("TB_Info1") { }
            public DataColumn TB_Batches_IdColumn { get; private set; }
            public DataColumn variantColumn { get; private set; }
            public DataColumn deColumn { get; private set; }
            protected override void InitClass()
            {
                this.TB_Batches_IdColumn = this.AddColumn("TB_Batches_Id", typeof(int), true);
                this.variantColumn = this.AddColumn("variant", typeof(string));
                this.deColumn = this.AddColumn("de", typeof(string));
            }
            protected override DataTable CreateInstance() { return new TB_Info1DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_Info1Row(builder); }
        }

        /// <summary>
        /// Same shape as TB_Info1, but TB_Archives_Id points each row at an archive row through the
        /// TB_Archives_TB_Info2 relation.
        /// </summary>
        public class TB_Info2DataTable : TB_TypedTable<TB_Info2Row>
        {
            public TB_Info2DataTable() : base("TB_Info2") { }
            public DataColumn TB_Archives_IdColumn { get; private set; }
            public DataColumn variantColumn { get; private set; }
            public DataColumn deColumn { get; private set; }
            protected override void InitClass()
            {
                this.TB_Archives_IdColumn = this.AddColumn("TB_Archives_Id", typeof(int), true);
                this.variantColumn = this.AddColumn("variant", typeof(string));
                this.deColumn = this.AddColumn("de", typeof(string));
            }
            protected override DataTable CreateInstance() { return new TB_Info2DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_Info2Row(builder); }
        }

        /// <summary>
        /// A single Name column with no key and no relation, so duplicate names are accepted.
        /// </summary>
        public class TB_AlreadyInstalledFragmentsDataTable : TB_TypedTable<TB_AlreadyInstalledFragmentsRow>
        {
            public TB_AlreadyInstalledFragmentsDataTable() : base("TB_AlreadyInstalledFragments") { }
            public DataColumn NameColumn { get; private set; }
            protected override void InitClass()
            {
                this.NameColumn = this.AddColumn("Name", typeof(string));
            }
            protected override DataTable CreateInstance() { return new TB_AlreadyInstalledFragmentsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_AlreadyInstalledFragmentsRow(builder); }
        }

        public partial class TB_InfoDataTable
        {
            private DataColumn columnTB_Programs_Id;
            private DataColumn columnvariant;
            private DataColumn columnde;
            /// <summary>
            /// The event accessors below combine handlers into these four fields: l for
            /// TB_InfoRowChanging, m for Changed, n for Deleting and o for Deleted.
            /// </summary>
            private TB_InfoRowChangeEventHandler l;
            private TB_InfoRowChangeEventHandler m;
            private TB_InfoRowChangeEventHandler n;
            private TB_InfoRowChangeEventHandler o;

            /// <summary>
            /// Builds the same three-column shape as TB_Info1 by hand. TB_Programs_Id carries no
            /// unique constraint, so a program row can have any number of info rows.
            /// </summary>
            public TB_InfoDataTable()
            {
                this.TableName = "TB_Info";
                this.BeginInit();
                this.columnTB_Programs_Id = new DataColumn("TB_Programs_Id", typeof(int), null, MappingType.Hidden) { Namespace = "http://tempuri.org/Info1.xsd" };
                this.Columns.Add(this.columnTB_Programs_Id);
                this.columnvariant = new DataColumn("variant", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnvariant);
                this.columnde = new DataColumn("de", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnde);
                this.EndInit();
            }

            public DataColumn TB_Programs_IdColumn { get { return this.columnTB_Programs_Id; } }
            public DataColumn variantColumn { get { return this.columnvariant; } }
            public DataColumn deColumn { get { return this.columnde; } }
            public int Count { get { return this.Rows.Count; } }
            public TB_InfoRow this[int index] { get { return (TB_InfoRow)this.Rows[index]; } }
            /// <summary>
            /// Explicit add and remove accessors store subscribers in the private fields instead of
            /// in compiler-generated ones.
            /// </summary>
            public event TB_InfoRowChangeEventHandler TB_InfoRowChanging { add { this.l += value; } remove { this.l -= value; } }
            public event TB_InfoRowChangeEventHandler TB_InfoRowChanged { add { this.m += value; } remove { this.m -= value; } }
            public event TB_InfoRowChangeEventHandler TB_InfoRowDeleting { add { this.n += value; } remove { this.n -= value; } }
            public event TB_InfoRowChangeEventHandler TB_InfoRowDeleted { add { this.o += value; } remove { this.o -= value; } }
            public virtual IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_InfoDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_InfoRow(builder); }
            protected override Type GetRowType() { return typeof(TB_InfoRow); }
        }

        public partial class TB_HelpDataTable
        {
            private DataColumn columnvariant;
            private DataColumn columnde;
            private TB_HelpRowChangeEventHandler ap;
            private TB_HelpRowChangeEventHandler aq;

            /// <summary>
            /// Two text columns with no id column, so help rows are neither keyed nor related to
            /// any other table.
            /// </summary>
            public TB_HelpDataTable()
            {
                this.TableName = "TB_Help";
                this.BeginInit();
                this.columnvariant = new DataColumn("variant", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnvariant);
                this.columnde = new DataColumn("de", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnde);
                this.EndInit();
            }

            public DataColumn variantColumn { get { return this.columnvariant; } }
            public DataColumn deColumn { get { return this.columnde; } }
            public int Count { get { return this.Rows.Count; } }
            public TB_HelpRow this[int index] { get { return (TB_HelpRow)this.Rows[index]; } }
            /// <summary>
            /// Only deletion events are declared for this table; they are stored in ap and aq.
            /// </summary>
            public event TB_HelpRowChangeEventHandler TB_HelpRowDeleting { add { this.ap += value; } remove { this.ap -= value; } }
            public event TB_HelpRowChangeEventHandler TB_HelpRowDeleted { add { this.aq += value; } remove { this.aq -= value; } }
            public virtual IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataTable CreateInstance() { return new TB_HelpDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_HelpRow(builder); }
            protected override Type GetRowType() { return typeof(TB_HelpRow); }
        }

        public partial class TB_InfoRowChangeEvent
        {
            /// <summary>
            /// Stores the row and action given to the constructor; Row and Action hand them back
            /// unchanged.
            /// </summary>
            public TB_InfoRowChangeEvent(TB_InfoRow row, DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public TB_InfoRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Holds the row and the action as get-only values, so handlers cannot replace them.
        /// </summary>
        public class TB_HelpRowChangeEvent : EventArgs
        {
            public TB_HelpRowChangeEvent(TB_HelpRow row, DataRowAction action) { this.Row = row; this.Action = action; }
            public TB_HelpRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class TB_UninstallBeforeRowChangeEvent : EventArgs
        {
            public TB_UninstallBeforeRowChangeEvent(TB_UninstallBeforeRow row, DataRowAction action) { this.Row = row; this.Action = action; }
            public TB_UninstallBeforeRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class TB_BatchesRowChangeEvent : EventArgs
        {
            public TB_BatchesRowChangeEvent(TB_BatchesRow row, DataRowAction action) { this.Row = row; this.Action = action; }
            public TB_BatchesRow Row { get; }
            public DataRowAction Action { get; }
        }

        /// <summary>
        /// Each delegate follows the (sender, args) event pattern, but with the typed event class
        /// in place of EventArgs.
        /// </summary>
        public delegate void TB_InfoRowChangeEventHandler(object sender, TB_InfoRowChangeEvent e);
        public delegate void TB_HelpRowChangeEventHandler(object sender, TB_HelpRowChangeEvent e);
        public delegate void TB_UninstallBeforeRowChangeEventHandler(object sender, TB_UninstallBeforeRowChangeEvent e);
        public delegate void TB_BatchesRowChangeEventHandler(object sender, TB_BatchesRowChangeEvent e);
    }
}
