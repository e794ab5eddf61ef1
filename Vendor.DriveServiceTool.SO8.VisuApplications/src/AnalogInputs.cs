/*
 * Shows and edits analog-input parameters of the drive found above the linked object. The
 * constructors that take a group run init, which finds the device and then its parameter set. It
 * then reads hardware option parameter 53 and shows MIO_panel only when that value is 0xD. A
 * one-second timer repeats this check while the view is open. Each tick pauses the timer
 * controller, runs the check and resumes it. The view's shutdown event stops the controller for
 * good.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public class AnalogInputs : SignedAppli
	{
		/// <summary>
		/// Its values are parameter numbers, cast to uint when passed to paraSet.Parameter.
		/// </summary>
		public enum ParameterList {
			DV_HwOptionX12ID = 53
		}

		private IParaDevice device;
		private IParaSet paraSet;
		/// <summary>
		/// A null value means the checks have ended, set on shutdown or when the first check fails.
		/// Every tick tests it before doing anything.
		/// </summary>
		private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
		private Panel MIO_panel;
		private ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
		private ParaControlLibrary.SubParaOptionButton subParaOptionButton4;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private ParaControlLibrary.SubParaComboBox subParaComboBox3;
		private ParaControlLibrary.SubParaComboBox subParaComboBox4;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Timer timer_ActivateAllowedChecker;

		#region Constructors
		/// <summary>
		/// Builds only the controls: init is not run, so device, paraSet and the timer controller
		/// stay null.
		/// </summary>
		public AnalogInputs() {
			this.Guid = new System.Guid("8932e39f-9e42-4e64-8806-3488853de705");
			this.Description = "Analog inputs entry";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne";
			InitializeComponent();
		}

		public AnalogInputs(Vendor.DriveServiceTool.Interfaces.IDmObject group) : base (group)
		{
			init();
		}

		/// <summary>
		/// args[0] names a child of the project object; an empty array throws before the group
		/// constructor runs.
		/// </summary>
		public AnalogInputs(string[] args) : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
		{
		}
		#endregion

		#region " Initialization"
		/// <summary>
		/// The order matters: InitializeComponent creates paraView1 and the timer, and GetParaSet
		/// searches inside the device found by GetActualDevice.
		/// </summary>
		private void init()
		{
			this.InitializeComponent();
			this.ParaView = (IParaView)this.paraView1;
			this.paraView1.ParentControl = this;
			this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
			this.GetActualDevice();
			this.GetParaSet();
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
			// Checked once here so the panel is right before the first tick, one second later.
			// A failing check closes the timer again before the error is passed on.
			try {
				CheckTeckOptions();
			} catch {
				this.ActivateAllowedTimer.Close();
				this.ActivateAllowedTimer = null;
				throw;
			}
		}
		#endregion

		#region " Event Handlers"
		/// <summary>
		/// Clearing the field makes later ticks return at once and stops the finally block from
		/// restarting the timer.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Stop();
				this.ActivateAllowedTimer = null;
			}
		}
		#endregion

		#region " Methods"
		private void GetActualDevice()
		{
			// The as cast yields null when nothing matching is found, and GetParaSet would then
			// throw NullReferenceException.
			this.device = this.LinkObject.SearchBackward(typeof (Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
		}

		private void GetParaSet()
		{
			this.paraSet = this.device.SearchFirst(typeof (Vendor.DriveServiceTool.Interfaces.IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet;
		}

		private void CheckTeckOptions()
		{
			// Only the first element of the parameter is read.
			long aValue = this.paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].AsInt;
			// Point is a struct, so moving this copy leaves label7 in place; a label7 at (20,100)
			// puts the panel at (9,165).
			Point MIO_position = label7.Location;
			MIO_position.X -= 11;
			MIO_position.Y += 65;
			if ( aValue== 0xD ) // MIO card
			{
				MIO_panel.Location = MIO_position;
				MIO_panel.Visible = true;
			}
			else MIO_panel.Visible = false;
		}
		#endregion

		#region " Timer"
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// A false result from Stop also skips the check.
			if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop()) return;

			try {
				CheckTeckOptions();
			} catch (System.Exception ex) {
				// Unlike in init, a failing tick is shown to the user and the timer keeps running.
				BService.Instance.ShowException(ex, this);
			} finally {
				if (this.ActivateAllowedTimer != null) this.ActivateAllowedTimer.Start();
			}
		}
		#endregion

		#region " Windows-formularintegiertes Designer-Steuerelement"
		/// <summary>
		/// The timer was created inside components, so disposing components also disposes the
		/// timer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region " Code générée par le Concepteur d'applications Windows"
		/// <summary>
		/// The pairs subParaOptionButton1 and subParaComboBox1, and subParaOptionButton2 and
		/// subParaComboBox2, bind parameters 109 and 110. MIO_panel's controls bind subparameters 0
		/// and 1 of parameters 2716 and 2719. The timer is created disabled here;
		/// ActivateAllowedTimer.Start starts it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogInputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.MIO_panel = new System.Windows.Forms.Panel();
			this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.MIO_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.MIO_panel);
			this.panel1.Controls.Add(this.subParaOptionButton2);
			this.panel1.Controls.Add(this.subParaOptionButton1);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// MIO_panel
			// 
			this.MIO_panel.Controls.Add(this.subParaOptionButton3);
			this.MIO_panel.Controls.Add(this.subParaOptionButton4);
			this.MIO_panel.Controls.Add(this.subParaFullTextBox3);
			this.MIO_panel.Controls.Add(this.subParaFullTextBox4);
			this.MIO_panel.Controls.Add(this.subParaComboBox3);
			this.MIO_panel.Controls.Add(this.subParaComboBox4);
			this.MIO_panel.Controls.Add(this.label8);
			this.MIO_panel.Controls.Add(this.label9);
			this.MIO_panel.Controls.Add(this.label10);
			this.MIO_panel.Controls.Add(this.label11);
			this.MIO_panel.Controls.Add(this.label12);
			this.MIO_panel.Controls.Add(this.label13);
			this.MIO_panel.Controls.Add(this.label14);
			resources.ApplyResources(this.MIO_panel, "MIO_panel");
			this.MIO_panel.Name = "MIO_panel";
			// 
			// subParaOptionButton3
			// 
			this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton3.F1Enable = true;
			this.subParaOptionButton3.IdPara = "2716";
			this.subParaOptionButton3.IdSubPara = "1";
			resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
			this.subParaOptionButton3.Name = "subParaOptionButton3";
			this.subParaOptionButton3.ToolTipEnable = true;
			// 
			// subParaOptionButton4
			// 
			this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton4.F1Enable = true;
			this.subParaOptionButton4.IdPara = "2716";
			this.subParaOptionButton4.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
			this.subParaOptionButton4.Name = "subParaOptionButton4";
			this.subParaOptionButton4.ToolTipEnable = true;
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2719";
			this.subParaFullTextBox3.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2719";
			this.subParaFullTextBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// subParaComboBox3
			// 
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "2716";
			this.subParaComboBox3.IdSubPara = "1";
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// subParaComboBox4
			// 
			this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
			this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.IdPara = "2716";
			this.subParaComboBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// label8
			// 
			this.label8.AutoEllipsis = true;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label9
			// 
			this.label9.AutoEllipsis = true;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			this.label10.AutoEllipsis = true;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label11
			// 
			this.label11.AutoEllipsis = true;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label12
			// 
			this.label12.AutoEllipsis = true;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label13
			// 
			this.label13.AutoEllipsis = true;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label14
			// 
			this.label14.AutoEllipsis = true;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// subParaOptionButton2
			// 
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton2.F1Enable = true;
			this.subParaOptionButton2.IdPara = "110";
			this.subParaOptionButton2.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			this.subParaOptionButton2.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.IdPara = "109";
			this.subParaOptionButton1.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "406";
			this.subParaFullTextBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "405";
			this.subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// subParaComboBox2
			// 
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "110";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "109";
			this.subParaComboBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label7
			// 
			this.label7.AutoEllipsis = true;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label6
			// 
			this.label6.AutoEllipsis = true;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			this.label5.AutoEllipsis = true;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			this.label4.AutoEllipsis = true;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			this.label3.AutoEllipsis = true;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			this.label2.AutoEllipsis = true;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			this.label1.AutoEllipsis = true;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// AnalogInputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Analog inputs entry";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "Servo One";
			this.Guid = new System.Guid("8932e39f-9e42-4e64-8806-3488853de705");
			this.Name = "AnalogInputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.MIO_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
