/*
 * Shows the state of input and output pins as a row of Provided_IO controls, each given a bit
 * number and a parameter id. The row sits inside a sub-parameter panel bound to parameter 419. The
 * object constructor, also reached through the string-array one, builds the controls and then
 * calls init to link paraView1 to the base. The parameterless constructor skips that link.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    public class MELVAVIO_IOState : SingedSimpleAppli
    {
        private IContainer components = null;
        private SubParaProviderPanel subParaProviderPanel1;
        private ParaView paraView1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Provided_IO provided_IO1;
        private Provided_IO provided_IO2;
        private Provided_IO provided_IO3;
        private Provided_IO provided_IO4;
        private Provided_IO provided_IO5;
        private Provided_IO provided_IO11;
        private Provided_IO provided_IO6;
        private Provided_IO provided_IO7;
        private Provided_IO provided_IO8;
        private Provided_IO provided_IO9;
        private Provided_IO provided_IO10;
        private CallParaAppli_Button callParaAppli_Button1;

        public MELVAVIO_IOState() 
        {
            this.Guid = new Guid("33a5edf4-9647-425e-8c33-76a4e5f6bfb0");
            this.Description = "State of input and output pins.";
            DesignedBy = "Alex Sample";
            DesignedFor = "MELVAVIO3000";
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent must come before init, because init reads paraView1, which is null
        /// until the controls are built.
        /// </summary>
        public MELVAVIO_IOState(IDmObject obj) : base(obj)
        {
            InitializeComponent();
            init();
        }
        public MELVAVIO_IOState(string[] args) : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }
        private void init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && (this.components != null)) 
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The flow panel adds provided_IO11 (bit 15) second, right after bit 0, so the on-screen
        /// order differs from the field numbering. ParaId 0x1a3 equals 419, matching the string
        /// IdPara "419".
        /// </summary>
        private void InitializeComponent() 
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MELVAVIO_IOState));
            this.paraView1 = new ParaView();
            this.subParaProviderPanel1 = new SubParaProviderPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.provided_IO1 = new Provided_IO();
            this.provided_IO11 = new Provided_IO();
            this.provided_IO2 = new Provided_IO();
            this.provided_IO3 = new Provided_IO();
            this.provided_IO4 = new Provided_IO();
            this.provided_IO5 = new Provided_IO();
            this.provided_IO6 = new Provided_IO();
            this.provided_IO7 = new Provided_IO();
            this.provided_IO8 = new Provided_IO();
            this.provided_IO9 = new Provided_IO();
            this.provided_IO10 = new Provided_IO();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "419";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = 0x1a3;
            this.subParaProviderPanel1.ParaSubId = 0;
            this.subParaProviderPanel1.ToolTipEnable = true;
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO11);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO8);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO10);
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.provided_IO1.Bit = 0;
            this.provided_IO1.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.Name = "provided_IO1";
            this.provided_IO11.Bit = 15;
            this.provided_IO11.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO11, "provided_IO11");
            this.provided_IO11.Name = "provided_IO11";
            this.provided_IO2.Bit = 1;
            this.provided_IO2.FunctionDescriptor_IdPara = "210";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            this.provided_IO3.Bit = 2;
            this.provided_IO3.FunctionDescriptor_IdPara = "211";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            this.provided_IO4.Bit = 3;
            this.provided_IO4.FunctionDescriptor_IdPara = "212";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            this.provided_IO5.Bit = 5;
            this.provided_IO5.FunctionDescriptor_IdPara = "240";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            this.provided_IO6.Bit = 10;
            this.provided_IO6.FunctionDescriptor_IdPara = "251";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            this.provided_IO7.Bit = 11;
            this.provided_IO7.FunctionDescriptor_IdPara = "250";
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.Name = "provided_IO7";
            this.provided_IO8.Bit = 12;
            this.provided_IO8.FunctionDescriptor_IdPara = "252";
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.Name = "provided_IO8";
            this.provided_IO9.Bit = 8;
            this.provided_IO9.FunctionDescriptor_IdPara = "180";
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.Name = "provided_IO9";
            this.provided_IO10.Bit = 9;
            this.provided_IO10.FunctionDescriptor_IdPara = "181";
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.Name = "provided_IO10";
            this.callParaAppli_Button1.BackColor = SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "cb01ba19-b4cd-4ee3-bcfb-0aaa340cad1b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            base.Controls.Add(this.paraView1);
            this.Description = "State of input and output pins.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "MELVAVIO3000";
            this.Docked = true;
            this.Guid = new Guid("33a5edf4-9647-425e-8c33-76a4e5f6bfb0");
            this.Name = "MELVAVIO_IOState";
            resources.ApplyResources(this, "$this");
            base.Controls.SetChildIndex(this.paraView1, 0);
            base.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
