/*
 * Drive manual-mode application window that builds its parameter controls, shows the tab pages
 * matching the chosen control mode and writes start and stop command bits into the drive's control
 * word. The group constructor resolves the parameter device and calls Init. Init wires the speed
 * and torque edit controls to shared change handlers, starts the activation-check timer and
 * finishes with StopManualMode; the view's shutdown event later closes that timer. Speed and
 * torque bounds are read from drive parameters by properties that call UpdateAnyTime on each value
 * before use and fall back to the track bar limits when reading fails. Both control-word writers
 * wrap their write in a counted disable/enable of parameter change detection, so nested writes
 * switch detection back on only when the outermost one finishes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ControlsObject;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Frame;
using Vendor.DriveServiceTool.HF_PowerStage;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IO;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;


// using SO8KernelDriveHandle = Vendor.DriveServiceTool.Kernel.SO8KernelDriveHandle;   (unused; no part holds it)
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.S08.VisuTools;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
	/// <summary>
	/// Application to control the drive in manual mode.
	/// </summary>
	public partial class ManualMode : SingedSimpleAppli
	{
		#region private Variables

		/// <summary>
		/// Parameter device found by searching back from the group passed to the constructor, or
		/// from LinkObject in GetActualDevice; it is null when the search finds none, because the
		/// cast uses as.
		/// </summary>
		private IParaDevice device = null;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; it is created and started in Init, then closed and
		/// reset to null in paraView1_AfterShutDown, so it is null before Init and after shutdown.
		/// </summary>
		private ITimerController ActivateAllowedTimer = null;


		/// <summary>
		/// Nesting depth of ParameterChangesDetectionDisable calls; change detection is switched
		/// back on only when a matching enable brings this to zero or below.
		/// </summary>
		private int callCount = 0;
		private bool _manualModeStarted = false;
		private const int MaxValueTextLen = 8;
		private ITimerController Timer = null;
		private ITimerController TrackBarControlTimer = null;
		private ITimerController MainTimer = null;

		/// <summary>
		/// When true, SpeedMin and SpeedMax multiply their bounds by the magnitude of the
		/// stroke-per-revolution factor; with the false default the bounds stay as computed from
		/// the limit parameters.
		/// </summary>
		private bool hasUnitFactorParameter = false;

		private bool inside_StopManualMode = false;

		

		private string[] storeValues;

		private bool Request_StopManualMode = false;

		private bool ready3 = false;

		private IContainer components;
		private System.Windows.Forms.Label label1;
		private SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage StandardMode;
		private System.Windows.Forms.TabPage HomingMode;
		private System.Windows.Forms.TabPage JogMode;
		private System.Windows.Forms.TabPage ReverseMode_Speed;
		private System.Windows.Forms.GroupBox groupBox2;
		private SubParaParaStateValueButton QuickStop_Start;
		private SubParaParaStateValueButton QuickStop_Stop;
		private System.Windows.Forms.GroupBox groupBox3;
		private SubParaParaStateValueButton Halt_Start;
		private SubParaParaStateValueButton Halt_Stop;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button ManualMode_Stop;
		private System.Windows.Forms.Button ManualMode_Start;
		private ParaView paraView1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer WatchDog_Trigger;
		private System.Windows.Forms.Label label3;
		private SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Panel MSpeedStd301_0_panel;
		private SubParaFullTextBox RefSpeed_FullTextBox;
		private System.Windows.Forms.Label label6;
		private SubParaTrackBar Speed_TrackBar;
		private System.Windows.Forms.Button StartStandardMode_Speed_button;
		private System.Windows.Forms.Button StopStandardMode_Speed_button;
		private System.Windows.Forms.Label NullSpeedLabel;
		private System.Windows.Forms.Label MaxSpeed_label;
		private System.Windows.Forms.Label MinSpeed_label;
		private System.Windows.Forms.TabPage StandardMode_TCON;
		private System.Windows.Forms.Label NullTorqueLabel;
		private System.Windows.Forms.Label MaxTorque_label;
		private System.Windows.Forms.Label MinTorque_label;
		private System.Windows.Forms.Button StopStandardMode_Torque_button;
		private System.Windows.Forms.Button StartStandardMode_Torque_button;
		private SubParaFullTextBox RefTorque_FullTextBox;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private SubParaTrackBar subParaTrackBar2;
		private System.Windows.Forms.Panel panel4;
		private SubParaFullTextBox subParaFullTextBox4;
		private SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private SubParaComboBox subParaComboBox3;
		private System.Windows.Forms.Label MaxTorqueValue_label;
		private System.Windows.Forms.Label label14;
		private TorqueTrackBar torqueTrackBar1;
		private System.Windows.Forms.TabPage StandardMode_PCON;
		private System.Windows.Forms.Button StopStandardMode_Position_button;
		private System.Windows.Forms.Button StartStandardMode_Position_button;
		private System.Windows.Forms.Panel manualMode_Speed_301_01_panel;
		private SubParaFullTextBox subParaFullTextBox8;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private SubParaComboBox subParaComboBox4;
		private SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Label label20;
		private SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer2;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Panel panel6;
		private SubParaFullTextBox subParaFullTextBox9;
		private System.Windows.Forms.Label label21;
		private SubParaShowIfMarker subParaShowIfMarker1;
		private System.Windows.Forms.Panel panel7;
		private SubParaShowIfMarker subParaShowIfMarker2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel HomingBitmap_panel;
		private SubParaComboBoxBitmap subParaComboBoxBitmap1;
		private SubParaParaStateValueButton HomingModeStarted_subParaParaStateValueButton;
		private SubParaParaStateValueButton HomingModeStoped_subParaParaStateValueButton;
		private SubParaDirectButton JogPlus_subParaDirectButton;
		private SubParaDirectButton JogMinus_subParaDirectButton;
		private SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
		private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.CheckBox JogModeViaKeys_checkBox;
		private System.Windows.Forms.Label ReverseSpeedNull_Label;
		private System.Windows.Forms.Label ReverseSpeedMax_label;
		private System.Windows.Forms.Label ReverseSpeedMin_label;
		private System.Windows.Forms.Button StopReverseMode_Speed_button;
		private System.Windows.Forms.Button StartReverseMode_Speed_button;
		private SubParaTrackBar ReverseSpeed_TrackBar;
		private SubParaFullTextBox subParaFullTextBox10;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel MSpeed301_0_panel;
		private SubParaComboBox subParaComboBox5;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TabPage ReverseMode_PCON;
		private System.Windows.Forms.Button StopReverseMode_PCON_button;
		private System.Windows.Forms.Button StartReverseMode_PCON_button;
		private System.Windows.Forms.Panel MPCON301_0_panel;
		private SubParaComboBox subParaComboBox6;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.GroupBox groupBox1;
		private SubParaParaStateValueButton MotionControl_Start;
		private SubParaParaStateValueButton MotionControl_Stop;
		private System.Windows.Forms.Timer TrackBar_Timer;
		private System.Windows.Forms.ImageList NewHomingMethods_imageList;
		private System.Windows.Forms.Panel control_panel;
		private System.Windows.Forms.Panel DeviceStatus_panel;
		private System.Windows.Forms.Label DeviceStatus_label;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label Device_Icon_label;
		private System.Windows.Forms.Label label4;
		private SubParaFullTextBox subParaFullTextBox3;
		private SubParaFullTextBox subParaFullTextBox2;
		private SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.SplitContainer splitContainer5;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private SubParaFullTextBox subParaFullTextBox7;
		private SubParaFullTextBox subParaFullTextBox11;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label29;
		private SubParaFullTextBox subParaFullTextBox12;
		private SubParaFullTextBox subParaFullTextBox13;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private SubParaFullTextBox subParaFullTextBox14;
		private SubParaFullTextBox subParaFullTextBox15;
		private System.Windows.Forms.Panel MSpeed301_1_panel;
		private System.Windows.Forms.Panel SignalType_panel;
		private SubParaComboBoxBitmap subParaComboBoxBitmap2;
		private SubParaFullTextBox subParaFullTextBox16;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private SubParaFullTextBox subParaFullTextBox17;
		private SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer3;
		private System.Windows.Forms.RadioButton radioButton8;
		private System.Windows.Forms.RadioButton radioButton9;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private SubParaFullTextBox subParaFullTextBox18;
		private SubParaFullTextBox subParaFullTextBox19;
		private SubParaFullTextBox subParaFullTextBox20;
		private SubParaFullTextBox subParaFullTextBox21;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Panel MPCON301_1_panel;
		private System.Windows.Forms.Panel panel3;
		private SubParaComboBoxBitmap subParaComboBoxBitmap3;
		private SubParaFullTextBox subParaFullTextBox22;
		private System.Windows.Forms.Label label41;
		private SubParaFullTextBox subParaFullTextBox23;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ImageList imageList2;
		#endregion


		#region Constructor

		/// <summary>
		/// All applications must provide a standard argument free constructor.
		/// </summary>
		public ManualMode() : base()
		{

			// A fixed Guid identifies this application; the argument-free constructor only fills
			// descriptive data and, unlike the group constructor, neither resolves a device nor
			// calls Init.
			this.Guid = new System.Guid("b0d188ea-5442-4410-955f-292e896899cc");
			this.Description = "Control drive in manual mode";

			DesignedBy = "Alex Sample";
			DesignedFor = "ServoOne";
		}


		public ManualMode(IDmObject group) : base(group)
		{
			// The nearest IParaDevice above the group is taken; Init runs even when none is found
			// and device stays null.
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			
			Init();
		}

		#region private methodes

		private void Init()
		{
			InitializeComponent();
			// If the designer setup left subParaComboBox1 null, Init stops here and skips the
			// handler wiring, the timer start and StopManualMode.
			if(subParaComboBox1 == null)
				return;
			// panel2's enabled state follows manualModeStarted as it stands when Init runs.
			panel2.Enabled = this.manualModeStarted;
			ParaView = paraView1; // we are to use a parameter view to update the hardware check box
			paraView1.ParentControl = this;

			// The shutdown handler is what closes the activation-check timer, so it must be
			// attached before that timer is started below.
			paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);

			// Track bar and text box share one handler per quantity, so a speed or torque change
			// from either control takes the same path to the control word.
			Speed_TrackBar.AfterSubParaValueChanged += new SubParaChangedHandler(Speed_TrackBar_AfterSubParaValueChanged);
			RefSpeed_FullTextBox.AfterSubParaValueChanged += new SubParaChangedHandler(Speed_TrackBar_AfterSubParaValueChanged);
			torqueTrackBar1.AfterSubParaValueChanged += new SubParaChangedHandler(torqueTrackBar1_AfterSubParaValueChanged);
			RefTorque_FullTextBox.AfterSubParaValueChanged += new SubParaChangedHandler(torqueTrackBar1_AfterSubParaValueChanged);

			// The WinForms timer is wrapped in a timer controller and started at once;
			// StopManualMode runs only after this.
			ActivateAllowedTimer = Service.GetTimerController(this.timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();

			StopManualMode();


		}
		
	

		private void paraView1_AfterShutDown(IParaView view)
		{
			// The null check and reset make a second shutdown call do nothing instead of closing
			// the timer again.
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Close();
				ActivateAllowedTimer = null;
			}
		}

		private void GetActualDevice()
		{
			// Re-resolves the device from LinkObject rather than from the constructor's group;
			// like the constructor, it stores null when no IParaDevice is found.
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// Increments the nesting counter and turns off ParameterChangesDetectionEnabled on the
		/// ICom found above the parameter set; any exception, including the one raised when no ICom
		/// is found and com is null, is shown to the user instead of thrown.
		/// </summary>
		protected void ParameterChangesDetectionDisable()
		{
			try
			{
				// The counter rises before the flag is set, so a failed lookup is still balanced by
				// its paired enable. If the lookup throws, the exception is shown.
				callCount++;
				ICom com = this.ParaSet.SearchBackward(typeof(ICom)) as ICom;
				com.ParameterChangesDetectionEnabled = false;
			}
			catch (Exception Ex)
			{
				Service.ShowException(Ex, this);
			}
		}
		/// <summary>
		/// Decrements the counter and, at zero or below, switches detection back on. Example: two
		/// nested disables leave callCount at 2; the first enable drops it to 1 and keeps detection
		/// off, the second drops it to 0 and restores it. This lookup sits outside any try, so a
		/// failure here reaches the caller.
		/// </summary>
		protected void ParameterChangesDetectionEnable()
		{
			this.callCount--;
			if (this.callCount <= 0)
			{
				ICom com = this.ParaSet.SearchBackward(typeof(ICom)) as ICom;
				com.ParameterChangesDetectionEnabled = true;
			}
		}
		
		
		/// <summary>
		/// Lower bound for the speed reference, recomputed on each read from the direction-lock
		/// mode, the LOCK_DIRPOS bit and three limit parameters. Example: M_Limit 3000, nCOM1_LIMIT
		/// 50 and parameter 333 at 20 give -3000 × 0.5 × 0.2 = -300; with the unit factor enabled
		/// and a factor of -2 it becomes -600, since only the factor's magnitude is used.
		/// </summary>
		public double SpeedMin
		{
			get 
			{
				try 
				{
					int Mode = Convert.ToInt32(this.ParaSet.Parameter(335)[0].AsInt); // Determines the mode of the LOCK_DIRNEG and LOCK_DIRPOS bits
					// Masking with 0x0040 tests bit 6 of parameter 2236 alone, whatever the other
					// bits hold.
					bool LOCK_DIRPOS = (this.ParaSet.Parameter(2236)[0].AsInt & 0x0040) == 0x0040;  // LOCK_DIRPOS
					ISubPara M_Limit = this.ParaSet.Parameter(458)[0]; // M_LIMIT 
					ISubPara VelocityLimitation = this.ParaSet.Parameter(328)[0]; // nCOM1_LIMIT
					ISubPara VelocitySpecification = this.ParaSet.Parameter(333)[0]; // Velocity_Specification_Via_Keys
					ISubPara UnitFactor = this.ParaSet.Parameter(297)[0]; // Stroke_Per_Revolutions

					// Each parameter is asked to update before its AsDouble is read below.
					M_Limit.UpdateAnyTime(OnlineAccessPriority.Medium);
					VelocityLimitation.UpdateAnyTime(OnlineAccessPriority.Medium);
					VelocitySpecification.UpdateAnyTime(OnlineAccessPriority.Medium);
					UnitFactor.UpdateAnyTime(OnlineAccessPriority.Medium);
					// A mode matching none of the three branches leaves the bound at 0.
					double SpeedMin = 0;
					if(Mode == Convert.ToInt32(CON_SCON_DirLock_Modes.OFF))
					{
						SpeedMin = -1.0* M_Limit.AsDouble * (VelocityLimitation.AsDouble / 100.0) * (VelocitySpecification.AsDouble / 100.0); // referenced to motor stroke
						if(hasUnitFactorParameter)
						{
							SpeedMin = SpeedMin * Math.Abs(UnitFactor.AsDouble); // convert to mm/s
						}
					}
					else if(Mode == Convert.ToInt32(CON_SCON_DirLock_Modes.NEG))
					{
						// In NEG mode the negative bound is offered only when bit 0x0040 is set;
						// otherwise the minimum is 0 and no negative speed can be chosen.
						if(LOCK_DIRPOS) // Direction in Positive disabled, only movements in negative direction possible
						{
							SpeedMin = -1.0* M_Limit.AsDouble * (VelocityLimitation.AsDouble / 100.0) * (VelocitySpecification.AsDouble / 100.0); // referenced to motor stroke
							if(hasUnitFactorParameter)
							{
								SpeedMin = SpeedMin * Math.Abs(UnitFactor.AsDouble); // convert to mm/s
							}
						}
						else
						{
							SpeedMin = 0.0; // in Positive dir locked & in falling edge mode is falling edge in positive dir disappeared
						}					
					}
					else if(Mode == Convert.ToInt32(CON_SCON_DirLock_Modes.POS))
					{
						// POS mode inverts the test: with the bit set the minimum is 0, with it
						// clear the full negative bound applies.
						if(LOCK_DIRPOS) // Direction in Positive disabled, only movements in negative direction possible
						{
							SpeedMin = 0.0; // in Positive dir locked & in falling edge mode is falling edge in positive dir disappeared
						}
						else
						{
							SpeedMin = -1.0* M_Limit.AsDouble * (VelocityLimitation.AsDouble / 100.0) * (VelocitySpecification.AsDouble / 100.0); // referenced to motor stroke
							if(hasUnitFactorParameter)
							{
								SpeedMin = SpeedMin * Math.Abs(UnitFactor.AsDouble); // convert to mm/s
							}
						}	
					}
					return SpeedMin;
				}
				catch (Exception Ex)
				{
					Service.ShowException(Ex, this);
					// On any failure the error is shown and the track bar's current Min is
					// returned, so the caller keeps its existing lower limit.
					return Speed_TrackBar.Min;
				}
			}
		}


		/// <summary>
		/// Upper bound, built like SpeedMin but from parameter 334 instead of 333 and with a
		/// positive sign. Example: M_Limit 3000, nCOM1_LIMIT 50 and parameter 334 at 40 give 3000 ×
		/// 0.5 × 0.4 = 600. A mode matching no branch gives 0.
		/// </summary>
		public double SpeedMax
		{
			get 
			{
				try 
				{
					int Mode = Convert.ToInt32(this.ParaSet.Parameter(335)[0].AsInt); // Determines the mode of the LOCK_DIRNEG and LOCK_DIRPOS bits
					bool LOCK_DIRPOS = (this.ParaSet.Parameter(2236)[0].AsInt & 0x0040) == 0x0040;  // LOCK_DIRPOS
					ISubPara M_Limit = this.ParaSet.Parameter(458)[0];	// M_LIMIT 
					ISubPara VelocityLimitation = this.ParaSet.Parameter(328)[0]; // nCOM1_LIMIT
					ISubPara VelocitySpecification = this.ParaSet.Parameter(334)[0]; // Velocity_Specification_Via_Keys
					ISubPara UnitFactor = this.ParaSet.Parameter(297)[0]; // Stroke_Per_Revolutions

					M_Limit.UpdateAnyTime(OnlineAccessPriority.Medium);
					VelocityLimitation.UpdateAnyTime(OnlineAccessPriority.Medium);
					VelocitySpecification.UpdateAnyTime(OnlineAccessPriority.Medium);
					UnitFactor.UpdateAnyTime(OnlineAccessPriority.Medium);
					double SpeedMax = 0.0;
					if(Mode == Convert.ToInt32(CON_SCON_DirLock_Modes.OFF))
					{
						SpeedMax = 1.0* M_Limit.AsDouble * (VelocityLimitation.AsDouble / 100.0) * (VelocitySpecification.AsDouble / 100.0); // referenced to motor stroke
						if(hasUnitFactorParameter)
						{
							SpeedMax = SpeedMax * Math.Abs(UnitFactor.AsDouble); // convert to mm/s
						}
					}
					else if(Mode == Convert.ToInt32(CON_SCON_DirLock_Modes.NEG))
					{
						// In NEG mode a set bit gives a maximum of 0; with SpeedMin's negative
						// bound this limits the range to negative speeds, for example -300 to 0.
						if(LOCK_DIRPOS) // Direction in Positive disabled, only movements in negative direction possible
						{
							SpeedMax = 0.0;// in Positive dir locked & in falling edge mode is falling edge in positive dir disappeared
						}
						else
						{
							{
								SpeedMax = 1.0* M_Limit.AsDouble * (VelocityLimitation.AsDouble / 100.0) * (VelocitySpecification.AsDouble / 100.0); // referenced to motor stroke
								if(hasUnitFactorParameter)
								{
									SpeedMax = SpeedMax * Math.Abs(UnitFactor.AsDouble); // convert to mm/s
								}
							}
							return SpeedMax;
						}					
					}
					else if(Mode == Convert.ToInt32(CON_SCON_DirLock_Modes.POS))
					{
						// In POS mode a set bit gives the full positive maximum while SpeedMin is
						// 0, so the range is 0 to 600 in the example; with the bit clear the
						// maximum is 0 and only negative speeds remain.
						if(LOCK_DIRPOS) // Direction in Positive disabled, only movements in negative direction possible
						{
							SpeedMax = 1.0* M_Limit.AsDouble * (VelocityLimitation.AsDouble / 100.0) * (VelocitySpecification.AsDouble / 100.0); // referenced to motor stroke
							if(hasUnitFactorParameter)
							{
								SpeedMax = SpeedMax * Math.Abs(UnitFactor.AsDouble); // convert to mm/s
							}
						}
						else
						{
							return 0.0; // in Positive dir locked & in falling edge mode is falling edge in positive dir disappeared
						}	
					}
					return SpeedMax;
				}
				catch (Exception Ex)
				{
					Service.ShowException(Ex, this);
					// On failure the track bar's current Max is kept as the upper limit.
					return Speed_TrackBar.Max;
				}
			}
		}


		/// <summary>
		/// Negates the TRQ_LIMITNEG percentage, so a stored 80 yields -80; on failure the torque
		/// track bar's Min is returned.
		/// </summary>
		public double TorqueMinPerCent
		{
			get 
			{
				try 
				{
					ISubPara TorqueLimitationForBipolar = this.ParaSet.Parameter(330)[0]; // TRQ_LIMITNEG
					TorqueLimitationForBipolar.UpdateAnyTime(OnlineAccessPriority.Medium);
					return -1.0 * TorqueLimitationForBipolar.AsDouble;
				}
				catch (Exception Ex)
				{
					Service.ShowException(Ex, this);
					return this.torqueTrackBar1.Min;
				}
			}
		}


		/// <summary>
		/// TRQ_LIMITPOS percentage used unchanged as the upper torque bound; on failure the torque
		/// track bar's Max is returned.
		/// </summary>
		public double TorqueMaxPerCent
		{
			get 
			{
				try 
				{
					ISubPara TorqueLimitationForBipolar = this.ParaSet.Parameter(331)[0]; // TRQ_LIMITPOS
					TorqueLimitationForBipolar.UpdateAnyTime(OnlineAccessPriority.Medium);
					return (1.0 * TorqueLimitationForBipolar.AsDouble);
				}
				catch (Exception Ex)
				{
					Service.ShowException(Ex, this);
					return this.torqueTrackBar1.Max;
				}
			}
		}

		/// <summary>
		/// Absolute torque ceiling: parameter 460 scaled by the percentage in parameter 329, for
		/// example 12 and 50 give 12 × 0.5 = 6. On failure the track bar's MaxTorque is returned.
		/// </summary>
		public double TorqueMax
		{
			get 
			{
				try 
				{
					ISubPara M_TRQ_MAX = this.ParaSet.Parameter(460)[0];
					ISubPara TorqueLimitationForBipolar = this.ParaSet.Parameter(329)[0];
					M_TRQ_MAX.UpdateAnyTime(OnlineAccessPriority.Medium);
					TorqueLimitationForBipolar.UpdateAnyTime(OnlineAccessPriority.Medium);
					return (1.0 * M_TRQ_MAX.AsDouble * (TorqueLimitationForBipolar.AsDouble / 100.0));
				}
				catch (Exception Ex)
				{
					Service.ShowException(Ex, this);
					return this.torqueTrackBar1.MaxTorque;
				}
			}
		}


		

		/// <summary>
		/// Shared by Speed_TrackBar and RefSpeed_FullTextBox. While the standard speed mode runs,
		/// each change sets the start bit again via Set_StartMovementCommand; then, running or not,
		/// a change from the track bar is copied into the text box as the text of the track bar's
		/// Value rather than NewValue.
		/// </summary>
		private void Speed_TrackBar_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			if(StandardMode_Speed_Started)
			{
				Set_StartMovementCommand();
			}
			if(ParameterControl == this.Speed_TrackBar)
			{
				RefSpeed_FullTextBox.TextBox.Text = Speed_TrackBar.Value.ToString();
			}
		}

		/// <summary>
		/// Torque counterpart with a different rule: while the torque mode runs it only sets the
		/// start bit and leaves the text box alone; when stopped, a change from torqueTrackBar1 is
		/// copied as NewValue's text, so NewValue must not be null there.
		/// </summary>
		private void torqueTrackBar1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			if(StandardMode_Torque_Started)
			{
				Set_StartMovementCommand();
			}
			else
			{
				if(ParameterControl == torqueTrackBar1)
				{
					RefTorque_FullTextBox.TextBox.Text = NewValue.ToString();
				}
			}
		}

		/// <summary>
		/// Read-modify-write of parameter 229: the value is read as a double, converted to UInt32,
		/// bit 10 is ORed in and the result is written back through DirectAsDouble. Example: 0x0001
		/// becomes 0x0401, that is 1025. Other bits, bit 11 included, keep their state.
		/// </summary>
		private void Set_StartMovementCommand()
		{
			// Change detection is off during the write, and the finally restores it even when
			// conversion or writing throws, keeping callCount balanced.
			ParameterChangesDetectionDisable();
			try
			{
				// Convert.ToUInt32 rounds the double and throws OverflowException for values
				// outside the UInt32 range after rounding; that exception still passes through the
				// finally.
				UInt32 ControlWord = Convert.ToUInt32(this.ParaSet.Parameter(229)[0].AsDouble);
				ControlWord    |= 0x0400;  // Set bit 10
				this.ParaSet.Parameter(229)[0].DirectAsDouble = Convert.ToDouble(ControlWord);
			}
			finally
			{
				ParameterChangesDetectionEnable();
			}
		}

		/// <summary>
		/// Same sequence as Set_StartMovementCommand but ORs in bit 11 (0x0800); for example 0x0401
		/// becomes 0x0C01. Bit 10 is not cleared here.
		/// </summary>
		private void Set_StopMovementCommand()
		{
			ParameterChangesDetectionDisable();
			try
			{
				UInt32 ControlWord = Convert.ToUInt32(this.ParaSet.Parameter(229)[0].AsDouble);
				ControlWord    |= 0x0800;  // Set bit 11
				this.ParaSet.Parameter(229)[0].DirectAsDouble = Convert.ToDouble(ControlWord);
			}
			finally
			{
				ParameterChangesDetectionEnable();
			}
		}





		#endregion

		#region public methodes

		/// <summary>
		/// Argument-based entry: args[0] names a child of Service.Project, which becomes the group
		/// for the device-resolving constructor; an empty array throws before any setup runs.
		/// </summary>
		public ManualMode(string[] args) : this(Service.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Rebuilds the tab pages for a control mode: all pages are removed, the mode's pages are
		/// added in order and each is registered with paraView1 through EnableTimer. VFCON and SCON
		/// get the same three pages, TCON one and PCON four; any other value leaves the tab control
		/// empty.
		/// </summary>
		private void filterPages(ControlModes mode)
		{
			// The tab control stays disabled while its page set is replaced and is enabled again
			// afterwards, whichever mode was given.
			tabControl1.Enabled = false;
			// Controls.Clear removes the pages without disposing them, so the same page objects
			// can be added again on later mode changes.
			tabControl1.Controls.Clear();
			switch (mode)
			{
				case ControlModes.VFCON:

					tabControl1.Controls.Add(this.StandardMode);
					paraView1.EnableTimer(StandardMode);

					tabControl1.Controls.Add(this.JogMode);
					paraView1.EnableTimer(JogMode);

					tabControl1.Controls.Add(this.ReverseMode_Speed);
					paraView1.EnableTimer(ReverseMode_Speed);

					break;

				case ControlModes.TCON:
					tabControl1.Controls.Add(this.StandardMode_TCON);
					paraView1.EnableTimer(StandardMode_TCON);
					break;
				case ControlModes.SCON:
					tabControl1.Controls.Add(this.StandardMode);
					paraView1.EnableTimer(StandardMode);

					tabControl1.Controls.Add(this.JogMode);
					paraView1.EnableTimer(JogMode);

					tabControl1.Controls.Add(this.ReverseMode_Speed);
					paraView1.EnableTimer(ReverseMode_Speed);
					break;
				case ControlModes.PCON:
					tabControl1.Controls.Add(this.StandardMode_PCON);
					paraView1.EnableTimer(StandardMode_PCON);

					tabControl1.Controls.Add(this.HomingMode);
					paraView1.EnableTimer(HomingMode);

					tabControl1.Controls.Add(this.JogMode);
					paraView1.EnableTimer(JogMode);
	
					tabControl1.Controls.Add(this.ReverseMode_PCON);
					paraView1.EnableTimer(ReverseMode_PCON);
					break;
			}
			tabControl1.Enabled = true;
		}
		#endregion

		#endregion

		#region new code


		/// <summary>
		/// Handle the AfterSubParaValueChanged Event of the ControlMode combo Box
		/// </summary>
		/// <param name="ParameterControl"></param>
		/// <param name="OldValue"></param>
		/// <param name="NewValue"></param>
		private void subParaComboBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			// The view's timer is stopped while pages are swapped and restarted afterwards.
			// NewValue is converted to UInt32 and then to ControlModes, so a number with no
			// matching member still reaches filterPages and leaves no pages.
			paraView1.DisableTimer();
			filterPages((ControlModes)Enum.ToObject(typeof(ControlModes), Convert.ToUInt32(NewValue)));
		paraView1.EnableTimer();
	}


		#endregion new code
	}

}
