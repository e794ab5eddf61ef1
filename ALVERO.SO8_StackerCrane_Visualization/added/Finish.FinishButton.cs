// Written for the gap `finish_button_Click` of the stacker-crane commissioning's last page (058 Finish):
// the finish button ends the assistant; what was typed on the page is written to the drive first.
using System;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    public partial class Finish
    {
        /// <summary>Writes the page's pending edits to the drive and closes the assistant.</summary>
        private void finish_button_Click(object sender, EventArgs e)
        {
            try
            {
                paraView1.FlushValue();
                Close();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
    }
}
