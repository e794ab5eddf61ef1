/*
 * Binds a panel of parameter controls to a device and shows two bits of parameter 257 (FOINV),
 * subparameter 0, as two check boxes. init finds the device above the linked object, then the
 * device's first parameter set. It loads the bits into the boxes while the initialize flag blocks
 * write-back, and starts a timer controller. Changing a box rewrites only those two bits on the
 * device. When the view shuts down, the timer is stopped and dropped, so later ticks return at
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Summary description for CDB2000_VirtualOutputs.
	/// </summary>
	public class CDB2000_VirtualOutputs : SignedAppli
	{	
		/// <summary>
		/// Identifier Collection 
		/// </summary>
		public enum ParameterList { FOINV	= 257 };

		/// <summary>
		/// Bit masks within FOINV: 0x80 is bit 7 and is shown by checkBox1, 0x100 is bit 8 and is
		/// shown by checkBox2.
		/// </summary>
		const long FOINV_0_INVERTED = 0x80;
		const long FOINV_1_INVERTED = 0x100;

		IParaDevice		 device;
		IParaSet paraSet;

		ITimerController ActivateAllowedTimer			= null;
		/// <summary>
		/// True only while init loads the check boxes, so that the CheckedChanged events raised by
		/// that load do not write the value straight back to the device.
		/// </summary>
		bool initialize = false;

		#region private members
		#region Construction and Destruction
		public CDB2000_VirtualOutputs()
		{
			Guid = new Guid("106ce020-7167-4f25-9289-7d8a4ac19f4d");
			Description = "Virtual Outputs for CDB2000.";
			DesignedBy = "Sam Example"; 
			DesignedFor = "CDB2000";
			InitializeComponent();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one runs init, which looks up the device and
		/// parameter set and reads FOINV.
		/// </summary>
		public CDB2000_VirtualOutputs(IDmObject group):base(group)
		{
			
			init();
		}
		/// <summary>
		/// Appli-Init
		/// </summary>
		public CDB2000_VirtualOutputs(string [] args):this(BService.Instance.Project.ChildAt(args[0]))
		{
			
		}


		#endregion

		private void init()
		{
			InitializeComponent();

			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown +=new IParaViewHandler(paraView1_AfterShutDown);
			// GetParaSet searches within device, so the device lookup must run first.
			GetActualDevice();
			GetParaSet();
			initialize = true;
			CheckLowActive();
					
			// The controller wraps the one-second form timer; its tick handler and AfterShutDown
			// both check this field.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker,this);
			ActivateAllowedTimer.Start();
			initialize = false;
		}

		void paraView1_AfterShutDown(IParaView view)
		{
			// Clearing the field makes any later tick return without restarting the timer.
			if(ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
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

		private void CheckLowActive()
		{
			try
			{
				// Any failure while reading is reported as a warning, and the boxes keep their
				// previous state.
				long foinv = paraSet.Parameter((UInt32)ParameterList.FOINV)[0].DirectAsInt;
				checkBox1.Checked = (foinv & FOINV_0_INVERTED) == FOINV_0_INVERTED;
				checkBox2.Checked = (foinv & FOINV_1_INVERTED) == FOINV_1_INVERTED;
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void invert_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if(initialize)
					return;

				long foinv = paraSet.Parameter((UInt32)ParameterList.FOINV)[0].DirectAsInt;
				// 0xFE7F clears bits 7 and 8 before the new bits are ORed in, e.g. 0x0181 with
				// only checkBox1 ticked gives 0x0001, then 0x0081.
				foinv = foinv & 0xFE7F;
				long val = (checkBox1.Checked? FOINV_0_INVERTED : 0) | (checkBox2.Checked? FOINV_1_INVERTED : 0);
				foinv = foinv | val;
				paraSet.Parameter((UInt32)ParameterList.FOINV)[0].DirectAsInt = foinv;
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e) 
		{
			// The controller stays stopped while a tick runs and is restarted in finally; if Stop
			// returns false or the field is null, the tick ends without restarting it.
			if(ActivateAllowedTimer == null || (ActivateAllowedTimer.Stop() == false))
				return;
			
			try
			{
   
			}
			finally
			{
				if(ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();
			}
		}
		#endregion

#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the form timer, so disposing it here also disposes the timer.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_VirtualOutputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.label12 = new System.Windows.Forms.Label();
			this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label14 = new System.Windows.Forms.Label();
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
			this.panel1.Controls.Add(this.checkBox2);
			this.panel1.Controls.Add(this.checkBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.panel1.Controls.Add(this.subParaOptionButton2);
			this.panel1.Controls.Add(this.subParaOptionButton1);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.subParaComboBox10);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.subParaComboBox11);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Name = "panel1";
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// callParaAppli_OwnDrawButton5
			// 
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Emboss;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Emboss;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = null;
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// subParaOptionButton2
			// 
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton2.F1Enable = true;
			this.subParaOptionButton2.IdPara = "249";
			this.subParaOptionButton2.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {this.subParaOptionButton2};
			this.subParaOptionButton2.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.IdPara = "248";
			this.subParaOptionButton1.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {this.subParaOptionButton1};
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// subParaComboBox10
			// 
			this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
			this.subParaComboBox10.ComboBox.FormattingEnabled = true;
			this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
			this.subParaComboBox10.ComboBox.Name = "comboBox1";
			this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
			this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
			this.subParaComboBox10.F1Enable = true;
			this.subParaComboBox10.IdPara = "249";
			this.subParaComboBox10.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
			this.subParaComboBox10.Name = "subParaComboBox10";
			this.subParaComboBox10.ToolTipControls = new System.Windows.Forms.Control[] {this.subParaComboBox10,
        this.subParaComboBox10.ComboBox};
			this.subParaComboBox10.ToolTipEnable = true;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// subParaComboBox11
			// 
			this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
			this.subParaComboBox11.ComboBox.FormattingEnabled = true;
			this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
			this.subParaComboBox11.ComboBox.Name = "comboBox1";
			this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
			this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
			this.subParaComboBox11.F1Enable = true;
			this.subParaComboBox11.IdPara = "248";
			this.subParaComboBox11.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
			this.subParaComboBox11.Name = "subParaComboBox11";
			this.subParaComboBox11.ToolTipControls = new System.Windows.Forms.Control[] {this.subParaComboBox11,
        this.subParaComboBox11.ComboBox};
			this.subParaComboBox11.ToolTipEnable = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// CDB2000_VirtualOutputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Virtual Outputs for CDB2000.";
			this.DesignedBy = "Sam Example";
			this.DesignedFor = "CDB2000";
			this.Guid = new System.Guid("106ce020-7167-4f25-9289-7d8a4ac19f4d");
			this.Name = "CDB2000_VirtualOutputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
#endregion
		#region generated Member for the GUI
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
		private System.Windows.Forms.Label label13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label label1;
		#endregion
	}
}
