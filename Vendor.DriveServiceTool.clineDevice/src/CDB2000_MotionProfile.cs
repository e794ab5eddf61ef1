/*
 * Shows a set of buttons that open parameter pages, and enables, hides and moves them to match the
 * drive's current control mode. After setup, init reads that mode from the parameter set. Every
 * timer tick reads it again. When the mode differs from the last value seen, one of the Show*Mode
 * methods sets each button's Enabled state. Two slots can hold either a closed-loop or an
 * open-loop button. The chained Location properties place whichever one is shown in the right
 * slot. The timer is stopped and dropped when the parameter view shuts down.
 */
using System;
using System.Drawing;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;

#pragma warning disable 1591

namespace Vendor.DriveServiceTool.clineDevice
{
   public partial class CDB2000_MotionProfile : SignedAppli
   {
      #region Constructors

      /// <summary>
      /// Designer constructor: it fills the identity properties and builds the controls. It does
      /// not connect to a device or start mode tracking.
      /// </summary>
      public CDB2000_MotionProfile()
      {
         Guid                       = new System.Guid("db7f5666-2abf-4192-b818-d8b2b03feec3");
         Description                = "Motion profile entry mask.";
         DesignedBy                 = "Erik Sample";
         DesignedFor                = "CDB2000";

         InitializeComponent();
      }

      /// <summary>
      /// Runtime constructor: the base class takes the group, then init links the view to the
      /// device and starts the periodic mode check.
      /// </summary>
      public CDB2000_MotionProfile(IDmObject  group)
                                 : base(group)
      {
         init();
      }

      /// <summary>
      /// args[0] names a child of the current project. That child becomes the group passed to the
      /// runtime constructor.
      /// </summary>
      public CDB2000_MotionProfile(string[]  args)
                                 : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
      {
      }

      /// <summary>
      /// The order matters. The controls must exist before the view is wired up. The device must be
      /// found before its parameter set is searched. The parameter set must be loaded before
      /// DetermineControlMode reads it.
      /// </summary>
      private void init()
      {
         InitializeComponent();

         ParaView                      = (IParaView)paraView1;
         paraView1.ParentControl       = this;
         paraView1.AfterShutDown       += paraView1_AfterShutDown;
         GetActualDevice();
         GetParaSet();

         // -1 matches none of the ControlModeList values (0 to 4). So the first
         // DetermineControlMode call always sees a change and applies a layout.
         oldControlMode = -1;
         DetermineControlMode();

         // The designer sets this timer's Interval to 1000, so the mode is checked about once a
         // second.
         ActivateAllowedTimer          = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
         ActivateAllowedTimer.Start();
      }

      /// <summary>
      /// Nulling the controller here makes any later tick return at once. It also stops the tick
      /// handler's finally block from restarting the timer.
      /// </summary>
      void paraView1_AfterShutDown(IParaView view)
      {
         if (null != ActivateAllowedTimer)
         {
            ActivateAllowedTimer.Stop();
            ActivateAllowedTimer       = null;
         }
      }
      #endregion Constructors

      #region Enumerators
      /// <summary>
      /// The declared order gives values 0 to 4. These are compared directly with the integer read
      /// from parameter CFCON.
      /// </summary>
      public enum ControlModeList
      {
         VFCON,
         TCON,
         SCON,
         PCON,
         ICON
      }
      #endregion Enumerators

      #region Public Properties
      /// <summary>
      /// Vertical spacing in pixels between stacked buttons, used by every Location property below.
      /// </summary>
      public int ControlGap
      {
         get                           {  return controlGap;   }
         set                           {  controlGap = value;  }
      }

