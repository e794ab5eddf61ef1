/*
 * A Windows Forms parameter mask that shows sub-parameters of parameter 804 and maps two radio
 * buttons onto its first element (1 = linear, anything else = rotative). At runtime, init builds
 * the controls, binds the ParaView, and finds the device and parameter set by searching backward
 * from LinkObject. It then selects the matching radio button while doInitialize is raised, so the
 * selection is not written back. Afterwards each radio change writes 1 or 0 into element 0. Read
 * and write errors become warnings instead of exceptions.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.IFrame;
	using Vendor.DriveServiceTool.ParaApplications;
	using Vendor.DriveServiceTool.ParaControlBasics;
	
	public class x2Encoder_EtherCat_Channel3 : SignedAppli
	{
		/// <summary>
		/// 804 is the same parameter number that the designer controls use as IdPara.
		/// </summary>
		public enum ParameterList
		{
			ENC_EC1_Settings = 804
		}

		//-----------------------------------------------
		#region Public Constructors

		/// <summary>
		/// Designer support constructor for the EtherCat channel 3 mask. Don't use this constructor at runtime.
		/// </summary>
		public x2Encoder_EtherCat_Channel3()
		{
			// Only builds the controls; init is skipped, so no parameter set is bound and the
			// radio buttons are not synchronised.
			this.Guid = new Guid("c982a28b-675f-4666-835f-9a8ac8bf7816");
			this.Description = "EtherCat channel 3 mask.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
			this.InitializeComponent();

		}


		/// <summary>
		/// Constructor for the EtherCat channel 3 mask. Use this constructor at runtime
		/// </summary>
		public x2Encoder_EtherCat_Channel3(IDmObject group):base(group)
		{
			// GetActualDevice, called from init, assigns this field again from LinkObject.
			this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

			this.init();
		}

		/// <summary>
		/// An empty args array throws IndexOutOfRangeException before any constructor body runs.
		/// </summary>
		public x2Encoder_EtherCat_Channel3(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

		#endregion //Public Constructors

		//-----------------------------------------------
		#region Private Methods

		/// <summary>
		/// Initialization of the EtherCat channel 3 mask.
		/// </summary>
		private void init()
		{
			// Order matters: ParaView must be assigned before GetParaSet sets its ParaSet, and
			// CheckLinearEncoder reads through that ParaSet.
			this.InitializeComponent();

			// bind the ParaView object to this applications panel
			this.paraView1.ParentControl = this;

			// create a reference to the ParaView Interface of this Application
			ParaView = this.paraView1;

			// Check actual device
			GetActualDevice();

			// Get parameter from device
			GetParaSet();

			// Check which mode used
			CheckLinearEncoder();

		}



		/// <summary>
		/// Check which device is active.
		/// </summary>
		private void GetActualDevice()
		{
			// The as cast leaves null when the found object is not an IParaDevice.
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}


		private void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Check which mode this second encoder is used. Linaer or rotative
		/// </summary>
		private void CheckLinearEncoder()
		{
			try
			{
				// Setting Checked below raises CheckedChanged; the flag stops that handler from
				// writing the value just read back to the device.
				this.doInitialize = true;

				// Example: element 0 holding 1 selects linear; 0 or 2 both select rotative.
				if (this.ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC1_Settings)[0].DirectAsInt == 1)
				{
					this.linear_radioButton.Checked = true;
				}
				else
				{
					this.rotative_radioButton.Checked = true;
				}

			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
			finally
			{
				// The flag is reset even if reading the parameter throws, so later radio clicks
				// still write the mode.
				this.doInitialize = false;
			}
		}




		/// <summary>
		/// Safe the linear/rotative enable mode of an extern encoder.
		/// </summary>
		private void rotative_linear_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Both buttons share this handler, so one switch fires it twice. Each call derives
				// the value from linear_radioButton, so both writes agree (1 for linear, 0 for
				// rotative).
				if (!this.doInitialize)	
				{
					if (this.linear_radioButton.Checked)
					{
						this.ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC1_Settings)[0].DirectAsInt = 1;
					}
					else
					{
						this.ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC1_Settings)[0].DirectAsInt = 0;
					}
				}
	
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}



		/// <summary>
		/// Clean up the components of this mask.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}
	

		#endregion //Private Methods
		
		
		#region Windows Designer generated code

		/// <summary>
		/// The container of the components of this mask.
		/// </summary>
		private System.ComponentModel.IContainer components;
																						
		/// <summary>
		/// The ParaView object of this application
		/// </summary>
		private ParaControlLibrary.ParaView paraView1;
		
		private System.Windows.Forms.Panel panel1;
	
		private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		
		private System.Windows.Forms.Panel panel2;
		
		/// <summary>
		/// Sharing panel2 makes the two buttons mutually exclusive.
		/// </summary>
		private System.Windows.Forms.RadioButton linear_radioButton;
		
		private System.Windows.Forms.RadioButton rotative_radioButton;
		
		private System.Windows.Forms.Panel panel7;
		
		/// <summary>
		/// The four text boxes show sub-parameters 5, 4, 2 and 1 of parameter 804; the combo box
		/// shows sub-parameter 14.
		/// </summary>
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		
		private System.Windows.Forms.Label label7;
		
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		
		private System.Windows.Forms.Label label6;
		
		private System.Windows.Forms.Label label5;
		
		private System.Windows.Forms.Label label4;
		
		private System.Windows.Forms.Label label3;
		
		private ParaControlLibrary.SubParaComboBox subParaComboBox1;
		
		private System.Windows.Forms.Label label2;
		
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Device of the EtherCat channel 3 mask.
		/// </summary>
		private IParaDevice device;
		
		/// <summary>
		/// True only while CheckLinearEncoder sets the buttons from the stored parameter value.
		/// </summary>
		private bool doInitialize;

		/// <summary>
		/// Description for the Windows Designer generated code
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Encoder_EtherCat_Channel3));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.linear_radioButton = new System.Windows.Forms.RadioButton();
			this.rotative_radioButton = new System.Windows.Forms.RadioButton();
			this.panel7 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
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
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "7dd5ce89-32c3-4cca-97f3-8f0c403af9d9";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.linear_radioButton);
			this.panel2.Controls.Add(this.rotative_radioButton);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// linear_radioButton
			// 
			resources.ApplyResources(this.linear_radioButton, "linear_radioButton");
			this.linear_radioButton.Name = "linear_radioButton";
			this.linear_radioButton.TabStop = true;
			this.linear_radioButton.UseVisualStyleBackColor = true;
			this.linear_radioButton.CheckedChanged += new System.EventHandler(this.rotative_linear_radioButton_CheckedChanged);
			// 
			// rotative_radioButton
			// 
			resources.ApplyResources(this.rotative_radioButton, "rotative_radioButton");
			this.rotative_radioButton.Name = "rotative_radioButton";
			this.rotative_radioButton.TabStop = true;
			this.rotative_radioButton.UseVisualStyleBackColor = true;
			this.rotative_radioButton.CheckedChanged += new System.EventHandler(this.rotative_linear_radioButton_CheckedChanged);
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "804";
			this.subParaFullTextBox4.IdSubPara = "5";
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "804";
			this.subParaFullTextBox3.IdSubPara = "4";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "804";
			this.subParaFullTextBox2.IdSubPara = "2";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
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
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "804";
			this.subParaFullTextBox1.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaComboBox1
			// 
			// 
			// 
			// 
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "804";
			this.subParaComboBox1.IdSubPara = "14";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// x2Encoder_EtherCat_Channel3
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "EtherCat channel 3 mask.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("c982a28b-675f-4666-835f-9a8ac8bf7816");
			this.Name = "x2Encoder_EtherCat_Channel3";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Designer generated code
	}			
}
