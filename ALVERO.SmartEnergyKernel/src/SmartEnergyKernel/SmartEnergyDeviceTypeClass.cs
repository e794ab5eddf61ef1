/*
 * Property holder for the DeviceType resource: the DeviceType text at FieldIndex 0, then eight
 * UInt32 values SubID_0 to SubID_7 at FieldIndex 1 to 8, each index one above the number in its
 * name.
 */
using System;
using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("DeviceType")]
    public class SmartEnergyDeviceTypeClass
    {
        [FldIdx(0)]
        public String DeviceType { get; set; }

        [FldIdx(1)]
        public UInt32 SubID_0 { get; set; }

        [FldIdx(2)]
        public UInt32 SubID_1 { get; set; }

        [FldIdx(3)]
        public UInt32 SubID_2 { get; set; }

        [FldIdx(4)]
        public UInt32 SubID_3 { get; set; }

        [FldIdx(5)]
        public UInt32 SubID_4 { get; set; }

        [FldIdx(6)]
        public UInt32 SubID_5 { get; set; }

        [FldIdx(7)]
        public UInt32 SubID_6 { get; set; }
        [FldIdx(8)]
        public UInt32 SubID_7 { get; set; }
    }
}