      /// <summary>
      /// Each Location property starts from the slot above and adds that slot's button height plus
      /// ControlGap. Only Y changes; X stays that of the homing button. Example: homing at Y=100,
      /// every button 23 high, gap 6, gives setpoint 129, fix values 158, speed profile 187,
      /// encoder master 216 and limitations 245.
      /// </summary>
      public Point SetpointTableLocation
      {
         get
         {
            Point p                    = homing_callParaAppli_Button4.Location;
            p.Y                        += homing_callParaAppli_Button4.Height + ControlGap;
            return p;
         }
      }

      public Point FixValuesLocation
      {
         get
         {
            Point p                    = SetpointTableLocation;
            p.Y                        += setpointTable_callParaAppli_Button5.Height + ControlGap;
            return p;
         }
      }

      /// <summary>
      /// This uses the closed-loop fix-values button's height even when the open-loop variant fills
      /// that slot.
      /// </summary>
      public Point SpeedProfileLocation
      {
         get
         {
            Point p                    = FixValuesLocation;
            p.Y                        += fixValues_callParaAppli_Button10.Height + ControlGap;
            return p;
         }
      }

      public Point EncoderMasterLocation
      {
         get
         {
            Point p                    = SpeedProfileLocation;
            p.Y                        += speedProfile_callParaAppli_Button9.Height + ControlGap;
            return p;
         }
      }

      public Point LimitationsLocation
      {
         get
         {
            Point p                    = EncoderMasterLocation;
            p.Y                        += encoderMaster_callParaAppli_Button6.Height + ControlGap;
            return p;
         }
      }
      #endregion Public Properties

      #region Private Members
      private int                   controlGap = 6;
      #endregion Private Members

      #region Private Properties
      private IParaDevice           device;
      private IParaSet              paraSet;

      private ITimerController      ActivateAllowedTimer;
      #endregion

      #region Private Events
      /// <summary>
      /// Walks back from LinkObject to the first IParaDevice. The as-cast leaves device null if
      /// none is found.
      /// </summary>
      private void GetActualDevice()
      {
         device                     = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      }

      /// <summary>
      /// Needs device to be set by GetActualDevice first. It takes the first IParaSet found under
      /// that device.
      /// </summary>
      private void GetParaSet()
      {
         paraSet                    = device.SearchFirst(typeof(IParaSet)) as IParaSet;
      }

      /// <summary>
      /// The last control mode handled, so the layout is rebuilt only when the mode changes.
      /// </summary>
      private long                  oldControlMode;

      private void DetermineControlMode()
      {
         // The standardisation button is null until InitializeComponent has run, so a call made
         // earlier does nothing.
         if (null == standardisation_callParaAppli_Button1)
         {
            return;
         }

         // Reads parameter CFCON at subparameter index 0 as an integer. VFCON is 0, so it serves
         // here as that index.
         long ControlMode           = paraSet.Parameter((uint)ParameterList.CFCON)[(uint)ControlModeList.VFCON].DirectAsInt;

         // A value that matches no case leaves the buttons as they are. oldControlMode still takes
         // that value, so the same value is not handled again on later ticks.
         if (ControlMode != oldControlMode)
         {
            switch (ControlMode)
            {
               case (long)ControlModeList.VFCON:
                  ShowUfMode();
                  break;
               case (long)ControlModeList.TCON:
                  ShowTorqueMode();
                  break;
               case (long)ControlModeList.SCON:
                  ShowSpeedMode();
                  break;
               case (long)ControlModeList.PCON:
                  ShowPositionMode();
                  break;
               case (long)ControlModeList.ICON:
                  ShowCurrentMode();
                  break;
            }
         }

         oldControlMode             = ControlMode;
      }

