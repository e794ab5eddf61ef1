/*
 * Entry for the ErrorText resource, with Id, Loc and ErrorText at FieldIndex 0 to 2.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;
using ResourceNameAttribute = Vendor.DriveServiceTool.belsabex.ResourceNameAttribute;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [ResourceName("ErrorText")]
    public class SmartEnergyErrorText
    {
        [FldIdx(0)]
        public UInt32 Id { get; set; }

        [FldIdx(1)]
        public UInt32 Loc { get; set; }

        [FldIdx(2)]
        public String ErrorText { get; set; }

        /// <summary>
        /// ErrorTextGerman carries no FieldIndex tag, unlike the three properties above.
        /// </summary>
        public String ErrorTextGerman { get; set; }
    }
}
