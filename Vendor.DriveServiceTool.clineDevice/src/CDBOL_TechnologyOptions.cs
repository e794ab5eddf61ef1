/*
 * Builds a parameter mask that holds a ParaView and a panel of three CallParaAppli_Button
 * controls, each bound to its own GUID. The parameterless constructor sets the identity properties
 * and builds the controls. The IDmObject constructor passes the object to the base and calls init,
 * which also hands paraView1 to the base ParaView property. The string[] constructor resolves
 * args[0] through the project and chains to the IDmObject constructor.
 */
#region " Imports "
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Parameters;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.OEM_Resources;
#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Technology options parameter mask
	/// </summary>
	public class CDBOL_TechnologyOptions : SignedAppli
	{
		private IContainer components;
		private ParaView paraView1;
		private Panel panel1;
		private CallParaAppli_Button callParaAppli_Button4;
		private CallParaAppli_Button callParaAppli_Button3;
		private CallParaAppli_Button callParaAppli_Button1;
		

		/// <summary>
		/// Constructor
		/// </summary>
		public CDBOL_TechnologyOptions()
		{
			// InitializeComponent assigns these same identity values again, so any change here
			// must also be made there.
			this.Guid = new Guid("e3e1440f-aaf8-4ca7-a49f-f8d8f0f32c0d");
			this.Description = "Technology options mask.";
			DesignedBy = "Jane Doe";
			DesignedFor = "CDB open loop";
			InitializeComponent();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CDBOL_TechnologyOptions(IDmObject group) : base(group)
		{
			// Only this path connects paraView1 to the base class.
			init();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public CDBOL_TechnologyOptions(string[] args): this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Enables ParaView features
		/// </summary>
		private void init()
		{
			InitializeComponent();
			// paraView1 exists only after InitializeComponent, so these two lines would throw
			// NullReferenceException if moved above it.
			ParaView = paraView1;
			paraView1.ParentControl = this;
        }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal, when disposing is true;
			// base.Dispose runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// generated code by VS
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDBOL_TechnologyOptions));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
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
			this.panel1.Controls.Add(this.callParaAppli_Button4);
			this.panel1.Controls.Add(this.callParaAppli_Button3);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Name = "panel1";
			// 
			// callParaAppli_Button1
			// 
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button1.Guid = "8a35be0d-4c55-4684-8ed4-2b8edbfca31a";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// callParaAppli_Button3
			// 
			resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
			this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button3.Guid = "5beb4ef7-fb1c-4fdf-b2cc-c7e52b9fe621";
			this.callParaAppli_Button3.Name = "callParaAppli_Button3";
			// 
			// callParaAppli_Button4
			// 
			resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
			this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button4.Guid = "6effc0a9-9b50-4dbe-8d70-f6e8abe6b529";
			this.callParaAppli_Button4.Name = "callParaAppli_Button4";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Technology options mask.";
			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "CDB open loop";
			this.Guid = new System.Guid("e3e1440f-aaf8-4ca7-a49f-f8d8f0f32c0d");
			this.Name = "CDBOL_TechnologyOptions";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
