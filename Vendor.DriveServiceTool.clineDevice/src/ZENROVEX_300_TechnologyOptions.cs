/*
 * Builds a navigation mask with three CallParaAppli_Button controls on a panel beside a ParaView.
 * Each button is configured here only through a Guid string, a background colour and resource
 * layout. The IDmObject constructor, which the string-array constructor also reaches, runs init to
 * build the controls and hand paraView1 to the base class as ParaView, with this control as its
 * parent. The parameterless constructor sets the identity properties and builds the controls
 * without that wiring.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.GeneralRessources;

using Vendor.DriveServiceTool.ClineDevice.OtherTools.Diagnostic;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Parameter-Mask for the technology options of the ZENROVEX3000.
	/// </summary>
	public class ZENROVEX_300_TechnologyOptions : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{

		#region Constructors
		public ZENROVEX_300_TechnologyOptions()
			:base()
		{
			// InitializeComponent assigns these four values again, so the two places have to stay
			// in step.
			Guid = new Guid("b9fcb72e-c386-497a-ae4f-208b141b72e5");
			Description = "Technology options mask for ZENROVEX firmware 3.x.";
			DesignedBy = "Jan Muster";
			DesignedFor = "ZENROVEX3000";
			InitializeComponent();
		}

		public ZENROVEX_300_TechnologyOptions(IDmObject group)
			:base(group)
        {
            init();
        }


        /// <summary>
        /// args[0] selects a child of the current project; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public ZENROVEX_300_TechnologyOptions(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
		#endregion



		private void init()
		{
            // paraView1 exists only after InitializeComponent, so ParaView has to be assigned
            // afterwards.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// No click handlers are attached in this class; what a button does comes from
		/// CallParaAppli_Button and the Guid it is given.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is never assigned here, so this branch is skipped and only
				// base.Dispose runs.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_300_TechnologyOptions));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.callParaAppli_Button5);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_Button5
            // 
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button5.Guid = "7ee8bae1-c65a-415e-8a73-d57e2434d9e7";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "5beb4ef7-fb1c-4fdf-b2cc-c7e52b9fe621";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "8a35be0d-4c55-4684-8ed4-2b8edbfca31a";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // ZENROVEX_300_TechnologyOptions
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Technology options mask for ZENROVEX firmware 3.x.";
            this.DesignedBy = "Jan Muster";
            this.DesignedFor = "ZENROVEX3000";
            this.Guid = new System.Guid("b9fcb72e-c386-497a-ae4f-208b141b72e5");
            this.Name = "ZENROVEX_300_TechnologyOptions";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
