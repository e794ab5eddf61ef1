/*
 * A Windows Forms entry mask that shows and edits the three digital inputs of one drive axis. Its
 * designer code binds three LEDs to bits 0 to 2 of parameter 2328, subindex 1. It binds check
 * boxes, text boxes, option buttons and combo boxes to subindices of parameter 2329. The parameter
 * set behind them is found by searching backward from the link object. After the controls are
 * built, init names the inputs from the axis index and starts a checker timer. The view's shutdown
 * event stops that timer and clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.MathScopeInterface;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public class x2DigitalInputs : SignedAppli
	{
		/// <summary>
		/// MPRO_INPUT_State carries the same number, 2328, that the LED panel uses as its IdPara.
		/// </summary>
		public enum ParameterList : int
		{
			MPRO_INPUT_State = 2328,
			MOT_Para		 = 2964,
			MOT_isLinear     = 2990
		};

		public enum MOT_Para_sub_indices : int
		{
			MOT_Type 		= 0,
			MOT_PolePairs 	= 1,
			MOT_SNom 		= 2,
			MOT_FNom 		= 3,
			MOT_Tnom 		= 4,
			MOT_CNom 		= 5,
			MOT_CMax 		= 6,
			MOT_Rs			= 7,
			MOT_Rr			= 8,
			MOT_Lsd			= 9,
			MOT_Lsq		    = 10,
			MOT_J   		= 11,
			MOT_Ke  		= 12,
			MOT_Km			= 13,
			MOT_Name		= 14,
			MOT_CosPhi		= 15
		};

		public enum MOT_Type_value : int
		{
			NONE	= 0,
			PSM		= 1,
			ASM		= 2,
			GSM		= 3
		};

		private IParaDevice device;

		private ITimerController ActivateAllowedTimer;

		private System.ComponentModel.IContainer components;

		private ParaView paraView1;

		private Panel panel1;

		private Timer timer_ActivateAllowedChecker;

		private SubParaFullTextBox subParaFullTextBox3;

		private SubParaFullTextBox subParaFullTextBox2;

        private SubParaFullTextBox subParaFullTextBox1;

        private Label label12;

        private SubParaOptionButton subParaOptionButton3;

        private SubParaOptionButton subParaOptionButton2;

        private SubParaOptionButton subParaOptionButton1;

        private Label label10;

        private SubParaComboBox subParaComboBox1;

        private SubParaComboBox subParaComboBox2;

        private SubParaComboBox subParaComboBox3;

        private Label function1_label;

        private Label function2_label;

        private Label function3_label;

        private Label label11;

        private SubParaProviderPanel subParaProviderPanel8;

        private Provided_BitCheckBox provided_BitCheckBox10;

        private Provided_BitCheckBox provided_BitCheckBox9;

        private Provided_BitCheckBox provided_BitCheckBox8;

        private SubParaProviderPanel subParaProviderPanel1;

        private Provided_LED provided_LED3;

        private Provided_LED provided_LED2;

        private Provided_LED provided_LED1;

        private Label label1;

		/// <summary>
		/// Builds the controls and metadata but skips init, so no parameter set, input names or
		/// timer are set up.
		/// </summary>
		public x2DigitalInputs()
		{
			this.Guid = new Guid("f2c293e9-07c5-48ce-984f-5cd17dcb641f");
			this.Description = "Digital inputs entry mask.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";

			InitializeComponent();
		}

		public x2DigitalInputs(IDmObject group) : base(group)
		{
			this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}

		/// <summary>
		/// args[0] names a child of the current project; an empty array throws
		/// IndexOutOfRangeException before the base constructor runs.
		/// </summary>
		public x2DigitalInputs(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void init()
		{
			InitializeComponent();
			this.paraView1.ParentControl = this;
			// GetParaSet writes through ParaView, so ParaView must be assigned before it runs.
			this.ParaView = this.paraView1 as IParaView;
			this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
			GetParaSet();
			SetNamesOfDigitalInputs();

			// The controller wraps the form's timer, which ticks every 1000 ms and is owned by
			// components.
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
		}

		private void paraView1_AfterShutDown(IParaView view)
		{
			// The null check makes a second shutdown notification do nothing.
			if (this.ActivateAllowedTimer != null) {
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
				};	
		}

		private void GetActualDevice()
		{
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		private void SetNamesOfDigitalInputs()
		{
			// Returns early if the labels have not been created yet, so the Text assignments below
			// cannot hit null.
			if(this.function1_label == null)
			{
				return;
			}
			GetParaSet();
			
			// Only the first three entries are ever filled.
			string[] Functions = new string[32];
			
			IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

			// With no axis found, the labels and LEDs keep their resource texts.
			if (axis != null)
			{
				// Each axis owns three consecutive inputs; for axis.Index 1 the names are DI03,
				// DI04 and DI05.
				Functions[0] = string.Format("DI0{0}", axis.Index * 3);
				function1_label.Text = Functions[0];
				this.provided_LED1.Text = Functions[0];
				
				Functions[1] = string.Format("DI0{0}", axis.Index * 3 + 1);
				function2_label.Text = Functions[1];
				this.provided_LED2.Text = Functions[1];
				
				Functions[2] = string.Format("DI0{0}", axis.Index * 3 + 2);
				function3_label.Text = Functions[2];
				this.provided_LED3.Text = Functions[2];
			}
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Stop must report success before the tick goes on; if shutdown has already cleared
			// the controller, the tick does nothing.
			if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop()) {
				return;
			}

			try {
			}
			finally {
				// The controller is checked again because shutdown may clear it during the tick;
				// the finally block restarts the timer even if the body throws.
				if (this.ActivateAllowedTimer != null) {
					this.ActivateAllowedTimer.Start();
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases components, which also disposes the timer.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2DigitalInputs));
			this.paraView1 = new ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.function1_label = new System.Windows.Forms.Label();
			this.function2_label = new System.Windows.Forms.Label();
			this.function3_label = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.subParaProviderPanel1.SuspendLayout();
			this.subParaProviderPanel8.SuspendLayout();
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
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.subParaProviderPanel1);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.subParaProviderPanel8);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.subParaOptionButton3);
			this.panel1.Controls.Add(this.subParaOptionButton2);
			this.panel1.Controls.Add(this.subParaOptionButton1);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.function1_label);
			this.panel1.Controls.Add(this.function2_label);
			this.panel1.Controls.Add(this.function3_label);
			this.panel1.Name = "panel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaProviderPanel1
			// 
			this.subParaProviderPanel1.Controls.Add(this.provided_LED3);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
			this.subParaProviderPanel1.F1Enable = true;
			this.subParaProviderPanel1.IdPara = "2328";
			this.subParaProviderPanel1.IdSubPara = "1";
			resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
			this.subParaProviderPanel1.Name = "subParaProviderPanel1";
			this.subParaProviderPanel1.ParaId = ((uint)(2328u));
			this.subParaProviderPanel1.ParaSubId = ((uint)(1u));
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// provided_LED3
			// 
			this.provided_LED3.Bit = 2;
			resources.ApplyResources(this.provided_LED3, "provided_LED3");
			this.provided_LED3.Name = "provided_LED3";
			// 
			// provided_LED2
			// 
			this.provided_LED2.Bit = 1;
			resources.ApplyResources(this.provided_LED2, "provided_LED2");
			this.provided_LED2.Name = "provided_LED2";
			// 
			// provided_LED1
			// 
			this.provided_LED1.Bit = 0;
			resources.ApplyResources(this.provided_LED1, "provided_LED1");
			this.provided_LED1.Name = "provided_LED1";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// subParaProviderPanel8
			// 
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
			this.subParaProviderPanel8.F1Enable = true;
			this.subParaProviderPanel8.IdPara = "2329";
			this.subParaProviderPanel8.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
			this.subParaProviderPanel8.Name = "subParaProviderPanel8";
			this.subParaProviderPanel8.ParaId = ((uint)(2329u));
			this.subParaProviderPanel8.ParaSubId = ((uint)(0u));
			this.subParaProviderPanel8.Timer_ms = ((int)(3000));
			this.subParaProviderPanel8.ToolTipEnable = true;
			// 
			// provided_BitCheckBox10
			// 
			this.provided_BitCheckBox10.Bit = 2;
			resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
			this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
			// 
			// provided_BitCheckBox9
			// 
			this.provided_BitCheckBox9.Bit = 1;
			resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
			this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
			// 
			// provided_BitCheckBox8
			// 
			resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
			this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2329";
			this.subParaFullTextBox3.IdSubPara = "3";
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
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "2329";
			this.subParaFullTextBox2.IdSubPara = "2";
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
			this.subParaFullTextBox1.IdPara = "2329";
			this.subParaFullTextBox1.IdSubPara = "1";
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
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// subParaOptionButton3
			// 
			this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton3.F1Enable = true;
			this.subParaOptionButton3.IdPara = "2329";
			this.subParaOptionButton3.IdSubPara = "6";
			resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
			this.subParaOptionButton3.Name = "subParaOptionButton3";
			this.subParaOptionButton3.Timer_ms = ((int)(500));
			this.subParaOptionButton3.ToolTipEnable = true;
			// 
			// subParaOptionButton2
			// 
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton2.F1Enable = true;
			this.subParaOptionButton2.IdPara = "2329";
			this.subParaOptionButton2.IdSubPara = "5";
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			this.subParaOptionButton2.Timer_ms = ((int)(500));
			this.subParaOptionButton2.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.IdPara = "2329";
			this.subParaOptionButton1.IdSubPara = "4";
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.Timer_ms = ((int)(500));
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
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
			this.subParaComboBox1.IdPara = "2329";
			this.subParaComboBox1.IdSubPara = "4";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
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
			this.subParaComboBox2.IdPara = "2329";
			this.subParaComboBox2.IdSubPara = "5";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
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
			this.subParaComboBox3.IdPara = "2329";
			this.subParaComboBox3.IdSubPara = "6";
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// function1_label
			// 
			resources.ApplyResources(this.function1_label, "function1_label");
			this.function1_label.Name = "function1_label";
			// 
			// function2_label
			// 
			resources.ApplyResources(this.function2_label, "function2_label");
			this.function2_label.Name = "function2_label";
			// 
			// function3_label
			// 
			resources.ApplyResources(this.function3_label, "function3_label");
			this.function3_label.Name = "function3_label";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// x2DigitalInputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Digital inputs entry mask.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("f2c293e9-07c5-48ce-984f-5cd17dcb641f");
			this.Name = "x2DigitalInputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.subParaProviderPanel1.ResumeLayout(false);
			this.subParaProviderPanel8.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
