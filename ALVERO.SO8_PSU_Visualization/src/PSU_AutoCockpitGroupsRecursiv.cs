/*
 * Shows the parameters of a device group as a navigation bar with one panel per parameter group.
 * Each panel holds a top-down column of labels for the sub-parameters of that group's parameters.
 * The group constructor calls init, which runs the designer layout and shows the scope banner only
 * when a signal is found under the linked object. It then connects the hidden paraView1, removes
 * the designer's panels and builds the group panels. RecursivParaSearch chooses whether only the
 * nearest group or every group found below the linked object gets a panel, and changing it later
 * throws away and rebuilds the panels.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace  Vendor.DriveServiceTool.SO8.PSU.Visualization
{
	/// <summary>
	/// Description of AutoCockpitRecursiv.
	/// </summary>
	public class PSU_AutoCockpitGroupsRecursiv:Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
	{
		private System.ComponentModel.IContainer components;
		
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		/// <summary>
		/// Set to true before any constructor body runs, so the first BuildPanels call also
		/// searches subgroups.
		/// </summary>
		public bool recursivParaSearch = true;
		
		/// <summary>
		/// Sets only the descriptive properties. Without InitializeComponent, c1NavBar1 stays null,
		/// so the RecursivParaSearch setter never rebuilds for this instance.
		/// </summary>
		public PSU_AutoCockpitGroupsRecursiv()
		{
			try {
				this.Guid = new System.Guid("fa82f742-728d-445b-be33-cc99ede29000");
				this.Description = "Diplay all parameter of actual group and it´s subgroups with tabs";
				this.DesignedBy = "Jane Doe";
				this.DesignedFor = "Device independent";
			} catch (Exception exc) {
				System.Windows.Forms.MessageBox.Show (exc.Message,"Exception message");
			}
		}
		
		public PSU_AutoCockpitGroupsRecursiv(IDmObject group):base (group){
			init();
		}
		
		private void init() {
			InitializeComponent();
			// Enable filterbutton in ParaView if there is a signal in the device
			this.ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null;
			this.ParaView=this.paraView1;
			paraView1.ParentControl=this;
			// Removes the designer's Notes panel so that the bar holds only group panels.
			c1NavBar1.Panels.Clear ();
			BuildPanels();
		}
		
		// Adds the group panels for the current RecursivParaSearch setting; the setter calls this
		// again when the setting changes after construction.
		private void BuildPanels() {
			ArrayList ar = new ArrayList();
			if (RecursivParaSearch == false) {
				// When not recursive, the panel comes from the linked object itself if it is a
				// group, otherwise from the group found by searching backward, so there is at most
				// one panel.
				if (this.LinkObject is IParaGroup) {
					ar.Add(LinkObject);
				}
				else 
					ar.Add(LinkObject.SearchBackward(typeof(IParaGroup)));
			}
			else 
				LinkObject.Search(typeof(IParaGroup),ar);
			
			foreach (IParaGroup ob in ar) {
				C1.Win.C1Command.C1NavBarPanel p = new C1.Win.C1Command.C1NavBarPanel();
				c1NavBar1.Panels.Add(p);
				p.Button.Text = ob.TextId;
				if (ob.Introduction != "")
					p.Button.PanelHeader = ob.Introduction;
				p.Button.SmallImage = ob.Icon;
				p.Button.Image = ob.Icon;
				System.Windows.Forms.FlowLayoutPanel f = new System.Windows.Forms.FlowLayoutPanel();
				f.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
				p.Controls.Add(f);
				f.Dock = System.Windows.Forms.DockStyle.Fill;
				foreach (IDmObject childob in ob.Childs) {
					// Only parameters are shown, signals are skipped.
					if (childob is IPara)
						foreach (IDmObject modelob in childob.Childs) {
						// Each child of a parameter is cast to ISubPara; a child of any other type
						// throws InvalidCastException.
						SubParaFullLabel ap = new SubParaFullLabel((ISubPara)modelob);
						f.Controls.Add(ap);
						ap.Size = new System.Drawing.Size (233,63);
					}
				}
				// Copies the first label's background so the column matches its labels; a group
				// with no labels keeps the panel's default colour.
				if (f.Controls.Count > 0)
					f.BackColor=f.Controls[0].BackColor;
			}
		}
		
		public PSU_AutoCockpitGroupsRecursiv(string[] args):this(BService.Instance.Project.ChildAt(args[0])){}
		
		[Description("If true, parameters of subgroups are involved")]
		[DefaultValue(true)]
		[Browsable(true)]
		[Localizable(true)]
		public bool RecursivParaSearch{
			get {return recursivParaSearch;}
			set {
				bool changed = recursivParaSearch != value;
				recursivParaSearch =value;
				// Rebuilds only on a real change, and only once the bar and the linked object
				// exist.
				if (changed && c1NavBar1 != null && LinkObject != null) {
					// The loop ends only if disposing a panel removes it from Panels.
					while (c1NavBar1.Panels.Count > 0)
						c1NavBar1.Panels[0].Dispose();
					BuildPanels();
				}
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		
		private C1.Win.C1Command.C1NavBarSectionHeader c1NavBarSectionHeader1;
		private C1.Win.C1Command.C1NavBarHorizontalRule c1NavBarHorizontalRule1;
		private C1.Win.C1Command.C1NavBar c1NavBar1;
		private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel1;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSU_AutoCockpitGroupsRecursiv));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.c1NavBarSectionHeader1 = new C1.Win.C1Command.C1NavBarSectionHeader();
			this.c1NavBarHorizontalRule1 = new C1.Win.C1Command.C1NavBarHorizontalRule();
			this.c1NavBar1 = new C1.Win.C1Command.C1NavBar();
			this.c1NavBarPanel1 = new C1.Win.C1Command.C1NavBarPanel();
			this.Content_panel.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).BeginInit();
			this.c1NavBar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			this.Content_panel.Controls.Add(this.c1NavBar1);
			this.Content_panel.Controls.Add(this.paraView1);
			this.Content_panel.Location = new System.Drawing.Point(0, 0);
			this.Content_panel.Size = new System.Drawing.Size(544, 292);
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
			// c1NavBarSectionHeader1
			// 
			this.c1NavBarSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1NavBarSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.c1NavBarSectionHeader1.Name = "c1NavBarSectionHeader1";
			this.c1NavBarSectionHeader1.Size = new System.Drawing.Size(0, 19);
			this.c1NavBarSectionHeader1.Text = "c1NavBarSectionHeader1";
			// 
			// c1NavBarHorizontalRule1
			// 
			this.c1NavBarHorizontalRule1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1NavBarHorizontalRule1.Location = new System.Drawing.Point(0, 0);
			this.c1NavBarHorizontalRule1.Name = "c1NavBarHorizontalRule1";
			this.c1NavBarHorizontalRule1.Size = new System.Drawing.Size(0, 2);
			// 
			// c1NavBar1
			// 
			this.c1NavBar1.ButtonFont = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1NavBar1.Controls.Add(this.c1NavBarPanel1);
			this.c1NavBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1NavBar1.Location = new System.Drawing.Point(0, 0);
			this.c1NavBar1.Name = "c1NavBar1";
			this.c1NavBar1.PanelHeaderFont = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1NavBar1.SectionHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1NavBar1.Size = new System.Drawing.Size(544, 292);
			this.c1NavBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
			this.c1NavBar1.ButtonHeight = 22;
			this.c1NavBar1.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.c1NavBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
			// 
			// c1NavBarPanel1
			// 
			this.c1NavBarPanel1.AutoScroll = true;
			this.c1NavBarPanel1.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.c1NavBarPanel1.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.c1NavBarPanel1.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage")));
			this.c1NavBarPanel1.Button.Text = "Notes";
			this.c1NavBarPanel1.ID = 1;
			this.c1NavBarPanel1.Name = "c1NavBarPanel1";
			this.c1NavBarPanel1.Size = new System.Drawing.Size(542, 204);
			// 
			// PSU_AutoCockpitGroupsRecursiv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Description = "Diplay all parameter of actual group and it´s subgroups with tabs";
			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "Device independent";
			this.Docked = true;
			this.Guid = new System.Guid("7850249f-e08e-43aa-8aac-b3dbd36db2b6");
			this.Name = "PSU_AutoCockpitGroupsRecursiv";
			this.ScopeBannerVisible = false;
			this.Size = new System.Drawing.Size(544, 292);
			this.Content_panel.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).EndInit();
			this.c1NavBar1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
