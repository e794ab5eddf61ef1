/*
 * A drive parameter entry page that keeps per-axis unit texts and motion rotation polarity in step
 * with the drive's parameter set. Combo boxes edit the source parameters. Their change handlers
 * set bits in a pending-refresh mask and call Apply, which copies those values into the target
 * parameters. A 300 ms timer then polls the unit strings until every masked unit has changed,
 * clearing bits as it goes and dropping its timer controller when the mask reaches zero. A second
 * timer keeps re-reading the polarity bits into the three radio buttons. Both timers are closed
 * when the parameter view shuts down.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.SO8Kernel;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
	public class TransmissionSettings1 : SignedAppli
	{

		/// <summary>
		/// Controller for the unit-refresh timer; it is null whenever no refresh is pending, and
		/// the tick handler treats null as "stop polling".
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		/// <summary>
		/// Controller for the polarity polling timer; started once in init and only cleared by the
		/// view shutdown handler.
		/// </summary>
		private ITimerController ActivateAllowedTimer2;
		private IParaDevice device;
		private IParaSet paraSet;

		/// <summary>
		/// Bitmask of NormAssiMovement values whose displayed unit still has to be refreshed from
		/// the drive.
		/// </summary>
		private uint normAssiMovementFlag;

		private System.ComponentModel.IContainer components = null;
		private ParaView paraView1;
		private Panel panel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.TextBox ACC_label;
		private System.Windows.Forms.TextBox SPEED_label;
		private System.Windows.Forms.TextBox POS_label;
		private System.Windows.Forms.Label AccIndex_label;
		private Label label14;
		private Label label9;
		private Label label5;
		private Label label13;
		private Label label8;
		private Label label4;
		private Label label11;
		private Label label6;
		private Label label7;
		private SubParaComboBox subParaComboBox4;
		private SubParaComboBox subParaComboBox5;
		private Label label10;
		private SubParaComboBox subParaComboBox3;
		private SubParaComboBox subParaComboBox2;
		private SubParaComboBox subParaComboBox1;
		private Panel panel3;
		private Label label15;
		private Label label16;
		private SubParaFullTextBox subParaFullTextBox4;
		private SubParaFullTextBox subParaFullTextBox3;
		private Label label17;
		private Panel panel7;
		private Label label28;
		private Label label29;
		private SubParaFullTextBox subParaFullTextBox5;
		private Label label30;
		private SubParaFullTextBox subParaFullTextBox6;
		private Panel positionEncoder_panel;
		private Panel panel4;
		private Panel panel2;
		private CallParaAppli_Button back_button;
		private CallParaAppli_Button next_button;
		private GraphicArrow graphicArrow26;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker2;
		private Panel panel6;
		private Panel panel5;
		private Panel panel8;
		private Panel rotationDirection_panel;
		private Label label2;
		private RadioButton expertSetting_radioButton;
		private RadioButton reverseMotor_radioButton;
		private RadioButton positiveMotor_radioButton;

		private uint NormAssiMovementFlag
		{
			get { return normAssiMovementFlag; }
			set { this.normAssiMovementFlag = value; }
		}

		/// <summary>
		/// The values are single bits so they can be OR-ed into the pending mask; all three set
		/// gives 7.
		/// </summary>
		[Flags()]
		private enum NormAssiMovement : uint
		{
			Nothing = 0x0000,
			Position = 0x00001,
			Speed = 0x00002,
			Acceleration = 0x00004
		}

		/// <summary>
		/// The number is passed straight to Parameter() as the parameter index.
		/// </summary>
		public enum ParameterList
		{
			// MPRO-Transmission settings
			MPRO_402_Polarity = 2236
		}

		/// <summary>
		/// Only builds the controls; it doesn't look up the device or start any timer, so the page
		/// has no live parameter link this way.
		/// </summary>
		public TransmissionSettings1()
		{
			this.Guid = new Guid("6cc15a57-c54b-47e9-ac4b-108bb80c6c7d");
			this.Description = "Transmission settings 1 (normalization) entry mask.";
			DesignedBy = "Alex Sample";
			DesignedFor = "ServoOne";

			InitializeComponent();
		}

		public TransmissionSettings1(IDmObject group)
			: base(group)
		{
			init();
		}

		/// <summary>
		/// args[0] is the child path looked up in the current project; an empty array throws before
		/// the base constructor runs.
		/// </summary>
		public TransmissionSettings1(string[] args)
			: this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
		{
		}

		#region Initialization

		/// <summary>
		/// Nulling the fields makes any tick that still arrives return at its null check instead of
		/// touching a closed controller.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Close();
				this.ActivateAllowedTimer = null;
			}
			if (this.ActivateAllowedTimer2 != null)
			{
				this.ActivateAllowedTimer2.Close();
				this.ActivateAllowedTimer2 = null;
			}
		}

		/// <summary>
		/// Order matters: ParaView must be set before the device lookups and the polarity read, and
		/// GetParaSet needs the device found just before it.
		/// </summary>
		private void init()
		{
			this.InitializeComponent();

			this.ParaView = this.paraView1;
			this.paraView1.ParentControl = this;
			this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
			GetActualDevice();
			GetParaSet();

			ShowUsersUnits();
			CheckMotorDirection();
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer2 = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker2, this);
			this.ActivateAllowedTimer2.Start();
		}

		#endregion Initialization


		#region GetActual

		/// <summary>
		/// The `as` cast leaves device null if no IParaDevice is found, and the next lookup then
		/// fails.
		/// </summary>
		private void GetActualDevice()
		{
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		#endregion GetActual

		#region Events

		/// <summary>
		/// Fires on both show and hide, so every visibility change marks all three units for
		/// refresh again.
		/// </summary>
		private void TransmissionSettings1_VisibleChanged(object sender, EventArgs e)
		{
			// init unit solid
			this.ShowUsersUnits();
		}

		/// <summary>
		/// Has an effect only in debug builds, where it checks that a parameter set is bound
		/// whenever a unit box changes.
		/// </summary>
		private void User_TextChanged(object sender, EventArgs e)
		{
			Debug.Assert(this.ParaView.ParaSet != null);
		}

		/// <summary>
		/// Marks all three movements pending and blanks the boxes. Because the compare in
		/// UpdateUsersUnits is against the box text, any non-empty unit string then counts as new
		/// and clears its bit.
		/// </summary>
		private void ShowUsersUnits()
		{
			uint MovementFlags = this.NormAssiMovementFlag;
			MovementFlags |= Convert.ToUInt32(NormAssiMovement.Position);
			MovementFlags |= Convert.ToUInt32(NormAssiMovement.Speed);
			MovementFlags |= Convert.ToUInt32(NormAssiMovement.Acceleration);
			this.NormAssiMovementFlag = MovementFlags;
			this.POS_label.Text = "";
			this.SPEED_label.Text = "";
			this.ACC_label.Text = "";

			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
			UpdateUsersUnits();
		}

		/// <summary>
		/// A new value of 0 sets the free-text unit parameter to a placeholder before the common
		/// update runs.
		/// </summary>
		private void positionUnit_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			if (Convert.ToInt32(NewValue) == 0) // UserUnit = ???
			{ // Just to get rid of the Auxillary warning
				this.ParaView.ParaSet.Parameter(284)[0].DirectAsString = "???";
			}
			this.TriggerUpdateUnits(NormAssiMovement.Position, OldValue, NewValue);
		}

		private void positionExponent_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			this.TriggerUpdateUnits(NormAssiMovement.Position, OldValue, NewValue);
		}

		private void speedUnit_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			if (Convert.ToInt32(NewValue) == 0) // UserUnit = ???
			{ // Just to get rid of the Auxillary warning
				this.ParaView.ParaSet.Parameter(287)[0].DirectAsString = "???";
				this.ParaView.ParaSet.Parameter(290)[0].DirectAsString = "???";
			}
			this.TriggerUpdateUnits(NormAssiMovement.Speed, OldValue, NewValue);
		}

		private void speedExponent_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			this.TriggerUpdateUnits(NormAssiMovement.Speed, OldValue, NewValue);
		}

		private void accelerationUnit_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			this.TriggerUpdateUnits(NormAssiMovement.Acceleration, OldValue, NewValue);
		}

		/// <summary>
		/// Identical old and new values do nothing; otherwise the movement bit is set, polling is
		/// re-armed and Apply rewrites the derived parameters.
		/// </summary>
		private void TriggerUpdateUnits(NormAssiMovement movement, object OldValue, object NewValue)
		{
			int oldVal = Convert.ToInt32(OldValue);
			int newVal = Convert.ToInt32(NewValue);
			if (oldVal != newVal) // Save only in case of change
			{
				uint MovementFlags = this.NormAssiMovementFlag;
				MovementFlags |= Convert.ToUInt32(movement);
				this.NormAssiMovementFlag = MovementFlags;

				this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
				this.ActivateAllowedTimer.Start();
				this.Apply();
			}
		}

		#endregion Events


		#region Implementations

		/// <summary>
		/// Each pending movement re-reads its unit from the axis and clears its bit only once the
		/// text has changed, so polling continues while the drive still reports the old unit.
		/// Example: the mask is 7 after ShowUsersUnits with empty boxes. A position unit read
		/// clears bit 1, leaving 6. A new speed unit clears bits 2 and 4 together, leaving 0, and
		/// the timer is stopped and dropped.
		/// </summary>
		private void UpdateUsersUnits()
		{
			try
			{
				if ((this.NormAssiMovementFlag & Convert.ToUInt32(NormAssiMovement.Position)) != 0)
				{
					// The text box can be typed into only while the selector parameter reads 0;
					// any other selection makes it read-only.
					this.POS_label.ReadOnly = 
						(Convert.ToInt32(this.ParaView.ParaSet.Parameter(2247)[0].AsDouble) != 0);
					string positionUnit = (this.device as IVirtualParaAxis).GetUsersUnit(ServoOne.Unit_Position_Key);
					if (!positionUnit.Equals(this.POS_label.Text))
					{
						this.POS_label.Text = positionUnit;
						uint MovementFlags = this.NormAssiMovementFlag;
						MovementFlags &= ~Convert.ToUInt32(NormAssiMovement.Position);
						this.NormAssiMovementFlag = MovementFlags;
					}
				}

				if ((this.NormAssiMovementFlag & Convert.ToUInt32(NormAssiMovement.Speed)) != 0)
				{
					this.SPEED_label.ReadOnly = 
						(Convert.ToInt32(this.ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0);
					this.ACC_label.ReadOnly =	// same as SPEED_label
						(Convert.ToInt32(this.ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0);

					string speedUnit = (this.device as IVirtualParaAxis).GetUsersUnit(ServoOne.Unit_Speed_Key);
					string accelerationUnit = (this.device as IVirtualParaAxis).GetUsersUnit(ServoOne.Unit_Acceleration_Key);
					if (!speedUnit.Equals(this.SPEED_label.Text))
					{
						this.SPEED_label.Text = speedUnit;
						this.ACC_label.Text = accelerationUnit;
						this.AccIndex_label.Text =
							this.ParaView.ParaSet.Parameter(2249)[0].DirectAsString + "/s";
						uint MovementFlags = this.NormAssiMovementFlag;
						MovementFlags &= ~Convert.ToUInt32(NormAssiMovement.Speed);
						MovementFlags &= ~Convert.ToUInt32(NormAssiMovement.Acceleration);
						this.NormAssiMovementFlag = MovementFlags;
					}
				}

				if ((this.NormAssiMovementFlag & Convert.ToUInt32(NormAssiMovement.Acceleration)) != 0)
				{
					this.ACC_label.ReadOnly =	// same as SPEED_label
						(Convert.ToInt32(this.ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0);
					string accelerationUnit = (this.device as IVirtualParaAxis).GetUsersUnit(ServoOne.Unit_Acceleration_Key);
					if (!accelerationUnit.Equals(this.ACC_label.Text))
					{
						this.ACC_label.Text = accelerationUnit;
						this.AccIndex_label.Text =
							this.ParaView.ParaSet.Parameter(2249)[0].DirectAsString + "/s";
						uint MovementFlags = this.NormAssiMovementFlag;
						MovementFlags &= ~Convert.ToUInt32(NormAssiMovement.Acceleration);
						this.NormAssiMovementFlag = MovementFlags;
					}
				}

				// With no pending bits left the controller is nulled, so the finally block in the
				// tick handler does not restart it.
				if (this.NormAssiMovementFlag == 0)
				{
					this.ActivateAllowedTimer.Stop();
					this.ActivateAllowedTimer = null;
				}

			}
			catch (Exception ex)
			{
				// On any failure a warning is logged and all three boxes are filled from a
				// fallback unit lookup, whose result is not checked.
				BService.Instance.MessageCollection.AddWarning(ex);
				// fallback
				this.POS_label.Text = (this.device as IVirtualParaAxis).GetUsersUnit("????");
				this.SPEED_label.Text = (this.device as IVirtualParaAxis).GetUsersUnit("????");
				this.ACC_label.Text = (this.device as IVirtualParaAxis).GetUsersUnit("????");
			}
		}

		/// <summary>
		/// Validated runs when focus leaves the box, so typed text reaches the parameter only then.
		/// </summary>
		private void POS_label_Validated(object sender, EventArgs e)
		{
			this.ParaView.ParaSet.Parameter(284)[0].DirectAsString = this.POS_label.Text;
		}

		private void SPEED_label_Validated(object sender, EventArgs e)
		{
			// Rotation speed
			this.ParaView.ParaSet.Parameter(287)[0].DirectAsString = this.SPEED_label.Text;
			// Profile acceleration
			this.ACC_label.Text = "???";
			// The acceleration unit parameter is derived from the speed text, for example "mm"
			// gives "mm/s".
			this.ParaView.ParaSet.Parameter(290)[0].DirectAsString = this.SPEED_label.Text + "/s";
			// Only an editable speed box re-arms polling, so the acceleration box gets its new
			// unit from the drive instead of keeping the placeholder.
			if (!this.SPEED_label.ReadOnly)
			{
				uint MovementFlags = this.NormAssiMovementFlag;
				MovementFlags |= Convert.ToUInt32(NormAssiMovement.Acceleration);
				this.NormAssiMovementFlag = MovementFlags;

				this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
				this.ActivateAllowedTimer.Start();
			}
		}

		private void ACC_label_Validated(object sender, EventArgs e)
		{
			// Profile acceleration
			this.ParaView.ParaSet.Parameter(290)[0].DirectAsString = this.ACC_label.Text;
		}

		/// <summary>
		/// Copies the selector values into the target parameters. Both copied factors are paired
		/// with a divisor of 1. Unit strings are overwritten only when their selector is non-zero,
		/// which leaves free-text units alone. Any exception is shown to the user rather than
		/// logged.
		/// </summary>
		public void Apply()
		{
			try
			{
				double d = this.ParaView.ParaSet.Parameter(2246)[0].AsDouble;
				this.ParaView.ParaSet.Parameter(285)[0].DirectAsDouble = d;
				// Written after the factor so both halves of the pair are updated in one pass.
				this.ParaView.ParaSet.Parameter(286)[0].DirectAsDouble = 1;

				if (Convert.ToInt32(this.ParaView.ParaSet.Parameter(2247)[0].AsDouble) != 0)
				{
					this.ParaView.ParaSet.Parameter(284)[0].DirectAsString =
						this.ParaView.ParaSet.Parameter(2247)[0].DirectAsString;
				}

				// Speed
				this.ParaView.ParaSet.Parameter(2251)[0].DirectAsDouble =
					this.ParaView.ParaSet.Parameter(2249)[0].AsDouble;
				// Acceleration
				double a = this.ParaView.ParaSet.Parameter(2248)[0].AsDouble;
				this.ParaView.ParaSet.Parameter(288)[0].DirectAsDouble = a;
				this.ParaView.ParaSet.Parameter(289)[0].DirectAsDouble = 1;

				// Same rule as position: a selector of 0 keeps the user-typed speed and
				// acceleration units.
				if (Convert.ToInt32(this.ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0)
				{
					this.ParaView.ParaSet.Parameter(287)[0].DirectAsString =
						this.ParaView.ParaSet.Parameter(2249)[0].AsString;
					this.ParaView.ParaSet.Parameter(290)[0].DirectAsString =
						this.ParaView.ParaSet.Parameter(287)[0].AsString + "/s";
				}

				// Turn in angle
				double angle = this.ParaView.ParaSet.Parameter(2250)[0].AsDouble;
				this.ParaView.ParaSet.Parameter(291)[0].DirectAsDouble = angle;

			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Clears bits 6 and 7 (mask 192) and keeps every other bit of the polarity parameter.
		/// Setting Checked from CheckMotorDirection also runs this, rewriting the same pattern.
		/// </summary>
		private void positiveMotor_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.positiveMotor_radioButton.Checked)
				{
					long actual = this.paraSet.Parameter((int)ParameterList.MPRO_402_Polarity)[0].DirectAsInt;
					actual &= ~((1 << 6) + (1 << 7));
					this.paraSet.Parameter((int)ParameterList.MPRO_402_Polarity)[0].DirectAsInt = actual;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Sets both bits 6 and 7, so any other bits in the parameter are kept, for example 5
		/// becomes 197.
		/// </summary>
		private void reverseMotor_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.reverseMotor_radioButton.Checked)
				{
					long actual = this.paraSet.Parameter((int)ParameterList.MPRO_402_Polarity)[0].DirectAsInt;
					actual |= ((1 << 6) + (1 << 7));
					this.paraSet.Parameter((int)ParameterList.MPRO_402_Polarity)[0].DirectAsInt = actual;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Nothing is written here; the expert choice only reflects a mixed bit pattern already in
		/// the drive.
		/// </summary>
		private void expertSetting_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.expertSetting_radioButton.Checked)
				{
					// do nothing, just user change
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Reads bits 6 and 7 together. 0 selects positive and 192 (3 &lt;&lt; 6) selects reverse,
		/// both with expert disabled. 64 or 128 means the bits differ, which selects and enables
		/// expert.
		/// </summary>
		private void CheckMotorDirection()
		{
			try
			{
				long actual = this.paraSet.Parameter((int)ParameterList.MPRO_402_Polarity)[0].DirectAsInt & ((1 << 6) + (1 << 7));

				if (actual == (0L << 6))
				{
					this.positiveMotor_radioButton.Checked = true;
					this.expertSetting_radioButton.Enabled = false;
				}
				else if (actual == (3L << 6))
				{
					this.reverseMotor_radioButton.Checked = true;
					this.expertSetting_radioButton.Enabled = false;
				}
				else
				{
					this.expertSetting_radioButton.Checked = true;
					this.expertSetting_radioButton.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Stop() returning false, or a null controller, skips the tick. The finally block restarts
		/// polling only if UpdateUsersUnits left the controller in place.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Continue after a while
			if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
			{
				return;
			}
			try
			{
				this.UpdateUsersUnits();
				return;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
				return;
			}
			finally
			{
				if (this.ActivateAllowedTimer != null)
				{
					this.ActivateAllowedTimer.Start();
				}
			}
		}

		/// <summary>
		/// Runs CheckMotorDirection every 300 ms for as long as the page lives, so changes made
		/// elsewhere show up in the radio buttons.
		/// </summary>
		private void timer_ActivateAllowedChecker2_Tick(object sender, EventArgs e)
		{
			// Continue after a while
			if (this.ActivateAllowedTimer2 == null || !this.ActivateAllowedTimer2.Stop())
			{
				return;
			}
			try
			{
				this.CheckMotorDirection();
				return;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
				return;
			}
			finally
			{
				if (this.ActivateAllowedTimer2 != null)
				{
					this.ActivateAllowedTimer2.Start();
				}
			}
		}


		#endregion Implementations

		#region Dispose

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Dispose

		#region Designer

		/// <summary>
		/// Binds each combo box to a parameter index and subscribes its change event: 2246 to the
		/// position exponent, 2247 to the position unit, 2248 to the speed exponent, 2249 to the
		/// speed unit and 2250 to the acceleration unit. Both timers are set to a 300 ms interval
		/// but are started only by code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmissionSettings1));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rotationDirection_panel = new System.Windows.Forms.Panel();
			this.expertSetting_radioButton = new System.Windows.Forms.RadioButton();
			this.reverseMotor_radioButton = new System.Windows.Forms.RadioButton();
			this.positiveMotor_radioButton = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.back_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.next_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.positionEncoder_panel = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.ACC_label = new System.Windows.Forms.TextBox();
			this.SPEED_label = new System.Windows.Forms.TextBox();
			this.POS_label = new System.Windows.Forms.TextBox();
			this.AccIndex_label = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.timer_ActivateAllowedChecker2 = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.rotationDirection_panel.SuspendLayout();
			this.positionEncoder_panel.SuspendLayout();
			this.panel7.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.rotationDirection_panel);
			this.panel1.Controls.Add(this.graphicArrow26);
			this.panel1.Controls.Add(this.back_button);
			this.panel1.Controls.Add(this.next_button);
			this.panel1.Controls.Add(this.positionEncoder_panel);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.ACC_label);
			this.panel1.Controls.Add(this.SPEED_label);
			this.panel1.Controls.Add(this.POS_label);
			this.panel1.Controls.Add(this.AccIndex_label);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaComboBox4);
			this.panel1.Controls.Add(this.subParaComboBox5);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Name = "panel1";
			// 
			// rotationDirection_panel
			// 
			resources.ApplyResources(this.rotationDirection_panel, "rotationDirection_panel");
			this.rotationDirection_panel.Controls.Add(this.expertSetting_radioButton);
			this.rotationDirection_panel.Controls.Add(this.reverseMotor_radioButton);
			this.rotationDirection_panel.Controls.Add(this.positiveMotor_radioButton);
			this.rotationDirection_panel.Controls.Add(this.label2);
			this.rotationDirection_panel.Name = "rotationDirection_panel";
			// 
			// expertSetting_radioButton
			// 
			resources.ApplyResources(this.expertSetting_radioButton, "expertSetting_radioButton");
			this.expertSetting_radioButton.Name = "expertSetting_radioButton";
			this.expertSetting_radioButton.TabStop = true;
			this.expertSetting_radioButton.UseVisualStyleBackColor = true;
			this.expertSetting_radioButton.CheckedChanged += new System.EventHandler(this.expertSetting_radioButton_CheckedChanged);
			// 
			// reverseMotor_radioButton
			// 
			resources.ApplyResources(this.reverseMotor_radioButton, "reverseMotor_radioButton");
			this.reverseMotor_radioButton.Name = "reverseMotor_radioButton";
			this.reverseMotor_radioButton.TabStop = true;
			this.reverseMotor_radioButton.UseVisualStyleBackColor = true;
			this.reverseMotor_radioButton.CheckedChanged += new System.EventHandler(this.reverseMotor_radioButton_CheckedChanged);
			// 
			// positiveMotor_radioButton
			// 
			resources.ApplyResources(this.positiveMotor_radioButton, "positiveMotor_radioButton");
			this.positiveMotor_radioButton.Name = "positiveMotor_radioButton";
			this.positiveMotor_radioButton.TabStop = true;
			this.positiveMotor_radioButton.UseVisualStyleBackColor = true;
			this.positiveMotor_radioButton.CheckedChanged += new System.EventHandler(this.positiveMotor_radioButton_CheckedChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// graphicArrow26
			// 
			resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
			this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow26.ArrowHeadLength = 10;
			this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow26.ArrowHeadWidth = 9;
			this.graphicArrow26.ArrowLabel = null;
			this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow26.ArrowWidth = 1;
			this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
			this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow26.Name = "graphicArrow26";
			this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// back_button
			// 
			resources.ApplyResources(this.back_button, "back_button");
			this.back_button.BackColor = System.Drawing.SystemColors.Control;
			this.back_button.Guid = "b036ba4b-b0c3-4ab5-aec9-d33c91d958f3";
			this.back_button.Name = "back_button";
			// 
			// next_button
			// 
			resources.ApplyResources(this.next_button, "next_button");
			this.next_button.BackColor = System.Drawing.SystemColors.Control;
			this.next_button.Guid = "31cb3387-d7f1-486f-a8f9-9375f0bde2e2";
			this.next_button.Name = "next_button";
			// 
			// positionEncoder_panel
			// 
			resources.ApplyResources(this.positionEncoder_panel, "positionEncoder_panel");
			this.positionEncoder_panel.Controls.Add(this.panel8);
			this.positionEncoder_panel.Controls.Add(this.panel6);
			this.positionEncoder_panel.Controls.Add(this.panel5);
			this.positionEncoder_panel.Controls.Add(this.panel4);
			this.positionEncoder_panel.Controls.Add(this.panel2);
			this.positionEncoder_panel.Controls.Add(this.label15);
			this.positionEncoder_panel.Controls.Add(this.subParaFullTextBox3);
			this.positionEncoder_panel.Controls.Add(this.panel7);
			this.positionEncoder_panel.Controls.Add(this.subParaFullTextBox4);
			this.positionEncoder_panel.Controls.Add(this.label16);
			this.positionEncoder_panel.Controls.Add(this.panel3);
			this.positionEncoder_panel.Name = "positionEncoder_panel";
			// 
			// panel8
			// 
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// panel4
			// 
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2255";
			this.subParaFullTextBox3.IdSubPara = "0";
			this.subParaFullTextBox3.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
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
			// panel7
			// 
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Controls.Add(this.label28);
			this.panel7.Controls.Add(this.label29);
			this.panel7.Controls.Add(this.subParaFullTextBox5);
			this.panel7.Controls.Add(this.label30);
			this.panel7.Controls.Add(this.subParaFullTextBox6);
			this.panel7.Name = "panel7";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.AutoEllipsis = true;
			this.label29.Name = "label29";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "2254";
			this.subParaFullTextBox5.IdSubPara = "0";
			this.subParaFullTextBox5.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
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
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.AutoEllipsis = true;
			this.label30.Name = "label30";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "2254";
			this.subParaFullTextBox6.IdSubPara = "1";
			this.subParaFullTextBox6.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
			this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
			this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
			this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
			this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
			this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
			this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
			this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
			this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
			this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2255";
			this.subParaFullTextBox4.IdSubPara = "1";
			this.subParaFullTextBox4.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
			this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
			this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
			this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
			this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
			this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
			this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
			this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
			this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
			this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// ACC_label
			// 
			this.ACC_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.ACC_label, "ACC_label");
			this.ACC_label.Name = "ACC_label";
			this.ACC_label.TextChanged += new System.EventHandler(this.User_TextChanged);
			this.ACC_label.Validated += new System.EventHandler(this.ACC_label_Validated);
			// 
			// SPEED_label
			// 
			this.SPEED_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.SPEED_label, "SPEED_label");
			this.SPEED_label.Name = "SPEED_label";
			this.SPEED_label.TextChanged += new System.EventHandler(this.User_TextChanged);
			this.SPEED_label.Validated += new System.EventHandler(this.SPEED_label_Validated);
			// 
			// POS_label
			// 
			this.POS_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.POS_label, "POS_label");
			this.POS_label.Name = "POS_label";
			this.POS_label.TextChanged += new System.EventHandler(this.User_TextChanged);
			this.POS_label.Validated += new System.EventHandler(this.POS_label_Validated);
			// 
			// AccIndex_label
			// 
			resources.ApplyResources(this.AccIndex_label, "AccIndex_label");
			this.AccIndex_label.Name = "AccIndex_label";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaComboBox4
			// 
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.IdPara = "2249";
			this.subParaComboBox4.IdSubPara = "0";
			this.subParaComboBox4.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			// 
			// subParaComboBox4.ComboBox
			// 
			this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
			this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
			this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
			this.subParaComboBox4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage")));
			this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
			this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
			this.subParaComboBox4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox4.ComboBox.Font")));
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
			this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
			this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
			this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
			this.subParaComboBox4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.MaximumSize")));
			this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
			this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
			this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.Timer_ms = 5000;
			this.subParaComboBox4.ToolTipEnable = true;
			this.subParaComboBox4.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.speedUnit_ValueChanged);
			// 
			// subParaComboBox5
			// 
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.IdPara = "2250";
			this.subParaComboBox5.IdSubPara = "0";
			this.subParaComboBox5.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			// 
			// subParaComboBox5.ComboBox
			// 
			this.subParaComboBox5.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox5.ComboBox.AccessibleDescription");
			this.subParaComboBox5.ComboBox.AccessibleName = resources.GetString("subParaComboBox5.ComboBox.AccessibleName");
			this.subParaComboBox5.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox5.ComboBox.Anchor")));
			this.subParaComboBox5.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImage")));
			this.subParaComboBox5.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
			this.subParaComboBox5.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox5.ComboBox.FlatStyle")));
			this.subParaComboBox5.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox5.ComboBox.Font")));
			this.subParaComboBox5.ComboBox.FormattingEnabled = true;
			this.subParaComboBox5.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox5.ComboBox.ImeMode")));
			this.subParaComboBox5.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox5.ComboBox.IntegralHeight")));
			this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
			this.subParaComboBox5.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxDropDownItems")));
			this.subParaComboBox5.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.MaximumSize")));
			this.subParaComboBox5.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxLength")));
			this.subParaComboBox5.ComboBox.Name = "comboBox1";
			this.subParaComboBox5.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox5.ComboBox.RightToLeft")));
			this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.Timer_ms = 5000;
			this.subParaComboBox5.ToolTipEnable = true;
			this.subParaComboBox5.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.accelerationUnit_ValueChanged);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// subParaComboBox3
			// 
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "2248";
			this.subParaComboBox3.IdSubPara = "0";
			this.subParaComboBox3.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			// 
			// subParaComboBox3.ComboBox
			// 
			this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
			this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
			this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
			this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
			this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
			this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
			this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
			this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
			this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.Timer_ms = 5000;
			this.subParaComboBox3.ToolTipEnable = true;
			this.subParaComboBox3.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.speedExponent_ValueChanged);
			// 
			// subParaComboBox2
			// 
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "2247";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			// 
			// subParaComboBox2.ComboBox
			// 
			this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
			this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
			this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
			this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
			this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
			this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
			this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
			this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
			this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.Timer_ms = 5000;
			this.subParaComboBox2.ToolTipEnable = true;
			this.subParaComboBox2.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.positionUnit_ValueChanged);
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "2246";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			// 
			// subParaComboBox1.ComboBox
			// 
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
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.Timer_ms = 5000;
			this.subParaComboBox1.ToolTipEnable = true;
			this.subParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.positionExponent_ValueChanged);
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 300;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// timer_ActivateAllowedChecker2
			// 
			this.timer_ActivateAllowedChecker2.Interval = 300;
			this.timer_ActivateAllowedChecker2.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker2_Tick);
			// 
			// TransmissionSettings1
			// 
			this.Description = "Transmission settings 1 (normalization) entry mask.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("6cc15a57-c54b-47e9-ac4b-108bb80c6c7d");
			this.Name = "TransmissionSettings1";
			this.VisibleChanged += new System.EventHandler(this.TransmissionSettings1_VisibleChanged);
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.rotationDirection_panel.ResumeLayout(false);
			this.positionEncoder_panel.ResumeLayout(false);
			this.positionEncoder_panel.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Designer
	}
}
