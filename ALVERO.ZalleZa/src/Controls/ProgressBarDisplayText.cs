using System;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    /// <summary>
    /// Enum for display text. It displays in progress bar.
    /// </summary>
    public enum ProgressBarDisplayText
    {
        /// <summary>
        /// Display value progress bar.
        /// </summary>
        Percentage,

        /// <summary>
        /// Display any customized text.
        /// </summary>
        CustomText
    }
}
