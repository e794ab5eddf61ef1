namespace Vendor.DriveServiceTool.AdminTools
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.clineHelper;
    using Vendor.DriveServiceTool.GeneralRessources;
    using static Vendor.DriveServiceTool.Abstracts.TB_ParameterView;
    using static Vendor.DriveServiceTool.Abstracts.TB_ParameterView.TB_ParameterRow;

    public partial class ParameterViewEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Node keys used in the tree. Most of them match the image key names set in
        /// InitializeComponent, so a node's key can pick its icon. Key_SubParameter is
        /// "SubParameter" but the image key is "Subparameter". Image keys in an ImageList match
        /// without regard to case.
        /// </summary>
        public static string Key_Device = "Device";

        public static string Key_Subst = "ValueSubstitutionKey";

        public static string Key_SaveGroup = "SaveGroup";

        public static string Key_ParameterList = "Parameterlist";

        public static string Key_Group = "Group";

        public static string Key_Parameter = "Parameter";

        public static string Key_SubParameter = "SubParameter";

        public static string Key_Waste = "Waste";

        public static string Key_Header = "Header";

        public static string Key_Tools = "Tools";

        public static string Key_ToolButton = "Button";

        public static string Key_Signal = "Signal";

        public static string Key_BitText = "BitTextKey";

#if PARAMETERVIEWEDITOR_SECOND_DECLARATIONS // the same fields are declared in ParameterViewEditor.cs
        /// <summary>
        /// Fixed top-level nodes of the tree: the discard area, the parameter list root and the
        /// tool buttons root.
        /// </summary>
        private TreeNode Waste;

        private TreeNode Parameterlist;

        private TreeNode Tools;

        private IContainer components = null;

        private SplitContainer splitContainer1;

        private TreeView treeView1;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem addNewGroupToolStripMenuItem;

        private ToolStripMenuItem deleteThisGroupToolStripMenuItem;

        private ToolStripMenuItem filterParameterlistToolStripMenuItem;

        private ToolStripMenuItem byLevelGlobalAdministratorToolStripMenuItem;

        private ToolStripMenuItem byLevelLocalAdministratorToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem moveUpToolStripMenuItem;

        private ToolStripMenuItem moveDownToolStripMenuItem;

        private ToolStripMenuItem moveToFirstPositionToolStripMenuItem;

        private ToolStripMenuItem moveToLastPositionToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripMenuItem checkViewContentToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripMenuItem xToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripSeparator toolStripSeparator5;

        private ToolStripMenuItem toolStripMenuItem3;

        private ToolStripMenuItem sortParameterByNumberToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem x1ToolStripMenuItem;

        private ToolStripMenuItem x10ToolStripMenuItem;

        private ToolStripMenuItem x100ToolStripMenuItem;

        private ToolStripMenuItem CheckCompatibility_toolStripMenuItem;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem Multiply_toolStripMenuItem;

        private ToolStripTextBox MultiplySubPara_toolStripTextBox;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem userReadOrAccessLevelToolStripMenuItem;
        private ToolStripMenuItem userWriteLevelToolStripMenuItem;
        private ToolStripMenuItem nativeLevelsToolStripMenuItem;
        private ToolStripMenuItem extrasToolStripMenuItem;
        private ToolStripMenuItem importPITFileToolStripMenuItem;
        private OpenFileDialog openPitFileDialog;
        private ToolStripMenuItem HarmonizeParaIDsWithDevice;
        private ToolStripMenuItem _HarmonizeViewAssistant;
        private ImageList imageList1;
