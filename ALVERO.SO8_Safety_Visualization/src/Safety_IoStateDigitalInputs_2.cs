/*
 * Shows digital input states as twelve bit indicators in a flow layout, inside a parameter panel
 * bound to parameter 121, subindex 0, followed by a button configured with an application Guid.
 * The constructor that takes a linked object builds the controls first. Its init then binds the
 * parameter view, hooks the view's shutdown event, looks up the drive device and its parameter
 * set, and starts a one-second timer through a timer controller. Shutdown stops and clears that
 * controller, and each tick checks the cleared field first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8Kernel;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    /// <summary>
    /// State of the digital inputs.
    /// </summary>
    public class Safety_IoStateDigitalInputs_2 : SingedSimpleAppli
    {
        // ==================================
        // list all communication parameters used by this application
        public enum ParameterList
        {
            DV_HwOptionX12ID   = 53
        };
        // ==================================
        private IParaDevice device = null;
        /// <summary>
        /// Both lookups are filled by init, device first, and stay null for an instance built with
        /// the parameterless constructor.
        /// </summary>
        private IParaSet paraSet = null;

        #region Constructor
        /// <summary>
        /// Designer path: builds the controls but never calls init, so there is no device lookup,
        /// shutdown hook or timer controller.
        /// </summary>
        public Safety_IoStateDigitalInputs_2()
            : base()
        {
            this.Guid = new Guid("be6d2734-9ac5-4803-9996-35a7fafd4af7");
            this.Description = "State of the digital inputs.";
            this.DesignedBy = "Jordan Blake";
            this.DesignedFor = "ServoOne Safety";
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because init reads paraView1 and
        /// timer_ActivateAllowedChecker, which only the designer code creates.
        /// </summary>
        public Safety_IoStateDigitalInputs_2(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// args[0] names the project child to link to; an empty array throws
        /// IndexOutOfRangeException before any control is built.
        /// </summary>
        public Safety_IoStateDigitalInputs_2(string[] args)
            : this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        #region Init
        /// <summary>
        /// GetParaSet searches below the device that GetActualDevice finds, so the two calls must
        /// stay in this order.
        /// </summary>
        private void init()
        {
            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            // add closing event
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController
                (this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
        #endregion

        #region Close
        /// <summary>
        /// Clearing the field after Stop makes every later tick return at its first check, so
        /// nothing restarts the timer after shutdown.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }
        #endregion Close

        #region drive detection
        private void GetActualDevice()
        {
            // The as cast leaves device null when the search result is not an IParaDevice.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private ITimerController ActivateAllowedTimer;
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The body runs only while the controller exists and Stop reports true, so the timer
            // stays paused during the body.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return;

            try
            {
            }
            finally
            {
                // Restarts the timer even if the body throws, unless shutdown cleared the
                // controller meanwhile.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        #endregion

        #region Windows Forms Designer generated code
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_IoStateDigitalInputs_2));
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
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
            this.provided_IO12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            this.Content_panel.Controls.Add(this.paraView1);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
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
            this.subParaProviderPanel1.IdPara = "121";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(121u));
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
            this.flowLayoutPanel1.Controls.Add(this.provided_IO12);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO13);
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_IO1
            // 
            this.provided_IO1.Bit = 8;
            this.provided_IO1.FunctionDescriptor_IdPara = "1800";
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO2
            // 
            this.provided_IO2.Bit = 9;
            this.provided_IO2.FunctionDescriptor_IdPara = "1801";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            this.provided_IO3.Bit = 10;
            this.provided_IO3.FunctionDescriptor_IdPara = "1802";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.Bit = 11;
            this.provided_IO4.FunctionDescriptor_IdPara = "1803";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.Bit = 1;
            this.provided_IO5.FunctionDescriptor_IdPara = "101";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO6
            // 
            this.provided_IO6.Bit = 2;
            this.provided_IO6.FunctionDescriptor_IdPara = "102";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO7
            // 
            this.provided_IO7.Bit = 3;
            this.provided_IO7.FunctionDescriptor_IdPara = "103";
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO8
            // 
            this.provided_IO8.Bit = 4;
            this.provided_IO8.FunctionDescriptor_IdPara = "104";
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.Name = "provided_IO8";
            // 
            // provided_IO9
            // 
            this.provided_IO9.Bit = 5;
            this.provided_IO9.FunctionDescriptor_IdPara = "105";
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO10
            // 
            this.provided_IO10.Bit = 6;
            this.provided_IO10.FunctionDescriptor_IdPara = "106";
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.Name = "provided_IO10";
            // 
            // provided_IO12
            // 
            this.provided_IO12.Bit = 18;
            this.provided_IO12.FunctionDescriptor_IdPara = "109";
            resources.ApplyResources(this.provided_IO12, "provided_IO12");
            this.provided_IO12.Name = "provided_IO12";
            // 
            // provided_IO13
            // 
            this.provided_IO13.Bit = 19;
            this.provided_IO13.FunctionDescriptor_IdPara = "110";
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.Name = "provided_IO13";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "4b85178c-cc08-4d8d-9f45-704ef0bffed7";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // Safety_IoStateDigitalInputs_2
            // 
            this.Description = "State of the digital inputs.";
            this.DesignedBy = "Jordan Blake";
            this.DesignedFor = "ServoOne Safety";
            this.Docked = true;
            this.Guid = new System.Guid("be6d2734-9ac5-4803-9996-35a7fafd4af7");
            this.Name = "Safety_IoStateDigitalInputs_2";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Indicators in flow order: bits 8 to 11 with parameters 1800 to 1803, bits 1 to 6 with
        /// 101 to 106, then bits 18 and 19 with 109 and 110.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO5;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO6;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO7;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO9;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO12;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO13;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        #endregion

    }
}
