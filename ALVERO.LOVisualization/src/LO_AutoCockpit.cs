/*
 * Fills a scrolling top-down panel with one SubParaFullLabel tile (233 by 63) for each
 * sub-parameter of the parameters under the linked group. The scope banner is shown only when
 * SearchFirst finds an ISignal there. OnlineInit builds the tiles: the group constructor calls it
 * once, and OnUserlevelChanged calls it again, each time disposing the old tiles first.
 * RecursivParaSearch decides whether only the group's direct parameter children or every parameter
 * found by the group's Search get tiles. A change to it has no visible effect until OnlineInit
 * runs again.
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
    /// Zusammenfassung für LO_AutoCockpit.
    /// </summary>
    public class LO_AutoCockpit : SingedSimpleAppli
    {
        /// <summary>
        /// Backing field of RecursivParaSearch; with false, only direct IPara children of the group
        /// get tiles.
        /// </summary>
        public bool recursivParaSearch = false;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private IContainer components;

        /// <summary>
        /// Rebuilds every tile on a user level change and reads RecursivParaSearch afresh, so this
        /// is where a changed search mode first shows.
        /// </summary>
        public override void OnUserlevelChanged(uint level)
        {
            this.OnlineInit();
        }


        /// <summary>
        /// Without a group, ParaView is wired but OnlineInit is not called, so the panel stays
        /// empty until the user level changes.
        /// </summary>
        public LO_AutoCockpit()
        {
            InitializeComponent();
            this.PostInitComponents();
        }

        public LO_AutoCockpit(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            this.PostInitComponents();
            this.OnlineInit();
        }

        /// <summary>
        /// The ParaView is created at runtime and added to this control's own Controls, not to
        /// Content_panel. It is then registered as this page's ParaView, with this page as its
        /// parent.
        /// </summary>
        private void PostInitComponents()
        {
            ParaView pv = new ParaView();
            this.Controls.Add(pv);
            pv.ParentControl = this;
            this.ParaView = pv;
        }

        private void OnlineInit()
        {
            if (this.LinkObject != null)
            {
                // The tiles are copied to an array before disposal so that disposing them does not
                // change the collection being looped over.
                Control[] oldLabels = new Control[this.flowLayoutPanel1.Controls.Count];
                this.flowLayoutPanel1.Controls.CopyTo(oldLabels, 0);
                this.flowLayoutPanel1.Controls.Clear();
                foreach (Control oldLabel in oldLabels)
                    oldLabel.Dispose();
                base.ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null ? true : false;


                // Non-recursive mode skips every direct child that is not an IPara. Each child of
                // a kept parameter is cast to ISubPara, so a child of another type throws
                // InvalidCastException.
                if (!this.RecursivParaSearch)
                {
                    foreach (IDmObject p in LinkObject.Childs)
                    {
                        if (p is IPara)
                        {
                            foreach (IDmObject subp in p.Childs)
                            {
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
                    // Recursive mode lets Search fill the list with the IPara objects it finds
                    // from LinkObject; the foreach below casts each entry to IPara.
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
            }

            // Diese Rückgabe des Farbwertes ist nötig, um den hässlichen Schatteneffekt im Control zu verhindern
            if (this.flowLayoutPanel1.Controls.Count > 0)
                this.flowLayoutPanel1.BackColor = this.flowLayoutPanel1.Controls[0].BackColor;
        }

        /// <summary>
        /// Opens the page for the child that ChildAt returns for args[0]; an empty args array
        /// throws IndexOutOfRangeException before the page is built.
        /// </summary>
        public LO_AutoCockpit(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

        #region Eigene Methoden, um die Properties in den Dienst zu stellen.
        [Description("If true, parameters of subgroups are involved"),
        DefaultValue(false),
        Browsable(true),
        Localizable(true)]
        public bool RecursivParaSearch
        {
            get { return this.recursivParaSearch; }
            set { this.recursivParaSearch = value; }
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the tiles belong to the control tree that
            // base.Dispose handles.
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
            // LO_AutoCockpit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Description = "Diplay all parameter of actual group";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "Device independent";
            this.Docked = true;
            this.Guid = new System.Guid("7e1c78fe-488d-41c0-b228-10ef7b690849");
            this.Name = "LO_AutoCockpit";
            this.ScopeBannerVisible = false;
            this.Size = new System.Drawing.Size(304, 292);
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
