// The "Settings for control" button of the initial commissioning view: its designer code wires it to
// ownDrawButton1_Click, which no file held. As in the cline drives' twins (021), it opens the drive's group
// that the control view (063's x2Control) shows, through the frame as the view's other buttons do.
using System;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2InitialCommissioning
    {
        private void ownDrawButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Guid control = new Guid("d23c928f-3795-408a-b465-eb3e7ab89787");   // x2Control
                EditObject(device.Search<IParaGroup>().FirstOrDefault(g => Guid.TryParse(g.DialogGuid, out Guid d) && d == control));
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
    }
}
