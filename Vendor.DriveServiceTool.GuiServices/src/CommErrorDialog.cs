/*
 * Offers the user a choice after a communication failure and reports that choice back to the
 * caller. Each button handler stores one ReturnCodes value in result and closes the form, and the
 * caller reads Result once the dialog has closed. Setting CommObject fills the device label with
 * the object's path relative to its enclosing project. A timer keeps pulling focus back to the
 * dialog while it is open.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.GuiServices
{
    public partial class CommErrorDialog : CultureForm
    {
        /// <summary>
        /// Starts as ShowDetails, so any close that does not go through a button handler reports
        /// ShowDetails.
        /// </summary>
        private ReturnCodes result = ReturnCodes.ShowDetails;

        public CommErrorDialog()
        {
            InitializeComponent();
        }

        public ReturnCodes Result
        {
            get { return this.result; }
        }

        public enum ReturnCodes
        {
            DoNothing = 0,
            Reconnect_device = 1,
            Reconnect_project = 2,
            GoOffline_device = 3,
            GoOffline_project = 4,
            ShowDetails = 5
        }

        private IDmObject commObject;

        public IDmObject CommObject
        {
            get { return this.commObject; }
            set
            {
                this.commObject = value;
                try
                {
                    // The path is shown relative to the IProject found by searching backward from
                    // the object and is wrapped in parentheses. If the search or the path building
                    // throws, the full RootPath is shown instead.
                    this._device.Text = string.Format("({0})", commObject.PartialRootPath(commObject.SearchBackward(typeof(IProject))));
                }
                catch
                {
                    this._device.Text = commObject.RootPath;
                }
            }
        }


        private void _ReconnectDevice_Click(object sender, EventArgs e)
        {
            this.result = ReturnCodes.Reconnect_device;
            this.Close();
        }

        private void _ReconnectProject_Click(object sender, EventArgs e)
        {
            this.result = ReturnCodes.Reconnect_project;
            this.Close();
        }

        /// <summary>
        /// _no is also the form's CancelButton, so pressing Esc runs this handler and reports
        /// DoNothing.
        /// </summary>
        private void _no_Click(object sender, EventArgs e)
        {
            this.result = ReturnCodes.DoNothing;
            this.Close();
        }

        private void _goOffline_Click(object sender, EventArgs e)
        {
            this.result = ReturnCodes.GoOffline_device;
            this.Close();
        }

        private void _details_Click(object sender, EventArgs e)
        {
            this.result = ReturnCodes.ShowDetails;
            this.Close();
        }

        private void _goOffline_project_Click(object sender, EventArgs e)
        {
            this.result = ReturnCodes.GoOffline_project;
            this.Close();
        }

        /// <summary>
        /// The designer enables this timer from the start with a 3000 ms interval. Any exception
        /// from Focus is swallowed so that a tick never raises an error out of the timer event.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Focus();
            }
            catch { }
        }

    }
}
