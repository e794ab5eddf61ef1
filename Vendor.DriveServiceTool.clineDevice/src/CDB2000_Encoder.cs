/*
 * Drives an encoder setup mask for one device. Building the mask with a device group lays out the
 * controls, finds the device and its last parameter set, hides every encoder sub-panel and starts
 * a one-second polling timer. Each tick of that timer refreshes the offset angle label, stacks the
 * sub-panels that belong to the selected encoder type below the type combo box, and enables offset
 * detection only while the drive is neither switched on nor faulted. The detect button starts an
 * offset run and a second timer, which polls until the run finishes and then reports the result in
 * a dialog. When the parameter view shuts down, both timer controllers are stopped and set to
 * null, and the tick handlers treat null as the signal to stop.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDB2000_Encoder : SignedAppli
    {
        #region Fields (5) 

        /// <summary>
        /// Found by searching backward from LinkObject in GetActualDevice; GetParaSet and each
        /// offset run read it.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// The device's last parameter set; every parameter read in this class and each offset run
        /// go through it.
        /// </summary>
        private IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; set to null on view shutdown so its tick handler
        /// stops restarting it.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Wraps timer_EncoderChecker; created in init but started only by the detect button, so
        /// encoderOffset is always assigned before its first tick.
        /// </summary>
        private ITimerController EncoderCheckerTimer;
        /// <summary>
        /// Replaced on every detect click; the encoder checker tick polls its OperationFinished and
        /// OperationSuccessful flags.
        /// </summary>
        private ServoA_EncoderOffset encoderOffset;

        private ParaView paraView1;
        private Panel panel1;
        private Panel offset_panel;
        private Label label21;
        private Label encoderOffset_label;
        private Label label20;
        private SubParaTextBox subParaTextBox9;
        private Label label22;
        private Button detectOffset_button;
        private Panel HTL_Ratio_panel;
        private SubParaTextBox subParaTextBox7;
        private SubParaTextBox subParaTextBox8;
        private Label label17;
        private Label label18;
        private Label label19;
        private Panel Ratio_panel;
        private SubParaTextBox subParaTextBox5;
        private SubParaTextBox subParaTextBox6;
        private Label label14;
        private Label label15;
        private Label label16;
        private Panel HTL_panel;
        private SubParaTextBox subParaTextBox3;
        private Label label7;
        private Label label8;
        private SubParaComboBox subParaComboBox3;
        private Label label10;
        private SubParaComboBox subParaComboBox2;
        private Label label11;
        private Label label12;
        private SubParaComboBox subParaComboBox4;
        private Label label13;
        private Panel SSI_panel;
        private CallParaAppli_Button callParaAppli_Button1;
        private Label label5;
        private SubParaTextBox subParaTextBox4;
        private Label label3;
        private SubParaTextBox subParaTextBox2;
        private Label label4;
        private Label label6;
        private Panel TTL_panel;
        private SubParaTextBox subParaTextBox1;
        private Label label9;
        private Label label2;
        private SubParaComboBox subParaComboBox1;
        private Label label1;
        /// <summary>
        /// Vertical gap in pixels between panels stacked by CheckEncoderType.
        /// </summary>
        private int subjectAreaGap = 20;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Timer timer_EncoderChecker;
        private CallParaAppli_Button callParaAppli_Button3;
        #endregion Fields 

        #region Constructors (2) 

        /// <summary>
        /// Sets the identity properties and builds the controls only; unlike the group constructor
        /// it looks up no device and starts no timers.
        /// </summary>
        public CDB2000_Encoder()
        {
            Guid = new Guid("7ad9f49c-0a97-4497-9d25-ca054729add9");
            Description = "Encoder mask";

            DesignedBy = "Jane Doe";
            DesignedFor = "CDB2000";

            InitializeComponent();
        } 

        /// <summary>
        /// The base class receives the group first, because init relies on LinkObject to find the
        /// device.
        /// </summary>
        public CDB2000_Encoder(IDmObject group)
            : base(group)
        {
            init();
        } 

        /// <summary>
        /// args[0] is used as the key of a project child, which then goes to the group constructor.
        /// </summary>
        public CDB2000_Encoder(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        } 

        #endregion Constructors 

        #region Methods (12) 

        // Private Methods (11) 

        private void init()
        {

            // Controls must exist before paraView1 is handed to the base class and given its
            // shutdown handler.
            InitializeComponent();
            ParaView = paraView1;

            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Must run before GetParaSet, which reads device.ParaSets.
            GetActualDevice();
            GetParaSet();

            // Every sub-panel stays hidden until the first timer tick has read the encoder type
            // and chosen a layout.
            TTL_panel.Visible = false;
            HTL_panel.Visible = false;
            SSI_panel.Visible = false;
            Ratio_panel.Visible = false;
            HTL_Ratio_panel.Visible = false;
            offset_panel.Visible = false;

            // Only this timer starts now; the encoder checker waits for a detect click.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            EncoderCheckerTimer = BService.Instance.GetTimerController(timer_EncoderChecker, this);
        }

        /// <summary>
        /// Stopping and nulling both controllers makes any later tick return at its null check and
        /// skip its restart in finally.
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
            // Walks from the linked object back to the first ancestor that implements IParaDevice;
            // the as cast yields null if none is found.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // The last entry is chosen, e.g. with three sets paraSets[2].
            int max_set = device.ParaSets.Length;

            paraSet = device.ParaSets[max_set - 1];
        }

        /// <summary>
        /// Reads the encoder type parameter and shows a vertical stack of panels for it; every
        /// matched case sets the visibility of all six panels. A value outside 0 to 6 matches no
        /// case and leaves the current layout unchanged.
        /// </summary>
        private void CheckEncoderType()
        {
            try
            {
                
                // The first panel goes 42 pixels below the type combo box at the same X; example:
                // combo at Y 10 gives Y 52, and a 100 pixel high panel puts the next one at Y 52 +
                // 100 + 20 = 172 with X 3.
                Point position = subParaComboBox1.Location;

                position.Y += 42;

                // Convert.ToInt32 rounds the double value to the nearest integer before it is
                // compared with EncoderTypeList.
                switch (Convert.ToInt32(this.paraSet.Parameter((uint)ParameterList.ECTYP)[0].DirectAsDouble))
                {
                    case (int)EncoderTypeList.USER:
                    {
                        TTL_panel.Visible = false;
                        HTL_panel.Visible = false;
                        SSI_panel.Visible = false;
                        Ratio_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        break;
                    }
                    case (int)EncoderTypeList.HT_HT:
                    {
                        TTL_panel.Visible = false;
                        SSI_panel.Visible = false;
                        Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        
                        HTL_panel.Parent = panel1;
                        HTL_panel.Location = position;
                        HTL_panel.Visible = true;

                        HTL_Ratio_panel.Parent = panel1;
                        HTL_Ratio_panel.Location = new Point(3, HTL_panel.Location.Y + HTL_panel.Size.Height + subjectAreaGap);
                        HTL_Ratio_panel.Visible = true;
                        break;
                    }
                    case (int)EncoderTypeList.TT_TT:
                    {
                        SSI_panel.Visible = false;
                        HTL_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;

                        TTL_panel.Parent = panel1;
                        TTL_panel.Location = position;
                        TTL_panel.Visible = true;

                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                        Ratio_panel.Visible = true;
                        break;
                    }
                    case (int)EncoderTypeList.HT_SI:
                    {
                        TTL_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        
                        HTL_panel.Parent = panel1;
                        HTL_panel.Location = position;
                        HTL_panel.Visible = true;

                        SSI_panel.Parent = panel1;
                        SSI_panel.Location = new Point(3, HTL_panel.Location.Y + HTL_panel.Size.Height + subjectAreaGap);
                        SSI_panel.Visible = true;

                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                        Ratio_panel.Visible = true;

                        break;
                    }
                    // Only this type shows offset_panel, so the detect button is visible only for
                    // it.
                    case (int)EncoderTypeList.SI_SI:
                    {
                        TTL_panel.Visible = false;
                        HTL_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;

                        SSI_panel.Parent = panel1;
                        SSI_panel.Location = position;
                        SSI_panel.Visible = true;

                        offset_panel.Parent = panel1;
                        offset_panel.Location = new Point(3, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                        offset_panel.Visible = true;

                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, offset_panel.Location.Y + offset_panel.Size.Height + subjectAreaGap);
                        Ratio_panel.Visible = true;
                        break;
                    }
                    case (int)EncoderTypeList.HT_TT:
                    {
                        SSI_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;

                        HTL_panel.Parent = panel1;
                        HTL_panel.Location = position;
                        HTL_panel.Visible = true;

                        TTL_panel.Parent = panel1;
                        TTL_panel.Location = new Point(3, HTL_panel.Location.Y + HTL_panel.Size.Height + subjectAreaGap);
                        TTL_panel.Visible = true;

                        Ratio_panel.Parent = panel1;
                        Ratio_panel.Location = new Point(3, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                        Ratio_panel.Visible = true;
                        break;
                    }
                    case (int)EncoderTypeList.NONE:
                    {
                        TTL_panel.Visible = false;
                        HTL_panel.Visible = false;
                        SSI_panel.Visible = false;
                        Ratio_panel.Visible = false;
                        HTL_Ratio_panel.Visible = false;
                        offset_panel.Visible = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged as warnings, so the tick goes on to the button check.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Each click creates a fresh offset object, clears its finished flag before the run starts
        /// and then starts polling for the result.
        /// </summary>
        private void detectOffset_button_Click(object sender, EventArgs e)
        {
            this.encoderOffset = new ServoA_EncoderOffset();
            this.encoderOffset.OperationFinished = false;
            encoderOffset.EncoderOffset_Start(this.device, this.paraSet);
            this.EncoderCheckerTimer.Start();
        }

        private void ConvertEncoderOffset()
        {
            // The raw offset is read directly from the parameter set; the conversion below gives
            // the displayed angle.
            Int64 offset = this.paraSet.Parameter((uint)ParameterList.ECOFF)[0].DirectAsInt;

            // The raw value is truncated to Int16, so its low 16 bits are
            // read as a signed number and scaled so that 32767 maps to 180 degrees. Example:
            // 0x4000 gives 16384 / 32767 * 180 ≈ 90.0027, and 0xC000 gives -16384, about -90.0027.
            // Higher bits, including the sign bits of a negative Int64, are ignored.
            double angle = (unchecked((short)offset) / 32767.0) * 180.0;

            // F04 keeps four decimals, e.g. 90.0027; the decimal separator follows the current
            // culture.
            encoderOffset_label.Text = angle.ToString("F04");
        }

        /// <summary>
        /// Enables offset detection only when the status word has neither the SwitchedOn bit
        /// (0x0002) nor the Fault bit (0x0008); example: 0x0021 enables the button, 0x000A disables
        /// it.
        /// </summary>
        private void CheckOffsetDetecionButton()
        {
            try
            {
                Int64 bstat_value = this.paraSet.Parameter((uint)ParameterList.BSTAT)[0].AsInt;

                bool switched_on = (bstat_value & (uint)BSTAT_Bit_value.SwitchedOn)
                    == (uint)BSTAT_Bit_value.SwitchedOn;
                bool fault = ( bstat_value & (uint) BSTAT_Bit_value.Fault )
                    == (uint) BSTAT_Bit_value.Fault;

                this.detectOffset_button.Enabled = !switched_on && !fault;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Polls the running offset detection once a second; it ends polling once the run reports
        /// finished and shows a success or failure dialog.
        /// </summary>
        private void timer_EncoderChecker_Tick(object sender, EventArgs e)
        {
            // Stays true unless the run has finished, so after an exception polling still resumes
            // in finally.
            bool next_tick = true;

            if (this.EncoderCheckerTimer == null)//prevent reentry
                return;
            else
                if (!this.EncoderCheckerTimer.Stop())
                    return;

            try
            {
                if (this.encoderOffset.OperationFinished)
                {
                    next_tick = false;

                    if (this.encoderOffset.OperationSuccessful)
                    {
                        OKCancelDialog okDialog = new OKCancelDialog(
                            GeneralRessources.Text.Caption_Note,
                            GeneralRessources.Text.IdentificationSuccessful,
                            GeneralRessources.Text.OK,
                            true,
                            "",
                            false,
                            Images.CheckGreen_32x32);

                        // The dialog's owner is the main form when the service implements
                        // IRegisterService, otherwise null; the dialog is disposed after it
                        // closes.
                        okDialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        okDialog.Dispose();
                    }
                    else
                    {
                        OKCancelDialog okDialog = new OKCancelDialog(
                            GeneralRessources.Text.Caption_Note,
                            GeneralRessources.Text.IdentificationNotSuccessful,
                            GeneralRessources.Text.OK,
                            true,
                            "",
                            false,
                            Images.xRed_32x32);

                        okDialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        okDialog.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user instead of being logged as warnings.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarts only if the view has not shut down and the run has not finished.
                if (this.EncoderCheckerTimer != null)
                    if (next_tick)
                        this.EncoderCheckerTimer.Start();
            }
        }

        /// <summary>
        /// Refreshes the offset label, then the panel layout, then the button state.
        /// ConvertEncoderOffset has no try of its own, so an exception there skips the other two
        /// steps until the next tick.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (this.ActivateAllowedTimer == null)//prevent reentry
                return;
            else
                if (!this.ActivateAllowedTimer.Stop())
                    return;

            try
            {
                ConvertEncoderOffset();

                CheckEncoderType();

                CheckOffsetDetecionButton();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The controller is restarted after every tick, including failing ones, until
                // shutdown sets it to null.
                if ((this.ActivateAllowedTimer != null))
                    this.ActivateAllowedTimer.Start();
            }
        }

        #endregion Methods 

        #region Nested Types (3) 

        /// <summary>
        /// Parameter numbers, cast to uint for paraSet.Parameter; ECTYP and ECOFF match the IdPara
        /// values 430 and 434 of the type combo box and the offset text box.
        /// </summary>
        public enum ParameterList : int
        {
            ECTYP = 430,
            BSTAT = 410,
            ECOFF = 434,

        }
        /// <summary>
        /// Values of the encoder type parameter, compared in CheckEncoderType after rounding.
        /// </summary>
        public enum EncoderTypeList
        {
            USER = 0,
            HT_HT = 1,
            TT_TT = 2,
            HT_SI = 3,
            SI_SI = 4,
            HT_TT = 5,
            NONE = 6
        }
        /// <summary>
        /// Bit masks of the status word; this class tests only SwitchedOn and Fault.
        /// </summary>
        public enum BSTAT_Bit_value
        {
            ReadyToSwitchOn = 0x0001,
            SwitchedOn = 0x0002,
            OperationEnabled = 0x0004,
            Fault = 0x0008,
            VoltageEnabled = 0x0010,
            QuickStop = 0x0020,
            SwitchOnDisabled = 0x0040,
            Warning = 0x0080,
            NotReadyToSwitchOn = 0x0100,
            NotUsed9 = 0x0200,
            SetPointReached = 0x0400,
            SetPointLimitationAcitve = 0x0800,
            SaveStandstillRequest = 0x1000,
            NotUsed13 = 0x2000,
            DriveActive = 0x4000,
            BrakeActive = 0x8000
        }
        #endregion Nested Types 
    }
}
