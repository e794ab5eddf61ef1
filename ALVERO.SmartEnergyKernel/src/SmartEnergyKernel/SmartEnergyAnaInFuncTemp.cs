/*
 * Two-property holder under resource name AnaIn_TempFunctions, with FunktionText at FieldIndex 0,
 * Bit at FieldIndex 1 and no EntryId.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("AnaIn_TempFunctions")]
    public class SmartEnergyAnaInFuncTemp
    {
        [FldIdx(0)]
        public String FunktionText { get; set; }

        [FldIdx(1)]
        public UInt32 Bit { get; set; }
    }
}
