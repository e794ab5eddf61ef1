namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class Grid_Settings_Voltage
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grid_Settings_Voltage));
            this.paraView2 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonModbus = new System.Windows.Forms.RadioButton();
            this.radioButtonTable = new System.Windows.Forms.RadioButton();
            this.radioButtonFixed = new System.Windows.Forms.RadioButton();
            this.radioButtonNo = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView2
            // 
            this.paraView2.BackColor = System.Drawing.Color.Red;
            this.paraView2.LinkObject = null;
            resources.ApplyResources(this.paraView2, "paraView2");
            this.paraView2.Name = "paraView2";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanelMain_Paint);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "399";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonModbus);
            this.groupBox1.Controls.Add(this.radioButtonTable);
            this.groupBox1.Controls.Add(this.radioButtonFixed);
            this.groupBox1.Controls.Add(this.radioButtonNo);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButtonModbus
            // 
            resources.ApplyResources(this.radioButtonModbus, "radioButtonModbus");
            this.radioButtonModbus.Name = "radioButtonModbus";
            this.radioButtonModbus.TabStop = true;
            this.radioButtonModbus.Tag = "3";
            this.radioButtonModbus.UseVisualStyleBackColor = true;
            this.radioButtonModbus.CheckedChanged += new System.EventHandler(this.radioButtonModbus_CheckedChanged);
            // 
            // radioButtonTable
            // 
            resources.ApplyResources(this.radioButtonTable, "radioButtonTable");
            this.radioButtonTable.Name = "radioButtonTable";
            this.radioButtonTable.TabStop = true;
            this.radioButtonTable.Tag = "2";
            this.radioButtonTable.UseVisualStyleBackColor = true;
            this.radioButtonTable.CheckedChanged += new System.EventHandler(this.radioButtonModbus_CheckedChanged);
            // 
            // radioButtonFixed
            // 
            resources.ApplyResources(this.radioButtonFixed, "radioButtonFixed");
            this.radioButtonFixed.Name = "radioButtonFixed";
            this.radioButtonFixed.TabStop = true;
            this.radioButtonFixed.Tag = "1";
            this.radioButtonFixed.UseVisualStyleBackColor = true;
            this.radioButtonFixed.CheckedChanged += new System.EventHandler(this.radioButtonModbus_CheckedChanged);
            // 
            // radioButtonNo
            // 
            resources.ApplyResources(this.radioButtonNo, "radioButtonNo");
            this.radioButtonNo.Name = "radioButtonNo";
            this.radioButtonNo.TabStop = true;
            this.radioButtonNo.Tag = "0";
            this.radioButtonNo.UseVisualStyleBackColor = true;
            this.radioButtonNo.CheckedChanged += new System.EventHandler(this.radioButtonModbus_CheckedChanged);
            // 
            // Grid_Settings_Voltage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.paraView2);
            this.Description = "GridSettings_Voltage";
            this.DesignedBy = "Sam Example";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("6be4ac93-c2fa-470c-8bf3-e7eebf25e7cf");
            this.Name = "Grid_Settings_Voltage";
            this.Controls.SetChildIndex(this.paraView2, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView2;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonModbus;
        private System.Windows.Forms.RadioButton radioButtonTable;
        private System.Windows.Forms.RadioButton radioButtonFixed;
        private System.Windows.Forms.RadioButton radioButtonNo;
    }
}
