namespace Vendor.DriveServiceTool.SE.ZalleZa
{
  partial class IoStateDigitalInputs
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IoStateDigitalInputs));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.Content_panel.SuspendLayout();
      this.subParaProviderPanel1.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Content_panel
      // 
      this.Content_panel.AccessibleDescription = null;
      this.Content_panel.AccessibleName = null;
      resources.ApplyResources(this.Content_panel, "Content_panel");
      this.Content_panel.BackColor = System.Drawing.SystemColors.ControlDark;
      this.Content_panel.BackgroundImage = null;
      this.Content_panel.Controls.Add(this.subParaProviderPanel1);
      this.Content_panel.Font = null;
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
      // subParaProviderPanel1
      // 
      this.subParaProviderPanel1.AccessibleDescription = null;
      this.subParaProviderPanel1.AccessibleName = null;
      resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
      this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
      this.subParaProviderPanel1.BackgroundImage = null;
      this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
      this.subParaProviderPanel1.F1Enable = true;
      this.subParaProviderPanel1.Font = null;
      this.subParaProviderPanel1.IdPara = "104";
      this.subParaProviderPanel1.IdSubPara = "0";
      this.subParaProviderPanel1.Name = "subParaProviderPanel1";
      this.subParaProviderPanel1.ParaId = ((uint)(104u));
      this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel1.Timer_ms = 300;
      this.subParaProviderPanel1.ToolTipEnable = true;
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AccessibleDescription = null;
      this.flowLayoutPanel1.AccessibleName = null;
      resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
      this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
      this.flowLayoutPanel1.BackgroundImage = null;
      this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO8);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO10);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO11);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO12);
      this.flowLayoutPanel1.Font = null;
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      // 
      // provided_IO1
      // 
      this.provided_IO1.AccessibleDescription = null;
      this.provided_IO1.AccessibleName = null;
      resources.ApplyResources(this.provided_IO1, "provided_IO1");
      this.provided_IO1.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO1.BackgroundImage = null;
      this.provided_IO1.Bit = 0;
      this.provided_IO1.Font = null;
      this.provided_IO1.FunctionDescriptor_IdPara = "106";
      this.provided_IO1.Name = "provided_IO1";
      // 
      // provided_IO2
      // 
      this.provided_IO2.AccessibleDescription = null;
      this.provided_IO2.AccessibleName = null;
      resources.ApplyResources(this.provided_IO2, "provided_IO2");
      this.provided_IO2.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO2.BackgroundImage = null;
      this.provided_IO2.Bit = 1;
      this.provided_IO2.Font = null;
      this.provided_IO2.FunctionDescriptor_IdPara = "107";
      this.provided_IO2.Name = "provided_IO2";
      this.provided_IO2.Load += new System.EventHandler(this.provided_IO2_Load);
      // 
      // provided_IO3
      // 
      this.provided_IO3.AccessibleDescription = null;
      this.provided_IO3.AccessibleName = null;
      resources.ApplyResources(this.provided_IO3, "provided_IO3");
      this.provided_IO3.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO3.BackgroundImage = null;
      this.provided_IO3.Bit = 2;
      this.provided_IO3.Font = null;
      this.provided_IO3.FunctionDescriptor_IdPara = "108";
      this.provided_IO3.Name = "provided_IO3";
      // 
      // provided_IO4
      // 
      this.provided_IO4.AccessibleDescription = null;
      this.provided_IO4.AccessibleName = null;
      resources.ApplyResources(this.provided_IO4, "provided_IO4");
      this.provided_IO4.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO4.BackgroundImage = null;
      this.provided_IO4.Bit = 3;
      this.provided_IO4.Font = null;
      this.provided_IO4.FunctionDescriptor_IdPara = "109";
      this.provided_IO4.Name = "provided_IO4";
      // 
      // provided_IO5
      // 
      this.provided_IO5.AccessibleDescription = null;
      this.provided_IO5.AccessibleName = null;
      resources.ApplyResources(this.provided_IO5, "provided_IO5");
      this.provided_IO5.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO5.BackgroundImage = null;
      this.provided_IO5.Bit = 4;
      this.provided_IO5.Font = null;
      this.provided_IO5.FunctionDescriptor_IdPara = "110";
      this.provided_IO5.Name = "provided_IO5";
      // 
      // provided_IO6
      // 
      this.provided_IO6.AccessibleDescription = null;
      this.provided_IO6.AccessibleName = null;
      resources.ApplyResources(this.provided_IO6, "provided_IO6");
      this.provided_IO6.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO6.BackgroundImage = null;
      this.provided_IO6.Bit = 5;
      this.provided_IO6.Font = null;
      this.provided_IO6.FunctionDescriptor_IdPara = "111";
      this.provided_IO6.Name = "provided_IO6";
      // 
      // provided_IO7
      // 
      this.provided_IO7.AccessibleDescription = null;
      this.provided_IO7.AccessibleName = null;
      resources.ApplyResources(this.provided_IO7, "provided_IO7");
      this.provided_IO7.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO7.BackgroundImage = null;
      this.provided_IO7.Bit = 6;
      this.provided_IO7.Font = null;
      this.provided_IO7.FunctionDescriptor_IdPara = "112";
      this.provided_IO7.Name = "provided_IO7";
      // 
      // provided_IO8
      // 
      this.provided_IO8.AccessibleDescription = null;
      this.provided_IO8.AccessibleName = null;
      resources.ApplyResources(this.provided_IO8, "provided_IO8");
      this.provided_IO8.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO8.BackgroundImage = null;
      this.provided_IO8.Bit = 7;
      this.provided_IO8.Font = null;
      this.provided_IO8.FunctionDescriptor_IdPara = "113";
      this.provided_IO8.Name = "provided_IO8";
      // 
      // provided_IO10
      // 
      this.provided_IO10.AccessibleDescription = null;
      this.provided_IO10.AccessibleName = null;
      resources.ApplyResources(this.provided_IO10, "provided_IO10");
      this.provided_IO10.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO10.BackgroundImage = null;
      this.provided_IO10.Bit = 9;
      this.provided_IO10.Font = null;
      this.provided_IO10.FunctionDescriptor_IdPara = "115";
      this.provided_IO10.Name = "provided_IO10";
      // 
      // provided_IO11
      // 
      this.provided_IO11.AccessibleDescription = null;
      this.provided_IO11.AccessibleName = null;
      resources.ApplyResources(this.provided_IO11, "provided_IO11");
      this.provided_IO11.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO11.BackgroundImage = null;
      this.provided_IO11.Bit = 10;
      this.provided_IO11.Font = null;
      this.provided_IO11.FunctionDescriptor_IdPara = "116";
      this.provided_IO11.Name = "provided_IO11";
      // 
      // provided_IO9
      // 
      this.provided_IO9.AccessibleDescription = null;
      this.provided_IO9.AccessibleName = null;
      resources.ApplyResources(this.provided_IO9, "provided_IO9");
      this.provided_IO9.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO9.BackgroundImage = null;
      this.provided_IO9.Bit = 8;
      this.provided_IO9.Font = null;
      this.provided_IO9.FunctionDescriptor_IdPara = "114";
      this.provided_IO9.Name = "provided_IO9";
      // 
      // provided_IO12
      // 
      this.provided_IO12.AccessibleDescription = null;
      this.provided_IO12.AccessibleName = null;
      resources.ApplyResources(this.provided_IO12, "provided_IO12");
      this.provided_IO12.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO12.BackgroundImage = null;
      this.provided_IO12.Bit = 11;
      this.provided_IO12.Font = null;
      this.provided_IO12.FunctionDescriptor_IdPara = "117";
      this.provided_IO12.Name = "provided_IO12";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // IoStateDigitalInputs
      // 
      resources.ApplyResources(this, "$this");
      this.AccessibleName = null;
      this.AccessibleDescription = null;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.ControlDark;
      this.BackgroundImage = null;
      this.Controls.Add(this.paraView1);
      this.Description = "Status of digital inputs";
      this.DesignedBy = "Alex Miller";
      this.DesignedFor = "SmartEnergy";
      this.Docked = true;
      this.Font = null;
      this.Guid = new System.Guid("9b3d95c2-f0c8-43e9-b777-439a06e9ee46");
      this.Name = "IoStateDigitalInputs";
      this.ScopeBannerVisible = false;
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.Content_panel, 0);
      this.Content_panel.ResumeLayout(false);
      this.subParaProviderPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO1;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO2;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO3;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO4;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO5;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO6;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO7;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO8;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO10;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO11;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO9;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO12;
  }
}
