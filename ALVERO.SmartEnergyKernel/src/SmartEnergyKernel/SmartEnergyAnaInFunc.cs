/*
 * Property holder tagged with the resource name AnaIn_Functions, where FunktionText, Id, SubId,
 * Einheit and Bit carry FieldIndex positions 0 to 4 in that order.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("AnaIn_Functions")]
    public class SmartEnergyAnaInFunc
    {
        /// <summary>
        /// EntryId takes the boolean FieldIndex form instead of a position.
        /// </summary>
        [FldIdx(true)]
        public UInt32 EntryId { get; set; }

        [FldIdx(0)]
        public String FunktionText { get; set; }

        [FldIdx(1)]
        public UInt32 Id { get; set; }

        [FldIdx(2)]
        public UInt32 SubId { get; set; }

        [FldIdx(3)]
        public String Einheit { get; set; }

        [FldIdx(4)]
        public UInt32 Bit { get; set; }
    }
}
