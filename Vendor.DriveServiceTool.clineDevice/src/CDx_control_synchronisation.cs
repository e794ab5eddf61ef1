/*
 * A Windows Forms parameter mask for a device: the constructor that takes a group object finds the
 * nearest device above its link object and that device's first parameter set, then starts a
 * one-second timer. On each tick the mask reads parameter 920 and, only when the value has
 * changed, enables or disables the labels and text boxes bound to parameters 921, 922 and 923.
 * Shutting down the parameter view stops the timer and drops it, so no later tick does any work.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
  public class CDx_control_synchronisation : SignedAppli
  {
    IParaDevice device;
    IParaSet paraSet;
    ITimerController ActivateAllowedTimer;

    /// <summary>
    /// The last parameter 920 value applied to the controls; init sets it to -1, unlike either
    /// option value, so the first tick always sets the enabled state.
    /// </summary>
    int oldFunctionSelector;

    #region Construction / Initialisation
    /// <summary>
    /// Entry mask for synchronisation.
    /// </summary>
    public CDx_control_synchronisation()
    {
      // This constructor only builds the layout: it does not call init, so device, paraSet and the
      // timer stay null and no checking runs.
      Guid = new Guid("cccd6261-491d-442f-b3d1-0a288b8d7c60");
      Description = "Entry mask for synchronisation.";
      DesignedBy = "Jane Roe";
      DesignedFor = "CDx";
      InitializeComponent();
    }

    /// <summary>
    /// Entry mask for synchronisation.
    /// </summary>
    /// <param name="group">IDmObject</param>
    public CDx_control_synchronisation(IDmObject group)
      : base(group)
    {
      init();
    }

    /// <summary>
    /// Entry mask for synchronisation.
    /// </summary>
    /// <param name="args">string[]</param>
    public CDx_control_synchronisation(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    /// <summary>
    /// GetParaSet dereferences device, so it must run after GetActualDevice.
    /// </summary>
    void init()
    {
      InitializeComponent();
      ParaView = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
      GetActualDevice();
      GetParaSet();
      oldFunctionSelector = -1;

      // The controller wraps the designer timer, whose interval is 1000 ms.
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
    }

    void paraView1_AfterShutDown(IParaView view)
    {
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }
    }

    void GetActualDevice()
    {
      device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    void GetParaSet()
    {
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }

    #region ParaDef
    public enum ParameterList
    {
      SYSEL = 920               // Synchronisation Method Selector
    }

    public enum SYSEL_option
    {
      OFF = 0x00,
      ON = 0x01,
    }
    #endregion

    void CheckFunctionSelector()
    {
      // Reads element 0 of parameter 920 as an integer.
      int funcsel = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.SYSEL)[0].DirectAsInt);
      // Controls are only touched on a change: ticks reading 1, 1, 0 enable on the first tick, do
      // nothing on the second and disable on the third.
      if (funcsel != oldFunctionSelector)
      {
        // Only 0 disables; any other value, not just ON, enables.
        if (funcsel == (int)SYSEL_option.OFF)
        {
          label6.Enabled = false;
          subParaFullTextBox5.Enabled = false;
          label1.Enabled = false;
          subParaFullTextBox3.Enabled = false;
          label2.Enabled = false;
          subParaFullTextBox1.Enabled = false;
        }
        else
        {
          label6.Enabled = true;
          subParaFullTextBox5.Enabled = true;
          label1.Enabled = true;
          subParaFullTextBox3.Enabled = true;
          label2.Enabled = true;
          subParaFullTextBox1.Enabled = true;
        }

        oldFunctionSelector = funcsel;
      }
    }

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // The timer is paused while the check runs, so a slow check or an exception dialog cannot
      // overlap the next tick; the work runs only when Stop reports true.
      if ((ActivateAllowedTimer != null) && (ActivateAllowedTimer.Stop() == true))
      {
        try
        {
          CheckFunctionSelector();
        }
        catch (Exception ex)
        {
          BService.Instance.ShowException(ex, this);
        }
        finally
        {
          // Restarts even after an exception, so the check retries one second later, unless
          // shutdown has cleared the controller meanwhile.
          if (ActivateAllowedTimer != null)
            ActivateAllowedTimer.Start();
        }
      }
    }

    #endregion

    #region Construction / Initialisation
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      // The components container owns the Windows Forms timer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Binds each parameter control to its ID (913, 920, 921, 922, 923, each sub-ID 0); it does not
    /// start the timer.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_control_synchronisation));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label14 = new System.Windows.Forms.Label();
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
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.subParaFullTextBox3);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.subParaFullTextBox5);
      this.panel1.Controls.Add(this.subParaComboBox2);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.subParaFullTextBox4);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Name = "panel1";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // subParaFullTextBox1
      // 
      this.subParaFullTextBox1.AutoArrange = false;
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "923";
      this.subParaFullTextBox1.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.Name = "subParaFullTextBox1";
      this.subParaFullTextBox1.ParaId = ((uint)(923u));
      this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox1.ParaSubId = ((uint)(0u));
      // 
      // subParaFullTextBox1.TextBox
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
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // subParaFullTextBox3
      // 
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "922";
      this.subParaFullTextBox3.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParaId = ((uint)(922u));
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox3.ParaSubId = ((uint)(0u));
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
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.AutoArrange = false;
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "921";
      this.subParaFullTextBox5.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.Name = "subParaFullTextBox5";
      this.subParaFullTextBox5.ParaId = ((uint)(921u));
      this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox5.ParaSubId = ((uint)(0u));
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
      // subParaComboBox2
      // 
      this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
      this.subParaComboBox2.ComboBox.FormattingEnabled = true;
      this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
      this.subParaComboBox2.ComboBox.Name = "comboBox1";
      this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
      this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
      this.subParaComboBox2.F1Enable = true;
      this.subParaComboBox2.IdPara = "920";
      this.subParaComboBox2.IdSubPara = "0";
      resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
      this.subParaComboBox2.Name = "subParaComboBox2";
      this.subParaComboBox2.ParaId = ((uint)(920u));
      this.subParaComboBox2.ParaSubId = ((uint)(0u));
      this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
      this.subParaComboBox2.ToolTipEnable = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // subParaFullTextBox4
      // 
      this.subParaFullTextBox4.AutoArrange = false;
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "913";
      this.subParaFullTextBox4.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.Name = "subParaFullTextBox4";
      this.subParaFullTextBox4.ParaId = ((uint)(913u));
      this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox4.ParaSubId = ((uint)(0u));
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
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // CDx_control_synchronisation
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Entry mask for synchronisation.";
      this.DesignedBy = "Jane Roe";
      this.DesignedFor = "CDx";
      this.Guid = new System.Guid("cccd6261-491d-442f-b3d1-0a288b8d7c60");
      this.Name = "CDx_control_synchronisation";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    private ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.Label label1;
    private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
    private System.Windows.Forms.Label label6;
    private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
    private ParaControlLibrary.SubParaComboBox subParaComboBox2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label2;
    private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
    #endregion
  }
}
