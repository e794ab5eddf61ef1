/*
 * Builds a parameter mask of labelled combo boxes on a SignedAppli, each box tied by IdPara to one
 * parameter number. The group constructor passes its object to the base, then init lays out the
 * controls and wires paraView1 in as the ParaView. The string-array constructor first resolves
 * args[0] through the project.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDBOL_ErrorReactions: SignedAppli
    {
        public CDBOL_ErrorReactions():base()
        {
            // This constructor skips init, so paraView1 is not assigned to ParaView here.
            this.Guid                = new System.Guid("7156b7e4-f4b7-400c-9a95-3c04f8bfcbdf");
            this.Description         = "Error reactions mask.";
            this.DesignedBy          = "Alex Sample";
            this.DesignedFor         = "CDB open loop";
            InitializeComponent();
        }
        public CDBOL_ErrorReactions(Vendor.DriveServiceTool.Interfaces.IDmObject group)
        :base(group)
        {
            init();
        }
        /// <summary>
        /// args[0] names a child of the current project; an empty array throws before the base
        /// constructor runs.
        /// </summary>
        public CDBOL_ErrorReactions(string[] args)
        :this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #region Methods

        private void init()
        {
           // The controls must exist before paraView1 is handed over, or ParaView would receive
           // null.
           InitializeComponent();
            this.ParaView = paraView1;                                                                                                             
            paraView1.ParentControl = this;
        }

        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
