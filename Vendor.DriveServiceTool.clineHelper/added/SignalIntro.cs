// Added: the data set of signal introductions (signal name -> introduction text) that
// PitToXmlSignalIntro fills from a cline parameter information file and writes as XML, and the
// cline digital scope (020) reads back; no file of the first commit held it.
using System.Data;

namespace Vendor.DriveServiceTool.clineHelper
{
    public class SignalIntro : System.Data.DataSet
    {
        public SignalIntro()
        {
            DataSetName = "SignalIntro";
            TB_SignalIntro = new TB_SignalIntroDataTable();
            Tables.Add(TB_SignalIntro);
        }

        public TB_SignalIntroDataTable TB_SignalIntro { get; private set; }

        public class TB_SignalIntroDataTable : DataTable
        {
            public TB_SignalIntroDataTable() : base("TB_SignalIntro")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("Introduction", typeof(string));
                PrimaryKey = new[] { Columns["Name"] };
            }

            protected override System.Type GetRowType() { return typeof(TB_SignalIntroRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_SignalIntroRow(builder); }

            public TB_SignalIntroRow AddTB_SignalIntroRow(string name, string introduction)
            {
                return (TB_SignalIntroRow)Rows.Add(name, introduction);
            }
        }

        public class TB_SignalIntroRow : DataRow
        {
            internal TB_SignalIntroRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return (string)this["Name"]; } }
            public string Introduction { get { return (string)this["Introduction"]; } }
        }
    }
}
