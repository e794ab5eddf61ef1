/*
 * Shows the linked group's content in a top-down, auto-scrolling flow panel, with a hidden
 * paraView1 beside it. The group constructor calls init after base(group) has set the link, while
 * the parameterless constructor only builds the designer layout. Changing RecursivParaSearch after
 * construction disposes every control in flowLayoutPanel1 and calls BuildTiles again.
 */
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SO8.PSU.Visualization;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using System.Windows.Forms;
using System;

namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
	public partial class PSU_AutoCockpitRecursiv:Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
	{
		private System.ComponentModel.IContainer components;
		
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		/// <summary>
		/// Set to true by its initialiser, which matches DefaultValue(true).
		/// </summary>
		public bool recursivParaSearch = true;
		
		public PSU_AutoCockpitRecursiv() 
		{
			InitializeComponent();
		}
		
		public PSU_AutoCockpitRecursiv(IDmObject group):base (group){
			init() ;

		}	
		
		
		/// <summary>
		/// Forwards the project child found for args[0]; a null or empty args throws.
		/// </summary>
		public PSU_AutoCockpitRecursiv (string[] args):this(BService.Instance.Project.ChildAt(args[0])){}
		
		[Description("If true, parameters of subgroups are involved")]
		[DefaultValue(true)]
		[Browsable(true)]
		[Localizable(true)]
		public bool RecursivParaSearch{
			get {return recursivParaSearch;}
			set {
				bool changed = recursivParaSearch != value;
				recursivParaSearch =value;
				// Skips the rebuild when the value is unchanged, or when the flow panel or the
				// linked object is missing.
				if (changed && flowLayoutPanel1 != null && LinkObject != null) {
					// The loop ends only if disposing each control takes it out of Controls.
					while (flowLayoutPanel1.Controls.Count > 0)
						flowLayoutPanel1.Controls[0].Dispose();
					BuildTiles();
				}
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.paraView1 = new ParaView();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.Content_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			this.Content_panel.Controls.Add(this.flowLayoutPanel1);
			this.Content_panel.Controls.Add(this.paraView1);
			this.Content_panel.Location = new System.Drawing.Point(0, 0);
			this.Content_panel.Size = new System.Drawing.Size(304, 292);
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Location = new System.Drawing.Point(0, 3);
			this.paraView1.Name = "paraView1";
			this.paraView1.Size = new System.Drawing.Size(18, 16);
			this.paraView1.TabIndex = 2;
			this.paraView1.Visible = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(304, 292);
			this.flowLayoutPanel1.TabIndex = 3;
			// 
			// PSU_AutoCockpitRecursiv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Description = "Diplay all parameter of actual group and it´s subgroups";
			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "Device independent";
			this.Docked = true;
			this.Guid = new System.Guid("f66148c8-24d7-4e27-919b-52218fdc867b");
			this.Name = "PSU_AutoCockpitRecursiv";
			this.ScopeBannerVisible = false;
			this.Size = new System.Drawing.Size(304, 292);
			this.Content_panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
