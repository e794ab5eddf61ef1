/*
 * A WinForms parameter screen derived from SignedAppli that lays out, from resources, an option
 * button and a combo box for each of parameter ids 240 and 241, plus two owner-drawn buttons with
 * fixed Guid strings. The designer constructor sets identity and metadata and builds the controls.
 * The group constructor passes the group to the base, then init builds the controls and attaches
 * paraView1 as the view. The string[] constructor resolves args[0] as a child of the current
 * project and chains to the group constructor, so an empty array throws before any control is
 * built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Configuration of digital output mask.
	/// </summary>
	public class CDFL_DigitalOutputs : SignedAppli
	{
		// **************************
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// paraView1 is the view handed to the base; panel1 holds every other control.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		/// <summary>
		/// Option buttons and combo boxes pair on one parameter id each: the 1-suffixed ones on 240
		/// and the 2-suffixed ones on 241, both with subparameter 0.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		// **************************

		/// <summary>
		/// Constructor for the Designer.
		/// </summary>
		public CDFL_DigitalOutputs()
		{
			this.Guid = new Guid("91D1696E-AE31-4dbd-8D08-0D13658E57FE");

			this.Description = "Digital output mask for MELVAVIO light.";
			DesignedBy = "Jan Beispiel";
			DesignedFor = "MELVAVIO light";

			// InitializeComponent assigns the same Guid, Description and designer fields again, so
			// a change must be made in both places.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor used by DSTmanager.
		/// </summary>
		/// <param name="group"></param>
		public CDFL_DigitalOutputs(IDmObject group)
		 : base(group)
		{
			init();
		}

		/// <summary>
		/// Constructor used by LaunchApplication.
		/// </summary>
		/// <param name="args">First argument defines the parent</param>
		public CDFL_DigitalOutputs(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Initialization for the constructor with a parent object.
		/// </summary>
		private void init()
		{
			InitializeComponent();

			// The controls must already exist here, which is why InitializeComponent runs first.
			this.ParaView = paraView1;
			paraView1.ParentControl = this;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose. The base call runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		// **************************
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDFL_DigitalOutputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label1 = new System.Windows.Forms.Label();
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
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.panel1.Controls.Add(this.subParaOptionButton2);
			this.panel1.Controls.Add(this.subParaOptionButton1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// callParaAppli_OwnDrawButton5
			// 
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Gradient;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Gradient;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = null;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// subParaOptionButton2
			// 
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton2.F1Enable = true;
			this.subParaOptionButton2.IdPara = "241";
			this.subParaOptionButton2.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			this.subParaOptionButton2.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.IdPara = "240";
			this.subParaOptionButton1.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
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
			this.subParaComboBox2.IdPara = "241";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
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
			this.subParaComboBox1.IdPara = "240";
			this.subParaComboBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// CDFL_DigitalOutputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Digital output mask for MELVAVIO light.";
			this.DesignedBy = "Jan Beispiel";
			this.DesignedFor = "MELVAVIO light";
			this.Guid = new System.Guid("91d1696e-ae31-4dbd-8d08-0d13658e57fe");
			this.Name = "CDFL_DigitalOutputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		// **************************
	}
}
