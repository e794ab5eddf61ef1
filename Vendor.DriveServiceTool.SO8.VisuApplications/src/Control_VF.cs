/*
 * Shows the V/F control state of the project's current drive as a coloured diagram. The group
 * constructor builds the designer controls, takes the first parameter set of the project's actual
 * device and probes one parameter. If that read succeeds, the extended diagram panel is shown; if
 * it fails, a simpler panel of three parameter text boxes is shown instead. Only with the extended
 * panel does the timer wrapper start, and each tick calls ControlSelection, which reads the status
 * word and the selection parameters and recolours buttons and LED labels. The old*Status fields
 * hold the last painted state of each indicator, so a control is repainted only when its state
 * changes.
 */
using Vendor.DriveServiceTool.ParaControlLibrary;
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public class Control_VF : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Parameter numbers read from paraSet. Each is cast to uint and read at subindex [0].
        /// CON_VFC_iActiveTf is only probed to decide between the two panels, and its value is
        /// thrown away; the others feed ControlSelection.
        /// </summary>
        public enum ParameterList : int
        {
            MPRO_402_ShutdownOC = 2219,
            CON_VFC_iActiveTf = 5000,
            CON_VFC_StatWord = 5007,
            CON_VFC_IxR_Sel = 5030,
            CON_VFC_SC_aPend_Sel = 5035,
            CON_VFC_DC_Control_Sel = 5040,
            CON_VFC_LimCurr_Sel = 5045,
            CON_VFC_SYNC_Sel = 5065,
            CON_VFC_DCMag_Sel = 5075,
            CON_VFC_DCBreak_sel = 5085,
            CON_VFC_DCHoldSel = 5095,
            CON_VFC_DCLinkCtrl_Sel = 5105,
            CON_VFC_CDS_Sel = 5110
        }

        #region Different selectstate enum types
        /// <summary>
        /// Only VFC (-2) is compared in this class. The DC break, DC hold and DC link indicators
        /// show OFF whenever MPRO_402_ShutdownOC reads any other value, whatever the status word
        /// says.
        /// </summary>
        public enum MPRO_402_ShutdownOC_SEL_Modes : int
        {
            VFC = -2,
            QSOPC = -1,
            POFF = 0,
            SDR = 1
        }

        public enum CON_VFC_IxR_SEL_Modes : int
        {
            OFF = 0,
            ON = 1
        }

        /// <summary>
        /// One selection value feeds two LEDs in opposite ways. The vibration LED treats OFF and SC
        /// as off, and the slip compensation LED treats OFF and VDC as off. So a value of 1 can
        /// light only the slip LED yellow, and 2 only the vibration LED.
        /// </summary>
        public enum CON_VFC_SC_aPend_SEL_Modes : int
        {
            OFF = 0,
            SC = 1,
            VDC = 2
        }

        /// <summary>
        /// Only OFF (0) is compared, so any non-zero selection counts as selected and turns the
        /// idle LED yellow instead of grey.
        /// </summary>
        public enum CON_VFC_DC_Control_Sel_Modes : int
        {
            OFF = 0,
            ON1 = 1,
            ON2 = 2,
            ON3 = 3
        }

        public enum CON_VFC_LimCurr_Sel_Modes : int
        {
            OFF = 0,
            STOP1 = 1,
            REDUCE1 = 2,
            STOP2 = 3,
            REDUCE2 = 4
        }

        public enum CON_VFC_SYNC_SEL_Modes : int
        {
            OFF = 0,
            ON = 1
        }

        public enum CON_VFC_DCMag_SEL_Modes : int
        {
            OFF = 0,
            PARA = 1,
            DIGITAL = 2
        }

        public enum CON_VFC_DCBreak_SEL_Modes : int
        {
            OFF = 0,
            PARA = 1,
            DIGITAL = 2
        }

        public enum CON_VFC_DCHold_SEL_Modes : int
        {
            OFF = 0,
            PARA = 1,
            DIGITAL = 2
        }

        public enum CON_VFC_DCLinkCtrl_SEL_Modes : int
        {
            OFF = 0,
            ON1 = 1,
            ON2 = 2
        }

        public enum CON_VFC_CDS_Sel_Modes : int
        {
            OFF = 0,
            PARAMETER = 1,
            DIGITAL = 2,
            FREQUENCY = 3,
            CURRENT = 4
        }

        /// <summary>
        /// The three-state result computed for every indicator. Buttons map OFF, ON_but_not_active
        /// and Active to Silver, Gold and MediumSeaGreen. LED labels map them to the grey, yellow
        /// and green images. Any other value falls back to Gray or the grey LED.
        /// </summary>
        public enum VFC_Status : int
        {
            OFF = 0,
            ON_but_not_active = 1,
            Active = 2
        }

        #endregion

        #region VisualComponents
        /// <summary>
        /// Wrapper around timer_ActivateAllowedChecker, obtained from BService in init. Null means
        /// polling has ended for good: the shutdown handler sets it to null, and the tick handler
        /// checks for null before it stops or restarts the timer.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Set in init to the first IParaSet found on the project's actual device. Every parameter
        /// read goes through it. If the search does not yield an IParaSet, the `as` cast leaves it
        /// null, the probe in CheckEnhancedUFAvailable throws, and the simple panel is chosen.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet = null;
        /// <summary>
        /// Container that the designer gives to the WinForms timer. Dispose disposes it, and with
        /// it the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// One of two alternative panels placed at the same spot. CheckEnhancedUFAvailable makes
        /// exactly one of extended_panel and simple_panel visible.
        /// </summary>
        private System.Windows.Forms.Panel extended_panel;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
        /// <summary>
        /// The digit in each button name equals the low-byte status value that makes that button
        /// Active in ControlSelection: ON 1, MAG 2, Sync 3, BREAK 4, HOLD 5, Link 6.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_ON_1_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_DC_Link_6_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_DC_HOLD_5_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_DC_BREAK_4_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_DC_MAG_2_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton VFC_Sync_3_button;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow34;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow33;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow31;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow32;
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
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
        private System.Windows.Forms.Panel simple_panel;
        /// <summary>
        /// Ticks every 1000 ms, as set in InitializeComponent. It is never started directly, only
        /// through ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Position reference for the panels. It is hidden in init, and its Location shifted up by
        /// 114 px becomes the Location of whichever panel is shown.
        /// </summary>
        private System.Windows.Forms.Label dummy_label;
        #endregion

        #region Private fields

        /// <summary>
        /// Last painted state of each button and of label7. It starts at -1, which is no VFC_Status
        /// value, so the first poll always differs and paints every control.
        /// </summary>
        private int oldOffStatus = -1;
        private int oldONStatus = -1;
        private int oldMagStatus = -1;
        private int oldSyncStatus = -1;
        private int oldDCBreakStatus = -1;
        private int oldDCHoldStatus = -1;
        private int oldDCLinkStatus = -1;

        /// <summary>
        /// Same cache for the LED labels driven by the high byte of the status word and by the
        /// dataset changeover selection.
        /// </summary>
        private int oldConstantCurrentStatus = -1;
        private int oldCurrentLimitStatus = -1;
        private int oldVibrationDumpingStatus = -1;
        private int oldIxRLoadCompensationStatus = -1;
        private int oldSlipCompensationStatus = -1;
        private int oldDatasetChangeoverStatus = -1;

        /// <summary>
        /// Set only by CheckEnhancedUFAvailable. init reads it afterwards to decide whether to
        /// start polling, so that call has to come first.
        /// </summary>
        private bool extendedPanelShown = false;

        #endregion

        /// <summary>
        /// Sets identity and descriptive metadata and builds the controls, but does not call init.
        /// This instance therefore has no parameter set, no panel choice and no timer wrapper, and
        /// nothing polls.
        /// </summary>
        public Control_VF()
        {
            Guid = new System.Guid("36df0fc2-0c7e-4e9f-ba12-cb628d181f50");
            Description = "V/F control etry mask";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne";
            InitializeComponent();
        }

        /// <summary>
        /// Lets the base class take the device group, then runs init to wire the view, pick a panel
        /// and possibly start polling.
        /// </summary>
        public Control_VF(Vendor.DriveServiceTool.Interfaces.IDmObject group): base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project. An empty array throws
        /// IndexOutOfRangeException before any base setup runs.
        /// </summary>
        public Control_VF(string[] args):
            this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0])) { }

        /// <summary>
        /// The order matters. The controls must exist before paraView1 is wired, paraSet must be
        /// set before the probe reads it, and the probe must finish before extendedPanelShown is
        /// checked.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            // Hands paraView1 to the base class and subscribes to its shutdown, so that polling
            // stops when the view closes.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            Vendor.DriveServiceTool.Interfaces.IParaDevice dev =
                Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.
                    ActualDevice;
            // Takes the first match only. If the device holds several parameter sets, every read
            // in this class goes to that one.
            paraSet = dev.SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet))
            as Vendor.DriveServiceTool.Interfaces.IParaSet;

            // Chooses and positions the panel and sets extendedPanelShown, which the check below
            // depends on.
            CheckEnhancedUFAvailable();

            // for setting the height and with of the button, as 
            // the generated panel is set after this to "0"
            dummy_label.Visible = false;

            // The controller is created in both layouts, but only started for the extended one. In
            // the simple layout the buttons and LEDs are hidden, so they are never polled.
            ActivateAllowedTimer =
                Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController
                    (timer_ActivateAllowedChecker, this);
            if (extendedPanelShown)
            {
                ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Stops the timer and drops the wrapper. Because the tick handler checks for null again in
        /// its finally block, a tick that is running when shutdown happens does not restart
        /// polling.
        /// </summary>
        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Decides the layout by trying to read CON_VFC_iActiveTf. Any exception from that read,
        /// including a null paraSet, selects the simple panel without a warning. An exception
        /// thrown while positioning the panels is reported through MessageCollection as a warning
        /// instead.
        /// </summary>
        private void CheckEnhancedUFAvailable()
        {
            bool EnhancedUFAvailable = false;

            try
            {
                try
                {
                    // The value itself is not used. Only whether the read throws matters.
                    double dummy = paraSet.Parameter((uint)ParameterList.CON_VFC_iActiveTf)[0].AsDouble;
                    EnhancedUFAvailable = true;
                }
                catch (Exception ex)
                {
                    string dummy = ex.Message;
                    // No errormsg. Enhanced UF isn't available in this
                    // firmwareversion.
                    // So use the simple panel instead.
                    EnhancedUFAvailable = false;
                }

                // Point is a value type, so l is a copy and changing its Y does not move
                // dummy_label. For example, if dummy_label sits at Y = 200, the chosen panel is
                // placed at Y = 86 with the same X.
                System.Drawing.Point l = dummy_label.Location;
                l.Y = l.Y - 114;
                // Exactly one panel is visible after this. Polling of the extended parameters
                // runs only when the extended panel is shown.
                if (EnhancedUFAvailable)
                {
                    // position panel to look right
                    extended_panel.Location = l;
                    // Only this branch sets extendedPanelShown. The simple branch leaves it at its
                    // initial false, so the timer is not started.
                    extended_panel.Visible = true;
                    simple_panel.Visible = false;
                    extendedPanelShown = true;
                }
                else
                {
                    simple_panel.Location = l;
                    simple_panel.Visible = true;
                    extended_panel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Warnings go to the shared message collection instead of a dialog, so a layout
                // failure does not interrupt opening the mask.
                Vendor.DriveServiceTool.Abstracts.BService.Instance.
                    MessageCollection.AddWarning(ex);
            }
        }

        #region Control Color selection

        /// <summary>
        /// Runs on each timer tick. It reads the status word twice: the low byte as a state number,
        /// which drives the six buttons and label7, and the high byte as bit flags, which drive the
        /// LED labels. The selection parameters decide whether an inactive indicator shows OFF or
        /// ON_but_not_active. All reads share one try block, so an exception partway through leaves
        /// the later indicators unchanged for this tick, adds a warning, and the next tick tries
        /// again.
        /// </summary>
        private void ControlSelection()
        {
            int status1 = -1;
            int status2 = -1;
            int status3 = -1;
            int status4 = -1;
            int status5 = -1;
            int status6 = -1;
            int status7 = -1;

            int status8 = -1;
            int status9 = -1;
            int status10 = -1;
            int status11 = -1;
            int status12 = -1;
            int status13 = -1;

            try
            {
                // Keeps bits 0 to 7 as a state number. For a status word of 0x0C02 the low byte is
                // 2, which makes only the DC mag button Active.
                long ActualStatus = ((uint)paraSet.Parameter((uint)ParameterList.CON_VFC_StatWord)[0].DirectAsInt & 0xFF);
                long tempStatus = 0;

                #region Off button

                // label7 is green when the state number is 0 and gold for any other state.
                status1 = Convert.ToInt32(VFC_Status.OFF);
                if (ActualStatus == 0)
                {
                    status1 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (ActualStatus != 0)
                {
                    status1 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }

                // The control is repainted only when the computed state differs from the cached
                // one, and the new state is cached after painting.
                if (status1 != oldOffStatus)
                {
                    System.Drawing.Color color = System.Drawing.Color.Gray;
                    if (status1 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        color = System.Drawing.Color.Silver;
                    }
                    else if (status1 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        color = System.Drawing.Color.Gold;
                    }
                    else if (status1 == Convert.ToInt32(VFC_Status.Active))
                    {
                        color = System.Drawing.Color.MediumSeaGreen;
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                    }

                    this.label7.BackColor = color;
                    oldOffStatus = status1;
                }

                #endregion

                #region On button

                // The ON button has no selection parameter. It is green when the state is 1 and
                // gold otherwise, and never silver once polled.
                status2 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                if (ActualStatus == 1)
                {
                    status2 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (ActualStatus != 1)
                {
                    status2 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }

                if (status2 != oldONStatus)
                {
                    System.Drawing.Color color = System.Drawing.Color.Gray;
                    if (status2 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        color = System.Drawing.Color.Silver;
                    }
                    else if (status2 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        color = System.Drawing.Color.Gold;
                    }
                    else if (status2 == Convert.ToInt32(VFC_Status.Active))
                    {
                        color = System.Drawing.Color.MediumSeaGreen;
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                    }

                    this.VFC_ON_1_button.ButtonColor = color;
                    oldONStatus = status2;
                }

                #endregion

                #region DC_Mag

                // Green when the state is 2. Otherwise a non-zero DC mag selection gives gold and
                // 0 gives silver. For example, state 3 with selection 1 gives gold.
                long DCMagStatus = paraSet.Parameter((uint)ParameterList.CON_VFC_DCMag_Sel)[0].AsInt;
                tempStatus = 2;
                if (ActualStatus == tempStatus)
                {
                    status3 = Convert.ToInt32(VFC_Status.Active);
                }
                else
                {
                    if (ActualStatus != tempStatus && DCMagStatus != Convert.ToInt32(CON_VFC_DCMag_SEL_Modes.OFF))
                    {
                        status3 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                    }
                    else if (ActualStatus != tempStatus && DCMagStatus == Convert.ToInt32(CON_VFC_DCMag_SEL_Modes.OFF))
                    {
                        status3 = Convert.ToInt32(VFC_Status.OFF);
                    }
                }

                if (status3 != oldMagStatus)
                {
                    System.Drawing.Color color = System.Drawing.Color.Gray;
                    if (status3 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        color = System.Drawing.Color.Silver;
                    }
                    else if (status3 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        color = System.Drawing.Color.Gold;
                    }
                    else if (status3 == Convert.ToInt32(VFC_Status.Active))
                    {
                        color = System.Drawing.Color.MediumSeaGreen;
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                    }

                    this.VFC_DC_MAG_2_button.ButtonColor = color;
                    oldMagStatus = status3;
                }

                #endregion

                #region Sync

                // Same scheme as DC mag, with state 3 and the sync selection.
                long SyncStatus = paraSet.Parameter((uint)ParameterList.CON_VFC_SYNC_Sel)[0].AsInt;
                tempStatus = 3;
                if (ActualStatus == tempStatus)
                {
                    status4 = Convert.ToInt32(VFC_Status.Active);
                }
                else
                {
                    if (ActualStatus != tempStatus && SyncStatus != Convert.ToInt32(CON_VFC_SYNC_SEL_Modes.OFF))
                    {
                        status4 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                    }
                    else if (ActualStatus != tempStatus && SyncStatus == Convert.ToInt32(CON_VFC_SYNC_SEL_Modes.OFF))
                    {
                        status4 = Convert.ToInt32(VFC_Status.OFF);
                    }
                }

                if (status4 != oldSyncStatus)
                {
                    System.Drawing.Color color = System.Drawing.Color.Gray;
                    if (status4 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        color = System.Drawing.Color.Silver;
                    }
                    else if (status4 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        color = System.Drawing.Color.Gold;
                    }
                    else if (status4 == Convert.ToInt32(VFC_Status.Active))
                    {
                        color = System.Drawing.Color.MediumSeaGreen;
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                    }

                    this.VFC_Sync_3_button.ButtonColor = color;
                    oldSyncStatus = status4;
                }

                #endregion

                #region DC_Break

                // Before the state is looked at, MPRO_402_ShutdownOC must equal VFC (-2). With it
                // at 0, the button stays silver even when the state is 4. With -2, state 4 gives
                // green, and otherwise a non-zero DC break selection gives gold and 0 gives
                // silver.
                long DCBreak_Status = paraSet.Parameter((uint)ParameterList.CON_VFC_DCBreak_sel)[0].AsInt;
                if (paraSet.Parameter((uint)ParameterList.MPRO_402_ShutdownOC)[0].AsInt != Convert.ToInt32(MPRO_402_ShutdownOC_SEL_Modes.VFC))
                {
                    status5 = Convert.ToInt32(VFC_Status.OFF);
                }
                else if (ActualStatus == 4)
                {
                    status5 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (ActualStatus != 4 && DCBreak_Status != Convert.ToInt32(CON_VFC_DCBreak_SEL_Modes.OFF))
                {
                    status5 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }
                else if (ActualStatus != 4 && DCBreak_Status == Convert.ToInt32(CON_VFC_DCBreak_SEL_Modes.OFF))
                {
                    status5 = Convert.ToInt32(VFC_Status.OFF);
                }

                if (status5 != oldDCBreakStatus)
                {
                    System.Drawing.Color color = System.Drawing.Color.Gray;
                    if (status5 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        color = System.Drawing.Color.Silver;
                    }
                    else if (status5 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        color = System.Drawing.Color.Gold;
                    }
                    else if (status5 == Convert.ToInt32(VFC_Status.Active))
                    {
                        color = System.Drawing.Color.MediumSeaGreen;
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                    }

                    this.VFC_DC_BREAK_4_button.ButtonColor = color;
                    oldDCBreakStatus = status5;
                }

                #endregion

                #region DC_Hold

                // Same gating as DC break, with state 5 and the DC hold selection. The shutdown
                // parameter is read again here, not reused.
                long DCHoldStatus = paraSet.Parameter((uint)ParameterList.CON_VFC_DCHoldSel)[0].AsInt;
                if (paraSet.Parameter((uint)ParameterList.MPRO_402_ShutdownOC)[0].AsInt != Convert.ToInt32(MPRO_402_ShutdownOC_SEL_Modes.VFC))
                {
                    status6 = Convert.ToInt32(VFC_Status.OFF);
                }
                else if (ActualStatus == 5)
                {
                    status6 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (ActualStatus != 5 && DCHoldStatus != Convert.ToInt32(CON_VFC_DCHold_SEL_Modes.OFF))
                {
                    status6 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }
                else if (ActualStatus != 5 && DCHoldStatus == Convert.ToInt32(CON_VFC_DCHold_SEL_Modes.OFF))
                {
                    status6 = Convert.ToInt32(VFC_Status.OFF);
                }

                if (status6 != oldDCHoldStatus)
                {
                    System.Drawing.Color color = System.Drawing.Color.Gray;
                    if (status6 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        color = System.Drawing.Color.Silver;
                    }
                    else if (status6 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        color = System.Drawing.Color.Gold;
                    }
                    else if (status6 == Convert.ToInt32(VFC_Status.Active))
                    {
                        color = System.Drawing.Color.MediumSeaGreen;
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                    }

                    this.VFC_DC_HOLD_5_button.ButtonColor = color;
                    oldDCHoldStatus = status6;
                }

                #endregion

                #region DC_Link

                // Same gating again, with state 6. The DC link selection is compared against 0
                // through the DC hold enum's OFF.
                long DCLinkStatus = paraSet.Parameter((uint)ParameterList.CON_VFC_DCLinkCtrl_Sel)[0].AsInt;
                if (paraSet.Parameter((uint)ParameterList.MPRO_402_ShutdownOC)[0].AsInt != Convert.ToInt32(MPRO_402_ShutdownOC_SEL_Modes.VFC))
                {
                    status7 = Convert.ToInt32(VFC_Status.OFF);
                }
                else if (ActualStatus == 6)
                {
                    status7 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (ActualStatus != 6 && DCLinkStatus != Convert.ToInt32(CON_VFC_DCHold_SEL_Modes.OFF))
                {
                    status7 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }
                else if (ActualStatus != 6 && DCLinkStatus == Convert.ToInt32(CON_VFC_DCHold_SEL_Modes.OFF))
                {
                    status7 = Convert.ToInt32(VFC_Status.OFF);
                }

                if (status7 != oldDCLinkStatus)
                {
                    System.Drawing.Color color = System.Drawing.Color.Gray;
                    if (status7 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        color = System.Drawing.Color.Silver;
                    }
                    else if (status7 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        color = System.Drawing.Color.Gold;
                    }
                    else if (status7 == Convert.ToInt32(VFC_Status.Active))
                    {
                        color = System.Drawing.Color.MediumSeaGreen;
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                    }

                    this.VFC_DC_Link_6_button.ButtonColor = color;
                    oldDCLinkStatus = status7;
                }

                #endregion

                // Bits 8 to 15 of a second read of the status word, shifted down to act as flags.
                // For example, 0x2C00 gives 0x2C = 32 + 8 + 4, so the IxR, current limit and
                // constant current LEDs turn green.
                ActualStatus = (((uint)paraSet.Parameter((uint)ParameterList.CON_VFC_StatWord)[0].AsInt & 0xFF00) >> 8);
                long DC_Control_Selection;
                long iLim_Selection;
                long IXR_Selection;
                long SC_Vibration_Selection;
                long BitState;

                #region ConstantCurrent

                DC_Control_Selection = paraSet.Parameter((uint)ParameterList.CON_VFC_DC_Control_Sel)[0].AsInt;
                // Flag 0x04 drives the constant current LED on label15. When the flag is clear, a
                // non-zero DC control selection gives yellow and 0 gives grey.
                BitState = ActualStatus & 0x04;
                if (BitState == 4)
                {
                    status8 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (BitState != 4 && DC_Control_Selection != (int)CON_VFC_DC_Control_Sel_Modes.OFF)
                {
                    status8 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }
                else if (BitState != 4 && DC_Control_Selection == (int)CON_VFC_DC_Control_Sel_Modes.OFF)
                {
                    status8 = Convert.ToInt32(VFC_Status.OFF);
                }

                // LED labels swap images from Resource1 instead of colours, again only when the
                // cached state differs.
                if (status8 != oldConstantCurrentStatus)
                {
                    System.Drawing.Image image = Resource1.Led_grey_16x16;
                    if (status8 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        image = Resource1.Led_grey_16x16;
                    }
                    else if (status8 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        image = Resource1.Led_yellow_16x16;
                    }
                    else if (status8 == Convert.ToInt32(VFC_Status.Active))
                    {
                        image = Resource1.Led_green_16x16;
                    }
                    else
                    {
                        image = Resource1.Led_grey_16x16;
                    }

                    this.label15.Image = image;
                    oldConstantCurrentStatus = status8;
                }

                #endregion

                #region CurrentLimit

                // Flag 0x08 drives the current limit LED on label17. When the flag is clear,
                // yellow means the current limit selection is non-zero.
                iLim_Selection = paraSet.Parameter((uint)ParameterList.CON_VFC_LimCurr_Sel)[0].AsInt;

                BitState = ActualStatus & 0x08;
                if (BitState == 8)
                {
                    status9 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (BitState != 8 && iLim_Selection != (int)CON_VFC_DC_Control_Sel_Modes.OFF)
                {
                    status9 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }
                else if (BitState != 8 && iLim_Selection == (int)CON_VFC_DC_Control_Sel_Modes.OFF)
                {
                    status9 = Convert.ToInt32(VFC_Status.OFF);
                }

                if (status9 != oldCurrentLimitStatus)
                {
                    System.Drawing.Image image = Resource1.Led_grey_16x16;
                    if (status9 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        image = Resource1.Led_grey_16x16;
                    }
                    else if (status9 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        image = Resource1.Led_yellow_16x16;
                    }
                    else if (status9 == Convert.ToInt32(VFC_Status.Active))
                    {
                        image = Resource1.Led_green_16x16;
                    }
                    else
                    {
                        image = Resource1.Led_grey_16x16;
                    }

                    this.label17.Image = image;
                    oldCurrentLimitStatus = status9;
                }

                #endregion

                #region SC_Vibration

                // Flag 0x10 drives the vibration LED on label19. When the flag is clear, selection
                // 2 gives yellow, while 0 and 1 give grey.
                SC_Vibration_Selection = paraSet.Parameter((uint)ParameterList.CON_VFC_SC_aPend_Sel)[0].AsInt;

                BitState = ActualStatus & 0x10;
                if (BitState == 16)
                {
                    status10 = Convert.ToInt32(VFC_Status.Active);
                }
                else
                {
                    if (BitState != 16 && (SC_Vibration_Selection == Convert.ToInt32(CON_VFC_SC_aPend_SEL_Modes.OFF) || SC_Vibration_Selection == Convert.ToInt32(CON_VFC_SC_aPend_SEL_Modes.SC)))
                    {
                        status10 = Convert.ToInt32(VFC_Status.OFF);
                    }
                    else if (BitState != 16 && SC_Vibration_Selection != Convert.ToInt32(CON_VFC_SC_aPend_SEL_Modes.OFF))
                    {
                        status10 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                    }
                }

                if (status10 != oldVibrationDumpingStatus)
                {
                    System.Drawing.Image image = Resource1.Led_grey_16x16;
                    if (status10 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        image = Resource1.Led_grey_16x16;
                    }
                    else if (status10 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        image = Resource1.Led_yellow_16x16;
                    }
                    else if (status10 == Convert.ToInt32(VFC_Status.Active))
                    {
                        image = Resource1.Led_green_16x16;
                    }
                    else
                    {
                        image = Resource1.Led_grey_16x16;
                    }

                    this.label19.Image = image;
                    oldVibrationDumpingStatus = status10;
                }

                #endregion

                #region IxR-Compensation

                // Flag 32 (0x20) drives the IxR LED on label21. When the flag is clear, a non-zero
                // IxR selection gives yellow.
                IXR_Selection = paraSet.Parameter((uint)ParameterList.CON_VFC_IxR_Sel)[0].AsInt;
                BitState = ActualStatus & 32;
                if (BitState == 32)
                {
                    status11 = Convert.ToInt32(VFC_Status.Active);
                }
                else if (BitState != 32 && IXR_Selection != (int)CON_VFC_IxR_SEL_Modes.OFF)
                {
                    status11 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                }
                else if (BitState != 32 && IXR_Selection == (int)CON_VFC_IxR_SEL_Modes.OFF)
                {
                    status11 = Convert.ToInt32(VFC_Status.OFF);
                }

                if (status11 != oldIxRLoadCompensationStatus)
                {
                    System.Drawing.Image image = Resource1.Led_grey_16x16;
                    if (status11 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        image = Resource1.Led_grey_16x16;
                    }
                    else if (status11 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        image = Resource1.Led_yellow_16x16;
                    }
                    else if (status11 == Convert.ToInt32(VFC_Status.Active))
                    {
                        image = Resource1.Led_green_16x16;
                    }
                    else
                    {
                        image = Resource1.Led_grey_16x16;
                    }

                    this.label21.Image = image;
                    oldIxRLoadCompensationStatus = status11;
                }

                #endregion

                #region SlipCompensation

                // The same selection parameter is read again for slip compensation. Flag 64 (0x40)
                // drives label23. When the flag is clear, selection 1 gives yellow, while 0 and 2
                // give grey.
                SC_Vibration_Selection = paraSet.Parameter((uint)ParameterList.CON_VFC_SC_aPend_Sel)[0].AsInt;
                BitState = ActualStatus & 64;
                if (BitState == 64)
                {
                    status12 = Convert.ToInt32(VFC_Status.Active);
                }
                else
                {
                    if (BitState != 64 && (SC_Vibration_Selection == Convert.ToInt32(CON_VFC_SC_aPend_SEL_Modes.OFF) || SC_Vibration_Selection == Convert.ToInt32(CON_VFC_SC_aPend_SEL_Modes.VDC)))
                    {
                        status12 = Convert.ToInt32(VFC_Status.OFF);
                    }
                    else if (BitState != 64 && SC_Vibration_Selection != Convert.ToInt32(CON_VFC_SC_aPend_SEL_Modes.OFF))
                    {
                        status12 = Convert.ToInt32(VFC_Status.ON_but_not_active);
                    }
                }

                if (status12 != oldSlipCompensationStatus)
                {
                    System.Drawing.Image image = Resource1.Led_grey_16x16;
                    if (status12 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        image = Resource1.Led_grey_16x16;
                    }
                    else if (status12 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        image = Resource1.Led_yellow_16x16;
                    }
                    else if (status12 == Convert.ToInt32(VFC_Status.Active))
                    {
                        image = Resource1.Led_green_16x16;
                    }
                    else
                    {
                        image = Resource1.Led_grey_16x16;
                    }

                    this.label23.Image = image;
                    oldSlipCompensationStatus = status12;
                }

                #endregion

                #region DatasetChangeover

                // Dataset changeover has no status flag. label9 is green whenever the selection is
                // non-zero and grey when it is 0, and it is never yellow.
                long DatasetChangeover = paraSet.Parameter((uint)ParameterList.CON_VFC_CDS_Sel)[0].AsInt;

                if (DatasetChangeover == Convert.ToInt32(CON_VFC_CDS_Sel_Modes.OFF))
                {
                    status13 = Convert.ToInt32(VFC_Status.OFF);
                }
                else
                {
                    status13 = Convert.ToInt32(VFC_Status.Active);
                }

                if (status13 != oldDatasetChangeoverStatus)
                {
                    System.Drawing.Image image = Resource1.Led_grey_16x16;
                    if (status13 == Convert.ToInt32(VFC_Status.OFF))
                    {
                        image = Resource1.Led_grey_16x16;
                    }
                    else if (status13 == Convert.ToInt32(VFC_Status.ON_but_not_active))
                    {
                        image = Resource1.Led_yellow_16x16;
                    }
                    else if (status13 == Convert.ToInt32(VFC_Status.Active))
                    {
                        image = Resource1.Led_green_16x16;
                    }
                    else
                    {
                        image = Resource1.Led_grey_16x16;
                    }

                    this.label9.Image = image;
                    oldDatasetChangeoverStatus = status13;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // A failed read ends this poll. The indicators already updated keep their new
                // state, and the rest keep their previous one until a later tick succeeds.
                Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #endregion

        /// <summary>
        /// The handler polls only when Stop() on the wrapper returns true, so each poll runs with
        /// the timer stopped and a slow read cannot overlap with the next tick. The finally block
        /// restarts the timer unless shutdown has nulled the wrapper in the meantime. Exceptions
        /// that escape ControlSelection are shown with this control as owner.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            if (ActivateAllowedTimer != null)
            {
                if (ActivateAllowedTimer.Stop())
                {
                    try
                    {
                        ControlSelection();
                    }
                    catch (Exception ex)
                    {
                        Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(ex, this);
                    }
                    finally
                    {
                        if (ActivateAllowedTimer != null)
                        {
                            ActivateAllowedTimer.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the WinForms timer, before the base class
        /// releases the rest.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_VF));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dummy_label = new System.Windows.Forms.Label();
            this.extended_panel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.callParaAppli_HyperText6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.callParaAppli_HyperText5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.callParaAppli_HyperText4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.callParaAppli_HyperText3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.callParaAppli_HyperText2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.VFC_ON_1_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.VFC_DC_Link_6_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.VFC_DC_HOLD_5_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.VFC_DC_BREAK_4_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.VFC_DC_MAG_2_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.VFC_Sync_3_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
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
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.simple_panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.extended_panel.SuspendLayout();
            this.simple_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.dummy_label);
            this.panel1.Controls.Add(this.extended_panel);
            this.panel1.Controls.Add(this.simple_panel);
            this.panel1.Name = "panel1";
            // 
            // dummy_label
            // 
            resources.ApplyResources(this.dummy_label, "dummy_label");
            this.dummy_label.Name = "dummy_label";
            // 
            // extended_panel
            // 
            resources.ApplyResources(this.extended_panel, "extended_panel");
            this.extended_panel.Controls.Add(this.label10);
            this.extended_panel.Controls.Add(this.callParaAppli_HyperText6);
            this.extended_panel.Controls.Add(this.label9);
            this.extended_panel.Controls.Add(this.label8);
            this.extended_panel.Controls.Add(this.callParaAppli_HyperText5);
            this.extended_panel.Controls.Add(this.callParaAppli_HyperText4);
            this.extended_panel.Controls.Add(this.callParaAppli_HyperText3);
            this.extended_panel.Controls.Add(this.callParaAppli_HyperText2);
            this.extended_panel.Controls.Add(this.callParaAppli_HyperText1);
            this.extended_panel.Controls.Add(this.label23);
            this.extended_panel.Controls.Add(this.label21);
            this.extended_panel.Controls.Add(this.label19);
            this.extended_panel.Controls.Add(this.label17);
            this.extended_panel.Controls.Add(this.label15);
            this.extended_panel.Controls.Add(this.graphicArrow21);
            this.extended_panel.Controls.Add(this.VFC_ON_1_button);
            this.extended_panel.Controls.Add(this.VFC_DC_Link_6_button);
            this.extended_panel.Controls.Add(this.VFC_DC_HOLD_5_button);
            this.extended_panel.Controls.Add(this.VFC_DC_BREAK_4_button);
            this.extended_panel.Controls.Add(this.VFC_DC_MAG_2_button);
            this.extended_panel.Controls.Add(this.VFC_Sync_3_button);
            this.extended_panel.Controls.Add(this.graphicArrow34);
            this.extended_panel.Controls.Add(this.label7);
            this.extended_panel.Controls.Add(this.label6);
            this.extended_panel.Controls.Add(this.label5);
            this.extended_panel.Controls.Add(this.label4);
            this.extended_panel.Controls.Add(this.label11);
            this.extended_panel.Controls.Add(this.label12);
            this.extended_panel.Controls.Add(this.label13);
            this.extended_panel.Controls.Add(this.graphicArrow33);
            this.extended_panel.Controls.Add(this.graphicArrow31);
            this.extended_panel.Controls.Add(this.graphicArrow32);
            this.extended_panel.Controls.Add(this.graphicArrow30);
            this.extended_panel.Controls.Add(this.graphicArrow29);
            this.extended_panel.Controls.Add(this.graphicArrow28);
            this.extended_panel.Controls.Add(this.graphicArrow27);
            this.extended_panel.Controls.Add(this.graphicArrow26);
            this.extended_panel.Controls.Add(this.graphicArrow25);
            this.extended_panel.Controls.Add(this.graphicArrow24);
            this.extended_panel.Controls.Add(this.graphicArrow20);
            this.extended_panel.Controls.Add(this.graphicArrow19);
            this.extended_panel.Controls.Add(this.graphicArrow18);
            this.extended_panel.Controls.Add(this.graphicArrow17);
            this.extended_panel.Controls.Add(this.graphicArrow16);
            this.extended_panel.Controls.Add(this.graphicArrow15);
            this.extended_panel.Controls.Add(this.graphicArrow14);
            this.extended_panel.Controls.Add(this.graphicArrow13);
            this.extended_panel.Controls.Add(this.graphicArrow12);
            this.extended_panel.Controls.Add(this.graphicArrow11);
            this.extended_panel.Controls.Add(this.graphicArrow10);
            this.extended_panel.Controls.Add(this.graphicArrow9);
            this.extended_panel.Controls.Add(this.graphicArrow8);
            this.extended_panel.Controls.Add(this.graphicArrow7);
            this.extended_panel.Controls.Add(this.graphicArrow6);
            this.extended_panel.Controls.Add(this.graphicArrow5);
            this.extended_panel.Controls.Add(this.graphicArrow4);
            this.extended_panel.Controls.Add(this.graphicArrow3);
            this.extended_panel.Controls.Add(this.graphicArrow2);
            this.extended_panel.Controls.Add(this.graphicArrow1);
            this.extended_panel.Controls.Add(this.graphicArrow23);
            this.extended_panel.Controls.Add(this.graphicArrow22);
            this.extended_panel.Name = "extended_panel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // callParaAppli_HyperText6
            // 
            resources.ApplyResources(this.callParaAppli_HyperText6, "callParaAppli_HyperText6");
            this.callParaAppli_HyperText6.Guid = "38b3336b-f75d-470b-9585-59a3ae44f7bf";
            this.callParaAppli_HyperText6.Name = "callParaAppli_HyperText6";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // callParaAppli_HyperText5
            // 
            resources.ApplyResources(this.callParaAppli_HyperText5, "callParaAppli_HyperText5");
            this.callParaAppli_HyperText5.Guid = "13823293-2c6b-41f8-af3d-aa482494df04";
            this.callParaAppli_HyperText5.Name = "callParaAppli_HyperText5";
            // 
            // callParaAppli_HyperText4
            // 
            resources.ApplyResources(this.callParaAppli_HyperText4, "callParaAppli_HyperText4");
            this.callParaAppli_HyperText4.Guid = "695cae6d-a8b1-4e22-9cdd-2b636f0287ca";
            this.callParaAppli_HyperText4.Name = "callParaAppli_HyperText4";
            // 
            // callParaAppli_HyperText3
            // 
            resources.ApplyResources(this.callParaAppli_HyperText3, "callParaAppli_HyperText3");
            this.callParaAppli_HyperText3.Guid = "08a6714b-f5ad-436b-a9b5-cc824c4b6946";
            this.callParaAppli_HyperText3.Name = "callParaAppli_HyperText3";
            // 
            // callParaAppli_HyperText2
            // 
            resources.ApplyResources(this.callParaAppli_HyperText2, "callParaAppli_HyperText2");
            this.callParaAppli_HyperText2.Guid = "30e36bea-71f8-43d0-98af-e719aaf34a70";
            this.callParaAppli_HyperText2.Name = "callParaAppli_HyperText2";
            // 
            // callParaAppli_HyperText1
            // 
            resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
            this.callParaAppli_HyperText1.Guid = "e03aa481-574d-4e4a-8bae-0f3114e9ecdd";
            this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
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
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow21.ArrowWidth = 1;
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow21.TabStop = false;
            // 
            // VFC_ON_1_button
            // 
            resources.ApplyResources(this.VFC_ON_1_button, "VFC_ON_1_button");
            this.VFC_ON_1_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Oblique;
            this.VFC_ON_1_button.BorderWidth = 8;
            this.VFC_ON_1_button.ButtonColor = System.Drawing.Color.Silver;
            this.VFC_ON_1_button.ButtonImage = null;
            this.VFC_ON_1_button.FocusColor = System.Drawing.Color.Empty;
            this.VFC_ON_1_button.GlowingColor = System.Drawing.Color.White;
            this.VFC_ON_1_button.Guid = "14d9cdb3-8d7a-4ba0-96c6-4928d046b3e2";
            this.VFC_ON_1_button.ImagePosition = new System.Drawing.Point(0, 0);
            this.VFC_ON_1_button.LightEdgeColor = System.Drawing.Color.White;
            this.VFC_ON_1_button.Name = "VFC_ON_1_button";
            this.VFC_ON_1_button.ShadowColor = System.Drawing.Color.DarkGray;
            this.VFC_ON_1_button.ShadowEdgeColor = System.Drawing.Color.Black;
            this.VFC_ON_1_button.TextPosition = new System.Drawing.Point(25, 25);
            // 
            // VFC_DC_Link_6_button
            // 
            resources.ApplyResources(this.VFC_DC_Link_6_button, "VFC_DC_Link_6_button");
            this.VFC_DC_Link_6_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Oblique;
            this.VFC_DC_Link_6_button.BorderWidth = 8;
            this.VFC_DC_Link_6_button.ButtonColor = System.Drawing.Color.Silver;
            this.VFC_DC_Link_6_button.ButtonImage = null;
            this.VFC_DC_Link_6_button.FocusColor = System.Drawing.Color.Empty;
            this.VFC_DC_Link_6_button.GlowingColor = System.Drawing.Color.White;
            this.VFC_DC_Link_6_button.Guid = "cc0dd06c-676e-4cd2-a5e1-f8c3bfc01c74";
            this.VFC_DC_Link_6_button.ImagePosition = new System.Drawing.Point(0, 0);
            this.VFC_DC_Link_6_button.LightEdgeColor = System.Drawing.Color.White;
            this.VFC_DC_Link_6_button.Name = "VFC_DC_Link_6_button";
            this.VFC_DC_Link_6_button.ShadowColor = System.Drawing.Color.DarkGray;
            this.VFC_DC_Link_6_button.ShadowEdgeColor = System.Drawing.Color.Black;
            this.VFC_DC_Link_6_button.TextPosition = new System.Drawing.Point(20, 25);
            // 
            // VFC_DC_HOLD_5_button
            // 
            resources.ApplyResources(this.VFC_DC_HOLD_5_button, "VFC_DC_HOLD_5_button");
            this.VFC_DC_HOLD_5_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Oblique;
            this.VFC_DC_HOLD_5_button.BorderWidth = 8;
            this.VFC_DC_HOLD_5_button.ButtonColor = System.Drawing.Color.Silver;
            this.VFC_DC_HOLD_5_button.ButtonImage = null;
            this.VFC_DC_HOLD_5_button.FocusColor = System.Drawing.Color.Empty;
            this.VFC_DC_HOLD_5_button.GlowingColor = System.Drawing.Color.White;
            this.VFC_DC_HOLD_5_button.Guid = "f6e58b7d-ffac-4e2b-9676-8d2315c244ea";
            this.VFC_DC_HOLD_5_button.ImagePosition = new System.Drawing.Point(0, 0);
            this.VFC_DC_HOLD_5_button.LightEdgeColor = System.Drawing.Color.White;
            this.VFC_DC_HOLD_5_button.Name = "VFC_DC_HOLD_5_button";
            this.VFC_DC_HOLD_5_button.ShadowColor = System.Drawing.Color.DarkGray;
            this.VFC_DC_HOLD_5_button.ShadowEdgeColor = System.Drawing.Color.Black;
            this.VFC_DC_HOLD_5_button.TextPosition = new System.Drawing.Point(10, 25);
            // 
            // VFC_DC_BREAK_4_button
            // 
            resources.ApplyResources(this.VFC_DC_BREAK_4_button, "VFC_DC_BREAK_4_button");
            this.VFC_DC_BREAK_4_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Oblique;
            this.VFC_DC_BREAK_4_button.BorderWidth = 8;
            this.VFC_DC_BREAK_4_button.ButtonColor = System.Drawing.Color.Silver;
            this.VFC_DC_BREAK_4_button.ButtonImage = null;
            this.VFC_DC_BREAK_4_button.FocusColor = System.Drawing.Color.Empty;
            this.VFC_DC_BREAK_4_button.GlowingColor = System.Drawing.Color.White;
            this.VFC_DC_BREAK_4_button.Guid = "78cfbfe1-2a2b-4814-98d9-f30edaf8db1c";
            this.VFC_DC_BREAK_4_button.ImagePosition = new System.Drawing.Point(0, 0);
            this.VFC_DC_BREAK_4_button.LightEdgeColor = System.Drawing.Color.White;
            this.VFC_DC_BREAK_4_button.Name = "VFC_DC_BREAK_4_button";
            this.VFC_DC_BREAK_4_button.ShadowColor = System.Drawing.Color.DarkGray;
            this.VFC_DC_BREAK_4_button.ShadowEdgeColor = System.Drawing.Color.Black;
            this.VFC_DC_BREAK_4_button.TextPosition = new System.Drawing.Point(15, 25);
            // 
            // VFC_DC_MAG_2_button
            // 
            resources.ApplyResources(this.VFC_DC_MAG_2_button, "VFC_DC_MAG_2_button");
            this.VFC_DC_MAG_2_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Oblique;
            this.VFC_DC_MAG_2_button.BorderWidth = 8;
            this.VFC_DC_MAG_2_button.ButtonColor = System.Drawing.Color.Silver;
            this.VFC_DC_MAG_2_button.ButtonImage = null;
            this.VFC_DC_MAG_2_button.FocusColor = System.Drawing.Color.Empty;
            this.VFC_DC_MAG_2_button.GlowingColor = System.Drawing.Color.White;
            this.VFC_DC_MAG_2_button.Guid = "7967e00e-9666-46c8-9f1f-5c2fdf083fd7";
            this.VFC_DC_MAG_2_button.ImagePosition = new System.Drawing.Point(0, 0);
            this.VFC_DC_MAG_2_button.LightEdgeColor = System.Drawing.Color.White;
            this.VFC_DC_MAG_2_button.Name = "VFC_DC_MAG_2_button";
            this.VFC_DC_MAG_2_button.ShadowColor = System.Drawing.Color.DarkGray;
            this.VFC_DC_MAG_2_button.ShadowEdgeColor = System.Drawing.Color.Black;
            this.VFC_DC_MAG_2_button.TextPosition = new System.Drawing.Point(15, 22);
            // 
            // VFC_Sync_3_button
            // 
            resources.ApplyResources(this.VFC_Sync_3_button, "VFC_Sync_3_button");
            this.VFC_Sync_3_button.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Oblique;
            this.VFC_Sync_3_button.BorderWidth = 8;
            this.VFC_Sync_3_button.ButtonColor = System.Drawing.Color.Silver;
            this.VFC_Sync_3_button.ButtonImage = null;
            this.VFC_Sync_3_button.FocusColor = System.Drawing.Color.Empty;
            this.VFC_Sync_3_button.GlowingColor = System.Drawing.Color.White;
            this.VFC_Sync_3_button.Guid = "55c1d03b-5be2-4985-9ab0-b36fa58f893d";
            this.VFC_Sync_3_button.ImagePosition = new System.Drawing.Point(0, 0);
            this.VFC_Sync_3_button.LightEdgeColor = System.Drawing.Color.White;
            this.VFC_Sync_3_button.Name = "VFC_Sync_3_button";
            this.VFC_Sync_3_button.ShadowColor = System.Drawing.Color.DarkGray;
            this.VFC_Sync_3_button.ShadowEdgeColor = System.Drawing.Color.Black;
            this.VFC_Sync_3_button.TextPosition = new System.Drawing.Point(30, 25);
            // 
            // graphicArrow34
            // 
            resources.ApplyResources(this.graphicArrow34, "graphicArrow34");
            this.graphicArrow34.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow34.ArrowHeadLength = 10;
            this.graphicArrow34.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Solid;
            this.graphicArrow34.ArrowHeadWidth = 9;
            this.graphicArrow34.ArrowLabel = null;
            this.graphicArrow34.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow34.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow34.ArrowWidth = 1;
            this.graphicArrow34.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow34.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow34.Image")));
            this.graphicArrow34.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow34.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow34.Name = "graphicArrow34";
            this.graphicArrow34.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow34.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Silver;
            this.label7.Name = "label7";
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
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // graphicArrow33
            // 
            resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
            this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow33.ArrowHeadLength = 10;
            this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow33.ArrowHeadWidth = 9;
            this.graphicArrow33.ArrowLabel = null;
            this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow33.ArrowWidth = 1;
            this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
            this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow33.Name = "graphicArrow33";
            this.graphicArrow33.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow33.TabStop = false;
            // 
            // graphicArrow31
            // 
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow31.ArrowWidth = 1;
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow31.Name = "graphicArrow31";
            this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow31.TabStop = false;
            // 
            // graphicArrow32
            // 
            resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
            this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow32.ArrowHeadLength = 10;
            this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow32.ArrowHeadWidth = 9;
            this.graphicArrow32.ArrowLabel = null;
            this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow32.ArrowWidth = 1;
            this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
            this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow32.Name = "graphicArrow32";
            this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow32.TabStop = false;
            // 
            // graphicArrow30
            // 
            resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
            this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow30.ArrowHeadLength = 10;
            this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Solid;
            this.graphicArrow30.ArrowHeadWidth = 9;
            this.graphicArrow30.ArrowLabel = null;
            this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow30.ArrowWidth = 1;
            this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
            this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow30.Name = "graphicArrow30";
            this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow30.TabStop = false;
            // 
            // graphicArrow29
            // 
            resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
            this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow29.ArrowHeadLength = 10;
            this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow29.ArrowHeadWidth = 9;
            this.graphicArrow29.ArrowLabel = null;
            this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow29.ArrowWidth = 1;
            this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
            this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow29.Name = "graphicArrow29";
            this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow29.TabStop = false;
            // 
            // graphicArrow28
            // 
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow28.ArrowWidth = 1;
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow28.TabStop = false;
            // 
            // graphicArrow27
            // 
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow27.ArrowWidth = 1;
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow27.Name = "graphicArrow27";
            this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow27.TabStop = false;
            // 
            // graphicArrow26
            // 
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow26.ArrowWidth = 1;
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow26.TabStop = false;
            // 
            // graphicArrow25
            // 
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow25.ArrowWidth = 1;
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow25.TabStop = false;
            // 
            // graphicArrow24
            // 
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow24.ArrowWidth = 1;
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow24.TabStop = false;
            // 
            // graphicArrow20
            // 
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow20.ArrowWidth = 1;
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow20.TabStop = false;
            // 
            // graphicArrow19
            // 
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow19.ArrowWidth = 1;
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow19.TabStop = false;
            // 
            // graphicArrow18
            // 
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow18.ArrowWidth = 1;
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow18.TabStop = false;
            // 
            // graphicArrow17
            // 
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow17.ArrowWidth = 1;
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow17.TabStop = false;
            // 
            // graphicArrow16
            // 
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = null;
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow16.ArrowWidth = 1;
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow16.Name = "graphicArrow16";
            this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow16.TabStop = false;
            // 
            // graphicArrow15
            // 
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow15.ArrowWidth = 1;
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow15.TabStop = false;
            // 
            // graphicArrow14
            // 
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow14.ArrowWidth = 1;
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow14.TabStop = false;
            // 
            // graphicArrow13
            // 
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow13.TabStop = false;
            // 
            // graphicArrow12
            // 
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow12.ArrowWidth = 1;
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow12.TabStop = false;
            // 
            // graphicArrow11
            // 
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow11.TabStop = false;
            // 
            // graphicArrow10
            // 
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow10.ArrowWidth = 1;
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow10.TabStop = false;
            // 
            // graphicArrow9
            // 
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // graphicArrow8
            // 
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Solid;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow8.ArrowWidth = 1;
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // graphicArrow7
            // 
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow7.ArrowWidth = 1;
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // graphicArrow6
            // 
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow6.ArrowWidth = 1;
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow6.TabStop = false;
            // 
            // graphicArrow5
            // 
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // graphicArrow4
            // 
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // graphicArrow3
            // 
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow3.ArrowWidth = 1;
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow3.TabStop = false;
            // 
            // graphicArrow2
            // 
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Solid;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Solid;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // graphicArrow23
            // 
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow23.ArrowWidth = 1;
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow23.TabStop = false;
            // 
            // graphicArrow22
            // 
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Solid;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow22.ArrowWidth = 1;
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow22.TabStop = false;
            // 
            // simple_panel
            // 
            resources.ApplyResources(this.simple_panel, "simple_panel");
            this.simple_panel.Controls.Add(this.label1);
            this.simple_panel.Controls.Add(this.subParaFullTextBox1);
            this.simple_panel.Controls.Add(this.subParaFullTextBox3);
            this.simple_panel.Controls.Add(this.label2);
            this.simple_panel.Controls.Add(this.label3);
            this.simple_panel.Controls.Add(this.subParaFullTextBox2);
            this.simple_panel.Name = "simple_panel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "313";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "314";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
            this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
            this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
            this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
            this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
            this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "315";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Control_VF
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "V/F control etry mask";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "Servo One";
            this.Guid = new System.Guid("36df0fc2-0c7e-4e9f-ba12-cb628d181f50");
            this.Name = "Control_VF";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.extended_panel.ResumeLayout(false);
            this.extended_panel.PerformLayout();
            this.simple_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
