namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
   #region usings

   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;

   using ParaApplications;
   using ParaControlBasics;
   using ParaControlLibrary;

   using Vendor.DriveServiceTool.Interfaces;
   using Vendor.DriveServiceTool.IFrame;
   using Vendor.DriveServiceTool.Tools;
   using Vendor.DriveServiceTool.Applications;
   using Vendor.DriveServiceTool.Abstracts;

   #endregion

   /// <summary>
   /// Open loop state machine.
   /// </summary>
   public class x2Control_OpenLoopStateMachine : SignedAppli
   {
      #region type definitions

      /// <summary>
      /// used for evaluation of Control Word
      /// </summary>
      public enum VFC_ControlWordStatusBits
      {
         Sync     = 0,
         DCStart  = 1,
         DCBrake  = 2,
         DCStop   = 3,
      }

      /// <summary>
      /// used for evaluation of Control Word
      /// </summary>
      public enum VFC_ActValueStatusBits
      {
         Off      = 0,
         On       = 1,
         DCStart  = 2,
         Sync     = 3,
         DCBrake  = 4,
         DCStop   = 5,
         Demag    = 6,
      }

      /// <summary>
      /// used for evaluation of Status Word
      /// </summary>
      public enum VFC_StatusWordBits
      {
         RefValZero     = 0,
         LockSpeed      = 1,
         LockPWM        = 2,
         LoadControl    = 3,
         AntiOscillation= 4,
         SyncActive     = 5,
         CLimConActive  = 6,
         DCInjectReady  = 7,
         CCMoveActive   = 8,
         CCMoveOnceDone = 9,
      }

      /// <summary>
      /// used for Open Loop state machine
      /// </summary>
      public enum VFC_Status
      {
         OFF               = 0x00,
         ON_but_not_active = 0x01,
         Active            = 0x02,
      }

      /// <summary>
      /// the interesting parameters
      /// </summary>
      public enum ParameterList
      {
         CON_VFC_Settings     = 2996,
         CON_VFC_ControlWord  = 2998,
         CON_VFC_Statusword   = 2999,
         CON_VFC_ActVal       = 3025,
      }

      #endregion

      /// <summary>
      /// The currently relevant device
      /// </summary>
      IParaDevice device;


      #region members for supervising the activation

      /// <summary>
      /// Timer object that checks the activate state
      /// </summary>
      private ITimerController ActivateAllowedTimer;
      #endregion

      private int oldOffStatus                = -1;
      private int oldONStatus                 = -1;
      private int oldDCStartStatus            = -1;
      private int oldSyncStatus               = -1;
      private int oldDCStopStatus             = -1;
      private int oldDCBrakeStatus            = -1;
      private int oldDemagStatus              = -1;

      private int oldConstantCurrentStatus    = -1;
      private int oldCurrentLimitStatus       = -1;
      private int oldVibrationDumpingStatus   = -1;
      private int oldLoadControlStatus        = -1;

      /// <summary>
      /// Constructor. It is only used the first time. All as the base instance of this updatable to show in navigator.
      /// </summary>
      public x2Control_OpenLoopStateMachine()
      {
         Guid           = new Guid("b63cd334-4e5a-4107-bb52-3b192fcb981a");
         Description    = "Open loop state machine.";
         DesignedBy     = "John Doe";
         DesignedFor    = "ServoOne CM";

         InitializeComponent();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="x2Control_OpenLoopStateMachine"/> class.
      /// </summary>
      /// <param name="group">The group.</param>
      public x2Control_OpenLoopStateMachine(IDmObject group)
         : base(group)
      {
         device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
         init();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="x2Control_OpenLoopStateMachine"/> class.
      /// </summary>
      /// <param name="args">args[0] contains path of tree node</param>
      public x2Control_OpenLoopStateMachine(String[] args) : this(BService.Instance.Project.ChildAt(args[0]))
      {
      }

      /// <summary>
      /// Initializes this instance.
      /// </summary>
      private void init()
      {
         InitializeComponent();
         
         paraView1.ParentControl = this;
         ParaView = paraView1;
         // paraView has been loaded
         paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

         GetParaSet();
         ControlSelection();

         // Timer for observing selected parameters
         ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
         ActivateAllowedTimer.Start();

      }

      private void paraView1_AfterShutDown(IParaView view)
      {
         // Stop and release the timer
         if (ActivateAllowedTimer != null)
         {
            ActivateAllowedTimer.Stop();
            ActivateAllowedTimer = null;
         }
      }

      /// <summary>
      /// Get the currently relevant drive device.
      /// </summary>
      void GetActualDevice()
      {
         device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      }

      /// <summary>
      /// Get the ParaSet to use for reading and writing parameters in ParaView. 
      /// The tree element MyControl.dmo looks for the first ParaSet above in the tree at creation of the para view.
      /// </summary>
      void GetParaSet()
      {
         ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
      }

      /// <summary>
      /// Detect the settings
      /// </summary>
      void ControlSelection()
      {
         int vfc_Offstate          = -1;
         int vfc_ONstate           = -1;
         int vfc_DCStartState      = -1;
         int vfc_SyncState         = -1;
         int vfc_DCStopState       = -1;
         int vfc_DCBrakeState      = -1;
         int vfc_DemagState        = -1;
         int Bit_ConstantCurrentState = -1;
         int Bit_CurrentLimitState = -1;
         int Bit_VibrationDumpingState = -1;
         int Bit_LoadControlState = -1;

         try
         {
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (axis != null)
            {
               
               //control word
               UInt32 idxCON_VFC_ControlWord = axis.AxisParaID((UInt32)ParameterList.CON_VFC_ControlWord);
               Int64 CON_VFC_ControlWord_BitField = ParaView.ParaSet.Parameter(idxCON_VFC_ControlWord)[(uint)0].DirectAsInt;

               //act value:
               UInt32 idxCON_VFC_ActVal = axis.AxisParaID((UInt32)ParameterList.CON_VFC_ActVal);
               Int64 CON_VFC_ActVal_BitField = ParaView.ParaSet.Parameter(idxCON_VFC_ActVal)[(uint)0].DirectAsInt;

               //settings (Bit 1: VFC active)
               UInt32 idxCON_VFC_Settings = axis.AxisParaID((UInt32)ParameterList.CON_VFC_Settings);
               Int64 CON_VFC_VFCActive = ParaView.ParaSet.Parameter(idxCON_VFC_Settings)[(uint)VFC_ControlWordStatusBits.DCStart].AsInt;


               #region state machine

               if ((CON_VFC_ActVal_BitField & (Int64)0x0001) != 0)
               {
                  vfc_Offstate = Convert.ToInt32(VFC_Status.Active);
               }
               else
               {
                  if (CON_VFC_VFCActive == 0)
                  {
                     vfc_Offstate = Convert.ToInt32(VFC_Status.OFF);
                  }
                  else
                  {
                     vfc_Offstate = Convert.ToInt32(VFC_Status.ON_but_not_active);
                  }
               }

               if (vfc_Offstate != oldOffStatus)
               {
                  System.Drawing.Color colorOffstate = Color.Gray;
                  if (vfc_Offstate == Convert.ToInt32(VFC_Status.OFF))
                  {
                     colorOffstate = Color.Silver;
                  }
                  else if (vfc_Offstate == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     colorOffstate = Color.Gold;
                  }
                  else if (vfc_Offstate == Convert.ToInt32(VFC_Status.Active))
                  {
                     colorOffstate = Color.MediumSeaGreen;
                  }
                  else
                  {
                     colorOffstate = Color.Gray;
                  }

                  Off_0_label.BackColor = colorOffstate;
                  oldOffStatus = vfc_Offstate;
               }


               if ((CON_VFC_ActVal_BitField & (Int64)0x0002) != 0)
               {
                  vfc_ONstate = Convert.ToInt32(VFC_Status.Active);
               }
               else
               {
                  vfc_ONstate = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }

               if (vfc_ONstate != oldONStatus)
               {
                  System.Drawing.Color colorONState = Color.Gray;
                  if (vfc_ONstate == Convert.ToInt32(VFC_Status.OFF))
                  {
                     colorONState = Color.Silver;
                  }
                  else if (vfc_ONstate == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     colorONState = Color.Gold;
                  }
                  else if (vfc_ONstate == Convert.ToInt32(VFC_Status.Active))
                  {
                     colorONState = Color.MediumSeaGreen;
                  }
                  else
                  {
                     colorONState = Color.Gray;
                  }
                  VFC_ON_1_button.ButtonColor = colorONState;
                  oldONStatus = vfc_ONstate;
               }


               if ((CON_VFC_ControlWord_BitField & (Int64)0x0002) != 0)
               {
                  vfc_DCStartState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  vfc_DCStartState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_ActVal_BitField & (Int64)0x0004) != 0)
               {
                  vfc_DCStartState = Convert.ToInt32(VFC_Status.Active);
               }

               if (vfc_DCStartState != oldDCStartStatus)
               {
                  System.Drawing.Color Color_DCStart = Color.Gray;
                  if (vfc_DCStartState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     Color_DCStart = Color.Silver;
                  }
                  else if (vfc_DCStartState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     Color_DCStart = Color.Gold;
                  }
                  else if (vfc_DCStartState == Convert.ToInt32(VFC_Status.Active))
                  {
                     Color_DCStart = Color.MediumSeaGreen;
                  }
                  else
                  {
                     Color_DCStart = Color.Gray;
                  }
                  DC_start_2_button.ButtonColor = Color_DCStart;
                  oldDCStartStatus = vfc_DCStartState;
               }


               if ((CON_VFC_ControlWord_BitField & (Int64)0x0001) != 0)
               {
                  vfc_SyncState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  vfc_SyncState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_ActVal_BitField & (Int64)0x0008) != 0)
               {
                  vfc_SyncState = Convert.ToInt32(VFC_Status.Active);
               }

               if (vfc_SyncState != oldSyncStatus)
               {
                  System.Drawing.Color Color_Sync = Color.Gray;
                  if (vfc_SyncState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     Color_Sync = Color.Silver;
                  }
                  else if (vfc_SyncState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     Color_Sync = Color.Gold;
                  }
                  else if (vfc_SyncState == Convert.ToInt32(VFC_Status.Active))
                  {
                     Color_Sync = Color.MediumSeaGreen;
                  }
                  else
                  {
                     Color_Sync = Color.Gray;
                  }
                  Sync_3_button.ButtonColor = Color_Sync;
                  oldSyncStatus = vfc_SyncState;
               }

               if ((CON_VFC_ControlWord_BitField & (Int64)0x0004) != 0)
               {
                  vfc_DCBrakeState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  vfc_DCBrakeState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_ActVal_BitField & (Int64)0x0010) != 0)
               {
                  vfc_DCBrakeState = Convert.ToInt32(VFC_Status.Active);
               }

               if (vfc_DCBrakeState != oldDCBrakeStatus)
               {
                  System.Drawing.Color vfc_DCBrake_Color = Color.Gray;
                  if (vfc_DCBrakeState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     vfc_DCBrake_Color = Color.Silver;
                  }
                  else if (vfc_DCBrakeState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     vfc_DCBrake_Color = Color.Gold;
                  }
                  else if (vfc_DCBrakeState == Convert.ToInt32(VFC_Status.Active))
                  {
                     vfc_DCBrake_Color = Color.MediumSeaGreen;
                  }
                  else
                  {
                     vfc_DCBrake_Color = Color.Gray;
                  }
                  VFC_DC_BRAKE_4_button.ButtonColor = vfc_DCBrake_Color;
                  oldDCBrakeStatus = vfc_DCBrakeState;
               }

               if ((CON_VFC_ControlWord_BitField & (Int64)0x0008) != 0)
               {
                  vfc_DCStopState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  vfc_DCStopState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_ActVal_BitField & (Int64)0x0020) != 0)
               {
                  vfc_DCStopState = Convert.ToInt32(VFC_Status.Active);
               }

               if (vfc_DCStopState != oldDCStopStatus)
               {
                  System.Drawing.Color ColorDCStop = Color.Gray;
                  if (vfc_DCStopState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     ColorDCStop = Color.Silver;
                  }
                  else if (vfc_DCStopState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     ColorDCStop = Color.Gold;
                  }
                  else if (vfc_DCStopState == Convert.ToInt32(VFC_Status.Active))
                  {
                     ColorDCStop = Color.MediumSeaGreen;
                  }
                  else
                  {
                     ColorDCStop = Color.Gray;
                  }
                  DC_stop_5_button.ButtonColor = ColorDCStop;
                  oldDCStopStatus = vfc_DCStopState;
               }

               UInt32 idxCON_VFC_Settings_Demag = axis.AxisParaID((UInt32)ParameterList.CON_VFC_Settings);
               Int64 CON_VFC_Settings_BitField = ParaView.ParaSet.Parameter(idxCON_VFC_Settings_Demag)[(uint)2].AsInt;

               if ((CON_VFC_ActVal_BitField & (Int64)0x0040) != 0)
               {
                  vfc_DemagState = Convert.ToInt32(VFC_Status.Active);
               }
               else if (CON_VFC_Settings_BitField == 0)
               {
                  vfc_DemagState = Convert.ToInt32(VFC_Status.OFF);
               }
               else
               {
                  vfc_DemagState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }

               if (vfc_DemagState != oldDemagStatus)
               {
                  System.Drawing.Color Color_Demag = Color.Gray;
                  if (vfc_DemagState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     Color_Demag = Color.Silver;
                  }
                  else if (vfc_DemagState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     Color_Demag = Color.Gold;
                  }
                  else if (vfc_DemagState == Convert.ToInt32(VFC_Status.Active))
                  {
                     Color_Demag = Color.MediumSeaGreen;
                  }
                  else
                  {
                     Color_Demag = Color.Gray;
                  }
                  DEMAG_6_button.ButtonColor = Color_Demag;
                  oldDemagStatus = vfc_DemagState;
               }

               #endregion

               #region controller state machine

               UInt32 idxCON_VFC_Statusword = axis.AxisParaID((UInt32)ParameterList.CON_VFC_Statusword);
               Int64 CON_VFC_Statusword_BitField = ParaView.ParaSet.Parameter(idxCON_VFC_Statusword)[(uint)0].DirectAsInt;


               if (((CON_VFC_ControlWord_BitField & (Int64)0x0010) == (Int64)0x0010) ||
                  ((CON_VFC_ControlWord_BitField & (Int64)0x0020) == (Int64)0x0020) ||
                  ((CON_VFC_ControlWord_BitField & (Int64)0x0040) == (Int64)0x0040))
               {
                  Bit_ConstantCurrentState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  Bit_ConstantCurrentState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_Statusword_BitField & (Int64)0x100) == (Int64)0x100)
               {
                  Bit_ConstantCurrentState = Convert.ToInt32(VFC_Status.Active);
               }

               if (Bit_ConstantCurrentState != oldConstantCurrentStatus)
               {
                  System.Drawing.Image led_ConstantCurrent = Resource1.Led_grey_16x16;
                  if (Bit_ConstantCurrentState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     led_ConstantCurrent = Resource1.Led_grey_16x16;
                  }
                  else if (Bit_ConstantCurrentState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     led_ConstantCurrent = Resource1.Led_yellow_16x16;
                  }
                  else if (Bit_ConstantCurrentState == Convert.ToInt32(VFC_Status.Active))
                  {
                     led_ConstantCurrent = Resource1.Led_green_16x16;
                  }
                  else
                  {
                     led_ConstantCurrent = Resource1.Led_grey_16x16;
                  }
                  label15.Image = led_ConstantCurrent;
                  oldConstantCurrentStatus = Bit_ConstantCurrentState;
               }

               if (((CON_VFC_ControlWord_BitField & (Int64)0x0200) == (Int64)0x0200) ||
                  ((CON_VFC_ControlWord_BitField & (Int64)0x0400) == (Int64)0x0400) ||
                  ((CON_VFC_ControlWord_BitField & (Int64)0x0800) == (Int64)0x0800))
               {
                  Bit_CurrentLimitState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  Bit_CurrentLimitState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_Statusword_BitField & (Int64)0x040) == (Int64)0x040)
               {
                  Bit_CurrentLimitState = Convert.ToInt32(VFC_Status.Active);
               }

               if (Bit_CurrentLimitState != oldCurrentLimitStatus)
               {
                  System.Drawing.Image led_CurrentLimiter = Resource1.Led_grey_16x16;
                  if (Bit_CurrentLimitState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     led_CurrentLimiter = Resource1.Led_grey_16x16;
                  }
                  else if (Bit_CurrentLimitState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     led_CurrentLimiter = Resource1.Led_yellow_16x16;
                  }
                  else if (Bit_CurrentLimitState == Convert.ToInt32(VFC_Status.Active))
                  {
                     led_CurrentLimiter = Resource1.Led_green_16x16;
                  }
                  else
                  {
                     led_CurrentLimiter = Resource1.Led_grey_16x16;
                  }
                  label17.Image = led_CurrentLimiter;
                  oldCurrentLimitStatus = Bit_CurrentLimitState;
               }



               if ((CON_VFC_ControlWord_BitField & (Int64)0x0100) == (Int64)0x0100)
               {
                  Bit_VibrationDumpingState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  Bit_VibrationDumpingState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_Statusword_BitField & (Int64)0x010) == (Int64)0x010)
               {
                  Bit_VibrationDumpingState = Convert.ToInt32(VFC_Status.Active);
               }

               if (Bit_VibrationDumpingState != oldVibrationDumpingStatus)
               {
                  System.Drawing.Image led_VibrationDumping = Resource1.Led_grey_16x16;
                  if (Bit_VibrationDumpingState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     led_VibrationDumping = Resource1.Led_grey_16x16;
                  }
                  else if (Bit_VibrationDumpingState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     led_VibrationDumping = Resource1.Led_yellow_16x16;
                  }
                  else if (Bit_VibrationDumpingState == Convert.ToInt32(VFC_Status.Active))
                  {
                     led_VibrationDumping = Resource1.Led_green_16x16;
                  }
                  else
                  {
                     led_VibrationDumping = Resource1.Led_grey_16x16;
                  }
                  label19.Image = led_VibrationDumping;
                  oldVibrationDumpingStatus = Bit_VibrationDumpingState;
               }

               if ((CON_VFC_ControlWord_BitField & (Int64)0x080) == (Int64)0x080)
               {
                  Bit_LoadControlState = Convert.ToInt32(VFC_Status.ON_but_not_active);
               }
               else
               {
                  Bit_LoadControlState = Convert.ToInt32(VFC_Status.OFF);
               }

               if ((CON_VFC_Statusword_BitField & (Int64)0x008) == (Int64)0x008)
               {
                  Bit_LoadControlState = Convert.ToInt32(VFC_Status.Active);
               }

               if (Bit_LoadControlState != oldLoadControlStatus)
               {
                  System.Drawing.Image led_LoadControl = Resource1.Led_grey_16x16;
                  if (Bit_LoadControlState == Convert.ToInt32(VFC_Status.OFF))
                  {
                     led_LoadControl = Resource1.Led_grey_16x16;
                  }
                  else if (Bit_LoadControlState == Convert.ToInt32(VFC_Status.ON_but_not_active))
                  {
                     led_LoadControl = Resource1.Led_yellow_16x16;
                  }
                  else if (Bit_LoadControlState == Convert.ToInt32(VFC_Status.Active))
                  {
                     led_LoadControl = Resource1.Led_green_16x16;
                  }
                  else
                  {
                     led_LoadControl = Resource1.Led_grey_16x16;
                  }
                  label21.Image = led_LoadControl;
                  oldLoadControlStatus = Bit_LoadControlState;
               }


               #endregion
            }
         }
         catch (Exception ex)
         {
            BService.Instance.MessageCollection.AddWarning(ex);

         }
      }

      /// <summary>
      /// Called if new timer interval has reached
      /// </summary>
      /// <param name="sender">Sender object</param>
      /// <param name="e">event parameters</param>
      private void timer_ActivateAllowedChecker_Tick(Object sender, EventArgs e)
      {
         if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
         {
            return;
         }
         try
         {
            ControlSelection();
         }
         catch (Exception ex)
         {
            BService.Instance.ShowException(ex, this);
         }
         finally
         {
            if (ActivateAllowedTimer != null)
            {
               ActivateAllowedTimer.Start();
            }
         }
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Control_OpenLoopStateMachine));
         this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
         this.panel1 = new System.Windows.Forms.Panel();
         this.DEMAG_6_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
         this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.label8 = new System.Windows.Forms.Label();
         this.callParaAppli_HyperText4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
         this.callParaAppli_HyperText3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
         this.callParaAppli_HyperText2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
         this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
         this.label21 = new System.Windows.Forms.Label();
         this.label19 = new System.Windows.Forms.Label();
         this.label17 = new System.Windows.Forms.Label();
         this.label15 = new System.Windows.Forms.Label();
         this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.VFC_ON_1_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
         this.DC_stop_5_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
         this.VFC_DC_BRAKE_4_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
         this.Sync_3_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
         this.DC_start_2_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
         this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.Off_0_label = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // paraView1
         // 
         resources.ApplyResources(this.paraView1, "paraView1");
         this.paraView1.BackColor = System.Drawing.Color.Red;
         this.paraView1.LinkObject = null;
         this.paraView1.Name = "paraView1";
         // 
         // panel1
         // 
         resources.ApplyResources(this.panel1, "panel1");
         this.panel1.Controls.Add(this.DEMAG_6_button);
         this.panel1.Controls.Add(this.graphicArrow5);
         this.panel1.Controls.Add(this.graphicArrow36);
         this.panel1.Controls.Add(this.label8);
         this.panel1.Controls.Add(this.callParaAppli_HyperText4);
         this.panel1.Controls.Add(this.callParaAppli_HyperText3);
         this.panel1.Controls.Add(this.callParaAppli_HyperText2);
         this.panel1.Controls.Add(this.callParaAppli_HyperText1);
         this.panel1.Controls.Add(this.label21);
         this.panel1.Controls.Add(this.label19);
         this.panel1.Controls.Add(this.label17);
         this.panel1.Controls.Add(this.label15);
         this.panel1.Controls.Add(this.graphicArrow21);
         this.panel1.Controls.Add(this.VFC_ON_1_button);
         this.panel1.Controls.Add(this.DC_stop_5_button);
         this.panel1.Controls.Add(this.VFC_DC_BRAKE_4_button);
         this.panel1.Controls.Add(this.Sync_3_button);
         this.panel1.Controls.Add(this.DC_start_2_button);
         this.panel1.Controls.Add(this.graphicArrow34);
         this.panel1.Controls.Add(this.Off_0_label);
         this.panel1.Controls.Add(this.label6);
         this.panel1.Controls.Add(this.label5);
         this.panel1.Controls.Add(this.label4);
         this.panel1.Controls.Add(this.label3);
         this.panel1.Controls.Add(this.label2);
         this.panel1.Controls.Add(this.label1);
         this.panel1.Controls.Add(this.graphicArrow30);
         this.panel1.Controls.Add(this.graphicArrow29);
         this.panel1.Controls.Add(this.graphicArrow28);
         this.panel1.Controls.Add(this.graphicArrow27);
         this.panel1.Controls.Add(this.graphicArrow26);
         this.panel1.Controls.Add(this.graphicArrow25);
         this.panel1.Controls.Add(this.graphicArrow24);
         this.panel1.Controls.Add(this.graphicArrow20);
         this.panel1.Controls.Add(this.graphicArrow19);
         this.panel1.Controls.Add(this.graphicArrow18);
         this.panel1.Controls.Add(this.graphicArrow17);
         this.panel1.Controls.Add(this.graphicArrow16);
         this.panel1.Controls.Add(this.graphicArrow15);
         this.panel1.Controls.Add(this.graphicArrow13);
         this.panel1.Controls.Add(this.graphicArrow12);
         this.panel1.Controls.Add(this.graphicArrow11);
         this.panel1.Controls.Add(this.graphicArrow4);
         this.panel1.Controls.Add(this.graphicArrow3);
         this.panel1.Controls.Add(this.graphicArrow2);
         this.panel1.Controls.Add(this.graphicArrow1);
         this.panel1.Controls.Add(this.graphicArrow23);
         this.panel1.Name = "panel1";
         // 
         // DEMAG_6_button
         // 
         resources.ApplyResources(this.DEMAG_6_button, "DEMAG_6_button");
         this.DEMAG_6_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Lowered;
         this.DEMAG_6_button.BorderWidth = 8;
         this.DEMAG_6_button.ButtonColor = System.Drawing.Color.Silver;
         this.DEMAG_6_button.ButtonImage = null;
         this.DEMAG_6_button.FocusColor = System.Drawing.Color.Empty;
         this.DEMAG_6_button.GlowingColor = System.Drawing.Color.White;
         this.DEMAG_6_button.Guid = "f826f398-5575-42ad-bfa4-c01bb156f622";
         this.DEMAG_6_button.ImagePosition = new System.Drawing.Point(0, 0);
         this.DEMAG_6_button.LightEdgeColor = System.Drawing.Color.White;
         this.DEMAG_6_button.Name = "DEMAG_6_button";
         this.DEMAG_6_button.ShadowColor = System.Drawing.Color.DarkGray;
         this.DEMAG_6_button.ShadowEdgeColor = System.Drawing.Color.Black;
         this.DEMAG_6_button.TextPosition = new System.Drawing.Point(10, 35);
         // 
         // graphicArrow5
         // 
         resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
         this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow5.ArrowHeadLength = 10;
         this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
         this.graphicArrow5.ArrowHeadWidth = 9;
         this.graphicArrow5.ArrowLabel = null;
         this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow5.ArrowWidth = 1;
         this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
         this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow5.Name = "graphicArrow5";
         this.graphicArrow5.Signals = new ISignal[0];
         this.graphicArrow5.TabStop = false;
         // 
         // graphicArrow36
         // 
         resources.ApplyResources(this.graphicArrow36, "graphicArrow36");
         this.graphicArrow36.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow36.ArrowHeadLength = 10;
         this.graphicArrow36.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Outline;
         this.graphicArrow36.ArrowHeadWidth = 9;
         this.graphicArrow36.ArrowLabel = null;
         this.graphicArrow36.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow36.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow36.ArrowWidth = 1;
         this.graphicArrow36.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow36.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow36.Image")));
         this.graphicArrow36.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow36.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow36.Name = "graphicArrow36";
         this.graphicArrow36.Signals = new ISignal[0];
         this.graphicArrow36.TabStop = false;
         // 
         // label8
         // 
         resources.ApplyResources(this.label8, "label8");
         this.label8.Name = "label8";
         // 
         // callParaAppli_HyperText4
         // 
         resources.ApplyResources(this.callParaAppli_HyperText4, "callParaAppli_HyperText4");
         this.callParaAppli_HyperText4.Guid = "2b137b4c-2a69-4920-b3e2-41dd421ca65e";
         this.callParaAppli_HyperText4.Name = "callParaAppli_HyperText4";
         // 
         // callParaAppli_HyperText3
         // 
         resources.ApplyResources(this.callParaAppli_HyperText3, "callParaAppli_HyperText3");
         this.callParaAppli_HyperText3.Guid = "d93efd96-e0e6-433b-96d3-50fb8d645966";
         this.callParaAppli_HyperText3.Name = "callParaAppli_HyperText3";
         // 
         // callParaAppli_HyperText2
         // 
         resources.ApplyResources(this.callParaAppli_HyperText2, "callParaAppli_HyperText2");
         this.callParaAppli_HyperText2.Guid = "fd6263d1-9a88-4bfe-8881-45d29922f60c";
         this.callParaAppli_HyperText2.Name = "callParaAppli_HyperText2";
         // 
         // callParaAppli_HyperText1
         // 
         resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
         this.callParaAppli_HyperText1.Guid = "2d95f803-ec45-4bbc-baf4-30843c3a41aa";
         this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
         // 
         // label21
         // 
         resources.ApplyResources(this.label21, "label21");
         this.label21.Name = "label21";
         // 
         // label19
         // 
         resources.ApplyResources(this.label19, "label19");
         this.label19.Name = "label19";
         // 
         // label17
         // 
         resources.ApplyResources(this.label17, "label17");
         this.label17.Name = "label17";
         // 
         // label15
         // 
         resources.ApplyResources(this.label15, "label15");
         this.label15.Name = "label15";
         // 
         // graphicArrow21
         // 
         resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
         this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow21.ArrowHeadLength = 10;
         this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow21.ArrowHeadWidth = 9;
         this.graphicArrow21.ArrowLabel = null;
         this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow21.ArrowWidth = 1;
         this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
         this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow21.Name = "graphicArrow21";
         this.graphicArrow21.Signals = new ISignal[0];
         this.graphicArrow21.TabStop = false;
         // 
         // VFC_ON_1_button
         // 
         resources.ApplyResources(this.VFC_ON_1_button, "VFC_ON_1_button");
         this.VFC_ON_1_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Lowered;
         this.VFC_ON_1_button.BorderWidth = 8;
         this.VFC_ON_1_button.ButtonColor = System.Drawing.Color.Silver;
         this.VFC_ON_1_button.ButtonImage = null;
         this.VFC_ON_1_button.FocusColor = System.Drawing.Color.Empty;
         this.VFC_ON_1_button.GlowingColor = System.Drawing.Color.White;
         this.VFC_ON_1_button.Guid = "5edea203-f589-4ef3-813a-e629aecc911e";
         this.VFC_ON_1_button.ImagePosition = new System.Drawing.Point(0, 0);
         this.VFC_ON_1_button.LightEdgeColor = System.Drawing.Color.White;
         this.VFC_ON_1_button.Name = "VFC_ON_1_button";
         this.VFC_ON_1_button.ShadowColor = System.Drawing.Color.DarkGray;
         this.VFC_ON_1_button.ShadowEdgeColor = System.Drawing.Color.Black;
         this.VFC_ON_1_button.TextPosition = new System.Drawing.Point(35, 35);
         // 
         // DC_stop_5_button
         // 
         resources.ApplyResources(this.DC_stop_5_button, "DC_stop_5_button");
         this.DC_stop_5_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Lowered;
         this.DC_stop_5_button.BorderWidth = 8;
         this.DC_stop_5_button.ButtonColor = System.Drawing.Color.Silver;
         this.DC_stop_5_button.ButtonImage = null;
         this.DC_stop_5_button.FocusColor = System.Drawing.Color.Empty;
         this.DC_stop_5_button.GlowingColor = System.Drawing.Color.White;
         this.DC_stop_5_button.Guid = "e5ce67e5-c480-4e61-9947-0aee86a408f1";
         this.DC_stop_5_button.ImagePosition = new System.Drawing.Point(0, 0);
         this.DC_stop_5_button.LightEdgeColor = System.Drawing.Color.White;
         this.DC_stop_5_button.Name = "DC_stop_5_button";
         this.DC_stop_5_button.ShadowColor = System.Drawing.Color.DarkGray;
         this.DC_stop_5_button.ShadowEdgeColor = System.Drawing.Color.Black;
         this.DC_stop_5_button.TextPosition = new System.Drawing.Point(15, 35);
         // 
         // VFC_DC_BRAKE_4_button
         // 
         resources.ApplyResources(this.VFC_DC_BRAKE_4_button, "VFC_DC_BRAKE_4_button");
         this.VFC_DC_BRAKE_4_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Lowered;
         this.VFC_DC_BRAKE_4_button.BorderWidth = 8;
         this.VFC_DC_BRAKE_4_button.ButtonColor = System.Drawing.Color.Silver;
         this.VFC_DC_BRAKE_4_button.ButtonImage = null;
         this.VFC_DC_BRAKE_4_button.FocusColor = System.Drawing.Color.Empty;
         this.VFC_DC_BRAKE_4_button.GlowingColor = System.Drawing.Color.White;
         this.VFC_DC_BRAKE_4_button.Guid = "6f040dab-296b-4657-9e2e-16b5c5de2b03";
         this.VFC_DC_BRAKE_4_button.ImagePosition = new System.Drawing.Point(0, 0);
         this.VFC_DC_BRAKE_4_button.LightEdgeColor = System.Drawing.Color.White;
         this.VFC_DC_BRAKE_4_button.Name = "VFC_DC_BRAKE_4_button";
         this.VFC_DC_BRAKE_4_button.ShadowColor = System.Drawing.Color.DarkGray;
         this.VFC_DC_BRAKE_4_button.ShadowEdgeColor = System.Drawing.Color.Black;
         this.VFC_DC_BRAKE_4_button.TextPosition = new System.Drawing.Point(10, 35);
         // 
         // Sync_3_button
         // 
         resources.ApplyResources(this.Sync_3_button, "Sync_3_button");
         this.Sync_3_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Lowered;
         this.Sync_3_button.BorderWidth = 8;
         this.Sync_3_button.ButtonColor = System.Drawing.Color.Silver;
         this.Sync_3_button.ButtonImage = null;
         this.Sync_3_button.FocusColor = System.Drawing.Color.Empty;
         this.Sync_3_button.GlowingColor = System.Drawing.Color.White;
         this.Sync_3_button.Guid = "a65fa791-6a90-47d2-a864-5bda79b58282";
         this.Sync_3_button.ImagePosition = new System.Drawing.Point(0, 0);
         this.Sync_3_button.LightEdgeColor = System.Drawing.Color.White;
         this.Sync_3_button.Name = "Sync_3_button";
         this.Sync_3_button.ShadowColor = System.Drawing.Color.DarkGray;
         this.Sync_3_button.ShadowEdgeColor = System.Drawing.Color.Black;
         this.Sync_3_button.TextPosition = new System.Drawing.Point(30, 35);
         // 
         // DC_start_2_button
         // 
         resources.ApplyResources(this.DC_start_2_button, "DC_start_2_button");
         this.DC_start_2_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Lowered;
         this.DC_start_2_button.BorderWidth = 8;
         this.DC_start_2_button.ButtonColor = System.Drawing.Color.Silver;
         this.DC_start_2_button.ButtonImage = null;
         this.DC_start_2_button.FocusColor = System.Drawing.Color.Empty;
         this.DC_start_2_button.GlowingColor = System.Drawing.Color.White;
         this.DC_start_2_button.Guid = "4f32279a-fc53-48bf-b786-e7b0ccba39d1";
         this.DC_start_2_button.ImagePosition = new System.Drawing.Point(0, 0);
         this.DC_start_2_button.LightEdgeColor = System.Drawing.Color.White;
         this.DC_start_2_button.Name = "DC_start_2_button";
         this.DC_start_2_button.ShadowColor = System.Drawing.Color.DarkGray;
         this.DC_start_2_button.ShadowEdgeColor = System.Drawing.Color.Black;
         this.DC_start_2_button.TextPosition = new System.Drawing.Point(15, 35);
         // 
         // graphicArrow34
         // 
         resources.ApplyResources(this.graphicArrow34, "graphicArrow34");
         this.graphicArrow34.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow34.ArrowHeadLength = 10;
         this.graphicArrow34.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Outline;
         this.graphicArrow34.ArrowHeadWidth = 9;
         this.graphicArrow34.ArrowLabel = null;
         this.graphicArrow34.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow34.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow34.ArrowWidth = 1;
         this.graphicArrow34.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow34.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow34.Image")));
         this.graphicArrow34.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow34.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow34.Name = "graphicArrow34";
         this.graphicArrow34.Signals = new ISignal[0];
         this.graphicArrow34.TabStop = false;
         // 
         // Off_0_label
         // 
         resources.ApplyResources(this.Off_0_label, "Off_0_label");
         this.Off_0_label.BackColor = System.Drawing.Color.Silver;
         this.Off_0_label.Name = "Off_0_label";
         // 
         // label6
         // 
         resources.ApplyResources(this.label6, "label6");
         this.label6.BackColor = System.Drawing.Color.Silver;
         this.label6.Name = "label6";
         // 
         // label5
         // 
         resources.ApplyResources(this.label5, "label5");
         this.label5.BackColor = System.Drawing.Color.Gold;
         this.label5.Name = "label5";
         // 
         // label4
         // 
         resources.ApplyResources(this.label4, "label4");
         this.label4.BackColor = System.Drawing.Color.MediumSeaGreen;
         this.label4.Name = "label4";
         // 
         // label3
         // 
         resources.ApplyResources(this.label3, "label3");
         this.label3.Name = "label3";
         // 
         // label2
         // 
         resources.ApplyResources(this.label2, "label2");
         this.label2.Name = "label2";
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // graphicArrow30
         // 
         resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
         this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow30.ArrowHeadLength = 10;
         this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Outline;
         this.graphicArrow30.ArrowHeadWidth = 9;
         this.graphicArrow30.ArrowLabel = null;
         this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow30.ArrowWidth = 1;
         this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
         this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow30.Name = "graphicArrow30";
         this.graphicArrow30.Signals = new ISignal[0];
         this.graphicArrow30.TabStop = false;
         // 
         // graphicArrow29
         // 
         resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
         this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow29.ArrowHeadLength = 10;
         this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
         this.graphicArrow29.ArrowHeadWidth = 9;
         this.graphicArrow29.ArrowLabel = null;
         this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow29.ArrowWidth = 1;
         this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
         this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow29.Name = "graphicArrow29";
         this.graphicArrow29.Signals = new ISignal[0];
         this.graphicArrow29.TabStop = false;
         // 
         // graphicArrow28
         // 
         resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
         this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow28.ArrowHeadLength = 10;
         this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow28.ArrowHeadWidth = 9;
         this.graphicArrow28.ArrowLabel = null;
         this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow28.ArrowWidth = 1;
         this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
         this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow28.Name = "graphicArrow28";
         this.graphicArrow28.Signals = new ISignal[0];
         this.graphicArrow28.TabStop = false;
         // 
         // graphicArrow27
         // 
         resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
         this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow27.ArrowHeadLength = 10;
         this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow27.ArrowHeadWidth = 9;
         this.graphicArrow27.ArrowLabel = null;
         this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow27.ArrowWidth = 1;
         this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
         this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow27.Name = "graphicArrow27";
         this.graphicArrow27.Signals = new ISignal[0];
         this.graphicArrow27.TabStop = false;
         // 
         // graphicArrow26
         // 
         resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
         this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow26.ArrowHeadLength = 10;
         this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow26.ArrowHeadWidth = 9;
         this.graphicArrow26.ArrowLabel = null;
         this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow26.ArrowWidth = 1;
         this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
         this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow26.Name = "graphicArrow26";
         this.graphicArrow26.Signals = new ISignal[0];
         this.graphicArrow26.TabStop = false;
         // 
         // graphicArrow25
         // 
         resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
         this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow25.ArrowHeadLength = 10;
         this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
         this.graphicArrow25.ArrowHeadWidth = 9;
         this.graphicArrow25.ArrowLabel = null;
         this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow25.ArrowWidth = 1;
         this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
         this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow25.Name = "graphicArrow25";
         this.graphicArrow25.Signals = new ISignal[0];
         this.graphicArrow25.TabStop = false;
         // 
         // graphicArrow24
         // 
         resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
         this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow24.ArrowHeadLength = 10;
         this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
         this.graphicArrow24.ArrowHeadWidth = 9;
         this.graphicArrow24.ArrowLabel = null;
         this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow24.ArrowWidth = 1;
         this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
         this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow24.Name = "graphicArrow24";
         this.graphicArrow24.Signals = new ISignal[0];
         this.graphicArrow24.TabStop = false;
         // 
         // graphicArrow20
         // 
         resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
         this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow20.ArrowHeadLength = 10;
         this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow20.ArrowHeadWidth = 9;
         this.graphicArrow20.ArrowLabel = null;
         this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow20.ArrowWidth = 1;
         this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
         this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow20.Name = "graphicArrow20";
         this.graphicArrow20.Signals = new ISignal[0];
         this.graphicArrow20.TabStop = false;
         // 
         // graphicArrow19
         // 
         resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
         this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow19.ArrowHeadLength = 10;
         this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow19.ArrowHeadWidth = 9;
         this.graphicArrow19.ArrowLabel = null;
         this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow19.ArrowWidth = 1;
         this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
         this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow19.Name = "graphicArrow19";
         this.graphicArrow19.Signals = new ISignal[0];
         this.graphicArrow19.TabStop = false;
         // 
         // graphicArrow18
         // 
         resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
         this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow18.ArrowHeadLength = 10;
         this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow18.ArrowHeadWidth = 9;
         this.graphicArrow18.ArrowLabel = null;
         this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow18.ArrowWidth = 1;
         this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
         this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow18.Name = "graphicArrow18";
         this.graphicArrow18.Signals = new ISignal[0];
         this.graphicArrow18.TabStop = false;
         // 
         // graphicArrow17
         // 
         resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
         this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow17.ArrowHeadLength = 10;
         this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow17.ArrowHeadWidth = 9;
         this.graphicArrow17.ArrowLabel = null;
         this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow17.ArrowWidth = 1;
         this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
         this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow17.Name = "graphicArrow17";
         this.graphicArrow17.Signals = new ISignal[0];
         this.graphicArrow17.TabStop = false;
         // 
         // graphicArrow16
         // 
         resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
         this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow16.ArrowHeadLength = 10;
         this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
         this.graphicArrow16.ArrowHeadWidth = 9;
         this.graphicArrow16.ArrowLabel = null;
         this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow16.ArrowWidth = 1;
         this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
         this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow16.Name = "graphicArrow16";
         this.graphicArrow16.Signals = new ISignal[0];
         this.graphicArrow16.TabStop = false;
         // 
         // graphicArrow15
         // 
         resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
         this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow15.ArrowHeadLength = 10;
         this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
         this.graphicArrow15.ArrowHeadWidth = 9;
         this.graphicArrow15.ArrowLabel = null;
         this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow15.ArrowWidth = 1;
         this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
         this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow15.Name = "graphicArrow15";
         this.graphicArrow15.Signals = new ISignal[0];
         this.graphicArrow15.TabStop = false;
         // 
         // graphicArrow13
         // 
         resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
         this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow13.ArrowHeadLength = 10;
         this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
         this.graphicArrow13.ArrowHeadWidth = 9;
         this.graphicArrow13.ArrowLabel = null;
         this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow13.ArrowWidth = 1;
         this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
         this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow13.Name = "graphicArrow13";
         this.graphicArrow13.Signals = new ISignal[0];
         this.graphicArrow13.TabStop = false;
         // 
         // graphicArrow12
         // 
         resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
         this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow12.ArrowHeadLength = 10;
         this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow12.ArrowHeadWidth = 9;
         this.graphicArrow12.ArrowLabel = null;
         this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow12.ArrowWidth = 1;
         this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
         this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow12.Name = "graphicArrow12";
         this.graphicArrow12.Signals = new ISignal[0];
         this.graphicArrow12.TabStop = false;
         // 
         // graphicArrow11
         // 
         resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
         this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow11.ArrowHeadLength = 10;
         this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Outline;
         this.graphicArrow11.ArrowHeadWidth = 9;
         this.graphicArrow11.ArrowLabel = null;
         this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow11.ArrowWidth = 1;
         this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
         this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow11.Name = "graphicArrow11";
         this.graphicArrow11.Signals = new ISignal[0];
         this.graphicArrow11.TabStop = false;
         // 
         // graphicArrow4
         // 
         resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
         this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow4.ArrowHeadLength = 10;
         this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow4.ArrowHeadWidth = 9;
         this.graphicArrow4.ArrowLabel = null;
         this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow4.ArrowWidth = 1;
         this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
         this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow4.Name = "graphicArrow4";
         this.graphicArrow4.Signals = new ISignal[0];
         this.graphicArrow4.TabStop = false;
         // 
         // graphicArrow3
         // 
         resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
         this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow3.ArrowHeadLength = 10;
         this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow3.ArrowHeadWidth = 9;
         this.graphicArrow3.ArrowLabel = null;
         this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow3.ArrowWidth = 1;
         this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
         this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow3.Name = "graphicArrow3";
         this.graphicArrow3.Signals = new ISignal[0];
         this.graphicArrow3.TabStop = false;
         // 
         // graphicArrow2
         // 
         resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
         this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow2.ArrowHeadLength = 10;
         this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Outline;
         this.graphicArrow2.ArrowHeadWidth = 9;
         this.graphicArrow2.ArrowLabel = null;
         this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow2.ArrowWidth = 1;
         this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
         this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow2.Name = "graphicArrow2";
         this.graphicArrow2.Signals = new ISignal[0];
         this.graphicArrow2.TabStop = false;
         // 
         // graphicArrow1
         // 
         resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
         this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow1.ArrowHeadLength = 10;
         this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow1.ArrowHeadWidth = 9;
         this.graphicArrow1.ArrowLabel = null;
         this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownUp;
         this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow1.ArrowWidth = 1;
         this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
         this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow1.Name = "graphicArrow1";
         this.graphicArrow1.Signals = new ISignal[0];
         this.graphicArrow1.TabStop = false;
         // 
         // graphicArrow23
         // 
         resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
         this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow23.ArrowHeadLength = 10;
         this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
         this.graphicArrow23.ArrowHeadWidth = 9;
         this.graphicArrow23.ArrowLabel = null;
         this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftRight;
         this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
         this.graphicArrow23.ArrowWidth = 1;
         this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
         this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftClip;
         this.graphicArrow23.Name = "graphicArrow23";
         this.graphicArrow23.Signals = new ISignal[0];
         this.graphicArrow23.TabStop = false;
         // 
         // timer_ActivateAllowedChecker
         // 
         this.timer_ActivateAllowedChecker.Interval = 1000;
         this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
         // 
         // x2Control_OpenLoopStateMachine
         // 
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.paraView1);
         this.Description = "Open loop state machine.";
         this.DesignedBy = "John Doe";
         this.DesignedFor = "ServoOne CM";
         this.Guid = new System.Guid("b63cd334-4e5a-4107-bb52-3b192fcb981a");
         this.Name = "x2Control_OpenLoopStateMachine";

         this.Controls.SetChildIndex(this.paraView1, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.panel1.ResumeLayout(false);
         this.panel1.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      private System.ComponentModel.IContainer components;
      private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
      private System.Windows.Forms.Label label8;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText4;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText3;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText2;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText1;
      private System.Windows.Forms.Label label21;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.Label label15;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_ON_1_button;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton DC_stop_5_button;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_DC_BRAKE_4_button;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton Sync_3_button;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton DC_start_2_button;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow34;
      private System.Windows.Forms.Label Off_0_label;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow30;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow29;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow27;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow36;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton DEMAG_6_button;

   }
}
