/*
 * Builds the error-reaction settings screen either empty for the designer or from a project group.
 * A group can also be named by the first argument of a string array. Every constructor lays out
 * the controls through InitializeComponent.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using System;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.IFrame;

    public partial class SOCMX_ErrorReactions : SignedAppli
    {
        public SOCMX_ErrorReactions()
        {
            Guid = new System.Guid("0139511e-136f-4367-9be4-ed1cdb0e160e");
            this.Description = "Error reaction settings.";
            DesignedBy = "Max Mustermann";
            DesignedFor = "DR-361";
            InitializeComponent();
        }

        public SOCMX_ErrorReactions(IDmObject group) : base(group)
        {
            init();
        }

        /// <summary>
        /// args must hold at least one entry. args[0] is looked up among the current project's
        /// children, and the result goes to the group constructor.
        /// </summary>
        public SOCMX_ErrorReactions(string[] args) : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            // paraView1 only exists after InitializeComponent, so both assignments must follow it.
            paraView1.ParentControl = this;
            this.ParaView = paraView1;
        }
    }
}
