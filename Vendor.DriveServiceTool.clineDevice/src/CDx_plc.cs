/*
 * Backs the PLC page of a drive service tool, mixing designer-bound parameter controls with
 * hand-written code that reads and writes a few parameters directly. Construction via init finds
 * the device and its last parameter set, starts a one-second timer and fills the run-state and
 * scan-mode radio buttons from the device. Each tick stops the timer, refreshes error codes,
 * password state, load and run state, then restarts it. Radio buttons and the password dialog
 * write back to the PLC device or parameter set, and the password writes pause parameter change
 * detection through a nesting counter.
 */
#region using
namespace Vendor.DriveServiceTool.clineDevice
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;

	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Applications;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.IFrame;
	using Vendor.DriveServiceTool.ParaApplications;
	using Vendor.DriveServiceTool.ParaControlBasics;
	using Vendor.DriveServiceTool.ParaControlLibrary;
	#endregion using
	/// <summary>
	/// Description of CDx_PLC.
	/// </summary>
	/// 
	public class CDx_PLC : SignedAppli
	{
		#region enums

		#region  ParameterList enum
		/// <summary>
		/// Parameter numbers passed to Parameter(...) by the hand-written code; the designer
		/// controls bind further numbers through their IdPara strings instead.
		/// </summary>
		public enum ParameterList: int {
			ASTPR = 151,
			AVRLD = 171,
			FISA0 = 180, 	///< 4..20mA Input Switch
			FISA1 = 181,	///< Current limit 10V Output
			PLCST = 450,
			PLCER = 469,
			EVATR = 555,
			PLCPC = 561, ///< PLC-Password comparison mode
			PLCPW = 562,
			PLCCR = 563
		}
		#endregion ParameterList enum
		#region  ISA0_value enum
		public enum ISA0_value: int {
			zero_10 = 38,
			SCALE = 39, ///< SCALE
			PM10V = 40,///< XXXScaling10flat
			zero_20 = 41, ///< Offset-Adjust
			four_20 = 42, ///< 4mA-Adjust
		}
		#endregion ISA0_value enum
		#endregion enums
	    #region OperationStatus
		long OperationStatus
		{
			get{
				return operationStatus;
			}
			set{
				operationStatus = value;
			}
		}
		/// <summary>
		/// -1 until assigned; only read and written through the OperationStatus property.
		/// </summary>
		long operationStatus = -1;
		#endregion

		IParaDevice device;				///< device
		IParaSet paraSet;				///< paraSet

		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; set to null on view shutdown, which is how the tick
		/// handler knows to stop rescheduling itself.
		/// </summary>
		ITimerController ActivateAllowedTimer;	///< TimerController for TimerIntervall
		/// <summary>
		/// Last raw PLCER value shown; -1 before the first tick so the first differing read fills
		/// the error labels.
		/// </summary>
		int oldPlcError;
		bool refreshingStatus;	///< set while the run state is shown from the device

		#region CDx_PLC
		/// <summary>
		/// A constructor without input parameters must be public
		/// </summary>
		/// <remarks>
		/// For development and testing purpose only.
		/// </remarks>
		public CDx_PLC()
		{
			#region default Values and InitializeComponents
			// Provide here default values of this object 
			//	that apply if this object is created by new
			Guid        = new Guid("6f182dc9-a973-4ac8-888a-42f419a005dc"); // AppliGuid <AppliName>
			Description = "PLC entry mask";
			this.DesignedBy = "Jan Beispiel";
			this.DesignedFor = "ServoC";
			// Do not change, place this method before init()
			InitializeComponent();
			#endregion default Values and InitializeComponents
		}

		/// <summary>
		/// A constructor with parent
		/// group must be of the type <see cref="IParaGroup"/> of a device. 
		/// </summary>
		/// <remarks>
		/// <para>A called appli can deside whether it should be accepted or should be denied.
		/// A call is a new instance of a <see cref="IDocument"/>. This appli can decide whether
		/// or not it should be displayed or accepted.<br/>
		/// For this purpose the build in method <see cref="Adopt"/> has to be overridden.</para>
		/// </remarks>
		/// <param name="group">object that calls this appli. The type of the parent
		/// must be the same type as the linkobject.
		/// </param>
		public CDx_PLC(IDmObject group):base(group)
		{
			// All runtime wiring happens here, so the parameterless constructor yields a mask with
			// no device, parameter set or timer.
			init();
		}

		/// <summary>
		/// This special constructor can be called by tools with the Searchstring of the parent.
		/// The Searchstring can be obtained by <see cref="IBaseService.Search"/> to locate the one
		/// and only active project.
		/// </summary>
		/// <param name="args">args[0] meust be the Searchstring of the parent.</param>
		public CDx_PLC(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		///  remove not required initializations but dont use any other constructor code.
		/// </summary>
		void init()
		{
			// Do not change, place this method before init()
			InitializeComponent();
			
			// The order matters: device must be found before GetParaSet, and paraSet must exist
			// before CheckOperationStatus and CheckPasswordProtectionAvailable read from it.
			this.ParaView = this.paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			GetActualDevice();
			GetParaSet();
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
			CheckOperationStatus();
			// Set after the first status read; checkErrorDiagnosis first runs on the timer, not
			// here.
			oldPlcError = -1;
			CheckPasswordProtectionAvailable();
		}
		/// <summary>
		/// Do not change, stops timer
		/// </summary>
		/// <param name="view"></param>
		void paraView1_AfterShutDown(IParaView view)
		{
			// Clearing the field as well as stopping it keeps a tick already queued from
			// restarting the timer in its finally block.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}

		/// <summary>
		/// gets current device
		/// </summary>
		void GetActualDevice()
		{
			// The as cast gives null when no IParaDevice lies above the link object, and
			// GetParaSet then throws on device.ParaSets.
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
		
		/// <summary>
		/// gets current paraset
		/// </summary>
		void GetParaSet()
		{
			// Takes the last parameter set; a device with no sets gives index -1 and an
			// IndexOutOfRangeException.
			int paraSetCount = device.ParaSets.Length;
			paraSet = device.ParaSets[paraSetCount - 1];
		}
		#endregion CDx_PLC
	    #region PlcDevice
		ISmartPlcDevice PlcDevice
		{
			get {
				// Looked up again on every access, so each handler that uses it sees the current
				// tree and throws if no ISmartPlcDevice is found.
				return LinkObject.SearchBackward(typeof(ISmartPlcDevice)) as ISmartPlcDevice;
			}
		}
		#endregion


		#region CheckLoad
		
		void CheckLoad()
		{
			try {
				// Reads subindex 13 of AVRLD through the base ParaSet property, not the paraSet
				// field, and shows it with a percent sign, e.g. 12.5 becomes "12.5%" under the
				// current culture's decimal separator.
				double processLoad = ParaSet.Parameter((int)ParameterList.AVRLD)[13].DirectAsDouble;
				string msg = string.Format("{0}%", processLoad.ToString());
				load_label.Text = msg;
			} catch (Exception ex) {
				// A failed read only adds a warning and leaves the label as it was, so the rest of
				// the tick still runs.
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		#endregion CheckLoad

		#region CheckOperationStatus
		
		void CheckOperationStatus()
		{
			// Any state other than the four handled below leaves the radio buttons as they are.
			PLC_Status eeee = PlcDevice.PLC_State;
			refreshingStatus = true;
			try {
			switch ((int)eeee) {
				// These three radio buttons are wired to CheckedChanged. Setting Checked here from
				// the device state also fires their handlers; refreshingStatus makes them skip the
				// write to the PLC.
				case (int)PLC_Status.PLC_MCMO_STOP:
					radioButton1.Checked = true;
					break;
				case (int)PLC_Status.PLC_MCMO_UNKNOWN:
					radioButton1.Checked = true;
					break;
				case (int)PLC_Status.PLC_RUN:
					radioButton2.Checked = true;
					break;
				case (int)PLC_Status.PLC_HALT:
					radioButton3.Checked = true;
					break;
			}
			} finally {
				refreshingStatus = false;
			}
			
			// Only bit 0 of EVATR subindex 2 (start) and subindex 3 (stop) is shown; e.g. 6 has
			// bit 0 clear and selects radioButton6, while 7 selects radioButton7. Convert.ToInt32
			// rounds the double and throws OverflowException outside int range.
			int operationModeStart = Convert.ToInt32(paraSet.Parameter((int)ParameterList.EVATR)[2].DirectAsDouble);
			int operationMode = operationModeStart & 1;
			if (operationMode != 0) {
				// These four buttons raise their handlers on Click, not CheckedChanged, so setting
				// Checked here writes nothing back.
				radioButton7.Checked = true;	// scanning on Cline Start
			} else {
				radioButton6.Checked = true;	// no scanning on Cline Start
			}
    
			int operationModeStop = Convert.ToInt32(paraSet.Parameter((int)ParameterList.EVATR)[3].DirectAsDouble);
			operationMode = operationModeStop & 1;
			if (operationMode != 0) {
				radioButton4.Checked = true;	// scanning on Cline Stop
			} else {
				radioButton5.Checked = true;	// no scanning on Cline Stop
			}
		}
		#endregion CheckOperationStatus

		#region switchOff_CheckedChanged
		/// <summary>
		/// disable plc
		/// </summary>
		void switchOff_CheckedChanged(object sender, EventArgs e)
		{
			if (refreshingStatus) {
				return;
			}
			// CheckedChanged fires for the button losing the check as well as the one gaining it,
			// so each of these three handlers sends its own current Checked value.
			PlcDevice.PLC_Debug_Stop = radioButton1.Checked;
		}
		#endregion switchOff_CheckedChanged

		#region start_CheckedChanged
		/// <summary>
		/// start plc
		/// </summary>
		void start_CheckedChanged(object sender, EventArgs e)
		{
			if (refreshingStatus) {
				return;
			}
			PlcDevice.PLC_Debug_Start = radioButton2.Checked;
		}
		#endregion start_CheckedChanged
		#region interrupt_CheckedChanged
		/// <summary>
		/// Interrupt plc
		/// </summary>
		void interrupt_CheckedChanged(object sender, EventArgs e)
		{
			if (refreshingStatus) {
				return;
			}
			PlcDevice.PLC_Debug_Halt = radioButton3.Checked;
		}
		#endregion interrupt_CheckedChanged

		#region checkErrorDiagnosis
		void checkErrorDiagnosis()
		{
			// PLCER subindex 0 packs three values; the labels are rewritten only when the raw
			// value changes.
			int plcError = Convert.ToInt32(paraSet.Parameter((int)ParameterList.PLCER)[0].DirectAsDouble);
			if (plcError != oldPlcError) {
				// Example: 0x03120045 splits into 3 from the top byte, 0x12 = 18 from bits 16 to
				// 23, and 0x45 = 69 from the low 16 bits. A negative raw value keeps its sign in
				// the first part because >> is arithmetic on int.
				int plcError1 = plcError >> 24;
				int plcError2 = (plcError >> 16) & 0xff;
				int plcError3 = plcError & 0xffff;
    
				label29.Text = plcError1.ToString();	// plc error
				label28.Text = plcError2.ToString();	// plc scanner error
				label25.Text = plcError3.ToString();	// plc error data
				oldPlcError = plcError;
			}
		}
		#endregion checkErrorDiagnosis

		#region operationModeStart_CheckedChanged
		void operationModeStart_CheckedChanged(object sender, EventArgs e)
		{
			// Reads the current word first so only bit 0 changes; e.g. 6 becomes 7 when
			// radioButton7 is chosen and 7 becomes 6 otherwise.
			int operationMode = Convert.ToInt32(paraSet.Parameter((int)ParameterList.EVATR)[2].DirectAsDouble);
			if (radioButton7.Checked) {
				paraSet.Parameter((int)ParameterList.EVATR)[2].DirectAsInt = operationMode | 1;
			} else {
				paraSet.Parameter((int)ParameterList.EVATR)[2].DirectAsInt = operationMode & ~1;
			}
		}
		#endregion operationModeStart_CheckedChanged

		#region operationModeStop_CheckedChanged
		void operationModeStop_CheckedChanged(object sender, EventArgs e)
		{
			// Same read-modify-write as the start handler, on EVATR subindex 3 and bit 0 only.
			int operationMode = Convert.ToInt32(paraSet.Parameter((int)ParameterList.EVATR)[3].DirectAsDouble);
			if (radioButton4.Checked) {
				paraSet.Parameter((int)ParameterList.EVATR)[3].DirectAsInt = operationMode | 1;
			} else {
				paraSet.Parameter((int)ParameterList.EVATR)[3].DirectAsInt = operationMode & ~1;
			}
		}
		#endregion operationModeStop_CheckedChanged

		#region CheckPasswordProtectionAvailable
		void CheckPasswordProtectionAvailable()
		{
			try {
				// Any exception, such as a device without PLCCR, hides the button; otherwise 0
				// offers protecting and any other value offers unprotecting.
				long passwordMode = paraSet.Parameter((int)ParameterList.PLCCR)[0].DirectAsInt;
				protect_button.Visible = true;
    
				if (passwordMode == 0) {
					protect_button.Text = Resource1.PLC_Protect;
				} else {
					protect_button.Text = Resource1.PLC_Unprotect;
				}
			} catch (Exception ex) {
				string eee = ex.Message;
				protect_button.Visible = false;
			}
		}
		#region protect_button_Click

		void protect_button_Click(object sender, EventArgs e)
		{
			// Kept in a field so PasswordDialogOnApply can read PlcPassword while the modal dialog
			// is open; the handler is removed and the dialog disposed once ShowDialog returns.
			plcPass = new PLC_Password();
			plcPass.Apply += new EventHandler(this.PasswordDialogOnApply);
			plcPass.ShowDialog(this.FindForm());
			plcPass.Apply -= new EventHandler(this.PasswordDialogOnApply);
			plcPass.Dispose();
		}
		#endregion protect_button_Click
		#region PasswordDialogOnApply
		void PasswordDialogOnApply(object obj, EventArgs ea)
		{
			try {
				// Change detection is paused for both writes and resumed in finally, so a failed
				// write still re-enables it.
				this.ParameterChangesDetectionDisable();
				
				// Writes the password first, then the comparison mode: 1 when PLCCR is currently
				// 0, 2 otherwise.
				if (paraSet.Parameter((int)ParameterList.PLCCR)[0].DirectAsInt == 0) {	
					paraSet.Parameter((int)ParameterList.PLCPW)[0].DirectAsString = plcPass.PlcPassword;
					paraSet.Parameter((int)ParameterList.PLCPC)[0].DirectAsInt = 1;
				} else {
					paraSet.Parameter((int)ParameterList.PLCPW)[0].DirectAsString = plcPass.PlcPassword;
					paraSet.Parameter((int)ParameterList.PLCPC)[0].DirectAsInt = 2;
				}
			} catch (Exception ex) {
				BService.Instance.ShowException(ex, this);
			} finally {
				ParameterChangesDetectionEnable();
			}

		}
		#endregion PasswordDialogOnApply
		#endregion CheckPasswordProtectionAvailable
		#region timer_ActivateAllowedChecker_Tick
		/// <summary>
		/// update error diagnosis
		/// </summary>
		void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null) {
				return;
			}
			// Stops the timer before the refresh so a slow parameter read cannot overlap the next
			// tick; a false return skips this tick entirely.
			if (ActivateAllowedTimer.Stop() == false) {
				return;
			}
			// Refresh order: error codes, password button, load, then run and scan state; an
			// exception skips the remaining steps and is shown to the user.
			try {
				checkErrorDiagnosis();
				CheckPasswordProtectionAvailable();
				CheckLoad();
				CheckOperationStatus();
			} catch (Exception ex) {
				BService.Instance.ShowException(ex, this);
			} finally {
				// Re-checked because the view may have shut down during the refresh and nulled the
				// field.
				if (ActivateAllowedTimer != null) {
					ActivateAllowedTimer.Start();
				}
			}
		}
		#region button1_Click
		void button1_Click(object sender, EventArgs e)
		{
			try {
				
				// Opens a SmartPlcAppli on the PLC device above the link object and registers it
				// with the editor icon.
				SmartPlcAppli smartPlcAppli = new SmartPlcAppli(LinkObject.SearchBackward(typeof(ISmartPlcDevice)) as ISmartPlcDevice);
				((IRegisterService)BService.Instance).RegisterHandler.Add(smartPlcAppli, Resource1.PlcEditorIcon);
			} catch (Exception ex) {
				BService.Instance.ShowException(ex, this);
			}
		}
		#endregion button1_Click

		#endregion timer_ActivateAllowedChecker_Tick

		#region ParameterChangesDetectionDisable
		/// <summary>
		/// Disable update timer
		/// </summary>
		protected void ParameterChangesDetectionDisable()
		{
			try {
				// Disable/enable calls nest: each disable raises callCount, and detection comes
				// back on only when the matching enables bring it to zero. The count is raised
				// before the ICom lookup, so a failed lookup still counts as one level.
				callCount++;
				ICom com = paraSet.SearchBackward(typeof(ICom)) as ICom;
		
				com.ParameterChangesDetectionEnabled = false;
			} catch (Exception ex) {
				BService.Instance.ShowException(ex, null);
			}
		}
		#endregion ParameterChangesDetectionDisable

		#region ParameterChangesDetectionEnable
		/// <summary>
		/// Enable update timer
		/// </summary>
		protected void ParameterChangesDetectionEnable()
		{
			// Uses <= 0 so extra enable calls still switch detection on rather than waiting for a
			// count that never returns to zero.
			if (--callCount <= 0) {
				ICom com = paraSet.SearchBackward(typeof(ICom)) as ICom;
		
				com.ParameterChangesDetectionEnabled = true;
			}
		}

		int callCount = 0;
		#endregion ParameterChangesDetectionEnable
		
				
		PLC_Password plcPass; //< password window
		#region test1_button_Click
		void test1_button_Click(object sender, EventArgs e)
		{
			// Looks up a fixed object below the device by Guid and opens it in the registered
			// editor.
			IDmObject idm = device.Search(new Guid("5258e078-ec5e-433b-8023-1c9b54dd38dc"));
			
			((IRegisterService)BService.Instance).EditObject(idm);
		}
		#endregion test1_button_Click
		
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the WinForms timer, so disposing it stops further ticks.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Dispose
		
		#region InitializeComponent
		
		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.clineDevice.CDx_PLC));
            this.components = new global::System.ComponentModel.Container();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.protect_button = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label27 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.test1_button = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.load_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label25
            // 
            this.label25.AccessibleDescription = null;
            this.label25.AccessibleName = null;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label28
            // 
            this.label28.AccessibleDescription = null;
            this.label28.AccessibleName = null;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            this.label29.AccessibleDescription = null;
            this.label29.AccessibleName = null;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.protect_button);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.subParaValueLabel4);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.subParaValueLabel3);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.subParaFullTextBox6);
            this.groupBox5.Controls.Add(this.subParaFullTextBox5);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // protect_button
            // 
            this.protect_button.AccessibleDescription = null;
            this.protect_button.AccessibleName = null;
            resources.ApplyResources(this.protect_button, "protect_button");
            this.protect_button.BackColor = System.Drawing.SystemColors.Control;
            this.protect_button.BackgroundImage = null;
            this.protect_button.Font = null;
            this.protect_button.Name = "protect_button";
            this.protect_button.UseVisualStyleBackColor = false;
            this.protect_button.Click += new System.EventHandler(this.protect_button_Click);
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label24
            // 
            this.label24.AccessibleDescription = null;
            this.label24.AccessibleName = null;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AccessibleDescription = null;
            this.subParaValueLabel4.AccessibleName = null;
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.BackgroundImage = null;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "553";
            this.subParaValueLabel4.IdSubPara = "0";
            // 
            // 
            // 
            this.subParaValueLabel4.Label.AccessibleDescription = null;
            this.subParaValueLabel4.Label.AccessibleName = null;
            this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.Font = null;
            this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
            this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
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
            this.subParaValueLabel4.TabStop = false;
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel4,
        this.subParaValueLabel4.Label};
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AccessibleDescription = null;
            this.subParaValueLabel3.AccessibleName = null;
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.BackgroundImage = null;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "451";
            this.subParaValueLabel3.IdSubPara = "0";
            // 
            // 
            // 
            this.subParaValueLabel3.Label.AccessibleDescription = null;
            this.subParaValueLabel3.Label.AccessibleName = null;
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.Font = null;
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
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
            this.subParaValueLabel3.TabStop = false;
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel3,
        this.subParaValueLabel3.Label};
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // label27
            // 
            this.label27.AccessibleDescription = null;
            this.label27.AccessibleName = null;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AccessibleDescription = null;
            this.subParaFullTextBox6.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.BackgroundImage = null;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "455";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            this.subParaFullTextBox6.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox6.TextBox.AccessibleName = null;
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = null;
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = null;
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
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
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AccessibleDescription = null;
            this.subParaFullTextBox5.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackgroundImage = null;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "552";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            this.subParaFullTextBox5.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox5.TextBox.AccessibleName = null;
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = null;
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = null;
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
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
            // label26
            // 
            this.label26.AccessibleDescription = null;
            this.label26.AccessibleName = null;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleDescription = null;
            this.groupBox4.AccessibleName = null;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackgroundImage = null;
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.subParaValueLabel1);
            this.groupBox4.Controls.Add(this.callParaAppli_Button2);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.subParaValueLabel2);
            this.groupBox4.Controls.Add(this.callParaAppli_Button3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            this.label17.AccessibleDescription = null;
            this.label17.AccessibleName = null;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AccessibleDescription = null;
            this.subParaValueLabel1.AccessibleName = null;
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.BackgroundImage = null;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "494";
            this.subParaValueLabel1.IdSubPara = "0";
            // 
            // 
            // 
            this.subParaValueLabel1.Label.AccessibleDescription = null;
            this.subParaValueLabel1.Label.AccessibleName = null;
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = null;
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TabStop = false;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel1,
        this.subParaValueLabel1.Label};
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.AccessibleDescription = null;
            this.callParaAppli_Button2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.BackgroundImage = null;
            this.callParaAppli_Button2.Guid = "8cc41ec1-3c49-4e90-9bf7-200f919ec537";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AccessibleDescription = null;
            this.subParaValueLabel2.AccessibleName = null;
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.BackgroundImage = null;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "494";
            this.subParaValueLabel2.IdSubPara = "1";
            // 
            // 
            // 
            this.subParaValueLabel2.Label.AccessibleDescription = null;
            this.subParaValueLabel2.Label.AccessibleName = null;
            this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.Font = null;
            this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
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
            this.subParaValueLabel2.TabStop = false;
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel2,
        this.subParaValueLabel2.Label};
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.AccessibleDescription = null;
            this.callParaAppli_Button3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.BackgroundImage = null;
            this.callParaAppli_Button3.Guid = "1892e25a-6b70-4c74-9713-0b975942c5f5";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.subParaFullTextBox3);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.radioButton5);
            this.panel3.Controls.Add(this.radioButton4);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // radioButton5
            // 
            this.radioButton5.AccessibleDescription = null;
            this.radioButton5.AccessibleName = null;
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.BackgroundImage = null;
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.operationModeStop_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AccessibleDescription = null;
            this.radioButton4.AccessibleName = null;
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.BackgroundImage = null;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.operationModeStop_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AccessibleDescription = null;
            this.label30.AccessibleName = null;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AccessibleDescription = null;
            this.subParaFullTextBox3.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.BackgroundImage = null;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "494";
            this.subParaFullTextBox3.IdSubPara = "3";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox3.TextBox.AccessibleName = null;
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = null;
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = null;
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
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
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.subParaFullTextBox2);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.radioButton6);
            this.panel4.Controls.Add(this.radioButton7);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // radioButton6
            // 
            this.radioButton6.AccessibleDescription = null;
            this.radioButton6.AccessibleName = null;
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.BackgroundImage = null;
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabStop = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.operationModeStart_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AccessibleDescription = null;
            this.radioButton7.AccessibleName = null;
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.BackgroundImage = null;
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Click += new System.EventHandler(this.operationModeStart_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label31
            // 
            this.label31.AccessibleDescription = null;
            this.label31.AccessibleName = null;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AccessibleDescription = null;
            this.subParaFullTextBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.BackgroundImage = null;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "494";
            this.subParaFullTextBox2.IdSubPara = "2";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox2.TextBox.AccessibleName = null;
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = null;
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = null;
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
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
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.test1_button);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.load_label);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.subParaFullTextBox1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // test1_button
            // 
            this.test1_button.AccessibleDescription = null;
            this.test1_button.AccessibleName = null;
            resources.ApplyResources(this.test1_button, "test1_button");
            this.test1_button.BackColor = System.Drawing.SystemColors.Control;
            this.test1_button.BackgroundImage = null;
            this.test1_button.Name = "test1_button";
            this.test1_button.UseVisualStyleBackColor = false;
            this.test1_button.Click += new System.EventHandler(this.test1_button_Click);
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Name = "panel2";
            // 
            // radioButton3
            // 
            this.radioButton3.AccessibleDescription = null;
            this.radioButton3.AccessibleName = null;
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.BackgroundImage = null;
            this.radioButton3.Font = null;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.interrupt_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AccessibleDescription = null;
            this.radioButton1.AccessibleName = null;
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.BackgroundImage = null;
            this.radioButton1.Font = null;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.switchOff_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AccessibleDescription = null;
            this.radioButton2.AccessibleName = null;
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.BackgroundImage = null;
            this.radioButton2.Font = null;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.start_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // load_label
            // 
            this.load_label.AccessibleDescription = null;
            this.load_label.AccessibleName = null;
            resources.ApplyResources(this.load_label, "load_label");
            this.load_label.Name = "load_label";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AccessibleDescription = null;
            this.subParaFullTextBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.BackgroundImage = null;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "453";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox1.TextBox.AccessibleName = null;
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = null;
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = null;
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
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
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaComboBox3
            // 
            this.subParaComboBox3.AccessibleDescription = null;
            this.subParaComboBox3.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.BackgroundImage = null;
            // 
            // 
            // 
            this.subParaComboBox3.ComboBox.AccessibleDescription = null;
            this.subParaComboBox3.ComboBox.AccessibleName = null;
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = null;
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = null;
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.Font = null;
            this.subParaComboBox3.IdPara = "452";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AccessibleDescription = null;
            this.subParaFullTextBox4.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.BackgroundImage = null;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.Font = null;
            this.subParaFullTextBox4.IdPara = "456";
            this.subParaFullTextBox4.IdSubPara = "0";
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            this.subParaFullTextBox4.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox4.TextBox.AccessibleName = null;
            this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
            this.subParaFullTextBox4.TextBox.BackgroundImage = null;
            this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Font = null;
            this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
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
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_PLC
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "PLC entry mask";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "CDx";
            this.Font = null;
            this.Guid = new System.Guid("6f182dc9-a973-4ac8-888a-42f419a005dc");
            this.Name = "CDx_PLC";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		
		#endregion InitializeComponent

		/// <summary>
		/// Assigned to the base ParaView in init and used there to hook the shutdown event.
		/// </summary>
		ParaView paraView1;
        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Ticks every 1000 ms; driven through ActivateAllowedTimer rather than started directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label load_label;
        private System.Windows.Forms.Label label2;
        private SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel2;
        private SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label14;
        private SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label15;
        CallParaAppli_Button callParaAppli_Button3;
        SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        CallParaAppli_Button callParaAppli_Button2;
        SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label27;
        SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label26;
        SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label22;
        SubParaValueLabel subParaValueLabel3;
        private System.Windows.Forms.Label label16;
        SubParaValueLabel subParaValueLabel4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button button1;
		#endregion InitializeComponent
		#region PasswordButton
		/// <summary>
		/// Its visibility and caption are reset on every tick from PLCCR.
		/// </summary>
		System.Windows.Forms.Button protect_button;
		#endregion PasswordButton
		#region Label3
		System.Windows.Forms.Label label3;
		#endregion Label3
		#region Test1_button
		System.Windows.Forms.Button test1_button;
		#endregion Test1_button
	}
}
