/*
 * Builds a Windows Forms view of a drive's safety card. It reads parameters from the parameter set
 * found above its link object and shows them as labels, text boxes and LEDs. During construction,
 * CheckSDCOption uses hardware version parameter 17 to choose which of three stacked panels to
 * show, all at one spot. The brake, status and DIP-switch displays are then filled once. After
 * that, a 1000 ms timer stops itself, refreshes brake rows, channel texts, status and DIP
 * switches, and restarts. CheckSDCOption must run before CheckStatusDiagnosis and CheckDipSwitch,
 * because both return early unless SD02_panel reports visible. The timer controller is released
 * when the para view shuts down.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Tools.Filters;

using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.SOCTools;




namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Displays information from the ServoOne safety card
	/// </summary>
	public class x2Safety : SignedAppli
	{
		/// <summary>
		/// Parameter numbers cast to uint and passed to ParaSet.Parameter. The MPRO_ entries are
		/// per-axis: CheckBrakeControl first maps them through axis.AxisParaID before reading.
		/// </summary>
		public enum ParameterList : int
		{
			DV_HwVersion           =  17,
			DV_SAFETY_Channel1     = 150,
			DV_SAFETY_Channel2     = 151,
			DV_SAFETY_SR_Status    = 154,
			DV_SAFETY_Error_Info_SR1  = 155,
			DV_SAFETY_Error_Info_SR2  = 156,
			DV_SAFETY_DiagDataSR1  = 161,
			SDC_DiagData                = 183,
			MPRO_BRK_Lock           = 2310,
			MPRO_BRK_Status         = 2313,
			MPRO_OUTPUT_FS_MOTBRK   = 2318,
			DeviceSafetyAddress          = 129408,
			OperationStatusSDC      = 132608,
			ErrorCodeSDC            = 132609,
		}

		/// <summary>
		/// Sub-indices into a channel parameter. Entries 0 to 2 hold the STO1, STO2 and SBC state,
		/// and entries 3 to 5 the matching fail values. CheckErrorText uses these same indices for
		/// both parameter 150 and parameter 151, despite the CH1 prefix.
		/// </summary>
		public enum DV_SAFETY_Channel_indices: int
		{
			CH1_STO1_state          = 0,
			CH1_STO2_state          = 1,
			CH1_SBC_state           = 2,
			CH1_STO1_fail           = 3,
			CH1_STO2_fail           = 4,
			CH1_SBC_fail            = 5,
		}


		/// <summary>
		/// Set in the group constructor by searching backward for an IParaDevice. CheckBrakeControl
		/// casts it to IParaMultiAxisDevice to walk the axes.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IParaDevice device;
	
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker. It is set to null on shutdown, which stops the tick
		/// handler from restarting the timer.
		/// </summary>
		ITimerController ActivateAllowedTimer = null;

	
		/// <summary>
		/// Owns the WinForms timer created in InitializeComponent and is disposed in Dispose.
		/// </summary>
		System.ComponentModel.IContainer components;
		private ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Ticks every 1000 ms. It is started and stopped through ActivateAllowedTimer rather than
		/// directly.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private SubParaProviderPanel subParaProviderPanel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private LabeledLED axis1BrakeOutput_led;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label axis1ControlSignal_label;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label axis1FunctionalBrakeControl_label;
		private LabeledLED axis2BrakeOutput_led;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label axis2ControlSignal_label;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label axis2FunctionalBrakeControl_label;
		private System.Windows.Forms.Label label16;
		private LabeledLED axis3BrakeOutput_led;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label axis3ControlSignal_label;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label axis3FunctionalBrakeControl_label;
		private System.Windows.Forms.Label label19;
		private GraphicArrow graphicArrow2;
		private GraphicArrow graphicArrow1;
		private GraphicArrow graphicArrow13;
		private System.Windows.Forms.TextBox STO1_Channel1_textbox;
		private System.Windows.Forms.TextBox STO1_Channel2_textbox;
		private System.Windows.Forms.TextBox STO2_Channel1_textbox;
		private System.Windows.Forms.TextBox STO2_Channel2_textbox;
		private System.Windows.Forms.TextBox SBC_Channel1_textbox;
		private System.Windows.Forms.TextBox SBC_Channel2_textbox;
		private System.Windows.Forms.TextBox STO1_Channel1_state_textbox;
		private System.Windows.Forms.TextBox STO1_Channel2_state_textbox;
		private System.Windows.Forms.TextBox STO2_Channel1_state_textbox;
		private System.Windows.Forms.TextBox STO2_Channel2_state_textbox;
		private System.Windows.Forms.TextBox SBC_Channel2_state_textbox;
		private System.Windows.Forms.TextBox SBC_Channel1_state_textbox;
		/// <summary>
		/// CheckSDCOption makes this panel, SD0_panel or SD02_panel visible and moves it to
		/// (12,15). Every branch hides the other two.
		/// </summary>
		private System.Windows.Forms.Panel SDC_panel;
		private System.Windows.Forms.Panel SD0_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton15;
		private System.Windows.Forms.Panel SD02_panel;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label operationalMode_label;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// Bound in InitializeComponent to parameter 280, sub 0. It holds four inverse-logic LEDs
		/// on bits 11 to 14, the same bits spread across subParaProviderPanel1 and
		/// subParaProviderPanel2 on SD0_panel.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel3;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED5;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED6;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED7;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED8;
		private System.Windows.Forms.Label SBCSwitch_label;
		private System.Windows.Forms.Label TPSwitch_label;
		private System.Windows.Forms.Label STOSwitch_label;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// Bound to parameter 161, sub 2, with LEDs on bits 0 to 9. This is the same word
		/// CheckDipSwitch decodes into the three switch labels.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel5;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED21;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED22;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED17;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED18;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED19;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED20;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED13;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED14;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED15;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED16;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Bound to parameter 161, sub 3, with LEDs on bits 1, 4, 7 and 10.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel4;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED9;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED10;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED11;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED12;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;


		/// <summary>
		/// Sets the GUID, description and target device, then builds the controls. It does not call
		/// init, so no parameter set is attached and no refresh timer runs.
		/// </summary>
		public x2Safety()
		{
			Guid = new System.Guid("{0FCC01EC-9CD5-48d1-BA9E-FCE9BA101173}");
			Description = "Safety status mask.";
			this.DesignedBy = "Max Sample";
			this.DesignedFor = "ServoOne CM";
			InitializeComponent();
		}

		/// <summary>
		/// Resolves the device from the group before init, because CheckBrakeControl in init needs
		/// it.
		/// </summary>
		public x2Safety(IDmObject group)
			:base(group)
		{
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}


		//call from MenuSystem
		public x2Safety(String[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{}
	

		/// <summary>
		/// The order matters. Controls must exist before ParaView is assigned, the parameter set
		/// must be attached before any Check method reads it, and panel selection must come before
		/// the checks that test SD02_panel.Visible.
		/// </summary>
		void init()
		{
			InitializeComponent();

			// ParaView has to point at paraView1 before GetParaSet, which writes ParaView.ParaSet.
			paraView1.ParentControl = this;
			this.ParaView = paraView1;

			this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			GetParaSet();
			CheckBrakeControl();
			// Chooses the visible panel. CheckStatusDiagnosis and CheckDipSwitch read
			// SD02_panel.Visible right after this.
			CheckSDCOption();
			CheckStatusDiagnosis();
			CheckDipSwitch();

			// The controller comes from BService and is started immediately, so the first refresh
			// happens one interval (1000 ms) later. CheckErrorText first runs on that tick, not
			// during init.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		#region Using External ITimerController

		/// <summary>
		/// Stops the timer and clears the reference, so a tick already queued finds null and
		/// neither refreshes nor restarts.
		/// </summary>
		void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}
		#endregion


		/// <summary>
		/// Repeats the constructor's backward search for an IParaDevice, starting from LinkObject.
		/// </summary>
		private void GetActualDevice()
		{
			device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}


		/// <summary>
		/// Attaches the nearest IParaSet above LinkObject. Every Check method reads parameters
		/// through it.
		/// </summary>
		void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

	
		
		/// <summary>
		/// For each axis, reads the brake lock and FS motor-brake parameters as text and the brake
		/// status as a number. It writes them into the row for axis Id 0, 1 or 2; any other Id is
		/// skipped. One try covers the whole loop, so an exception on one axis leaves the later
		/// axes unchanged for that pass and is logged as a warning.
		/// </summary>
		private void CheckBrakeControl()
		{
			try
			{
				// A null label8 means the designer controls are not built, so there is nothing to
				// update.
				if ( this.label8 == null )
				{
					return;
				}
				// If the device is not a multi-axis device, dev is null and the foreach throws.
				// The catch below turns that into a warning.
				IParaMultiAxisDevice dev = this.device as IParaMultiAxisDevice; 
				foreach (IParaAxis axis in dev.Axis)
				{
					// Translates the global parameter number into this axis's own parameter id, so
					// each axis reads its own copy.
					uint hDA_BRK_Lock = axis.AxisParaID((uint)
					                                    ParameterList.MPRO_BRK_Lock );
					string BrakeControlSignal = ParaView.ParaSet.Parameter(hDA_BRK_Lock )[0].DirectAsString;
					
					uint hDA_OUTPUT_FS_MOTBRK = axis.AxisParaID((uint)
					                                    ParameterList.MPRO_OUTPUT_FS_MOTBRK );
					string FBC = ParaView.ParaSet.Parameter(hDA_OUTPUT_FS_MOTBRK )[0].DirectAsString;
					
					uint hDA_BRK_Status = axis.AxisParaID((uint)
					                                    ParameterList.MPRO_BRK_Status );
					int BrakeOutput = Convert.ToInt32(ParaView.ParaSet.Parameter(hDA_BRK_Status )[0].DirectAsInt);
					
					switch ( axis.Id )
					{
						case 0:
							this.axis1FunctionalBrakeControl_label.Text = FBC;
							this.axis1ControlSignal_label.Text = BrakeControlSignal;
							// Only bit 0 of the status drives the LED. For example, status 3
							// lights it and status 2 leaves it off.
							this.axis1BrakeOutput_led.State =((BrakeOutput & 1) == 1);
							break;
						case 1:
							this.axis2FunctionalBrakeControl_label.Text = FBC;
							this.axis2ControlSignal_label.Text = BrakeControlSignal;
							this.axis2BrakeOutput_led.State =((BrakeOutput & 1) == 1);
							break;
						case 2:
							this.axis3FunctionalBrakeControl_label.Text = FBC;
							this.axis3ControlSignal_label.Text = BrakeControlSignal;
							this.axis3BrakeOutput_led.State =((BrakeOutput & 1) == 1);
							break;
						default:
							break;
					}
				}
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}
		
		/// <summary>
		/// Fills twelve read-only text boxes, three state and three fail entries per channel. Each
		/// reads the parameter's range-text list and its current value, then uses the value as an
		/// index into that list. For example, value 1 shows the second entry. A value outside the
		/// list throws, and the remaining boxes keep their old text until the next tick.
		/// </summary>
		private void CheckErrorText()
		{
			try
			{
				// The range list and the value are read in two separate Parameter calls on the
				// same sub-index.
				string[] parInfo150 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_state ].RangeIntroAsList;
				long value150 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_state ].DirectAsInt;
				this.STO1_Channel1_state_textbox.Text = parInfo150[value150];
				
				string[] parInfo151 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_state ].RangeIntroAsList;
				long value151 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_state ].DirectAsInt;
				this.STO1_Channel2_state_textbox.Text = parInfo151[value151];
				
				string[] parInfo150_2 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_state ].RangeIntroAsList;
				long value150_2 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_state ].DirectAsInt;
				this.STO2_Channel1_state_textbox.Text = parInfo150_2[value150_2];
				
				string[] parInfo151_2 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_state ].RangeIntroAsList;
				long value151_2 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_state ].DirectAsInt;
				this.STO2_Channel2_state_textbox.Text = parInfo151_2[value151_2];
				
				string[] parInfo150_3 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_state ].RangeIntroAsList;
				long value150_3 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_state ].DirectAsInt;
				this.SBC_Channel1_state_textbox.Text = parInfo150_3[value150_3];
				
				string[] parInfo151_3 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_state ].RangeIntroAsList;
				long value151_3 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_state ].DirectAsInt;
				this.SBC_Channel2_state_textbox.Text = parInfo151_3[value151_3];
				
				
				// Indices 3 to 5 switch from state to fail values and fill the boxes without the
				// _state suffix.
				string[] parInfo150_4 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_fail ].RangeIntroAsList;
				long value150_4 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_fail ].DirectAsInt;
				this.STO1_Channel1_textbox.Text = parInfo150_4[value150_4];
				
				string[] parInfo151_4 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_fail ].RangeIntroAsList;
				long value151_4 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO1_fail ].DirectAsInt;
				this.STO1_Channel2_textbox.Text = parInfo151_4[value151_4];
				
				string[] parInfo150_5 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_fail ].RangeIntroAsList;
				long value150_5 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_fail ].DirectAsInt;
				this.STO2_Channel1_textbox.Text = parInfo150_5[value150_5];
				
				string[] parInfo151_5 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_fail ].RangeIntroAsList;
				long value151_5 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_STO2_fail ].DirectAsInt;
				this.STO2_Channel2_textbox.Text = parInfo151_5[value151_5];
				
				string[] parInfo150_6 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_fail ].RangeIntroAsList;
				long value150_6 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel1 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_fail ].DirectAsInt;
				this.SBC_Channel1_textbox.Text = parInfo150_6[value150_6];
				
				string[] parInfo151_6 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_fail ].RangeIntroAsList;
				long value151_6 = ParaView.ParaSet.Parameter((uint) ParameterList.DV_SAFETY_Channel2 )[(uint) DV_SAFETY_Channel_indices.CH1_SBC_fail ].DirectAsInt;
				this.SBC_Channel2_textbox.Text = parInfo151_6[value151_6];
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}
		
		/// <summary>
		/// Chooses the panel. Version 0 shows SD0 disabled, versions 1 to 4 show SD0 enabled, and
		/// negative values fall to the last else (SD0 disabled). Versions 5 and up read sub-index 3
		/// of the same parameter: 0 shows SD02, 1 shows SD0 disabled, 2 to 20 show SDC, and
		/// anything else shows SD02.
		/// </summary>
		private void CheckSDCOption()
		{
			// Shared location, so whichever panel is shown occupies the same spot.
			Point p = new Point(12,15);
			try
			{
				long hwVersion =  ParaView.ParaSet.Parameter((uint)ParameterList.DV_HwVersion)[0].DirectAsInt;
				
				if ( hwVersion == 0)
				{
					this.SD0_panel.Location = p;
					SDC_panel.Visible = false;
					SD0_panel.Visible = true;
					SD0_panel.Enabled = false;
					SD02_panel.Visible = false;
				}
				else if ( hwVersion >= 1 && hwVersion <= 4 )
				{
					this.SD0_panel.Location = p;
					SDC_panel.Visible = false;
					SD0_panel.Visible = true;
					SD0_panel.Enabled = true;
					SD02_panel.Visible = false;
				}
				else if ( hwVersion >= 5 )
				{
					// Example: version 6 with sub-index 3 equal to 7 falls in the 2 to 20 range
					// and shows the enabled SDC panel.
					long localSD0Option =  ParaView.ParaSet.Parameter((uint)ParameterList.DV_HwVersion)[3].DirectAsInt;
					
					if ( localSD0Option == 0 )
					{
						this.SD02_panel.Location = p;
						SD02_panel.Visible = true;
						SDC_panel.Visible = false;
						SD0_panel.Visible = false;
						SD0_panel.Enabled = false;
					}
					else if ( localSD0Option == 1 )
					{
						this.SD0_panel.Location = p;
						SDC_panel.Visible = false;
						SD0_panel.Visible = true;
						SD0_panel.Enabled = false;
						SD02_panel.Visible = false;
					}
					else if ( localSD0Option >= 2 && localSD0Option <= 20 )
					{
						this.SDC_panel.Location = p;
						SDC_panel.Visible = true;
						SDC_panel.Enabled = true;
						SD0_panel.Visible = false;
						SD02_panel.Visible = false;
					}
					else
					{
						this.SD02_panel.Location = p;
						SD02_panel.Visible = true;
						SDC_panel.Visible = false;
						SD0_panel.Visible = false;
						SD0_panel.Enabled = false;
					}
				}
				else
				{
					this.SD0_panel.Location = p;
					SDC_panel.Visible = false;
					SD0_panel.Visible = true;
					SD0_panel.Enabled = false;
					SD02_panel.Visible = false;
				}
				
			}
			catch (Exception ex)
			{
				// On any read failure it falls back to SD0 enabled, the same layout as versions 1
				// to 4. Unlike the other Check methods, nothing is added to the message
				// collection.
				string m = ex.Message;
				SDC_panel.Visible = false;
				this.SD0_panel.Location = p;
				this.SD0_panel.Visible = true;
				this.SD0_panel.Enabled = true;
				this.SD02_panel.Visible = false;
			}
		}
		
		/// <summary>
		/// Maps the safety status parameter to a mode text and colour. It runs only while
		/// SD02_panel is shown.
		/// </summary>
		private void CheckStatusDiagnosis()
		{
			try
			{
				if (this.SD02_panel.Visible == false)
				{
					return;
				}
					
					long sdcStatus =  ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_SR_Status )[0].DirectAsInt;
				
				// Branch order decides overlaps. 100 to 110 is RUN, then 888, 999 and 998 are
				// tested exactly, and then 0 to 99 is BIOS. Values like 111, 500 or -1 reach the
				// final else and show FATAL ERROR in red.
				if ( sdcStatus >= 100 && sdcStatus <= 110)
				{
					this.operationalMode_label.Text = "RUN";
					this.operationalMode_label.BackColor = Color.Green;
				}
				else if ( sdcStatus == 888)
				{
					this.operationalMode_label.Text = "ALARM";
					this.operationalMode_label.BackColor = Color.Red;
				}
				else if ( sdcStatus == 999)
				{
					this.operationalMode_label.Text = "FATAL ERROR";
					this.operationalMode_label.BackColor = Color.Red;
				}
				else if ( sdcStatus == 998 )
				{
					this.operationalMode_label.Text = "FATAL ERROR BIOS";
					this.operationalMode_label.BackColor = Color.Red;
				}
				else if ( sdcStatus >= 0 && sdcStatus <= 99)
				{
					this.operationalMode_label.Text = "BIOS";
					this.operationalMode_label.BackColor = Color.Yellow;
				}
				else
				{
					this.operationalMode_label.Text = "FATAL ERROR";
					this.operationalMode_label.BackColor = Color.Red;
				}
			}
			catch ( Exception e )
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}
		
		/// <summary>
		/// Decodes sub-index 2 of parameter 161 into three switch texts. It runs only while
		/// SD02_panel is shown.
		/// </summary>
		private void CheckDipSwitch()
		{
			try
			{
				if (this.SD02_panel.Visible == false)
				{
					return;
				}

				long dipSwitch   =  ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_DiagDataSR1  )[2].DirectAsInt;
				
				//STO
				if (( dipSwitch & 22 ) == 22)
				{
					this.STOSwitch_label.Text = "SDI0/1 - all axis";
				}
				else if (( dipSwitch & 9 ) == 9)
				{
					this.STOSwitch_label.Text = "SDI0/1 - axis 1\nSDI2/3 - axis 2/3";
				}
				else
				{
					this.STOSwitch_label.Text = "-";
				}
				
				//TP detection
				if (( dipSwitch & 32 ) == 32)
				{
					this.TPSwitch_label.Text = "TP detection on";
				}
				else if (( dipSwitch & 64 ) == 64)
				{
					this.TPSwitch_label.Text = "TP detection off";
				}
				else
				{
					this.TPSwitch_label.Text = "-";
				}
				
				//SBC
				if (( dipSwitch & 0x280 ) == 0)
				{
					this.SBCSwitch_label.Text = "SBC ON";
				}
				else if (( dipSwitch & 0x280 ) == 0x280)
				{
					this.SBCSwitch_label.Text = "SBC OFF";
				}
				else
				{
					this.SBCSwitch_label.Text = "-";
				}
			}
			catch ( Exception e )
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}
		#region Implementation of Timer ActivateAllowedChecker
		/// <summary>
		/// Check if Activation is Allowed on Window active / InActive Message
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
			{
				return;
			}

			try
			{
				// Panel selection is not repeated here, so the panel chosen at construction stays
				// for the life of the view.
				CheckBrakeControl();
				CheckErrorText();
				CheckStatusDiagnosis();
				CheckDipSwitch();
			}
			catch(Exception exc)
			{
				// Each Check method catches its own exceptions, so this handler only shows what
				// escapes them.
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				// The reference is checked again because a shutdown during the refresh sets it to
				// null, and then the timer must not restart.
				if (ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Safety));
			this.paraView1 = new ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SD02_panel = new System.Windows.Forms.Panel();
			this.SBCSwitch_label = new System.Windows.Forms.Label();
			this.TPSwitch_label = new System.Windows.Forms.Label();
			this.STOSwitch_label = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.subParaProviderPanel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.label32 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.provided_LED21 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED22 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED18 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED20 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.label20 = new System.Windows.Forms.Label();
			this.subParaProviderPanel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.label18 = new System.Windows.Forms.Label();
			this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.operationalMode_label = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.SDC_panel = new System.Windows.Forms.Panel();
			this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton15 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.SD0_panel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.SBC_Channel2_state_textbox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SBC_Channel1_state_textbox = new System.Windows.Forms.TextBox();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.STO2_Channel2_state_textbox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.STO2_Channel1_state_textbox = new System.Windows.Forms.TextBox();
			this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.STO1_Channel2_state_textbox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.STO1_Channel1_state_textbox = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.SBC_Channel2_textbox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.SBC_Channel1_textbox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.STO2_Channel2_textbox = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.STO2_Channel1_textbox = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.STO1_Channel2_textbox = new System.Windows.Forms.TextBox();
			this.axis1FunctionalBrakeControl_label = new System.Windows.Forms.Label();
			this.STO1_Channel1_textbox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.axis1ControlSignal_label = new System.Windows.Forms.Label();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label13 = new System.Windows.Forms.Label();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.axis1BrakeOutput_led = new Vendor.DriveServiceTool.Controls.LabeledLED();
			this.axis3BrakeOutput_led = new Vendor.DriveServiceTool.Controls.LabeledLED();
			this.label16 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.axis2FunctionalBrakeControl_label = new System.Windows.Forms.Label();
			this.axis3ControlSignal_label = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.axis2ControlSignal_label = new System.Windows.Forms.Label();
			this.axis3FunctionalBrakeControl_label = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.axis2BrakeOutput_led = new Vendor.DriveServiceTool.Controls.LabeledLED();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SD02_panel.SuspendLayout();
			this.subParaProviderPanel5.SuspendLayout();
			this.subParaProviderPanel4.SuspendLayout();
			this.subParaProviderPanel3.SuspendLayout();
			this.SDC_panel.SuspendLayout();
			this.SD0_panel.SuspendLayout();
			this.subParaProviderPanel1.SuspendLayout();
			this.subParaProviderPanel2.SuspendLayout();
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
			this.panel1.Controls.Add(this.SD02_panel);
			this.panel1.Controls.Add(this.SDC_panel);
			this.panel1.Controls.Add(this.SD0_panel);
			this.panel1.Name = "panel1";
			// 
			// SD02_panel
			// 
			this.SD02_panel.Controls.Add(this.SBCSwitch_label);
			this.SD02_panel.Controls.Add(this.TPSwitch_label);
			this.SD02_panel.Controls.Add(this.STOSwitch_label);
			this.SD02_panel.Controls.Add(this.label35);
			this.SD02_panel.Controls.Add(this.label34);
			this.SD02_panel.Controls.Add(this.label33);
			this.SD02_panel.Controls.Add(this.label21);
			this.SD02_panel.Controls.Add(this.subParaProviderPanel5);
			this.SD02_panel.Controls.Add(this.label20);
			this.SD02_panel.Controls.Add(this.subParaProviderPanel4);
			this.SD02_panel.Controls.Add(this.label18);
			this.SD02_panel.Controls.Add(this.subParaProviderPanel3);
			this.SD02_panel.Controls.Add(this.operationalMode_label);
			this.SD02_panel.Controls.Add(this.label22);
			this.SD02_panel.Controls.Add(this.label15);
			resources.ApplyResources(this.SD02_panel, "SD02_panel");
			this.SD02_panel.Name = "SD02_panel";
			// 
			// SBCSwitch_label
			// 
			resources.ApplyResources(this.SBCSwitch_label, "SBCSwitch_label");
			this.SBCSwitch_label.Name = "SBCSwitch_label";
			// 
			// TPSwitch_label
			// 
			resources.ApplyResources(this.TPSwitch_label, "TPSwitch_label");
			this.TPSwitch_label.Name = "TPSwitch_label";
			// 
			// STOSwitch_label
			// 
			resources.ApplyResources(this.STOSwitch_label, "STOSwitch_label");
			this.STOSwitch_label.Name = "STOSwitch_label";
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
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// subParaProviderPanel5
			// 
			this.subParaProviderPanel5.Controls.Add(this.label32);
			this.subParaProviderPanel5.Controls.Add(this.label31);
			this.subParaProviderPanel5.Controls.Add(this.label30);
			this.subParaProviderPanel5.Controls.Add(this.label29);
			this.subParaProviderPanel5.Controls.Add(this.label28);
			this.subParaProviderPanel5.Controls.Add(this.label27);
			this.subParaProviderPanel5.Controls.Add(this.label26);
			this.subParaProviderPanel5.Controls.Add(this.label25);
			this.subParaProviderPanel5.Controls.Add(this.label24);
			this.subParaProviderPanel5.Controls.Add(this.label23);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED21);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED22);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED17);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED18);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED19);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED20);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED13);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED14);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED15);
			this.subParaProviderPanel5.Controls.Add(this.provided_LED16);
			this.subParaProviderPanel5.F1Enable = true;
			this.subParaProviderPanel5.IdPara = "161";
			this.subParaProviderPanel5.IdSubPara = "2";
			resources.ApplyResources(this.subParaProviderPanel5, "subParaProviderPanel5");
			this.subParaProviderPanel5.Name = "subParaProviderPanel5";
			this.subParaProviderPanel5.ParaId = ((uint)(161));
			this.subParaProviderPanel5.ParaSubId = ((uint)(2));
			this.subParaProviderPanel5.ToolTipEnable = true;
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// provided_LED21
			// 
			this.provided_LED21.Bit = 9;
			resources.ApplyResources(this.provided_LED21, "provided_LED21");
			this.provided_LED21.Name = "provided_LED21";
			// 
			// provided_LED22
			// 
			this.provided_LED22.Bit = 8;
			resources.ApplyResources(this.provided_LED22, "provided_LED22");
			this.provided_LED22.Name = "provided_LED22";
			// 
			// provided_LED17
			// 
			this.provided_LED17.Bit = 7;
			resources.ApplyResources(this.provided_LED17, "provided_LED17");
			this.provided_LED17.Name = "provided_LED17";
			// 
			// provided_LED18
			// 
			this.provided_LED18.Bit = 6;
			resources.ApplyResources(this.provided_LED18, "provided_LED18");
			this.provided_LED18.Name = "provided_LED18";
			// 
			// provided_LED19
			// 
			this.provided_LED19.Bit = 5;
			resources.ApplyResources(this.provided_LED19, "provided_LED19");
			this.provided_LED19.Name = "provided_LED19";
			// 
			// provided_LED20
			// 
			this.provided_LED20.Bit = 4;
			resources.ApplyResources(this.provided_LED20, "provided_LED20");
			this.provided_LED20.Name = "provided_LED20";
			// 
			// provided_LED13
			// 
			this.provided_LED13.Bit = 3;
			resources.ApplyResources(this.provided_LED13, "provided_LED13");
			this.provided_LED13.Name = "provided_LED13";
			// 
			// provided_LED14
			// 
			this.provided_LED14.Bit = 2;
			resources.ApplyResources(this.provided_LED14, "provided_LED14");
			this.provided_LED14.Name = "provided_LED14";
			// 
			// provided_LED15
			// 
			this.provided_LED15.Bit = 1;
			resources.ApplyResources(this.provided_LED15, "provided_LED15");
			this.provided_LED15.Name = "provided_LED15";
			// 
			// provided_LED16
			// 
			this.provided_LED16.Bit = 0;
			resources.ApplyResources(this.provided_LED16, "provided_LED16");
			this.provided_LED16.Name = "provided_LED16";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// subParaProviderPanel4
			// 
			this.subParaProviderPanel4.Controls.Add(this.provided_LED9);
			this.subParaProviderPanel4.Controls.Add(this.provided_LED10);
			this.subParaProviderPanel4.Controls.Add(this.provided_LED11);
			this.subParaProviderPanel4.Controls.Add(this.provided_LED12);
			this.subParaProviderPanel4.F1Enable = true;
			this.subParaProviderPanel4.IdPara = "161";
			this.subParaProviderPanel4.IdSubPara = "3";
			resources.ApplyResources(this.subParaProviderPanel4, "subParaProviderPanel4");
			this.subParaProviderPanel4.Name = "subParaProviderPanel4";
			this.subParaProviderPanel4.ParaId = ((uint)(161));
			this.subParaProviderPanel4.ParaSubId = ((uint)(3));
			this.subParaProviderPanel4.ToolTipEnable = true;
			// 
			// provided_LED9
			// 
			this.provided_LED9.Bit = 10;
			resources.ApplyResources(this.provided_LED9, "provided_LED9");
			this.provided_LED9.Name = "provided_LED9";
			// 
			// provided_LED10
			// 
			this.provided_LED10.Bit = 7;
			resources.ApplyResources(this.provided_LED10, "provided_LED10");
			this.provided_LED10.Name = "provided_LED10";
			// 
			// provided_LED11
			// 
			this.provided_LED11.Bit = 4;
			resources.ApplyResources(this.provided_LED11, "provided_LED11");
			this.provided_LED11.Name = "provided_LED11";
			// 
			// provided_LED12
			// 
			this.provided_LED12.Bit = 1;
			resources.ApplyResources(this.provided_LED12, "provided_LED12");
			this.provided_LED12.Name = "provided_LED12";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// subParaProviderPanel3
			// 
			this.subParaProviderPanel3.Controls.Add(this.provided_LED5);
			this.subParaProviderPanel3.Controls.Add(this.provided_LED6);
			this.subParaProviderPanel3.Controls.Add(this.provided_LED7);
			this.subParaProviderPanel3.Controls.Add(this.provided_LED8);
			this.subParaProviderPanel3.F1Enable = true;
			this.subParaProviderPanel3.IdPara = "280";
			this.subParaProviderPanel3.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
			this.subParaProviderPanel3.Name = "subParaProviderPanel3";
			this.subParaProviderPanel3.ParaId = ((uint)(280));
			this.subParaProviderPanel3.ParaSubId = ((uint)(0));
			this.subParaProviderPanel3.ToolTipEnable = true;
			// 
			// provided_LED5
			// 
			this.provided_LED5.Bit = 14;
			this.provided_LED5.InverseLogic = true;
			resources.ApplyResources(this.provided_LED5, "provided_LED5");
			this.provided_LED5.Name = "provided_LED5";
			// 
			// provided_LED6
			// 
			this.provided_LED6.Bit = 13;
			this.provided_LED6.InverseLogic = true;
			resources.ApplyResources(this.provided_LED6, "provided_LED6");
			this.provided_LED6.Name = "provided_LED6";
			// 
			// provided_LED7
			// 
			this.provided_LED7.Bit = 12;
			this.provided_LED7.InverseLogic = true;
			resources.ApplyResources(this.provided_LED7, "provided_LED7");
			this.provided_LED7.Name = "provided_LED7";
			// 
			// provided_LED8
			// 
			this.provided_LED8.Bit = 11;
			this.provided_LED8.InverseLogic = true;
			resources.ApplyResources(this.provided_LED8, "provided_LED8");
			this.provided_LED8.Name = "provided_LED8";
			// 
			// operationalMode_label
			// 
			resources.ApplyResources(this.operationalMode_label, "operationalMode_label");
			this.operationalMode_label.Name = "operationalMode_label";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// SDC_panel
			// 
			this.SDC_panel.Controls.Add(this.callParaAppli_OwnDrawButton4);
			this.SDC_panel.Controls.Add(this.callParaAppli_OwnDrawButton2);
			this.SDC_panel.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.SDC_panel.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.SDC_panel.Controls.Add(this.callParaAppli_OwnDrawButton15);
			resources.ApplyResources(this.SDC_panel, "SDC_panel");
			this.SDC_panel.Name = "SDC_panel";
			// 
			// callParaAppli_OwnDrawButton4
			// 
			this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged;
			this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton4.ButtonImage = null;
			this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton4.Guid = "0c21d180-e285-48a3-a0d6-c16b96019d83";
			this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(110, 7);
			this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
			this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
			this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton2
			// 
			this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged;
			this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton2.ButtonImage = null;
			this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton2.Guid = "90052ff3-41fa-4d69-b06c-514aecbc23d1";
			this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(110, 7);
			this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
			this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
			this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = null;
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton3.Guid = "fcb777ec-8f99-4ebb-a834-8a0aad6bb4fa";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(110, 7);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton1.Guid = "2e49790a-2391-448d-8a80-a4dee4b14b5b";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(110, 7);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton15
			// 
			this.callParaAppli_OwnDrawButton15.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged;
			this.callParaAppli_OwnDrawButton15.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton15.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton15.ButtonImage = null;
			this.callParaAppli_OwnDrawButton15.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton15.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton15.Guid = "cc986d23-2e5e-441a-a0a1-afbae815a8b2";
			this.callParaAppli_OwnDrawButton15.ImagePosition = new System.Drawing.Point(110, 7);
			this.callParaAppli_OwnDrawButton15.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton15, "callParaAppli_OwnDrawButton15");
			this.callParaAppli_OwnDrawButton15.Name = "callParaAppli_OwnDrawButton15";
			this.callParaAppli_OwnDrawButton15.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton15.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton15.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// SD0_panel
			// 
			this.SD0_panel.Controls.Add(this.label1);
			this.SD0_panel.Controls.Add(this.SBC_Channel2_state_textbox);
			this.SD0_panel.Controls.Add(this.label2);
			this.SD0_panel.Controls.Add(this.SBC_Channel1_state_textbox);
			this.SD0_panel.Controls.Add(this.subParaProviderPanel1);
			this.SD0_panel.Controls.Add(this.STO2_Channel2_state_textbox);
			this.SD0_panel.Controls.Add(this.label3);
			this.SD0_panel.Controls.Add(this.STO2_Channel1_state_textbox);
			this.SD0_panel.Controls.Add(this.subParaProviderPanel2);
			this.SD0_panel.Controls.Add(this.STO1_Channel2_state_textbox);
			this.SD0_panel.Controls.Add(this.label4);
			this.SD0_panel.Controls.Add(this.STO1_Channel1_state_textbox);
			this.SD0_panel.Controls.Add(this.label5);
			this.SD0_panel.Controls.Add(this.SBC_Channel2_textbox);
			this.SD0_panel.Controls.Add(this.label6);
			this.SD0_panel.Controls.Add(this.SBC_Channel1_textbox);
			this.SD0_panel.Controls.Add(this.label7);
			this.SD0_panel.Controls.Add(this.STO2_Channel2_textbox);
			this.SD0_panel.Controls.Add(this.label8);
			this.SD0_panel.Controls.Add(this.STO2_Channel1_textbox);
			this.SD0_panel.Controls.Add(this.label9);
			this.SD0_panel.Controls.Add(this.STO1_Channel2_textbox);
			this.SD0_panel.Controls.Add(this.axis1FunctionalBrakeControl_label);
			this.SD0_panel.Controls.Add(this.STO1_Channel1_textbox);
			this.SD0_panel.Controls.Add(this.label12);
			this.SD0_panel.Controls.Add(this.graphicArrow2);
			this.SD0_panel.Controls.Add(this.axis1ControlSignal_label);
			this.SD0_panel.Controls.Add(this.graphicArrow1);
			this.SD0_panel.Controls.Add(this.label13);
			this.SD0_panel.Controls.Add(this.graphicArrow13);
			this.SD0_panel.Controls.Add(this.axis1BrakeOutput_led);
			this.SD0_panel.Controls.Add(this.axis3BrakeOutput_led);
			this.SD0_panel.Controls.Add(this.label16);
			this.SD0_panel.Controls.Add(this.label11);
			this.SD0_panel.Controls.Add(this.axis2FunctionalBrakeControl_label);
			this.SD0_panel.Controls.Add(this.axis3ControlSignal_label);
			this.SD0_panel.Controls.Add(this.label14);
			this.SD0_panel.Controls.Add(this.label17);
			this.SD0_panel.Controls.Add(this.axis2ControlSignal_label);
			this.SD0_panel.Controls.Add(this.axis3FunctionalBrakeControl_label);
			this.SD0_panel.Controls.Add(this.label10);
			this.SD0_panel.Controls.Add(this.label19);
			this.SD0_panel.Controls.Add(this.axis2BrakeOutput_led);
			resources.ApplyResources(this.SD0_panel, "SD0_panel");
			this.SD0_panel.Name = "SD0_panel";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// SBC_Channel2_state_textbox
			// 
			this.SBC_Channel2_state_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.SBC_Channel2_state_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.SBC_Channel2_state_textbox, "SBC_Channel2_state_textbox");
			this.SBC_Channel2_state_textbox.Name = "SBC_Channel2_state_textbox";
			this.SBC_Channel2_state_textbox.ReadOnly = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// SBC_Channel1_state_textbox
			// 
			this.SBC_Channel1_state_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.SBC_Channel1_state_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.SBC_Channel1_state_textbox, "SBC_Channel1_state_textbox");
			this.SBC_Channel1_state_textbox.Name = "SBC_Channel1_state_textbox";
			this.SBC_Channel1_state_textbox.ReadOnly = true;
			// 
			// subParaProviderPanel1
			// 
			this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
			this.subParaProviderPanel1.F1Enable = true;
			this.subParaProviderPanel1.IdPara = "280";
			this.subParaProviderPanel1.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
			this.subParaProviderPanel1.Name = "subParaProviderPanel1";
			this.subParaProviderPanel1.ParaId = ((uint)(280));
			this.subParaProviderPanel1.ParaSubId = ((uint)(0));
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// provided_LED2
			// 
			this.provided_LED2.Bit = 12;
			this.provided_LED2.InverseLogic = true;
			resources.ApplyResources(this.provided_LED2, "provided_LED2");
			this.provided_LED2.Name = "provided_LED2";
			// 
			// provided_LED1
			// 
			this.provided_LED1.Bit = 11;
			this.provided_LED1.InverseLogic = true;
			resources.ApplyResources(this.provided_LED1, "provided_LED1");
			this.provided_LED1.Name = "provided_LED1";
			// 
			// STO2_Channel2_state_textbox
			// 
			this.STO2_Channel2_state_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO2_Channel2_state_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO2_Channel2_state_textbox, "STO2_Channel2_state_textbox");
			this.STO2_Channel2_state_textbox.Name = "STO2_Channel2_state_textbox";
			this.STO2_Channel2_state_textbox.ReadOnly = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// STO2_Channel1_state_textbox
			// 
			this.STO2_Channel1_state_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO2_Channel1_state_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO2_Channel1_state_textbox, "STO2_Channel1_state_textbox");
			this.STO2_Channel1_state_textbox.Name = "STO2_Channel1_state_textbox";
			this.STO2_Channel1_state_textbox.ReadOnly = true;
			// 
			// subParaProviderPanel2
			// 
			this.subParaProviderPanel2.Controls.Add(this.provided_LED3);
			this.subParaProviderPanel2.Controls.Add(this.provided_LED4);
			this.subParaProviderPanel2.F1Enable = true;
			this.subParaProviderPanel2.IdPara = "280";
			this.subParaProviderPanel2.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
			this.subParaProviderPanel2.Name = "subParaProviderPanel2";
			this.subParaProviderPanel2.ParaId = ((uint)(280));
			this.subParaProviderPanel2.ParaSubId = ((uint)(0));
			this.subParaProviderPanel2.ToolTipEnable = true;
			// 
			// provided_LED3
			// 
			this.provided_LED3.Bit = 14;
			this.provided_LED3.InverseLogic = true;
			resources.ApplyResources(this.provided_LED3, "provided_LED3");
			this.provided_LED3.Name = "provided_LED3";
			// 
			// provided_LED4
			// 
			this.provided_LED4.Bit = 13;
			this.provided_LED4.InverseLogic = true;
			resources.ApplyResources(this.provided_LED4, "provided_LED4");
			this.provided_LED4.Name = "provided_LED4";
			// 
			// STO1_Channel2_state_textbox
			// 
			this.STO1_Channel2_state_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO1_Channel2_state_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO1_Channel2_state_textbox, "STO1_Channel2_state_textbox");
			this.STO1_Channel2_state_textbox.Name = "STO1_Channel2_state_textbox";
			this.STO1_Channel2_state_textbox.ReadOnly = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// STO1_Channel1_state_textbox
			// 
			this.STO1_Channel1_state_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO1_Channel1_state_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO1_Channel1_state_textbox, "STO1_Channel1_state_textbox");
			this.STO1_Channel1_state_textbox.Name = "STO1_Channel1_state_textbox";
			this.STO1_Channel1_state_textbox.ReadOnly = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// SBC_Channel2_textbox
			// 
			this.SBC_Channel2_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.SBC_Channel2_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.SBC_Channel2_textbox, "SBC_Channel2_textbox");
			this.SBC_Channel2_textbox.Name = "SBC_Channel2_textbox";
			this.SBC_Channel2_textbox.ReadOnly = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// SBC_Channel1_textbox
			// 
			this.SBC_Channel1_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.SBC_Channel1_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.SBC_Channel1_textbox, "SBC_Channel1_textbox");
			this.SBC_Channel1_textbox.Name = "SBC_Channel1_textbox";
			this.SBC_Channel1_textbox.ReadOnly = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// STO2_Channel2_textbox
			// 
			this.STO2_Channel2_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO2_Channel2_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO2_Channel2_textbox, "STO2_Channel2_textbox");
			this.STO2_Channel2_textbox.Name = "STO2_Channel2_textbox";
			this.STO2_Channel2_textbox.ReadOnly = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// STO2_Channel1_textbox
			// 
			this.STO2_Channel1_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO2_Channel1_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO2_Channel1_textbox, "STO2_Channel1_textbox");
			this.STO2_Channel1_textbox.Name = "STO2_Channel1_textbox";
			this.STO2_Channel1_textbox.ReadOnly = true;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// STO1_Channel2_textbox
			// 
			this.STO1_Channel2_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO1_Channel2_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO1_Channel2_textbox, "STO1_Channel2_textbox");
			this.STO1_Channel2_textbox.Name = "STO1_Channel2_textbox";
			this.STO1_Channel2_textbox.ReadOnly = true;
			// 
			// axis1FunctionalBrakeControl_label
			// 
			resources.ApplyResources(this.axis1FunctionalBrakeControl_label, "axis1FunctionalBrakeControl_label");
			this.axis1FunctionalBrakeControl_label.Name = "axis1FunctionalBrakeControl_label";
			// 
			// STO1_Channel1_textbox
			// 
			this.STO1_Channel1_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO1_Channel1_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO1_Channel1_textbox, "STO1_Channel1_textbox");
			this.STO1_Channel1_textbox.Name = "STO1_Channel1_textbox";
			this.STO1_Channel1_textbox.ReadOnly = true;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// graphicArrow2
			// 
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow2.ArrowHeadLength = 10;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Classic;
			this.graphicArrow2.ArrowHeadWidth = 9;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SinglePointer;
			this.graphicArrow2.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Far;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Far;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow2.TabStop = false;
			// 
			// axis1ControlSignal_label
			// 
			resources.ApplyResources(this.axis1ControlSignal_label, "axis1ControlSignal_label");
			this.axis1ControlSignal_label.Name = "axis1ControlSignal_label";
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Classic;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SinglePointer;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Far;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Far;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow1.TabStop = false;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// graphicArrow13
			// 
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Classic;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SinglePointer;
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Far;
			this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Far;
			this.graphicArrow13.Name = "graphicArrow13";
			this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow13.TabStop = false;
			// 
			// axis1BrakeOutput_led
			// 
			resources.ApplyResources(this.axis1BrakeOutput_led, "axis1BrakeOutput_led");
			this.axis1BrakeOutput_led.Name = "axis1BrakeOutput_led";
			// 
			// axis3BrakeOutput_led
			// 
			resources.ApplyResources(this.axis3BrakeOutput_led, "axis3BrakeOutput_led");
			this.axis3BrakeOutput_led.Name = "axis3BrakeOutput_led";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// axis2FunctionalBrakeControl_label
			// 
			resources.ApplyResources(this.axis2FunctionalBrakeControl_label, "axis2FunctionalBrakeControl_label");
			this.axis2FunctionalBrakeControl_label.Name = "axis2FunctionalBrakeControl_label";
			// 
			// axis3ControlSignal_label
			// 
			resources.ApplyResources(this.axis3ControlSignal_label, "axis3ControlSignal_label");
			this.axis3ControlSignal_label.Name = "axis3ControlSignal_label";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// axis2ControlSignal_label
			// 
			resources.ApplyResources(this.axis2ControlSignal_label, "axis2ControlSignal_label");
			this.axis2ControlSignal_label.Name = "axis2ControlSignal_label";
			// 
			// axis3FunctionalBrakeControl_label
			// 
			resources.ApplyResources(this.axis3FunctionalBrakeControl_label, "axis3FunctionalBrakeControl_label");
			this.axis3FunctionalBrakeControl_label.Name = "axis3FunctionalBrakeControl_label";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// axis2BrakeOutput_led
			// 
			resources.ApplyResources(this.axis2BrakeOutput_led, "axis2BrakeOutput_led");
			this.axis2BrakeOutput_led.Name = "axis2BrakeOutput_led";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// x2Safety
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Safety status mask.";
			this.DesignedBy = "Max Sample";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("0fcc01ec-9cd5-48d1-ba9e-fce9ba101173");
			this.Name = "x2Safety";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.SD02_panel.ResumeLayout(false);
			this.subParaProviderPanel5.ResumeLayout(false);
			this.subParaProviderPanel4.ResumeLayout(false);
			this.subParaProviderPanel3.ResumeLayout(false);
			this.SDC_panel.ResumeLayout(false);
			this.SD0_panel.ResumeLayout(false);
			this.SD0_panel.PerformLayout();
			this.subParaProviderPanel1.ResumeLayout(false);
			this.subParaProviderPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
