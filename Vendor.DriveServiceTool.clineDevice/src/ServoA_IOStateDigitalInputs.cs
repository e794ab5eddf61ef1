/*
 * Shows the digital input states of a drive as a docked panel whose bit indicators read parameter
 * 419, sub-index 0. The constructors build the designer layout, and the ones taking a linked
 * object also call init. init wires the view, finds the owning device and its parameter set, and
 * starts a one-second check timer. That timer keeps running until the view's AfterShutDown event
 * stops it and clears the field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.AFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoA_IOStateDigitalInputs : SingedSimpleAppli
    {
        /// <summary>
        /// Found by searching backward from LinkObject, and set only when init runs.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;
        private IContainer components;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Timer timer_ActivateAllowedChecker;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private global::System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO1;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO3;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO4;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO5;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO13;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO14;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO15;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO6;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO7;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO8;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO9;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO10;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO16;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;

        /// <summary>
        /// Sets identity and description but never calls init, so no device is looked up and no
        /// timer is started.
        /// </summary>
        public ServoA_IOStateDigitalInputs()
        {
            this.Guid = new Guid("929a1228-2b6b-4b03-9644-78937cf05c6e");
            this.Description = "Status of digital inputs for ServoA.";

            DesignedBy = "Alex Sample";
            DesignedFor = "ServoA";

            this.InitializeComponent();
        }

        public ServoA_IOStateDigitalInputs(IDmObject obj)
            : base(obj)
        {
            this.InitializeComponent();

            this.init();
        }

        /// <summary>
        /// args[0] names the project child to link to, so an empty array throws before any setup.
        /// </summary>
        public ServoA_IOStateDigitalInputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        
        /// <summary>
        /// The order matters: GetParaSet searches under device, so GetActualDevice must run first.
        /// </summary>
        private void init()
        {
            this.ParaView = (IParaView)this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            // The controller wraps the designer's one-second Forms timer, which
            // InitializeComponent leaves disabled, so it only starts here.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field as well as stopping the timer makes the tick handler's null checks
        /// skip any later restart.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = (this.LinkObject.SearchBackward(typeof(IParaDevice))) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = (device.SearchFirst(typeof(IParaSet))) as IParaSet;
        }

        /// <summary>
        /// The tick proceeds only if the controller exists and Stop reports true. The finally block
        /// restarts it unless shutdown has cleared the field in the meantime.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }

        #region Protected
        /// <summary>
        /// components owns the check timer, because InitializeComponent created the timer with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Each Provided_IO shows one bit of parameter 419: bits 0, 2 to 9 and 12 to 15. The flow
        /// panel lays them out in the order added (0, 2, 3, 4, 12, 13, 14, 8, 9, 15, 5, 6, 7), not
        /// in bit order. Bit 10 is shown by an LED with InverseLogic set, and the button carries a
        /// Guid of its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_IOStateDigitalInputs));
            this.paraView1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.subParaProviderPanel1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_IO1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO13 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO14 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO15 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO9 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO10 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO16 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO7 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO8 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_LED1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.callParaAppli_Button1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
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
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO13);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO14);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO15);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO10);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO16);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO8);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED1);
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
            // provided_IO3
            // 
            this.provided_IO3.Bit = ((byte)(2));
            this.provided_IO3.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.Bit = ((byte)(3));
            this.provided_IO4.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.Bit = ((byte)(4));
            this.provided_IO5.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO13
            // 
            this.provided_IO13.Bit = ((byte)(12));
            this.provided_IO13.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.Name = "provided_IO13";
            // 
            // provided_IO14
            // 
            this.provided_IO14.Bit = ((byte)(13));
            this.provided_IO14.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO14, "provided_IO14");
            this.provided_IO14.Name = "provided_IO14";
            // 
            // provided_IO15
            // 
            this.provided_IO15.Bit = ((byte)(14));
            this.provided_IO15.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO15, "provided_IO15");
            this.provided_IO15.Name = "provided_IO15";
            // 
            // provided_IO9
            // 
            this.provided_IO9.Bit = ((byte)(8));
            this.provided_IO9.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO10
            // 
            this.provided_IO10.Bit = ((byte)(9));
            this.provided_IO10.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.Name = "provided_IO10";
            // 
            // provided_IO16
            // 
            this.provided_IO16.Bit = ((byte)(15));
            this.provided_IO16.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO16, "provided_IO16");
            this.provided_IO16.Name = "provided_IO16";
            // 
            // provided_IO6
            // 
            this.provided_IO6.Bit = ((byte)(5));
            this.provided_IO6.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO7
            // 
            this.provided_IO7.Bit = ((byte)(6));
            this.provided_IO7.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO8
            // 
            this.provided_IO8.Bit = ((byte)(7));
            this.provided_IO8.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.Name = "provided_IO8";
            // 
            // provided_LED1
            // 
            this.provided_LED1.Bit = ((byte)(10));
            this.provided_LED1.InverseLogic = true;
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.Name = "provided_LED1";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // ServoA_IOStateDigitalInputs
            // 
            this.Description = "Status of digital inputs for ServoA.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoA";
            this.Docked = true;
            this.Guid = new System.Guid("929a1228-2b6b-4b03-9644-78937cf05c6e");
            this.Name = "ServoA_IOStateDigitalInputs";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
