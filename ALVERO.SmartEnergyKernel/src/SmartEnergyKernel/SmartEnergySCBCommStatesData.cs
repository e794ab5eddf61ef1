/*
 * Pairs a Function text at FieldIndex 0 with a UInt32 Code at FieldIndex 1 under resource name
 * SCBCommStates.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;
using ResourceNameAttribute = Vendor.DriveServiceTool.belsabex.ResourceNameAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [ResourceName("SCBCommStates")]
    public class SmartEnergySCBCommStatesData
    {
        [FldIdx(0)]
        public string Function { get; set; }

        [FldIdx(1)]
        public UInt32 Code { get; set; }
    }
}
