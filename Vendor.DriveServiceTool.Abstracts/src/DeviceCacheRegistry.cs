// Typed data set DeviceCacheRegistry: tables, rows and relations that the code reads and writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>Registry of the cached device type signatures: one entry a cached device type.</summary>
    [Serializable]
    public partial class DeviceCacheRegistry : System.Data.DataSet
    {
        /// <summary>
        /// Builds an empty set with a single table; callers reach it through TB_Entry, and rows go
        /// in with AddTB_EntryRow or NewTB_EntryRow plus AddTB_EntryRow.
        /// </summary>
        public DeviceCacheRegistry()
        {
            DataSetName = "DeviceCacheRegistry";
            // The table's constructor names it "TB_Entry", and TB_Entry below looks it up by that
            // exact name. If the names no longer match, the lookup finds nothing and the property
            // returns null.
            Tables.Add(new TB_EntryDataTable());
        }
        /// <summary>
        /// Looks the table up by name on every call. If the table is missing, the cast of null
        /// gives null. If another kind of table is registered under that name, the cast throws
        /// InvalidCastException.
        /// </summary>
        public TB_EntryDataTable TB_Entry { get { return (TB_EntryDataTable)Tables["TB_Entry"]; } }

        public partial class TB_EntryDataTable : DataTable, IEnumerable<TB_EntryRow>
        {
            /// <summary>
            /// Defines the 21 columns by name and CLR type, with no primary key, unique constraint
            /// or default values. Duplicate DeviceId values are therefore accepted, and every field
            /// of a new row starts as DBNull. The name strings must stay identical to the ones the
            /// row accessors and AddTB_EntryRow use, because every access goes by name.
            /// </summary>
            public TB_EntryDataTable()
            {
                TableName = "TB_Entry";
                // DeviceId and AxisCount are typed uint here, so values stored in them come back
                // as boxed uint. This is what lets the row getters unbox with a plain (uint) cast.
                Columns.Add("DeviceId", typeof(uint));
                Columns.Add("PowerStage", typeof(string));
                Columns.Add("ArticleNumber", typeof(string));
                Columns.Add("Firmware", typeof(string));
                // FirmwareVersionId is a double, and Compliant below is an int. Their row getters
                // unbox with (double) and (int), so a change of column type here must be matched
                // there.
                Columns.Add("FirmwareVersionId", typeof(double));
                Columns.Add("AxisCount", typeof(uint));
                Columns.Add("Variant", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("FullTypeName", typeof(string));
                Columns.Add("ComFullTypeName", typeof(string));
                Columns.Add("DeviceName", typeof(string));
                Columns.Add("DeviceFamily", typeof(string));
                Columns.Add("ComManagerTypeFullName", typeof(string));
                Columns.Add("Serialized_Com", typeof(string));
                Columns.Add("Serialized_ComManager", typeof(string));
                Columns.Add("FullTypeAssemblyName", typeof(string));
                Columns.Add("ComFullTypeAssemblyName", typeof(string));
                Columns.Add("ComManagerFullTypeAssemblyName", typeof(string));
                Columns.Add("ComHardware", typeof(string));
                Columns.Add("MainVoltage", typeof(string));
                Columns.Add("Compliant", typeof(int));
            }
            /// <summary>
            /// Each column property is a fresh lookup by name and returns null if that column has
            /// been removed or renamed.
            /// </summary>
            public DataColumn DeviceIdColumn { get { return Columns["DeviceId"]; } }
            public DataColumn PowerStageColumn { get { return Columns["PowerStage"]; } }
            public DataColumn ArticleNumberColumn { get { return Columns["ArticleNumber"]; } }
            public DataColumn FirmwareColumn { get { return Columns["Firmware"]; } }
            public DataColumn FirmwareVersionIdColumn { get { return Columns["FirmwareVersionId"]; } }
            public DataColumn AxisCountColumn { get { return Columns["AxisCount"]; } }
            public DataColumn VariantColumn { get { return Columns["Variant"]; } }
            public DataColumn DescriptionColumn { get { return Columns["Description"]; } }
            public DataColumn FullTypeNameColumn { get { return Columns["FullTypeName"]; } }
            public DataColumn ComFullTypeNameColumn { get { return Columns["ComFullTypeName"]; } }
            public DataColumn DeviceNameColumn { get { return Columns["DeviceName"]; } }
            public DataColumn DeviceFamilyColumn { get { return Columns["DeviceFamily"]; } }
            public DataColumn ComManagerTypeFullNameColumn { get { return Columns["ComManagerTypeFullName"]; } }
            public DataColumn Serialized_ComColumn { get { return Columns["Serialized_Com"]; } }
            public DataColumn Serialized_ComManagerColumn { get { return Columns["Serialized_ComManager"]; } }
            public DataColumn FullTypeAssemblyNameColumn { get { return Columns["FullTypeAssemblyName"]; } }
            public DataColumn ComFullTypeAssemblyNameColumn { get { return Columns["ComFullTypeAssemblyName"]; } }
            public DataColumn ComManagerFullTypeAssemblyNameColumn { get { return Columns["ComManagerFullTypeAssemblyName"]; } }
            public DataColumn ComHardwareColumn { get { return Columns["ComHardware"]; } }
            public DataColumn MainVoltageColumn { get { return Columns["MainVoltage"]; } }
            public DataColumn CompliantColumn { get { return Columns["Compliant"]; } }
            /// <summary>
            /// Rows.Count also counts rows that were marked with DataRow.Delete but not yet removed
            /// by AcceptChanges. Reading a field of such a row throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The cast always holds because NewRowFromBuilder makes every row of this table a
            /// TB_EntryRow. An index outside 0 to Count - 1 throws from the row collection.
            /// </summary>
            public TB_EntryRow this[int index] { get { return (TB_EntryRow)Rows[index]; } }
            /// <summary>
            /// Creates a typed row, fills all 21 fields by column name in parameter order, then
            /// appends it to the table and returns the row, which is now attached. The parameters
            /// are positional, so two string arguments passed in swapped order are stored in the
            /// wrong columns without any error.
            /// </summary>
            public TB_EntryRow AddTB_EntryRow(uint DeviceId, string PowerStage, string ArticleNumber, string Firmware, double FirmwareVersionId, uint AxisCount, string Variant, string Description, string FullTypeName, string ComFullTypeName, string DeviceName, string DeviceFamily, string ComManagerTypeFullName, string Serialized_Com, string Serialized_ComManager, string FullTypeAssemblyName, string ComFullTypeAssemblyName, string ComManagerFullTypeAssemblyName, string ComHardware, string MainVoltage, int Compliant)
            {
                // NewRow goes through the NewRowFromBuilder override below, which is why this cast
                // to TB_EntryRow succeeds.
                TB_EntryRow row = (TB_EntryRow)NewRow();
                row["DeviceId"] = DeviceId;
                row["PowerStage"] = PowerStage;
                row["ArticleNumber"] = ArticleNumber;
                row["Firmware"] = Firmware;
                row["FirmwareVersionId"] = FirmwareVersionId;
                row["AxisCount"] = AxisCount;
                row["Variant"] = Variant;
                row["Description"] = Description;
                row["FullTypeName"] = FullTypeName;
                row["ComFullTypeName"] = ComFullTypeName;
                row["DeviceName"] = DeviceName;
                row["DeviceFamily"] = DeviceFamily;
                row["ComManagerTypeFullName"] = ComManagerTypeFullName;
                row["Serialized_Com"] = Serialized_Com;
                row["Serialized_ComManager"] = Serialized_ComManager;
                row["FullTypeAssemblyName"] = FullTypeAssemblyName;
                row["ComFullTypeAssemblyName"] = ComFullTypeAssemblyName;
                row["ComManagerFullTypeAssemblyName"] = ComManagerFullTypeAssemblyName;
                row["ComHardware"] = ComHardware;
                row["MainVoltage"] = MainVoltage;
                row["Compliant"] = Compliant;
                // With no keys or constraints defined on the table, Add does not reject a second
                // row that has the same DeviceId or any other repeated value.
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// The row must come from NewTB_EntryRow of this same table and must not be attached
            /// yet. DataRowCollection.Add throws ArgumentException for a row that already belongs
            /// to a table.
            /// </summary>
            public void AddTB_EntryRow(TB_EntryRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted. RejectChanges
            /// cannot bring it back, and the table's change tracking does not see its removal.
            /// </summary>
            public void RemoveTB_EntryRow(TB_EntryRow row) { Rows.Remove(row); }
            public TB_EntryRow NewTB_EntryRow() { return (TB_EntryRow)NewRow(); }
            /// <summary>
            /// Walks the live Rows collection and casts each entry. This also yields rows marked
            /// Deleted, and reading their fields throws.
            /// </summary>
            public IEnumerator<TB_EntryRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TB_EntryRow)r; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            /// <summary>
            /// DataTable's Clone and Copy use this to create the new table, so copies of the table
            /// keep this typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new TB_EntryDataTable(); }
            /// <summary>
            /// Every row of the table is made here, which guarantees the typed cast used by the
            /// indexer, the enumerator, NewTB_EntryRow and AddTB_EntryRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TB_EntryRow(builder); }
            /// <summary>
            /// Tells DataTable which row type this table holds, matching NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType() { return typeof(TB_EntryRow); }
        }

        public partial class TB_EntryRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so callers get rows only from the table's NewRow-based
            /// methods and never build one on their own.
            /// </summary>
            internal TB_EntryRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull field reads as 0, so for a fresh row from NewTB_EntryRow DeviceId returns
            /// 0, just as it would for a stored 0. IsDeviceIdNull is the only way to tell these two
            /// apart.
            /// </summary>
            public uint DeviceId { get { return this["DeviceId"] is DBNull ? default(uint) : (uint)this["DeviceId"]; } set { this["DeviceId"] = value; } }
            public bool IsDeviceIdNull() { return IsNull("DeviceId"); }
            /// <summary>
            /// Stores DBNull, after which the getter reads 0 again and IsDeviceIdNull returns true.
            /// </summary>
            public void SetDeviceIdNull() { this["DeviceId"] = DBNull.Value; }
            /// <summary>
            /// String fields map DBNull to null, so an unset PowerStage reads as null, while an
            /// empty string that was stored reads back as an empty string.
            /// </summary>
            public string PowerStage { get { return this["PowerStage"] is DBNull ? default(string) : (string)this["PowerStage"]; } set { this["PowerStage"] = value; } }
            public bool IsPowerStageNull() { return IsNull("PowerStage"); }
            public void SetPowerStageNull() { this["PowerStage"] = DBNull.Value; }
            public string ArticleNumber { get { return this["ArticleNumber"] is DBNull ? default(string) : (string)this["ArticleNumber"]; } set { this["ArticleNumber"] = value; } }
            public bool IsArticleNumberNull() { return IsNull("ArticleNumber"); }
            public void SetArticleNumberNull() { this["ArticleNumber"] = DBNull.Value; }
            public string Firmware { get { return this["Firmware"] is DBNull ? default(string) : (string)this["Firmware"]; } set { this["Firmware"] = value; } }
            public bool IsFirmwareNull() { return IsNull("Firmware"); }
            public void SetFirmwareNull() { this["Firmware"] = DBNull.Value; }
            /// <summary>
            /// An unset FirmwareVersionId reads as 0.0. Use IsFirmwareVersionIdNull before
            /// comparing versions, so that a missing version is not taken as the lowest one.
            /// </summary>
            public double FirmwareVersionId { get { return this["FirmwareVersionId"] is DBNull ? default(double) : (double)this["FirmwareVersionId"]; } set { this["FirmwareVersionId"] = value; } }
            public bool IsFirmwareVersionIdNull() { return IsNull("FirmwareVersionId"); }
            public void SetFirmwareVersionIdNull() { this["FirmwareVersionId"] = DBNull.Value; }
            /// <summary>
            /// AxisCount follows the same rule: an unset value reads 0 axes, and IsAxisCountNull
            /// tells a missing count from a stored 0.
            /// </summary>
            public uint AxisCount { get { return this["AxisCount"] is DBNull ? default(uint) : (uint)this["AxisCount"]; } set { this["AxisCount"] = value; } }
            public bool IsAxisCountNull() { return IsNull("AxisCount"); }
            public void SetAxisCountNull() { this["AxisCount"] = DBNull.Value; }
            public string Variant { get { return this["Variant"] is DBNull ? default(string) : (string)this["Variant"]; } set { this["Variant"] = value; } }
            public bool IsVariantNull() { return IsNull("Variant"); }
            public void SetVariantNull() { this["Variant"] = DBNull.Value; }
            public string Description { get { return this["Description"] is DBNull ? default(string) : (string)this["Description"]; } set { this["Description"] = value; } }
            public bool IsDescriptionNull() { return IsNull("Description"); }
            public void SetDescriptionNull() { this["Description"] = DBNull.Value; }
            public string FullTypeName { get { return this["FullTypeName"] is DBNull ? default(string) : (string)this["FullTypeName"]; } set { this["FullTypeName"] = value; } }
            public bool IsFullTypeNameNull() { return IsNull("FullTypeName"); }
            public void SetFullTypeNameNull() { this["FullTypeName"] = DBNull.Value; }
            public string ComFullTypeName { get { return this["ComFullTypeName"] is DBNull ? default(string) : (string)this["ComFullTypeName"]; } set { this["ComFullTypeName"] = value; } }
            public bool IsComFullTypeNameNull() { return IsNull("ComFullTypeName"); }
            public void SetComFullTypeNameNull() { this["ComFullTypeName"] = DBNull.Value; }
            public string DeviceName { get { return this["DeviceName"] is DBNull ? default(string) : (string)this["DeviceName"]; } set { this["DeviceName"] = value; } }
            public bool IsDeviceNameNull() { return IsNull("DeviceName"); }
            public void SetDeviceNameNull() { this["DeviceName"] = DBNull.Value; }
            public string DeviceFamily { get { return this["DeviceFamily"] is DBNull ? default(string) : (string)this["DeviceFamily"]; } set { this["DeviceFamily"] = value; } }
            public bool IsDeviceFamilyNull() { return IsNull("DeviceFamily"); }
            public void SetDeviceFamilyNull() { this["DeviceFamily"] = DBNull.Value; }
            public string ComManagerTypeFullName { get { return this["ComManagerTypeFullName"] is DBNull ? default(string) : (string)this["ComManagerTypeFullName"]; } set { this["ComManagerTypeFullName"] = value; } }
            public bool IsComManagerTypeFullNameNull() { return IsNull("ComManagerTypeFullName"); }
            public void SetComManagerTypeFullNameNull() { this["ComManagerTypeFullName"] = DBNull.Value; }
            /// <summary>
            /// Serialized_Com and Serialized_ComManager hold their payload as a plain string. The
            /// row stores it unchanged and does not check its content.
            /// </summary>
            public string Serialized_Com { get { return this["Serialized_Com"] is DBNull ? default(string) : (string)this["Serialized_Com"]; } set { this["Serialized_Com"] = value; } }
            public bool IsSerialized_ComNull() { return IsNull("Serialized_Com"); }
            public void SetSerialized_ComNull() { this["Serialized_Com"] = DBNull.Value; }
            public string Serialized_ComManager { get { return this["Serialized_ComManager"] is DBNull ? default(string) : (string)this["Serialized_ComManager"]; } set { this["Serialized_ComManager"] = value; } }
            public bool IsSerialized_ComManagerNull() { return IsNull("Serialized_ComManager"); }
            public void SetSerialized_ComManagerNull() { this["Serialized_ComManager"] = DBNull.Value; }
            public string FullTypeAssemblyName { get { return this["FullTypeAssemblyName"] is DBNull ? default(string) : (string)this["FullTypeAssemblyName"]; } set { this["FullTypeAssemblyName"] = value; } }
            public bool IsFullTypeAssemblyNameNull() { return IsNull("FullTypeAssemblyName"); }
            public void SetFullTypeAssemblyNameNull() { this["FullTypeAssemblyName"] = DBNull.Value; }
            public string ComFullTypeAssemblyName { get { return this["ComFullTypeAssemblyName"] is DBNull ? default(string) : (string)this["ComFullTypeAssemblyName"]; } set { this["ComFullTypeAssemblyName"] = value; } }
            public bool IsComFullTypeAssemblyNameNull() { return IsNull("ComFullTypeAssemblyName"); }
            public void SetComFullTypeAssemblyNameNull() { this["ComFullTypeAssemblyName"] = DBNull.Value; }
            public string ComManagerFullTypeAssemblyName { get { return this["ComManagerFullTypeAssemblyName"] is DBNull ? default(string) : (string)this["ComManagerFullTypeAssemblyName"]; } set { this["ComManagerFullTypeAssemblyName"] = value; } }
            public bool IsComManagerFullTypeAssemblyNameNull() { return IsNull("ComManagerFullTypeAssemblyName"); }
            public void SetComManagerFullTypeAssemblyNameNull() { this["ComManagerFullTypeAssemblyName"] = DBNull.Value; }
            public string ComHardware { get { return this["ComHardware"] is DBNull ? default(string) : (string)this["ComHardware"]; } set { this["ComHardware"] = value; } }
            public bool IsComHardwareNull() { return IsNull("ComHardware"); }
            public void SetComHardwareNull() { this["ComHardware"] = DBNull.Value; }
            public string MainVoltage { get { return this["MainVoltage"] is DBNull ? default(string) : (string)this["MainVoltage"]; } set { this["MainVoltage"] = value; } }
            public bool IsMainVoltageNull() { return IsNull("MainVoltage"); }
            public void SetMainVoltageNull() { this["MainVoltage"] = DBNull.Value; }
            /// <summary>
            /// An unset Compliant reads as 0, the same as a stored 0. Call IsCompliantNull first
            /// when an unset value must be treated differently.
            /// </summary>
            public int Compliant { get { return this["Compliant"] is DBNull ? default(int) : (int)this["Compliant"]; } set { this["Compliant"] = value; } }
            public bool IsCompliantNull() { return IsNull("Compliant"); }
            /// <summary>
            /// Like every SetXNull method here, this stores DBNull. The getter then returns the
            /// type's default value and IsCompliantNull returns true.
            /// </summary>
            public void SetCompliantNull() { this["Compliant"] = DBNull.Value; }
        }
    }
}
