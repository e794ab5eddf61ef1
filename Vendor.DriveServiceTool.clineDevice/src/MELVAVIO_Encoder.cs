/*
 * Shows a drive's encoder settings page and keeps it in step with the drive by polling. Every 500
 * ms the activate timer reads the parameter set and does three things: it picks and stacks the
 * encoder panels for the configured encoder type, refreshes the offset angle labels, and enables
 * or disables the offset buttons by drive state. Clicking an offset button starts an encoder
 * offset run and a 1000 ms checker timer, which polls until the run finishes and then shows a
 * result dialog. The device and its last parameter set are looked up once in init and shared by
 * every step; both timers are stopped and dropped when the view shuts down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Instruments.BasePanels;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Instruments.Devices;
using Vendor.DriveServiceTool.Instruments.Help;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class MELVAVIO_Encoder : SignedAppli
    {

        /// <summary>
        /// Values are parameter numbers, cast to uint for paraSet.Parameter. Only STAT and BSTAT
        /// are read through this enum. CheckEncoderType and ConvertEncoderOffset pass 153u, 430u
        /// and 434u as literals, so changing CFMOT, ECTYP or ECOFF here does not change what they
        /// read.
        /// </summary>
        public enum ParameterList
        {
            CFMOT = 153,    // configuration of motor actuator
            STAT = 403,     // State word drive
            BSTAT = 410,
            ECTYP = 430,    // type of encoder  
            ECOFF = 434,    // encoder angle offset
        }

        /// <summary>
        /// Numbering starts at 0 and runs to NONE = 6, matching the integer read from parameter
        /// 430; CheckEncoderType switches on these values, so reordering members changes which
        /// panels appear for a given type.
        /// </summary>
        public enum EncoderTypeList
        {
            USER = 0,   //     0:       USER     user specified settings
            RS_RS,      //RS  1:       RS_RS    Resolver encoder as resolver
            SI_SI,      //SI  2:       SI_SI    SSI encoder used as SSI
            RS_SI,      //RS  3:       RS_SI    Resolver encoder used for speed/position and SSI for commutation
            TT_TT,      //TT  4:       TT_TT    TTL encoder commutation only
            RS_TT,      //RS  5:       RS_TT    Resolver encoder used as resolver, TTL commutation encoder
            NONE        //    6:       NONE     Comutation encoder not active
        }

        /// <summary>
        /// Compared in CheckDriveReady against the value of parameter STAT; DCS_NumOfStates has
        /// value 9 and has no case there, so a drive reporting 9 or any higher value is treated as
        /// not ready.
        /// </summary>
        public enum ZaltaRenState_options
        {
            DCS_Start = 0,
            DCS_NotReadyToSwitchOn,
            DCS_SwitchOnDisabled,
            DCS_ReadyToSwitchOn,
            DCS_SwitchedOn,
            DCS_OperationEnabled,
            DCS_QuickStop,
            DCS_FaultReactionActive,
            DCS_Fault,
            DCS_NumOfStates
        }

        /// <summary>
        /// Both are set once in init: the device found above the link object, then that device's
        /// last parameter set; every later read and the offset run go through paraSet.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;

        /// <summary>
        /// Wrappers around the two designer timers; a null value means the view has shut down, and
        /// both tick handlers then return without doing any work.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private ITimerController EncoderCheckerTimer;

        /// <summary>
        /// Replaced by a new instance on every offset button click; the checker tick polls its
        /// OperationFinished and OperationSuccessful flags.
        /// </summary>
        private ServoA_EncoderOffset encoderOffset;

        /// <summary>
        /// Only builds the controls and sets the page metadata. It does not run init, so no device,
        /// parameter set or timer controller is bound, and both tick handlers return at their null
        /// check.
        /// </summary>
        public MELVAVIO_Encoder( )
        {
            this.Guid = new Guid("15896775-ceb2-4f6b-9aad-322ad3d64666");
            this.Description = "Encoder mask for MELVAVIO.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "MELVAVIO";
            InitializeComponent();
        }

        /// <summary>
        /// All setup happens in init, after the base constructor has stored the group.
        /// </summary>
        public MELVAVIO_Encoder( IDmObject group )
            : base( group )
        {

            init();
        }

        /// <summary>
        /// args[0] names the child of the current project to bind to, so args must hold at least
        /// one element.
        /// </summary>
        public MELVAVIO_Encoder( String[] args )
            : this( BService.Instance.Project.ChildAt( args[0] ) )
        {
        }

        /// <summary>
        /// Vertical pixel gap between stacked panels. Each panel is placed at the previous panel's
        /// Y plus its height plus this gap; for example, a panel at Y 52 with height 100 puts the
        /// next one at Y 172.
        /// </summary>
        private int subjectAreaGap = 20;


        /// <summary>
        /// Order matters here: the controls must exist before paraView1 is wired up, and the device
        /// must be found before GetParaSet reads its parameter sets.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);


            GetActualDevice();
            GetParaSet();

            // Every optional panel starts hidden; the first timer tick decides which ones to show.
            RS_panel.Visible = false;
            TTL_panel.Visible = false;
            SSI_panel.Visible = false;
            encoderOffsetDetection_panel.Visible = false;
            transmissionRatio_panel.Visible = false;
            panel7.Visible = false;
            user_panel.Visible = false;

            // -1 is outside the encoder type range 0 to 6, so the first tick always sees a change
            // and lays out the panels.
            oldEncoderType = -1;
            commutationEnable = false;
            synchronousMotorAvailable = false;

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // Created but not started here; only an offset button click starts it.
            EncoderCheckerTimer = BService.Instance.GetTimerController(timer_EncoderChecker, this);
        }

        private void paraView1_AfterShutDown( IParaView view )
        {
            // Nulling the fields makes a later tick return early instead of restarting a timer
            // after the view has shut down.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
            if (EncoderCheckerTimer != null)
            {
                EncoderCheckerTimer.Stop();
                EncoderCheckerTimer = null;
            }
        }


        private void GetActualDevice()
        {
            // If no IParaDevice is found, the as cast yields null, and GetParaSet then fails when
            // it reads device.ParaSets.
            this.device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }


        private void GetParaSet()
        {
            
            // Always uses the last parameter set; the device needs at least one, because with zero
            // sets the index would be -1.
            int sets = device.ParaSets.Length;

            paraSet = device.ParaSets[(sets - 1)];
        }


        int oldEncoderType;
        bool commutationEnable;
        bool synchronousMotorAvailable;


        /// <summary>
        /// Runs on every activate tick. The panel layout is rebuilt only when parameter 430
        /// changes, but the motor flag and the visibility of callParaAppli_Button2 are refreshed on
        /// every call.
        /// </summary>
        private void CheckEncoderType()
        {
            try
            {
                // The first panel goes 42 pixels below the encoder type combo box, at the combo
                // box's X. Panels stacked under it use X = 3 instead.
                Point panelPos = this.subParaComboBox1.Location;
                panelPos.Y = panelPos.Y + 42;

                // Parameter 153, sub-index 0, equal to 1 marks a synchronous motor; any other
                // value clears the flag.
                if (paraSet.Parameter(153u)[0u].AsInt == 1)
                {
                    synchronousMotorAvailable = true;
                }
                else
                {
                    synchronousMotorAvailable = false;
                }

                // Convert.ToInt32 rounds a double to the nearest integer, with halves going to the
                // even neighbour, so 2.5 gives 2 and 3.5 gives 4.
                int tmpEncodeType = Convert.ToInt32(paraSet.Parameter(430u)[0u].AsDouble);

                if (tmpEncodeType != oldEncoderType)
                {

                    // Each known type shows its own panels, stacked top down from panelPos, and
                    // hides the rest. For SI_SI, for example, the SSI panel sits at panelPos, the
                    // offset detection panel below it, and the transmission ratio panel below
                    // that.
                    switch (tmpEncodeType)
                    {
                        case (int)EncoderTypeList.USER:
                            commutationEnable = false;
                            // 0:       USER     user specified settings
                            user_panel.Parent = panel1;
                            user_panel.Location = panelPos;
                            user_panel.Visible = true;

                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            encoderOffsetDetection_panel.Visible = false;
                            transmissionRatio_panel.Visible = false;
                            panel7.Visible = false;

                            break;


                        case ((int)EncoderTypeList.RS_RS)://1:       RS_RS    Resolver encoder as resolver
                            commutationEnable = false;
                            RS_panel.Parent = panel1;
                            RS_panel.Location = panelPos;
                            RS_panel.Visible = true;

                            panel7.Visible = false;
                            user_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            encoderOffsetDetection_panel.Visible = false;

                            transmissionRatio_panel.Parent = this.panel1;
                            // Placed relative to RS_panel's current height, so resizing RS_panel
                            // in the designer moves this panel with it.
                            transmissionRatio_panel.Location = new Point(3, RS_panel.Location.Y + RS_panel.Size.Height + subjectAreaGap);
                            transmissionRatio_panel.Visible = true;

                            break;

                        case ((int)EncoderTypeList.SI_SI)://2:       SI_SI    SSI encoder used as SSI
                            commutationEnable = false;
                            SSI_panel.Parent = panel1;
                            SSI_panel.Location = panelPos;
                            SSI_panel.Visible = true;

                            panel7.Visible = false;
                            user_panel.Visible = false;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;

                            encoderOffsetDetection_panel.Parent = this.panel1;
                            encoderOffsetDetection_panel.Location = new Point(3, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            encoderOffsetDetection_panel.Visible = true;

                            transmissionRatio_panel.Parent = this.panel1;
                            transmissionRatio_panel.Location = new Point(3, encoderOffsetDetection_panel.Location.Y + encoderOffsetDetection_panel.Size.Height + subjectAreaGap);
                            transmissionRatio_panel.Visible = true;

                            break;

                        case ((int)EncoderTypeList.RS_SI):// 3:       RS_SI    Resolver encoder used for speed/position and SSI for commutation
                            commutationEnable = false;
                            RS_panel.Parent = panel1;
                            RS_panel.Location = panelPos;
                            RS_panel.Visible = true;

                            // Both resolver-combined types (RS_SI and RS_TT) show panel7; every
                            // other type hides it.
                            panel7.Visible = true;
                            user_panel.Visible = false;
                            TTL_panel.Visible = false;
                            encoderOffsetDetection_panel.Visible = false;

                            SSI_panel.Parent = panel1;
                            SSI_panel.Location = new Point(3, RS_panel.Location.Y + RS_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;

                            transmissionRatio_panel.Parent = this.panel1;
                            transmissionRatio_panel.Location = new Point(3, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            transmissionRatio_panel.Visible = true;

                            break;

                        case ((int)EncoderTypeList.TT_TT):// 4:       TT_TT    TTL encoder commutation only
                            TTL_panel.Parent = panel1;
                            TTL_panel.Location = panelPos;
                            TTL_panel.Visible = true;
                            // commutationEnable is set only by TT_TT and cleared by every other known type;
                            // an unknown type keeps whatever value it had before.
                            commutationEnable = true;

                            panel7.Visible = false;
                            user_panel.Visible = false;
                            RS_panel.Visible = false;
                            SSI_panel.Visible = false;
                            encoderOffsetDetection_panel.Visible = false;

                            transmissionRatio_panel.Parent = this.panel1;
                            transmissionRatio_panel.Location = new Point(3, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            transmissionRatio_panel.Visible = true;

                            break;

                        case ((int)EncoderTypeList.RS_TT)://5:       RS_TT    Resolver encoder used as resolver, TTL commutation encoder
                            RS_panel.Parent = panel1;
                            RS_panel.Location = panelPos;
                            RS_panel.Visible = true;

                            panel7.Visible = true;
                            user_panel.Visible = false;
                            SSI_panel.Visible = false;
                            encoderOffsetDetection_panel.Visible = false;

                            TTL_panel.Parent = panel1;
                            TTL_panel.Location = new Point(3, RS_panel.Location.Y + RS_panel.Size.Height + subjectAreaGap);
                            TTL_panel.Visible = true;
                            commutationEnable = false;

                            transmissionRatio_panel.Parent = this.panel1;
                            transmissionRatio_panel.Location = new Point(3, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            transmissionRatio_panel.Visible = true;

                            break;

                        case ((int)EncoderTypeList.NONE):// 6:       NONE     Comutation encoder not active
                            commutationEnable = false;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            encoderOffsetDetection_panel.Visible = false;
                            transmissionRatio_panel.Visible = false;
                            panel7.Visible = false;
                            user_panel.Visible = false;

                            break;

                        // An unknown type changes no panel. The old layout stays on screen, and
                        // oldEncoderType still records the new value, so the layout is not retried
                        // until the type changes again.
                        default:

                            break;
                    }
                }

                // callParaAppli_Button2 shows only when TT_TT is active and parameter 153 reports
                // a synchronous motor. Because this runs every tick, changing either parameter
                // updates the button within one poll.
                if (commutationEnable && synchronousMotorAvailable)
                {
                    callParaAppli_Button2.Visible = true;
                }
                else
                {
                    callParaAppli_Button2.Visible = false;
                }

                // If anything above throws, this line is skipped and the old type is kept, so the
                // next tick tries the layout again.
                oldEncoderType = tmpEncodeType;

            }
            catch (Exception exc)
            {
                // Failures go to the message collection as warnings, not to a dialog, so a
                // repeating error on each 500 ms tick does not open dialogs.
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        #region EncoderOffset
        /// <summary>
        /// Shared by encoderOffset_button and button1. Both are enabled only when CheckDriveReady
        /// finds the drive ready, and the checker timer polls the new run once a second.
        /// </summary>
        private void encoderOffset_button_Click(object sender, EventArgs e)
        {
            encoderOffset = new ServoA_EncoderOffset();
            encoderOffset.OperationFinished = false;
            encoderOffset.EncoderOffset_Start(device, paraSet);

            EncoderCheckerTimer.Start();
        }

        /// <summary>
        /// Reads parameter 434 on every activate tick, so the labels follow changes made elsewhere.
        /// </summary>
        private void ConvertEncoderOffset()
        {
            long tmpStepVal = paraSet.Parameter(434u)[0u].AsInt;
            // The raw value is truncated to a 16-bit signed number, so the low
            // 16 bits are read as two's complement. Example: 0x4000 gives 16384/32767*180, about
            // 90.0027 degrees; 0xC000 gives -16384, about -90.0027. Higher bits, including the
            // sign bits of a negative value, are ignored.
            double angle = (unchecked((short)tmpStepVal) / 32767.0) * 180;

            // The same text goes to both the resolver and the SSI label, whichever panel is
            // visible. "F04" always prints four decimals, for example 90.0027, using the current
            // culture's decimal separator.
            this.resolverEncoderOffset_label.Text = angle.ToString("F04");
            this.ssiEncoderOffset_label.Text = angle.ToString("F04");
        }

        /// <summary>
        /// Check of the State of the drive
        /// </summary>
        private void CheckDriveReady()
        {
            // Starts as not ready, so DCS_Start and any state without a case leave both buttons
            // disabled.
            bool DriveReady = false;

            // Read the state of the zaltaren machine
            long StateOfZaltaRen = paraSet.Parameter((uint)ParameterList.STAT)[0u].DirectAsInt;
            // Its two upper bits, 0x4000 and 0x8000, are checked only in the switched-on,
            // operation-enabled and quick-stop states.
            long para410 = paraSet.Parameter((uint)ParameterList.BSTAT)[0u].DirectAsInt;

            switch (StateOfZaltaRen)
            {
                case ((int)ZaltaRenState_options.DCS_Start):
                    break;
                case ((int)ZaltaRenState_options.DCS_NotReadyToSwitchOn):
                    DriveReady = false;
                    break;
                case ((int)ZaltaRenState_options.DCS_SwitchOnDisabled):
                    DriveReady = false;
                    break;
                case ((int)ZaltaRenState_options.DCS_ReadyToSwitchOn):
                    DriveReady = true;
                    break;
                case ((int)ZaltaRenState_options.DCS_SwitchedOn):
                case ((int)ZaltaRenState_options.DCS_OperationEnabled):
                case ((int)ZaltaRenState_options.DCS_QuickStop):

                    // Either bit set blocks the run. For example, 0x4001 has bit 0x4000 set and
                    // gives not ready, while 0x0001 gives ready.
                    if (((para410 & 0x4000) != 0) || ((para410 & 0x8000) != 0))
                    {
                        DriveReady = false;
                    }
                    else
                    {
                        DriveReady = true;
                    }

                    break;

                case ((int)ZaltaRenState_options.DCS_FaultReactionActive):
                    DriveReady = false;
                    break;
                case ((int)ZaltaRenState_options.DCS_Fault):
                    DriveReady = false;
                    break;
            }

            // Both offset buttons are always enabled or disabled together.
            if (DriveReady)
            {
                this.encoderOffset_button.Enabled = true;
                this.button1.Enabled = true;

            }
            else
            {
                this.encoderOffset_button.Enabled = false;
                this.button1.Enabled = false;
            }

        }

        /// <summary>
        /// Runs once a second after a click. Stop returns false once the controller no longer runs
        /// the timer; in that case nothing is done. While a modal dialog is open, the timer stays
        /// stopped, so ticks cannot stack.
        /// </summary>
        private void timer_EncoderChecker_Tick(object sender, EventArgs e)
        {
            bool startTimerAgain = true;
            string messageCode = "";

            if ((EncoderCheckerTimer == null) || (!EncoderCheckerTimer.Stop()))
            {
                return;
            }

            try
            {
                // Until the run reports finished, startTimerAgain stays true and the finally block
                // restarts the poll.
                if (encoderOffset.OperationFinished == true)
                {
                    // Once finished, exactly one result dialog is shown and the timer stays
                    // stopped until the next click.
                    startTimerAgain = false;

                    if (encoderOffset.OperationSuccessful == true)
                    {
                        // Dialogtext "Identification succesful"                        
                        OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.IdentificationSuccessful, GeneralRessources.Text.OK, true, messageCode,
                            false, Images.CheckGreen_32x32);
                        // The dialog is owned by the main form when the service provides one;
                        // otherwise it has no owner.
                        dlg.ShowDialog((BService.Instance is IRegisterService) ? (BService.Instance as IRegisterService).MainForm : null);
                        dlg.Dispose();
        
                    }
                    else
                    {
                        // Dialogtext "Identification not succesful"
                        OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.IdentificationNotSuccessful, GeneralRessources.Text.OK, true, messageCode,
                            false, Images.xRed_32x32);
                        dlg.ShowDialog((BService.Instance is IRegisterService) ? (BService.Instance as IRegisterService).MainForm : null);
                        dlg.Dispose();
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception is shown, but the poll restarts unless the run had already been
                // marked finished.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (EncoderCheckerTimer != null)
                {
                    if (startTimerAgain)
                    {
                        EncoderCheckerTimer.Start();
                    }
                }
            }
        }
        #endregion


        #region Drive Option Dialog
        /// <summary>
        /// Opens the parameter grid for this page's group. The cursor is reset before any error is
        /// shown, and again on the normal path.
        /// </summary>
        private void option_button_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                base.OpenParameterGrid(Group, false, false);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                BService.Instance.ShowException(exc, this);
            }

            this.Cursor = Cursors.Default;
        }

        #endregion


        #region Timer
        /// <summary>
        /// Polls every 500 ms. The same stop, work, restart pattern as the checker tick keeps a
        /// slow tick from overlapping the next one.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
            {
                return;
            }

            try
            {

                // The three steps run in this order. An exception in one skips the rest for this
                // tick, and the timer still restarts in finally.
                CheckEncoderType();
                ConvertEncoderOffset();
                CheckDriveReady();

            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // At least start the timer again
                if (ActivateAllowedTimer != null)
                {
                    // Skipped once the view has shut down and nulled the controller, which ends
                    // the polling.
                    ActivateAllowedTimer.Start();
                }
            }
        }
        #endregion

    }

}
