/*
 * Builds a settings page on which parameters 3210 and 3211, each at sub-parameter 0, are bound to
 * both a SubParaOptionButton and a SubParaComboBox. Text, placement and combo box settings are
 * read from the class resources. Both constructors run init, which creates the controls and then
 * registers paraView1 as the page's ParaView.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.LO.Visualization
{
	/// <summary>
	/// Zusammenfassung für LO_DigitalOutputs.
	/// </summary>
	public class LO_DigitalOutputs : SignedAppli
	{

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created by the designer and registered as this page's ParaView in init.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Panel panel1;
        /// <summary>
        /// Bound to parameter 3211, sub-parameter 0, the same value that subParaComboBox2 shows.
        /// </summary>
        private SubParaOptionButton subParaOptionButton2;
        /// <summary>
        /// Bound to parameter 3210, sub-parameter 0, shared with subParaComboBox1.
        /// </summary>
        private SubParaOptionButton subParaOptionButton1;
        private CallParaAppli_HyperText callParaAppli_HyperText1;
        private Label label10;
        private SubParaComboBox subParaComboBox1;
        private SubParaComboBox subParaComboBox2;
        private Label label1;
        private Label label2;

		public LO_DigitalOutputs()
		{
            init();
		}

        public LO_DigitalOutputs(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// InitializeComponent has to come first, because it creates the paraView1 that is
        /// registered below.
        /// </summary>
        private void init()
        {
            this.InitializeComponent();

            // construct the ParaView - code here
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
        }

        /// <summary>
        /// Opens the page for the child that ChildAt returns for args[0]; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public LO_DigitalOutputs(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing  )
		{
			if( disposing )
			{
				if( components != null )
				{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_DigitalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.callParaAppli_HyperText1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Name = "panel1";
            // 
            // subParaOptionButton2
            // 
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "3211";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.Timer_ms = 500;
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "3210";
            this.subParaOptionButton1.IdSubPara = "0";
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.Timer_ms = 500;
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // callParaAppli_HyperText1
            // 
            resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
            this.callParaAppli_HyperText1.Guid = "ec9ce46b-c32d-4695-868a-2d744f7fd734";
            this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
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
            this.subParaComboBox1.IdPara = "3210";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // subParaComboBox2.ComboBox
            // 
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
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
            this.subParaComboBox2.IdPara = "3211";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // LO_DigitalOutputs
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Configuration of digital outputs";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "CaldeVel";
            this.Guid = new System.Guid("08416722-3a26-4703-9f12-7406bc4be34d");
            this.Name = "LO_DigitalOutputs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

	}
}
