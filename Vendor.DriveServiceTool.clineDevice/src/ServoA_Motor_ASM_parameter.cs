using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
  /// <summary>
  /// This class manages the ServoA motor parameters
  /// </summary>
  public partial class ServoA_Motor_ASM_parameter : SignedAppli
  {

    private IParaDevice device;
    private IParaSet paraSet;

    private ITimerController ActivateAllowedTimer;

    /// <summary>
    /// Parameterless constructor sets the designer metadata only; it does not call init(), so no
    /// device, parameter set or timer is set up.
    /// </summary>
    public ServoA_Motor_ASM_parameter()
    {
      Guid = new Guid("64853fab-2bfa-489d-81ed-255c5d5aafa8");
      Description = "Entry mask for motor parameter for ServoA.";
      DesignedBy = "Max Sample";
      DesignedFor = "ServoA";
      InitializeComponent();
    }
    public ServoA_Motor_ASM_parameter(IDmObject group)
      : base(group)
    {
      init();
    }
    /// <summary>
    /// args[0] must exist; it names the project child used as the group.
    /// </summary>
    public ServoA_Motor_ASM_parameter(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    private void init()
    {
      InitializeComponent();
      ParaView = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += paraView1_AfterShutDown;
      // GetParaSet searches below the device found here, so this call must come first; a null
      // device makes GetParaSet throw.
      GetActualDevice(); // The actual device must be actualized to get the correct parameter description!!
      GetParaSet(); // This is like a current data set of parameters, that are set to the drive!
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
    }



    /// <summary>
    /// Shut down is called from the framework after the view is closed. 
    /// This is the place for clean up. 
    /// </summary>
    private void paraView1_AfterShutDown(IParaView view)
    {
      // Stops the periodic check after the view closes, so no tick restarts the timer later.
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }
    }

    private void GetActualDevice()
    {
      device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      
    }

    private void GetParaSet()
    {
      // we work with the current parameter dataset
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // Stop() doubles as a re-entrancy guard: if the timer is null or Stop() reports false, this
      // tick does nothing and the timer is not restarted.
      if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
      try
      {
       
      }
      finally
      {
        // Restarts the timer even if the body throws; the null check covers the case where
        // AfterShutDown cleared the timer during the tick.
        if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
      }
    }






  }
}