#endif

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterViewEditor));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteThisGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.filterParameterlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byLevelGlobalAdministratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byLevelLocalAdministratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.sortParameterByNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToFirstPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToLastPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Multiply_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MultiplySubPara_toolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.userReadOrAccessLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userWriteLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nativeLevelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckCompatibility_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._HarmonizeViewAssistant = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkViewContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HarmonizeParaIDsWithDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPITFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPitFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.HotTracking = true;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ItemHeight = 18;
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_BeforeLabelEdit);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Parameterlist");
            this.imageList1.Images.SetKeyName(1, "Device");
            this.imageList1.Images.SetKeyName(2, "Group");
            this.imageList1.Images.SetKeyName(3, "Parameter");
            this.imageList1.Images.SetKeyName(4, "Subparameter");
            this.imageList1.Images.SetKeyName(5, "ValueSubstitutionKey");
            this.imageList1.Images.SetKeyName(6, "SaveGroup");
            this.imageList1.Images.SetKeyName(7, "Header");
            this.imageList1.Images.SetKeyName(8, "Waste");
            this.imageList1.Images.SetKeyName(9, "Tools");
            this.imageList1.Images.SetKeyName(10, "Button");
            this.imageList1.Images.SetKeyName(11, "Signal");
            this.imageList1.Images.SetKeyName(12, "BitTextKey");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewGroupToolStripMenuItem,
            this.deleteThisGroupToolStripMenuItem,
            this.toolStripSeparator5,
            this.filterParameterlistToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.moveToFirstPositionToolStripMenuItem,
            this.moveToLastPositionToolStripMenuItem,
            this.toolStripSeparator3,
            this.Multiply_toolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripMenuItem4,
            this.toolStripSeparator6,
            this.toolStripMenuItem2,
            this.CheckCompatibility_toolStripMenuItem,
            this._HarmonizeViewAssistant,
            this.toolStripSeparator2,
            this.checkViewContentToolStripMenuItem,
            this.HarmonizeParaIDsWithDevice,
            this.toolStripSeparator4,
            this.xToolStripMenuItem,
            this.extrasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addNewGroupToolStripMenuItem
            // 
            this.addNewGroupToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.Add162;
            resources.ApplyResources(this.addNewGroupToolStripMenuItem, "addNewGroupToolStripMenuItem");
            this.addNewGroupToolStripMenuItem.Name = "addNewGroupToolStripMenuItem";
            this.addNewGroupToolStripMenuItem.Click += new System.EventHandler(this.addNewGroupToolStripMenuItem_Click);
            // 
            // deleteThisGroupToolStripMenuItem
            // 
            this.deleteThisGroupToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.del16;
            resources.ApplyResources(this.deleteThisGroupToolStripMenuItem, "deleteThisGroupToolStripMenuItem");
            this.deleteThisGroupToolStripMenuItem.Name = "deleteThisGroupToolStripMenuItem";
            this.deleteThisGroupToolStripMenuItem.Click += new System.EventHandler(this.deleteThisGroupToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // filterParameterlistToolStripMenuItem
            // 
            this.filterParameterlistToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.byLevelGlobalAdministratorToolStripMenuItem,
            this.byLevelLocalAdministratorToolStripMenuItem});
            this.filterParameterlistToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.QuestionMark161;
            resources.ApplyResources(this.filterParameterlistToolStripMenuItem, "filterParameterlistToolStripMenuItem");
            this.filterParameterlistToolStripMenuItem.Name = "filterParameterlistToolStripMenuItem";
            // 
            // byLevelGlobalAdministratorToolStripMenuItem
            // 
            this.byLevelGlobalAdministratorToolStripMenuItem.Name = "byLevelGlobalAdministratorToolStripMenuItem";
            resources.ApplyResources(this.byLevelGlobalAdministratorToolStripMenuItem, "byLevelGlobalAdministratorToolStripMenuItem");
            this.byLevelGlobalAdministratorToolStripMenuItem.Click += new System.EventHandler(this.byLevelGlobalAdministratorToolStripMenuItem_Click);
            // 
            // byLevelLocalAdministratorToolStripMenuItem
            // 
            this.byLevelLocalAdministratorToolStripMenuItem.Name = "byLevelLocalAdministratorToolStripMenuItem";
            resources.ApplyResources(this.byLevelLocalAdministratorToolStripMenuItem, "byLevelLocalAdministratorToolStripMenuItem");
            this.byLevelLocalAdministratorToolStripMenuItem.Click += new System.EventHandler(this.byLevelLocalAdministratorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortParameterByNumberToolStripMenuItem,
            this.toolStripMenuItem1});
            this.toolStripMenuItem3.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.arrange16;
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // sortParameterByNumberToolStripMenuItem
            // 
            this.sortParameterByNumberToolStripMenuItem.Name = "sortParameterByNumberToolStripMenuItem";
            resources.ApplyResources(this.sortParameterByNumberToolStripMenuItem, "sortParameterByNumberToolStripMenuItem");
            this.sortParameterByNumberToolStripMenuItem.Click += new System.EventHandler(this.sortParameterByNumberToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x1ToolStripMenuItem,
            this.x10ToolStripMenuItem,
            this.x100ToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // x1ToolStripMenuItem
            // 
            this.x1ToolStripMenuItem.Name = "x1ToolStripMenuItem";
            resources.ApplyResources(this.x1ToolStripMenuItem, "x1ToolStripMenuItem");
            this.x1ToolStripMenuItem.Click += new System.EventHandler(this.x1ToolStripMenuItem_Click);
            // 
            // x10ToolStripMenuItem
            // 
            this.x10ToolStripMenuItem.Name = "x10ToolStripMenuItem";
            resources.ApplyResources(this.x10ToolStripMenuItem, "x10ToolStripMenuItem");
            this.x10ToolStripMenuItem.Click += new System.EventHandler(this.x10ToolStripMenuItem_Click);
            // 
            // x100ToolStripMenuItem
            // 
            this.x100ToolStripMenuItem.Name = "x100ToolStripMenuItem";
            resources.ApplyResources(this.x100ToolStripMenuItem, "x100ToolStripMenuItem");
            this.x100ToolStripMenuItem.Click += new System.EventHandler(this.x100ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.pos16_up;
            resources.ApplyResources(this.moveUpToolStripMenuItem, "moveUpToolStripMenuItem");
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.pos_down;
            resources.ApplyResources(this.moveDownToolStripMenuItem, "moveDownToolStripMenuItem");
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // moveToFirstPositionToolStripMenuItem
            // 
            this.moveToFirstPositionToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.pos16_first;
            resources.ApplyResources(this.moveToFirstPositionToolStripMenuItem, "moveToFirstPositionToolStripMenuItem");
            this.moveToFirstPositionToolStripMenuItem.Name = "moveToFirstPositionToolStripMenuItem";
            this.moveToFirstPositionToolStripMenuItem.Click += new System.EventHandler(this.moveToFirstPositionToolStripMenuItem_Click);
            // 
            // moveToLastPositionToolStripMenuItem
            // 
            this.moveToLastPositionToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.pos16_last;
            resources.ApplyResources(this.moveToLastPositionToolStripMenuItem, "moveToLastPositionToolStripMenuItem");
            this.moveToLastPositionToolStripMenuItem.Name = "moveToLastPositionToolStripMenuItem";
            this.moveToLastPositionToolStripMenuItem.Click += new System.EventHandler(this.moveToLastPositionToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Multiply_toolStripMenuItem
            // 
            this.Multiply_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MultiplySubPara_toolStripTextBox});
            this.Multiply_toolStripMenuItem.Name = "Multiply_toolStripMenuItem";
            resources.ApplyResources(this.Multiply_toolStripMenuItem, "Multiply_toolStripMenuItem");
            this.Multiply_toolStripMenuItem.DropDownClosed += new System.EventHandler(this.Multiply_toolStripMenuItem_DropDownClosed);
            this.Multiply_toolStripMenuItem.DropDownOpening += new System.EventHandler(this.Multiply_toolStripMenuItem_DropDownOpening);
            // 
            // MultiplySubPara_toolStripTextBox
            // 
            this.MultiplySubPara_toolStripTextBox.Name = "MultiplySubPara_toolStripTextBox";
            resources.ApplyResources(this.MultiplySubPara_toolStripTextBox, "MultiplySubPara_toolStripTextBox");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userReadOrAccessLevelToolStripMenuItem,
            this.userWriteLevelToolStripMenuItem,
            this.nativeLevelsToolStripMenuItem});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // userReadOrAccessLevelToolStripMenuItem
            // 
            this.userReadOrAccessLevelToolStripMenuItem.Name = "userReadOrAccessLevelToolStripMenuItem";
            resources.ApplyResources(this.userReadOrAccessLevelToolStripMenuItem, "userReadOrAccessLevelToolStripMenuItem");
            this.userReadOrAccessLevelToolStripMenuItem.DropDownOpening += new System.EventHandler(this.toolStripMenuItem4_DropDownOpening);
            // 
            // userWriteLevelToolStripMenuItem
            // 
            this.userWriteLevelToolStripMenuItem.Name = "userWriteLevelToolStripMenuItem";
            resources.ApplyResources(this.userWriteLevelToolStripMenuItem, "userWriteLevelToolStripMenuItem");
            this.userWriteLevelToolStripMenuItem.DropDownOpening += new System.EventHandler(this.userWriteLevelToolStripMenuItem_DropDownOpening);
            // 
            // nativeLevelsToolStripMenuItem
            // 
            this.nativeLevelsToolStripMenuItem.Name = "nativeLevelsToolStripMenuItem";
            resources.ApplyResources(this.nativeLevelsToolStripMenuItem, "nativeLevelsToolStripMenuItem");
            this.nativeLevelsToolStripMenuItem.Click += new System.EventHandler(this.nativeLevelsToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.DiffNew3Way;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // CheckCompatibility_toolStripMenuItem
            // 
            this.CheckCompatibility_toolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.CheckDevice_16x16;
            resources.ApplyResources(this.CheckCompatibility_toolStripMenuItem, "CheckCompatibility_toolStripMenuItem");
            this.CheckCompatibility_toolStripMenuItem.Name = "CheckCompatibility_toolStripMenuItem";
            this.CheckCompatibility_toolStripMenuItem.DropDownOpening += new System.EventHandler(this.CheckCompatibility_toolStripMenuItem_DropDownOpening);
            // 
            // _HarmonizeViewAssistant
            // 
            this._HarmonizeViewAssistant.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.Administration_86_16x16;
            this._HarmonizeViewAssistant.Name = "_HarmonizeViewAssistant";
            resources.ApplyResources(this._HarmonizeViewAssistant, "_HarmonizeViewAssistant");
            this._HarmonizeViewAssistant.DropDownOpening += new System.EventHandler(this._HarmonizeViewAssistant_DropDownOpening);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // checkViewContentToolStripMenuItem
            // 
            this.checkViewContentToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.check;
            this.checkViewContentToolStripMenuItem.Name = "checkViewContentToolStripMenuItem";
            resources.ApplyResources(this.checkViewContentToolStripMenuItem, "checkViewContentToolStripMenuItem");
            this.checkViewContentToolStripMenuItem.Click += new System.EventHandler(this.checkViewContentToolStripMenuItem_Click);
            // 
            // HarmonizeParaIDsWithDevice
            // 
            this.HarmonizeParaIDsWithDevice.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.CheckDevice_16x16;
            resources.ApplyResources(this.HarmonizeParaIDsWithDevice, "HarmonizeParaIDsWithDevice");
            this.HarmonizeParaIDsWithDevice.Name = "HarmonizeParaIDsWithDevice";
            this.HarmonizeParaIDsWithDevice.DropDownOpening += new System.EventHandler(this.HarmonizeParaIDsWithDevice_DropDownOpening);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // xToolStripMenuItem
            // 
            this.xToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.Event161;
            resources.ApplyResources(this.xToolStripMenuItem, "xToolStripMenuItem");
            this.xToolStripMenuItem.Name = "xToolStripMenuItem";
            this.xToolStripMenuItem.Click += new System.EventHandler(this.xToolStripMenuItem_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importPITFileToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            resources.ApplyResources(this.extrasToolStripMenuItem, "extrasToolStripMenuItem");
            // 
            // importPITFileToolStripMenuItem
            // 
            this.importPITFileToolStripMenuItem.Name = "importPITFileToolStripMenuItem";
            resources.ApplyResources(this.importPITFileToolStripMenuItem, "importPITFileToolStripMenuItem");
            this.importPITFileToolStripMenuItem.Click += new System.EventHandler(this.importPITFileToolStripMenuItem_Click);
            // 
            // openPitFileDialog
            // 
            this.openPitFileDialog.DefaultExt = "PIT";
            resources.ApplyResources(this.openPitFileDialog, "openPitFileDialog");
            this.openPitFileDialog.SupportMultiDottedExtensions = true;
            // 
            // ParameterViewEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ParameterViewEditor";
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Orders tree nodes by the Position stored on the row object held in each node's Tag, so
        /// sibling order follows the saved positions.
        /// </summary>
        private class nodeComparer : IComparer<TreeNode>
        {
            public int Compare(TreeNode x, TreeNode y)
            {
                // If reading either position throws, x is treated as smaller than y. The result
                // then depends on argument order, so List.Sort may give an unstable or
                // inconsistent order.
                try
                {
                    int v1 = GetNodePos(x);

                    int v0 = GetNodePos(y);

                    // Plain subtraction of the two positions. Example: positions 3 and 7 give -4,
                    // so x sorts before y. Very large positions of opposite sign could overflow
                    // here.
                    return v1 - v0;
                }
                catch { }
                return -1;
            }

            public static int GetNodePos(TreeNode node)
            {
                try
                {
                    // Checks run from the most specific row type to the least; a Tag that matches
                    // none of the four types gives position 0, and any exception gives -1.
                    if (node.Tag is TB_ParameterView.TB_ParameterRow)

                        return (node.Tag as TB_ParameterView.TB_ParameterRow).Position;

                    else
                   if (node.Tag is TB_ParameterView.TB_GroupRow)

                        return (node.Tag as TB_ParameterView.TB_GroupRow).Position;

                    else
                   if (node.Tag is TB_ParameterView.TB_SignalRow)

                        return (node.Tag as TB_ParameterView.TB_SignalRow).Position;

                    else
                    if (node.Tag is TB_ParameterView.TB_ToolButtonRow)

                        return Convert.ToInt32((node.Tag as TB_ParameterView.TB_ToolButtonRow).Position);
                    // Nodes without a positioned row, such as headers, the waste node or plain
                    // text nodes, all share position 0 and so sort among the rows that have
                    // position 0.
                    return 0;
                }
                catch { return -1; }

            }

            /// <summary>
            /// Writes the position back to the row in the Tag. Tool button rows keep it as a long,
            /// so it is widened here and narrowed again in GetNodePos. A Tag of any other type is
            /// left unchanged without an error.
            /// </summary>
            public static void SetNodePos(TreeNode node, int pos)
            {
                if (node.Tag is TB_ParameterView.TB_ParameterRow)

                    ((TB_ParameterView.TB_ParameterRow)(node.Tag)).Position = pos;

                else
                    if (node.Tag is TB_ParameterView.TB_GroupRow)

                    ((TB_ParameterView.TB_GroupRow)(node.Tag)).Position = pos;
                else
                   if (node.Tag is TB_ParameterView.TB_SignalRow)

                    ((TB_ParameterView.TB_SignalRow)(node.Tag)).Position = pos;


                else
                    if (node.Tag is TB_ParameterView.TB_ToolButtonRow)

                    ((TB_ParameterView.TB_ToolButtonRow)(node.Tag)).Position = Convert.ToInt32(pos);
            }
        }

        /// <summary>
        /// Copy of the field values of a sub-parameter row. The values stay readable after the
        /// source row is changed or deleted, for example when sub-parameters are multiplied.
        /// </summary>
        private class SubParaData
        {
            public string Name = "";

            public string Introduction = "";

            public string ShowType = "";

            public double Min = 0.0;

            public double Max = 0.0;

            public double Default = 0.0;

            public int MaxStringLen = 0;

            public bool IsMin = false;

            public bool IsMax = false;

            public bool IsMaxStringLen = false;

            public bool IsDefault = false;

            public string ValueSubstitutionKey = "";

            public string DefaultString = "";

            public bool IsNumerical = false;

            public string Unit = "";

            public bool IsUnit = false;

            public string BitTextKey = "";

            public bool IsName = false;

            public bool IsIntroduction = false;

            public SubParaData(TB_SubParameterRow row)
            {
                Name = row.Name;
                Introduction = row.Introduction;
                ShowType = row.ShowType;
                Min = row.Min;
                Max = row.Max;
                Default = row.Default;
                MaxStringLen = row.MaxStringLen;
                IsMin = row.IsMin;
                IsMax = row.IsMax;
                IsMaxStringLen = row.IsMaxStringLen;
                IsDefault = row.IsDefault;
                ValueSubstitutionKey = row.ValueSubstitutionKey;
                DefaultString = row.DefaultString;
                IsNumerical = row.IsNumerical;
                Unit = row.Unit;
                IsUnit = row.IsUnit;
                IsName = row.IsName;
                IsIntroduction = row.IsIntroduction;
                // Reading BitTextKey may throw when the column holds no value. Any failure leaves
                // it as an empty string, so the remaining fields are still copied.
                try
                {
                    BitTextKey = row.BitTextKey;
                }
                catch { }
            }
        }

        /// <summary>
        /// Bit values of the DragEventArgs.KeyState flags used during drag and drop. Several can be
        /// set at once, so test them with bitwise AND. Example: Ctrl with the left mouse button
        /// gives 9.
        /// </summary>
        private enum KeyState
        {
            MouseLeft = 1,

            MouseRight = 2,

            Shift = 4,

            Ctrl = 8,

            MouseMiddle = 16,

            Alt = 32
        }
    }
}
