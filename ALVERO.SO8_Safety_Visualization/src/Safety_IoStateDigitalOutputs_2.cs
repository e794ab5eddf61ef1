/*
 * Shows safety output status bits as six indicators inside a parameter panel bound to parameter
 * 1810, subindex 0, followed by a button configured with an application Guid. The constructor that
 * takes a linked object builds the controls, then init wires the parameter view, finds the device
 * and parameter set, and starts a timer controller around the one-second designer timer. The
 * view's shutdown handler stops and clears the controller, which every later tick checks before
 * restarting it.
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
    /// Overview of status bits of safety output.
    /// </summary>
    public class Safety_IoStateDigitalOutputs_2 : SingedSimpleAppli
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
        /// Set only by init, so both remain null when the parameterless constructor is used.
        /// </summary>
        private IParaSet paraSet = null;

        #region Constructor
        /// <summary>
        /// Runs no init: the instance gets controls but no device, shutdown hook or timer
        /// controller.
        /// </summary>
        public Safety_IoStateDigitalOutputs_2()
            : base()
        {
            this.Guid = new Guid("47044e06-3009-4105-a076-4f5562882678");
            this.Description = "Overview of status bits of safety output.";
            this.DesignedBy = "Jordan Blake";
            this.DesignedFor = "ServoOne Safety";
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: init uses paraView1 and the timer, which exist only after
        /// InitializeComponent.
        /// </summary>
        public Safety_IoStateDigitalOutputs_2(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Links to the project child named by args[0]; at least one argument is required.
        /// </summary>
        public Safety_IoStateDigitalOutputs_2(string[] args)
            : this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        #region Init
        /// <summary>
        /// The device lookup must precede GetParaSet, which searches inside the device it found.
        /// </summary>
        private void init()
        {
            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            // add closing event
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
        #endregion

        #region Close
        /// <summary>
        /// Nulling the controller after Stop turns later ticks into no-ops and blocks the restart
        /// in their finally block.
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
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Needs device to be non-null; a failed GetActualDevice leaves it null.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private ITimerController ActivateAllowedTimer;
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Proceeds only if the controller still exists and Stop succeeds, which pauses the
            // timer for the body.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return;

            try
            {
            }
            finally
            {
                // Resumes ticking whether or not the body threw, but not after shutdown has nulled
                // the controller.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_IoStateDigitalOutputs_2));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
            this.subParaProviderPanel1.IdPara = "1810";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(1810u));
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
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_IO1
            // 
            this.provided_IO1.Bit = 16;
            this.provided_IO1.FunctionDescriptor_IdPara = "1804";
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO2
            // 
            this.provided_IO2.Bit = 17;
            this.provided_IO2.FunctionDescriptor_IdPara = "1805";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            this.provided_IO3.Bit = 18;
            this.provided_IO3.FunctionDescriptor_IdPara = "1806";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.Bit = 19;
            this.provided_IO4.FunctionDescriptor_IdPara = "1807";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.Bit = 20;
            this.provided_IO5.FunctionDescriptor_IdPara = "121";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO6
            // 
            this.provided_IO6.Bit = 21;
            this.provided_IO6.FunctionDescriptor_IdPara = "121";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "91d7b9d2-bad6-4088-ba84-401f8f2b2031";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Safety_IoStateDigitalOutputs_2
            // 
            this.Description = "Overview of status bits of safety output.";
            this.DesignedBy = "Jordan Blake";
            this.DesignedFor = "ServoOne Safety";
            this.Docked = true;
            this.Guid = new System.Guid("47044e06-3009-4105-a076-4f5562882678");
            this.Name = "Safety_IoStateDigitalOutputs_2";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Bits 16 to 19 use parameters 1804 to 1807; bits 20 and 21 both use parameter 121.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO5;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        #endregion

    }
}
