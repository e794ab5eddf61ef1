/*
 * Shows a limits entry page for one drive axis. It finds the axis and parameter set above its
 * linked object and fills four labels with speed and torque limits worked out from scaling
 * parameters. It enables the software position limit fields only when those limits are in use.
 * Building the page with a group runs init, which wires the ParaView, reads the limits once,
 * builds a warning-state LED panel and starts a timer. Each tick stops the timer, recomputes the
 * limits and restarts it, until the ParaView shuts down and its handler drops the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public class x2LimitsGeneral : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region ParameterList
        #region X2_BasicSetup
        /// <summary>
        /// Parameter numbers. Each one goes through axis.AxisParaID to get the axis-specific ID
        /// before it is looked up in the parameter set. The designer labels bind to 24701 and 2958
        /// directly, as strings.
        /// </summary>
        public enum ParameterList
        {
            // General
            ERR_WRN_State = 2151, // Error and warning state
            MPRO_DRVCOM_Statusword = 2250, // Status word
            MotIsLinear = 2990, // Motor type is linear
            CON_SCON_ActMax = 2958, // Power limit
            CON_SCON_ScaleLimits = 2976, // Limits
            CON_SCON_Lin_ActMax = 2994, // Power limit linear
            SoftwarePositionLimit = 24701, // Software limit switch
        }
        #endregion
        #endregion

        #region Entities
        /// <summary>
        /// Drive device, located by walking back from the group in the constructor or from
        /// LinkObject in GetActualDevice.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is null once the ParaView has shut down, and the
        /// tick handler treats null as the signal to stop refreshing.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer = null;
        #endregion

        #region Initialization
        #region Constructor
		/// <summary>
		/// Sets the identity metadata and builds the controls but skips init, so no parameter set,
		/// limits or timer are set up on this path.
		/// </summary>
		public x2LimitsGeneral() : base()
		{
			this.Guid = new Guid("ec16c6aa-3802-4bd7-8cad-6c820ee07b9c");
			this.Description = "General limits entry mask.";
			this.DesignedBy = "Jane Example";
			this.DesignedFor = "ServoOne CM";
			InitializeComponent();
		}

        /// <summary>
        /// The base constructor receives the group, and init relies on LinkObject to search upward
        /// for the axis and the parameter set.
        /// </summary>
        public x2LimitsGeneral(Vendor.DriveServiceTool.Interfaces.IDmObject group) : base(group)
		{
		    this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;


			init();
		}

        /// <summary>
        /// Resolves args[0] as a child of the current project and chains to the group constructor.
        /// An empty args array throws IndexOutOfRangeException.
        /// </summary>
        public x2LimitsGeneral(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}
		#endregion

		private void init()
		{
			// InitializeComponent must come first because the steps below dereference designer
			// fields such as paraView1 and callParaAppli_Button5.
			InitializeComponent();

			// start initializing
			this.paraView1.ParentControl = this;
			this.ParaView = this.paraView1;
			this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			// Const object access
			GetParaSet();

			// user visual objects access
			if (this.callParaAppli_Button5 == null)
				return;

			// CheckMaxMinValues reads through ParaView.ParaSet, so GetParaSet must have run before
			// it.
			CheckMaxMinValues();

            PrepareWarningStatePanel();

			// The timer interval is 1000 ms, set in InitializeComponent, so the limits refresh
			// about once per second.
			ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
		}

        /// <summary>
        /// Stopping and clearing the field ends the refresh loop: the tick handler returns early on
        /// null, and its finally block does not restart the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

		private void GetActualDevice()
		{
			device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// ParaSet is null if none lies above LinkObject. When an axis is found, CheckMaxMinValues
		/// then throws inside its try and reports a warning.
		/// </summary>
		private void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

        /// <summary>
        /// Builds an LED row for each bit of the axis error and warning state parameter and places
        /// it in warningStateAxis_panel. Nothing is built if no axis is found.
        /// </summary>
        private void PrepareWarningStatePanel()
        {
            Vendor.DriveServiceTool.Interfaces.IParaAxis axis = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
            
            if(axis!=null)
            {
                uint id_warningCurrentState = axis.AxisParaID((uint)ParameterList.ERR_WRN_State);
                // Subparameter 0 of the state parameter supplies the bit names and introductions.
                Vendor.DriveServiceTool.Interfaces.ISubPara subPara = axis.Parameter(id_warningCurrentState)[0];
                if(subPara!=null)
                {
                    string[] bitNames = subPara.BitNames;
                    string[] bitIntroductions = subPara.BitIntros;

                    // Positions run 0 to n-1, so LED k shows bit k; with 16 names the positions
                    // are 0 to 15.
                    int[] bitPostitions = new int[subPara.BitNames.Length];
                    for (int idx = 0; idx < subPara.BitNames.Length; idx++)
                    {
                        bitPostitions[idx] = idx;
                    }

                    Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer subParaContainer_warningCurr = new SubParaLedContainer();
                    subParaContainer_warningCurr.IdPara = id_warningCurrentState.ToString();
                    subParaContainer_warningCurr.BitIntroductions = bitIntroductions;
                    subParaContainer_warningCurr.BitNames = bitNames;
                    subParaContainer_warningCurr.BitPositions = bitPostitions;

                    subParaContainer_warningCurr.ParaView = this.paraView1;

                    subParaContainer_warningCurr.AutoScroll = false;
                    subParaContainer_warningCurr.Dock = System.Windows.Forms.DockStyle.None;
                    subParaContainer_warningCurr.Location = new System.Drawing.Point(0, 0);
                    subParaContainer_warningCurr.AutoSize = false;
                    // Setting Parent adds the container to the panel's controls.
                    subParaContainer_warningCurr.Parent = this.warningStateAxis_panel;

                    // Leaves room for a vertical scroll bar so it does not cover the LEDs.
                    subParaContainer_warningCurr.Width = this.warningStateAxis_panel.Width - SystemInformation.VerticalScrollBarWidth;
                    subParaContainer_warningCurr.Height = this.warningStateAxis_panel.Height;
                }
            } 

        }


		/// <summary>
		/// Recomputes the displayed limits from the parameter set on each call. Any exception
		/// becomes a warning message instead of propagating to init or the timer.
		/// </summary>
		private void CheckMaxMinValues()
		{
            try
            {
                Vendor.DriveServiceTool.Interfaces.IParaAxis axis = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
                if ( axis != null )
                {

                    // First check if Linear is active
                    uint id_scon_linear = axis.AxisParaID((uint)ParameterList.MotIsLinear);
                    // Any nonzero value counts as linear.
                    bool isLinear = Convert.ToBoolean(this.ParaView.ParaSet.Parameter(id_scon_linear)[0].DirectAsInt);

                    double speed_factor = 0.0;
                    string speed_unit = "";

				    double torque_factor = 0.0;
                    string torque_unit = "";

                    // Linear motors take both factors and units from subparameters 0 and 1 of the
                    // linear power-limit parameter. Rotary motors take them from subparameters 3
                    // and 2 of the rotary one.
                    if (isLinear)
                    {
                        this.callParaAppli_Button5.ButtonText = Resource1.ButtonText_Force;

                        uint id_peakcurrent_force = axis.AxisParaID((uint)ParameterList.CON_SCON_Lin_ActMax);
                        speed_factor = this.ParaView.ParaSet.Parameter(id_peakcurrent_force)[0].DirectAsDouble;
                        speed_unit = this.ParaView.ParaSet.Parameter(id_peakcurrent_force)[0].Unit;

                        uint id_factor_force = axis.AxisParaID((uint)ParameterList.CON_SCON_Lin_ActMax);
                        torque_factor = this.ParaView.ParaSet.Parameter(id_factor_force)[1].DirectAsDouble;
                        torque_unit = this.ParaView.ParaSet.Parameter(id_factor_force)[1].Unit;
                    }
                    else
                    {
                        this.callParaAppli_Button5.ButtonText = Resource1.ButtonText_Torque;

                        uint id_peakcurrent_rot = axis.AxisParaID((uint)ParameterList.CON_SCON_ActMax);
                        speed_factor = this.ParaView.ParaSet.Parameter(id_peakcurrent_rot)[3].DirectAsDouble;
                        speed_unit = this.ParaView.ParaSet.Parameter(id_peakcurrent_rot)[3].Unit;

                        uint id_factor_rot = axis.AxisParaID((uint)ParameterList.CON_SCON_ActMax);
                        torque_factor = this.ParaView.ParaSet.Parameter(id_factor_rot)[2].DirectAsDouble;
                        torque_unit = this.ParaView.ParaSet.Parameter(id_factor_rot)[2].Unit;
                    }

                    // Scaling
                    uint id_speed = axis.AxisParaID((uint)ParameterList.CON_SCON_ScaleLimits);
                    double speed_max_sc = this.ParaView.ParaSet.Parameter(id_speed)[2].DirectAsDouble;
                    double speed_min_sc = this.ParaView.ParaSet.Parameter(id_speed)[3].DirectAsDouble;

                    // The scale values are percentages. A factor of 3000 with a maximum scale of
                    // 50 gives 3000 * 50 / 100 = 1500.
                    double lim_speed_max = speed_factor * speed_max_sc / 100;
                    double lim_speed_min = speed_factor * speed_min_sc / 100;

                    this.speedMax_label.Text = String.Format("{0} {1}", lim_speed_max, speed_unit);
                    // The minimum is shown as a positive magnitude with a leading minus sign, so a
                    // computed 1500 prints as "-1500" followed by the unit.
                    this.speedMin_label.Text = String.Format("-{0} {1}", lim_speed_min, speed_unit);

                    // Scaling
                    uint id_torque = axis.AxisParaID((uint)ParameterList.CON_SCON_ScaleLimits);
                    double torque_max_sc = this.ParaView.ParaSet.Parameter(id_torque)[5].DirectAsDouble;
                    double torque_min_reg_sc = this.ParaView.ParaSet.Parameter(id_torque)[0].DirectAsDouble;
                    double torque_min_gen_sc = this.ParaView.ParaSet.Parameter(id_torque)[1].DirectAsDouble;

                    // Each torque limit is the smaller of the overall scale (subparameter 5) and
                    // one directional scale: 0 for the maximum label, 1 for the minimum label. A
                    // factor of 10 with scales of 80 and 60 gives 10 * 60 / 100 = 6.
                    double lim_torque_max = torque_factor * Math.Min(torque_max_sc, torque_min_reg_sc) / 100;
                    double lim_torque = torque_factor * Math.Min(torque_max_sc, torque_min_gen_sc) / 100;

                    this.torqueMax_label.Text = String.Format("{0} {1}", lim_torque_max, torque_unit);
                    this.torqueMin_label.Text = String.Format("-{0} {1}", lim_torque, torque_unit);


                    // Check if SCON Software position limit is valid
                    uint id_scon_limit = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Statusword);
                    long state_scon = this.ParaView.ParaSet.Parameter(id_scon_limit)[0].DirectAsInt;

                    uint id_swlimit = axis.AxisParaID((uint)ParameterList.SoftwarePositionLimit);

                    long value_pos = this.ParaView.ParaSet.Parameter(id_swlimit)[0].DirectAsInt;
                    long value_neg = this.ParaView.ParaSet.Parameter(id_swlimit)[1].DirectAsInt;

                    // && binds tighter than ||, so the fields are disabled when both limits are
                    // zero or when bit 15 (mask 32768) of the status word is clear; otherwise they
                    // are enabled.
                    if (value_neg == 0 && value_pos == 0 || (state_scon & 32768L) == 0)
                    {
                        this.subParaValueLabel_PosMax.Enabled = false;
                        this.subParaUnitLabel_PosMax.Enabled = false;

                        this.subParaValueLabel_PosMin.Enabled = false;
                        this.subParaUnitLabel_PosMin.Enabled = false;
                    }
                    else
                    {
                        this.subParaValueLabel_PosMax.Enabled = true;
                        this.subParaUnitLabel_PosMax.Enabled = true;

                        this.subParaValueLabel_PosMin.Enabled = true;
                        this.subParaUnitLabel_PosMin.Enabled = true;
                    }
            
                }
            }catch(Exception ex)
            {
                // Any exception in the steps above, such as a null parameter set, is recorded as a
                // warning in the message collection.
                Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
		#endregion

		#region UserMethods
		#region EventHandlers

        /// <summary>
        /// Opens the parameter grid for the group. On failure the cursor is reset in the catch
        /// before the exception dialog appears, and it is reset again afterwards on both paths.
        /// </summary>
        private void linear_button_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				OpenParameterGrid(Group, false, false);
			}
			catch(Exception ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				BService.Instance.ShowException(ex,this);
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

        /// <summary>
        /// The timer is stopped for the whole refresh and restarted in finally. A null field, or a
        /// false result from Stop, skips the refresh and leaves the timer stopped.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckMaxMinValues();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Checked again because paraView1_AfterShutDown may have cleared the field during
                // the refresh.
                if (this.ActivateAllowedTimer != null)
                    this.ActivateAllowedTimer.Start();
            }
        }

		#endregion
		#endregion

        /// <summary>
        /// The <c>Dispose</c> member.
        /// </summary>
        /// <param name="disposing">The disposing parameter provided for the Dispose method.</param>
        protected override void Dispose( bool disposing )
        {
            // components owns the refresh timer, so disposing it also disposes the timer.
            if( disposing )
            {
                if( components != null ) 
                {
                    components.Dispose();
                }
            }
            
            base.Dispose( disposing );
        }

#region Initialization

        /// <summary>
        /// Builds the controls from the resource file, and is called by both the parameterless
        /// constructor and init. panel1 holds the four plain labels filled by CheckMaxMinValues,
        /// plus the position and torque value and unit labels bound to parameters 24701 and 2958.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2LimitsGeneral));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.warningStateAxis_panel = new System.Windows.Forms.Panel();
            this.subParaUnitLabel_PosMin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel_PosMin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel_TorqueMin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel_TorqueMin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel_PosMax = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel_PosMax = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label2 = new System.Windows.Forms.Label();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label6 = new System.Windows.Forms.Label();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label4 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.speedMax_label = new System.Windows.Forms.Label();
            this.speedMin_label = new System.Windows.Forms.Label();
            this.torqueMax_label = new System.Windows.Forms.Label();
            this.torqueMin_label = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.torqueMin_label);
            this.panel1.Controls.Add(this.torqueMax_label);
            this.panel1.Controls.Add(this.speedMin_label);
            this.panel1.Controls.Add(this.speedMax_label);
            this.panel1.Controls.Add(this.warningStateAxis_panel);
            this.panel1.Controls.Add(this.subParaUnitLabel_PosMin);
            this.panel1.Controls.Add(this.subParaValueLabel_PosMin);
            this.panel1.Controls.Add(this.subParaUnitLabel_TorqueMin);
            this.panel1.Controls.Add(this.subParaValueLabel_TorqueMin);
            this.panel1.Controls.Add(this.subParaUnitLabel_PosMax);
            this.panel1.Controls.Add(this.subParaValueLabel_PosMax);
            this.panel1.Controls.Add(this.callParaAppli_Button8);
            this.panel1.Controls.Add(this.callParaAppli_Button7);
            this.panel1.Controls.Add(this.callParaAppli_Button6);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.callParaAppli_Button5);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.callParaAppli_Button4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Name = "panel1";
            // 
            // warningStateAxis_panel
            // 
            resources.ApplyResources(this.warningStateAxis_panel, "warningStateAxis_panel");
            this.warningStateAxis_panel.BackColor = System.Drawing.SystemColors.Control;
            this.warningStateAxis_panel.Name = "warningStateAxis_panel";
            // 
            // subParaUnitLabel_PosMin
            // 
            this.subParaUnitLabel_PosMin.AutoEllipsis = true;
            this.subParaUnitLabel_PosMin.F1Enable = true;
            this.subParaUnitLabel_PosMin.IdPara = "24701";
            this.subParaUnitLabel_PosMin.IdSubPara = "0";
            this.subParaUnitLabel_PosMin.Label.AutoEllipsis = true;
            this.subParaUnitLabel_PosMin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_PosMin.Label.Dock")));
            this.subParaUnitLabel_PosMin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_PosMin.Label.ImeMode")));
            this.subParaUnitLabel_PosMin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_PosMin.Label.Location")));
            this.subParaUnitLabel_PosMin.Label.Name = "label1";
            this.subParaUnitLabel_PosMin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_PosMin.Label.Size")));
            this.subParaUnitLabel_PosMin.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_PosMin.Label.TabIndex")));
            this.subParaUnitLabel_PosMin.Label.Text = resources.GetString("subParaUnitLabel_PosMin.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel_PosMin, "subParaUnitLabel_PosMin");
            this.subParaUnitLabel_PosMin.Name = "subParaUnitLabel_PosMin";
            this.subParaUnitLabel_PosMin.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel_PosMin.ToolTipEnable = true;
            // 
            // subParaValueLabel_PosMin
            // 
            this.subParaValueLabel_PosMin.AutoEllipsis = true;
            this.subParaValueLabel_PosMin.F1Enable = true;
            this.subParaValueLabel_PosMin.IdPara = "24701";
            this.subParaValueLabel_PosMin.IdSubPara = "0";
            this.subParaValueLabel_PosMin.Label.AutoEllipsis = true;
            this.subParaValueLabel_PosMin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_PosMin.Label.Dock")));
            this.subParaValueLabel_PosMin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_PosMin.Label.ImeMode")));
            this.subParaValueLabel_PosMin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_PosMin.Label.Location")));
            this.subParaValueLabel_PosMin.Label.Name = "label1";
            this.subParaValueLabel_PosMin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_PosMin.Label.Size")));
            this.subParaValueLabel_PosMin.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_PosMin.Label.TabIndex")));
            this.subParaValueLabel_PosMin.Label.Text = resources.GetString("subParaValueLabel_PosMin.Label.Text");
            this.subParaValueLabel_PosMin.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_PosMin.Label.TextAlign")));
            resources.ApplyResources(this.subParaValueLabel_PosMin, "subParaValueLabel_PosMin");
            this.subParaValueLabel_PosMin.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel_PosMin.Name = "subParaValueLabel_PosMin";
            this.subParaValueLabel_PosMin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel_PosMin.ToolTipEnable = true;
            // 
            // subParaUnitLabel_TorqueMin
            // 
            this.subParaUnitLabel_TorqueMin.AutoEllipsis = true;
            this.subParaUnitLabel_TorqueMin.F1Enable = true;
            this.subParaUnitLabel_TorqueMin.IdPara = "2958";
            this.subParaUnitLabel_TorqueMin.IdSubPara = "1";
            this.subParaUnitLabel_TorqueMin.Label.AutoEllipsis = true;
            this.subParaUnitLabel_TorqueMin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_TorqueMin.Label.Dock")));
            this.subParaUnitLabel_TorqueMin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_TorqueMin.Label.ImeMode")));
            this.subParaUnitLabel_TorqueMin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_TorqueMin.Label.Location")));
            this.subParaUnitLabel_TorqueMin.Label.Name = "label1";
            this.subParaUnitLabel_TorqueMin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_TorqueMin.Label.Size")));
            this.subParaUnitLabel_TorqueMin.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_TorqueMin.Label.TabIndex")));
            this.subParaUnitLabel_TorqueMin.Label.Text = resources.GetString("subParaUnitLabel_TorqueMin.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel_TorqueMin, "subParaUnitLabel_TorqueMin");
            this.subParaUnitLabel_TorqueMin.Name = "subParaUnitLabel_TorqueMin";
            this.subParaUnitLabel_TorqueMin.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel_TorqueMin.ToolTipEnable = true;
            // 
            // subParaValueLabel_TorqueMin
            // 
            this.subParaValueLabel_TorqueMin.AutoEllipsis = true;
            this.subParaValueLabel_TorqueMin.F1Enable = true;
            this.subParaValueLabel_TorqueMin.IdPara = "2958";
            this.subParaValueLabel_TorqueMin.IdSubPara = "1";
            this.subParaValueLabel_TorqueMin.Label.AutoEllipsis = true;
            this.subParaValueLabel_TorqueMin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_TorqueMin.Label.Dock")));
            this.subParaValueLabel_TorqueMin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_TorqueMin.Label.ImeMode")));
            this.subParaValueLabel_TorqueMin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_TorqueMin.Label.Location")));
            this.subParaValueLabel_TorqueMin.Label.Name = "label1";
            this.subParaValueLabel_TorqueMin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_TorqueMin.Label.Size")));
            this.subParaValueLabel_TorqueMin.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_TorqueMin.Label.TabIndex")));
            this.subParaValueLabel_TorqueMin.Label.Text = resources.GetString("subParaValueLabel_TorqueMin.Label.Text");
            this.subParaValueLabel_TorqueMin.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_TorqueMin.Label.TextAlign")));
            resources.ApplyResources(this.subParaValueLabel_TorqueMin, "subParaValueLabel_TorqueMin");
            this.subParaValueLabel_TorqueMin.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel_TorqueMin.Name = "subParaValueLabel_TorqueMin";
            this.subParaValueLabel_TorqueMin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel_TorqueMin.ToolTipEnable = true;
            // 
            // subParaUnitLabel_PosMax
            // 
            this.subParaUnitLabel_PosMax.AutoEllipsis = true;
            this.subParaUnitLabel_PosMax.F1Enable = true;
            this.subParaUnitLabel_PosMax.IdPara = "24701";
            this.subParaUnitLabel_PosMax.IdSubPara = "1";
            this.subParaUnitLabel_PosMax.Label.AutoEllipsis = true;
            this.subParaUnitLabel_PosMax.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_PosMax.Label.Dock")));
            this.subParaUnitLabel_PosMax.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_PosMax.Label.ImeMode")));
            this.subParaUnitLabel_PosMax.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_PosMax.Label.Location")));
            this.subParaUnitLabel_PosMax.Label.Name = "label1";
            this.subParaUnitLabel_PosMax.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_PosMax.Label.Size")));
            this.subParaUnitLabel_PosMax.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_PosMax.Label.TabIndex")));
            this.subParaUnitLabel_PosMax.Label.Text = resources.GetString("subParaUnitLabel_PosMax.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel_PosMax, "subParaUnitLabel_PosMax");
            this.subParaUnitLabel_PosMax.Name = "subParaUnitLabel_PosMax";
            this.subParaUnitLabel_PosMax.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel_PosMax.ToolTipEnable = true;
            // 
            // subParaValueLabel_PosMax
            // 
            this.subParaValueLabel_PosMax.AutoEllipsis = true;
            this.subParaValueLabel_PosMax.F1Enable = true;
            this.subParaValueLabel_PosMax.IdPara = "24701";
            this.subParaValueLabel_PosMax.IdSubPara = "1";
            this.subParaValueLabel_PosMax.Label.AutoEllipsis = true;
            this.subParaValueLabel_PosMax.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_PosMax.Label.Dock")));
            this.subParaValueLabel_PosMax.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_PosMax.Label.ImeMode")));
            this.subParaValueLabel_PosMax.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_PosMax.Label.Location")));
            this.subParaValueLabel_PosMax.Label.Name = "label1";
            this.subParaValueLabel_PosMax.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_PosMax.Label.Size")));
            this.subParaValueLabel_PosMax.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_PosMax.Label.TabIndex")));
            this.subParaValueLabel_PosMax.Label.Text = resources.GetString("subParaValueLabel_PosMax.Label.Text");
            this.subParaValueLabel_PosMax.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_PosMax.Label.TextAlign")));
            resources.ApplyResources(this.subParaValueLabel_PosMax, "subParaValueLabel_PosMax");
            this.subParaValueLabel_PosMax.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel_PosMax.Name = "subParaValueLabel_PosMax";
            this.subParaValueLabel_PosMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel_PosMax.ToolTipEnable = true;
            // 
            // callParaAppli_Button8
            // 
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.Guid = "5a901336-2180-4f0a-bea2-3c05d96af5d0";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // callParaAppli_Button7
            // 
            this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
            this.callParaAppli_Button7.Guid = "83bc8cac-a20b-4875-a212-389c58ad73c3";
            this.callParaAppli_Button7.Name = "callParaAppli_Button7";
            // 
            // callParaAppli_Button6
            // 
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.Guid = "c78bb5bb-375e-4ff7-a3d2-5ea35af61c9a";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.Guid = "996c3f9f-b2bd-4194-ac14-99d06c984a30";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = "5eb97dda-d890-45cf-88b2-daee96baded1";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // callParaAppli_Button5
            // 
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.Guid = "b8bd81e3-9752-4b51-860a-6bcea6a64690";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // callParaAppli_Button4
            // 
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.Guid = "67f16a0f-676b-4745-9e28-469d528e63d7";
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow11.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "f810ebcb-3e33-4e7f-848b-f442016947e7";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // speedMax_label
            // 
            resources.ApplyResources(this.speedMax_label, "speedMax_label");
            this.speedMax_label.Name = "speedMax_label";
            // 
            // speedMin_label
            // 
            resources.ApplyResources(this.speedMin_label, "speedMin_label");
            this.speedMin_label.Name = "speedMin_label";
            // 
            // torqueMax_label
            // 
            resources.ApplyResources(this.torqueMax_label, "torqueMax_label");
            this.torqueMax_label.Name = "torqueMax_label";
            // 
            // torqueMin_label
            // 
            resources.ApplyResources(this.torqueMin_label, "torqueMin_label");
            this.torqueMin_label.Name = "torqueMin_label";
            // 
            // x2LimitsGeneral
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "General limits entry mask.";
            this.DesignedBy = "Jane Example";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("ec16c6aa-3802-4bd7-8cad-6c820ee07b9c");
            this.Name = "x2LimitsGeneral";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion


        private System.ComponentModel.IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The 1000 ms refresh timer, which ActivateAllowedTimer wraps after init.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Its ButtonText switches between the force and torque resource texts, depending on the
        /// motor type read in CheckMaxMinValues.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel_PosMin;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel_PosMin;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel_TorqueMin;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel_TorqueMin;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel_PosMax;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel_PosMax;
        /// <summary>
        /// Hosts the LED container built in PrepareWarningStatePanel, which sizes itself to this
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel warningStateAxis_panel;
        /// <summary>
        /// Filled by CheckMaxMinValues with a minus-prefixed magnitude, like speedMin_label.
        /// </summary>
        private System.Windows.Forms.Label torqueMin_label;
        private System.Windows.Forms.Label torqueMax_label;
        private System.Windows.Forms.Label speedMin_label;
        private System.Windows.Forms.Label speedMax_label;
    }
}
