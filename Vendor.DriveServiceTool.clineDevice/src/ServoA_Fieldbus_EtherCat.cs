/*
 * Shows a fieldbus selection mask for EtherCat on ServoA, with a ParaView and a panel holding a
 * label and one button that opens another para application named by its Guid property. Only the
 * constructors that take a project object link the ParaView; the parameterless one just sets
 * metadata and builds the controls.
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
    public class ServoA_Fieldbus_EtherCat : SignedAppli
    {
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Label label1;
        private CallParaAppli_Button callParaAppli_Button3;

        public ServoA_Fieldbus_EtherCat() {
            Guid = new System.Guid("201886b6-40ab-434f-980b-55f975b850a1");
            Description = "Fieldbus selection mask for EtherCat.";
            DesignedBy = "Alex Muster";
            DesignedFor = "ServoA";

            InitializeComponent();         
        }

        public ServoA_Fieldbus_EtherCat(IDmObject group): base(group) {
            init();
        }

        public ServoA_Fieldbus_EtherCat(string [] args): this(BService.Instance.Project.ChildAt(args[0])) {
        } 

        /// <summary>
        /// paraView1 exists only after InitializeComponent runs, so the ParaView assignment has to
        /// come after it.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Fieldbus_EtherCat));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = ((Vendor.DriveServiceTool.Interfaces.IDmObject)(null));
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "7bbeee7b-3700-4c4a-aa35-5b440cf98b3e";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ServoA_Fieldbus_EtherCat
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Fieldbus selection mask for EtherCat.";
            this.DesignedBy = "Alex Muster";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("201886b6-40ab-434f-980b-55f975b850a1");
            this.Name = "ServoA_Fieldbus_EtherCat";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#pragma warning restore 1591
        #endregion
    }
}
