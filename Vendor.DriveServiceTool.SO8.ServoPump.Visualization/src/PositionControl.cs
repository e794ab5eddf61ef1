/*
 * Shows a parameter mask for hydraulic position control and keeps its layout in step with the
 * device parameters. Init builds the designer controls, binds the ParaView, resets the two
 * remembered values to -1, runs both checks once and then starts a timer controller whose ticks
 * repeat the checks. CheckControlStructure reads element 12 of HYD_Cfg and shows one of four
 * panels under subParaComboBox3, or none. CheckFeedforwardSource reads PosCon_RefSpdFF and moves
 * three multi-position switches together. Each check compares with the last value it stored, so
 * controls change only when the parameter does, and a ParaView shutdown stops and drops the timer,
 * which ends the cycle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;



namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
	/// <summary>
	/// Summary description for PositionControl.
	/// Call example: |w 2 2 YourNameSpace.PositionControl CompleteParameterPathName
	/// </summary>
	public partial class PositionControl : SignedAppli
	{
		private IParaDevice device;            // the instance of the device that is referenced
		private IParaSet paraSet;              // the instance of the parameter set in the device
		private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;  // the instance for cyclic controls
		/// <summary>
		/// Last control-structure selector value handled by CheckControlStructure; Init sets it to
		/// -1 so the first check counts as a change.
		/// </summary>
		private long oldControlStructure;
		/// <summary>
		/// Last feedforward selection handled by CheckFeedforwardSource; Init also sets it to -1
		/// before the first check.
		/// </summary>
		private long oldFeedforwardSelection;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label22;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
		/// <summary>
		/// One of four panels that CheckControlStructure shows one at a time; the shown panel is
		/// placed 27 pixels below subParaComboBox3.
		/// </summary>
		private System.Windows.Forms.Panel posconplimit_panel;
		private System.Windows.Forms.Panel poscon_panel;
		private System.Windows.Forms.Panel posconqff_panel;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// Serves both as the position anchor for the control-structure panels and as the readiness
		/// guard in CheckControlStructure.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private System.Windows.Forms.Label label11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private System.Windows.Forms.Panel panel11;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
		private System.Windows.Forms.Label label23;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label25;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
		private System.Windows.Forms.Label label26;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label label14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
		private System.Windows.Forms.Label label18;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private System.Windows.Forms.Panel panel8;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private System.Windows.Forms.Label label16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private System.Windows.Forms.Label label17;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
		/// <summary>
		/// Its Tick handler reruns both parameter checks; whether a tick does any work is decided
		/// through ActivateAllowedTimer.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel poscontrackingerror_panel;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
		private System.Windows.Forms.Panel panel9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow40;
		private System.Windows.Forms.Label label50;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox26;
		private System.Windows.Forms.Label label49;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox25;
		private System.Windows.Forms.Label label48;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow31;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox21;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow33;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox22;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow34;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button9;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow36;
		private System.Windows.Forms.Panel panel12;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button11;
		private System.Windows.Forms.Label label45;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow37;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow38;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame9;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Label label46;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox23;
		private System.Windows.Forms.Label label47;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow39;
		private System.Windows.Forms.Panel panel6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
		private System.Windows.Forms.Label label21;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow29;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox18;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow30;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox19;
		private System.Windows.Forms.Panel panel19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
		private System.Windows.Forms.Label label31;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow27;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame8;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
		private System.Windows.Forms.Panel panel18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label52;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox28;
		private System.Windows.Forms.Button listView_Button;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow42;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow32;
		private System.Windows.Forms.Label label53;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox30;
		private System.Windows.Forms.Label label51;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox29;
		private System.Windows.Forms.Label label29;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox27;
		private System.Windows.Forms.Label label55;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Label label54;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow41;
		/// <summary>
		/// Set to the same position as subParaSwitchMulti1 and subParaSwitchMulti3 by
		/// CheckFeedforwardSource.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti subParaSwitchMulti2;
		private System.Windows.Forms.Label label20;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
		private System.Windows.Forms.Label label44;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti subParaSwitchMulti3;
		private System.Windows.Forms.Label label59;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow35;
		private System.Windows.Forms.Label label56;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label label57;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow43;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti subParaSwitchMulti1;
		private System.Windows.Forms.Label label58;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow44;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow45;
		private System.Windows.Forms.Label label61;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox32;
		private System.Windows.Forms.Label label60;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox31;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label62;

		#region PublicInterface
		/// <summary>
		/// Fills the description fields and builds the designer controls only; unlike the other
		/// constructors it does not call Init, so no ParaView binding, parameter check or timer is
		/// set up here.
		/// </summary>
		public PositionControl()
		{
			Guid = new System.Guid("b011ecd4-2451-4ffe-abca-820dff26b484"); //must be unique for all applications
			Description = "Hydraulic position control mask.";
			DesignedBy = "Jane Doe";
			DesignedFor = "ServoOne Servo Pump";
			InitializeComponent();
		}

		/// <summary>
		/// Hands the group to the base constructor first; Init then builds the controls and runs
		/// the first parameter checks.
		/// </summary>
		public PositionControl(IDmObject group) : base(group)
		{
			Init();
		}

		/// <summary>
		/// args[0] is looked up as a child path in the current project and the result goes to the
		/// group constructor; an empty array throws IndexOutOfRangeException before any control is
		/// created.
		/// </summary>
		public PositionControl(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) 
		{
		}

		private void Init()
		{
			InitializeComponent();
			// Must come after InitializeComponent, because paraView1 is only created there.
			base.ParaView = paraView1;
			paraView1.ParentControl = this;
			// This handler is the only place that drops the timer, so without it the cyclic checks
			// would keep running after the view has shut down.
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			// With -1 as the starting value, the first check applies a layout for any value it
			// reads other than -1.
			oldControlStructure = -1;
			oldFeedforwardSelection = -1;
			// Both checks run once before the timer starts, so the mask opens with the correct
			// panel and switch positions instead of waiting for the first tick.
			CheckControlStructure();/// track changes in the control structure and change the view accordingly
			CheckFeedforwardSource();/// track changes in the feedforward source and change the view accordingly
			// The controller is obtained for the designer timer and this mask; see
			// timer_ActivateAllowedChecker_Tick for how Stop and Start gate each tick.
			ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		/// <summary>
		/// Setting the field to null after Stop makes any later tick return at once and keeps the
		/// tick's finally block from restarting the timer.
		/// </summary>
		private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
		{
			if(ActivateAllowedTimer != null) /// dispose cyclically and exlusively called subroutines
			{
				ActivateAllowedTimer.Stop();      /// deactivate timer for controling the system
				ActivateAllowedTimer = null;
			}
		}

		/// <summary>
		/// Get the actual device
		/// keep names identical for easier update on updates
		/// </summary>
		private void GetActualDevice()
		{
			// Searches backward from LinkObject for an IParaDevice; the as cast leaves device null
			// if the result is not one.
			device = this.LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// Get the parameter set
		/// keep names identical for easier update on updates
		/// </summary>
		private void GetParaSet()
		{
			// Depends on GetActualDevice having run first; with a null device this line throws,
			// and the callers' catch blocks record that as a warning.
			paraSet = device.SearchFirst(typeof (IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Check if the control structure has changed and respond to change
		/// </summary>
		private void CheckControlStructure()
		{
			try
			{
				// Returns before any device lookup when the combo box used below as the position
				// anchor has not been created.
				if(this.subParaComboBox3 == null)
				{
					return;
				}

				// Device and parameter set are looked up again on every call rather than cached,
				// so each tick reads from whatever the link object currently resolves to.
				GetActualDevice();
				GetParaSet();
				// The selector is element 12 of HYD_Cfg; values 0 to 3 each pick one panel and any
				// other value hides all four.
				long newControlStructure = paraSet.Parameter((uint)ParameterList.HYD_Cfg)[12u].AsInt;
				// Point is a struct, so changing this copy does not move the combo box; a combo
				// box at (10, 40), for example, places the chosen panel at (10, 67).
				Point newPoint = this.subParaComboBox3.Location;
				newPoint.Y += 27;
				// Skipping unchanged values keeps each timer tick from resetting visibility and
				// location.
				if(newControlStructure != oldControlStructure)
				{
					// change the visibility of panels
					switch(newControlStructure)
					{
						case 0:
							// Only the panel being shown is moved into the slot; hidden panels
							// keep their last location.
							this.posconqff_panel.Location = newPoint;
							this.posconqff_panel.Visible = true;
							this.poscon_panel.Visible = false;
							this.posconplimit_panel.Visible = false;
							this.poscontrackingerror_panel.Visible = false;
							break;
						case 1:
							this.poscon_panel.Location = newPoint;
							this.posconqff_panel.Visible = false;
							this.poscon_panel.Visible = true;
							this.posconplimit_panel.Visible = false;
							this.poscontrackingerror_panel.Visible = false;
							break;
						case 2:
							this.posconplimit_panel.Location = newPoint;
							this.posconqff_panel.Visible = false;
							this.poscon_panel.Visible = false;
							this.posconplimit_panel.Visible = true;
							this.poscontrackingerror_panel.Visible = false;
							break;
						case 3:
							this.poscontrackingerror_panel.Location = newPoint;
							this.poscontrackingerror_panel.Visible = true;
							this.posconqff_panel.Visible = false;
							this.poscon_panel.Visible = false;
							this.posconplimit_panel.Visible = false;
							break;
						// An unknown selector leaves the area below the combo box empty rather
						// than showing a panel that does not match.
						default:
							this.posconqff_panel.Visible = false;
							this.poscon_panel.Visible = false;
							this.posconplimit_panel.Visible = false;
							this.poscontrackingerror_panel.Visible = false;
							break;
					} // switch
				} // if
				// Stored even when nothing changed; if the read above throws, this line is skipped
				// and the old value stays, so the next tick tries again.
				oldControlStructure = newControlStructure;
			}
			catch(Exception ex)
			{
				// Failures are recorded as warnings instead of thrown, so a missing device or
				// parameter does not abort Init or break the timer cycle.
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Check changes in feedforward selection and react to it
		/// </summary>
		private void CheckFeedforwardSource()
		{
			try
			{
				// Returns early when subParaComboBox1 has not been created yet, before any device
				// lookup.
				if(this.subParaComboBox1 == null)
				{
					return;
				}

				GetActualDevice();
				GetParaSet();
				// Element 0 of PosCon_RefSpdFF is read with DirectAsInt, unlike the AsInt used for
				// the control structure.
				long newFeedforwardSelection = paraSet.Parameter((uint)ParameterList.PosCon_RefSpdFF)[0u].DirectAsInt;
				if(newFeedforwardSelection != oldFeedforwardSelection)
				{
					// change the position of the switches
					switch(newFeedforwardSelection)
					{
						case 0:
							subParaSwitchMulti1.On = 0;
							subParaSwitchMulti2.On = 0;
							subParaSwitchMulti3.On = 0;
							break;
						case 1:
							subParaSwitchMulti1.On = 1;
							subParaSwitchMulti2.On = 1;
							subParaSwitchMulti3.On = 1;
							break;
						case 2:
							subParaSwitchMulti1.On = 2;
							subParaSwitchMulti2.On = 2;
							subParaSwitchMulti3.On = 2;
							break;
						// Any value outside 0 to 2, negative ones included, puts all three
						// switches in position 2.
						default:
							subParaSwitchMulti1.On = 2;
							subParaSwitchMulti2.On = 2;
							subParaSwitchMulti3.On = 2;
							break;
					} // switch
				} // if
				// As in CheckControlStructure, a failed read skips this line, so the change is
				// retried on the next tick.
				oldFeedforwardSelection = newFeedforwardSelection;
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Open parametrization in grid mode
		/// keep names identical for easier update on updates
		/// </summary>
		private void listView_Button_Click(object sender, System.EventArgs e)
		{
			// The wait cursor covers the time OpenParameterGrid takes to open the grid.
			Cursor = Cursors.WaitCursor;
			try
			{
				// Opens the grid for this mask's Group; the meaning of the two false arguments is
				// defined by OpenParameterGrid.
				OpenParameterGrid(this.Group, false, false);
			}
			catch(Exception ex)
			{
				// Reset before the exception dialog appears so it is not shown under a wait
				// cursor; the line after the try block resets it again on both paths.
				Cursor = Cursors.Default;
				BService.Instance.ShowException(ex, this);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// perform the timer event to check the operating modes
		/// keep names identical for easier update on updates
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// Calling Stop here pairs with the Start in the finally block; a null controller or a
			// false result from Stop ends the tick before the checks and without that restart.
			if(ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false) /// ignore when this is not supposed to run
				return;
			try
			{
				CheckControlStructure();
				CheckFeedforwardSource();
			}
			catch(Exception ex)
			{
				// Exceptions reaching this point are shown to the user, and the finally block
				// still restarts the timer, so one failure does not end the cyclic checks.
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// Rechecked because the AfterShutDown handler nulls the field; restarting only
				// while it is set keeps a shut-down view from being polled again.
				if(ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}
		}
		#endregion
		#region Private

		/// <summary>
		/// Disposes the designer component container only when called with disposing true, then
		/// always passes on to the base class.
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
			base.Dispose( disposing );
		}
		#endregion
	}
}
