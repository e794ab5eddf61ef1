/*
 * A parameter screen derived from SignedAppli that places drive parameter labels, option buttons
 * and buttons that open other applications by Guid on one panel next to a ParaView. The group
 * constructor passes the group to the base and builds the controls. It then publishes paraView1
 * through the inherited ParaView property, with this form as its parent, and runs Init to give the
 * four exponent labels their unit keys. The string-array constructor looks up the group by name in
 * the current project and chains to that constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.S08.VisuTools;
using Vendor.DriveServiceTool.SO8Kernel;



namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// Motion profile entry view.
    /// </summary>
	public class MotionProfile : SignedAppli
	{
		private System.ComponentModel.IContainer components;

		#region designer generated code
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel1;

        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel subParaValueExponentLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel subParaValueExponentLabel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel subParaValueExponentLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel subParaValueExponentLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
        /// <summary>
        /// Option buttons 1 and 7 bind the same parameter ids as description labels 2 and 1 (165
        /// and 159). They poll every 500 ms, while the description labels use 3000 ms.
        /// </summary>
        private SubParaOptionButton subParaOptionButton1;
        private SubParaOptionButton subParaOptionButton7;
		#endregion

		/// <summary>
		/// Builds the controls only. ParaView is not assigned and Init does not run, so the
		/// exponent labels keep the UnitKey values set in InitializeComponent.
		/// </summary>
		public MotionProfile()
		{
			InitializeComponent();
		}

		public MotionProfile(IDmObject group) : base(group)
		{
			InitializeComponent();
			// paraView1 is created inside InitializeComponent and is null until then, so this
			// assignment must come after that call.
			ParaView = (IParaView)paraView1;
			paraView1.ParentControl = this;

			// Init writes to exponent labels created by InitializeComponent, so it must run after
			// that call.
			Init();
		}

		/// <summary>
		/// args[0] names the project child to load. An empty array throws IndexOutOfRangeException
		/// before the base constructor runs.
		/// </summary>
		public MotionProfile(String[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
			// The chained constructor has already run Init, so this call assigns the same four
			// unit keys again.
			Init();
		}

		private void Init()
		{
            // Replaces the UnitKey set in InitializeComponent. Each key pairs with its label's
            // IdPara: label1 is 284, label2 is 287, label3 is 290 and label4 is 293.
            subParaValueExponentLabel1.UnitKey = ServoOne.Unit_Position_Key;
            subParaValueExponentLabel2.UnitKey = ServoOne.Unit_Speed_Key;
            subParaValueExponentLabel3.UnitKey = ServoOne.Unit_Acceleration_Key;
            subParaValueExponentLabel4.UnitKey = ServoOne.Unit_Torque_Key;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only when disposing is true, that is, on an explicit Dispose
			// rather than from a finalizer. base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region designer code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionProfile));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueExponentLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel();
            this.subParaValueExponentLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel();
            this.subParaValueExponentLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel();
            this.subParaValueExponentLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueExponentLabel();
            this.subParaValueDescriptionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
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
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.subParaOptionButton7);
            this.panel1.Controls.Add(this.callParaAppli_Button8);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaValueLabel4);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.subParaValueExponentLabel4);
            this.panel1.Controls.Add(this.subParaValueExponentLabel3);
            this.panel1.Controls.Add(this.subParaValueExponentLabel2);
            this.panel1.Controls.Add(this.subParaValueExponentLabel1);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel4);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel3);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel2);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel1);
            this.panel1.Controls.Add(this.callParaAppli_Button7);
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
            // callParaAppli_Button8
            // 
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.Guid = "5d6c2743-6150-4b12-848c-6688ded9e125";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.IdPara = "295";
            this.subParaValueLabel4.IdSubPara = "0";
            // 
            // subParaValueLabel4.Label
            // 
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.IdPara = "292";
            this.subParaValueLabel3.IdSubPara = "0";
            // 
            // subParaValueLabel3.Label
            // 
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.IdPara = "289";
            this.subParaValueLabel2.IdSubPara = "0";
            // 
            // subParaValueLabel2.Label
            // 
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.IdPara = "286";
            this.subParaValueLabel1.IdSubPara = "0";
            // 
            // subParaValueLabel1.Label
            // 
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // subParaValueExponentLabel4
            // 
            this.subParaValueExponentLabel4.AutoEllipsis = true;
            this.subParaValueExponentLabel4.F1Enable = true;
            resources.ApplyResources(this.subParaValueExponentLabel4, "subParaValueExponentLabel4");
            this.subParaValueExponentLabel4.IdPara = "293";
            this.subParaValueExponentLabel4.IdSubPara = "0";
            // 
            // subParaValueExponentLabel4.Label
            // 
            this.subParaValueExponentLabel4.Label.AutoEllipsis = true;
            this.subParaValueExponentLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueExponentLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueExponentLabel4.Label.ImeMode")));
            this.subParaValueExponentLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueExponentLabel4.Label.Location")));
            this.subParaValueExponentLabel4.Label.Name = "label1";
            this.subParaValueExponentLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueExponentLabel4.Label.Size")));
            this.subParaValueExponentLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueExponentLabel4.Label.TabIndex")));
            this.subParaValueExponentLabel4.Label.Text = resources.GetString("subParaValueExponentLabel4.Label.Text");
            this.subParaValueExponentLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueExponentLabel4.Name = "subParaValueExponentLabel4";
            this.subParaValueExponentLabel4.TabStop = false;
            this.subParaValueExponentLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueExponentLabel4.Timer_ms = 1000;
            this.subParaValueExponentLabel4.ToolTipEnable = true;
            this.subParaValueExponentLabel4.UnitKey = "";
            // 
            // subParaValueExponentLabel3
            // 
            this.subParaValueExponentLabel3.AutoEllipsis = true;
            this.subParaValueExponentLabel3.F1Enable = true;
            resources.ApplyResources(this.subParaValueExponentLabel3, "subParaValueExponentLabel3");
            this.subParaValueExponentLabel3.IdPara = "290";
            this.subParaValueExponentLabel3.IdSubPara = "0";
            // 
            // subParaValueExponentLabel3.Label
            // 
            this.subParaValueExponentLabel3.Label.AutoEllipsis = true;
            this.subParaValueExponentLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueExponentLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueExponentLabel3.Label.ImeMode")));
            this.subParaValueExponentLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueExponentLabel3.Label.Location")));
            this.subParaValueExponentLabel3.Label.Name = "label1";
            this.subParaValueExponentLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueExponentLabel3.Label.Size")));
            this.subParaValueExponentLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueExponentLabel3.Label.TabIndex")));
            this.subParaValueExponentLabel3.Label.Text = resources.GetString("subParaValueExponentLabel3.Label.Text");
            this.subParaValueExponentLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueExponentLabel3.Name = "subParaValueExponentLabel3";
            this.subParaValueExponentLabel3.TabStop = false;
            this.subParaValueExponentLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueExponentLabel3.Timer_ms = 1000;
            this.subParaValueExponentLabel3.ToolTipEnable = true;
            this.subParaValueExponentLabel3.UnitKey = "";
            // 
            // subParaValueExponentLabel2
            // 
            this.subParaValueExponentLabel2.AutoEllipsis = true;
            this.subParaValueExponentLabel2.F1Enable = true;
            resources.ApplyResources(this.subParaValueExponentLabel2, "subParaValueExponentLabel2");
            this.subParaValueExponentLabel2.IdPara = "287";
            this.subParaValueExponentLabel2.IdSubPara = "0";
            // 
            // subParaValueExponentLabel2.Label
            // 
            this.subParaValueExponentLabel2.Label.AutoEllipsis = true;
            this.subParaValueExponentLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueExponentLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueExponentLabel2.Label.ImeMode")));
            this.subParaValueExponentLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueExponentLabel2.Label.Location")));
            this.subParaValueExponentLabel2.Label.Name = "label1";
            this.subParaValueExponentLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueExponentLabel2.Label.Size")));
            this.subParaValueExponentLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueExponentLabel2.Label.TabIndex")));
            this.subParaValueExponentLabel2.Label.Text = resources.GetString("subParaValueExponentLabel2.Label.Text");
            this.subParaValueExponentLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueExponentLabel2.Name = "subParaValueExponentLabel2";
            this.subParaValueExponentLabel2.TabStop = false;
            this.subParaValueExponentLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueExponentLabel2.Timer_ms = 1000;
            this.subParaValueExponentLabel2.ToolTipEnable = true;
            this.subParaValueExponentLabel2.UnitKey = "";
            // 
            // subParaValueExponentLabel1
            // 
            this.subParaValueExponentLabel1.AutoEllipsis = true;
            this.subParaValueExponentLabel1.F1Enable = true;
            resources.ApplyResources(this.subParaValueExponentLabel1, "subParaValueExponentLabel1");
            this.subParaValueExponentLabel1.IdPara = "284";
            this.subParaValueExponentLabel1.IdSubPara = "0";
            // 
            // subParaValueExponentLabel1.Label
            // 
            this.subParaValueExponentLabel1.Label.AutoEllipsis = true;
            this.subParaValueExponentLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueExponentLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueExponentLabel1.Label.ImeMode")));
            this.subParaValueExponentLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueExponentLabel1.Label.Location")));
            this.subParaValueExponentLabel1.Label.Name = "label1";
            this.subParaValueExponentLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueExponentLabel1.Label.Size")));
            this.subParaValueExponentLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueExponentLabel1.Label.TabIndex")));
            this.subParaValueExponentLabel1.Label.Text = resources.GetString("subParaValueExponentLabel1.Label.Text");
            this.subParaValueExponentLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueExponentLabel1.Name = "subParaValueExponentLabel1";
            this.subParaValueExponentLabel1.TabStop = false;
            this.subParaValueExponentLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueExponentLabel1.Timer_ms = 1000;
            this.subParaValueExponentLabel1.ToolTipEnable = true;
            this.subParaValueExponentLabel1.UnitKey = "";
            // 
            // subParaValueDescriptionLabel4
            // 
            this.subParaValueDescriptionLabel4.AutoEllipsis = true;
            this.subParaValueDescriptionLabel4.F1Enable = true;
            resources.ApplyResources(this.subParaValueDescriptionLabel4, "subParaValueDescriptionLabel4");
            this.subParaValueDescriptionLabel4.IdPara = "2261";
            this.subParaValueDescriptionLabel4.IdSubPara = "0";
            // 
            // subParaValueDescriptionLabel4.Label
            // 
            this.subParaValueDescriptionLabel4.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.subParaValueDescriptionLabel3.IdPara = "301";
            this.subParaValueDescriptionLabel3.IdSubPara = "0";
            // 
            // subParaValueDescriptionLabel3.Label
            // 
            this.subParaValueDescriptionLabel3.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.subParaValueDescriptionLabel2.IdPara = "165";
            this.subParaValueDescriptionLabel2.IdSubPara = "0";
            // 
            // subParaValueDescriptionLabel2.Label
            // 
            this.subParaValueDescriptionLabel2.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.subParaValueDescriptionLabel1.IdPara = "159";
            this.subParaValueDescriptionLabel1.IdSubPara = "0";
            // 
            // subParaValueDescriptionLabel1.Label
            // 
            this.subParaValueDescriptionLabel1.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // callParaAppli_Button7
            // 
            this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
            this.callParaAppli_Button7.Guid = "1b3e8532-c7c5-4b2d-9b5b-e7a5f187f811";
            this.callParaAppli_Button7.Name = "callParaAppli_Button7";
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
            this.callParaAppli_Button6.Guid = "4d316438-6af4-40db-ab47-bf4eebb7b183";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // callParaAppli_Button5
            // 
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.Guid = "0eb25d9e-5220-441d-bb9d-7fcaa355ac7f";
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
            this.callParaAppli_Button2.Guid = "d8ad05b2-baab-4c41-87ab-cd57f4b4c78d";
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
            this.callParaAppli_Button1.Guid = "2208ceb0-41de-4425-96cb-a97fd6f67f9b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "165";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.Timer_ms = 500;
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // subParaOptionButton7
            // 
            this.subParaOptionButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton7.F1Enable = true;
            this.subParaOptionButton7.IdPara = "159";
            this.subParaOptionButton7.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton7, "subParaOptionButton7");
            this.subParaOptionButton7.Name = "subParaOptionButton7";
            this.subParaOptionButton7.Timer_ms = 500;
            this.subParaOptionButton7.ToolTipEnable = true;
            // 
            // MotionProfile
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motion Profie entry";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "Servo One";
            this.Guid = new System.Guid("56554a32-1c82-4720-b680-76c471c56ed4");
            this.Name = "MotionProfile";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
