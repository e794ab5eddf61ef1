/*
 * Provides a Windows Forms parameter entry mask whose designer-built labels and buttons are bound
 * to drive parameter and sub-parameter ids. The IDmObject constructor looks up the nearest
 * IParaDevice above the group and then runs init. The string-array constructor resolves its first
 * argument to a project child and chains into that constructor. init builds the controls, attaches
 * the ParaView to this mask, gives it the IParaSet found above LinkObject, and starts a timer
 * controller that ticks every 1000 ms. When the ParaView shuts down, that controller is stopped
 * and released.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

using System.Windows.Forms;
#endregion

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Motion Profile Parameter entry Mask
	/// </summary>
	public class x2MotionProfile : SignedAppli
	{
		#region Attributes

		/// <summary>
		/// Nearest IParaDevice found by SearchBackward from the linked group, or null if the cast
		/// fails.
		/// </summary>
		private IParaDevice device;

		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; null before init and after the ParaView has shut
		/// down.
		/// </summary>
		private ITimerController ActivateAllowedTimer;

		private IContainer components;
		private ParaView paraView1;
		private Panel panel1;
		private Label label1;
		private CallParaAppli_Button callParaAppli_Button1;
		private Label label2;
		private Label label3;
		private Label label4;
		private CallParaAppli_Button callParaAppli_Button2;
		private Label label5;
		private Label label6;
		private Label label7;
		private CallParaAppli_Button callParaAppli_Button5;
		private CallParaAppli_Button callParaAppli_Button6;
		private SubParaValueDescriptionLabel subParaValueDescriptionLabel4;
		private SubParaValueDescriptionLabel subParaValueDescriptionLabel3;
		private SubParaValueDescriptionLabel subParaValueDescriptionLabel2;
		private SubParaValueDescriptionLabel subParaValueDescriptionLabel1;
		private Label label8;
		private Timer timer_ActivateAllowedChecker;
		private CallParaAppli_Button callParaAppli_Button3;
		private SubParaValueLabel subParaValueLabel4;
		private SubParaValueLabel subParaValueLabel3;
		private SubParaValueLabel subParaValueLabel2;
		private SubParaValueLabel subParaValueLabel1;

		// Parameter list
		public enum ParameterList
		{
			CON_SCON_DigFilSettings = 2981,

		}

		/// <summary>
		/// subparameter indices for CON_SCALC_ObsSel
		/// </summary>
		public enum CON_SCALC_ObsSel_indices
		{
			Type = 0,
			fc_1 = 1,
			val_f1 = 2,
			fc_2 = 3,
			val_f2 = 4,
		}

		/// <summary>
		/// subparameter vals for CON_SCON_DigFilSettings_Type
		/// </summary>
		public enum CON_SCON_DigFilSettings_Type_val
		{
			OFF = 0,
			USER = 1,
			NOTCH = 2,
			NOTCH_NOTCH = 3,
			NOTCH_PT1 = 4,
			NOTCH_PT2 = 5,
			PT1 = 6,
			PT2 = 7,
			PT3 = 8,
			PT4 = 9,
			BIQUAD = 10,
		}


		#endregion

		#region Constructors and Initialization

		/// <summary>
		/// Empty constructor.
		/// </summary>
		public x2MotionProfile()
		{
			// Only sets identity fields and builds controls, so no ParaView wiring, ParaSet lookup
			// or timer start happens on this path.
			Guid = new Guid("b0b13d27-7c04-4be9-a83e-28345f3826b2");
			Description = "Motion profile entry mask.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne CM";
            InitializeComponent();
		}

		/// <summary>
		/// Constructor with linking to a IDmObject.
		/// </summary>
		/// <param name="group"></param>
		public x2MotionProfile(IDmObject group)
			:base(group)
		{
			// device
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}

		/// <summary>
		/// Constructor for CallParaAppli
		/// </summary>
		/// <param name="args"></param>
		public x2MotionProfile(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Initialization
		/// </summary>
		private void init()
		{
			// Must run first, because every later step in init reads controls it creates.
			InitializeComponent();

            paraView1.ParentControl = this;
			this.ParaView = paraView1;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet writes through this.ParaView, so the assignment to ParaView above has to
            // come before it.
            GetParaSet();

			// The timer passed here already has its 1000 ms interval and Tick handler from
			// InitializeComponent.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				// Setting this to null makes later ticks return at once and keeps the finally
				// block from restarting the timer.
				ActivateAllowedTimer = null;
			}
		}

		#endregion

		#region methods

		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

        private void GetParaSet()
        {
            // If no IParaSet is found upward, the as-cast leaves ParaSet null.
            this.ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }


		#endregion

		#region timers
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Returns early after shutdown, or when Stop reports false, so only a tick that
			// actually stopped the controller goes on to restart it.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;

			try
			{
			}
			finally
			{
				// Restarts even if the try block throws, unless shutdown has cleared the
				// controller in the meantime.
				if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
			}
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// The timer was created with this container, so disposing the container also
					// disposes the timer.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2MotionProfile));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueDescriptionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.subParaValueLabel4);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel4);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel3);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel2);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.callParaAppli_Button6);
            this.panel1.Controls.Add(this.callParaAppli_Button5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.Guid = "1e4b80d4-1e25-476f-92ea-a449df042127";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.IdPara = "2301";
            this.subParaValueLabel4.IdSubPara = "3";
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.TabStop = false;
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.IdPara = "2301";
            this.subParaValueLabel3.IdSubPara = "2";
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TabStop = false;
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.IdPara = "2301";
            this.subParaValueLabel2.IdSubPara = "1";
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TabStop = false;
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.IdPara = "2301";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TabStop = false;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel4
            // 
            this.subParaValueDescriptionLabel4.AutoEllipsis = true;
            this.subParaValueDescriptionLabel4.F1Enable = true;
            resources.ApplyResources(this.subParaValueDescriptionLabel4, "subParaValueDescriptionLabel4");
            this.subParaValueDescriptionLabel4.IdPara = "24728";
            this.subParaValueDescriptionLabel4.IdSubPara = "0";
            this.subParaValueDescriptionLabel4.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel4.Label.Dock")));
            this.subParaValueDescriptionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel4.Label.ImeMode")));
            this.subParaValueDescriptionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel4.Label.Location")));
            this.subParaValueDescriptionLabel4.Label.Name = "label1";
            this.subParaValueDescriptionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel4.Label.Size")));
            this.subParaValueDescriptionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel4.Label.TabIndex")));
            this.subParaValueDescriptionLabel4.Label.Text = resources.GetString("subParaValueDescriptionLabel4.Label.Text");
            this.subParaValueDescriptionLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel4.Name = "subParaValueDescriptionLabel4";
            this.subParaValueDescriptionLabel4.TabStop = false;
            this.subParaValueDescriptionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel4.Timer_ms = 3000;
            this.subParaValueDescriptionLabel4.ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel3
            // 
            this.subParaValueDescriptionLabel3.AutoEllipsis = true;
            this.subParaValueDescriptionLabel3.F1Enable = true;
            resources.ApplyResources(this.subParaValueDescriptionLabel3, "subParaValueDescriptionLabel3");
            this.subParaValueDescriptionLabel3.IdPara = "2963";
            this.subParaValueDescriptionLabel3.IdSubPara = "0";
            this.subParaValueDescriptionLabel3.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel3.Label.Dock")));
            this.subParaValueDescriptionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel3.Label.ImeMode")));
            this.subParaValueDescriptionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel3.Label.Location")));
            this.subParaValueDescriptionLabel3.Label.Name = "label1";
            this.subParaValueDescriptionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel3.Label.Size")));
            this.subParaValueDescriptionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel3.Label.TabIndex")));
            this.subParaValueDescriptionLabel3.Label.Text = resources.GetString("subParaValueDescriptionLabel3.Label.Text");
            this.subParaValueDescriptionLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel3.Name = "subParaValueDescriptionLabel3";
            this.subParaValueDescriptionLabel3.TabStop = false;
            this.subParaValueDescriptionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel3.Timer_ms = 3000;
            this.subParaValueDescriptionLabel3.ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel2
            // 
            this.subParaValueDescriptionLabel2.AutoEllipsis = true;
            this.subParaValueDescriptionLabel2.F1Enable = true;
            resources.ApplyResources(this.subParaValueDescriptionLabel2, "subParaValueDescriptionLabel2");
            this.subParaValueDescriptionLabel2.IdPara = "2289";
            this.subParaValueDescriptionLabel2.IdSubPara = "0";
            this.subParaValueDescriptionLabel2.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel2.Label.Dock")));
            this.subParaValueDescriptionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel2.Label.ImeMode")));
            this.subParaValueDescriptionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel2.Label.Location")));
            this.subParaValueDescriptionLabel2.Label.Name = "label1";
            this.subParaValueDescriptionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel2.Label.Size")));
            this.subParaValueDescriptionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel2.Label.TabIndex")));
            this.subParaValueDescriptionLabel2.Label.Text = resources.GetString("subParaValueDescriptionLabel2.Label.Text");
            this.subParaValueDescriptionLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel2.Name = "subParaValueDescriptionLabel2";
            this.subParaValueDescriptionLabel2.TabStop = false;
            this.subParaValueDescriptionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel2.Timer_ms = 3000;
            this.subParaValueDescriptionLabel2.ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel1
            // 
            this.subParaValueDescriptionLabel1.AutoEllipsis = true;
            this.subParaValueDescriptionLabel1.F1Enable = true;
            resources.ApplyResources(this.subParaValueDescriptionLabel1, "subParaValueDescriptionLabel1");
            this.subParaValueDescriptionLabel1.IdPara = "2288";
            this.subParaValueDescriptionLabel1.IdSubPara = "0";
            this.subParaValueDescriptionLabel1.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel1.Label.Dock")));
            this.subParaValueDescriptionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImeMode")));
            this.subParaValueDescriptionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel1.Label.Location")));
            this.subParaValueDescriptionLabel1.Label.Name = "label1";
            this.subParaValueDescriptionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel1.Label.Size")));
            this.subParaValueDescriptionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel1.Label.TabIndex")));
            this.subParaValueDescriptionLabel1.Label.Text = resources.GetString("subParaValueDescriptionLabel1.Label.Text");
            this.subParaValueDescriptionLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel1.Name = "subParaValueDescriptionLabel1";
            this.subParaValueDescriptionLabel1.TabStop = false;
            this.subParaValueDescriptionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel1.Timer_ms = 3000;
            this.subParaValueDescriptionLabel1.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // callParaAppli_Button6
            // 
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.Guid = "f6a0fe44-b13f-4cdb-8d80-f8d2a1951173";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // callParaAppli_Button5
            // 
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.Guid = "c0bcfc48-9cbd-4dfe-a457-fedc10755ae4";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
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
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = "3391bad7-0f91-4401-b456-95a13cf70065";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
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
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "a2cd39b5-4259-4381-9160-09ac70741647";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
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
            // x2MotionProfile
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motion profile entry mask.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("b0b13d27-7c04-4be9-a83e-28345f3826b2");
            this.Name = "x2MotionProfile";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
