using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.LO.Visualization
{
    public partial class LO_DeviceSummary : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Builds only the controls and never calls init, so ParaView stays unassigned.
        /// </summary>
        public LO_DeviceSummary()
        {
            InitializeComponent();
        }

        public LO_DeviceSummary(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Treats args[0] as the child key in the current project's tree; an empty args array
        /// throws before any base constructor runs.
        /// </summary>
        public LO_DeviceSummary(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // InitializeComponent must run before ParaView is assigned, because paraView1 is only
            // created there.
            InitializeComponent();

            //Der aktuell zu verwendende ParaView muss hier eingetragen werden
            this.ParaView = this.paraView1;

            // Der übergeordnete Container kann in der Regel immer so übernommen werden.
            this.paraView1.ParentControl = this;

            //Bei false muss ein eigenes ParaView-Control eingetragen werden
            this.CanExtendedParaView = false;
        }
    }
}
