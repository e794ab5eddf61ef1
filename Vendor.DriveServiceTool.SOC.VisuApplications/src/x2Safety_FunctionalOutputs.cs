/*
 * A parameter mask for parameter 181. An LED panel shows bits 0 to 7 of its subindex 0, hex value
 * labels show subindices 1 to 6, and combo boxes edit subindices 0 to 7 of parameter 194. The
 * group constructor builds the controls, connects the ParaView to this form and gets the parameter
 * set by searching backward from the link object for an IParaSet. Each of six status buttons reads
 * the matching subindex of parameter 181 and passes it to ShowStatusPopup, which opens a floating
 * bit-status window. Exceptions raised on that path are reported as warnings instead of being
 * rethrown.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
#endregion

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	
	public class x2Safety_FunctionalOutputs : SignedAppli
	{
		
		private IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button statusByte2_button;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button statusByte1_button;
		private System.Windows.Forms.Label label9;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
		private System.Windows.Forms.Label label8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED8;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED7;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED6;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED5;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button statusByte6_button;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button statusByte5_button;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button statusByte4_button;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button statusByte3_button;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel61;
		
		#region construction and destruction
		
		/// <summary>
		/// Sets the identity metadata and builds the controls only; init is not called here, so the
		/// ParaView link and the parameter set stay unassigned.
		/// </summary>
		public x2Safety_FunctionalOutputs()
		{
			this.Guid = new Guid("9ee24c9c-9aac-4c9b-a04d-14cd36a785fe");
			this.Description = "Safety functional outputs mask.";
			this.DesignedBy = "Alex Miller";
			this.DesignedFor = "ServoOne CM";
			
			InitializeComponent();
		}
		
		/// <summary>
		/// init runs after the base constructor has taken the group, and it reads LinkObject
		/// through GetParaSet.
		/// </summary>
		public x2Safety_FunctionalOutputs(IDmObject group) : base (group)
		{
			init();
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="args">guid of linkobject</param>
		public x2Safety_FunctionalOutputs(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}
	
		private void init()
		{
			// Must run first, because paraView1 is null until InitializeComponent creates it.
			InitializeComponent();
			this.paraView1.ParentControl = this;
			// Assigned before GetParaSet, which stores the parameter set through this.ParaView.
			this.ParaView = paraView1;
			
			GetParaSet();
		}

		private void GetParaSet()
		{
			// The as cast leaves ParaSet null when the search result is not an IParaSet. The
			// button handlers would then throw inside their try blocks and only log a warning.
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}
		
		private void statusByte1_button_Click(object sender, EventArgs e)
		{
			try {
				// Button N reads subindex N of parameter 181, so buttons 1 to 6 cover subindices 1
				// to 6. These are the same subindices the value labels display. For example, the
				// third button reads index 3, which subParaValueLabel2 shows.
				ISubPara subPara = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalOutputs)[1];
				ShowStatusPopup(subPara);
			} catch(Exception exc) {
				// Any exception from the lookup or from opening the popup is logged here and does
				// not propagate out of the click event.
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void statusByte2_button_Click_1(object sender, EventArgs e)
		{
			try {
				ISubPara subPara = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalOutputs)[2];
				ShowStatusPopup(subPara);
			} catch(Exception exc) {
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}
		
		private void statusByte3_button_Click_1(object sender, EventArgs e)
		{
			try {
				ISubPara subPara = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalOutputs)[3];
				ShowStatusPopup(subPara);
			} catch(Exception exc) {
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}
		
		private void statusByte4_button_Click(object sender, EventArgs e)
		{
			try {
				ISubPara subPara = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalOutputs)[4];
				ShowStatusPopup(subPara);
			} catch(Exception exc) {
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}
		
		private void statusByte5_button_Click(object sender, EventArgs e)
		{
			try {
				ISubPara subPara = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalOutputs)[5];
				ShowStatusPopup(subPara);
			} catch(Exception exc) {
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}
		
		private void statusByte6_button_Click(object sender, EventArgs e)
		{
			try {
				ISubPara subPara = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalOutputs)[6];
				ShowStatusPopup(subPara);
			} catch(Exception exc) {
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void ShowStatusPopup(ISubPara subPara)
		{
			// A new window is created on every click, so clicking twice registers two separate
			// popups for the same subindex.
			ParaBitStatusAppli newApplication = new ParaBitStatusAppli();
			newApplication.SubPara = subPara;

			// OpenFloating is set before the window is passed to RegisterHandler, so the handler
			// receives it already configured; the subindex's own icon goes with it.
			newApplication.OpenFloating = true;
			((IRegisterService)BService.Instance).RegisterHandler.Add(newApplication, subPara.Icon);
		}
		
		#endregion
		
		#region Fillparalist
		
		public enum ParameterList {
			/// <summary>
			/// 181 must match the IdPara and ParaId values set on the LED panel and the value
			/// labels in InitializeComponent. If one is changed without the other, the popups and
			/// the displayed values refer to different parameters.
			/// </summary>
			FunctionalOutputs = 181,
		};
		
		#endregion

		protected override void Dispose(bool disposing)
		{
			// Disposes the container only on an explicit dispose and only if it exists. Base
			// cleanup runs in either case.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Layout is suspended while the controls are built, and positions and texts come from the
		/// resource file. LED1 to LED8 take bits 0 to 7 of subindex 0. The value labels refresh
		/// every 3000 ms. The two final SetChildIndex calls leave panel1 at index 0 in front of
		/// paraView1.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Safety_FunctionalOutputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.statusByte6_button = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.statusByte5_button = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.statusByte4_button = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.statusByte3_button = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.statusByte2_button = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.statusByte1_button = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.label1 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaValueLabel61 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.panel1.SuspendLayout();
			this.subParaProviderPanel1.SuspendLayout();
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
			this.panel1.Controls.Add(this.subParaValueLabel5);
			this.panel1.Controls.Add(this.subParaValueLabel4);
			this.panel1.Controls.Add(this.subParaValueLabel3);
			this.panel1.Controls.Add(this.subParaValueLabel2);
			this.panel1.Controls.Add(this.subParaValueLabel1);
			this.panel1.Controls.Add(this.subParaValueLabel61);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.statusByte6_button);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.statusByte5_button);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.statusByte4_button);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.statusByte3_button);
			this.panel1.Controls.Add(this.label23);
			this.panel1.Controls.Add(this.statusByte2_button);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.statusByte1_button);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.subParaComboBox8);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.subParaComboBox7);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaComboBox6);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.subParaComboBox5);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaComboBox4);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaProviderPanel1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Name = "panel1";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// statusByte6_button
			// 
			this.statusByte6_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.statusByte6_button, "statusByte6_button");
			this.statusByte6_button.Name = "statusByte6_button";
			this.statusByte6_button.UseVisualStyleBackColor = false;
			this.statusByte6_button.Click += new System.EventHandler(this.statusByte6_button_Click);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// statusByte5_button
			// 
			this.statusByte5_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.statusByte5_button, "statusByte5_button");
			this.statusByte5_button.Name = "statusByte5_button";
			this.statusByte5_button.UseVisualStyleBackColor = false;
			this.statusByte5_button.Click += new System.EventHandler(this.statusByte5_button_Click);
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// statusByte4_button
			// 
			this.statusByte4_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.statusByte4_button, "statusByte4_button");
			this.statusByte4_button.Name = "statusByte4_button";
			this.statusByte4_button.UseVisualStyleBackColor = false;
			this.statusByte4_button.Click += new System.EventHandler(this.statusByte4_button_Click);
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// statusByte3_button
			// 
			this.statusByte3_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.statusByte3_button, "statusByte3_button");
			this.statusByte3_button.Name = "statusByte3_button";
			this.statusByte3_button.UseVisualStyleBackColor = false;
			this.statusByte3_button.Click += new System.EventHandler(this.statusByte3_button_Click_1);
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// statusByte2_button
			// 
			this.statusByte2_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.statusByte2_button, "statusByte2_button");
			this.statusByte2_button.Name = "statusByte2_button";
			this.statusByte2_button.UseVisualStyleBackColor = false;
			this.statusByte2_button.Click += new System.EventHandler(this.statusByte2_button_Click_1);
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// statusByte1_button
			// 
			this.statusByte1_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.statusByte1_button, "statusByte1_button");
			this.statusByte1_button.Name = "statusByte1_button";
			this.statusByte1_button.UseVisualStyleBackColor = false;
			this.statusByte1_button.Click += new System.EventHandler(this.statusByte1_button_Click);
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// subParaComboBox8
			// 
			resources.ApplyResources(this.subParaComboBox8.ComboBox, "subParaComboBox8.ComboBox");
			this.subParaComboBox8.ComboBox.FormattingEnabled = true;
			this.subParaComboBox8.ComboBox.Name = "comboBox1";
			this.subParaComboBox8.F1Enable = true;
			this.subParaComboBox8.IdPara = "194";
			this.subParaComboBox8.IdSubPara = "7";
			resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
			this.subParaComboBox8.Name = "subParaComboBox8";
			this.subParaComboBox8.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// subParaComboBox7
			// 
			resources.ApplyResources(this.subParaComboBox7.ComboBox, "subParaComboBox7.ComboBox");
			this.subParaComboBox7.ComboBox.FormattingEnabled = true;
			this.subParaComboBox7.ComboBox.Name = "comboBox1";
			this.subParaComboBox7.F1Enable = true;
			this.subParaComboBox7.IdPara = "194";
			this.subParaComboBox7.IdSubPara = "6";
			resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
			this.subParaComboBox7.Name = "subParaComboBox7";
			this.subParaComboBox7.ToolTipEnable = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaComboBox6
			// 
			resources.ApplyResources(this.subParaComboBox6.ComboBox, "subParaComboBox6.ComboBox");
			this.subParaComboBox6.ComboBox.FormattingEnabled = true;
			this.subParaComboBox6.ComboBox.Name = "comboBox1";
			this.subParaComboBox6.F1Enable = true;
			this.subParaComboBox6.IdPara = "194";
			this.subParaComboBox6.IdSubPara = "5";
			resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
			this.subParaComboBox6.Name = "subParaComboBox6";
			this.subParaComboBox6.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// subParaComboBox5
			// 
			resources.ApplyResources(this.subParaComboBox5.ComboBox, "subParaComboBox5.ComboBox");
			this.subParaComboBox5.ComboBox.FormattingEnabled = true;
			this.subParaComboBox5.ComboBox.Name = "comboBox1";
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.IdPara = "194";
			this.subParaComboBox5.IdSubPara = "4";
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaComboBox4
			// 
			resources.ApplyResources(this.subParaComboBox4.ComboBox, "subParaComboBox4.ComboBox");
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.IdPara = "194";
			this.subParaComboBox4.IdSubPara = "3";
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// subParaComboBox3
			// 
			resources.ApplyResources(this.subParaComboBox3.ComboBox, "subParaComboBox3.ComboBox");
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "194";
			this.subParaComboBox3.IdSubPara = "2";
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1.ComboBox, "subParaComboBox1.ComboBox");
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "194";
			this.subParaComboBox1.IdSubPara = "1";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaProviderPanel1
			// 
			this.subParaProviderPanel1.Controls.Add(this.provided_LED8);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED7);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED6);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED5);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED4);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED3);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
			this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
			this.subParaProviderPanel1.F1Enable = true;
			this.subParaProviderPanel1.IdPara = "181";
			this.subParaProviderPanel1.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
			this.subParaProviderPanel1.Name = "subParaProviderPanel1";
			this.subParaProviderPanel1.ParaId = ((uint)(181));
			this.subParaProviderPanel1.ParaSubId = ((uint)(0));
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// provided_LED8
			// 
			this.provided_LED8.Bit = 7;
			resources.ApplyResources(this.provided_LED8, "provided_LED8");
			this.provided_LED8.Name = "provided_LED8";
			// 
			// provided_LED7
			// 
			this.provided_LED7.Bit = 6;
			resources.ApplyResources(this.provided_LED7, "provided_LED7");
			this.provided_LED7.Name = "provided_LED7";
			// 
			// provided_LED6
			// 
			this.provided_LED6.Bit = 5;
			resources.ApplyResources(this.provided_LED6, "provided_LED6");
			this.provided_LED6.Name = "provided_LED6";
			// 
			// provided_LED5
			// 
			this.provided_LED5.Bit = 4;
			resources.ApplyResources(this.provided_LED5, "provided_LED5");
			this.provided_LED5.Name = "provided_LED5";
			// 
			// provided_LED4
			// 
			this.provided_LED4.Bit = 3;
			resources.ApplyResources(this.provided_LED4, "provided_LED4");
			this.provided_LED4.Name = "provided_LED4";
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
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// subParaComboBox2
			// 
			resources.ApplyResources(this.subParaComboBox2.ComboBox, "subParaComboBox2.ComboBox");
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "194";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// subParaValueLabel61
			// 
			this.subParaValueLabel61.AutoEllipsis = false;
			resources.ApplyResources(this.subParaValueLabel61, "subParaValueLabel61");
			this.subParaValueLabel61.F1Enable = true;
			this.subParaValueLabel61.IdPara = "181";
			this.subParaValueLabel61.IdSubPara = "1";
			resources.ApplyResources(this.subParaValueLabel61.Label, "subParaValueLabel61.Label");
			this.subParaValueLabel61.Label.Name = "label1";
			this.subParaValueLabel61.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel61.Name = "subParaValueLabel61";
			this.subParaValueLabel61.Tag = "";
			this.subParaValueLabel61.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel61.Timer_ms = 3000;
			this.subParaValueLabel61.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = false;
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "181";
			this.subParaValueLabel1.IdSubPara = "2";
			resources.ApplyResources(this.subParaValueLabel1.Label, "subParaValueLabel1.Label");
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.Tag = "";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel1.Timer_ms = 3000;
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// subParaValueLabel2
			// 
			this.subParaValueLabel2.AutoEllipsis = false;
			resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
			this.subParaValueLabel2.F1Enable = true;
			this.subParaValueLabel2.IdPara = "181";
			this.subParaValueLabel2.IdSubPara = "3";
			resources.ApplyResources(this.subParaValueLabel2.Label, "subParaValueLabel2.Label");
			this.subParaValueLabel2.Label.Name = "label1";
			this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel2.Name = "subParaValueLabel2";
			this.subParaValueLabel2.Tag = "";
			this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel2.Timer_ms = 3000;
			this.subParaValueLabel2.ToolTipEnable = true;
			// 
			// subParaValueLabel3
			// 
			this.subParaValueLabel3.AutoEllipsis = false;
			resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
			this.subParaValueLabel3.F1Enable = true;
			this.subParaValueLabel3.IdPara = "181";
			this.subParaValueLabel3.IdSubPara = "4";
			resources.ApplyResources(this.subParaValueLabel3.Label, "subParaValueLabel3.Label");
			this.subParaValueLabel3.Label.Name = "label1";
			this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel3.Name = "subParaValueLabel3";
			this.subParaValueLabel3.Tag = "";
			this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel3.Timer_ms = 3000;
			this.subParaValueLabel3.ToolTipEnable = true;
			// 
			// subParaValueLabel4
			// 
			this.subParaValueLabel4.AutoEllipsis = false;
			resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
			this.subParaValueLabel4.F1Enable = true;
			this.subParaValueLabel4.IdPara = "181";
			this.subParaValueLabel4.IdSubPara = "5";
			resources.ApplyResources(this.subParaValueLabel4.Label, "subParaValueLabel4.Label");
			this.subParaValueLabel4.Label.Name = "label1";
			this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel4.Name = "subParaValueLabel4";
			this.subParaValueLabel4.Tag = "";
			this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel4.Timer_ms = 3000;
			this.subParaValueLabel4.ToolTipEnable = true;
			// 
			// subParaValueLabel5
			// 
			this.subParaValueLabel5.AutoEllipsis = false;
			resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
			this.subParaValueLabel5.F1Enable = true;
			this.subParaValueLabel5.IdPara = "181";
			this.subParaValueLabel5.IdSubPara = "6";
			resources.ApplyResources(this.subParaValueLabel5.Label, "subParaValueLabel5.Label");
			this.subParaValueLabel5.Label.Name = "label1";
			this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel5.Name = "subParaValueLabel5";
			this.subParaValueLabel5.Tag = "";
			this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel5.Timer_ms = 3000;
			this.subParaValueLabel5.ToolTipEnable = true;
			// 
			// x2Safety_FunctionalOutputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Safety functional outputs mask.";
			this.DesignedBy = "Alex Miller";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("9ee24c9c-9aac-4c9b-a04d-14cd36a785fe");
			this.Name = "x2Safety_FunctionalOutputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.subParaProviderPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
