/*
 * Shows the state of ten inputs or outputs as one form, each drawn by a Provided_IO control that
 * is bound to one bit position and to its own parameter id. The controls sit in a flow layout
 * inside a panel that is bound to one parameter and sub-parameter. When opened on a project
 * object, the form finds its device and parameter set and starts a one-second checker timer. The
 * timer controller is stopped and dropped when the parameter view shuts down, and each later tick
 * does nothing.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using Vendor.DriveServiceTool.Interfaces;
    using DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.KernelTools;
    using Vendor.DriveServiceTool.DigitalScope;


    public class CDx_IOState : SingedSimpleAppli
    {
        IParaDevice device;
        IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; set in init and cleared to null by
        /// paraView1_AfterShutDown.
        /// </summary>
        ITimerController ActivateAllowedTimer;

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private SubParaProviderPanel subParaProviderPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Provided_IO provided_IO1;
        private Provided_IO provided_IO2;
        private Provided_IO provided_IO3;
        private Provided_IO provided_IO4;
        private Provided_IO provided_IO5;
        private Provided_IO provided_IO6;
        private Provided_IO provided_IO7;
        private Provided_IO provided_IO8;
        private Provided_IO provided_IO9;
        private Provided_IO provided_IO10;
        private CallParaAppli_Button callParaAppli_Button1;

        /// <inheritdoc/>
        public CDx_IOState()
            : base()
        {
            // The parameterless constructor only sets metadata and builds the controls; it does
            // not look up a device or start the timer.
            Guid = new Guid("3D180B87-798F-4675-83B0-660ADE3AFF31");
            Description =
                "Status of inputs and outputs.";
            DesignedBy = "John Doe";
            DesignedFor = "CDx";

            this.InitializeComponent();
            return;
        }

        /// <inheritdoc/>
        public CDx_IOState(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it uses paraView1 and the timer that
            // InitializeComponent creates.
            init();
        }

        /// <summary>Construtor for startup via command line.</summary>
        public CDx_IOState(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {

            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);

            this.GetActualDevice();
            // Must come after GetActualDevice, since GetParaSet reads the device that it stores.
            this.GetParaSet();
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
        
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Setting the field to null makes later Tick calls return at their first check.
                ActivateAllowedTimer = null;
            }
        }
        
        /// <summary>This routine determines an ancestor IParaDevice for this dialog.</summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>This routine determines the (last) parameter set for this dialog.</summary>
        private void GetParaSet()
        {
            // Takes the first IParaSet that SearchFirst finds below the device.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;

            // When Stop returns false, the tick ends without restarting the timer.
            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {

            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the Forms timer, since the timer was created with
                // this.components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Gives provided_IO1 through provided_IO10 the bits 0 to 9 in order, and puts them in the
        /// flow layout ahead of the call button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_IOState));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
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
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "419";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(419u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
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
            // 
            // provided_IO1
            // 
            this.provided_IO1.Bit = 0;
            this.provided_IO1.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO2
            // 
            this.provided_IO2.Bit = 1;
            this.provided_IO2.FunctionDescriptor_IdPara = "210";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            this.provided_IO3.Bit = 2;
            this.provided_IO3.FunctionDescriptor_IdPara = "211";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.Bit = 3;
            this.provided_IO4.FunctionDescriptor_IdPara = "212";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.Bit = 4;
            this.provided_IO5.FunctionDescriptor_IdPara = "213";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO6
            // 
            this.provided_IO6.Bit = 5;
            this.provided_IO6.FunctionDescriptor_IdPara = "240";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO7
            // 
            this.provided_IO7.Bit = 6;
            this.provided_IO7.FunctionDescriptor_IdPara = "241";
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO8
            // 
            this.provided_IO8.Bit = 7;
            this.provided_IO8.FunctionDescriptor_IdPara = "242";
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.Name = "provided_IO8";
            // 
            // provided_IO9
            // 
            this.provided_IO9.Bit = 8;
            this.provided_IO9.FunctionDescriptor_IdPara = "180";
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO10
            // 
            this.provided_IO10.Bit = 9;
            this.provided_IO10.FunctionDescriptor_IdPara = "181";
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.Name = "provided_IO10";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // CDx_IOState
            // 
            this.Description = "Status of inputs and outputs.";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "CDx";
            this.Docked = true;
            this.Guid = new System.Guid("3d180b87-798f-4675-83b0-660ade3aff31");
            this.Name = "CDx_IOState";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
