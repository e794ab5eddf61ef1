/*
 * Holds the plug-in repository as a DataSet with one table, TB_Entry, whose only column,
 * PackagePath, lists registered packages. PackageManager reads it to register each path and
 * rebuilds it from its path dictionary when saving.
 */
using System;
using System.Data;

namespace Vendor.DriveServiceTool.PlugInManager
{
    /// <summary>
    /// The plug-in repository file: one TB_Entry row a registered package, holding the path of its
    /// package description (*.package.xml) or kernel assembly.
    /// </summary>
    public class PlugInRepository : DataSet
    {
        public PlugInRepository()
        {
            DataSetName = "PlugInRepository";
            TB_Entry = new TB_EntryDataTable();
            Tables.Add(TB_Entry);
        }

        public TB_EntryDataTable TB_Entry { get; private set; }

        public class TB_EntryDataTable : DataTable
        {
            public TB_EntryDataTable() : base("TB_Entry")
            {
                Columns.Add("PackagePath", typeof(string));
            }

            /// <summary>
            /// Creates a typed row through NewRow, sets its path and appends it; SaveRepository
            /// adds one row per registered path this way.
            /// </summary>
            public TB_EntryRow AddTB_EntryRow(string packagePath)
            {
                TB_EntryRow row = (TB_EntryRow)NewRow();
                row.PackagePath = packagePath;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// These overrides make NewRow return a TB_EntryRow, which the cast in AddTB_EntryRow
            /// relies on.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_EntryRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_EntryRow(builder); }
        }

        public class TB_EntryRow : DataRow
        {
            internal TB_EntryRow(DataRowBuilder builder) : base(builder) { }

            public string PackagePath
            {
                // A row whose PackagePath is DBNull throws on this cast.
                get { return (string)this["PackagePath"]; }
                set { this["PackagePath"] = value; }
            }
        }
    }
}
