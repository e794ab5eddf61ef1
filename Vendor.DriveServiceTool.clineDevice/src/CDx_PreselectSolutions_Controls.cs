/*
 * A user control whose select-application button, when clicked, raises SelectPredefinedSolution to
 * its subscribers, with the control itself passed as the sender.
 */
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_PreselectSolutions_Controls : UserControl
    {
        public event EventHandler SelectPredefinedSolution;

        public CDx_PreselectSolutions_Controls()
        {
            InitializeComponent();
        }

        private void selectApplication_button_Click(object sender, EventArgs e)
        {
            // Skips raising the event when nothing is subscribed, since invoking a null delegate
            // would throw.
            if (this.SelectPredefinedSolution != null)
            {
                this.SelectPredefinedSolution(this, new EventArgs());
            }
        }
    }
}
