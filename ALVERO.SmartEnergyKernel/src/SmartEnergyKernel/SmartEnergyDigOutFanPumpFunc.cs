/*
 * Entry for the DigOut_Pump_Functions resource: EntryId uses the boolean FieldIndex form, and
 * FunktionText, Id and SubId sit at FieldIndex 0 to 2.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("DigOut_Pump_Functions")]
    public class SmartEnergyDigOutFanPumpFunc
    {
        [FldIdx(true)]
        public UInt32 EntryId { get; set; }

        [FldIdx(0)]
        public String FunktionText { get; set; }

        [FldIdx(1)]
        public UInt32 Id { get; set; }

        [FldIdx(2)]
        public UInt32 SubId { get; set; }
    }
}
