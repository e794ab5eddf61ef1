/*
 * A parameter mask that, when built with a group, finds the nearest device above its link object,
 * takes that device's last parameter set, and enables one of two parameter-application buttons
 * according to the value of parameter CFMOT. A timer controller wrapping a one-second timer
 * repeats the check: each tick stops it, reruns the check, and restarts it. After the parameter
 * view shuts down, the controller is stopped and cleared, so later ticks return at once.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;

using Abstracts = Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.clineDevice
{
  public partial class CDBOL_Encoder : SignedAppli
	{    
      #region Enums
      /// <summary>
      /// Parameter numbers read from the parameter set; CFMOT is read as parameter 153.
      /// </summary>
      public enum ParameterList
		  {
			  CFMOT = 153
		  }
      #endregion
      
      #region Member
      private IParaDevice device;
      private IParaSet paraSet;
      private ITimerController ActivateAllowedTimer;
      #endregion
      
		#region Constructors
      /// <summary>
      /// Builds the controls and sets identity data only: init is not called, so device, paraSet
      /// and ActivateAllowedTimer stay null.
      /// </summary>
      public CDBOL_Encoder() :
		  base()
      {
        this.Guid = new Guid("99b2d449-b4b3-4359-bd51-712dcf79dde2");
        this.Description = "Encoder mask for CDB open loop.";
        base.DesignedBy = "Alex Sample";
        base.DesignedFor = "CDBOL";
        InitializeComponent();
      }

		public CDBOL_Encoder(IDmObject group) :
		  base(group)
		{
      init();
		}

		/// <summary>
		/// args[0] names the project child used as the group; an empty array throws before the base
		/// constructor runs.
		/// </summary>
		public CDBOL_Encoder(string[] args) :
		  this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
		{
		}
		#endregion

    #region Methode
      /// <summary>
      /// Order matters: the controls must exist before paraView1 is registered, device must be
      /// found before GetParaSet reads its sets, and paraSet must be set before CheckMotorType
      /// reads from it.
      /// </summary>
      private void init()
      {
        this.InitializeComponent();
        this.ParaView = this.paraView1;
        this.paraView1.ParentControl = this;
        this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
        this.GetActualDevice();
        this.GetParaSet();
        this.CheckMotorType();
        this.ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
        this.ActivateAllowedTimer.Start();
      }

      /// <summary>
      /// Clearing the field also lets the tick handler's finally block skip the restart.
      /// </summary>
      private void paraView1_AfterShutDown(IParaView view)
      {
          if (this.ActivateAllowedTimer != null)
          {
            this.ActivateAllowedTimer.Stop();
            this.ActivateAllowedTimer = null;
          }
      }

      private void GetActualDevice()
      {
         // The as cast leaves device null when the search finds no IParaDevice.
         device = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as IParaDevice;
      }

      private void GetParaSet()
      {         
        // Takes the last set: with three sets, index is 2; with none, index is -1 and the access
        // throws.
        int index = device.ParaSets.Length - 1;
        this.paraSet = device.ParaSets[index];
      }

      private void CheckMotorType()
      {
         try 
         {
            if (this.callParaAppli_Button1 == null){ return; }

            // Reads the first entry of parameter 153 as an int. A value of 0 (AS) disables button
            // 1 and enables button 2; 1 (SM) or any other value does the reverse. Any exception is
            // logged as a warning and leaves the buttons as they were.
            switch (Convert.ToInt32(((IParaGroup)this.paraSet).Parameter((uint)ParameterList.CFMOT)[0].AsInt))
            {
                case (int)CFMOT_value.AS:
                  {
                     this.callParaAppli_Button1.Enabled = false;
                     this.callParaAppli_Button2.Enabled = true;
                     break;
                  }
               case (int)CFMOT_value.SM:
                  {
                     this.callParaAppli_Button1.Enabled = true;
                     this.callParaAppli_Button2.Enabled = false;
                     break;
                  }
               default:
                  {
                     this.callParaAppli_Button1.Enabled = true;
                     this.callParaAppli_Button2.Enabled = false;
                     break;
                  }
            }
         }
           catch (Exception ex)
           {
             Abstracts.BService.Instance.MessageCollection.AddWarning(ex);
           }       
        }

      private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
      {
        // Skips the check when the controller is gone or Stop reports failure; otherwise the timer
        // stays stopped while the check runs.
        if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
          return;
        try
        {
		  CheckMotorType();
        }
        catch (Exception ex)
        {
          Abstracts.BService.Instance.ShowException(ex, this);
        }
        finally
        {
          if (this.ActivateAllowedTimer != null)
          {
            this.ActivateAllowedTimer.Start();
          }
        }
      }
   #endregion

    #region Properties
    
    /// <summary>
    /// Motor type codes matched against CFMOT in CheckMotorType.
    /// </summary>
    public enum CFMOT_value : int
     {
       AS=0,
       SM=1
     };
    #endregion
   }
}
