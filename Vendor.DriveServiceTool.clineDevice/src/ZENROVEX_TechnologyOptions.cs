/*
 * Shows a technology options mask made of a parameter view and five buttons on a panel, each
 * button given a fixed Guid in InitializeComponent. Building the mask from a group runs init,
 * which creates the controls and registers paraView1 as this mask's view.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ZENROVEX_TechnologyOptions : SignedAppli
    {
        private System.ComponentModel.IContainer components = null;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private CallParaAppli_Button callParaAppli_Button3;
        private CallParaAppli_Button callParaAppli_Button2;
        private CallParaAppli_Button callParaAppli_Button1;
        private CallParaAppli_Button callParaAppli_Button6;
        private CallParaAppli_Button callParaAppli_Button5;

        /// <summary>
        /// Designer constructor: it sets the identity fields and builds the controls but never runs
        /// init, so paraView1 is not registered as ParaView.
        /// </summary>
        public ZENROVEX_TechnologyOptions()
        {
            // For Designer, Don't delete
            Guid = new Guid("{a70229ec-7531-42e8-a310-3ee5cee1a6cc}");
            Description = "Technology options mask.";
            DesignedBy = "Paul Sample";
            DesignedFor = "ZENROVEX";
            InitializeComponent();
        }

        public ZENROVEX_TechnologyOptions(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Resolves args[0] from the current project and delegates to the group constructor, so
        /// args needs at least one element.
        /// </summary>
        public ZENROVEX_TechnologyOptions(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// components stays null here because InitializeComponent never creates a container, so
        /// only the base disposal does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_TechnologyOptions));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.callParaAppli_Button6);
            this.panel1.Controls.Add(this.callParaAppli_Button5);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.AccessibleDescription = null;
            this.callParaAppli_Button3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.BackgroundImage = null;
            this.callParaAppli_Button3.Font = null;
            this.callParaAppli_Button3.Guid = "5beb4ef7-fb1c-4fdf-b2cc-c7e52b9fe621";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.AccessibleDescription = null;
            this.callParaAppli_Button2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.BackgroundImage = null;
            this.callParaAppli_Button2.Font = null;
            this.callParaAppli_Button2.Guid = "7ee8bae1-c65a-415e-8a73-d57e2434d9e7";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.AccessibleDescription = null;
            this.callParaAppli_Button1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.BackgroundImage = null;
            this.callParaAppli_Button1.Font = null;
            this.callParaAppli_Button1.Guid = "8a35be0d-4c55-4684-8ed4-2b8edbfca31a";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // callParaAppli_Button6
            // 
            this.callParaAppli_Button6.AccessibleDescription = null;
            this.callParaAppli_Button6.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button6.BackgroundImage = null;
            this.callParaAppli_Button6.Font = null;
            this.callParaAppli_Button6.Guid = "b3606c71-8328-4aea-9fa2-79d837e5649f";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // callParaAppli_Button5
            // 
            this.callParaAppli_Button5.AccessibleDescription = null;
            this.callParaAppli_Button5.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button5.BackgroundImage = null;
            this.callParaAppli_Button5.Font = null;
            this.callParaAppli_Button5.Guid = "50f86776-e975-4e81-b7fc-381eadd76070";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // ZENROVEX_TechnologyOptions
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Technology options mask.";
            DesignedBy = "Paul Sample";
            DesignedFor = "ZENROVEX";
            this.Font = null;
            this.Guid = new System.Guid("a70229ec-7531-42e8-a310-3ee5cee1a6cc");
            this.Name = "ZENROVEX_TechnologyOptions";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
