/*
 * Shows a control-mode entry mask for a drive's parameter set and derives speed and position
 * controller gains from a stiffness value. init finds the device and its parameter set, picks one
 * of two panels from the value of parameter 300, loads a per-device data container and starts a
 * timer that fires every 1000 ms. Each tick re-selects the panel, rewrites the stiffness box from
 * the container and checks whether the inertia flags changed. A changed stiffness entry is stored
 * back into the container, and CalcAndShowControlAdjustment then reads motor and sampling
 * parameters, lets the container compute the gains and writes them to parameters 810, 812 and 473.
 * The timer is stopped when the parameter view shuts down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Data;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Control entry mask.
	/// </summary>
	public  class CDB3000_Control : SignedAppli
	{
		/// <summary>
		/// Set by GetActualDevice; its Guid is the key under which the data container is loaded and
		/// saved through CDx_clineObject.
		/// </summary>
		private IParaDevice device;
		private IParaSet paraSet;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; set to null after the parameter view shuts down, and
		/// the tick handler checks for that before and after its work.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		/// <summary>
		/// These seven fields hold the last values read for parameters 844, 154, 160, 817, 815, 474
		/// and 350 in CalcAndShowControlAdjustment; m_mojnm and m_scj are 0 when their inertia flag
		/// is unchecked.
		/// </summary>
		private double m_monpp;
		private double m_mopnm;
		private double m_mojnm;
		private double m_scj;
		private double m_scts;
		private double m_pcts;
		private double m_tcts;
		/// <summary>
		/// Per-device data holding the stiffness with its limits and the two inertia flags; the
		/// stiffness handler writes it back with SetClineData.
		/// </summary>
		private ClineDataContainer container;
		/// <summary>
		/// Flag values seen at the last check; CheckInertiaSetting compares the container against
		/// these two fields to detect a change.
		/// </summary>
		private bool oldMotorInertia;
		private bool oldSystemInertia;

		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Interval is set to 1000 ms in InitializeComponent; it is created on components, so
		/// Dispose releases it.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		/// <summary>
		/// Shown only when parameter 300 is VFCON (0); normal_control_panel is shown for every
		/// other value.
		/// </summary>
		private System.Windows.Forms.Panel vfcon_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button19;
		private System.Windows.Forms.Label label21;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame26;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow32;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button17;
		private System.Windows.Forms.Label label45;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button9;
		private System.Windows.Forms.Label label37;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button10;
		private System.Windows.Forms.Label label38;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button11;
		private System.Windows.Forms.Label label39;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button12;
		private System.Windows.Forms.Label label40;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button13;
		private System.Windows.Forms.Label label41;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame16;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
		private System.Windows.Forms.Label label32;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame9;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow54;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button21;
		private System.Windows.Forms.Label label29;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame20;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Panel normal_control_panel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Holds the stiffness as an integer; its TextChanged handler validates it, stores it and
		/// triggers the gain recalculation.
		/// </summary>
		private System.Windows.Forms.TextBox stiffness_textBox;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow31;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow30;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow29;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow27;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
		private System.Windows.Forms.Label label24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
		private System.Windows.Forms.Label label25;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
		private System.Windows.Forms.Label label9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label26;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private System.Windows.Forms.Label label27;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private System.Windows.Forms.Label label28;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private System.Windows.Forms.Label label15;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label16;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
		private System.Windows.Forms.Label label14;

		#region Constructors
		public CDB3000_Control()
		{
			// InitializeComponent below sets Guid, Description, DesignedBy and DesignedFor again,
			// so the values it assigns are the ones left on the object.
			this.Guid = new System.Guid("a0f7bd8d-fd2d-47bb-973b-3b56b8d02b46");
			this.Description = "Control entry mask.";		
			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "CDx";

			// Unlike the other constructors, this one does not call init, so no device, parameter
			// set, container or timer is set up.
			InitializeComponent();
		}

		public CDB3000_Control(IDmObject group)
			: base(group)
		{
			// Runs all setup, including starting the timer, so the control is active as soon as it
			// is constructed.
			init();
		}
		
		/// <summary>
		/// This constructor allows to call the application directly from a commandline
		/// </summary>
		/// <param name="args">Arguments for the application call</param>	
		public CDB3000_Control(string[] args):
			this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
		{

		}

		private void init()
		{
			// The controls must exist before the paraView registration and the panel handling
			// below use them.
			InitializeComponent();
		
			//register the paraView, specific for this application
			this.ParaView = paraView1;
			paraView1.ParentControl = this;
			// Stops the timer on shutdown so that no later tick reads the parameter set or the
			// container.
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			
			//get access to the actual parameter set
			GetActualDevice();
			// Needs the device found by the previous call; if that left device null, this call
			// throws.
			GetParaSet();

			//hide all sub panels
			normal_control_panel.Visible = false;
			// Both panels start hidden, and SelectControlMode then shows exactly one of them.
			vfcon_panel.Visible = false;

			//make the corresponding control panel visible
			SelectControlMode();

			//get all information from device object
			container = CDx_clineObject.GetClineData(device.Guid);
			// Takes a snapshot of the flags, so the first tick recalculates only if they change
			// after this point.
			oldMotorInertia = container.InertiaMotorChecked;
			oldSystemInertia = container.InertiaSystemChecked;

			//Start the timer that refreshes the control mode
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker,this);
			// Started last, after the container and the snapshot exist, because every tick reads
			// both.
			ActivateAllowedTimer.Start();

		}


		#endregion
	
		/// <summary>
		/// After the Stop and the null assignment, the tick handler's first check returns early and
		/// its finally block no longer restarts the timer.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Stop();
				this.ActivateAllowedTimer = null;
			}
		}
		
		/// <summary>
		//get the access to actual paraDevice
		/// </summary>
		private void GetActualDevice()
		{
			// Asks LinkObject for an IParaDevice by searching backward; a result that is not an
			// IParaDevice becomes null through the as cast.
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
		
		/// <summary>
		///Get for parameter aceess
		/// </summary>
		private void GetParaSet()
		{
			// First IParaSet under the device; every parameter read and write in this class goes
			// through it.
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
			
		}

		/// <summary>
		/// Gets the defauzlt values from device object file
		/// </summary>
		private void  GetClineDataContainer()
		{
			// In VFCON mode the stiffness box sits on the hidden panel, so the text is left alone;
			// so it is while the user edits the box.
			if (GetControlMode() == (int)ControlModeList.VFCON || stiffness_textBox.Focused) return;
			// Otherwise this runs on every tick and overwrites the text with the stored stiffness. Setting
			// Text raises TextChanged, so the stored value is checked against the limits again and
			// written back.
			stiffness_textBox.Text = container.Stiffness.ToString();
		}

		/// <summary>
		/// Compares both inertia flags with the snapshot and recalculates once, even if both
		/// changed. Example: the motor flag goes from false to true and the system flag is
		/// unchanged, so the snapshot is updated and one recalculation runs.
		/// </summary>
		private void CheckInertiaSetting()
		{
			bool showNote = false;
			// In VFCON the snapshot is not updated, so a flag flipped during VFCON triggers the
			// recalculation on the first tick after leaving VFCON.
			if (GetControlMode() == (int)ControlModeList.VFCON) return;
			if (this.oldMotorInertia != container.InertiaMotorChecked)
			{
				this.oldMotorInertia = container.InertiaMotorChecked;
				showNote = true;
			}

			if (this.oldSystemInertia != container.InertiaSystemChecked)
			{
				this.oldSystemInertia = container.InertiaSystemChecked;
				showNote = true;
			}

			if (showNote)
				CalcAndShowControlAdjustment();
		}

		/// <summary>
		///Defines parameter 300 CFCON values
		/// </summary>
		public enum ControlModeList
		{
			/// <summary>
			/// Values of parameter 300 as read by GetControlMode; only VFCON is tested, and any
			/// other value selects the normal panel.
			/// </summary>
			VFCON = 0,
			TCON = 1,
			SCON = 2,
			PCON = 3,
			ICON = 4
		}

		/// <summary>
		/// Used parameters
		/// </summary>
		public enum ParameterList
		{
			MOPNM =  154, // PN Motor rated power 
			MOJNM =  160, // JN Motor moment of inertia 
			CFCON = 300, // Selection of control mode 
			TCTS = 350, // Ts PWM-period time 
			/// <summary>
			/// In CalcAndShowControlAdjustment, PCG receives kpg, SCG receives Ki and SCTLG
			/// receives Kp.
			/// </summary>
			PCG = 473,
			PCTS =  474, // Tpc Position control sampling time 
			SCG = 810,
			SCTLG = 812,
			SCTS = 815, // Tsc Speed control sampling time 
			SCJ =  817, // SCJ Additional inertia 
			/// <summary>
			/// Read and passed as the second argument of container.Calc.
			/// </summary>
			ECTF =  818, // Ff Time constant speed reference filter 
			MONPP =  844, // PP Motor number of pole pairs 
		}
		
		private int GetControlMode()
		{
			// Reads subparameter 0 as a double; Convert.ToInt32 rounds to the nearest integer with
			// ties to even, so 3.0 gives 3 (PCON).
			return Convert.ToInt32(paraSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsDouble);
		}

		/// <summary>
		///Make the corresponding control panel visible
		/// </summary>
		private void SelectControlMode()
		{
			//calculate drop location for the choosen panel
			Point p = this.label14.Location;
			// The chosen panel is placed 40 pixels below label14, at the same X position.
			p.Y += 40;

			if (GetControlMode() == (int)ControlModeList.VFCON)
			{
				this.normal_control_panel.Visible = false;
				// Parenting to panel1 makes the location relative to panel1, which is also
				// label14's parent.
				this.vfcon_panel.Parent = panel1;
				this.vfcon_panel.Location = p;
				this.vfcon_panel.Visible = true;
			}
			else
			{
				this.vfcon_panel.Visible = false;
				this.normal_control_panel.Parent = panel1;
				this.normal_control_panel.Location = p;
				this.normal_control_panel.Visible = true;
			}
		}

		/// <summary>
		/// Stops the timer controller before the work and restarts it in finally, so all three
		/// steps run between a Stop and a Start.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			if (null == ActivateAllowedTimer)
				return;

			// When Stop returns false, nothing runs and the timer is not restarted here.
			if (!ActivateAllowedTimer.Stop())
				return;

			try
			{
				// Order matters: the panel is first set for the current mode, then the stiffness
				// text is refreshed, which can store and recalculate through TextChanged, and then
				// the inertia flags are checked.
				SelectControlMode();
				GetClineDataContainer();
				CheckInertiaSetting();
			}

			catch (Exception ex)
			{
				// Any exception from the three steps is shown to the user; finally still restarts
				// the timer unless shutdown has set it to null.
				BService.Instance.ShowException(ex,this);
			}
			finally
			{
				// Restart the timer
			if (this.ActivateAllowedTimer != null)
				this.ActivateAllowedTimer.Start();
			}
		}


		/// <summary>
		/// Fires both for typing and for the text the timer writes; out-of-range values are
		/// reported and in-range ones are saved for the device.
		/// </summary>
		private void stiffness_textBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Non-numeric or empty text throws here and ends in the warning below, so nothing
				// is stored.
				int x = Convert.ToInt32((sender as TextBox).Text);
				// While the box has focus, a value below the minimum may still be an incomplete entry.
				if (x < container.StiffnessMinValue && stiffness_textBox.Focused)
					return;
				// Both limits are inclusive. A value outside them is never stored, and otherwise the
				// caution dialog appears on every text change while it stays outside.
				if (x < container.StiffnessMinValue || x > container.StiffnessMaxValue)
				{
					// The message is filled in with the current minimum and maximum.
					OKCancelDialog okCancelDialog1 = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, string.Format(Resource1.Control_StiffnessLimitExceed,container.StiffnessMinValue,container.StiffnessMaxValue), Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, "", false, Images.Note);
					okCancelDialog1.ShowDialog();
					okCancelDialog1.Dispose();
				}
				else
				{
					// Saved on every valid change, but the gains are recalculated only when the
					// number differs; for example, a stored 50 with a typed 50 is saved without
					// recalculating.
					bool stiffnessChanged = container.Stiffness != x;
					container.Stiffness = x;
					CDx_clineObject.SetClineData(device.Guid, container);
					if (stiffnessChanged)
						CalcAndShowControlAdjustment();
				}
			}

			catch (Exception ex)
			{
				// Parse and save failures are logged as warnings instead of being shown in a
				// dialog.
				BService.Instance.MessageCollection.AddWarning(ex);
				return;
			}
			
		}


		/// <summary>
		/// Reads the drive parameters, passes them to the container to compute three gains and
		/// writes the results back; the entry boxes with IdPara 810, 812 and 473 refer to the same
		/// parameters.
		/// </summary>
		private void CalcAndShowControlAdjustment()
		{
			try
			{
				/// <summary> ki: integral gain, speed controller (K1)</summary>
				double Ki = 0;

				/// <summary> Kp: proportional gain, speed controller (K2) </summary>
				double Kp = 0;

				/// <summary> PI speed controller (0=P, 1=PI)</summary>
				double kpg = 0; 

				// Stiffness comes from the text box, not the container, so the value used is
				// whatever the box holds at this moment.
				double Stiffness = Convert.ToDouble(this.stiffness_textBox.Text);
				double SCG_SpeedController = paraSet.Parameter((uint)ParameterList.ECTF)[0].DirectAsDouble;
				m_monpp  = paraSet.Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble; 
				m_mopnm  = paraSet.Parameter((uint)ParameterList.MOPNM)[0].DirectAsDouble; 
				m_scts   = paraSet.Parameter((uint)ParameterList.SCTS)[0].DirectAsDouble; 
				m_tcts   = paraSet.Parameter((uint)ParameterList.TCTS)[0].DirectAsDouble; 
				m_pcts   = paraSet.Parameter((uint)ParameterList.PCTS)[0].DirectAsDouble; 

				// An unchecked inertia flag contributes 0; for example, motor unchecked and system
				// checked gives m_mojnm = 0 and m_scj from parameter 817.
				if (container.InertiaMotorChecked) 
				{
					m_mojnm  = paraSet.Parameter((uint)ParameterList.MOJNM)[0].DirectAsDouble; 
				}
				else
				{
					m_mojnm = 0;
				}

				if (container.InertiaSystemChecked)
				{
					m_scj    = paraSet.Parameter((uint)ParameterList.SCJ)[0].DirectAsDouble;
				}
				else
				{
					m_scj = 0;
				}

				container.SetValues(this.m_monpp, this.m_mopnm, this.m_mojnm, this.m_scj, this.m_scts, this.m_pcts, this.m_tcts);
				// Ki, Kp and kpg start at 0, are passed by ref, and are written out with whatever
				// values they hold after the call.
				container.Calc(Stiffness, SCG_SpeedController,  ref Ki, ref Kp, ref kpg);
				
				// SCG = speed controller
				paraSet.Parameter((uint)ParameterList.SCG)[0].DirectAsDouble = Ki;

				// SCTLG = speed controller
				paraSet.Parameter((uint)ParameterList.SCTLG)[0].DirectAsDouble = Kp;

				// PCG =  position controller
				paraSet.Parameter((uint)ParameterList.PCG)[0].DirectAsDouble = kpg;
			}
			catch (Exception ex)
			{
				// A failure at any step skips the remaining writes; for example, if writing
				// parameter 810 throws, 812 and 473 keep their old values.
				BService.Instance.MessageCollection.AddWarning(ex);
				return;
			}
			
		}
		/// <summary>
		/// components owns the timer, so disposing components also releases the timer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class is always disposed, whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB3000_Control));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.vfcon_panel = new System.Windows.Forms.Panel();
			this.callParaAppli_Button19 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label21 = new System.Windows.Forms.Label();
			this.graphicFrame26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button17 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label45 = new System.Windows.Forms.Label();
			this.graphicFrame24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label37 = new System.Windows.Forms.Label();
			this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label38 = new System.Windows.Forms.Label();
			this.callParaAppli_Button11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label39 = new System.Windows.Forms.Label();
			this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label40 = new System.Windows.Forms.Label();
			this.callParaAppli_Button13 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label41 = new System.Windows.Forms.Label();
			this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label32 = new System.Windows.Forms.Label();
			this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.graphicArrow54 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button21 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label29 = new System.Windows.Forms.Label();
			this.graphicFrame20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.normal_control_panel = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.stiffness_textBox = new System.Windows.Forms.TextBox();
			this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label2 = new System.Windows.Forms.Label();
			this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label6 = new System.Windows.Forms.Label();
			this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label24 = new System.Windows.Forms.Label();
			this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label25 = new System.Windows.Forms.Label();
			this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label9 = new System.Windows.Forms.Label();
			this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label5 = new System.Windows.Forms.Label();
			this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label27 = new System.Windows.Forms.Label();
			this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label28 = new System.Windows.Forms.Label();
			this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label17 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label13 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label1 = new System.Windows.Forms.Label();
			this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label15 = new System.Windows.Forms.Label();
			this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.label14 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.vfcon_panel.SuspendLayout();
			this.normal_control_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.vfcon_panel);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.normal_control_panel);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Name = "panel1";
			// 
			// vfcon_panel
			// 
			resources.ApplyResources(this.vfcon_panel, "vfcon_panel");
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button19);
			this.vfcon_panel.Controls.Add(this.label21);
			this.vfcon_panel.Controls.Add(this.graphicFrame26);
			this.vfcon_panel.Controls.Add(this.graphicArrow32);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button17);
			this.vfcon_panel.Controls.Add(this.label45);
			this.vfcon_panel.Controls.Add(this.graphicFrame24);
			this.vfcon_panel.Controls.Add(this.graphicArrow7);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button9);
			this.vfcon_panel.Controls.Add(this.label37);
			this.vfcon_panel.Controls.Add(this.graphicFrame10);
			this.vfcon_panel.Controls.Add(this.graphicArrow17);
			this.vfcon_panel.Controls.Add(this.graphicArrow18);
			this.vfcon_panel.Controls.Add(this.graphicArrow20);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button10);
			this.vfcon_panel.Controls.Add(this.label38);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button11);
			this.vfcon_panel.Controls.Add(this.label39);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button12);
			this.vfcon_panel.Controls.Add(this.label40);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button13);
			this.vfcon_panel.Controls.Add(this.label41);
			this.vfcon_panel.Controls.Add(this.graphicFrame11);
			this.vfcon_panel.Controls.Add(this.graphicFrame12);
			this.vfcon_panel.Controls.Add(this.graphicFrame15);
			this.vfcon_panel.Controls.Add(this.graphicFrame16);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button8);
			this.vfcon_panel.Controls.Add(this.label32);
			this.vfcon_panel.Controls.Add(this.graphicFrame9);
			this.vfcon_panel.Controls.Add(this.label35);
			this.vfcon_panel.Controls.Add(this.label34);
			this.vfcon_panel.Controls.Add(this.graphicArrow54);
			this.vfcon_panel.Controls.Add(this.callParaAppli_Button21);
			this.vfcon_panel.Controls.Add(this.label29);
			this.vfcon_panel.Controls.Add(this.graphicFrame20);
			this.vfcon_panel.Name = "vfcon_panel";
			// 
			// callParaAppli_Button19
			// 
			resources.ApplyResources(this.callParaAppli_Button19, "callParaAppli_Button19");
			this.callParaAppli_Button19.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button19.Guid = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
			this.callParaAppli_Button19.Name = "callParaAppli_Button19";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.BackColor = System.Drawing.Color.LightGray;
			this.label21.Name = "label21";
			// 
			// graphicFrame26
			// 
			resources.ApplyResources(this.graphicFrame26, "graphicFrame26");
			this.graphicFrame26.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame26.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame26.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame26.FrameText = "";
			this.graphicFrame26.Name = "graphicFrame26";
			this.graphicFrame26.ShowCross = false;
			this.graphicFrame26.TabStop = false;
			// 
			// graphicArrow32
			// 
			resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
			this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow32.ArrowHeadLength = 10;
			this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptyDifferent;
			this.graphicArrow32.ArrowHeadWidth = 9;
			this.graphicArrow32.ArrowLabel = null;
			this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow32.ArrowWidth = 1;
			this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
			this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow32.Name = "graphicArrow32";
			this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow32.TabStop = false;
			// 
			// callParaAppli_Button17
			// 
			resources.ApplyResources(this.callParaAppli_Button17, "callParaAppli_Button17");
			this.callParaAppli_Button17.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button17.Guid = "d68a7045-66af-41e5-90c2-b894a899be5c";
			this.callParaAppli_Button17.Name = "callParaAppli_Button17";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.BackColor = System.Drawing.Color.LightGray;
			this.label45.Name = "label45";
			// 
			// graphicFrame24
			// 
			resources.ApplyResources(this.graphicFrame24, "graphicFrame24");
			this.graphicFrame24.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame24.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame24.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame24.FrameText = "";
			this.graphicFrame24.Name = "graphicFrame24";
			this.graphicFrame24.ShowCross = false;
			this.graphicFrame24.TabStop = false;
			// 
			// graphicArrow7
			// 
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = null;
			this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow7.ArrowWidth = 1;
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow7.Name = "graphicArrow7";
			this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button9
			// 
			resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
			this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button9.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
			this.callParaAppli_Button9.Name = "callParaAppli_Button9";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.BackColor = System.Drawing.Color.LightGray;
			this.label37.Name = "label37";
			// 
			// graphicFrame10
			// 
			resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
			this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame10.FrameText = "";
			this.graphicFrame10.Name = "graphicFrame10";
			this.graphicFrame10.ShowCross = false;
			this.graphicFrame10.TabStop = false;
			// 
			// graphicArrow17
			// 
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = null;
			this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow17.ArrowWidth = 1;
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow17.Name = "graphicArrow17";
			this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow18
			// 
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow18.ArrowWidth = 1;
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow18.Name = "graphicArrow18";
			this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow20
			// 
			resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
			this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow20.ArrowHeadLength = 10;
			this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow20.ArrowHeadWidth = 9;
			this.graphicArrow20.ArrowLabel = null;
			this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow20.ArrowWidth = 1;
			this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
			this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow20.Name = "graphicArrow20";
			this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button10
			// 
			resources.ApplyResources(this.callParaAppli_Button10, "callParaAppli_Button10");
			this.callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button10.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
			this.callParaAppli_Button10.Name = "callParaAppli_Button10";
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.BackColor = System.Drawing.Color.LightGray;
			this.label38.Name = "label38";
			// 
			// callParaAppli_Button11
			// 
			resources.ApplyResources(this.callParaAppli_Button11, "callParaAppli_Button11");
			this.callParaAppli_Button11.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button11.Guid = "a83d76c9-c9e5-4ed1-a4f8-db7fa800e13c";
			this.callParaAppli_Button11.Name = "callParaAppli_Button11";
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.BackColor = System.Drawing.Color.LightGray;
			this.label39.Name = "label39";
			// 
			// callParaAppli_Button12
			// 
			resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
			this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button12.Guid = "7bd6420e-54b6-4cf3-8ef1-997b51385258";
			this.callParaAppli_Button12.Name = "callParaAppli_Button12";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.BackColor = System.Drawing.Color.LightGray;
			this.label40.Name = "label40";
			// 
			// callParaAppli_Button13
			// 
			resources.ApplyResources(this.callParaAppli_Button13, "callParaAppli_Button13");
			this.callParaAppli_Button13.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button13.Guid = "0dce0776-6eac-4f4d-a1b5-b95242e61924";
			this.callParaAppli_Button13.Name = "callParaAppli_Button13";
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.BackColor = System.Drawing.Color.LightGray;
			this.label41.Name = "label41";
			// 
			// graphicFrame11
			// 
			resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
			this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame11.FrameText = "";
			this.graphicFrame11.Name = "graphicFrame11";
			this.graphicFrame11.ShowCross = false;
			this.graphicFrame11.TabStop = false;
			// 
			// graphicFrame12
			// 
			resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
			this.graphicFrame12.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame12.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame12.FrameText = "";
			this.graphicFrame12.Name = "graphicFrame12";
			this.graphicFrame12.ShowCross = false;
			this.graphicFrame12.TabStop = false;
			// 
			// graphicFrame15
			// 
			resources.ApplyResources(this.graphicFrame15, "graphicFrame15");
			this.graphicFrame15.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame15.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame15.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame15.FrameText = "";
			this.graphicFrame15.Name = "graphicFrame15";
			this.graphicFrame15.ShowCross = false;
			this.graphicFrame15.TabStop = false;
			// 
			// graphicFrame16
			// 
			resources.ApplyResources(this.graphicFrame16, "graphicFrame16");
			this.graphicFrame16.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame16.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame16.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame16.FrameText = "";
			this.graphicFrame16.Name = "graphicFrame16";
			this.graphicFrame16.ShowCross = false;
			this.graphicFrame16.TabStop = false;
			// 
			// callParaAppli_Button8
			// 
			resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
			this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button8.Guid = "0b8ea849-367b-4d61-96fe-0b64f19bdf1c";
			this.callParaAppli_Button8.Name = "callParaAppli_Button8";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.BackColor = System.Drawing.Color.LightGray;
			this.label32.Name = "label32";
			// 
			// graphicFrame9
			// 
			resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
			this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame9.FrameText = "";
			this.graphicFrame9.Name = "graphicFrame9";
			this.graphicFrame9.ShowCross = false;
			this.graphicFrame9.TabStop = false;
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// graphicArrow54
			// 
			resources.ApplyResources(this.graphicArrow54, "graphicArrow54");
			this.graphicArrow54.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow54.ArrowHeadLength = 10;
			this.graphicArrow54.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow54.ArrowHeadWidth = 9;
			this.graphicArrow54.ArrowLabel = null;
			this.graphicArrow54.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow54.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow54.ArrowWidth = 1;
			this.graphicArrow54.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow54.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow54.Image")));
			this.graphicArrow54.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow54.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow54.Name = "graphicArrow54";
			this.graphicArrow54.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button21
			// 
			resources.ApplyResources(this.callParaAppli_Button21, "callParaAppli_Button21");
			this.callParaAppli_Button21.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button21.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
			this.callParaAppli_Button21.Name = "callParaAppli_Button21";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.BackColor = System.Drawing.Color.LightGray;
			this.label29.Name = "label29";
			// 
			// graphicFrame20
			// 
			resources.ApplyResources(this.graphicFrame20, "graphicFrame20");
			this.graphicFrame20.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame20.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame20.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame20.FrameText = "";
			this.graphicFrame20.Name = "graphicFrame20";
			this.graphicFrame20.ShowCross = false;
			this.graphicFrame20.TabStop = false;
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
			this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
			this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
			this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
			this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
			this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
			this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
			this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
			this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "300";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// normal_control_panel
			// 
			resources.ApplyResources(this.normal_control_panel, "normal_control_panel");
			this.normal_control_panel.Controls.Add(this.label4);
			this.normal_control_panel.Controls.Add(this.label20);
			this.normal_control_panel.Controls.Add(this.stiffness_textBox);
			this.normal_control_panel.Controls.Add(this.callParaAppli_Button2);
			this.normal_control_panel.Controls.Add(this.graphicArrow31);
			this.normal_control_panel.Controls.Add(this.label2);
			this.normal_control_panel.Controls.Add(this.graphicArrow30);
			this.normal_control_panel.Controls.Add(this.subParaFullTextBox7);
			this.normal_control_panel.Controls.Add(this.graphicArrow29);
			this.normal_control_panel.Controls.Add(this.label6);
			this.normal_control_panel.Controls.Add(this.graphicArrow28);
			this.normal_control_panel.Controls.Add(this.graphicArrow1);
			this.normal_control_panel.Controls.Add(this.graphicArrow27);
			this.normal_control_panel.Controls.Add(this.graphicArrow2);
			this.normal_control_panel.Controls.Add(this.graphicArrow25);
			this.normal_control_panel.Controls.Add(this.label24);
			this.normal_control_panel.Controls.Add(this.graphicFrame14);
			this.normal_control_panel.Controls.Add(this.graphicArrow26);
			this.normal_control_panel.Controls.Add(this.callParaAppli_Button3);
			this.normal_control_panel.Controls.Add(this.graphicArrow23);
			this.normal_control_panel.Controls.Add(this.label25);
			this.normal_control_panel.Controls.Add(this.graphicFrame13);
			this.normal_control_panel.Controls.Add(this.subParaFullTextBox1);
			this.normal_control_panel.Controls.Add(this.graphicArrow24);
			this.normal_control_panel.Controls.Add(this.label9);
			this.normal_control_panel.Controls.Add(this.graphicArrow22);
			this.normal_control_panel.Controls.Add(this.graphicArrow4);
			this.normal_control_panel.Controls.Add(this.graphicArrow19);
			this.normal_control_panel.Controls.Add(this.graphicArrow3);
			this.normal_control_panel.Controls.Add(this.graphicArrow16);
			this.normal_control_panel.Controls.Add(this.label5);
			this.normal_control_panel.Controls.Add(this.graphicArrow14);
			this.normal_control_panel.Controls.Add(this.subParaFullTextBox2);
			this.normal_control_panel.Controls.Add(this.label19);
			this.normal_control_panel.Controls.Add(this.label26);
			this.normal_control_panel.Controls.Add(this.graphicArrow15);
			this.normal_control_panel.Controls.Add(this.subParaFullTextBox3);
			this.normal_control_panel.Controls.Add(this.graphicArrow13);
			this.normal_control_panel.Controls.Add(this.label27);
			this.normal_control_panel.Controls.Add(this.graphicArrow12);
			this.normal_control_panel.Controls.Add(this.label28);
			this.normal_control_panel.Controls.Add(this.graphicArrow11);
			this.normal_control_panel.Controls.Add(this.graphicArrow10);
			this.normal_control_panel.Controls.Add(this.callParaAppli_Button1);
			this.normal_control_panel.Controls.Add(this.label17);
			this.normal_control_panel.Controls.Add(this.label10);
			this.normal_control_panel.Controls.Add(this.label18);
			this.normal_control_panel.Controls.Add(this.label7);
			this.normal_control_panel.Controls.Add(this.callParaAppli_Button7);
			this.normal_control_panel.Controls.Add(this.callParaAppli_Button4);
			this.normal_control_panel.Controls.Add(this.label13);
			this.normal_control_panel.Controls.Add(this.label3);
			this.normal_control_panel.Controls.Add(this.graphicArrow5);
			this.normal_control_panel.Controls.Add(this.label1);
			this.normal_control_panel.Controls.Add(this.graphicArrow9);
			this.normal_control_panel.Controls.Add(this.label15);
			this.normal_control_panel.Controls.Add(this.callParaAppli_Button5);
			this.normal_control_panel.Controls.Add(this.subParaFullTextBox5);
			this.normal_control_panel.Controls.Add(this.label8);
			this.normal_control_panel.Controls.Add(this.label16);
			this.normal_control_panel.Controls.Add(this.callParaAppli_Button6);
			this.normal_control_panel.Controls.Add(this.label11);
			this.normal_control_panel.Controls.Add(this.label12);
			this.normal_control_panel.Controls.Add(this.graphicFrame8);
			this.normal_control_panel.Controls.Add(this.graphicFrame4);
			this.normal_control_panel.Controls.Add(this.graphicFrame1);
			this.normal_control_panel.Controls.Add(this.graphicFrame2);
			this.normal_control_panel.Controls.Add(this.graphicFrame7);
			this.normal_control_panel.Controls.Add(this.graphicFrame3);
			this.normal_control_panel.Controls.Add(this.graphicFrame5);
			this.normal_control_panel.Controls.Add(this.graphicFrame6);
			this.normal_control_panel.Name = "normal_control_panel";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.BackColor = System.Drawing.SystemColors.Control;
			this.label20.Name = "label20";
			// 
			// stiffness_textBox
			// 
			resources.ApplyResources(this.stiffness_textBox, "stiffness_textBox");
			this.stiffness_textBox.Name = "stiffness_textBox";
			this.stiffness_textBox.TextChanged += new System.EventHandler(this.stiffness_textBox_TextChanged);
			// 
			// callParaAppli_Button2
			// 
			resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
			this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button2.Guid = "6d5c61a8-ce1d-4277-ad5b-a3be5f96c66c";
			this.callParaAppli_Button2.Name = "callParaAppli_Button2";
			// 
			// graphicArrow31
			// 
			resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
			this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow31.ArrowHeadLength = 10;
			this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow31.ArrowHeadWidth = 9;
			this.graphicArrow31.ArrowLabel = null;
			this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow31.ArrowWidth = 1;
			this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
			this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow31.Name = "graphicArrow31";
			this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow31.TabStop = false;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.LightGray;
			this.label2.Name = "label2";
			// 
			// graphicArrow30
			// 
			resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
			this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow30.ArrowHeadLength = 10;
			this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow30.ArrowHeadWidth = 9;
			this.graphicArrow30.ArrowLabel = null;
			this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow30.ArrowWidth = 1;
			this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
			this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow30.Name = "graphicArrow30";
			this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// subParaFullTextBox7
			// 
			resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
			this.subParaFullTextBox7.AutoArrange = false;
			this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.IdPara = "473";
			this.subParaFullTextBox7.IdSubPara = "0";
			this.subParaFullTextBox7.Name = "subParaFullTextBox7";
			this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
			this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
			this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
			this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
			this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
			this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
			this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
			this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
			this.subParaFullTextBox7.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.MaximumSize")));
			this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
			this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
			this.subParaFullTextBox7.TextBox.Name = "textBox1";
			this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
			this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
			this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
			this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
			this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
			this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
			this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
			this.subParaFullTextBox7.Timer_Enabled = false;
			this.subParaFullTextBox7.ToolTipEnable = true;
			// 
			// graphicArrow29
			// 
			resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
			this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow29.ArrowHeadLength = 10;
			this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow29.ArrowHeadWidth = 9;
			this.graphicArrow29.ArrowLabel = "__";
			this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow29.ArrowWidth = 1;
			this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
			this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomRight;
			this.graphicArrow29.Name = "graphicArrow29";
			this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.BackColor = System.Drawing.Color.LightGray;
			this.label6.Name = "label6";
			// 
			// graphicArrow28
			// 
			resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
			this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow28.ArrowHeadLength = 10;
			this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptyDifferent;
			this.graphicArrow28.ArrowHeadWidth = 9;
			this.graphicArrow28.ArrowLabel = null;
			this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow28.ArrowWidth = 1;
			this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
			this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow28.Name = "graphicArrow28";
			this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow1
			// 
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow1.ArrowWidth = 1;
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow1.TabStop = false;
			// 
			// graphicArrow27
			// 
			resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
			this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow27.ArrowHeadLength = 10;
			this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptyDifferent;
			this.graphicArrow27.ArrowHeadWidth = 9;
			this.graphicArrow27.ArrowLabel = null;
			this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow27.ArrowWidth = 1;
			this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
			this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow27.Name = "graphicArrow27";
			this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow2
			// 
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow2.ArrowHeadLength = 10;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow2.ArrowHeadWidth = 9;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow2.ArrowWidth = 1;
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow2.TabStop = false;
			// 
			// graphicArrow25
			// 
			resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
			this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow25.ArrowHeadLength = 10;
			this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow25.ArrowHeadWidth = 9;
			this.graphicArrow25.ArrowLabel = null;
			this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow25.ArrowWidth = 1;
			this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
			this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow25.Name = "graphicArrow25";
			this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// graphicFrame14
			// 
			resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
			this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Domed;
			this.graphicFrame14.FrameText = "";
			this.graphicFrame14.Name = "graphicFrame14";
			this.graphicFrame14.ShowCross = false;
			this.graphicFrame14.TabStop = false;
			// 
			// graphicArrow26
			// 
			resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
			this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow26.ArrowHeadLength = 10;
			this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow26.ArrowHeadWidth = 9;
			this.graphicArrow26.ArrowLabel = null;
			this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow26.ArrowWidth = 1;
			this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
			this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow26.Name = "graphicArrow26";
			this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button3
			// 
			resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
			this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button3.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
			this.callParaAppli_Button3.Name = "callParaAppli_Button3";
			// 
			// graphicArrow23
			// 
			resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
			this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow23.ArrowHeadLength = 10;
			this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow23.ArrowHeadWidth = 9;
			this.graphicArrow23.ArrowLabel = null;
			this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow23.ArrowWidth = 1;
			this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
			this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow23.Name = "graphicArrow23";
			this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.BackColor = System.Drawing.Color.LightGray;
			this.label25.Name = "label25";
			// 
			// graphicFrame13
			// 
			resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
			this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Domed;
			this.graphicFrame13.FrameText = "";
			this.graphicFrame13.Name = "graphicFrame13";
			this.graphicFrame13.ShowCross = false;
			this.graphicFrame13.TabStop = false;
			// 
			// subParaFullTextBox1
			// 
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "812";
			this.subParaFullTextBox1.IdSubPara = "0";
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
			this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
			this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
			this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
			this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
			this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
			this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
			this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
			this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
			this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// graphicArrow24
			// 
			resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
			this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow24.ArrowHeadLength = 10;
			this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow24.ArrowHeadWidth = 9;
			this.graphicArrow24.ArrowLabel = null;
			this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow24.ArrowWidth = 1;
			this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
			this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow24.Name = "graphicArrow24";
			this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.BackColor = System.Drawing.Color.LightGray;
			this.label9.Name = "label9";
			// 
			// graphicArrow22
			// 
			resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
			this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow22.ArrowHeadLength = 10;
			this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow22.ArrowHeadWidth = 9;
			this.graphicArrow22.ArrowLabel = null;
			this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow22.ArrowWidth = 1;
			this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
			this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow22.Name = "graphicArrow22";
			this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow4
			// 
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow4.ArrowHeadLength = 10;
			this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow4.ArrowHeadWidth = 9;
			this.graphicArrow4.ArrowLabel = null;
			this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow4.ArrowWidth = 1;
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow4.Name = "graphicArrow4";
			this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow4.TabStop = false;
			// 
			// graphicArrow19
			// 
			resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
			this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow19.ArrowHeadLength = 10;
			this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow19.ArrowHeadWidth = 9;
			this.graphicArrow19.ArrowLabel = null;
			this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow19.ArrowWidth = 1;
			this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
			this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow19.Name = "graphicArrow19";
			this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow3
			// 
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow3.ArrowHeadLength = 10;
			this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow3.ArrowHeadWidth = 9;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow3.ArrowWidth = 1;
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow3.Name = "graphicArrow3";
			this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow3.TabStop = false;
			// 
			// graphicArrow16
			// 
			resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
			this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow16.ArrowHeadLength = 10;
			this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow16.ArrowHeadWidth = 9;
			this.graphicArrow16.ArrowLabel = null;
			this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow16.ArrowWidth = 1;
			this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
			this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow16.Name = "graphicArrow16";
			this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// graphicArrow14
			// 
			resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
			this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow14.ArrowHeadLength = 10;
			this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow14.ArrowHeadWidth = 9;
			this.graphicArrow14.ArrowLabel = null;
			this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow14.ArrowWidth = 1;
			this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
			this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow14.Name = "graphicArrow14";
			this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// subParaFullTextBox2
			// 
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "810";
			this.subParaFullTextBox2.IdSubPara = "0";
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
			this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
			this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
			this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
			this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
			this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
			this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
			this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
			this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
			this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.BackColor = System.Drawing.Color.LightGray;
			this.label26.Name = "label26";
			// 
			// graphicArrow15
			// 
			resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
			this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow15.ArrowHeadLength = 10;
			this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow15.ArrowHeadWidth = 9;
			this.graphicArrow15.ArrowLabel = "__";
			this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow15.ArrowWidth = 1;
			this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
			this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomRight;
			this.graphicArrow15.Name = "graphicArrow15";
			this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// subParaFullTextBox3
			// 
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "811";
			this.subParaFullTextBox3.IdSubPara = "0";
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
			this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
			this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
			this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
			this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
			this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
			this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
			this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
			this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
			this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// graphicArrow13
			// 
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow13.ArrowWidth = 1;
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow13.Name = "graphicArrow13";
			this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.BackColor = System.Drawing.Color.LightGray;
			this.label27.Name = "label27";
			// 
			// graphicArrow12
			// 
			resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
			this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow12.ArrowHeadLength = 10;
			this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow12.ArrowHeadWidth = 9;
			this.graphicArrow12.ArrowLabel = null;
			this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow12.ArrowWidth = 1;
			this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
			this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow12.Name = "graphicArrow12";
			this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.BackColor = System.Drawing.Color.LightGray;
			this.label28.Name = "label28";
			// 
			// graphicArrow11
			// 
			resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
			this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow11.ArrowHeadLength = 10;
			this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow11.ArrowHeadWidth = 9;
			this.graphicArrow11.ArrowLabel = null;
			this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow11.ArrowWidth = 1;
			this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
			this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow11.Name = "graphicArrow11";
			this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow10
			// 
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.EmptySame;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow10.ArrowWidth = 1;
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow10.Name = "graphicArrow10";
			this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button1
			// 
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button1.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.BackColor = System.Drawing.Color.LightGray;
			this.label10.Name = "label10";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.BackColor = System.Drawing.Color.LightGray;
			this.label18.Name = "label18";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// callParaAppli_Button7
			// 
			resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
			this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button7.Guid = "2b5a2a75-71b1-4c9f-8e0a-cad785c6d747";
			this.callParaAppli_Button7.Name = "callParaAppli_Button7";
			// 
			// callParaAppli_Button4
			// 
			resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
			this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button4.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
			this.callParaAppli_Button4.Name = "callParaAppli_Button4";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.LightGray;
			this.label3.Name = "label3";
			// 
			// graphicArrow5
			// 
			resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
			this.graphicArrow5.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow5.ArrowHeadLength = 10;
			this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow5.ArrowHeadWidth = 9;
			this.graphicArrow5.ArrowLabel = null;
			this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
			this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow5.ArrowWidth = 1;
			this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
			this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow5.Name = "graphicArrow5";
			this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow5.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// graphicArrow9
			// 
			resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
			this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow9.ArrowHeadLength = 10;
			this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
			this.graphicArrow9.ArrowHeadWidth = 9;
			this.graphicArrow9.ArrowLabel = null;
			this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow9.ArrowWidth = 1;
			this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
			this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
			this.graphicArrow9.Name = "graphicArrow9";
			this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow9.TabStop = false;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.BackColor = System.Drawing.Color.LightGray;
			this.label15.Name = "label15";
			// 
			// callParaAppli_Button5
			// 
			resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
			this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button5.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
			this.callParaAppli_Button5.Name = "callParaAppli_Button5";
			// 
			// subParaFullTextBox5
			// 
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "818";
			this.subParaFullTextBox5.IdSubPara = "0";
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
			this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
			this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
			this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
			this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
			this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
			this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
			this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
			this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
			this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.BackColor = System.Drawing.Color.LightGray;
			this.label8.Name = "label8";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.BackColor = System.Drawing.Color.LightGray;
			this.label16.Name = "label16";
			// 
			// callParaAppli_Button6
			// 
			resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
			this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button6.Guid = "6ffb9579-ee06-4272-b4d1-3bb8d390c94f";
			this.callParaAppli_Button6.Name = "callParaAppli_Button6";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.BackColor = System.Drawing.Color.LightGray;
			this.label12.Name = "label12";
			// 
			// graphicFrame8
			// 
			resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
			this.graphicFrame8.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame8.FrameText = "";
			this.graphicFrame8.Name = "graphicFrame8";
			this.graphicFrame8.ShowCross = false;
			this.graphicFrame8.TabStop = false;
			// 
			// graphicFrame4
			// 
			resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
			this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame4.FrameText = "";
			this.graphicFrame4.Name = "graphicFrame4";
			this.graphicFrame4.ShowCross = false;
			this.graphicFrame4.TabStop = false;
			// 
			// graphicFrame1
			// 
			resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
			this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame1.FrameText = "";
			this.graphicFrame1.Name = "graphicFrame1";
			this.graphicFrame1.ShowCross = false;
			this.graphicFrame1.TabStop = false;
			// 
			// graphicFrame2
			// 
			resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
			this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame2.FrameText = "";
			this.graphicFrame2.Name = "graphicFrame2";
			this.graphicFrame2.ShowCross = false;
			this.graphicFrame2.TabStop = false;
			// 
			// graphicFrame7
			// 
			resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
			this.graphicFrame7.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame7.FrameText = "";
			this.graphicFrame7.Name = "graphicFrame7";
			this.graphicFrame7.ShowCross = false;
			this.graphicFrame7.TabStop = false;
			// 
			// graphicFrame3
			// 
			resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
			this.graphicFrame3.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame3.FrameText = "";
			this.graphicFrame3.Name = "graphicFrame3";
			this.graphicFrame3.ShowCross = false;
			this.graphicFrame3.TabStop = false;
			// 
			// graphicFrame5
			// 
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame5.FrameText = "";
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = false;
			this.graphicFrame5.TabStop = false;
			// 
			// graphicFrame6
			// 
			resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
			this.graphicFrame6.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
			this.graphicFrame6.FrameText = "";
			this.graphicFrame6.Name = "graphicFrame6";
			this.graphicFrame6.ShowCross = false;
			this.graphicFrame6.TabStop = false;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Control entry mask.";
			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "CDB3000";
			this.Guid = new System.Guid("519234bd-2a56-4426-99b2-cb7e29f0b032");
			this.Name = "CDB3000_Control";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.vfcon_panel.ResumeLayout(false);
			this.normal_control_panel.ResumeLayout(false);
			this.normal_control_panel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
