/*
 * Shows a parameter view and three buttons, each pointed at a grid group identifier. The group
 * constructor builds the controls and runs Init, which finds the device and its first parameter
 * set, sets each button's target, and starts a one-second checker timer through a controller. The
 * view's shutdown event stops and drops that controller. Each tick pauses the controller, runs an
 * empty body, and restarts it only if the controller still exists.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class Grid_Stabilization_Overview : SignedAppli
    {
        #region ATTRIBUTES
        private IParaDevice _device;
        private IParaSet _paraSet;
        private ITimerController _activateAllowedTimer;
        #endregion

        #region COMPONETS
        private System.ComponentModel.IContainer components;

        private ParaView paraView1;
        private ImageList imageList1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonGridLVRT;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonGridFrequency;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonGridVoltage;
        #endregion


        #region CONSTRUCTORS
        public Grid_Stabilization_Overview()
            : base()
        {
            InitializeComponent();
        }

        public Grid_Stabilization_Overview(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            // Init already sets ParaView and ParentControl, so the two lines after it repeat that
            // wiring.
            Init();
            ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
        }

        /// <summary>
        /// args must hold at least one element, or indexing args[0] throws before the group
        /// constructor runs.
        /// </summary>
        public Grid_Stabilization_Overview(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        #region INIT
        private void Init()
        {
            ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            // Subscribed before the timer starts, so the controller started at the end of Init is
            // stopped when the view shuts down.
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            // Must follow GetActualDevice, because the parameter set is searched under the _device
            // it assigns.
            GetParaSet();

            // These assignments replace the Guid strings set in InitializeComponent, so they
            // decide which group each button targets.
            this.callParaAppli_OwnDrawButtonGridFrequency.Guid = SmartEnergyRessources.GroupUniqueIdentification.Grid_Frequency;
            this.callParaAppli_OwnDrawButtonGridLVRT.Guid = SmartEnergyRessources.GroupUniqueIdentification.Grid_LVRT;
            this.callParaAppli_OwnDrawButtonGridVoltage.Guid = SmartEnergyRessources.GroupUniqueIdentification.Grid_Voltage;

            // The controller wraps the form timer, whose Tick handler and 1000 ms interval are set
            // in InitializeComponent.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check makes repeated shutdown events harmless, and later ticks find the
            // field null and do nothing.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        #endregion

        #region GET DATA
        private void GetActualDevice()
        {
            this._device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this._paraSet = this._device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The body runs only when Stop returns true, so the timer stays paused meanwhile. The
            // finally block restarts it even if the body throws, unless shutdown cleared the
            // controller first.
            if (_activateAllowedTimer != null
                && _activateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    if (_activateAllowedTimer != null)
                        _activateAllowedTimer.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region COMPONETSN
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grid_Stabilization_Overview));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButtonGridLVRT = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonGridFrequency = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonGridVoltage = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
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
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonGridLVRT);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonGridFrequency);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonGridVoltage);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButtonGridLVRT
            // 
            this.callParaAppli_OwnDrawButtonGridLVRT.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButtonGridLVRT.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonGridLVRT, "callParaAppli_OwnDrawButtonGridLVRT");
            this.callParaAppli_OwnDrawButtonGridLVRT.BackgroundImage = null;
            this.callParaAppli_OwnDrawButtonGridLVRT.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Dashed;
            this.callParaAppli_OwnDrawButtonGridLVRT.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonGridLVRT.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonGridLVRT.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonGridLVRT.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButtonGridLVRT.Font = null;
            this.callParaAppli_OwnDrawButtonGridLVRT.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButtonGridLVRT.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonGridLVRT.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButtonGridLVRT.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonGridLVRT.Name = "callParaAppli_OwnDrawButtonGridLVRT";
            this.callParaAppli_OwnDrawButtonGridLVRT.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonGridLVRT.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGridLVRT.Tag = "2";
            this.callParaAppli_OwnDrawButtonGridLVRT.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // callParaAppli_OwnDrawButtonGridFrequency
            // 
            this.callParaAppli_OwnDrawButtonGridFrequency.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButtonGridFrequency.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonGridFrequency, "callParaAppli_OwnDrawButtonGridFrequency");
            this.callParaAppli_OwnDrawButtonGridFrequency.BackgroundImage = null;
            this.callParaAppli_OwnDrawButtonGridFrequency.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Dashed;
            this.callParaAppli_OwnDrawButtonGridFrequency.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonGridFrequency.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonGridFrequency.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonGridFrequency.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButtonGridFrequency.Font = null;
            this.callParaAppli_OwnDrawButtonGridFrequency.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButtonGridFrequency.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonGridFrequency.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButtonGridFrequency.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonGridFrequency.Name = "callParaAppli_OwnDrawButtonGridFrequency";
            this.callParaAppli_OwnDrawButtonGridFrequency.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonGridFrequency.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGridFrequency.Tag = "2";
            this.callParaAppli_OwnDrawButtonGridFrequency.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // callParaAppli_OwnDrawButtonGridVoltage
            // 
            this.callParaAppli_OwnDrawButtonGridVoltage.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButtonGridVoltage.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonGridVoltage, "callParaAppli_OwnDrawButtonGridVoltage");
            this.callParaAppli_OwnDrawButtonGridVoltage.BackgroundImage = null;
            this.callParaAppli_OwnDrawButtonGridVoltage.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Dashed;
            this.callParaAppli_OwnDrawButtonGridVoltage.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonGridVoltage.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonGridVoltage.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonGridVoltage.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButtonGridVoltage.Font = null;
            this.callParaAppli_OwnDrawButtonGridVoltage.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButtonGridVoltage.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonGridVoltage.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButtonGridVoltage.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonGridVoltage.Name = "callParaAppli_OwnDrawButtonGridVoltage";
            this.callParaAppli_OwnDrawButtonGridVoltage.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonGridVoltage.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGridVoltage.Tag = "2";
            this.callParaAppli_OwnDrawButtonGridVoltage.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Grid_Stabilization_Overview
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Grid_ConfigurationOverview";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "SmartEnergy";
            this.Font = null;
            this.Guid = new System.Guid("86615789-173f-4393-ab21-a2c2b2db454d");
            this.Name = "Grid_Stabilization_Overview";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
