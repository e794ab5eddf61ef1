/*
 * Builds the encoder setup mask for one drive and keeps it in step with the device by polling. A
 * one-second tick reads the encoder type parameter and shows, stacks and hides six panels to match
 * it. The same tick shows the stored encoder offset in degrees and turns the detect button on or
 * off from the status word. Clicking the button starts an offset identification, and a second
 * timer polls it until it finishes and reports the outcome in a dialog. Both timer handlers stop
 * their timer while they work and restart it at the end, unless the view has shut down and nulled
 * it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_Encoder : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Each number is a possible value of the ECTYP parameter, and CheckEncoderType switches on
        /// these casts. A value outside 0 to 6 reaches the default branch and leaves every panel as
        /// it was.
        /// </summary>
        public enum EncoderTypeList
        {
            USER = 0,
            HT_HT = 1,
            TT_TT = 2,
            HT_SI = 3,
            SI_SI = 4,
            HT_TT = 5,
            NONE  = 6
        }

        /// <summary>
        /// Parameter numbers passed as uint to paraSet.Parameter to read the status word, encoder
        /// type and encoder offset.
        /// </summary>
        public enum ParameterList
        {
            BSTAT = 410,
            ECTYP = 430,
            ECOFF = 434
        }


        //zum Abschalten der Bedienung
        public enum BSTAT_Bit_value
        {
            /// <summary>
            /// Each member is one bit of the BSTAT status word, so a flag is tested by masking, as
            /// in CheckOffsetDetecionButton.
            /// </summary>
            ReadyToSwitchOn     = 0x0001,
            SwitchedOn          = 0x0002,
            OperationEnabled    = 0x0004,
            Fault               = 0x0008,
            VoltageEnabled      = 0x0010,
            QuickStop           = 0x0020,
            SwitchOnDisabled    = 0x0040,
            Warning             = 0x0080,
            NotReadyToSwitchOn  = 0x0100,
            NotUsed9            = 0x0200,
            SetPointReached     = 0x0400,
            SetPointLimitationAcitve = 0x0800,
            SaveStandstillRequest = 0x1000,
            NotUsed13           = 0x2000,
            DriveActive         = 0x4000,
            BrakeActive         = 0x8000
        }

        #region Constructors

        /// <summary>
        /// Sets the mask's metadata and builds the controls but never calls init, so device,
        /// paraSet and both timer controllers stay null and no polling starts.
        /// </summary>
        public CDx_Encoder()
        {
            this.Guid = new Guid("25f7f9af-a7a2-4d3d-9497-f5c6260fe8ef");
            this.Description = "Encoder selection entry mask";
            DesignedBy = "Sam Developer";
            DesignedFor = "CDx";
            InitializeComponent();
        }

        //this is the constructor called by the BService
        public CDx_Encoder(IDmObject group)
            : base(group)
        {
            // Runs after the base constructor has taken the group, because init finds the device
            // through LinkObject.
            init();
        }

        //called if application is called by double click
        public CDx_Encoder(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set once by init and used by every read afterwards; the offset routine also receives it.
        /// </summary>
        IParaDevice device;
        /// <summary>
        /// The device's last parameter set, chosen in GetParaSet; all parameter reads go through
        /// it.
        /// </summary>
        IParaSet paraSet;
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Null until init, and nulled again on shutdown; it is started only by the detect button.
        /// </summary>
        ITimerController EncoderCheckerTimer;
        /// <summary>
        /// Null until the detect button is first clicked, then replaced on every click.
        /// </summary>
        ServoA_EncoderOffset encoderOffset;
        /// <summary>
        /// Vertical gap in pixels left between panels stacked by CheckEncoderType.
        /// </summary>
        int subjectAreaGap = 20;

        #endregion

        /// <summary>
        /// Order matters here: the controls must exist before paraView1 is wired, and the device
        /// must be found before its parameter sets are read.
        /// </summary>
        private void init()
        {
            this.InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetActualDevice();
            GetParaSet();
            // All panels start hidden until the first tick has read the encoder type, up to one
            // second later.
            TTL_panel.Visible = false;
            HTL_panel.Visible = false;
            SSI_panel.Visible = false;
            Ratio_panel.Visible = false;
            HTL_Ratio_panel.Visible = false;
            offset_panel.Visible = false;
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            // Unlike the status timer, this one is not started here; detectOffset_button_Click
            // starts it.
            EncoderCheckerTimer = BService.Instance.GetTimerController(timer_EncoderChecker, this);     
        }

        /// <summary>
        /// Stopping and nulling both controllers makes any later tick return at once and keeps the
        /// finally blocks from restarting them.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
            if (this.EncoderCheckerTimer != null)
            {
                this.EncoderCheckerTimer.Stop();
                this.EncoderCheckerTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // The as-cast yields null when no IParaDevice is found, and GetParaSet would then
            // throw on device.ParaSets.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }


        private void GetParaSet()
        {
            // Takes the highest index; an empty ParaSets array gives index -1 and throws.
            int paraSetCount = device.ParaSets.Length;
            paraSet = device.ParaSets[paraSetCount-1];
        }

   
        /// <summary>
        /// Every case except default sets the visibility of all six panels, so no panel from an
        /// earlier encoder type stays shown. Errors are only logged as warnings, so a failed read
        /// does not interrupt the other checks of the tick.
        /// </summary>
        private void CheckEncoderType()
        {
            try
            {
                // Start point 42 pixels below the type combo box; the first visible panel goes
                // here.
                Point calculatedPoint = subParaComboBox1.Location;
                calculatedPoint.Y += 42;
                // Convert.ToInt32 rounds the double to the nearest integer, with ties to even, so
                // 2.5 becomes 2 and selects TT_TT.
                switch (Convert.ToInt32(paraSet.Parameter((uint)ParameterList.ECTYP)[0].DirectAsDouble))
                {
                    case (int)EncoderTypeList.USER:
                        TTL_panel.Visible = false;
                        HTL_panel.Visible = false;
                        SSI_panel.Visible = false;
                        Ratio_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        break;
                    case (int)EncoderTypeList.HT_HT:
                        TTL_panel.Visible = false;
                        SSI_panel.Visible = false;
                        Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        //Príprava
                        HTL_panel.Parent = panel1;
                        HTL_panel.Location = calculatedPoint;
                        HTL_panel.Visible = true;
                        HTL_Ratio_panel.Parent = panel1;
                        // Each following panel is placed at x 3, just below the one before it plus
                        // the gap. For example, an HTL panel at y 100 with height 80 puts this
                        // panel at 100 + 80 + 20 = 200.
                        HTL_Ratio_panel.Location = new Point(3, HTL_panel.Location.Y + HTL_panel.Size.Height + subjectAreaGap);      
                        HTL_Ratio_panel.Visible = true;
                        break;
                    case (int)EncoderTypeList.TT_TT:
                        SSI_panel.Visible = false;
                        HTL_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        //Príprava
                        TTL_panel.Parent = panel1;
                        TTL_panel.Location = calculatedPoint;
                        TTL_panel.Visible = true;
                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);      
                        Ratio_panel.Visible = true;
                        break;
                    case (int)EncoderTypeList.HT_SI:
                        TTL_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        //Príprava
                        HTL_panel.Parent = panel1;
                        HTL_panel.Location = calculatedPoint;
                        HTL_panel.Visible = true;
                        SSI_panel.Parent = panel1;
                        SSI_panel.Location = new Point(3, HTL_panel.Location.Y + HTL_panel.Size.Height + subjectAreaGap); 
                        SSI_panel.Visible = true;
                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap); 
                        Ratio_panel.Visible = true;
                        break;
                    case (int)EncoderTypeList.SI_SI:
                        TTL_panel.Visible = false;
                        HTL_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        //Príprava
                        SSI_panel.Parent = panel1;
                        SSI_panel.Location = calculatedPoint;
                        SSI_panel.Visible = true;
                        offset_panel.Parent = panel1;
                        offset_panel.Location = new Point(3, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                        offset_panel.Visible = true;
                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, offset_panel.Location.Y + offset_panel.Size.Height + subjectAreaGap); 
                        Ratio_panel.Visible = true;
                        break;
                    case (int)EncoderTypeList.HT_TT:
                        SSI_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        //Príprava
                        HTL_panel.Parent = panel1;
                        HTL_panel.Location = calculatedPoint;
                        HTL_panel.Visible = true;
                        TTL_panel.Parent = panel1;
                        TTL_panel.Location = new Point(3, HTL_panel.Location.Y + HTL_panel.Size.Height + subjectAreaGap); 
                        TTL_panel.Visible = true;
                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap); 
                        Ratio_panel.Visible = true;
                        break;
                    case (int)EncoderTypeList.NONE:
                        TTL_panel.Visible = false;
                        HTL_panel.Visible = false;
                        SSI_panel.Visible = false;
                        Ratio_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        break;
                    // An unknown type changes nothing, so the panels from the last known type stay
                    // as they are.
                    default:
                        break;
                 }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// A new offset object is made on each click, so any earlier run's state is dropped.
        /// </summary>
        private void detectOffset_button_Click(object sender, EventArgs e)
        {
            encoderOffset = new ServoA_EncoderOffset();
            // Cleared before the routine starts so the first checker tick cannot see a finished
            // flag left from an earlier state.
            encoderOffset.OperationFinished = false;
            encoderOffset.EncoderOffset_Start(device, paraSet);
            // Started only after the routine has begun, so the first poll comes about one second
            // later.
            this.EncoderCheckerTimer.Start();
        }

        private void ConvertEncoderOffset()
        {
            // Read again on every status tick, so the label follows the device value without the
            // mask being reopened.
            Int64 value = (Int64)paraSet.Parameter((uint)CDx_Encoder.ParameterList.ECOFF)[0].DirectAsInt;
            // The ECOFF value is truncated to Int16, so its low 16 bits are read
            // as two's complement; higher bits, including the sign bits of a negative value, are
            // ignored. A 16-bit value at or above 0x8000 therefore shows as negative.
            // The result is scaled so that 32767 maps to 180 degrees. For example, 16384 gives
            // 16384 / 32767 * 180 ≈ 90.0027, and 0x8000 gives -32768, which is about -180.0055.
            double convertedValue = (double)(unchecked((short)value) / 32767.0 * 180.00);
            // Shown with four decimals in the current culture, so -32768 appears as -180.0055.
            encoderOffset_label.Text = convertedValue.ToString("F04");
        }

        /// <summary>
        /// Disables the detect button while either status bit 0x0002 or 0x0008 is set. For example,
        /// a status of 0x0006 has bit 0x0002 set and disables it, while 0x0011 has neither bit and
        /// enables it.
        /// </summary>
        private void CheckOffsetDetecionButton()
        {
            bool motorIdentificationActive, encoderOffsetIdentificationActive; 
            try
            { 
                // Only the first value of BSTAT is read, and it is widened to Int64 so the masks
                // can be applied to it.
                Int64 bstat = paraSet.Parameter((uint)CDx_Encoder.ParameterList.BSTAT)[0].AsInt;
                motorIdentificationActive = ((bstat & (Int64)(CDx_Encoder.BSTAT_Bit_value.SwitchedOn)) == 
                   (Int64)CDx_Encoder.BSTAT_Bit_value.SwitchedOn);
                encoderOffsetIdentificationActive = ((bstat & (Int64)(CDx_Encoder.BSTAT_Bit_value.Fault)) == 
                   (Int64)CDx_Encoder.BSTAT_Bit_value.Fault);
                if ((motorIdentificationActive || encoderOffsetIdentificationActive) == true)
                {
                    detectOffset_button.Enabled = false;
                }
                else
                {
                    detectOffset_button.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Polls the routine started by the detect button until it reports that it has finished,
        /// then shows the result once.
        /// </summary>
        private void timer_EncoderChecker_Tick(object sender, EventArgs e)
        {
            // Stays true unless the routine has finished, so the timer keeps polling through
            // unfinished checks and through exceptions.
            bool restartTimer = true;
            //pruefen, ob abgeschaltet wurde
            if (this.EncoderCheckerTimer == null || !this.EncoderCheckerTimer.Stop())
                return;
            try
            {
                // This check happens with the timer stopped, so the modal dialog below cannot let
                // another tick start.
                if (encoderOffset.OperationFinished == true)
                {
                    restartTimer = false;
                    if (encoderOffset.OperationSuccessful == true)
                    {
                        OKCancelDialog okD = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.IdentificationSuccessful, GeneralRessources.Text.OK,
                        true, "", false, Images.CheckGreen_32x32);
                        // The dialog is owned by the main form when the service provides one;
                        // otherwise the owner is null.
                        okD.ShowDialog((IWin32Window)(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null));
                        okD.Dispose();
                    }
                    else
                    {
                        OKCancelDialog okD = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.IdentificationNotSuccessful, GeneralRessources.Text.OK,
                        true, "", false, Images.xRed_32x32);
                        okD.ShowDialog((IWin32Window)(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null));
                        okD.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
            finally
            {
                //wieder EINschalten
                if (this.EncoderCheckerTimer != null && restartTimer)
                {
                    // Skipped after shutdown has nulled the controller, and skipped once a result
                    // has been shown.
                    this.EncoderCheckerTimer.Start();
                }
            }
        }

        /// <summary>
        /// Runs the three checks in a fixed order with the timer stopped, so the ticks do not
        /// overlap.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
                return;
            try
            {
                // ConvertEncoderOffset has no catch of its own, so an error there is shown as an
                // exception and the panel and button checks are skipped for this tick.
                this.ConvertEncoderOffset();
                this.CheckEncoderType();
                this.CheckOffsetDetecionButton();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
            finally
            {
                // Restarted even after an error, so polling goes on until the view shuts down.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
