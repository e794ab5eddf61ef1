/*
 * ID, SubID and a string Value at FieldIndex 0 to 2 under resource name GridStabilInit.
 */
using System;

using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [ResourceName("GridStabilInit")]
    public class SmartEnergyGridStabInitData
    {
        [FieldIndex(0)]
        public UInt32 ID { get; set; }

        [FieldIndex(1)]
        public UInt32 SubID { get; set; }

        [FieldIndex(2)]
        public string Value { get; set; }
    }
}
