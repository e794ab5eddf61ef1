/*
 * Entry for the DigOut_Functions resource: EntryId uses the boolean FieldIndex form, and
 * FunktionText, Id, SubId and Bit sit at FieldIndex 0 to 3.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("DigOut_Functions")]
    public class SmartEnergyDigOutFunc
    {
        [FldIdx(true)]
        public UInt32 EntryId { get; set; }

        [FldIdx(0)]
        public String FunktionText { get; set; }

        [FldIdx(1)]
        public UInt32 Id { get; set; }

        [FldIdx(2)]
        public UInt32 SubId { get; set; }

        [FldIdx(3)]
        public UInt32 Bit { get; set; }

        #region for use write

        /// <summary>
        /// CustomerID, CustomerSubID and CustomerBit carry no FieldIndex tag.
        /// </summary>
        public UInt32 CustomerID { get; set; }

        public UInt32 CustomerSubID { get; set; }

        public UInt32 CustomerBit { get; set; }
        #endregion for use write
    }
}
