/*
 * Holds message records in a DataSet with one five-column table (Time, Sewerage, Description,
 * Object, Position) whose typed rows expose each column as a property. The table's row-factory
 * overrides make NewRow, and so AddTB_MessageEntryRow, produce TB_MessageEntryRow instances, which
 * the indexer and the add method then cast to. Rows are filled by position, so the order of
 * columns added in the table constructor and the order of values in AddTB_MessageEntryRow must
 * stay in step.
 */
using System;
using System.Collections;
using System.Data;

namespace Vendor.DriveServiceTool.BaseTools
{
	/// <summary>
	/// The message file as a typed data set: one TB_MessageEntry row per message. The table and
	/// column names are the element names of the XML file that Save writes and ReadFrom reads.
	/// </summary>
	public class Messages : DataSet
	{
		private readonly TB_MessageEntryDataTable tableTB_MessageEntry;

		public Messages()
		{
			DataSetName = "Messages";
			tableTB_MessageEntry = new TB_MessageEntryDataTable();
			Tables.Add(tableTB_MessageEntry);
		}

		public TB_MessageEntryDataTable TB_MessageEntry
		{
			get { return tableTB_MessageEntry; }
		}

		public class TB_MessageEntryDataTable : DataTable, IEnumerable
		{
			public TB_MessageEntryDataTable() : base("TB_MessageEntry")
			{
				Columns.Add("Time", typeof(DateTime));
				Columns.Add("Sewerage", typeof(string));
				Columns.Add("Description", typeof(string));
				Columns.Add("Object", typeof(string));
				Columns.Add("Position", typeof(string));
			}

			public TB_MessageEntryRow this[int index]
			{
				get { return (TB_MessageEntryRow)Rows[index]; }
			}

			public TB_MessageEntryRow AddTB_MessageEntryRow(DateTime Time, string Sewerage, string Description, string Object, string Position)
			{
				TB_MessageEntryRow row = (TB_MessageEntryRow)NewRow();
				// ItemArray assigns by position: Time goes to column 0, Sewerage to column 1, and
				// so on, so reordering the Columns.Add calls would silently store values under the
				// wrong names.
				row.ItemArray = new object[] { Time, Sewerage, Description, Object, Position };
				Rows.Add(row);
				return row;
			}

			public IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			protected override Type GetRowType()
			{
				return typeof(TB_MessageEntryRow);
			}

			/// <summary>
			/// Together with GetRowType this makes the table create TB_MessageEntryRow objects;
			/// without it, NewRow returns a plain DataRow and the casts in the indexer and
			/// AddTB_MessageEntryRow throw InvalidCastException.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new TB_MessageEntryRow(builder);
			}
		}

		public class TB_MessageEntryRow : DataRow
		{
			internal TB_MessageEntryRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// The getters cast the cell directly, so a cell holding DBNull throws
			/// InvalidCastException instead of returning null or a default value.
			/// </summary>
			public DateTime Time { get { return (DateTime)this["Time"]; } set { this["Time"] = value; } }
			public string Sewerage { get { return (string)this["Sewerage"]; } set { this["Sewerage"] = value; } }
			public string Description { get { return (string)this["Description"]; } set { this["Description"] = value; } }
			public string Object { get { return (string)this["Object"]; } set { this["Object"] = value; } }
			public string Position { get { return (string)this["Position"]; } set { this["Position"] = value; } }
		}
	}
}
