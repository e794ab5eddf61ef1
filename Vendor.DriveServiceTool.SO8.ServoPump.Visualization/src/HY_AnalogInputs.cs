/*
 * A WinForms control derived from SignedAppli that shows parameter-bound combo boxes, option
 * buttons and text boxes on a panel beside a ParaView. The IDmObject constructor finds the device
 * by searching backward from LinkObject, then takes the first parameter set under that device,
 * then runs Init. Init builds the controls, hands paraView1 to the base ParaView property and
 * starts a timer controller that wraps a one-second WinForms timer. When paraView1 shuts down, the
 * controller is stopped and cleared, and the tick handler checks for that. The parameterless
 * constructor only sets metadata and builds the controls, with no device lookup and no timer.
 */
using Vendor.DriveServiceTool.IFrame;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
        /// <summary>
        /// Configuration tool for Servo Pump Analog Inputs
        /// </summary>
	public class HY_AnalogInputs : SignedAppli
	{

        //----------------------------------------------------------
        //Private Fields
        //----------------------------------------------------------

        private IParaDevice device;
        private IParaSet paraSet;
   
        /// <summary>
        /// Null before Init and again after paraView1 shuts down, so every use checks for null
        /// first.
        /// </summary>
        private ITimerController ActivateAllowedTimer;


        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private SubParaOptionButton subParaOptionButton2;
        private SubParaOptionButton subParaOptionButton1;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaComboBox subParaComboBox2;
        private SubParaComboBox subParaComboBox1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private SubParaOptionButton subParaOptionButton4;
        private SubParaFullTextBox subParaFullTextBox4;
        private SubParaComboBox subParaComboBox4;
        private Label label11;
        private Label label12;
        private Label label13;
        private SubParaOptionButton subParaOptionButton3;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaComboBox subParaComboBox3;
        private Label label8;
        private Label label9;
        private Label label10;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;





		#region Constructors


		public HY_AnalogInputs()
			: base()
		{
			Guid = new Guid("2d7a4589-cddc-4ab3-b95e-251696271972");

			Description = "Entry mask for analog inputs for hydraulic pump.";
			DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne Servo Pump";

			// Designer path: no device or parameter set is looked up, and no timer is started.
			InitializeComponent();
		}


		/// <summary>
		/// Used by Drive Service Tool
		/// </summary>
		/// <param name="group"></param>
		public HY_AnalogInputs(IDmObject group)
			: base(group)
		{
			// Must run before GetParaSet, which dereferences device; if no IParaDevice is found,
			// device is null and GetParaSet throws a NullReferenceException.
			GetActualDevice();
			GetParaSet();

			Init();
		}


		/// <summary>
		/// Used by Script Interpreters
		/// </summary>
		/// <param name="args"></param>
		public HY_AnalogInputs(string[] args)
			: this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
		{
		}


		#endregion

		//----------------------------------------------------------
		//Private methods
		//----------------------------------------------------------

		/// <summary>
		///    Handle dynamic controls
		/// </summary>
		private void Init()
		{
			InitializeComponent();
            
            // Controls must exist first, so InitializeComponent runs before paraView1 is handed to
            // the base class.
            ParaView = paraView1;
			paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

			// The controller is given both the WinForms timer and this control.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
        private void paraView1_AfterShutDown(IParaView view)
        {
            //---
            //Stop Timer
            //---
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field makes later ticks return at once and stops the finally block
                // from restarting the timer.
                ActivateAllowedTimer = null;
            }
        }
        private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}


		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
        /// reaction to the timer event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// The controller is stopped for the length of the handler; if Stop reports false, the
			// handler returns and leaves the timer as it is.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;

			try
			{
			}
			finally
			{
				// Restarts the timer even if the body throws, unless shutdown cleared the
				// controller in the meantime.
				if (ActivateAllowedTimer != null)
				{ ActivateAllowedTimer.Start(); }
			}
		}
        #region Auto Generated Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components owns timer_ActivateAllowedChecker, so the WinForms timer is disposed
			// here.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HY_AnalogInputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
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
			this.SuspendLayout();
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.BackgroundImage = null;
			this.paraView1.Font = null;
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.subParaOptionButton4);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.subParaComboBox4);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.subParaOptionButton3);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label10);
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
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// subParaOptionButton4
			// 
			resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
			this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton4.BackgroundImage = null;
			this.subParaOptionButton4.F1Enable = true;
			this.subParaOptionButton4.Font = null;
			this.subParaOptionButton4.IdPara = "2893";
			this.subParaOptionButton4.IdSubPara = "0";
			this.subParaOptionButton4.Name = "subParaOptionButton4";
			this.subParaOptionButton4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton4};
			this.subParaOptionButton4.ToolTipEnable = true;
			// 
			// subParaFullTextBox4
			// 
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.BackgroundImage = null;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.Font = null;
			this.subParaFullTextBox4.IdPara = "2891";
			this.subParaFullTextBox4.IdSubPara = "0";
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox4.TextBox, "subParaFullTextBox4.TextBox");
			this.subParaFullTextBox4.TextBox.BackgroundImage = null;
			this.subParaFullTextBox4.TextBox.Font = null;
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// subParaComboBox4
			// 
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.BackgroundImage = null;
			resources.ApplyResources(this.subParaComboBox4.ComboBox, "subParaComboBox4.ComboBox");
			this.subParaComboBox4.ComboBox.BackgroundImage = null;
			this.subParaComboBox4.ComboBox.Font = null;
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.Font = null;
			this.subParaComboBox4.IdPara = "2893";
			this.subParaComboBox4.IdSubPara = "0";
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox4,
        this.subParaComboBox4.ComboBox};
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.AutoEllipsis = true;
			this.label11.Font = null;
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.AutoEllipsis = true;
			this.label12.Font = null;
			this.label12.Name = "label12";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.AutoEllipsis = true;
			this.label13.Name = "label13";
			// 
			// subParaOptionButton3
			// 
			resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
			this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton3.BackgroundImage = null;
			this.subParaOptionButton3.F1Enable = true;
			this.subParaOptionButton3.Font = null;
			this.subParaOptionButton3.IdPara = "2892";
			this.subParaOptionButton3.IdSubPara = "0";
			this.subParaOptionButton3.Name = "subParaOptionButton3";
			this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton3};
			this.subParaOptionButton3.ToolTipEnable = true;
			// 
			// subParaFullTextBox3
			// 
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.BackgroundImage = null;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.Font = null;
			this.subParaFullTextBox3.IdPara = "2890";
			this.subParaFullTextBox3.IdSubPara = "0";
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox3.TextBox, "subParaFullTextBox3.TextBox");
			this.subParaFullTextBox3.TextBox.BackgroundImage = null;
			this.subParaFullTextBox3.TextBox.Font = null;
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// subParaComboBox3
			// 
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.BackgroundImage = null;
			resources.ApplyResources(this.subParaComboBox3.ComboBox, "subParaComboBox3.ComboBox");
			this.subParaComboBox3.ComboBox.BackgroundImage = null;
			this.subParaComboBox3.ComboBox.Font = null;
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.Font = null;
			this.subParaComboBox3.IdPara = "2892";
			this.subParaComboBox3.IdSubPara = "0";
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.AutoEllipsis = true;
			this.label8.Font = null;
			this.label8.Name = "label8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.AutoEllipsis = true;
			this.label9.Font = null;
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.AutoEllipsis = true;
			this.label10.Name = "label10";
			// 
			// subParaOptionButton2
			// 
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton2.BackgroundImage = null;
			this.subParaOptionButton2.F1Enable = true;
			this.subParaOptionButton2.Font = null;
			this.subParaOptionButton2.IdPara = "110";
			this.subParaOptionButton2.IdSubPara = "0";
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
			this.subParaOptionButton2.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton1.BackgroundImage = null;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.Font = null;
			this.subParaOptionButton1.IdPara = "109";
			this.subParaOptionButton1.IdSubPara = "0";
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// subParaFullTextBox2
			// 
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.BackgroundImage = null;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.Font = null;
			this.subParaFullTextBox2.IdPara = "406";
			this.subParaFullTextBox2.IdSubPara = "0";
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox2.TextBox, "subParaFullTextBox2.TextBox");
			this.subParaFullTextBox2.TextBox.BackgroundImage = null;
			this.subParaFullTextBox2.TextBox.Font = null;
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// subParaFullTextBox1
			// 
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.BackgroundImage = null;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.Font = null;
			this.subParaFullTextBox1.IdPara = "405";
			this.subParaFullTextBox1.IdSubPara = "0";
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox1.TextBox, "subParaFullTextBox1.TextBox");
			this.subParaFullTextBox1.TextBox.BackgroundImage = null;
			this.subParaFullTextBox1.TextBox.Font = null;
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// subParaComboBox2
			// 
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.BackgroundImage = null;
			resources.ApplyResources(this.subParaComboBox2.ComboBox, "subParaComboBox2.ComboBox");
			this.subParaComboBox2.ComboBox.BackgroundImage = null;
			this.subParaComboBox2.ComboBox.Font = null;
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.Font = null;
			this.subParaComboBox2.IdPara = "110";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.BackgroundImage = null;
			resources.ApplyResources(this.subParaComboBox1.ComboBox, "subParaComboBox1.ComboBox");
			this.subParaComboBox1.ComboBox.BackgroundImage = null;
			this.subParaComboBox1.ComboBox.Font = null;
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.Font = null;
			this.subParaComboBox1.IdPara = "109";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.AutoEllipsis = true;
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.AutoEllipsis = true;
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.AutoEllipsis = true;
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.AutoEllipsis = true;
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.AutoEllipsis = true;
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.AutoEllipsis = true;
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.AutoEllipsis = true;
			this.label1.Name = "label1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// HY_AnalogInputs
			// 
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Entry mask for analog inputs for hydraulic pump.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne Servo Pump";
			this.Font = null;
			this.Guid = new System.Guid("2d7a4589-cddc-4ab3-b95e-251696271972");
			this.Name = "HY_AnalogInputs";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

        }
       #endregion

        #endregion
    }
}
