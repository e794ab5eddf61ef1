/*
 * Builds a scrolling top-down list of SubParaFullLabel tiles (233 by 63), one for each
 * sub-parameter of the parameters under the linked group. Recursive search is on by default, so
 * parameters that the group's Search finds below it are included. The group constructor runs init,
 * which builds the designer controls, shows the scope banner only if an ISignal is found, hands
 * the hidden designer ParaView to the base class and calls BuildTiles. Setting RecursivParaSearch
 * to a different value later disposes every tile and calls BuildTiles again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    /// <summary>
    /// Zusammenfassung für LO_AutoCockpitRecursiv.
    /// </summary>
    public class LO_AutoCockpitRecursiv : SingedSimpleAppli
    {
		private IContainer components;

		/// <summary>
		/// Backing field, true by default to match the DefaultValue(true) on RecursivParaSearch.
		/// </summary>
		public bool recursivParaSearch=true;
        /// <summary>
        /// Created hidden by the designer and registered as this page's ParaView in init.
        /// </summary>
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Without a group neither ParaView nor the tiles are set up, and LinkObject stays
        /// untouched.
        /// </summary>
        public LO_AutoCockpitRecursiv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the page for the given group. A later change to RecursivParaSearch rebuilds the
        /// list on this page.
        /// </summary>
        public LO_AutoCockpitRecursiv(IDmObject group)
            : base(group)
        {
            init();
        }

        private void init()
        {
            // InitializeComponent must run first, because it creates flowLayoutPanel1 and
            // paraView1, which the following lines use.
            InitializeComponent();
            this.flowLayoutPanel1.Controls.Clear();
            // LinkObject is dereferenced here without a null check, so it must already be set when
            // init runs.
            base.ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null ? true : false;


            // construct the ParaView - code here
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            BuildTiles();
        }

        // Adds the fields for the current RecursivParaSearch setting; the setter calls this again
        // when the setting changes after construction.
        private void BuildTiles()
        {
            // BuildTiles only appends, so the panel must be emptied beforehand, as init and the
            // setter do, or every tile would appear twice.
            if (!RecursivParaSearch)
            {
                foreach (IDmObject p in LinkObject.Childs)
                {
                    if (p is IPara)
                    {
                        foreach (IDmObject subp in p.Childs)
                        {
                            // Each child of a direct IPara child is cast to ISubPara; a child of
                            // another type throws InvalidCastException.
                            Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullLabel ele = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullLabel((ISubPara)subp);
                            this.flowLayoutPanel1.Controls.Add(ele);
                            ele.Size = new Size(233, 63);
                        }
                    }
                }
            }
            else
            {
                ArrayList pppo = new ArrayList();
                // Search fills the list with the IPara objects found from LinkObject, including
                // those in subgroups; the foreach casts each entry to IPara.
                this.LinkObject.Search(typeof(IPara), pppo);
                foreach (IPara p in pppo)
                {
                    foreach (IDmObject subp in p.Childs)
                    {
                        Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullLabel ele = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullLabel((ISubPara)subp);
                        this.flowLayoutPanel1.Controls.Add(ele);
                        ele.Size = new Size(233, 63);
                    }
                }
            }

            // Diese Rückgabe des Farbwertes ist nötig, um den hässlichen Schatteneffekt im Control zu verhindern
            if (this.flowLayoutPanel1.Controls.Count > 0)
                this.flowLayoutPanel1.BackColor = this.flowLayoutPanel1.Controls[0].BackColor;
        }

        /// <summary>
        /// Opens the page for the child that ChildAt returns for args[0]; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public LO_AutoCockpitRecursiv(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
		}

        #region Eigene Methoden, um die Properties in den Dienst zu stellen.
        [Description("If true, parameters of subgroups are involved"),
        DefaultValue(true),
        Browsable(true),
        Localizable(true)]
        public bool RecursivParaSearch
        {
            get { return this.recursivParaSearch; }
            set
            {
                // The comparison is taken before the field is overwritten, so assigning the
                // current value does not trigger a rebuild.
                bool changed = this.recursivParaSearch != value;
                this.recursivParaSearch = value;
                // flowLayoutPanel1 is null until InitializeComponent has run, and LinkObject may
                // be unset, as on a page from the parameterless constructor. In those cases only
                // the field changes.
                if (changed && this.flowLayoutPanel1 != null && this.LinkObject != null)
                {
                    // Disposing a control removes it from its parent's Controls, so index 0 always
                    // holds the next tile and the loop ends on an empty panel. If the rebuild
                    // yields no tiles, the previous back color remains.
                    while (this.flowLayoutPanel1.Controls.Count > 0)
                        this.flowLayoutPanel1.Controls[0].Dispose();
                    BuildTiles();
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            // LO_AutoCockpitRecursiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Description = "Diplay all parameter of actual group and it´s subgroups";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "Device independent";
            this.Docked = true;
            this.Guid = new System.Guid("c4c8f60e-4881-491c-bebf-af8f8800fe75");
            this.Name = "LO_AutoCockpitRecursiv";
            this.ScopeBannerVisible = false;
            this.Size = new System.Drawing.Size(304, 292);
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
