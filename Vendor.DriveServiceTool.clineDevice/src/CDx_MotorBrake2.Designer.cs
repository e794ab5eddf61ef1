using Vendor.DriveServiceTool.ParaControlLibrary;
namespace Vendor.DriveServiceTool.clineDevice
{
  partial class CDx_MotorBrake2
  {
    private System.ComponentModel.IContainer components;

    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_MotorBrake2));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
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
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.subParaFullTextBox8);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.subParaFullTextBox9);
      this.panel1.Controls.Add(this.label12);
      this.panel1.Controls.Add(this.subParaFullTextBox6);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.subParaFullTextBox7);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.subParaFullTextBox3);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.subParaFullTextBox5);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.subParaFullTextBox4);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Name = "panel1";
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // subParaFullTextBox8
      // 
      this.subParaFullTextBox8.AutoArrange = false;
      this.subParaFullTextBox8.F1Enable = true;
      this.subParaFullTextBox8.IdPara = "230";
      this.subParaFullTextBox8.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
      this.subParaFullTextBox8.Name = "subParaFullTextBox8";
      this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox8.TextBox
      // 
      this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
      this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
      this.subParaFullTextBox8.TextBox.Name = "textBox1";
      this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
      this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
      this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
      this.subParaFullTextBox8.Timer_Enabled = false;
      this.subParaFullTextBox8.ToolTipEnable = true;
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // subParaFullTextBox9
      // 
      this.subParaFullTextBox9.AutoArrange = false;
      this.subParaFullTextBox9.F1Enable = true;
      this.subParaFullTextBox9.IdPara = "851";
      this.subParaFullTextBox9.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
      this.subParaFullTextBox9.Name = "subParaFullTextBox9";
      this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox9.TextBox
      // 
      this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
      this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
      this.subParaFullTextBox9.TextBox.Name = "textBox1";
      this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
      this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
      this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
      this.subParaFullTextBox9.Timer_Enabled = false;
      this.subParaFullTextBox9.ToolTipEnable = true;
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // subParaFullTextBox6
      // 
      this.subParaFullTextBox6.AutoArrange = false;
      this.subParaFullTextBox6.F1Enable = true;
      this.subParaFullTextBox6.IdPara = "316";
      this.subParaFullTextBox6.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
      this.subParaFullTextBox6.Name = "subParaFullTextBox6";
      this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox6.TextBox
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
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // subParaFullTextBox7
      // 
      this.subParaFullTextBox7.AutoArrange = false;
      this.subParaFullTextBox7.F1Enable = true;
      this.subParaFullTextBox7.IdPara = "835";
      this.subParaFullTextBox7.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
      this.subParaFullTextBox7.Name = "subParaFullTextBox7";
      this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox7.TextBox
      // 
      this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
      this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
      this.subParaFullTextBox7.TextBox.Name = "textBox1";
      this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
      this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
      this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
      this.subParaFullTextBox7.Timer_Enabled = false;
      this.subParaFullTextBox7.ToolTipEnable = true;
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // subParaFullTextBox3
      // 
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "836";
      this.subParaFullTextBox3.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox3.TextBox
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
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.AutoArrange = false;
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "317";
      this.subParaFullTextBox5.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.Name = "subParaFullTextBox5";
      this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox5.TextBox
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
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // subParaFullTextBox4
      // 
      this.subParaFullTextBox4.AutoArrange = false;
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "315";
      this.subParaFullTextBox4.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.Name = "subParaFullTextBox4";
      this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox4.TextBox
      // 
      this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
      this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
      this.subParaFullTextBox4.TextBox.Name = "textBox1";
      this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
      this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
      this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
      this.subParaFullTextBox4.Timer_Enabled = false;
      this.subParaFullTextBox4.ToolTipEnable = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // CDx_MotorBrake2
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Entry mask for motor brake 2.";
      this.DesignedBy = "Sam Builder";
      this.DesignedFor = "CDx";
      this.Guid = new System.Guid("11ee005c-6352-4dbf-aa19-85d076f07c4a");
      this.Name = "CDx_MotorBrake2";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;
    private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet = null;
    private System.Windows.Forms.Panel panel1;
    private SubParaFullTextBox subParaFullTextBox4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private SubParaFullTextBox subParaFullTextBox3;
    private System.Windows.Forms.Label label4;
    private SubParaFullTextBox subParaFullTextBox5;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private SubParaFullTextBox subParaFullTextBox8;
    private System.Windows.Forms.Label label11;
    private SubParaFullTextBox subParaFullTextBox9;
    private System.Windows.Forms.Label label12;
    private SubParaFullTextBox subParaFullTextBox6;
    private System.Windows.Forms.Label label9;
    private SubParaFullTextBox subParaFullTextBox7;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Panel panel2;
  }
}
