/*
 * Holds a plug-in profile as a DataSet with one table, TB_Entry, whose rows pair a package Guid
 * with a Condition text and an optional ExactVersion text. The table overrides row creation, so
 * the rows it creates are TB_EntryRow objects whose properties cast the stored column values.
 */
using System;
using System.Data;

namespace Vendor.DriveServiceTool.PlugInManager
{
    /// <summary>
    /// A plug-in profile: one TB_Entry row a plug-in Guid, with the condition (a
    /// PlugInManager.ProfileEntryCondition name) that picks its version, and the version for Exact.
    /// </summary>
    public class PlugInProfile : DataSet
    {
        public PlugInProfile()
        {
            DataSetName = "PlugInProfile";
            // The table is created and added in the constructor, before any ReadXml, so TB_Entry
            // elements load into this typed table.
            TB_Entry = new TB_EntryDataTable();
            Tables.Add(TB_Entry);
        }

        public TB_EntryDataTable TB_Entry { get; private set; }

        public class TB_EntryDataTable : DataTable
        {
            public TB_EntryDataTable() : base("TB_Entry")
            {
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("Condition", typeof(string));
                Columns.Add("ExactVersion", typeof(string));
            }

            /// <summary>
            /// Both overrides are needed: GetRowType gives the table its row type and
            /// NewRowFromBuilder builds it, so rows can be cast to TB_EntryRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_EntryRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_EntryRow(builder); }
        }

        public class TB_EntryRow : DataRow
        {
            internal TB_EntryRow(DataRowBuilder builder) : base(builder) { }

            public Guid Guid
            {
                get { return (Guid)this["Guid"]; }
                set { this["Guid"] = value; }
            }
            public string Condition
            {
                get { return (string)this["Condition"]; }
                set { this["Condition"] = value; }
            }
            public string ExactVersion
            {
                get { return (string)this["ExactVersion"]; }
                set { this["ExactVersion"] = value; }
            }
            /// <summary>
            /// The ExactVersion getter casts the column to string, so a DBNull value throws;
            /// AddRepository in PackageManager checks this first.
            /// </summary>
            public bool IsExactVersionNull() { return IsNull("ExactVersion"); }
        }
    }
}
