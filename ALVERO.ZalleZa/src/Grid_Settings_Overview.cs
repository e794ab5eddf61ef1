/*
 * Shows a parameter view with three owner-drawn buttons in a panel, each pointed at its own grid
 * group by Init. Building from a group runs InitializeComponent and then Init, which finds the
 * device by searching backward from LinkObject, takes the first parameter set under it, and starts
 * a one-second checker through a timer controller. When the view shuts down, the controller is
 * stopped and set to null, and the tick handler then no longer restarts it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.GeneralRessources;

using SmartEnergyRessources;
using GroupUniqueIdentification = Vendor.DriveServiceTool.SE.ZalleZa.SmartEnergyRessources.GroupUniqueIdentification;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// C#-Implementationof SmartEnergy Applications.<BR/>
    /// </summary>
    public class Grid_Settings_Overview : SignedAppli
    {
        #region ***************      data members     ***************

        IParaDevice _device;
        IParaSet _paraSet;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker and is null after the view shuts down.
        /// </summary>
        ITimerController _activateAllowedTimer;

        #endregion

        #region ***************   constructors/destructors   ***************

        /// <summary>
        /// Builds only the controls; Init is not run, so the device, parameter set and timer
        /// controller stay null.
        /// </summary>
        public Grid_Settings_Overview()
        {
            InitializeComponent();
        }

        public Grid_Settings_Overview(IDmObject group)
            : base(group)
        {
            // Init must come after InitializeComponent because it uses the buttons and the timer
            // that InitializeComponent creates.
            InitializeComponent();
            Init();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// args[0] names the project child used as the group, so an empty array throws before any
        /// control exists.
        /// </summary>
        public Grid_Settings_Overview(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        void Init()
        {
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            GetActualDevice();
            GetParaSet();
            // These assignments replace the identifier that InitializeComponent gives all three
            // buttons, so each button gets its own group.
            callParaAppli_OwnDrawButtonGridMonitoring.Guid = GroupUniqueIdentification.Grid_Monitoring;
            callParaAppli_OwnDrawButtonGridPowerLimit.Guid = GroupUniqueIdentification.Grid_PowerLimit;
            callParaAppli_OwnDrawButtonGridStabilization.Guid = GroupUniqueIdentification.Grid_Stabilization;

            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // GetParaSet dereferences this result, so a device must be found before it runs.
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;

        }

        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        #endregion

        #region ***************      member methods      ***************

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (_activateAllowedTimer == null)
            {
                return;
            }
            // The body runs with the timer stopped, and the finally block restarts it; if Stop
            // returns false, the handler returns without a restart.
            if (!_activateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
            }
            finally
            {
                // Checked again because AfterShutDown may have cleared the field, and then the
                // timer stays stopped.
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }

        #endregion

        #region ***************   autogenerated stuff   ***************

        /// <summary>
        /// The container owns imageList1 and the checker timer, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ***************      control member      ***************

        private IContainer components = null;
        private ParaView paraView1;
        private ImageList imageList1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonGridStabilization;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonGridPowerLimit;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonGridMonitoring;

        #endregion

        #region ***************      autogenerated code      ***************

        /// <summary>
        /// Both children are moved to index 0 in turn, so panel1 ends up in front of paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grid_Settings_Overview));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButtonGridStabilization = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonGridPowerLimit = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonGridMonitoring = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonGridStabilization);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonGridPowerLimit);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonGridMonitoring);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButtonGridStabilization
            // 
            this.callParaAppli_OwnDrawButtonGridStabilization.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButtonGridStabilization.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonGridStabilization, "callParaAppli_OwnDrawButtonGridStabilization");
            this.callParaAppli_OwnDrawButtonGridStabilization.BackgroundImage = null;
            this.callParaAppli_OwnDrawButtonGridStabilization.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButtonGridStabilization.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonGridStabilization.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonGridStabilization.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonGridStabilization.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButtonGridStabilization.Font = null;
            this.callParaAppli_OwnDrawButtonGridStabilization.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButtonGridStabilization.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonGridStabilization.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButtonGridStabilization.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonGridStabilization.Name = "callParaAppli_OwnDrawButtonGridStabilization";
            this.callParaAppli_OwnDrawButtonGridStabilization.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonGridStabilization.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGridStabilization.Tag = "2";
            this.callParaAppli_OwnDrawButtonGridStabilization.TextPosition = new System.Drawing.Point(30, 10);
            // 
            // callParaAppli_OwnDrawButtonGridPowerLimit
            // 
            this.callParaAppli_OwnDrawButtonGridPowerLimit.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonGridPowerLimit, "callParaAppli_OwnDrawButtonGridPowerLimit");
            this.callParaAppli_OwnDrawButtonGridPowerLimit.BackgroundImage = null;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.Font = null;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonGridPowerLimit.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButtonGridPowerLimit.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.Name = "callParaAppli_OwnDrawButtonGridPowerLimit";
            this.callParaAppli_OwnDrawButtonGridPowerLimit.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGridPowerLimit.Tag = "2";
            this.callParaAppli_OwnDrawButtonGridPowerLimit.TextPosition = new System.Drawing.Point(30, 10);
            // 
            // callParaAppli_OwnDrawButtonGridMonitoring
            // 
            this.callParaAppli_OwnDrawButtonGridMonitoring.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButtonGridMonitoring.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonGridMonitoring, "callParaAppli_OwnDrawButtonGridMonitoring");
            this.callParaAppli_OwnDrawButtonGridMonitoring.BackgroundImage = null;
            this.callParaAppli_OwnDrawButtonGridMonitoring.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButtonGridMonitoring.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonGridMonitoring.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonGridMonitoring.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonGridMonitoring.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButtonGridMonitoring.Font = null;
            this.callParaAppli_OwnDrawButtonGridMonitoring.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButtonGridMonitoring.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonGridMonitoring.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButtonGridMonitoring.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonGridMonitoring.Name = "callParaAppli_OwnDrawButtonGridMonitoring";
            this.callParaAppli_OwnDrawButtonGridMonitoring.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonGridMonitoring.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGridMonitoring.Tag = "2";
            this.callParaAppli_OwnDrawButtonGridMonitoring.TextPosition = new System.Drawing.Point(30, 10);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Grid_Settings_Overview
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Grid_ConfigurationOverview";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "SmartEnergy";
            this.Font = null;
            this.Guid = new System.Guid("0e6cac16-c0c6-4f33-b7e6-bdf0084691d4");
            this.Name = "Grid_Settings_Overview";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
