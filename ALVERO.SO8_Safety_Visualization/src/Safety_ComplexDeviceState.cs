/*
 * Shows the live state of a drive device. The designer-built LED and value controls read their own
 * parameters, while a one-second timer tick copies the device's state text and current error into
 * State_label and switches the error-acknowledge button. Construction runs Initialize, which
 * builds the controls and merges the inherited context menu into the local one, and then Init,
 * which finds the device above ParaSet, builds its tooltip and starts the timer controller. Close
 * stops and drops that controller, and deviceInErrorState carries the error state from one tick to
 * the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SO8Kernel;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
  public class Safety_ComplexDeviceState : SingedSimpleAppli
  {
    // Devicezeiger
    private IParaDevice device = null;
    /// <summary>
    /// Wraps timer1 once Init gets that far. It stays null if Init fails earlier, and becomes null
    /// again after Close; in both cases timer1_Tick does nothing.
    /// </summary>
    private ITimerController Timer = null;
    /// <summary>
    /// Remembers whether the previous tick saw an error, so the menu item is re-checked only on the
    /// tick where the error clears, not on every error-free tick.
    /// </summary>
    private bool deviceInErrorState = false;

    /// <summary>
    /// Owns imageList1, timer1 and contextMenuStrip1, which InitializeComponent creates with it, so
    /// Dispose releases them together.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel3;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED12;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED13;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel2;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED10;
    private System.Windows.Forms.Label State_label;
    private System.Windows.Forms.Panel panel3;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED5;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED6;
    private System.Windows.Forms.Panel panel4;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED7;
    private System.Windows.Forms.Panel panel6;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED8;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED9;
    private System.Windows.Forms.Button QuitError_button;
    private System.Windows.Forms.Label Device_label;
    private System.Windows.Forms.Panel panel1;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED ErrorState;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
    private System.Windows.Forms.Label label2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel4;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED11;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED14;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED15;

    public Safety_ComplexDeviceState()
    {
      // Builds the controls only; with no data object there is no device, so Init and the timer
      // are skipped.
      Initialize();
    }

    public Safety_ComplexDeviceState(IDmObject obj)
      : base(obj)
    {
      // With a null object neither Initialize nor Init runs, so the control is left without its
      // child controls.
      if(obj == null)
        return;

      Initialize();
      Init();
    }

    /// <summary>
    /// args[0] names the child of the current project that becomes the data object; an empty args
    /// array throws before any control is built.
    /// </summary>
    public Safety_ComplexDeviceState(string[] args)
      : this((BService.Instance.Project as IDmObject).ChildAt(args[0]))
    {
    }

    private void Initialize()
    {
      InitializeComponent();

      // Spezification of the context menu
      contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
      // The inherited items are copied to an array first because inserting a ToolStripItem into
      // another strip removes it from its old owner, which would change the collection during the
      // loop.
      ToolStripItem[] array = new ToolStripItem[ContextMenuStrip.Items.Count];
      ContextMenuStrip.Items.CopyTo(array, 0);
      foreach(ToolStripItem item in array)
      {
        contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, item);
      }
      // From here on, the inherited property returns the merged menu: the own item, then a
      // separator, then the inherited items.
      ContextMenuStrip = contextMenuStrip1;

      //--------------
      // Set FocusControl
      paraView1.ParentControl = this;
      ParaView = paraView1;
    }

    /// <summary>
    /// COntrols must be ready
    /// </summary>
    private void Init()
    {
      try
      {
        //---------------
        // Timer deaktivieren
        timer1.Enabled = false;
        // LEDs
        ErrorState.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
        ErrorState.OffColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Gray;

        // Images
        imageList1.Images.Clear();
        imageList1.Images.Add(ServoOne.LargeIcon_static);

        // Index 0 is the icon added just above, since the list was cleared first.
        Device_label.ImageIndex = 0;

        // The device is searched from ParaSet upwards. If none is found, device is null and its
        // next use throws; the catch reports that, and the timer is never started.
        device = ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;

        // Aufbau der Online-Infos zu dem Gerät
        ToolTip deviceInfo = new ToolTip()
                             {
                               ToolTipIcon = ToolTipIcon.Info,
                               ToolTipTitle = device.ToString(),
                               UseAnimation = false,
                               UseFading = false,
                               IsBalloon = true,
                               InitialDelay = 0,
                               AutoPopDelay = 6000
                             };
        deviceInfo.SetToolTip(Device_label, string.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}",
                                                          device.RootPath, device.SwVersionString, device.ID_VendorName));

        // timer1 was switched off at the start of Init and is only enabled through the controller
        // here, after the device and tooltip are set up.
        Timer = BService.Instance.GetTimerController(timer1, this);
        Timer.Enabled = true;

      }
      catch(Exception e)
      {
        BService.Instance.ShowException(e, this);
      }
    }
    # region Events

    #region Button Clicksevents

    private void ErrorStack_button_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      ErrorHistoryDialog errorStack = null;
      try
      {
        errorStack = new ErrorHistoryDialog(device);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
        return;
      }
      finally
      {
        Cursor = Cursors.Default;
      }
      using (errorStack)
        errorStack.ShowDialog(FindForm());
    }

    private void QuitError_button_Click(object sender, EventArgs e)
    {
      try
      {
        // Writing false asks the device to clear its error; any exception is shown to the user
        // instead of being thrown on.
        device.ErrorState = false;
      }
      catch(Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      // The controller is paused for the whole update and restarted in finally, even after an
      // exception, so ticks do not overlap. If Stop returns false, the tick returns before the
      // try, and the timer is not restarted here.
      if(Timer == null || !Timer.Stop())
        return;
      try
      {
        State_label.Text = device.DeviceState;

        // In error, the label reads the state, a colon and the error description. Acknowledging is
        // allowed only while the device is online, so an offline device in error shows the text
        // but keeps the button disabled.
        if(device.ErrorState)
        {
          deviceInErrorState = true;
          State_label.Text += ": " + device.ActualError.Description;

          QuitError_button.Enabled = device.Online;
          if(showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked && device.Online)
          {
          }
        }
        else
        {
          // Only on the error-to-normal change: after errors on ticks 1 and 2 and a clear state on
          // tick 3, the item is re-checked on tick 3 only.
          if(deviceInErrorState)
          {
            deviceInErrorState = false;
            showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
          }
          QuitError_button.Enabled = false;
        }
      }
      catch(Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        if(Timer != null)
          Timer.Start();
      }
    }

    #endregion

    /// <summary>
    /// The base is closed first, then the controller is closed and cleared, so a tick arriving
    /// later finds Timer null and returns.
    /// </summary>
    public override void Close()
    {
      //Close dialog
      base.Close();
      // Release timer objects
      if(Timer != null)
      {
        Timer.Close();
        Timer = null;
      }
    }
    #endregion

    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
      // Lets the base class prepare the inherited items, which Initialize moved into this menu.
      base.ContextMenuStrip1_Opening(sender, e);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only on an explicit Dispose are the container-owned components released; finalizer calls
      // go straight to the base.
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_ComplexDeviceState));
      this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.subParaProviderPanel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.State_label = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.provided_LED15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.panel4 = new System.Windows.Forms.Panel();
      this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.panel6 = new System.Windows.Forms.Panel();
      this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.QuitError_button = new System.Windows.Forms.Button();
      this.Device_label = new System.Windows.Forms.Label();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.panel1 = new System.Windows.Forms.Panel();
      this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.ErrorState = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.Content_panel.SuspendLayout();
      this.subParaProviderPanel1.SuspendLayout();
      this.subParaProviderPanel4.SuspendLayout();
      this.subParaProviderPanel3.SuspendLayout();
      this.subParaProviderPanel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel1.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Content_panel
      // 
      resources.ApplyResources(this.Content_panel, "Content_panel");
      this.Content_panel.Controls.Add(this.subParaProviderPanel1);
      // 
      // subParaProviderPanel1
      // 
      resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
      this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
      this.subParaProviderPanel1.Controls.Add(this.subParaProviderPanel4);
      this.subParaProviderPanel1.Controls.Add(this.subParaValueLabel2);
      this.subParaProviderPanel1.Controls.Add(this.subParaValueLabel1);
      this.subParaProviderPanel1.Controls.Add(this.label2);
      this.subParaProviderPanel1.Controls.Add(this.label1);
      this.subParaProviderPanel1.Controls.Add(this.paraView1);
      this.subParaProviderPanel1.Controls.Add(this.callParaAppli_Button1);
      this.subParaProviderPanel1.Controls.Add(this.subParaProviderPanel3);
      this.subParaProviderPanel1.Controls.Add(this.subParaProviderPanel2);
      this.subParaProviderPanel1.Controls.Add(this.State_label);
      this.subParaProviderPanel1.Controls.Add(this.panel3);
      this.subParaProviderPanel1.Controls.Add(this.panel4);
      this.subParaProviderPanel1.Controls.Add(this.panel6);
      this.subParaProviderPanel1.Controls.Add(this.QuitError_button);
      this.subParaProviderPanel1.Controls.Add(this.Device_label);
      this.subParaProviderPanel1.Controls.Add(this.panel1);
      this.subParaProviderPanel1.Controls.Add(this.ErrorState);
      this.subParaProviderPanel1.F1Enable = true;
      this.subParaProviderPanel1.IdPara = "151";
      this.subParaProviderPanel1.IdSubPara = "0";
      this.subParaProviderPanel1.Name = "subParaProviderPanel1";
      this.subParaProviderPanel1.ParaId = ((uint)(151u));
      this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel1.Timer_ms = 300;
      this.subParaProviderPanel1.ToolTipEnable = true;
      // 
      // subParaProviderPanel4
      // 
      resources.ApplyResources(this.subParaProviderPanel4, "subParaProviderPanel4");
      this.subParaProviderPanel4.Controls.Add(this.provided_LED11);
      this.subParaProviderPanel4.F1Enable = true;
      this.subParaProviderPanel4.IdPara = "151";
      this.subParaProviderPanel4.IdSubPara = "0";
      this.subParaProviderPanel4.Name = "subParaProviderPanel4";
      this.subParaProviderPanel4.ParaId = ((uint)(151u));
      this.subParaProviderPanel4.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel4.ToolTipEnable = true;
      // 
      // provided_LED11
      // 
      resources.ApplyResources(this.provided_LED11, "provided_LED11");
      this.provided_LED11.Bit = 12;
      this.provided_LED11.Blink = true;
      this.provided_LED11.Name = "provided_LED11";
      this.provided_LED11.OffColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Gray;
      this.provided_LED11.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Yellow;
      // 
      // subParaValueLabel2
      // 
      resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
      this.subParaValueLabel2.AutoEllipsis = true;
      this.subParaValueLabel2.F1Enable = true;
      this.subParaValueLabel2.IdPara = "1816";
      this.subParaValueLabel2.IdSubPara = "1";
      // 
      // 
      // 
      this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
      this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
      this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
      this.subParaValueLabel2.Label.AutoEllipsis = true;
      this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
      this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
      this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
      this.subParaValueLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
      this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
      this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
      this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
      this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
      this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
      this.subParaValueLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
      this.subParaValueLabel2.Label.Name = "label1";
      this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
      this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
      this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
      this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
      this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
      this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel2.Name = "subParaValueLabel2";
      this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel2.ToolTipEnable = true;
      // 
      // subParaValueLabel1
      // 
      resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
      this.subParaValueLabel1.AutoEllipsis = true;
      this.subParaValueLabel1.F1Enable = true;
      this.subParaValueLabel1.IdPara = "1816";
      this.subParaValueLabel1.IdSubPara = "0";
      // 
      // 
      // 
      this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
      this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
      this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
      this.subParaValueLabel1.Label.AutoEllipsis = true;
      this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
      this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
      this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
      this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
      this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
      this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
      this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
      this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
      this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
      this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
      this.subParaValueLabel1.Label.Name = "label1";
      this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
      this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
      this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
      this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
      this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
      this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel1.Name = "subParaValueLabel1";
      this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel1.ToolTipEnable = true;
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
      // paraView1
      // 
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      this.paraView1.Name = "paraView1";
      // 
      // callParaAppli_Button1
      // 
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button1.Guid = "e287f8c2-6a3b-4db6-902b-2d36be829874";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      // 
      // subParaProviderPanel3
      // 
      resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
      this.subParaProviderPanel3.BackColor = System.Drawing.SystemColors.Control;
      this.subParaProviderPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.subParaProviderPanel3.Controls.Add(this.provided_LED12);
      this.subParaProviderPanel3.Controls.Add(this.provided_LED13);
      this.subParaProviderPanel3.F1Enable = true;
      this.subParaProviderPanel3.ForeColor = System.Drawing.SystemColors.Info;
      this.subParaProviderPanel3.IdPara = "239";
      this.subParaProviderPanel3.IdSubPara = "0";
      this.subParaProviderPanel3.Name = "subParaProviderPanel3";
      this.subParaProviderPanel3.ParaId = ((uint)(239u));
      this.subParaProviderPanel3.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel3.Timer_ms = 300;
      this.subParaProviderPanel3.ToolTipEnable = true;
      // 
      // provided_LED12
      // 
      resources.ApplyResources(this.provided_LED12, "provided_LED12");
      this.provided_LED12.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED12.Bit = 8;
      this.provided_LED12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED12.Name = "provided_LED12";
      // 
      // provided_LED13
      // 
      resources.ApplyResources(this.provided_LED13, "provided_LED13");
      this.provided_LED13.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED13.Bit = 9;
      this.provided_LED13.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED13.Name = "provided_LED13";
      // 
      // subParaProviderPanel2
      // 
      resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
      this.subParaProviderPanel2.BackColor = System.Drawing.SystemColors.Control;
      this.subParaProviderPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.subParaProviderPanel2.Controls.Add(this.provided_LED4);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED3);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED10);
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
      // provided_LED4
      // 
      resources.ApplyResources(this.provided_LED4, "provided_LED4");
      this.provided_LED4.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED4.Bit = 16;
      this.provided_LED4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED4.Name = "provided_LED4";
      // 
      // provided_LED3
      // 
      resources.ApplyResources(this.provided_LED3, "provided_LED3");
      this.provided_LED3.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED3.Bit = 17;
      this.provided_LED3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED3.Name = "provided_LED3";
      // 
      // provided_LED10
      // 
      resources.ApplyResources(this.provided_LED10, "provided_LED10");
      this.provided_LED10.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED10.Bit = 1;
      this.provided_LED10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED10.Name = "provided_LED10";
      // 
      // State_label
      // 
      resources.ApplyResources(this.State_label, "State_label");
      this.State_label.AutoEllipsis = true;
      this.State_label.BackColor = System.Drawing.SystemColors.Control;
      this.State_label.Name = "State_label";
      // 
      // panel3
      // 
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.BackColor = System.Drawing.SystemColors.Control;
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Controls.Add(this.provided_LED15);
      this.panel3.Controls.Add(this.provided_LED14);
      this.panel3.Controls.Add(this.provided_LED5);
      this.panel3.Controls.Add(this.provided_LED6);
      this.panel3.ForeColor = System.Drawing.SystemColors.Info;
      this.panel3.Name = "panel3";
      // 
      // provided_LED15
      // 
      resources.ApplyResources(this.provided_LED15, "provided_LED15");
      this.provided_LED15.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED15.Bit = 21;
      this.provided_LED15.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED15.Name = "provided_LED15";
      // 
      // provided_LED14
      // 
      resources.ApplyResources(this.provided_LED14, "provided_LED14");
      this.provided_LED14.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED14.Bit = 24;
      this.provided_LED14.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED14.Name = "provided_LED14";
      // 
      // provided_LED5
      // 
      resources.ApplyResources(this.provided_LED5, "provided_LED5");
      this.provided_LED5.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED5.Bit = 14;
      this.provided_LED5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED5.Name = "provided_LED5";
      // 
      // provided_LED6
      // 
      resources.ApplyResources(this.provided_LED6, "provided_LED6");
      this.provided_LED6.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED6.Bit = 13;
      this.provided_LED6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED6.InverseLogic = true;
      this.provided_LED6.Name = "provided_LED6";
      // 
      // panel4
      // 
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.BackColor = System.Drawing.SystemColors.Control;
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Controls.Add(this.provided_LED7);
      this.panel4.ForeColor = System.Drawing.SystemColors.Info;
      this.panel4.Name = "panel4";
      // 
      // provided_LED7
      // 
      resources.ApplyResources(this.provided_LED7, "provided_LED7");
      this.provided_LED7.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED7.Bit = 9;
      this.provided_LED7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED7.Name = "provided_LED7";
      // 
      // panel6
      // 
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.BackColor = System.Drawing.SystemColors.Control;
      this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel6.Controls.Add(this.provided_LED8);
      this.panel6.Controls.Add(this.provided_LED9);
      this.panel6.ForeColor = System.Drawing.SystemColors.Info;
      this.panel6.Name = "panel6";
      // 
      // provided_LED8
      // 
      resources.ApplyResources(this.provided_LED8, "provided_LED8");
      this.provided_LED8.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED8.Bit = 16;
      this.provided_LED8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED8.Name = "provided_LED8";
      // 
      // provided_LED9
      // 
      resources.ApplyResources(this.provided_LED9, "provided_LED9");
      this.provided_LED9.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED9.Bit = 15;
      this.provided_LED9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED9.Name = "provided_LED9";
      // 
      // QuitError_button
      // 
      resources.ApplyResources(this.QuitError_button, "QuitError_button");
      this.QuitError_button.BackColor = System.Drawing.SystemColors.Control;
      this.QuitError_button.Name = "QuitError_button";
      this.QuitError_button.UseVisualStyleBackColor = false;
      this.QuitError_button.Click += new System.EventHandler(this.QuitError_button_Click);
      // 
      // Device_label
      // 
      resources.ApplyResources(this.Device_label, "Device_label");
      this.Device_label.BackColor = System.Drawing.SystemColors.Control;
      this.Device_label.ImageList = this.imageList1;
      this.Device_label.Name = "Device_label";
      // 
      // imageList1
      // 
      this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      resources.ApplyResources(this.imageList1, "imageList1");
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.BackColor = System.Drawing.SystemColors.Control;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.provided_LED1);
      this.panel1.Controls.Add(this.provided_LED2);
      this.panel1.ForeColor = System.Drawing.SystemColors.Info;
      this.panel1.Name = "panel1";
      // 
      // provided_LED1
      // 
      resources.ApplyResources(this.provided_LED1, "provided_LED1");
      this.provided_LED1.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED1.Bit = 10;
      this.provided_LED1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED1.Name = "provided_LED1";
      // 
      // provided_LED2
      // 
      resources.ApplyResources(this.provided_LED2, "provided_LED2");
      this.provided_LED2.BackColor = System.Drawing.SystemColors.Control;
      this.provided_LED2.Bit = 11;
      this.provided_LED2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.provided_LED2.Name = "provided_LED2";
      // 
      // ErrorState
      // 
      resources.ApplyResources(this.ErrorState, "ErrorState");
      this.ErrorState.BackColor = System.Drawing.SystemColors.Control;
      this.ErrorState.Bit = 3;
      this.ErrorState.Blink = true;
      this.ErrorState.Name = "ErrorState";
      // 
      // timer1
      // 
      this.timer1.Interval = 1000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // contextMenuStrip1
      // 
      resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
      // 
      // showErrorDialogOnDeviceErrorStateToolStripMenuItem
      // 
      resources.ApplyResources(this.showErrorDialogOnDeviceErrorStateToolStripMenuItem, "showErrorDialogOnDeviceErrorStateToolStripMenuItem");
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckOnClick = true;
      this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Name = "showErrorDialogOnDeviceErrorStateToolStripMenuItem";
      // 
      // Safety_ComplexDeviceState
      // 
      resources.ApplyResources(this, "$this");
      this.DesignedBy = "Alex Example";
      this.DesignedFor = "ServoOne Safety";
      this.Guid = new System.Guid("e9fa061e-3fa9-40b4-91b6-07cc8c4bb33e");
      this.Name = "Safety_ComplexDeviceState";
      this.Controls.SetChildIndex(this.Content_panel, 0);
      this.Content_panel.ResumeLayout(false);
      this.subParaProviderPanel1.ResumeLayout(false);
      this.subParaProviderPanel4.ResumeLayout(false);
      this.subParaProviderPanel3.ResumeLayout(false);
      this.subParaProviderPanel2.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

  }
}
