/*
 * Keeps the enabled state of a magnetisation entry form's controls in line with two drive
 * parameters: the magnetisation mode in subParaComboBox2 and the current-angle mode in
 * subParaComboBox3. init wires the form to its ParaView, wraps the designer's 500 ms timer in a
 * timer controller, starts it and runs ControlSelection once, so the controls are correct before
 * the first tick. Each tick stops the timer, runs ControlSelection again and restarts the timer.
 * When the view shuts down, the timer is stopped and dropped, which ends the polling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    public partial class HF_DC_Magnetisation : SignedAppli
    {
        ITimerController ActivateAllowedTimer;

        /// <summary>
        /// This constructor runs InitializeComponent but not init, so no timer is started and
        /// ParaView is never assigned.
        /// </summary>
        public HF_DC_Magnetisation()
            : base()
        {
            Guid = new Guid("ab4e431f-885a-4e98-b1ec-be9c08fb15d4");
            Description = "HF DC magentisation entry mask";
            DesignedBy = "Alex Example";
            DesignedFor = "ServoOne HF";

            InitializeComponent();
        }

        public HF_DC_Magnetisation(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names the project child used as the group, so args needs at least one element.
        /// </summary>
        public HF_DC_Magnetisation(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // This must come first, because every control used below is created here.
            InitializeComponent();

            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            // On shutdown the handler stops the timer and clears it, so later ticks do nothing.
            this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);

            ActivateAllowedTimer.Start();

            ControlSelection();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Setting the field to null also stops the finally block in the tick handler from
            // restarting the timer.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void ControlSelection()
        {
            bool Mode_0_enabled = false;
            bool Mode_1_enabled = false;
            bool Mode_2_enabled = false;

            bool Magnetic_Angle_Text_enabled = false;
            bool Magnetic_Angle_Input_enabled = false;
            bool Theta_El_Angle_enabled = false;

            // If either parameter is not yet available, the method returns and leaves the current
            // enable states as they are.
            if (subParaComboBox2.SubPara == null || subParaComboBox3.SubPara == null)
                return;

            try
            {
                // Convert.ToInt32 rounds the double to the nearest integer, so a value of 1.0
                // selects case 1.
                int val_magnetisation_mode = System.Convert.ToInt32(subParaComboBox2.SubPara.DirectAsDouble);

                switch (val_magnetisation_mode)
                {
                    case 0: // Default configuration: all angle entries are de-activated
                        Mode_0_enabled = false;
                        Mode_1_enabled = false;
                        Mode_2_enabled = false;

                        Magnetic_Angle_Text_enabled = false;
                        Magnetic_Angle_Input_enabled = false;
                        Theta_El_Angle_enabled = false;
                        break;

                    case 1: // Mode 1 - UI-defined Magnetisation coordinated Magnetisation (theta = phi)
                        Mode_0_enabled = true;
                        Mode_1_enabled = false;
                        Mode_2_enabled = true;

                        Magnetic_Angle_Text_enabled = false;
                        Magnetic_Angle_Input_enabled = false;
                        Theta_El_Angle_enabled = false;
                        break;

                    case 2: // Mode 2 - UI-defined Magnetisation de-coordinated Magnetisation (AngleBetweenMagAndCurrent + phi)
                        Mode_0_enabled = false;
                        Mode_1_enabled = true;
                        Mode_2_enabled = true;

                        Magnetic_Angle_Text_enabled = false;
                        Magnetic_Angle_Input_enabled = false;
                        Theta_El_Angle_enabled = false;
                        break;

                    // Any value other than 0, 1 or 2 clears the three mode flags. Because such a
                    // value is still nonzero, the block below then enables the angle entries, for
                    // example for a value of 3.
                    default:
                        Mode_0_enabled = false;
                        Mode_1_enabled = false;
                        Mode_2_enabled = false;

                        Magnetic_Angle_Text_enabled = false;
                        Magnetic_Angle_Input_enabled = false;
                        Theta_El_Angle_enabled = false;
                        break;

                }


                // For any nonzero mode, both angle text boxes are enabled. callParaAppli_Button2
                // is enabled only when the current-angle mode is nonzero, for example 1.
                if (val_magnetisation_mode != 0)
                {
                    int val_CurrentAngleMode = System.Convert.ToInt32(subParaComboBox3.SubPara.DirectAsDouble);

                    if (val_CurrentAngleMode == 0)
                    {
                        Magnetic_Angle_Text_enabled = true;
                        Magnetic_Angle_Input_enabled = true;
                        Theta_El_Angle_enabled = false;

                    }
                    else
                    {
                        Magnetic_Angle_Text_enabled = true;
                        Magnetic_Angle_Input_enabled = true;
                        Theta_El_Angle_enabled = true;
                    }

                }

                // Set enable states
                this.label4.Enabled = Mode_0_enabled;
                this.subParaComboBox4.Enabled = Mode_0_enabled;

                this.label5.Enabled = Mode_1_enabled;
                this.callParaAppli_Button1.Enabled = Mode_1_enabled;

                this.label3.Enabled = Mode_2_enabled;
                this.subParaComboBox3.Enabled = Mode_2_enabled;

                this.label6.Enabled = Magnetic_Angle_Text_enabled;
                this.subParaFullTextBox2.Enabled = Magnetic_Angle_Text_enabled;

                this.label7.Enabled = Magnetic_Angle_Input_enabled;
                this.subParaFullTextBox3.Enabled = Magnetic_Angle_Input_enabled;

                this.label8.Enabled = Theta_El_Angle_enabled;
                this.callParaAppli_Button2.Enabled = Theta_El_Angle_enabled;
            }
            catch (System.Exception message)
            {
                BService.Instance.MessageCollection.AddWarning(message);
            }

        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The tick only proceeds when there is a controller and its Stop call returns true.
            // Stopping first keeps further ticks from arriving while ControlSelection runs.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                ControlSelection();
            }

            catch (System.Exception message)
            {
                BService.Instance.ShowException(message, this);
            }
            finally
            {
                // The timer is restarted even after an exception, so polling continues unless
                // shutdown has cleared the controller.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
