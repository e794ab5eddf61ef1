/*
 * Keeps a motor settings page in step with the drive axis it is linked to.
 * MotorSettings_SetMotorDataButtonGUID reads the motor type from parameter 2964 and the flag in
 * 2990, then points two application buttons at matching groups and shows a matching picture.
 * CheckDeviceActive reads control word 2251 and the lock flags to decide whether the motor
 * selection button is usable. init runs both checks once and then starts a timer that reruns them.
 * Edits in the combo box or check box rerun the button update at once, and shutting down the view
 * stops the timer for good.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
  public partial class x2MotorConfiguration : SignedAppli
  {
    /// <summary>
    /// Set only by the constructor that takes a group; CheckDeviceActive reads its
    /// ControlMenuLocked.
    /// </summary>
    private IParaDevice device;
    /// <summary>
    /// Wraps timer_ActivateAllowedChecker, whose interval is 1000 ms; it becomes null after the
    /// view shuts down, and the tick handler checks for that.
    /// </summary>
    ITimerController ActivateAllowedTimer;
    /// <summary>
    /// Base numbers; Axis.AxisParaID maps each one to the axis-specific id before it is read.
    /// </summary>
    public enum ParameterList
    {
      MPRO_DRVCOM_ControlWord = 2251,
      MOT_Para = 2964,
      MOT_isLinear = 2990
    }

    /// <summary>
    /// Builds the controls and sets identity and metadata but does not call init, so no parameter
    /// set, timer or checks are attached.
    /// </summary>
    public x2MotorConfiguration()
      : base()
    {
      this.Guid = new Guid("5a36c15a-230a-4bdd-8b4d-d96d10f74eb5");/*Guid*/

      this.Description = "Motor configuration";
      this.DesignedBy = "Max Mustermann";
      this.DesignedFor = "ServoOne CM";

      InitializeComponent();
    }

    public x2MotorConfiguration(IDmObject group)
      : base(group)
    {
      // Searches upward from the group for the owning device before init binds the view.
      device = (group.SearchBackward(typeof(IParaDevice)) as IParaDevice);
      init();
    }

    /// <summary>
    /// args[0] names a child of the current project, which becomes the group.
    /// </summary>
    public x2MotorConfiguration(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    private void init()
    {
      // Must run first, because the following lines use paraView1 and the buttons that it creates.
      InitializeComponent();
      //Zu den Parametern
      paraView1.ParentControl = this;
      this.ParaView = paraView1;
      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
      GetParaSet();
      // Starting at -1 makes the first update rebuild the buttons when the read gives 0 and 0, as
      // it does when no axis is found.
      iMotorTypeOld = -1;
      IsLinearOld = -1;
      // Stays disabled if CheckDeviceActive throws, because its catch only logs a warning.
      selectMotor_button.Enabled = false;
      MotorSettings_SetMotorDataButtonGUID();
      CheckDeviceActive();
      //internal Timer für den Bereich "Antrieb schaltbereit"
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
    }

    private void paraView1_AfterShutDown(IParaView view)
    {
      if (ActivateAllowedTimer != null)
      {
        // Clearing the field also keeps the tick handler's finally from restarting the timer.
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }
    }

    private void GetActualDevice()
    {
      device = (this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice);
    }

    /// <summary>
    /// Liest den Parameterbaum aus
    /// </summary>
    private void GetParaSet()
    {
      this.ParaView.ParaSet = (this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet);
    }

    /// <summary>
    /// Axis-specific ids of 2964 and 2990, recomputed on every update.
    /// </summary>
    private uint motorTempParameter;
    private uint linearTempParameter;
    /// <summary>
    /// Values 0 to 3 are compared with the MOT_Type subindex; only PSM and ASM lead to enabled
    /// buttons.
    /// </summary>
    public enum MOT_Type_value
    {
      NONE,
      PSM,
      ASM,
      GSM
    }
    /// <summary>
    /// Subindex positions within 2964: MOT_Type is 0, and MOT_Name is 14, the subindex the
    /// designer's text box binds.
    /// </summary>
    public enum MOT_Para_sub_indices
    {
      MOT_Type,
      MOT_PolePairs,
      MOT_SNom,
      MOT_FNom,
      MOT_Tnom,
      MOT_CNom,
      MOT_CMax,
      MOT_Rs,
      MOT_Rr,
      MOT_Lsd,
      MOT_Lsq,
      MOT_J,
      MOT_Ke,
      MOT_Km,
      MOT_Name,
      MOT_CosPhi
    };

    private int iMotorTypeOld;
    private long IsLinearOld;
    private void MotorSettings_SetMotorDataButtonGUID()
    {
      // Returns without any change until both edit controls have their subparameters bound.
      if (null == callParaAppli_Button3 || null == callParaAppli_Button4 || null == subParaComboBox1.SubPara || null == subParaBitCheckBox1.SubPara)
      {
        return;
      }

      try
      {
        GetParaSet();

        IParaAxis Axis;
        Axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
        int MotorTempData = 0;
        long isLinearTempData = 0;
        if (Axis != null)
        {
          motorTempParameter = Axis.AxisParaID((uint)ParameterList.MOT_Para);
          // Index 0 of the enum selects the motor type subindex; with no axis, both values stay 0
          // and the else branch disables the buttons.
          MotorTempData = System.Convert.ToInt32(this.ParaView.ParaSet.Parameter(motorTempParameter)[(uint)MOT_Para_sub_indices.MOT_Type].DirectAsInt);
          linearTempParameter = Axis.AxisParaID((uint)ParameterList.MOT_isLinear);
          isLinearTempData = this.ParaView.ParaSet.Parameter(linearTempParameter)[(uint)0].DirectAsInt;
        }

        if ((MotorTempData != iMotorTypeOld) || (isLinearTempData != IsLinearOld))
        {
          // For example, type 1 with flag 0 selects the rotary PSM group and type 1 with flag 1
          // selects the linear one, while ASM with flag 1, GSM or NONE falls through to the else
          // branch.
          if ((MotorTempData == (long)MOT_Type_value.PSM) && (isLinearTempData == 0))
          {
            callParaAppli_Button3.Guid = GroupUniqueIdentification.CM_ControlSettingsPSMotor;
            callParaAppli_Button3.Enabled = true;
            callParaAppli_Button4.Guid = GroupUniqueIdentification.CM_ControlSettingsMotorDataIdentification;
            callParaAppli_Button4.Enabled = true;
            panel3.BackgroundImage = Resource1.MotorSynchron_black_64x64;
          }
          else if ((MotorTempData == (long)MOT_Type_value.PSM) && (isLinearTempData == 1))
          {
            callParaAppli_Button3.Guid = GroupUniqueIdentification.CM_ControlSettingsPSLinearMotor;
            callParaAppli_Button3.Enabled = true;
            callParaAppli_Button4.Guid = GroupUniqueIdentification.CM_ControlSettingsMotorDataIdentification;
            callParaAppli_Button4.Enabled = true;
            panel3.BackgroundImage = Resource1.MotorLinear_black_64x64;
          }
          else if ((MotorTempData == (long)MOT_Type_value.ASM) && (isLinearTempData == 0))
          {
            callParaAppli_Button3.Guid = GroupUniqueIdentification.CM_ControlSettingsASMotor;
            callParaAppli_Button3.Enabled = true;
            callParaAppli_Button4.Guid = GroupUniqueIdentification.CM_ControlSettingsMotorDataIdentification;
            callParaAppli_Button4.Enabled = true;
            panel3.BackgroundImage = Resource1.MotorAsynchron_black_64x64;
          }
          else
          {
            callParaAppli_Button3.Enabled = false;
            callParaAppli_Button4.Enabled = false;
            panel3.BackgroundImage = Resource1.motor_none;
          }
        }
        // Both values are stored even when unchanged; a failed read jumps to the catch, which
        // clears them, so the next successful read rebuilds the buttons.
        iMotorTypeOld = MotorTempData;
        IsLinearOld = isLinearTempData;
      }
      catch (System.Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
        // Resetting the stored values to -1 forces a full rebuild on the next successful read.
        callParaAppli_Button3.Guid = null;
        callParaAppli_Button3.Enabled = false;
        callParaAppli_Button4.Guid = null;
        callParaAppli_Button4.Enabled = false;
        iMotorTypeOld = -1;
        IsLinearOld = -1;
      }
    }

    /// <summary>
    /// Created on the first click and then reused, so it keeps the LinkObject it was first given.
    /// </summary>
    x2DataSetConfigurator configurator = null;
    private void selectMotor_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (configurator == null)
        {
          configurator = new x2DataSetConfigurator(this.LinkObject);
        }
        configurator.ShowDialog(this.FindForm());
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    private void subParaBitCheckBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      // A new value for 2990 changes the button targets at once instead of waiting for the next
      // tick.
      MotorSettings_SetMotorDataButtonGUID();
    }

    private void subParaComboBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      MotorSettings_SetMotorDataButtonGUID();
    }

    private void CheckDeviceActive ()
    {
      try
      {
        GetParaSet();
        IParaAxis Axis;
        Axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
        bool readyToSwitchOn = false;
        if (Axis != null)
        {
          uint ControlWordIdx = Axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
          long ControlWord = this.ParaView.ParaSet.Parameter(ControlWordIdx)[0].DirectAsInt;
          // A control word of 7 has bit 0 set and so disables the button; a control word of 6
          // leaves it clear.
          readyToSwitchOn = ((ControlWord & 1) != 0);
        }
        // The button is enabled only on an axis, when neither device nor axis locks the control menu
        // and bit 0 is clear.
        selectMotor_button.Enabled = !device.ControlMenuLocked && Axis != null && !Axis.ControlMenuLocked && !readyToSwitchOn;
      }
      catch (System.Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // Proceeds only when the controller exists and Stop returns true, so a slow check cannot
      // overlap the next tick.
      if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
      {
        return;
      }

      try
      {
        MotorSettings_SetMotorDataButtonGUID();
        CheckDeviceActive();
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        // The timer restarts after the checks unless the view shut down during them.
        if (ActivateAllowedTimer != null)
        {
          ActivateAllowedTimer.Start();
        }
      }
    }
  }
}
