/*
 * Builds a navigation bar view with one panel per parameter group, and each panel holds a top-down
 * column of fixed-size parameter tiles. The constructor taking a group calls init, which must run
 * InitializeComponent before it sets the scope banner, hooks up the hidden ParaView and clears the
 * bar; BuildPanels then fills the bar. RecursivParaSearch decides whether one group or every group
 * that Search finds from the linked object gets a panel. Changing it after construction disposes
 * all panels and rebuilds them. One group, matched by its Guid, gets two computed tiles instead of
 * its parameter tiles, each showing the smallest sub-parameter value of a parameter.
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
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using System.Drawing;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{

    /// <summary>
    /// View for labeld parameter of actual groups and subgroups with headline
    /// </summary>
    public class LO_AutoCockpitGroupsRecursiv : SingedSimpleAppli
    {
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private C1.Win.C1Command.C1NavBarSectionHeader c1NavBarSectionHeader1;
        private C1.Win.C1Command.C1NavBarHorizontalRule c1NavBarHorizontalRule1;
        private C1.Win.C1Command.C1NavBar c1NavBar1;
        private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel1;

        /// <summary>
        /// Backing field of RecursivParaSearch; writing it directly skips the panel rebuild that
        /// the property setter performs.
        /// </summary>
        public bool recursivParaSearch = true;

        /// <summary>
        /// View for labeld parameter of actual groups and subgroups with headline
        /// </summary>
        public LO_AutoCockpitGroupsRecursiv()
        {
            // Only identifying metadata is set here, and neither InitializeComponent nor
            // BuildPanels runs, so this instance has no navigation bar and the RecursivParaSearch
            // setter only stores the value.
            try
            {
                Guid = new Guid("fa82f742-728d-445b-be33-cc99ede29000");
                Description = "Diplay all parameter of actual group and it´s subgroups with tabs";
                this.DesignedBy = "Alex Sample";
                this.DesignedFor = "Device independent";
            }
            catch (Exception e)
            {
                // An exception while setting the metadata is shown in a message box instead of
                // reaching the caller.
                MessageBox.Show(e.Message, "Exception message");
            }
        }

        public LO_AutoCockpitGroupsRecursiv(IDmObject group) : base(group)
        {
            init();
        }

        void init()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which sets ScopeBannerVisible to false; the
            // banner is shown only when SearchFirst finds a signal from the linked object.
            base.ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null;
            // The designer's paraView1 stays invisible and serves as the base class ParaView, with
            // this view as its parent.
            this.ParaView = this.paraView1;
            paraView1.ParentControl = this;
            
            // Start from an empty Panels collection so the bar holds only the group panels that
            // BuildPanels adds.
            c1NavBar1.Panels.Clear();
            BuildPanels();
        }

        // Adds the group panels for the current RecursivParaSearch setting; the setter calls this
        // again when the setting changes after construction.
        private void BuildPanels()
        {
            ArrayList groups = new ArrayList();
            // Without recursion only one group gets a panel: the
            // linked object if it is a group, otherwise the group SearchBackward returns.
            if(!RecursivParaSearch)
            {  
                if (LinkObject is IParaGroup)
                {
                    groups.Add(LinkObject);
                }
                else
                {
                    groups.Add(LinkObject.SearchBackward(typeof(IParaGroup)));
                }
            }
            else 
            LinkObject.Search(typeof(IParaGroup), groups);
            // Every entry in groups is cast to IParaGroup and becomes one panel, added in list
            // order.
            foreach (IParaGroup group in groups)
            {
                var panel = new C1.Win.C1Command.C1NavBarPanel();
                c1NavBar1.Panels.Add(panel);
                panel.Button.Text = group.TextId;
                // An empty Introduction leaves the panel header at its default.
                if(group.Introduction != "")
                    panel.Button.PanelHeader = group.Introduction;
                panel.Button.SmallImage = group.Icon;
                panel.Button.Image = group.Icon;
                // Each panel gets its own top-down column of tiles, docked to fill the panel.
                FlowLayoutPanel paraHolder = new FlowLayoutPanel();
                paraHolder.FlowDirection = FlowDirection.TopDown;
                panel.Controls.Add(paraHolder);
                paraHolder.Dock = DockStyle.Fill;
                if(group.Guid == new Guid("011a7ada-fba5-4853-8063-afa4a23f1a4d")) //Grid limits group
                {
                    // Instead of its own parameters, this group shows a computed tile whose value
                    // is the smallest sub-parameter of ACT_GRID_SACLIMITS. The second delegate
                    // receives an application object, which must be a Grid_Limit, and selects its
                    // tab at index 1.
                    SESubParaFullCalculated apparentPower = new SESubParaFullCalculated(() => CalculateMinFromParameter(ParaID.ACT_GRID_SACLIMITS), (application) => (application as Grid_Limit).tabControl.SelectTab(1), "Actual apparent power", "%", this);
                    apparentPower.Link = "1631a586-d914-48a1-a2bd-22fcaed75aa1";
                    paraHolder.Controls.Add(apparentPower);
                    apparentPower.Size = new Size(233, 63);

                    // This follows the same pattern for ACT_GRID_PACLIMITS and selects tab index
                    // 0; both tiles carry the same Link value.
                    SESubParaFullCalculated activePower = new SESubParaFullCalculated(() => CalculateMinFromParameter(ParaID.ACT_GRID_PACLIMITS), (application) => (application as Grid_Limit).tabControl.SelectTab(0), "Active power limit", "%", this);
                    paraHolder.Controls.Add(activePower);
                    activePower.Link = "1631a586-d914-48a1-a2bd-22fcaed75aa1";
                    activePower.Size = new Size(233, 63);
                }
                else
                {
                    // Only the group's direct children are scanned, so parameters of subgroups
                    // appear only on the subgroups' own panels. Each sub-parameter of each IPara
                    // child gets one 233 by 63 tile.
                    foreach (IDmObject announcementChild in group.Childs)
                    {
                        if (announcementChild is IPara)
                        {
                            foreach (var child in announcementChild.Childs)
                            {
                                //needed for all Widgets with value
                                var labelpara = new SubParaFullLabel(child as ISubPara);
                                paraHolder.Controls.Add(labelpara);
                                labelpara.Size = new Size(233, 63);
                            }
                        }
                    }
                }

                // The column takes the first tile's background colour so the space between tiles
                // matches them; a panel without tiles keeps the default colour.
                if (paraHolder.Controls.Count > 0)
                    paraHolder.BackColor = paraHolder.Controls[0].BackColor;
            }
        }

        /// <summary>
        /// Returns, as text, the smallest DirectAsDouble among the sub-parameters of the parameter
        /// with the given id. For values 80, 65 and 100, the first value seeds min and the result
        /// is "65".
        /// </summary>
        string CalculateMinFromParameter(uint id)
        {
            double? min = new Nullable<double>();
            foreach (var child in (ParaSet.Parameter(id)).Childs)
            {
                var subPara = (child as ISubPara);

                if (!min.HasValue)
                    min = subPara.DirectAsDouble;
                else
                {
                    min = Math.Min(min.Value, subPara.DirectAsDouble);
                }
            }

            // With no sub-parameters, min has no value and ToString gives an empty string.
            return min.ToString();
        }

        /// <summary>
        /// args[0] selects the project child to link, so an empty array throws before any setup.
        /// </summary>
        public LO_AutoCockpitGroupsRecursiv(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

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
                // Rebuild only on a real change, and only once the bar exists and a linked object
                // is set; assignments made before init just store the value.
                bool changed = recursivParaSearch != value;
                recursivParaSearch = value;
                if (changed && c1NavBar1 != null && LinkObject != null)
                {
                    // Dispose the first remaining panel until the collection is empty, releasing
                    // the old panels and their tiles before new ones are built.
                    while (c1NavBar1.Panels.Count > 0)
                        c1NavBar1.Panels[0].Dispose();
                    BuildPanels();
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
        /// Designer layout: the navigation bar fills the content panel beside a small hidden
        /// ParaView, and a Notes panel is added to the bar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_AutoCockpitGroupsRecursiv));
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
            this.c1NavBar1.ButtonHeight = 22;
            this.c1NavBar1.Controls.Add(this.c1NavBarPanel1);
            this.c1NavBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1NavBar1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.c1NavBar1.Location = new System.Drawing.Point(0, 0);
            this.c1NavBar1.Name = "c1NavBar1";
            this.c1NavBar1.PanelHeaderFont = new System.Drawing.Font("Arial Narrow", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1NavBar1.SectionHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1NavBar1.Size = new System.Drawing.Size(544, 292);
            this.c1NavBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
            this.c1NavBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // c1NavBarPanel1
            // 
            this.c1NavBarPanel1.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.c1NavBarPanel1.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c1NavBarPanel1.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage")));
            this.c1NavBarPanel1.Button.Text = "Notes";
            this.c1NavBarPanel1.ID = 1;
            this.c1NavBarPanel1.Name = "c1NavBarPanel1";
            this.c1NavBarPanel1.Size = new System.Drawing.Size(542, 204);
            // 
            // LO_AutoCockpitGroupsRecursiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Description = "Diplay all parameter of actual group and it´s subgroups with tabs";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "Device independent";
            this.Docked = true;
            this.Guid = new System.Guid("fa82f742-728d-445b-be33-cc99ede29000");
            this.Name = "LO_AutoCockpitGroupsRecursiv";
            this.ScopeBannerVisible = false;
            this.Size = new System.Drawing.Size(544, 292);
            this.Content_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).EndInit();
            this.c1NavBar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
}
}
