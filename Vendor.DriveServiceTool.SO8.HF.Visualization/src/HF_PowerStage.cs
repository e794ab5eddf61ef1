/*
 * Builds a parameter mask in which each control is bound to a drive parameter by its parameter and
 * subparameter numbers. The group and argument constructors build the controls and then register
 * the form's parameter view with the base class. The parameterless constructor sets the
 * descriptive properties before building the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
	/// <summary>
	/// Diplay the most important settings in a ServoOne HF power stage.
	/// </summary>
	public partial class HF_PowerStage : SignedAppli
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The construtor of the this class
		/// </summary>
		public HF_PowerStage()
		{
			// InitializeComponent assigns these same properties again afterwards, so its values
			// win, and DesignedFor ends up as the longer text.
			Guid = new Guid("{D93C9447-E398-470e-B4FC-52B8DF31523C}");
			Description = "HF power stage mask";
			DesignedBy = "Alex Sample";
			DesignedFor = "ServoOne";
			InitializeComponent();
		}

		/// <summary>
		/// The construtor of the this class
		/// </summary>
		public HF_PowerStage(IDmObject group) : base(group)
		{
			// Runs only after the base constructor has received the group.
			init();
		}

		/// <summary>
		/// The construtor of the this class
		/// </summary>
		public HF_PowerStage(string[] args)
			: this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
		{
		}

		private void init()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// paraView1 exists only after InitializeComponent has run, so this assignment must
			// follow that call.
			ParaView = paraView1;
			paraView1.ParentControl = this;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, only the base class runs, so managed child components are
			// left alone.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_PowerStage));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaUnitLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaUnitLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label12 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.AccessibleDescription = null;
			this.paraView1.AccessibleName = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.BackgroundImage = null;
			this.paraView1.Font = null;
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaComboBox4);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.subParaUnitLabel5);
			this.panel1.Controls.Add(this.subParaValueLabel5);
			this.panel1.Controls.Add(this.subParaUnitLabel4);
			this.panel1.Controls.Add(this.subParaValueLabel4);
			this.panel1.Controls.Add(this.subParaUnitLabel3);
			this.panel1.Controls.Add(this.subParaValueLabel3);
			this.panel1.Controls.Add(this.subParaUnitLabel2);
			this.panel1.Controls.Add(this.subParaValueLabel1);
			this.panel1.Controls.Add(this.subParaUnitLabel1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.subParaValueLabel2);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.subParaOptionButton1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// subParaComboBox4
			// 
			this.subParaComboBox4.AccessibleDescription = null;
			this.subParaComboBox4.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.BackgroundImage = null;
			this.subParaComboBox4.ComboBox.AccessibleDescription = null;
			this.subParaComboBox4.ComboBox.AccessibleName = null;
			this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
			this.subParaComboBox4.ComboBox.BackgroundImage = null;
			this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
			this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
			this.subParaComboBox4.ComboBox.Font = null;
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
			this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
			this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
			this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
			this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
			this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
			this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.Font = null;
			this.subParaComboBox4.IdPara = "309";
			this.subParaComboBox4.IdSubPara = "0";
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox4)),
        ((System.Windows.Forms.Control)(this.subParaComboBox4.ComboBox))};
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// subParaUnitLabel5
			// 
			this.subParaUnitLabel5.AccessibleDescription = null;
			this.subParaUnitLabel5.AccessibleName = null;
			resources.ApplyResources(this.subParaUnitLabel5, "subParaUnitLabel5");
			this.subParaUnitLabel5.AutoEllipsis = true;
			this.subParaUnitLabel5.BackgroundImage = null;
			this.subParaUnitLabel5.F1Enable = true;
			this.subParaUnitLabel5.Font = null;
			this.subParaUnitLabel5.IdPara = "701";
			this.subParaUnitLabel5.IdSubPara = "17";
			this.subParaUnitLabel5.Label.AccessibleDescription = null;
			this.subParaUnitLabel5.Label.AccessibleName = null;
			this.subParaUnitLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel5.Label.Anchor")));
			this.subParaUnitLabel5.Label.AutoEllipsis = true;
			this.subParaUnitLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel5.Label.AutoSize")));
			this.subParaUnitLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel5.Label.BackgroundImageLayout")));
			this.subParaUnitLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel5.Label.Dock")));
			this.subParaUnitLabel5.Label.Font = null;
			this.subParaUnitLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel5.Label.ImageAlign")));
			this.subParaUnitLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.ImageIndex")));
			this.subParaUnitLabel5.Label.ImageKey = resources.GetString("subParaUnitLabel5.Label.ImageKey");
			this.subParaUnitLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel5.Label.ImeMode")));
			this.subParaUnitLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel5.Label.Location")));
			this.subParaUnitLabel5.Label.Name = "label1";
			this.subParaUnitLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel5.Label.RightToLeft")));
			this.subParaUnitLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.Size")));
			this.subParaUnitLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.TabIndex")));
			this.subParaUnitLabel5.Label.Text = resources.GetString("subParaUnitLabel5.Label.Text");
			this.subParaUnitLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel5.Label.TextAlign")));
			this.subParaUnitLabel5.Name = "subParaUnitLabel5";
			this.subParaUnitLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel5.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaUnitLabel5)),
        ((System.Windows.Forms.Control)(this.subParaUnitLabel5.Label))};
			this.subParaUnitLabel5.ToolTipEnable = true;
			// 
			// subParaValueLabel5
			// 
			this.subParaValueLabel5.AccessibleDescription = null;
			this.subParaValueLabel5.AccessibleName = null;
			resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
			this.subParaValueLabel5.AutoEllipsis = true;
			this.subParaValueLabel5.BackgroundImage = null;
			this.subParaValueLabel5.F1Enable = true;
			this.subParaValueLabel5.Font = null;
			this.subParaValueLabel5.IdPara = "701";
			this.subParaValueLabel5.IdSubPara = "17";
			this.subParaValueLabel5.Label.AccessibleDescription = null;
			this.subParaValueLabel5.Label.AccessibleName = null;
			this.subParaValueLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel5.Label.Anchor")));
			this.subParaValueLabel5.Label.AutoEllipsis = true;
			this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
			this.subParaValueLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel5.Label.BackgroundImageLayout")));
			this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
			this.subParaValueLabel5.Label.Font = null;
			this.subParaValueLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.ImageAlign")));
			this.subParaValueLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.ImageIndex")));
			this.subParaValueLabel5.Label.ImageKey = resources.GetString("subParaValueLabel5.Label.ImageKey");
			this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
			this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
			this.subParaValueLabel5.Label.Name = "label1";
			this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
			this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
			this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
			this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
			this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
			this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel5.Name = "subParaValueLabel5";
			this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel5.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaValueLabel5)),
        ((System.Windows.Forms.Control)(this.subParaValueLabel5.Label))};
			this.subParaValueLabel5.ToolTipEnable = true;
			// 
			// subParaUnitLabel4
			// 
			this.subParaUnitLabel4.AccessibleDescription = null;
			this.subParaUnitLabel4.AccessibleName = null;
			resources.ApplyResources(this.subParaUnitLabel4, "subParaUnitLabel4");
			this.subParaUnitLabel4.AutoEllipsis = true;
			this.subParaUnitLabel4.BackgroundImage = null;
			this.subParaUnitLabel4.F1Enable = true;
			this.subParaUnitLabel4.Font = null;
			this.subParaUnitLabel4.IdPara = "701";
			this.subParaUnitLabel4.IdSubPara = "14";
			this.subParaUnitLabel4.Label.AccessibleDescription = null;
			this.subParaUnitLabel4.Label.AccessibleName = null;
			this.subParaUnitLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel4.Label.Anchor")));
			this.subParaUnitLabel4.Label.AutoEllipsis = true;
			this.subParaUnitLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel4.Label.AutoSize")));
			this.subParaUnitLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel4.Label.BackgroundImageLayout")));
			this.subParaUnitLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel4.Label.Dock")));
			this.subParaUnitLabel4.Label.Font = null;
			this.subParaUnitLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel4.Label.ImageAlign")));
			this.subParaUnitLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.ImageIndex")));
			this.subParaUnitLabel4.Label.ImageKey = resources.GetString("subParaUnitLabel4.Label.ImageKey");
			this.subParaUnitLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel4.Label.ImeMode")));
			this.subParaUnitLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel4.Label.Location")));
			this.subParaUnitLabel4.Label.Name = "label1";
			this.subParaUnitLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel4.Label.RightToLeft")));
			this.subParaUnitLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.Size")));
			this.subParaUnitLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.TabIndex")));
			this.subParaUnitLabel4.Label.Text = resources.GetString("subParaUnitLabel4.Label.Text");
			this.subParaUnitLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel4.Label.TextAlign")));
			this.subParaUnitLabel4.Name = "subParaUnitLabel4";
			this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaUnitLabel4)),
        ((System.Windows.Forms.Control)(this.subParaUnitLabel4.Label))};
			this.subParaUnitLabel4.ToolTipEnable = true;
			// 
			// subParaValueLabel4
			// 
			this.subParaValueLabel4.AccessibleDescription = null;
			this.subParaValueLabel4.AccessibleName = null;
			resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
			this.subParaValueLabel4.AutoEllipsis = true;
			this.subParaValueLabel4.BackgroundImage = null;
			this.subParaValueLabel4.F1Enable = true;
			this.subParaValueLabel4.Font = null;
			this.subParaValueLabel4.IdPara = "701";
			this.subParaValueLabel4.IdSubPara = "14";
			this.subParaValueLabel4.Label.AccessibleDescription = null;
			this.subParaValueLabel4.Label.AccessibleName = null;
			this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
			this.subParaValueLabel4.Label.AutoEllipsis = true;
			this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
			this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
			this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
			this.subParaValueLabel4.Label.Font = null;
			this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
			this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
			this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
			this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
			this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
			this.subParaValueLabel4.Label.Name = "label1";
			this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
			this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
			this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
			this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
			this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
			this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel4.Name = "subParaValueLabel4";
			this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaValueLabel4)),
        ((System.Windows.Forms.Control)(this.subParaValueLabel4.Label))};
			this.subParaValueLabel4.ToolTipEnable = true;
			// 
			// subParaUnitLabel3
			// 
			this.subParaUnitLabel3.AccessibleDescription = null;
			this.subParaUnitLabel3.AccessibleName = null;
			resources.ApplyResources(this.subParaUnitLabel3, "subParaUnitLabel3");
			this.subParaUnitLabel3.AutoEllipsis = true;
			this.subParaUnitLabel3.BackgroundImage = null;
			this.subParaUnitLabel3.F1Enable = true;
			this.subParaUnitLabel3.Font = null;
			this.subParaUnitLabel3.IdPara = "701";
			this.subParaUnitLabel3.IdSubPara = "13";
			this.subParaUnitLabel3.Label.AccessibleDescription = null;
			this.subParaUnitLabel3.Label.AccessibleName = null;
			this.subParaUnitLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel3.Label.Anchor")));
			this.subParaUnitLabel3.Label.AutoEllipsis = true;
			this.subParaUnitLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel3.Label.AutoSize")));
			this.subParaUnitLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel3.Label.BackgroundImageLayout")));
			this.subParaUnitLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel3.Label.Dock")));
			this.subParaUnitLabel3.Label.Font = null;
			this.subParaUnitLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel3.Label.ImageAlign")));
			this.subParaUnitLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.ImageIndex")));
			this.subParaUnitLabel3.Label.ImageKey = resources.GetString("subParaUnitLabel3.Label.ImageKey");
			this.subParaUnitLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel3.Label.ImeMode")));
			this.subParaUnitLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel3.Label.Location")));
			this.subParaUnitLabel3.Label.Name = "label1";
			this.subParaUnitLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel3.Label.RightToLeft")));
			this.subParaUnitLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel3.Label.Size")));
			this.subParaUnitLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.TabIndex")));
			this.subParaUnitLabel3.Label.Text = resources.GetString("subParaUnitLabel3.Label.Text");
			this.subParaUnitLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel3.Label.TextAlign")));
			this.subParaUnitLabel3.Name = "subParaUnitLabel3";
			this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaUnitLabel3)),
        ((System.Windows.Forms.Control)(this.subParaUnitLabel3.Label))};
			this.subParaUnitLabel3.ToolTipEnable = true;
			// 
			// subParaValueLabel3
			// 
			this.subParaValueLabel3.AccessibleDescription = null;
			this.subParaValueLabel3.AccessibleName = null;
			resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
			this.subParaValueLabel3.AutoEllipsis = true;
			this.subParaValueLabel3.BackgroundImage = null;
			this.subParaValueLabel3.F1Enable = true;
			this.subParaValueLabel3.Font = null;
			this.subParaValueLabel3.IdPara = "701";
			this.subParaValueLabel3.IdSubPara = "13";
			this.subParaValueLabel3.Label.AccessibleDescription = null;
			this.subParaValueLabel3.Label.AccessibleName = null;
			this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
			this.subParaValueLabel3.Label.AutoEllipsis = true;
			this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
			this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
			this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
			this.subParaValueLabel3.Label.Font = null;
			this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
			this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
			this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
			this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
			this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
			this.subParaValueLabel3.Label.Name = "label1";
			this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
			this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
			this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
			this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
			this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
			this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel3.Name = "subParaValueLabel3";
			this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaValueLabel3)),
        ((System.Windows.Forms.Control)(this.subParaValueLabel3.Label))};
			this.subParaValueLabel3.ToolTipEnable = true;
			// 
			// subParaUnitLabel2
			// 
			this.subParaUnitLabel2.AccessibleDescription = null;
			this.subParaUnitLabel2.AccessibleName = null;
			resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
			this.subParaUnitLabel2.AutoEllipsis = true;
			this.subParaUnitLabel2.BackgroundImage = null;
			this.subParaUnitLabel2.F1Enable = true;
			this.subParaUnitLabel2.Font = null;
			this.subParaUnitLabel2.IdPara = "701";
			this.subParaUnitLabel2.IdSubPara = "12";
			this.subParaUnitLabel2.Label.AccessibleDescription = null;
			this.subParaUnitLabel2.Label.AccessibleName = null;
			this.subParaUnitLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel2.Label.Anchor")));
			this.subParaUnitLabel2.Label.AutoEllipsis = true;
			this.subParaUnitLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel2.Label.AutoSize")));
			this.subParaUnitLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel2.Label.BackgroundImageLayout")));
			this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
			this.subParaUnitLabel2.Label.Font = null;
			this.subParaUnitLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.ImageAlign")));
			this.subParaUnitLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.ImageIndex")));
			this.subParaUnitLabel2.Label.ImageKey = resources.GetString("subParaUnitLabel2.Label.ImageKey");
			this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
			this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
			this.subParaUnitLabel2.Label.Name = "label1";
			this.subParaUnitLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel2.Label.RightToLeft")));
			this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
			this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
			this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
			this.subParaUnitLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.TextAlign")));
			this.subParaUnitLabel2.Name = "subParaUnitLabel2";
			this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaUnitLabel2)),
        ((System.Windows.Forms.Control)(this.subParaUnitLabel2.Label))};
			this.subParaUnitLabel2.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AccessibleDescription = null;
			this.subParaValueLabel1.AccessibleName = null;
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.BackgroundImage = null;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.Font = null;
			this.subParaValueLabel1.IdPara = "701";
			this.subParaValueLabel1.IdSubPara = "12";
			this.subParaValueLabel1.Label.AccessibleDescription = null;
			this.subParaValueLabel1.Label.AccessibleName = null;
			this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
			this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.Font = null;
			this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
			this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
			this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
			this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaValueLabel1)),
        ((System.Windows.Forms.Control)(this.subParaValueLabel1.Label))};
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// subParaUnitLabel1
			// 
			this.subParaUnitLabel1.AccessibleDescription = null;
			this.subParaUnitLabel1.AccessibleName = null;
			resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
			this.subParaUnitLabel1.AutoEllipsis = true;
			this.subParaUnitLabel1.BackgroundImage = null;
			this.subParaUnitLabel1.F1Enable = true;
			this.subParaUnitLabel1.Font = null;
			this.subParaUnitLabel1.IdPara = "701";
			this.subParaUnitLabel1.IdSubPara = "7";
			this.subParaUnitLabel1.Label.AccessibleDescription = null;
			this.subParaUnitLabel1.Label.AccessibleName = null;
			this.subParaUnitLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel1.Label.Anchor")));
			this.subParaUnitLabel1.Label.AutoEllipsis = true;
			this.subParaUnitLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel1.Label.AutoSize")));
			this.subParaUnitLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel1.Label.BackgroundImageLayout")));
			this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
			this.subParaUnitLabel1.Label.Font = null;
			this.subParaUnitLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel1.Label.ImageAlign")));
			this.subParaUnitLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.ImageIndex")));
			this.subParaUnitLabel1.Label.ImageKey = resources.GetString("subParaUnitLabel1.Label.ImageKey");
			this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
			this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
			this.subParaUnitLabel1.Label.Name = "label1";
			this.subParaUnitLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel1.Label.RightToLeft")));
			this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
			this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
			this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
			this.subParaUnitLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel1.Label.TextAlign")));
			this.subParaUnitLabel1.Name = "subParaUnitLabel1";
			this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaUnitLabel1)),
        ((System.Windows.Forms.Control)(this.subParaUnitLabel1.Label))};
			this.subParaUnitLabel1.ToolTipEnable = true;
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// label13
			// 
			this.label13.AccessibleDescription = null;
			this.label13.AccessibleName = null;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Font = null;
			this.label13.Name = "label13";
			// 
			// label14
			// 
			this.label14.AccessibleDescription = null;
			this.label14.AccessibleName = null;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Font = null;
			this.label14.Name = "label14";
			// 
			// label15
			// 
			this.label15.AccessibleDescription = null;
			this.label15.AccessibleName = null;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Font = null;
			this.label15.Name = "label15";
			// 
			// label16
			// 
			this.label16.AccessibleDescription = null;
			this.label16.AccessibleName = null;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Font = null;
			this.label16.Name = "label16";
			// 
			// label17
			// 
			this.label17.AccessibleDescription = null;
			this.label17.AccessibleName = null;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// subParaValueLabel2
			// 
			this.subParaValueLabel2.AccessibleDescription = null;
			this.subParaValueLabel2.AccessibleName = null;
			resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
			this.subParaValueLabel2.AutoEllipsis = true;
			this.subParaValueLabel2.BackgroundImage = null;
			this.subParaValueLabel2.F1Enable = true;
			this.subParaValueLabel2.Font = null;
			this.subParaValueLabel2.IdPara = "701";
			this.subParaValueLabel2.IdSubPara = "7";
			this.subParaValueLabel2.Label.AccessibleDescription = null;
			this.subParaValueLabel2.Label.AccessibleName = null;
			this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
			this.subParaValueLabel2.Label.AutoEllipsis = true;
			this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
			this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
			this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
			this.subParaValueLabel2.Label.Font = null;
			this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
			this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
			this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
			this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
			this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
			this.subParaValueLabel2.Label.Name = "label1";
			this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
			this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
			this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
			this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
			this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
			this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel2.Name = "subParaValueLabel2";
			this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaValueLabel2)),
        ((System.Windows.Forms.Control)(this.subParaValueLabel2.Label))};
			this.subParaValueLabel2.ToolTipEnable = true;
			// 
			// label12
			// 
			this.label12.AccessibleDescription = null;
			this.label12.AccessibleName = null;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Font = null;
			this.label12.Name = "label12";
			// 
			// panel4
			// 
			this.panel4.AccessibleDescription = null;
			this.panel4.AccessibleName = null;
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.BackgroundImage = null;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Font = null;
			this.panel4.Name = "panel4";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// subParaComboBox3
			// 
			this.subParaComboBox3.AccessibleDescription = null;
			this.subParaComboBox3.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.BackgroundImage = null;
			this.subParaComboBox3.ComboBox.AccessibleDescription = null;
			this.subParaComboBox3.ComboBox.AccessibleName = null;
			this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
			this.subParaComboBox3.ComboBox.BackgroundImage = null;
			this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
			this.subParaComboBox3.ComboBox.Font = null;
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
			this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
			this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
			this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.Font = null;
			this.subParaComboBox3.IdPara = "752";
			this.subParaComboBox3.IdSubPara = "0";
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox3)),
        ((System.Windows.Forms.Control)(this.subParaComboBox3.ComboBox))};
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.AccessibleDescription = null;
			this.subParaOptionButton1.AccessibleName = null;
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.subParaOptionButton1.BackgroundImage = null;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.Font = null;
			this.subParaOptionButton1.IdPara = "307";
			this.subParaOptionButton1.IdSubPara = "0";
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton1))};
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// subParaComboBox2
			// 
			this.subParaComboBox2.AccessibleDescription = null;
			this.subParaComboBox2.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.BackgroundImage = null;
			this.subParaComboBox2.ComboBox.AccessibleDescription = null;
			this.subParaComboBox2.ComboBox.AccessibleName = null;
			this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
			this.subParaComboBox2.ComboBox.BackgroundImage = null;
			this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
			this.subParaComboBox2.ComboBox.Font = null;
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
			this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
			this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.Font = null;
			this.subParaComboBox2.IdPara = "307";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox2)),
        ((System.Windows.Forms.Control)(this.subParaComboBox2.ComboBox))};
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.AccessibleDescription = null;
			this.subParaComboBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.BackgroundImage = null;
			this.subParaComboBox1.ComboBox.AccessibleDescription = null;
			this.subParaComboBox1.ComboBox.AccessibleName = null;
			this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
			this.subParaComboBox1.ComboBox.BackgroundImage = null;
			this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
			this.subParaComboBox1.ComboBox.Font = null;
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
			this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
			this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.Font = null;
			this.subParaComboBox1.IdPara = "302";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox1)),
        ((System.Windows.Forms.Control)(this.subParaComboBox1.ComboBox))};
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// HF_PowerStage
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "HF power stage mask";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne HF";
			this.Font = null;
			this.Guid = new System.Guid("{d93c9447-e398-470e-b4fc-52b8df31523c}");
			this.Name = "HF_PowerStage";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private ParaView paraView1;
		private Panel panel1;
		private Label label6;
		/// <summary>
		/// Each unit label shares its IdPara and IdSubPara pair with one value label, so a unit and
		/// its value describe the same subparameter. For example, subParaUnitLabel2 and
		/// subParaValueLabel1 both use 701/12.
		/// </summary>
		private SubParaUnitLabel subParaUnitLabel5;
		private SubParaValueLabel subParaValueLabel5;
		private SubParaUnitLabel subParaUnitLabel4;
		private SubParaValueLabel subParaValueLabel4;
		private SubParaUnitLabel subParaUnitLabel3;
		private SubParaValueLabel subParaValueLabel3;
		private SubParaUnitLabel subParaUnitLabel2;
		private SubParaValueLabel subParaValueLabel1;
		private SubParaUnitLabel subParaUnitLabel1;
		private Label label3;
		private Label label5;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private SubParaValueLabel subParaValueLabel2;
		private Label label12;
		private Panel panel4;
		private Label label4;
		private SubParaComboBox subParaComboBox3;
		/// <summary>
		/// Bound to parameter 307, the same parameter as subParaComboBox2.
		/// </summary>
		private SubParaOptionButton subParaOptionButton1;
		private Label label1;
		private Label label2;
		private SubParaComboBox subParaComboBox2;
		private SubParaComboBox subParaComboBox1;
		private Label label7;
		private SubParaComboBox subParaComboBox4;
	}
}
