/*
 * Shows the safety state of a multi-axis drive in a form: state and fault texts from two channel
 * parameters, and each axis's brake settings and brake output status. The constructor that takes a
 * group finds the device. init then builds the controls, attaches the parameter set, fills the
 * display once and starts a timer controller. Each tick stops the controller, rereads the same
 * parameters through CheckBrakeControl and CheckErrorText, and restarts it in a finally block.
 * When the view shuts down, the controller is stopped and set to null, so later ticks return at
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOC.Kernel;
using Vendor.DriveServiceTool.Tools;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.KernelTools;

using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.ExportFilter;

using Vendor.DriveServiceTool.DigitalScope;
using C1.C1Excel;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Form built on SignedAppli; init points the inherited ParaView at paraView1, and all
	/// parameter reads go through ParaView.ParaSet.
	/// </summary>
	public class SOCMX_Safety : SignedAppli
	{
		/// <summary>
		/// Found by searching backward from the group. CheckBrakeControl casts it to
		/// IParaMultiAxisDevice to walk its axes. It stays null with the parameterless constructor.
		/// </summary>
		IParaDevice device = null;
		
		/// <summary>
		/// Controller around timer_ActivateAllowedChecker: set in init and cleared on view
		/// shutdown. The tick handler treats null as stopped.
		/// </summary>
		ITimerController ActivateAllowedTimer = null;
		
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Panel SD0_panel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox SBC_Channel2_state_textbox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox SBC_Channel1_state_textbox;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
		private System.Windows.Forms.TextBox STO2_Channel2_state_textbox;
		private System.Windows.Forms.TextBox STO2_Channel1_state_textbox;
		private System.Windows.Forms.TextBox STO1_Channel2_state_textbox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox STO1_Channel1_state_textbox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox SBC_Channel2_textbox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox SBC_Channel1_textbox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox STO2_Channel2_textbox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox STO2_Channel1_textbox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox STO1_Channel2_textbox;
		private System.Windows.Forms.Label axis1FunctionalBrakeControl_label;
		private System.Windows.Forms.TextBox STO1_Channel1_textbox;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private System.Windows.Forms.Label axis1ControlSignal_label;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private System.Windows.Forms.Label label13;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private Vendor.DriveServiceTool.Controls.LabeledLED axis1BrakeOutput_led;
		private Vendor.DriveServiceTool.Controls.LabeledLED axis3BrakeOutput_led;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label axis2FunctionalBrakeControl_label;
		private System.Windows.Forms.Label axis3ControlSignal_label;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label axis2ControlSignal_label;
		private System.Windows.Forms.Label axis3FunctionalBrakeControl_label;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label19;
		private Vendor.DriveServiceTool.Controls.LabeledLED axis2BrakeOutput_led;
		
		/// <summary>
		/// Element positions within DV_SAFETY_Channel1 and DV_SAFETY_Channel2. Positions 0 to 2
		/// hold state values and 3 to 5 fail values, matching the [0] to [5] indexes used in
		/// CheckErrorText.
		/// </summary>
		public enum DV_SAFETY_Channel_indices {
			CH1_STO1_state = 0,
			CH1_STO2_state = 1,
			CH1_SBC_state = 2,
			CH1_STO1_fail = 3,
			CH1_STO2_fail = 4,
			CH1_SBC_fail = 5
		};

		/// <summary>
		/// Parameter numbers. The MPRO_BRK entries are base numbers that CheckBrakeControl maps to
		/// per-axis ids with AxisParaID; the DV_SAFETY_Channel entries are read directly.
		/// </summary>
		public enum ParameterList {
			DV_HwVersion = 17,
			DV_SAFETY_Channel1 = 150,
			DV_SAFETY_Channel2 = 151,
			DV_SAFETY_SR_Status = 154,
			DV_SAFETY_Error_Info_SR1 = 155,
			DV_SAFETY_Error_Info_SR2 = 156,
			DV_SAFETY_DiagDataSR1 = 161,
			SDC_DiagData = 183,
			MPRO_BRK_Lock = 2310,
			MPRO_BRK_Status = 2313,
			MPRO_OUTPUT_FS_MOTBRK = 2318,
			DeviceSafetyAddress = 129408,
			OperationStatusSDC = 132608,
			ErrorCodeSDC = 132609,
		};
		
		
		/// <summary>
		/// Sets the identifying properties and builds the controls but does not call init, so no
		/// device, parameter set or timer is attached.
		/// </summary>
		public SOCMX_Safety() : base()
		{
			Guid = new Guid(0xf5773e86,0x577b,0x41e7,0xbb,0x06,0xde,0x07,0x48,0xd4,0x1b,0x17);
			Description="Safety mask for DR361.";
			DesignedBy = "John Doe";
			DesignedFor = "DR361";
			InitializeComponent();
		}
		
		/// <summary>
		/// The device is looked up before init because CheckBrakeControl, called from init, walks
		/// its axes.
		/// </summary>
		public SOCMX_Safety(IDmObject group) : base(group)
		{
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}  
		
		/// <summary>
		/// args[0] names a child of the current project; an empty array throws
		/// IndexOutOfRangeException before the other constructor runs.
		/// </summary>
		public SOCMX_Safety(string[] args) : this( BService.Instance.Project.ChildAt(args[0]) ) {}
		
		private void init() {
			
			// Must come first, because paraView1 and every control the Check methods write to are
			// created here.
			InitializeComponent();
			
			// this is the central point of the Application, to connect the visual controls to
			paraView1.ParentControl = this;
			this.ParaView = paraView1;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			
			
			// The parameter set has to be attached before the two reads below, which go through
			// ParaView.ParaSet.
			GetParaSet();
			CheckBrakeControl();
			CheckErrorText();
			CheckSDCOption();
			
			// Started only after the first fill, so the first timed refresh follows a complete
			// initial display.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		
		/// <summary>
		/// Stops and drops the controller; a tick already queued then sees null and returns without
		/// reading.
		/// </summary>
		void paraView1_AfterShutDown(IParaView view) {
			if (ActivateAllowedTimer != null) {
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}
		
		private void GetActualDevice() {

			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// Takes the nearest object found searching backward from LinkObject. The as cast gives
		/// null rather than throwing when that object is not an IParaSet.
		/// </summary>
		private void GetParaSet() {

			this.ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}
		
		/// <summary>
		/// Writes each axis's brake output and brake lock parameter texts to its labels and sets
		/// its LED from bit 0 of the brake status. The try wraps the whole loop, so a failure on
		/// one axis skips the remaining axes and is only logged as a warning. This also covers a
		/// device that is not an IParaMultiAxisDevice, whose null cast makes the foreach throw.
		/// </summary>
		private void CheckBrakeControl() {
			try{
				
				// Returns when InitializeComponent has not yet created the controls, tested
				// through label8.
				if (label8 == null) {
					return;
				}
				
				foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis){
					
					//Read Brake-Lock parameter
					uint paraID_FBLM = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Lock);
					string readelement_MPRO_BRK = this.ParaView.ParaSet.Parameter(paraID_FBLM)[0].DirectAsString;
					
					//Read Brake-Output paramater
					uint paraID_MPRO_OUTPUT_FS_MOTBRK = axis.AxisParaID((uint)ParameterList.MPRO_OUTPUT_FS_MOTBRK);
					string readelement_MPRO_OUTPUT_FS_MOTBRK = this.ParaView.ParaSet.Parameter(paraID_MPRO_OUTPUT_FS_MOTBRK)[0].DirectAsString;
					
					//Read Brake Status
					uint paraID_MPRO_BRK_Status = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Status);
					// DirectAsInt is converted to int so it can be masked below.
					int readelement_MPRO_BRK_Status = Convert.ToInt32(this.ParaView.ParaSet.Parameter(paraID_MPRO_BRK_Status)[0].DirectAsInt);
					
					// Axis Id selects the label set: 0, 1 and 2 map to axis1, axis2 and axis3. Any
					// other Id is read but not shown.
					switch(axis.Id){
						case 0:
							axis1FunctionalBrakeControl_label.Text = readelement_MPRO_OUTPUT_FS_MOTBRK;
							axis1ControlSignal_label.Text = readelement_MPRO_BRK;
							// Only bit 0 counts: status 5 (binary 101) lights the LED, while
							// status 4 (binary 100) turns it off.
							if((readelement_MPRO_BRK_Status & 1) == 1) {
								axis1BrakeOutput_led.State = true;
							} else {
								axis1BrakeOutput_led.State = false;
							}
							break;
						case 1:
							axis2FunctionalBrakeControl_label.Text = readelement_MPRO_OUTPUT_FS_MOTBRK;
							axis2ControlSignal_label.Text = readelement_MPRO_BRK;
							if((readelement_MPRO_BRK_Status & 1) == 1) {
								axis2BrakeOutput_led.State = true;
							} else {
								axis2BrakeOutput_led.State = false;
							}
							break;
						case 2:
							axis3FunctionalBrakeControl_label.Text = readelement_MPRO_OUTPUT_FS_MOTBRK;
							axis3ControlSignal_label.Text = readelement_MPRO_BRK;
							if((readelement_MPRO_BRK_Status & 1) == 1) {
								axis3BrakeOutput_led.State = true;
							} else {
								axis3BrakeOutput_led.State = false;
							}
							break;
					}
					
				}
				
			} catch (Exception err) {
				BService.Instance.MessageCollection.AddWarning(err);
			}
		}
		
		/// <summary>
		/// Fills twelve text boxes from the two channel parameters. For each element, DirectAsInt
		/// is used as an index into that element's RangeIntroAsList, so a value of 2 shows the
		/// third string of the list. Elements 0 to 2 fill the state boxes and 3 to 5 the fault
		/// boxes, channel 1 before channel 2 each time.
		/// </summary>
		private void CheckErrorText() {
			try{
				//ERROR-Ausgabe
				//Channel 1
				
				string[] SignalList1 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[0].RangeIntroAsList;
				
				long translate_int1 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[0].DirectAsInt;
				// A value outside the list raises IndexOutOfRangeException. The catch turns it
				// into a warning, and every box after this point keeps its previous text.
				STO1_Channel1_state_textbox.Text = SignalList1[translate_int1];

				//Channel 2
				string[] SignalList2 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[0].RangeIntroAsList;
				long translate_int2 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[0].DirectAsInt;
				STO1_Channel2_state_textbox.Text = SignalList2[translate_int2];

				//#### 2ter Kanal der SD0-Box
				string[] SD0_SignalList1 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[1].RangeIntroAsList;
				// Element [1] feeds the STO2 boxes and element [2] below feeds the SBC boxes, for
				// both channels.
				long SD0_translate_int1 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[1].DirectAsInt;
				STO2_Channel1_state_textbox.Text = SD0_SignalList1[SD0_translate_int1];
				string[] SD0_SignalList2 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[1].RangeIntroAsList;
				long SD0_translate_int2 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[1].DirectAsInt;
				STO2_Channel2_state_textbox.Text = SD0_SignalList2[SD0_translate_int2];

				//#### 1ter Kanal der SSR
				string[] SSR0_SignalList1 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[2].RangeIntroAsList;
				long SSR0_translate_int1 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[2].DirectAsInt;
				SBC_Channel1_state_textbox.Text = SSR0_SignalList1[SSR0_translate_int1];
				string[] SSR0_SignalList2 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[2].RangeIntroAsList;
				long SSR0_translate_int2 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[2].DirectAsInt;
				SBC_Channel2_state_textbox.Text = SSR0_SignalList2[SSR0_translate_int2];
				
				
				//FEHLERGRÜNDE-Ausgabe
				//Channel 1
				string[] SignalList3 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[3].RangeIntroAsList;
				// From here the same lookup runs on elements [3] to [5] for the fault texts.
				long translate_int3 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[3].DirectAsInt;
				STO1_Channel1_textbox.Text = SignalList3[translate_int3];

				//Channel 2
				string[] SignalList4 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[3].RangeIntroAsList;
				long translate_int4 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[3].DirectAsInt;
				STO1_Channel2_textbox.Text = SignalList4[translate_int4];

				//2ter Kanal der SD0-Box
				string[] SD0_SignalList3 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[4].RangeIntroAsList;
				long SD0_translate_int3 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[4].DirectAsInt;
				STO2_Channel1_textbox.Text = SD0_SignalList3[SD0_translate_int3];

				string[] SD0_SignalList4 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[4].RangeIntroAsList;
				long SD0_translate_int4 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[4].DirectAsInt;
				STO2_Channel2_textbox.Text = SD0_SignalList4[SD0_translate_int4];

				//1ter Kanal der SSR
				string[] SSR0_SignalList3 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[5].RangeIntroAsList;
				long SSR0_translate_int3 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel1)[5].DirectAsInt;
				SBC_Channel1_textbox.Text = SSR0_SignalList3[SSR0_translate_int3];

				string[] SSR0_SignalList4 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[5].RangeIntroAsList;
				long SSR0_translate_int4 = ParaView.ParaSet.Parameter((uint)ParameterList.DV_SAFETY_Channel2)[5].DirectAsInt;
				SBC_Channel2_textbox.Text = SSR0_SignalList4[SSR0_translate_int4];
			} catch (Exception err) {
				BService.Instance.MessageCollection.AddWarning(err);
			}
		}

		/// <summary>
		/// Shows and enables SD0_panel with no further condition once it exists; the null check
		/// covers a call before InitializeComponent.
		/// </summary>
		private void CheckSDCOption() {
			if (SD0_panel == null) {
				return;
			}
			SD0_panel.Visible = true;
			SD0_panel.Enabled = true;
		}

		
		/// <summary>
		/// Raised by the WinForms timer every 1000 ms, so the display refreshes about once per
		/// second.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Stop is called first so no further tick can start while this refresh runs. A false
			// result or a cleared controller skips both the refresh and the restart.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) {
				return;
			}
			try {
				CheckBrakeControl();
				CheckErrorText();
			} catch (Exception err) {
				// Exceptions that get past the per-method warnings are shown to the user, with
				// this form as owner.
				BService.Instance.ShowException(err, this);
			} finally {
				// Shutdown may clear the controller during the refresh; restarting only when it is
				// still set keeps a stopped view stopped.
				if (ActivateAllowedTimer != null) {
					ActivateAllowedTimer.Start();
				}
			}
		}
		
		/// <summary>
		/// components owns timer_ActivateAllowedChecker, so disposing it releases the timer as
		/// well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the controls from resources. The displayed controls sit in SD0_panel inside
		/// panel1, next to paraView1. subParaProviderPanel1 is bound to parameter 280 sub 0, and
		/// its two LEDs read bits 11 and 12 with inverse logic; the Check methods do not touch
		/// them. The timer is created in components with a 1000 ms interval and wired to
		/// timer_ActivateAllowedChecker_Tick.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_Safety));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SD0_panel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.SBC_Channel2_state_textbox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SBC_Channel1_state_textbox = new System.Windows.Forms.TextBox();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.STO2_Channel2_state_textbox = new System.Windows.Forms.TextBox();
			this.STO2_Channel1_state_textbox = new System.Windows.Forms.TextBox();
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
			this.SD0_panel.SuspendLayout();
			this.subParaProviderPanel1.SuspendLayout();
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
			this.panel1.Controls.Add(this.SD0_panel);
			this.panel1.Name = "panel1";
			// 
			// SD0_panel
			// 
			this.SD0_panel.Controls.Add(this.label1);
			this.SD0_panel.Controls.Add(this.SBC_Channel2_state_textbox);
			this.SD0_panel.Controls.Add(this.label2);
			this.SD0_panel.Controls.Add(this.SBC_Channel1_state_textbox);
			this.SD0_panel.Controls.Add(this.subParaProviderPanel1);
			this.SD0_panel.Controls.Add(this.STO2_Channel2_state_textbox);
			this.SD0_panel.Controls.Add(this.STO2_Channel1_state_textbox);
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
			this.subParaProviderPanel1.ParaId = 280u;
			this.subParaProviderPanel1.ParaSubId = 0u;
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// provided_LED2
			// 
			resources.ApplyResources(this.provided_LED2, "provided_LED2");
			this.provided_LED2.Bit = 12;
			this.provided_LED2.InverseLogic = true;
			this.provided_LED2.Name = "provided_LED2";
			// 
			// provided_LED1
			// 
			resources.ApplyResources(this.provided_LED1, "provided_LED1");
			this.provided_LED1.Bit = 11;
			this.provided_LED1.InverseLogic = true;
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
			// STO2_Channel1_state_textbox
			// 
			this.STO2_Channel1_state_textbox.BackColor = System.Drawing.SystemColors.Control;
			this.STO2_Channel1_state_textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.STO2_Channel1_state_textbox, "STO2_Channel1_state_textbox");
			this.STO2_Channel1_state_textbox.Name = "STO2_Channel1_state_textbox";
			this.STO2_Channel1_state_textbox.ReadOnly = true;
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
			this.graphicArrow2.ArrowHeadStyle = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum);
			this.graphicArrow2.ArrowHeadWidth = 9;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum);
			this.graphicArrow2.ArrowStyle = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum);
			this.graphicArrow2.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments);
			this.graphicArrow2.LabelAlignment = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments);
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
			this.graphicArrow1.ArrowHeadStyle = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum);
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum);
			this.graphicArrow1.ArrowStyle = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum);
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments);
			this.graphicArrow1.LabelAlignment = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments);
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
			this.graphicArrow13.ArrowHeadStyle = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum);
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum);
			this.graphicArrow13.ArrowStyle = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum);
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments);
			this.graphicArrow13.LabelAlignment = default(Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments);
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
			// SOCMX_Safety
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Safety mask for DR361.";
			this.DesignedBy = "John Doe";
			this.DesignedFor = "DR361";
			this.Guid = new System.Guid("f5773e86-577b-41e7-bb06-de0748d41b17");
			this.Name = "SOCMX_Safety";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.SD0_panel.ResumeLayout(false);
			this.SD0_panel.PerformLayout();
			this.subParaProviderPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
