/*
 * The group and args constructors end in init, which builds the designer controls and links
 * paraView1 to this control; the parameterless constructor only builds the controls.
 */
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public partial class DeviceSummary : SignedAppli
    {
        public DeviceSummary()
        {
            InitializeComponent();
        }

        public DeviceSummary(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] is read before the chained constructor runs, so an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public DeviceSummary(string[] args)
            : this((IDmObject)BService.Instance.Project.ChildAt(args[0]))
        {

        }

        void init()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, since paraView1 is null until then.
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
        }
    }
}
