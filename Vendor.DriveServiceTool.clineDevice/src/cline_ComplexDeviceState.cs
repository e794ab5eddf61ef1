/*
 * Shows a drive device's state in a docked panel. Construction builds the layout, merges the base
 * context menu into this panel's own menu, locates the device and its parameter set, and starts a
 * timer controller. On each tick the controller is paused while the code polls the device state
 * and, during an error, the error description. It also updates the quit-error button and the
 * data-set label, then restarts the controller. Close shuts the controller down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
  public class cline_ComplexDeviceState : SingedSimpleAppli
  {
    private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet;
    /// <summary>
    /// CDSAC is a parameter number: element 0 of that parameter decides which data-set label is
    /// shown.
    /// </summary>
    public enum ParameterList
    {
      CDSAC = 650
    }
    /// <summary>
    /// Set twice in Init; the value that stays is the one found by searching backward from
    /// LinkObject.
    /// </summary>
    private Vendor.DriveServiceTool.Interfaces.IParaDevice device;
    /// <summary>
    /// Wraps timer1; it stays null in the parameterless constructor and after Close, so timer1_Tick
    /// returns at once.
    /// </summary>
    private ITimerController Timer;
    private SubParaProviderPanel subParaProviderPanel1;
    private ParaView paraView1;
    private Panel panel1;
    private Panel panel3;
    private Provided_LED provided_LED5;
    private Provided_LED provided_LED6;
    private Panel panel4;
    private Provided_LED provided_LED7;
    private Label Device_label;
    private Provided_LED ErrorState;
    private ImageList imageList1;
    private Button QuitError_button;
    private Provided_LED provided_LED1;
    private Provided_LED provided_LED2;
    private System.Windows.Forms.Timer timer1;
    private Label State_label;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
    /// <summary>
    /// Latches true on error ticks, so the first non-error tick afterwards re-checks the dialog
    /// menu item.
    /// </summary>
    private bool deviceInErrorState = false;
    private IContainer components;
    private CallParaAppli_Button callParaAppli_Button1;
    private Label activeDataSet_label;
    private Label label1;
    private Panel panel2;
    private Provided_LED provided_LED3;
    private Provided_LED provided_LED8;
    private Provided_LED provided_LED4;
    private Provided_LED provided_LED9;
    private SubParaProviderPanel subParaProviderPanel3;
    private Panel panel9;
    private Provided_LED provided_LED16;
    private Provided_LED provided_LED19;
    private Provided_LED provided_LED20;
    private Provided_LED provided_LED21;
    private Provided_LED provided_LED22;
    private SubParaProviderPanel subParaProviderPanel2;
    private Panel panel5;
    private Provided_LED provided_LED10;
    private Provided_LED provided_LED11;
    private Provided_LED provided_LED12;
    private Panel panel6;
    private Provided_LED provided_LED14;
    private Provided_LED provided_LED15;
    private Panel panel8;
    private Provided_LED provided_LED17;
    private Provided_LED provided_LED18;

    #region Constructors etc
    /// <summary>
    /// Builds only the layout: no device lookup and no timer controller.
    /// </summary>
    public cline_ComplexDeviceState()
		{
		Initialize();
      }
    /// <summary>
    /// A null obj returns before Initialize, so no child controls are created.
    /// </summary>
    public cline_ComplexDeviceState( IDmObject obj ) : base(obj)
    {
      if( obj == null ) return;
      Initialize();
      Init();
    }
    /// <summary>
    /// args[0] is the name passed to Project.ChildAt; an empty array throws
    /// IndexOutOfRangeException.
    /// </summary>
    public cline_ComplexDeviceState( string [] args ) : this (Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
    {
    }
    private void Initialize()
    {
      InitializeComponent ();

      contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
      // Base items are copied to an array first, because inserting a ToolStripItem into another
      // strip removes it from its current collection, which would change that collection during
      // enumeration.
      ToolStripItem [] items = new ToolStripItem[base.ContextMenuStrip.Items.Count];
      base.ContextMenuStrip.Items.CopyTo(items,0);
      foreach (ToolStripItem item in items)
      {
        contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count,item);
      }

      ContextMenuStrip = contextMenuStrip1;
      ParaView = paraView1;
      ParaView.ParentControl = this;
    }
    private void Init()
    {
      try
      {
        timer1.Enabled= false;
        ErrorState.OnColor=Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
        ErrorState.OffColor=Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Green;

        imageList1.Images.Clear();
        imageList1.Images.Add(OEM.belsabexDevice50x60);
        Device_label.ImageIndex=0;

        // GetParaSet reads device, so it must follow GetActualDevice; if device is null, the
        // exception is caught below and the timer is never started.
        device = ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        GetActualDevice();
        GetParaSet();

        CheckDataSetParameter();

        // The tooltip is created with components, so it is disposed together with them.
        ToolTip deviceInfo = new ToolTip(components){ToolTipIcon = ToolTipIcon.Info, ToolTipTitle = device.ToString(), UseAnimation = false, UseFading = false, IsBalloon=true, InitialDelay = 0, AutoPopDelay = 6000};
        deviceInfo.SetToolTip(Device_label,String.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}",device.RootPath,device.SwVersionString,device.ID_VendorName));
        // The controller is enabled last, so ticks only run once device and paraSet are set.
        Timer = BService.Instance.GetTimerController(timer1, this);
        Timer.Enabled = true;
      }
      catch( Exception exc )
      {
        BService.Instance.ShowException( exc, this );
      }
    }
    private void GetActualDevice()
    {
      device = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
    }
    private void GetParaSet()
    {
      paraSet = device.SearchFirst (typeof(Vendor.DriveServiceTool.Interfaces.IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet;
    }
    /// <summary>
    /// On any exception both data-set labels are hidden, and no code here makes them visible again.
    /// </summary>
    private void CheckDataSetParameter()
    {
      try
      {
        if(this.label1 == null)
          {
          return;
          }
        // Zero gives "CDS 1"; any other value, for example 1, gives "CDS 2".
        if(this.ParaSet.Parameter((uint)ParameterList.CDSAC)[0].DirectAsInt == 0)
        {
          this.label1.Text = "CDS 1";
        }
        else
        {
          this.label1.Text = "CDS 2";
        }
      }
      catch(Exception ex)
      {
        string errText = ex.Message;
        this.label1.Visible = false;
        this.activeDataSet_label.Visible = false;
      }
    }
    private void ErrorStack_button_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      ErrorHistoryDialog form = null;
      try
      {
        // The finally block restores the cursor whether construction succeeds or fails; a failure
        // returns before any dialog opens.
        form = new ErrorHistoryDialog(device);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
        return;
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
      // Shown modally over the containing form, then disposed when the using block ends.
      using (form)
        form.ShowDialog(this.FindForm());
    }
    void QuitError_button_Click(object sender, EventArgs e)
    {
      try
      {
        // Exceptions from clearing the flag are shown, not rethrown.
        device.ErrorState= false;
      }
      catch(Exception exc)
      {
        BService.Instance.ShowException(exc,this);
      }
    }
    void timer1_Tick(object sender, EventArgs e)
    {
        // The early return skips the finally block; on every other path the finally restarts the
        // controller, even after an exception.
        if (Timer == null || Timer.Stop() == false) return;
        try
        {
            CheckDataSetParameter();

            device.DeviceState_UpdateAnyTime();
            State_label.Text = device.DeviceState_Cached;

            if (device.ErrorState_Cached == true)
            {
                // get the error stack
                device.ActualError_UpdateAnyTime();

                deviceInErrorState = true;

                // For example, state "S" with description "D" gives "S: D".
                State_label.Text += ": " + device.ActualError_Cached.Description;
                // Acknowledging an error is only possible while the device is online.
                QuitError_button.Enabled = device.Online;

                if (showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked && device.Online)
                {
                }
            }
            else
            {
                if (deviceInErrorState)
                {
                    deviceInErrorState = false;
                    // Resets the option to checked once the device leaves the error state.
                    showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
                }
                QuitError_button.Enabled = false;
            }
          CheckDataSetParameter();
        }
        catch (Exception exc)
        {
            BService.Instance.ShowException(exc, this);
        }
        finally
        {
            if (Timer != null)
                Timer.Start();
        }
    }

    public override void Close()
    {
      base.Close();
      if( Timer != null )
      {
        // base.Close runs first; nulling Timer makes later ticks return immediately.
        Timer.Close();
        Timer = null;
               }
    }
    #endregion

    #region Windows
    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      base.ContextMenuStrip1_Opening(sender,e);
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          // components holds imageList1, timer1, contextMenuStrip1 and the device tooltip.
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Three sub-parameter panels bound to parameters 410, 232 and 237 hold the bit LEDs, and each
    /// LED's Bit selects its bit. timer1 ticks every 1000 ms into timer1_Tick, and the quit button
    /// is wired to QuitError_button_Click.
    /// </summary>
    private void InitializeComponent()
    {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cline_ComplexDeviceState));
          this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
          this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
          this.panel9 = new System.Windows.Forms.Panel();
          this.provided_LED16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED20 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED21 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED22 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.panel2 = new System.Windows.Forms.Panel();
          this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
          this.panel5 = new System.Windows.Forms.Panel();
          this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.panel6 = new System.Windows.Forms.Panel();
          this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.panel8 = new System.Windows.Forms.Panel();
          this.provided_LED17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED18 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.label1 = new System.Windows.Forms.Label();
          this.activeDataSet_label = new System.Windows.Forms.Label();
          this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
          this.State_label = new System.Windows.Forms.Label();
          this.panel3 = new System.Windows.Forms.Panel();
          this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.panel4 = new System.Windows.Forms.Panel();
          this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.QuitError_button = new System.Windows.Forms.Button();
          this.Device_label = new System.Windows.Forms.Label();
          this.imageList1 = new System.Windows.Forms.ImageList(this.components);
          this.panel1 = new System.Windows.Forms.Panel();
          this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.ErrorState = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
          this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
          this.timer1 = new System.Windows.Forms.Timer(this.components);
          this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.showErrorDialogOnDeviceErrorStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.Content_panel.SuspendLayout();
          this.subParaProviderPanel1.SuspendLayout();
          this.subParaProviderPanel3.SuspendLayout();
          this.panel9.SuspendLayout();
          this.panel2.SuspendLayout();
          this.subParaProviderPanel2.SuspendLayout();
          this.panel5.SuspendLayout();
          this.panel6.SuspendLayout();
          this.panel8.SuspendLayout();
          this.panel3.SuspendLayout();
          this.panel4.SuspendLayout();
          this.panel1.SuspendLayout();
          this.contextMenuStrip1.SuspendLayout();
          this.SuspendLayout();
          // 
          // Content_panel
          // 
          this.Content_panel.Controls.Add(this.paraView1);
          this.Content_panel.Controls.Add(this.subParaProviderPanel1);
          resources.ApplyResources(this.Content_panel, "Content_panel");
          // 
          // subParaProviderPanel1
          // 
          resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
          this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
          this.subParaProviderPanel1.Controls.Add(this.subParaProviderPanel3);
          this.subParaProviderPanel1.Controls.Add(this.panel2);
          this.subParaProviderPanel1.Controls.Add(this.subParaProviderPanel2);
          this.subParaProviderPanel1.Controls.Add(this.label1);
          this.subParaProviderPanel1.Controls.Add(this.activeDataSet_label);
          this.subParaProviderPanel1.Controls.Add(this.callParaAppli_Button1);
          this.subParaProviderPanel1.Controls.Add(this.State_label);
          this.subParaProviderPanel1.Controls.Add(this.panel3);
          this.subParaProviderPanel1.Controls.Add(this.panel4);
          this.subParaProviderPanel1.Controls.Add(this.QuitError_button);
          this.subParaProviderPanel1.Controls.Add(this.Device_label);
          this.subParaProviderPanel1.Controls.Add(this.panel1);
          this.subParaProviderPanel1.Controls.Add(this.ErrorState);
          this.subParaProviderPanel1.F1Enable = true;
          this.subParaProviderPanel1.IdPara = "410";
          this.subParaProviderPanel1.IdSubPara = "0";
          this.subParaProviderPanel1.Name = "subParaProviderPanel1";
          this.subParaProviderPanel1.ParaId = ((uint)(410u));
          this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
          this.subParaProviderPanel1.Timer_ms = 300;
          this.subParaProviderPanel1.ToolTipEnable = true;
          // 
          // subParaProviderPanel3
          // 
          resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
          this.subParaProviderPanel3.BackColor = System.Drawing.SystemColors.Control;
          this.subParaProviderPanel3.Controls.Add(this.panel9);
          this.subParaProviderPanel3.F1Enable = true;
          this.subParaProviderPanel3.IdPara = "232";
          this.subParaProviderPanel3.IdSubPara = "0";
          this.subParaProviderPanel3.Name = "subParaProviderPanel3";
          this.subParaProviderPanel3.ParaId = ((uint)(232u));
          this.subParaProviderPanel3.ParaSubId = ((uint)(0u));
          this.subParaProviderPanel3.Timer_ms = 300;
          this.subParaProviderPanel3.ToolTipEnable = true;
          // 
          // panel9
          // 
          resources.ApplyResources(this.panel9, "panel9");
          this.panel9.BackColor = System.Drawing.SystemColors.Control;
          this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.panel9.Controls.Add(this.provided_LED16);
          this.panel9.Controls.Add(this.provided_LED19);
          this.panel9.Controls.Add(this.provided_LED20);
          this.panel9.Controls.Add(this.provided_LED21);
          this.panel9.Controls.Add(this.provided_LED22);
          this.panel9.Name = "panel9";
          // 
          // provided_LED16
          // 
          resources.ApplyResources(this.provided_LED16, "provided_LED16");
          this.provided_LED16.Bit = 7;
          this.provided_LED16.Name = "provided_LED16";
          // 
          // provided_LED19
          // 
          resources.ApplyResources(this.provided_LED19, "provided_LED19");
          this.provided_LED19.Bit = 4;
          this.provided_LED19.Name = "provided_LED19";
          // 
          // provided_LED20
          // 
          resources.ApplyResources(this.provided_LED20, "provided_LED20");
          this.provided_LED20.Bit = 3;
          this.provided_LED20.Name = "provided_LED20";
          // 
          // provided_LED21
          // 
          resources.ApplyResources(this.provided_LED21, "provided_LED21");
          this.provided_LED21.Bit = 6;
          this.provided_LED21.Name = "provided_LED21";
          // 
          // provided_LED22
          // 
          resources.ApplyResources(this.provided_LED22, "provided_LED22");
          this.provided_LED22.Bit = 5;
          this.provided_LED22.Name = "provided_LED22";
          // 
          // panel2
          // 
          resources.ApplyResources(this.panel2, "panel2");
          this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.panel2.Controls.Add(this.provided_LED9);
          this.panel2.Controls.Add(this.provided_LED8);
          this.panel2.Controls.Add(this.provided_LED4);
          this.panel2.Controls.Add(this.provided_LED3);
          this.panel2.Name = "panel2";
          // 
          // provided_LED9
          // 
          resources.ApplyResources(this.provided_LED9, "provided_LED9");
          this.provided_LED9.Bit = 5;
          this.provided_LED9.Name = "provided_LED9";
          // 
          // provided_LED8
          // 
          resources.ApplyResources(this.provided_LED8, "provided_LED8");
          this.provided_LED8.Bit = 6;
          this.provided_LED8.Name = "provided_LED8";
          // 
          // provided_LED4
          // 
          resources.ApplyResources(this.provided_LED4, "provided_LED4");
          this.provided_LED4.Bit = 4;
          this.provided_LED4.Name = "provided_LED4";
          // 
          // provided_LED3
          // 
          resources.ApplyResources(this.provided_LED3, "provided_LED3");
          this.provided_LED3.Bit = 12;
          this.provided_LED3.Name = "provided_LED3";
          // 
          // subParaProviderPanel2
          // 
          resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
          this.subParaProviderPanel2.BackColor = System.Drawing.SystemColors.Control;
          this.subParaProviderPanel2.Controls.Add(this.panel5);
          this.subParaProviderPanel2.Controls.Add(this.panel6);
          this.subParaProviderPanel2.Controls.Add(this.panel8);
          this.subParaProviderPanel2.F1Enable = true;
          this.subParaProviderPanel2.IdPara = "237";
          this.subParaProviderPanel2.IdSubPara = "0";
          this.subParaProviderPanel2.Name = "subParaProviderPanel2";
          this.subParaProviderPanel2.ParaId = ((uint)(237u));
          this.subParaProviderPanel2.ParaSubId = ((uint)(0u));
          this.subParaProviderPanel2.Timer_ms = 300;
          this.subParaProviderPanel2.ToolTipEnable = true;
          // 
          // panel5
          // 
          resources.ApplyResources(this.panel5, "panel5");
          this.panel5.BackColor = System.Drawing.SystemColors.Control;
          this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.panel5.Controls.Add(this.provided_LED10);
          this.panel5.Controls.Add(this.provided_LED11);
          this.panel5.Controls.Add(this.provided_LED12);
          this.panel5.Name = "panel5";
          // 
          // provided_LED10
          // 
          resources.ApplyResources(this.provided_LED10, "provided_LED10");
          this.provided_LED10.Bit = 4;
          this.provided_LED10.Name = "provided_LED10";
          // 
          // provided_LED11
          // 
          resources.ApplyResources(this.provided_LED11, "provided_LED11");
          this.provided_LED11.Bit = 7;
          this.provided_LED11.Name = "provided_LED11";
          // 
          // provided_LED12
          // 
          resources.ApplyResources(this.provided_LED12, "provided_LED12");
          this.provided_LED12.Bit = 2;
          this.provided_LED12.Name = "provided_LED12";
          // 
          // panel6
          // 
          resources.ApplyResources(this.panel6, "panel6");
          this.panel6.BackColor = System.Drawing.SystemColors.Control;
          this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.panel6.Controls.Add(this.provided_LED14);
          this.panel6.Controls.Add(this.provided_LED15);
          this.panel6.ForeColor = System.Drawing.SystemColors.Info;
          this.panel6.Name = "panel6";
          // 
          // provided_LED14
          // 
          resources.ApplyResources(this.provided_LED14, "provided_LED14");
          this.provided_LED14.BackColor = System.Drawing.SystemColors.Control;
          this.provided_LED14.Bit = 6;
          this.provided_LED14.ForeColor = System.Drawing.SystemColors.ControlText;
          this.provided_LED14.Name = "provided_LED14";
          // 
          // provided_LED15
          // 
          resources.ApplyResources(this.provided_LED15, "provided_LED15");
          this.provided_LED15.BackColor = System.Drawing.SystemColors.Control;
          this.provided_LED15.Bit = 5;
          this.provided_LED15.ForeColor = System.Drawing.SystemColors.ControlText;
          this.provided_LED15.Name = "provided_LED15";
          // 
          // panel8
          // 
          resources.ApplyResources(this.panel8, "panel8");
          this.panel8.BackColor = System.Drawing.SystemColors.Control;
          this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.panel8.Controls.Add(this.provided_LED17);
          this.panel8.Controls.Add(this.provided_LED18);
          this.panel8.ForeColor = System.Drawing.SystemColors.Info;
          this.panel8.Name = "panel8";
          // 
          // provided_LED17
          // 
          resources.ApplyResources(this.provided_LED17, "provided_LED17");
          this.provided_LED17.BackColor = System.Drawing.SystemColors.Control;
          this.provided_LED17.Bit = 0;
          this.provided_LED17.ForeColor = System.Drawing.SystemColors.ControlText;
          this.provided_LED17.Name = "provided_LED17";
          // 
          // provided_LED18
          // 
          resources.ApplyResources(this.provided_LED18, "provided_LED18");
          this.provided_LED18.BackColor = System.Drawing.SystemColors.Control;
          this.provided_LED18.Bit = 1;
          this.provided_LED18.ForeColor = System.Drawing.SystemColors.ControlText;
          this.provided_LED18.Name = "provided_LED18";
          // 
          // label1
          // 
          resources.ApplyResources(this.label1, "label1");
          this.label1.Name = "label1";
          // 
          // activeDataSet_label
          // 
          resources.ApplyResources(this.activeDataSet_label, "activeDataSet_label");
          this.activeDataSet_label.Name = "activeDataSet_label";
          // 
          // callParaAppli_Button1
          // 
          resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
          this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
          this.callParaAppli_Button1.Guid = "39724166-ba23-46b1-b429-2e419852d3f0";
          this.callParaAppli_Button1.Name = "callParaAppli_Button1";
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
          this.panel3.Controls.Add(this.provided_LED5);
          this.panel3.Controls.Add(this.provided_LED6);
          this.panel3.ForeColor = System.Drawing.SystemColors.Info;
          this.panel3.Name = "panel3";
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
          this.provided_LED6.Bit = 15;
          this.provided_LED6.ForeColor = System.Drawing.SystemColors.ControlText;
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
          this.provided_LED7.Bit = 7;
          this.provided_LED7.ForeColor = System.Drawing.SystemColors.ControlText;
          this.provided_LED7.Name = "provided_LED7";
          this.provided_LED7.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Yellow;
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
          this.Device_label.BackColor = System.Drawing.SystemColors.Control;
          this.Device_label.ImageList = this.imageList1;
          resources.ApplyResources(this.Device_label, "Device_label");
          this.Device_label.Name = "Device_label";
          // 
          // imageList1
          // 
          this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
          resources.ApplyResources(this.imageList1, "imageList1");
          this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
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
          // cline_ComplexDeviceState
          // 
          this.BackColor = System.Drawing.SystemColors.ControlDark;
          this.Description = "Show complex drive status (enum and bits)";
          this.DesignedBy = "Max Sample";
          this.DesignedFor = "basic cline";
          this.Docked = true;
          this.Guid = new System.Guid("2ef7a912-9485-4626-aede-78723b8ac8ce");
          this.Name = "cline_ComplexDeviceState";
          resources.ApplyResources(this, "$this");
          this.Controls.SetChildIndex(this.Content_panel, 0);
          this.Content_panel.ResumeLayout(false);
          this.subParaProviderPanel1.ResumeLayout(false);
          this.subParaProviderPanel3.ResumeLayout(false);
          this.panel9.ResumeLayout(false);
          this.panel2.ResumeLayout(false);
          this.subParaProviderPanel2.ResumeLayout(false);
          this.panel5.ResumeLayout(false);
          this.panel6.ResumeLayout(false);
          this.panel8.ResumeLayout(false);
          this.panel3.ResumeLayout(false);
          this.panel4.ResumeLayout(false);
          this.panel1.ResumeLayout(false);
          this.contextMenuStrip1.ResumeLayout(false);
          this.ResumeLayout(false);
          this.PerformLayout();
    }
    #endregion
  }
}
