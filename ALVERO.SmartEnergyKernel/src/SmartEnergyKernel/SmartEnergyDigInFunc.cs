/*
 * Pair of FunctionText and FunctionId at FieldIndex 0 and 1 under resource name DigIn_Functions.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
	[Vendor.DriveServiceTool.belsabex.ResourceName("DigIn_Functions")]
    public class SmartEnergyDigInFunc
    {
        [FldIdx(0)]
        public String FunctionText { get; set; }

        [FldIdx(1)]
        public UInt32 FunctionId { get; set; }
    }
}
