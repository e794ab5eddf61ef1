namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class Grid_ReferenceSettings
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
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
        /// Der Inhalt der Methode darf nicht 
        /// mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SE.ZalleZa.Grid_ReferenceSettings));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaFullTextBoxReactiveCurrent = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBoxIntermeditateCircuit = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBoxReactivePower = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBoxEffectivePower = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.subParaFullTextBoxReactiveCurrent);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaFullTextBoxIntermeditateCircuit);
            this.panel1.Controls.Add(this.subParaFullTextBoxReactivePower);
            this.panel1.Controls.Add(this.subParaFullTextBoxEffectivePower);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Name = "panel1";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaFullTextBoxReactiveCurrent
            // 
            this.subParaFullTextBoxReactiveCurrent.F1Enable = true;
            this.subParaFullTextBoxReactiveCurrent.IdPara = "356";
            this.subParaFullTextBoxReactiveCurrent.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBoxReactiveCurrent, "subParaFullTextBoxReactiveCurrent");
            this.subParaFullTextBoxReactiveCurrent.Name = "subParaFullTextBoxReactiveCurrent";
            this.subParaFullTextBoxReactiveCurrent.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBoxReactiveCurrent.TextBox
            // 
            this.subParaFullTextBoxReactiveCurrent.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxReactiveCurrent.TextBox.Dock")));
            this.subParaFullTextBoxReactiveCurrent.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxReactiveCurrent.TextBox.Location")));
            this.subParaFullTextBoxReactiveCurrent.TextBox.Name = "textBox1";
            this.subParaFullTextBoxReactiveCurrent.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxReactiveCurrent.TextBox.Size")));
            this.subParaFullTextBoxReactiveCurrent.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxReactiveCurrent.TextBox.TabIndex")));
            this.subParaFullTextBoxReactiveCurrent.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxReactiveCurrent.TextBox.TextAlign")));
            this.subParaFullTextBoxReactiveCurrent.Timer_Enabled = false;
            this.subParaFullTextBoxReactiveCurrent.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBoxIntermeditateCircuit
            // 
            this.subParaFullTextBoxIntermeditateCircuit.F1Enable = true;
            this.subParaFullTextBoxIntermeditateCircuit.IdPara = "365";
            this.subParaFullTextBoxIntermeditateCircuit.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBoxIntermeditateCircuit, "subParaFullTextBoxIntermeditateCircuit");
            this.subParaFullTextBoxIntermeditateCircuit.Name = "subParaFullTextBoxIntermeditateCircuit";
            this.subParaFullTextBoxIntermeditateCircuit.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBoxIntermeditateCircuit.TextBox
            // 
            this.subParaFullTextBoxIntermeditateCircuit.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxIntermeditateCircuit.TextBox.Dock")));
            this.subParaFullTextBoxIntermeditateCircuit.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxIntermeditateCircuit.TextBox.Location")));
            this.subParaFullTextBoxIntermeditateCircuit.TextBox.Name = "textBox1";
            this.subParaFullTextBoxIntermeditateCircuit.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxIntermeditateCircuit.TextBox.Size")));
            this.subParaFullTextBoxIntermeditateCircuit.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxIntermeditateCircuit.TextBox.TabIndex")));
            this.subParaFullTextBoxIntermeditateCircuit.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxIntermeditateCircuit.TextBox.TextAlign")));
            this.subParaFullTextBoxIntermeditateCircuit.Timer_Enabled = false;
            this.subParaFullTextBoxIntermeditateCircuit.ToolTipEnable = true;
            // 
            // subParaFullTextBoxReactivePower
            // 
            this.subParaFullTextBoxReactivePower.F1Enable = true;
            this.subParaFullTextBoxReactivePower.IdPara = "351";
            this.subParaFullTextBoxReactivePower.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBoxReactivePower, "subParaFullTextBoxReactivePower");
            this.subParaFullTextBoxReactivePower.Name = "subParaFullTextBoxReactivePower";
            this.subParaFullTextBoxReactivePower.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBoxReactivePower.TextBox
            // 
            this.subParaFullTextBoxReactivePower.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxReactivePower.TextBox.Dock")));
            this.subParaFullTextBoxReactivePower.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxReactivePower.TextBox.Location")));
            this.subParaFullTextBoxReactivePower.TextBox.Name = "textBox1";
            this.subParaFullTextBoxReactivePower.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxReactivePower.TextBox.Size")));
            this.subParaFullTextBoxReactivePower.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxReactivePower.TextBox.TabIndex")));
            this.subParaFullTextBoxReactivePower.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxReactivePower.TextBox.TextAlign")));
            this.subParaFullTextBoxReactivePower.Timer_Enabled = false;
            this.subParaFullTextBoxReactivePower.ToolTipEnable = true;
            // 
            // subParaFullTextBoxEffectivePower
            // 
            this.subParaFullTextBoxEffectivePower.F1Enable = true;
            this.subParaFullTextBoxEffectivePower.IdPara = "395";
            this.subParaFullTextBoxEffectivePower.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBoxEffectivePower, "subParaFullTextBoxEffectivePower");
            this.subParaFullTextBoxEffectivePower.Name = "subParaFullTextBoxEffectivePower";
            this.subParaFullTextBoxEffectivePower.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBoxEffectivePower.TextBox
            // 
            this.subParaFullTextBoxEffectivePower.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxEffectivePower.TextBox.Dock")));
            this.subParaFullTextBoxEffectivePower.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxEffectivePower.TextBox.Location")));
            this.subParaFullTextBoxEffectivePower.TextBox.Name = "textBox1";
            this.subParaFullTextBoxEffectivePower.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxEffectivePower.TextBox.Size")));
            this.subParaFullTextBoxEffectivePower.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxEffectivePower.TextBox.TabIndex")));
            this.subParaFullTextBoxEffectivePower.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxEffectivePower.TextBox.TextAlign")));
            this.subParaFullTextBoxEffectivePower.Timer_Enabled = false;
            this.subParaFullTextBoxEffectivePower.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Grid_ReferenceSettings
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Grid reference settings";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("7f799ab0-67c6-4e6a-9c30-5a0ecb09cc1f");
            this.Name = "Grid_ReferenceSettings";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label22;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxReactiveCurrent;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxIntermeditateCircuit;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxReactivePower;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxEffectivePower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label18;
    }
}
