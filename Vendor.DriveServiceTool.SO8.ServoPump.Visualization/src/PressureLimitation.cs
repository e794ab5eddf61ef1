/*
 * Shows where the upper and lower pressure limits come from. The linked-group constructor builds
 * the controls, reads two sub-entries of the hydraulic configuration parameter from the parameter
 * set of the nearest device, and turns each into a multi-position switch setting. A cyclic timer
 * repeats this read: each tick stops the timer, runs the check, then restarts it. The view's
 * shutdown handler stops and clears the timer so no later tick restarts it.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    /// <summary>
    /// Summary for PressureLimitation
    /// </summary>
    public partial class PressureLimitation : SignedAppli
    {
        #region Constructors
        /// <summary>
        /// Sets the mask's descriptive metadata and builds the controls, but neither links the
        /// parameter view nor starts the timer as Init does.
        /// </summary>
        public PressureLimitation()
        {
            Guid = new System.Guid("8400d88c-b40c-4108-bc07-f71fc24eda17");
            Description = "Pressure limitation entry mask.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne";

            //
            // Erforderlich für die Designer-Unterstützung
            //
            InitializeComponent();
        }

        public PressureLimitation(IDmObject group)
            : base(group)
        {
            this.Init();
        }


        /// <summary>
        /// args[0] names the child of the current project to link; an empty array throws before any
        /// control exists.
        /// </summary>
        public PressureLimitation(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        private void Init()
        {
            // Initialize control
            this.InitializeComponent();
            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;

            // Add a handler to the event 'AfterShutdown' for shutting down the parameterization view.
            this.paraView1.AfterShutDown +=
                new IParaViewHandler(this.paraView1_AfterShutDown);


        // -1 makes the first CheckPressureSource call update both switches unless a parameter
        // itself holds -1.
        maxSourceOld = -1;
        minSourceOld = -1;
           
            // The first check runs before the timer starts, so the switches show current values at
            // once.
            this.CheckPressureSource();

            // Create a timer for cyclic calls
            this.ActivateAllowedTimer =
                BService.Instance.GetTimerController(
                    this.timer_ActivateAllowedChecker, this);

            // Start the updater of the pertaining control.
            this.ActivateAllowedTimer.Start();            

           
        }

        #region Handler

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                // Clearing the field makes a running tick skip its restart in the finally block
                // and later ticks return at once.
                this.ActivateAllowedTimer = null;
            }
         }
        #endregion

        private void GetActualDevice()
        {
            // The as-cast leaves device null when no IParaDevice is found, so GetParaSet then
            // throws and CheckPressureSource logs a warning.
            this.device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;         

        }



       private void CheckPressureSource()
        {
            
                try
                {
                    // Nothing is read while the designer controls do not exist yet.
                    if (subParaComboBox3 == null)
                    {
                        return;
                    }

                    this.GetActualDevice();
                    this.GetParaSet();

                    // Sub-entry 5 selects the maximum source: Pos_pRef puts the switch at 1,
                    // Neg_pRef at 2, any other value at 0.
                    long maxSource = (long)this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[(uint)5].AsInt;
                    // The switch is written only when the source differs from the previous read,
                    // not on every tick.
                    if (maxSource != maxSourceOld)
                    {
                        switch (maxSource)
                        {
                            case (long)HYD_pMax_values.Pos_pRef:
                                subParaSwitchMulti2.On = 1;
                                break;
                            case (long)HYD_pMax_values.Neg_pRef:
                                subParaSwitchMulti2.On = 2;
                                break;
                            default:
                                subParaSwitchMulti2.On = 0;
                                break;
                        }
                    }
                    maxSourceOld = maxSource;

                // Sub-entry 4 selects the minimum source, mapped differently: Pos_pRef gives 0,
                // Neg_pRef 1, anything else 2.
                long minSource = (long)this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[(uint)4].AsInt;
                if (minSource != minSourceOld)
                {
                    switch (minSource)
                    {
                        case (long)HYD_pMin_values.Pos_pRef:
                            subParaSwitchMulti3.On = 0;
                            break;
                        case (long)HYD_pMin_values.Neg_pRef:
                            subParaSwitchMulti3.On = 1;
                            break;
                        default:
                            subParaSwitchMulti3.On = 2;
                            break;
                    }
                }
                    minSourceOld = minSource;
                }
                catch (Exception ex)
                {
                    // Failures become warnings instead of propagating, so the tick still reaches
                    // its restart.
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            return;
        }
          
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // If Stop returns false, the tick neither checks nor restarts; otherwise the timer
            // stays stopped while the check runs.
            if ((this.ActivateAllowedTimer == null) || (!this.ActivateAllowedTimer.Stop()))
                return;

            try
            {
                this.CheckPressureSource();
            }
            catch (Exception exception)
            {
                BService.Instance.ShowException(exception, this);
            }
            finally
            {
                if (this.ActivateAllowedTimer != null)
                    this.ActivateAllowedTimer.Start();
            }
        }
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
