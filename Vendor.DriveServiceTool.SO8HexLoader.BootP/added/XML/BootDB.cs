// Written for the gap `BootDB` of the SO8 boot loader (051): the typed message table that LC_Msg
// reads from "<language>\<assembly>.loc" (an XML data set) to show status and error texts by ID.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.SO8HexLoader.XML
{
    /// <summary>
    /// Holds one typed message table in a data set named BootDB. The constructor builds
    /// tbl_StateMsg once and adds it to Tables, and the property returns that same instance. The
    /// table's two overrides make every row it creates a tbl_StateMsgRow, whose ID and Text
    /// properties read and write the cells by column name.
    /// </summary>
    public class BootDB : DataSet
    {
        private tbl_StateMsgDataTable tabletbl_StateMsg;

        public BootDB()
        {
            this.DataSetName = "BootDB";
            this.tabletbl_StateMsg = new tbl_StateMsgDataTable();
            this.Tables.Add(this.tabletbl_StateMsg);
        }

        public tbl_StateMsgDataTable tbl_StateMsg
        {
            get { return this.tabletbl_StateMsg; }
        }

        public class tbl_StateMsgDataTable : DataTable
        {
            public tbl_StateMsgDataTable() : base("tbl_StateMsg")
            {
                this.Columns.Add("ID", typeof(int));
                this.Columns.Add("Text", typeof(string));
                DataColumn busy = this.Columns.Add("ShowBusy", typeof(bool));
                // Rows added without a ShowBusy value get false. The row class has no typed
                // property for it, so it is read by column name.
                busy.DefaultValue = false;
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_StateMsgRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_StateMsgRow(builder);
            }
        }

        public class tbl_StateMsgRow : DataRow
        {
            internal tbl_StateMsgRow(DataRowBuilder rb) : base(rb)
            {
            }

            public int ID
            {
                // An empty cell holds DBNull, so this cast, and the string cast for Text, throws
                // InvalidCastException.
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Text
            {
                get { return (string)this["Text"]; }
                set { this["Text"] = value; }
            }
        }
    }
}
