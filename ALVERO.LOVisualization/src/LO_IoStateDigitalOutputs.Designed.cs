/*
 * Builds a docked panel that shows the state of digital outputs. A sub-parameter panel tied to
 * parameter 3419 with a 300 ms timer setting holds two I/O controls on bits 1 and 2, two LEDs on
 * bits 12 and 13, and a button that calls another parameter application. Only the object-taking
 * constructor links paraView1 as the ParaView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    public class LO_IoStateDigitalOutputs : SingedSimpleAppli
    {
        private IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;

        public LO_IoStateDigitalOutputs()
        {
            InitializeComponent();
        }

        public LO_IoStateDigitalOutputs(IDmObject obj) : base(obj)
        {
            InitializeComponent();
            // Only this constructor sets ParaView and ParentControl, so the parameterless one
            // builds the controls without this link.
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// args[0] names the project child to show; an empty array throws before the chained
        /// constructor runs.
        /// </summary>
        public LO_IoStateDigitalOutputs(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LO_IoStateDigitalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            this.Content_panel.Controls.Add(this.paraView1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            this.paraView1.BackColor = Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "3419";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = false;
            // 
            // provided_LED2
            // 
            this.provided_LED2.Bit = 13;
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.Name = "provided_LED2";
            // 
            // provided_LED3
            // 
            this.provided_LED3.Bit = 12;
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.Name = "provided_LED3";
            // 
            // provided_IO3
            // 
            this.provided_IO3.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO3.Bit = 2;
            this.provided_IO3.FunctionDescriptor_IdPara = "3211";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO2
            // 
            this.provided_IO2.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO2.Bit = 1;
            this.provided_IO2.FunctionDescriptor_IdPara = "3210";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "1fe283cf-59e6-4be0-a04a-fe5907864c6f";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            this.callParaAppli_Button1.ParaGroupPath = null;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED3);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED2);
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // LO_IoStateDigitalOutputs
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Description = "Status of digital outputs";
            this.DesignedBy = "Max Example";
            this.DesignedFor = "CaldeVel";
            this.Docked = true;
            this.Guid = new System.Guid("ba49e33c-2527-47a4-b525-f12243299eaa");
            this.Name = "LO_IoStateDigitalOutputs";
            this.ScopeBannerVisible = false;
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
