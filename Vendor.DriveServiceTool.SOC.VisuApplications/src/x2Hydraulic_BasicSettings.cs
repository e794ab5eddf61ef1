/*
 * A Windows Forms entry screen that hosts a parameter view next to a panel with a button and a
 * label, all sized and placed from embedded resources. The group constructors run Init, which
 * builds the controls and hands the parameter view to the base class. The string-array constructor
 * looks up args[0] in the project and then takes that same group path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ImportFilter;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public class x2Hydraulic_BasicSettings : SignedAppli
    {
        private System.ComponentModel.IContainer components;

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private System.Windows.Forms.Label label13;


        /// <summary>
        /// This path builds the controls but never runs Init, so the base ParaView stays
        /// unassigned.
        /// </summary>
        public x2Hydraulic_BasicSettings()
        {
            Guid = new Guid("8b6228d7-d97a-401a-8d1f-64f6b404b45d");
            Description = "Entry mask for hydraulic basic settings.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne CM hydraulic";
            InitializeComponent();
        }

        public x2Hydraulic_BasicSettings(IDmObject group)
            : base(group)
        {
            Init();
        }

        /// <summary>
        /// An empty args array throws before the base constructor runs.
        /// </summary>
        public x2Hydraulic_BasicSettings(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }


        private void Init()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because paraView1 is null until that method
            // creates it.
            ParaView = paraView1;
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


        /// <summary>
        /// Moving panel1 to child index 0 after paraView1 puts the panel in front of the view in
        /// z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Hydraulic_BasicSettings));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label13 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButton1
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.BorderStyle2;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.LightGreen;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Lime;
            this.callParaAppli_OwnDrawButton1.Guid = "cf187450-5fc5-43b1-b235-a7032c60311f";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // x2Hydraulic_BasicSettings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for hydraulic basic settings.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM hydraulic";
            this.Guid = new System.Guid("8b6228d7-d97a-401a-8d1f-64f6b404b45d");
            this.Name = "x2Hydraulic_BasicSettings";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
