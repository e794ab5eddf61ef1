/*
 * Pairs a UInt32 Value at FieldIndex 0 with Text at FieldIndex 1 for SystemDeviceStates.
 */
using System;

using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [ResourceName("SystemDeviceStates")]
    public class SmartEnergyStatesClass
    {
        [FieldIndex(0)]
        public UInt32 Value { get; set; }

        [FieldIndex(1)]
        public String Text { get; set; }
    }
}
