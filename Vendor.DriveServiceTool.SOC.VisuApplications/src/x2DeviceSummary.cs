/*
 * Lists the axes of a multi-axis device in a combo box and keeps the combo, the parameter view and
 * the device's active axis id in step. The group constructor builds the controls, searches
 * backward from the link object for the device, fills the combo and selects the device's current
 * axis. That selection raises the change handler, which routes through the Axis setter.
 */
using Vendor.DriveServiceTool.ParaApplications;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2DeviceSummary : SignedAppli
    {
        private IParaMultiAxisDevice mxDevice;
        public x2DeviceSummary()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        public x2DeviceSummary(IDmObject group)
            : base(group)
        {
            // A null group closes the view before any controls are built.
            if (group == null) {
                Close();
                return;
            }
            init();

            mxDevice = LinkObject.SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;

            foreach (IParaAxis axis in mxDevice.Axis)
            {
                _AxisComboBox.Items.Add(axis);
            }

            // Skips preselection when the device has no axes.
            if (mxDevice.Axis.Length > 0)
            {
                _AxisComboBox.SelectedItem = mxDevice.Axis[(int)mxDevice.ActualAxisId];
            }
        }

        public x2DeviceSummary(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            // Needs paraView1 to exist, so it must follow InitializeComponent.
            paraView1.ParentControl = this;
            this.ParaView = paraView1;
        }

        private void _AxisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Axis = _AxisComboBox.SelectedItem as IParaAxis;
        }

        private IParaAxis Axis
        {
            get
            {
                return mxDevice.Axis[(int)mxDevice.ActualAxisId];
            }
            set
            {
                ParaView.RelocateToAxis(value);
                // Axis still reports the old active axis here, because ActualAxisId is only
                // written afterwards.
                if (value != Axis)
                    this._AxisComboBox.SelectedItem = value;
                mxDevice.ActualAxisId = value.Id;
            }
        }
    }
}
