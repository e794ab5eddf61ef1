using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  partial class DigitalInputs
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Alle verwendeten Ressourcen bereinigen.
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalInputs));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.label6 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
      this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_BitCheckBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.MIO_panel = new System.Windows.Forms.Panel();
      this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaOptionButton11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label22 = new System.Windows.Forms.Label();
      this.subParaOptionButton12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.label23 = new System.Windows.Forms.Label();
      this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.subParaComboBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label24 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_BitCheckBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.subParaOptionButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.label15 = new System.Windows.Forms.Label();
      this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.DIO_panel = new System.Windows.Forms.Panel();
      this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaOptionButton13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label16 = new System.Windows.Forms.Label();
      this.subParaOptionButton14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.subParaOptionButton16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.label17 = new System.Windows.Forms.Label();
      this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_BitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.provided_BitCheckBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
      this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.subParaProviderPanel8.SuspendLayout();
      this.panel1.SuspendLayout();
      this.MIO_panel.SuspendLayout();
      this.subParaProviderPanel3.SuspendLayout();
      this.subParaProviderPanel2.SuspendLayout();
      this.DIO_panel.SuspendLayout();
      this.subParaProviderPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      this.paraView1.Name = "paraView1";
      this.paraView1.TabStop = false;
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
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
      // subParaComboBox8
      // 
      resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
      this.subParaComboBox8.Name = "subParaComboBox8";
      // 
      // 
      // 
      this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
      this.subParaComboBox8.ComboBox.FormattingEnabled = true;
      this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
      this.subParaComboBox8.ComboBox.Name = "comboBox1";
      this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
      this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
      this.subParaComboBox8.F1Enable = true;
      this.subParaComboBox8.IdPara = "100";
      this.subParaComboBox8.IdSubPara = "0";
      this.subParaComboBox8.ToolTipEnable = true;
      // 
      // subParaComboBox7
      // 
      resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
      this.subParaComboBox7.Name = "subParaComboBox7";
      // 
      // 
      // 
      this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
      this.subParaComboBox7.ComboBox.FormattingEnabled = true;
      this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
      this.subParaComboBox7.ComboBox.Name = "comboBox1";
      this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
      this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
      this.subParaComboBox7.F1Enable = true;
      this.subParaComboBox7.IdPara = "107";
      this.subParaComboBox7.IdSubPara = "0";
      this.subParaComboBox7.ToolTipEnable = true;
      // 
      // subParaComboBox6
      // 
      resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
      this.subParaComboBox6.Name = "subParaComboBox6";
      // 
      // 
      // 
      this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
      this.subParaComboBox6.ComboBox.FormattingEnabled = true;
      this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
      this.subParaComboBox6.ComboBox.Name = "comboBox1";
      this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
      this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
      this.subParaComboBox6.F1Enable = true;
      this.subParaComboBox6.IdPara = "106";
      this.subParaComboBox6.IdSubPara = "0";
      this.subParaComboBox6.ToolTipEnable = true;
      // 
      // subParaComboBox5
      // 
      resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
      this.subParaComboBox5.Name = "subParaComboBox5";
      // 
      // 
      // 
      this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
      this.subParaComboBox5.ComboBox.FormattingEnabled = true;
      this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
      this.subParaComboBox5.ComboBox.Name = "comboBox1";
      this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
      this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
      this.subParaComboBox5.F1Enable = true;
      this.subParaComboBox5.IdPara = "105";
      this.subParaComboBox5.IdSubPara = "0";
      this.subParaComboBox5.ToolTipEnable = true;
      // 
      // subParaComboBox4
      // 
      resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
      this.subParaComboBox4.Name = "subParaComboBox4";
      // 
      // 
      // 
      this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
      this.subParaComboBox4.ComboBox.FormattingEnabled = true;
      this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
      this.subParaComboBox4.ComboBox.Name = "comboBox1";
      this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
      this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
      this.subParaComboBox4.F1Enable = true;
      this.subParaComboBox4.IdPara = "104";
      this.subParaComboBox4.IdSubPara = "0";
      this.subParaComboBox4.ToolTipEnable = true;
      // 
      // subParaComboBox3
      // 
      resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
      this.subParaComboBox3.Name = "subParaComboBox3";
      // 
      // 
      // 
      this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
      this.subParaComboBox3.ComboBox.FormattingEnabled = true;
      this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
      this.subParaComboBox3.ComboBox.Name = "comboBox1";
      this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
      this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
      this.subParaComboBox3.F1Enable = true;
      this.subParaComboBox3.IdPara = "103";
      this.subParaComboBox3.IdSubPara = "0";
      this.subParaComboBox3.ToolTipEnable = true;
      // 
      // subParaComboBox2
      // 
      resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
      this.subParaComboBox2.Name = "subParaComboBox2";
      // 
      // 
      // 
      this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
      this.subParaComboBox2.ComboBox.FormattingEnabled = true;
      this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
      this.subParaComboBox2.ComboBox.Name = "comboBox1";
      this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
      this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
      this.subParaComboBox2.F1Enable = true;
      this.subParaComboBox2.IdPara = "102";
      this.subParaComboBox2.IdSubPara = "0";
      this.subParaComboBox2.ToolTipEnable = true;
      // 
      // subParaComboBox1
      // 
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
      this.subParaComboBox1.Name = "subParaComboBox1";
      // 
      // 
      // 
      this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
      this.subParaComboBox1.ComboBox.FormattingEnabled = true;
      this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
      this.subParaComboBox1.ComboBox.Name = "comboBox1";
      this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
      this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
      this.subParaComboBox1.F1Enable = true;
      this.subParaComboBox1.IdPara = "101";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // callParaAppli_HyperText1
      // 
      resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
      this.callParaAppli_HyperText1.Guid = "aeb5f6d8-4bc1-4ea3-9789-8fe590d2467b";
      this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
      // 
      // subParaOptionButton1
      // 
      resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
      this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton1.F1Enable = true;
      this.subParaOptionButton1.IdPara = "101";
      this.subParaOptionButton1.IdSubPara = "0";
      this.subParaOptionButton1.Name = "subParaOptionButton1";
      this.subParaOptionButton1.Timer_ms = 500;
      this.subParaOptionButton1.ToolTipEnable = true;
      // 
      // subParaOptionButton2
      // 
      resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
      this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton2.F1Enable = true;
      this.subParaOptionButton2.IdPara = "102";
      this.subParaOptionButton2.IdSubPara = "0";
      this.subParaOptionButton2.Name = "subParaOptionButton2";
      this.subParaOptionButton2.Timer_ms = 500;
      this.subParaOptionButton2.ToolTipEnable = true;
      // 
      // subParaOptionButton3
      // 
      resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
      this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton3.F1Enable = true;
      this.subParaOptionButton3.IdPara = "103";
      this.subParaOptionButton3.IdSubPara = "0";
      this.subParaOptionButton3.Name = "subParaOptionButton3";
      this.subParaOptionButton3.Timer_ms = 500;
      this.subParaOptionButton3.ToolTipEnable = true;
      // 
      // subParaOptionButton4
      // 
      resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
      this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton4.F1Enable = true;
      this.subParaOptionButton4.IdPara = "104";
      this.subParaOptionButton4.IdSubPara = "0";
      this.subParaOptionButton4.Name = "subParaOptionButton4";
      this.subParaOptionButton4.Timer_ms = 500;
      this.subParaOptionButton4.ToolTipEnable = true;
      // 
      // subParaOptionButton5
      // 
      resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
      this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton5.F1Enable = true;
      this.subParaOptionButton5.IdPara = "105";
      this.subParaOptionButton5.IdSubPara = "0";
      this.subParaOptionButton5.Name = "subParaOptionButton5";
      this.subParaOptionButton5.Timer_ms = 500;
      this.subParaOptionButton5.ToolTipEnable = true;
      // 
      // subParaOptionButton6
      // 
      resources.ApplyResources(this.subParaOptionButton6, "subParaOptionButton6");
      this.subParaOptionButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton6.F1Enable = true;
      this.subParaOptionButton6.IdPara = "106";
      this.subParaOptionButton6.IdSubPara = "0";
      this.subParaOptionButton6.Name = "subParaOptionButton6";
      this.subParaOptionButton6.Timer_ms = 500;
      this.subParaOptionButton6.ToolTipEnable = true;
      // 
      // subParaOptionButton7
      // 
      resources.ApplyResources(this.subParaOptionButton7, "subParaOptionButton7");
      this.subParaOptionButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton7.F1Enable = true;
      this.subParaOptionButton7.IdPara = "107";
      this.subParaOptionButton7.IdSubPara = "0";
      this.subParaOptionButton7.Name = "subParaOptionButton7";
      this.subParaOptionButton7.Timer_ms = 500;
      this.subParaOptionButton7.ToolTipEnable = true;
      // 
      // subParaOptionButton8
      // 
      resources.ApplyResources(this.subParaOptionButton8, "subParaOptionButton8");
      this.subParaOptionButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton8.F1Enable = true;
      this.subParaOptionButton8.IdPara = "108";
      this.subParaOptionButton8.IdSubPara = "0";
      this.subParaOptionButton8.Name = "subParaOptionButton8";
      this.subParaOptionButton8.Timer_ms = 500;
      this.subParaOptionButton8.ToolTipEnable = true;
      // 
      // subParaProviderPanel8
      // 
      this.subParaProviderPanel8.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox14);
      this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox13);
      this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox12);
      this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox11);
      this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
      this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
      this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
      this.subParaProviderPanel8.F1Enable = true;
      this.subParaProviderPanel8.IdPara = "120";
      this.subParaProviderPanel8.IdSubPara = "0";
      resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
      this.subParaProviderPanel8.Name = "subParaProviderPanel8";
      this.subParaProviderPanel8.ParaId = ((uint)(120u));
      this.subParaProviderPanel8.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel8.Timer_ms = 3000;
      this.subParaProviderPanel8.ToolTipEnable = true;
      // 
      // provided_BitCheckBox14
      // 
      this.provided_BitCheckBox14.Bit = 16;
      resources.ApplyResources(this.provided_BitCheckBox14, "provided_BitCheckBox14");
      this.provided_BitCheckBox14.Name = "provided_BitCheckBox14";
      // 
      // provided_BitCheckBox13
      // 
      this.provided_BitCheckBox13.Bit = 6;
      resources.ApplyResources(this.provided_BitCheckBox13, "provided_BitCheckBox13");
      this.provided_BitCheckBox13.Name = "provided_BitCheckBox13";
      // 
      // provided_BitCheckBox12
      // 
      this.provided_BitCheckBox12.Bit = 5;
      resources.ApplyResources(this.provided_BitCheckBox12, "provided_BitCheckBox12");
      this.provided_BitCheckBox12.Name = "provided_BitCheckBox12";
      // 
      // provided_BitCheckBox11
      // 
      this.provided_BitCheckBox11.Bit = 4;
      resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
      this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
      // 
      // provided_BitCheckBox10
      // 
      this.provided_BitCheckBox10.Bit = 3;
      resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
      this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
      // 
      // provided_BitCheckBox9
      // 
      this.provided_BitCheckBox9.Bit = 2;
      resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
      this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
      // 
      // provided_BitCheckBox8
      // 
      this.provided_BitCheckBox8.Bit = 1;
      resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
      this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // subParaFullTextBox1
      // 
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "118";
      this.subParaFullTextBox1.IdSubPara = "1";
      this.subParaFullTextBox1.Name = "subParaFullTextBox1";
      this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox1.Timer_Enabled = false;
      this.subParaFullTextBox1.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
      this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
      this.subParaFullTextBox1.TextBox.Name = "textBox1";
      this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
      this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
      this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
      // 
      // subParaFullTextBox2
      // 
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "118";
      this.subParaFullTextBox2.IdSubPara = "2";
      this.subParaFullTextBox2.Name = "subParaFullTextBox2";
      this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox2.Timer_Enabled = false;
      this.subParaFullTextBox2.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
      this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
      this.subParaFullTextBox2.TextBox.Name = "textBox1";
      this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
      this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
      this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
      // 
      // subParaFullTextBox3
      // 
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "118";
      this.subParaFullTextBox3.IdSubPara = "3";
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox3.Timer_Enabled = false;
      this.subParaFullTextBox3.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
      this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
      this.subParaFullTextBox3.TextBox.Name = "textBox1";
      this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
      this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
      this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
      // 
      // subParaFullTextBox4
      // 
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "118";
      this.subParaFullTextBox4.IdSubPara = "4";
      this.subParaFullTextBox4.Name = "subParaFullTextBox4";
      this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox4.Timer_Enabled = false;
      this.subParaFullTextBox4.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
      this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
      this.subParaFullTextBox4.TextBox.Name = "textBox1";
      this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
      this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
      this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
      // 
      // subParaFullTextBox5
      // 
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "118";
      this.subParaFullTextBox5.IdSubPara = "5";
      this.subParaFullTextBox5.Name = "subParaFullTextBox5";
      this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox5.Timer_Enabled = false;
      this.subParaFullTextBox5.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
      this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
      this.subParaFullTextBox5.TextBox.Name = "textBox1";
      this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
      this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
      this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
      // 
      // subParaFullTextBox6
      // 
      resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
      this.subParaFullTextBox6.F1Enable = true;
      this.subParaFullTextBox6.IdPara = "118";
      this.subParaFullTextBox6.IdSubPara = "6";
      this.subParaFullTextBox6.Name = "subParaFullTextBox6";
      this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox6.Timer_Enabled = false;
      this.subParaFullTextBox6.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
      this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
      this.subParaFullTextBox6.TextBox.Name = "textBox1";
      this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
      this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
      this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
      // 
      // subParaFullTextBox7
      // 
      resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
      this.subParaFullTextBox7.F1Enable = true;
      this.subParaFullTextBox7.IdPara = "118";
      this.subParaFullTextBox7.IdSubPara = "7";
      this.subParaFullTextBox7.Name = "subParaFullTextBox7";
      this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox7.Timer_Enabled = false;
      this.subParaFullTextBox7.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
      this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
      this.subParaFullTextBox7.TextBox.Name = "textBox1";
      this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
      this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
      this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
      // 
      // subParaFullTextBox8
      // 
      resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
      this.subParaFullTextBox8.F1Enable = true;
      this.subParaFullTextBox8.IdPara = "118";
      this.subParaFullTextBox8.IdSubPara = "0";
      this.subParaFullTextBox8.Name = "subParaFullTextBox8";
      this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox8.Timer_Enabled = false;
      this.subParaFullTextBox8.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
      this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
      this.subParaFullTextBox8.TextBox.Name = "textBox1";
      this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
      this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
      this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.MIO_panel);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Controls.Add(this.subParaProviderPanel2);
      this.panel1.Controls.Add(this.subParaOptionButton9);
      this.panel1.Controls.Add(this.subParaOptionButton10);
      this.panel1.Controls.Add(this.label15);
      this.panel1.Controls.Add(this.subParaComboBox9);
      this.panel1.Controls.Add(this.subParaComboBox10);
      this.panel1.Controls.Add(this.label13);
      this.panel1.Controls.Add(this.label18);
      this.panel1.Controls.Add(this.DIO_panel);
      this.panel1.Controls.Add(this.subParaFullTextBox8);
      this.panel1.Controls.Add(this.subParaFullTextBox7);
      this.panel1.Controls.Add(this.subParaFullTextBox6);
      this.panel1.Controls.Add(this.subParaFullTextBox5);
      this.panel1.Controls.Add(this.subParaFullTextBox4);
      this.panel1.Controls.Add(this.subParaFullTextBox3);
      this.panel1.Controls.Add(this.subParaFullTextBox2);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.label12);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.subParaProviderPanel8);
      this.panel1.Controls.Add(this.subParaOptionButton8);
      this.panel1.Controls.Add(this.subParaOptionButton7);
      this.panel1.Controls.Add(this.subParaOptionButton6);
      this.panel1.Controls.Add(this.subParaOptionButton5);
      this.panel1.Controls.Add(this.subParaOptionButton4);
      this.panel1.Controls.Add(this.subParaOptionButton3);
      this.panel1.Controls.Add(this.subParaOptionButton2);
      this.panel1.Controls.Add(this.subParaOptionButton1);
      this.panel1.Controls.Add(this.callParaAppli_HyperText1);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.subParaComboBox1);
      this.panel1.Controls.Add(this.subParaComboBox2);
      this.panel1.Controls.Add(this.subParaComboBox3);
      this.panel1.Controls.Add(this.subParaComboBox4);
      this.panel1.Controls.Add(this.subParaComboBox5);
      this.panel1.Controls.Add(this.subParaComboBox6);
      this.panel1.Controls.Add(this.subParaComboBox7);
      this.panel1.Controls.Add(this.subParaComboBox8);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Name = "panel1";
      // 
      // MIO_panel
      // 
      this.MIO_panel.Controls.Add(this.subParaFullTextBox13);
      this.MIO_panel.Controls.Add(this.subParaFullTextBox14);
      this.MIO_panel.Controls.Add(this.subParaFullTextBox15);
      this.MIO_panel.Controls.Add(this.subParaFullTextBox16);
      this.MIO_panel.Controls.Add(this.subParaOptionButton11);
      this.MIO_panel.Controls.Add(this.subParaComboBox11);
      this.MIO_panel.Controls.Add(this.label22);
      this.MIO_panel.Controls.Add(this.subParaOptionButton12);
      this.MIO_panel.Controls.Add(this.subParaOptionButton17);
      this.MIO_panel.Controls.Add(this.subParaOptionButton18);
      this.MIO_panel.Controls.Add(this.label23);
      this.MIO_panel.Controls.Add(this.subParaComboBox12);
      this.MIO_panel.Controls.Add(this.subParaComboBox17);
      this.MIO_panel.Controls.Add(this.subParaProviderPanel3);
      this.MIO_panel.Controls.Add(this.subParaComboBox18);
      this.MIO_panel.Controls.Add(this.label24);
      this.MIO_panel.Controls.Add(this.label25);
      this.MIO_panel.Controls.Add(this.label26);
      resources.ApplyResources(this.MIO_panel, "MIO_panel");
      this.MIO_panel.Name = "MIO_panel";
      // 
      // subParaFullTextBox13
      // 
      resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
      this.subParaFullTextBox13.F1Enable = true;
      this.subParaFullTextBox13.IdPara = "2739";
      this.subParaFullTextBox13.IdSubPara = "3";
      this.subParaFullTextBox13.Name = "subParaFullTextBox13";
      this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox13.Timer_Enabled = false;
      this.subParaFullTextBox13.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
      this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
      this.subParaFullTextBox13.TextBox.Name = "textBox1";
      this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
      this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
      this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
      // 
      // subParaFullTextBox14
      // 
      resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
      this.subParaFullTextBox14.F1Enable = true;
      this.subParaFullTextBox14.IdPara = "2739";
      this.subParaFullTextBox14.IdSubPara = "2";
      this.subParaFullTextBox14.Name = "subParaFullTextBox14";
      this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox14.Timer_Enabled = false;
      this.subParaFullTextBox14.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
      this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
      this.subParaFullTextBox14.TextBox.Name = "textBox1";
      this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
      this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
      this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
      // 
      // subParaFullTextBox15
      // 
      resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
      this.subParaFullTextBox15.F1Enable = true;
      this.subParaFullTextBox15.IdPara = "2739";
      this.subParaFullTextBox15.IdSubPara = "1";
      this.subParaFullTextBox15.Name = "subParaFullTextBox15";
      this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox15.Timer_Enabled = false;
      this.subParaFullTextBox15.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
      this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
      this.subParaFullTextBox15.TextBox.Name = "textBox1";
      this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
      this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
      this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
      // 
      // subParaFullTextBox16
      // 
      resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
      this.subParaFullTextBox16.F1Enable = true;
      this.subParaFullTextBox16.IdPara = "2739";
      this.subParaFullTextBox16.IdSubPara = "0";
      this.subParaFullTextBox16.Name = "subParaFullTextBox16";
      this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox16.Timer_Enabled = false;
      this.subParaFullTextBox16.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
      this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
      this.subParaFullTextBox16.TextBox.Name = "textBox1";
      this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
      this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
      this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
      // 
      // subParaOptionButton11
      // 
      resources.ApplyResources(this.subParaOptionButton11, "subParaOptionButton11");
      this.subParaOptionButton11.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton11.F1Enable = true;
      this.subParaOptionButton11.IdPara = "2738";
      this.subParaOptionButton11.IdSubPara = "3";
      this.subParaOptionButton11.Name = "subParaOptionButton11";
      this.subParaOptionButton11.Timer_ms = 500;
      this.subParaOptionButton11.ToolTipEnable = true;
      // 
      // subParaComboBox11
      // 
      resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
      this.subParaComboBox11.Name = "subParaComboBox11";
      // 
      // 
      // 
      this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
      this.subParaComboBox11.ComboBox.FormattingEnabled = true;
      this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
      this.subParaComboBox11.ComboBox.Name = "comboBox1";
      this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
      this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
      this.subParaComboBox11.F1Enable = true;
      this.subParaComboBox11.IdPara = "2738";
      this.subParaComboBox11.IdSubPara = "3";
      this.subParaComboBox11.ToolTipEnable = true;
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // subParaOptionButton12
      // 
      resources.ApplyResources(this.subParaOptionButton12, "subParaOptionButton12");
      this.subParaOptionButton12.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton12.F1Enable = true;
      this.subParaOptionButton12.IdPara = "2738";
      this.subParaOptionButton12.IdSubPara = "2";
      this.subParaOptionButton12.Name = "subParaOptionButton12";
      this.subParaOptionButton12.Timer_ms = 500;
      this.subParaOptionButton12.ToolTipEnable = true;
      // 
      // subParaOptionButton17
      // 
      resources.ApplyResources(this.subParaOptionButton17, "subParaOptionButton17");
      this.subParaOptionButton17.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton17.F1Enable = true;
      this.subParaOptionButton17.IdPara = "2738";
      this.subParaOptionButton17.IdSubPara = "1";
      this.subParaOptionButton17.Name = "subParaOptionButton17";
      this.subParaOptionButton17.Timer_ms = 500;
      this.subParaOptionButton17.ToolTipEnable = true;
      // 
      // subParaOptionButton18
      // 
      resources.ApplyResources(this.subParaOptionButton18, "subParaOptionButton18");
      this.subParaOptionButton18.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton18.F1Enable = true;
      this.subParaOptionButton18.IdPara = "2738";
      this.subParaOptionButton18.IdSubPara = "0";
      this.subParaOptionButton18.Name = "subParaOptionButton18";
      this.subParaOptionButton18.Timer_ms = 500;
      this.subParaOptionButton18.ToolTipEnable = true;
      // 
      // label23
      // 
      resources.ApplyResources(this.label23, "label23");
      this.label23.Name = "label23";
      // 
      // subParaComboBox12
      // 
      resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
      this.subParaComboBox12.Name = "subParaComboBox12";
      // 
      // 
      // 
      this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
      this.subParaComboBox12.ComboBox.FormattingEnabled = true;
      this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
      this.subParaComboBox12.ComboBox.Name = "comboBox1";
      this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
      this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
      this.subParaComboBox12.F1Enable = true;
      this.subParaComboBox12.IdPara = "2738";
      this.subParaComboBox12.IdSubPara = "0";
      this.subParaComboBox12.ToolTipEnable = true;
      // 
      // subParaComboBox17
      // 
      resources.ApplyResources(this.subParaComboBox17, "subParaComboBox17");
      this.subParaComboBox17.Name = "subParaComboBox17";
      // 
      // 
      // 
      this.subParaComboBox17.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox17.ComboBox.Dock")));
      this.subParaComboBox17.ComboBox.FormattingEnabled = true;
      this.subParaComboBox17.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox17.ComboBox.Location")));
      this.subParaComboBox17.ComboBox.Name = "comboBox1";
      this.subParaComboBox17.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox17.ComboBox.Size")));
      this.subParaComboBox17.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox17.ComboBox.TabIndex")));
      this.subParaComboBox17.F1Enable = true;
      this.subParaComboBox17.IdPara = "2738";
      this.subParaComboBox17.IdSubPara = "1";
      this.subParaComboBox17.ToolTipEnable = true;
      // 
      // subParaProviderPanel3
      // 
      this.subParaProviderPanel3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox1);
      this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox5);
      this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox16);
      this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox17);
      this.subParaProviderPanel3.F1Enable = true;
      this.subParaProviderPanel3.IdPara = "120";
      this.subParaProviderPanel3.IdSubPara = "0";
      resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
      this.subParaProviderPanel3.Name = "subParaProviderPanel3";
      this.subParaProviderPanel3.ParaId = ((uint)(120u));
      this.subParaProviderPanel3.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel3.Timer_ms = 3000;
      this.subParaProviderPanel3.ToolTipEnable = true;
      // 
      // provided_BitCheckBox1
      // 
      this.provided_BitCheckBox1.Bit = 26;
      resources.ApplyResources(this.provided_BitCheckBox1, "provided_BitCheckBox1");
      this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
      // 
      // provided_BitCheckBox5
      // 
      this.provided_BitCheckBox5.Bit = 25;
      resources.ApplyResources(this.provided_BitCheckBox5, "provided_BitCheckBox5");
      this.provided_BitCheckBox5.Name = "provided_BitCheckBox5";
      // 
      // provided_BitCheckBox16
      // 
      this.provided_BitCheckBox16.Bit = 24;
      resources.ApplyResources(this.provided_BitCheckBox16, "provided_BitCheckBox16");
      this.provided_BitCheckBox16.Name = "provided_BitCheckBox16";
      // 
      // provided_BitCheckBox17
      // 
      this.provided_BitCheckBox17.Bit = 23;
      resources.ApplyResources(this.provided_BitCheckBox17, "provided_BitCheckBox17");
      this.provided_BitCheckBox17.Name = "provided_BitCheckBox17";
      // 
      // subParaComboBox18
      // 
      resources.ApplyResources(this.subParaComboBox18, "subParaComboBox18");
      this.subParaComboBox18.Name = "subParaComboBox18";
      // 
      // 
      // 
      this.subParaComboBox18.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox18.ComboBox.Dock")));
      this.subParaComboBox18.ComboBox.FormattingEnabled = true;
      this.subParaComboBox18.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox18.ComboBox.Location")));
      this.subParaComboBox18.ComboBox.Name = "comboBox1";
      this.subParaComboBox18.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox18.ComboBox.Size")));
      this.subParaComboBox18.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox18.ComboBox.TabIndex")));
      this.subParaComboBox18.F1Enable = true;
      this.subParaComboBox18.IdPara = "2738";
      this.subParaComboBox18.IdSubPara = "2";
      this.subParaComboBox18.ToolTipEnable = true;
      // 
      // label24
      // 
      resources.ApplyResources(this.label24, "label24");
      this.label24.Name = "label24";
      // 
      // label25
      // 
      resources.ApplyResources(this.label25, "label25");
      this.label25.Name = "label25";
      // 
      // label26
      // 
      resources.ApplyResources(this.label26, "label26");
      this.label26.Name = "label26";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // subParaProviderPanel2
      // 
      this.subParaProviderPanel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox6);
      this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox7);
      this.subParaProviderPanel2.F1Enable = true;
      this.subParaProviderPanel2.IdPara = "120";
      this.subParaProviderPanel2.IdSubPara = "0";
      resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
      this.subParaProviderPanel2.Name = "subParaProviderPanel2";
      this.subParaProviderPanel2.ParaId = ((uint)(120u));
      this.subParaProviderPanel2.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel2.Timer_ms = 3000;
      this.subParaProviderPanel2.ToolTipEnable = true;
      // 
      // provided_BitCheckBox6
      // 
      this.provided_BitCheckBox6.Bit = 22;
      resources.ApplyResources(this.provided_BitCheckBox6, "provided_BitCheckBox6");
      this.provided_BitCheckBox6.Name = "provided_BitCheckBox6";
      // 
      // provided_BitCheckBox7
      // 
      this.provided_BitCheckBox7.Bit = 21;
      resources.ApplyResources(this.provided_BitCheckBox7, "provided_BitCheckBox7");
      this.provided_BitCheckBox7.Name = "provided_BitCheckBox7";
      // 
      // subParaOptionButton9
      // 
      resources.ApplyResources(this.subParaOptionButton9, "subParaOptionButton9");
      this.subParaOptionButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton9.F1Enable = true;
      this.subParaOptionButton9.IdPara = "112";
      this.subParaOptionButton9.IdSubPara = "0";
      this.subParaOptionButton9.Name = "subParaOptionButton9";
      this.subParaOptionButton9.Timer_ms = 500;
      this.subParaOptionButton9.ToolTipEnable = true;
      // 
      // subParaOptionButton10
      // 
      resources.ApplyResources(this.subParaOptionButton10, "subParaOptionButton10");
      this.subParaOptionButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton10.F1Enable = true;
      this.subParaOptionButton10.IdPara = "111";
      this.subParaOptionButton10.IdSubPara = "0";
      this.subParaOptionButton10.Name = "subParaOptionButton10";
      this.subParaOptionButton10.Timer_ms = 500;
      this.subParaOptionButton10.ToolTipEnable = true;
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // subParaComboBox9
      // 
      resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
      this.subParaComboBox9.Name = "subParaComboBox9";
      // 
      // 
      // 
      this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
      this.subParaComboBox9.ComboBox.FormattingEnabled = true;
      this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
      this.subParaComboBox9.ComboBox.Name = "comboBox1";
      this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
      this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
      this.subParaComboBox9.F1Enable = true;
      this.subParaComboBox9.IdPara = "111";
      this.subParaComboBox9.IdSubPara = "0";
      this.subParaComboBox9.ToolTipEnable = true;
      // 
      // subParaComboBox10
      // 
      resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
      this.subParaComboBox10.Name = "subParaComboBox10";
      // 
      // 
      // 
      this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
      this.subParaComboBox10.ComboBox.FormattingEnabled = true;
      this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
      this.subParaComboBox10.ComboBox.Name = "comboBox1";
      this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
      this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
      this.subParaComboBox10.F1Enable = true;
      this.subParaComboBox10.IdPara = "112";
      this.subParaComboBox10.IdSubPara = "0";
      this.subParaComboBox10.ToolTipEnable = true;
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // DIO_panel
      // 
      this.DIO_panel.Controls.Add(this.subParaFullTextBox9);
      this.DIO_panel.Controls.Add(this.subParaFullTextBox10);
      this.DIO_panel.Controls.Add(this.subParaFullTextBox11);
      this.DIO_panel.Controls.Add(this.subParaFullTextBox12);
      this.DIO_panel.Controls.Add(this.subParaOptionButton13);
      this.DIO_panel.Controls.Add(this.subParaComboBox13);
      this.DIO_panel.Controls.Add(this.label16);
      this.DIO_panel.Controls.Add(this.subParaOptionButton14);
      this.DIO_panel.Controls.Add(this.subParaOptionButton15);
      this.DIO_panel.Controls.Add(this.subParaOptionButton16);
      this.DIO_panel.Controls.Add(this.label17);
      this.DIO_panel.Controls.Add(this.subParaComboBox14);
      this.DIO_panel.Controls.Add(this.subParaComboBox15);
      this.DIO_panel.Controls.Add(this.subParaProviderPanel1);
      this.DIO_panel.Controls.Add(this.subParaComboBox16);
      this.DIO_panel.Controls.Add(this.label19);
      this.DIO_panel.Controls.Add(this.label20);
      this.DIO_panel.Controls.Add(this.label21);
      resources.ApplyResources(this.DIO_panel, "DIO_panel");
      this.DIO_panel.Name = "DIO_panel";
      // 
      // subParaFullTextBox9
      // 
      resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
      this.subParaFullTextBox9.F1Enable = true;
      this.subParaFullTextBox9.IdPara = "118";
      this.subParaFullTextBox9.IdSubPara = "14";
      this.subParaFullTextBox9.Name = "subParaFullTextBox9";
      this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox9.Timer_Enabled = false;
      this.subParaFullTextBox9.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
      this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
      this.subParaFullTextBox9.TextBox.Name = "textBox1";
      this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
      this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
      this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
      // 
      // subParaFullTextBox10
      // 
      resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
      this.subParaFullTextBox10.F1Enable = true;
      this.subParaFullTextBox10.IdPara = "118";
      this.subParaFullTextBox10.IdSubPara = "13";
      this.subParaFullTextBox10.Name = "subParaFullTextBox10";
      this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox10.Timer_Enabled = false;
      this.subParaFullTextBox10.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
      this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
      this.subParaFullTextBox10.TextBox.Name = "textBox1";
      this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
      this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
      this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
      // 
      // subParaFullTextBox11
      // 
      resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
      this.subParaFullTextBox11.F1Enable = true;
      this.subParaFullTextBox11.IdPara = "118";
      this.subParaFullTextBox11.IdSubPara = "12";
      this.subParaFullTextBox11.Name = "subParaFullTextBox11";
      this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox11.Timer_Enabled = false;
      this.subParaFullTextBox11.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
      this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
      this.subParaFullTextBox11.TextBox.Name = "textBox1";
      this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
      this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
      this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
      // 
      // subParaFullTextBox12
      // 
      resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
      this.subParaFullTextBox12.F1Enable = true;
      this.subParaFullTextBox12.IdPara = "118";
      this.subParaFullTextBox12.IdSubPara = "11";
      this.subParaFullTextBox12.Name = "subParaFullTextBox12";
      this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox12.Timer_Enabled = false;
      this.subParaFullTextBox12.ToolTipEnable = true;
      // 
      // 
      // 
      this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
      this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
      this.subParaFullTextBox12.TextBox.Name = "textBox1";
      this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
      this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
      this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
      // 
      // subParaOptionButton13
      // 
      resources.ApplyResources(this.subParaOptionButton13, "subParaOptionButton13");
      this.subParaOptionButton13.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton13.F1Enable = true;
      this.subParaOptionButton13.IdPara = "113";
      this.subParaOptionButton13.IdSubPara = "3";
      this.subParaOptionButton13.Name = "subParaOptionButton13";
      this.subParaOptionButton13.Timer_ms = 500;
      this.subParaOptionButton13.ToolTipEnable = true;
      // 
      // subParaComboBox13
      // 
      resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
      this.subParaComboBox13.Name = "subParaComboBox13";
      // 
      // 
      // 
      this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
      this.subParaComboBox13.ComboBox.FormattingEnabled = true;
      this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
      this.subParaComboBox13.ComboBox.Name = "comboBox1";
      this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
      this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
      this.subParaComboBox13.F1Enable = true;
      this.subParaComboBox13.IdPara = "113";
      this.subParaComboBox13.IdSubPara = "3";
      this.subParaComboBox13.ToolTipEnable = true;
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // subParaOptionButton14
      // 
      resources.ApplyResources(this.subParaOptionButton14, "subParaOptionButton14");
      this.subParaOptionButton14.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton14.F1Enable = true;
      this.subParaOptionButton14.IdPara = "113";
      this.subParaOptionButton14.IdSubPara = "2";
      this.subParaOptionButton14.Name = "subParaOptionButton14";
      this.subParaOptionButton14.Timer_ms = 500;
      this.subParaOptionButton14.ToolTipEnable = true;
      // 
      // subParaOptionButton15
      // 
      resources.ApplyResources(this.subParaOptionButton15, "subParaOptionButton15");
      this.subParaOptionButton15.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton15.F1Enable = true;
      this.subParaOptionButton15.IdPara = "113";
      this.subParaOptionButton15.IdSubPara = "1";
      this.subParaOptionButton15.Name = "subParaOptionButton15";
      this.subParaOptionButton15.Timer_ms = 500;
      this.subParaOptionButton15.ToolTipEnable = true;
      // 
      // subParaOptionButton16
      // 
      resources.ApplyResources(this.subParaOptionButton16, "subParaOptionButton16");
      this.subParaOptionButton16.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.subParaOptionButton16.F1Enable = true;
      this.subParaOptionButton16.IdPara = "113";
      this.subParaOptionButton16.IdSubPara = "0";
      this.subParaOptionButton16.Name = "subParaOptionButton16";
      this.subParaOptionButton16.Timer_ms = 500;
      this.subParaOptionButton16.ToolTipEnable = true;
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // subParaComboBox14
      // 
      resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
      this.subParaComboBox14.Name = "subParaComboBox14";
      // 
      // 
      // 
      this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
      this.subParaComboBox14.ComboBox.FormattingEnabled = true;
      this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
      this.subParaComboBox14.ComboBox.Name = "comboBox1";
      this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
      this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
      this.subParaComboBox14.F1Enable = true;
      this.subParaComboBox14.IdPara = "113";
      this.subParaComboBox14.IdSubPara = "0";
      this.subParaComboBox14.ToolTipEnable = true;
      // 
      // subParaComboBox15
      // 
      resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
      this.subParaComboBox15.Name = "subParaComboBox15";
      // 
      // 
      // 
      this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
      this.subParaComboBox15.ComboBox.FormattingEnabled = true;
      this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
      this.subParaComboBox15.ComboBox.Name = "comboBox1";
      this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
      this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
      this.subParaComboBox15.F1Enable = true;
      this.subParaComboBox15.IdPara = "113";
      this.subParaComboBox15.IdSubPara = "1";
      this.subParaComboBox15.ToolTipEnable = true;
      // 
      // subParaProviderPanel1
      // 
      this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox2);
      this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox3);
      this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox4);
      this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox15);
      this.subParaProviderPanel1.F1Enable = true;
      this.subParaProviderPanel1.IdPara = "120";
      this.subParaProviderPanel1.IdSubPara = "0";
      resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
      this.subParaProviderPanel1.Name = "subParaProviderPanel1";
      this.subParaProviderPanel1.ParaId = ((uint)(120u));
      this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel1.Timer_ms = 3000;
      this.subParaProviderPanel1.ToolTipEnable = true;
      // 
      // provided_BitCheckBox2
      // 
      this.provided_BitCheckBox2.Bit = 26;
      resources.ApplyResources(this.provided_BitCheckBox2, "provided_BitCheckBox2");
      this.provided_BitCheckBox2.Name = "provided_BitCheckBox2";
      // 
      // provided_BitCheckBox3
      // 
      this.provided_BitCheckBox3.Bit = 25;
      resources.ApplyResources(this.provided_BitCheckBox3, "provided_BitCheckBox3");
      this.provided_BitCheckBox3.Name = "provided_BitCheckBox3";
      // 
      // provided_BitCheckBox4
      // 
      this.provided_BitCheckBox4.Bit = 24;
      resources.ApplyResources(this.provided_BitCheckBox4, "provided_BitCheckBox4");
      this.provided_BitCheckBox4.Name = "provided_BitCheckBox4";
      // 
      // provided_BitCheckBox15
      // 
      this.provided_BitCheckBox15.Bit = 23;
      resources.ApplyResources(this.provided_BitCheckBox15, "provided_BitCheckBox15");
      this.provided_BitCheckBox15.Name = "provided_BitCheckBox15";
      // 
      // subParaComboBox16
      // 
      resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
      this.subParaComboBox16.Name = "subParaComboBox16";
      // 
      // 
      // 
      this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
      this.subParaComboBox16.ComboBox.FormattingEnabled = true;
      this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
      this.subParaComboBox16.ComboBox.Name = "comboBox1";
      this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
      this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
      this.subParaComboBox16.F1Enable = true;
      this.subParaComboBox16.IdPara = "113";
      this.subParaComboBox16.IdSubPara = "2";
      this.subParaComboBox16.ToolTipEnable = true;
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // DigitalInputs
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Configuration of digital inputs";
      this.DesignedBy = "Sam Sample";
      this.DesignedFor = "ServoOne";
      this.Guid = new System.Guid("07c3b94c-b39a-4d49-8bd3-a5b14c565491");
      this.Name = "DigitalInputs";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.subParaProviderPanel8.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.MIO_panel.ResumeLayout(false);
      this.MIO_panel.PerformLayout();
      this.subParaProviderPanel3.ResumeLayout(false);
      this.subParaProviderPanel2.ResumeLayout(false);
      this.DIO_panel.ResumeLayout(false);
      this.DIO_panel.PerformLayout();
      this.subParaProviderPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private SubParaComboBox subParaComboBox8;
    private SubParaComboBox subParaComboBox7;
    private SubParaComboBox subParaComboBox6;
    private SubParaComboBox subParaComboBox5;
    private SubParaComboBox subParaComboBox4;
    private SubParaComboBox subParaComboBox3;
    private SubParaComboBox subParaComboBox2;
    private SubParaComboBox subParaComboBox1;
    private System.Windows.Forms.Label label10;
    private CallParaAppli_HyperText callParaAppli_HyperText1;
    private SubParaOptionButton subParaOptionButton1;
    private SubParaOptionButton subParaOptionButton2;
    private SubParaOptionButton subParaOptionButton3;
    private SubParaOptionButton subParaOptionButton4;
    private SubParaOptionButton subParaOptionButton5;
    private SubParaOptionButton subParaOptionButton6;
    private SubParaOptionButton subParaOptionButton7;
    private SubParaOptionButton subParaOptionButton8;
    private SubParaProviderPanel subParaProviderPanel8;
    private Provided_BitCheckBox provided_BitCheckBox14;
    private Provided_BitCheckBox provided_BitCheckBox13;
    private Provided_BitCheckBox provided_BitCheckBox12;
    private Provided_BitCheckBox provided_BitCheckBox11;
    private Provided_BitCheckBox provided_BitCheckBox10;
    private Provided_BitCheckBox provided_BitCheckBox9;
    private Provided_BitCheckBox provided_BitCheckBox8;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private SubParaFullTextBox subParaFullTextBox1;
    private SubParaFullTextBox subParaFullTextBox2;
    private SubParaFullTextBox subParaFullTextBox3;
    private SubParaFullTextBox subParaFullTextBox4;
    private SubParaFullTextBox subParaFullTextBox5;
    private SubParaFullTextBox subParaFullTextBox6;
    private SubParaFullTextBox subParaFullTextBox7;
    private SubParaFullTextBox subParaFullTextBox8;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.Panel DIO_panel;
    private SubParaOptionButton subParaOptionButton13;
    private SubParaComboBox subParaComboBox13;
    private System.Windows.Forms.Label label16;
    private SubParaOptionButton subParaOptionButton14;
    private SubParaOptionButton subParaOptionButton15;
    private SubParaOptionButton subParaOptionButton16;
    private System.Windows.Forms.Label label17;
    private SubParaComboBox subParaComboBox14;
    private SubParaComboBox subParaComboBox15;
    private SubParaProviderPanel subParaProviderPanel1;
    private Provided_BitCheckBox provided_BitCheckBox2;
    private Provided_BitCheckBox provided_BitCheckBox3;
    private Provided_BitCheckBox provided_BitCheckBox4;
    private Provided_BitCheckBox provided_BitCheckBox15;
    private SubParaComboBox subParaComboBox16;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label21;
    private SubParaFullTextBox subParaFullTextBox9;
    private SubParaFullTextBox subParaFullTextBox10;
    private SubParaFullTextBox subParaFullTextBox11;
    private SubParaFullTextBox subParaFullTextBox12;
    private System.Windows.Forms.Label label14;
    private SubParaProviderPanel subParaProviderPanel2;
    private Provided_BitCheckBox provided_BitCheckBox6;
    private Provided_BitCheckBox provided_BitCheckBox7;
    private SubParaOptionButton subParaOptionButton9;
    private SubParaOptionButton subParaOptionButton10;
    private System.Windows.Forms.Label label15;
    private SubParaComboBox subParaComboBox9;
    private SubParaComboBox subParaComboBox10;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Panel MIO_panel;
    private SubParaFullTextBox subParaFullTextBox13;
    private SubParaFullTextBox subParaFullTextBox14;
    private SubParaFullTextBox subParaFullTextBox15;
    private SubParaFullTextBox subParaFullTextBox16;
    private SubParaOptionButton subParaOptionButton11;
    private SubParaComboBox subParaComboBox11;
    private System.Windows.Forms.Label label22;
    private SubParaOptionButton subParaOptionButton12;
    private SubParaOptionButton subParaOptionButton17;
    private SubParaOptionButton subParaOptionButton18;
    private System.Windows.Forms.Label label23;
    private SubParaComboBox subParaComboBox12;
    private SubParaComboBox subParaComboBox17;
    private SubParaProviderPanel subParaProviderPanel3;
    private Provided_BitCheckBox provided_BitCheckBox1;
    private Provided_BitCheckBox provided_BitCheckBox5;
    private Provided_BitCheckBox provided_BitCheckBox16;
    private Provided_BitCheckBox provided_BitCheckBox17;
    private SubParaComboBox subParaComboBox18;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
  }
}
