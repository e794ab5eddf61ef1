// Written for the gap TB_DriverSettings: the typed data set of the SafetyCom driver options that both
// OptionSettings classes read from and write to DriverSettings.xml (no .xsd came with the code). One
// table TB_Options; its columns in the order AddTB_OptionsRow takes them. It stands in the namespace
// above both users (Vendor.DriveServiceTool.SafetyCom.Service and ...Apps.SafetyCom.Service).
using System;
using System.Data;

namespace Vendor.DriveServiceTool
{
    /// <summary>
    /// A DataSet with a single table, TB_Options, which the constructor both creates and adds to
    /// Tables, so the property and the Tables collection refer to the same table.
    /// </summary>
    public class TB_DriverSettings : System.Data.DataSet
    {
        public TB_DriverSettings()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML.
            DataSetName = "TB_DriverSettings";
            TB_Options = new TB_OptionsDataTable();
            // Without this Add the table would not belong to the set, and XML reads and writes of
            // the set would leave it out.
            Tables.Add(TB_Options);
        }

        public TB_OptionsDataTable TB_Options { get; private set; }

        public class TB_OptionsDataTable : DataTable
        {
            /// <summary>
            /// Rows.Add with values matches them to columns by position, so this column order must
            /// match AddTB_OptionsRow's argument order; DelayTime, for example, is both the eighth
            /// column and the eighth argument.
            /// </summary>
            public TB_OptionsDataTable() : base("TB_Options")
            {
                Columns.Add("ErrorLogFile", typeof(string));
                Columns.Add("SequenceLogFile", typeof(string));
                Columns.Add("TcpIpAddress", typeof(string));
                Columns.Add("EnableTcpIp", typeof(bool));
                Columns.Add("ShowErrorMessageBox", typeof(bool));
                Columns.Add("SetErrorOnEmptyReadTelegrams", typeof(bool));
                Columns.Add("EnableDelayTime", typeof(bool));
                Columns.Add("DelayTime", typeof(uint));
                Columns.Add("ResetLogFileOnOpen", typeof(bool));
            }

            /// <summary>
            /// These two overrides make the table build TB_OptionsRow objects, which the casts in
            /// the indexer and AddTB_OptionsRow depend on.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_OptionsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_OptionsRow(builder); }

            /// <summary>
            /// An index outside the row range throws from Rows before the cast runs.
            /// </summary>
            public TB_OptionsRow this[int index] { get { return (TB_OptionsRow)Rows[index]; } }

            public TB_OptionsRow AddTB_OptionsRow(string ErrorLogFile, string SequenceLogFile, string TcpIpAddress, bool EnableTcpIp,
                bool ShowErrorMessageBox, bool SetErrorOnEmptyReadTelegrams, bool EnableDelayTime, uint DelayTime, bool ResetLogFileOnOpen)
            {
                return (TB_OptionsRow)Rows.Add(ErrorLogFile, SequenceLogFile, TcpIpAddress, EnableTcpIp, ShowErrorMessageBox,
                    SetErrorOnEmptyReadTelegrams, EnableDelayTime, DelayTime, ResetLogFileOnOpen);
            }
        }

        public class TB_OptionsRow : DataRow
        {
            /// <summary>
            /// Rows come only from the table's builder through NewRowFromBuilder, never from direct
            /// construction.
            /// </summary>
            protected internal TB_OptionsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each getter casts the stored value directly, so a column still holding DBNull, such
            /// as one absent from the XML that was read, throws InvalidCastException instead of
            /// returning a default.
            /// </summary>
            public string ErrorLogFile { get { return (string)this["ErrorLogFile"]; } set { this["ErrorLogFile"] = value; } }
            public string SequenceLogFile { get { return (string)this["SequenceLogFile"]; } set { this["SequenceLogFile"] = value; } }
            public string TcpIpAddress { get { return (string)this["TcpIpAddress"]; } set { this["TcpIpAddress"] = value; } }
            public bool EnableTcpIp { get { return (bool)this["EnableTcpIp"]; } set { this["EnableTcpIp"] = value; } }
            public bool ShowErrorMessageBox { get { return (bool)this["ShowErrorMessageBox"]; } set { this["ShowErrorMessageBox"] = value; } }
            public bool SetErrorOnEmptyReadTelegrams { get { return (bool)this["SetErrorOnEmptyReadTelegrams"]; } set { this["SetErrorOnEmptyReadTelegrams"] = value; } }
            public bool EnableDelayTime { get { return (bool)this["EnableDelayTime"]; } set { this["EnableDelayTime"] = value; } }
            /// <summary>
            /// The unboxing cast needs the stored value to be exactly a uint, which the typed
            /// column and this setter ensure.
            /// </summary>
            public uint DelayTime { get { return (uint)this["DelayTime"]; } set { this["DelayTime"] = value; } }
            public bool ResetLogFileOnOpen { get { return (bool)this["ResetLogFileOnOpen"]; } set { this["ResetLogFileOnOpen"] = value; } }
        }
    }
}
