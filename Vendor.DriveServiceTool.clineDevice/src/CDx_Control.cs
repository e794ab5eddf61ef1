/*
 * Shows one of two diagram panels, chosen by the device's control-mode parameter, and keeps a
 * stiffness entry box in step with a per-device data container. init finds the linked device and
 * its parameter set, places the matching panel, looks up the container by the device Guid and
 * starts a timer. Each tick stops the timer, places the panel again, refreshes the stiffness box
 * and copies the inertia flags, then restarts the timer unless shutdown has cleared it. Stiffness
 * edits are checked against the container's limits before being stored back.
 * CalcAndShowControlAdjustment feeds drive parameters into the container's Calc and writes its
 * three results to parameters 810, 812 and 473.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.clineDevice;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;
using Res = Vendor.DriveServiceTool.GeneralRessources.Text;

namespace Vendor.DriveServiceTool.clineDevice
 {
  /// <summary>
  /// entries for the masks
  /// </summary>
  public partial class CDx_Control : SignedAppli
   {
    #region enums

    /// <summary>
    /// Compared as ints against the rounded value of parameter 300. Only VFCON gets its own panel;
    /// every other mode shares normal_control_panel.
    /// </summary>
    public enum ControlModeList
     {
      VFCON = 0,
      TCON = 1,
      SCON = 2,
      PCON = 3,
      ICON = 4
     }

    /// <summary>
    /// The values are parameter numbers, cast to uint for paraSet.Parameter; every read and write
    /// uses sub-index 0.
    /// </summary>
    public enum ParameterList
     {
      MOPNM = 154,
      MOJNM = 160,
      CFCON = 300, //Control-mode TCON/SCON/VF/ICON/PCON
      TCTS = 350,
      PCG = 473,
      PCTS = 474,
      SCG = 810,
      SCTLG = 812,
      SCTS = 815,
      SCJ = 817,
      ECTF = 818,
      MONPP = 844
     }

    #endregion enums

    #region private fields

    private IParaDevice device;
    private IParaSet paraSet;
    /// <summary>
    /// Wraps the designer timer, which ticks every 1000 ms. Shutdown sets this field to null, and
    /// the tick handler checks for null before using it.
    /// </summary>
    private ITimerController ActivateAllowedTimer;

    //get the parameters for clac
    double m_monpp;
    /// <summary>
    /// Filled only in CalcAndShowControlAdjustment, just before being handed to
    /// container.SetValues.
    /// </summary>
    double m_mopnm;
    double m_mojnm;
    double m_scj;
    double m_scts;
    double m_pcts;
    double m_tcts;

    /// <summary>
    /// Per-device data fetched by device Guid. Stiffness edits are written back with SetClineData.
    /// </summary>
    private ClineDataContainer container;
    /// <summary>
    /// Hold the container's last inertia flags; CheckInertiaSetting refreshes them on each tick
    /// outside VF mode.
    /// </summary>
    private bool oldMotorInertia;
    private bool oldSystemInertia;

    #endregion private fields

    #region private methods

    /// <summary>
    /// Sets metadata and builds the layout only. init is not called, so device, paraSet, container
    /// and the timer stay null.
    /// </summary>
    public CDx_Control()
     {
      this.Guid = new Guid("a0f7bd8d-fd2d-47bb-973b-3b56b8d02b46");
      this.Description = "Control entry mask.";
      this.DesignedBy = "Max Beispiel";
      this.DesignedFor = "CDx";
      InitializeComponent();

     }

    /// <summary>
    /// This constructor is used by the DriveManager. For instance if you link
    /// an instance of this class with a device, this constructor is called
    /// </summary>
    public CDx_Control(IDmObject group)
      : base(group)
     {
      init();
     }

    /// <summary>
    /// args[0] names a child of the project object, which then goes to the IDmObject constructor,
    /// so init runs. An empty args array throws.
    /// </summary>
    public CDx_Control(string[] args)
      : this(((IDmObject)BService.Instance.Project).ChildAt(args[ 0 ]))
     {
     }

    /// <summary>
    /// Order matters: paraSet is searched under device, the panel choice reads paraSet, and the
    /// container lookup needs device.Guid.
    /// </summary>
    private void init()
     {
      InitializeComponent();

      this.ParaView = this.paraView1;
      this.paraView1.ParentControl = this;
      this.paraView1.AfterShutDown += paraView1_AfterShutDown;
      GetActualDevice();
      GetParaSet();

      normal_control_panel.Visible = false;
      vfcon_panel.Visible = false;

      SelectControlMode();

      this.container = CDx_clineObject.GetClineData(device.Guid);

      //Timer activate timer
      this.ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      this.ActivateAllowedTimer.Start();
     }

    private void paraView1_AfterShutDown( IParaView view )
     {
      if ( this.ActivateAllowedTimer != null )
       {
        this.ActivateAllowedTimer.Stop();
        this.ActivateAllowedTimer = null;
       }
     }

    private void GetActualDevice()
     {
      // Walks up from LinkObject. If no device is found the result is null, and GetParaSet then
      // throws.
      this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
     }

    private void GetParaSet()
     {
      this.paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
     }

    private void GetClineDataContainer()
     {
      // The VF diagram has no stiffness box, so there is nothing to fill; nor while the user edits the box.
      if ( GetControlMode() == ( int ) ControlModeList.VFCON || stiffness_textBox.Focused )
        {
        return;
        }

      // Setting Text raises TextChanged, which checks the value again and stores it back on every
      // tick while the box has no focus.
      stiffness_textBox.Text = container.Stiffness.ToString();

     }

    private void CheckInertiaSetting()
     {
      if ( GetControlMode() == ( int ) ControlModeList.VFCON )
			{
        return;
			}

      if ( oldMotorInertia != this.container.InertiaMotorChecked )
			{
        oldMotorInertia = this.container.InertiaMotorChecked;
			}

      if ( oldSystemInertia != this.container.InertiaSystemChecked )
			{
        oldSystemInertia = this.container.InertiaSystemChecked;
			}

     }

    private int GetControlMode()
     {
      // Convert.ToInt32 rounds the double to the nearest integer, so a stored 2.0 gives 2, which
      // is SCON.
      return ( Convert.ToInt32( paraSet.Parameter( ( uint )ParameterList.CFCON )[ 0 ].DirectAsDouble ) );
     }

    private void SelectControlMode()
     {
      // The active panel is placed 40 px below label14. For example, label14 at (10,20) puts the
      // panel at (10,60).
      Point Ref_Location = label14.Location;
      Ref_Location.Y += 40;
      
      if ( GetControlMode() == ( int ) ControlModeList.VFCON )
        {
        normal_control_panel.Visible = false;
        
        vfcon_panel.Parent = panel1;
        vfcon_panel.Location = Ref_Location;
        vfcon_panel.Visible = true;
        }
      else
        {
        vfcon_panel.Visible = false;
        
        normal_control_panel.Parent = panel1;
        normal_control_panel.Location = Ref_Location;
        normal_control_panel.Visible = true;
        }
     }

    #endregion private methods

    private void timer_ActivateAllowedChecker_Tick( object sender, EventArgs e )
     {
      // Stop returns false when the timer cannot be stopped, and the tick is then skipped.
      // Stopping first keeps a slow tick, or an exception dialog, from overlapping the next one.
      if ( this.ActivateAllowedTimer == null || ( !this.ActivateAllowedTimer.Stop() ) )
        {
        return;
        }

      try
       {
        SelectControlMode();
        GetClineDataContainer();
        CheckInertiaSetting();
       }
      catch ( Exception ex )
       {
        BService.Instance.ShowException( ex, this );
       }
      finally
       {
        // A shutdown during the tick nulls the field, so the timer is left stopped.
        if ( ActivateAllowedTimer != null )
         {
          this.ActivateAllowedTimer.Start();
         }
       }
     }

    private void stiffness_textBox_TextChanged( object sender, EventArgs e )
     {
      try
       {
        int newValue;
        // Empty or non-numeric text throws here. The catch adds a warning and leaves the container
        // unchanged.
        newValue = Convert.ToInt32((sender as System.Windows.Forms.TextBox).Text);

        // While the box has focus, a value below the minimum may still be an incomplete entry.
        if ( ( newValue < container.StiffnessMinValue ) && stiffness_textBox.Focused )
          {
          return;
          }

        // With min 10 and max 100: an unfocused 5, or 150, shows the dialog and nothing is stored,
        // while 50 is stored.
        if ( ( newValue < container.StiffnessMinValue ) || ( newValue > container.StiffnessMaxValue ) )
          {
          OKCancelDialog questionDlg = new OKCancelDialog( Res.Caption_Caution, string.Format( Resource1.Control_StiffnessLimitExceed, container.StiffnessMinValue, container.StiffnessMaxValue ), Res.OK, true, "", false, Images.Note );
          questionDlg.ShowDialog();
          questionDlg.Dispose();

          return;
          }

        container.Stiffness = newValue;
        CDx_clineObject.SetClineData( device.Guid, container );
       }
      catch ( Exception ex )
       {
        BService.Instance.MessageCollection.AddWarning( ex );
       }
     }

    private void CalcAndShowControlAdjustment()
     {
      try
			{
        // The ref outputs must be definitely assigned before the call, hence the zeros.
        double fLFref = 0, fLFtor = 0, fOmg1 = 0, fStiffness, fInertiaInSystem;

        //get the stiffness from the text box
        fStiffness = Convert.ToDouble( stiffness_textBox.Text );
        //get the input parameters from the parametergruops
        fInertiaInSystem = paraSet.Parameter( ( uint )ParameterList.ECTF )[ 0 ].DirectAsDouble;
        m_monpp = paraSet.Parameter( ( uint )ParameterList.MONPP )[ 0 ].DirectAsDouble;
        m_mopnm = paraSet.Parameter( ( uint )ParameterList.MOPNM )[ 0 ].DirectAsDouble;
        m_scts = paraSet.Parameter( ( uint )ParameterList.SCTS )[ 0 ].DirectAsDouble;
        m_tcts = paraSet.Parameter( ( uint )ParameterList.TCTS )[ 0 ].DirectAsDouble;
        m_pcts = paraSet.Parameter( ( uint )ParameterList.PCTS )[ 0 ].DirectAsDouble;

        // An unchecked inertia box contributes zero, so Calc works without that inertia term.
        if ( container.InertiaMotorChecked )
         {
          m_mojnm = this.paraSet.Parameter( ( uint )ParameterList.MOJNM )[ 0 ].DirectAsDouble;
         }
        else
         {
          m_mojnm = 0;
         }

        if ( container.InertiaSystemChecked )
         {
          m_scj = this.paraSet.Parameter( ( uint )ParameterList.SCJ )[ 0 ].DirectAsDouble;
         }
        else
         {
          m_scj = 0.0;
         }

        // SetValues must come before Calc, which works from the values passed in here.
        this.container.SetValues( m_monpp, m_mopnm, m_mojnm, m_scj, m_scts, m_pcts, m_tcts );
        this.container.Calc(fStiffness, fInertiaInSystem,
        ref fOmg1, ref fLFref, ref fLFtor);

        // The results go to parameters 810, 812 and 473, the same parameters shown by the
        // designer's SubParaFullTextBox controls.
        paraSet.Parameter( ( uint )ParameterList.SCG )[ 0 ].DirectAsDouble = fOmg1;
        paraSet.Parameter( ( uint )ParameterList.SCTLG)[ 0 ].DirectAsDouble = fLFref;
        paraSet.Parameter( ( uint )ParameterList.PCG )[ 0 ].DirectAsDouble = fLFtor;
        

			}
      catch ( Exception ex )
			{
        BService.Instance.MessageCollection.AddWarning( ex );
			}
     }
   }
 }
