/*
 * Lets the user pick a predefined application data set for a device and writes that choice into
 * the ASTER parameter. While bit 14 of BSTAT is set, it also locks the selection controls. init()
 * builds the controls and hooks the events. It then finds the device by walking LinkObject
 * backward, takes the device's last parameter set, and starts a 500 ms check timer through the
 * BService timer controller. Each tick stops the timer, reads BSTAT, toggles the controls,
 * refreshes the ASTER button and restarts the timer. The AfterShutDown handler stops the
 * controller and nulls it so that no tick restarts it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Default CDx application. Provides the facilities to manage 
    /// the CDx commissioning.
    /// </summary>
    public class CDx_PreselectSolutions : SingedSimpleAppli
   {
      /// <summary>
      /// Parameter
      /// </summary>
      public enum ParameterList
      {
         /// <summary>
         /// These values are the parameter ids, cast to uint, that are passed to paraSet.Parameter:
         /// 151 for ASTPR, 152 for ASTER and 410 for BSTAT.
         /// </summary>
         ASTPR = 151,
         ASTER = 152,
         BSTAT = 410
      }

       /// <summary>
       /// ASTER-Parameter auf „ 0 „ setzen um eine im BSTAT 410 Bit 14 mit einer „ 0 „ abgelegte Einschaltsperre abzubauen.
       /// </summary>
       public enum BSTAT_options 
       {
           /// <summary>
           /// Sta_ReadyToSwitchOn
           /// </summary>
           Sta_ReadyToSwitchOn,
           /// <summary>
           /// Sta_SwitchedOn
           /// </summary>
           Sta_SwitchedOn,
           /// <summary>
           /// Sta_OperationEnabled
           /// </summary>
           Sta_OperationEnabled,
           /// <summary>
           /// Sta_Fault
           /// </summary>
           Sta_Fault,
           /// <summary>
           /// Sta_VoltageEnabled
           /// </summary>
           Sta_VoltageEnabled,
           /// <summary>
           /// Sta_QuickStop
           /// </summary>
           Sta_QuickStop,
           /// <summary>
           /// Sta_SwitchOnDisabled
           /// </summary>
           Sta_SwitchOnDisabled,
           /// <summary>
           /// Sta_Warning
           /// </summary>
           Sta_Warning,
           /// <summary>
           /// Sta_Off
           /// </summary>
           Sta_Off,
           /// <summary>
           /// Sta_Remote
           /// </summary>
           Sta_Remote,
           /// <summary>
           /// Sta_TargetReached
           /// </summary>
           Sta_TargetReached,
           /// <summary>
           /// Sta_InternalLimitActiv
           /// </summary>
           Sta_InternalLimitActiv,
           /// <summary>
           /// Sta_OperationModeSpecific12
           /// </summary>
           Sta_OperationModeSpecific12,
           /// <summary>
           /// Sta_OperationModeSpecific13
           /// </summary>
           Sta_OperationModeSpecific13,
           /// <summary>
           /// Sta_MotorActiv
           /// </summary>
           Sta_MotorActiv,
           /// <summary>
           /// Sta_BrakeActiv
           /// </summary>
           Sta_BrakeActiv
       }
       ///<summary>
       /// Se benutzen: IDs ASTER
       ///</summary>
       public enum ASTER_value
       {
           /// <summary>
           /// OFF is 0 and TCT_1 is set to 1 explicitly; the rest count upward, so SCT_1 = 2 and
           /// VSCB1 = 23, and inserting a member shifts every later value.
           /// </summary>
           OFF,
           //Task control standard
           TCT_1 = 1,
           //Speed control standard
           SCT_1,
           SCT_2,
           SCC_2,
           SCB_2,
           SCC_3,
           SCB_3,
           SCP_3,
           SCT_4,
           SCC_4,
           SCB_4,
           //Positioning control standard
           PCC_1,
           PCB_1,
           PCP_1,
           PCT_2,
           PCC_2,
           PCB_2,
           PCT_3,
           PCC_3,
           PCB_3,
           VSCT1,
           VSCC1,
           VSCB1
       }

      /// <summary>
      /// Wraps timer_ActivateAllowedChecker. It is null after shutdown, and both the tick and the
      /// shutdown handler test for that.
      /// </summary>
      private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;
      private Vendor.DriveServiceTool.Interfaces.IParaDevice device;
      /// <summary>
      /// The last entry of device.ParaSets; every read and write of ASTER, ASTPR and BSTAT goes
      /// through it.
      /// </summary>
      private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet;
      private CDx_PreselectSolutionsConfigure InitialCommissioningConfigure;

      System.ComponentModel.IContainer components;

      private ParaView paraView1;
      private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private CDx_PreselectSolutions_Controls cDx_PreselectSolutions_Controls1;

      /// <summary>
      /// Constructor
      /// </summary>
      public CDx_PreselectSolutions()
      {
         // Does not run init(), so there is no device, parameter set, timer or event hook; only
         // the metadata and the designer controls exist.
         this.Guid = new System.Guid("ec1aec27-f25c-4343-9c61-1ab11bc9bb1c");
         this.Description = "Initial commissioning mask for CDx";
         DesignedBy = "Alex Sample";
         DesignedFor = "CDx";
         InitializeComponent();
      }
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="obj">the service which creates this instance</param>
      public CDx_PreselectSolutions(Vendor.DriveServiceTool.Interfaces.IDmObject obj)
         : base(obj)
      {
         init();
      }

      /// <summary>
      /// Constructor liked if sub class of an optimization application.
      /// </summary>
      /// <param name="args">one element: id of the device</param>
      public CDx_PreselectSolutions(string[] args)
         : this(((Vendor.DriveServiceTool.Interfaces.IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project.ChildAt(args[0]))
      {
      }

      /// <summary>
      /// This method will be called within all constructors
      /// </summary>
      private void init()
      {

         InitializeComponent();
         ParaView = paraView1;
         paraView1.ParentControl = this;

         paraView1.AfterShutDown +=new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);
         cDx_PreselectSolutions_Controls1.SelectPredefinedSolution +=new EventHandler(SelectPredefinedSolution_Receive);

         InitialCommissioningConfigure = new CDx_PreselectSolutionsConfigure();
         // Order matters: GetParaSet dereferences device. If SearchBackward finds no IParaDevice,
         // the `as` cast leaves device null and GetParaSet throws a NullReferenceException.
         GetActualDevice();
         GetParaSet();

         // Activate check timer
         ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
         ActivateAllowedTimer.Start();

         // -1 lies below OFF = 0 and below every other ASTER_value, and it is set before the first
         // CheckASTER_button call.
         InitialCommissioningConfigure.OldAsterValue = -1;
         CheckASTER_button();
      }

      private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
      {
         // The null check makes a repeated shutdown harmless, and nulling the field keeps the
         // tick's finally block from restarting the timer.
         if (ActivateAllowedTimer != null)
         {
            ActivateAllowedTimer.Stop();
            ActivateAllowedTimer = null;
         }
      }

      private void GetActualDevice()
      {
         device = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
      }

      private void GetParaSet()
      {
         int count = device.ParaSets.Length;
         // Takes the last set: with 3 sets, count - 1 = 2. With zero sets the index is -1 and the
         // lookup throws.
         paraSet = device.ParaSets[count - 1];
      }

      private void SelectPredefinedSolution_Receive(object obj, EventArgs ea)
      {
         SelectApplicationDataSet applyParameter = null;
         try
         {
            applyParameter = new SelectApplicationDataSet(paraSet);
            if (applyParameter.ShowDialog(((Vendor.DriveServiceTool.IFrame.IRegisterService)BService.Instance).MainForm) == DialogResult.OK)
            {
               int Selection = (int)applyParameter.SelectedDataSeteIndex;
               // Writes the chosen dialog index as an int into element 0 of ASTER; a cancelled
               // dialog writes nothing.
               paraSet.Parameter((uint)ParameterList.ASTER)[0].DirectAsInt = Selection;

               // Only a selection of 0, which is OFF in ASTER_value numbering, also clears ASTPR
               // to 0.
               if (Selection == 0) 
               {
                  paraSet.Parameter((uint)ParameterList.ASTPR)[0].DirectAsInt = Selection;
               }
            }

         }
         catch (Exception ex)
         {
            ((Vendor.DriveServiceTool.Interfaces.IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
         }
         finally
         {
            // Sits in finally, so the dialog is disposed after OK, cancel or an exception; the
            // null check covers a failed construction.
            if (applyParameter != null) applyParameter.Dispose();
         }
      }

        private void CheckASTER_button()
        {
            InitialCommissioningConfigure.CheckASTER_button(paraSet, cDx_PreselectSolutions_Controls1);
        }

      private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
      {
         // Skips the tick when the timer has been released or Stop returns false. Otherwise the
         // timer stays stopped while BSTAT is read.
         if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            return;
         try
         {
            // 0x4000 is bit 14. For example, BSTAT = 0x4001 gives a non-zero result, so
            // voltageEnabled is true; BSTAT = 0x0001 gives false.
            bool voltageEnabled = (paraSet.Parameter((uint)ParameterList.BSTAT)[0].DirectAsInt & 0x4000) != 0;

                    // The selection controls are usable only while bit 14 is clear.
                    cDx_PreselectSolutions_Controls1.Enabled = !voltageEnabled;

                    CheckASTER_button();
                }
         catch (Exception ex)
         {
            ((Vendor.DriveServiceTool.Interfaces.IBaseService)BService.Instance).ShowException(ex, this);
         }
         finally
         {
            // Restarts in finally, so polling continues after an exception unless shutdown has
            // already nulled the controller.
            if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
         }
      }


      #region Dispose,InitializeComponent

      /// <summary> 
      /// Verwendete Ressourcen bereinigen.
      /// </summary>
      /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            // components owns timer_ActivateAllowedChecker, because InitializeComponent creates
            // the timer with this.components, so this call disposes the timer too.
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Vom Komponenten-Designer generierter Code

      /// <summary> 
      /// Erforderliche Methode für die Designerunterstützung. 
      /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
      /// </summary>
      private void InitializeComponent()
      {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_PreselectSolutions));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.cDx_PreselectSolutions_Controls1 = new Vendor.DriveServiceTool.clineDevice.CDx_PreselectSolutions_Controls();
            this.Content_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.cDx_PreselectSolutions_Controls1);
            this.Content_panel.Controls.Add(this.paraView1);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // cDx_InitialCommissioning_Controls1
            // 
            this.cDx_PreselectSolutions_Controls1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.cDx_PreselectSolutions_Controls1, "cDx_InitialCommissioning_Controls1");
            this.cDx_PreselectSolutions_Controls1.Name = "cDx_InitialCommissioning_Controls1";
            // 
            // CDx_InitialCommissioning
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Description = "Initial commissioning mask for CDx";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Docked = true;
            this.Guid = new System.Guid("ec1aec27-f25c-4343-9c61-1ab11bc9bb1c");
            this.Name = "CDx_InitialCommissioning";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);

      }
      #endregion

      #endregion
   }
}
