// ComboxBoxEx: the owner-drawn combo box of the process-data mapping view (CDx_RXPDxx_Control).
// No file held it; its callers measure each item themselves and keep the heights they measured.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ComboxBoxEx : ComboBox
    {
        /// <summary>The item heights the MeasureItem handler has measured, in the order measured.</summary>
        public List<int> ItemHeights { get; } = new List<int>();
    }
}