      /// <summary>
      /// Open-loop layout: the open-loop fix-values and speed-profile buttons replace the
      /// closed-loop ones in the same slots. Standardisation, homing and position profile stay
      /// disabled.
      /// </summary>
      private void ShowUfMode()
      {
         standardisation_callParaAppli_Button1.Enabled               = false;
         basicSettings_callParaAppli_Button2.Enabled                 = true;
         speedUnits_callParaAppli_Button8.Enabled                    = true;
         stopRamps_callParaAppli_Button3.Enabled                     = true;
         homing_callParaAppli_Button4.Enabled                        = false;
         setpointTable_callParaAppli_Button5.Enabled                 = true;

         fixValues_callParaAppli_Button10.Visible                    = false;
         fixValuesOpenLoop_callParaAppli_Button1.Location            = FixValuesLocation;
         fixValuesOpenLoop_callParaAppli_Button1.Visible             = true;
         fixValuesOpenLoop_callParaAppli_Button1.Enabled             = true;
         speedProfile_callParaAppli_Button9.Visible                  = false;
         speedProfileOpenLoop_callParaAppli_Button9.Location         = SpeedProfileLocation;
         speedProfileOpenLoop_callParaAppli_Button9.Visible          = true;
         speedProfileOpenLoop_callParaAppli_Button9.Enabled          = true;

         encoderMaster_callParaAppli_Button6.Enabled                 = true;
         positionProfile_callParaAppli_Button.Enabled                = false;
         limitations_callParaAppli_Button7.Enabled                   = true;
      }

      /// <summary>
      /// Torque mode disables every button. The closed-loop variants are still placed and shown,
      /// but disabled.
      /// </summary>
      private void ShowTorqueMode()
      {
         standardisation_callParaAppli_Button1.Enabled               = false;
         basicSettings_callParaAppli_Button2.Enabled                 = false;
         speedUnits_callParaAppli_Button8.Enabled                    = false;
         stopRamps_callParaAppli_Button3.Enabled                     = false;
         homing_callParaAppli_Button4.Enabled                        = false;
         setpointTable_callParaAppli_Button5.Enabled                 = false;

         fixValuesOpenLoop_callParaAppli_Button1.Visible             = false;
         fixValues_callParaAppli_Button10.Location                   = FixValuesLocation;
         fixValues_callParaAppli_Button10.Visible                    = true;
         fixValues_callParaAppli_Button10.Enabled                    = false;
         speedProfile_callParaAppli_Button9.Location                 = SpeedProfileLocation;
         speedProfile_callParaAppli_Button9.Visible                  = true;
         speedProfile_callParaAppli_Button9.Enabled                  = false;
         speedProfileOpenLoop_callParaAppli_Button9.Visible          = false;

         encoderMaster_callParaAppli_Button6.Enabled                 = false;
         positionProfile_callParaAppli_Button.Enabled                = false;
         limitations_callParaAppli_Button7.Enabled                   = false;
      }

      /// <summary>
      /// Speed mode enables every button except position profile.
      /// </summary>
      private void ShowSpeedMode()
      {
         standardisation_callParaAppli_Button1.Enabled               = true;
         basicSettings_callParaAppli_Button2.Enabled                 = true;
         speedUnits_callParaAppli_Button8.Enabled                    = true;
         stopRamps_callParaAppli_Button3.Enabled                     = true;
         homing_callParaAppli_Button4.Enabled                        = true;
         setpointTable_callParaAppli_Button5.Enabled                 = true;

         fixValuesOpenLoop_callParaAppli_Button1.Visible             = false;
         fixValues_callParaAppli_Button10.Location                   = FixValuesLocation;
         fixValues_callParaAppli_Button10.Visible                    = true;
         fixValues_callParaAppli_Button10.Enabled                    = true;
         speedProfile_callParaAppli_Button9.Location                 = SpeedProfileLocation;
         speedProfile_callParaAppli_Button9.Visible                  = true;
         speedProfile_callParaAppli_Button9.Enabled                  = true;
         speedProfileOpenLoop_callParaAppli_Button9.Visible          = false;

         encoderMaster_callParaAppli_Button6.Enabled                 = true;
         positionProfile_callParaAppli_Button.Enabled                = false;
         limitations_callParaAppli_Button7.Enabled                   = true;
      }

