/*
 * Shows the sub-parameters of the linked object as one scrolling, top-down column of fixed-size
 * tiles. The constructor taking a group calls init, which runs InitializeComponent first, then
 * sets the scope banner and the hidden ParaView, and finally BuildTiles fills the column.
 * RecursivParaSearch chooses between parameters that are direct children of the linked object and
 * every parameter that Search collects from it. Changing it after construction disposes all tiles
 * and rebuilds them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.OEM_Resources.Icons;
using C1.Win.C1Chart3D;
using System.ComponentModel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// View for labeld parameter of actual groups and subgroups
    /// </summary>
    public class LO_AutoCockpitRecursiv : SingedSimpleAppli
    {
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Backing field of RecursivParaSearch; writing it directly skips the tile rebuild that the
        /// property setter performs.
        /// </summary>
        public bool recursivParaSearch = true;

        /// <summary>
        /// View for labeld parameter of actual groups and subgroups
        /// </summary>
        public LO_AutoCockpitRecursiv()
        {
            // Only the designer layout is built; no tiles are added.
            InitializeComponent();
        }

        public LO_AutoCockpitRecursiv(IDmObject group) : base(group)
        {
            init();
        }

        void init()
        {
            InitializeComponent();
            flowLayoutPanel1.Controls.Clear();
            // Must follow InitializeComponent, which sets ScopeBannerVisible to false; the banner
            // is shown only when SearchFirst finds a signal from the linked object.
            base.ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null;
            this.ParaView = this.paraView1;
            paraView1.ParentControl = this;
            BuildTiles();
        }

        // Adds the tiles for the current RecursivParaSearch setting; the setter calls this again
        // when the setting changes after construction.
        private void BuildTiles()
        {
            // Non-recursive mode looks one level down only: each direct IPara child of the linked
            // object contributes one tile per sub-parameter.
            if (!RecursivParaSearch)
            {
                foreach (IDmObject child in LinkObject.Childs)
                {
                    if (child is IPara)
                    {
                        foreach (var announcementChild in child.Childs)
                        {
                            var labelpara = new SubParaFullLabel(announcementChild as ISubPara);
                            flowLayoutPanel1.Controls.Add(labelpara);
                            labelpara.Size = new System.Drawing.Size(233, 63);
                        }
                    }
                }
            }
            else
            {
                // Search fills the list with the parameters it finds from the linked object; each
                // entry is cast to IPara and adds one tile per sub-parameter, in list order.
                ArrayList childs = new ArrayList();
                LinkObject.Search(typeof(IPara), childs);
                foreach (object obj in childs)
                {
                    foreach (var child in (obj as IPara).Childs)
                    {
                        var labelpara = new SubParaFullLabel(child as ISubPara);
                        flowLayoutPanel1.Controls.Add(labelpara);
                        labelpara.Size = new System.Drawing.Size(233, 63);
                    }
                }
            }
            // The column takes the first tile's background colour so the gaps match the tiles;
            // with no tiles it keeps the default colour.
            if (flowLayoutPanel1.Controls.Count > 0)
                flowLayoutPanel1.BackColor = flowLayoutPanel1.Controls[0].BackColor;
        }

        /// <summary>
        /// args[0] selects the project child to link, so an empty array throws before any setup.
        /// </summary>
        public LO_AutoCockpitRecursiv(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        #region Properties
        /// <summary>
        /// Enables or disables the recursivParaSearch feature of LabelQuery
        /// </summary>
        [Description("If true, parameters of subgroups are involved"), DefaultValue(true), Browsable(true), Localizable(true)]
        public bool RecursivParaSearch
        {
            get
            {
                return recursivParaSearch;
            }
            set
            {
                bool changed = recursivParaSearch != value;
                recursivParaSearch = value;
                // Rebuild only on a real change and only when a linked object is set, so setting
                // the property on a view built without a group just stores the value.
                if (changed && flowLayoutPanel1 != null && LinkObject != null)
                {
                    // Dispose the first remaining tile until the panel is empty, releasing old
                    // tiles before BuildTiles adds new ones.
                    while (flowLayoutPanel1.Controls.Count > 0)
                        flowLayoutPanel1.Controls[0].Dispose();
                    BuildTiles();
                }
            }
        }
        #endregion Properties

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an auto-scrolling, top-down flow panel fills the content panel beside a
        /// small hidden ParaView.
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
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "Device independent";
            this.Docked = true;
            this.Guid = new System.Guid("c4c8f60e-4881-491c-bebf-af8f8800fe75");
            this.Name = "LO_AutoCockpitRecursiv";
            this.ScopeBannerVisible = false;
            this.Size = new System.Drawing.Size(304, 292);
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
