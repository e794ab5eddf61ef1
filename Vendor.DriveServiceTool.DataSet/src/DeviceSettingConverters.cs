using System;
using System.Data;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DataSet
{
    /// <summary>
    /// Device setting file of version 0.1: the same tables as DeviceSetting but no version in the
    /// setting description. Its schema is taken from the file when it is read.
    /// </summary>
    [Serializable]
    public class DeviceSettingV0 : System.Data.DataSet
    {
        public DeviceSettingV0() { DataSetName = "DeviceSetting"; }
    }

    /// <summary>Converts a version 0.1 setting into the version 1.0 form.</summary>
    public static class DeviceSettingV0ToV1
    {
        public const string Version = "V1.0";

        /// <summary>
        /// Copies every table and column that the current form knows (by name, also the keys
        /// that tie the rows together); what V0 does not have stays empty. The result is V1.0.
        /// </summary>
        public static DeviceSetting ToV1(DeviceSettingV0 v0)
        {
            DeviceSetting v1 = new DeviceSetting();
            v1.EnforceConstraints = false;
            foreach (DataTable source in v0.Tables)
            {
                DataTable dest = v1.Tables[source.TableName];
                if (dest == null) continue;
                foreach (DataRow row in source.Rows)
                {
                    DataRow copy = dest.NewRow();
                    foreach (DataColumn c in source.Columns)
                    {
                        DataColumn d = dest.Columns[c.ColumnName];
                        if (d == null || row.IsNull(c)) continue;
                        copy[d] = Convert.ChangeType(row[c], d.DataType, CultureInfo.InvariantCulture);
                    }
                    dest.Rows.Add(copy);
                }
            }
            v1.EnforceConstraints = true;
            foreach (DeviceSetting.TB_SettingDescriptionRow r in v1.TB_SettingDescription)
                r.Version = Version;
            return v1;
        }

        /// <summary>Reads a version 0.1 setting file and converts it.</summary>
        public static DeviceSetting ToV1(string fileName, IParaSet set)
        {
            DeviceSettingV0 v0 = new DeviceSettingV0();
            v0.ReadXml(fileName);
            return DeviceSettingNames.Complete(ToV1(v0), set);
        }
    }

    /// <summary>Fills parameter names that a setting lacks from the parameter set of the target device.</summary>
    internal static class DeviceSettingNames
    {
        internal static DeviceSetting Complete(DeviceSetting setting, IParaSet set)
        {
            if (set == null) return setting;
            foreach (DeviceSetting.TB_ParameterRow p in setting.TB_Parameter)
            {
                if (!p.IsNameNull() && p.Name.Length > 0) continue;
                IPara para = null;
                try { para = set.Parameter(p.Id); } catch (Exception) { }
                if (para != null) p.Name = para.TextId;
            }
            return setting;
        }
    }

    /// <summary>Converts a version 1.0 setting into the current version 2.0.</summary>
    public static class DeviceSettingV1ToV2
    {
        public const string Version = "V2.0";

        /// <summary>
        /// V2.0 records the decimal separator of the stored values; a V1.0 file wrote them with
        /// the invariant one. The given setting is changed and returned.
        /// </summary>
        public static DeviceSetting ToV2(DeviceSetting v1)
        {
            foreach (DeviceSetting.TB_SettingDescriptionRow r in v1.TB_SettingDescription)
            {
                if (r.IsNumberDecimalSeparatorNull() || r.NumberDecimalSeparator.Length == 0)
                    r.NumberDecimalSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
                r.Version = Version;
            }
            return v1;
        }

        /// <summary>Converts a version 1.0 setting and completes its parameter names from the set.</summary>
        public static DeviceSetting ToV2(DeviceSetting v1, IParaSet set)
        {
            return DeviceSettingNames.Complete(ToV2(v1), set);
        }

        /// <summary>Reads a version 1.0 setting file and converts it.</summary>
        public static DeviceSetting ToV2(string fileName, IParaSet set)
        {
            DeviceSetting v1 = new DeviceSetting();
            v1.ReadXml(fileName);
            return ToV2(v1, set);
        }
    }
}
