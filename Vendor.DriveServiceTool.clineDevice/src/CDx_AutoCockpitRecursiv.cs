using System;

using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;


namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Displays all sub-parameters of the linked group and, optionally, of its subgroups.
	/// </summary>
	public class CDx_AutoCockpitRecursiv : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
	{
		private System.ComponentModel.IContainer components;
		private FlowLayoutPanel flowLayoutPanel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		public bool recursivParaSearch=true;

		public CDx_AutoCockpitRecursiv()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public CDx_AutoCockpitRecursiv ( IDmObject group)
			: base(group)
		{
			init();
		}

		void init()
		{
			InitializeComponent();

            // Clears anything left in the panel before the tiles are added, so only this group's
            // tiles are shown.
            flowLayoutPanel1.Controls.Clear();

			// The signal banner is shown when at least one ISignal exists anywhere under the
			// linked group, whichever search mode is chosen.
			this.ScopeBannerVisible = this.LinkObject.SearchFirst(typeof(ISignal))!=null;
			// The hidden paraView1 becomes this application's ParaView and gets this control as
			// its parent.
			this.ParaView   = paraView1;
			paraView1.ParentControl = this;

			BuildTiles();
		}

		// Adds the tiles for the current RecursivParaSearch setting; the setter calls this again
		// when the setting changes after construction.
		private void BuildTiles()
		{
			if ( ! RecursivParaSearch)
			{
				foreach (IDmObject element in this.LinkObject.Childs) 
				{
					if (element is IPara)
					{
						foreach (IDmObject subPara in element.Childs)
						{
							// Every child of a parameter is cast to ISubPara; a child of another
							// type throws InvalidCastException and stops the panel from being
							// built.
							SubParaFullLabel label = new SubParaFullLabel((ISubPara)subPara);
							flowLayoutPanel1.Controls.Add(label);
							label.Size = new System.Drawing.Size(233, 63);
						}
					}
				}

			}
			else
			{
				ArrayList retList = new ArrayList();
                // Search appends every IPara found under the linked group, nested subgroups
                // included, to retList, so tiles appear in search order.
                this.LinkObject.Search(typeof(IPara), retList);
				foreach (object parent in retList)
				{
					foreach (IDmObject subPara in ((IDmObject)parent).Childs)
					{
						SubParaFullLabel label = new SubParaFullLabel((ISubPara)subPara);
						flowLayoutPanel1.Controls.Add(label);
						label.Size = new System.Drawing.Size(233, 63);
					}
				}

			}
			// With no sub-parameters the panel keeps its designer colour; otherwise it takes the
			// first tile's colour so gaps between tiles match.
			if (flowLayoutPanel1.Controls.Count > 0)
			{
				flowLayoutPanel1.BackColor = flowLayoutPanel1.Controls[0].BackColor;
			}
		}

		/// <summary>
		/// Constructor called by ApplicationApiCall
		/// </summary>
		/// <param name="args">args[0] is the uri of the application group</param>
		public CDx_AutoCockpitRecursiv(string[] args)
            : this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0])) 
		{
		}

		/// <summary>
		/// Indicates if the recursive parameter search is active
		/// </summary>
		/// <remarks>if <c>false</c>, only the parameters of the actual group are displayed. Otherwise, the parameters of the
		/// actual group -and- all subgroups of it are considered (default)</remarks>
		[Description("If true, parameters of subgroups are involved")]
		[DefaultValue(true)]
		[Browsable(true)]
		[Localizable(true)]
		public bool RecursivParaSearch
		{
			get{ return recursivParaSearch;}
			set
			{
				bool changed = recursivParaSearch != value;
				recursivParaSearch = value;
				if (changed && flowLayoutPanel1 != null && this.LinkObject != null)
				{
					while (flowLayoutPanel1.Controls.Count > 0)
						flowLayoutPanel1.Controls[0].Dispose();
					BuildTiles();
				}
            }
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
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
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
            this.paraView1.Location = new System.Drawing.Point(3, 3);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 101;
            this.paraView1.TabStop = false;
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
            this.flowLayoutPanel1.TabIndex = 102;
            // 
            // CDx_AutoCockpitRecursiv
            // 
            this.Description = "Diplay all parameter of actual group and it´s subgroups";
            this.DesignedBy = "Alex Muster";
            this.DesignedFor = "cline";
            this.Docked = true;
            this.Guid = new System.Guid("c893c9c1-1a09-4386-a687-29d15fbfa744");
            this.Name = "CDx_AutoCockpitRecursiv";
            this.ScopeBannerVisible = false;
            this.Size = new System.Drawing.Size(304, 292);
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
