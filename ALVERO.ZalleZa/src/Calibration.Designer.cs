namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class Calibration
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1FlexGridValues = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridValues)).BeginInit();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.c1FlexGridValues);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // c1FlexGridValues
            // 
            this.c1FlexGridValues.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.c1FlexGridValues.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGridValues.AutoClipboard = true;
            this.c1FlexGridValues.AutoGenerateColumns = false;
            this.c1FlexGridValues.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridValues.BackColor = System.Drawing.Color.White;
            this.c1FlexGridValues.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            resources.ApplyResources(this.c1FlexGridValues, "c1FlexGridValues");
            this.c1FlexGridValues.DragMode = C1.Win.C1FlexGrid.DragModeEnum.Automatic;
            this.c1FlexGridValues.ExtendLastCol = true;
            this.c1FlexGridValues.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.c1FlexGridValues.Name = "c1FlexGridValues";
            this.c1FlexGridValues.Rows.Count = 13;
            this.c1FlexGridValues.Rows.DefaultSize = 17;
            this.c1FlexGridValues.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.c1FlexGridValues.ShowCursor = true;
            this.c1FlexGridValues.ShowErrors = true;
            this.c1FlexGridValues.ShowSort = false;
            this.c1FlexGridValues.StyleInfo = resources.GetString("c1FlexGridValues.StyleInfo");
            this.c1FlexGridValues.Tree.Column = 0;
            this.c1FlexGridValues.Tree.Indent = 32;
            this.c1FlexGridValues.Tree.NodeImageCollapsed = ((System.Drawing.Image)(resources.GetObject("c1FlexGridValues.Tree.NodeImageCollapsed")));
            this.c1FlexGridValues.Tree.NodeImageExpanded = ((System.Drawing.Image)(resources.GetObject("c1FlexGridValues.Tree.NodeImageExpanded")));
            this.c1FlexGridValues.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((C1.Win.C1FlexGrid.TreeStyleFlags.Simple | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.c1FlexGridValues.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.c1FlexGridValues_ValidateEdit);
            this.c1FlexGridValues.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridValues_AfterEdit);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Calibration
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Calibration";
            this.DesignedBy = "Jane Example";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("038aa6a7-b003-49b5-91c9-3e242c9899cd");
            this.Name = "Calibration";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridValues)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        public C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridValues;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    }
}
