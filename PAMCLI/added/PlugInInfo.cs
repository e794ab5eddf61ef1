using System;
using System.Data;

namespace Vendor.DriveServiceTool.PAMCLI
{
    /// <summary>
    /// The reply file of the -isinstalled and -isanyinstalled options (the 'PlugInInfo.xsd' type the
    /// help names): one TB_PluginInfo row a plug-in found, with the kernel version it was asked under.
    /// </summary>
    public class PlugInInfo : System.Data.DataSet
    {
        public PlugInInfo()
        {
            DataSetName = "PlugInInfo";
            TB_PluginInfo = new TB_PluginInfoDataTable();
            Tables.Add(TB_PluginInfo);
        }

        public TB_PluginInfoDataTable TB_PluginInfo { get; private set; }

        public class TB_PluginInfoDataTable : DataTable
        {
            public TB_PluginInfoDataTable() : base("TB_PluginInfo")
            {
                foreach (string column in new[] { "KernelVersion", "Name", "Introduction", "SWVersion", "Vendor", "SoftwareStatus" })
                    Columns.Add(column, typeof(string));
            }

            public DataRow AddTB_PluginInfoRow(string kernelVersion, string name, string introduction, string swVersion, string vendor, string softwareStatus)
            {
                return Rows.Add(kernelVersion, name, introduction, swVersion, vendor, softwareStatus);
            }
        }
    }
}
