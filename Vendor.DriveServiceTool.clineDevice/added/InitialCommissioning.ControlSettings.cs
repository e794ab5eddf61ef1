// The "Settings for control" button of the initial commissioning views: their designer code wires it to
// ownDrawButton1_Click, which no file held. Unlike the other buttons (CallParaAppli_OwnDrawButton, which open
// the parameter group named by their Guid), it names no group: it opens the drive's group that the family's
// control view shows (the group whose DialogGuid is that view's Guid), through the frame as those buttons do.
using System;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_InitialCommissioning
    {
        private void ownDrawButton1_Click(object sender, EventArgs e)
        {
            ControlSettings.Open(this, device, new Guid("a0f7bd8d-fd2d-47bb-973b-3b56b8d02b46"));   // CDx_Control
        }
    }

    public partial class ServoA_InitialCommissioning
    {
        private void ownDrawButton1_Click(object sender, EventArgs e)
        {
            ControlSettings.Open(this, device, new Guid("340bc3a2-e997-4848-a07e-be73356b24cb"));   // ServoA_Control
        }
    }

    internal static class ControlSettings
    {
        /// <summary>Opens the group of device that the control view shows; a device without it gives a warning.</summary>
        public static void Open(ParaSimpleAppli appli, IParaDevice device, Guid view)
        {
            try
            {
                IParaGroup group = device.Search<IParaGroup>().FirstOrDefault(g => Guid.TryParse(g.DialogGuid, out Guid d) && d == view);
                appli.EditObject(group);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
    }
}
