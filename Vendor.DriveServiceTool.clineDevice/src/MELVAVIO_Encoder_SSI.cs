/*
 * Defines a Windows Forms settings page, derived from SignedAppli, that edits four parameters
 * through bound text boxes next to a ParaView and a button that calls another application by its
 * Guid. The designer constructor only builds the controls. The group constructor also calls init,
 * which links paraView1 as this page's ParaView. The string[] constructor looks up args[0] as a
 * child of the project and passes it on to the group constructor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.IFrame;


using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaApplications;



namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Settings page for the SSI encoder of the MELVAVIO family, showing parameters 448, 435, 436 and
	/// 447, sub-parameter 0 each.
	/// </summary>
	public  class MELVAVIO_Encoder_SSI : SignedAppli
	{




		/// <summary>
		/// InitializeComponent never assigns this field, so Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ParaView paraView1;
		private Panel panel1;
		private CallParaAppli_Button callParaAppli_Button1;
		private Label label5;
		/// <summary>
		/// The boxes bind by IdPara/IdSubPara strings: box1 448, box2 435, box3 436, box4 447, each
		/// sub-parameter 0.
		/// </summary>
		private SubParaTextBox subParaTextBox4;
		private Label label2;
		private SubParaTextBox subParaTextBox3;
		private SubParaTextBox subParaTextBox2;
		private SubParaTextBox subParaTextBox1;
		private Label label4;
		private Label label8;
		private Label label9;
		private Label label3;
		private Label label1;

		/*****
		 * ctor für VS Designer
		 * 
		 * *****/
		public MELVAVIO_Encoder_SSI()
		{
			//Guid wird generiert durch das Werkzeug application wizard
			//Nach dem Erstellen der Applikation darf diese Guid nicht mehr verändert werden
			//In die Guid wird die Applikationsklasse codiert, man kann deshalb anhand der 
			//Datenbankeinträge die Klasse neu generieren.
			//Wird die Guid geändert, kann keine Zuordnung mehr erfolgen.
			Guid = new System.Guid("ed69ad4a-a9ad-456d-81da-ffe5a18c47a6");

			// InitializeComponent assigns these values and the Guid again, so any edit must be
			// made in both places.
			Description = "SSI encoder mask for MELVAVIO.";
			this.DesignedBy = "Jan Muster";
			this.DesignedFor = "MELVAVIO";

			// Unlike init, this path leaves the ParaView property unset.
			InitializeComponent();
		}

		/*****
		 * ctor für Testzwecke im ALVERO
		 * 
		 * *****/
		public MELVAVIO_Encoder_SSI(IDmObject group)
			: base(group)
		{			
			init();
		}
		
		/*****
		 * ctor für wizard -> für ALVERO Kernel notwendig
		 * 
		 * *****/
		public MELVAVIO_Encoder_SSI(string[] args)
			:this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
		{
		}

		
		
		/*****
		 * Initialisierung
		 * 
		 * *****/
		void init()
		{
			InitializeComponent();

			// This must follow InitializeComponent, because paraView1 is null until then.
			ParaView = (IParaView)paraView1;
			paraView1.ParentControl = this;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// This runs whether or not disposing is true, so the base class always gets its
			// cleanup call.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_Encoder_SSI));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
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
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaTextBox4);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaTextBox3);
			this.panel1.Controls.Add(this.subParaTextBox2);
			this.panel1.Controls.Add(this.subParaTextBox1);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "539f538a-475f-4197-bbdd-33ed5aed0825";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaTextBox4
			// 
			this.subParaTextBox4.F1Enable = true;
			this.subParaTextBox4.IdPara = "447";
			this.subParaTextBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
			this.subParaTextBox4.Name = "subParaTextBox4";
			this.subParaTextBox4.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaTextBox3
			// 
			this.subParaTextBox3.F1Enable = true;
			this.subParaTextBox3.IdPara = "436";
			this.subParaTextBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
			this.subParaTextBox3.Name = "subParaTextBox3";
			this.subParaTextBox3.ToolTipEnable = true;
			// 
			// subParaTextBox2
			// 
			this.subParaTextBox2.F1Enable = true;
			this.subParaTextBox2.IdPara = "435";
			this.subParaTextBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
			this.subParaTextBox2.Name = "subParaTextBox2";
			this.subParaTextBox2.ToolTipEnable = true;
			// 
			// subParaTextBox1
			// 
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.IdPara = "448";
			this.subParaTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// MELVAVIO_Encoder_SSI
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "SSI encoder mask for MELVAVIO.";
			this.DesignedBy = "Jan Muster";
			this.DesignedFor = "MELVAVIO";
			this.Guid = new System.Guid("ed69ad4a-a9ad-456d-81da-ffe5a18c47a6");
			this.Name = "MELVAVIO_Encoder_SSI";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion




	}




}