      /// <summary>
      /// Position mode turns off speed units and encoder master and turns on position profile; the
      /// other buttons are enabled.
      /// </summary>
      private void ShowPositionMode()
      {
         standardisation_callParaAppli_Button1.Enabled               = true;
         basicSettings_callParaAppli_Button2.Enabled                 = true;
         speedUnits_callParaAppli_Button8.Enabled                    = false;
         stopRamps_callParaAppli_Button3.Enabled                     = true;
         homing_callParaAppli_Button4.Enabled                        = true;
         setpointTable_callParaAppli_Button5.Enabled                 = true;

         fixValuesOpenLoop_callParaAppli_Button1.Visible             = false;
         fixValues_callParaAppli_Button10.Location                   = FixValuesLocation;
         fixValues_callParaAppli_Button10.Visible                    = true;
         fixValues_callParaAppli_Button10.Enabled                    = true;
         speedProfile_callParaAppli_Button9.Location                 = SpeedProfileLocation;
         speedProfile_callParaAppli_Button9.Visible                  = true;
         speedProfile_callParaAppli_Button9.Enabled                  = true;
         speedProfileOpenLoop_callParaAppli_Button9.Visible          = false;

         encoderMaster_callParaAppli_Button6.Enabled                 = false;
         positionProfile_callParaAppli_Button.Enabled                = true;
         limitations_callParaAppli_Button7.Enabled                   = true;
      }

      /// <summary>
      /// Current mode leaves only stop ramps, setpoint table and the closed-loop fix-values and
      /// speed-profile buttons enabled.
      /// </summary>
      private void ShowCurrentMode()
      {
         standardisation_callParaAppli_Button1.Enabled               = false;
         basicSettings_callParaAppli_Button2.Enabled                 = false;
         speedUnits_callParaAppli_Button8.Enabled                    = false;
         stopRamps_callParaAppli_Button3.Enabled                     = true;
         homing_callParaAppli_Button4.Enabled                        = false;
         setpointTable_callParaAppli_Button5.Enabled                 = true;

         fixValuesOpenLoop_callParaAppli_Button1.Visible             = false;
         fixValues_callParaAppli_Button10.Location                   = FixValuesLocation;
         fixValues_callParaAppli_Button10.Visible                    = true;
         fixValues_callParaAppli_Button10.Enabled                    = true;
         speedProfile_callParaAppli_Button9.Location                 = SpeedProfileLocation;
         speedProfile_callParaAppli_Button9.Visible                  = true;
         speedProfile_callParaAppli_Button9.Enabled                  = true;
         speedProfileOpenLoop_callParaAppli_Button9.Visible          = false;

         encoderMaster_callParaAppli_Button6.Enabled                 = false;
         positionProfile_callParaAppli_Button.Enabled                = false;
         limitations_callParaAppli_Button7.Enabled                   = false;
      }
      /// <summary>
      /// Stops the timer while it works so ticks do not overlap. If the stop fails or the view has
      /// already shut down, the tick is skipped.
      /// </summary>
      private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
      {
         if (null == ActivateAllowedTimer || !ActivateAllowedTimer.Stop())  return;

         try
         {
            DetermineControlMode();
         }
         catch(Exception ex)
         {
            // Errors are shown to the user instead of being thrown out of the timer event, so
            // checking continues on the next tick.
            BService.Instance.ShowException(ex, this);
         }
         finally
         {
            // Restarts only if shutdown has not nulled the controller while the tick was running.
            if (null != ActivateAllowedTimer)   ActivateAllowedTimer.Start();
         }
      }

      #endregion  Private Events

      #region  Enumerators
      /// <summary>
      /// Ids of the parameters this mask reads; CFCON holds the control mode that
      /// DetermineControlMode checks.
      /// </summary>
      public enum ParameterList
      {
         CFCON          = 300
      }
      #endregion
   }
}
#pragma warning restore 1591
