namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
  partial class PSU_NewDeviceState
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSU_NewDeviceState));
      this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.QuitError_button = new System.Windows.Forms.Button();
      this.imageList2 = new System.Windows.Forms.ImageList(this.components);
      this.ErrorStack_button = new System.Windows.Forms.Button();
      this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.label1 = new System.Windows.Forms.Label();
      this.State_label = new System.Windows.Forms.Label();
      this.ErrorState = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.Device_label = new System.Windows.Forms.Label();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.Content_panel.SuspendLayout();
      this.subParaProviderPanel1.SuspendLayout();
      this.subParaProviderPanel3.SuspendLayout();
      this.subParaProviderPanel2.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Content_panel
      // 
      this.Content_panel.Controls.Add(this.subParaProviderPanel1);
      resources.ApplyResources(this.Content_panel, "Content_panel");
      // 
      // subParaProviderPanel1
      // 
      resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
      this.subParaProviderPanel1.Controls.Add(this.subParaProviderPanel3);
      this.subParaProviderPanel1.Controls.Add(this.QuitError_button);
      this.subParaProviderPanel1.Controls.Add(this.ErrorStack_button);
      this.subParaProviderPanel1.Controls.Add(this.subParaProviderPanel2);
      this.subParaProviderPanel1.Controls.Add(this.label1);
      this.subParaProviderPanel1.Controls.Add(this.State_label);
      this.subParaProviderPanel1.Controls.Add(this.ErrorState);
      this.subParaProviderPanel1.Controls.Add(this.Device_label);
      this.subParaProviderPanel1.Controls.Add(this.paraView1);
      this.subParaProviderPanel1.F1Enable = true;
      this.subParaProviderPanel1.IdPara = "151";
      this.subParaProviderPanel1.IdSubPara = "0";
      this.subParaProviderPanel1.Name = "subParaProviderPanel1";
      this.subParaProviderPanel1.ParaId = ((uint)(151u));
      this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel1.Timer_ms = 300;
      this.subParaProviderPanel1.ToolTipEnable = true;
      // 
      // subParaProviderPanel3
      // 
      resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
      this.subParaProviderPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.subParaProviderPanel3.Controls.Add(this.provided_LED7);
      this.subParaProviderPanel3.F1Enable = true;
      this.subParaProviderPanel3.ForeColor = System.Drawing.SystemColors.Info;
      this.subParaProviderPanel3.IdPara = "702";
      this.subParaProviderPanel3.IdSubPara = "0";
      this.subParaProviderPanel3.Name = "subParaProviderPanel3";
      this.subParaProviderPanel3.ParaId = ((uint)(702u));
      this.subParaProviderPanel3.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel3.Timer_ms = 300;
      this.subParaProviderPanel3.ToolTipEnable = true;
      // 
      // provided_LED7
      // 
      resources.ApplyResources(this.provided_LED7, "provided_LED7");
      this.provided_LED7.Bit = ((uint)(0u));
      this.provided_LED7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED7.Name = "provided_LED7";
      // 
      // QuitError_button
      // 
      resources.ApplyResources(this.QuitError_button, "QuitError_button");
      this.QuitError_button.ImageList = this.imageList2;
      this.QuitError_button.Name = "QuitError_button";
      this.QuitError_button.UseVisualStyleBackColor = false;
      this.QuitError_button.Click += new System.EventHandler(this.QuitError_button_Click);
      // 
      // imageList2
      // 
      this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
      this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList2.Images.SetKeyName(0, "QuitError_16x16.png");
      // 
      // ErrorStack_button
      // 
      resources.ApplyResources(this.ErrorStack_button, "ErrorStack_button");
      this.ErrorStack_button.Name = "ErrorStack_button";
      this.ErrorStack_button.UseVisualStyleBackColor = false;
      this.ErrorStack_button.Click += new System.EventHandler(this.ErrorStack_button_Click);
      // 
      // subParaProviderPanel2
      // 
      resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
      this.subParaProviderPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.subParaProviderPanel2.Controls.Add(this.provided_LED6);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED5);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED4);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED3);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED2);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED1);
      this.subParaProviderPanel2.F1Enable = true;
      this.subParaProviderPanel2.ForeColor = System.Drawing.SystemColors.Info;
      this.subParaProviderPanel2.IdPara = "702";
      this.subParaProviderPanel2.IdSubPara = "0";
      this.subParaProviderPanel2.Name = "subParaProviderPanel2";
      this.subParaProviderPanel2.ParaId = ((uint)(702u));
      this.subParaProviderPanel2.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel2.Timer_ms = 300;
      this.subParaProviderPanel2.ToolTipEnable = true;
      // 
      // provided_LED6
      // 
      resources.ApplyResources(this.provided_LED6, "provided_LED6");
      this.provided_LED6.Bit = ((uint)(10u));
      this.provided_LED6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED6.Name = "provided_LED6";
      // 
      // provided_LED5
      // 
      resources.ApplyResources(this.provided_LED5, "provided_LED5");
      this.provided_LED5.Bit = ((uint)(9u));
      this.provided_LED5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED5.Name = "provided_LED5";
      // 
      // provided_LED4
      // 
      resources.ApplyResources(this.provided_LED4, "provided_LED4");
      this.provided_LED4.Bit = ((uint)(5u));
      this.provided_LED4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED4.Name = "provided_LED4";
      // 
      // provided_LED3
      // 
      resources.ApplyResources(this.provided_LED3, "provided_LED3");
      this.provided_LED3.Bit = ((uint)(4u));
      this.provided_LED3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED3.Name = "provided_LED3";
      // 
      // provided_LED2
      // 
      resources.ApplyResources(this.provided_LED2, "provided_LED2");
      this.provided_LED2.Bit = ((uint)(2u));
      this.provided_LED2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED2.Name = "provided_LED2";
      // 
      // provided_LED1
      // 
      resources.ApplyResources(this.provided_LED1, "provided_LED1");
      this.provided_LED1.Bit = ((uint)(20u));
      this.provided_LED1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED1.Name = "provided_LED1";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // State_label
      // 
      resources.ApplyResources(this.State_label, "State_label");
      this.State_label.AutoEllipsis = true;
      this.State_label.Name = "State_label";
      // 
      // ErrorState
      // 
      this.ErrorState.Bit = ((uint)(3u));
      resources.ApplyResources(this.ErrorState, "ErrorState");
      this.ErrorState.Name = "ErrorState";
      // 
      // Device_label
      // 
      resources.ApplyResources(this.Device_label, "Device_label");
      this.Device_label.ImageList = this.imageList1;
      this.Device_label.Name = "Device_label";
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "Led_green_32x32.png");
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      // 
      // timer1
      // 
      this.timer1.Interval = 1000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
      this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
      // 
      // showErrorDialogOnDeviceErrorStateToolStripMenuItem
      // 
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckOnClick = true;
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Name = "showErrorDialogOnDeviceErrorStateToolStripMenuItem";
      resources.ApplyResources(this.showErrorDialogOnDeviceErrorStateToolStripMenuItem, "showErrorDialogOnDeviceErrorStateToolStripMenuItem");
      // 
      // PSU_NewDeviceState
      // 
      this.Description = "Show drive status (enum and bits)";
      this.DesignedBy = "Jane Doe";
      this.DesignedFor = "PSU";
      this.Docked = true;
      this.Guid = new System.Guid("378acc0a-1aa1-4a83-a12e-533667a9f9a1");
      this.Name = "PSU_NewDeviceState";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.Content_panel, 0);
      this.Content_panel.ResumeLayout(false);
      this.subParaProviderPanel1.ResumeLayout(false);
      this.subParaProviderPanel3.ResumeLayout(false);
      this.subParaProviderPanel2.ResumeLayout(false);
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Label Device_label;
    private System.Windows.Forms.ImageList imageList1;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED ErrorState;
    private System.Windows.Forms.Label State_label;
    private System.Windows.Forms.Label label1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel2;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED6;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED5;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
    private System.Windows.Forms.Button ErrorStack_button;
    private System.Windows.Forms.Button QuitError_button;
    private System.Windows.Forms.ImageList imageList2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel3;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED7;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
  }
}
