// Written for the gap of IPAddress (060): the click handler of its "activate address" button, which
// the designer wires and no file holds. The button shows while the entered address (parameter 671,
// subindexes 7..4) differs from the address the device is connected under; a click writes the entered
// address to the device directly, with the view's own SetDeviceIpDirect.
using System;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public partial class IPAddress
    {
        private void button_ActivateAddress_Click(object sender, EventArgs e)
        {
            try
            {
                SetDeviceIpDirect(Ip);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
    }
}
