/*
 * Plain pair of EntryId and FunktionText with no resource or FieldIndex tags.
 */
using System;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class SmartEnergyComboBoxItemList
    {
        public UInt32 EntryId { get; set; }

        public String FunktionText { get; set; }
    }
}
