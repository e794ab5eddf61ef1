namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class ErrorHistory
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker; 
        static int MAX_MESSAGES = 100;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Button buttonAcknAll;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label labelQuittime;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBoxQuittime;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private System.Windows.Forms.Label labelDuration;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBoxDuration;
        private System.Windows.Forms.Label labelMaxNumberComment;
        private System.Windows.Forms.Label labelMaxNumber;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBoxMaxNumber;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        private System.Windows.Forms.Label labelDurationComment;
        private System.Windows.Forms.Label labelResetComment;
        private System.Windows.Forms.Label labelResetCounter;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabelReset;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelNewFaults;
        private System.Windows.Forms.Button buttonSaveAsCSV;

        /// <summary>
        /// Die zu verwendenden Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorHistory));
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonSaveAsCSV = new System.Windows.Forms.Button();
            this.labelNewFaults = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelResetComment = new System.Windows.Forms.Label();
            this.labelResetCounter = new System.Windows.Forms.Label();
            this.subParaValueLabelReset = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.labelDurationComment = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.subParaTextBoxDuration = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.labelMaxNumberComment = new System.Windows.Forms.Label();
            this.labelMaxNumber = new System.Windows.Forms.Label();
            this.subParaTextBoxMaxNumber = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.labelQuittime = new System.Windows.Forms.Label();
            this.subParaTextBoxQuittime = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonAcknAll = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 3000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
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
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.buttonSaveAsCSV);
            this.panel1.Controls.Add(this.labelNewFaults);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.labelResetComment);
            this.panel1.Controls.Add(this.labelResetCounter);
            this.panel1.Controls.Add(this.subParaValueLabelReset);
            this.panel1.Controls.Add(this.subParaUnitLabel2);
            this.panel1.Controls.Add(this.labelDurationComment);
            this.panel1.Controls.Add(this.labelDuration);
            this.panel1.Controls.Add(this.subParaTextBoxDuration);
            this.panel1.Controls.Add(this.labelMaxNumberComment);
            this.panel1.Controls.Add(this.labelMaxNumber);
            this.panel1.Controls.Add(this.subParaTextBoxMaxNumber);
            this.panel1.Controls.Add(this.subParaUnitLabel1);
            this.panel1.Controls.Add(this.labelQuittime);
            this.panel1.Controls.Add(this.subParaTextBoxQuittime);
            this.panel1.Controls.Add(this.buttonReset);
            this.panel1.Controls.Add(this.buttonAcknAll);
            this.panel1.Controls.Add(this.c1FlexGrid1);
            this.panel1.Name = "panel1";
            // 
            // buttonSaveAsCSV
            // 
            resources.ApplyResources(this.buttonSaveAsCSV, "buttonSaveAsCSV");
            this.buttonSaveAsCSV.Name = "buttonSaveAsCSV";
            this.buttonSaveAsCSV.UseVisualStyleBackColor = true;
            this.buttonSaveAsCSV.Click += new System.EventHandler(this.buttonSaveAsCSV_Click);
            // 
            // labelNewFaults
            // 
            resources.ApplyResources(this.labelNewFaults, "labelNewFaults");
            this.labelNewFaults.Name = "labelNewFaults";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // labelResetComment
            // 
            resources.ApplyResources(this.labelResetComment, "labelResetComment");
            this.labelResetComment.Name = "labelResetComment";
            // 
            // labelResetCounter
            // 
            resources.ApplyResources(this.labelResetCounter, "labelResetCounter");
            this.labelResetCounter.Name = "labelResetCounter";
            // 
            // subParaValueLabelReset
            //
            // Attribute
            //
            this.subParaValueLabelReset.AutoEllipsis = true;
            this.subParaValueLabelReset.F1Enable = true;
            this.subParaValueLabelReset.IdPara = "46";
            this.subParaValueLabelReset.IdSubPara = "0";
            //
            // ParaLabel
            //
            (this.subParaValueLabelReset.Label).AutoEllipsis = true;
            (this.subParaValueLabelReset.Label).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabelReset.Label.Dock")));
            (this.subParaValueLabelReset.Label).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabelReset.Label.ImeMode")));
            (this.subParaValueLabelReset.Label).Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabelReset.Label.Location")));
            (this.subParaValueLabelReset.Label).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaValueLabelReset.Label.Margin")));
            (this.subParaValueLabelReset.Label).Name = "label1";
            (this.subParaValueLabelReset.Label).Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabelReset.Label.Size")));
            (this.subParaValueLabelReset.Label).TabIndex = ((int)(resources.GetObject("subParaValueLabelReset.Label.TabIndex")));
            (this.subParaValueLabelReset.Label).Text = resources.GetString("subParaValueLabelReset.Label.Text");
            resources.ApplyResources(this.subParaValueLabelReset, "subParaValueLabelReset");
            this.subParaValueLabelReset.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabelReset.Name = "subParaValueLabelReset";
            this.subParaValueLabelReset.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabelReset.ToolTipEnable = true;
            // 
            // subParaUnitLabel2
            //
            // Attribute
            //
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.IdPara = "44";
            this.subParaUnitLabel2.IdSubPara = "1";
            //
            // ParaLabel
            //
            (this.subParaUnitLabel2.Label).AutoEllipsis = true;
            (this.subParaUnitLabel2.Label).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
            (this.subParaUnitLabel2.Label).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
            (this.subParaUnitLabel2.Label).Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
            (this.subParaUnitLabel2.Label).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaUnitLabel2.Label.Margin")));
            (this.subParaUnitLabel2.Label).Name = "label1";
            (this.subParaUnitLabel2.Label).Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
            (this.subParaUnitLabel2.Label).TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
            (this.subParaUnitLabel2.Label).Text = resources.GetString("subParaUnitLabel2.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // labelDurationComment
            // 
            resources.ApplyResources(this.labelDurationComment, "labelDurationComment");
            this.labelDurationComment.Name = "labelDurationComment";
            // 
            // labelDuration
            // 
            resources.ApplyResources(this.labelDuration, "labelDuration");
            this.labelDuration.Name = "labelDuration";
            // 
            // subParaTextBoxDuration
            //
            // Attribute
            //
            this.subParaTextBoxDuration.F1Enable = true;
            this.subParaTextBoxDuration.IdPara = "44";
            this.subParaTextBoxDuration.IdSubPara = "1";
            resources.ApplyResources(this.subParaTextBoxDuration, "subParaTextBoxDuration");
            this.subParaTextBoxDuration.Name = "subParaTextBoxDuration";
            this.subParaTextBoxDuration.ToolTipEnable = true;
            // 
            // labelMaxNumberComment
            // 
            resources.ApplyResources(this.labelMaxNumberComment, "labelMaxNumberComment");
            this.labelMaxNumberComment.Name = "labelMaxNumberComment";
            // 
            // labelMaxNumber
            // 
            resources.ApplyResources(this.labelMaxNumber, "labelMaxNumber");
            this.labelMaxNumber.Name = "labelMaxNumber";
            // 
            // subParaTextBoxMaxNumber
            //
            // Attribute
            //
            this.subParaTextBoxMaxNumber.F1Enable = true;
            this.subParaTextBoxMaxNumber.IdPara = "44";
            this.subParaTextBoxMaxNumber.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBoxMaxNumber, "subParaTextBoxMaxNumber");
            this.subParaTextBoxMaxNumber.Name = "subParaTextBoxMaxNumber";
            this.subParaTextBoxMaxNumber.ToolTipEnable = true;
            // 
            // subParaUnitLabel1
            //
            // Attribute
            //
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.IdPara = "43";
            this.subParaUnitLabel1.IdSubPara = "0";
            //
            // ParaLabel
            //
            (this.subParaUnitLabel1.Label).AutoEllipsis = true;
            (this.subParaUnitLabel1.Label).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
            (this.subParaUnitLabel1.Label).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
            (this.subParaUnitLabel1.Label).Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
            (this.subParaUnitLabel1.Label).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaUnitLabel1.Label.Margin")));
            (this.subParaUnitLabel1.Label).Name = "label1";
            (this.subParaUnitLabel1.Label).Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
            (this.subParaUnitLabel1.Label).TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
            (this.subParaUnitLabel1.Label).Text = resources.GetString("subParaUnitLabel1.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // labelQuittime
            // 
            resources.ApplyResources(this.labelQuittime, "labelQuittime");
            this.labelQuittime.Name = "labelQuittime";
            // 
            // subParaTextBoxQuittime
            //
            // Attribute
            //
            this.subParaTextBoxQuittime.F1Enable = true;
            this.subParaTextBoxQuittime.IdPara = "43";
            this.subParaTextBoxQuittime.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBoxQuittime, "subParaTextBoxQuittime");
            this.subParaTextBoxQuittime.Name = "subParaTextBoxQuittime";
            this.subParaTextBoxQuittime.ToolTipEnable = true;
            // 
            // buttonReset
            // 
            resources.ApplyResources(this.buttonReset, "buttonReset");
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonAcknAll
            // 
            resources.ApplyResources(this.buttonAcknAll, "buttonAcknAll");
            this.buttonAcknAll.Name = "buttonAcknAll";
            this.buttonAcknAll.UseVisualStyleBackColor = true;
            this.buttonAcknAll.Click += new System.EventHandler(this.buttonAcknAll_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
            this.c1FlexGrid1.AutoResize = true;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 19;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            //
            // ErrorHistory
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Mask to show the error history.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("984388ea-729c-41a7-956d-f2c7c061ad85");
            this.Name = "ErrorHistory";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
