#region Using Directives

using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEMLib;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.KernelTools;

#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
	public class AnalogChannelISA01 : SignedAppli
    {
		#region ISA0_value
		/// <summary>
		/// Idents of all selections
		/// </summary>
		public enum ISA0_value
		{
			/// <summary>
			/// 0-10V
			/// </summary>
			zero_10 = 38,
			/// <summary>
			/// Equal to Parameter FISA0, specify conversion factor and offset
			/// </summary>
			SCALE = 39,
			/// <summary>
			/// +/- 10V
			/// </summary>
			PM10V = 40,
			/// <summary>
			/// 0-20mA
			/// </summary>
			zero_20 = 41,
			/// <summary>
			/// 4-20mA
			/// </summary>
			four_20 = 42,
		}
		#endregion

		#region ParameterList
        /// <summary>
        /// Setting parameters
        /// </summary>
        public enum ParameterList
        {
			/// <summary>
			/// Analog signal assignment of set value 1 (jogging for velocity)
			/// </summary>
			ASTPR = 151,
			/// <summary>
			/// Standardizing for channel 0
			/// </summary>
			FISA0 = 180,
			/// <summary>
			/// Standardizing for channel 1
			/// </summary>
			FISA1 = 181,
		}
		#endregion

		#region Fields

        private IParaDevice device = null;
        private IParaSet paraSet = null;
		private ITimerController ActivateAllowedTimer = null;
        private int oldFISA1Value;
        private int oldastprValue;

		#endregion

		#region Constructor

		public AnalogChannelISA01()
		{   
			
			Guid = new Guid("a73891fe-7d73-43d2-a77d-77f691ee9261");

			Description = "Entry mask for analog channel ISA01";

			DesignedBy = "Alex Example";	// Optional Information			
			DesignedFor	= "ServoC";	// Optional Information			

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public AnalogChannelISA01(IDmObject group)
			: base(group)
		{
			init();
		}


		// This constructor is called if called from the explorer. Do not edit -
		//	If you want to add somtething to the construction do it in the init()
		//	method. See below.
		public AnalogChannelISA01(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}
		#endregion

		#region Init
		/// <summary>
		/// init
		/// </summary>
		private void init()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Important: This sets the ParameterView Control. This MUST be done before
			// any access to any Subpara goes. Do not remove. 
			ParaView = paraView1;
			// Set the parent control. Do not remove.
			paraView1.ParentControl = this;

			// Register this control for before close events
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			// Get the actual device
			GetActualDevice();
			// Get ParaSet of actual device
			GetParaSet();
			// Create code portion that runs specific intervals ...
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
            oldastprValue = -1;
            oldFISA1Value = -1;

            CheckFISA1();
            CheckASTPR();
		}
		private void paraView1_AfterShutDown(IParaView view)
		{	// This event is called when the window in closed
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}
		#endregion


		#region Methods
		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

        private void CheckFISA1()
        {
           // Read value of FISA1
           int FISA1value = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FISA1)[0].DirectAsDouble);
           // If FISA1 has changed from previous setting, show available options
            // 38	0-10V, FISA0 is not set as factor/offset
            // 39	SCALE, Equal to Parameter FISA0, specify conversion factor and offset
            // 40	+/-10V, FISA0 is not set as factor/offset
            // 41	0-20mA, FISA0 is not set as factor/offset
            // 42	4-20mA, FISA0 is not set as factor/offset

            if (FISA1value != oldFISA1Value)
            {
                switch (FISA1value)
                {
                    case (int)ISA0_value.zero_10:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_0_10;
                        label9.Visible = true;
                        label6.Text = Resource1._10VCorrespondsTo;
                        label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._0VCorrespondsTo;
                        label5.Visible = true;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;
                    case (int)ISA0_value.PM10V:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_10_10;
                        label9.Visible = true;
                        label6.Text = Resource1._Plus10VCorrespondsTo;
                        label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._Plus0VCorrespondsTo;
                        label5.Visible = true;
                        label11.Visible = true;
                        label8.Text = Resource1._Minus0VCorrespondsTo;
                        label8.Visible = true;
                        label12.Visible = true;
                        label7.Text = Resource1._minus10VCorrespondsTo;
                        label7.Visible = true;
                        subParaFullTextBox6.Visible = true;
                        subParaFullTextBox5.Visible = true;
                       break;
                    case (int)ISA0_value.zero_20:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_0_20mA;
                        label9.Visible = true;
                        label6.Text = Resource1._20mACorrespondsTo;
                        label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._0mACorrespondsTo;
                        label5.Visible = true;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;  
                    case (int)ISA0_value.four_20:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_4_20mA;
                        label9.Visible = true;
                        label6.Text = Resource1._20mACorrespondsTo;
                        label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._4mACorrespondsTo;
                        label5.Visible = true;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;
                    default:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.question_mark;
                        label9.Visible = false;
                        label6.Visible = false;
                        label10.Visible = false;
                        label5.Visible = false;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;
                };
                oldFISA1Value = FISA1value;
            }
        }

        private void CheckASTPR()
        {
            // Read value of ASTPR
            int ASTPRvalue = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.ASTPR)[0].DirectAsDouble);
            // If ASTPR has changed from previous setting, show available options

            if (ASTPRvalue != oldastprValue)
            {
                if (ASTPRvalue == 1)
                {
                    subParaValueLabel1.SubPara = paraSet.Parameter(852)[0]; // Torque
                    subParaUnitLabel1.SubPara = paraSet.Parameter(852)[0]; // Torque
                }
                else
                {
                    subParaValueLabel1.SubPara = paraSet.Parameter(157)[0]; // Motor speed
                    subParaUnitLabel1.SubPara = paraSet.Parameter(157)[0]; // Motor speed
                }
                oldastprValue = ASTPRvalue;
            }
        }
		#endregion

		/// <summary>
		/// Periodically refreshes the display of the FISA1 and ASTPR settings
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
			{
				return; // ensure concurrency of this event
			}
			try
            {
                CheckFISA1();
                CheckASTPR();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				if (ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}
		} //timer_ActivateAllowedChecker_Tick()

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogChannelISA01));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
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
			this.panel1.Controls.Add(this.subParaUnitLabel1);
			this.panel1.Controls.Add(this.subParaValueLabel1);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// subParaUnitLabel1
			// 
			this.subParaUnitLabel1.AutoEllipsis = true;
			this.subParaUnitLabel1.F1Enable = true;
			this.subParaUnitLabel1.IdPara = "157";
			this.subParaUnitLabel1.IdSubPara = "0";
			this.subParaUnitLabel1.Label.AutoEllipsis = true;
			this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
			this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
			this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
			this.subParaUnitLabel1.Label.Name = "label1";
			this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
			this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
			this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
			this.subParaUnitLabel1.Name = "subParaUnitLabel1";
			this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaUnitLabel1,
				this.subParaUnitLabel1.Label};
			this.subParaUnitLabel1.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "157";
			this.subParaValueLabel1.IdSubPara = "0";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaValueLabel1,
				this.subParaValueLabel1.Label};
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.label12, "label12");
			this.label12.ForeColor = System.Drawing.Color.Blue;
			this.label12.Name = "label12";
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.label11, "label11");
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Name = "label11";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.label10, "label10");
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.Name = "label10";
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.label9, "label9");
			this.label9.ForeColor = System.Drawing.Color.Blue;
			this.label9.Name = "label9";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "190";
			this.subParaFullTextBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "191";
			this.subParaFullTextBox6.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "187";
			this.subParaFullTextBox3.IdSubPara = "0";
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
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "186";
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
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// AnalogChannelISA01
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Entry mask for analog channel ISA01";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "ServoC";
			this.Guid = new System.Guid("a73891fe-7d73-43d2-a77d-77f691ee9261");
			this.Name = "AnalogChannelISA01";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
