/*
 * Shows an entry mask of buttons that open parameter applications for a drive, and enables, hides
 * or moves them according to the drive's control mode. Once built with a device object, init finds
 * the parent device and its parameter set, then starts a timer whose ticks re-read the
 * control-mode parameter and apply a matching layout only when the value changes. In VFCON mode
 * two buttons give way to their open-loop twins, placed at positions computed from a chain of
 * stacked button locations. Shutting down the view stops the timer, and the tick handler checks
 * for that before and after each run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Abstracts = Vendor.DriveServiceTool.Abstracts;
using Controls = Vendor.DriveServiceTool.Controls;
using DS_Applications = Vendor.DriveServiceTool.Applications;
using ALVERO_Applications = Vendor.DriveServiceTool.ParaApplications;
using DSTools = Vendor.DriveServiceTool.Tools;
using GeneralRessources = Vendor.DriveServiceTool.GeneralRessources;
using IFrame = Vendor.DriveServiceTool.IFrame;
using Interfaces = Vendor.DriveServiceTool.Interfaces;
using ParaControlLibrary = Vendor.DriveServiceTool.ParaControlLibrary;
using ParaInstrumentsLibrary = Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class ZENROVEX_MotionProfile : ALVERO_Applications.SignedAppli
	{
		#region Constructor

		/// <summary>
		/// Sets the identity properties and builds the controls but does not call init, so no
		/// device, parameter set or timer is set up on this path.
		/// </summary>
		public ZENROVEX_MotionProfile()
		{
			Guid        = new Guid("{A0160807-77F3-4a41-B6F0-004671417758}");
			Description = "Motion profile entry mask for ZENROVEX.";
			DesignedBy  = "Alex Sample";
			DesignedFor = "ZENROVEX";
			InitializeComponent();
		}

		/// <summary>
		/// The usual runtime path: the base class receives the group, then init wires the controls
		/// to it.
		/// </summary>
		public ZENROVEX_MotionProfile(Interfaces.IDmObject group) : base(group)
		{
			init();
		}

		/// <summary>
		/// Resolves args[0] as a child of the current project and chains to the group constructor;
		/// a missing element makes the indexing throw.
		/// </summary>
		public ZENROVEX_MotionProfile(string[] args) : this((Abstracts.BService.Instance.Project as Interfaces.IDmObject).ChildAt(args[0]))
		{
		}

		/// <summary>
		/// The order matters: the controls must exist before DetermineControlMode, and GetParaSet
		/// needs the device found by GetActualDevice.
		/// </summary>
		private void init()
		{
			InitializeComponent();

			this.ParaView = this.paraView1;
			this.paraView1.ParentControl = this;
			// Lets the timer be stopped and released when the view shuts down, so later ticks find
			// it null and do nothing.
			this.paraView1.AfterShutDown += new IFrame.IParaViewHandler(paraView1_AfterShutDown);

			GetActualDevice();
			GetParaSet();

			// No ControlModeList member equals -1, so the first DetermineControlMode always
			// applies a layout for whatever mode is read.
			oldControlMode = -1;
			DetermineControlMode();

		    // Wraps the designer timer (1000 ms interval) in the service's timer controller; its
		    // ticks keep the layout in step with the drive.
		    ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker,this);
            ActivateAllowedTimer.Start();
		}

        /// <summary>
        /// Null after shutdown; the tick handler checks this before and after each run.
        /// </summary>
        IFrame.ITimerController ActivateAllowedTimer;
	    void paraView1_AfterShutDown(IFrame.IParaView view)
        {
            if (null != ActivateAllowedTimer)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

		/// <summary>
		/// Walks up from LinkObject to the nearest IParaDevice; the as-cast leaves device null if
		/// none is found.
		/// </summary>
		private void GetActualDevice()
		{
			device = this.LinkObject.SearchBackward(typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
		}

		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(Interfaces.IParaSet)) as Interfaces.IParaSet;
		}

		#endregion Constructor

		#region Private Fields

		Interfaces.IParaDevice device;
		Interfaces.IParaSet    paraSet;

		#endregion Private Fields

		#region ControlMode determination

		/// <summary>
		/// Parameter numbers read by this mask; CFCON is the one holding the control mode.
		/// </summary>
		public enum ParameterList : int
		{
            CFCON = 300
		}

		/// <summary>
		/// Values of the control-mode parameter, numbered 0 to 4 in declaration order.
		/// </summary>
		public enum ControlModeList : int
		{
			VFCON = 0,
			TCON,
			SCON,
			PCON,
			ICON
		}

		/// <summary>
		/// Reads sub-index 0 of the CFCON parameter and calls the matching Show method only when
		/// the value differs from the previous one. For example, after init the old value is -1; a
		/// read of 2 calls ShowSpeedMode and stores 2, and the next tick reading 2 changes nothing.
		/// A value outside 0 to 4 matches no case, yet it is still stored.
		/// </summary>
		private void DetermineControlMode()
		{
		    // Guards calls made before InitializeComponent has created the buttons.
		    if (null == this.standardisation_callParaAppli_Button1)
                return; // not yet initialized
            
            long controlMode = paraSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsInt;

			if (controlMode != oldControlMode)
			{
				switch (controlMode)
				{
					case (long)ControlModeList.VFCON: ShowUfMode();		break;
					case (long)ControlModeList.TCON:  ShowTorqueMode(); break;
					case (long)ControlModeList.SCON:  ShowSpeedMode();  break;
					case (long)ControlModeList.PCON:  ShowPositionMode();break;
					case (long)ControlModeList.ICON:  ShowCurrentMode(); break;
				}
			}

			oldControlMode = controlMode;
		}
		private long oldControlMode;

		/// <summary>
		/// Open-loop layout: the closed-loop fixed-values and speed-profile buttons are hidden and
		/// their open-loop twins take their computed places.
		/// </summary>
		void ShowUfMode()
		{
			standardisation_callParaAppli_Button1.Enabled   = false;
			basicSettings_callParaAppli_Button2.Enabled     = true;
			stopRamps_callParaAppli_Button3.Enabled         = true;
			homing_callParaAppli_Button4.Enabled            = false;
			setpointTable_callParaAppli_Button5.Enabled     = true;
            fixValues_callParaAppli_Button10.Visible            = false;
            fixValuesOpenLoop_callParaAppli_Button1.Location    = FixValuesLocation;
            fixValuesOpenLoop_callParaAppli_Button1.Visible     = true;
            fixValuesOpenLoop_callParaAppli_Button1.Enabled     = true;
            speedProfile_callParaAppli_Button9.Visible              = false;
			speedProfileOpenLoop_callParaAppli_Button9.Location     = SpeedProfileLocation;
			speedProfileOpenLoop_callParaAppli_Button9.Visible      = true;
			speedProfileOpenLoop_callParaAppli_Button9.Enabled      = true;
			encoderMaster_callParaAppli_Button6.Enabled     = true;
			limitations_callParaAppli_Button7.Enabled       = true;
		}
		/// <summary>
		/// Torque layout: every button is disabled, but the closed-loop fixed-values and
		/// speed-profile buttons stay visible in their slots.
		/// </summary>
		void ShowTorqueMode()
		{
			standardisation_callParaAppli_Button1.Enabled   = false;
			basicSettings_callParaAppli_Button2.Enabled     = false;
			stopRamps_callParaAppli_Button3.Enabled         = false;
			homing_callParaAppli_Button4.Enabled            = false;
			setpointTable_callParaAppli_Button5.Enabled     = false;
            fixValuesOpenLoop_callParaAppli_Button1.Visible     = false;
            fixValues_callParaAppli_Button10.Location           = FixValuesLocation;
            fixValues_callParaAppli_Button10.Visible            = true;
            fixValues_callParaAppli_Button10.Enabled            = false;
            speedProfile_callParaAppli_Button9.Location         = SpeedProfileLocation;
			speedProfile_callParaAppli_Button9.Visible      = true;
			speedProfile_callParaAppli_Button9.Enabled      = false;
			speedProfileOpenLoop_callParaAppli_Button9.Visible    = false;
			encoderMaster_callParaAppli_Button6.Enabled     = false;
			limitations_callParaAppli_Button7.Enabled       = false;
		}
		/// <summary>
		/// Speed layout: every button is enabled, with the closed-loop variants shown.
		/// </summary>
		void ShowSpeedMode()
		{
			standardisation_callParaAppli_Button1.Enabled   = true;
			basicSettings_callParaAppli_Button2.Enabled     = true;
			stopRamps_callParaAppli_Button3.Enabled         = true;
			homing_callParaAppli_Button4.Enabled            = true;
			setpointTable_callParaAppli_Button5.Enabled     = true;
            fixValuesOpenLoop_callParaAppli_Button1.Visible     = false;
            fixValues_callParaAppli_Button10.Location           = FixValuesLocation;
            fixValues_callParaAppli_Button10.Visible            = true;
            fixValues_callParaAppli_Button10.Enabled            = true;
            speedProfile_callParaAppli_Button9.Location         = SpeedProfileLocation;
			speedProfile_callParaAppli_Button9.Visible      = true;
			speedProfile_callParaAppli_Button9.Enabled      = true;
			speedProfileOpenLoop_callParaAppli_Button9.Visible    = false;
			encoderMaster_callParaAppli_Button6.Enabled     = true;
			limitations_callParaAppli_Button7.Enabled       = true;
		}
		/// <summary>
		/// Position layout: same as speed except the encoder-master button is disabled.
		/// </summary>
		void ShowPositionMode()
		{
			standardisation_callParaAppli_Button1.Enabled   = true;
			basicSettings_callParaAppli_Button2.Enabled     = true;
			stopRamps_callParaAppli_Button3.Enabled         = true;
			homing_callParaAppli_Button4.Enabled            = true;
			setpointTable_callParaAppli_Button5.Enabled     = true;
            fixValuesOpenLoop_callParaAppli_Button1.Visible     = false;
            fixValues_callParaAppli_Button10.Location           = FixValuesLocation;
            fixValues_callParaAppli_Button10.Visible            = true;
            fixValues_callParaAppli_Button10.Enabled            = true;
            speedProfile_callParaAppli_Button9.Location         = SpeedProfileLocation;
			speedProfile_callParaAppli_Button9.Visible      = true;
			speedProfile_callParaAppli_Button9.Enabled      = true;
			speedProfileOpenLoop_callParaAppli_Button9.Visible    = false;
			encoderMaster_callParaAppli_Button6.Enabled     = false;
			limitations_callParaAppli_Button7.Enabled       = true;
		}
		/// <summary>
		/// Current layout: standardisation, basic settings, homing, encoder master and limitations
		/// are disabled.
		/// </summary>
		void ShowCurrentMode()
		{
			standardisation_callParaAppli_Button1.Enabled   = false;
			basicSettings_callParaAppli_Button2.Enabled     = false;
			stopRamps_callParaAppli_Button3.Enabled         = true;
			homing_callParaAppli_Button4.Enabled            = false;
			setpointTable_callParaAppli_Button5.Enabled     = true;
            fixValuesOpenLoop_callParaAppli_Button1.Visible     = false;
            fixValues_callParaAppli_Button10.Location           = FixValuesLocation;
            fixValues_callParaAppli_Button10.Visible            = true;
            fixValues_callParaAppli_Button10.Enabled            = true;
            speedProfile_callParaAppli_Button9.Location         = SpeedProfileLocation;
			speedProfile_callParaAppli_Button9.Visible      = true;
			speedProfile_callParaAppli_Button9.Enabled      = true;
			speedProfileOpenLoop_callParaAppli_Button9.Visible    = false;
			encoderMaster_callParaAppli_Button6.Enabled     = false;
			limitations_callParaAppli_Button7.Enabled       = false;
		}


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Goes ahead only when Stop reports true, so the timer stays paused while
            // DetermineControlMode runs.
            if (null == ActivateAllowedTimer || !ActivateAllowedTimer.Stop())
                return;
            try
            {
                DetermineControlMode();
            }
            catch (Exception ex)
            {
                // Reporting the exception here keeps it from escaping the tick, so the finally
                // block can restart the timer.
                Abstracts.BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarts only if the view has not shut down during this run.
                if (null != ActivateAllowedTimer)
                    ActivateAllowedTimer.Start();
            }
        }

		#endregion ControlMode determination

        #region Container Editor
        /// <summary>
        /// Vertical spacing in pixels between stacked buttons; a new value takes effect the next
        /// time a Show method places buttons.
        /// </summary>
        public int ControlGap
        {
            get
            {
                return this.controlGap;
            }
            set
            {
                controlGap = value;
            }
        }
        private int controlGap = 6;

        /// <summary>
        /// Each location property below stacks one slot under the previous one: the previous Y plus
        /// that button's height plus ControlGap, keeping X. With homing at (10, 100), heights of 23
        /// and a gap of 6, this gives (10, 129).
        /// </summary>
        public Point SetpointTableLocation
        {
            get
            {
                Point point = new Point();

                point = homing_callParaAppli_Button4.Location;
                point.Y = point.Y + homing_callParaAppli_Button4.Height + ControlGap;

                return point;
            }
        }

        /// <summary>
        /// Continuing the example, 129 + 23 + 6 gives Y = 158; ShowUfMode and the other Show
        /// methods place a fixed-values button here.
        /// </summary>
        public Point FixValuesLocation
        {
            get
            {
                Point point = new Point();

                point = SetpointTableLocation;
                point.Y = point.Y + this.setpointTable_callParaAppli_Button5.Height + ControlGap;

                return point;
            }
        }

        /// <summary>
        /// Uses the height of the closed-loop fixed-values button even when its open-loop twin is
        /// showing; in the example, Y = 187.
        /// </summary>
        public Point SpeedProfileLocation
        {
            get
            {
                Point point = new Point();

                point = FixValuesLocation;
                point.Y = point.Y + this.fixValues_callParaAppli_Button10.Height + ControlGap;

                return point;
            }
        }

        /// <summary>
        /// One slot below the speed-profile slot, using the closed-loop speed-profile button's
        /// height.
        /// </summary>
        public Point EncoderMasterLocation
        {
            get
            {
                Point point = new Point();

                point = SpeedProfileLocation;
                point.Y = point.Y + this.speedProfile_callParaAppli_Button9.Height + ControlGap;

                return point;
            }
        }

        /// <summary>
        /// One slot below the encoder-master slot, using that button's height.
        /// </summary>
        public Point LimitationsLocation
        {
            get
            {
                Point point = new Point();

                point = EncoderMasterLocation;
                point.Y = point.Y + this.encoderMaster_callParaAppli_Button6.Height + ControlGap;

                return point;
            }
        }
        #endregion


    }
}
