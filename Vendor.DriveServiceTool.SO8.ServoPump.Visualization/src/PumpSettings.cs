/*
 * Provides a WinForms entry mask for hydraulic pump parameters. The mask is built on SignedAppli,
 * and its designer code binds each SubParaFullTextBox and SubParaComboBox to a parameter id and
 * sub-id (mostly 2851, plus 2840, 2843 and 2879). Two radio-button pairs each choose which of two
 * fields can be edited. The group constructor first finds the enclosing device and its parameter
 * set, then Init builds the controls, hooks the ParaView and starts a one-second checker timer,
 * which the ParaView shutdown handler stops.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;


namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
	/// <summary>
	/// Description of PumpSettings.
	/// </summary>
	public class PumpSettings : SignedAppli
	{
		#region Declaration
		/// <summary>
		/// Set by GetActualDevice; stays null when no IParaDevice is found searching backward from
		/// LinkObject.
		/// </summary>
		private  IParaDevice device;
		/// <summary>
		/// First IParaSet found under device; GetParaSet reads device, so it must run after
		/// GetActualDevice.
		/// </summary>
		private  IParaSet paraSet;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; it is nulled on shutdown, and the tick handler
		/// checks for that null.
		/// </summary>
		private  ITimerController ActivateAllowedTimer;
		private IContainer components;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private ParaView paraView1;
		private Panel panel1;
		private Label label1;
		private Panel panel2;
		private Panel panel7;
		private SubParaFullTextBox subParaFullTextBox7;
		private SubParaFullTextBox subParaFullTextBox6;
		private Label label12;
		private Label label21;
		private Label label22;
		private RadioButton displacement_radioButton;
		private RadioButton torqueConstant_radioButton;
		private Panel panel6;
		private SubParaFullTextBox subParaFullTextBox8;
		private SubParaFullTextBox subParaFullTextBox5;
		private Label label6;
		private Label label13;
		private Label label16;
		private RadioButton volume_radioButton;
		private RadioButton leakage_radioButton;
		private SubParaFullTextBox subParaFullTextBox4;
		private SubParaFullTextBox subParaFullTextBox3;
		private SubParaFullTextBox subParaFullTextBox2;
		private Label label2;
		private SubParaFullTextBox subParaFullTextBox1;
		private Label label30;
		private Label label17;
		private Label label26;
		private Panel panel3;
		private SubParaFullTextBox subParaFullTextBox9;
		private Label label3;
		private SubParaFullTextBox subParaFullTextBox13;
		private Label label10;
		private Label label11;
		private SubParaFullTextBox subParaFullTextBox12;
		private Label label8;
		private Label label9;
		private SubParaFullTextBox subParaFullTextBox10;
		private SubParaFullTextBox subParaFullTextBox11;
		private Label label5;
		private Label label7;
		private Panel panel4;
		private Panel panel5;
		private Panel panel8;
		private Label label14;
		private Panel panel9;
		private SubParaFullTextBox subParaFullTextBox14;
		private SubParaFullTextBox subParaFullTextBox15;
		private Label label18;
		private Label label19;
		private Label label4;
		private SubParaComboBox subParaComboBox1;
		private Label label15;
		private SubParaComboBox subParaComboBox3;
		private SubParaFullTextBox subParaFullTextBox16;
		private Label label20;
		#endregion




		#region Constructor
		//------------------------
		//  CONSTRUCTOR
		//------------------------
		public PumpSettings()
		{
			// Sets only identity metadata and controls; no device lookup, ParaView hookup or timer
			// start happens on this path.
			Guid =new Guid("368d12ff-3f0b-457c-acd4-1a592fcd03d1");
			Description="Hydraulic pump settings entry mask.";
			DesignedBy="Jane Developer";
			DesignedFor="ServoOne";
			InitializeComponent();
		}//BT00
		//-----------------------------------------------------

		public PumpSettings(IDmObject group) : base (group)
		{
			//
			//  This constructor is called while setting up the device tree
			//  or by the initialization procedure => rebuild Settings!!!
			//
			GetActualDevice();					  // rebuild device
			// Order matters: the parameter set search starts from the device found on the previous
			// line.
			GetParaSet();					      // rebuild parameter set
			Init();
		}//EG01
		//-----------------------------------------------------

		public PumpSettings(string[] args) : this(Service.Project.ChildAt(args[0]))
		{}//BT01
		#endregion


		#region Subrountines
		/// <summary>
		/// InitializeComponent must come first because every control used below is created there.
		/// </summary>
		private void Init()
		{
			//
			InitializeComponent();
			//
			ParaView=paraView1;
			paraView1.ParentControl=this;
			paraView1.AfterShutDown+=new IParaViewHandler (paraView1_AfterShutDown);
			//
			displacement_radioButton.Checked = true;
			// Setting Checked raises CheckedChanged, so each field pair gets its enabled state
			// before the mask is shown.
			volume_radioButton.Checked = true;
			//
			ActivateAllowedTimer=Service.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
			//
		}//PM00
		//-----------------------------------------------------

		private void paraView1_AfterShutDown(IParaView view)
		{
			// The null check lets a second shutdown pass without touching a released controller.
			if (ActivateAllowedTimer!=null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer=null;
			}
		}//PM00
		//-----------------------------------------------------
		//
		//  device
		//

		private void GetActualDevice()
		{
			device=LinkObject.SearchBackward (typeof(IParaDevice)) as IParaDevice;
		}//EM


		private void GetParaSet()
		{
			// look for parameter set
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}//EM
		#endregion



		#region Control-Events
		//
		//  Rb_CheckedChanged
		//
		void displacement_radioButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Both displacement_radioButton and torqueConstant_radioButton raise this handler,
				// but it reads only displacement_radioButton. For example, choosing torque
				// constant disables subParaFullTextBox6 (sub-id 0) and enables subParaFullTextBox7
				// (sub-id 1).
				if (displacement_radioButton.Checked)
				{
					subParaFullTextBox6.Enabled = true;
					label12.Enabled = true;
					subParaFullTextBox7.Enabled = false;
					label21.Enabled = false;    
				}
				else
				{
					subParaFullTextBox6.Enabled = false;
					label12.Enabled = false;
					subParaFullTextBox7.Enabled = true;
					label21.Enabled = true;    
				}
			}
			catch (Exception e1)
			{
				// The exception is logged as a warning and does not leave the UI event.
				Service.MessageCollection.AddWarning(e1);
			}
		}//EM00
		//-----------------------------------------------------

		//
		//  Hydraulic Pump Volume
		//
		void volume_radioButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Same pattern for volume and leakage: volume checked enables subParaFullTextBox5
				// (sub-id 4) and disables subParaFullTextBox8 (sub-id 11).
				if (volume_radioButton.Checked)
				{
					subParaFullTextBox5.Enabled = true;
					label6.Enabled = true;
					subParaFullTextBox8.Enabled = false;
					label13.Enabled = false;    
				}
				else
				{
					subParaFullTextBox5.Enabled = false;
					label6.Enabled = false;
					subParaFullTextBox8.Enabled = true;
					label13.Enabled = true;    
				}
			}
			catch (Exception e1)
			{
				Service.MessageCollection.AddWarning(e1);
			}
		}//EM00
		#endregion



		#region Events
		//====================================

		void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// The timer is paused while a tick runs and skipped once shutdown has cleared it; the
			// finally block restarts it unless it was cleared meanwhile.
			if (ActivateAllowedTimer==null || !ActivateAllowedTimer.Stop()) return;
			try
			{
			}
			finally
			{
				if (ActivateAllowedTimer!=null) ActivateAllowedTimer.Start();
			}
		}//EM
		//-----------------------------------------------------

		#endregion

		protected override void Dispose(bool disposing)
		{
			// components owns the checker timer, so disposing it releases the timer too.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Creates the controls, applies layout from resources, binds each control through
		/// IdPara/IdSubPara and wires both radio pairs to their CheckedChanged handlers; the combo
		/// boxes use a 5000 ms Timer_ms.
		/// </summary>
		private void InitializeComponent() {
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(PumpSettings));
			this.timer_ActivateAllowedChecker = new global::System.Windows.Forms.Timer(this.components);
			this.paraView1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.subParaFullTextBox16 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label20 = new global::System.Windows.Forms.Label();
			this.panel9 = new global::System.Windows.Forms.Panel();
			this.subParaFullTextBox14 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox15 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label18 = new global::System.Windows.Forms.Label();
			this.label19 = new global::System.Windows.Forms.Label();
			this.label4 = new global::System.Windows.Forms.Label();
			this.subParaComboBox1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label15 = new global::System.Windows.Forms.Label();
			this.subParaComboBox3 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.panel8 = new global::System.Windows.Forms.Panel();
			this.label14 = new global::System.Windows.Forms.Label();
			this.panel5 = new global::System.Windows.Forms.Panel();
			this.panel4 = new global::System.Windows.Forms.Panel();
			this.subParaFullTextBox13 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label10 = new global::System.Windows.Forms.Label();
			this.label11 = new global::System.Windows.Forms.Label();
			this.subParaFullTextBox12 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new global::System.Windows.Forms.Label();
			this.label9 = new global::System.Windows.Forms.Label();
			this.subParaFullTextBox10 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox11 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.label7 = new global::System.Windows.Forms.Label();
			this.panel3 = new global::System.Windows.Forms.Panel();
			this.subParaFullTextBox9 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label3 = new global::System.Windows.Forms.Label();
			this.panel7 = new global::System.Windows.Forms.Panel();
			this.subParaFullTextBox7 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox6 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label12 = new global::System.Windows.Forms.Label();
			this.label21 = new global::System.Windows.Forms.Label();
			this.label22 = new global::System.Windows.Forms.Label();
			this.displacement_radioButton = new global::System.Windows.Forms.RadioButton();
			this.torqueConstant_radioButton = new global::System.Windows.Forms.RadioButton();
			this.panel6 = new global::System.Windows.Forms.Panel();
			this.subParaFullTextBox8 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox5 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new global::System.Windows.Forms.Label();
			this.label13 = new global::System.Windows.Forms.Label();
			this.label16 = new global::System.Windows.Forms.Label();
			this.volume_radioButton = new global::System.Windows.Forms.RadioButton();
			this.leakage_radioButton = new global::System.Windows.Forms.RadioButton();
			this.subParaFullTextBox4 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox3 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox2 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label2 = new global::System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label30 = new global::System.Windows.Forms.Label();
			this.label17 = new global::System.Windows.Forms.Label();
			this.label26 = new global::System.Windows.Forms.Label();
			this.panel2 = new global::System.Windows.Forms.Panel();
			this.label1 = new global::System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			//
			// timer_ActivateAllowedChecker
			//
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new global::System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			//
			// paraView1
			//
			this.paraView1.BackColor = global::System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			//
			// panel1
			//
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.subParaFullTextBox16);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Controls.Add(this.panel9);
			this.panel1.Controls.Add(this.subParaFullTextBox14);
			this.panel1.Controls.Add(this.subParaFullTextBox15);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.panel8);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.subParaFullTextBox13);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.subParaFullTextBox12);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.subParaFullTextBox10);
			this.panel1.Controls.Add(this.subParaFullTextBox11);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.subParaFullTextBox9);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label30);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.label26);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			//
			// subParaFullTextBox16
			//
			this.subParaFullTextBox16.AutoArrange = false;
			this.subParaFullTextBox16.F1Enable = true;
			this.subParaFullTextBox16.IdPara = "2879";
			this.subParaFullTextBox16.IdSubPara = "2";
			this.subParaFullTextBox16.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
			this.subParaFullTextBox16.Name = "subParaFullTextBox16";
			this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox16.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
			this.subParaFullTextBox16.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
			this.subParaFullTextBox16.TextBox.Name = "textBox1";
			this.subParaFullTextBox16.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
			this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
			this.subParaFullTextBox16.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
			this.subParaFullTextBox16.Timer_Enabled = false;
			this.subParaFullTextBox16.ToolTipEnable = true;
			//
			// label20
			//
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			//
			// panel9
			//
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Name = "panel9";
			//
			// subParaFullTextBox14
			//
			this.subParaFullTextBox14.AutoArrange = false;
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "2851";
			this.subParaFullTextBox14.IdSubPara = "14";
			this.subParaFullTextBox14.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
			this.subParaFullTextBox14.Name = "subParaFullTextBox14";
			this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox14.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
			this.subParaFullTextBox14.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
			this.subParaFullTextBox14.TextBox.Name = "textBox1";
			this.subParaFullTextBox14.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
			this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
			this.subParaFullTextBox14.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
			this.subParaFullTextBox14.Timer_Enabled = false;
			this.subParaFullTextBox14.ToolTipEnable = true;
			//
			// subParaFullTextBox15
			//
			this.subParaFullTextBox15.AutoArrange = false;
			this.subParaFullTextBox15.F1Enable = true;
			this.subParaFullTextBox15.IdPara = "2851";
			this.subParaFullTextBox15.IdSubPara = "15";
			this.subParaFullTextBox15.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
			this.subParaFullTextBox15.Name = "subParaFullTextBox15";
			this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox15.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
			this.subParaFullTextBox15.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
			this.subParaFullTextBox15.TextBox.Name = "textBox1";
			this.subParaFullTextBox15.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
			this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
			this.subParaFullTextBox15.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
			this.subParaFullTextBox15.Timer_Enabled = false;
			this.subParaFullTextBox15.ToolTipEnable = true;
			//
			// label18
			//
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			//
			// label19
			//
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			//
			// label4
			//
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			//
			// subParaComboBox1
			//
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			//
			// 
			// 
			this.subParaComboBox1.ComboBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "2840";
			this.subParaComboBox1.IdSubPara = "14";
			this.subParaComboBox1.IsAutoTestModeActive = false;
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.Timer_ms = 5000;
			this.subParaComboBox1.ToolTipEnable = true;
			//
			// label15
			//
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			//
			// subParaComboBox3
			//
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			//
			// 
			// 
			this.subParaComboBox3.ComboBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "2840";
			this.subParaComboBox3.IdSubPara = "15";
			this.subParaComboBox3.IsAutoTestModeActive = false;
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.Timer_ms = 5000;
			this.subParaComboBox3.ToolTipEnable = true;
			//
			// panel8
			//
			this.panel8.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			//
			// label14
			//
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			//
			// panel5
			//
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Name = "panel5";
			//
			// panel4
			//
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Name = "panel4";
			//
			// subParaFullTextBox13
			//
			this.subParaFullTextBox13.AutoArrange = false;
			this.subParaFullTextBox13.F1Enable = true;
			this.subParaFullTextBox13.IdPara = "2843";
			this.subParaFullTextBox13.IdSubPara = "13";
			this.subParaFullTextBox13.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
			this.subParaFullTextBox13.Name = "subParaFullTextBox13";
			this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox13.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
			this.subParaFullTextBox13.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
			this.subParaFullTextBox13.TextBox.Name = "textBox1";
			this.subParaFullTextBox13.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
			this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
			this.subParaFullTextBox13.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
			this.subParaFullTextBox13.Timer_Enabled = false;
			this.subParaFullTextBox13.ToolTipEnable = true;
			//
			// label10
			//
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			//
			// label11
			//
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			//
			// subParaFullTextBox12
			//
			this.subParaFullTextBox12.AutoArrange = false;
			this.subParaFullTextBox12.F1Enable = true;
			this.subParaFullTextBox12.IdPara = "2851";
			this.subParaFullTextBox12.IdSubPara = "8";
			this.subParaFullTextBox12.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
			this.subParaFullTextBox12.Name = "subParaFullTextBox12";
			this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox12.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
			this.subParaFullTextBox12.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
			this.subParaFullTextBox12.TextBox.Name = "textBox1";
			this.subParaFullTextBox12.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
			this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
			this.subParaFullTextBox12.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
			this.subParaFullTextBox12.Timer_Enabled = false;
			this.subParaFullTextBox12.ToolTipEnable = true;
			//
			// label8
			//
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			//
			// label9
			//
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			//
			// subParaFullTextBox10
			//
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.IdPara = "2851";
			this.subParaFullTextBox10.IdSubPara = "7";
			this.subParaFullTextBox10.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox10.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
			this.subParaFullTextBox10.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
			this.subParaFullTextBox10.TextBox.Name = "textBox1";
			this.subParaFullTextBox10.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
			this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
			this.subParaFullTextBox10.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
			this.subParaFullTextBox10.Timer_Enabled = false;
			this.subParaFullTextBox10.ToolTipEnable = true;
			//
			// subParaFullTextBox11
			//
			this.subParaFullTextBox11.AutoArrange = false;
			this.subParaFullTextBox11.F1Enable = true;
			this.subParaFullTextBox11.IdPara = "2851";
			this.subParaFullTextBox11.IdSubPara = "10";
			this.subParaFullTextBox11.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
			this.subParaFullTextBox11.Name = "subParaFullTextBox11";
			this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox11.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
			this.subParaFullTextBox11.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
			this.subParaFullTextBox11.TextBox.Name = "textBox1";
			this.subParaFullTextBox11.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
			this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
			this.subParaFullTextBox11.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
			this.subParaFullTextBox11.Timer_Enabled = false;
			this.subParaFullTextBox11.ToolTipEnable = true;
			//
			// label5
			//
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			//
			// label7
			//
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			//
			// panel3
			//
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			//
			// subParaFullTextBox9
			//
			this.subParaFullTextBox9.AutoArrange = false;
			this.subParaFullTextBox9.F1Enable = true;
			this.subParaFullTextBox9.IdPara = "2851";
			this.subParaFullTextBox9.IdSubPara = "9";
			this.subParaFullTextBox9.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
			this.subParaFullTextBox9.Name = "subParaFullTextBox9";
			this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox9.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
			this.subParaFullTextBox9.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
			this.subParaFullTextBox9.TextBox.Name = "textBox1";
			this.subParaFullTextBox9.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
			this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
			this.subParaFullTextBox9.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
			this.subParaFullTextBox9.Timer_Enabled = false;
			this.subParaFullTextBox9.ToolTipEnable = true;
			//
			// label3
			//
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			//
			// panel7
			//
			this.panel7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.subParaFullTextBox7);
			this.panel7.Controls.Add(this.subParaFullTextBox6);
			this.panel7.Controls.Add(this.label12);
			this.panel7.Controls.Add(this.label21);
			this.panel7.Controls.Add(this.label22);
			this.panel7.Controls.Add(this.displacement_radioButton);
			this.panel7.Controls.Add(this.torqueConstant_radioButton);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			//
			// subParaFullTextBox7
			//
			this.subParaFullTextBox7.AutoArrange = false;
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.IdPara = "2851";
			this.subParaFullTextBox7.IdSubPara = "1";
			this.subParaFullTextBox7.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
			this.subParaFullTextBox7.Name = "subParaFullTextBox7";
			this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox7.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
			this.subParaFullTextBox7.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
			this.subParaFullTextBox7.TextBox.Name = "textBox1";
			this.subParaFullTextBox7.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
			this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
			this.subParaFullTextBox7.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
			this.subParaFullTextBox7.Timer_Enabled = false;
			this.subParaFullTextBox7.ToolTipEnable = true;
			//
			// subParaFullTextBox6
			//
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "2851";
			this.subParaFullTextBox6.IdSubPara = "0";
			this.subParaFullTextBox6.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox6.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			//
			// label12
			//
			this.label12.AutoEllipsis = true;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			//
			// label21
			//
			this.label21.AutoEllipsis = true;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			//
			// label22
			//
			this.label22.AutoEllipsis = true;
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			//
			// displacement_radioButton
			//
			resources.ApplyResources(this.displacement_radioButton, "displacement_radioButton");
			this.displacement_radioButton.Name = "displacement_radioButton";
			this.displacement_radioButton.TabStop = true;
			this.displacement_radioButton.UseVisualStyleBackColor = true;
			this.displacement_radioButton.CheckedChanged += new global::System.EventHandler(this.displacement_radioButton_Click);
			//
			// torqueConstant_radioButton
			//
			resources.ApplyResources(this.torqueConstant_radioButton, "torqueConstant_radioButton");
			this.torqueConstant_radioButton.Name = "torqueConstant_radioButton";
			this.torqueConstant_radioButton.TabStop = true;
			this.torqueConstant_radioButton.UseVisualStyleBackColor = true;
			this.torqueConstant_radioButton.CheckedChanged += new global::System.EventHandler(this.displacement_radioButton_Click);
			//
			// panel6
			//
			this.panel6.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.subParaFullTextBox8);
			this.panel6.Controls.Add(this.subParaFullTextBox5);
			this.panel6.Controls.Add(this.label6);
			this.panel6.Controls.Add(this.label13);
			this.panel6.Controls.Add(this.label16);
			this.panel6.Controls.Add(this.volume_radioButton);
			this.panel6.Controls.Add(this.leakage_radioButton);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			//
			// subParaFullTextBox8
			//
			this.subParaFullTextBox8.AutoArrange = false;
			this.subParaFullTextBox8.F1Enable = true;
			this.subParaFullTextBox8.IdPara = "2851";
			this.subParaFullTextBox8.IdSubPara = "11";
			this.subParaFullTextBox8.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
			this.subParaFullTextBox8.Name = "subParaFullTextBox8";
			this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox8.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
			this.subParaFullTextBox8.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
			this.subParaFullTextBox8.TextBox.Name = "textBox1";
			this.subParaFullTextBox8.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
			this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
			this.subParaFullTextBox8.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
			this.subParaFullTextBox8.Timer_Enabled = false;
			this.subParaFullTextBox8.ToolTipEnable = true;
			//
			// subParaFullTextBox5
			//
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "2851";
			this.subParaFullTextBox5.IdSubPara = "4";
			this.subParaFullTextBox5.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox5.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			//
			// label6
			//
			this.label6.AutoEllipsis = true;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			//
			// label13
			//
			this.label13.AutoEllipsis = true;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			//
			// label16
			//
			this.label16.AutoEllipsis = true;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			//
			// volume_radioButton
			//
			resources.ApplyResources(this.volume_radioButton, "volume_radioButton");
			this.volume_radioButton.Name = "volume_radioButton";
			this.volume_radioButton.TabStop = true;
			this.volume_radioButton.UseVisualStyleBackColor = true;
			this.volume_radioButton.CheckedChanged += new global::System.EventHandler(this.volume_radioButton_Click);
			//
			// leakage_radioButton
			//
			resources.ApplyResources(this.leakage_radioButton, "leakage_radioButton");
			this.leakage_radioButton.Name = "leakage_radioButton";
			this.leakage_radioButton.TabStop = true;
			this.leakage_radioButton.UseVisualStyleBackColor = true;
			this.leakage_radioButton.CheckedChanged += new global::System.EventHandler(this.volume_radioButton_Click);
			//
			// subParaFullTextBox4
			//
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2851";
			this.subParaFullTextBox4.IdSubPara = "2";
			this.subParaFullTextBox4.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox4.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			//
			// subParaFullTextBox3
			//
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2851";
			this.subParaFullTextBox3.IdSubPara = "3";
			this.subParaFullTextBox3.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox3.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			//
			// subParaFullTextBox2
			//
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "2851";
			this.subParaFullTextBox2.IdSubPara = "5";
			this.subParaFullTextBox2.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox2.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			//
			// label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			// subParaFullTextBox1
			//
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "2851";
			this.subParaFullTextBox1.IdSubPara = "6";
			this.subParaFullTextBox1.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			//
			// 
			// 
			this.subParaFullTextBox1.TextBox.Dock = ((global::System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((global::System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((global::System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((global::System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			//
			// label30
			//
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			//
			// label17
			//
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			//
			// label26
			//
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			//
			// panel2
			//
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Name = "panel2";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			// PumpSettings
			//
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Hydraulic pump settings entry mask.";
			this.DesignedBy = "Jane Developer";
			this.DesignedFor = "ServoOne";
			this.Guid = new global::System.Guid("368d12ff-3f0b-457c-acd4-1a592fcd03d1");
			this.Name = "PumpSettings";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
