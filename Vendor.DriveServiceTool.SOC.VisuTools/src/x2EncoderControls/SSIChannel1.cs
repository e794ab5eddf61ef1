/*
 * Shows and edits the SSI settings of encoder channel 1 for one axis, and runs encoder offset
 * detection from a button. The constructor finds the parameter set by searching backward from the
 * link object. Init then reads the IsLinear subindex, sets the radio buttons to match and shows
 * the matching rotative or linear panel. It also starts a timer whose ticks decide whether the
 * detection button is enabled. Close stops that timer and shuts down the ParaView.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.GeneralRessources;

using Vendor.DriveServiceTool.SOC.x2Functions;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
	public class SSIChannel1 : BasicControl
	{
		#region Def. Parameter-ID's
		/// <summary>
		/// Base parameter numbers. Control word and encoder settings go through AxisParaID to get
		/// the axis-specific id, but the system state is read with its raw number.
		/// </summary>
		public enum ParameterList
		{
			MPRO_DRVCOM_SystemState = 200,
			MPRO_DRVCOM_ControlWord = 2251,
			ENC_CH1_Settings = 2848
		}

		/// <summary>
		/// Subindices of the encoder settings parameter; only IsLinear is read or written by code
		/// here.
		/// </summary>
		public enum ENC_CH1_Settings_indices {
			Select = 0,
			IsLinear = 1,
			AbsEncoder = 2
		}
		#endregion

		#region Member Variables
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker. Close sets it to null, so any later tick returns at
		/// once and nothing restarts the timer.
		/// </summary>
		private ITimerController ActivateAllowedTimer;

		private IParaDevice device;
		private System.ComponentModel.IContainer components;
		private ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel SSILinear_panel;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox27;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Label label88;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox34;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox35;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Panel SSIRotative_panel;
		private System.Windows.Forms.Label label73;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox38;
		private System.Windows.Forms.Panel panel8;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox37;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label71;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox65;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox64;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox63;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox60;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.RadioButton SSILinear_radioButton;
		private System.Windows.Forms.RadioButton SSIRotative_radioButton;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label67;
		private ParaControlLibrary.SubParaComboBox subParaComboBox10;
		private System.Windows.Forms.Label label66;
		private ParaControlLibrary.SubParaComboBox subParaComboBox9;
		private System.Windows.Forms.Label label65;
		private ParaControlLibrary.SubParaComboBox subParaComboBox8;
		private System.Windows.Forms.Label label64;
		private ParaControlLibrary.SubParaComboBox subParaComboBox7;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Button encoderOffsetDetection_ssi_button;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label39;
		private ParaControlLibrary.SubParaTextBox subParaTextBox2;
		private System.Windows.Forms.Label label38;
		private ParaControlLibrary.SubParaTextBox subParaTextBox1;
		private System.Windows.Forms.Label label9;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox21;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

		/// <summary>
		/// Native cursor handle, created on the first successful offset detection and reused on
		/// later ones.
		/// </summary>
		IntPtr hCursor;
		#endregion

		#region Construction
		public SSIChannel1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here: ParaView and LinkObject must be set before the ParaSet lookup, and
		/// Init reads IsLinear from that ParaSet.
		/// </summary>
		public SSIChannel1(IDmObject _linkObject)
			: this()
		{
			paraView1.ParentControl = this;
			ParaView = paraView1;

			this.LinkObject = _linkObject;
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
			
			Init();
		}

		private void Init()
		{
			if (subParaFullTextBox21 == null) return;

			InitRotativeLinearRadioButtons();

			// The timer starts only after the radio buttons and panels are set up, so the first
			// enablement check runs on a page that is already configured.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		private void GetActualDevice()
		{
			device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
		private void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}
		#endregion

		/// <summary>
		/// With no axis found, isLinear stays 0 and the rotative option is selected. Calling the
		/// click handler afterwards shows the matching panel and brings the parameter in line with
		/// the radio state.
		/// </summary>
		private void InitRotativeLinearRadioButtons()
		{
			long isLinear = 0;
			IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

			if (paraAxis != null)
			{
				uint paraId = paraAxis.AxisParaID((uint) ParameterList.ENC_CH1_Settings);
				isLinear = this.ParaView.ParaSet.Parameter(paraId)[(uint) ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
			}

			// Only the value 1 means linear; 0 or any other value selects rotative.
			SSILinear_radioButton.Checked = (isLinear == 1 ? true : false);
			SSIRotative_radioButton.Checked = !SSILinear_radioButton.Checked;

			SSIRotative_Linear_radioButton_Click(SSIRotative_radioButton, new EventArgs());
		}

		#region Form-Events
		/// <summary>
		/// Shared by both radio buttons. It writes IsLinear as 0 for rotative or 1 for linear, and
		/// only when the stored value differs. The visible panel is then placed 184 pixels to the
		/// right of subParaComboBox7; for example, a combo box at (10, 40) puts the panel at (194,
		/// 40). Any exception is logged as a warning.
		/// </summary>
		private void SSIRotative_Linear_radioButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Looks up the ParaSet again before use, in case the link object's ancestry now
				// gives a different one.
				this.GetParaSet();

				IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (paraAxis != null)
				{
					long mustValue = ((SSIRotative_radioButton.Checked) ? 0 : 1);
					uint paraId = paraAxis.AxisParaID((uint) ParameterList.ENC_CH1_Settings);
					long currentValue = this.ParaView.ParaSet.Parameter(paraId)[(uint) ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
					if (mustValue != currentValue) this.ParaView.ParaSet.Parameter(paraId)[(uint) ENC_CH1_Settings_indices.IsLinear].DirectAsInt = mustValue;
				}

				System.Drawing.Point point = subParaComboBox7.Location;
				point.X += 184;

				if (SSIRotative_radioButton.Checked) {
					SSIRotative_panel.Location = point;
					SSIRotative_panel.Visible = true;
					SSILinear_panel.Visible = false;
				} else {
					SSILinear_panel.Location = point;
					SSIRotative_panel.Visible = false;
					SSILinear_panel.Visible = true;
				}
			}
			catch (Exception exc) { BService.Instance.MessageCollection.AddWarning(exc); }
		}

		/// <summary>
		/// Looks up the ParaSet and device again, clears the message buffer, passes them to
		/// x2testSignalFunctions and runs offset detection. A true result shows the hourglass
		/// cursor; a false result restores the default cursor. Cursor creation has its own catch,
		/// which only logs the failure as a warning.
		/// </summary>
		private void encoderDetection_button_Click(object sender, EventArgs e)
		{
			try
			{
				this.GetParaSet();
				this.GetActualDevice();
				AutomaticFunctionMessageBuffer.Clear();
				
				x2testSignalFunctions.Init(null, device, this.ParaView.ParaSet, this.LinkObject);
				if (x2testSignalFunctions.EncoderOffsetDetection()) {
					byte[] bytes = Files.hourglass; // Load Cursor resource into byte array
					try
					{
						// Passing false for fIcon makes the call build a cursor rather than an
						// icon; 0x00030000 is the resource format version the API expects.
						if (hCursor == IntPtr.Zero) hCursor = CreateIconFromResource(bytes, (uint)bytes.Length, false, 0x00030000);
						Cursor myNewCursor = new Cursor(hCursor);
						this.Cursor = myNewCursor;
						NewCursor(myNewCursor);
					}
					catch (Exception exc) { BService.Instance.MessageCollection.AddWarning(exc); }
				} else {
					Cursor cutCursor = Cursors.Default;
					this.Cursor = cutCursor;
				}
			}
			catch (Exception exc) { BService.Instance.MessageCollection.AddWarning(exc); }
		}
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

		/// <summary>
		/// The button is enabled only when all of these hold: bit 0x0004 of the system state is
		/// set, the axis control word has bit 0x0010 set and bit 0x0001 clear, the project and
		/// device are online, and neither control menu is locked. For example, control word 0x0011
		/// sets automaticIsActive but also isSimu, so the button is disabled.
		/// </summary>
		private void CheckEncoderInitializationButtonEnabled()
		{
			try
			{
				this.GetParaSet();
				this.GetActualDevice();

				// The system state is read at index 0 using its raw parameter id, not an
				// axis-mapped one.
				bool isAbsEnc = (this.ParaView.ParaSet.Parameter((uint) ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 0x0004) == 0x0004;

				IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				bool automaticIsActive = false;
				bool isSimu = false;

				if (paraAxis != null) 
				{
					uint paraId = paraAxis.AxisParaID((uint) ParameterList.MPRO_DRVCOM_ControlWord);
					long controlWord =this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt;

					automaticIsActive = (controlWord & 0x0010) != 0;
					isSimu = (controlWord & 0x0001) != 0;
				}

				// This is evaluated every second by the timer. A null paraAxis disables the button;
				// device can be null after GetActualDevice, which raises an exception that ends up
				// as a warning and leaves the button state unchanged.
				bool encoderDetectionButtonEnabled = BService.Instance.Project.Online && device.Online &&
					!device.ControlMenuLocked && paraAxis != null && !paraAxis.ControlMenuLocked && !isSimu && isAbsEnc && automaticIsActive;
				encoderOffsetDetection_ssi_button.Enabled = encoderDetectionButtonEnabled;
			}
			catch (Exception exc) { BService.Instance.MessageCollection.AddWarning(exc); }
		}
		#endregion

		#region Timer 'timer_ActivateAllowedChecker'
        /// <summary>
        /// Each tick stops the timer before running the check, so a slow check cannot overlap the
        /// next tick. The finally block restarts the timer unless Close has already set the field
        /// to null. If Stop returns false, the tick does nothing and the timer is not restarted
        /// here.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e) {
            if ((object)ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try
            {
                CheckEncoderInitializationButtonEnabled();
            }
			catch (Exception exc) { BService.Instance.ShowException(exc, this); }
			finally { if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start(); }
		}
		#endregion

		#region Safe Close ressources
		/// <summary>
		/// The timer is closed and set to null before ParaView shuts down, so a tick that is
		/// already queued finds the field null and returns without touching the ParaView.
		/// </summary>
		public override void Close()
		{
			base.Close ();
			if (ActivateAllowedTimer != null) { ActivateAllowedTimer.Close(); ActivateAllowedTimer = null; }

			if (ParaView != null) { ParaView.ShutDown(); }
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
				// The components container owns timer_ActivateAllowedChecker, which was created
				// with it, so disposing the container also disposes the timer.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region InitializeComponent
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SSIChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.SSILinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.subParaFullTextBox34 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox35 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.SSIRotative_panel = new System.Windows.Forms.Panel();
            this.label73 = new System.Windows.Forms.Label();
            this.subParaFullTextBox38 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox37 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.subParaFullTextBox65 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox64 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox63 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox60 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.SSILinear_radioButton = new System.Windows.Forms.RadioButton();
            this.SSIRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_ssi_button = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.SSILinear_panel.SuspendLayout();
            this.SSIRotative_panel.SuspendLayout();
            this.panel21.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // SSILinear_panel
            // 
            this.SSILinear_panel.Controls.Add(this.subParaFullTextBox27);
            this.SSILinear_panel.Controls.Add(this.label87);
            this.SSILinear_panel.Controls.Add(this.label88);
            this.SSILinear_panel.Controls.Add(this.subParaFullTextBox34);
            this.SSILinear_panel.Controls.Add(this.subParaFullTextBox35);
            this.SSILinear_panel.Controls.Add(this.label89);
            this.SSILinear_panel.Controls.Add(this.label90);
            resources.ApplyResources(this.SSILinear_panel, "SSILinear_panel");
            this.SSILinear_panel.Name = "SSILinear_panel";
            // 
            // subParaFullTextBox27
            // 
            this.subParaFullTextBox27.AutoArrange = false;
            this.subParaFullTextBox27.F1Enable = true;
            this.subParaFullTextBox27.IdPara = "2848";
            this.subParaFullTextBox27.IdSubPara = "11";
            this.subParaFullTextBox27.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox27, "subParaFullTextBox27");
            this.subParaFullTextBox27.Name = "subParaFullTextBox27";
            this.subParaFullTextBox27.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox27.TextBox
            // 
            this.subParaFullTextBox27.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox27.TextBox.Dock")));
            this.subParaFullTextBox27.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox27.TextBox.Location")));
            this.subParaFullTextBox27.TextBox.Name = "textBox1";
            this.subParaFullTextBox27.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.Size")));
            this.subParaFullTextBox27.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.TabIndex")));
            this.subParaFullTextBox27.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox27.TextBox.TextAlign")));
            this.subParaFullTextBox27.Timer_Enabled = false;
            this.subParaFullTextBox27.ToolTipEnable = true;
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // subParaFullTextBox34
            // 
            this.subParaFullTextBox34.AutoArrange = false;
            this.subParaFullTextBox34.F1Enable = true;
            this.subParaFullTextBox34.IdPara = "2848";
            this.subParaFullTextBox34.IdSubPara = "14";
            this.subParaFullTextBox34.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox34, "subParaFullTextBox34");
            this.subParaFullTextBox34.Name = "subParaFullTextBox34";
            this.subParaFullTextBox34.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox34.TextBox
            // 
            this.subParaFullTextBox34.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox34.TextBox.Dock")));
            this.subParaFullTextBox34.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox34.TextBox.Location")));
            this.subParaFullTextBox34.TextBox.Name = "textBox1";
            this.subParaFullTextBox34.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox34.TextBox.Size")));
            this.subParaFullTextBox34.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox34.TextBox.TabIndex")));
            this.subParaFullTextBox34.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox34.TextBox.TextAlign")));
            this.subParaFullTextBox34.Timer_Enabled = false;
            this.subParaFullTextBox34.ToolTipEnable = true;
            // 
            // subParaFullTextBox35
            // 
            this.subParaFullTextBox35.AutoArrange = false;
            this.subParaFullTextBox35.F1Enable = true;
            this.subParaFullTextBox35.IdPara = "2848";
            this.subParaFullTextBox35.IdSubPara = "15";
            this.subParaFullTextBox35.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox35, "subParaFullTextBox35");
            this.subParaFullTextBox35.Name = "subParaFullTextBox35";
            this.subParaFullTextBox35.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox35.TextBox
            // 
            this.subParaFullTextBox35.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox35.TextBox.Dock")));
            this.subParaFullTextBox35.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox35.TextBox.Location")));
            this.subParaFullTextBox35.TextBox.Name = "textBox1";
            this.subParaFullTextBox35.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox35.TextBox.Size")));
            this.subParaFullTextBox35.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox35.TextBox.TabIndex")));
            this.subParaFullTextBox35.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox35.TextBox.TextAlign")));
            this.subParaFullTextBox35.Timer_Enabled = false;
            this.subParaFullTextBox35.ToolTipEnable = true;
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // SSIRotative_panel
            // 
            this.SSIRotative_panel.Controls.Add(this.label73);
            this.SSIRotative_panel.Controls.Add(this.subParaFullTextBox38);
            this.SSIRotative_panel.Controls.Add(this.panel8);
            this.SSIRotative_panel.Controls.Add(this.subParaFullTextBox37);
            this.SSIRotative_panel.Controls.Add(this.label72);
            this.SSIRotative_panel.Controls.Add(this.label71);
            resources.ApplyResources(this.SSIRotative_panel, "SSIRotative_panel");
            this.SSIRotative_panel.Name = "SSIRotative_panel";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // subParaFullTextBox38
            // 
            this.subParaFullTextBox38.AutoArrange = false;
            this.subParaFullTextBox38.F1Enable = true;
            this.subParaFullTextBox38.IdPara = "2848";
            this.subParaFullTextBox38.IdSubPara = "11";
            this.subParaFullTextBox38.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox38, "subParaFullTextBox38");
            this.subParaFullTextBox38.Name = "subParaFullTextBox38";
            this.subParaFullTextBox38.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox38.TextBox
            // 
            this.subParaFullTextBox38.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox38.TextBox.Dock")));
            this.subParaFullTextBox38.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox38.TextBox.Location")));
            this.subParaFullTextBox38.TextBox.Name = "textBox1";
            this.subParaFullTextBox38.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox38.TextBox.Size")));
            this.subParaFullTextBox38.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox38.TextBox.TabIndex")));
            this.subParaFullTextBox38.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox38.TextBox.TextAlign")));
            this.subParaFullTextBox38.Timer_Enabled = false;
            this.subParaFullTextBox38.ToolTipEnable = true;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // subParaFullTextBox37
            // 
            this.subParaFullTextBox37.AutoArrange = false;
            this.subParaFullTextBox37.F1Enable = true;
            this.subParaFullTextBox37.IdPara = "2848";
            this.subParaFullTextBox37.IdSubPara = "12";
            this.subParaFullTextBox37.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox37, "subParaFullTextBox37");
            this.subParaFullTextBox37.Name = "subParaFullTextBox37";
            this.subParaFullTextBox37.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox37.TextBox
            // 
            this.subParaFullTextBox37.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox37.TextBox.Dock")));
            this.subParaFullTextBox37.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox37.TextBox.Location")));
            this.subParaFullTextBox37.TextBox.Name = "textBox1";
            this.subParaFullTextBox37.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox37.TextBox.Size")));
            this.subParaFullTextBox37.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox37.TextBox.TabIndex")));
            this.subParaFullTextBox37.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox37.TextBox.TextAlign")));
            this.subParaFullTextBox37.Timer_Enabled = false;
            this.subParaFullTextBox37.ToolTipEnable = true;
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // subParaFullTextBox65
            // 
            this.subParaFullTextBox65.AutoArrange = false;
            this.subParaFullTextBox65.F1Enable = true;
            this.subParaFullTextBox65.IdPara = "2848";
            this.subParaFullTextBox65.IdSubPara = "25";
            this.subParaFullTextBox65.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox65, "subParaFullTextBox65");
            this.subParaFullTextBox65.Name = "subParaFullTextBox65";
            this.subParaFullTextBox65.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox65.TextBox
            // 
            this.subParaFullTextBox65.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox65.TextBox.Dock")));
            this.subParaFullTextBox65.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox65.TextBox.Location")));
            this.subParaFullTextBox65.TextBox.Name = "textBox1";
            this.subParaFullTextBox65.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox65.TextBox.Size")));
            this.subParaFullTextBox65.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox65.TextBox.TabIndex")));
            this.subParaFullTextBox65.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox65.TextBox.TextAlign")));
            this.subParaFullTextBox65.Timer_Enabled = false;
            this.subParaFullTextBox65.ToolTipEnable = true;
            // 
            // subParaFullTextBox64
            // 
            this.subParaFullTextBox64.AutoArrange = false;
            this.subParaFullTextBox64.F1Enable = true;
            this.subParaFullTextBox64.IdPara = "2848";
            this.subParaFullTextBox64.IdSubPara = "24";
            this.subParaFullTextBox64.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox64, "subParaFullTextBox64");
            this.subParaFullTextBox64.Name = "subParaFullTextBox64";
            this.subParaFullTextBox64.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox64.TextBox
            // 
            this.subParaFullTextBox64.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox64.TextBox.Dock")));
            this.subParaFullTextBox64.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox64.TextBox.Location")));
            this.subParaFullTextBox64.TextBox.Name = "textBox1";
            this.subParaFullTextBox64.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox64.TextBox.Size")));
            this.subParaFullTextBox64.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox64.TextBox.TabIndex")));
            this.subParaFullTextBox64.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox64.TextBox.TextAlign")));
            this.subParaFullTextBox64.Timer_Enabled = false;
            this.subParaFullTextBox64.ToolTipEnable = true;
            // 
            // subParaFullTextBox63
            // 
            this.subParaFullTextBox63.AutoArrange = false;
            this.subParaFullTextBox63.F1Enable = true;
            this.subParaFullTextBox63.IdPara = "2848";
            this.subParaFullTextBox63.IdSubPara = "23";
            this.subParaFullTextBox63.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox63, "subParaFullTextBox63");
            this.subParaFullTextBox63.Name = "subParaFullTextBox63";
            this.subParaFullTextBox63.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox63.TextBox
            // 
            this.subParaFullTextBox63.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox63.TextBox.Dock")));
            this.subParaFullTextBox63.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox63.TextBox.Location")));
            this.subParaFullTextBox63.TextBox.Name = "textBox1";
            this.subParaFullTextBox63.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox63.TextBox.Size")));
            this.subParaFullTextBox63.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox63.TextBox.TabIndex")));
            this.subParaFullTextBox63.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox63.TextBox.TextAlign")));
            this.subParaFullTextBox63.Timer_Enabled = false;
            this.subParaFullTextBox63.ToolTipEnable = true;
            // 
            // subParaFullTextBox60
            // 
            this.subParaFullTextBox60.AutoArrange = false;
            this.subParaFullTextBox60.F1Enable = true;
            this.subParaFullTextBox60.IdPara = "2848";
            this.subParaFullTextBox60.IdSubPara = "22";
            this.subParaFullTextBox60.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox60, "subParaFullTextBox60");
            this.subParaFullTextBox60.Name = "subParaFullTextBox60";
            this.subParaFullTextBox60.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox60.TextBox
            // 
            this.subParaFullTextBox60.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox60.TextBox.Dock")));
            this.subParaFullTextBox60.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox60.TextBox.Location")));
            this.subParaFullTextBox60.TextBox.Name = "textBox1";
            this.subParaFullTextBox60.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox60.TextBox.Size")));
            this.subParaFullTextBox60.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox60.TextBox.TabIndex")));
            this.subParaFullTextBox60.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox60.TextBox.TextAlign")));
            this.subParaFullTextBox60.Timer_Enabled = false;
            this.subParaFullTextBox60.ToolTipEnable = true;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.SSILinear_radioButton);
            this.panel21.Controls.Add(this.SSIRotative_radioButton);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // SSILinear_radioButton
            // 
            resources.ApplyResources(this.SSILinear_radioButton, "SSILinear_radioButton");
            this.SSILinear_radioButton.Name = "SSILinear_radioButton";
            this.SSILinear_radioButton.TabStop = true;
            this.SSILinear_radioButton.UseVisualStyleBackColor = true;
            this.SSILinear_radioButton.Click += new System.EventHandler(this.SSIRotative_Linear_radioButton_Click);
            // 
            // SSIRotative_radioButton
            // 
            resources.ApplyResources(this.SSIRotative_radioButton, "SSIRotative_radioButton");
            this.SSIRotative_radioButton.Name = "SSIRotative_radioButton";
            this.SSIRotative_radioButton.TabStop = true;
            this.SSIRotative_radioButton.UseVisualStyleBackColor = true;
            this.SSIRotative_radioButton.Click += new System.EventHandler(this.SSIRotative_Linear_radioButton_Click);
            // 
            // label70
            // 
            this.label70.AutoEllipsis = true;
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // label69
            // 
            this.label69.AutoEllipsis = true;
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // label68
            // 
            this.label68.AutoEllipsis = true;
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label67
            // 
            this.label67.AutoEllipsis = true;
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // subParaComboBox10
            // 
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            // 
            // subParaComboBox10.ComboBox
            // 
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "2848";
            this.subParaComboBox10.IdSubPara = "21";
            this.subParaComboBox10.IsAutoTestModeActive = false;
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label66
            // 
            this.label66.AutoEllipsis = true;
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // subParaComboBox9
            // 
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            // 
            // subParaComboBox9.ComboBox
            // 
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "2848";
            this.subParaComboBox9.IdSubPara = "20";
            this.subParaComboBox9.IsAutoTestModeActive = false;
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // label65
            // 
            this.label65.AutoEllipsis = true;
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            // 
            // subParaComboBox8.ComboBox
            // 
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "2848";
            this.subParaComboBox8.IdSubPara = "19";
            this.subParaComboBox8.IsAutoTestModeActive = false;
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label64
            // 
            this.label64.AutoEllipsis = true;
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            // 
            // subParaComboBox7.ComboBox
            // 
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "2848";
            this.subParaComboBox7.IdSubPara = "18";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label63
            // 
            this.label63.AutoEllipsis = true;
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // encoderOffsetDetection_ssi_button
            // 
            this.encoderOffsetDetection_ssi_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_ssi_button, "encoderOffsetDetection_ssi_button");
            this.encoderOffsetDetection_ssi_button.Name = "encoderOffsetDetection_ssi_button";
            this.encoderOffsetDetection_ssi_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_ssi_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label39
            // 
            this.label39.AutoEllipsis = true;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "2848";
            this.subParaTextBox2.IdSubPara = "5";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // label38
            // 
            this.label38.AutoEllipsis = true;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2848";
            this.subParaTextBox1.IdSubPara = "4";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox21
            // 
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.IdPara = "2966";
            this.subParaFullTextBox21.IdSubPara = "0";
            this.subParaFullTextBox21.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox21.TextBox
            // 
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
            this.subParaFullTextBox21.TextBox.Name = "textBox1";
            this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
            this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
            this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
            this.subParaFullTextBox21.Timer_Enabled = false;
            this.subParaFullTextBox21.ToolTipEnable = true;
            // 
            // label37
            // 
            this.label37.AutoEllipsis = true;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // SSIChannel1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.SSILinear_panel);
            this.Controls.Add(this.SSIRotative_panel);
            this.Controls.Add(this.subParaFullTextBox65);
            this.Controls.Add(this.subParaFullTextBox64);
            this.Controls.Add(this.subParaFullTextBox63);
            this.Controls.Add(this.subParaFullTextBox60);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.label70);
            this.Controls.Add(this.label69);
            this.Controls.Add(this.label68);
            this.Controls.Add(this.label67);
            this.Controls.Add(this.subParaComboBox10);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.subParaComboBox9);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.subParaComboBox8);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.subParaComboBox7);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.encoderOffsetDetection_ssi_button);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.subParaTextBox2);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.subParaTextBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.subParaFullTextBox21);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.paraView1);
            this.Name = "SSIChannel1";
            this.SSILinear_panel.ResumeLayout(false);
            this.SSIRotative_panel.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion Component Designer generated code
	}
}
