/*
 * Property holder for the CalibrationData resource, with ten properties at FieldIndex 0 to 9.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("CalibrationData")]
    public class SmartEnergyCalibrationDataClass
    {
        [FldIdx(0)]
        public String Element { get; set; }

        /// <summary>
        /// Value and ADValue each pair an ID with a SubID (positions 1–2 and 5–6), while the status
        /// entry has only a SubID and a Bit at 8–9.
        /// </summary>
        [FldIdx(1)]
        public UInt32 Value_ID { get; set; }

        [FldIdx(2)]
        public UInt32 Value_SubID { get; set; }

        [FldIdx(3)]
        public String Value_Static { get; set; }

        [FldIdx(4)]
        public String Unit1 { get; set; }

        [FldIdx(5)]
        public UInt32 ADValue_ID { get; set; }

        [FldIdx(6)]
        public UInt32 ADValue_SubID { get; set; }

        [FldIdx(7)]
        public String Unit2 { get; set; }
        
        [FldIdx(8)]
        public UInt32 Status_SubID { get; set; }

        [FldIdx(9)]
        public UInt32 Status_Bit { get; set; }
    }
}
