/*
 * Runs an automatic-test mask for a drive: it finds the device and its parameter set, polls every
 * second whether the inertia test may start, and launches inertia and step-response tests through
 * TestSignalFunctions. The static _enhanced flag picks which panels are shown and is toggled by
 * enhanced_button. Init must run after the device fields are set, because it starts the timer
 * whose tick reads _paraSet and _device. Results of the inertia test come back through
 * SuccessEvent and FailEvent, which change label5's image and open a dialog. Closing the view
 * stops the timer for good by nulling its controller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
  /// <summary>Mask for automatic tests.</summary>
  public partial class AT_AutomaticTest : Vendor.DriveServiceTool.ParaApplications.SignedAppli
  {
    /// <summary>
    /// Maps readable names to drive parameter numbers; the timer reads EncMCon and MotType through
    /// it, and reads 121 as a literal.
    /// </summary>
    public enum ParameterList
      : int
    {
      MproInputState = 121,
      MotType        = 450,
      EncMCon        = 520,
      EncSCon        = 521,
      EncPCon        = 522
    }

    public enum MotTypeValue
      : int
    {
      Off = 0,
      Psm = 1,
      Asm = 2
    }

    private readonly IParaDevice _device;
    private readonly IParaSet _paraSet;
    /// <summary>
    /// Static, so one value is shared by every instance of this mask and is kept when a new mask is
    /// opened.
    /// </summary>
    private static bool _enhanced = false;
    /// <summary>
    /// Only this instance has SuccessEvent and FailEvent wired, so only tests run through it update
    /// label5.
    /// </summary>
    private readonly TestSignalFunctions _testSignalFunctions = new TestSignalFunctions();
    /// <summary>
    /// Set to null after shutdown; the tick handler treats null as a signal to stop polling.
    /// </summary>
    private ITimerController _activateAllowedTimer = null;
    private ICultureDictionary _dic;

    #region Minimal Appli Members

    /// <summary>
    ///  Constructor. Used from the PcWorks control catalog.
    ///  Do not change!
    /// </summary>
    public AT_AutomaticTest()
    {
      // InitializeComponent sets Guid and the descriptive properties again, so the designer's
      // values are the ones that remain.
      Guid = new System.Guid("497087E3-A43F-4e7f-AF35-0141D62FBE06");
      Description = "Mask to perform some automatic tests.";
      DesignedBy = "Max Sample";
      DesignedFor = "SmartEnergy";

      InitializeComponent();
    }

    /// <summary>
    /// Constructor. Called from project structure.
    /// </summary>
    public AT_AutomaticTest(IDmObject group) : base(group)
    {
      // Needs an IParaDevice above group; if none is found, _device is null and the next line
      // throws.
      _device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;

      Init();
    }

    /// <summary>
    /// Constructor. Called from start virtual controlcatalog control by user.
    /// </summary>
    public AT_AutomaticTest(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    #endregion Minimal Appli Members

    /// <summary>
    /// Looks the dictionary up again on every get, using the best match for the UI culture. Any
    /// exception or a null result gives a new BDictionary instead.
    /// </summary>
    public ICultureDictionary Dic
    {
      get
      {
        try
        {
          _dic =
            _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture)) as ICultureDictionary;
        }
        catch (Exception)
        {
          return new BDictionary();
        }

        return !(_dic == null) ? _dic : new BDictionary();
      }
    }

    /// <summary>The function garantees that the closing actions are performed.</summary>
    /// <param name="view"></param>
    private void paraView1_AfterShutDown(IParaView view)
    {
      // Nulling the controller makes any later tick return at once, and keeps its finally block
      // from restarting the timer.
      if (_activateAllowedTimer != null)
      {
        _activateAllowedTimer.Close();
        _activateAllowedTimer = null;
      }
    }

    ~AT_AutomaticTest()
    {
      if (_testSignalFunctions != null)
      {
        _testSignalFunctions.SuccessEvent -= SuccessEvent;
        _testSignalFunctions.FailEvent -= FailEvent;
      }
    }

    /// <summary>init all parameters</summary>
    private void Init()
    {
      // Must run first, because paraView1 and the timer component are created here.
      InitializeComponent();

      ParaView = this.paraView1;
      this.paraView1.ParentControl = this;
      this.paraView1.AfterShutDown += paraView1_AfterShutDown;

      // Wraps the designer timer, which has a 1000 ms interval; the tick handler stops and
      // restarts it through this controller.
      _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      _activateAllowedTimer.Start();

      label5.Image = GeneralRessources.Images.MinusGrey_32x32;
      // Applies the current static _enhanced value, which may have been set in another instance.
      showPanels();

      callParaAppli_ButtonSpeed.Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Speed_Control;
      callParaAppli_ButtonTorque.Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Torque;

      _testSignalFunctions.SuccessEvent += SuccessEvent;
      _testSignalFunctions.FailEvent += FailEvent;

      this.callParaAppli_ButtonTorque.Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Torque;
    }

    private void showPanels()
    {
      if (_enhanced == true)
      {
        // Label texts go through Dic, so they follow the device's culture dictionary.
        this.enhanced_button.Text = Dic.Translate("<< reduced");
      }
      else
      {
        this.enhanced_button.Text = Dic.Translate("enhanced >>");
      }
      this.not_enhanced_panel.Visible = !_enhanced;
      this.enhanced_panel.Visible = _enhanced;
      this.enhanced_panel2.Visible = _enhanced;
    }

    private void button2_Click(object sender, EventArgs e)
    {
      // Uses the shared instance, so the outcome reaches SuccessEvent or FailEvent.
      _testSignalFunctions.Init(_device);
      _testSignalFunctions.MotorInertiaTest();
    }

    /// <param name="obj">sender</param>
    /// <param name="ea">EventArgs</param>
    private void SuccessEvent(object obj, EventArgs ea)
    {
      this.label5.Image = GeneralRessources.Images.CheckGreen_32x32;
      ShowSuccessMessageBox();
    }

    /// <param name="obj">sender</param>
    /// <param name="ea">EventArgs</param>
    private void FailEvent(object obj, EventArgs ea)
    {
      this.label5.Image = GeneralRessources.Images.xRed_32x32;
      ShowFailMessageBox();
    }

    /// <param name="obj">sender</param>
    /// <param name="ea">EventArgs</param>
    private void AutomaticFunctionButton_CheckUserLevel(object obj, EventArgs ea)
    {
      // A global user level of 0 blocks the function by clearing RetVal and showing a note.
      if (BService.Instance.GlobalUserLevel < 1)
      {
        (obj as SubParaAutomaticFunctionButton).RetVal = false;
        MessageBox.Show(
          ((BService.Instance) as IRegisterService).MainForm as IWin32Window,
          Dic.Translate("to start manual mode you have to be at least in user level \"fitter\"!"),
          GeneralRessources.Text.Caption_Note,
          MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
      }
    }

    /// <param name="obj">sender</param>
    /// <param name="ea">EventArgs</param>
    private void AutomaticFunctionButton_ShowSecurityDialog(object obj, EventArgs ea)
    {
      SecurityNote sec = new SecurityNote(((BService.Instance) as IRegisterService).MainForm as IWin32Window);
      // Any result other than OK, including closing the dialog, clears RetVal.
      if (sec.ShowDialog() != System.Windows.Forms.DialogResult.OK)
      {
        (obj as SubParaAutomaticFunctionButton).RetVal = false;
      }
      sec.Dispose();
    }

    private void ShowSuccessMessageBox()
    {
      OKCancelDialog v_pcSuccessMessageBox;
      v_pcSuccessMessageBox = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                                                 GeneralRessources.Text.ActionSuccessfully,
                                                 GeneralRessources.Text.OK,
                                                 true,
                                                 GeneralRessources.Text.Cancel,
                                                 false,
                                                 GeneralRessources.Images.Info32x32);
      v_pcSuccessMessageBox.ShowDialog(this.FindForm());
      v_pcSuccessMessageBox.Dispose();
    }

    private void ShowFailMessageBox()
    {
      OKCancelDialog v_pcFailMessageBox;
      v_pcFailMessageBox = new OKCancelDialog(GeneralRessources.Text.Caption_Caution,
                                              GeneralRessources.Text.ActionNotSuccessfully,
                                              GeneralRessources.Text.OK,
                                              true,
                                              GeneralRessources.Text.Cancel,
                                              false,
                                              GeneralRessources.Images.Info32x32);
      v_pcFailMessageBox.ShowDialog(this.FindForm());
      v_pcFailMessageBox.Dispose();
    }

    /// <summary>
    /// Stop returning false, or a null controller, ends the tick without restarting the timer, so a
    /// tick never overlaps one still running.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // prevent reentering this timer several times while it is running
      if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
      {
        return;
      }

      try
      {
        //check if sensor active
        bool SensorActive = false;
        // Any nonzero value of EncMCon counts as an active sensor.
        uint fEncM = Convert.ToUInt32(_paraSet.Parameter(((int) ParameterList.EncMCon))[0].DirectAsDouble);
        if (fEncM != 0)
        {
          SensorActive = true;
        }

        // check if motor type active
        int fMotType = Convert.ToInt32(_paraSet.Parameter(((int) ParameterList.MotType))[0].DirectAsDouble);
        // Tests bit 0 of parameter 121; for example, 5 & 1 = 1 gives true, and 4 & 1 = 0 gives
        // false.
        bool fMotTypeActive = (1 == (1 & Convert.ToUInt32(_paraSet.Parameter(121)[0].DirectAsDouble)));

        bool Led_PM_Auto_Activated = _device.Online && _device.ControlMenuLocked == false &&
                                     _device.ControlMenuAllowed == true && 
                                     fMotTypeActive; // activate if menu not locked and menu allowed

        // button2 is enabled only when the device is online, the control menu is allowed and not
        // locked, bit 0 is set, the sensor is active, and the reduced view is shown.
        button2.Enabled = ((Led_PM_Auto_Activated == true) && (SensorActive == true) && _enhanced == false); // inertia measurement activation dependent on motortype and sensor activation
      }
      catch (Exception ex)
      {
        // An exception still reaches finally, so polling goes on.
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        if (_activateAllowedTimer != null)
        {
          _activateAllowedTimer.Start();
        }
      }
    }

    private void enhanced_button_Click(object sender, EventArgs e)
    {
      // Changes the static flag for all instances; the timer applies the new state to button2 on
      // its next tick.
      _enhanced = !_enhanced;
      showPanels();
    }


    private void inertiaTest_button_Click(object sender, EventArgs e)
    {
      // Passes null as the first argument, unlike button2, and uses the shared instance so its
      // events still fire.
      _testSignalFunctions.Init(null, _device);
      _testSignalFunctions.MotorInertiaTest();
    }


    private void torqueControlHelp_button_Click(object sender, EventArgs e)
    {
      ShowHelpSite("76555367-daa4-4c0c-8c02-b9e03cf0524c");
    }


    private void speedControlHelp_button_Click(object sender, EventArgs e)
    {
      ShowHelpSite("35b178a1-196d-46f6-afbb-fd3ae545aa5e");
    }


    private void ShowHelpSite(string strGuid)
    {
    }


    private void stepResponseSpeed_button_Click(object sender, EventArgs e)
    {
      try
      {
        IDigitalScope _scope = _device.SearchFirst(typeof (IDigitalScope)) as IDigitalScope;

        // A fresh instance with no event subscriptions, so the result does not change label5.
        TestSignalFunctions TestSignal = new TestSignalFunctions();
        TestSignal.Init(_scope, _device);
        TestSignal.LowStep = 0;
        // The step goes from 0 to the nominal speed that Init read from the device, with 0.1 on
        // each level.
        TestSignal.HighStep = TestSignal.NomSpeed;
        TestSignal.RectAmplitude = 0;
        TestSignal.SinAmplitude = 0;
        TestSignal.TimeLowStep = 0.1;
        TestSignal.TimeHighStep = 0.1;
        TestSignal.NoiseFrequency = 2f;
        // The values set above take effect only through this call, so it must come before the step
        // response.
        TestSignal.SetValues();


        TestSignal.DoStepResponseSpeedControl(_scope, _device, _paraSet, Convert.ToDouble(0.2));
      }
      catch (Exception ex)
      {
        // Failures become warnings in the message collection instead of an exception dialog.
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }


    private void stepResponseTorque_button_Click(object sender, EventArgs e)
    {
      try
      {
        IDigitalScope _scope = _device.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
        TestSignalFunctions TestSignal = new TestSignalFunctions();
        TestSignal.Init(_scope, _device);
        // Both steps scale with nominal current; for a nominal current of 10, the low step is 1.41
        // and the high step is 14.1.
        TestSignal.LowStep = TestSignal.NomCurrent * 0.141;
        TestSignal.HighStep = TestSignal.NomCurrent * 1.41;
        TestSignal.RectAmplitude = 0;
        TestSignal.SinAmplitude = 0;
        // The low level lasts 1, ten times the 0.1 of the high level.
        TestSignal.TimeLowStep = 1f;
        TestSignal.TimeHighStep = 0.1;
        TestSignal.NoiseFrequency = 0.125f;
        TestSignal.SetValues();


        TestSignal.DoStepResponseTorqueControl(_scope, _device, _paraSet, Convert.ToDouble(0.005));
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Wired in the designer to the box bound to parameter 1414. It sets the minimum to the negated
    /// maximum, so a maximum of 300 gives -300.
    /// </summary>
    private void subParaFullTextBox8_AfterSubParameterChanged(IParaControl control)
    {
      this._paraSet.Parameter(ParaID.MOTSCD_AT_SCONHYSSPEEDMIN)[0].AsDouble = this._paraSet.Parameter(ParaID.MOTSCD_AT_SCONHYSSPEEDMAX)[0].AsDouble * -1;
    }

    private void not_enhanced_panel_Paint(object sender, PaintEventArgs e)
    {
      
    }
  }
}
