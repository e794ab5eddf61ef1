// Written for a gap of this part: the desktop data set in which the main program writes the open windows
// of a desktop layout (no file declared it): one TB_Register row per window (its guid, the content's
// type, docked or not, title, tool tip, image as hex text) and one TB_Argument row per argument.
using System;
using System.ComponentModel;
using System.Data;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    /// <summary>
    /// This attribute makes Visual Studio open the class in the code editor instead of the
    /// component designer.
    /// </summary>
    [DesignerCategory("code")]
    public class Desktop : System.Data.DataSet
    {
        public Desktop()
        {
            DataSetName = "Desktop";
            TB_Register = new TB_RegisterDataTable();
            TB_Argument = new TB_ArgumentDataTable();
            Tables.Add(TB_Register);
            Tables.Add(TB_Argument);
            // Both tables must already be in Tables before the relation is added. By default the
            // relation creates a unique constraint on Id and a foreign key on RegisterId, so each
            // argument row must point to an existing register row, and deleting a register also
            // deletes its arguments.
            Relations.Add("TB_Register_TB_Argument", TB_Register.IdColumn, TB_Argument.RegisterIdColumn);
        }

        public TB_RegisterDataTable TB_Register { get; private set; }
        public TB_ArgumentDataTable TB_Argument { get; private set; }

        public class TB_RegisterDataTable : DataTable
        {
            public TB_RegisterDataTable() : base("TB_Register")
            {
                IdColumn = Columns.Add("Id", typeof(int));
                // With the default seed and step, the first register row gets Id 0, the next 1,
                // and so on.
                IdColumn.AutoIncrement = true;
                Columns.Add("Guid", typeof(string));
                Columns.Add("Type", typeof(string));
                Columns.Add("Docked", typeof(bool));
                Columns.Add("Text", typeof(string));
                Columns.Add("ToolTipText", typeof(string));
                Columns.Add("Image", typeof(string));
            }

            public DataColumn IdColumn { get; private set; }

            public TB_RegisterRow AddTB_RegisterRow(string guid, string type, bool docked, string text, string toolTipText, string image)
            {
                // The cast works only because NewRowFromBuilder below builds a TB_RegisterRow.
                TB_RegisterRow row = (TB_RegisterRow)NewRow();
                row["Guid"] = guid; row["Type"] = type; row["Docked"] = docked;
                row["Text"] = text; row["ToolTipText"] = toolTipText; row["Image"] = image;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Both overrides are needed for the table to create and report typed TB_RegisterRow
            /// objects.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_RegisterRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_RegisterRow(builder); }
        }

        public class TB_RegisterRow : DataRow
        {
            internal TB_RegisterRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// These getters cast directly, so a column that holds DBNull makes them throw
            /// InvalidCastException.
            /// </summary>
            public string Guid { get { return (string)this["Guid"]; } }
            public string Type { get { return (string)this["Type"]; } }
            public bool Docked { get { return (bool)this["Docked"]; } }
            public string Text { get { return (string)this["Text"]; } }
            public string ToolTipText { get { return (string)this["ToolTipText"]; } }
            public string Image { get { return (string)this["Image"]; } }
        }

        public class TB_ArgumentDataTable : DataTable
        {
            public TB_ArgumentDataTable() : base("TB_Argument")
            {
                Columns.Add("Argument", typeof(string));
                RegisterIdColumn = Columns.Add("RegisterId", typeof(int));
            }

            public DataColumn RegisterIdColumn { get; private set; }

            /// <summary>
            /// The register row must belong to this data set's TB_Register, otherwise the foreign
            /// key rejects the new row.
            /// </summary>
            public DataRow AddTB_ArgumentRow(string argument, TB_RegisterRow register)
            {
                DataRow row = NewRow();
                row["Argument"] = argument;
                // The argument takes the register's auto-assigned Id, so every argument of the
                // first register gets RegisterId 0.
                row["RegisterId"] = register["Id"];
                Rows.Add(row);
                return row;
            }
        }
    }
}
