/*
 * Shows the state of the nearest parameter device above this control's parameter set, adds the
 * current error's description while the device reports an error, and offers buttons for an error
 * history dialog and for clearing the error. The constructors run Initialize for designer setup
 * and context-menu merging, then Init, which finds the device and starts a timer controller. Each
 * tick polls the device, refreshes the label and quit button, and restarts the controller. Close
 * shuts that controller down.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;

using Vendor.DriveServiceTool.SO8Kernel;

using C1.Win.C1Command;

namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
  public partial class PSU_NewDeviceState : SingedSimpleAppli
  {
    IParaDevice device;
    ITimerController Timer;
    bool deviceInErrorState = false;

    #region CTOR

    public PSU_NewDeviceState()
    {
      Initialize();
    }

    public PSU_NewDeviceState(IDmObject obj)
      : base(obj)
    {
      // A null object skips both Initialize and Init, so nothing is set up.
      if (obj == null)
        return;

      Initialize();
      Init();
    }

    /// <summary>
    /// args[0] is looked up as a child of the project, and the result goes to the object
    /// constructor.
    /// </summary>
    public PSU_NewDeviceState(string[] args) 
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }


    void Initialize()
    {
      InitializeComponent();
      // The order is this control's own menu item, then a separator, then the base menu's items.
      contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
      // Adding a ToolStripItem to another strip removes it from its current owner, so the base
      // items are first copied to an array rather than enumerated live.
      var items = new ToolStripItem[base.ContextMenuStrip.Items.Count];
      base.ContextMenuStrip.Items.CopyTo(items, 0);
      foreach (var item in items)
        contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, item);
      this.ContextMenuStrip = contextMenuStrip1;
      this.ParaView = this.paraView1;
      this.ParaView.ParentControl = this;
    }

    void Init()
    {
      try
      {
        // timer1 is disabled first, so ticks start only when the controller is enabled at the end.
        timer1.Enabled = false;
        ErrorState.OnColor = LabeledLED.LED_Colors.LED_Red;
        ErrorState.OffColor = LabeledLED.LED_Colors.LED_Green;
        imageList1.Images.Clear();
        imageList1.Images.Add(ServoOne.LargeIcon_static);
        Device_label.ImageIndex = 0;
        // iterate upwards:
        device = this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;

        new ToolTip()
        {
          ToolTipIcon = ToolTipIcon.Info,
          ToolTipTitle = device.ToString(),
          UseAnimation = false,
          UseFading = false,
          IsBalloon = true,
          InitialDelay = 0,
          AutoPopDelay = 6000
        }.SetToolTip(Device_label, String.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}",
                                                    device.RootPath, device.SwVersionString, device.ID_VendorName));
        // Any exception before this line is shown and leaves Timer null, so every tick returns at
        // once.
        Timer = BService.Instance.GetTimerController(timer1, this);
        Timer.Enabled = true;
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }
    #endregion

    private void ErrorStack_button_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      ErrorHistoryDialog dlg = null;
      try
      {
        dlg = new ErrorHistoryDialog(device);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        Cursor = Cursors.Default;
      }
      // dlg is null only if constructing it threw.
      if (dlg == null)
        return;
      // The dialog is shown after the wait cursor is reset, so the cursor is normal while the
      // modal dialog is open; it is released when it closes.
      using (dlg)
        dlg.ShowDialog(this.FindForm());
    }

    private void QuitError_button_Click(object sender, EventArgs e)
    {
      try
      {
        // Writing false asks the device to clear its error; failures are shown, not thrown.
        device.ErrorState = false;
      }
      catch (Exception ex) { BService.Instance.ShowException(ex, this); }
    }

    #region TIMER
    private void timer1_Tick(object sender, EventArgs e)
    {
      if (Timer == null)
      {
        return;
      }
      // This return comes before the try, so the finally block does not restart the controller.
      if (Timer.Stop() == false)
      {
        return;
      }

      try
      {
        device.DeviceState_UpdateAnyTime();
        device.ErrorState_UpdateAnyTime();
        this.State_label.Text = device.DeviceState_Cached;

        if (device.ErrorState_Cached == true)
        {
          deviceInErrorState = true;
          device.ActualError_UpdateAnyTime();
          this.State_label.Text += ": " + device.ActualError_Cached.Description;
          // The quit button is usable only while the device is online.
          QuitError_button.Enabled = device.Online;
        }
        else
        {
          // On the first error-free tick after an error, the dialog menu option is checked again.
          if (deviceInErrorState == true)
          {
            deviceInErrorState = false;
            showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
          }
          QuitError_button.Enabled = false;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        // Close may have set Timer to null during the tick.
        if (Timer != null)
          Timer.Start();
      }

    }
    #endregion

    public override void Close()
    {
      base.Close();
      if (Timer != null)
      {
        Timer.Close();
        // Nulling Timer makes any later tick return at the first check.
        Timer = null;
      }
      return;
    }

    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      base.ContextMenuStrip1_Opening(sender, e);
    }
  }
}
