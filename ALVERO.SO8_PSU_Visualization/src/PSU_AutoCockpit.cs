/*
 * Hosts a parameter app panel for one project object. The group constructor runs the designer
 * layout, adds a ParaView created at run time, and then calls OnlineInit; OnlineInit also runs
 * again on each user level change. The string-array constructor looks up args[0] through the
 * project and hands the result to the group constructor, so both get the same setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
	/// <summary>
	/// Description of AutoCockpit.
	/// </summary>
	public partial class PSU_AutoCockpit:Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
	{
		/// <summary>
		/// Starts false because it has no initialiser, which matches the DefaultValue(false) on
		/// RecursivParaSearch.
		/// </summary>
		public bool recursivParaSearch;
		private System.ComponentModel.IContainer components;
		
		public override void OnUserlevelChanged(UInt32 level)
		{
			OnlineInit();
		}
		
		/// <summary>
		/// Builds the layout and the ParaView but never calls OnlineInit.
		/// </summary>
		public PSU_AutoCockpit()
		{
			InitializeComponent();
			PostInitComponents();
		}
		
		public PSU_AutoCockpit(IDmObject group):base (group){
			InitializeComponent();
			PostInitComponents();
			// Runs last so that the ParaView added by PostInitComponents already exists.
			OnlineInit();
		}
		
		private void PostInitComponents()
		{
			ParaView ap = new ParaView();
			this.Controls.Add(ap);
			ap.ParentControl = this;
			this.ParaView = ap;
		}		

		/// <summary>
		/// A null or empty args throws before any layout is built.
		/// </summary>
		public PSU_AutoCockpit(string[] args):this(BService.Instance.Project.ChildAt(args[0])){}
		
		[Description("If true, parameters of subgroups are involved")]
		[DefaultValue(false)]
		[Browsable(true)]
		[Localizable(true)]
		public bool RecursivParaSearch{
			get {return recursivParaSearch;}
			set {recursivParaSearch =value;}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.Content_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			this.Content_panel.Controls.Add(this.flowLayoutPanel1);
			this.Content_panel.Location = new System.Drawing.Point(0, 0);
			this.Content_panel.Size = new System.Drawing.Size(304, 292);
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
			// PSU_AutoCockpit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Description = "Diplay all parameter of actual group";
			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "Device independent";
			this.Docked = true;
			this.Guid = new System.Guid("848ff3aa-91c5-4af5-af2f-b321851a7f54");
			this.Name = "PSU_AutoCockpit";
			this.ScopeBannerVisible = false;
			this.Size = new System.Drawing.Size(304, 292);
			this.Content_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion		
	}
}
