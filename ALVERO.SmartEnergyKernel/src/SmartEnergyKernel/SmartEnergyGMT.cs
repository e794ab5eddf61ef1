/*
 * Entry for the gmt resource: Sign as text, HH and MM as int, and Cities as text, at FieldIndex 0
 * to 3.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("gmt")]
    public class SmartEnergyGMT
    {
        #region Property

        [FldIdx(0)]
        public String Sign { get; set; }

        [FldIdx(1)]
        public int HH { get; set; }

        [FldIdx(2)]
        public int MM { get; set; }

        [FldIdx(3)]
        public String Cities { get; set; }

        #endregion Property

    }
}
