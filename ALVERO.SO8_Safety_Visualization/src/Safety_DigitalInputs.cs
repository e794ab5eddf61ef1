using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SO8Kernel;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
   /// <summary>
   /// Safety_DigitalInputs
   /// </summary>
   public partial class Safety_DigitalInputs : SignedAppli
   {
      private IParaDevice device;
      private IParaSet paraSet;

      #region Timer

      private ITimerController ActivateAllowedTimer;

      #endregion

      #region Constructor, Init  

      // Constructor also for calling via o-file
      public Safety_DigitalInputs() 
         : base()
      {
         // Set Guid to the Screen-Guid define in the App-Guid file
         Guid = new Guid("d4d44df7-cf45-4871-be07-3896cd129f95");

         Description = "Safety digital inputs mask.";

         DesignedBy = "Jan Muster";
         DesignedFor = "ServoOne Safety";
         
         InitializeComponent();
      }

      // Constructor
      // Called when BService.ParametrWindow.AddParaWindow executed:
      // linkObj != null:
      //    when the screen is opend by Tree-Ctrl, Open command (by user)
      //    or when opened by C#-script with the linkObj parameter set)
      public Safety_DigitalInputs(IDmObject group)
         : base(group)
      {
         // Only this constructor path wires the view and starts the checker. The parameterless
         // constructor does neither.
         init();
      }

      // Constructor also for calling via o-file
      public Safety_DigitalInputs(string[] args)
         : this(BService.Instance.Project.ChildAt(args[0]))
      {
      }

      /// <summary>
      /// Init
      /// </summary>
      private void init()
      {
         // Init - control
         InitializeComponent();

         this.ParaView = paraView1;
         paraView1.ParentControl = this;
         // The shutdown handler is what stops the checker. Without it the timer outlives the
         // screen.
         paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

         // Aktuelles Device aus dem Baum holen
         GetActualDevice();
         GetParaSet();

         // Timer for ActivateAllowedTimer checker
         ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
         // Started only after device and parameter set are resolved, so ticks never run before
         // they exist.
         ActivateAllowedTimer.Start();
      }

      /// <summary>
      /// Stops the timer when the view is shut down.
      /// </summary>
      private void paraView1_AfterShutDown(IParaView view)
      {
         if (ActivateAllowedTimer != null)
         {
            ActivateAllowedTimer.Stop();
            // Clearing the field makes any tick still queued return at the null check instead of
            // using a stopped controller.
            ActivateAllowedTimer = null;
         }
      }

      #endregion

      #region Actual device, parameterSet handling

      /// <summary>
      /// GetActualDevice
      /// The actual connected device is taken from the tree.
      /// </summary>
      private void GetActualDevice()
      {
         // The device is searched upward from the link object. GetParaSet reads it right away, so
         // a device must be found here.
         device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      }

      private void GetParaSet()
      {
         // Get ParaSet (selected in ProductionTree, named in BusIDs)
         int len = device.ParaSets.Length;
         // Takes the last parameter set in the array. The device must have at least one, or the
         // index len - 1 is out of range.
         paraSet = device.ParaSets[len - 1];
      }

      #endregion

      #region Timer for activateCommandInfo

      /// <summary>
      /// Timer_ActivateAllowedChecker_Tick
      /// Timer checks if all, needed to activate a command, conditions are valid and handle the button state.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
      {
         // Guards ticks that arrive after shutdown has cleared the controller.
         if (ActivateAllowedTimer == null)
         {
            return;
         }

         // Work runs only when Stop reports success. On false the tick returns without restarting,
         // so this checker stays stopped.
         if (!ActivateAllowedTimer.Stop())
         {
            return;
         }

         try
         {
         }
         finally
         {
            // The view may shut down and clear the controller during the tick, so restart only if
            // it is still present. Otherwise a stopped screen would be revived.
            if (ActivateAllowedTimer != null)
            {
               ActivateAllowedTimer.Start();
            }
         }
      }
      #endregion

      /// <summary>
      /// Dispose
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

   } // of class
} // of namespace
