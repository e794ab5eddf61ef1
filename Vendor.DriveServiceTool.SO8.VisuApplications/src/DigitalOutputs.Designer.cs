using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	/// <summary>
	/// Description of DigitalOutputs.
	/// </summary>
	public class DigitalOutputs : SignedAppli
	{
		public enum ParameterList
		{
			DV_HwOptionX12ID	= 53,

		}
		#region private data

		// The actual device 
		private Interfaces.IParaDevice device;
		// The parameter set of teh actual device 
		private Interfaces.IParaSet paraSet;
		private IFrame.ITimerController ActivateAllowedTimer;
		#endregion


		#region Windows Forms Designer generated fields

		private ParaView paraView1;		//< Object to handle the parameter communication
		private Label label1;
		private SubParaComboBox subParaComboBox1;
		private Label label10;
		private CallParaAppli_HyperText callParaAppli_HyperText1;
		private SubParaComboBox subParaComboBox2;
		private Panel panel1;
		private SubParaProviderPanel subParaProviderPanel8;
		private Provided_BitCheckBox provided_BitCheckBox11;
		private Provided_BitCheckBox provided_BitCheckBox10;
		private Provided_BitCheckBox provided_BitCheckBox9;
		private Provided_BitCheckBox provided_BitCheckBox8;
		private SubParaComboBox subParaComboBox3;
		private SubParaOptionButton subParaOptionButton4;
		private SubParaOptionButton subParaOptionButton3;
		private SubParaOptionButton subParaOptionButton2;
		private SubParaOptionButton subParaOptionButton1;
		private SubParaComboBox subParaComboBox4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private SubParaComboBox subParaComboBox8;
		private Label label9;
		private Panel DIO_panel;
		private SubParaOptionButton subParaOptionButton12;
		private SubParaComboBox subParaComboBox12;
		private Label label16;
		private SubParaOptionButton subParaOptionButton11;
		private SubParaComboBox subParaComboBox11;
		private Label label15;
		private SubParaOptionButton subParaOptionButton10;
		private SubParaComboBox subParaComboBox10;
		private Label label13;
		private SubParaOptionButton subParaOptionButton9;
		private SubParaComboBox subParaComboBox9;
		private Label label7;
		private SubParaOptionButton subParaOptionButton5;
		private SubParaComboBox subParaComboBox7;
		private Label label4;
		private SubParaOptionButton subParaOptionButton6;
		private SubParaOptionButton subParaOptionButton7;
		private SubParaOptionButton subParaOptionButton8;
		private Label label5;
		private SubParaComboBox subParaComboBox5;
		private SubParaProviderPanel subParaProviderPanel1;
		private Provided_BitCheckBox provided_BitCheckBox12;
		private Provided_BitCheckBox provided_BitCheckBox7;
		private Provided_BitCheckBox provided_BitCheckBox6;
		private Provided_BitCheckBox provided_BitCheckBox5;
		private Provided_BitCheckBox provided_BitCheckBox1;
		private Provided_BitCheckBox provided_BitCheckBox2;
		private Provided_BitCheckBox provided_BitCheckBox3;
		private Provided_BitCheckBox provided_BitCheckBox4;
		private SubParaComboBox subParaComboBox6;
		private Label label6;
		private Label label12;
		private Label label14;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Panel MIO_panel;
		private SubParaOptionButton subParaOptionButton19;
		private SubParaOptionButton subParaOptionButton20;
		private Label label22;
		private SubParaComboBox subParaComboBox18;
		private SubParaComboBox subParaComboBox19;
		private SubParaProviderPanel subParaProviderPanel2;
		private Provided_BitCheckBox provided_BitCheckBox19;
		private Provided_BitCheckBox provided_BitCheckBox20;
		private Label label23;
		private Label label24;
		private global::System.ComponentModel.IContainer components;
		#endregion
		/// <summary>Initializes a new instance of <see cref="DigitalOutputs"/> class.</summary>
		public DigitalOutputs()
		{
			Guid = new System.Guid("8174b18a-22cd-4c50-8bec-29c3247da5c4");
			Description = "Configuration of digital outputs";
			DesignedBy = "Alex Miller";
			DesignedFor = "ServoOne";
			InitializeComponent();
			
		}
		/// <summary>Initializes a new instance of <see cref="DigitalOutputs"/> class, 
		/// that uses the specified <paramref name="group"/> group.</summary>
		/// <param name="group">The group to whose the dialog-panel works.</param>
		public DigitalOutputs(Interfaces.IDmObject group)
			: base(group)
		{
			init();
		}
		/// <summary>Initializes a new instance of <see cref="DigitalOutputs"/> class, 
		/// that uses the specified <paramref name="args"/> arguments to determine the group.</summary>
		/// <param name="args">The arguments from the command line or from a parent dialog.</param>
		public DigitalOutputs(string[] args)
			: this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
		{

		}

		void init()
		{
			InitializeComponent();
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += paraView1_AfterShutDown;

			GetActualDevice();
			GetParaSet();

			ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
			// A failing first check closes the timer again before the error is passed on.
			try
			{
				CheckTeckOptions();
			}
			catch
			{
				ActivateAllowedTimer.Close();
				ActivateAllowedTimer = null;
				throw;
			}
		}

		void paraView1_AfterShutDown(IFrame.IParaView view)
		{
			if(ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}

		/// <summary>Store the actual device in a member variable device in order to speed up the application.</summary>
		private void GetActualDevice()
		{
			// Find the actual device driven by this application 
			device = LinkObject.SearchBackward(typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
		}


		/// <summary>Store the actual parameter set in a member variable paraSet in order to speed up the application.</summary>
		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(Interfaces.IParaSet)) as Interfaces.IParaSet;
		}
		
		/// <summary>Shows the output panel that matches the hardware option fitted at X12.</summary>
		private void CheckTeckOptions()
		{
			long test = paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].AsInt;
			Point pt = callParaAppli_HyperText1.Location;
			pt.X -= 11;
			pt.Y += 36;
			if(test == 12L)
			{
				DIO_panel.Location = pt;
				DIO_panel.Visible = true;
				MIO_panel.Visible = false;
			}
			else if (test == 13L)
			{
				MIO_panel.Location = pt;
				MIO_panel.Visible = true;
				DIO_panel.Visible = false;
			}
			else
			{
				DIO_panel.Visible = false;
				MIO_panel.Visible = false;
			}
		}

		void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			if(ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
			{
				try
				{
					CheckTeckOptions();

				}
				catch (System.Exception ex)
				{
					Abstracts.BService.Instance.ShowException(ex, this);
				}
				finally
				{
					if(ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
				}
			}
		}
		
		/// <summary> Disposes resources used by the control. </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalOutputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.MIO_panel = new System.Windows.Forms.Panel();
			this.subParaOptionButton19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.label22 = new System.Windows.Forms.Label();
			this.subParaComboBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.DIO_panel = new System.Windows.Forms.Panel();
			this.subParaOptionButton12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.subParaOptionButton11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.subParaOptionButton10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaOptionButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaOptionButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaOptionButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.MIO_panel.SuspendLayout();
			this.subParaProviderPanel2.SuspendLayout();
			this.DIO_panel.SuspendLayout();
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
			this.paraView1.TabStop = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.MIO_panel);
			this.panel1.Controls.Add(this.DIO_panel);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.subParaOptionButton4);
			this.panel1.Controls.Add(this.subParaOptionButton3);
			this.panel1.Controls.Add(this.subParaOptionButton2);
			this.panel1.Controls.Add(this.subParaOptionButton1);
			this.panel1.Controls.Add(this.callParaAppli_HyperText1);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.subParaProviderPanel8);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.subParaComboBox8);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Name = "panel1";
			// 
			// MIO_panel
			// 
			this.MIO_panel.Controls.Add(this.subParaOptionButton19);
			this.MIO_panel.Controls.Add(this.subParaOptionButton20);
			this.MIO_panel.Controls.Add(this.label22);
			this.MIO_panel.Controls.Add(this.subParaComboBox18);
			this.MIO_panel.Controls.Add(this.subParaComboBox19);
			this.MIO_panel.Controls.Add(this.subParaProviderPanel2);
			this.MIO_panel.Controls.Add(this.label23);
			this.MIO_panel.Controls.Add(this.label24);
			resources.ApplyResources(this.MIO_panel, "MIO_panel");
			this.MIO_panel.Name = "MIO_panel";
			// 
			// subParaOptionButton19
			// 
			this.subParaOptionButton19.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton19.F1Enable = true;
			this.subParaOptionButton19.IdPara = "135";
			this.subParaOptionButton19.IdSubPara = "1";
			resources.ApplyResources(this.subParaOptionButton19, "subParaOptionButton19");
			this.subParaOptionButton19.Name = "subParaOptionButton19";
			this.subParaOptionButton19.Timer_ms = 500;
			this.subParaOptionButton19.ToolTipEnable = true;
			// 
			// subParaOptionButton20
			// 
			this.subParaOptionButton20.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton20.F1Enable = true;
			this.subParaOptionButton20.IdPara = "135";
			this.subParaOptionButton20.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton20, "subParaOptionButton20");
			this.subParaOptionButton20.Name = "subParaOptionButton20";
			this.subParaOptionButton20.Timer_ms = 500;
			this.subParaOptionButton20.ToolTipEnable = true;
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// subParaComboBox18
			// 
			// 
			// subParaComboBox18.ComboBox
			// 
			this.subParaComboBox18.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox18.ComboBox.Dock")));
			this.subParaComboBox18.ComboBox.FormattingEnabled = true;
			this.subParaComboBox18.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox18.ComboBox.Location")));
			this.subParaComboBox18.ComboBox.Name = "comboBox1";
			this.subParaComboBox18.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox18.ComboBox.Size")));
			this.subParaComboBox18.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox18.ComboBox.TabIndex")));
			this.subParaComboBox18.F1Enable = true;
			this.subParaComboBox18.IdPara = "135";
			this.subParaComboBox18.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox18, "subParaComboBox18");
			this.subParaComboBox18.Name = "subParaComboBox18";
			this.subParaComboBox18.ToolTipEnable = true;
			// 
			// subParaComboBox19
			// 
			// 
			// subParaComboBox19.ComboBox
			// 
			this.subParaComboBox19.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox19.ComboBox.Dock")));
			this.subParaComboBox19.ComboBox.FormattingEnabled = true;
			this.subParaComboBox19.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox19.ComboBox.Location")));
			this.subParaComboBox19.ComboBox.Name = "comboBox1";
			this.subParaComboBox19.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox19.ComboBox.Size")));
			this.subParaComboBox19.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox19.ComboBox.TabIndex")));
			this.subParaComboBox19.F1Enable = true;
			this.subParaComboBox19.IdPara = "135";
			this.subParaComboBox19.IdSubPara = "1";
			resources.ApplyResources(this.subParaComboBox19, "subParaComboBox19");
			this.subParaComboBox19.Name = "subParaComboBox19";
			this.subParaComboBox19.ToolTipEnable = true;
			// 
			// subParaProviderPanel2
			// 
			this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox19);
			this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox20);
			this.subParaProviderPanel2.F1Enable = true;
			this.subParaProviderPanel2.IdPara = "142";
			this.subParaProviderPanel2.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
			this.subParaProviderPanel2.Name = "subParaProviderPanel2";
			this.subParaProviderPanel2.ParaId = ((uint)(142u));
			this.subParaProviderPanel2.ParaSubId = ((uint)(0u));
			this.subParaProviderPanel2.Timer_ms = 3000;
			this.subParaProviderPanel2.ToolTipEnable = true;
			// 
			// provided_BitCheckBox19
			// 
			this.provided_BitCheckBox19.Bit = 17;
			resources.ApplyResources(this.provided_BitCheckBox19, "provided_BitCheckBox19");
			this.provided_BitCheckBox19.Name = "provided_BitCheckBox19";
			// 
			// provided_BitCheckBox20
			// 
			this.provided_BitCheckBox20.Bit = 16;
			resources.ApplyResources(this.provided_BitCheckBox20, "provided_BitCheckBox20");
			this.provided_BitCheckBox20.Name = "provided_BitCheckBox20";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// DIO_panel
			// 
			this.DIO_panel.Controls.Add(this.subParaOptionButton12);
			this.DIO_panel.Controls.Add(this.subParaComboBox12);
			this.DIO_panel.Controls.Add(this.label16);
			this.DIO_panel.Controls.Add(this.subParaOptionButton11);
			this.DIO_panel.Controls.Add(this.subParaComboBox11);
			this.DIO_panel.Controls.Add(this.label15);
			this.DIO_panel.Controls.Add(this.subParaOptionButton10);
			this.DIO_panel.Controls.Add(this.subParaComboBox10);
			this.DIO_panel.Controls.Add(this.label13);
			this.DIO_panel.Controls.Add(this.subParaOptionButton9);
			this.DIO_panel.Controls.Add(this.subParaComboBox9);
			this.DIO_panel.Controls.Add(this.label7);
			this.DIO_panel.Controls.Add(this.subParaOptionButton5);
			this.DIO_panel.Controls.Add(this.subParaComboBox7);
			this.DIO_panel.Controls.Add(this.label4);
			this.DIO_panel.Controls.Add(this.subParaOptionButton6);
			this.DIO_panel.Controls.Add(this.subParaOptionButton7);
			this.DIO_panel.Controls.Add(this.subParaOptionButton8);
			this.DIO_panel.Controls.Add(this.label5);
			this.DIO_panel.Controls.Add(this.subParaComboBox4);
			this.DIO_panel.Controls.Add(this.subParaComboBox5);
			this.DIO_panel.Controls.Add(this.subParaProviderPanel1);
			this.DIO_panel.Controls.Add(this.subParaComboBox6);
			this.DIO_panel.Controls.Add(this.label6);
			this.DIO_panel.Controls.Add(this.label12);
			this.DIO_panel.Controls.Add(this.label14);
			resources.ApplyResources(this.DIO_panel, "DIO_panel");
			this.DIO_panel.Name = "DIO_panel";
			// 
			// subParaOptionButton12
			// 
			this.subParaOptionButton12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton12.F1Enable = true;
			this.subParaOptionButton12.IdPara = "135";
			this.subParaOptionButton12.IdSubPara = "7";
			resources.ApplyResources(this.subParaOptionButton12, "subParaOptionButton12");
			this.subParaOptionButton12.Name = "subParaOptionButton12";
			this.subParaOptionButton12.Timer_ms = 500;
			this.subParaOptionButton12.ToolTipEnable = true;
			// 
			// subParaComboBox12
			// 
			// 
			// subParaComboBox12.ComboBox
			// 
			this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
			this.subParaComboBox12.ComboBox.FormattingEnabled = true;
			this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
			this.subParaComboBox12.ComboBox.Name = "comboBox1";
			this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
			this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
			this.subParaComboBox12.F1Enable = true;
			this.subParaComboBox12.IdPara = "135";
			this.subParaComboBox12.IdSubPara = "7";
			resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
			this.subParaComboBox12.Name = "subParaComboBox12";
			this.subParaComboBox12.ToolTipEnable = true;
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// subParaOptionButton11
			// 
			this.subParaOptionButton11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton11.F1Enable = true;
			this.subParaOptionButton11.IdPara = "135";
			this.subParaOptionButton11.IdSubPara = "6";
			resources.ApplyResources(this.subParaOptionButton11, "subParaOptionButton11");
			this.subParaOptionButton11.Name = "subParaOptionButton11";
			this.subParaOptionButton11.Timer_ms = 500;
			this.subParaOptionButton11.ToolTipEnable = true;
			// 
			// subParaComboBox11
			// 
			// 
			// subParaComboBox11.ComboBox
			// 
			this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
			this.subParaComboBox11.ComboBox.FormattingEnabled = true;
			this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
			this.subParaComboBox11.ComboBox.Name = "comboBox1";
			this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
			this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
			this.subParaComboBox11.F1Enable = true;
			this.subParaComboBox11.IdPara = "135";
			this.subParaComboBox11.IdSubPara = "6";
			resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
			this.subParaComboBox11.Name = "subParaComboBox11";
			this.subParaComboBox11.ToolTipEnable = true;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// subParaOptionButton10
			// 
			this.subParaOptionButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton10.F1Enable = true;
			this.subParaOptionButton10.IdPara = "135";
			this.subParaOptionButton10.IdSubPara = "5";
			resources.ApplyResources(this.subParaOptionButton10, "subParaOptionButton10");
			this.subParaOptionButton10.Name = "subParaOptionButton10";
			this.subParaOptionButton10.Timer_ms = 500;
			this.subParaOptionButton10.ToolTipEnable = true;
			// 
			// subParaComboBox10
			// 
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
			this.subParaComboBox10.IdPara = "135";
			this.subParaComboBox10.IdSubPara = "5";
			resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
			this.subParaComboBox10.Name = "subParaComboBox10";
			this.subParaComboBox10.ToolTipEnable = true;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// subParaOptionButton9
			// 
			this.subParaOptionButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton9.F1Enable = true;
			this.subParaOptionButton9.IdPara = "135";
			this.subParaOptionButton9.IdSubPara = "4";
			resources.ApplyResources(this.subParaOptionButton9, "subParaOptionButton9");
			this.subParaOptionButton9.Name = "subParaOptionButton9";
			this.subParaOptionButton9.Timer_ms = 500;
			this.subParaOptionButton9.ToolTipEnable = true;
			// 
			// subParaComboBox9
			// 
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
			this.subParaComboBox9.IdPara = "135";
			this.subParaComboBox9.IdSubPara = "4";
			resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
			this.subParaComboBox9.Name = "subParaComboBox9";
			this.subParaComboBox9.ToolTipEnable = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaOptionButton5
			// 
			this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton5.F1Enable = true;
			this.subParaOptionButton5.IdPara = "135";
			this.subParaOptionButton5.IdSubPara = "3";
			resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
			this.subParaOptionButton5.Name = "subParaOptionButton5";
			this.subParaOptionButton5.Timer_ms = 500;
			this.subParaOptionButton5.ToolTipEnable = true;
			// 
			// subParaComboBox7
			// 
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
			this.subParaComboBox7.IdPara = "135";
			this.subParaComboBox7.IdSubPara = "3";
			resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
			this.subParaComboBox7.Name = "subParaComboBox7";
			this.subParaComboBox7.ToolTipEnable = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// subParaOptionButton6
			// 
			this.subParaOptionButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton6.F1Enable = true;
			this.subParaOptionButton6.IdPara = "135";
			this.subParaOptionButton6.IdSubPara = "2";
			resources.ApplyResources(this.subParaOptionButton6, "subParaOptionButton6");
			this.subParaOptionButton6.Name = "subParaOptionButton6";
			this.subParaOptionButton6.Timer_ms = 500;
			this.subParaOptionButton6.ToolTipEnable = true;
			// 
			// subParaOptionButton7
			// 
			this.subParaOptionButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton7.F1Enable = true;
			this.subParaOptionButton7.IdPara = "135";
			this.subParaOptionButton7.IdSubPara = "1";
			resources.ApplyResources(this.subParaOptionButton7, "subParaOptionButton7");
			this.subParaOptionButton7.Name = "subParaOptionButton7";
			this.subParaOptionButton7.Timer_ms = 500;
			this.subParaOptionButton7.ToolTipEnable = true;
			// 
			// subParaOptionButton8
			// 
			this.subParaOptionButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton8.F1Enable = true;
			this.subParaOptionButton8.IdPara = "135";
			this.subParaOptionButton8.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton8, "subParaOptionButton8");
			this.subParaOptionButton8.Name = "subParaOptionButton8";
			this.subParaOptionButton8.Timer_ms = 500;
			this.subParaOptionButton8.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaComboBox4
			// 
			// 
			// subParaComboBox4.ComboBox
			// 
			this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
			this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.IdPara = "135";
			this.subParaComboBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// subParaComboBox5
			// 
			// 
			// subParaComboBox5.ComboBox
			// 
			this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
			this.subParaComboBox5.ComboBox.FormattingEnabled = true;
			this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
			this.subParaComboBox5.ComboBox.Name = "comboBox1";
			this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
			this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.IdPara = "135";
			this.subParaComboBox5.IdSubPara = "1";
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ToolTipEnable = true;
			// 
			// subParaProviderPanel1
			// 
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox12);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox7);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox6);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox5);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox1);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox2);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox3);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox4);
			this.subParaProviderPanel1.F1Enable = true;
			this.subParaProviderPanel1.IdPara = "142";
			this.subParaProviderPanel1.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
			this.subParaProviderPanel1.Name = "subParaProviderPanel1";
			this.subParaProviderPanel1.ParaId = ((uint)(142u));
			this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
			this.subParaProviderPanel1.Timer_ms = 3000;
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// provided_BitCheckBox12
			// 
			this.provided_BitCheckBox12.Bit = 23;
			resources.ApplyResources(this.provided_BitCheckBox12, "provided_BitCheckBox12");
			this.provided_BitCheckBox12.Name = "provided_BitCheckBox12";
			// 
			// provided_BitCheckBox7
			// 
			this.provided_BitCheckBox7.Bit = 22;
			resources.ApplyResources(this.provided_BitCheckBox7, "provided_BitCheckBox7");
			this.provided_BitCheckBox7.Name = "provided_BitCheckBox7";
			// 
			// provided_BitCheckBox6
			// 
			this.provided_BitCheckBox6.Bit = 21;
			resources.ApplyResources(this.provided_BitCheckBox6, "provided_BitCheckBox6");
			this.provided_BitCheckBox6.Name = "provided_BitCheckBox6";
			// 
			// provided_BitCheckBox5
			// 
			this.provided_BitCheckBox5.Bit = 20;
			resources.ApplyResources(this.provided_BitCheckBox5, "provided_BitCheckBox5");
			this.provided_BitCheckBox5.Name = "provided_BitCheckBox5";
			// 
			// provided_BitCheckBox1
			// 
			this.provided_BitCheckBox1.Bit = 19;
			resources.ApplyResources(this.provided_BitCheckBox1, "provided_BitCheckBox1");
			this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
			// 
			// provided_BitCheckBox2
			// 
			this.provided_BitCheckBox2.Bit = 18;
			resources.ApplyResources(this.provided_BitCheckBox2, "provided_BitCheckBox2");
			this.provided_BitCheckBox2.Name = "provided_BitCheckBox2";
			// 
			// provided_BitCheckBox3
			// 
			this.provided_BitCheckBox3.Bit = 17;
			resources.ApplyResources(this.provided_BitCheckBox3, "provided_BitCheckBox3");
			this.provided_BitCheckBox3.Name = "provided_BitCheckBox3";
			// 
			// provided_BitCheckBox4
			// 
			this.provided_BitCheckBox4.Bit = 16;
			resources.ApplyResources(this.provided_BitCheckBox4, "provided_BitCheckBox4");
			this.provided_BitCheckBox4.Name = "provided_BitCheckBox4";
			// 
			// subParaComboBox6
			// 
			// 
			// subParaComboBox6.ComboBox
			// 
			this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
			this.subParaComboBox6.ComboBox.FormattingEnabled = true;
			this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
			this.subParaComboBox6.ComboBox.Name = "comboBox1";
			this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
			this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
			this.subParaComboBox6.F1Enable = true;
			this.subParaComboBox6.IdPara = "135";
			this.subParaComboBox6.IdSubPara = "2";
			resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
			this.subParaComboBox6.Name = "subParaComboBox6";
			this.subParaComboBox6.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// subParaOptionButton4
			// 
			this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton4.F1Enable = true;
			this.subParaOptionButton4.IdPara = "126";
			this.subParaOptionButton4.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
			this.subParaOptionButton4.Name = "subParaOptionButton4";
			this.subParaOptionButton4.Timer_ms = 500;
			this.subParaOptionButton4.ToolTipEnable = true;
			// 
			// subParaOptionButton3
			// 
			this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton3.F1Enable = true;
			this.subParaOptionButton3.IdPara = "124";
			this.subParaOptionButton3.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
			this.subParaOptionButton3.Name = "subParaOptionButton3";
			this.subParaOptionButton3.Timer_ms = 500;
			this.subParaOptionButton3.ToolTipEnable = true;
			// 
			// subParaOptionButton2
			// 
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton2.F1Enable = true;
			this.subParaOptionButton2.IdPara = "123";
			this.subParaOptionButton2.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			this.subParaOptionButton2.Timer_ms = 500;
			this.subParaOptionButton2.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.IdPara = "122";
			this.subParaOptionButton1.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.Timer_ms = 500;
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// callParaAppli_HyperText1
			// 
			resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
			this.callParaAppli_HyperText1.Guid = "4c1b4c1d-9556-4072-9b0f-7d71a6294762";
			this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// subParaComboBox1
			// 
			// 
			// subParaComboBox1.ComboBox
			// 
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "122";
			this.subParaComboBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// subParaComboBox2
			// 
			// 
			// subParaComboBox2.ComboBox
			// 
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "123";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// subParaProviderPanel8
			// 
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox11);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
			this.subParaProviderPanel8.F1Enable = true;
			this.subParaProviderPanel8.IdPara = "142";
			this.subParaProviderPanel8.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
			this.subParaProviderPanel8.Name = "subParaProviderPanel8";
			this.subParaProviderPanel8.ParaId = ((uint)(142u));
			this.subParaProviderPanel8.ParaSubId = ((uint)(0u));
			this.subParaProviderPanel8.Timer_ms = 3000;
			this.subParaProviderPanel8.ToolTipEnable = true;
			// 
			// provided_BitCheckBox11
			// 
			this.provided_BitCheckBox11.Bit = 7;
			resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
			this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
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
			// subParaComboBox3
			// 
			// 
			// subParaComboBox3.ComboBox
			// 
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "124";
			this.subParaComboBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// subParaComboBox8
			// 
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
			this.subParaComboBox8.IdPara = "126";
			this.subParaComboBox8.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
			this.subParaComboBox8.Name = "subParaComboBox8";
			this.subParaComboBox8.ToolTipEnable = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// DigitalOutputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Configuration of digital outputs";
			this.DesignedBy = "Chris Walker";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("8174b18a-22cd-4c50-8bec-29c3247da5c4");
			this.Name = "DigitalOutputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.MIO_panel.ResumeLayout(false);
			this.MIO_panel.PerformLayout();
			this.subParaProviderPanel2.ResumeLayout(false);
			this.DIO_panel.ResumeLayout(false);
			this.DIO_panel.PerformLayout();
			this.subParaProviderPanel1.ResumeLayout(false);
			this.subParaProviderPanel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
