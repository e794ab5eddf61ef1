/*
 * Entry for the UserDefinedDayLogVar resource, written with full attribute names: EntryId in
 * boolean FieldIndex form, then FunktionText, Id and SubId at FieldIndex 0 to 2.
 */
using System;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("UserDefinedDayLogVar")]
	public class SmartEnergyUserDefinedDayLog
    {
        [Vendor.DriveServiceTool.belsabex.FieldIndex(true)]
        public UInt32 EntryId { get; set; }

        [Vendor.DriveServiceTool.belsabex.FieldIndex(0)]
        public String FunktionText { get; set; }

        [Vendor.DriveServiceTool.belsabex.FieldIndex(1)]
        public UInt32 Id { get; set; }

        [Vendor.DriveServiceTool.belsabex.FieldIndex(2)]
        public UInt32 SubId { get; set; }
    }
}
