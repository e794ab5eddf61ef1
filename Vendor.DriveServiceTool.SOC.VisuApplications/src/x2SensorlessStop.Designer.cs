using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
  public partial class x2SensorlessStop : SignedAppli
  {
    private System.ComponentModel.IContainer components = null;

    private ParaView                   paraView1;
    private System.Windows.Forms.Panel panel1;
    private SubParaIntroductionLabel   subParaIntroductionLabel2;
    private System.Windows.Forms.Label label1;
    private SubParaIntroductionLabel   subParaIntroductionLabel1;
    private System.Windows.Forms.Label label10;
    private SubParaComboBox            subParaComboBox2;
    private SubParaIntroductionLabel   subParaIntroductionLabel4;
    private SubParaIntroductionLabel   subParaIntroductionLabel5;
    private System.Windows.Forms.Label label2;
    private SubParaIntroductionLabel   subParaIntroductionLabel3;
    private SubParaFullTextBox         subParaFullTextBox3;
    private SubParaFullTextBox         subParaFullTextBox5;
    private SubParaFullTextBox         subParaFullTextBox6;
    private SubParaFullTextBox         subParaFullTextBox1;

    public x2SensorlessStop()
    {
      Guid        = new System.Guid("d9eab393-f9ef-4cfe-a985-70354462048b");
      Description = "Sensorless top entry mask.";
      DesignedBy  = "Jan Beispiel";
      DesignedFor = "ServoOne CM";

      InitializeComponent();
    }

    public x2SensorlessStop(IDmObject group)
      : base(group)
    {
      init();
    }

    public x2SensorlessStop(string[] args)
      : this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
    {
    }

    private void init()
    {
      InitializeComponent();
      paraView1.ParentControl = this;
      this.ParaView = paraView1;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2SensorlessStop));
        this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
        this.panel1 = new System.Windows.Forms.Panel();
        this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
        this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
        this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
        this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
        this.subParaIntroductionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
        this.subParaIntroductionLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
        this.label2 = new System.Windows.Forms.Label();
        this.subParaIntroductionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
        this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
        this.label1 = new System.Windows.Forms.Label();
        this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
        this.label10 = new System.Windows.Forms.Label();
        this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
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
        // panel1
        // 
        resources.ApplyResources(this.panel1, "panel1");
        this.panel1.Controls.Add(this.subParaFullTextBox3);
        this.panel1.Controls.Add(this.subParaFullTextBox5);
        this.panel1.Controls.Add(this.subParaFullTextBox6);
        this.panel1.Controls.Add(this.subParaFullTextBox1);
        this.panel1.Controls.Add(this.subParaIntroductionLabel4);
        this.panel1.Controls.Add(this.subParaIntroductionLabel5);
        this.panel1.Controls.Add(this.label2);
        this.panel1.Controls.Add(this.subParaIntroductionLabel3);
        this.panel1.Controls.Add(this.subParaIntroductionLabel2);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.subParaIntroductionLabel1);
        this.panel1.Controls.Add(this.label10);
        this.panel1.Controls.Add(this.subParaComboBox2);
        this.panel1.Name = "panel1";
        // 
        // subParaFullTextBox3
        // 
        this.subParaFullTextBox3.AutoArrange = false;
        this.subParaFullTextBox3.BackColor = System.Drawing.SystemColors.Window;
        this.subParaFullTextBox3.F1Enable = true;
        this.subParaFullTextBox3.IdPara = "2974";
        this.subParaFullTextBox3.IdSubPara = "3";
        resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
        this.subParaFullTextBox3.Name = "subParaFullTextBox3";
        this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
        // 
        // 
        // 
        this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
        this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
        this.subParaFullTextBox3.TextBox.Name = "textBox1";
        this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
        this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
        this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
        this.subParaFullTextBox3.Timer_Enabled = false;
        this.subParaFullTextBox3.ToolTipEnable = true;
        // 
        // subParaFullTextBox5
        // 
        this.subParaFullTextBox5.AutoArrange = false;
        this.subParaFullTextBox5.BackColor = System.Drawing.SystemColors.Window;
        this.subParaFullTextBox5.F1Enable = true;
        this.subParaFullTextBox5.IdPara = "2974";
        this.subParaFullTextBox5.IdSubPara = "2";
        resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
        this.subParaFullTextBox5.Name = "subParaFullTextBox5";
        this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
        // 
        // 
        // 
        this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
        this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
        this.subParaFullTextBox5.TextBox.Name = "textBox1";
        this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
        this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
        this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
        this.subParaFullTextBox5.Timer_Enabled = false;
        this.subParaFullTextBox5.ToolTipEnable = true;
        // 
        // subParaFullTextBox6
        // 
        this.subParaFullTextBox6.AutoArrange = false;
        this.subParaFullTextBox6.BackColor = System.Drawing.SystemColors.Window;
        this.subParaFullTextBox6.F1Enable = true;
        this.subParaFullTextBox6.IdPara = "2974";
        this.subParaFullTextBox6.IdSubPara = "0";
        resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
        this.subParaFullTextBox6.Name = "subParaFullTextBox6";
        this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
        // 
        // 
        // 
        this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
        this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
        this.subParaFullTextBox6.TextBox.Name = "textBox1";
        this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
        this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
        this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
        this.subParaFullTextBox6.Timer_Enabled = false;
        this.subParaFullTextBox6.ToolTipEnable = true;
        // 
        // subParaFullTextBox1
        // 
        this.subParaFullTextBox1.AutoArrange = false;
        this.subParaFullTextBox1.BackColor = System.Drawing.SystemColors.Window;
        this.subParaFullTextBox1.F1Enable = true;
        this.subParaFullTextBox1.IdPara = "2974";
        this.subParaFullTextBox1.IdSubPara = "1";
        resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
        this.subParaFullTextBox1.Name = "subParaFullTextBox1";
        this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
        // 
        // 
        // 
        this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
        this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
        this.subParaFullTextBox1.TextBox.Name = "textBox1";
        this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
        this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
        this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
        this.subParaFullTextBox1.Timer_Enabled = false;
        this.subParaFullTextBox1.ToolTipEnable = true;
        // 
        // subParaIntroductionLabel4
        // 
        this.subParaIntroductionLabel4.AutoEllipsis = true;
        this.subParaIntroductionLabel4.F1Enable = true;
        this.subParaIntroductionLabel4.IdPara = "2974";
        this.subParaIntroductionLabel4.IdSubPara = "3";
        this.subParaIntroductionLabel4.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel4.Label.Dock")));
        this.subParaIntroductionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel4.Label.ImeMode")));
        this.subParaIntroductionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel4.Label.Location")));
        this.subParaIntroductionLabel4.Label.Name = "label1";
        this.subParaIntroductionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel4.Label.Size")));
        this.subParaIntroductionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel4.Label.TabIndex")));
        this.subParaIntroductionLabel4.Label.Text = resources.GetString("subParaIntroductionLabel4.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel4, "subParaIntroductionLabel4");
        this.subParaIntroductionLabel4.Name = "subParaIntroductionLabel4";
        this.subParaIntroductionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.subParaIntroductionLabel4.ToolTipEnable = true;
        // 
        // subParaIntroductionLabel5
        // 
        this.subParaIntroductionLabel5.AutoEllipsis = true;
        this.subParaIntroductionLabel5.F1Enable = true;
        this.subParaIntroductionLabel5.IdPara = "2974";
        this.subParaIntroductionLabel5.IdSubPara = "2";
        this.subParaIntroductionLabel5.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel5.Label.Dock")));
        this.subParaIntroductionLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel5.Label.ImeMode")));
        this.subParaIntroductionLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel5.Label.Location")));
        this.subParaIntroductionLabel5.Label.Name = "label1";
        this.subParaIntroductionLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel5.Label.Size")));
        this.subParaIntroductionLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel5.Label.TabIndex")));
        this.subParaIntroductionLabel5.Label.Text = resources.GetString("subParaIntroductionLabel5.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel5, "subParaIntroductionLabel5");
        this.subParaIntroductionLabel5.Name = "subParaIntroductionLabel5";
        this.subParaIntroductionLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.subParaIntroductionLabel5.ToolTipEnable = true;
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // subParaIntroductionLabel3
        // 
        this.subParaIntroductionLabel3.AutoEllipsis = true;
        this.subParaIntroductionLabel3.F1Enable = true;
        this.subParaIntroductionLabel3.IdPara = "2974";
        this.subParaIntroductionLabel3.IdSubPara = "1";
        this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel3.Label.Dock")));
        this.subParaIntroductionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel3.Label.ImeMode")));
        this.subParaIntroductionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel3.Label.Location")));
        this.subParaIntroductionLabel3.Label.Name = "label1";
        this.subParaIntroductionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.Size")));
        this.subParaIntroductionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.TabIndex")));
        this.subParaIntroductionLabel3.Label.Text = resources.GetString("subParaIntroductionLabel3.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel3, "subParaIntroductionLabel3");
        this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
        this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.subParaIntroductionLabel3.ToolTipEnable = true;
        // 
        // subParaIntroductionLabel2
        // 
        this.subParaIntroductionLabel2.AutoEllipsis = true;
        this.subParaIntroductionLabel2.F1Enable = true;
        this.subParaIntroductionLabel2.IdPara = "2974";
        this.subParaIntroductionLabel2.IdSubPara = "0";
        this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
        this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
        this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
        this.subParaIntroductionLabel2.Label.Name = "label1";
        this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
        this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
        this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
        this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
        this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.subParaIntroductionLabel2.ToolTipEnable = true;
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // subParaIntroductionLabel1
        // 
        this.subParaIntroductionLabel1.AutoEllipsis = true;
        this.subParaIntroductionLabel1.F1Enable = true;
        this.subParaIntroductionLabel1.IdPara = "2153";
        this.subParaIntroductionLabel1.IdSubPara = "14";
        this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
        this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
        this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
        this.subParaIntroductionLabel1.Label.Name = "label1";
        this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
        this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
        this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
        this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
        this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.subParaIntroductionLabel1.ToolTipEnable = true;
        // 
        // label10
        // 
        resources.ApplyResources(this.label10, "label10");
        this.label10.Name = "label10";
        // 
        // subParaComboBox2
        // 
        this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
        this.subParaComboBox2.ComboBox.FormattingEnabled = true;
        this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
        this.subParaComboBox2.ComboBox.Name = "comboBox1";
        this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
        this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
        this.subParaComboBox2.F1Enable = true;
        this.subParaComboBox2.IdPara = "2153";
        this.subParaComboBox2.IdSubPara = "14";
        resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
        this.subParaComboBox2.Name = "subParaComboBox2";
        this.subParaComboBox2.ToolTipEnable = true;
        // 
        // x2SensorlessStop
        // 
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.paraView1);
        this.Description = "Sensorless top entry mask.";
        this.DesignedBy = "Jan Beispiel";
        this.DesignedFor = "ServoOne CM";
        this.Guid = new System.Guid("d9eab393-f9ef-4cfe-a985-70354462048b");
        this.Name = "x2SensorlessStop";
        resources.ApplyResources(this, "$this");
        this.Controls.SetChildIndex(this.paraView1, 0);
        this.Controls.SetChildIndex(this.panel1, 0);
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
  }
}
