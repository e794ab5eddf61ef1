/*
 * Builds a SignedAppli screen holding a ParaView and four CallParaAppli_Button controls laid out
 * by the designer part. The group constructor passes the object to the base, then builds the
 * controls and links the view; the string-array constructor first looks up args[0] as a child of
 * the current project.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.clineDevice;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_TechnologyOptions : SignedAppli
    {
        public CDx_TechnologyOptions()
        {
            // Guid parsing ignores case, so this matches the value the designer assigns.
            this.Guid = new System.Guid("9D892209-5C3E-4ff5-8594-C83F5A28AA69");
            this.Description = "Overview mask for technology options for CDx.";

            // Who designed the appli
            this.DesignedBy = "Alex Sample";

            // Which devices are supported
            this.DesignedFor = "CDx";

            InitializeComponent();
        }

        public CDx_TechnologyOptions(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// An empty args array throws before any constructor body runs.
        /// </summary>
        public CDx_TechnologyOptions(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            // InitializeComponent must run first, or paraView1 is still null here.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
