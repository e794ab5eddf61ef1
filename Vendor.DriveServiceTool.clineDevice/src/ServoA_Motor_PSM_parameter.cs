/*
 * A Windows Forms entry mask whose text boxes carry parameter ids 839 to 844, attached to the
 * parameter device found above its link object. The group constructor runs init, which builds the
 * controls, hands paraView1 to the base as its ParaView, finds the device and then its first
 * parameter set, and starts a one-second timer through the service's timer controller. The view's
 * shutdown event stops and drops that controller, and the tick handler does nothing once it is
 * null. The parameterless constructor only sets the identity fields and builds the controls.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;


namespace Vendor.DriveServiceTool.clineDevice
{
  public class ServoA_Motor_PSM_parameter : SignedAppli
  {
    #region Data Section

      private IParaDevice device;
      private IParaSet paraSet;

      private ITimerController ActivateAllowedTimer;

      private System.ComponentModel.IContainer components;
      private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Panel panel2;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
      private System.Windows.Forms.Label label11;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.Label label10;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
      private System.Windows.Forms.Label label8;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
    #endregion


    #region Constructor Section
 
 
    public ServoA_Motor_PSM_parameter() { 
      this.Guid = new System.Guid("d7ce4258-60cb-4e67-8159-959c01c07670");
      this.Description = "Entry mask for electrical parameters for PSM motors.";

      DesignedBy = "Jane Doe";
      DesignedFor = "ServoA";
      
      InitializeComponent();
    }
 
 
    public ServoA_Motor_PSM_parameter(IDmObject group) : base(group) {
      init();
    }


    /// <summary>
    /// Resolves args[0] as a child of the current project and chains to the group constructor, so
    /// args needs at least one element.
    /// </summary>
    public ServoA_Motor_PSM_parameter(string[] args) :
      this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0])) {
    }
    #endregion

    #region Init
    private void init() 
    {
      InitializeComponent();

      ParaView = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

      GetActualDevice();
      // Must run after GetActualDevice because it searches beneath device, and it needs a device
      // to have been found.
      GetParaSet();

      // The controller wraps the designer timer, which ticks every 1000 ms.
      ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this); 
      ActivateAllowedTimer.Start();
    }

    private void paraView1_AfterShutDown(IParaView view) 
    {
      // The null check makes a repeated shutdown harmless, and the cleared field stops the tick
      // handler from restarting the timer.
      if (ActivateAllowedTimer != null) {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }
    }

    private void GetActualDevice() 
    {
      device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    private void GetParaSet() 
    {
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }
 
    #endregion

    #region Dispose Section
    private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e) 
    {
      if (ActivateAllowedTimer == null) { return; }
      // The timer is paused while a tick runs and restarted in finally; if Stop returns false, the
      // tick is skipped and no restart happens here.
      if (!ActivateAllowedTimer.Stop()) { return; }

      try {
      }
      finally {
        // Checked again because shutdown may clear the controller while a tick is running.
        if (ActivateAllowedTimer != null) {
          ActivateAllowedTimer.Start();
        }  
      }
    }


    /// <summary> 
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components owns the Windows Forms timer, so disposing it releases that timer too.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Designer Code

    private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.clineDevice.ServoA_Motor_PSM_parameter));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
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
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.subParaFullTextBox10);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.subParaTextBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AccessibleDescription = null;
			this.subParaFullTextBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.BackgroundImage = null;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.Font = null;
			this.subParaFullTextBox1.IdPara = "844";
			this.subParaFullTextBox1.IdSubPara = "0";
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParaId = ((uint)(844u));
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.ParaSubId = ((uint)(0u));
			this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox1.TextBox.AccessibleName = null;
			this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
			this.subParaFullTextBox1.TextBox.BackgroundImage = null;
			this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Font = null;
			this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
			this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
			this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
			this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.AutoEllipsis = true;
			this.label4.Name = "label4";
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = null;
			this.panel2.AccessibleName = null;
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Font = null;
			this.panel2.Name = "panel2";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AccessibleDescription = null;
			this.subParaFullTextBox6.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.BackgroundImage = null;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.Font = null;
			this.subParaFullTextBox6.IdPara = "841";
			this.subParaFullTextBox6.IdSubPara = "0";
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParaId = ((uint)(841u));
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.ParaSubId = ((uint)(0u));
			this.subParaFullTextBox6.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox6.TextBox.AccessibleName = null;
			this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
			this.subParaFullTextBox6.TextBox.BackgroundImage = null;
			this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Font = null;
			this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
			this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
			this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
			this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.AutoEllipsis = true;
			this.label11.Name = "label11";
			// 
			// subParaFullTextBox10
			// 
			this.subParaFullTextBox10.AccessibleDescription = null;
			this.subParaFullTextBox10.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.BackgroundImage = null;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.Font = null;
			this.subParaFullTextBox10.IdPara = "840";
			this.subParaFullTextBox10.IdSubPara = "0";
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParaId = ((uint)(840u));
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox10.ParaSubId = ((uint)(0u));
			this.subParaFullTextBox10.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox10.TextBox.AccessibleName = null;
			this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
			this.subParaFullTextBox10.TextBox.BackgroundImage = null;
			this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
			this.subParaFullTextBox10.TextBox.Font = null;
			this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
			this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
			this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
			this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
			this.subParaFullTextBox10.TextBox.Name = "textBox1";
			this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
			this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
			this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
			this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
			this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
			this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
			this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
			this.subParaFullTextBox10.Timer_Enabled = false;
			this.subParaFullTextBox10.ToolTipEnable = true;
			// 
			// label15
			// 
			this.label15.AccessibleDescription = null;
			this.label15.AccessibleName = null;
			resources.ApplyResources(this.label15, "label15");
			this.label15.AutoEllipsis = true;
			this.label15.Name = "label15";
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.AutoEllipsis = true;
			this.label10.Name = "label10";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AccessibleDescription = null;
			this.subParaFullTextBox5.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.BackgroundImage = null;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.Font = null;
			this.subParaFullTextBox5.IdPara = "842";
			this.subParaFullTextBox5.IdSubPara = "0";
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParaId = ((uint)(842u));
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.ParaSubId = ((uint)(0u));
			this.subParaFullTextBox5.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox5.TextBox.AccessibleName = null;
			this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
			this.subParaFullTextBox5.TextBox.BackgroundImage = null;
			this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Font = null;
			this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
			this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
			this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
			this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.AutoEllipsis = true;
			this.label8.Name = "label8";
			// 
			// subParaTextBox1
			// 
			this.subParaTextBox1.AccessibleDescription = null;
			this.subParaTextBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.BackgroundImage = null;
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.Font = null;
			this.subParaTextBox1.IdPara = "839";
			this.subParaTextBox1.IdSubPara = "0";
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ParaId = ((uint)(839u));
			this.subParaTextBox1.ParaSubId = ((uint)(0u));
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.AutoEllipsis = true;
			this.label2.Name = "label2";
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
			// ServoA_Motor_PSM_parameter
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Entry mask for electrical parameters for PSM motors.";

			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "ServoA";
			this.Font = null;
			this.Guid = new System.Guid("d7ce4258-60cb-4e67-8159-959c01c07670");
			this.Name = "ServoA_Motor_PSM_parameter";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

    #endregion
  }
}
