/*
 * A parameter screen that shows one of two optional I/O panels, chosen by a hardware option
 * parameter read from the device's parameter set. When built from a group, it creates the controls
 * and binds the ParaView. It then finds the device and its first parameter set, starts a timer
 * controller and runs the check once. Each timer tick stops the timer, runs the check again,
 * reports any exception and restarts the timer. After the view shuts down, the timer is stopped
 * and set to null, so later ticks return at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  public partial class DigitalInputs : SignedAppli
  {
    public enum ParameterList : int
    {
      /// <summary>
      /// Parameter number read as the hardware option: a value of 12 shows DIO_panel, 13 shows
      /// MIO_panel, and any other value hides both.
      /// </summary>
      DV_HwOptionX12ID                      = 53,
    }

    IParaDevice device;
    IParaSet paraSet;
    ITimerController ActivateAllowedTimer = null;

    //*****************************************************************
    // Public interface
    //*****************************************************************


    // Constructor needed by visual designer
    public DigitalInputs()
      : base()
    {
      this.Guid  = new Guid("07c3b94c-b39a-4d49-8bd3-a5b14c565491");
      this.Description = "Configuration of digital inputs";
      this.DesignedBy  = "Alex Example";
      this.DesignedFor  = "ServoOne";
      InitializeComponent();
    }

    public DigitalInputs(IDmObject group)
      : base(group)
    {
      init();
    }

    /// <summary>
    /// args[0] names a child of the current project; an empty array throws before the group
    /// constructor runs.
    /// </summary>
    public DigitalInputs(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    //*****************************************************************
    // Private Implementation
    //*****************************************************************

    // actions to do when application is initialized
    private void init()
    {

      InitializeComponent();

      // Assign paraview panel control
      base.ParaView = this.paraView1;
      this.paraView1.ParentControl = this;
      this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;
      // init starts here
      GetActualDevice();
      // Must follow GetActualDevice, because GetParaSet dereferences device.
      GetParaSet();

      // The timer is started before the first check; a failing first check closes it again
      // before the error is passed on.
      ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();

      try
      {
        CheckTeckOptions();
      }
      catch
      {
        ActivateAllowedTimer.Close();
        ActivateAllowedTimer = null;
        throw;
      }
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
      device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    void GetParaSet()
    {
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }

    private void CheckTeckOptions()
    {
      long hwOption = paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].AsInt;
      Point location = callParaAppli_HyperText1.Location;

      // The shown panel is placed relative to the hyperlink control: a hyperlink at (100, 50) puts
      // the panel at (91, 84).
      location.X -= 9;
      location.Y += 34;

      if (hwOption == 12)
      {
        DIO_panel.Location = location;
        DIO_panel.Visible = true;
        MIO_panel.Visible = false;
      }
      else if (hwOption == 13)
      {
        MIO_panel.Location = location;
        MIO_panel.Visible = true;
        DIO_panel.Visible = false;
      }
      else
      {
        DIO_panel.Visible = false;
        MIO_panel.Visible = false;
      }
    }

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // If Stop() returns false, this tick is skipped. Otherwise the timer stays stopped while the
      // check and any error dialog run, and the finally block starts it again.
      if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
        return;

      try
      {
        CheckTeckOptions();
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        // Checked again because AfterShutDown may have cleared the timer while the check or the
        // error dialog was running.
        if (ActivateAllowedTimer != null)
          ActivateAllowedTimer.Start();
      }
    }
  }
}
