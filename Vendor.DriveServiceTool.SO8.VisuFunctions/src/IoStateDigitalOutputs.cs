/*
 * Shows a panel of digital output indicators for the parameter device found from the linked
 * object. The linking constructor builds the controls, then runs init, which binds the ParaView
 * and finds the device and its first parameter set. It then starts a periodic timer and runs a
 * first option check. Each check reads one option parameter from that set and shows all, two or
 * none of the indicators provided_IO7 to provided_IO14. The timer is paused while a check runs and
 * is dropped when the ParaView shuts down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.VisuFunctions;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    /// <summary>
    /// defines the visufunction to show the actual io state of digital outputs
    /// </summary>
    public class IoStateDigitalOutputs : SingedSimpleAppli
    {
        /// <summary>
        /// Found by walking back from LinkObject in init; GetParaSet needs it to be set.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// First parameter set under device; CheckTeckOptions reads the option value from it on
        /// every check.
        /// </summary>
        private IParaSet paraSet;

        #region ctor

        /// <summary>
        /// Only sets identity fields and builds the controls; init is not called, so no device
        /// lookup or timer happens.
        /// </summary>
        public IoStateDigitalOutputs()
        {
            Guid = new Guid("1460adbc-5038-4df4-8fa3-5562f7494bca");
            Description = "Status of digital outputs";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne";

            InitializeComponent();
        }

        public IoStateDigitalOutputs(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// args[0] selects the project child that becomes the linked object; an empty array throws
        /// before any control is built.
        /// </summary>
        public IoStateDigitalOutputs(string[] args)
            : this( BService.Instance.Project.ChildAt(args[0]) )
        {
        }

        #endregion //ctor

        /// <summary>
        /// The order matters: device must be set before GetParaSet, and paraSet before
        /// CheckTeckOptions.
        /// </summary>
        private void init()
        {
            // init ParaView
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            //get actual device
            this.GetActualDevice();
            //get actual paraSet
            this.GetParaSet();

            //Create, configure and start the actualization timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            //start timer and call first control
            ActivateAllowedTimer.Start();

            //check options
            CheckTeckOptions();
        }

        /// <summary>
        /// Setting the field to null makes any later tick return at once and keeps the finally
        /// block from restarting it.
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
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Wraps the designer timer; it is null until init runs and again after shutdown.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;

        /// <summary>
        /// Reads element 0 of the option parameter as an integer and sets the visibility of the
        /// eight extra indicators from it.
        /// </summary>
        private void CheckTeckOptions()
        {
            //get actual value
            long val =  paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].AsInt;
            // Example: 12 shows IO7 to IO14, 13 shows only IO7 and IO8, and any other value, such
            // as 0, hides all eight.
            if (val == 12)
            {
                provided_IO7.Visible= true;
                provided_IO8.Visible = true;
                provided_IO9.Visible = true;
                provided_IO10.Visible = true;
                provided_IO11.Visible = true;
                provided_IO12.Visible = true;
                provided_IO13.Visible = true;
                provided_IO14.Visible = true;
            }
            else if (val == 13)
            {
                provided_IO7.Visible = true;
                provided_IO8.Visible = true;
                provided_IO9.Visible = false;
                provided_IO10.Visible = false;
                provided_IO11.Visible = false;
                provided_IO12.Visible = false;
                provided_IO13.Visible = false;
                provided_IO14.Visible = false;
            }
            else
            {
                provided_IO7.Visible = false;
                provided_IO8.Visible = false;
                provided_IO9.Visible = false;
                provided_IO10.Visible = false;
                provided_IO11.Visible = false;
                provided_IO12.Visible = false;
                provided_IO13.Visible = false;
                provided_IO14.Visible = false;
            }
        }

        /// <summary>
        /// Returns when the controller is gone or Stop reports false. Otherwise the check runs with
        /// the timer paused, so it cannot overlap itself.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                //check options
                CheckTeckOptions();
            }
            catch (Exception ex)
            {
                // An exception is shown to the user instead of propagating, so the timer keeps
                // running.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Checked again because a shutdown during the check may have cleared the field.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO6;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO7;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO9;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO11;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO12;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO13;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO14;

        /// <summary>
        /// components holds the Windows Forms timer, so disposing it also disposes that timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each indicator pairs a bit number with a function parameter id. IO7 to IO14 share one id
        /// and differ by sub-index, IO7 using the default. The timer interval is 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IoStateDigitalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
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
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "143";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(143u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO8);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO10);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO11);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO12);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO13);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO14);
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_IO1
            // 
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO1.Bit = 0;
            this.provided_IO1.FunctionDescriptor_IdPara = "122";
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO2
            // 
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO2.Bit = 1;
            this.provided_IO2.FunctionDescriptor_IdPara = "123";
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO3.Bit = 2;
            this.provided_IO3.FunctionDescriptor_IdPara = "124";
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO6
            // 
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO6.Bit = 6;
            this.provided_IO6.FunctionDescriptor_IdPara = "125";
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO4
            // 
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO4.Bit = 7;
            this.provided_IO4.FunctionDescriptor_IdPara = "126";
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO5.Bit = 15;
            this.provided_IO5.FunctionDescriptor_IdPara = "127";
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO7
            // 
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO7.Bit = 16;
            this.provided_IO7.FunctionDescriptor_IdPara = "135";
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO8
            // 
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO8.Bit = 17;
            this.provided_IO8.FunctionDescriptor_IdPara = "135";
            this.provided_IO8.FunctionDescriptor_IdSubPara = "1";
            this.provided_IO8.Name = "provided_IO8";
            // 
            // provided_IO9
            // 
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO9.Bit = 18;
            this.provided_IO9.FunctionDescriptor_IdPara = "135";
            this.provided_IO9.FunctionDescriptor_IdSubPara = "2";
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO10
            // 
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO10.Bit = 19;
            this.provided_IO10.FunctionDescriptor_IdPara = "135";
            this.provided_IO10.FunctionDescriptor_IdSubPara = "3";
            this.provided_IO10.Name = "provided_IO10";
            // 
            // provided_IO11
            // 
            resources.ApplyResources(this.provided_IO11, "provided_IO11");
            this.provided_IO11.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO11.Bit = 20;
            this.provided_IO11.FunctionDescriptor_IdPara = "135";
            this.provided_IO11.FunctionDescriptor_IdSubPara = "4";
            this.provided_IO11.Name = "provided_IO11";
            // 
            // provided_IO12
            // 
            resources.ApplyResources(this.provided_IO12, "provided_IO12");
            this.provided_IO12.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO12.Bit = 21;
            this.provided_IO12.FunctionDescriptor_IdPara = "135";
            this.provided_IO12.FunctionDescriptor_IdSubPara = "5";
            this.provided_IO12.Name = "provided_IO12";
            // 
            // provided_IO13
            // 
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO13.Bit = 22;
            this.provided_IO13.FunctionDescriptor_IdPara = "135";
            this.provided_IO13.FunctionDescriptor_IdSubPara = "6";
            this.provided_IO13.Name = "provided_IO13";
            // 
            // provided_IO14
            // 
            resources.ApplyResources(this.provided_IO14, "provided_IO14");
            this.provided_IO14.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO14.Bit = 23;
            this.provided_IO14.FunctionDescriptor_IdPara = "135";
            this.provided_IO14.FunctionDescriptor_IdSubPara = "7";
            this.provided_IO14.Name = "provided_IO14";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.callParaAppli_Button1.Guid = "86aa872a-4532-4d2c-ae6d-24d91b67441b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // IoStateDigitalOutputs
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("1460adbc-5038-4df4-8fa3-5562f7494bca");
            this.Name = "IoStateDigitalOutputs";
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion //Designer

        /// <summary>
        /// Numeric parameter ids read in this class; CheckTeckOptions casts each to uint before the
        /// lookup.
        /// </summary>
        public enum ParameterList : int
        {
            DV_HwOptionX12ID = 53
        }
    }
}
