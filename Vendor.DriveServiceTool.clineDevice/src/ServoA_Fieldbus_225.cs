/*
 * Shows a fieldbus selection mask for ServoA, with a ParaView and a panel holding a label and one
 * button that opens another para application named by its Guid property. Only the constructors
 * that take a project object link the ParaView; the parameterless one just sets metadata and
 * builds the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoA_Fieldbus_225 : SignedAppli
    {
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Label label1;
        private CallParaAppli_Button callParaAppli_Button1;

        public ServoA_Fieldbus_225() {
            Guid = new System.Guid("20fba4aa-2449-4dbd-84ca-b4321b8e9333");
            Description = "Fieldbus selection mask.";
            DesignedBy = "Alex Muster";
            DesignedFor = "ServoA";

            InitializeComponent();         
        }

        public ServoA_Fieldbus_225(IDmObject group): base(group) {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project, and that child becomes the group for the
        /// constructor above.
        /// </summary>
        public ServoA_Fieldbus_225(string [] args): this(BService.Instance.Project.ChildAt(args[0])) {
        } 

        private void init() {
            InitializeComponent(); 

            ParaView = paraView1;
            paraView1.ParentControl = this;
        } 

        /// <summary>
        /// InitializeComponent never assigns components here, so it stays null and only the base
        /// dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #region Form Designer generated code
#pragma warning disable 1591
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Fieldbus_225));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = ((Vendor.DriveServiceTool.Interfaces.IDmObject)(null));
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "1791bdb5-a722-420b-8d97-1dd30189757b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // ServoA_Fieldbus_225
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Fieldbus selection mask.";
            this.DesignedBy = "Alex Muster";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("20fba4aa-2449-4dbd-84ca-b4321b8e9333");
            this.Name = "ServoA_Fieldbus_225";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#pragma warning restore 1591
        #endregion
    }
}
