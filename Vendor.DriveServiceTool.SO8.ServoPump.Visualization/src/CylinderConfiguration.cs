/*
 * Shows a parameter mask whose controls are built by InitializeComponent; the group-bound
 * constructors also attach paraView1 as the mask's ParaView. The button calls ShowListView, which
 * opens the parameter grid for Group under a wait cursor and shows any failure instead of
 * throwing.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    // Cylinder configuration mask.
    public partial class CylinderConfiguration : SignedAppli
    {
        /// <summary>
        /// Builds the layout only; Init is not called, so ParaView stays unassigned.
        /// </summary>
        public CylinderConfiguration()
        {
            Guid = new System.Guid("c588b4d3-4c20-4419-8772-5fd62d9242b2");
            Description = "Cylinder configuration mask.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne Servo Pump";
            InitializeComponent();
        }

        public CylinderConfiguration(IDmObject group) : base(group)
        {
            Init();
        }

        /// <summary>
        /// args[0] names the project child used as the group, so an empty array throws before any
        /// control exists.
        /// </summary>
        public CylinderConfiguration(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates paraView1.
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        private void listView_button_Click(object sender, System.EventArgs e)
        {
            try
            {
                ShowListView();
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void ShowListView()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                OpenParameterGrid(Group, false, false);
            }
            catch (System.Exception ex)
            {
                // Resets the cursor before the error dialog appears; the exception is consumed, so
                // the reset below still runs.
                Cursor = System.Windows.Forms.Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }

            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void listView_Button_Click_1(object sender, System.EventArgs e)
        {
            ShowListView();
        }
    }
}
