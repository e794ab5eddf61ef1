/*
 * Entry for the DigOut_Thresh_Functions resource, with EntryId in boolean FieldIndex form and
 * FunktionText, Id and SubId at FieldIndex 0 to 2.
 */
using System;
using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Vendor.DriveServiceTool.belsabex.ResourceName("DigOut_Thresh_Functions")]
	public class SmartEnergyDigOutThreshFunc
    {
        [FldIdx(true)]
        public UInt32 EntryId { get; set; }


        [FldIdx(0)]
        public String FunktionText { get; set; }

        [FldIdx(1)]
        public UInt32 Id { get; set; }

        [FldIdx(2)]
        public UInt32 SubId { get; set; }

        /// <summary>
        /// SchwelleOn and SchwelleOff are Single values without FieldIndex tags.
        /// </summary>
        public Single SchwelleOn { get; set; }

        public Single SchwelleOff { get; set; }
    }
}
