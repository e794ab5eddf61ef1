// Added: the data set of the scope signal cache (no .xsd came with the code): a description row with the
// software version and name of the device that the signals were read from, and the signal rows below it
// (index, name, introduction, unit, recorder table and index, norm, quantity format, user level, norm index).
// Only the tables, columns and accessors that clineDsSignals calls.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// Holds description rows, each with its signal rows attached through the
    /// SignalDescription_Signal relation; the constructor builds every table, column and relation
    /// in code.
    /// </summary>
    public class ScopeSignals : System.Data.DataSet
    {
        public TB_SignalDescriptionDataTable TB_SignalDescription { get; private set; }
        public TB_SignalDataTable TB_Signal { get; private set; }

        public ScopeSignals()
        {
            DataSetName = "ScopeSignals";
            TB_SignalDescription = new TB_SignalDescriptionDataTable();
            // Key is the first column, so the null that AddTB_SignalDescriptionRow passes first is
            // filled by the auto-increment. With the default seed 0 and step 1, the first three
            // description rows get 0, 1 and 2.
            DataColumn key = TB_SignalDescription.Col("Key", typeof(int));
            key.AutoIncrement = true;
            TB_SignalDescription.PrimaryKey = new[] { key };
            TB_SignalDescription.Col("SwVersion", typeof(double));
            TB_SignalDescription.Col("DeviceName", typeof(string));
            TB_SignalDescription.Col("CacheVersion", typeof(int));

            // TB_Signal has no primary key, and ID is an ordinary column, so two signal rows may
            // share an ID.
            TB_Signal = new TB_SignalDataTable();
            TB_Signal.Col("ID", typeof(int));
            TB_Signal.Col("Name", typeof(string));
            TB_Signal.Col("Introduction", typeof(string));
            TB_Signal.Col("Unit", typeof(string));
            TB_Signal.Col("TabID", typeof(string));
            TB_Signal.Col("TabIndex", typeof(int));
            // Holds the Key of the owning description row. The order of the Col calls here is the
            // order in which AddTB_SignalRow passes its values.
            DataColumn description = TB_Signal.Col("SignalDescriptionKey", typeof(int));
            TB_Signal.Col("Norm", typeof(double));
            TB_Signal.Col("QFormat", typeof(int));
            TB_Signal.Col("UserLevel", typeof(string));
            TB_Signal.Col("NormIndex", typeof(int));

            Tables.AddRange(new DataTable[] { TB_SignalDescription, TB_Signal });
            // Adding the relation also adds a foreign key constraint, so a signal row whose
            // SignalDescriptionKey matches no description row is refused. Nested makes WriteXml
            // write signal elements inside their description element.
            Relations.Add("SignalDescription_Signal", key, description).Nested = true;
        }

        public class TB_SignalDescriptionDataTable : TypedTable<TB_SignalDescriptionRow>
        {
            public TB_SignalDescriptionDataTable() : base("TB_SignalDescription", b => new TB_SignalDescriptionRow(b)) { }
            public TB_SignalDescriptionRow AddTB_SignalDescriptionRow(double swVersion, string deviceName, int cacheVersion)
            {
                // Values follow the column order Key, SwVersion, DeviceName, CacheVersion, and the
                // table hands back the row it added.
                return AddRow(null, swVersion, deviceName, cacheVersion);
            }
        }

        public class TB_SignalDataTable : TypedTable<TB_SignalRow>
        {
            public TB_SignalDataTable() : base("TB_Signal", b => new TB_SignalRow(b)) { }
            public TB_SignalRow AddTB_SignalRow(int id, string name, string introduction, string unit, string tabId, int tabIndex,
                TB_SignalDescriptionRow description, double norm, int qFormat, string userLevel, int normIndex)
            {
                // The description row's Key goes seventh, between tabIndex and norm, to match the
                // column order. A null description throws NullReferenceException before any row is
                // added.
                return AddRow(id, name, introduction, unit, tabId, tabIndex, description["Key"], norm, qFormat, userLevel, normIndex);
            }
        }

        public class TB_SignalDescriptionRow : TypedRow
        {
            internal TB_SignalDescriptionRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Follows the relation down from this row and returns an empty array when no signal
            /// row points to it.
            /// </summary>
            public TB_SignalRow[] GetTB_SignalRows() { return Children<TB_SignalRow>("SignalDescription_Signal"); }
        }

        public class TB_SignalRow : TypedRow
        {
            internal TB_SignalRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each accessor unboxes the stored cell, so a column left as DBNull throws
            /// InvalidCastException when read. These rows offer no setters and get their values
            /// only through AddTB_SignalRow.
            /// </summary>
            public int ID { get { return Get<int>("ID"); } }
            public string Name { get { return Get<string>("Name"); } }
            public string Introduction { get { return Get<string>("Introduction"); } }
            public string Unit { get { return Get<string>("Unit"); } }
            public string TabID { get { return Get<string>("TabID"); } }
            public int TabIndex { get { return Get<int>("TabIndex"); } }
            public double Norm { get { return Get<double>("Norm"); } }
            public int QFormat { get { return Get<int>("QFormat"); } }
            public string UserLevel { get { return Get<string>("UserLevel"); } }
            public int NormIndex { get { return Get<int>("NormIndex"); } }
        }
    }
}
