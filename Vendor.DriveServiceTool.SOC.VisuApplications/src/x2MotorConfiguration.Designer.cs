using Vendor.DriveServiceTool.ParaControlLibrary;
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
  partial class x2MotorConfiguration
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
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2MotorConfiguration));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.selectMotor_button = new System.Windows.Forms.Button();
      this.panel8 = new System.Windows.Forms.Panel();
      this.subParaBitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
      this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label6 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.panel7 = new System.Windows.Forms.Panel();
      this.label7 = new System.Windows.Forms.Label();
      this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label8 = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.panel5 = new System.Windows.Forms.Panel();
      this.label3 = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.motorDataLoader1 = new Vendor.DriveServiceTool.Tools.MotorDataLoader(this.components);
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.panel1.SuspendLayout();
      this.panel8.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      this.paraView1.AccessibleDescription = null;
      this.paraView1.AccessibleName = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.BackgroundImage = null;
      this.paraView1.Font = null;
      this.paraView1.LinkObject = null;
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      this.panel1.AccessibleDescription = null;
      this.panel1.AccessibleName = null;
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.BackgroundImage = null;
      this.panel1.Controls.Add(this.selectMotor_button);
      this.panel1.Controls.Add(this.panel8);
      this.panel1.Controls.Add(this.panel5);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.panel4);
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Font = null;
      this.panel1.Name = "panel1";
      // 
      // selectMotor_button
      // 
      this.selectMotor_button.AccessibleDescription = null;
      this.selectMotor_button.AccessibleName = null;
      resources.ApplyResources(this.selectMotor_button, "selectMotor_button");
      this.selectMotor_button.BackColor = System.Drawing.SystemColors.Control;
      this.selectMotor_button.BackgroundImage = null;
      this.selectMotor_button.Font = null;
      this.selectMotor_button.Name = "selectMotor_button";
      this.selectMotor_button.UseVisualStyleBackColor = false;
      this.selectMotor_button.Click += new System.EventHandler(this.selectMotor_button_Click);
      // 
      // panel8
      // 
      this.panel8.AccessibleDescription = null;
      this.panel8.AccessibleName = null;
      resources.ApplyResources(this.panel8, "panel8");
      this.panel8.BackgroundImage = null;
      this.panel8.Controls.Add(this.subParaBitCheckBox1);
      this.panel8.Controls.Add(this.callParaAppli_Button3);
      this.panel8.Controls.Add(this.label4);
      this.panel8.Controls.Add(this.label5);
      this.panel8.Controls.Add(this.subParaComboBox1);
      this.panel8.Controls.Add(this.callParaAppli_Button6);
      this.panel8.Controls.Add(this.label6);
      this.panel8.Controls.Add(this.label9);
      this.panel8.Controls.Add(this.panel7);
      this.panel8.Controls.Add(this.label7);
      this.panel8.Controls.Add(this.callParaAppli_Button5);
      this.panel8.Controls.Add(this.label8);
      this.panel8.Controls.Add(this.panel6);
      this.panel8.Controls.Add(this.callParaAppli_Button4);
      this.panel8.Font = null;
      this.panel8.Name = "panel8";
      // 
      // subParaBitCheckBox1
      // 
      this.subParaBitCheckBox1.AccessibleDescription = null;
      this.subParaBitCheckBox1.AccessibleName = null;
      resources.ApplyResources(this.subParaBitCheckBox1, "subParaBitCheckBox1");
      this.subParaBitCheckBox1.BackgroundImage = null;
      this.subParaBitCheckBox1.Checked = false;
      this.subParaBitCheckBox1.F1Enable = true;
      this.subParaBitCheckBox1.Font = null;
      this.subParaBitCheckBox1.IdBit = 0;
      this.subParaBitCheckBox1.IdPara = "2990";
      this.subParaBitCheckBox1.IdSubPara = "0";
      this.subParaBitCheckBox1.Name = "subParaBitCheckBox1";
      this.subParaBitCheckBox1.ToolTipEnable = true;
      this.subParaBitCheckBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaBitCheckBox1_AfterSubParaValueChanged);
      // 
      // callParaAppli_Button3
      // 
      this.callParaAppli_Button3.AccessibleDescription = null;
      this.callParaAppli_Button3.AccessibleName = null;
      resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
      this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button3.BackgroundImage = null;
      this.callParaAppli_Button3.Font = null;
      this.callParaAppli_Button3.Guid = null;
      this.callParaAppli_Button3.Name = "callParaAppli_Button3";
      // 
      // label4
      // 
      this.label4.AccessibleDescription = null;
      this.label4.AccessibleName = null;
      resources.ApplyResources(this.label4, "label4");
      this.label4.AutoEllipsis = true;
      this.label4.Name = "label4";
      // 
      // label5
      // 
      this.label5.AccessibleDescription = null;
      this.label5.AccessibleName = null;
      resources.ApplyResources(this.label5, "label5");
      this.label5.AutoEllipsis = true;
      this.label5.Font = null;
      this.label5.Name = "label5";
      // 
      // subParaComboBox1
      // 
      this.subParaComboBox1.AccessibleDescription = null;
      this.subParaComboBox1.AccessibleName = null;
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
      this.subParaComboBox1.BackgroundImage = null;
      // 
      // comboBox1
      // 
      this.subParaComboBox1.ComboBox.AccessibleDescription = null;
      this.subParaComboBox1.ComboBox.AccessibleName = null;
      this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
      this.subParaComboBox1.ComboBox.BackgroundImage = null;
      this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
      this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
      this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
      this.subParaComboBox1.ComboBox.Font = null;
      this.subParaComboBox1.ComboBox.FormattingEnabled = true;
      this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
      this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
      this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
      this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
      this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
      this.subParaComboBox1.ComboBox.Name = "comboBox1";
      this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
      this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
      this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
      this.subParaComboBox1.F1Enable = true;
      this.subParaComboBox1.Font = null;
      this.subParaComboBox1.IdPara = "2964";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      this.subParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaComboBox1_AfterSubParaValueChanged);
      // 
      // callParaAppli_Button6
      // 
      this.callParaAppli_Button6.AccessibleDescription = null;
      this.callParaAppli_Button6.AccessibleName = null;
      resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
      this.callParaAppli_Button6.BackColor = System.Drawing.Color.Transparent;
      this.callParaAppli_Button6.BackgroundImage = null;
      this.callParaAppli_Button6.Font = null;
      this.callParaAppli_Button6.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
      this.callParaAppli_Button6.Name = "callParaAppli_Button6";
      // 
      // label6
      // 
      this.label6.AccessibleDescription = null;
      this.label6.AccessibleName = null;
      resources.ApplyResources(this.label6, "label6");
      this.label6.AutoEllipsis = true;
      this.label6.Font = null;
      this.label6.Name = "label6";
      // 
      // label9
      // 
      this.label9.AccessibleDescription = null;
      this.label9.AccessibleName = null;
      resources.ApplyResources(this.label9, "label9");
      this.label9.AutoEllipsis = true;
      this.label9.Name = "label9";
      // 
      // panel7
      // 
      this.panel7.AccessibleDescription = null;
      this.panel7.AccessibleName = null;
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.BackgroundImage = null;
      this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel7.Font = null;
      this.panel7.Name = "panel7";
      // 
      // label7
      // 
      this.label7.AccessibleDescription = null;
      this.label7.AccessibleName = null;
      resources.ApplyResources(this.label7, "label7");
      this.label7.AutoEllipsis = true;
      this.label7.Font = null;
      this.label7.Name = "label7";
      // 
      // callParaAppli_Button5
      // 
      this.callParaAppli_Button5.AccessibleDescription = null;
      this.callParaAppli_Button5.AccessibleName = null;
      resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
      this.callParaAppli_Button5.BackColor = System.Drawing.Color.Transparent;
      this.callParaAppli_Button5.BackgroundImage = null;
      this.callParaAppli_Button5.Font = null;
      this.callParaAppli_Button5.Guid = "b8ebbd9a-b1f6-46bf-88d9-634c039a81ce";
      this.callParaAppli_Button5.Name = "callParaAppli_Button5";
      // 
      // label8
      // 
      this.label8.AccessibleDescription = null;
      this.label8.AccessibleName = null;
      resources.ApplyResources(this.label8, "label8");
      this.label8.AutoEllipsis = true;
      this.label8.Font = null;
      this.label8.Name = "label8";
      // 
      // panel6
      // 
      this.panel6.AccessibleDescription = null;
      this.panel6.AccessibleName = null;
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.BackgroundImage = null;
      this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel6.Font = null;
      this.panel6.Name = "panel6";
      // 
      // callParaAppli_Button4
      // 
      this.callParaAppli_Button4.AccessibleDescription = null;
      this.callParaAppli_Button4.AccessibleName = null;
      resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
      this.callParaAppli_Button4.BackColor = System.Drawing.Color.Transparent;
      this.callParaAppli_Button4.BackgroundImage = null;
      this.callParaAppli_Button4.Font = null;
      this.callParaAppli_Button4.Guid = "66e3b30e-6888-4054-80d5-95b09d4800ef";
      this.callParaAppli_Button4.Name = "callParaAppli_Button4";
      // 
      // panel5
      // 
      this.panel5.AccessibleDescription = null;
      this.panel5.AccessibleName = null;
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.BackgroundImage = null;
      this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel5.Font = null;
      this.panel5.Name = "panel5";
      // 
      // label3
      // 
      this.label3.AccessibleDescription = null;
      this.label3.AccessibleName = null;
      resources.ApplyResources(this.label3, "label3");
      this.label3.AutoEllipsis = true;
      this.label3.Name = "label3";
      // 
      // panel4
      // 
      this.panel4.AccessibleDescription = null;
      this.panel4.AccessibleName = null;
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.BackgroundImage = null;
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Font = null;
      this.panel4.Name = "panel4";
      // 
      // panel2
      // 
      this.panel2.AccessibleDescription = null;
      this.panel2.AccessibleName = null;
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.BackColor = System.Drawing.SystemColors.Control;
      this.panel2.BackgroundImage = null;
      this.panel2.Controls.Add(this.subParaTextBox1);
      this.panel2.Controls.Add(this.label2);
      this.panel2.Controls.Add(this.panel3);
      this.panel2.Font = null;
      this.panel2.Name = "panel2";
      // 
      // subParaTextBox1
      // 
      this.subParaTextBox1.AccessibleDescription = null;
      this.subParaTextBox1.AccessibleName = null;
      resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
      this.subParaTextBox1.BackgroundImage = null;
      this.subParaTextBox1.F1Enable = true;
      this.subParaTextBox1.Font = null;
      this.subParaTextBox1.IdPara = "2964";
      this.subParaTextBox1.IdSubPara = "14";
      this.subParaTextBox1.Name = "subParaTextBox1";
      this.subParaTextBox1.ToolTipEnable = true;
      // 
      // label2
      // 
      this.label2.AccessibleDescription = null;
      this.label2.AccessibleName = null;
      resources.ApplyResources(this.label2, "label2");
      this.label2.AutoEllipsis = true;
      this.label2.Font = null;
      this.label2.Name = "label2";
      // 
      // panel3
      // 
      this.panel3.AccessibleDescription = null;
      this.panel3.AccessibleName = null;
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.BackColor = System.Drawing.SystemColors.Window;
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Font = null;
      this.panel3.Name = "panel3";
      // 
      // label1
      // 
      this.label1.AccessibleDescription = null;
      this.label1.AccessibleName = null;
      resources.ApplyResources(this.label1, "label1");
      this.label1.AutoEllipsis = true;
      this.label1.Name = "label1";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // motorDataLoader1
      // 
      this.motorDataLoader1.AnyDriveObject = null;
      // 
      // openFileDialog1
      // 
      resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
      // 
      // x2MotorConfiguration
      // 
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.BackgroundImage = null;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Motor configuration";
      this.DesignedBy = "Max Mustermann";
      this.DesignedFor = "ServoOne CM";
      this.Font = null;
      this.Guid = new System.Guid("5a36c15a-230a-4bdd-8b4d-d96d10f74eb5");
      this.Name = "x2MotorConfiguration";
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      this.panel8.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.Panel panel8;
    private CallParaAppli_Button callParaAppli_Button3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private SubParaComboBox subParaComboBox1;
    private CallParaAppli_Button callParaAppli_Button6;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Label label7;
    private CallParaAppli_Button callParaAppli_Button5;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Panel panel6;
    private CallParaAppli_Button callParaAppli_Button4;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel2;
    private SubParaTextBox subParaTextBox1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label label1;
    private SubParaBitCheckBox subParaBitCheckBox1;
    private Vendor.DriveServiceTool.Tools.MotorDataLoader motorDataLoader1;
    private System.Windows.Forms.Button selectMotor_button;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
  }
}
