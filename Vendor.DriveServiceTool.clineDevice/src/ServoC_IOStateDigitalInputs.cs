/*
 * Builds a panel that shows the digital input states of a servo drive. The designer layout places
 * fifteen Provided_IO indicators inside a sub-parameter panel bound to parameter 419. Each
 * indicator gets one bit number and one function-descriptor parameter id, and a button at the end
 * opens another application. The object-based constructor runs init after the layout exists. init
 * attaches the ParaView, finds the device and its parameter set, and starts a one-second timer
 * through a controller. When the view shuts down, that controller is stopped and cleared, which
 * ends the tick cycle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Description of ServoC_IOStateDigitalInputs.
    /// </summary>
    public class ServoC_IOStateDigitalInputs : SingedSimpleAppli
    {
        /// <summary>
        /// Set by GetActualDevice and must be non-null before GetParaSet runs, because GetParaSet
        /// calls a method on it.
        /// </summary>
        IParaDevice device = null;
        
        IParaSet paraSet = null;
        
        /// <summary>
        /// Becomes null after shutdown, and each tick checks for that null before doing anything.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;

        private IContainer components;
        private ParaView paraView1;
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
        private Provided_IO provided_IO11;
        private Provided_IO provided_IO12;
        private Provided_IO provided_IO13;
        private Provided_IO provided_IO14;
        private Provided_IO provided_IO15;
        private CallParaAppli_Button callParaAppli_Button1;

        /// <summary>
        /// Never calls init, so no device, parameter set or timer controller is set up.
        /// </summary>
        public ServoC_IOStateDigitalInputs()
        {
            this.Guid = new Guid("c6a28d89-370b-402f-89db-742cc498310b");
			this.Description = "Status of digital inputs for ServoC.";
			this.DesignedBy = "John Sample";
			this.DesignedFor = "ServoC";
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        public ServoC_IOStateDigitalInputs(IDmObject obj)
            : base(obj)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            init();
        }
        /// <summary>
        /// args[0] is looked up among the project's children, so an empty array throws before the
        /// main constructor runs.
        /// </summary>
        public ServoC_IOStateDigitalInputs(string[] args)
            :this((IDmObject)BService.Instance.Project.ChildAt(args[0]))
        { }

        private void init()
        {
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            
            GetActualDevice();
            // Must follow GetActualDevice, since it reads the device that call stores.
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field, not just stopping the controller, is what makes later ticks return
        /// at their null check.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        

        private void GetActualDevice()
        {
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
		
        private void GetParaSet()
        {
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
		
        void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The controller is stopped for the whole tick; if Stop reports false, the tick
            // returns without restarting it.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
            }
            finally
            {
                // Restarting in finally keeps the one-second cycle going even if the try body
                // throws, unless shutdown has cleared the controller.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns the WinForms timer, so disposing it also disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ServoC_IOStateDigitalInputs));
            this.paraView1 = new ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.subParaProviderPanel1 = new SubParaProviderPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.provided_IO1 = new Provided_IO();
            this.provided_IO2 = new Provided_IO();
            this.provided_IO3 = new Provided_IO();
            this.provided_IO4 = new Provided_IO();
            this.provided_IO5 = new Provided_IO();
            this.provided_IO13 = new Provided_IO();
            this.provided_IO14 = new Provided_IO();
            this.provided_IO15 = new Provided_IO();
            this.provided_IO9 = new Provided_IO();
            this.provided_IO10 = new Provided_IO();
            this.provided_IO6 = new Provided_IO();
            this.provided_IO7 = new Provided_IO();
            this.provided_IO8 = new Provided_IO();
            this.provided_IO11 = new Provided_IO();
            this.provided_IO12 = new Provided_IO();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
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
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "419";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = 419u;
            this.subParaProviderPanel1.ParaSubId = 0u;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO13);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO14);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO15);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO10);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO8);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO11);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO12);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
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
            this.provided_IO2.Bit = 15;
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
            // provided_IO13
            // 
            this.provided_IO13.Bit = 12;
            this.provided_IO13.FunctionDescriptor_IdPara = "224";
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.Name = "provided_IO13";
            // 
            // provided_IO14
            // 
            this.provided_IO14.Bit = 13;
            this.provided_IO14.FunctionDescriptor_IdPara = "225";
            resources.ApplyResources(this.provided_IO14, "provided_IO14");
            this.provided_IO14.Name = "provided_IO14";
            // 
            // provided_IO15
            // 
            this.provided_IO15.Bit = 14;
            this.provided_IO15.FunctionDescriptor_IdPara = "226";
            resources.ApplyResources(this.provided_IO15, "provided_IO15");
            this.provided_IO15.Name = "provided_IO15";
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
            // provided_IO11
            // 
            this.provided_IO11.Bit = 10;
            this.provided_IO11.FunctionDescriptor_IdPara = "251";
            resources.ApplyResources(this.provided_IO11, "provided_IO11");
            this.provided_IO11.Name = "provided_IO11";
            // 
            // provided_IO12
            // 
            this.provided_IO12.Bit = 11;
            this.provided_IO12.FunctionDescriptor_IdPara = "250";
            resources.ApplyResources(this.provided_IO12, "provided_IO12");
            this.provided_IO12.Name = "provided_IO12";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // ServoC_IOStateDigitalInputs
            // 
            this.Description = "Status of digital inputs for ServoC.";
            this.DesignedBy = "John Sample";
            this.DesignedFor = "ServoC";
            this.Docked = true;
            this.Guid = new Guid("c6a28d89-370b-402f-89db-742cc498310b");
            this.Name = "ServoC_IOStateDigitalInputs";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
