/*
 * Shows the state of digital input bits in a parameter panel. When built from a data-model object,
 * it links its view, finds the owning device and that device's parameter set, and starts a
 * repeating check timer. The object constructor runs InitializeComponent before init, because init
 * needs the view and timer that the designer code creates. AfterShutDown stops and drops the timer
 * controller, and the tick handler restarts the controller only while that reference is still set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.DigitalScope;


namespace Vendor.DriveServiceTool.SE.ZalleZa
{
  public partial class IoStateDigitalInputs : SingedSimpleAppli
  {
    //--------------------------------------------------------------------------

    /// <summary>
    /// Parameter List definition
    /// </summary>
    public enum ParameterList : int
    {
      DV_HwOptionX12ID = 53,            // [-] , DV_HwOptionX12ID
    }

    private IParaDevice _device = null;
    private IParaSet _paraSet = null;

    private ITimerController _activateAllowedTimer;


    /// <summary>
    /// InitializeComponent runs after these assignments, so any property the designer code also
    /// sets, such as Guid and Description, ends with the designer's value. This constructor never
    /// calls init, so no device is linked and no timer starts.
    /// </summary>
    public IoStateDigitalInputs()
      : base()
    {
      Guid = new Guid("8220d0fb-4d0c-4764-876c-acf4f0d94340");
      Description = "Status of digital inputs";
      DesignedBy = "Alex Miller"; //$NON-NLS$
      DesignedFor = "SmartEnergy"; //$NON-NLS$
      InitializeComponent();
    }

    public IoStateDigitalInputs(IDmObject obj)
      : base(obj)
    {
      InitializeComponent();
      this.init();
    }

    /// <summary>
    /// args[0] names the child of the current project to open. An empty array throws
    /// IndexOutOfRangeException before any control is built.
    /// </summary>
    public IoStateDigitalInputs(string[] args)
      : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
    {
      // nothing to do here
    }

    private void init()
    {
      this.ParaView = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

      this.GetActualDevice();
      // Must follow GetActualDevice, since it searches below the device stored in _device.
      this.GetParaSet();

      _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      _activateAllowedTimer.Start();
    }

    private void paraView1_AfterShutDown(IParaView view)
    {
      if (_activateAllowedTimer != null)
      {
        _activateAllowedTimer.Stop();
        _activateAllowedTimer = null;
      }
    }

    /// <summary>
    /// Gets the Signed Actual Device from the Type of IParaDevice Object Search.
    /// </summary>
    private void GetActualDevice()
    {
      this._device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;

    }

    private void GetParaSet()
    {
      this._paraSet = (((IDmObject)_device).SearchFirst(typeof(IParaSet))) as IParaSet;
    }

    /// <summary>
    /// Stops the controller first and returns when the controller is null or Stop reports false.
    /// The finally block restarts it unless AfterShutDown cleared the reference in the meantime.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      if ((_activateAllowedTimer == null) || (!_activateAllowedTimer.Stop()))
        return;

      try
      {

      }
      finally
      {
        if (_activateAllowedTimer != null)
          _activateAllowedTimer.Start();
      }


    }

    private void provided_IO2_Load(object sender, EventArgs e)
    {

    }
  }
}
