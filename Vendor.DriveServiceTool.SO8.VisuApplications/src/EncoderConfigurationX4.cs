/*
 * Drives a configuration mask for encoder channel 4 that mirrors drive parameters into the layout
 * and writes two of them back. The group constructor binds the view and the parameter set, then
 * Init seeds the cached values with -1. Init runs the signal-injection, motor-type and
 * encoder-selection checks once and starts a refresh timer whose tick reruns the same three
 * checks. The motor-type and encoder checks change the layout only when their parameters differ
 * from the cached values. The initialization buttons write 3 to ENC_CH4_Ctrl and start a second
 * timer that polls until that parameter reads 0, then shows a success dialog. On view shutdown
 * both timers are closed and nulled, so any later tick returns early.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

// Unused aliases of namespaces no part holds (nothing below reads O or OC):
// using O  = Vendor.DriveServiceTool.SO8.Kernel.Objects;
// using OC = Vendor.DriveServiceTool.ObjectDictionary.BaseObjectConst;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;



namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  public class EncoderConfigurationX4 : SignedAppli
  {
    /// <summary>
    /// The parameterless constructor only builds the controls: it binds no view or parameter set
    /// and never calls Init, so no timers exist and device and paraSet stay null.
    /// </summary>
    public EncoderConfigurationX4() 
    {
      base.Guid				                = new System.Guid("248dcfc9-4916-4466-836c-980c809f3723");
      Description                         = "Configuration mask for channel 4 (Kalman encoder)";
      DesignedBy						                = "Max Sample";
      DesignedFor                         = "ServoOne";
		
	    InitializeComponent();
	  }


	  /// <summary>
	  /// Order matters here: ParaView and paraSet must be assigned before Init, because Init's
	  /// checks read ParaView.ParaSet and the init-check path reads paraSet.
	  /// </summary>
	  public EncoderConfigurationX4(IDmObject group) : base(group)
	  {
		  InitializeComponent();		

      ParaView = paraView1;
      paraView1.ParentControl = this;

      // device is searched upward from the group, and paraSet is the first IParaSet found below
      // that device; the other checks instead read ParaView.ParaSet.
      device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

      Init();
	  }


    /// <summary>
    /// Resolves args[0] through the current project's ChildAt and chains to the group constructor,
    /// so the same binding and Init sequence runs.
    /// </summary>
    public EncoderConfigurationX4(string[] args) : this(((IProject)BService.Instance.Project).ChildAt(args[0]))
		{
    }
    
    #region Private Members ====================================================================================================={{{

    /// <summary>
    /// These caches start at -1 in Init, a value no read parameter is compared against, so the
    /// first check always applies a layout.
    /// </summary>
    private long    selectedEncoderOld;
    private long    motorTypeOld;
    private long    motorLinearOld;

    /// <summary>
    /// Both controllers wrap the designer timers: the refresh one runs from Init onward, while the
    /// init one starts only on a button click.
    /// </summary>
    private ITimerController ActivateAllowedTimer;
    private ITimerController InitTimer;

    private IParaDevice device;
    private IParaSet paraSet;

    // Gets the actual device of the LinkObject
    private void GetActualDevice()
    {
      device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    // Gets the actual ParaSet to the this.ParaView
    private void GetParaSet()
    {
      ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
    }

    // Sets radiobuttons based on parameter value
    private void InitSignalInjectionRadioButtons()
    {
      // Reads sub-index 0 of the signal-injection parameter; any value other than 0 or 1 falls to
      // the default branch and is shown as OFF.
      long val = ((IParaGroup)ParaView.ParaSet).Parameter((uint)ParameterList.ENC_CH4_Kalman_SigInj)[0].AsInt;
      switch (val)
      {
        case (long)SignalInjectionOnOff_value.OFF:
          off_radioButton.Checked = true;
          break;

        case (long)SignalInjectionOnOff_value.ON:
          on_radioButton.Checked = true;
          break;

        default:
          off_radioButton.Checked = true;
          break;
      }
      // Calling the click handler directly writes the chosen state back and sets the panel's
      // Enabled flag. Example: a read value of 7 checks OFF, and the handler then writes 0. This
      // runs on every refresh tick, not only on user clicks.
      testSignalOff_Controlled_Managed_radioButton_Click(off_radioButton, new EventArgs());
    }

    // Starts the encoder initialization and the check for its end
    private void initializing_button_Click(object sender, EventArgs e)
    {
      // Both the Kalman and the flux initialization buttons are wired to this handler. The write
      // of 3 goes through the paraSet field, and CheckInit later polls the same parameter for 0.
      try
      {
        ((IParaGroup)paraSet).Parameter((uint)ParameterList.ENC_CH4_Ctrl)[0].DirectAsInt = 3;

        InitTimer.Start();
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
    }

    // Sets the parameter for Signal injection (ON/OFF)
    private void testSignalOff_Controlled_Managed_radioButton_Click(object sender, EventArgs e)
    {
      try
      {
        // Re-fetches ParaView.ParaSet from LinkObject before writing, so the write targets the set
        // the link currently resolves to.
        GetParaSet();
        long testSignalOff_Controlled_Managed_value = 0;

        if (off_radioButton.Checked)
        {
          testSignalOff_Controlled_Managed_value = (long)SignalInjectionOnOff_value.OFF;
          // Enabled is set here, while CheckSelectedEncoder sets Visible on the same panel; the
          // two flags are independent, so the panel can be visible but greyed out.
          signalInjection_panel.Enabled = false;
        }
        else if (on_radioButton.Checked)
        {
          testSignalOff_Controlled_Managed_value = (long)SignalInjectionOnOff_value.ON;
          signalInjection_panel.Enabled = true;
        }
        ((IParaGroup)ParaView.ParaSet).Parameter((uint)ParameterList.ENC_CH4_Kalman_SigInj)[0].DirectAsInt = testSignalOff_Controlled_Managed_value;
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
    }

    // Hides and shows the linear Button, AS Motor button and PS Motor button
    private void kalmanCheckMotorType()
    {
      try
      {
        long motorType = ((IParaGroup)ParaView.ParaSet).Parameter((uint)ParameterList.MOT_Type)[0].AsInt;
        long motorLinear = ((IParaGroup)ParaView.ParaSet).Parameter((uint)ParameterList.MOT_IsLinMot)[0].AsInt;
        // The button position is derived from a text box inside the same panel. Example: a text
        // box at (300, 20) places the chosen button at (27, 94).
        Point ButtonLocation = subParaFullTextBox61.Location;
        ButtonLocation.Y +=  74;
        ButtonLocation.X -= 273;

        // The layout is reapplied only when either parameter changed. Motor type 1 with the linear
        // flag 0 shows the PS button, 1 with 1 shows the linear button, and 2 with 0 shows the AS
        // button. Every other pair hides all three.
        if (motorType != motorTypeOld || motorLinear != motorLinearOld)
        {
          if (motorType == 1 && motorLinear == 0)  // PSM Motor
          {
            PSCallAppli_button.Location     = ButtonLocation;
            PSCallAppli_button.Visible      = true;
            ASCallAppli_button.Visible      = false;
            linearCallAppli_button.Visible  = false;
          }

          else if (motorType == 1 && motorLinear == 1) // Linear Motor
          {
            PSCallAppli_button.Visible     = false;
            ASCallAppli_button.Visible     = false;
            linearCallAppli_button.Location = ButtonLocation;
            linearCallAppli_button.Visible = true;
          }

          else if (motorType == 2 && motorLinear == 0) // ASM Motor
          {
            PSCallAppli_button.Visible     = false;
            ASCallAppli_button.Location     = ButtonLocation;
            ASCallAppli_button.Visible     = true;
            linearCallAppli_button.Visible = false;
          }
          else
          {
            PSCallAppli_button.Visible     = false;
            ASCallAppli_button.Visible     = false;
            linearCallAppli_button.Visible = false;
          }
        }
        // The caches are updated even when nothing changed, so a value is acted on once per change
        // rather than on every tick.
        motorTypeOld = motorType;
        motorLinearOld = motorLinear;
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
    }

    // Hides and shows the panels of the selected encoder (Flux and Kalman)
    private void CheckSelectedEncoder()
    {
      try
      {
        long selectedEncoder = ((IParaGroup)ParaView.ParaSet).Parameter((uint)ParameterList.ENC_CH4_Sel)[0].AsInt;

        // Panels are placed just below the encoder combo box. Example: a combo at (10, 40) puts
        // the shown panel at (7, 67).
        Point PanelLocation = subParaComboBox1.Location;
        PanelLocation.Y +=  27;
        PanelLocation.X -=  3;

        // Only SENSORLESS and FLUX show anything. SENSORLESS shows the Kalman panel, and FLUX
        // shows the flux panel plus label7. Both also show the signal-injection and on/off panels;
        // every other value hides all five.
        if (selectedEncoder != selectedEncoderOld)
        {
          switch (selectedEncoder)
          {
            case (long)ENC_CH4_Sel_value.OFF:  
              kalman_panel.Visible         = false;
              flux_panel.Visible           = false;
              signalInjection_panel.Visible = false;
              label7.Visible                = false;
              onOff_panel.Visible          = false;
              break;

            case (long)ENC_CH4_Sel_value.FIELDBUS:
              kalman_panel.Visible         = false;
              flux_panel.Visible           = false;
              signalInjection_panel.Visible = false;
              label7.Visible                = false;
              onOff_panel.Visible          = false;
              break;

            case (long)ENC_CH4_Sel_value.SENSORLESS:
              kalman_panel.Location        = PanelLocation;
              kalman_panel.Visible         = true;
              flux_panel.Visible           = false;
              signalInjection_panel.Visible = true;
              label7.Visible                = false;
              onOff_panel.Visible          = true;
              break;

            case (long)ENC_CH4_Sel_value.UIMODEL:
              kalman_panel.Visible         = false;
              flux_panel.Visible           = false;
              signalInjection_panel.Visible = false;
              label7.Visible                = false;
              onOff_panel.Visible          = false;
              break;

            case (long)ENC_CH4_Sel_value.FLUX:
              kalman_panel.Visible         = false;
              flux_panel.Location          = PanelLocation;
              flux_panel.Visible           = true;
              signalInjection_panel.Visible = true;
              label7.Visible                = true;
              onOff_panel.Visible          = true;
              break;

            case (long)ENC_CH4_Sel_value.notUsed:
              kalman_panel.Visible         = false;
              flux_panel.Visible           = false;
              signalInjection_panel.Visible = false;
              label7.Visible                = false;
              onOff_panel.Visible          = false;
              break;

            default:
              kalman_panel.Visible         = false;
              flux_panel.Visible           = false;
              signalInjection_panel.Visible = false;
              label7.Visible                = false;
              onOff_panel.Visible          = false;
              break;
          }
        }
        selectedEncoderOld = selectedEncoder;
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
    }

    /// <summary>
    /// Returns true only when ENC_CH4_Ctrl reads back 0, which is the condition that ends the init
    /// polling.
    /// </summary>
    private bool CheckInit()
    {
      bool init = false;
      if (((IParaGroup)paraSet).Parameter((uint)ParameterList.ENC_CH4_Ctrl)[0].DirectAsInt == 0)
        init = true;
      return init;
    }

    /// <summary>
    /// The three checks run once here so the mask is laid out before the first timer tick. The init
    /// timer is created but not started; only initializing_button_Click starts it.
    /// </summary>
    private void Init()
    {
      selectedEncoderOld  = -1;
      motorTypeOld        = -1;
      motorLinearOld      = -1;

      InitSignalInjectionRadioButtons();
      kalmanCheckMotorType();
      CheckSelectedEncoder();

      // Create timer
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
      InitTimer = BService.Instance.GetTimerController(timer_InitChecker, this);
      paraView1.AfterShutDown += paraView1_AfterShutDown;
    }

    /// <summary>
    /// If the controller is gone, or its Stop reports false, the tick is dropped without a restart.
    /// Otherwise the timer is stopped while the checks run, so ticks do not overlap.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
        return;

      try
      {
        InitSignalInjectionRadioButtons();
        kalmanCheckMotorType();
        CheckSelectedEncoder();
      }
      catch (Exception exc)
      {
        BService.Instance.ShowException(exc, this);
      }
      finally
      {
        // The restart sits in finally, so refreshing continues even after a check throws and its
        // exception is shown.
        if (ActivateAllowedTimer != null)
          ActivateAllowedTimer.Start();
      }
    }

    /// <summary>
    /// Polls once per tick. When CheckInit succeeds, it shows a modal success dialog owned by the
    /// enclosing form and does not restart, so each click yields at most one notice.
    /// </summary>
    private void timer_InitChecker_Tick(object sender, EventArgs e)
    {
      if (InitTimer == null || !InitTimer.Stop())
        return;

      try
      {
        if (CheckInit())
        {
          OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.ActionSuccessfully,
          GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);

          dlg.ShowDialog(FindForm());
        }
        else
        {
          // Not finished yet, so polling continues. The null check covers a shutdown that cleared
          // the field during this tick.
          if (InitTimer != null)
            InitTimer.Start();
        }
      }
      catch (Exception exc)
      {
        // An exception is shown and the timer is not restarted, so polling ends.
        BService.Instance.ShowException(exc, this);
      }
    }


    /// <summary>
    /// Closes the refresh and initialization timers and clears the fields, so a tick that arrives
    /// later returns at the null check.
    /// </summary>
    private void paraView1_AfterShutDown(IParaView view)
    {
      // Dispose timer
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Close();
        ActivateAllowedTimer = null;
      }
      if (InitTimer != null)
      {
        InitTimer.Close();
        InitTimer = null;
      }
    }

    /// <summary>
    /// Parameter numbers used as indices into the parameter group. ENC_CH4_Sel and
    /// ENC_CH4_Kalman_SigInj match the IdPara strings 508 and 792 bound in the designer.
    /// </summary>
    public enum ParameterList
    {
      MOT_Type                = 450,
      MOT_IsLinMot            = 490,
      ENC_CH4_Sel             = 508,
      ENC_CH4_Mode            = 782,
      ENC_CH4_Ctrl            = 783,
      ENC_CH4_Kalman_SigInj   = 792,
    }

    /// <summary>
    /// PSM = 1 and ASM = 2 match the literals that kalmanCheckMotorType compares MOT_Type against.
    /// </summary>
    public enum MOT_Type_value
    {
      OFF                     = 0,
      PSM                     = 1,
      ASM                     = 2,
      DC                      = 3,
      RM                      = 4,
      not_used                = 5,
      PSM_2PH                 = 6,
      not_used2               = 7
    }

    public enum MOT_Is_LinMot_value
    {
      ROT                     = 0,
      LIN                     = 1
    }

    /// <summary>
    /// Each member has its own case in CheckSelectedEncoder, and any other value reaches the
    /// default branch.
    /// </summary>
    public enum ENC_CH4_Sel_value
    {
      OFF                     = 0,
      FIELDBUS                = 1,
      SENSORLESS              = 2,
      UIMODEL                 = 3,
      FLUX                    = 4,
      notUsed                 = 5  
    }

    public enum SignalInjectionOnOff_value
    {
      OFF                     = 0,
      ON                      = 1
    }
    
    #endregion Private Members }}}

    #region Designer ============================================================================================================{{{

    /// <summary>
    /// Container that owns the two WinForms timers, so Dispose releases them with it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private ParaView paraView1;
    private Panel panel1;
    private Timer timer_ActivateAllowedChecker;
    private CallParaAppli_Button options_button;
    private CallParaAppli_Button linearCallAppli_button;
    private CallParaAppli_Button ASCallAppli_button;
    private CallParaAppli_Button PSCallAppli_button;
    private SubParaFullTextBox subParaFullTextBox61;
    private SubParaFullTextBox subParaFullTextBox58;
    private SubParaFullTextBox subParaFullTextBox59;
    private SubParaFullTextBox subParaFullTextBox57;
    private SubParaFullTextBox subParaFullTextBox56;
    private SubParaFullTextBox subParaFullTextBox55;
    private SubParaFullTextBox subParaFullTextBox62;
    private Panel panel20;
    private Panel panel19;
    private Panel panel16;
    private SubParaIntroductionLabel subParaIntroductionLabel17;
    private SubParaIntroductionLabel subParaIntroductionLabel16;
    private SubParaIntroductionLabel subParaIntroductionLabel15;
    private SubParaIntroductionLabel subParaIntroductionLabel14;
    private SubParaIntroductionLabel subParaIntroductionLabel13;
    private SubParaIntroductionLabel subParaIntroductionLabel12;
    private SubParaIntroductionLabel subParaIntroductionLabel11;
    private Panel panel13;
    private RadioButton on_radioButton;
    private RadioButton off_radioButton;
    private Label label86;
    private Button initializing_button;
    private Label label84;
    private Label label83;
    private Label label82;
    private Label label1;
    private SubParaComboBox subParaComboBox1;
    private Panel signalInjection_panel;
    private Label label2;
    private Panel flux_panel;
    private Label label3;
    private Label label4;
    private Label label5;
    private Button initializingFlux_button;
    private Panel kalman_panel;
    private Label label7;
    private Panel onOff_panel;
    private Timer timer_InitChecker;

    /// <summary>
    /// Disposes the container's timers when disposing explicitly, then defers to the base class for
    /// the rest of teardown.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree. The encoder combo is bound to parameter 508, and the sub-parameter
    /// labels and text boxes in the signal-injection panel are bound to sub-indices of 792. The
    /// motor call buttons live inside that panel too, so their visibility also depends on the
    /// panel's own. Both radio buttons share one click handler, both initialization buttons share
    /// another, and both timers tick every 1000 ms.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(EncoderConfigurationX4));
      paraView1 = new ParaView();
      panel1 = new Panel();
      onOff_panel = new Panel();
      label86 = new Label();
      panel13 = new Panel();
      on_radioButton = new RadioButton();
      off_radioButton = new RadioButton();
      signalInjection_panel = new Panel();
      label7 = new Label();
      label2 = new Label();
      subParaIntroductionLabel11 = new SubParaIntroductionLabel();
      subParaIntroductionLabel12 = new SubParaIntroductionLabel();
      subParaIntroductionLabel13 = new SubParaIntroductionLabel();
      subParaIntroductionLabel14 = new SubParaIntroductionLabel();
      subParaIntroductionLabel15 = new SubParaIntroductionLabel();
      options_button = new CallParaAppli_Button();
      subParaIntroductionLabel16 = new SubParaIntroductionLabel();
      linearCallAppli_button = new CallParaAppli_Button();
      subParaIntroductionLabel17 = new SubParaIntroductionLabel();
      ASCallAppli_button = new CallParaAppli_Button();
      panel16 = new Panel();
      PSCallAppli_button = new CallParaAppli_Button();
      panel19 = new Panel();
      subParaFullTextBox61 = new SubParaFullTextBox();
      panel20 = new Panel();
      subParaFullTextBox58 = new SubParaFullTextBox();
      subParaFullTextBox62 = new SubParaFullTextBox();
      subParaFullTextBox59 = new SubParaFullTextBox();
      subParaFullTextBox55 = new SubParaFullTextBox();
      subParaFullTextBox57 = new SubParaFullTextBox();
      subParaFullTextBox56 = new SubParaFullTextBox();
      flux_panel = new Panel();
      label3 = new Label();
      label4 = new Label();
      label5 = new Label();
      initializingFlux_button = new Button();
      kalman_panel = new Panel();
      label82 = new Label();
      label83 = new Label();
      label84 = new Label();
      initializing_button = new Button();
      label1 = new Label();
      subParaComboBox1 = new SubParaComboBox();
      timer_ActivateAllowedChecker = new Timer(components);
      timer_InitChecker = new Timer(components);
      panel1.SuspendLayout();
      onOff_panel.SuspendLayout();
      panel13.SuspendLayout();
      signalInjection_panel.SuspendLayout();
      flux_panel.SuspendLayout();
      kalman_panel.SuspendLayout();
      SuspendLayout();
      // 
      // paraView1
      // 
      paraView1.BackColor = Color.Red;
      paraView1.LinkObject = null;
      resources.ApplyResources(paraView1, "paraView1");
      paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      resources.ApplyResources(panel1, "panel1");
      panel1.Controls.Add(onOff_panel);
      panel1.Controls.Add(signalInjection_panel);
      panel1.Controls.Add(flux_panel);
      panel1.Controls.Add(kalman_panel);
      panel1.Controls.Add(label1);
      panel1.Controls.Add(subParaComboBox1);
      panel1.Name = "panel1";
      // 
      // onOff_panel
      // 
      onOff_panel.Controls.Add(label86);
      onOff_panel.Controls.Add(panel13);
      resources.ApplyResources(onOff_panel, "onOff_panel");
      onOff_panel.Name = "onOff_panel";
      // 
      // label86
      // 
      resources.ApplyResources(label86, "label86");
      label86.Name = "label86";
      // 
      // panel13
      // 
      panel13.Controls.Add(on_radioButton);
      panel13.Controls.Add(off_radioButton);
      resources.ApplyResources(panel13, "panel13");
      panel13.Name = "panel13";
      // 
      // on_radioButton
      // 
      resources.ApplyResources(on_radioButton, "on_radioButton");
      on_radioButton.Name = "on_radioButton";
      on_radioButton.TabStop = true;
      on_radioButton.UseVisualStyleBackColor = true;
      on_radioButton.Click += new EventHandler(testSignalOff_Controlled_Managed_radioButton_Click);
      // 
      // off_radioButton
      // 
      resources.ApplyResources(off_radioButton, "off_radioButton");
      off_radioButton.Name = "off_radioButton";
      off_radioButton.TabStop = true;
      off_radioButton.UseVisualStyleBackColor = true;
      off_radioButton.Click += new EventHandler(testSignalOff_Controlled_Managed_radioButton_Click);
      // 
      // signalInjection_panel
      // 
      signalInjection_panel.Controls.Add(label7);
      signalInjection_panel.Controls.Add(label2);
      signalInjection_panel.Controls.Add(subParaIntroductionLabel11);
      signalInjection_panel.Controls.Add(subParaIntroductionLabel12);
      signalInjection_panel.Controls.Add(subParaIntroductionLabel13);
      signalInjection_panel.Controls.Add(subParaIntroductionLabel14);
      signalInjection_panel.Controls.Add(subParaIntroductionLabel15);
      signalInjection_panel.Controls.Add(options_button);
      signalInjection_panel.Controls.Add(subParaIntroductionLabel16);
      signalInjection_panel.Controls.Add(linearCallAppli_button);
      signalInjection_panel.Controls.Add(subParaIntroductionLabel17);
      signalInjection_panel.Controls.Add(ASCallAppli_button);
      signalInjection_panel.Controls.Add(panel16);
      signalInjection_panel.Controls.Add(PSCallAppli_button);
      signalInjection_panel.Controls.Add(panel19);
      signalInjection_panel.Controls.Add(subParaFullTextBox61);
      signalInjection_panel.Controls.Add(panel20);
      signalInjection_panel.Controls.Add(subParaFullTextBox58);
      signalInjection_panel.Controls.Add(subParaFullTextBox62);
      signalInjection_panel.Controls.Add(subParaFullTextBox59);
      signalInjection_panel.Controls.Add(subParaFullTextBox55);
      signalInjection_panel.Controls.Add(subParaFullTextBox57);
      signalInjection_panel.Controls.Add(subParaFullTextBox56);
      resources.ApplyResources(signalInjection_panel, "signalInjection_panel");
      signalInjection_panel.Name = "signalInjection_panel";
      // 
      // label7
      // 
      resources.ApplyResources(label7, "label7");
      label7.Name = "label7";
      // 
      // label2
      // 
      resources.ApplyResources(label2, "label2");
      label2.Name = "label2";
      // 
      // subParaIntroductionLabel11
      // 
      subParaIntroductionLabel11.AutoEllipsis = true;
      subParaIntroductionLabel11.F1Enable = true;
      subParaIntroductionLabel11.IdPara = "792";
      subParaIntroductionLabel11.IdSubPara = "7";
      subParaIntroductionLabel11.Label.AutoEllipsis = true;
      subParaIntroductionLabel11.Label.Dock = (DockStyle)resources.GetObject("subParaIntroductionLabel11.Label.Dock");
      subParaIntroductionLabel11.Label.ImeMode = (ImeMode)resources.GetObject("subParaIntroductionLabel11.Label.ImeMode");
      subParaIntroductionLabel11.Label.Location = (Point)resources.GetObject("subParaIntroductionLabel11.Label.Location");
      subParaIntroductionLabel11.Label.Name = "label1";
      subParaIntroductionLabel11.Label.Size = (Size)resources.GetObject("subParaIntroductionLabel11.Label.Size");
      subParaIntroductionLabel11.Label.TabIndex = (int)resources.GetObject("subParaIntroductionLabel11.Label.TabIndex");
      subParaIntroductionLabel11.Label.Text = resources.GetString("subParaIntroductionLabel11.Label.Text");
      resources.ApplyResources(subParaIntroductionLabel11, "subParaIntroductionLabel11");
      subParaIntroductionLabel11.Name = "subParaIntroductionLabel11";
      subParaIntroductionLabel11.TextAlign = ContentAlignment.TopLeft;
      subParaIntroductionLabel11.ToolTipEnable = true;
      // 
      // subParaIntroductionLabel12
      // 
      subParaIntroductionLabel12.AutoEllipsis = true;
      subParaIntroductionLabel12.F1Enable = true;
      subParaIntroductionLabel12.IdPara = "792";
      subParaIntroductionLabel12.IdSubPara = "8";
      subParaIntroductionLabel12.Label.AutoEllipsis = true;
      subParaIntroductionLabel12.Label.Dock = (DockStyle)resources.GetObject("subParaIntroductionLabel12.Label.Dock");
      subParaIntroductionLabel12.Label.ImeMode = (ImeMode)resources.GetObject("subParaIntroductionLabel12.Label.ImeMode");
      subParaIntroductionLabel12.Label.Location = (Point)resources.GetObject("subParaIntroductionLabel12.Label.Location");
      subParaIntroductionLabel12.Label.Name = "label1";
      subParaIntroductionLabel12.Label.Size = (Size)resources.GetObject("subParaIntroductionLabel12.Label.Size");
      subParaIntroductionLabel12.Label.TabIndex = (int)resources.GetObject("subParaIntroductionLabel12.Label.TabIndex");
      subParaIntroductionLabel12.Label.Text = resources.GetString("subParaIntroductionLabel12.Label.Text");
      subParaIntroductionLabel12.Label.TextAlign = (ContentAlignment)resources.GetObject("subParaIntroductionLabel12.Label.TextAlign");
      resources.ApplyResources(subParaIntroductionLabel12, "subParaIntroductionLabel12");
      subParaIntroductionLabel12.Name = "subParaIntroductionLabel12";
      subParaIntroductionLabel12.TextAlign = ContentAlignment.MiddleLeft;
      subParaIntroductionLabel12.ToolTipEnable = true;
      // 
      // subParaIntroductionLabel13
      // 
      subParaIntroductionLabel13.AutoEllipsis = true;
      subParaIntroductionLabel13.F1Enable = true;
      subParaIntroductionLabel13.IdPara = "792";
      subParaIntroductionLabel13.IdSubPara = "9";
      subParaIntroductionLabel13.Label.AutoEllipsis = true;
      subParaIntroductionLabel13.Label.Dock = (DockStyle)resources.GetObject("subParaIntroductionLabel13.Label.Dock");
      subParaIntroductionLabel13.Label.ImeMode = (ImeMode)resources.GetObject("subParaIntroductionLabel13.Label.ImeMode");
      subParaIntroductionLabel13.Label.Location = (Point)resources.GetObject("subParaIntroductionLabel13.Label.Location");
      subParaIntroductionLabel13.Label.Name = "label1";
      subParaIntroductionLabel13.Label.Size = (Size)resources.GetObject("subParaIntroductionLabel13.Label.Size");
      subParaIntroductionLabel13.Label.TabIndex = (int)resources.GetObject("subParaIntroductionLabel13.Label.TabIndex");
      subParaIntroductionLabel13.Label.Text = resources.GetString("subParaIntroductionLabel13.Label.Text");
      resources.ApplyResources(subParaIntroductionLabel13, "subParaIntroductionLabel13");
      subParaIntroductionLabel13.Name = "subParaIntroductionLabel13";
      subParaIntroductionLabel13.TextAlign = ContentAlignment.TopLeft;
      subParaIntroductionLabel13.ToolTipEnable = true;
      // 
      // subParaIntroductionLabel14
      // 
      subParaIntroductionLabel14.AutoEllipsis = true;
      subParaIntroductionLabel14.F1Enable = true;
      subParaIntroductionLabel14.IdPara = "792";
      subParaIntroductionLabel14.IdSubPara = "1";
      subParaIntroductionLabel14.Label.AutoEllipsis = true;
      subParaIntroductionLabel14.Label.Dock = (DockStyle)resources.GetObject("subParaIntroductionLabel14.Label.Dock");
      subParaIntroductionLabel14.Label.ImeMode = (ImeMode)resources.GetObject("subParaIntroductionLabel14.Label.ImeMode");
      subParaIntroductionLabel14.Label.Location = (Point)resources.GetObject("subParaIntroductionLabel14.Label.Location");
      subParaIntroductionLabel14.Label.Name = "label1";
      subParaIntroductionLabel14.Label.Size = (Size)resources.GetObject("subParaIntroductionLabel14.Label.Size");
      subParaIntroductionLabel14.Label.TabIndex = (int)resources.GetObject("subParaIntroductionLabel14.Label.TabIndex");
      subParaIntroductionLabel14.Label.Text = resources.GetString("subParaIntroductionLabel14.Label.Text");
      resources.ApplyResources(subParaIntroductionLabel14, "subParaIntroductionLabel14");
      subParaIntroductionLabel14.Name = "subParaIntroductionLabel14";
      subParaIntroductionLabel14.TextAlign = ContentAlignment.TopLeft;
      subParaIntroductionLabel14.ToolTipEnable = true;
      // 
      // subParaIntroductionLabel15
      // 
      subParaIntroductionLabel15.AutoEllipsis = true;
      subParaIntroductionLabel15.F1Enable = true;
      subParaIntroductionLabel15.IdPara = "792";
      subParaIntroductionLabel15.IdSubPara = "2";
      subParaIntroductionLabel15.Label.AutoEllipsis = true;
      subParaIntroductionLabel15.Label.Dock = (DockStyle)resources.GetObject("subParaIntroductionLabel15.Label.Dock");
      subParaIntroductionLabel15.Label.ImeMode = (ImeMode)resources.GetObject("subParaIntroductionLabel15.Label.ImeMode");
      subParaIntroductionLabel15.Label.Location = (Point)resources.GetObject("subParaIntroductionLabel15.Label.Location");
      subParaIntroductionLabel15.Label.Name = "label1";
      subParaIntroductionLabel15.Label.Size = (Size)resources.GetObject("subParaIntroductionLabel15.Label.Size");
      subParaIntroductionLabel15.Label.TabIndex = (int)resources.GetObject("subParaIntroductionLabel15.Label.TabIndex");
      subParaIntroductionLabel15.Label.Text = resources.GetString("subParaIntroductionLabel15.Label.Text");
      resources.ApplyResources(subParaIntroductionLabel15, "subParaIntroductionLabel15");
      subParaIntroductionLabel15.Name = "subParaIntroductionLabel15";
      subParaIntroductionLabel15.TextAlign = ContentAlignment.TopLeft;
      subParaIntroductionLabel15.ToolTipEnable = true;
      // 
      // options_button
      // 
      options_button.BackColor = SystemColors.Control;
      resources.ApplyResources(options_button, "options_button");
      options_button.Guid = "4b8275cd-46a3-49e5-8d09-6e536e260097";
      options_button.Name = "options_button";
      // 
      // subParaIntroductionLabel16
      // 
      subParaIntroductionLabel16.AutoEllipsis = true;
      subParaIntroductionLabel16.F1Enable = true;
      subParaIntroductionLabel16.IdPara = "792";
      subParaIntroductionLabel16.IdSubPara = "4";
      subParaIntroductionLabel16.Label.AutoEllipsis = true;
      subParaIntroductionLabel16.Label.Dock = (DockStyle)resources.GetObject("subParaIntroductionLabel16.Label.Dock");
      subParaIntroductionLabel16.Label.ImeMode = (ImeMode)resources.GetObject("subParaIntroductionLabel16.Label.ImeMode");
      subParaIntroductionLabel16.Label.Location = (Point)resources.GetObject("subParaIntroductionLabel16.Label.Location");
      subParaIntroductionLabel16.Label.Name = "label1";
      subParaIntroductionLabel16.Label.Size = (Size)resources.GetObject("subParaIntroductionLabel16.Label.Size");
      subParaIntroductionLabel16.Label.TabIndex = (int)resources.GetObject("subParaIntroductionLabel16.Label.TabIndex");
      subParaIntroductionLabel16.Label.Text = resources.GetString("subParaIntroductionLabel16.Label.Text");
      resources.ApplyResources(subParaIntroductionLabel16, "subParaIntroductionLabel16");
      subParaIntroductionLabel16.Name = "subParaIntroductionLabel16";
      subParaIntroductionLabel16.TextAlign = ContentAlignment.TopLeft;
      subParaIntroductionLabel16.ToolTipEnable = true;
      // 
      // linearCallAppli_button
      // 
      linearCallAppli_button.BackColor = SystemColors.Control;
      resources.ApplyResources(linearCallAppli_button, "linearCallAppli_button");
      linearCallAppli_button.Guid = "87f10c21-926e-4796-a249-d9d0d950da52";
      linearCallAppli_button.Name = "linearCallAppli_button";
      // 
      // subParaIntroductionLabel17
      // 
      subParaIntroductionLabel17.AutoEllipsis = true;
      subParaIntroductionLabel17.F1Enable = true;
      subParaIntroductionLabel17.IdPara = "792";
      subParaIntroductionLabel17.IdSubPara = "5";
      subParaIntroductionLabel17.Label.AutoEllipsis = true;
      subParaIntroductionLabel17.Label.Dock = (DockStyle)resources.GetObject("subParaIntroductionLabel17.Label.Dock");
      subParaIntroductionLabel17.Label.ImeMode = (ImeMode)resources.GetObject("subParaIntroductionLabel17.Label.ImeMode");
      subParaIntroductionLabel17.Label.Location = (Point)resources.GetObject("subParaIntroductionLabel17.Label.Location");
      subParaIntroductionLabel17.Label.Name = "label1";
      subParaIntroductionLabel17.Label.Size = (Size)resources.GetObject("subParaIntroductionLabel17.Label.Size");
      subParaIntroductionLabel17.Label.TabIndex = (int)resources.GetObject("subParaIntroductionLabel17.Label.TabIndex");
      subParaIntroductionLabel17.Label.Text = resources.GetString("subParaIntroductionLabel17.Label.Text");
      resources.ApplyResources(subParaIntroductionLabel17, "subParaIntroductionLabel17");
      subParaIntroductionLabel17.Name = "subParaIntroductionLabel17";
      subParaIntroductionLabel17.TextAlign = ContentAlignment.TopLeft;
      subParaIntroductionLabel17.ToolTipEnable = true;
      // 
      // ASCallAppli_button
      // 
      ASCallAppli_button.BackColor = SystemColors.Control;
      resources.ApplyResources(ASCallAppli_button, "ASCallAppli_button");
      ASCallAppli_button.Guid = "65da3ecf-b28f-413d-b918-9a5e4e5cb6ab";
      ASCallAppli_button.Name = "ASCallAppli_button";
      // 
      // panel16
      // 
      resources.ApplyResources(panel16, "panel16");
      panel16.Name = "panel16";
      // 
      // PSCallAppli_button
      // 
      PSCallAppli_button.BackColor = SystemColors.Control;
      resources.ApplyResources(PSCallAppli_button, "PSCallAppli_button");
      PSCallAppli_button.Guid = "b50d41ff-3f04-4176-8ca7-45d765f2deeb";
      PSCallAppli_button.Name = "PSCallAppli_button";
      // 
      // panel19
      // 
      resources.ApplyResources(panel19, "panel19");
      panel19.Name = "panel19";
      // 
      // subParaFullTextBox61
      // 
      subParaFullTextBox61.AutoArrange = false;
      subParaFullTextBox61.F1Enable = true;
      subParaFullTextBox61.IdPara = "792";
      subParaFullTextBox61.IdSubPara = "5";
      subParaFullTextBox61.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox61, "subParaFullTextBox61");
      subParaFullTextBox61.Name = "subParaFullTextBox61";
      subParaFullTextBox61.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox61.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox61.TextBox.Dock");
      subParaFullTextBox61.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox61.TextBox.Location");
      subParaFullTextBox61.TextBox.Name = "textBox1";
      subParaFullTextBox61.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox61.TextBox.Size");
      subParaFullTextBox61.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox61.TextBox.TabIndex");
      subParaFullTextBox61.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox61.TextBox.TextAlign");
      subParaFullTextBox61.Timer_Enabled = false;
      subParaFullTextBox61.ToolTipEnable = true;
      // 
      // panel20
      // 
      resources.ApplyResources(panel20, "panel20");
      panel20.Name = "panel20";
      // 
      // subParaFullTextBox58
      // 
      subParaFullTextBox58.AutoArrange = false;
      subParaFullTextBox58.F1Enable = true;
      subParaFullTextBox58.IdPara = "792";
      subParaFullTextBox58.IdSubPara = "4";
      subParaFullTextBox58.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox58, "subParaFullTextBox58");
      subParaFullTextBox58.Name = "subParaFullTextBox58";
      subParaFullTextBox58.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox58.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox58.TextBox.Dock");
      subParaFullTextBox58.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox58.TextBox.Location");
      subParaFullTextBox58.TextBox.Name = "textBox1";
      subParaFullTextBox58.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox58.TextBox.Size");
      subParaFullTextBox58.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox58.TextBox.TabIndex");
      subParaFullTextBox58.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox58.TextBox.TextAlign");
      subParaFullTextBox58.Timer_Enabled = false;
      subParaFullTextBox58.ToolTipEnable = true;
      // 
      // subParaFullTextBox62
      // 
      subParaFullTextBox62.AutoArrange = false;
      subParaFullTextBox62.F1Enable = true;
      subParaFullTextBox62.IdPara = "792";
      subParaFullTextBox62.IdSubPara = "7";
      subParaFullTextBox62.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox62, "subParaFullTextBox62");
      subParaFullTextBox62.Name = "subParaFullTextBox62";
      subParaFullTextBox62.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox62.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox62.TextBox.Dock");
      subParaFullTextBox62.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox62.TextBox.Location");
      subParaFullTextBox62.TextBox.Name = "textBox1";
      subParaFullTextBox62.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox62.TextBox.Size");
      subParaFullTextBox62.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox62.TextBox.TabIndex");
      subParaFullTextBox62.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox62.TextBox.TextAlign");
      subParaFullTextBox62.Timer_Enabled = false;
      subParaFullTextBox62.ToolTipEnable = true;
      // 
      // subParaFullTextBox59
      // 
      subParaFullTextBox59.AutoArrange = false;
      subParaFullTextBox59.F1Enable = true;
      subParaFullTextBox59.IdPara = "792";
      subParaFullTextBox59.IdSubPara = "2";
      subParaFullTextBox59.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox59, "subParaFullTextBox59");
      subParaFullTextBox59.Name = "subParaFullTextBox59";
      subParaFullTextBox59.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox59.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox59.TextBox.Dock");
      subParaFullTextBox59.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox59.TextBox.Location");
      subParaFullTextBox59.TextBox.Name = "textBox1";
      subParaFullTextBox59.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox59.TextBox.Size");
      subParaFullTextBox59.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox59.TextBox.TabIndex");
      subParaFullTextBox59.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox59.TextBox.TextAlign");
      subParaFullTextBox59.Timer_Enabled = false;
      subParaFullTextBox59.ToolTipEnable = true;
      // 
      // subParaFullTextBox55
      // 
      subParaFullTextBox55.AutoArrange = false;
      subParaFullTextBox55.F1Enable = true;
      subParaFullTextBox55.IdPara = "792";
      subParaFullTextBox55.IdSubPara = "8";
      subParaFullTextBox55.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox55, "subParaFullTextBox55");
      subParaFullTextBox55.Name = "subParaFullTextBox55";
      subParaFullTextBox55.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox55.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox55.TextBox.Dock");
      subParaFullTextBox55.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox55.TextBox.Location");
      subParaFullTextBox55.TextBox.Name = "textBox1";
      subParaFullTextBox55.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox55.TextBox.Size");
      subParaFullTextBox55.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox55.TextBox.TabIndex");
      subParaFullTextBox55.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox55.TextBox.TextAlign");
      subParaFullTextBox55.Timer_Enabled = false;
      subParaFullTextBox55.ToolTipEnable = true;
      // 
      // subParaFullTextBox57
      // 
      subParaFullTextBox57.AutoArrange = false;
      subParaFullTextBox57.F1Enable = true;
      subParaFullTextBox57.IdPara = "792";
      subParaFullTextBox57.IdSubPara = "1";
      subParaFullTextBox57.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox57, "subParaFullTextBox57");
      subParaFullTextBox57.Name = "subParaFullTextBox57";
      subParaFullTextBox57.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox57.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox57.TextBox.Dock");
      subParaFullTextBox57.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox57.TextBox.Location");
      subParaFullTextBox57.TextBox.Name = "textBox1";
      subParaFullTextBox57.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox57.TextBox.Size");
      subParaFullTextBox57.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox57.TextBox.TabIndex");
      subParaFullTextBox57.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox57.TextBox.TextAlign");
      subParaFullTextBox57.Timer_Enabled = false;
      subParaFullTextBox57.ToolTipEnable = true;
      // 
      // subParaFullTextBox56
      // 
      subParaFullTextBox56.AutoArrange = false;
      subParaFullTextBox56.F1Enable = true;
      subParaFullTextBox56.IdPara = "792";
      subParaFullTextBox56.IdSubPara = "9";
      subParaFullTextBox56.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox56, "subParaFullTextBox56");
      subParaFullTextBox56.Name = "subParaFullTextBox56";
      subParaFullTextBox56.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox56.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox56.TextBox.Dock");
      subParaFullTextBox56.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox56.TextBox.Location");
      subParaFullTextBox56.TextBox.Name = "textBox1";
      subParaFullTextBox56.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox56.TextBox.Size");
      subParaFullTextBox56.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox56.TextBox.TabIndex");
      subParaFullTextBox56.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox56.TextBox.TextAlign");
      subParaFullTextBox56.Timer_Enabled = false;
      subParaFullTextBox56.ToolTipEnable = true;
      // 
      // flux_panel
      // 
      flux_panel.Controls.Add(label3);
      flux_panel.Controls.Add(label4);
      flux_panel.Controls.Add(label5);
      flux_panel.Controls.Add(initializingFlux_button);
      resources.ApplyResources(flux_panel, "flux_panel");
      flux_panel.Name = "flux_panel";
      // 
      // label3
      // 
      resources.ApplyResources(label3, "label3");
      label3.Name = "label3";
      // 
      // label4
      // 
      resources.ApplyResources(label4, "label4");
      label4.Name = "label4";
      // 
      // label5
      // 
      resources.ApplyResources(label5, "label5");
      label5.Name = "label5";
      // 
      // initializingFlux_button
      // 
      initializingFlux_button.BackColor = SystemColors.Control;
      resources.ApplyResources(initializingFlux_button, "initializingFlux_button");
      initializingFlux_button.Name = "initializingFlux_button";
      initializingFlux_button.UseVisualStyleBackColor = false;
      initializingFlux_button.Click += new EventHandler(initializing_button_Click);
      // 
      // kalman_panel
      // 
      kalman_panel.Controls.Add(label82);
      kalman_panel.Controls.Add(label83);
      kalman_panel.Controls.Add(label84);
      kalman_panel.Controls.Add(initializing_button);
      resources.ApplyResources(kalman_panel, "kalman_panel");
      kalman_panel.Name = "kalman_panel";
      // 
      // label82
      // 
      resources.ApplyResources(label82, "label82");
      label82.Name = "label82";
      // 
      // label83
      // 
      resources.ApplyResources(label83, "label83");
      label83.Name = "label83";
      // 
      // label84
      // 
      resources.ApplyResources(label84, "label84");
      label84.Name = "label84";
      // 
      // initializing_button
      // 
      initializing_button.BackColor = SystemColors.Control;
      resources.ApplyResources(initializing_button, "initializing_button");
      initializing_button.Name = "initializing_button";
      initializing_button.UseVisualStyleBackColor = false;
      initializing_button.Click += new EventHandler(initializing_button_Click);
      // 
      // label1
      // 
      resources.ApplyResources(label1, "label1");
      label1.Name = "label1";
      // 
      // subParaComboBox1
      // 
      resources.ApplyResources(subParaComboBox1, "subParaComboBox1");
      subParaComboBox1.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox1.ComboBox.Dock");
      subParaComboBox1.ComboBox.FormattingEnabled = true;
      subParaComboBox1.ComboBox.Location = (Point)resources.GetObject("subParaComboBox1.ComboBox.Location");
      subParaComboBox1.ComboBox.Name = "comboBox1";
      subParaComboBox1.ComboBox.Size = (Size)resources.GetObject("subParaComboBox1.ComboBox.Size");
      subParaComboBox1.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
      subParaComboBox1.F1Enable = true;
      subParaComboBox1.IdPara = "508";
      subParaComboBox1.IdSubPara = "0";
      subParaComboBox1.IsAutoTestModeActive = false;
      subParaComboBox1.Name = "subParaComboBox1";
      subParaComboBox1.ToolTipEnable = true;
      // 
      // timer_ActivateAllowedChecker
      // 
      timer_ActivateAllowedChecker.Interval = 1000;
      timer_ActivateAllowedChecker.Tick += new EventHandler(timer_ActivateAllowedChecker_Tick);
      // 
      // timer_InitChecker
      // 
      timer_InitChecker.Interval = 1000;
      timer_InitChecker.Tick += new EventHandler(timer_InitChecker_Tick);
      // 
      // EncoderConfigurationX4
      // 
      Controls.Add(panel1);
      Controls.Add(paraView1);
      Description = "Configuration mask for channel 4 (Kalman encoder)";
      DesignedBy = "Max Sample";
      DesignedFor = "ServoOne";
      base.Guid = new System.Guid("248dcfc9-4916-4466-836c-980c809f3723");
      Name = "EncoderConfigurationX4";
      resources.ApplyResources(this, "$this");
      Controls.SetChildIndex(paraView1, 0);
      Controls.SetChildIndex(panel1, 0);
      panel1.ResumeLayout(false);
      panel1.PerformLayout();
      onOff_panel.ResumeLayout(false);
      panel13.ResumeLayout(false);
      signalInjection_panel.ResumeLayout(false);
      flux_panel.ResumeLayout(false);
      kalman_panel.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion Designer }}}
  }
}
