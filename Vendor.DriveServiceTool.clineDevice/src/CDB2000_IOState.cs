/*
 * Shows the state of inputs and outputs as thirteen bit indicators and one launch button, placed
 * in a flow panel inside a panel bound to parameter 419, subindex 0. InitializeComponent gives
 * each indicator a bit number and a descriptor parameter id. The object-link constructor creates
 * the controls first and then runs init, which registers paraView1 with the base and then resolves
 * the device and its parameter set.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    public class CDB2000_IOState : SingedSimpleAppli
    {
        private IContainer components;
        private IParaDevice device;
        private CallParaAppli_Button callParaAppli_Button1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Provided_IO provided_IO1;
        private Provided_IO provided_IO12;
        private Provided_IO provided_IO13;
        private Provided_IO provided_IO14;
        private Provided_IO provided_IO15;
        private Provided_IO provided_IO16;
        private Provided_IO provided_IO2;
        private Provided_IO provided_IO3;
        private Provided_IO provided_IO4;
        private Provided_IO provided_IO5;
        private Provided_IO provided_IO6;
        private Provided_IO provided_IO7;
        private Provided_IO provided_IO9;
        private ParaView paraView1;
        private IParaSet paraSet;
        private SubParaProviderPanel subParaProviderPanel1;

        public CDB2000_IOState()
        {
            this.Guid = new Guid("aa384148-d393-45ea-8c16-ca66ab8709c7");
            this.Description = "Status of inputs and outputs.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDB2000";
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before init, because init reads paraView1, which stays null
        /// until the designer code creates it.
        /// </summary>
        public CDB2000_IOState(IDmObject obj)
            : base(obj)
        {
            this.InitializeComponent();
            this.init();
        }

        /// <summary>
        /// args[0] picks the linked object through the project's ChildAt, and an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public CDB2000_IOState(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void GetActualDevice()
        {
            this.device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // This relies on GetActualDevice having run, and a null device makes it throw.
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void init()
        {
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.GetActualDevice();
            this.GetParaSet();
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bits set here are 0 to 6, 8, and 11 to 15. Bits 0, 11, 14 and 15 use descriptor
        /// parameter 419, and each of the other bits names a different parameter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_IOState));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "419";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(419));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0));
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO16);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO13);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO14);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO12);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO15);
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_IO1
            // 
            this.provided_IO1.Bit = ((byte)(0));
            this.provided_IO1.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO16
            // 
            this.provided_IO16.Bit = ((byte)(15));
            this.provided_IO16.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO16, "provided_IO16");
            this.provided_IO16.Name = "provided_IO16";
            // 
            // provided_IO2
            // 
            this.provided_IO2.Bit = ((byte)(1));
            this.provided_IO2.FunctionDescriptor_IdPara = "210";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            this.provided_IO3.Bit = ((byte)(2));
            this.provided_IO3.FunctionDescriptor_IdPara = "211";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.Bit = ((byte)(3));
            this.provided_IO4.FunctionDescriptor_IdPara = "212";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.Bit = ((byte)(4));
            this.provided_IO5.FunctionDescriptor_IdPara = "213";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO13
            // 
            this.provided_IO13.Bit = ((byte)(12));
            this.provided_IO13.FunctionDescriptor_IdPara = "224";
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.Name = "provided_IO13";
            // 
            // provided_IO14
            // 
            this.provided_IO14.Bit = ((byte)(13));
            this.provided_IO14.FunctionDescriptor_IdPara = "225";
            resources.ApplyResources(this.provided_IO14, "provided_IO14");
            this.provided_IO14.Name = "provided_IO14";
            // 
            // provided_IO6
            // 
            this.provided_IO6.Bit = ((byte)(5));
            this.provided_IO6.FunctionDescriptor_IdPara = "240";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO7
            // 
            this.provided_IO7.Bit = ((byte)(6));
            this.provided_IO7.FunctionDescriptor_IdPara = "241";
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO9
            // 
            this.provided_IO9.Bit = ((byte)(8));
            this.provided_IO9.FunctionDescriptor_IdPara = "180";
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO12
            // 
            this.provided_IO12.Bit = ((byte)(11));
            this.provided_IO12.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO12, "provided_IO12");
            this.provided_IO12.Name = "provided_IO12";
            // 
            // provided_IO15
            // 
            this.provided_IO15.Bit = ((byte)(14));
            this.provided_IO15.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO15, "provided_IO15");
            this.provided_IO15.Name = "provided_IO15";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // CDB2000_IOState
            // 
            this.Controls.Add(this.paraView1);
            this.Description = "Status of inputs and outputs.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDB2000";
            this.Docked = true;
            this.Guid = new System.Guid("aa384148-d393-45ea-8c16-ca66ab8709c7");
            this.Name = "CDB2000_IOState";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
