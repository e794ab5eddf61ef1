/*
 * Builds the entry mask for the drive's controller mode as a signed application. The group
 * constructor searches backward from the given object for the owning parameter device. It then
 * calls init, which lays out the designer controls, registers paraView1 as the base class's
 * ParaView with this mask as parent, and looks up the device's first parameter set. The
 * string-array constructor resolves args[0] as a project child and forwards to the group
 * constructor. The parameterless constructor sets the identity fields and builds the controls
 * without resolving a device.
 */
using System;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.S08.VisuTools;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public class IC_Control : SignedAppli
	{
		IParaDevice paraDevice;
		IParaSet    paraSet;

		System.ComponentModel.IContainer components;
		System.Windows.Forms.Panel panel1;
		Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		System.Windows.Forms.Label label1;
		Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;

		#region "Constructor"

		public IC_Control() : base ()
		{
			
			// InitializeComponent assigns these same identity values again, so both construction
			// paths end with the same Guid and description.
			Guid			= new Guid("2528008f-dd81-445b-947b-03d03096a643");
			Description		= "Initial Commissioning controller mode entry mask";
			DesignedBy		= "Alex Sample";
			DesignedFor		= "ServoOne";
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();			
		}
		

		public IC_Control (IDmObject group) : base(group)
		{
			// If no IParaDevice is found, the as-cast yields null, and init then throws when it
			// calls SearchFirst on it.
			paraDevice = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			
			init();
		}

		/// <summary>
		/// args must hold at least one element; an empty array throws IndexOutOfRangeException
		/// before any control is created.
		/// </summary>
		public IC_Control (string [] args) : this (BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void init()
		{


			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// paraView1 exists only after InitializeComponent, so this wiring has to follow that
			// call.
			ParaView = paraView1;
			paraView1.ParentControl = this;

			// This depends on paraDevice, which the group constructor sets before calling init.
			paraSet = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		#endregion

		#region "Handler of 'this'"

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}
		
		#endregion

		#region "Handler of controls"

		#endregion

		#region "Component Designer generated code"

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IC_Control));
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.paraView1);
			this.panel1.Name = "panel1";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "4389991d-9292-4682-8c68-4559e6d91a0b";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Double;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.NavajoWhite;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton1.Guid = "03cf6b4c-099f-43de-8d58-e230537976b1";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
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
			this.subParaComboBox1.IdPara = "300";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.IsAutoTestModeActive = false;
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.Timer_ms = 5000;
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// IC_Control
			// 
			this.Controls.Add(this.panel1);
			this.Description = "Initial Commissioning controller mode entry mask";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("2528008f-dd81-445b-947b-03d03096a643");
			this.Name = "IC_Control";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
