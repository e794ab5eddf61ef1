using C1.Win.C1FlexGrid;
namespace Vendor.DriveServiceTool.AdminTools
{
    partial class PV_BitText
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelšscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode fŸr die Designerunterstahl. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor ge€ndert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV_BitText));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Keys_List = new System.Windows.Forms.ListBox();
            this.KeyList_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addTextListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.name_toolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usedTextListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unusedTextListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.TextGrid_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.continiousNumberringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.KeyList_contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.TextGrid_contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.Keys_List);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.c1FlexGrid1);
            // 
            // Keys_List
            // 
            this.Keys_List.AllowDrop = true;
            resources.ApplyResources(this.Keys_List, "Keys_List");
            this.Keys_List.ContextMenuStrip = this.KeyList_contextMenuStrip;
            this.Keys_List.FormattingEnabled = true;
            this.Keys_List.Name = "Keys_List";
            this.Keys_List.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.Keys_List.SelectedIndexChanged += new System.EventHandler(this.Keys_comboBox_SelectedIndexChanged);
            this.Keys_List.DragOver += new System.Windows.Forms.DragEventHandler(this.Keys_List_DragOver);
            this.Keys_List.DragEnter += new System.Windows.Forms.DragEventHandler(this.Keys_List_DragEnter);
            this.Keys_List.DragDrop += new System.Windows.Forms.DragEventHandler(this.Keys_List_DragDrop);
            this.Keys_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Keys_List_MouseDown);
            // 
            // KeyList_contextMenuStrip
            // 
            resources.ApplyResources(this.KeyList_contextMenuStrip, "KeyList_contextMenuStrip");
            this.KeyList_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTextListToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem5,
            this.toolStripSeparator1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.toolStripMenuItem4,
            this.toolStripSeparator2,
            this.selectToolStripMenuItem});
            this.KeyList_contextMenuStrip.Name = "KeyList_contextMenuStrip";
            // 
            // addTextListToolStripMenuItem
            // 
            resources.ApplyResources(this.addTextListToolStripMenuItem, "addTextListToolStripMenuItem");
            this.addTextListToolStripMenuItem.Name = "addTextListToolStripMenuItem";
            this.addTextListToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.addTextListToolStripMenuItem.Click += new System.EventHandler(this.addTextListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem5
            // 
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.searchParameterLinksToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.name_toolStripTextBox});
            this.toolStripMenuItem1.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.gps_vcs_unknown;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem1.DropDownClosed += new System.EventHandler(this.toolStripMenuItem1_DropDownClosed);
            this.toolStripMenuItem1.DropDownOpening += new System.EventHandler(this.toolStripMenuItem1_DropDownOpening);
            // 
            // name_toolStripTextBox
            // 
            resources.ApplyResources(this.name_toolStripTextBox, "name_toolStripTextBox");
            this.name_toolStripTextBox.Name = "name_toolStripTextBox";
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.deleteTextListToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // selectToolStripMenuItem
            // 
            resources.ApplyResources(this.selectToolStripMenuItem, "selectToolStripMenuItem");
            this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usedTextListsToolStripMenuItem,
            this.unusedTextListsToolStripMenuItem});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // usedTextListsToolStripMenuItem
            // 
            resources.ApplyResources(this.usedTextListsToolStripMenuItem, "usedTextListsToolStripMenuItem");
            this.usedTextListsToolStripMenuItem.Name = "usedTextListsToolStripMenuItem";
            this.usedTextListsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.usedTextListsToolStripMenuItem.Click += new System.EventHandler(this.selectUsedTextListsToolStripMenuItem_Click);
            // 
            // unusedTextListsToolStripMenuItem
            // 
            resources.ApplyResources(this.unusedTextListsToolStripMenuItem, "unusedTextListsToolStripMenuItem");
            this.unusedTextListsToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.gps_vcs_removed;
            this.unusedTextListsToolStripMenuItem.Name = "unusedTextListsToolStripMenuItem";
            this.unusedTextListsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.unusedTextListsToolStripMenuItem.Click += new System.EventHandler(this.selectUnusedTextListsToolStripMenuItem_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowAddNew = true;
            this.c1FlexGrid1.AllowDragging = ((C1.Win.C1FlexGrid.AllowDraggingEnum)((C1.Win.C1FlexGrid.AllowDraggingEnum.Rows | C1.Win.C1FlexGrid.AllowDraggingEnum.Columns)));
            this.c1FlexGrid1.AllowSorting = ((C1.Win.C1FlexGrid.AllowSortingEnum)((C1.Win.C1FlexGrid.AllowSortingEnum.None)));
            resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
            this.c1FlexGrid1.AutoClipboard = true;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
            this.c1FlexGrid1.ContextMenuStrip = this.TextGrid_contextMenuStrip;
            this.c1FlexGrid1.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticCopy;
            this.c1FlexGrid1.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 255;
            this.c1FlexGrid1.Rows.DefaultSize = 17;
            this.c1FlexGrid1.ShowErrors = true;
            this.c1FlexGrid1.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_StartEdit);
            // 
            // TextGrid_contextMenuStrip
            // 
            resources.ApplyResources(this.TextGrid_contextMenuStrip, "TextGrid_contextMenuStrip");
            this.TextGrid_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.continiousNumberringToolStripMenuItem,
            this.toolStripSeparator3,
            this.checkDataToolStripMenuItem});
            this.TextGrid_contextMenuStrip.Name = "TextGrid_contextMenuStrip";
            // 
            // continiousNumberringToolStripMenuItem
            // 
            resources.ApplyResources(this.continiousNumberringToolStripMenuItem, "continiousNumberringToolStripMenuItem");
            this.continiousNumberringToolStripMenuItem.Name = "continiousNumberringToolStripMenuItem";
            this.continiousNumberringToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.continiousNumberringToolStripMenuItem.Click += new System.EventHandler(this.consecutiveNumberingToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // checkDataToolStripMenuItem
            // 
            resources.ApplyResources(this.checkDataToolStripMenuItem, "checkDataToolStripMenuItem");
            this.checkDataToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.UptoDate;
            this.checkDataToolStripMenuItem.Name = "checkDataToolStripMenuItem";
            this.checkDataToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.checkDataToolStripMenuItem.Click += new System.EventHandler(this.checkDataToolStripMenuItem_Click);
            // 
            // PV_BitText
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.BackgroundImage = null;
            this.Name = "PV_BitText";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.KeyList_contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.TextGrid_contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip KeyList_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addTextListToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox Keys_List;
        private C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.ContextMenuStrip TextGrid_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem continiousNumberringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usedTextListsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unusedTextListsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripTextBox name_toolStripTextBox;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem checkDataToolStripMenuItem;
    }
}
