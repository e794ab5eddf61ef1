// Added: the row members that the parameter view editor (016) reads and the typed view did not declare.
using System;
using System.Data;

namespace Vendor.DriveServiceTool.Abstracts
{
    public partial class TB_ParameterView
    {
        public partial class TB_ParameterRow
        {
            public int TB_Parameter_Id
            {
                get { return (int)this["TB_Parameter_Id"]; }
                set { this["TB_Parameter_Id"] = value; }
            }
        }

        public partial class TB_HeaderRow
        {
            /// <summary>Whether the view's groups are numbered in order; false when the view file has no such column.</summary>
            public bool SortDeviceSetting { get { return Column("SortDeviceSetting") is bool b && b; } }

            public string Originator { get { return Column("Originator") as string ?? ""; } }

            public DateTime Date { get { object d = Column("Date"); return d is DateTime t ? t : DateTime.MinValue; } }

            private object Column(string name)
            {
                return Table.Columns.Contains(name) && !IsNull(name) ? this[name] : null;
            }
        }
    }
}
