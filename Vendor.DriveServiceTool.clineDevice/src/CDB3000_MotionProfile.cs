/*
 * Builds an entry mask whose controls come from the designer file. The group and argument
 * constructors both end in init, which builds the controls and then assigns paraView1 as the
 * ParaView, with this form as its parent. The parameterless constructor only sets identity
 * metadata and builds the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDB3000_MotionProfile : SignedAppli
    {
        public CDB3000_MotionProfile()
        {
            Guid = new Guid("1551bd28-fef8-401a-a5d3-959369a8e430");
            Description = "Motion profile entry mask.";
            DesignedBy = "Alex Example";
            DesignedFor = "CDB3000";

            InitializeComponent();
        }

        public CDB3000_MotionProfile(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] is looked up with the project's ChildAt, and the result goes to the group
        /// constructor; an empty array throws before any base construction.
        /// </summary>
        public CDB3000_MotionProfile(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because paraView1 is null until that call
            // creates it.
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
        }
    }
}
