/*
 * Hosts a ParaView for the parameter device reached from the opened group's LinkObject, with a
 * panel and a one-second checker timer. The group-taking constructor builds the controls, then
 * Init hooks ParaView shutdown, looks up the device and its first parameter set, and starts the
 * timer through BService's controller. Shutdown stops and clears that controller, which the Tick
 * handler checks each time it fires.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class Template : SignedAppli
    {
        private IParaDevice _device;
        private IParaSet _paraSet;
        private Vendor.DriveServiceTool.IFrame.ITimerController _activateAllowedTimer;
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

        /// <summary>
        /// Only the controls are built here; Init is skipped, so device, parameter set and timer
        /// controller stay null.
        /// </summary>
        public Template()
        {
            InitializeComponent();
        }

        public Template(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Needs at least one argument, since args[0] is handed to Project.ChildAt and its result
        /// is used as the group.
        /// </summary>
        public Template(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet reads _device, so this call has to come first.
            GetActualDevice();
            GetParaSet();

            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                // Setting the field to null makes later ticks return at once.
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            _device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Throws NullReferenceException when no IParaDevice was found and _device is null.
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Stop must report true before the tick proceeds; the finally block restarts the
            // controller unless shutdown has cleared it.
            if ((_activateAllowedTimer == null) || (_activateAllowedTimer.Stop() != true))
            {
                return;
            }

            try
            {

            }
            finally
            {
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Template));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Name = "panel1";
            // 
            // timer_ActivateAllowedChecker
            // 
            timer_ActivateAllowedChecker.Interval = 1000;
            timer_ActivateAllowedChecker.Tick += new System.EventHandler(timer_ActivateAllowedChecker_Tick);
            // 
            // Template
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "TEMPLATE";
            this.DesignedBy = "Jordan Sample";
            this.DesignedFor = "DaldaZo";
            this.Guid = new System.Guid("e67faa0d-2cdf-4c17-8ec0-49d76df0ea84");
            this.Name = "Template";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.ResumeLayout(false);

        }


        #endregion

    }

}
