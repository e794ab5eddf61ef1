/*
 * A WinForms parameter view for a drive device with four jobs: it switches one device parameter
 * between off and on, mirrors that parameter's state in the start/stop buttons, shows one button
 * per configured axis, and enables the power-supply controls only when the supply is reported
 * connected. The parameter-set constructor locates the device and runs init, which reads the three
 * parameters once and then starts a timer controller. On each tick the timer controller re-reads
 * the on/off parameter. The fields deviceControlOld and IsMaster are shared between the periodic
 * check, the power-supply check and the button handlers. Shutting down the view stops and drops
 * the timer.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Adapters.Graphic.Graph;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ControlTypes;
using Vendor.DriveServiceTool.ControlUtilities;
using Vendor.DriveServiceTool.Data.Settings.SystemSettings.Identification;
using Vendor.DriveServiceTool.DataContainerStaticClasses.ImportData;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.DriveServiceUtilities;
using Vendor.DriveServiceTool.DriveUtilities;
using Vendor.DriveServiceTool.DriveUtilities.Trace;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.GeneralExceptions;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.belsabex;

#endregion

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// example class, that creates an entry mask for a given parameter set
    /// </summary>
    public class x2Monitoring_Device : SignedAppli
    {
        /// <summary>
        /// Numeric parameter identifiers, cast to uint and passed to ParaSet.Parameter; subindex 0
        /// of each is the value read or written here.
        /// </summary>
        public enum ParameterList
        {
            DV_AxisAlias    = 12,
            DV_AxisCount    = 14,

            Supply_Status_Connected     = 701,
            MON_Load_Device_Control     = 1006,
        }

        /// <summary>
        /// Values of subindex 0 of MON_Load_Device_Control; any other value disables both start and
        /// stop in CheckDeviceControl.
        /// </summary>
        public enum MON_Load_Device_Control_value
        {
            OFF = 0,
            ON = 1,
        }

        #region Private variables

        /// <summary>
        /// Device found above the linked object; handed to the monitoring function when the export
        /// button is clicked.
        /// </summary>
        private IParaDevice device;

        /// <summary>
        /// Null once the view has shut down; every start/stop of the timer checks for null first so
        /// a late tick does nothing.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last value read from MON_Load_Device_Control, used to update the buttons only on change;
        /// init sets it to -1 so the first read (0 or 1) always counts as a change.
        /// </summary>
        private long deviceControlOld;
        /// <summary>
        /// True until CheckPowerSupply finds the supply not connected; while false,
        /// CheckDeviceControl keeps both start and stop disabled whatever the parameter state.
        /// </summary>
        private bool IsMaster = true;

        #endregion Private variables

        #region Construction and Destruction

        /// <summary>
        /// Only builds the controls; it does not run init, so no parameter set is bound, no device
        /// is found and no timer starts.
        /// </summary>
        public x2Monitoring_Device()
        {
            Guid = new Guid("a6f9bf9f-7ef6-46f9-b9f2-bebc63fdcd23");
            Description = "Monitoring of the device entry mask.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the UserControl instance.
        /// </summary>
        /// <param name="group">link to parameter group</param>
        public x2Monitoring_Device(IDmObject group)
            : base(group)
        {
            // Walks up the object tree from the group to the nearest IParaDevice; the "as" cast
            // leaves device null if none is found.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// Called from the instance called by the WBModule 
        /// for initializtion of groups
        /// </summary>
        /// <param name="args"></param>
        public x2Monitoring_Device(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Must run after the base constructor has set LinkObject, because GetParaSet searches from
        /// it.
        /// </summary>
        private void init()
        {
            // Controls are created first; every later step uses paraView1 or the buttons.
            InitializeComponent();
            paraView1.ParentControl = this;
            ((SignedAppli)this).ParaView = (IParaView)paraView1;
            // Needs ParaView assigned on the line before, since it writes ParaView.ParaSet.
            GetParaSet();

            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // Runs before CheckPowerSupply, so this first pass sees IsMaster at its default of
            // true.
            deviceControlOld = -1;
            // Periodisch
            CheckDeviceControl();

            CheckNumberAxis();

            // Runs after CheckDeviceControl, so the button states it sets replace the ones just
            // chosen; CheckDeviceControl only changes the buttons again when the on/off value
            // changes.
            CheckPowerSupply();

            // Created from the designer timer, whose Interval is set to 1000.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // start periodic checking
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Called after the view has shut down; stops the periodic timer
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Null check keeps a second shutdown call from failing.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Get current device
        /// </summary>
        private void GetActualDevice()
        {
            // Same backward search as the group constructor, but it starts from LinkObject.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Leaves ParaSet null if no parameter set lies above LinkObject; later Parameter calls
            // then throw and are reported as warnings by their handlers.
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        // Set Parameter start
        private void start_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes ON to subindex 0; the buttons are flipped at once instead of waiting for
                // the next timer tick.
                ParaView.ParaSet.Parameter((uint)ParameterList.MON_Load_Device_Control)[0U].DirectAsInt = (long)1;

                start_button.Enabled = false;
                stop_button.Enabled = true;
            }
            catch (Exception ex)
            {
                // A failed write leaves the buttons unchanged and only adds a warning.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        // Set Parameter stop
        private void stop_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes OFF; mirrors start_button_Click.
                ParaView.ParaSet.Parameter((uint)ParameterList.MON_Load_Device_Control)[0U].DirectAsInt = (long)0;

                start_button.Enabled = true;
                stop_button.Enabled = false;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Matches the buttons to the device's on/off parameter. Example: old 0, read 1, IsMaster
        /// true gives start disabled and stop enabled; the same read with IsMaster false disables
        /// both.
        /// </summary>
        private void CheckDeviceControl()
        {
            try
            {
                // Guards calls made before the controls exist.
                if (start_button == null)
                {
                    return;
                }

                try
                {
                    long state = ParaView.ParaSet.Parameter((uint)ParameterList.MON_Load_Device_Control)[0U].DirectAsInt;

                    // Skipping unchanged values keeps CheckPowerSupply's or a click handler's
                    // button settings until the parameter really changes.
                    if (state != deviceControlOld)
                    {
                        if (state == (long)MON_Load_Device_Control_value.OFF && IsMaster)
                        {
                            start_button.Enabled = true;
                            stop_button.Enabled = false;
                        }
                        else if (state == (long)MON_Load_Device_Control_value.ON && IsMaster)
                        {
                            start_button.Enabled = false;
                            stop_button.Enabled = true;
                        }
                        else
                        {
                            start_button.Enabled = false;
                            stop_button.Enabled = false;
                        }
                    }

                    deviceControlOld = state;
                }
                catch (Exception)
                {
                    // A failed read disables both buttons rather than leaving a stale state;
                    // deviceControlOld is left as it was.
                    start_button.Enabled = false;
                    stop_button.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Outer catch reports only failures outside the read, such as the button updates
                // in the inner catch.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        // 12 DV_AxisAlias - Axis alias 
        // 14 DV_AxisCount -Device axes
        private void CheckNumberAxis()
        {
            try
            {
                // Read once during init; later changes to the axis count do not update the
                // buttons.
                long count = ParaView.ParaSet.Parameter((uint)ParameterList.DV_AxisCount)[0U].DirectAsInt;

                // Counts 1 to 3 show that many axis buttons in order, so 2 shows axis 1 and 2
                // only; 0, negatives and counts above 3 hide all three.
                switch (count)
                {
                    case 0:
                        axis1_button.Visible = false;
                        axis2_button.Visible = false;
                        axis3_button.Visible = false;
                        break;
                    case 1:
                        axis1_button.Visible = true;
                        axis2_button.Visible = false;
                        axis3_button.Visible = false;
                        break;
                    case 2:
                        axis1_button.Visible = true;
                        axis2_button.Visible = true;
                        axis3_button.Visible = false;
                        break;
                    case 3:
                        axis1_button.Visible = true;
                        axis2_button.Visible = true;
                        axis3_button.Visible = true;
                        break;

                    default:
                        axis1_button.Visible = false;
                        axis2_button.Visible = false;
                        axis3_button.Visible = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void CheckPowerSupply()
        {
            try
            {
                // Only the value 1 counts as connected; any other value disables the panel, the
                // subindex-0 text box of parameter 1004 and both buttons.
                long state = ParaView.ParaSet.Parameter((uint)ParameterList.Supply_Status_Connected)[0U].DirectAsInt;

                if(state == 1)
                {
                    powerSupply_panel.Enabled = true;
                    this.subParaFullTextBox4.Enabled = true;
                    // Setting IsMaster here decides whether later timer checks may enable
                    // start/stop.
                    IsMaster = true;
                    
                    this.start_button.Enabled = true;
                    this.stop_button.Enabled = true;
                }
                else
                {
                    powerSupply_panel.Enabled = false;
                    this.subParaFullTextBox4.Enabled = false;
                    IsMaster = false;

                    start_button.Enabled = false;
                    stop_button.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        #endregion Construction and Destruction

        /// <summary>
        /// A new monitoring function object is created per click; it receives the device found at
        /// construction, so a null device reaches it unchanged.
        /// </summary>
        private void exportData_button_Click(object sender, EventArgs e)
        {
            try
            {
                x2Monitoring_Function monitoring = new x2Monitoring_Function();
                monitoring.StartMonitoring(device, this, ParaView);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Axis buttons pass 0, 1 or 2 as the axis Id together with the same group Guid.
        /// </summary>
        private void axis1_button_Click(object sender, EventArgs e)
        {
            try
            {
                OpenGroupLocal(0, new Guid("9b5eeaf7-bd81-4103-a4a1-80d91da0ddcf"));
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void axis2_button_Click(object sender, EventArgs e)
        {
            try
            {
                OpenGroupLocal(1, new Guid("9b5eeaf7-bd81-4103-a4a1-80d91da0ddcf"));
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void axis3_button_Click(object sender, EventArgs e)
        {
            try
            {
                OpenGroupLocal(2, new Guid("9b5eeaf7-bd81-4103-a4a1-80d91da0ddcf"));
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Opens the parameter group with the given guid of the given axis
        /// </summary>
        private void OpenGroupLocal(int axisId, Guid guid)
        {
            // Search depth 2 below the parameter set; if several axes share the Id, the last one
            // found wins.
            IParaAxis axis = null;
            foreach (IParaAxis paraAxis in ((IDmObject)ParaSet).Search<IParaAxis>(2))
            {
                if ((long)((IDmObject)paraAxis).Id == axisId)
                {
                    axis = paraAxis;
                }
            }

            // If no axis has the Id, axis stays null and this line throws; the calling click
            // handler turns that into a warning.
            EditObject((IDmObject)(((IDmObject)axis).Search(guid) as IParaGroup));
        }

        /// <summary>
        /// Stops the timer while the check runs so ticks cannot overlap, then restarts it.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Returns without restarting when the controller is gone or Stop reports false.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                CheckDeviceControl();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Re-checked because AfterShutDown may have cleared the controller during the
                // check; restarting is skipped then.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #region WinForm-Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components such as the timer only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Monitoring_Device));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.axis3_button = new System.Windows.Forms.Button();
            this.axis2_button = new System.Windows.Forms.Button();
            this.axis1_button = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.powerSupply_panel = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaUnitLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaUnitLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaUnitLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaUnitLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaUnitLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.exportData_button = new System.Windows.Forms.Button();
            this.verification_panel = new System.Windows.Forms.Panel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.stop_button = new System.Windows.Forms.Button();
            this.start_button = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.MsExcel_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.powerSupply_panel.SuspendLayout();
            this.verification_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.axis3_button);
            this.panel1.Controls.Add(this.axis2_button);
            this.panel1.Controls.Add(this.axis1_button);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.verification_panel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // axis3_button
            // 
            this.axis3_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.axis3_button, "axis3_button");
            this.axis3_button.Name = "axis3_button";
            this.axis3_button.UseVisualStyleBackColor = false;
            this.axis3_button.Click += new System.EventHandler(this.axis3_button_Click);
            // 
            // axis2_button
            // 
            this.axis2_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.axis2_button, "axis2_button");
            this.axis2_button.Name = "axis2_button";
            this.axis2_button.UseVisualStyleBackColor = false;
            this.axis2_button.Click += new System.EventHandler(this.axis2_button_Click);
            // 
            // axis1_button
            // 
            this.axis1_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.axis1_button, "axis1_button");
            this.axis1_button.Name = "axis1_button";
            this.axis1_button.UseVisualStyleBackColor = false;
            this.axis1_button.Click += new System.EventHandler(this.axis1_button_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.powerSupply_panel);
            this.panel3.Controls.Add(this.exportData_button);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // powerSupply_panel
            // 
            this.powerSupply_panel.Controls.Add(this.label20);
            this.powerSupply_panel.Controls.Add(this.subParaUnitLabel8);
            this.powerSupply_panel.Controls.Add(this.label19);
            this.powerSupply_panel.Controls.Add(this.subParaValueLabel7);
            this.powerSupply_panel.Controls.Add(this.subParaValueLabel2);
            this.powerSupply_panel.Controls.Add(this.label6);
            this.powerSupply_panel.Controls.Add(this.subParaUnitLabel2);
            this.powerSupply_panel.Controls.Add(this.subParaUnitLabel7);
            this.powerSupply_panel.Controls.Add(this.label2);
            this.powerSupply_panel.Controls.Add(this.subParaValueLabel6);
            this.powerSupply_panel.Controls.Add(this.subParaValueLabel3);
            this.powerSupply_panel.Controls.Add(this.label5);
            this.powerSupply_panel.Controls.Add(this.subParaUnitLabel3);
            this.powerSupply_panel.Controls.Add(this.subParaUnitLabel6);
            this.powerSupply_panel.Controls.Add(this.label3);
            this.powerSupply_panel.Controls.Add(this.subParaValueLabel5);
            this.powerSupply_panel.Controls.Add(this.subParaValueLabel4);
            this.powerSupply_panel.Controls.Add(this.label4);
            this.powerSupply_panel.Controls.Add(this.subParaUnitLabel5);
            resources.ApplyResources(this.powerSupply_panel, "powerSupply_panel");
            this.powerSupply_panel.Name = "powerSupply_panel";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaUnitLabel8
            // 
            this.subParaUnitLabel8.AutoEllipsis = true;
            this.subParaUnitLabel8.F1Enable = true;
            this.subParaUnitLabel8.IdPara = "1005";
            this.subParaUnitLabel8.IdSubPara = "5";
            this.subParaUnitLabel8.Label.AutoEllipsis = true;
            this.subParaUnitLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel8.Label.Dock")));
            this.subParaUnitLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel8.Label.ImeMode")));
            this.subParaUnitLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel8.Label.Location")));
            this.subParaUnitLabel8.Label.Name = "label1";
            this.subParaUnitLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel8.Label.Size")));
            this.subParaUnitLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel8.Label.TabIndex")));
            this.subParaUnitLabel8.Label.Text = resources.GetString("subParaUnitLabel8.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel8, "subParaUnitLabel8");
            this.subParaUnitLabel8.Name = "subParaUnitLabel8";
            this.subParaUnitLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel8.ToolTipEnable = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaValueLabel7
            // 
            this.subParaValueLabel7.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.IdPara = "1005";
            this.subParaValueLabel7.IdSubPara = "5";
            this.subParaValueLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel7.Label.AutoSize")));
            this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
            this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
            this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel7.Label.RightToLeft")));
            this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
            this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
            this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
            this.subParaValueLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.TextAlign")));
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.Tag = "";
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel7.Timer_ms = 3000;
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "1005";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.Tag = "";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel2.Timer_ms = 3000;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaUnitLabel2
            // 
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.IdPara = "1005";
            this.subParaUnitLabel2.IdSubPara = "0";
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
            this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
            this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
            this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
            this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // subParaUnitLabel7
            // 
            this.subParaUnitLabel7.AutoEllipsis = true;
            this.subParaUnitLabel7.F1Enable = true;
            this.subParaUnitLabel7.IdPara = "1005";
            this.subParaUnitLabel7.IdSubPara = "4";
            this.subParaUnitLabel7.Label.AutoEllipsis = true;
            this.subParaUnitLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel7.Label.Dock")));
            this.subParaUnitLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel7.Label.ImeMode")));
            this.subParaUnitLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel7.Label.Location")));
            this.subParaUnitLabel7.Label.Name = "label1";
            this.subParaUnitLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel7.Label.Size")));
            this.subParaUnitLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel7.Label.TabIndex")));
            this.subParaUnitLabel7.Label.Text = resources.GetString("subParaUnitLabel7.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel7, "subParaUnitLabel7");
            this.subParaUnitLabel7.Name = "subParaUnitLabel7";
            this.subParaUnitLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel7.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "1005";
            this.subParaValueLabel6.IdSubPara = "4";
            this.subParaValueLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel6.Label.AutoSize")));
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel6.Label.RightToLeft")));
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.TextAlign")));
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.Tag = "";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel6.Timer_ms = 3000;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "1005";
            this.subParaValueLabel3.IdSubPara = "1";
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.Tag = "";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel3.Timer_ms = 3000;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaUnitLabel3
            // 
            this.subParaUnitLabel3.AutoEllipsis = true;
            this.subParaUnitLabel3.F1Enable = true;
            this.subParaUnitLabel3.IdPara = "1005";
            this.subParaUnitLabel3.IdSubPara = "1";
            this.subParaUnitLabel3.Label.AutoEllipsis = true;
            this.subParaUnitLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel3.Label.Dock")));
            this.subParaUnitLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel3.Label.ImeMode")));
            this.subParaUnitLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel3.Label.Location")));
            this.subParaUnitLabel3.Label.Name = "label1";
            this.subParaUnitLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel3.Label.Size")));
            this.subParaUnitLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.TabIndex")));
            this.subParaUnitLabel3.Label.Text = resources.GetString("subParaUnitLabel3.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel3, "subParaUnitLabel3");
            this.subParaUnitLabel3.Name = "subParaUnitLabel3";
            this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel3.ToolTipEnable = true;
            // 
            // subParaUnitLabel6
            // 
            this.subParaUnitLabel6.AutoEllipsis = true;
            this.subParaUnitLabel6.F1Enable = true;
            this.subParaUnitLabel6.IdPara = "1005";
            this.subParaUnitLabel6.IdSubPara = "3";
            this.subParaUnitLabel6.Label.AutoEllipsis = true;
            this.subParaUnitLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel6.Label.Dock")));
            this.subParaUnitLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel6.Label.ImeMode")));
            this.subParaUnitLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel6.Label.Location")));
            this.subParaUnitLabel6.Label.Name = "label1";
            this.subParaUnitLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel6.Label.Size")));
            this.subParaUnitLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel6.Label.TabIndex")));
            this.subParaUnitLabel6.Label.Text = resources.GetString("subParaUnitLabel6.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel6, "subParaUnitLabel6");
            this.subParaUnitLabel6.Name = "subParaUnitLabel6";
            this.subParaUnitLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel6.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaValueLabel5
            // 
            this.subParaValueLabel5.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "1005";
            this.subParaValueLabel5.IdSubPara = "3";
            this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.Tag = "";
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel5.Timer_ms = 3000;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "1005";
            this.subParaValueLabel4.IdSubPara = "2";
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.Tag = "";
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel4.Timer_ms = 3000;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaUnitLabel5
            // 
            this.subParaUnitLabel5.AutoEllipsis = true;
            this.subParaUnitLabel5.F1Enable = true;
            this.subParaUnitLabel5.IdPara = "1005";
            this.subParaUnitLabel5.IdSubPara = "2";
            this.subParaUnitLabel5.Label.AutoEllipsis = true;
            this.subParaUnitLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel5.Label.Dock")));
            this.subParaUnitLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel5.Label.ImeMode")));
            this.subParaUnitLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel5.Label.Location")));
            this.subParaUnitLabel5.Label.Name = "label1";
            this.subParaUnitLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.Size")));
            this.subParaUnitLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.TabIndex")));
            this.subParaUnitLabel5.Label.Text = resources.GetString("subParaUnitLabel5.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel5, "subParaUnitLabel5");
            this.subParaUnitLabel5.Name = "subParaUnitLabel5";
            this.subParaUnitLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel5.ToolTipEnable = true;
            // 
            // exportData_button
            // 
            this.exportData_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.exportData_button, "exportData_button");
            this.exportData_button.Name = "exportData_button";
            this.exportData_button.UseVisualStyleBackColor = false;
            this.exportData_button.Click += new System.EventHandler(this.exportData_button_Click);
            // 
            // verification_panel
            // 
            this.verification_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.verification_panel.Controls.Add(this.subParaValueLabel1);
            this.verification_panel.Controls.Add(this.stop_button);
            this.verification_panel.Controls.Add(this.start_button);
            this.verification_panel.Controls.Add(this.label14);
            this.verification_panel.Controls.Add(this.subParaUnitLabel4);
            this.verification_panel.Controls.Add(this.label13);
            this.verification_panel.Controls.Add(this.subParaFullTextBox4);
            resources.ApplyResources(this.verification_panel, "verification_panel");
            this.verification_panel.Name = "verification_panel";
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "1005";
            this.subParaValueLabel1.IdSubPara = "6";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // stop_button
            // 
            this.stop_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.stop_button, "stop_button");
            this.stop_button.Name = "stop_button";
            this.stop_button.UseVisualStyleBackColor = false;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // start_button
            // 
            this.start_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.start_button, "start_button");
            this.start_button.Name = "start_button";
            this.start_button.UseVisualStyleBackColor = false;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaUnitLabel4
            // 
            this.subParaUnitLabel4.AutoEllipsis = true;
            this.subParaUnitLabel4.F1Enable = true;
            this.subParaUnitLabel4.IdPara = "1005";
            this.subParaUnitLabel4.IdSubPara = "6";
            this.subParaUnitLabel4.Label.AutoEllipsis = true;
            this.subParaUnitLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel4.Label.Dock")));
            this.subParaUnitLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel4.Label.ImeMode")));
            this.subParaUnitLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel4.Label.Location")));
            this.subParaUnitLabel4.Label.Name = "label1";
            this.subParaUnitLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.Size")));
            this.subParaUnitLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.TabIndex")));
            this.subParaUnitLabel4.Label.Text = resources.GetString("subParaUnitLabel4.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel4, "subParaUnitLabel4");
            this.subParaUnitLabel4.Name = "subParaUnitLabel4";
            this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel4.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "1004";
            this.subParaFullTextBox4.IdSubPara = "0";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // MsExcel_saveFileDialog
            // 
            this.MsExcel_saveFileDialog.DefaultExt = "xls";
            resources.ApplyResources(this.MsExcel_saveFileDialog, "MsExcel_saveFileDialog");
            // 
            // x2Monitoring_Device
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Monitoring of the device entry mask.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("a6f9bf9f-7ef6-46f9-b9f2-bebc63fdcd23");
            this.Name = "x2Monitoring_Device";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.powerSupply_panel.ResumeLayout(false);
            this.powerSupply_panel.PerformLayout();
            this.verification_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parameter view bound to the found parameter set; its AfterShutDown event stops the
        /// periodic check.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel verification_panel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Bound to parameter 1004 subindex 0; enabled and disabled by CheckPowerSupply together
        /// with powerSupply_panel.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        /// <summary>
        /// Interval 1000; its Tick runs CheckDeviceControl through the timer controller.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Button exportData_button;
        private System.Windows.Forms.Button axis3_button;
        private System.Windows.Forms.Button axis2_button;
        private System.Windows.Forms.Button axis1_button;
        /// <summary>
        /// Shows parameter 1005 subindex 6 next to the start/stop buttons.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.SaveFileDialog MsExcel_saveFileDialog;
        /// <summary>
        /// Holds value/unit label pairs for parameter 1005 subindices 0 to 5; enabled only while
        /// Supply_Status_Connected is 1.
        /// </summary>
        private System.Windows.Forms.Panel powerSupply_panel;
        #endregion WinForm-Designer generated code
    }
}
